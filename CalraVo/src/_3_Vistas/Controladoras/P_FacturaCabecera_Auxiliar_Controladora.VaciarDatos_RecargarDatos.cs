using Selsaro_Aplicacion.General;
using static Selsaro_Aplicacion.General.Enumerados;
using Selsaro_Aplicacion.Modelos_Generales;
using CalraVo._0_Modelos;
using CalraVo.General;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_FacturaCabecera_Auxiliar_Controladora
    {
        /// <summary>
        /// Returns the screen to an empty state: model and tax lists dropped, every picker set to
        /// id -1 with blank code, description and deletion date, amounts set to "0,00", and the
        /// dynamic summary rows and goods-entry grid emptied. RecargarDatos calls it before
        /// starting the load worker, so whatever CargarDatos fills in starts from these defaults.
        /// </summary>
        public void VaciarDatos()
        {
            // Kept false while the reset runs and set back to true near the end of the method,
            // once every control holds its default.
            g_bol_CargarDatos_Termino = false;

            // Datos
            g_mdl_INTERNO_COM_FacturasCabecera_Modelo = null;
            g_lst_GEN_ImpuestosLineas = null;
            g_mdl_GEN_Retenciones = null;
            g_bol_AplicarRecargo_SegunProveedor = null;
            g_lst_INTERNO_ImportesImpuestos_Modelo = null;
            // The tax amount list ends up empty rather than null, so code that adds to it after a
            // reset has a list to work with.
            g_lst_INTERNO_ImportesImpuestos_Modelo = new List<INTERNO_ImportesImpuestos_Modelo>();
            // The date-validation mode is reset to HISTORICO_CONSULTA_ESCRITURA rather than
            // cleared, so a value is always set after a reset.
            g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.HISTORICO_CONSULTA_ESCRITURA;
            g_lst_CTA_VolcadoCabecera = null;

            // Datos básicos
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_NumeroDocumento.Text = "";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_NumeroFacturaProveedor.Text = "";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha = "";
            // The invoice date is left blank, but the entry date is filled with the form's working
            // date in dd/MM/yyyy, the same format Buscar_CodigoSiguiente parses back with
            // ParseExact.
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_FechaSeleccion_FechaIntroduccion.Selsaro_FechaSeleccion_Fecha = g_frm_P_FacturaCabecera_Auxiliar.P_Base_FechaTrabajo.ToString("dd/MM/yyyy");
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Proveedor.Selsaro_F3_Id = -1;
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Proveedor.Selsaro_F3_Codigo = "";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Proveedor.Selsaro_F3_Descripcion = "";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Proveedor.Selsaro_F3_FechaBorrado = null;
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Delegacion.Selsaro_F3_Id = -1;
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Delegacion.Selsaro_F3_Codigo = "";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Delegacion.Selsaro_F3_Descripcion = "";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Delegacion.Selsaro_F3_FechaBorrado = null;
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Descripcion.Text = "";
            // Amounts use a comma as the decimal separator, matching the other "0,00" defaults on
            // the screen.
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_DescuentoFinalFactura.Text = "0,00";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_DescuentoFinalFactura_Valor.Text = "0,00";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_DescuentoProntoPago.Text = "0,00";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_DescuentoProntoPago_Valor.Text = "0,00";
            // The child list is copied with ToList first because disposing a WinForms control
            // removes it from its parent's Controls collection, and changing that collection while
            // enumerating it directly would throw.
            foreach (Control ctl_Linea in g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Panel_Degradado_ResumenLineas.Controls.OfType<Control>().ToList())
            {
                ctl_Linea.Dispose();
            }
            // Clear removes anything still attached after the dispose loop, leaving the summary
            // panel with no rows.
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Panel_Degradado_ResumenLineas.Controls.Clear();

            // Datos lineas de resumen
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_Bruto.Text = "0,00";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_BaseImponible.Text = "0,00";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_ImpuestoValor.Text = "0,00";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_RecargoValor.Text = "0,00";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_BaseRetencion.Text = "0,00";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_RetencionValor.Text = "0,00";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_TotalFinal_Valor.Text = "0,00";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_TotalFinal.Text = "0,00";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_Total_TotalSinRetencion_Valor.Text = "0,00";

            // Datos Pagina
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_TipoRetencion.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_FormaPago.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_CheckBox_NoDeclararInformativa.Checked = false;
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_CheckBox_FacturaArrendamiento.Checked = false;
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_CheckBox_FacturaAduana.Checked = false;
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_CheckBox_BienesInversion.Checked = false;
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_CheckBox_Gasto.Checked = false;
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_CheckBox_CriterioCaja.Checked = false;
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_RichTextBox_ConBotones_Observaciones.Selsaro_RichTextBox_RTF = "";

            // Datos Anexos
            g_lng_idFacturaCabecera_Anexos = -1;
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_Empresa.Text = "";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_Direccion.Text = "";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Pais.Selsaro_F3_Id = -1;
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Pais.Selsaro_F3_Codigo = "";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Pais.Selsaro_F3_Descripcion = "";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Pais.Selsaro_F3_FechaBorrado = null;
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Provincia.Selsaro_F3_Id = -1;
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Provincia.Selsaro_F3_Codigo = "";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Provincia.Selsaro_F3_Descripcion = "";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Provincia.Selsaro_F3_FechaBorrado = null;
            // Province, municipality and town are disabled along with being emptied, so none of
            // them can be picked while the country is blank.
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Provincia.Enabled = false;
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Municipio.Selsaro_F3_Id = -1;
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Municipio.Selsaro_F3_Codigo = "";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Municipio.Selsaro_F3_Descripcion = "";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Municipio.Selsaro_F3_FechaBorrado = null;
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Municipio.Enabled = false;
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Poblacion.Selsaro_F3_Id = -1;
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Poblacion.Selsaro_F3_Codigo = "";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Poblacion.Selsaro_F3_Descripcion = "";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Poblacion.Selsaro_F3_FechaBorrado = null;
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Anexo_Poblacion.Enabled = false;
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_CodigoPostal.Text = "";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_CIFNIF_NIF.Selsaro_TextBox_CIFNIF_Valor = "";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_Telefono1.Text = "";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_Telefono2.Text = "";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_Fax.Text = "";
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_Anexo_Observaciones.Text = "";

            // Datos Albaran
            g_lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo = new List<INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo>();
            // Fresh empty lists replace the goods-entry data, so no id from the previous invoice
            // stays selected.
            g_lst_idsEntradasMercancias = new List<long>();
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_DataGridView_EntradasMercancias.Rows.Clear();
            g_int_TotalRegistrosInsertados_EntradasMercancias = 0;
            g_int_TotalRegistros_EntradasMercancias = 0;
            // Both counters were just set to 0, so the progress bar shows a total of 0 and a
            // position of 0.
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_BarraProgreso_EntradasMercancias.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_EntradasMercancias;
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_BarraProgreso_EntradasMercancias.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_EntradasMercancias;
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_SinColor_AlbaranesEntradasMercancias_TotalImporte_Valor.Text = "0,00";
            // The totals-difference label shows the "no difference" text, which fits the zero
            // invoice and goods-entry totals set above.
            g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_Error_DiferenciaTotales_FacturaAlbaranes.Text = Variables_Compras.G_STR_FACTURASCABECERACOMPRA_DIFERENCIA_ENTRADASMERCANCIA_NOHAY;

            // Called with -1, the same value used above to mark an empty supplier.
            ArbolSecundario_Cambiar_Proveedor(-1);
            g_bol_CargarDatos_Termino = true;
            String[] _Split = new String[] { " [" };
            // Removes any bracketed suffix from the title by keeping only the text before the
            // first " [". For example "Facturas [F-12]" splits into two parts and becomes
            // "Facturas", while a title with no " [" gives one part and is left as it is.
            if(g_frm_P_FacturaCabecera_Auxiliar.P_Base_TituloPantalla.Split(_Split, StringSplitOptions.None).Count() > 1)
            {
                g_frm_P_FacturaCabecera_Auxiliar.P_Base_TituloPantalla = g_frm_P_FacturaCabecera_Auxiliar.P_Base_TituloPantalla.Split(_Split, StringSplitOptions.None)[0];
            }
            // Tag must be set on the form; ToString on a null Tag would throw here, at the very
            // end of the reset.
            Variables.G_EMS_CONTROL_MENUSUPERIOR.Update_Texto_NombrePantalla(g_frm_P_FacturaCabecera_Auxiliar.Tag.ToString());
        }

        /// <summary>
        /// Returns true when the caller may go on: nothing was modified, or the user declined to
        /// save. Only when the user agrees does the result depend on the save, being the value of
        /// g_bol_GrabarDatos_TerminoCorrectamente once the save worker has finished.
        /// </summary>
        public Boolean ComprobarCambios()
        {
            if (g_frm_P_FacturaCabecera_Auxiliar.P_Base_SeModificoDatosPantalla)
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_GUARDARCAMBIOS()))
                {
                    GrabarDatos();

                    // BackgroundWorker clears IsBusy only inside the completion callback it posts
                    // to this thread's message loop, so without Application.DoEvents this loop
                    // would never end; pumping also keeps the form responsive during the save.
                    while (g_obj_TareaAsincrona_GrabarDatos.IsBusy)
                        Application.DoEvents();

                    return g_bol_GrabarDatos_TerminoCorrectamente;
                }
            }
            // Reached both when there were no edits and when the user answered no, so neither case
            // stops the caller.
            return true;
        }

        /// <summary>
        /// Saves without asking when the screen has no loaded model (a new invoice) or when data
        /// was changed. When neither holds, no save runs and the method returns whatever
        /// g_bol_GrabarDatos_TerminoCorrectamente already contains.
        /// </summary>
        public Boolean ComprobarCambios_SinPreguntar()
        {
            if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo == null || g_frm_P_FacturaCabecera_Auxiliar.P_Base_SeModificoDatosPantalla)
            {
                GrabarDatos();

                while (g_obj_TareaAsincrona_GrabarDatos.IsBusy)
                    Application.DoEvents();
            }
            return g_bol_GrabarDatos_TerminoCorrectamente;
        }

        public INTERNO_ValorDevuelto_Modelo Buscar_CodigoSiguiente()
        {
            INTERNO_ValorDevuelto_Modelo _INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            try
            {
                // The fiscal year comes from the entry date, not the invoice date; the text must
                // be exactly dd/MM/yyyy, and anything else throws a FormatException that the
                // general catch below logs.
                GEN_EjerciciosActivos_Empresa _GEN_EjerciciosActivos_Empresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(DateTime.ParseExact(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_FechaSeleccion_FechaIntroduccion.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture), g_frm_P_FacturaCabecera_Auxiliar.P_Base_ValoresGenerales.lng_idEmpresa);
                if (_GEN_EjerciciosActivos_Empresa != null)
                {
                    // The search runs on numeroFactura in COM_FacturasCabecera, limited to rows of
                    // this company and delegation whose fechaIntroduccion lies between the year's
                    // start and end. The number box's maximum length is passed so the proposed
                    // code can fit in it.
                    String _Auxiliar_Codigo = Datos_Generales.Buscar_CodigoSiguiente("COM_FacturasCabecera", "numeroFactura", "idEmpresa", g_frm_P_FacturaCabecera_Auxiliar.P_Base_ValoresGenerales.lng_idEmpresa, "idDelegacion", g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Delegacion.Selsaro_F3_Id, "fechaIntroduccion", _GEN_EjerciciosActivos_Empresa.temporadaFechaInicio, _GEN_EjerciciosActivos_Empresa.temporadaFechaFin, true, g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_NumeroDocumento.Selsaro_TextBox_MaxLength);
                    // The string "-1" is the lookup's signal that no further code is available,
                    // and it is reported as the limit-reached message named after the number
                    // label.
                    if (!_Auxiliar_Codigo.Equals("-1"))
                    {
                        g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_NumeroDocumento.Text = _Auxiliar_Codigo;
                    }
                    else
                    {
                        _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        _INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_CODIGOSIGUIENTE_LIMITEALCANZADO(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_NumeroDocumento.Text);
                    }
                }
                else
                {
                    _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    _INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_VALIDACION_FECHASEJERCICIOS_NOTIENEEJERCICIOSCREADOS();
                }
            }
            catch (Control_Errores)
            {
                _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BUSCARCODIGOSIGUIENTE();
            }
            catch (Exception _Exception)
            {
                Control_Errores.Errores_Log("", _Exception, "P_FacturaCabecera_Auxiliar_Controladora/Buscar_CodigoSiguiente");
                _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BUSCARCODIGOSIGUIENTE();
            }
            return _INTERNO_ValorDevuelto_Modelo;
        }

        private INTERNO_ValorDevuelto_Modelo Buscar_CodigoRepetido()
        {
            INTERNO_ValorDevuelto_Modelo _INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            try
            {
                // This check uses the invoice date (Selsaro_FechaSeleccion_Fecha), not the entry
                // date that Buscar_CodigoSiguiente uses. If that date is empty, as VaciarDatos
                // leaves it, ParseExact throws FormatException, which the general catch logs and
                // reports as a validation error.
                GEN_EjerciciosActivos_Empresa _GEN_EjerciciosActivos_Empresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(DateTime.ParseExact(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture), g_frm_P_FacturaCabecera_Auxiliar.P_Base_ValoresGenerales.lng_idEmpresa);
                if (_GEN_EjerciciosActivos_Empresa != null)
                {
                    // Trimmed so that leading or trailing spaces do not make an existing number
                    // look different.
                    String _Auxiliar_Codigo = g_frm_P_FacturaCabecera_Auxiliar.Selsaro_TextBox_NumeroDocumento.Text.Trim();
                    // The record's own id is excluded so that saving an existing invoice does not
                    // count itself as a duplicate; a new invoice passes -1. The year range is
                    // matched on the fecha column here, while Buscar_CodigoSiguiente matches on
                    // fechaIntroduccion.
                    Boolean _Auxiliar_Comprobar = Datos_Generales.Buscar_CodigoRepetido("COM_FacturasCabecera", "numeroFactura", _Auxiliar_Codigo, "id", g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null ? g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id : -1, "idEmpresa", g_frm_P_FacturaCabecera_Auxiliar.P_Base_ValoresGenerales.lng_idEmpresa, "idDelegacion", g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Delegacion.Selsaro_F3_Id, true, "fecha", _GEN_EjerciciosActivos_Empresa.temporadaFechaInicio, _GEN_EjerciciosActivos_Empresa.temporadaFechaFin);
                    if (_Auxiliar_Comprobar)
                    {
                        _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        _INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_REPETIDO(g_frm_P_FacturaCabecera_Auxiliar.Selsaro_Label_NumeroDocumento.Text);
                    }
                }
                else
                {
                    _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    _INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_VALIDACION_FECHASEJERCICIOS_NOTIENEEJERCICIOSCREADOS();
                }
            }
            catch (Control_Errores)
            {
                _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CODIGOVALIDACIONREPETIDO();
            }
            catch (Exception _Exception)
            {
                Control_Errores.Errores_Log("", _Exception, "P_FacturaCabecera_Auxiliar_Controladora/Buscar_CodigoRepetido");
                _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CODIGOVALIDACIONREPETIDO();
            }
            return _INTERNO_ValorDevuelto_Modelo;
        }

        /// <summary>
        /// Reloads the screen from the data source for the form's current id. It returns only after
        /// the modal waiting dialog closes; if anything throws before that, the form is re-enabled,
        /// the dialog is closed and the error is rethrown as Control_Errores.
        /// </summary>
        public void RecargarDatos()
        {
            try
            {
                // The form stays disabled for the whole load, so the user cannot edit controls
                // that the reset and the worker are filling.
                this.g_frm_P_FacturaCabecera_Auxiliar.Enabled = false;
                this.g_bol_CargarDatos_Termino = false;
                // A new waiting dialog is created on each reload and shown below once the worker
                // has been started.
                this.g_frm_PE_Esperando = new PE_Esperando();
                if (this.g_obj_TareaAsincrona_CargarDatos != null)
                {
                    // An existing worker still running a previous load is awaited first, since
                    // RunWorkerAsync on a busy BackgroundWorker throws InvalidOperationException.
                    while (this.g_obj_TareaAsincrona_CargarDatos.IsBusy)
                        Application.DoEvents();
                }
                else
                {
                    // Handlers are attached only when the worker is first created; a reused worker
                    // keeps its single subscription, so each load runs DoWork and Completed once.
                    this.g_obj_TareaAsincrona_CargarDatos = new BackgroundWorker();
                    this.g_obj_TareaAsincrona_CargarDatos.DoWork += new DoWorkEventHandler(this.TareaAsincrona_CargarDatos_DoWork);
                    this.g_obj_TareaAsincrona_CargarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.TareaAsincrona_CargarDatos_Completed);
                    this.g_obj_TareaAsincrona_CargarDatos.WorkerReportsProgress = false;
                }

                // The reset runs on the UI thread before the worker starts, because it touches
                // form controls and must finish before CargarDatos begins filling the same fields.
                this.VaciarDatos();

                this.g_obj_TareaAsincrona_CargarDatos.RunWorkerAsync();
                // ShowDialog blocks this method, while still pumping messages, until the dialog is
                // closed.
                this.g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception _Exception)
            {
                this.g_frm_P_FacturaCabecera_Auxiliar.Enabled = true;
                // On failure the initial-load flag is still set to true, so anything waiting on it
                // is not left hanging.
                this.g_bol_Termino_CargaDatos_Inicial = true;
                if (this.g_frm_PE_Esperando != null)
                {
                    this.g_frm_PE_Esperando.Close();
                    this.g_frm_PE_Esperando = null;
                }
                // The original exception is wrapped together with the screen-load message and this
                // method's location, so callers only need to handle Control_Errores.
                throw new Control_Errores(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA(), _Exception, "P_FacturaCabecera_Auxiliar_Controladora/RecargarDatos", true);
            }
        }

        /// <summary>
        /// Runs on the worker thread and does no UI work itself; its only output is the
        /// INTERNO_ValorDevuelto_Modelo placed in e.Result.
        /// </summary>
        private void TareaAsincrona_CargarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo _INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            try
            {
                // CargarDatos returning false is treated the same as an exception: same flag, same
                // screen-load message.
                if (!CargarDatos(g_frm_P_FacturaCabecera_Auxiliar.P_Base_id))
                {
                    _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    _INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
                }
            }
            catch (System.Threading.ThreadAbortException _Exception)
            {
                Control_Errores.Errores_Log("", _Exception, "P_FacturaCabecera_Auxiliar_Controladora/TareaAsincrona_CargarDatos_DoWork");
                _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Exception _Exception)
            {
                Control_Errores.Errores_Log("", _Exception, "P_FacturaCabecera_Auxiliar_Controladora/TareaAsincrona_CargarDatos_DoWork");
                _INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            finally
            {
                // Every exception is caught above, so the worker always ends normally and e.Result
                // always holds a model, whether the load succeeded or failed.
                e.Result = _INTERNO_ValorDevuelto_Modelo;
            }
        }
    }
}
