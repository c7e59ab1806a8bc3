/*
 * Loads one offer request header by its id and copies it into the form and into controller fields.
 * It fetches the model through the data object, keeps it in a controller field, and then fills the
 * form in a fixed order: paginator position, header fields and situation buttons, footer lookups,
 * tax summary rows, annex texts and window title. Along the way it also sets controller fields:
 * the active fiscal year for the document's date, the supplier's surcharge flag and the tax
 * summary list. Any exception ends the load early and is reported as a false result.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Generales;
using CalraVo._0_Modelos;
using BrireRio;
using Selsaro_General;
using System;
using System.Linq;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Controladoras
{
    /// <summary>
    /// Controladora Formulario
    /// </summary>
    public partial class P_SolicitudOfertaCabecera_Controladora
    {
        /// <summary>
        /// Returns false only when an exception escapes the loading steps. It returns true when the
        /// record was loaded, and also when Obtener returned null, in which case the form is left
        /// untouched.
        /// </summary>
        public bool CargarDatos(Int64 _lng_id)
        {
            bool _bol_CargarInformacion_EstaBien = true;

            try
            {
                // The loaded model is kept in a controller field rather than a local variable, so
                // other members of this partial class can work on the same record after this call.
                g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo = g_obj_COM_SolicitudesOfertaCabecera_Datos.Obtener(_lng_id);
                if (g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo != null)
                {
                    #region Actualiza valores de Paginador

                    // Paginator sync only runs when the form was opened from a screen that has a
                    // non-empty filtered list. Otherwise the paginator keeps its current page.
                    if (g_frm_P_SolicitudOfertaCabecera.P_Base_PantallaOrigen != null &&
                        g_frm_P_SolicitudOfertaCabecera.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null &&
                        g_frm_P_SolicitudOfertaCabecera.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                    {
                        Int64 lng_id_ParaPaginacion = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.id;
                        // The page index is the position of the first filtered entry whose ID
                        // equals the loaded record's id. It is found by matching on ID first and
                        // then asking the list for that entry's index.
                        Int32 _idx = g_frm_P_SolicitudOfertaCabecera.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.IndexOf(g_frm_P_SolicitudOfertaCabecera.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Where(n => n.ID.Equals(lng_id_ParaPaginacion)).FirstOrDefault());
                        g_frm_P_SolicitudOfertaCabecera.g_obj_Funciones_Paginador.SetPaginaActual(_idx);
                        // The control's page is read back from the paginator helper after
                        // SetPaginaActual, so the visible paginator and the helper show the same
                        // value.
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_Paginador_SolicitudOfertaCabecera.PaginaActual = g_frm_P_SolicitudOfertaCabecera.g_obj_Funciones_Paginador.GetPaginaActual();
                    }

                    #endregion

                    #region Información Cabecera

                    // The secondary selection tree is scoped to this document's supplier, with the
                    // article id set to -1.
                    g_frm_P_SolicitudOfertaCabecera.Selsaro_ArbolSecundarioSeleccion_SolicitudesOfertasCabeceras.Selsaro_ArbolSecundarioSeleccion_IDPROVEEDOR = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idProveedor;
                    g_frm_P_SolicitudOfertaCabecera.Selsaro_ArbolSecundarioSeleccion_SolicitudesOfertasCabeceras.Selsaro_ArbolSecundarioSeleccion_IDARTICULO = -1;

                    g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_NumeroDocumento.Text = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.numeroDocumento.ToString();
                    g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Descripcion.Text = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.descripcion;
                    g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Observaciones.Text = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.observaciones;
                    // Both discount boxes show an empty string when the nullable discount has no
                    // value, and otherwise show the number's default ToString text.
                    g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_DescuentoProntoPago.Text = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.descuentoProntoPago.HasValue ? g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.descuentoProntoPago.Value.ToString() : "";
                    g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_DescuentoFinalFactura.Text = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.descuentoFinalFactura.HasValue ? g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.descuentoFinalFactura.Value.ToString() : "";
                    // The date is shown as day/month/four-digit year, with day and month padded to
                    // two digits.
                    g_frm_P_SolicitudOfertaCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.fecha.ToString("dd/MM/yyyy");

                    // The active fiscal year is looked up from the document's own date and
                    // company, not from today's date, and is stored in a controller field.
                    g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.fecha, g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idEmpresa);

                    // The stored situation is compared as text against each known code. Exactly
                    // one of the three buttons ends up selected, and any value that matches
                    // neither Aceptado nor Rechazado shows as Pendiente.
                    if (g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.situacion.ToString().Equals(Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_ACEPTADO.Codigo))
                    {
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_Button_Situacion_Aceptado.Selsaro_Button_Situacion_Seleccionado = true;
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_Button_Situacion_Pendiente.Selsaro_Button_Situacion_Seleccionado = false;
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_Button_Situacion_Rechazado.Selsaro_Button_Situacion_Seleccionado = false;
                    }
                    else if (g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.situacion.ToString().Equals(Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_RECHAZADO.Codigo))
                    {
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_Button_Situacion_Rechazado.Selsaro_Button_Situacion_Seleccionado = true;
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_Button_Situacion_Pendiente.Selsaro_Button_Situacion_Seleccionado = false;
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_Button_Situacion_Aceptado.Selsaro_Button_Situacion_Seleccionado = false;
                    }
                    else
                    {
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_Button_Situacion_Pendiente.Selsaro_Button_Situacion_Seleccionado = true;
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_Button_Situacion_Rechazado.Selsaro_Button_Situacion_Seleccionado = false;
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_Button_Situacion_Aceptado.Selsaro_Button_Situacion_Seleccionado = false;
                    }

                    g_frm_P_SolicitudOfertaCabecera.Selsaro_Label_SinColor_PedidoCompra.Text = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.PedidoCompraCabecera;
                    // The document's own surcharge flag drives the checkbox, and a null flag shows
                    // as unchecked.
                    g_frm_P_SolicitudOfertaCabecera.Selsaro_CheckBox_RecargoEquivalencia.Checked = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.recargo.HasValue ? g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.recargo.Value : false;

                    #endregion

                    #region Información Pie

                    // The delegation, supplier, currency and tax-header lookups read their related
                    // objects without a null check. If one is missing, the NullReferenceException
                    // falls to the general catch, is logged, and the method returns false.
                    g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Id = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.GEN_Delegaciones.id;
                    g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Codigo = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.GEN_Delegaciones.codigo;
                    g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Descripcion = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.GEN_Delegaciones.descripcion;
                    g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_FechaBorrado = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.GEN_Delegaciones.fechaBorrado;

                    g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Id = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.MAE_Proveedores.id;
                    g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Codigo = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.MAE_Proveedores.codigo;
                    g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Descripcion = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.MAE_Proveedores.razonSocial;
                    g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Proveedor.Selsaro_F3_FechaBorrado = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.MAE_Proveedores.fechaBorrado;
                    // The supplier's surcharge flag is kept apart from the document's own flag
                    // shown in the checkbox, with null read as false.
                    g_bol_Recargo_SEGUNPROVEEDOR = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.MAE_Proveedores.recargo.HasValue ? g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.MAE_Proveedores.recargo.Value : false;

                    g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.GEN_Monedas.id;
                    g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.GEN_Monedas.moneda;
                    g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.GEN_Monedas.descripcion;
                    g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.GEN_Monedas.fechaBorrado;

                    g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.GEN_ImpuestosCabecera.id;
                    g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.GEN_ImpuestosCabecera.codigo;
                    g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.GEN_ImpuestosCabecera.descripcion;
                    g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.GEN_ImpuestosCabecera.fechaBorrado;

                    // The employee is optional. When idEmpleado has no value, the lookup is
                    // cleared with id -1, empty code and description, and a null deletion date
                    // instead of reading MAE_Empleados.
                    if (g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idEmpleado.HasValue)
                    {
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.MAE_Empleados.id;
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.MAE_Empleados.codigo;
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.MAE_Empleados.nombre;
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.MAE_Empleados.fechaBorrado;
                    }
                    else
                    {
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Id = -1;
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Codigo = "";
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Descripcion = "";
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    }

                    #endregion

                    #region Información Importes

                    // The summary block runs only when the record has at least one summary row.
                    if (g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.COM_SolicitudesOfertaCabecera_Resumen != null && 
                        g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.COM_SolicitudesOfertaCabecera_Resumen.Count > 0)
                    {
                        foreach (COM_SolicitudesOfertaCabecera_Resumen item in g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.COM_SolicitudesOfertaCabecera_Resumen)
                        {
                            // Each summary row becomes one tax amount entry, appended to the list
                            // without clearing it first. The description is empty when the row has
                            // no linked tax type, and the last argument is always false here.
                            g_lst_INTERNO_ImportesImpuestos_Modelo.Add(
                                new INTERNO_ImportesImpuestos_Modelo(
                                    item.idImpuestoTipo,
                                    item.GEN_ImpuestosTipos != null ? item.GEN_ImpuestosTipos.descripcion : "",
                                    item.idImpuestoLinea,
                                    item.bruto,
                                    item.descuentoProntoPago_Valor,
                                    item.descuentoFinalFactura_Valor,
                                    item.baseImponible,
                                    item.impuesto_Porcentaje,
                                    item.impuesto_Valor,
                                    item.recargo_Porcentaje,
                                    item.recargo_Valor,
                                    item.total,
                                    false));
                        }
                    }

                    #endregion

                    #region Información Anexo
                    // Only the first annex is shown. When there is no annex, the annex text boxes
                    // keep whatever they held before.
                    if (g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.COM_SolicitudesOfertaCabecera_Anexos != null && 
                        g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.COM_SolicitudesOfertaCabecera_Anexos.FirstOrDefault() != null)
                    {
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Anexo_SuOferta.Text = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.COM_SolicitudesOfertaCabecera_Anexos.FirstOrDefault().suOferta;
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Anexo_PlazoEntrega.Text = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.COM_SolicitudesOfertaCabecera_Anexos.FirstOrDefault().plazoEntrega;
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Anexo_Transporte.Text = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.COM_SolicitudesOfertaCabecera_Anexos.FirstOrDefault().transporte;
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Anexo_CondicionesEspeciales.Text = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.COM_SolicitudesOfertaCabecera_Anexos.FirstOrDefault().condicionesEspeciales;
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Anexo_PuntoDestino.Text = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.COM_SolicitudesOfertaCabecera_Anexos.FirstOrDefault().puntoDestino;
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Anexo_Documentacion.Text = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.COM_SolicitudesOfertaCabecera_Anexos.FirstOrDefault().documentacion;
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Anexo_Descuentos.Text = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.COM_SolicitudesOfertaCabecera_Anexos.FirstOrDefault().descuentos;
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_TextBox_Anexo_AtencionDe.Text = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.COM_SolicitudesOfertaCabecera_Anexos.FirstOrDefault().atencionDe;
                    }
                    #endregion

                    #region Datos pantalla
                    // Text handed to the top menu below. It stays empty unless the configured
                    // field list contains numeroDocumento or descripcion. When both appear, the
                    // later one in the list wins.
                    string _txt_ConcatenacionDatosMostrar = "";
                    if (g_frm_P_SolicitudOfertaCabecera.g_mdl_PRV_OpcionesDetalle != null &&
                        g_frm_P_SolicitudOfertaCabecera.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento != null &&
                        g_frm_P_SolicitudOfertaCabecera.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Trim().Length > 0)
                    {
                        // The comma split does not trim, so names must match property names
                        // exactly. A name with spaces or an unknown name makes GetProperty return
                        // null, the GetValue call then throws, and the method returns false
                        // through the general catch.
                        string[] _lstrCampos = g_frm_P_SolicitudOfertaCabecera.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Split(',');
                        string _txt_NombreMostrado = "";

                        // Strips any earlier " [" suffix from the title so repeated loads do not
                        // stack suffixes. For example, "Solicitud [ 12] -Modificar" goes back to
                        // "Solicitud" before the new suffix is added.
                        if (g_frm_P_SolicitudOfertaCabecera.P_Base_TituloPantalla.Split(new[] { " [" }, StringSplitOptions.None).Count() > 1)
                        {
                            g_frm_P_SolicitudOfertaCabecera.P_Base_TituloPantalla = g_frm_P_SolicitudOfertaCabecera.P_Base_TituloPantalla.Split(new[] { " [" }, StringSplitOptions.None)[0];
                        }
                        // The model is held as dynamic so each configured field name can be read
                        // by reflection at run time.
                        dynamic _obj_SolicitudOfertaCabecera = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo;

                        foreach (var _txt_item in _lstrCampos)
                        {
                            var _obj_Valor = _obj_SolicitudOfertaCabecera.GetType().GetProperty(_txt_item).GetValue(_obj_SolicitudOfertaCabecera, null);
                            if (_obj_Valor != null)
                            {
                                // Each non-null value is added with a leading space. With fields
                                // numeroDocumento,descripcion and values 12 and Tubos this gives "
                                // 12 Tubos", and the title then reads "Solicitud [ 12 Tubos]
                                // -Modificar".
                                _txt_NombreMostrado += " " + _obj_Valor;
                            }

                            if (_txt_item.Equals("numeroDocumento"))
                            {
                                _txt_ConcatenacionDatosMostrar = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.numeroDocumento.ToString();
                            }
                            else if (_txt_item.Equals("descripcion"))
                            {
                                // A null descripcion gives an empty description here.
                                _txt_ConcatenacionDatosMostrar = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.descripcion ?? "";
                            }
                        }

                        // If every configured field was null, the title stays as the stripped base
                        // title with no suffix.
                        if (_txt_NombreMostrado != "")
                        {
                            g_frm_P_SolicitudOfertaCabecera.P_Base_TituloPantalla = g_frm_P_SolicitudOfertaCabecera.P_Base_TituloPantalla + " [" + _txt_NombreMostrado + "] -Modificar";
                        }
                    }
                    // Runs even when no field list is configured, and then passes an empty
                    // description. The form's Tag is used as the screen key, so Tag must be set
                    // before this call.
                    Variables.G_EMS_CONTROL_MENUSUPERIOR.Add_Texto_NombrePantalla_Descripciones(g_frm_P_SolicitudOfertaCabecera.Tag.ToString(), _txt_ConcatenacionDatosMostrar);
                    // Cleared last, after every control has been filled, so the form starts in the
                    // unmodified state.
                    g_frm_P_SolicitudOfertaCabecera.P_Base_SeModificoDatosPantalla = false;
                    #endregion
                }
            }
            catch (Control_Errores)
            {
                // Control_Errores exceptions are not logged again here, and only turn the result
                // into false.
                _bol_CargarInformacion_EstaBien = false;

            }
            catch (Exception ex)
            {
                // Any other exception is logged with this method's location string before the
                // result becomes false.
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Controladora/CargarDatos");
                _bol_CargarInformacion_EstaBien = false;
            }

            // A true result does not prove the form was filled, because a missing record also
            // returns true.
            return _bol_CargarInformacion_EstaBien;
        }
    }
}
