/*
 * Drives the screen that edits one due date of a purchase invoice: it loads the due date and its
 * invoice, fills the form's controls, validates, saves, deletes, and closes or reopens the entry
 * in accounting. Each long action follows one pattern: disable the form or show a wait window, run
 * a BackgroundWorker whose DoWork puts a response in e.Result, and let the Completed handler close
 * the wait window, re-enable the form and report. Saving validates in two stages: soft warnings
 * from Validar_ParaAvisos are answered on the UI thread, then ValidarDatos runs hard checks on the
 * worker. The steps share state through fields: the loaded due date and invoice models, the year,
 * branch and supplier ids, and the accounting state. Accounting and master data come from
 * libraries loaded by reflection, and Datos_PorDefecto needs the active year model assigned before
 * it runs.
 */
using BrireRio;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Transactions;
using Selsaro_Aplicacion.General;
using Selsaro_Formularios;
using Selsaro_Aplicacion.Visualizacion;
using Selsaro_Controles;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_General;
using CalraVo._1_Datos;
using System.ComponentModel;
using CalraVo._0_Modelos;

namespace CalraVo._3_Vistas.Controladoras
{
    /// <summary>
    /// Controller behind the due-date screen for purchase invoices. It loads, validates, saves and
    /// deletes one due date on background workers, and closes or reopens it in accounting. Every
    /// handler works on the form's controls directly, so the Completed handlers are the only code
    /// that touches the form after work ends.
    /// </summary>
    public class P_Vencimiento_Controladora
    {
        #region Private
        /// <summary>
        /// The wait window of the action in progress. Each action creates a new one, and every
        /// Completed handler and catch block closes it and sets this field back to null.
        /// </summary>
        private PE_Esperando g_frm_PE_Esperando;
        /// <summary>
        /// Load worker, created on the first RecargarDatos and kept for later loads. Its DoWork and
        /// Completed handlers are attached only when it is created, so reuse never adds a second
        /// subscription.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_CargarDatos = null;
        /// <summary>
        /// Save worker. GrabarDatos replaces it with a new instance on every save, and
        /// ComprobarCambios polls the latest one's IsBusy before it reports whether the save
        /// succeeded.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_GrabarDatos = null;
        /// <summary>
        /// Delete worker, replaced by a new instance on every confirmed BorrarDatos.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_BorrarDatos = null;
        /// <summary>
        /// Invoice-fill worker, created on the first Rellenar_Datos_FacturaCabecera and reused
        /// after that, following the same create-once pattern as the load worker.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_RellenarDatos_FacturaCabecera = null;

        //Referencias necesarias
        P_Vencimiento g_frm_P_Vencimiento = null;

        //Datos
        COM_Vencimientos_Datos g_obj_COM_Vencimientos_Datos = new COM_Vencimientos_Datos();
        /// <summary>
        /// Invoice data access. Only Obtener_Auxiliar is used, to read the invoice model whose
        /// totals, supplier, branch, year and due dates the rest of the class relies on.
        /// </summary>
        COM_FacturasCabecera_Datos g_obj_COM_FacturasCabecera_Datos = new COM_FacturasCabecera_Datos();
        #endregion

        #region Public
        //Modelo
        public COM_Vencimientos g_mdl_COM_Vencimientos = null;

        /// <summary>
        /// Predefined accounting header. Datos_PorDefecto sets it to the default for purchase
        /// invoices, obtained by reflection, and filling an invoice replaces it with the header
        /// stored on that invoice.
        /// </summary>
        public CTA_PredefinidosCabeceras g_mdl_CTA_PredefinidosCabeceras = null;

        /// <summary>
        /// Invoice the due date belongs to. It is null until an invoice is filled and is set back
        /// to null whenever the form or the invoice selector is cleared. The amount suggestion,
        /// both validations, the code proposal and the saved invoice id all read it.
        /// </summary>
        public INTERNO_COM_FacturasCabecera_Modelo g_mdl_INTERNO_COM_FacturasCabecera_Modelo = null;
        /// <summary>
        /// Active year for the company. Datos_PorDefecto dereferences it with no null check, so it
        /// must be assigned before that call.
        /// </summary>
        public GEN_EjerciciosActivos_Empresa g_mdl_GEN_EjerciciosActivos_Empresa = null;

        /// <summary>
        /// Set once the constructor has built the secondary tree.
        /// </summary>
        public bool g_bol_Termino_CargaDatos_Inicial = false;

        //GrabarDatos
        public bool g_bol_GrabarDatos_TerminoCorrectamente = true;
        /// <summary>
        /// Whether a successful save should leave the screen. GrabarDatos stores its argument here,
        /// and TareaAsincrona_GrabarDatos_Completed reads it after the worker ends, when the
        /// argument itself is no longer in scope.
        /// </summary>
        bool g_bol_GrabarDatos_VolverListado = true;

        //Datos que se modifican en la pantalla de manera interna
        public long g_lng_idEjercicio = -1;
        /// <summary>
        /// Branch id taken from the loaded invoice. A value of -1 means no invoice has set a
        /// branch, and VaciarDatos restores that value.
        /// </summary>
        public long g_lng_idDelegacion = -1;
        /// <summary>
        /// Supplier id taken from the loaded invoice, or -1 when none is loaded.
        /// </summary>
        public long g_lng_idProveedor = -1;
        /// <summary>
        /// Accounting state written into the model on save. It starts open, CargarDatos copies it
        /// from the stored due date, and Mostrar_CerradoAbierto reads it again from the database
        /// after each load, close or reopen.
        /// </summary>
        public string g_str_Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;

        //Otras variables
        public Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ContabilidadAbierta;
        #endregion

        /// <summary>
        /// Actions for enabling or disabling the invoice selector. Bloquear_NoActual has no effect
        /// in Bloquea_Desbloquea.
        /// </summary>
        public enum G_ENUM_ACCIONES_BLOQUEO
        {
            Bloquear_NoActual = 0,
            Bloquear_SiActual = 1,
            Desbloquear_SiActual = 2
        }
        /// <summary>
        /// Chooses how far Vaciar_Datos_FacturasCabeceras clears. Each call in this class passes
        /// Vaciar_SiActual.
        /// </summary>
        public enum G_ENUM_ACCIONES_VACIADO
        {
            Vaciar_NoActual = 0,
            Vaciar_SiActual = 1
        }
        /// <summary>
        /// Only the invoice level exists, and it is the one both helpers act on.
        /// </summary>
        public enum G_ENUM_NIVELES
        {
            Factura = 1
        }

        #region Constructores
        /// <summary>
        /// Stores the form first because Rellenar_ArbolSecundarioSeleccion reads its tree control,
        /// general values and working date. Tree errors are logged inside that method and not
        /// rethrown, so the loaded flag is set even when the tree failed to fill.
        /// </summary>
        public P_Vencimiento_Controladora(P_Vencimiento _frm_P_Vencimiento)
        {
            //Asignamos la pantalla que corresponde a la Controladora
            g_frm_P_Vencimiento = _frm_P_Vencimiento;

            //Rellenamos el arbol de seleccion secundario
            Rellenar_ArbolSecundarioSeleccion();

            g_bol_Termino_CargaDatos_Inicial = true;
        }
        #endregion

