// P_FacturaCabecera_Auxiliar_2: the handlers its designer wires (first show, save, delete, close/open,
// next number, annexes, supplier/tax/withholding look-ups, discounts, date, new summary line); the work is the controller's.
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using BrireRio;

namespace CalraVo._3_Vistas
{
    public partial class P_FacturaCabecera_Auxiliar_2
    {
        #region INICIO

        /// <summary>
        /// The handler runs only if the constructor finished correctly. In add mode it fills
        /// defaults and focuses the supplier code; in any other mode it sets up paging from the
        /// origin screen and loads the record. Any failure shows the load error and closes the
        /// screen.
        /// </summary>
        private void P_FacturaCabecera_Auxiliar_2_Shown(object sender, EventArgs e)
        {
            try
            {
                if (g_bol_ConstructorPantalla_Terminado_Correctamente)
                {
                    // Opening mode 0 is adding: the title gets " - Añadir" and defaults replace a
                    // load.
                    if (P_Base_TipoAperturaPantalla == 0)
                    {
                        P_Base_TituloPantalla += " - Añadir";

                        g_obj_Controladora.Datos_Pordefecto();
                        // Los valores por defecto y el foco no cuentan como cambios del usuario.
                        g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = false;

                        Funciones.Poner_Foco_Objeto(this, ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor.Selsaro_F3_PRINCIPAL_TextBox_Codigo);

                        // The flag is turned back on only after the focus is placed. From here on,
                        // Controlar_Modificaciones marks the screen modified on each text change.
                        g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = true;
                    }
                    else
                    {
                        // El paginador solo aparece si el listado de origen pasó registros filtrados (uno por página).
                        if (P_Base_PantallaOrigen != null && P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null && P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                        {
                            // The filtered list is copied with ToList and walked one record per
                            // page. Each page therefore stands for one record of the origin
                            // listing.
                            g_obj_Funciones_Paginador.Listado_ARecorrer<Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_CamposClave_Modelo>(P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.ToList(), 1);
                            this.ex_Paginador.PaginasTotales = g_obj_Funciones_Paginador.Numero_Paginas_Totales;
                        }
                        else
                        {
                            // Without a filtered list there is nothing to page through. The record
                            // is still loaded by RecargarDatos below.
                            ex_Paginador.Visible = false;
                        }
                        // Both branches reach this call, so edit mode always loads the record
                        // given by P_Base_id.
                        g_obj_Controladora.RecargarDatos();
                    }
                }
                else
                {
                    // A constructor that did not finish correctly leaves the screen unusable, so
                    // it shows the load error and exits.
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                    Salir_P_Base();
                }
            }
            catch (Control_Errores)
            {
                // A Control_Errores exception is not logged here. Only the general catch below
                // writes the log, with this method's path, before showing the same message and
                // exiting.
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2/P_FacturaCabecera_Auxiliar_2_Shown");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
        }

        #endregion

        #region BOTONES

        private void ex_btn_P_FacturaCabecera_Auxiliar_2_Grabar_Click(object sender, EventArgs e)
        {
            // Saving is checked in order: an administrative closure, then an accounting closure,
            // then the permission, then the document state. The first check that fails shows its
            // message and stops.
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ADMINISTRATIVO))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CONTABLE))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else if ((P_Base_TipoAperturaPantalla == 0 && Selsaro_General.Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 1, true)) || (P_Base_TipoAperturaPantalla != 0 && Selsaro_General.Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 2, true)))
            {
                // A document in the closed accounting state cannot be saved. It must be opened
                // first with the close/open button.
                if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                }
                else
                {
                    // The loop right after this call keeps calling Application.DoEvents while
                    // g_obj_TareaAsincrona_GrabarDatos exists and is busy. The window keeps
                    // handling messages, and the code below only runs once the save task has
                    // stopped.
                    g_obj_Controladora.GrabarDatos();
                    while (g_obj_Controladora.g_obj_TareaAsincrona_GrabarDatos != null && g_obj_Controladora.g_obj_TareaAsincrona_GrabarDatos.IsBusy) Application.DoEvents();
                    // The purchase portfolio grid is refilled only after a successful save that
                    // left an invoice model. It is filtered by invoice and by the saved id.
                    if (g_obj_Controladora.g_bol_GrabarDatos_TerminoCorrectamente && g_obj_Controladora.g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null)
                    {
                        ctu_P_FacturaCabecera_Auxiliar_2_CarteraCompra.Rellenar_DataGrid(Enumerados.G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.FACTURA, g_obj_Controladora.g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id, true);
                    }
                }
            }
        }

        private void ex_btn_P_FacturaCabecera_Auxiliar_2_Borrar_Click(object sender, EventArgs e)
        {
            // Deleting passes the same two closure checks as saving, then needs the delete access
            // type. A closed document is refused.
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ADMINISTRATIVO))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CONTABLE))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else if (Selsaro_General.Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_TIPOACCESOS.ENUM_TIPOACCESOS_BORRAR, true))
            {
                if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                }
                else
                {
                    g_obj_Controladora.BorrarDatos();
                }
            }
        }

        /// <summary>
        /// Closing and opening need permission level 8, checked against this button's name. The
        /// button's Tag decides which action is offered.
        /// </summary>
        private void ex_btn_P_FacturaCabecera_Auxiliar_2_CerrarAbrir_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ADMINISTRATIVO))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CONTABLE))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else if (Selsaro_General.Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 8, true, "ex_btn_P_FacturaCabecera_Auxiliar_2_CerrarAbrir"))
            {
                // Tag "1": el botón ofrece abrir; si no, cerrar (grabando antes).
                if (ex_btn_P_FacturaCabecera_Auxiliar_2_CerrarAbrir.Tag.ToString().Equals("1"))
                {
                    // Opening is allowed only from the closed state. Any other state gets the "not
                    // closed" message.
                    if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                    {
                        g_obj_Controladora.Abrir_Documento();
                    }
                    else
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_NOCERRADO());
                    }
                }
                else
                {
                    // Closing is allowed only from the open state. The document is saved first,
                    // and Cerrar_Documento runs only if that save finished correctly.
                    if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO))
                    {
                        g_obj_Controladora.GrabarDatos();
                        while (g_obj_Controladora.g_obj_TareaAsincrona_GrabarDatos != null && g_obj_Controladora.g_obj_TareaAsincrona_GrabarDatos.IsBusy) Application.DoEvents();
                        if (g_obj_Controladora.g_bol_GrabarDatos_TerminoCorrectamente)
                        {
                            g_obj_Controladora.Cerrar_Documento();
                        }
                    }
                    else
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                    }
                }
            }
        }

        private void ex_btn_P_FacturaCabecera_Auxiliar_2_BuscarCodigoSiguiente_Click(object sender, EventArgs e)
        {
            // The controller finds the next code itself. The returned model is only checked for
            // failure, whose message is shown.
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = g_obj_Controladora.Buscar_CodigoSiguiente();
            if (!mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
            {
                Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
            }
        }

        private void ex_btn_P_FacturaCabecera_Auxiliar_2_Anexos_Click(object sender, EventArgs e)
        {
            // A null invoice model means the invoice has not been saved yet, so there is no id to
            // attach annexes to.
            if (g_obj_Controladora.g_mdl_INTERNO_COM_FacturasCabecera_Modelo == null)
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_DEBEGRABARPRIMERO(g_mdl_PRV_OpcionesDetalle.descripcion_Singular));
                return;
            }
            // The annex dialog gets the invoice id and its supplier id and is shown modally. This
            // handler waits until it closes.
            P_FacturaCabecera_Anexo frm_P_FacturaCabecera_Anexo = new P_FacturaCabecera_Anexo(P_Base_ValoresGenerales, P_Base_FechaTrabajo, P_Base_TituloPantalla,
                g_obj_Controladora.g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id, g_obj_Controladora.g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idProveedor);
            frm_P_FacturaCabecera_Anexo.ShowDialog();
        }

        private void ex_btn_P_FacturaCabecera_Auxiliar_2_Lineas_Add_Click(object sender, EventArgs e)
        {
            // Una línea de resumen nueva, vacía.
            g_obj_Controladora.Crear_Resumen_Linea(null);
        }

        /// <summary>Suma las líneas del resumen (la piden las propias líneas al cambiar).</summary>
        public void Calcular_Totales()
        {
            // The public method lets the summary lines ask for a recalculation without reaching
            // the controller directly.
            g_obj_Controladora.Calcular_Totales();
        }

        #endregion

        #region BUSQUEDAS

        private void ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor_Selsaro_F3_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            // Only ids above -1 reach the controller. A search that ends at -1 leaves the supplier
            // as it was.
            if (ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor.Selsaro_F3_Id > -1)
            {
                g_obj_Controladora.Cambio_Proveedor(ex_usc_F3_P_FacturaCabecera_Auxiliar_2_Proveedor.Selsaro_F3_Id);
            }
        }

        private void ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ImpuestoCabecera_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            // As with the supplier, a search ending at -1 does not change the header tax.
            if (ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id > -1)
            {
                g_obj_Controladora.Cambio_ImpuestoCabecera(ex_usc_F3_P_FacturaCabecera_Auxiliar_2_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id);
            }
        }

        private void ex_usc_F3_P_FacturaCabecera_Auxiliar_2_TipoRetencion_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            // Unlike the other look-ups, the id is passed without a check, so -1 also reaches
            // Cambio_RetencionTipo.
            g_obj_Controladora.Cambio_RetencionTipo(ex_usc_F3_P_FacturaCabecera_Auxiliar_2_TipoRetencion.Selsaro_F3_SoloSeleccion_Id);
        }

        #endregion

        #region DESCUENTOS

        private void ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Selsaro_TextBox_Evento_GotFocus(object sender, EventArgs e)
        {
            // The percentage is stored when the field takes focus. On losing focus, the new value
            // is compared with this one.
            g_dcm_DescuentoProntoPago_Porcentaje_GotFocus = Leer_Porcentaje(ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago.Text);
        }

        private void ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago_Selsaro_TextBox_Evento_LostFocus(object sender, EventArgs e)
        {
            // Solo si el porcentaje cambió desde que el campo tomó el foco se pasa a las líneas del resumen.
            decimal dcm_Porcentaje = Leer_Porcentaje(ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoProntoPago.Text);
            // The comparison is between decimals, not text. If the field held 5 on focus and 5.00
            // on leaving, nothing is updated. If it now reads 7.5, the lines get 7.5 and the
            // totals are recalculated.
            if (dcm_Porcentaje != g_dcm_DescuentoProntoPago_Porcentaje_GotFocus)
            {
                g_obj_Controladora.LineaResumen_Actualizar_DescuentoProntoPago(dcm_Porcentaje);
                g_obj_Controladora.Calcular_Totales();
            }
        }

        private void ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Selsaro_TextBox_Evento_GotFocus(object sender, EventArgs e)
        {
            g_dcm_DescuentoFinalFactura_Porcentaje_GotFocus = Leer_Porcentaje(ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura.Text);
        }

        private void ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura_Selsaro_TextBox_Evento_LostFocus(object sender, EventArgs e)
        {
            // This is the same compare-on-leave pair for the final invoice discount. An empty
            // field and "0" both read as 0 and count as unchanged.
            decimal dcm_Porcentaje = Leer_Porcentaje(ex_txt_P_FacturaCabecera_Auxiliar_2_DescuentoFinalFactura.Text);
            if (dcm_Porcentaje != g_dcm_DescuentoFinalFactura_Porcentaje_GotFocus)
            {
                g_obj_Controladora.LineaResumen_Actualizar_DescuentoFinalFactura(dcm_Porcentaje);
                g_obj_Controladora.Calcular_Totales();
            }
        }

        /// <summary>Porcentaje escrito en un campo de descuento; vacío o no numérico cuenta como 0.</summary>
        private static decimal Leer_Porcentaje(string _str_Texto)
        {
            decimal dcm_Valor;
            // The text is trimmed and parsed with the current culture's number format, so the
            // decimal separator follows the system settings. Null, empty or non-numeric text
            // returns 0.
            return _str_Texto != null && decimal.TryParse(_str_Texto.Trim(), out dcm_Valor) ? dcm_Valor : 0;
        }

        #endregion

        #region FECHA

        private void ex_usc_P_FacturaCabecera_Auxiliar_2_Fecha_Selsaro_FechaSeleccion_LostFocus(object sender, EventArgs e)
        {
            try
            {
                // A read-only date field is never validated and leaves the warning label
                // untouched.
                if (ex_usc_P_FacturaCabecera_Auxiliar_2_Fecha.Selsaro_FechaSeleccion_ReadOnly) return;
                // La fecha ha de caer en un ejercicio de la empresa: si no, se avisa en la etiqueta de advertencia.
                if (ex_usc_P_FacturaCabecera_Auxiliar_2_Fecha.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }) != "" && Funciones.Fecha_Validacion(ex_usc_P_FacturaCabecera_Auxiliar_2_Fecha.Selsaro_FechaSeleccion_Fecha) == 0)
                {
                    // The mask's spaces and slashes were trimmed only for the emptiness check. The
                    // full text is parsed here in dd/MM/yyyy form, which Fecha_Validacion
                    // returning 0 was taken to allow.
                    DateTime dtm_Fecha = DateTime.ParseExact(ex_usc_P_FacturaCabecera_Auxiliar_2_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                    INTERNO_ValidacionFechas_Modelo mdl_ValidacionFecha = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Validar_Por_FechaEjercicio(dtm_Fecha, this.P_Base_ValoresGenerales.EjercicioActivo, this.P_Base_ValoresGenerales.Ejercicios_Listado.ToList());
                    // Any action other than CERRARPROVISIONALEJERCICIOACTIVO counts as a date
                    // outside an exercise. It shows the validation message and sets the warning
                    // label.
                    if (!mdl_ValidacionFecha.Accion.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS.CERRARPROVISIONALEJERCICIOACTIVO))
                    {
                        Mensajes.MostrarMensaje(mdl_ValidacionFecha.Mensaje);
                        this.ex_lbl_Advertencia_Ejercicio.Text = Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_FUERAEJERCICIO();
                    }
                    else
                    {
                        this.ex_lbl_Advertencia_Ejercicio.Text = "";
                    }
                    // In both cases the controller keeps the exercise object the validation
                    // returned for this date. An empty or rejected date leaves its previous value.
                    g_obj_Controladora.g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA = (GEN_EjerciciosActivos_Empresa)mdl_ValidacionFecha.Objeto;
                }
                else
                {
                    this.ex_lbl_Advertencia_Ejercicio.Text = "";
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged. No message is shown and the label keeps its last text.
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_2/ex_usc_P_FacturaCabecera_Auxiliar_2_Fecha_Selsaro_FechaSeleccion_LostFocus");
            }
        }

        #endregion
    }
}
