/*
 * Drives the edit form for a single line of a predefined template: it fills the form's text boxes,
 * check boxes, radio buttons and F3 selectors from a CTA_PredefinidosLineas record, checks the
 * user's input, and saves or deletes the record through CTA_PredefinidosLineas_Datos. Loading,
 * saving and deleting each go through a BackgroundWorker. Its completion handler reports errors,
 * refreshes the calling screen and closes the form. Load and save hand their real work back to the
 * form's thread with Invoke, because that work reads and writes controls. The loaded record in
 * g_mdl_CTA_PredefinidosLineas is the shared state: when it is null, saving sends id -1 and
 * derives the line number itself, and deleting sends id -1. The caller must set the public header
 * model before saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using AlleMex._0_Modelos;
using AlleMex._1_Datos;
using BrireRio;
using Selsaro_Formularios;

namespace AlleMex._3_Vistas.Controladoras
{
    /// <summary>
    /// Controller owned by one P_PredefinidoLinea form. The form calls RecargarDatos to show an
    /// existing line, GrabarDatos to save, BorrarDatos to delete and Copiar to prefill from another
    /// line. Each path ends in a completion handler that runs on the form's thread, so every
    /// control access here happens on the form's thread. The only exception is the delete work,
    /// which touches no controls.
    /// </summary>
    class P_PredefinidoLinea_Controladora
    {
        #region Atributos.
        /// <summary>
        /// Open mode of P_PredefinidoLinea for a new line (P_Base_TipoAperturaPantalla 0; 1 opens an
        /// existing one, as P_Predefinido sets it).
        /// </summary>
        public const int G_INT_CREAR = 0;
        /// <summary>
        /// Modal waiting dialog shown while a save or delete runs. It is created just before the
        /// worker starts and is closed and set to null by whichever completion handler (or catch
        /// block) runs first, so a stale dialog is never closed twice.
        /// </summary>
        PE_Esperando g_frm_PE_Esperando;
        /// <summary>
        /// Load worker, created on the first RecargarDatos call and then reused. Its handlers are
        /// attached only once, when it is created, so repeated reloads do not stack duplicate
        /// DoWork or RunWorkerCompleted subscriptions.
        /// </summary>
        BackgroundWorker g_obj_TareaAsincrona_CargarDatos;
        /// <summary>
        /// Save worker. A new instance is created on every GrabarDatos call, with fresh handlers
        /// attached each time.
        /// </summary>
        BackgroundWorker g_obj_TareaAsincrona_GrabarDatos;
        /// <summary>
        /// Delete worker. Like the save worker, it is rebuilt on every confirmed BorrarDatos call.
        /// </summary>
        BackgroundWorker g_obj_TareaAsincrona_BorrarDatos;

        /// <summary>
        /// Form whose controls this controller reads and writes. It is set once in the constructor
        /// and used by every method, so none of them can run before construction.
        /// </summary>
        P_PredefinidoLinea g_frm_P_PredefinidoLinea = null;
        /// <summary>
        /// Data-access object used for Obtener, Grabar and Borrar. One instance serves all
        /// operations of this controller.
        /// </summary>
        CTA_PredefinidosLineas_Datos g_obj_CTA_PredefinidosLineas_Datos = new CTA_PredefinidosLineas_Datos();

        /// <summary>
        /// Header record the edited line belongs to. It is public and assigned from outside.
        /// GrabarDatos_Final reads its id without a null check, so it must be set before a save
        /// starts.
        /// </summary>
        public CTA_PredefinidosCabeceras g_mdl_CTA_PredefinidosCabeceras = null;
        /// <summary>
        /// Line currently being edited. Null means a new line: saving then sends id -1 and derives
        /// the line number, and deleting sends id -1. CargarDatos sets it, and Vaciar_Datos(true)
        /// clears it.
        /// </summary>
        CTA_PredefinidosLineas g_mdl_CTA_PredefinidosLineas = null;
        public bool g_bol_Termino_CargaDatos_Inicial = false;

        /// <summary>
        /// Rows of the lines already listed for the header, passed in by the caller. This class
        /// only reads their Count, to number a new line when neither the text box nor a loaded
        /// record supplies a number.
        /// </summary>
        public List<INTERNO_CTA_PredefinidosLineas_Listado_Modelo> g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo = null;
        #endregion Atributos.

        #region Constructor.
        /// <summary>
        /// Stores the form and the list of existing lines. Nothing is loaded here: the form must
        /// call RecargarDatos (or Copiar) afterwards to fill its controls.
        /// </summary>
        public P_PredefinidoLinea_Controladora(P_PredefinidoLinea _frm_P_PredefinidoLinea, List<INTERNO_CTA_PredefinidosLineas_Listado_Modelo> _lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo)
        {
            g_frm_P_PredefinidoLinea = _frm_P_PredefinidoLinea;

            g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo = _lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo;

            g_bol_Termino_CargaDatos_Inicial = true;
        }
        #endregion Constructor.

        #region Carga datos.
        /// <summary>
        /// Resets every input on the form to its empty state: text boxes to "", check boxes to
        /// false, and each F3 selector to id -1 with empty code and description and no deletion
        /// date. Passing true also forgets the loaded record, so a later save inserts instead of
        /// updating. The sign radio buttons are left as they are.
        /// </summary>
        public void Vaciar_Datos(bool _bol_BorrarModelo)
        {
            // Copiar passes false so that the record being edited, and with it the id used on
            // save, survives the reset.
            if (_bol_BorrarModelo)
            {
                g_mdl_CTA_PredefinidosLineas = null;
            }

            g_frm_P_PredefinidoLinea.Selsaro_TextBox_Linea.Text = "";
            // Id -1 is the "nothing selected" marker that ValidarDatos and GrabarDatos_Final test
            // for, so every selector reset must use -1 rather than 0.
            g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            g_frm_P_PredefinidoLinea.Selsaro_F3_Mayor.Selsaro_F3_Id = -1;
            g_frm_P_PredefinidoLinea.Selsaro_F3_Mayor.Selsaro_F3_Codigo = "";
            g_frm_P_PredefinidoLinea.Selsaro_F3_Mayor.Selsaro_F3_Descripcion = "";
            g_frm_P_PredefinidoLinea.Selsaro_F3_Mayor.Selsaro_F3_FechaBorrado = null;
            g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoImporte.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoImporte.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoImporte.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoImporte.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_Id = -1;
            g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_Codigo = "";
            g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_Descripcion = "";
            g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
            g_frm_P_PredefinidoLinea.Selsaro_F3_Departamento.Selsaro_F3_Id = -1;
            g_frm_P_PredefinidoLinea.Selsaro_F3_Departamento.Selsaro_F3_Codigo = "";
            g_frm_P_PredefinidoLinea.Selsaro_F3_Departamento.Selsaro_F3_Descripcion = "";
            g_frm_P_PredefinidoLinea.Selsaro_F3_Departamento.Selsaro_F3_FechaBorrado = null;
            g_frm_P_PredefinidoLinea.Selsaro_TextBox_ConceptoFijo.Text = "";
            g_frm_P_PredefinidoLinea.Selsaro_TextBox_DH.Text = "";
            g_frm_P_PredefinidoLinea.Selsaro_CheckBox_Acumulado.Checked = false;
            g_frm_P_PredefinidoLinea.Selsaro_CheckBox_NoBuscarEnCuenta.Checked = false;
            g_frm_P_PredefinidoLinea.Selsaro_CheckBox_Repetir.Checked = false;
        }
        /// <summary>
        /// Starts an asynchronous reload of the line whose id is held in the form's P_Base_id. If a
        /// previous load is still running, it first waits for it, then clears the form and the
        /// model, then starts the worker. The result is handled in
        /// TareaAsincrona_CargarDatos_Completed, which closes the form if loading failed.
        /// </summary>
        public void RecargarDatos()
        {
            try
            {
                // Lazy creation keeps a single load worker per controller. The else branch exists
                // because RunWorkerAsync throws if the worker is still busy.
                if (g_obj_TareaAsincrona_CargarDatos == null)
                {
                    g_obj_TareaAsincrona_CargarDatos = new BackgroundWorker();

                    g_obj_TareaAsincrona_CargarDatos.DoWork += new DoWorkEventHandler(TareaAsincrona_CargarDatos_DoWork);
                    g_obj_TareaAsincrona_CargarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_CargarDatos_Completed);
                    g_obj_TareaAsincrona_CargarDatos.WorkerReportsProgress = false;
                }
                else
                {
                    // Pumps window messages while the earlier load finishes. This is needed
                    // because that load's DoWork is itself blocked in Invoke waiting for this same
                    // UI thread; without DoEvents the two would wait on each other forever.
                    while (g_obj_TareaAsincrona_CargarDatos.IsBusy)
                        Application.DoEvents();
                }

                // Clearing before the worker starts means that a missing or failed record leaves
                // the form blank with no model. A later save would then insert a new line.
                this.Vaciar_Datos(true);
                g_obj_TareaAsincrona_CargarDatos.RunWorkerAsync();
            }
            catch (Exception e)
            {
                // Any setup failure is wrapped in Control_Errores and rethrown to the caller.
                // Unlike the save and delete paths, no message is shown here.
                throw new Control_Errores("", e, "P_Predefinido_Controladora/RecargarDatos", true);
            }
        }
        /// <summary>
        /// Runs on a worker thread, but CargarDatos touches controls, so it is executed through the
        /// form's Invoke. The worker thread only waits for it to return. Whatever happens, e.Result
        /// carries an INTERNO_ValorDevuelto_Modelo, because the completion handler casts it without
        /// checking.
        /// </summary>
        private void TareaAsincrona_CargarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl = new INTERNO_ValorDevuelto_Modelo();
            mdl.TodoCorrecto = true;

            try
            {
                // Invoke blocks until CargarDatos has run on the form's thread and returns its
                // result model. An exception thrown there comes back through Invoke and lands in
                // the catches below.
                mdl = (INTERNO_ValorDevuelto_Modelo)g_frm_P_PredefinidoLinea.Invoke(new Func<INTERNO_ValorDevuelto_Modelo>(() => CargarDatos(g_frm_P_PredefinidoLinea.P_Base_id)));
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Predefinido_Controladora/TareaAsincrona_CargarDatos_DoWork");
                mdl.TodoCorrecto = false;
                mdl.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                mdl.TodoCorrecto = false;
                mdl.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Predefinido_Controladora/TareaAsincrona_CargarDatos_DoWork");
                mdl.TodoCorrecto = false;
                mdl.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            finally
            {
                // Setting the result in finally guarantees the completion handler always receives
                // a model, even after one of the catches has run.
                e.Result = mdl;
            }
        }
        /// <summary>
        /// Runs on the form's thread once the load worker ends. It closes any waiting dialog and,
        /// if the result signals failure, shows the message and closes the whole form. In every
        /// case focus moves to the fixed-concept text box.
        /// </summary>
        private void TareaAsincrona_CargarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // RecargarDatos does not open a waiting dialog itself, so this is usually null here.
            // The check only closes a dialog left over from another operation.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            try
            {
                INTERNO_ValorDevuelto_Modelo mdl = (INTERNO_ValorDevuelto_Modelo)e.Result;
                // A failed load closes the form through Salir_P_Base, so the user is never left
                // editing a half-filled screen. A successful load with no record found counts as
                // success and leaves the cleared form open.
                if (!mdl.TodoCorrecto)
                {
                    Mensajes.MostrarMensaje(mdl.Mensaje);

                    g_frm_P_PredefinidoLinea.Salir_P_Base();
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Predefinido_Controladora/TareaAsincrona_CargarDatos_Completed");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());

                g_frm_P_PredefinidoLinea.Salir_P_Base();
            }
            finally
            {
                // Runs in finally, so the focus is set even after Salir_P_Base has been called on
                // a failed load.
                g_frm_P_PredefinidoLinea.Selsaro_TextBox_ConceptoFijo.Selsaro_TextBox_Foco();
            }
        }
        public INTERNO_ValorDevuelto_Modelo CargarDatos(long _lng_id)
        {
            INTERNO_ValorDevuelto_Modelo mdl = new INTERNO_ValorDevuelto_Modelo();
            mdl.TodoCorrecto = true;
            mdl.Mensaje = "";
            try
            {
                // The fetched record becomes the controller's shared state. Its id is what
                // GrabarDatos_Final and BorrarDatos_Final later send to the data layer.
                this.g_mdl_CTA_PredefinidosLineas = this.g_obj_CTA_PredefinidosLineas_Datos.Obtener(_lng_id);

                if (this.g_mdl_CTA_PredefinidosLineas != null)
                {
                    g_frm_P_PredefinidoLinea.Selsaro_TextBox_ConceptoFijo.Text = this.g_mdl_CTA_PredefinidosLineas.conceptoFijo;
                    g_frm_P_PredefinidoLinea.Selsaro_TextBox_DH.Text = this.g_mdl_CTA_PredefinidosLineas.debeHaber;
                    g_frm_P_PredefinidoLinea.Selsaro_TextBox_Linea.Text = this.g_mdl_CTA_PredefinidosLineas.linea.ToString();
                    // The stored sign code picks the radio button: "2" selects only-positive, "3"
                    // selects only-negative, and any other value selects sign change.
                    // GrabarDatos_Final writes "1" for sign change, so a value other than "2" or
                    // "3" comes back as "1" after a save.
                    if (this.g_mdl_CTA_PredefinidosLineas.signoPositivo.Equals("2"))
                    {
                        g_frm_P_PredefinidoLinea.Selsaro_RadioButton_SoloPositivo.Checked = true;
                    }
                    else if (this.g_mdl_CTA_PredefinidosLineas.signoPositivo.Equals("3"))
                    {
                        g_frm_P_PredefinidoLinea.Selsaro_RadioButton_SoloNegativo.Checked = true;
                    }
                    else
                    {
                        g_frm_P_PredefinidoLinea.Selsaro_RadioButton_CambioSigno.Checked = true;
                    }
                    g_frm_P_PredefinidoLinea.Selsaro_CheckBox_Repetir.Checked = this.g_mdl_CTA_PredefinidosLineas.repetir;
                    g_frm_P_PredefinidoLinea.Selsaro_CheckBox_Acumulado.Checked = this.g_mdl_CTA_PredefinidosLineas.acumulado;
                    // The column is nullable, so a null value shows as unchecked. On save the
                    // check box writes back a plain true or false.
                    g_frm_P_PredefinidoLinea.Selsaro_CheckBox_NoBuscarEnCuenta.Checked = (this.g_mdl_CTA_PredefinidosLineas.noBuscarenCuenta == null ? false : (bool)this.g_mdl_CTA_PredefinidosLineas.noBuscarenCuenta);

                    // The amount and account references are read without a null check. These are
                    // the two selectors ValidarDatos treats as mandatory. The optional references
                    // below fall back to the -1 empty state instead.
                    g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoImporte.Selsaro_F3_SoloSeleccion_Id = this.g_mdl_CTA_PredefinidosLineas.CTA_PredefinidosImportes.id;
                    g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoImporte.Selsaro_F3_SoloSeleccion_Codigo = this.g_mdl_CTA_PredefinidosLineas.CTA_PredefinidosImportes.codigo;
                    g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoImporte.Selsaro_F3_SoloSeleccion_Descripcion = this.g_mdl_CTA_PredefinidosLineas.CTA_PredefinidosImportes.descripcion;
                    g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoImporte.Selsaro_F3_SoloSeleccion_FechaBorrado = this.g_mdl_CTA_PredefinidosLineas.CTA_PredefinidosImportes.fechaBorrado;
                    g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_Id = this.g_mdl_CTA_PredefinidosLineas.CTA_PredefinidosCuentas.id;
                    g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_Codigo = this.g_mdl_CTA_PredefinidosLineas.CTA_PredefinidosCuentas.codigo;
                    g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_Descripcion = this.g_mdl_CTA_PredefinidosLineas.CTA_PredefinidosCuentas.descripcion;
                    g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_FechaBorrado = this.g_mdl_CTA_PredefinidosLineas.CTA_PredefinidosCuentas.fechaBorrado;

                    // Each optional reference follows the same rule: when present, its id, code,
                    // description and deletion date go into the matching selector; when null, the
                    // selector is reset to id -1 with empty text, so the save turns it back into a
                    // null foreign key.
                    if (this.g_mdl_CTA_PredefinidosLineas.CTA_PredefinidosAuxiliares != null)
                    {
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_Id = this.g_mdl_CTA_PredefinidosLineas.CTA_PredefinidosAuxiliares.id;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_Codigo = this.g_mdl_CTA_PredefinidosLineas.CTA_PredefinidosAuxiliares.codigo;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_Descripcion = this.g_mdl_CTA_PredefinidosLineas.CTA_PredefinidosAuxiliares.descripcion;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_FechaBorrado = this.g_mdl_CTA_PredefinidosLineas.CTA_PredefinidosAuxiliares.fechaBorrado;
                    }
                    else
                    {
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_Id = -1;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_Codigo = string.Empty;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_Descripcion = string.Empty;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    }

                    if (this.g_mdl_CTA_PredefinidosLineas.CTA_PredefinidosEntidades != null)
                    {
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_Id = this.g_mdl_CTA_PredefinidosLineas.CTA_PredefinidosEntidades.id;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_Codigo = this.g_mdl_CTA_PredefinidosLineas.CTA_PredefinidosEntidades.codigo;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_Descripcion = this.g_mdl_CTA_PredefinidosLineas.CTA_PredefinidosEntidades.descripcion;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_FechaBorrado = this.g_mdl_CTA_PredefinidosLineas.CTA_PredefinidosEntidades.fechaBorrado;
                    }
                    else
                    {
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_Id = -1;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_Codigo = string.Empty;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_Descripcion = string.Empty;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    }

                    // The navigation properties map by position: CTA_PredefinidosConceptos fills
                    // selector Concepto1, CTA_PredefinidosConceptos1 fills Concepto2, and
                    // CTA_PredefinidosConceptos2 fills Concepto3. This matches
                    // idPredefinidoConcepto_1, _2 and _3 in GrabarDatos_Final.
                    if (this.g_mdl_CTA_PredefinidosLineas.CTA_PredefinidosConceptos != null)
                    {
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_Id = this.g_mdl_CTA_PredefinidosLineas.CTA_PredefinidosConceptos.id;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_Codigo = this.g_mdl_CTA_PredefinidosLineas.CTA_PredefinidosConceptos.codigo;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_Descripcion = this.g_mdl_CTA_PredefinidosLineas.CTA_PredefinidosConceptos.descripcion;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_FechaBorrado = this.g_mdl_CTA_PredefinidosLineas.CTA_PredefinidosConceptos.fechaBorrado;
                    }
                    else
                    {
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_Id = -1;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_Codigo = string.Empty;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_Descripcion = string.Empty;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    }

                    if (this.g_mdl_CTA_PredefinidosLineas.CTA_PredefinidosConceptos1 != null)
                    {
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_Id = this.g_mdl_CTA_PredefinidosLineas.CTA_PredefinidosConceptos1.id;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_Codigo = this.g_mdl_CTA_PredefinidosLineas.CTA_PredefinidosConceptos1.codigo;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_Descripcion = this.g_mdl_CTA_PredefinidosLineas.CTA_PredefinidosConceptos1.descripcion;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_FechaBorrado = this.g_mdl_CTA_PredefinidosLineas.CTA_PredefinidosConceptos1.fechaBorrado;
                    }
                    else
                    {
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_Id = -1;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_Codigo = string.Empty;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_Descripcion = string.Empty;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    }

                    if (this.g_mdl_CTA_PredefinidosLineas.CTA_PredefinidosConceptos2 != null)
                    {
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_Id = this.g_mdl_CTA_PredefinidosLineas.CTA_PredefinidosConceptos2.id;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_Codigo = this.g_mdl_CTA_PredefinidosLineas.CTA_PredefinidosConceptos2.codigo;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_Descripcion = this.g_mdl_CTA_PredefinidosLineas.CTA_PredefinidosConceptos2.descripcion;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_FechaBorrado = this.g_mdl_CTA_PredefinidosLineas.CTA_PredefinidosConceptos2.fechaBorrado;
                    }
                    else
                    {
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_Id = -1;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_Codigo = string.Empty;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_Descripcion = string.Empty;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    }

                    // Ledger and department use the plain Selsaro_F3 control, whose properties are
                    // named Selsaro_F3_Id and so on rather than Selsaro_F3_SoloSeleccion_*. They
                    // are filled the same way.
                    if (this.g_mdl_CTA_PredefinidosLineas.CTA_Mayor != null)
                    {
                        g_frm_P_PredefinidoLinea.Selsaro_F3_Mayor.Selsaro_F3_Id = this.g_mdl_CTA_PredefinidosLineas.CTA_Mayor.id;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_Mayor.Selsaro_F3_Codigo = this.g_mdl_CTA_PredefinidosLineas.CTA_Mayor.codigo;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_Mayor.Selsaro_F3_Descripcion = this.g_mdl_CTA_PredefinidosLineas.CTA_Mayor.descripcion;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_Mayor.Selsaro_F3_FechaBorrado = this.g_mdl_CTA_PredefinidosLineas.CTA_Mayor.fechaBorrado;
                    }
                    else
                    {
                        g_frm_P_PredefinidoLinea.Selsaro_F3_Mayor.Selsaro_F3_Id = -1;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_Mayor.Selsaro_F3_Codigo = string.Empty;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_Mayor.Selsaro_F3_Descripcion = string.Empty;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_Mayor.Selsaro_F3_FechaBorrado = null;
                    }

                    if (this.g_mdl_CTA_PredefinidosLineas.CTA_Departamentos != null)
                    {
                        g_frm_P_PredefinidoLinea.Selsaro_F3_Departamento.Selsaro_F3_Id = this.g_mdl_CTA_PredefinidosLineas.CTA_Departamentos.id;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_Departamento.Selsaro_F3_Codigo = this.g_mdl_CTA_PredefinidosLineas.CTA_Departamentos.codigo;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_Departamento.Selsaro_F3_Descripcion = this.g_mdl_CTA_PredefinidosLineas.CTA_Departamentos.descripcion;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_Departamento.Selsaro_F3_FechaBorrado = this.g_mdl_CTA_PredefinidosLineas.CTA_Departamentos.fechaBorrado;
                    }
                    else
                    {
                        g_frm_P_PredefinidoLinea.Selsaro_F3_Departamento.Selsaro_F3_Id = -1;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_Departamento.Selsaro_F3_Codigo = string.Empty;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_Departamento.Selsaro_F3_Descripcion = string.Empty;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_Departamento.Selsaro_F3_FechaBorrado = null;
                    }

                    string sNombrePantalla = "";
                    // The title suffix is built only when the form's options name at least one
                    // field in camposMostrar_TituloMantenimiento, which is a comma-separated list
                    // of property names of CTA_PredefinidosLineas.
                    if (g_frm_P_PredefinidoLinea.g_mdl_PRV_OpcionesDetalle != null
                    && g_frm_P_PredefinidoLinea.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento != null
                    && g_frm_P_PredefinidoLinea.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Trim().Length > 0)
                    {
                        char[] arr_SeparadorCampos = { ',' };
                        // The names are used exactly as split, with no trimming, so each entry
                        // must match a public property name character for character.
                        String[] arrNombreVariableInicial = g_frm_P_PredefinidoLinea.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Split(arr_SeparadorCampos);

                        String sFinalVariable = "";
                        //Si el nombre de la pantalla contiene ' [', recogemos sólo la parte del título.
                        String[] arr_SeparadorTitulo = { " [" };
                        // Cuts any earlier " [" suffix off the title, so reloading the same form
                        // replaces the suffix instead of stacking a second one.
                        if (g_frm_P_PredefinidoLinea.P_Base_TituloPantalla.Split(arr_SeparadorTitulo, StringSplitOptions.None).Count() > 1)
                        {
                            g_frm_P_PredefinidoLinea.P_Base_TituloPantalla = g_frm_P_PredefinidoLinea.P_Base_TituloPantalla.Split(arr_SeparadorTitulo, StringSplitOptions.None)[0];
                        }

                        // Reflection reads each listed property by name from the loaded record.
                        // Through dynamic, the values are then concatenated whatever their type.
                        dynamic obj_Modelo = this.g_mdl_CTA_PredefinidosLineas;
                        foreach (String arrNombreVariable in arrNombreVariableInicial)
                        {
                            dynamic dum_foo = obj_Modelo.GetType().GetProperty(arrNombreVariable).GetValue(obj_Modelo, null);
                            if (dum_foo != null)
                            {
                                // Each non-null value is appended with a leading space, and null
                                // properties are skipped. For example, "linea,debeHaber" with
                                // linea 3 and debeHaber "D" gives " 3 D".
                                sFinalVariable += " " + dum_foo;
                            }
                        }

                        if (sFinalVariable != "")
                        {
                            // Continuing that example, a title "Line" becomes "Line [ 3 D]
                            // -Modificar". If every listed property is null, the title is left
                            // without a suffix.
                            g_frm_P_PredefinidoLinea.P_Base_TituloPantalla = g_frm_P_PredefinidoLinea.P_Base_TituloPantalla + " [" + sFinalVariable + "] -Modificar";
                        }
                    }

                    Variables.G_EMS_CONTROL_MENUSUPERIOR.Add_Texto_NombrePantalla_Descripciones(g_frm_P_PredefinidoLinea.Tag.ToString(), sNombrePantalla);
                    // Filling the controls may have raised change events. Resetting the flag
                    // afterwards makes the freshly loaded form count as unmodified.
                    g_frm_P_PredefinidoLinea.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Control_Errores)
            {
                // Control_Errores is not logged again. Both catches report the same generic load
                // error, which the completion handler shows before closing the form.
                mdl.TodoCorrecto = false;
                mdl.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_PredefinidoLinea_Controladora/CargarDatos");
                mdl.TodoCorrecto = false;
                mdl.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }

            return mdl;
        }
        #endregion Carga datos.

        #region Grabar.
        /// <summary>
        /// Disables the form, starts the save worker and then opens the waiting dialog modally.
        /// ShowDialog returns only once TareaAsincrona_GrabarDatos_Completed closes it. That
        /// handler re-enables the form and either reports the validation or save error or refreshes
        /// the origin screen and closes the form.
        /// </summary>
        public void GrabarDatos()
        {
            try
            {
                // Disabling the form blocks further edits and repeated save clicks while the
                // worker and the modal dialog are active. Each completion or error path sets
                // Enabled back to true.
                g_frm_P_PredefinidoLinea.Enabled = false;

                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GRABANDODATOS());

                // The worker is started before ShowDialog, because ShowDialog blocks this method.
                // The worker's Invoke calls can still run while the dialog is open, since the
                // modal dialog keeps processing messages on this thread.
                g_obj_TareaAsincrona_GrabarDatos = new BackgroundWorker();
                g_obj_TareaAsincrona_GrabarDatos.DoWork += new DoWorkEventHandler(TareaAsincrona_GrabarDatos_DoWork);
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_GrabarDatos_Completed);
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerAsync();

                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception e)
            {
                // Reached only if setting up or showing the dialog fails. It undoes the UI state
                // itself, because no completion handler may run to do it.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                g_frm_P_PredefinidoLinea.Enabled = true;
                Control_Errores.Errores_Log("", e, "P_Predefinido_Controladora/GrabarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA());
            }
        }
        /// <summary>
        /// Worker body for a save. It validates, then saves only if validation passed. Both steps
        /// run on the form's thread through Invoke because they read controls. The resulting model,
        /// which may carry a message and a control to focus, is always placed in e.Result.
        /// </summary>
        private void TareaAsincrona_GrabarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl = new INTERNO_ValorDevuelto_Modelo();
            mdl.TodoCorrecto = true;
            try
            {
                // Validation runs as a separate Invoke. If it fails, its own model is passed on
                // unchanged, so the message and focus target are preserved.
                INTERNO_ValorDevuelto_Modelo oResultadoValidacion = (INTERNO_ValorDevuelto_Modelo)g_frm_P_PredefinidoLinea.Invoke(new Func<INTERNO_ValorDevuelto_Modelo>(this.ValidarDatos));
                if (oResultadoValidacion.TodoCorrecto)
                {
                    // Only a fully valid form reaches GrabarDatos_Final. That method relies on the
                    // mandatory amount and account selectors holding a real id rather than -1.
                    mdl = (INTERNO_ValorDevuelto_Modelo)g_frm_P_PredefinidoLinea.Invoke(new Func<INTERNO_ValorDevuelto_Modelo>(GrabarDatos_Final));
                }
                else
                {
                    mdl = oResultadoValidacion;
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log("", ex, "P_PredefinidoLinea_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                mdl.TodoCorrecto = false;
                mdl.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                mdl.TodoCorrecto = false;
                mdl.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_PredefinidoLinea_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                mdl.TodoCorrecto = false;
                mdl.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            finally
            {
                // Set in finally so the completion handler always gets a model to cast, whichever
                // catch ran.
                e.Result = mdl;
            }
        }
        /// <summary>
        /// Runs on the form's thread after the save worker ends. It closes the waiting dialog,
        /// which releases ShowDialog in GrabarDatos, and re-enables the form. On failure it shows
        /// the message and focuses the offending control. On success it tells the origin screen to
        /// refresh and closes this form.
        /// </summary>
        private void TareaAsincrona_GrabarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            // Re-enabled before any message is shown, so the user can correct the highlighted
            // control after a failed validation.
            g_frm_P_PredefinidoLinea.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo mdl = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (!mdl.TodoCorrecto)
                {
                    // A failure result with an empty message is dropped silently, and the form
                    // stays open.
                    if (mdl.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl.Mensaje);

                        // ValidarDatos sets Objeto to the control that failed. Save-error results
                        // from the data layer may leave it null, in which case no focus change
                        // happens.
                        if (mdl.Objeto != null)
                        {
                            //Poner el foco en el objeto
                            Funciones.Poner_Foco_Objeto(g_frm_P_PredefinidoLinea, mdl.Objeto);
                        }
                    }
                }
                else
                {
                    //Llamo a la función de la pantalla origen para que actualice el datagridview.
                    List<object> lst_Actualizar = new List<object>();
                    // The origin screen receives a two-item list, the option from the form's
                    // options model and then the saved record id, together with the action type
                    // reported by the data layer. This lets it update the matching row in its
                    // grid.
                    lst_Actualizar.Add(g_frm_P_PredefinidoLinea.g_mdl_PRV_OpcionesDetalle.opcion);
                    lst_Actualizar.Add(mdl.Id);

                    g_frm_P_PredefinidoLinea.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(lst_Actualizar, mdl.TipoAccion);
                    // Cleared before Salir_P_Base so that the form no longer counts as having
                    // pending edits when it closes.
                    g_frm_P_PredefinidoLinea.P_Base_SeModificoDatosPantalla = false;
                    g_frm_P_PredefinidoLinea.Salir_P_Base();
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_PredefinidoLinea_Controladora/TareaAsincrona_GrabarDatos_Completed");
            }
        }
        public INTERNO_ValorDevuelto_Modelo ValidarDatos()
        {
            INTERNO_ValorDevuelto_Modelo mdl = new INTERNO_ValorDevuelto_Modelo();
            mdl.TodoCorrecto = true;

            try
            {
                // The debit or credit box is mandatory. A value made only of spaces counts as
                // empty because of Trim.
                if (mdl.TodoCorrecto && g_frm_P_PredefinidoLinea.Selsaro_TextBox_DH.Text.Trim().Length == 0)
                {
                    mdl.TodoCorrecto = false;
                    mdl.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_PredefinidoLinea.Selsaro_Label_DH.Text);
                    mdl.Objeto = g_frm_P_PredefinidoLinea.Selsaro_TextBox_DH;
                }

                // A selector counts as empty only when both its code and its description are blank
                // after trimming. The amount selector must not be empty.
                if (mdl.TodoCorrecto && g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoImporte.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length == 0 && g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoImporte.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length == 0)
                {
                    mdl.TodoCorrecto = false;
                    mdl.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoImporte.Selsaro_F3_SoloSeleccion_Titulo);
                    mdl.Objeto = g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoImporte.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }

                if (mdl.TodoCorrecto)
                {
                    // A selector counts as unresolved when text was typed (code or description)
                    // but no record was picked, which leaves the id at -1. For example, code "ABC"
                    // typed with no matching selection gives Id -1 and the "incorrect" message
                    // rather than the "empty" one.
                    if ((g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoImporte.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoImporte.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0)
                    && g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoImporte.Selsaro_F3_SoloSeleccion_Id == -1)
                    {
                        mdl.TodoCorrecto = false;
                        mdl.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoImporte.Selsaro_F3_SoloSeleccion_Titulo);
                        mdl.Objeto = g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoImporte.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                    }
                }

                // The account selector is mandatory in the same way as the amount. Together, the
                // empty and unresolved checks guarantee both have a real id once validation
                // passes.
                if (mdl.TodoCorrecto && g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length == 0 && g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length == 0)
                {
                    mdl.TodoCorrecto = false;
                    mdl.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_Titulo);
                    mdl.Objeto = g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }

                if (mdl.TodoCorrecto)
                {
                    if ((g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0)
                    && g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_Id == -1)
                    {
                        mdl.TodoCorrecto = false;
                        mdl.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_Titulo);
                        mdl.Objeto = g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                    }
                }

                // Auxiliary, entity and the three concepts are optional. They only fail when
                // something was typed that does not resolve to an id. Leaving them blank passes,
                // and the save stores null.
                if (mdl.TodoCorrecto)
                {
                    if ((g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0)
                    && g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_Id == -1)
                    {
                        mdl.TodoCorrecto = false;
                        mdl.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_Titulo);
                        mdl.Objeto = g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                    }
                }

                if (mdl.TodoCorrecto)
                {
                    if ((g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0)
                    && g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_Id == -1)
                    {
                        mdl.TodoCorrecto = false;
                        mdl.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_Titulo);
                        mdl.Objeto = g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                    }
                }

                if (mdl.TodoCorrecto)
                {
                    if ((g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0)
                    && g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_Id == -1)
                    {
                        mdl.TodoCorrecto = false;
                        mdl.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_Titulo);
                        mdl.Objeto = g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                    }
                }

                if (mdl.TodoCorrecto)
                {
                    if ((g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0)
                    && g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_Id == -1)
                    {
                        mdl.TodoCorrecto = false;
                        mdl.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_Titulo);
                        mdl.Objeto = g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                    }
                }

                if (mdl.TodoCorrecto)
                {
                    if ((g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0)
                    && g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_Id == -1)
                    {
                        mdl.TodoCorrecto = false;
                        mdl.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_Titulo);
                        mdl.Objeto = g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                    }
                }
            }
            catch (Control_Errores)
            {
                // Any exception during validation is reported as a generic validation error with
                // no focus target, so the completion handler shows the message without moving the
                // focus.
                mdl.TodoCorrecto = false;
                mdl.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_PredefinidoLinea/ValidarDatos");
                mdl.TodoCorrecto = false;
                mdl.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }

            return mdl;
        }
        /// <summary>
        /// Builds a new CTA_PredefinidosLineas from the controls and hands it to the data layer's
        /// Grabar, returning whatever result model Grabar produces. It assumes ValidarDatos has
        /// already passed and that the header model is set. Exceptions are caught and turned into a
        /// generic save error.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo GrabarDatos_Final()
        {
            INTERNO_ValorDevuelto_Modelo mdl = new INTERNO_ValorDevuelto_Modelo();

            try
            {
                CTA_PredefinidosLineas mdlCTA_PredefinidosLineas = new CTA_PredefinidosLineas();
                // Id -1 is sent when no record was loaded. For a loaded record its id is sent
                // instead, so the same Grabar call covers insert and update.
                mdlCTA_PredefinidosLineas.id = (this.g_mdl_CTA_PredefinidosLineas == null ? -1 : this.g_mdl_CTA_PredefinidosLineas.id);
                // The header must be assigned before saving. If it is null, this line throws and
                // the generic catch reports a save error.
                mdlCTA_PredefinidosLineas.idPredefinidoCabecera = this.g_mdl_CTA_PredefinidosCabeceras.id;
                mdlCTA_PredefinidosLineas.linea = 0;
                if (g_frm_P_PredefinidoLinea.Selsaro_TextBox_Linea.Text.Trim().Length > 0)
                {
                    mdlCTA_PredefinidosLineas.linea = int.Parse(g_frm_P_PredefinidoLinea.Selsaro_TextBox_Linea.Text.Trim());
                }
                else
                {
                    if (this.g_mdl_CTA_PredefinidosLineas != null)
                    {
                        mdlCTA_PredefinidosLineas.linea = this.g_mdl_CTA_PredefinidosLineas.linea;
                    }
                    else
                    {
                        if (this.g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo != null && this.g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo.Count > 0)
                        {
                            mdlCTA_PredefinidosLineas.linea = this.g_lst_INTERNO_CTA_PredefinidosLineas_Listado_Modelo.Count + 1;
                        }
                        else
                        {
                            mdlCTA_PredefinidosLineas.linea = 1;
                        }
                    }
                }
                mdlCTA_PredefinidosLineas.conceptoFijo = g_frm_P_PredefinidoLinea.Selsaro_TextBox_ConceptoFijo.Text.Trim();
                mdlCTA_PredefinidosLineas.debeHaber = g_frm_P_PredefinidoLinea.Selsaro_TextBox_DH.Text.Trim();
                // The radio buttons are tested in order, so the first checked one wins:
                // only-positive gives "2", only-negative gives "3", and otherwise the code is "1".
                // These are the same codes CargarDatos maps back to the buttons.
                if (g_frm_P_PredefinidoLinea.Selsaro_RadioButton_SoloPositivo.Checked)
                {
                    mdlCTA_PredefinidosLineas.signoPositivo = "2";
                }
                else if (g_frm_P_PredefinidoLinea.Selsaro_RadioButton_SoloNegativo.Checked)
                {
                    mdlCTA_PredefinidosLineas.signoPositivo = "3";
                }
                else
                {
                    mdlCTA_PredefinidosLineas.signoPositivo = "1";
                }
                // The nullable noBuscarenCuenta column always receives a concrete true or false
                // from the check box.
                mdlCTA_PredefinidosLineas.repetir = g_frm_P_PredefinidoLinea.Selsaro_CheckBox_Repetir.Checked;
                mdlCTA_PredefinidosLineas.acumulado = g_frm_P_PredefinidoLinea.Selsaro_CheckBox_Acumulado.Checked;
                mdlCTA_PredefinidosLineas.noBuscarenCuenta = g_frm_P_PredefinidoLinea.Selsaro_CheckBox_NoBuscarEnCuenta.Checked;
                // For each optional selector, the -1 marker becomes a null foreign key; any other
                // id is stored as is. This reverses the null-to--1 mapping done when loading.
                if (g_frm_P_PredefinidoLinea.Selsaro_F3_Departamento.Selsaro_F3_Id != -1) { mdlCTA_PredefinidosLineas.idDepartamento = g_frm_P_PredefinidoLinea.Selsaro_F3_Departamento.Selsaro_F3_Id; } else { mdlCTA_PredefinidosLineas.idDepartamento = null; }
                if (g_frm_P_PredefinidoLinea.Selsaro_F3_Mayor.Selsaro_F3_Id != -1) { mdlCTA_PredefinidosLineas.idMayor = g_frm_P_PredefinidoLinea.Selsaro_F3_Mayor.Selsaro_F3_Id; } else { mdlCTA_PredefinidosLineas.idMayor = null; }
                if (g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_Id != -1) { mdlCTA_PredefinidosLineas.idPredefinidoAuxiliar = g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_Id; } else { mdlCTA_PredefinidosLineas.idPredefinidoAuxiliar = null; }
                if (g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_Id != -1) { mdlCTA_PredefinidosLineas.idPredefinidoConcepto_1 = g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_Id; } else { mdlCTA_PredefinidosLineas.idPredefinidoConcepto_1 = null; }
                if (g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_Id != -1) { mdlCTA_PredefinidosLineas.idPredefinidoConcepto_2 = g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_Id; } else { mdlCTA_PredefinidosLineas.idPredefinidoConcepto_2 = null; }
                if (g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_Id != -1) { mdlCTA_PredefinidosLineas.idPredefinidoConcepto_3 = g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_Id; } else { mdlCTA_PredefinidosLineas.idPredefinidoConcepto_3 = null; }
                if (g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_Id != -1) { mdlCTA_PredefinidosLineas.idPredefinidoEntidad = g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_Id; } else { mdlCTA_PredefinidosLineas.idPredefinidoEntidad = null; }
                // Account and amount are copied without the -1 test, because validation has
                // already refused a save where either is empty or unresolved.
                mdlCTA_PredefinidosLineas.idPredefinidoCuenta = g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_Id;
                mdlCTA_PredefinidosLineas.idPredefinidoImporte = g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoImporte.Selsaro_F3_SoloSeleccion_Id;

                // Grabar's result replaces the local model. Its Id and TipoAccion are what the
                // completion handler passes to the origin screen.
                mdl = this.g_obj_CTA_PredefinidosLineas_Datos.Grabar(mdlCTA_PredefinidosLineas);
            }
            catch (Control_Errores)
            {
                mdl.TodoCorrecto = false;
                mdl.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_PredefinidoLinea_Controladora/GrabarDatos_Final");
                mdl.TodoCorrecto = false;
                mdl.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }

            return mdl;
        }
        #endregion Grabar.

        #region Borrar.
        /// <summary>
        /// Asks for confirmation and, only on yes, disables the form, starts the delete worker and
        /// blocks in the modal waiting dialog until TareaAsincrona_BorrarDatos_Completed closes it.
        /// Declining leaves the form untouched.
        /// </summary>
        public void BorrarDatos()
        {
            try
            {
                // The question dialog is shown before any state changes, so cancelling needs no
                // cleanup.
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()) == true)
                {
                    g_frm_P_PredefinidoLinea.Enabled = false;

                    g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    // A fresh worker is built for every confirmed delete, with handlers pointing
                    // to the delete DoWork and completion methods.
                    g_obj_TareaAsincrona_BorrarDatos = new BackgroundWorker();
                    g_obj_TareaAsincrona_BorrarDatos.DoWork += new DoWorkEventHandler(TareaAsincrona_BorrarDatos_DoWork);
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_BorrarDatos_Completed);
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerAsync();

                    // ShowDialog blocks here until the completion handler closes the dialog. The
                    // worker was already started, so it can finish while the dialog is up.
                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception e)
            {
                // Only reached if setup or ShowDialog itself throws. It restores the form and
                // tells the user the delete failed.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                g_frm_P_PredefinidoLinea.Enabled = true;
                Control_Errores.Errores_Log("", e, "P_PredefinidoLinea_Controladora/BorrarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }
        /// <summary>
        /// Unlike load and save, this calls BorrarDatos_Final directly on the worker thread without
        /// Invoke, because deleting reads only the stored model's id and calls the data layer, not
        /// any control.
        /// </summary>
        private void TareaAsincrona_BorrarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl = new INTERNO_ValorDevuelto_Modelo();
            mdl.TodoCorrecto = true;
            try
            {
                // BorrarDatos_Final catches its own exceptions, so the catches below cover only
                // failures outside it.
                mdl = this.BorrarDatos_Final();
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log("", ex, "P_PredefinidoLinea_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                mdl.TodoCorrecto = false;
                mdl.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                mdl.TodoCorrecto = false;
                mdl.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_PredefinidoLinea_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                mdl.TodoCorrecto = false;
                mdl.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            finally
            {
                e.Result = mdl;
            }
        }
        /// <summary>
        /// Runs on the form's thread after the delete worker ends. It closes the waiting dialog and
        /// re-enables the form. Then it either shows a failure message or, on success, notifies the
        /// origin screen and closes this form.
        /// </summary>
        private void TareaAsincrona_BorrarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            g_frm_P_PredefinidoLinea.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo mdl = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (!mdl.TodoCorrecto)
                {
                    // As with saving, a failure with an empty message shows nothing and the form
                    // stays open. No focus target is used for deletes.
                    if (mdl.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl.Mensaje);
                    }
                }
                else
                {
                    //Llamo a la función de la pantalla origen para que actualice el datagridview.
                    List<object> lst_Actualizar = new List<object>();
                    // The same two-item list as the save path: the option and then the id returned
                    // by Borrar, with the returned action type, so the origin screen can remove or
                    // update its row.
                    lst_Actualizar.Add(g_frm_P_PredefinidoLinea.g_mdl_PRV_OpcionesDetalle.opcion);
                    lst_Actualizar.Add(mdl.Id);

                    g_frm_P_PredefinidoLinea.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(lst_Actualizar, mdl.TipoAccion);
                    g_frm_P_PredefinidoLinea.P_Base_SeModificoDatosPantalla = false;
                    g_frm_P_PredefinidoLinea.Salir_P_Base();
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_PredefinidoLinea_Controladora/TareaAsincrona_BorrarDatos_Completed");
            }
        }
        /// <summary>
        /// Deletes the loaded record through the data layer and returns the data layer's result
        /// model, or a failure model with the generic delete message when an exception occurs.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final()
        {
            INTERNO_ValorDevuelto_Modelo mdl = new INTERNO_ValorDevuelto_Modelo();

            try
            {
                // With no loaded record the id sent is -1. What Borrar does with that id is
                // decided by the data layer.
                mdl = this.g_obj_CTA_PredefinidosLineas_Datos.Borrar((this.g_mdl_CTA_PredefinidosLineas == null ? -1 : this.g_mdl_CTA_PredefinidosLineas.id));
            }
            catch (Control_Errores)
            {
                mdl.TodoCorrecto = false;
                mdl.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_PredefinidoLinea_Controladora/BorrarDatos_Final");
                mdl.TodoCorrecto = false;
                mdl.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }

            return mdl;
        }
        #endregion Borrar.

        /// <summary>
        /// Prefills the form from another line, identified by _lng_id, without making it the record
        /// being edited. The current model, and therefore the id used on save, is kept, and the
        /// line-number box is blanked so GrabarDatos_Final numbers the line. It runs synchronously
        /// on the calling thread. It returns false if an exception occurred, and true otherwise,
        /// including when the source id is not found.
        /// </summary>
        public bool Copiar(long _lng_id)
        {
            bool bol = true;
            try
            {
                // False keeps g_mdl_CTA_PredefinidosLineas. On a new form it is null, so saving
                // after a copy inserts a new line. On a loaded form the copied values are saved
                // over the loaded record's id.
                this.Vaciar_Datos(false);

                // The source record is held in a local variable only. Assigning it to
                // g_mdl_CTA_PredefinidosLineas would make a later save overwrite the source line
                // instead of creating or updating the current one.
                CTA_PredefinidosLineas mdl = this.g_obj_CTA_PredefinidosLineas_Datos.Obtener(_lng_id);

                // When the source id does not exist, the form stays cleared by Vaciar_Datos and
                // the method still returns true.
                if (mdl != null)
                {
                    g_frm_P_PredefinidoLinea.Selsaro_TextBox_ConceptoFijo.Text = mdl.conceptoFijo;
                    g_frm_P_PredefinidoLinea.Selsaro_TextBox_DH.Text = mdl.debeHaber;
                    g_frm_P_PredefinidoLinea.Selsaro_TextBox_Linea.Text = "";//Las pongo en blanco para grabar en los datos más adelante.
                    // Same sign mapping as CargarDatos: "2" selects only-positive, "3" selects
                    // only-negative, and anything else selects sign change.
                    if (mdl.signoPositivo.Equals("2"))
                    {
                        g_frm_P_PredefinidoLinea.Selsaro_RadioButton_SoloPositivo.Checked = true;
                    }
                    else if (mdl.signoPositivo.Equals("3"))
                    {
                        g_frm_P_PredefinidoLinea.Selsaro_RadioButton_SoloNegativo.Checked = true;
                    }
                    else
                    {
                        g_frm_P_PredefinidoLinea.Selsaro_RadioButton_CambioSigno.Checked = true;
                    }
                    g_frm_P_PredefinidoLinea.Selsaro_CheckBox_Repetir.Checked = mdl.repetir;
                    g_frm_P_PredefinidoLinea.Selsaro_CheckBox_Acumulado.Checked = mdl.acumulado;
                    g_frm_P_PredefinidoLinea.Selsaro_CheckBox_NoBuscarEnCuenta.Checked = (mdl.noBuscarenCuenta == null ? false : (bool)mdl.noBuscarenCuenta);

                    // As when loading, the mandatory amount and account references are read
                    // without a null check. The optional ones below fall back to the -1 empty
                    // state.
                    g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoImporte.Selsaro_F3_SoloSeleccion_Id = mdl.CTA_PredefinidosImportes.id;
                    g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoImporte.Selsaro_F3_SoloSeleccion_Codigo = mdl.CTA_PredefinidosImportes.codigo;
                    g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoImporte.Selsaro_F3_SoloSeleccion_Descripcion = mdl.CTA_PredefinidosImportes.descripcion;
                    g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoImporte.Selsaro_F3_SoloSeleccion_FechaBorrado = mdl.CTA_PredefinidosImportes.fechaBorrado;
                    g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_Id = mdl.CTA_PredefinidosCuentas.id;
                    g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_Codigo = mdl.CTA_PredefinidosCuentas.codigo;
                    g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_Descripcion = mdl.CTA_PredefinidosCuentas.descripcion;
                    g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoCuenta.Selsaro_F3_SoloSeleccion_FechaBorrado = mdl.CTA_PredefinidosCuentas.fechaBorrado;

                    if (mdl.CTA_PredefinidosAuxiliares != null)
                    {
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_Id = mdl.CTA_PredefinidosAuxiliares.id;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_Codigo = mdl.CTA_PredefinidosAuxiliares.codigo;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_Descripcion = mdl.CTA_PredefinidosAuxiliares.descripcion;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_FechaBorrado = mdl.CTA_PredefinidosAuxiliares.fechaBorrado;
                    }
                    else
                    {
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_Id = -1;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_Codigo = string.Empty;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_Descripcion = string.Empty;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoAuxiliar.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    }

                    if (mdl.CTA_PredefinidosEntidades != null)
                    {
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_Id = mdl.CTA_PredefinidosEntidades.id;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_Codigo = mdl.CTA_PredefinidosEntidades.codigo;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_Descripcion = mdl.CTA_PredefinidosEntidades.descripcion;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_FechaBorrado = mdl.CTA_PredefinidosEntidades.fechaBorrado;
                    }
                    else
                    {
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_Id = -1;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_Codigo = string.Empty;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_Descripcion = string.Empty;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoEntidad.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    }

                    // The same positional mapping as CargarDatos: Conceptos goes to Concepto1,
                    // Conceptos1 to Concepto2 and Conceptos2 to Concepto3.
                    if (mdl.CTA_PredefinidosConceptos != null)
                    {
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_Id = mdl.CTA_PredefinidosConceptos.id;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_Codigo = mdl.CTA_PredefinidosConceptos.codigo;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_Descripcion = mdl.CTA_PredefinidosConceptos.descripcion;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_FechaBorrado = mdl.CTA_PredefinidosConceptos.fechaBorrado;
                    }
                    else
                    {
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_Id = -1;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_Codigo = string.Empty;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_Descripcion = string.Empty;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto1.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    }

                    if (mdl.CTA_PredefinidosConceptos1 != null)
                    {
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_Id = mdl.CTA_PredefinidosConceptos1.id;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_Codigo = mdl.CTA_PredefinidosConceptos1.codigo;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_Descripcion = mdl.CTA_PredefinidosConceptos1.descripcion;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_FechaBorrado = mdl.CTA_PredefinidosConceptos1.fechaBorrado;
                    }
                    else
                    {
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_Id = -1;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_Codigo = string.Empty;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_Descripcion = string.Empty;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto2.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    }

                    if (mdl.CTA_PredefinidosConceptos2 != null)
                    {
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_Id = mdl.CTA_PredefinidosConceptos2.id;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_Codigo = mdl.CTA_PredefinidosConceptos2.codigo;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_Descripcion = mdl.CTA_PredefinidosConceptos2.descripcion;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_FechaBorrado = mdl.CTA_PredefinidosConceptos2.fechaBorrado;
                    }
                    else
                    {
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_Id = -1;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_Codigo = string.Empty;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_Descripcion = string.Empty;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_SoloSeleccion_PredefinidoConcepto3.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    }

                    if (mdl.CTA_Mayor != null)
                    {
                        g_frm_P_PredefinidoLinea.Selsaro_F3_Mayor.Selsaro_F3_Id = mdl.CTA_Mayor.id;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_Mayor.Selsaro_F3_Codigo = mdl.CTA_Mayor.codigo;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_Mayor.Selsaro_F3_Descripcion = mdl.CTA_Mayor.descripcion;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_Mayor.Selsaro_F3_FechaBorrado = mdl.CTA_Mayor.fechaBorrado;
                    }
                    else
                    {
                        g_frm_P_PredefinidoLinea.Selsaro_F3_Mayor.Selsaro_F3_Id = -1;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_Mayor.Selsaro_F3_Codigo = string.Empty;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_Mayor.Selsaro_F3_Descripcion = string.Empty;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_Mayor.Selsaro_F3_FechaBorrado = null;
                    }

                    if (mdl.CTA_Departamentos != null)
                    {
                        g_frm_P_PredefinidoLinea.Selsaro_F3_Departamento.Selsaro_F3_Id = mdl.CTA_Departamentos.id;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_Departamento.Selsaro_F3_Codigo = mdl.CTA_Departamentos.codigo;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_Departamento.Selsaro_F3_Descripcion = mdl.CTA_Departamentos.descripcion;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_Departamento.Selsaro_F3_FechaBorrado = mdl.CTA_Departamentos.fechaBorrado;
                    }
                    else
                    {
                        g_frm_P_PredefinidoLinea.Selsaro_F3_Departamento.Selsaro_F3_Id = -1;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_Departamento.Selsaro_F3_Codigo = string.Empty;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_Departamento.Selsaro_F3_Descripcion = string.Empty;
                        g_frm_P_PredefinidoLinea.Selsaro_F3_Departamento.Selsaro_F3_FechaBorrado = null;
                    }

                    // Marked as modified because the copied values are not yet saved, unlike
                    // CargarDatos, which clears the flag after loading.
                    g_frm_P_PredefinidoLinea.P_Base_SeModificoDatosPantalla = true;
                }
            }
            catch (Control_Errores)
            {
                // Control_Errores is not logged again here. Other exceptions are logged before
                // returning false. In both cases the form may be left partly filled with the
                // source's values.
                bol = false;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_PredefinidoLinea_Controladora/Copiar");
                bol = false;
            }

            return bol;
        }
    }
}
