/*
 * Clears and reloads the purchase-order header screen, and guards unsaved changes and the document
 * number. RecargarDatos disables the form, calls VaciarDatos to blank every control and in-memory
 * list, and starts a BackgroundWorker whose DoWork calls CargarDatos with the form id.
 * TareaAsincrona_CargarDatos_Completed then runs on the UI thread to close the modal waiting
 * dialog and rebuild the line grid, tax totals and closure state. ComprobarCambios and
 * ComprobarCambios_AfectaLineas start GrabarDatos and pump messages until its worker finishes
 * before they read the result flag. Buscar_CodigoSiguiente and Buscar_CodigoRepetido scope the
 * document number to company, delegation and the fiscal year that contains the screen date.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using static Selsaro_Aplicacion.General.Enumerados;
using BrireRio;
using Selsaro_General;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_PedidoCompraCabecera_Controladora
    {
        #region Control Datos Generales

        /// <summary>
        /// Returns the screen to a blank new-document state and is the reset step RecargarDatos
        /// runs before loading. Every lookup gets Id -1 and empty code and description, text boxes
        /// are emptied, the date becomes the working date, and the line list, both grids and the
        /// progress bar are emptied.
        /// </summary>
        public void VaciarDatos()
        {
            // With no model loaded, Buscar_CodigoRepetido passes -1 as the id to exclude, so any
            // stored document with the same number counts as a repeat.
            g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo = null;

            g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_NumeroDocumento.Text = "";
            // The closure state is reset before Mostrar_CerradoAbierto runs, so the display does
            // not keep the previous document's closure state.
            g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CERRADO_SINAVISO;
            Mostrar_CerradoAbierto();
            g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_DescuentoProntoPago.Text = "";
            g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_DescuentoFinalFactura.Text = "";
            // Only Pendiente is left selected, and the Pendiente, Anulado, Cancelado and
            // PartePendiente buttons are disabled. Servido is only deselected, and its Enabled
            // value is left as it was.
            g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Pendiente.Selsaro_Button_Situacion_Seleccionado = true;
            g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Pendiente.Enabled = false;
            g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Anulado.Selsaro_Button_Situacion_Seleccionado = false;
            g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Anulado.Enabled = false;
            g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Cancelado.Selsaro_Button_Situacion_Seleccionado = false;
            g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Cancelado.Enabled = false;
            g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_PartePendiente.Selsaro_Button_Situacion_Seleccionado = false;
            g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_PartePendiente.Enabled = false;
            g_frm_P_PedidoCompraCabecera.Selsaro_Button_Situacion_Servido.Selsaro_Button_Situacion_Seleccionado = false;
            // -1 with an empty code and description marks a lookup with no selection. Delegacion
            // is re-enabled here because TareaAsincrona_CargarDatos_Completed disables it when the
            // loaded document has lines.
            g_frm_P_PedidoCompraCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Id = -1;
            g_frm_P_PedidoCompraCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Codigo = "";
            g_frm_P_PedidoCompraCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Descripcion = "";
            g_frm_P_PedidoCompraCabecera.Selsaro_F3_Delegacion.Selsaro_F3_FechaBorrado = null;
            g_frm_P_PedidoCompraCabecera.Selsaro_F3_Delegacion.Enabled = true;
            g_frm_P_PedidoCompraCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Id = -1;
            g_frm_P_PedidoCompraCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Codigo = "";
            g_frm_P_PedidoCompraCabecera.Selsaro_F3_Proveedor.Selsaro_F3_Descripcion = "";
            g_frm_P_PedidoCompraCabecera.Selsaro_F3_Proveedor.Selsaro_F3_FechaBorrado = null;
            g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_Moneda.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pedido.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Cancelacion.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClavePredefinida_Anulacion.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_PedidoCompraCabecera.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            g_frm_P_PedidoCompraCabecera.Selsaro_FechaSeleccion_FechaPrevista.Selsaro_FechaSeleccion_Fecha = "";
            g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Referencia.Text = "";
            // The list ends up empty rather than null, so later code can add tax amounts without a
            // null check.
            g_lst_INTERNO_ImportesImpuestos_Modelo = null;
            g_lst_INTERNO_ImportesImpuestos_Modelo = new List<Selsaro_Aplicacion.Modelos_Generales.INTERNO_ImportesImpuestos_Modelo>();
            g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Descripcion.Text = "";
            g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Observaciones.Text = "";
            g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Anexo_SuOferta.Text = "";
            g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Anexo_PlazoEntrega.Text = "";
            g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Anexo_Transporte.Text = "";
            g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Anexo_CondicionesEspeciales.Text = "";
            g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Anexo_PuntoDestino.Text = "";
            g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Anexo_Documentacion.Text = "";
            g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Anexo_Descuentos.Text = "";
            g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_Anexo_AtencionDe.Text = "";
            // The dd/MM/yyyy format must match the ParseExact calls in Buscar_CodigoSiguiente and
            // Buscar_CodigoRepetido. Changing it on one side only makes those calls throw
            // FormatException.
            g_frm_P_PedidoCompraCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha = g_frm_P_PedidoCompraCabecera.P_Base_FechaTrabajo.ToString("dd/MM/yyyy");

            // Both counters are zeroed before they are pushed to the progress bar, so its total
            // and its position both read 0.
            g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo = new List<_0_Modelos.INTERNO_COM_PedidosComprasLineas_Listado_Modelo>();
            g_frm_P_PedidoCompraCabecera.Selsaro_DataGridView_Lineas.Rows.Clear();
            g_int_TotalRegistrosInsertados_PedidoCompraLinea = 0;
            g_int_TotalRegistros_PedidoCompraLinea = 0;
            g_frm_P_PedidoCompraCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_PedidoCompraLinea;
            g_frm_P_PedidoCompraCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_PedidoCompraLinea;

            g_frm_P_PedidoCompraCabecera.Selsaro_DataGridView_Resumen.Rows.Clear();

            // -1 is passed as the id, the same "no selection" value the lookups use above.
            ArbolSecundario_Cambiar_ProveedorArticulo(-1);

            // Drops everything from the first " [" onward in the title. For example, "Pedido
            // [P-7]" becomes "Pedido". A title without " [" splits into one piece and is left
            // unchanged.
            if (g_frm_P_PedidoCompraCabecera.P_Base_TituloPantalla.Split(new[] { " [" }, StringSplitOptions.None).Count() > 1)
            {
                g_frm_P_PedidoCompraCabecera.P_Base_TituloPantalla = g_frm_P_PedidoCompraCabecera.P_Base_TituloPantalla.Split(new[] { " [" }, StringSplitOptions.None)[0];
            }
            // The form's Tag must be non-null, since ToString on a null Tag throws
            // NullReferenceException.
            Variables.G_EMS_CONTROL_MENUSUPERIOR.Update_Texto_NombrePantalla(g_frm_P_PedidoCompraCabecera.Tag.ToString());
        }

        /// <summary>
        /// Returns true when nothing was modified or the user declines to save. If the user
        /// accepts, it saves and returns whether the save succeeded, so callers should only go on
        /// when the result is true.
        /// </summary>
        public bool ComprobarCambios()
        {
            if (g_frm_P_PedidoCompraCabecera.P_Base_SeModificoDatosPantalla)
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_GUARDARCAMBIOS()))
                {
                    // GrabarDatos runs asynchronously. The DoEvents loop keeps the UI responsive
                    // until the worker is idle, so the success flag is read only after it is set.
                    // Other UI events can run during this loop.
                    GrabarDatos();
                    while (g_obj_TareaAsincrona_GrabarDatos.IsBusy)
                        Application.DoEvents();
                    return g_bol_GrabarDatos_TerminoCorrectamente;
                }
            }
            return true;
        }

        /// <summary>
        /// Same wait-and-report pattern as ComprobarCambios, but it saves without asking and only
        /// when header edits are flagged as affecting the lines.
        /// </summary>
        public bool ComprobarCambios_AfectaLineas()
        {
            if (g_bol_ModificacionDatosAfectaLineas)
            {
                GrabarDatos();
                while (g_obj_TareaAsincrona_GrabarDatos.IsBusy)
                    Application.DoEvents();
                return g_bol_GrabarDatos_TerminoCorrectamente;
            }
            return true;
        }

        public INTERNO_ValorDevuelto_Modelo Buscar_CodigoSiguiente()
        {
            INTERNO_ValorDevuelto_Modelo mdl_TodoCorrecto = new INTERNO_ValorDevuelto_Modelo();
            mdl_TodoCorrecto.TodoCorrecto = true;
            try
            {
                // ParseExact throws FormatException when the date text is not dd/MM/yyyy, for
                // example an empty date. The general catch below logs that and turns it into the
                // standard error message.
                GEN_EjerciciosActivos_Empresa g_mdl_GEN_EjerciciosActivos_Empresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(DateTime.ParseExact(g_frm_P_PedidoCompraCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture), g_frm_P_PedidoCompraCabecera.P_Base_ValoresGenerales.lng_idEmpresa);
                if (g_mdl_GEN_EjerciciosActivos_Empresa != null)
                {
                    string str_encontrado = Datos_Generales.Buscar_CodigoSiguiente_Numerico("COM_PedidosComprasCabecera", "numeroDocumento", "idEmpresa", g_frm_P_PedidoCompraCabecera.P_Base_ValoresGenerales.lng_idEmpresa, "idDelegacion", g_frm_P_PedidoCompraCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Id, true, g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_NumeroDocumento.Selsaro_TextBox_MaxLength, "fecha", g_mdl_GEN_EjerciciosActivos_Empresa.temporadaFechaInicio, g_mdl_GEN_EjerciciosActivos_Empresa.temporadaFechaFin);
                    // "-1" is the sentinel for no number being available within the length limit,
                    // and it is reported as the limit-reached validation message.
                    if (!str_encontrado.Equals("-1"))
                    {
                        g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_NumeroDocumento.Text = str_encontrado;
                    }
                    else
                    {
                        mdl_TodoCorrecto.TodoCorrecto = false;
                        mdl_TodoCorrecto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_CODIGOSIGUIENTE_LIMITEALCANZADO(g_frm_P_PedidoCompraCabecera.Selsaro_Label_NumeroDocumento.Text);
                    }
                }
                else
                {
                    // A date that falls in no active fiscal year blocks numbering altogether.
                    mdl_TodoCorrecto.TodoCorrecto = false;
                    mdl_TodoCorrecto.Mensaje = Mensajes.G_STR_MENSAJES_VALIDACION_FECHASEJERCICIOS_NOTIENEEJERCICIOSCREADOS();
                }
            }
            catch (Control_Errores)
            {
                mdl_TodoCorrecto.TodoCorrecto = false;
                mdl_TodoCorrecto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BUSCARCODIGOSIGUIENTE();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraCabecera_Controladora/Buscar_CodigoSiguiente");
                mdl_TodoCorrecto.TodoCorrecto = false;
                mdl_TodoCorrecto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BUSCARCODIGOSIGUIENTE(); ;
            }
            return mdl_TodoCorrecto;
        }

        private INTERNO_ValorDevuelto_Modelo Buscar_CodigoRepetido()
        {
            INTERNO_ValorDevuelto_Modelo mdl_TodoCorrecto = new INTERNO_ValorDevuelto_Modelo();
            mdl_TodoCorrecto.TodoCorrecto = true;
            try
            {
                GEN_EjerciciosActivos_Empresa g_mdl_GEN_EjerciciosActivos_Empresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(DateTime.ParseExact(g_frm_P_PedidoCompraCabecera.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture), g_frm_P_PedidoCompraCabecera.P_Base_ValoresGenerales.lng_idEmpresa);
                if (g_mdl_GEN_EjerciciosActivos_Empresa != null)
                {
                    // The number is trimmed, so " 12 " is checked as "12".
                    string str_codigo = g_frm_P_PedidoCompraCabecera.Selsaro_TextBox_NumeroDocumento.Text.Trim();
                    // The value after "id" is the record to exclude. It is -1 when no document is
                    // loaded, so every match counts.
                    bool bol_encontrado = Datos_Generales.Buscar_CodigoRepetido("COM_PedidosComprasCabecera", "numeroDocumento", str_codigo, "id", g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo != null ? g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.id : -1, "idEmpresa", g_frm_P_PedidoCompraCabecera.P_Base_ValoresGenerales.lng_idEmpresa, "idDelegacion", g_frm_P_PedidoCompraCabecera.Selsaro_F3_Delegacion.Selsaro_F3_Id, true, "fecha", g_mdl_GEN_EjerciciosActivos_Empresa.temporadaFechaInicio, g_mdl_GEN_EjerciciosActivos_Empresa.temporadaFechaFin);
                    if (bol_encontrado)
                    {
                        mdl_TodoCorrecto.TodoCorrecto = false;
                        mdl_TodoCorrecto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_REPETIDO(g_frm_P_PedidoCompraCabecera.Selsaro_Label_NumeroDocumento.Text);
                    }
                }
                else
                {
                    mdl_TodoCorrecto.TodoCorrecto = false;
                    mdl_TodoCorrecto.Mensaje = Mensajes.G_STR_MENSAJES_VALIDACION_FECHASEJERCICIOS_NOTIENEEJERCICIOSCREADOS();
                }
            }
            catch (Control_Errores)
            {
                mdl_TodoCorrecto.TodoCorrecto = false;
                mdl_TodoCorrecto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CODIGOVALIDACIONREPETIDO();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraCabecera_Controladora/Buscar_CodigoRepetido");
                mdl_TodoCorrecto.TodoCorrecto = false;
                mdl_TodoCorrecto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CODIGOVALIDACIONREPETIDO();
            }
            return mdl_TodoCorrecto;
        }

        #endregion

        #region Cargar Datos

        /// <summary>
        /// Disables the form, waits for any load still in progress, and creates and wires the
        /// worker the first time only. It then clears the screen, starts the worker and shows the
        /// modal waiting dialog. ShowDialog blocks here until TareaAsincrona_CargarDatos_Completed
        /// closes the dialog.
        /// </summary>
        public void RecargarDatos()
        {
            try
            {
                g_frm_P_PedidoCompraCabecera.Enabled = false;
                g_bol_CargarDatos_Termino = false;
                // A new waiting dialog is created on every reload, because the completion handler
                // closes it and sets the field to null.
                g_frm_PE_Esperando = new Selsaro_Formularios.PE_Esperando();
                if (g_obj_TareaAsincrona_CargarDatos != null)
                {
                    // RunWorkerAsync throws InvalidOperationException on a busy BackgroundWorker,
                    // so the code pumps messages until any earlier load has finished.
                    while (g_obj_TareaAsincrona_CargarDatos.IsBusy)
                        Application.DoEvents();
                }
                else
                {
                    // Handlers are attached only when the worker is created, so later reloads
                    // reuse it without firing DoWork or Completed more than once.
                    g_obj_TareaAsincrona_CargarDatos = new BackgroundWorker();
                    g_obj_TareaAsincrona_CargarDatos.DoWork += TareaAsincrona_CargarDatos_DoWork;
                    g_obj_TareaAsincrona_CargarDatos.RunWorkerCompleted += TareaAsincrona_CargarDatos_Completed;
                    g_obj_TareaAsincrona_CargarDatos.WorkerReportsProgress = false;
                }
                // Clearing happens on the UI thread before the worker starts, so DoWork fills a
                // blank list and model.
                VaciarDatos();
                g_obj_TareaAsincrona_CargarDatos.RunWorkerAsync();
                // Blocks until the completion handler closes the dialog. The form stays disabled
                // during the load.
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                // On failure before the worker takes over, the form is re-enabled, the
                // initial-load flag is set and the dialog is closed. The exception is then
                // rethrown wrapped as Control_Errores with the load-error message.
                g_frm_P_PedidoCompraCabecera.Enabled = true;
                g_bol_Termino_CargaDatos_Inicial = true;
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                throw new Control_Errores(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA(), ex, "P_PedidoCompraCabecera_Controladora/RecargarDatos", true);
            }
        }

        /// <summary>
        /// Runs on a background thread and calls CargarDatos with the form's id. When that
        /// succeeds, the loaded model's line list becomes the screen's line list. Every path ends
        /// in finally, which stores a result model in e.Result for the completion handler to cast.
        /// </summary>
        private void TareaAsincrona_CargarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_TodoCorrecto = new INTERNO_ValorDevuelto_Modelo();
            mdl_TodoCorrecto.TodoCorrecto = true;
            try
            {
                if (!CargarDatos(g_frm_P_PedidoCompraCabecera.P_Base_id))
                {
                    mdl_TodoCorrecto.TodoCorrecto = false;
                    mdl_TodoCorrecto.Mensaje =  Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
                }
                else
                {
                    // If the model or its lines are null, the empty list created by VaciarDatos is
                    // kept.
                    if(g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo != null)
                    {
                        if(g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.PedidoComprasLineas != null)
                        {
                            g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo = g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.PedidoComprasLineas;
                        }
                    }
                }
            }
            catch (System.Threading.ThreadAbortException tax)
            {
                Control_Errores.Errores_Log("", tax, "P_PedidoCompraCabecera_Controladora/TareaAsincrona_CargarDatos_DoWork");
                mdl_TodoCorrecto.TodoCorrecto = false;
                mdl_TodoCorrecto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                mdl_TodoCorrecto.TodoCorrecto = false;
                mdl_TodoCorrecto.Mensaje =  Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraCabecera_Controladora/TareaAsincrona_CargarDatos_DoWork");
                mdl_TodoCorrecto.TodoCorrecto = false;
                mdl_TodoCorrecto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            finally
            {
                e.Result = mdl_TodoCorrecto;
            }
        }

        /// <summary>
        /// Runs on the UI thread once DoWork ends. It closes the dialog and re-enables the form
        /// first, so the screen is never left locked. On a failed result it shows the message and
        /// leaves the screen. On success it builds the tax calculator, sorts and fills the line
        /// grid, recalculates tax amounts, re-evaluates fiscal-year closure and reselects the tree
        /// node.
        /// </summary>
        private void TareaAsincrona_CargarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Reset first, so that if anything below fails the finally block sees CERRADO_SINAVISO
            // and calls Mostrar_CerradoAbierto.
            g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CERRADO_SINAVISO;
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            g_frm_P_PedidoCompraCabecera.Enabled = true;
            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_TodoCorrecto = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (!mdl_TodoCorrecto.TodoCorrecto)
                {
                    Mensajes.MostrarMensaje(mdl_TodoCorrecto.Mensaje);
                    g_frm_P_PedidoCompraCabecera.Salir_P_Base();
                }
                else
                {
                    // Once the order has lines, the delegation lookup is locked. Delegation also
                    // scopes the numbering in Buscar_CodigoSiguiente and Buscar_CodigoRepetido.
                    if(g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo != null && g_lst_INTERNO_COM_PedidosCompraLineas_Listado_Modelo.Count > 0)
                    {
                        g_frm_P_PedidoCompraCabecera.Selsaro_F3_Delegacion.Enabled = false;
                    }

                    // Needs a loaded model. If the model is null, the NullReferenceException goes
                    // to the catch below, which logs it, shows the load error and leaves the
                    // screen.
                    g_obj_VentasCompras_Impuestos_Calculos = new Selsaro_Aplicacion.Calculos.VentasCompras.VentasCompras_Impuestos_Calculos(Variables.G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO, g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.idProveedor, g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.fecha, g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.idEmpresa);
                    g_frm_P_PedidoCompraCabecera.Ordenar_DataGridView_PedidoCompraLinea();
                    // Cleared after loading, so ComprobarCambios_AfectaLineas does not save a
                    // document that has only just been read.
                    g_bol_ModificacionDatosAfectaLineas = false;
                    // The closure state is recomputed from the document's own date against the
                    // active exercise and the exercise list, and the warning label is passed in.
                    g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = Datos_Generales.ComprobarBloquear_EjercicioCierre(g_frm_P_PedidoCompraCabecera, g_frm_P_PedidoCompraCabecera.P_Base_ValoresGenerales.EjercicioActivo, g_frm_P_PedidoCompraCabecera.P_Base_ValoresGenerales.Ejercicios_Listado.ToList(), g_frm_P_PedidoCompraCabecera.Selsaro_Label_SinColor_Advertencia_Ejercicio, g_mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.fecha, 0);
                    // Runs after Ordenar_DataGridView_PedidoCompraLinea and before
                    // Actualizar_ImportesImpuestos, whose first argument here is true.
                    Rellenar_DataGrid_PedidoCompraLinea();
                    Actualizar_ImportesImpuestos(true, false);
                    g_frm_P_PedidoCompraCabecera.Selsaro_ArbolSecundarioSeleccion_PedidoCompraCabecera.RecargarSeleccionNodo();
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraCabecera_Controladora/TareaAsincrona_CargarDatos_Completed");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                g_frm_P_PedidoCompraCabecera.Salir_P_Base();
            }
            finally
            {
                // Runs on both success and failure: it focuses the supplier code box and marks the
                // load as finished.
                Funciones.Poner_Foco_Objeto(g_frm_P_PedidoCompraCabecera, g_frm_P_PedidoCompraCabecera.Selsaro_F3_Proveedor.Selsaro_F3_PRINCIPAL_TextBox_Codigo);
                g_bol_CargarDatos_Termino = true;
                // With CERRADO_SINAVISO, Mostrar_CerradoAbierto is called. Any other state only
                // toggles the equivalence-surcharge checkbox.
                if (g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CERRADO_SINAVISO))
                {
                    Mostrar_CerradoAbierto();
                }
                else
                {
                    // The checkbox is enabled only when the date-based exercise exists and its
                    // recargo is true. A null exercise or a false recargo disables it.
                    if(g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA != null && g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA.recargo ==  true)
                    {
                        g_frm_P_PedidoCompraCabecera.Selsaro_CheckBox_RecargoEquivalencia.Enabled = true;
                    }
                    else
                    {
                        g_frm_P_PedidoCompraCabecera.Selsaro_CheckBox_RecargoEquivalencia.Enabled = false;
                    }
                }
            }
        }

        #endregion
    }
}