        #region Funciones de arbol secundario de seleccion
        /// <summary>
        /// Hands the combined option list to the tree control along with the form's general values,
        /// its working date and the form itself. Any exception is only logged, so the screen still
        /// opens with an empty or partial tree.
        /// </summary>
        private void Rellenar_ArbolSecundarioSeleccion()
        {
            #region try
            try
            {
                // The tree combines the supplier, supplier portfolio and supplier accounting
                // options in that order.
                List<INTERNO_ArbolSecundarioSeleccion_Modelo> lst_ArbolSecundarioSeleccion = new List<INTERNO_ArbolSecundarioSeleccion_Modelo>();
                lst_ArbolSecundarioSeleccion.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR);
                lst_ArbolSecundarioSeleccion.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CARTERA);
                lst_ArbolSecundarioSeleccion.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CONTABILIDAD);
                g_frm_P_Vencimiento.Selsaro_ArbolSecundarioSeleccion_Vencimiento.Cargar(lst_ArbolSecundarioSeleccion, g_frm_P_Vencimiento.P_Base_ValoresGenerales, g_frm_P_Vencimiento.P_Base_FechaTrabajo, g_frm_P_Vencimiento);
            }
            #region catch
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Vencimiento_Controladora/Rellenar_ArbolSecundarioSeleccion");
            }
            #endregion
            #endregion
        }
        #endregion

        #region Funciones de VaciarDatos
        //Funciones para vaciar datos
        public void Datos_PorDefecto()
        {
            // A new entry's due date starts at the form's working date, written as "dd/MM/yyyy".
            // GrabarDatos_Final parses with the same pattern through ParseExact, so the default
            // parses back on save.
            g_frm_P_Vencimiento.Selsaro_FechaSeleccion_FechaVencimiento.Selsaro_FechaSeleccion_Fecha = g_frm_P_Vencimiento.P_Base_FechaTrabajo.ToString("dd/MM/yyyy");

            // Requires g_mdl_GEN_EjerciciosActivos_Empresa to be set before this is called.
            g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Id = g_mdl_GEN_EjerciciosActivos_Empresa.id;
            g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_GEN_EjerciciosActivos_Empresa.anioControl;
            g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_GEN_EjerciciosActivos_Empresa.descripcion;
            g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_GEN_EjerciciosActivos_Empresa.fechaBorrado;
            // Keeps the controller's year id in step with the year selector just filled.
            g_lng_idEjercicio = g_mdl_GEN_EjerciciosActivos_Empresa.id;

            // The branch comes from the user's general values. Without one, the branch selector
            // keeps whatever it holds, and g_lng_idDelegacion is not changed here.
            if (g_frm_P_Vencimiento.P_Base_ValoresGenerales.Delegacion != null)
            {
                g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Id = g_frm_P_Vencimiento.P_Base_ValoresGenerales.Delegacion.id;
                g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Codigo = g_frm_P_Vencimiento.P_Base_ValoresGenerales.Delegacion.codigo;
                g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Descripcion = g_frm_P_Vencimiento.P_Base_ValoresGenerales.Delegacion.descripcion;
                g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_FechaBorrado = g_frm_P_Vencimiento.P_Base_ValoresGenerales.Delegacion.fechaBorrado;
            }

            // Enables the invoice selector for a new entry. This also empties the selector and the
            // invoice model, so no invoice carries over from an earlier record.
            Bloquea_Desbloquea(G_ENUM_NIVELES.Factura, G_ENUM_ACCIONES_BLOQUEO.Desbloquear_SiActual);

            // Must follow the year and branch assignments above, because the filter list reads the
            // ids those selectors now hold.
            FacturaCabecera_Actualizar_DatosFiltro();

            // Gets the default predefined accounting header for purchase invoices from the
            // accounting library, loaded at run time. The method is non-public, so the binding
            // flags must include NonPublic.
            Assembly oass_exitem = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
            // This method has no try block, so a missing library, type or method, or an exception
            // from the invoked method, reaches the caller of Datos_PorDefecto.
            Type ot_exitem = oass_exitem.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
            object obj_itsminstance = Activator.CreateInstance(ot_exitem);
            System.Reflection.MethodInfo otd_Metodo = obj_itsminstance.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAPREDEFINIDOCABECERA_OBTENERMODELO_POR_DEFECTO, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            // The only argument is the id of the purchase-invoice predefined file. The returned
            // object is cast straight to CTA_PredefinidosCabeceras, so a null result simply leaves
            // the field null.
            object[] param1 = new object[] { Variables.G_PREDEFINIDOFICHEROS_FACTURASDECOMPRA.Id };
            g_mdl_CTA_PredefinidosCabeceras = (CTA_PredefinidosCabeceras)otd_Metodo.Invoke(obj_itsminstance, param1);

            // Default values are not user edits.
            g_frm_P_Vencimiento.P_Base_SeModificoDatosPantalla = false;
        }

        /// <summary>
        /// Points the secondary tree at a supplier and reloads its selected node. VaciarDatos
        /// passes -1 when clearing, and the invoice fill passes the invoice's supplier. Exceptions
        /// are logged and swallowed, so a tree failure does not interrupt the caller.
        /// </summary>
        public void ArbolSecundario_Cambiar_Proveedor(long lng_idProveedor)
        {
            try
            {
                g_frm_P_Vencimiento.Selsaro_ArbolSecundarioSeleccion_Vencimiento.Selsaro_ArbolSecundarioSeleccion_IDPROVEEDOR = lng_idProveedor;
                g_frm_P_Vencimiento.Selsaro_ArbolSecundarioSeleccion_Vencimiento.RecargarSeleccionNodo();
            }
            #region catch
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Vencimiento_ControladoraArbolSecundario_Cambiar_Proveedor");
            }
            #endregion
        }

        /// <summary>
        /// Puts the controller and form back in the no-record state: null models, -1 ids, open
        /// state, empty fields, a disabled data panel, an empty invoice selector and a tree with no
        /// supplier. RecargarDatos calls it before each load so values from the previous record
        /// cannot leak into the next one.
        /// </summary>
        public void VaciarDatos()
        {
            #region Datos
            g_mdl_COM_Vencimientos = null;

            g_lng_idEjercicio = -1;
            g_lng_idDelegacion = -1;
            g_lng_idProveedor = -1;
            g_mdl_INTERNO_COM_FacturasCabecera_Modelo = null;

            // Both the closing type and the state go back to open, the values a new entry is saved
            // with.
            g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ContabilidadAbierta;
            g_str_Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;
            #endregion

            #region Campos de la Pantalla y sus valores Iniciales
            g_frm_P_Vencimiento.Selsaro_TextBox_Codigo.Text = "";
            g_frm_P_Vencimiento.Selsaro_TextBox_Descripcion.Text = "";
            g_frm_P_Vencimiento.Selsaro_TextBox_Importe.Text = "";
            g_frm_P_Vencimiento.Selsaro_FechaSeleccion_FechaVencimiento.Selsaro_FechaSeleccion_Fecha = "";

            // With id -1 and empty code and description, the optional treasury passes validation
            // and is saved as null.
            g_frm_P_Vencimiento.Selsaro_F3_Tesoreria.Selsaro_F3_Id = -1;
            g_frm_P_Vencimiento.Selsaro_F3_Tesoreria.Selsaro_F3_Codigo = "";
            g_frm_P_Vencimiento.Selsaro_F3_Tesoreria.Selsaro_F3_Descripcion = "";
            g_frm_P_Vencimiento.Selsaro_F3_Tesoreria.Selsaro_F3_FechaBorrado = null;

            // The data panel stays disabled until TareaAsincrona_CargarDatos_Completed enables it
            // after a successful load.
            g_frm_P_Vencimiento.Panel_DatosPantalla.Enabled = false;

            Vaciar_Datos_FacturasCabeceras(G_ENUM_NIVELES.Factura, G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual);
            ArbolSecundario_Cambiar_Proveedor(-1);
            #endregion

            // For example, the title "Base [ 3 Pago] -Modificar" splits on " [" into "Base" and
            // the rest, and only "Base" is kept. A title without " [" gives a single part and is
            // left as it is.
            string[] lStr_temp = { " [" };
            // Strips any " [...]" record suffix from the title, leaving the base screen name.
            if (g_frm_P_Vencimiento.P_Base_TituloPantalla.Split(lStr_temp, StringSplitOptions.None).Count() > 1)
            {
                g_frm_P_Vencimiento.P_Base_TituloPantalla = g_frm_P_Vencimiento.P_Base_TituloPantalla.Split(lStr_temp, StringSplitOptions.None)[0];
            }
            // The menu bar is reset to the bare screen name taken from the form's Tag. CargarDatos
            // adds the record text again through Add_Texto_NombrePantalla_Descripciones.
            Variables.G_EMS_CONTROL_MENUSUPERIOR.Update_Texto_NombrePantalla(g_frm_P_Vencimiento.Tag.ToString());
        }

        /// <summary>
        /// Decides whether the user may leave the screen. Unsaved edits raise a question. Answering
        /// yes saves without returning to the list and reports whether the save worked. Answering
        /// no discards the edits and allows leaving.
        /// </summary>
        public bool ComprobarCambios()
        {
            if (g_frm_P_Vencimiento.P_Base_SeModificoDatosPantalla)
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_GUARDARCAMBIOS()))
                {
                    //Decimos que si no se escribe nada, pues que no se vuelva
                    GrabarDatos(false);

                    //Ahora dejamos salir de la pagina, pero antes comprobamos si ha terminado las tareas asincronas que tiene que terminar
                    if (g_obj_TareaAsincrona_GrabarDatos != null)
                    {
                        while (g_obj_TareaAsincrona_GrabarDatos.IsBusy) System.Windows.Forms.Application.DoEvents();
                    }

                    // False keeps the user on the screen when validation or saving failed.
                    return g_bol_GrabarDatos_TerminoCorrectamente;
                }
            }

            // Reached when there are no pending edits, or when the user declined to save them.
            return true;
        }
        /// <summary>
        /// Same flow as ComprobarCambios, but pending edits are saved without asking. Any warning
        /// from Validar_ParaAvisos is still asked inside GrabarDatos.
        /// </summary>
        public bool ComprobarCambios_SinPreguntar()
        {
            if (g_frm_P_Vencimiento.P_Base_SeModificoDatosPantalla)
            {
                //Decimos que si no se escribe nada, pues que no se vuelva
                GrabarDatos(false);

                //Ahora dejamos salir de la pagina, pero antes comprobamos si ha terminado las tareas asincronas que tiene que terminar
                if (g_obj_TareaAsincrona_GrabarDatos != null)
                {
                    while (g_obj_TareaAsincrona_GrabarDatos.IsBusy) System.Windows.Forms.Application.DoEvents();
                }

                // False when a warning was refused, validation failed on the worker or saving
                // failed.
                return g_bol_GrabarDatos_TerminoCorrectamente;
            }
            else return true;
        }

        /// <summary>
        /// Loads the invoice with the given id on a worker and fills the invoice-derived fields.
        /// The wait window is shown non-modally, so this method returns as soon as the worker has
        /// started, and the form stays disabled until Completed runs.
        /// </summary>
        public void Rellenar_Datos_FacturaCabecera(long _lng_id_FacturaCabecera)
        {
            #region try
            try
            {
                g_frm_P_Vencimiento.Enabled = false;
                // Created before the worker starts so that
                // TareaAsincrona_RellenarDatos_FacturaCabecera_Completed finds a window to close.
                g_frm_PE_Esperando = new PE_Esperando();

                // The worker is created once and reused. Waiting while it is busy avoids
                // RunWorkerAsync throwing because a previous run has not finished.
                if (g_obj_TareaAsincrona_RellenarDatos_FacturaCabecera != null)
                {
                    while (g_obj_TareaAsincrona_RellenarDatos_FacturaCabecera.IsBusy) System.Windows.Forms.Application.DoEvents();
                }
                else
                {
                    g_obj_TareaAsincrona_RellenarDatos_FacturaCabecera = new BackgroundWorker();
                    g_obj_TareaAsincrona_RellenarDatos_FacturaCabecera.DoWork += new DoWorkEventHandler(TareaAsincrona_RellenarDatos_FacturaCabecera_DoWork);
                    g_obj_TareaAsincrona_RellenarDatos_FacturaCabecera.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_RellenarDatos_FacturaCabecera_Completed);

                    g_obj_TareaAsincrona_RellenarDatos_FacturaCabecera.WorkerReportsProgress = false;
                }
                // The id is boxed as a long, and DoWork unboxes it with a cast to long, so the
                // argument type must stay long.
                g_obj_TareaAsincrona_RellenarDatos_FacturaCabecera.RunWorkerAsync(_lng_id_FacturaCabecera);

                // Shown non-modally, unlike the other waits, so the form is disabled above
                // instead. Completed closes the window and re-enables the form.
                g_frm_PE_Esperando.Show();
            }
            #region catch
            catch (Exception ex)
            {
                // Undoes the disabling and closes the wait window before rethrowing, so a failure
                // to start the worker does not leave the screen locked.
                g_frm_P_Vencimiento.Enabled = true;
                #region CerrarPE_Esperando
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                #endregion

                // Wrapped in Control_Errores for the caller, with the original exception attached.
                throw new Control_Errores("", ex, "P_Vencimiento_Controladora/Rellenar_Datos_FacturaCabecera", true);
            }
            #endregion
            #region finally
            finally
            {

            }
            #endregion

            #endregion
        }
        /// <summary>
        /// Runs off the UI thread. Every path ends with a bool in e.Result, holding the fill result
        /// on success and false after any exception, which is what the Completed cast expects.
        /// </summary>
        private void TareaAsincrona_RellenarDatos_FacturaCabecera_DoWork(object sender, DoWorkEventArgs e)
        {
            #region try
            try
            {
                // The invoice id passed to RunWorkerAsync comes back boxed as a long.
                long lng_id = (long)e.Argument;
                e.Result = RellenarDatos_FacturaCabecera_Final(lng_id);

            }
            #region catch
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Vencimiento_Controladora/TareaAsincrona_RellenarDatos_FacturaCabecera_DoWork");
                e.Result = false;
            }
            catch (Control_Errores)
            {
                // Control_Errores is not logged again here, unlike the general catch below.
                e.Result = false;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Vencimiento_Controladora/TareaAsincrona_RellenarDatos_FacturaCabecera_DoWork");
                e.Result = false;
            }
            #endregion
            #region finally
            finally
            {

            }
            #endregion
            #endregion
        }

        /// <summary>
        /// Runs on the UI thread after the invoice fill. The wait window is closed first, then a
        /// failure is reported, and the finally block re-enables the form in every case.
        /// </summary>
        private void TareaAsincrona_RellenarDatos_FacturaCabecera_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            bool lbol_CargarDatos = false;

            #region try
            try
            {
                #region CerrarPE_Esperando
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                #endregion

                // DoWork always sets a bool result, true only when the invoice was found and
                // filled.
                lbol_CargarDatos = (bool)e.Result;

                if (!lbol_CargarDatos)
                {
                    // The form stays open with whatever the fill wrote before it failed, and
                    // nothing is cleared.
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                }


            }
            #region catch
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Vencimiento_Controladora/TareaAsincrona_RellenarDatos_FacturaCabecera_Completed");
            }
            #endregion
            #region finally
            finally
            {
                // Re-enabling happens in finally so that even an exception from the result cast
                // does not leave the form disabled.
                g_frm_P_Vencimiento.Enabled = true;
                // Focus returns to the invoice selector whether loading succeeded or not.
                g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Foco();
            }
            #endregion
            #endregion
        }

        /// <summary>
        /// Reads the invoice by id and copies it into controller fields and form controls:
        /// suggested amount, year, supplier, treasury default, branch, accounting header, picker
        /// filters and tree. It is called from the fill worker and from CargarDatos. It returns
        /// true only when every step through the tree reload ran. Any exception gives false and
        /// leaves the earlier writes in place.
        /// </summary>
        private bool RellenarDatos_FacturaCabecera_Final(long _lng_id)
        {
            bool lbol_salida = false;

            #region try
            try
            {
                // A null result means no invoice with this id, and the method returns false.
                g_mdl_INTERNO_COM_FacturasCabecera_Modelo = g_obj_COM_FacturasCabecera_Datos.Obtener_Auxiliar(_lng_id);
                // The invoice model is replaced even with null, so a missing invoice also clears
                // the previously loaded one.
                if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null)
                {
                    // Suggested amount is the invoice total minus net payments plus this due
                    // date's own stored amount. For example, total 1000, payments 400, returns 50
                    // and a stored amount of 200 give 1000 - 400 + 50 + 200 = 850.
                    decimal ldec_importe = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total;

                    #region Pagos
                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Importe_Pagos != null)
                    {
                        ldec_importe -= g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Importe_Pagos.Value;

                        //Segun me comentaron El 05/12/2018 pongo devoluciones como pagos
                        if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Importe_Devoluciones != null)
                        {
                            // Returns are added back only when the invoice has a payment amount;
                            // with no payments, returns are ignored.
                            ldec_importe += g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Importe_Devoluciones.Value;
                        }
                    }
                    #endregion

                    if (g_mdl_COM_Vencimientos != null)
                    {
                        // When editing, the stored amount of this entry is added back so it is not
                        // counted as already taken. On a new entry the model is null and nothing
                        // is added.
                        ldec_importe += g_mdl_COM_Vencimientos.importe;
                    }

                    // decimal.ToString uses the current culture, the same culture
                    // Convert.ToDecimal uses when the amount is read back in validation and
                    // saving.
                    g_frm_P_Vencimiento.Selsaro_TextBox_Importe.Text = ldec_importe.ToString();

                    // Without a year on the invoice, the year selector and g_lng_idEjercicio keep
                    // their earlier values.
                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Ejercicio != null)
                    {
                        g_lng_idEjercicio = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Ejercicio.id;

                        g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Ejercicio.id;
                        g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Ejercicio.anioControl;
                        g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Ejercicio.descripcion;
                        g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Ejercicio.fechaBorrado;
                    }

                    // Assumes every invoice has a supplier. A null supplier throws and the fill
                    // returns false.
                    g_lng_idProveedor = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores.id;
                    g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores.id;
                    g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores.codigo;
                    g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores.razonSocial;
                    g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores.fechaBorrado;

                    // The treasury account defaults to the supplier's own, read through the
                    // masters library loaded by reflection. Its data method is non-public, so the
                    // binding flags must include NonPublic.
                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores.idTesoreria != null)
                    {
                        Assembly oass_exitem = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                        // Use the assembly in order to get the type for the class
                        Type ot_exitem = oass_exitem.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                        // This dynamically creates an instance of the estabished type
                        object obj_itsminstance = Activator.CreateInstance(ot_exitem);
                        System.Reflection.MethodInfo otd_Metodo = obj_itsminstance.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAETESORERIAS_OBTENERMODELO_POR_ID, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                        // idTesoreria is nullable, and its Value is read only after the null check
                        // above.
                        object[] param1 = new object[] { g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores.idTesoreria.Value };

                        // A null result leaves the treasury selector as it was.
                        MAE_Tesorerias lmdl_Tesoreria = (MAE_Tesorerias)otd_Metodo.Invoke(obj_itsminstance, param1);

                        if (lmdl_Tesoreria != null)
                        {
                            g_frm_P_Vencimiento.Selsaro_F3_Tesoreria.Selsaro_F3_Id = lmdl_Tesoreria.id;
                            g_frm_P_Vencimiento.Selsaro_F3_Tesoreria.Selsaro_F3_Codigo = lmdl_Tesoreria.codigo;
                            g_frm_P_Vencimiento.Selsaro_F3_Tesoreria.Selsaro_F3_Descripcion = lmdl_Tesoreria.descripcion;
                            g_frm_P_Vencimiento.Selsaro_F3_Tesoreria.Selsaro_F3_FechaBorrado = lmdl_Tesoreria.fechaBorrado;
                        }
                    }

                    GEN_Delegaciones lmdl_Delegacion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_Delegaciones;
                    // An invoice without a branch leaves the branch selector and
                    // g_lng_idDelegacion unchanged.
                    if (lmdl_Delegacion != null)
                    {
                        g_lng_idDelegacion = lmdl_Delegacion.id;
                        g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Id = lmdl_Delegacion.id;
                        g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Codigo = lmdl_Delegacion.codigo;
                        g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Descripcion = lmdl_Delegacion.descripcion;
                        g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_FechaBorrado = lmdl_Delegacion.fechaBorrado;
                    }

                    // Replaces the default predefined header from Datos_PorDefecto with the one
                    // stored on the invoice.
                    g_mdl_CTA_PredefinidosCabeceras = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CTA_PredefinidosCabeceras;

                    // Rebuilds the picker filters from the year, branch and supplier selectors
                    // just written, so the invoice list matches this invoice.
                    FacturaCabecera_Actualizar_DatosFiltro();
                    // Reloads the secondary tree for the invoice's supplier.
                    ArbolSecundario_Cambiar_Proveedor(g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idProveedor);

                    lbol_salida = true;
                }
            }
            #region catch
            catch (Control_Errores)
            {

            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Vencimiento_Controladora/RellenarDatos_FacturaCabecera_Final");
            }
            #endregion
            #endregion

            // False when the invoice was not found or any step threw. Control_Errores is swallowed
            // without logging, and other exceptions are logged.
            return lbol_salida;
        }

        /// <summary>
        /// Builds the related-value filters the invoice selector applies when it lists invoices:
        /// year, open accounting state, branch and supplier.
        /// </summary>
        public void FacturaCabecera_Actualizar_DatosFiltro()
        {
            List<INTERNO_Filtro_OpcionPadre_Modelo> lst_Objetos_RelacionadosCabecera = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
            // Filters use the ids currently shown in the year, branch and supplier selectors, so
            // call this again after any of them changes.
            lst_Objetos_RelacionadosCabecera.Add(new INTERNO_Filtro_OpcionPadre_Modelo("idEjercicio", g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Id));
            // The invoice picker lists only invoices whose accounting state is open. The -1 id
            // means this filter uses the text value instead.
            lst_Objetos_RelacionadosCabecera.Add(new INTERNO_Filtro_OpcionPadre_Modelo("estado", -1, Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO));
            lst_Objetos_RelacionadosCabecera.Add(new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_GEN_DELEGACION, g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Id));
            lst_Objetos_RelacionadosCabecera.Add(new INTERNO_Filtro_OpcionPadre_Modelo("idProveedor", g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_Id));

            // The list is assigned whole, replacing any filters set by an earlier call.
            g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = lst_Objetos_RelacionadosCabecera;
        }
        /// <summary>
        /// Acts only on the invoice level. In this class it is called from Datos_PorDefecto with
        /// Desbloquear_SiActual when a new entry starts.
        /// </summary>
        public void Bloquea_Desbloquea(G_ENUM_NIVELES _enum_Nivel, G_ENUM_ACCIONES_BLOQUEO _enum_Accion)
        {
            if ((G_ENUM_NIVELES.Factura).Equals(_enum_Nivel))
            {
                #region if (G_ENUM_ACCIONES_BLOQUEO.Bloquear_SiActual.Equals(_enum_Accion))
                if ((G_ENUM_ACCIONES_BLOQUEO.Bloquear_SiActual).Equals(_enum_Accion))
                {
                    // Locking or unlocking both clear the chosen invoice. Bloquear_NoActual does
                    // nothing at this level.
                    g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Enabled = false;
                    Vaciar_Datos_FacturasCabeceras(G_ENUM_NIVELES.Factura, G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual);
                }
                #endregion
                #region if (G_ENUM_ACCIONES_BLOQUEO.Desbloquear_SiActual.Equals(_enum_Accion))
                else if ((G_ENUM_ACCIONES_BLOQUEO.Desbloquear_SiActual).Equals(_enum_Accion))
                {
                    g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Enabled = true;
                    Vaciar_Datos_FacturasCabeceras(G_ENUM_NIVELES.Factura, G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual);
                }
                #endregion
            }

        }
        /// <summary>
        /// Clears the invoice chosen on the screen. Called by VaciarDatos and by both branches of
        /// Bloquea_Desbloquea.
        /// </summary>
        public void Vaciar_Datos_FacturasCabeceras(G_ENUM_NIVELES _enum_Nivel, G_ENUM_ACCIONES_VACIADO _enum_Accion)
        {
            if ((G_ENUM_NIVELES.Factura).Equals(_enum_Nivel))
            {
                // The invoice model is always cleared. The selector control is reset only for
                // Vaciar_SiActual.
                g_mdl_INTERNO_COM_FacturasCabecera_Modelo = null;

                if ((G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual).Equals(_enum_Accion))
                {
                    // When the selector still has text, ValidarDatos treats id -1 as an invoice
                    // that was not resolved.
                    g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
                    g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
                    g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
                }
            }
        }
        #endregion

        #region Funciones de RecargarDatos (Asincrono)
        /// <summary>
        /// Loads the due date whose id is in the form's P_Base_id. The form is disabled, any
        /// running load is awaited, and the form is cleared on the UI thread. The worker then
        /// starts, and the method blocks in the modal wait window until
        /// TareaAsincrona_CargarDatos_Completed closes it.
        /// </summary>
        public void RecargarDatos()
        {
            #region try
            try
            {
                g_frm_P_Vencimiento.Enabled = false;
                g_frm_PE_Esperando = new PE_Esperando();
                // Same create-once pattern as the invoice-fill worker, so later calls only wait
                // for it to become idle.
                if (g_obj_TareaAsincrona_CargarDatos != null)
                {
                    while (g_obj_TareaAsincrona_CargarDatos.IsBusy) System.Windows.Forms.Application.DoEvents();
                }
                else
                {
                    g_obj_TareaAsincrona_CargarDatos = new BackgroundWorker();
                    g_obj_TareaAsincrona_CargarDatos.DoWork += new DoWorkEventHandler(TareaAsincrona_CargarDatos_DoWork);
                    g_obj_TareaAsincrona_CargarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_CargarDatos_Completed);

                    g_obj_TareaAsincrona_CargarDatos.WorkerReportsProgress = false;
                }

                // Clearing runs on the UI thread before the worker starts. The worker then fills
                // the fields from the database.
                VaciarDatos();
                g_obj_TareaAsincrona_CargarDatos.RunWorkerAsync();

                // Modal wait. It returns when the Completed handler closes it.
                g_frm_PE_Esperando.ShowDialog();
            }
            #region catch
            catch (Exception ex)
            {
                g_frm_P_Vencimiento.Enabled = true;
                #region CerrarPE_Esperando
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                #endregion

                // Failures while starting the load are rethrown to the caller with the load error
                // message, after the form is enabled again and the wait window closed.
                throw new Control_Errores(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA(), ex, "P_Vencimiento_Controladora/RecargarDatos", true);
            }
            #endregion
            #region finally
            finally
            {

            }
            #endregion
            #endregion
        }
        /// <summary>
        /// Runs CargarDatos off the UI thread and turns its outcome into a response object for the
        /// Completed handler.
        /// </summary>
        private void TareaAsincrona_CargarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            // Starts as success so that only a false return from CargarDatos or an exception marks
            // the load as failed.
            INTERNO_ValorDevuelto_Modelo lmo_RespuestaTarea = new INTERNO_ValorDevuelto_Modelo();
            lmo_RespuestaTarea.TodoCorrecto = true;

            #region try
            try
            {
                // P_Base_id is the due date to load. When no due date has that id, the fields stay
                // empty and the load still counts as successful.
                if (!CargarDatos(g_frm_P_Vencimiento.P_Base_id))
                {
                    lmo_RespuestaTarea.TodoCorrecto = false;
                    lmo_RespuestaTarea.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
                }
            }
            #region catch
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Vencimiento_Controladora/TareaAsincrona_CargarDatos_DoWork");
                lmo_RespuestaTarea.TodoCorrecto = false;
                lmo_RespuestaTarea.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                lmo_RespuestaTarea.TodoCorrecto = false;
                lmo_RespuestaTarea.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Vencimiento_Controladora/TareaAsincrona_CargarDatos_DoWork");
                lmo_RespuestaTarea.TodoCorrecto = false;
                lmo_RespuestaTarea.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            #endregion
            #region finally
            finally
            {
                // The result is set in finally so Completed always receives a response object to
                // cast.
                e.Result = lmo_RespuestaTarea;
            }
            #endregion
            #endregion
        }

        /// <summary>
        /// Runs on the UI thread when loading ends. The wait window is closed and the form enabled
        /// before the try block, so even an exception while reading the result leaves the form
        /// usable.
        /// </summary>
        private void TareaAsincrona_CargarDatos_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The closing type is reset here, so the state check in finally always runs on each
            // load.
            g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ContabilidadAbierta;

            #region CerrarPE_Esperando
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            #endregion

            g_frm_P_Vencimiento.Enabled = true;

            #region try
            try
            {
                INTERNO_ValorDevuelto_Modelo lmo_RespuestaTarea = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (!lmo_RespuestaTarea.TodoCorrecto)
                {
                    Mensajes.MostrarMensaje(lmo_RespuestaTarea.Mensaje);
                    // A failed load closes the screen instead of leaving half-filled fields.
                    g_frm_P_Vencimiento.Salir_P_Base();
                }
                else
                {
                    // The data panel, disabled by VaciarDatos, is enabled only after a successful
                    // load.
                    g_frm_P_Vencimiento.Panel_DatosPantalla.Enabled = true;

                    // Uses the invoice model filled during loading. If no invoice was loaded, the
                    // grid is left empty.
                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null)
                    {
                        g_frm_P_Vencimiento.CTU_Cartera_Compras_Vencimiento.Rellenar_DataGrid(Enumerados.G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.Factura, g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id, true);
                    }
                    // Reloads the tree node now that CargarDatos has set the tree's supplier id.
                    g_frm_P_Vencimiento.Selsaro_ArbolSecundarioSeleccion_Vencimiento.RecargarSeleccionNodo();
                }

            }
            #region catch
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Vencimiento_Controladora/TareaAsincrona_CargarDatos_Completed");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                g_frm_P_Vencimiento.Salir_P_Base();
            }
            #endregion
            #region finally
            finally
            {
                // Focus moves to the description field on every path, including after Salir_P_Base
                // was called.
                g_frm_P_Vencimiento.Selsaro_TextBox_Descripcion.Selsaro_TextBox_Foco();

                if ((g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE).Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ContabilidadAbierta))
                {
                    // Reads the stored accounting state and locks the form when the entry is
                    // closed.
                    Mostrar_CerradoAbierto();
                }
            }
            #endregion
            #endregion
        }


        /// <summary>
        /// Reads the due date by id and fills the form: paginator position, state, code,
        /// description, due date, the invoice and its derived fields, treasury, amount, window
        /// title and menu text. It then clears the modified flag. It runs on the load worker and
        /// returns false only when an exception occurs.
        /// </summary>
        public bool CargarDatos(long _lng_id)
        {
            bool lbol_salida = true;

            #region try
            try
            {
                // The model is replaced even with null, so an id with no record leaves the
                // controller in the new-entry state, with the cleared fields from VaciarDatos.
                g_mdl_COM_Vencimientos = g_obj_COM_Vencimientos_Datos.Obtener(_lng_id);
                if (g_mdl_COM_Vencimientos != null)
                {
                    #region
                    // Keeps the paginator in step with the list that opened this screen. IndexOf
                    // returns -1 when the record is not among the filtered rows.
                    if (g_frm_P_Vencimiento.P_Base_PantallaOrigen != null && g_frm_P_Vencimiento.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null && g_frm_P_Vencimiento.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                    {
                        long lng_id_ParaPaginacion = g_mdl_COM_Vencimientos.id;
                        // For example, filtered rows with IDs 10, 25 and 40 and a loaded id of 25
                        // give page index 1.
                        int lint_PaginaActual = g_frm_P_Vencimiento.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.IndexOf(g_frm_P_Vencimiento.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Where(n => n.ID.Equals(lng_id_ParaPaginacion)).FirstOrDefault());
                        g_frm_P_Vencimiento.g_obj_Funciones_Paginador.SetPaginaActual(lint_PaginaActual);
                        // The paginator control shows the page the helper object reports, which
                        // keeps the two in step.
                        g_frm_P_Vencimiento.Selsaro_Paginador_Vencimientos.PaginaActual = g_frm_P_Vencimiento.g_obj_Funciones_Paginador.GetPaginaActual();
                    }
                    #endregion

                    // This stored state is the one saved back, unless Mostrar_CerradoAbierto,
                    // which runs after loading, reads a different value from the database.
                    g_str_Estado = g_mdl_COM_Vencimientos.estado;
                    g_frm_P_Vencimiento.Selsaro_TextBox_Codigo.Text = g_mdl_COM_Vencimientos.codigo.ToString();
                    g_frm_P_Vencimiento.Selsaro_TextBox_Descripcion.Text = g_mdl_COM_Vencimientos.observaciones.ToString();
                    // Written as "dd/MM/yyyy" to match the ParseExact pattern used on save.
                    g_frm_P_Vencimiento.Selsaro_FechaSeleccion_FechaVencimiento.Selsaro_FechaSeleccion_Fecha = g_mdl_COM_Vencimientos.fechaVencimiento.ToString("dd/MM/yyyy");

                    // The invoice is filled while the due date model is already set, so the
                    // suggested amount includes this entry. The line below then overwrites the
                    // amount with the stored one, so this order must stay.
                    RellenarDatos_FacturaCabecera_Final(g_mdl_COM_Vencimientos.idFacturaCabecera);
                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null)
                    {
                        // The selector shows the invoice number as its code, and GrabarDatos_Final
                        // uses that code when it generates a description.
                        g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id;
                        g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.numeroFactura.ToString();
                        g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.fechaBorrado;

                        // Only the tree's supplier id is set here. Completed reloads the node
                        // afterwards.
                        g_frm_P_Vencimiento.Selsaro_ArbolSecundarioSeleccion_Vencimiento.Selsaro_ArbolSecundarioSeleccion_IDPROVEEDOR = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idProveedor;
                    }

                    // The treasury stored on the due date takes precedence over the supplier
                    // default that the invoice fill wrote just before. When none is stored, the
                    // selector is cleared so the supplier default is not kept, and the entry saves
                    // with no treasury.
                    if (g_mdl_COM_Vencimientos.MAE_Tesorerias != null)
                    {
                        g_frm_P_Vencimiento.Selsaro_F3_Tesoreria.Selsaro_F3_Id = g_mdl_COM_Vencimientos.MAE_Tesorerias.id;
                        g_frm_P_Vencimiento.Selsaro_F3_Tesoreria.Selsaro_F3_Codigo = g_mdl_COM_Vencimientos.MAE_Tesorerias.codigo;
                        g_frm_P_Vencimiento.Selsaro_F3_Tesoreria.Selsaro_F3_Descripcion = g_mdl_COM_Vencimientos.MAE_Tesorerias.descripcion;
                        g_frm_P_Vencimiento.Selsaro_F3_Tesoreria.Selsaro_F3_FechaBorrado = g_mdl_COM_Vencimientos.MAE_Tesorerias.fechaBorrado;
                    }
                    else
                    {
                        g_frm_P_Vencimiento.Selsaro_F3_Tesoreria.Selsaro_F3_Id = -1;
                        g_frm_P_Vencimiento.Selsaro_F3_Tesoreria.Selsaro_F3_Codigo = string.Empty;
                        g_frm_P_Vencimiento.Selsaro_F3_Tesoreria.Selsaro_F3_Descripcion = string.Empty;
                        g_frm_P_Vencimiento.Selsaro_F3_Tesoreria.Selsaro_F3_FechaBorrado = null;
                    }

                    // Must come after the invoice fill above, which writes its own suggested
                    // amount into the same text box.
                    g_frm_P_Vencimiento.Selsaro_TextBox_Importe.Text = g_mdl_COM_Vencimientos.importe.ToString();

                    // Stays empty when neither codigo nor observaciones is among the configured
                    // title fields, so the menu text then carries no record detail.
                    string lstr_TituloPantalla = "";
                    if (g_frm_P_Vencimiento.g_mdl_PRV_OpcionesDetalle != null && g_frm_P_Vencimiento.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento != null && g_frm_P_Vencimiento.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Trim().Length > 0)
                    {
                        // Title fields are model property names separated by commas. A name with
                        // no matching property makes GetProperty return null, so the load throws
                        // and fails.
                        string[] lstr_Campos_TituloMantenimiento = g_frm_P_Vencimiento.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Split(new char[] { ',' });
                        string lstr_Valores_TituloMantenimiento = "";

                        string[] lstr_temp = { " [" };
                        // Removes the " [...]" suffix added by an earlier load so suffixes do not
                        // pile up.
                        if (g_frm_P_Vencimiento.P_Base_TituloPantalla.Split(lstr_temp, StringSplitOptions.None).Count() > 1)
                        {
                            g_frm_P_Vencimiento.P_Base_TituloPantalla = g_frm_P_Vencimiento.P_Base_TituloPantalla.Split(lstr_temp, StringSplitOptions.None)[0];
                        }

                        // Properties are looked up by name on the model's runtime type. Names are
                        // not trimmed after the split on ',', so a space after a comma becomes
                        // part of the name.
                        dynamic ldyn_Modelo = g_mdl_COM_Vencimientos;
                        foreach (string lstr_Campo in lstr_Campos_TituloMantenimiento)
                        {
                            // For example, the fields "codigo,observaciones" with codigo 3 and
                            // observaciones "Pago" give " 3 Pago" and the title "Base [ 3 Pago]
                            // -Modificar".
                            dynamic ldyn_Valor = ldyn_Modelo.GetType().GetProperty(lstr_Campo).GetValue(ldyn_Modelo, null);
                            if (ldyn_Valor != null)
                            {
                                // Null property values are skipped, so they add neither text nor a
                                // space.
                                lstr_Valores_TituloMantenimiento += " " + ldyn_Valor;
                            }

                            // The menu text takes the last of codigo or observaciones in the
                            // configured order.
                            if (lstr_Campo.Equals("codigo"))
                            {
                                lstr_TituloPantalla = g_mdl_COM_Vencimientos.codigo.ToString();
                            }
                            else if (lstr_Campo.Equals("observaciones"))
                            {
                                lstr_TituloPantalla = g_mdl_COM_Vencimientos.observaciones;
                            }
                        }

                        if (lstr_Valores_TituloMantenimiento != "")
                        {
                            // No title suffix is added when every configured property is null.
                            g_frm_P_Vencimiento.P_Base_TituloPantalla = g_frm_P_Vencimiento.P_Base_TituloPantalla + " [" + lstr_Valores_TituloMantenimiento + "] -Modificar";
                        }
                    }
                    // Adds the record detail to the menu entry found by the form's Tag.
                    // VaciarDatos resets that entry to the bare name.
                    Variables.G_EMS_CONTROL_MENUSUPERIOR.Add_Texto_NombrePantalla_Descripciones(g_frm_P_Vencimiento.Tag.ToString(), lstr_TituloPantalla);

                    // Filling the fields is not a user edit, so the modified flag is cleared last.
                    g_frm_P_Vencimiento.P_Base_SeModificoDatosPantalla = false;
                }
            }
            #region catch
            catch (Control_Errores)
            {
                // Control_Errores is not logged here, and the caller sees only false.
                lbol_salida = false;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Vencimiento_Controladora/CargarDatos");
                lbol_salida = false;
            }
            #endregion
            #region finally
            finally
            {

            }
            #endregion
            #endregion

            return lbol_salida;
        }
        #endregion

        #region Funciones de GrabarDatos (Asincrono)
        /// <summary>
        /// Saves the form in two stages. Validar_ParaAvisos runs here on the UI thread, and a
        /// warning with a message is asked. Refusing it stops the save with the success flag false
        /// and focus on the named control. Otherwise the worker runs ValidarDatos and
        /// GrabarDatos_Final, and the Completed handler reports the outcome and, when requested,
        /// leaves the screen.
        /// </summary>
        public void GrabarDatos(bool _bol_VolverAlListado)
        {
            #region try
            try
            {
                INTERNO_ValorDevuelto_Modelo lmo_Respuesta = Validar_ParaAvisos();

                if (!lmo_Respuesta.TodoCorrecto)
                {
                    if (lmo_Respuesta.Mensaje.Trim().Length > 0)
                    {
                        if (!Mensajes.MostrarMensaje_Pregunta(lmo_Respuesta.Mensaje))
                        {
                            g_bol_GrabarDatos_TerminoCorrectamente = false;

                            if (lmo_Respuesta.Objeto != null)
                            {
                                Funciones.Poner_Foco_Objeto(g_frm_P_Vencimiento, lmo_Respuesta.Objeto);
                            }

                            g_bol_GrabarDatos_TerminoCorrectamente = false;
                            // The flag is false before returning, so ComprobarCambios reports the
                            // unsaved state and the screen stays open.
                            return;
                        }
                    }
                }
                // Stored for the Completed handler, which decides whether to leave the screen.
                g_bol_GrabarDatos_VolverListado = _bol_VolverAlListado;

                // Reset before each save so that a failure from an earlier attempt does not carry
                // over. The Completed handler sets it back to false when the worker reports a
                // failure.
                g_bol_GrabarDatos_TerminoCorrectamente = true;

                // The form stays disabled while the worker reads its controls and the wait window
                // is up.
                g_frm_P_Vencimiento.Enabled = false;
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GRABANDODATOS());

                // A new worker is created for each save so each one gets its own Completed
                // handler.
                g_obj_TareaAsincrona_GrabarDatos = new BackgroundWorker();
                g_obj_TareaAsincrona_GrabarDatos.DoWork += new DoWorkEventHandler(TareaAsincrona_GrabarDatos_DoWork);
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_GrabarDatos_Completed);
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerAsync();

                // The modal wait blocks here until TareaAsincrona_GrabarDatos_Completed closes it.
                g_frm_PE_Esperando.ShowDialog();
            }
            #region catch
            catch (Exception ex)
            {
                // A failure while starting the save counts as an unsuccessful save for
                // ComprobarCambios.
                g_bol_GrabarDatos_TerminoCorrectamente = false;
                #region CerrarPE_Esperando
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                #endregion

                g_frm_P_Vencimiento.Enabled = true;
                Control_Errores.Errores_Log("", ex, "P_Vencimiento_Controladora/GrabarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA());
            }
            #endregion
            #region finally
            finally
            {

            }
            #endregion
            #endregion
        }

        /// <summary>
        /// Runs hard validation off the UI thread and, only when it passes, the save. The response
        /// goes to e.Result in finally, so Completed always receives one to cast.
        /// </summary>
        private void TareaAsincrona_GrabarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo lmo_RespuestaTarea = new INTERNO_ValorDevuelto_Modelo();
            lmo_RespuestaTarea.TodoCorrecto = true;

            #region try
            try
            {
                // Hard validation runs on the worker after the warnings were answered on the UI
                // thread. It also writes a proposed code into the form.
                INTERNO_ValorDevuelto_Modelo lmo_Validacion = ValidarDatos();

                if (lmo_Validacion.TodoCorrecto)
                {
                    // The data layer's response, which carries Id and TipoAccion on success,
                    // replaces the default response.
                    lmo_RespuestaTarea = GrabarDatos_Final();
                }
                else
                {
                    // A failed validation is passed on as it is, with its message and the control
                    // to focus.
                    lmo_RespuestaTarea = lmo_Validacion;
                }
            }
            #region catch
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Vencimiento_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                lmo_RespuestaTarea.TodoCorrecto = false;
                lmo_RespuestaTarea.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                lmo_RespuestaTarea.TodoCorrecto = false;
                lmo_RespuestaTarea.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Vencimiento_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                lmo_RespuestaTarea.TodoCorrecto = false;
                lmo_RespuestaTarea.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            #endregion
            #region finally
            finally
            {
                e.Result = lmo_RespuestaTarea;
            }
            #endregion
            #endregion
        }

        /// <summary>
        /// Runs on the UI thread after the save. The wait window is closed and the form enabled
        /// before the result is read, so an exception later in the handler does not leave the form
        /// locked.
        /// </summary>
        private void TareaAsincrona_GrabarDatos_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            #region CerrarPE_Esperando
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            #endregion

            g_frm_P_Vencimiento.Enabled = true;

            #region try
            try
            {
                INTERNO_ValorDevuelto_Modelo lmo_RespuestaTarea = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (!lmo_RespuestaTarea.TodoCorrecto)
                {
                    // A failure without a message shows nothing but still marks the save as
                    // unsuccessful.
                    if (lmo_RespuestaTarea.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(lmo_RespuestaTarea.Mensaje);
                        if (lmo_RespuestaTarea.Objeto != null)
                        {
                            Funciones.Poner_Foco_Objeto(g_frm_P_Vencimiento, lmo_RespuestaTarea.Objeto);
                        }
                    }
                    // ComprobarCambios and ComprobarCambios_SinPreguntar read this flag to keep
                    // the user on the screen.
                    g_bol_GrabarDatos_TerminoCorrectamente = false;
                    return;
                }
                else
                {
                    // The list that opened the screen, or else the F3 selector, is told of the new
                    // or changed row.
                    if (g_frm_P_Vencimiento.P_Base_PantallaOrigen != null)
                    {
                        // Id and TipoAccion come from Grabar's response, which lets the receiving
                        // list act on the right row.
                        g_frm_P_Vencimiento.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(lmo_RespuestaTarea.Id, lmo_RespuestaTarea.TipoAccion);
                    }
                    else if (g_frm_P_Vencimiento.P_Base_F3Origen != null)
                    {
                        g_frm_P_Vencimiento.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(lmo_RespuestaTarea.Id, lmo_RespuestaTarea.TipoAccion);
                    }

                    // The saved values are now stored, so leaving the screen no longer asks about
                    // changes.
                    g_frm_P_Vencimiento.P_Base_SeModificoDatosPantalla = false;
            
                    // ComprobarCambios saves with false so the screen stays open and returns a
                    // result.
                    if (g_bol_GrabarDatos_VolverListado)
                    {
                        g_frm_P_Vencimiento.Salir_P_Base();
                    }
                }
            }
            #region catch
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Vencimiento_Controladora/TareaAsincrona_GrabarDatos_Completed");
            }
            #endregion
            #region finally
            finally
            {

            }
            #endregion
            #endregion
        }

        public INTERNO_ValorDevuelto_Modelo ValidarDatos()
        {
            INTERNO_ValorDevuelto_Modelo lmo_Respuesta = new INTERNO_ValorDevuelto_Modelo();
            lmo_Respuesta.TodoCorrecto = true;

            #region try
            try
            {
                #region Codigo en caso de ser vacia
                // With no code entered, the next code is proposed as the highest code among the
                // invoice's due dates plus one, or 1 if there are none. For example, codes 1, 2
                // and 5 give 6.
                if (g_frm_P_Vencimiento.Selsaro_TextBox_Codigo.Text.Trim().Length == 0)
                {
                    // Starts at 1 for an invoice with no due dates, or when no invoice is loaded.
                    long lng_Codigo = 1;
                    long? lng_Codigo_Tabla = null;
                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null && g_mdl_INTERNO_COM_FacturasCabecera_Modelo.COM_Vencimientos != null && g_mdl_INTERNO_COM_FacturasCabecera_Modelo.COM_Vencimientos.Count > 0)
                    {
                        // The codes come from the invoice model loaded earlier, so due dates saved
                        // elsewhere since then are not seen.
                        lng_Codigo_Tabla = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.COM_Vencimientos.Select(m => m.codigo).OrderByDescending(m => m).FirstOrDefault(); ;
                        if (lng_Codigo_Tabla != null)
                        {
                            lng_Codigo = lng_Codigo_Tabla.Value + 1;
                        }
                    }
                    // The proposed code is written into the form so that the duplicate check below
                    // and GrabarDatos_Final read it.
                    g_frm_P_Vencimiento.Selsaro_TextBox_Codigo.Text = lng_Codigo.ToString();
                }
                #endregion
                if (lmo_Respuesta.TodoCorrecto)
                {
                    // Duplicates are checked only when the loaded invoice has due dates. With
                    // none, any code passes this step.
                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null && g_mdl_INTERNO_COM_FacturasCabecera_Modelo.COM_Vencimientos != null && g_mdl_INTERNO_COM_FacturasCabecera_Modelo.COM_Vencimientos.Count > 0)
                    {
                        // A code is a duplicate when another due date of the same invoice has it.
                        // The current record is excluded by id when editing, and on a new entry
                        // every due date counts. long.Parse throws on non-numeric text, which the
                        // catch below turns into a validation error.
                        if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.COM_Vencimientos.ToList().Exists(m => (g_mdl_COM_Vencimientos != null ? m.id.Equals(g_mdl_COM_Vencimientos.id) == false : true) && m.codigo.Equals(long.Parse(g_frm_P_Vencimiento.Selsaro_TextBox_Codigo.Text.ToString()))))
                        {
                            // For example, when editing due date id 8 with code 2, its own code 2
                            // is ignored, but another due date, id 9, with code 2 makes it a
                            // duplicate.
                            lmo_Respuesta.TodoCorrecto = false;
                            lmo_Respuesta.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_REPETIDO(g_frm_P_Vencimiento.Selsaro_Label_Codigo.Text);
                            lmo_Respuesta.Objeto = g_frm_P_Vencimiento.Selsaro_TextBox_Codigo;
                        }
                    }
                }

                if (lmo_Respuesta.TodoCorrecto)
                {
                    // Whitespace-only text is rejected like an empty description.
                    if (g_frm_P_Vencimiento.Selsaro_TextBox_Descripcion.Text.Trim().Length == 0)
                    {
                        lmo_Respuesta.TodoCorrecto = false;
                        lmo_Respuesta.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_Vencimiento.Selsaro_Label_Descripcion.Text);
                        lmo_Respuesta.Objeto = g_frm_P_Vencimiento.Selsaro_TextBox_Descripcion;
                    }
                }

                if (lmo_Respuesta.TodoCorrecto)
                {
                    // An invoice must be chosen, and an empty selector code is reported as a
                    // missing value.
                    if (g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Codigo.Trim().Length == 0)
                    {
                        lmo_Respuesta.TodoCorrecto = false;
                        lmo_Respuesta.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Titulo);
                        lmo_Respuesta.Objeto = g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TextBox_Codigo;
                    }
                }

                if (lmo_Respuesta.TodoCorrecto)
                {
                    // Text in the invoice selector with id -1 means the typed code matched no
                    // invoice.
                    if (g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Codigo.Trim().Length != 0
                                                && g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id == -1)
                    {
                        lmo_Respuesta.TodoCorrecto = false;
                        lmo_Respuesta.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Titulo);
                        lmo_Respuesta.Objeto = g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TextBox_Codigo;
                    }
                }

                if (lmo_Respuesta.TodoCorrecto)
                {
                    // Spaces and slashes are trimmed first, so a date mask holding only separators
                    // counts as empty. A result of 1 is reported as empty and 2 as an invalid
                    // date.
                    int lint_errorFecha = Funciones.Fecha_Validacion(g_frm_P_Vencimiento.Selsaro_FechaSeleccion_FechaVencimiento.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/'));
                    if (lint_errorFecha == 1)
                    {
                        lmo_Respuesta.TodoCorrecto = false;
                        lmo_Respuesta.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_Vencimiento.Selsaro_FechaSeleccion_FechaVencimiento.Selsaro_FechaSeleccion_Descripcion);
                        lmo_Respuesta.Objeto = g_frm_P_Vencimiento.Selsaro_FechaSeleccion_FechaVencimiento;
                    }
                    else if (lint_errorFecha == 2)
                    {
                        lmo_Respuesta.TodoCorrecto = false;
                        lmo_Respuesta.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_Vencimiento.Selsaro_FechaSeleccion_FechaVencimiento.Selsaro_FechaSeleccion_Descripcion);
                        lmo_Respuesta.Objeto = g_frm_P_Vencimiento.Selsaro_FechaSeleccion_FechaVencimiento;
                    }
                }

                if (lmo_Respuesta.TodoCorrecto)
                {
                    // Treasury account is optional. Only text without a resolved id is rejected.
                    if ((g_frm_P_Vencimiento.Selsaro_F3_Tesoreria.Selsaro_F3_Codigo.Trim().Length != 0
                                            || g_frm_P_Vencimiento.Selsaro_F3_Tesoreria.Selsaro_F3_Descripcion.Trim().Length != 0)
                                            && g_frm_P_Vencimiento.Selsaro_F3_Tesoreria.Selsaro_F3_Id == -1)
                    {
                        // For example, a typed treasury code that matched no account leaves the id
                        // at -1 with text present, and is rejected. A fully empty selector passes.
                        lmo_Respuesta.TodoCorrecto = false;
                        lmo_Respuesta.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_Vencimiento.Selsaro_F3_Tesoreria.Selsaro_F3_Titulo);
                        lmo_Respuesta.Objeto = g_frm_P_Vencimiento.Selsaro_F3_Tesoreria.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                    }
                }

                if (lmo_Respuesta.TodoCorrecto)
                {
                    // Checked before the zero test, so empty text is reported as missing rather
                    // than reaching the conversion.
                    if (g_frm_P_Vencimiento.Selsaro_TextBox_Importe.Text.Trim().Length == 0)
                    {
                        lmo_Respuesta.TodoCorrecto = false;
                        lmo_Respuesta.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_Vencimiento.Selsaro_Label_Importe.Text);
                        lmo_Respuesta.Objeto = g_frm_P_Vencimiento.Selsaro_TextBox_Importe;
                    }
                }
                if (lmo_Respuesta.TodoCorrecto)
                {
                    // A zero amount is rejected with the same "empty" message as a blank field.
                    // Convert.ToDecimal uses the current culture, and text it cannot parse ends in
                    // the catch below.
                    if (Convert.ToDecimal(g_frm_P_Vencimiento.Selsaro_TextBox_Importe.Text.Trim()).Equals(decimal.Zero))
                    {
                        lmo_Respuesta.TodoCorrecto = false;
                        lmo_Respuesta.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_Vencimiento.Selsaro_Label_Importe.Text);
                        lmo_Respuesta.Objeto = g_frm_P_Vencimiento.Selsaro_TextBox_Importe;
                    }
                }
            }
            #region catch
            catch (Control_Errores)
            {
                // Any exception, including a failed number conversion, is reported with a single
                // generic validation message.
                lmo_Respuesta.TodoCorrecto = false;
                lmo_Respuesta.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Vencimiento_Controladora/ValidarDatos");
                lmo_Respuesta.TodoCorrecto = false;
                lmo_Respuesta.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            #endregion
            #region finally
            finally
            {

            }
            #endregion
            #endregion

            return lmo_Respuesta;
        }
        /// <summary>
        /// Builds a new COM_Vencimientos from the form controls and controller fields and hands it
        /// to Grabar. The loaded model supplies only the id. On success it reloads the stored
        /// record, updates the form's id and enables the delete button. Runs on the save worker
        /// after ValidarDatos passed.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo GrabarDatos_Final()
        {
            INTERNO_ValorDevuelto_Modelo lmo_Respuesta = new INTERNO_ValorDevuelto_Modelo();
            lmo_Respuesta.TodoCorrecto = true;

            #region try
            try
            {
                #region models
                COM_Vencimientos lmdl_Modelo = new COM_Vencimientos();
                #region conversion de objetos
                // An id of -1 tells Grabar to insert rather than update.
                lmdl_Modelo.id = g_mdl_COM_Vencimientos != null ? g_mdl_COM_Vencimientos.id : -1;
                // Non-numeric code text throws here and is reported as a save error by the catch
                // below.
                lmdl_Modelo.codigo = long.Parse(g_frm_P_Vencimiento.Selsaro_TextBox_Codigo.Text);

                string lstr_Descripcion = g_frm_P_Vencimiento.Selsaro_TextBox_Descripcion.Text;
                // When the description is empty, one is built as "Vencimiento <year code>/<branch
                // code>/<invoice code>/<due date code>". The branch part is added only when a
                // branch id is set.
                if (lstr_Descripcion.Trim().Length == 0)
                {
                    // For example, year code E1, branch code 02, invoice code 15 and due date code
                    // 3 give "Vencimiento E1/02/15/3". With no branch, the result is "Vencimiento
                    // E1/15/3".
                    lstr_Descripcion = "Vencimiento " + g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Codigo;
                    if (g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Id > -1)
                    {
                        lstr_Descripcion = lstr_Descripcion + "/" + g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Codigo;
                    }
                    lstr_Descripcion = lstr_Descripcion + "/" + g_frm_P_Vencimiento.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Codigo;
                    lstr_Descripcion = lstr_Descripcion + "/" + g_frm_P_Vencimiento.Selsaro_TextBox_Codigo.Text;

                    // Written back so the form shows the description that was saved.
                    g_frm_P_Vencimiento.Selsaro_TextBox_Descripcion.Text = lstr_Descripcion;
                }
                lmdl_Modelo.observaciones = lstr_Descripcion;

                // Requires the invoice model to be loaded. Validation only checks the selector
                // text and id, so a null model throws here and is reported as a save error.
                lmdl_Modelo.idFacturaCabecera = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id;
                // For a new entry this is the open state. For an edited one it is the state read
                // when loading or after the last close or reopen.
                lmdl_Modelo.estado = g_str_Estado;
                
                // Converted with the current culture, the same culture that wrote the suggested
                // amount.
                lmdl_Modelo.importe = Convert.ToDecimal(g_frm_P_Vencimiento.Selsaro_TextBox_Importe.Text.Trim());
                // Parsed with the same "dd/MM/yyyy" format used when the field is filled, in
                // invariant culture.
                lmdl_Modelo.fechaVencimiento = DateTime.ParseExact(g_frm_P_Vencimiento.Selsaro_FechaSeleccion_FechaVencimiento.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);

                if (g_frm_P_Vencimiento.Selsaro_F3_Tesoreria.Selsaro_F3_Id != -1)
                {
                    // An id of -1 means no treasury and is saved as null.
                    lmdl_Modelo.idTesoreria = g_frm_P_Vencimiento.Selsaro_F3_Tesoreria.Selsaro_F3_Id;
                }
                else
                {
                    lmdl_Modelo.idTesoreria = null;
                }


                #endregion
                #endregion

                // Grabar's response carries the Id and TipoAccion that the Completed handler
                // passes to the originating list.
                lmo_Respuesta = g_obj_COM_Vencimientos_Datos.Grabar(lmdl_Modelo);
                if (lmo_Respuesta.TodoCorrecto)
                {
                    // Reloads from the database so later edits, deletes and close or reopen
                    // actions use the stored id and related payments.
                    g_mdl_COM_Vencimientos = g_obj_COM_Vencimientos_Datos.Obtener(lmo_Respuesta.Id);

                    // Keeping P_Base_id in step means a later RecargarDatos loads the saved
                    // record, including one that was new before this save.
                    g_frm_P_Vencimiento.P_Base_id = g_mdl_COM_Vencimientos.id;
                    // A saved record can now be deleted, so the delete button is enabled.
                    g_frm_P_Vencimiento.Selsaro_Button_Borrar.Enabled = true;
                }
            }
            #region catch
            catch (Control_Errores)
            {
                lmo_Respuesta.TodoCorrecto = false;
                lmo_Respuesta.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Vencimiento_Controladora/GrabarDatos_Final");
                lmo_Respuesta.TodoCorrecto = false;
                lmo_Respuesta.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            #endregion
            #region finally
            finally
            {

            }
            #endregion
            #endregion

            return lmo_Respuesta;
        }


        /// <summary>
        /// Runs soft checks on the UI thread before saving. One check is whether all due dates
        /// together would exceed the invoice total. The other is whether payments linked to this
        /// due date exceed its new amount. A failure returns the message with a continue question
        /// and the amount field to focus, and GrabarDatos lets the user decide.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Validar_ParaAvisos()
        {
            INTERNO_ValorDevuelto_Modelo lmo_Respuesta = new INTERNO_ValorDevuelto_Modelo();
            lmo_Respuesta.TodoCorrecto = true;

            #region try
            try
            {
                // A missing invoice gives a total of zero, and a zero total disables the sum check
                // below.
                decimal ldec_ImporteDocumento = g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null ? g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total : decimal.Zero;
                // Empty amount text counts as zero here, and ValidarDatos rejects it later.
                decimal ldec_ImporteActual = g_frm_P_Vencimiento.Selsaro_TextBox_Importe.Text.Trim().Length > 0 ? Convert.ToDecimal(g_frm_P_Vencimiento.Selsaro_TextBox_Importe.Text.Trim()) : decimal.Zero;
                // Importe_Vencimientos already includes this entry's stored amount. That amount is
                // subtracted so the new value is not counted twice.
                decimal ldec_ImporteOtros = g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null && g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Importe_Vencimientos != null ? g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Importe_Vencimientos.Value : decimal.Zero;
                if (g_mdl_COM_Vencimientos != null)
                {
                    // Nothing is subtracted for a new entry, because its amount is not yet among
                    // the invoice's due dates.
                    ldec_ImporteOtros = ldec_ImporteOtros - g_mdl_COM_Vencimientos.importe;
                }

                #region Validacion con la suma del importe de los vencimientos
                // Warns when all due dates together would exceed the invoice total. For example,
                // with a total of 1000, existing due dates of 900 including this one at 300, and a
                // new amount of 500: 600 + 500 = 1100 > 1000.
                if (ldec_ImporteDocumento != decimal.Zero && ldec_ImporteOtros + ldec_ImporteActual > ldec_ImporteDocumento)
                {
                    lmo_Respuesta.TodoCorrecto = false;
                    // The message names the invoice option by its singular description.
                    PRV_OpcionesDetalle lmdl_OpcionesDetalle = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX);
                    lmo_Respuesta.Mensaje = Mensajes.G_STR_PVENCIMIENTO_VALIDACION_PENDIENTE_INFERIOR_IMPORTE(lmdl_OpcionesDetalle.descripcion_Singular);
                    lmo_Respuesta.Objeto = g_frm_P_Vencimiento.Selsaro_TextBox_Importe;
                }
                #endregion

                #region Validacion con la suma del importe de los pagos asociados (Cobros)
                if (g_mdl_COM_Vencimientos != null)
                {
                    if (g_mdl_COM_Vencimientos.COM_Pagos != null && g_mdl_COM_Vencimientos.COM_Pagos.Count > 0)
                    {
                        // Payments already linked to this due date may not exceed its new amount.
                        // For example, payments of 300 and an amount of 250 trigger the warning.
                        decimal ldec_ImportePagos = g_mdl_COM_Vencimientos.COM_Pagos.Sum(m => m.importe);
                        if (ldec_ImportePagos > ldec_ImporteActual)
                        {
                            lmo_Respuesta.TodoCorrecto = false;
                            // The message names the payment option by its plural description. When
                            // both checks fail, this message replaces the one from the total
                            // check.
                            PRV_OpcionesDetalle lmdl_OpcionesDetalle = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_PAGO);
                            lmo_Respuesta.Mensaje = Mensajes.G_STR_PVENCIMIENTO_VALIDACION_COBROSASOCIADOS_SUPERIOR(lmdl_OpcionesDetalle.descripcion_Plural);
                            lmo_Respuesta.Objeto = g_frm_P_Vencimiento.Selsaro_TextBox_Importe;
                        }
                    }
                }
                #endregion

                // These checks are only warnings. The question is appended here, and GrabarDatos
                // saves anyway if the user answers yes.
                if (!lmo_Respuesta.TodoCorrecto)
                {
                    // The question is appended once, after both checks, to whichever message was
                    // set last.
                    lmo_Respuesta.Mensaje += Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_DESEASCONTINUAR();
                }
            }
            #region catch
            catch (Control_Errores)
            {
                lmo_Respuesta.TodoCorrecto = false;
                lmo_Respuesta.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Vencimiento_Controladora/ValidarDatos");
                lmo_Respuesta.TodoCorrecto = false;
                lmo_Respuesta.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            #endregion
            #region finally
            finally
            {

            }
            #endregion
            #endregion

            return lmo_Respuesta;
        }
        #endregion

        #region Funciones de BorrarDatos (Asincrono)
        /// <summary>
        /// Asks for confirmation first, and a no answer returns with nothing changed. On yes, the
        /// form is disabled and the delete runs on a new worker while the modal wait window blocks
        /// here.
        /// </summary>
        public void BorrarDatos()
        {
            #region try
            try
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
                {
                    g_frm_P_Vencimiento.Enabled = false;

                    g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    // A new worker is created for each delete, as with the save worker.
                    g_obj_TareaAsincrona_BorrarDatos = new BackgroundWorker();
                    g_obj_TareaAsincrona_BorrarDatos.DoWork += new DoWorkEventHandler(TareaAsincrona_BorrarDatos_DoWork);
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_BorrarDatos_Completed);
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerAsync();

                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            #region catch
            catch (Exception ex)
            {
                #region CerrarPE_Esperando
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                #endregion

                g_frm_P_Vencimiento.Enabled = true;
                Control_Errores.Errores_Log("", ex, "P_Vencimiento_Controladora/BorrarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
            #endregion
            #region finally
            finally
            {

            }
            #endregion
            #endregion
        }
        /// <summary>
        /// Runs the delete off the UI thread and always leaves a response in e.Result for the
        /// Completed handler.
        /// </summary>
        private void TareaAsincrona_BorrarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo lmo_RespuestaTarea = new INTERNO_ValorDevuelto_Modelo();
            lmo_RespuestaTarea.TodoCorrecto = true;

            #region try
            try
            {
                lmo_RespuestaTarea = BorrarDatos_Final();
            }
            #region catch
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Vencimiento_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                lmo_RespuestaTarea.TodoCorrecto = false;
                lmo_RespuestaTarea.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                lmo_RespuestaTarea.TodoCorrecto = false;
                lmo_RespuestaTarea.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Vencimiento_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                lmo_RespuestaTarea.TodoCorrecto = false;
                lmo_RespuestaTarea.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            #endregion
            #region finally
            finally
            {
                e.Result = lmo_RespuestaTarea;
            }
            #endregion
            #endregion
        }
        /// <summary>
        /// Runs on the UI thread after the delete. A failure shows its message, when there is one,
        /// and keeps the screen open with the record still loaded.
        /// </summary>
        private void TareaAsincrona_BorrarDatos_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            #region CerrarPE_Esperando
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            #endregion

            g_frm_P_Vencimiento.Enabled = true;

            #region try
            try
            {
                INTERNO_ValorDevuelto_Modelo lmo_RespuestaTarea = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (!lmo_RespuestaTarea.TodoCorrecto)
                {
                    if (lmo_RespuestaTarea.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(lmo_RespuestaTarea.Mensaje);
                    }
                }
                else
                {
                    if (g_frm_P_Vencimiento.P_Base_PantallaOrigen != null)
                    {
                        // The originating list, or else the F3 selector, is told which row changed
                        // and what action happened.
                        g_frm_P_Vencimiento.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(lmo_RespuestaTarea.Id, lmo_RespuestaTarea.TipoAccion);
                    }
                    else if (g_frm_P_Vencimiento.P_Base_F3Origen != null)
                    {
                        g_frm_P_Vencimiento.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(lmo_RespuestaTarea.Id, lmo_RespuestaTarea.TipoAccion);
                    }

                    g_frm_P_Vencimiento.P_Base_SeModificoDatosPantalla = false;
                    // After a successful delete the screen closes, since its record no longer
                    // exists.
                    g_frm_P_Vencimiento.Salir_P_Base();
                }
            }
            #region catch
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Vencimiento_Controladora/TareaAsincrona_BorrarDatos_Completed");
            }
            #endregion
            #region finally
            finally
            {

            }
            #endregion
            #endregion
        }

        /// <summary>
        /// Deletes the loaded due date through the data layer and returns its response, or a
        /// generic delete error when the call throws.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final()
        {
            INTERNO_ValorDevuelto_Modelo lmo_Respuesta = new INTERNO_ValorDevuelto_Modelo();
            #region try
            try
            {
                // -1 is passed when nothing was loaded, and Borrar decides what to do with it.
                lmo_Respuesta = g_obj_COM_Vencimientos_Datos.Borrar(g_mdl_COM_Vencimientos != null ? g_mdl_COM_Vencimientos.id : -1);
            }
            #region catch
            catch (Control_Errores)
            {
                lmo_Respuesta.TodoCorrecto = false;
                lmo_Respuesta.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                // Returning from the catch gives the same response as falling through to the final
                // return.
                return lmo_Respuesta;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Vencimiento_Controladora/BorrarDatos_Final");
                lmo_Respuesta.TodoCorrecto = false;
                lmo_Respuesta.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                return lmo_Respuesta;
            }
            #endregion
            #region finally
            finally
            {

            }
            #endregion
            #endregion

            return lmo_Respuesta;
        }
        #endregion

        #region Funcion de cerrar o abrir un documento
        /// <summary>
        /// Sets the close or reopen button and the form's read-only state from the stored
        /// accounting state. Runs after each load and after each successful close or reopen.
        /// </summary>
        public void Mostrar_CerradoAbierto()
        {
            // A new, unsaved entry always shows as open and nothing on the form is changed.
            g_str_Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;
            if (g_mdl_COM_Vencimientos != null)
            {
                // The state is read again from the database rather than from the loaded model,
                // since closing or reopening changes it outside this screen.
                g_str_Estado = g_obj_COM_Vencimientos_Datos.Obtener_Estado(g_mdl_COM_Vencimientos.id);

                // Any stored value other than the closed state is treated as open.
                if (g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                {
                    // Closed entries show the padlock image, and open ones show the locked image.
                    g_frm_P_Vencimiento.Selsaro_Button_CerrarAbrir.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.FLDPadLock;
                    Imagenes.Asignar_Imagen(g_frm_P_Vencimiento.Selsaro_Button_CerrarAbrir);
                    // Tag "1" marks the entry as closed and "0" as open. The button handler is
                    // expected to read this to choose close or reopen.
                    g_frm_P_Vencimiento.Selsaro_Button_CerrarAbrir.Tag = "1";

                    // A closed entry makes the whole form read-only.
                    SoloLectura.Empezar(g_frm_P_Vencimiento, true);
                }
                else
                {
                    g_frm_P_Vencimiento.Selsaro_Button_CerrarAbrir.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.Locked;
                    Imagenes.Asignar_Imagen(g_frm_P_Vencimiento.Selsaro_Button_CerrarAbrir);
                    g_frm_P_Vencimiento.Selsaro_Button_CerrarAbrir.Tag = "0";

                    // An open entry makes the form editable again, which undoes a read-only state
                    // left by an earlier close.
                    SoloLectura.Empezar(g_frm_P_Vencimiento, false);
                }
            }
        }

        /// <summary>
        /// Closes the loaded due date in accounting on a new worker while the modal wait window
        /// blocks here. The DoWork handler reads g_mdl_COM_Vencimientos.id, so a due date must be
        /// loaded. Failures while starting are only logged.
        /// </summary>
        public void Cerrar_Documento()
        {
            #region try
            try
            {
                // The form is not disabled here. The modal wait window blocks input until
                // Completed closes it.
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_CERRANDO_DOCUMENTO());
                // A local worker, created for each close, so no field keeps it.
                BackgroundWorker obj_TareaAsincrona = new BackgroundWorker();
                obj_TareaAsincrona.DoWork += new DoWorkEventHandler(TareaAsincrona_Cerrar_Documento_DoWork);
                obj_TareaAsincrona.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Cerrar_Documento_Completed);
                obj_TareaAsincrona.RunWorkerAsync();

                g_frm_PE_Esperando.ShowDialog();
            }
            #region catch
            catch (Exception ex)
            {
                #region CerrarPE_Esperando
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                #endregion

                Control_Errores.Errores_Log("", ex, "P_Vencimiento_Controladora/Cerrar_Documento");
            }
            #endregion
            #region finally
            finally
            {

            }
            #endregion
            #endregion
        }
        /// <summary>
        /// Calls the accounting library's close method by reflection, inside a transaction, for the
        /// single loaded due date.
        /// </summary>
        private void TareaAsincrona_Cerrar_Documento_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo lmo_RespuestaTarea = new INTERNO_ValorDevuelto_Modelo();
            lmo_RespuestaTarea.TodoCorrecto = true;
            lmo_RespuestaTarea.Mensaje = "";

            // Closing runs inside a transaction that is committed only when the accounting call
            // reports success. Disposing without Complete rolls back any partial work.
            using (TransactionScope lts_CerrarDocumento = new TransactionScope(TransactionScopeOption.Required))
            {
                #region try
                try
                {
                    Assembly oass_exitem = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                    Type ot_exitem = oass_exitem.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                    object obj_itsminstance = Activator.CreateInstance(ot_exitem);
                    System.Reflection.MethodInfo otd_Metodo = obj_itsminstance.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_CERRAR, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    List<long> llst_Id = new List<long>();
                    // The accounting method takes a list of ids, and this screen always passes
                    // one.
                    llst_Id.Add(g_mdl_COM_Vencimientos.id);
                    // Arguments are positional and must match the signature of the non-public
                    // close method in the accounting library.
                    object[] param1 = new object[] { null, -1, g_frm_P_Vencimiento.g_mdl_PRV_OpcionesDetalle.opcion, llst_Id };
                    // The library's own response, including its message, replaces the default one.
                    lmo_RespuestaTarea = (INTERNO_ValorDevuelto_Modelo)otd_Metodo.Invoke(obj_itsminstance, param1);

                    if (lmo_RespuestaTarea.TodoCorrecto)
                    {
                        lts_CerrarDocumento.Complete();
                    }

                    lts_CerrarDocumento.Dispose();
                }
                #region catch
                catch (System.Threading.ThreadAbortException ex)
                {
                    // Every catch disposes the scope without Complete, so the transaction is
                    // rolled back before the error is reported.
                    lts_CerrarDocumento.Dispose();
                    Control_Errores.Errores_Log("", ex, "P_Vencimiento_Controladora/TareaAsincrona_Cerrar_Documento_DoWork");
                    lmo_RespuestaTarea.TodoCorrecto = false;
                    lmo_RespuestaTarea.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
                }
                catch (Control_Errores)
                {
                    lts_CerrarDocumento.Dispose();
                    lmo_RespuestaTarea.TodoCorrecto = false;
                    lmo_RespuestaTarea.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
                }
                catch (Exception ex)
                {
                    lts_CerrarDocumento.Dispose();
                    Control_Errores.Errores_Log("", ex, "P_Vencimiento_Controladora/TareaAsincrona_Cerrar_Documento_DoWork");
                    lmo_RespuestaTarea.TodoCorrecto = false;
                    lmo_RespuestaTarea.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
                }
                #endregion
                #region finally
                finally
                {
                    // Set in finally so the Completed handler always gets a response to cast,
                    // whatever happened above.
                    e.Result = lmo_RespuestaTarea;
                }
                #endregion
                #endregion
            }
        }

        /// <summary>
        /// Runs on the UI thread after closing. The form does not need to be re-enabled here,
        /// because Cerrar_Documento never disabled it.
        /// </summary>
        private void TareaAsincrona_Cerrar_Documento_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            #region CerrarPE_Esperando
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            #endregion

            INTERNO_ValorDevuelto_Modelo lmo_RespuestaTarea = (INTERNO_ValorDevuelto_Modelo)e.Result;
            if (lmo_RespuestaTarea.TodoCorrecto)
            {
                // Reads the state again from the database, which switches the button to closed and
                // makes the form read-only.
                Mostrar_CerradoAbierto();

                if (g_frm_P_Vencimiento.P_Base_PantallaOrigen != null)
                {
                    List<INTERNO_ActualizarCampoListadoGeneral_Modelo> llst_Actualizar = new List<INTERNO_ActualizarCampoListadoGeneral_Modelo>();
                    // Updates the state column of the originating list in place instead of
                    // reloading it.
                    llst_Actualizar.Add(new INTERNO_ActualizarCampoListadoGeneral_Modelo(g_mdl_COM_Vencimientos.id, "estado", Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO));
                    g_frm_P_Vencimiento.P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(llst_Actualizar, Enumerados.G_ENUM_TIPOACCION.Todos);

                    // The list is also told that a due-date object was modified.
                    g_frm_P_Vencimiento.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(Variables.G_STR_OPCION_COM_VENCIMIENTO, Enumerados.G_ENUM_TIPOACCION.Modificado);
                }

                // Refreshes the portfolio grid of the invoice, which requires the invoice model to
                // be loaded.
                g_frm_P_Vencimiento.CTU_Cartera_Compras_Vencimiento.Rellenar_DataGrid(Enumerados.G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.Factura, g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id, true);
            }
            else
            {
                // On failure only the message is shown, and the button, the read-only state and
                // the list are left as they were.
                Mensajes.MostrarMensaje(lmo_RespuestaTarea.Mensaje);
            }
        }

        /// <summary>
        /// Reopens the loaded due date in accounting. It follows the same pattern as
        /// Cerrar_Documento: it needs a loaded due date, and failures while starting are only
        /// logged.
        /// </summary>
        public void Abrir_Documento()
        {
            #region try
            try
            {
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_ABRIENNDO_DOCUMENTO());
                BackgroundWorker obj_TareaAsincrona = new BackgroundWorker();
                obj_TareaAsincrona.DoWork += new DoWorkEventHandler(TareaAsincrona_Abrir_Documento_DoWork);
                obj_TareaAsincrona.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Abrir_Documento_Completed);
                obj_TareaAsincrona.RunWorkerAsync();

                g_frm_PE_Esperando.ShowDialog();
            }
            #region catch
            catch (Exception ex)
            {
                #region CerrarPE_Esperando
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                #endregion

                Control_Errores.Errores_Log("", ex, "P_Vencimiento_Controladora/Abrir_Documento");
            }
            #endregion
            #region finally
            finally
            {

            }
            #endregion
            #endregion
        }
        private void TareaAsincrona_Abrir_Documento_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo lmo_RespuestaTarea = new INTERNO_ValorDevuelto_Modelo();
            lmo_RespuestaTarea.TodoCorrecto = true;
            lmo_RespuestaTarea.Mensaje = "";

            // Reopening uses the same transaction pattern as closing, committing only on success.
            using (TransactionScope lts_AbrirDocumento = new TransactionScope(TransactionScopeOption.Required))
            {
                #region try
                try
                {
                    Assembly oass_exitem = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                    Type ot_exitem = oass_exitem.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                    object obj_itsminstance = Activator.CreateInstance(ot_exitem);
                    System.Reflection.MethodInfo otd_Metodo = obj_itsminstance.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_ABRIR, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    List<long> llst_Id = new List<long>();
                    llst_Id.Add(g_mdl_COM_Vencimientos.id);
                    // Positional arguments for the reopen method. Their count and order must match
                    // that signature, which differs from the close method's.
                    object[] param1 = new object[] { -1, null, -1, g_frm_P_Vencimiento.g_mdl_PRV_OpcionesDetalle.opcion, llst_Id, -1 };
                    lmo_RespuestaTarea = (INTERNO_ValorDevuelto_Modelo)otd_Metodo.Invoke(obj_itsminstance, param1);

                    if (lmo_RespuestaTarea.TodoCorrecto)
                    {
                        // Committed only when the library reports success.
                        lts_AbrirDocumento.Complete();
                    }

                    lts_AbrirDocumento.Dispose();
                }
                #region catch
                catch (System.Threading.ThreadAbortException ex)
                {
                    // These catches mirror the close handler: the scope is disposed without
                    // Complete and the reopen error message is returned.
                    lts_AbrirDocumento.Dispose();
                    Control_Errores.Errores_Log("", ex, "P_Vencimiento_Controladora/TareaAsincrona_Abrir_Documento_DoWork");
                    lmo_RespuestaTarea.TodoCorrecto = false;
                    lmo_RespuestaTarea.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_ABRIR_DOCUMENTO();
                }
                catch (Control_Errores)
                {
                    lts_AbrirDocumento.Dispose();
                    lmo_RespuestaTarea.TodoCorrecto = false;
                    lmo_RespuestaTarea.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_ABRIR_DOCUMENTO();
                }
                catch (Exception ex)
                {
                    lts_AbrirDocumento.Dispose();
                    Control_Errores.Errores_Log("", ex, "P_Vencimiento_Controladora/TareaAsincrona_Abrir_Documento_DoWork");
                    lmo_RespuestaTarea.TodoCorrecto = false;
                    lmo_RespuestaTarea.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_ABRIR_DOCUMENTO();
                }
                #endregion
                #region finally
                finally
                {
                    // Set in finally, as in the close handler.
                    e.Result = lmo_RespuestaTarea;
                }
                #endregion
                #endregion
            }
        }

        /// <summary>
        /// Mirror of the close Completed handler, using the open state.
        /// </summary>
        private void TareaAsincrona_Abrir_Documento_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            #region CerrarPE_Esperando
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            #endregion

            INTERNO_ValorDevuelto_Modelo lmo_RespuestaTarea = (INTERNO_ValorDevuelto_Modelo)e.Result;
            if (lmo_RespuestaTarea.TodoCorrecto)
            {
                // Reading the state again shows it open, so the button switches and the form
                // becomes editable.
                Mostrar_CerradoAbierto();

                if (g_frm_P_Vencimiento.P_Base_PantallaOrigen != null)
                {
                    List<INTERNO_ActualizarCampoListadoGeneral_Modelo> llst_Actualizar = new List<INTERNO_ActualizarCampoListadoGeneral_Modelo>();
                    // Sets the list row back to the open state.
                    llst_Actualizar.Add(new INTERNO_ActualizarCampoListadoGeneral_Modelo(g_mdl_COM_Vencimientos.id, "estado", Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO));
                    g_frm_P_Vencimiento.P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(llst_Actualizar, Enumerados.G_ENUM_TIPOACCION.Todos);

                    g_frm_P_Vencimiento.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(Variables.G_STR_OPCION_COM_VENCIMIENTO, Enumerados.G_ENUM_TIPOACCION.Modificado);
                }

                // Refreshes the invoice portfolio grid. It reads
                // g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id, so an invoice must be loaded.
                g_frm_P_Vencimiento.CTU_Cartera_Compras_Vencimiento.Rellenar_DataGrid(Enumerados.G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.Factura, g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id, true);
            }
            else
            {
                // On failure only the library's message is shown.
                Mensajes.MostrarMensaje(lmo_RespuestaTarea.Mensaje);
            }
        }
        #endregion
    }
}
