/*
 * Handles the option changes and button clicks of the P_RemesaCabecera form and passes the real
 * work to g_obj_Controladora. The radio handlers switch which panels and inputs can be used, and
 * they act only after the controller reports g_bol_CargarDatos_Termino. The action buttons pass
 * through similar gates that stop with a message. These are the closure type of the period,
 * whether a saved header model exists, a Permisos_Comprobar code, and the document's g_str_Estado.
 * The close and Volcar paths save first and wait for the background save before going on.
 * Ver_Volcado finds the matching CTA_VolcadoCabecera entry and opens a viewer loaded by
 * reflection.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using BrireRio;
using Selsaro_General;
using Selsaro_Formularios;
using CalraVo._3_Vistas.Controladoras;
using Selsaro_Controles;
using System.Data.Entity.Validation;
using System.Data.SqlClient;
using System.Reflection;

namespace CalraVo._3_Vistas
{
    public partial class P_RemesaCabecera : P_Base_Mantenimientos
    {
        /// <summary>
        /// Date-based automatic capture: pnl_Automatico_Fechas takes the place of the
        /// document-capture panel, so only one capture mode's inputs are visible.
        /// </summary>
        private void ex_rdb_P_RemesaCabecera_Automatico_Fechas_CheckedChanged(object sender, EventArgs e)
        {
            // WinForms raises CheckedChanged on both the radio being unchecked and the one being
            // checked, so the Checked test lets only the newly selected radio act. The null and
            // g_bol_CargarDatos_Termino tests keep the handler idle while the controller is
            // missing or still filling the form. This way, loading saved values neither toggles
            // panels nor calls Controlar_Modificaciones.
            if (this.g_obj_Controladora != null)
                if (this.g_obj_Controladora.g_bol_CargarDatos_Termino)
                    if (ex_rdb_P_RemesaCabecera_Automatico_Fechas.Checked)
                    {
                        // Here and in the Documentos handler the two panels are set opposite to
                        // each other, so exactly one is visible after either radio is chosen.
                        ex_pnl_TipoCaptura_Documentos.Visible = false;
                        this.pnl_Automatico_Fechas.Visible = true;

                        // The three automatic options are enabled in both capture modes. No
                        // handler in this part disables them again.
                        ex_chk_P_RemesaCabecera_Automatico_CapturarNegativos.Enabled = true;
                        ex_chk_P_RemesaCabecera_Automatico_UtilizarBolsa.Enabled = true;
                        ex_chk_P_RemesaCabecera_Automatico_GeneraRemesa.Enabled = true;

                        Controlar_Modificaciones();
                    }
        }

        /// <summary>
        /// Mirror of the date handler, with the same guards and the same three options enabled.
        /// Panel visibility is reversed so the document-capture inputs show.
        /// </summary>
        private void ex_rdb_P_RemesaCabecera_Automatico_Documentos_CheckedChanged(object sender, EventArgs e)
        {
            if (this.g_obj_Controladora != null)
                if (this.g_obj_Controladora.g_bol_CargarDatos_Termino)
                    if (ex_rdb_P_RemesaCabecera_Automatico_Documentos.Checked)
                    {
                        ex_pnl_TipoCaptura_Documentos.Visible = true;
                        this.pnl_Automatico_Fechas.Visible = false;

                        ex_chk_P_RemesaCabecera_Automatico_CapturarNegativos.Enabled = true;
                        ex_chk_P_RemesaCabecera_Automatico_UtilizarBolsa.Enabled = true;
                        ex_chk_P_RemesaCabecera_Automatico_GeneraRemesa.Enabled = true;

                        Controlar_Modificaciones();
                    }
        }

        /// <summary>
        /// No payment type: every payment-specific input is disabled. The date and number inputs
        /// are also emptied, so no earlier value stays behind in a disabled control.
        /// </summary>
        private void ex_rdb_P_RemesaCabecera_TipoPago_Ninguna_CheckedChanged(object sender, EventArgs e)
        {
            if (this.g_obj_Controladora != null)
                if (this.g_obj_Controladora.g_bol_CargarDatos_Termino)
                    if (ex_rdb_P_RemesaCabecera_TipoPago_Ninguna.Checked)
                    {
                        ex_usc_P_RemesaCabecera_OrdenBancaria_FechaEnvioFichero.Enabled = false;
                        // Assigning an empty string to Selsaro_FechaSeleccion_Fecha is how these
                        // handlers empty a date control. The same pattern is used for every date
                        // they clear.
                        ex_usc_P_RemesaCabecera_OrdenBancaria_FechaEnvioFichero.Selsaro_FechaSeleccion_Fecha = "";

                        // The due-date choice panel is only disabled. Its selection is left as it
                        // is, unlike the date and number inputs, which are emptied.
                        this.pnl_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar.Enabled = false;

                        ex_usc_P_RemesaCabecera_Talon_FechaEmision.Enabled = false;
                        ex_usc_P_RemesaCabecera_Talon_FechaEmision.Selsaro_FechaSeleccion_Fecha = "";

                        ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare.Enabled = false;
                        ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare.Text = "";

                        Controlar_Modificaciones();
                    }
        }

        /// <summary>
        /// Bank order: the send date and the due-date panel are enabled, and the cheque inputs are
        /// cleared and disabled. The send date is enabled without being cleared, so any value it
        /// already holds is kept.
        /// </summary>
        private void ex_rdb_P_RemesaCabecera_TipoPago_OrdenBancaria_CheckedChanged(object sender, EventArgs e)
        {
            if (this.g_obj_Controladora != null)
                if (this.g_obj_Controladora.g_bol_CargarDatos_Termino)
                    if (ex_rdb_P_RemesaCabecera_TipoPago_OrdenBancaria.Checked)
                    {
                        ex_usc_P_RemesaCabecera_OrdenBancaria_FechaEnvioFichero.Enabled = true;
                        this.pnl_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar.Enabled = true;

                        ex_usc_P_RemesaCabecera_Talon_FechaEmision.Enabled = false;
                        ex_usc_P_RemesaCabecera_Talon_FechaEmision.Selsaro_FechaSeleccion_Fecha = "";

                        ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare.Enabled = false;
                        ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare.Text = "";

                        Controlar_Modificaciones();
                    }
        }

        /// <summary>
        /// Cheque is the reverse of the bank-order case. The send date is emptied and the due-date
        /// panel disabled, and the cheque date and number become editable without being cleared.
        /// </summary>
        private void ex_rdb_P_RemesaCabecera_TipoPago_Cheque_CheckedChanged(object sender, EventArgs e)
        {
            if (this.g_obj_Controladora != null)
                if (this.g_obj_Controladora.g_bol_CargarDatos_Termino)
                    if (ex_rdb_P_RemesaCabecera_TipoPago_Cheque.Checked)
                    {
                        ex_usc_P_RemesaCabecera_OrdenBancaria_FechaEnvioFichero.Enabled = false;
                        ex_usc_P_RemesaCabecera_OrdenBancaria_FechaEnvioFichero.Selsaro_FechaSeleccion_Fecha = "";

                        this.pnl_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar.Enabled = false;

                        ex_usc_P_RemesaCabecera_Talon_FechaEmision.Enabled = true;
                        ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare.Enabled = true;

                        Controlar_Modificaciones();
                    }
        }

        /// <summary>
        /// Controlar_Modificaciones runs first in every case. GrabarDatosSEPA is called only when a
        /// header model exists; the other actions treat a null model as a header that must be saved
        /// first.
        /// </summary>
        private void ex_btn_P_RemesaCabecera_SEPA_Actualizar_Click(object sender, EventArgs e)
        {
            try
            {
                Controlar_Modificaciones();

                if (this.g_obj_Controladora.g_mdl_INTERNO_COM_RemesasCabecera_Modelo != null)
                {
                    this.g_obj_Controladora.GrabarDatosSEPA();
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one raised inside the controller, goes to
                // Control_Errores.Errores_Log with this handler's path and is not rethrown.
                Control_Errores.Errores_Log("", ex, "P_RemesaCabecera/ex_btn_P_RemesaCabecera_SEPA_Actualizar_Click");
            }
        }

        /// <summary>
        /// The accounting send and payment radios only trigger Controlar_Modificaciones. Unlike the
        /// other radio handlers, these run without the loading guard and also when a radio is being
        /// unchecked.
        /// </summary>
        private void ex_rdb_P_RemesaCabecera_Contabilidad_Envio_CheckedChanged(object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }

        private void ex_rdb_P_RemesaCabecera_Contabilidad_Pago_CheckedChanged(object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }

        private void ex_btn_P_RemesaCabecera_Grabar_Click(object sender, EventArgs e)
        {
            Grabar();
        }
        /// <summary>
        /// Saves the header after a chain of checks, each of which stops with a message. The
        /// closure type comes first (Administrativo, then Contable), then permission, then document
        /// state (Volcado, then Cerrado). Only a document in neither state reaches GrabarDatos. A
        /// failed permission check ends the method with no message from this code.
        /// </summary>
        private void Grabar()
        {
            if (this.g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Administrativo))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (this.g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Contable))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                // The permission code depends on how the form was opened. Code 1 is checked when
                // P_Base_TipoAperturaPantalla is Nuevo, and code 2 for any other opening mode. For
                // example, a form opened as Nuevo needs only code 1 to save, even if code 2 would
                // be refused.
                if ((this.P_Base_TipoAperturaPantalla == (int)Enumerados.G_ENUM_MANTENIMIENTOS_TIPO.Nuevo && Datos_Generales.Permisos_Comprobar((this.g_mdl_PRV_OpcionesDetalle.opcion), this.g_lst_INTERNO_Permisos_Modelo, 1, true)) || (this.P_Base_TipoAperturaPantalla != (int)Enumerados.G_ENUM_MANTENIMIENTOS_TIPO.Nuevo && Datos_Generales.Permisos_Comprobar((this.g_mdl_PRV_OpcionesDetalle.opcion), this.g_lst_INTERNO_Permisos_Modelo, 2, true)))
                {
                    if (this.g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO))
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_VOLCADO());
                    }
                    else if (this.g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                    }
                    else
                    {
                        this.g_obj_Controladora.GrabarDatos();
                    }
                }
            }
        }

        private void ex_btn_P_RemesaCabecera_Borrar_Click(object sender, EventArgs e)
        {
            Borrar();
        }
        /// <summary>
        /// Same chain as Grabar, but the permission check uses code 4 whatever the opening mode,
        /// and the final call is BorrarDatos.
        /// </summary>
        private void Borrar()
        {
            if (this.g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Administrativo))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (this.g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Contable))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                if (Datos_Generales.Permisos_Comprobar((this.g_mdl_PRV_OpcionesDetalle.opcion), this.g_lst_INTERNO_Permisos_Modelo, 4, true))
                {
                    if (this.g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO))
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_VOLCADO());
                    }
                    else if (this.g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                    }
                    else
                    {
                        this.g_obj_Controladora.BorrarDatos();
                    }
                }
            }
        }

        private void ex_btn_P_RemesaCabecera_Contabilidad_CerrarAbrir_Click(object sender, EventArgs e)
        {
            CerrarAbrir();
        }
        /// <summary>
        /// Switches the document between closed and open, guided by the button's Tag. A Tag of "1"
        /// takes the Abrir_Documento path, and any other value takes the save-and-Cerrar_Documento
        /// path. The closure checks come first. A missing header model shows DEBEGRABARPRIMERO.
        /// Then permission code 8 is checked under this button's name, and a Volcado document is
        /// refused on both paths.
        /// </summary>
        private void CerrarAbrir()
        {
            if (this.g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Administrativo))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (this.g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Contable))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                if (this.g_obj_Controladora.g_mdl_INTERNO_COM_RemesasCabecera_Modelo != null)
                {
                    if (Datos_Generales.Permisos_Comprobar((this.g_mdl_PRV_OpcionesDetalle.opcion), this.g_lst_INTERNO_Permisos_Modelo, 8, true, "ex_btn_P_RemesaCabecera_Contabilidad_CerrarAbrir"))
                    {
                        if (!this.g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO))
                        {
                            // Tag is converted with ToString and compared with the text "1", so
                            // the button's Tag must be set before this runs.
                            if (ex_btn_P_RemesaCabecera_Contabilidad_CerrarAbrir.Tag.ToString().Equals("1"))
                            {
                                if (this.g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                                {
                                    // The reopen path does not save first. It opens only if the
                                    // controller's last save finished correctly; otherwise it does
                                    // nothing and shows no message.
                                    if (this.g_obj_Controladora.g_bol_GrabarDatos_TerminoCorrectamente)
                                    {
                                        this.g_obj_Controladora.Abrir_Documento();
                                    }
                                }
                                else
                                {
                                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_NOCERRADO());
                                }
                            }
                            else
                            {
                                if (this.g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO))
                                {
                                    // The close path saves before closing. The loop pumps the
                                    // message queue with Application.DoEvents while
                                    // g_obj_TareaAsincrona_GrabarDatos reports IsBusy. Only after
                                    // that wait does g_bol_GrabarDatos_TerminoCorrectamente
                                    // describe this save rather than an earlier one, and
                                    // Cerrar_Documento runs only when it is true.
                                    this.g_obj_Controladora.GrabarDatos();
                                    while (this.g_obj_Controladora.g_obj_TareaAsincrona_GrabarDatos.IsBusy)
                                        Application.DoEvents();
                                    if (this.g_obj_Controladora.g_bol_GrabarDatos_TerminoCorrectamente)
                                    {
                                        this.g_obj_Controladora.Cerrar_Documento();
                                    }
                                }
                                else
                                {
                                    // On the close path, any estado other than Abierto is reported
                                    // with the CERRADO message.
                                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                                }
                            }
                        }
                        else
                        {
                            Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_VOLCADO());
                        }
                    }
                }
                else
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_DEBEGRABARPRIMERO(this.g_mdl_PRV_OpcionesDetalle.descripcion_Singular));
                }
            }
        }

        private void ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Envio_Click(object sender, EventArgs e)
        {
            Ver_Volcado(0);
        }

        private void ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Pago_Click(object sender, EventArgs e)
        {
            Ver_Volcado(1);
        }

        /// <summary>
        /// Shows the accounting entry generated for this remesa, but only when the estado is
        /// Cerrado or Volcado. _int_Tipo chooses the entry. The send button passes 0, which looks
        /// for G_PREDEFINIDOFICHEROS_REMESASDEEFECTOSCOMPRA. Any other value, passed as 1 by the
        /// payment button, looks for G_PREDEFINIDOFICHEROS_CANCELACIONRIESGOREMESACOMPRA.
        /// </summary>
        private void Ver_Volcado(int _int_Tipo)
        {
            try
            {
                if (this.g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO) || this.g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO))
                {
                    INTERNO_OpcionesDetalle_Modelo _mdl_INTERNO_OpcionesDetalle_Modelo = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_VOLCADOCABECERA);
                    // The viewer is reached by reflection. The option record for
                    // G_STR_OPCION_CTA_VOLCADOCABECERA gives nombreLibreria, and that dll is
                    // loaded from G_STR_LIBRERIA_RUTAINICIAL. The class named nombreLibreria plus
                    // G_STR_LIBRERIA_OPCIONES is created with its parameterless constructor. The
                    // non-public instance method named by
                    // G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_MOSTRAR_EN_MANTENIMIENTO is then
                    // looked up. This all happens before it is known whether a matching entry
                    // exists.
                    Assembly _obj_Libreria = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + _mdl_INTERNO_OpcionesDetalle_Modelo.nombreLibreria + ".dll");
                    Type Tipo_Clase = _obj_Libreria.GetType(_mdl_INTERNO_OpcionesDetalle_Modelo.nombreLibreria + "." + Variables.G_STR_LIBRERIA_OPCIONES);
                    object activarClase = Activator.CreateInstance(Tipo_Clase);
                    MethodInfo metEntrada = activarClase.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_MOSTRAR_EN_MANTENIMIENTO, BindingFlags.NonPublic | BindingFlags.Instance);

                    CTA_VolcadoCabecera _obj_CTA_VolcadoCabecera = null;
                    if (_int_Tipo == 0)
                    {
                        // FirstOrDefault takes the first entry in g_lst_CTA_VolcadoCabecera with
                        // that idPredefinidoFichero, so if several match only the first is shown.
                        // When none match, the result is null and the NOTIENEREGISTROSGENERADOS
                        // message is shown instead.
                        _obj_CTA_VolcadoCabecera = this.g_obj_Controladora.g_lst_CTA_VolcadoCabecera.Where(m => m.idPredefinidoFichero.Equals(Variables.G_PREDEFINIDOFICHEROS_REMESASDEEFECTOSCOMPRA.Id)).FirstOrDefault();
                    }
                    else
                    {
                        _obj_CTA_VolcadoCabecera = this.g_obj_Controladora.g_lst_CTA_VolcadoCabecera.Where(m => m.idPredefinidoFichero.Equals(Variables.G_PREDEFINIDOFICHEROS_CANCELACIONRIESGOREMESACOMPRA.Id)).FirstOrDefault();
                    }

                    if (_obj_CTA_VolcadoCabecera != null)
                    {
                        // MethodInfo.Invoke needs this array to match the target method's
                        // parameters in count and order. It holds eleven values: this form is the
                        // second, the option model the sixth and the entry's id the seventh.
                        Object[] Parametros_Entrada = { Variables.G_STR_OPCION_CTA_VOLCADOCABECERA, this, null, this.P_Base_ValoresGenerales, this.P_Base_FechaTrabajo, _mdl_INTERNO_OpcionesDetalle_Modelo, _obj_CTA_VolcadoCabecera.id, "", "", null, null };
                        metEntrada.Invoke(activarClase, Parametros_Entrada);
                    }
                    else
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_NOTIENEREGISTROSGENERADOS());
                    }

                    

                }
                else
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_NOCERRADO());
                }
            }
            catch (Exception ex)
            {
                // Errors from loading the library, creating the class or looking up the method are
                // logged here. An exception thrown inside the invoked method arrives wrapped in a
                // TargetInvocationException.
                Control_Errores.Errores_Log("", ex, "P_RemesaCabecera/Ver_Volcado");
            }
        }

        private void ex_btn_P_RemesaCabecera_Contabilidad_Volcado_Click(object sender, EventArgs e)
        {
            VolcarDesvolcar();
        }
        /// <summary>
        /// A Tag of "1" calls Desvolcar_Documento directly. Any other value saves first, waits as
        /// the close path of CerrarAbrir does, and calls Volcar_Documento only if that save ended
        /// correctly. Here only the Contable closure blocks the action, and no document-state check
        /// is made before either call.
        /// </summary>
        private void VolcarDesvolcar()
        {
            if (this.g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Contable))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                if (this.g_obj_Controladora.g_mdl_INTERNO_COM_RemesasCabecera_Modelo != null)
                {
                    if (Datos_Generales.Permisos_Comprobar((this.g_mdl_PRV_OpcionesDetalle.opcion), this.g_lst_INTERNO_Permisos_Modelo, 8, true, "ex_btn_P_RemesaCabecera_Contabilidad_Volcado"))
                    {
                        // As in CerrarAbrir, the Tag text picks the direction, so it must be set
                        // to a non-null value.
                        if (ex_btn_P_RemesaCabecera_Contabilidad_Volcado.Tag.ToString().Equals("1"))
                        {
                            this.g_obj_Controladora.Desvolcar_Documento();
                        }
                        else
                        {
                            this.g_obj_Controladora.GrabarDatos();
                            while (this.g_obj_Controladora.g_obj_TareaAsincrona_GrabarDatos.IsBusy)
                                Application.DoEvents();
                            if (this.g_obj_Controladora.g_bol_GrabarDatos_TerminoCorrectamente)
                            {
                                this.g_obj_Controladora.Volcar_Documento();
                            }
                        }
                    }
                }
                else
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_DEBEGRABARPRIMERO(this.g_mdl_PRV_OpcionesDetalle.descripcion_Singular));
                }
            }
        }
        
        private void ex_btn_P_RemesaCabecera_Automatico_Capturar_Click(object sender, EventArgs e)
        {
            Generar_Automaticamente();
        }
        /// <summary>
        /// Calls the controller's line generation in the capture mode that is selected. If neither
        /// capture radio is checked, the click does nothing and shows no message. Otherwise the
        /// closure, saved-header, permission code 8 and Volcado/Cerrado checks follow in that
        /// order.
        /// </summary>
        private void Generar_Automaticamente()
        {
            if (ex_rdb_P_RemesaCabecera_Automatico_Documentos.Checked || ex_rdb_P_RemesaCabecera_Automatico_Fechas.Checked)
            {
                if (this.g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Administrativo))
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
                }
                else if (this.g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Contable))
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
                }
                else
                {
                    if (this.g_obj_Controladora.g_mdl_INTERNO_COM_RemesasCabecera_Modelo != null)
                    {
                        if (Datos_Generales.Permisos_Comprobar((this.g_mdl_PRV_OpcionesDetalle.opcion), this.g_lst_INTERNO_Permisos_Modelo, 8, true, "ex_btn_P_RemesaCabecera_Automatico_Capturar"))
                        {
                            if (this.g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO))
                            {
                                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_VOLCADO());
                            }
                            else if (this.g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                            {
                                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                            }
                            else
                            {
                                // The mode is read again at this point. Documentos is tested
                                // first, but the two radios normally exclude each other, so only
                                // one generator runs.
                                if (ex_rdb_P_RemesaCabecera_Automatico_Documentos.Checked)
                                {
                                    this.g_obj_Controladora.Generar_Lineas_PorDocumento();
                                }
                                else if (ex_rdb_P_RemesaCabecera_Automatico_Fechas.Checked)
                                {
                                    this.g_obj_Controladora.Generar_Lineas_PorFechas();
                                }
                            }
                        }
                    }
                    else
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_DEBEGRABARPRIMERO(this.g_mdl_PRV_OpcionesDetalle.descripcion_Singular));
                    }
                }
            }
        }

        private void ex_btn_P_RemesaCabecera_Acumulados_Acumular_Click(object sender, EventArgs e)
        {
            Generar_Acumulados();
        }
        /// <summary>
        /// Uses the same checks as Generar_Automaticamente but is gated on the AcumularProveedor
        /// check box. When that box is unchecked the click does nothing. Generar_Lineas_Acumulados
        /// is reached only with permission code 8 and a document that is neither Volcado nor
        /// Cerrado.
        /// </summary>
        private void Generar_Acumulados()
        {
            if (this.ex_chk_P_RemesaCabecera_Acumulados_AcumularProveedor.Checked)
            {
                if (this.g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Administrativo))
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
                }
                else if (this.g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Contable))
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
                }
                else
                {
                    if (this.g_obj_Controladora.g_mdl_INTERNO_COM_RemesasCabecera_Modelo != null)
                    {
                        if (Datos_Generales.Permisos_Comprobar((this.g_mdl_PRV_OpcionesDetalle.opcion), this.g_lst_INTERNO_Permisos_Modelo, 8, true, "ex_btn_P_RemesaCabecera_Acumulados_Acumular"))
                        {
                            if (this.g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO))
                            {
                                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_VOLCADO());
                            }
                            else if (this.g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                            {
                                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                            }
                            else
                            {
                                this.g_obj_Controladora.Generar_Lineas_Acumulados();
                            }
                        }
                    }
                    else
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_DEBEGRABARPRIMERO(this.g_mdl_PRV_OpcionesDetalle.descripcion_Singular));
                    }
                }
            }
        }

        /// <summary>
        /// Export calls the controller with none of the closure, saved-header, permission or state
        /// checks the other buttons make.
        /// </summary>
        private void ex_btn_P_RemesasCabecera_ExportarExcel_Click(object sender, EventArgs e)
        {
            this.g_obj_Controladora.Exportar_Excel();
        }
    }
}
