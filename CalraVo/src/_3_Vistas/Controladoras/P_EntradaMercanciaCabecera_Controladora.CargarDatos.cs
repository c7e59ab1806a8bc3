/*
 * Reads one header record by id and copies it into the edit form's controls, the tax summary list,
 * the pager and the window title. The controller's
 * g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo field holds the loaded record.
 * g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA and g_bol_Recargo_SEGUNPROVEEDOR receive values
 * derived from it, and g_lst_INTERNO_ImportesImpuestos_Modelo gets one entry per tax summary row.
 * The form's modified flag is reset at the end, so the freshly loaded state counts as unchanged.
 * Failures are reported only through the boolean result.
 */
using System;
using System.Linq;
using Selsaro_Aplicacion.General;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_EntradaMercanciaCabecera_Controladora
    {
        #region Métodos para Cargar Datos

        /// <summary>
        /// Returns true both when the record was shown and when Obtener found nothing; in the
        /// second case no control is touched. Returns false only when an exception escapes, and the
        /// controls may then be left partly filled.
        /// </summary>
        public bool CargarDatos(long _lng_id)
        {
            // str_NombrePantalla starts empty and stays empty unless a title field named
            // numeroDocumento or descripcion is configured.
            bool bol_Resultado = true; string str_NombrePantalla = ""; int int_PosicionRegistro;
            try
            {
                // The loaded record is kept in a controller field rather than a local, so it
                // remains the current record after this method returns.
                g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo = g_obj_COM_EntradasMercanciaCabecera_Datos.Obtener(_lng_id);
                // A null result skips everything below and still reaches the true return.
                if (g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo != null)
                {
                    // Pager sync runs only when the form was opened from a screen whose filtered
                    // list has at least one entry.
                    if (g_frm_P_EntradaMercanciaCabecera.P_Base_PantallaOrigen != null && g_frm_P_EntradaMercanciaCabecera.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null && g_frm_P_EntradaMercanciaCabecera.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count() > 0)
                    {
                        long lng_id_ParaPaginacion = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.id;
                        // Looks up the entry whose ID equals the loaded record's id and takes its
                        // position in the filtered list. For example, if the ids are 7, 12 and 30
                        // and the loaded id is 12, the position is 1.
                        int_PosicionRegistro = g_frm_P_EntradaMercanciaCabecera.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.IndexOf(g_frm_P_EntradaMercanciaCabecera.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Where(n => n.ID.Equals(lng_id_ParaPaginacion)).FirstOrDefault());
                        // The position goes to the pager helper first; the visible pager control
                        // then reads its current page back from that helper, so the two stay in
                        // step.
                        g_frm_P_EntradaMercanciaCabecera.g_obj_Funciones_Paginador.SetPaginaActual(int_PosicionRegistro);
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_Paginador_EntradaMercanciaCabecera.PaginaActual = g_frm_P_EntradaMercanciaCabecera.g_obj_Funciones_Paginador.GetPaginaActual();
                    }
                    // The secondary selection tree is pointed at the record's supplier.
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_ArbolSecundarioSeleccion_EntradaMercanciaCabecera.Selsaro_ArbolSecundarioSeleccion_IDPROVEEDOR = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idProveedor;
                    // -1 leaves no article selected in that tree.
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_ArbolSecundarioSeleccion_EntradaMercanciaCabecera.Selsaro_ArbolSecundarioSeleccion_IDARTICULO = -1;
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_TextBox_NumeroDocumento.Text = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.numeroDocumento.ToString();
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_TextBox_Descripcion.Text = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.descripcion;
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_TextBox_Observaciones.Text = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.observaciones;
                    // Nullable discounts show as an empty box when null, otherwise as the value's
                    // default ToString text; the final-invoice discount below follows the same
                    // rule.
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_TextBox_DescuentoProntoPago.Text = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.descuentoProntoPago != null ? g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.descuentoProntoPago.Value.ToString() : "";
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_TextBox_DescuentoFinalFactura.Text = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.descuentoFinalFactura != null ? g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.descuentoFinalFactura.Value.ToString() : "";
                    // Dates are shown as day/month/year text, e.g. 5 March 2024 becomes
                    // "05/03/2024".
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_FechaSeleccion_FechaAlmacen.Selsaro_FechaSeleccion_Fecha = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha.ToString("dd/MM/yyyy");
                    // The active fiscal year is looked up from the record's date and company and
                    // kept in a field, apart from the controls.
                    g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha, g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idEmpresa);
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_FechaSeleccion_FechaAlbaran.Selsaro_FechaSeleccion_Fecha = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fechaAlbaran == null ? "" : g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fechaAlbaran.Value.ToString("dd/MM/yyyy");
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_TextBox_Referencia.Text = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.referencia;
                    // A null surcharge flag shows as unchecked.
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_CheckBox_RecargoEquivalencia.Checked = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.recargo ?? false;
                    // Delegation, supplier, currency and tax header are read from navigation
                    // properties with no null check, unlike employee and the two keys further
                    // down.
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Id = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.GEN_Delegaciones.id;
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Codigo = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.GEN_Delegaciones.codigo;
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Descripcion = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.GEN_Delegaciones.descripcion;
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_FechaBorrado = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.GEN_Delegaciones.fechaBorrado;
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Id = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.MAE_Proveedores.id;
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Codigo = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.MAE_Proveedores.codigo;
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Descripcion = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.MAE_Proveedores.razonSocial;
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_FechaBorrado = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.MAE_Proveedores.fechaBorrado;
                    // The supplier's own surcharge setting is stored separately from the header's
                    // checkbox value above, so the two can differ. A null setting counts as false.
                    g_bol_Recargo_SEGUNPROVEEDOR = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.MAE_Proveedores.recargo ?? false;
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.GEN_Monedas.id;
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.GEN_Monedas.moneda;
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.GEN_Monedas.descripcion;
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.GEN_Monedas.fechaBorrado;

                    g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.GEN_ImpuestosCabecera.id;
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.GEN_ImpuestosCabecera.codigo;
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.GEN_ImpuestosCabecera.descripcion;
                    g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.GEN_ImpuestosCabecera.fechaBorrado;

                    // The employee is optional; a null id fills the lookup with the cleared state
                    // instead.
                    if (g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idEmpleado != null)
                    {
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.MAE_Empleados.id;
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.MAE_Empleados.codigo;
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.MAE_Empleados.nombre;
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.MAE_Empleados.fechaBorrado;
                    }
                    else
                    {
                        // The cleared state for lookups is id -1, empty code and description, and
                        // a null deletion date. The predefined key and analytic key use the same
                        // values.
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Id = -1;
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Codigo = "";
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Descripcion = "";
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    }

                    // The optional predefined key is tested by its id column, then its fields are
                    // read from the related entity.
                    if (g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idPredefinidoCabecera_EntradaMercancia != null)
                    {
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_EntradasMercancias.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.CTA_PredefinidosCabeceras.id;
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_EntradasMercancias.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.CTA_PredefinidosCabeceras.codigo;
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_EntradasMercancias.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.CTA_PredefinidosCabeceras.descripcion;
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_EntradasMercancias.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.CTA_PredefinidosCabeceras.fechaBorrado;
                    }
                    else
                    {
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_EntradasMercancias.Selsaro_F3_SoloSeleccion_Id = -1;
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_EntradasMercancias.Selsaro_F3_SoloSeleccion_Codigo = "";
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_EntradasMercancias.Selsaro_F3_SoloSeleccion_Descripcion = "";
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_EntradasMercancias.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    }

                    // The optional analytic key follows the same null-id rule as the employee and
                    // the predefined key.
                    if (g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idClaveAnalitica != null)
                    {
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.CTA_ClavesAnaliticas.id;
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.CTA_ClavesAnaliticas.codigo;
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.CTA_ClavesAnaliticas.descripcion;
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.CTA_ClavesAnaliticas.fechaBorrado;
                    }
                    else
                    {
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id = -1;
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Codigo = "";
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Descripcion = "";
                        g_frm_P_EntradaMercanciaCabecera.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    }

                    #region Impuestos

                    // A null or empty summary collection adds nothing to the tax list.
                    if (g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.COM_EntradasMercanciaCabecera_Resumen != null && g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.COM_EntradasMercanciaCabecera_Resumen.Count > 0)
                    {
                        foreach (var item in g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.COM_EntradasMercanciaCabecera_Resumen)
                        {
                            // Each summary row is appended to the shared tax list, which is not
                            // cleared here, so entries add to whatever the list already holds. A
                            // missing tax type gives an empty description.
                            g_lst_INTERNO_ImportesImpuestos_Modelo.Add(new Selsaro_Aplicacion.Modelos_Generales.INTERNO_ImportesImpuestos_Modelo(item.idImpuestoTipo, item.GEN_ImpuestosTipos != null ? item.GEN_ImpuestosTipos.descripcion : "", item.idImpuestoLinea, item.bruto, item.descuentoProntoPago_Valor, item.descuentoFinalFactura_Valor, item.baseImponible,
                                item.impuesto_Porcentaje, item.impuesto_Valor, item.recargo_Porcentaje, item.recargo_Valor, item.total, false));
                        }
                    }


                    #endregion

                    // Reset before the title block, so a missing title configuration sends an
                    // empty name to the menu.
                    str_NombrePantalla = "";
                    // The title block runs only when the configured field list has non-blank text.
                    if (g_frm_P_EntradaMercanciaCabecera.g_mdl_PRV_OpcionesDetalle != null && g_frm_P_EntradaMercanciaCabecera.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento != null && g_frm_P_EntradaMercanciaCabecera.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Trim().Length > 0)
                    {
                        // Fields are split on commas only, with no trimming. "numeroDocumento,
                        // descripcion" yields " descripcion", which matches no property.
                        string[] arr_CamposTitulo = g_frm_P_EntradaMercanciaCabecera.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Split(new char[] { ',' });
                        string str_TituloCampos = "";

                        // Cuts any earlier " [..." suffix from the title, so loading again does
                        // not stack suffixes.
                        if (g_frm_P_EntradaMercanciaCabecera.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None).Count() > 1)
                        {
                            g_frm_P_EntradaMercanciaCabecera.P_Base_TituloPantalla = g_frm_P_EntradaMercanciaCabecera.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None)[0];
                        }
                        // Each configured name is resolved at run time against the loaded record's
                        // type.
                        dynamic dyn_Registro = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo;
                        foreach (var item in arr_CamposTitulo)
                        {
                            // GetProperty returns null for a name the type does not have, and
                            // calling GetValue on it throws. That exception reaches the general
                            // catch, which logs it and returns false.
                            object obj_ValorCampo = dyn_Registro.GetType().GetProperty(item).GetValue(dyn_Registro, null); ;
                            if(obj_ValorCampo != null)
                            {
                                // Each non-null value is added after a space, so
                                // "numeroDocumento,descripcion" with values 125 and "Lote" gives "
                                // 125 Lote".
                                str_TituloCampos += " " + obj_ValorCampo;
                            }
                            // If both names are listed, the later one in the list decides the menu
                            // name, because each match overwrites the previous one.
                            if (item.Equals("numeroDocumento"))
                            {
                                str_NombrePantalla = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.numeroDocumento.ToString();
                            }
                            else if (item.Equals("descripcion"))
                            {
                                // A null descripcion gives an empty menu name.
                                str_NombrePantalla = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.descripcion ?? "";
                            }
                        }
                        // The suffix is added only when at least one configured field had a
                        // non-null value.
                        if (str_TituloCampos != "")
                        {
                            // With the example above, a title "Entrada" becomes "Entrada [ 125
                            // Lote] -Modificar".
                            g_frm_P_EntradaMercanciaCabecera.P_Base_TituloPantalla += " [" + str_TituloCampos + "] -" + "Modificar";
                        }
                    }
                    // The form's Tag text identifies the screen to the top menu; the name passed
                    // is the one chosen in the loop, or empty.
                    Variables.G_EMS_CONTROL_MENUSUPERIOR.Add_Texto_NombrePantalla_Descripciones(g_frm_P_EntradaMercanciaCabecera.Tag.ToString(), str_NombrePantalla);

                    // Runs after every control has been filled, so changes made while loading are
                    // not counted as user edits.
                    g_frm_P_EntradaMercanciaCabecera.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Control_Errores)
            {
                // Exceptions of the Control_Errores type are not logged here; they only turn the
                // result to false.
                bol_Resultado = false;
            }
            catch (Exception exc)
            {
                // Any other exception is logged with this method's location label before the
                // result becomes false.
                Control_Errores.Errores_Log("", exc, "P_EntradaMercanciaCabecera_Controladora/CargarDatos");
                bol_Resultado = false;
            }
            // Callers tell a load failure from success only through this value, since a missing
            // record also returns true.
            return bol_Resultado;
        }

        #endregion
    }
}
