/*
 * Drives an edit screen for one CTA_VolcadoLineas record. It loads the record whose id the form
 * holds, copies it into the form's selectors and text boxes, validates what the user entered,
 * saves it, and deletes it after the user confirms. Loading, saving and deleting each follow the
 * same pattern: disable the form, start a BackgroundWorker, and block on a modal PE_Esperando
 * dialog until the worker's Completed handler closes it and re-enables the form. The shared
 * g_mdl_CTA_VolcadoLineas holds the loaded record, and its id (or -1 when nothing was loaded)
 * picks the row that Grabar and Borrar act on. After a successful save or delete, the origin
 * screen is told which record changed and this screen closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;

using Selsaro_Aplicacion.General;
using BrireRio;
using Selsaro_Formularios;

using AlleMex._0_Modelos;
using AlleMex._1_Datos;

namespace AlleMex._3_Vistas.Controladoras
{
    /// <summary>
    /// Holds the form it controls and the models it reads and writes. The worker fields let the
    /// handlers below find their worker and the waiting dialog across threads.
    /// </summary>
    public class P_VolcadoLinea_Controladora
    {
        /// <summary>
        /// The screen this controller fills and reads. Every method dereferences it, so it must not
        /// be null after construction.
        /// </summary>
        private P_VolcadoLinea g_frm_P_VolcadoLinea = null;
        /// <summary>
        /// The modal waiting dialog for the operation in progress. It is created just before
        /// ShowDialog and set back to null by whichever handler closes it.
        /// </summary>
        private PE_Esperando g_frm_PE_Esperando;
        /// <summary>
        /// Created on the first reload and then reused, so its three handlers are attached only
        /// once.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_CargarDatos;
        /// <summary>
        /// A new worker is built on every save, and its handlers are attached to that new instance.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_GrabarDatos;
        /// <summary>
        /// Like the save worker, a new instance is built on every confirmed delete.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_BorrarDatos;

        //Objetos
        private CTA_VolcadoLineas_Datos g_obj_CTA_VolcadoLineas_Datos = new CTA_VolcadoLineas_Datos();
        /// <summary>
        /// Instantiated together with the controller, although no method shown here uses it.
        /// </summary>
        private CTA_VolcadoCabecera_Datos g_obj_CTA_VolcadoCabecera_Datos = new CTA_VolcadoCabecera_Datos();

        //Variables
        public bool g_bol_Termino_CargaDatos_Inicial = false;
        public GEN_EjerciciosActivos_Empresa g_mdl_GEN_EjerciciosActivos_Empresa = null;
        /// <summary>
        /// The record loaded by CargarDatos. It stays null when no record was found or after
        /// VaciarDatos, and saving then sends id -1.
        /// </summary>
        public CTA_VolcadoLineas g_mdl_CTA_VolcadoLineas = null;
        /// <summary>
        /// Header model whose id is written into every saved line. It must be assigned before
        /// GrabarDatos runs, because GrabarDatos_Final reads it without a null check.
        /// </summary>
        public INTERNO_CTA_VolcadoCabecera_Modelo g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo = null;

        /// <summary>
        /// Only stores the form. No data is loaded here; that waits for RecargarDatos.
        /// </summary>
        public P_VolcadoLinea_Controladora(P_VolcadoLinea _frm_P_VolcadoLinea)
        {
            g_frm_P_VolcadoLinea = _frm_P_VolcadoLinea;

            //Lo ponemos después para evitar que salte algún evento indeseado al pintar sus datos
            g_bol_Termino_CargaDatos_Inicial = true;
        }

        /// <summary>
        /// Resets the screen to its blank, new-record state. The three selectors get id -1, which
        /// ValidarDatos and GrabarDatos_Final read as "nothing chosen". Their text and deletion
        /// dates are cleared, D/H defaults to "D", and amount and observations are emptied.
        /// RecargarDatos calls this before every load, so when no record exists the form shows
        /// these defaults.
        /// </summary>
        public void VaciarDatos()
        {
            // Dropping the loaded record means a save now inserts (id -1) instead of updating the
            // old row.
            g_mdl_CTA_VolcadoLineas = null;

            g_frm_P_VolcadoLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_Id = -1;
            g_frm_P_VolcadoLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_Codigo = "";
            g_frm_P_VolcadoLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_Descripcion = "";
            g_frm_P_VolcadoLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_FechaBorrado = null;

            g_frm_P_VolcadoLinea.Selsaro_F3_Auxiliar_Concepto.Selsaro_F3_Auxiliar_Id = -1;
            g_frm_P_VolcadoLinea.Selsaro_F3_Auxiliar_Concepto.Selsaro_F3_Auxiliar_Codigo = "";
            g_frm_P_VolcadoLinea.Selsaro_F3_Auxiliar_Concepto.Selsaro_F3_Auxiliar_Descripcion = "";
            g_frm_P_VolcadoLinea.Selsaro_F3_Auxiliar_Concepto.Selsaro_F3_Auxiliar_FechaBorrado = null;

            g_frm_P_VolcadoLinea.Selsaro_F3_ClaveAnalitica.Selsaro_F3_Id = -1;
            g_frm_P_VolcadoLinea.Selsaro_F3_ClaveAnalitica.Selsaro_F3_Codigo = "";
            g_frm_P_VolcadoLinea.Selsaro_F3_ClaveAnalitica.Selsaro_F3_Descripcion = "";
            g_frm_P_VolcadoLinea.Selsaro_F3_ClaveAnalitica.Selsaro_F3_FechaBorrado = null;
            
            // "D" is the default debit/credit value for a blank line, and it satisfies the
            // non-empty D/H check in ValidarDatos.
            g_frm_P_VolcadoLinea.Selsaro_TextBox_DH.Text = "D";
            g_frm_P_VolcadoLinea.Selsaro_TextBox_Importe.Text = "";
            g_frm_P_VolcadoLinea.Selsaro_TextBox_Observaciones.Text = "";

            //Eliminamos del título todo lo que sobra ya que en el método CargarDatos nos creamos nosotros el título a usar
            if (g_frm_P_VolcadoLinea.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None).Count() > 1)
            {
                // Keeps only the text before the first " [". For example, "Línea [ 12] -Modificar"
                // becomes "Línea", so CargarDatos can append a fresh suffix without stacking it on
                // an old one.
                g_frm_P_VolcadoLinea.P_Base_TituloPantalla = g_frm_P_VolcadoLinea.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None)[0];
            }

            // Restores the top menu bar's screen-name text. It uses the form's Tag, which must be
            // non-null or ToString throws.
            Variables.G_EMS_CONTROL_MENUSUPERIOR.Update_Texto_NombrePantalla(g_frm_P_VolcadoLinea.Tag.ToString());
        }

        /// <summary>
        /// Reloads the record for the form's current id in the background. Exceptions raised while
        /// starting the load re-enable the form, close the dialog and are rethrown wrapped in
        /// Control_Errores, so the caller must handle them.
        /// </summary>
        public void RecargarDatos()
        {
            try
            {
                g_frm_P_VolcadoLinea.Enabled = false;
                g_frm_PE_Esperando = new PE_Esperando();

                if (g_obj_TareaAsincrona_CargarDatos != null)
                {
                    // RunWorkerAsync throws on a busy worker, so this pumps UI messages until any
                    // earlier load has finished before starting again.
                    while (g_obj_TareaAsincrona_CargarDatos.IsBusy)
                        Application.DoEvents();
                }
                else
                {
                    g_obj_TareaAsincrona_CargarDatos = new BackgroundWorker();
                    g_obj_TareaAsincrona_CargarDatos.DoWork += new DoWorkEventHandler(TareaAsincrona_CargarDatos_DoWork);
                    g_obj_TareaAsincrona_CargarDatos.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_CargarDatos_ProgressChanged);
                    g_obj_TareaAsincrona_CargarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_CargarDatos_Completed);
                    g_obj_TareaAsincrona_CargarDatos.WorkerReportsProgress = true;
                }

                // Clears the form before loading so fields from a previous record never survive
                // when the new id has no row.
                VaciarDatos();
                // The worker starts before ShowDialog because ShowDialog blocks this thread until
                // TareaAsincrona_CargarDatos_Completed closes the dialog.
                g_obj_TareaAsincrona_CargarDatos.RunWorkerAsync();
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                g_frm_P_VolcadoLinea.Enabled = true;

                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                string l_str_Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();

                throw new Selsaro_Aplicacion.General.Control_Errores(l_str_Mensaje, ex, "P_VolcadoLinea_Controladora/RecargarDatos", true);
            }
        }

        /// <summary>
        /// Runs CargarDatos on the worker thread and reports through e.Result. An empty string
        /// means success, and any other text is an error message that the Completed handler shows
        /// before closing the screen.
        /// </summary>
        private void TareaAsincrona_CargarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            // Starts as success, so only a false return or a caught exception turns it into a
            // message.
            e.Result = "";

            try
            {
                // P_Base_id is the record id handed to the form. An id with no row still counts as
                // success here, because CargarDatos returns true with nothing filled in.
                bool l_bol_CargarDatos = CargarDatos(g_frm_P_VolcadoLinea.P_Base_id);

                if (!l_bol_CargarDatos)
                {
                    e.Result = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_VolcadoLinea_Controladora/TareaAsincrona_CargarDatos_DoWork");

                e.Result = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                e.Result = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_VolcadoLinea_Controladora/TareaAsincrona_CargarDatos_DoWork");

                e.Result = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
        }

        private void TareaAsincrona_CargarDatos_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_VolcadoLinea_Controladora/TareaAsincrona_CargarDatos_ProgressChanged");
            }
        }

        /// <summary>
        /// Closes the waiting dialog, which releases the ShowDialog call in RecargarDatos. On any
        /// load error it shows the message and exits the screen. The finally block re-enables the
        /// form whether or not the handler itself fails.
        /// </summary>
        private void TareaAsincrona_CargarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                // A null or empty result means the load succeeded and the screen stays open for
                // editing.
                if (e.Result != null)
                {
                    if (e.Result.ToString() != "")
                    {
                        Mensajes.MostrarMensaje(e.Result.ToString());
                        // Leaves the screen after a failed load, so the user never edits a
                        // half-filled form.
                        g_frm_P_VolcadoLinea.Salir_P_Base();
                    }
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_VolcadoLinea_Controladora/TareaAsincrona_CargarDatos_Completed");

                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                // An exception inside this handler also counts as a failed load: the generic
                // message is shown and the screen closes.
                g_frm_P_VolcadoLinea.Salir_P_Base();
            }
            finally
            {
                g_frm_P_VolcadoLinea.Enabled = true;
            }
        }

        /// <summary>
        /// Fetches the record by id, copies it into the form and builds the window title. It
        /// returns false only when an exception is caught. A missing record returns true and leaves
        /// the blank state from VaciarDatos.
        /// </summary>
        public bool CargarDatos(Int64 _lng_id)
        {
            bool l_bol_Correcto = true;

            try
            {
                // Null here means no row for this id. The whole fill block is skipped, so the
                // screen behaves as a new line.
                g_mdl_CTA_VolcadoLineas = g_obj_CTA_VolcadoLineas_Datos.Obtener(_lng_id);

                if (g_mdl_CTA_VolcadoLineas != null)
                {
                    g_frm_P_VolcadoLinea.Selsaro_TextBox_DH.Text = g_mdl_CTA_VolcadoLineas.debeHaber;
                    g_frm_P_VolcadoLinea.Selsaro_TextBox_Importe.Text = g_mdl_CTA_VolcadoLineas.importe.ToString();

                    // The linked account and analytic key are optional. When one is missing, its
                    // selector keeps the -1 and empty values set by VaciarDatos.
                    if (g_mdl_CTA_VolcadoLineas.CTA_Mayor != null)
                    {
                        g_frm_P_VolcadoLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_Id = g_mdl_CTA_VolcadoLineas.CTA_Mayor.id;
                        g_frm_P_VolcadoLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_Codigo = g_mdl_CTA_VolcadoLineas.CTA_Mayor.codigo;
                        g_frm_P_VolcadoLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_Descripcion = g_mdl_CTA_VolcadoLineas.CTA_Mayor.descripcion;
                        g_frm_P_VolcadoLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_FechaBorrado = g_mdl_CTA_VolcadoLineas.CTA_Mayor.fechaBorrado;
                    }

                    if (g_mdl_CTA_VolcadoLineas.CTA_ClavesAnaliticas != null)
                    {
                        g_frm_P_VolcadoLinea.Selsaro_F3_ClaveAnalitica.Selsaro_F3_Id = g_mdl_CTA_VolcadoLineas.CTA_ClavesAnaliticas.id;
                        g_frm_P_VolcadoLinea.Selsaro_F3_ClaveAnalitica.Selsaro_F3_Codigo = g_mdl_CTA_VolcadoLineas.CTA_ClavesAnaliticas.codigo;
                        g_frm_P_VolcadoLinea.Selsaro_F3_ClaveAnalitica.Selsaro_F3_Descripcion = g_mdl_CTA_VolcadoLineas.CTA_ClavesAnaliticas.descripcion;
                        g_frm_P_VolcadoLinea.Selsaro_F3_ClaveAnalitica.Selsaro_F3_FechaBorrado = g_mdl_CTA_VolcadoLineas.CTA_ClavesAnaliticas.fechaBorrado;
                    }

                    // The concept text is always copied, even without a linked concept. A line can
                    // therefore carry free-text concept wording with no concept id.
                    g_frm_P_VolcadoLinea.Selsaro_F3_Auxiliar_Concepto.Selsaro_F3_Auxiliar_Descripcion = g_mdl_CTA_VolcadoLineas.concepto;
                    // idConcepto decides the case: when set, the concept's id, code and deletion
                    // date are shown; when null, the selector is reset to id -1 and an empty code,
                    // and only the free text remains.
                    if (g_mdl_CTA_VolcadoLineas.idConcepto != null)
                    {
                        g_frm_P_VolcadoLinea.Selsaro_F3_Auxiliar_Concepto.Selsaro_F3_Auxiliar_Id = g_mdl_CTA_VolcadoLineas.CTA_Conceptos.id;
                        g_frm_P_VolcadoLinea.Selsaro_F3_Auxiliar_Concepto.Selsaro_F3_Auxiliar_Codigo = g_mdl_CTA_VolcadoLineas.CTA_Conceptos.codigo;
                        g_frm_P_VolcadoLinea.Selsaro_F3_Auxiliar_Concepto.Selsaro_F3_Auxiliar_FechaBorrado = g_mdl_CTA_VolcadoLineas.CTA_Conceptos.fechaBorrado;
                    }
                    else
                    {
                        g_frm_P_VolcadoLinea.Selsaro_F3_Auxiliar_Concepto.Selsaro_F3_Auxiliar_Id = -1;
                        g_frm_P_VolcadoLinea.Selsaro_F3_Auxiliar_Concepto.Selsaro_F3_Auxiliar_Codigo = string.Empty;
                        g_frm_P_VolcadoLinea.Selsaro_F3_Auxiliar_Concepto.Selsaro_F3_Auxiliar_FechaBorrado = null;
                    }

                    //--Ponemos este código que valdrá para mostrar los campos en la barra de texto superior
                    string l_str_NombrePantalla_Aumento = "";

                    //Ponemos el título en la pantalla
                    if (g_frm_P_VolcadoLinea.g_mdl_PRV_OpcionesDetalle != null && g_frm_P_VolcadoLinea.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento != null && g_frm_P_VolcadoLinea.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Trim().Length > 0)
                    {
                        // camposMostrar_TituloMantenimiento is a comma-separated list of property
                        // names of CTA_VolcadoLineas. Names are not trimmed, so a space after a
                        // comma becomes part of the name looked up.
                        string[] l_str_CamposMostrar = g_frm_P_VolcadoLinea.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Split(',');
                        string l_str_AumentoTitulo = "";

                        //Eliminamos del título todo lo que sobra ya que en el método CargarDatos nos creamos nosotros el título a usar
                        if (g_frm_P_VolcadoLinea.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None).Count() > 1)
                        {
                            // Removes any earlier " [...]" suffix before the new one is built, for
                            // the same reason as in VaciarDatos.
                            g_frm_P_VolcadoLinea.P_Base_TituloPantalla = g_frm_P_VolcadoLinea.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None)[0];
                        }

                        dynamic l_dyn_Modelo = g_mdl_CTA_VolcadoLineas;

                        //Formamos la primera parte del nombre de la pantalla con los datos correspondientes para mostrar en el título de la pantalla
                        foreach (string l_str_CampoMostrar in l_str_CamposMostrar)
                        {
                            // Reads each listed property by reflection. An unknown name makes
                            // GetProperty return null, the GetValue call then throws, and the
                            // catch below turns the whole load into a failure.
                            dynamic l_dyn_ValorCampo = l_dyn_Modelo.GetType().GetProperty(l_str_CampoMostrar).GetValue(l_dyn_Modelo, null);

                            if (l_dyn_ValorCampo != null)
                            {
                                // Each non-null value is added with a leading space. For names
                                // "a,b" with values 7 and null, the result is " 7" and the title
                                // becomes "Title [ 7] -Modificar".
                                l_str_AumentoTitulo += " " + l_dyn_ValorCampo;
                            }
                        }

                        // When every listed value is null, no brackets are added and the title
                        // stays as it was.
                        if (l_str_AumentoTitulo != "")
                        {
                            g_frm_P_VolcadoLinea.P_Base_TituloPantalla += (" [" + l_str_AumentoTitulo + "] -Modificar");
                        }
                    }
                    Variables.G_EMS_CONTROL_MENUSUPERIOR.Add_Texto_NombrePantalla_Descripciones(g_frm_P_VolcadoLinea.Tag.ToString(), l_str_NombrePantalla_Aumento);

                    // Filling the controls from code is not a user edit, so the changed flag is
                    // cleared after the fill.
                    g_frm_P_VolcadoLinea.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Control_Errores)
            {
                // A Control_Errores exception is treated as already logged and only marks the load
                // as failed.
                l_bol_Correcto = false;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_VolcadoLinea_Controladora/CargarDatos");
                l_bol_Correcto = false;
            }

            return l_bol_Correcto;
        }


        /// <summary>
        /// Starts an asynchronous validate-and-save behind the "saving" waiting dialog. Errors
        /// raised while starting it are logged and shown here, not rethrown.
        /// </summary>
        public void GrabarDatos()
        {
            try
            {
                g_frm_P_VolcadoLinea.Enabled = false;
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GRABANDODATOS());

                g_obj_TareaAsincrona_GrabarDatos = new BackgroundWorker();
                g_obj_TareaAsincrona_GrabarDatos.DoWork += new DoWorkEventHandler(TareaAsincrona_GrabarDatos_DoWork);
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_GrabarDatos_Completed);
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerAsync();

                // Blocks until TareaAsincrona_GrabarDatos_Completed closes the dialog.
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                g_frm_P_VolcadoLinea.Enabled = true;

                Control_Errores.Errores_Log(ex.Message, ex, "P_VolcadoLinea_Controladora/GrabarDatos");

                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA());
            }
        }

        /// <summary>
        /// Validates first and saves only when validation passes. Either way a result model reaches
        /// the Completed handler, because e.Result is assigned in finally.
        /// </summary>
        private void TareaAsincrona_GrabarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo l_mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            l_mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo l_mdl_ValidarDatos = ValidarDatos();

                if (l_mdl_ValidarDatos.TodoCorrecto)
                {
                    l_mdl_ValorDevuelto = GrabarDatos_Final();
                }
                else
                {
                    // Passing the validation result through keeps its message and offending
                    // control, so the Completed handler can focus that control.
                    l_mdl_ValorDevuelto = l_mdl_ValidarDatos;
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_VolcadoLinea_Controladora/TareaAsincrona_GrabarDatos_DoWork");

                l_mdl_ValorDevuelto.TodoCorrecto = false;
                l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                l_mdl_ValorDevuelto.TodoCorrecto = false;
                l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_VolcadoLinea_Controladora/TareaAsincrona_GrabarDatos_DoWork");

                l_mdl_ValorDevuelto.TodoCorrecto = false;
                l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            finally
            {
                // Set in finally, so the Completed handler's cast always gets a model, including
                // after an exception.
                e.Result = l_mdl_ValorDevuelto;
            }
        }

        /// <summary>
        /// Closes the dialog and re-enables the form first, so the screen is usable even if
        /// handling the result throws. On failure it shows the message and focuses the control
        /// named in Objeto. On success it refreshes the origin screen and closes this one.
        /// </summary>
        private void TareaAsincrona_GrabarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            g_frm_P_VolcadoLinea.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo l_mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (!l_mdl_ValorDevuelto.TodoCorrecto)
                {
                    // A failure with an empty message shows nothing and leaves the screen open.
                    if (l_mdl_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(l_mdl_ValorDevuelto.Mensaje);

                        if (l_mdl_ValorDevuelto.Objeto != null)
                        {
                            Funciones.Poner_Foco_Objeto(g_frm_P_VolcadoLinea, l_mdl_ValorDevuelto.Objeto);
                        }
                    }
                }
                else
                {
                    List<object> l_mdl_Lista_ColeccionFiltros = new List<object>();
                    // The origin screen receives a two-item list, the option from the screen's
                    // detail options and then the id returned by Grabar, plus the action type
                    // reported by the data layer.
                    l_mdl_Lista_ColeccionFiltros.Add(g_frm_P_VolcadoLinea.g_mdl_PRV_OpcionesDetalle.opcion);
                    l_mdl_Lista_ColeccionFiltros.Add(l_mdl_ValorDevuelto.Id);

                    g_frm_P_VolcadoLinea.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(l_mdl_Lista_ColeccionFiltros, l_mdl_ValorDevuelto.TipoAccion);
                    g_frm_P_VolcadoLinea.P_Base_SeModificoDatosPantalla = false;
                    // The changed flag is cleared before leaving, so closing the screen is not
                    // treated as leaving unsaved changes.
                    g_frm_P_VolcadoLinea.Salir_P_Base();
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_VolcadoLinea_Controladora/TareaAsincrona_GrabarDatos_Completed");
            }
        }

        public INTERNO_ValorDevuelto_Modelo ValidarDatos()
        {
            INTERNO_ValorDevuelto_Modelo l_mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            l_mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                //Condiciones generales de los datos
                if (l_mdl_ValorDevuelto.TodoCorrecto)
                {
                    // The account is required: with both code and description blank, it reports
                    // the field as empty, using the selector's title in the message.
                    if (g_frm_P_VolcadoLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_Codigo.Trim().Length == 0 && g_frm_P_VolcadoLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_Descripcion.Trim().Length == 0)
                    {
                        l_mdl_ValorDevuelto.TodoCorrecto = false;
                        l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_VolcadoLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_Titulo);
                        l_mdl_ValorDevuelto.Objeto = g_frm_P_VolcadoLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_Codigo;
                    }
                }
                if (l_mdl_ValorDevuelto.TodoCorrecto)
                {
                    // Text in the account selector that never resolved to a record (id still -1)
                    // is reported as incorrect, not empty. For example, a typed code that matched
                    // nothing hits this case.
                    if ((g_frm_P_VolcadoLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_Codigo.Trim().Length > 0 || g_frm_P_VolcadoLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_Descripcion.Trim().Length > 0) && g_frm_P_VolcadoLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_Id == -1)
                    {
                        l_mdl_ValorDevuelto.TodoCorrecto = false;
                        l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_VolcadoLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_Titulo);
                        l_mdl_ValorDevuelto.Objeto = g_frm_P_VolcadoLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_Codigo;
                    }
                }
                if (l_mdl_ValorDevuelto.TodoCorrecto)
                {
                    // The analytic key is optional. Left blank it passes, but typed text that did
                    // not resolve to an id fails, and focus goes to the selector's code box.
                    if ((g_frm_P_VolcadoLinea.Selsaro_F3_ClaveAnalitica.Selsaro_F3_Codigo.Trim().Length > 0 || g_frm_P_VolcadoLinea.Selsaro_F3_ClaveAnalitica.Selsaro_F3_Descripcion.Trim().Length > 0) && g_frm_P_VolcadoLinea.Selsaro_F3_ClaveAnalitica.Selsaro_F3_Id == -1)
                    {
                        l_mdl_ValorDevuelto.TodoCorrecto = false;
                        l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_VolcadoLinea.Selsaro_F3_ClaveAnalitica.Selsaro_F3_Titulo);
                        l_mdl_ValorDevuelto.Objeto = g_frm_P_VolcadoLinea.Selsaro_F3_ClaveAnalitica.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                    }
                }
                if (l_mdl_ValorDevuelto.TodoCorrecto)
                {
                    // Only the concept description is required. A concept with no selected id
                    // passes, matching the free-text handling in CargarDatos and
                    // GrabarDatos_Final.
                    if (g_frm_P_VolcadoLinea.Selsaro_F3_Auxiliar_Concepto.Selsaro_F3_Auxiliar_Descripcion.Trim().Length == 0)
                    {
                        l_mdl_ValorDevuelto.TodoCorrecto = false;
                        l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_VolcadoLinea.Selsaro_F3_Auxiliar_Concepto.Selsaro_F3_Auxiliar_Titulo);
                        l_mdl_ValorDevuelto.Objeto = g_frm_P_VolcadoLinea.Selsaro_F3_Auxiliar_Concepto.Selsaro_F3_PRINCIPAL_TextBox_Descripcion;
                    }
                }
                if (l_mdl_ValorDevuelto.TodoCorrecto)
                {
                    if (g_frm_P_VolcadoLinea.Selsaro_TextBox_DH.Text.Trim().Length == 0)
                    {
                        l_mdl_ValorDevuelto.TodoCorrecto = false;
                        l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_VolcadoLinea.Selsaro_Label_DH.Text);
                        l_mdl_ValorDevuelto.Objeto = g_frm_P_VolcadoLinea.Selsaro_TextBox_DH;
                    }
                }
                if (l_mdl_ValorDevuelto.TodoCorrecto)
                {
                    // This only checks that the amount is non-empty. Text that is not numeric
                    // passes and later fails in Convert.ToDecimal, where it surfaces as the
                    // generic save error.
                    if (g_frm_P_VolcadoLinea.Selsaro_TextBox_Importe.Text.Trim().Length == 0)
                    {
                        l_mdl_ValorDevuelto.TodoCorrecto = false;
                        l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_VolcadoLinea.Selsaro_Label_Importe.Text);
                        l_mdl_ValorDevuelto.Objeto = g_frm_P_VolcadoLinea.Selsaro_TextBox_Importe;
                    }
                }
            }
            catch (Control_Errores)
            {
                l_mdl_ValorDevuelto.TodoCorrecto = false;
                l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_VolcadoLinea_Controladora/ValidarDatos");

                l_mdl_ValorDevuelto.TodoCorrecto = false;
                l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }

            return l_mdl_ValorDevuelto;
        }

        private INTERNO_ValorDevuelto_Modelo GrabarDatos_Final()
        {
            INTERNO_ValorDevuelto_Modelo l_mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();

            // Required joins an ambient transaction if one exists and otherwise creates one.
            using (TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    CTA_VolcadoLineas l_mdl_CTA_VolcadoLineas = new CTA_VolcadoLineas();
                    // Uses the loaded record's id to update it, or -1 when nothing was loaded.
                    // What -1 means is decided inside Grabar.
                    l_mdl_CTA_VolcadoLineas.id = g_mdl_CTA_VolcadoLineas != null?g_mdl_CTA_VolcadoLineas.id:-1;
                    // Throws if the header model was never assigned. The general catch below then
                    // logs it and returns the save error.
                    l_mdl_CTA_VolcadoLineas.idVolcadoCabecera = g_mdl_INTERNO_CTA_VolcadoCabecera_Modelo.id;
                    // The account id is copied as-is. ValidarDatos has already rejected -1 by this
                    // point.
                    l_mdl_CTA_VolcadoLineas.idMayor = g_frm_P_VolcadoLinea.Selsaro_F3_Mayor_Cuenta.Selsaro_F3_Id;

                    if (g_frm_P_VolcadoLinea.Selsaro_TextBox_Importe.Text.Trim().Length > 0)
                    {
                        // Convert.ToDecimal parses with the current culture, so the decimal
                        // separator must match the machine's settings. Invalid text throws and
                        // lands in the general catch.
                        l_mdl_CTA_VolcadoLineas.importe = Convert.ToDecimal(g_frm_P_VolcadoLinea.Selsaro_TextBox_Importe.Text.Trim());
                    }
                    else
                    {
                        l_mdl_CTA_VolcadoLineas.importe = 0;
                    }

                    l_mdl_CTA_VolcadoLineas.concepto = g_frm_P_VolcadoLinea.Selsaro_F3_Auxiliar_Concepto.Selsaro_F3_Auxiliar_Descripcion;

                    // Selector id -1 becomes a null idConcepto, storing the line with free-text
                    // concept wording only.
                    if (g_frm_P_VolcadoLinea.Selsaro_F3_Auxiliar_Concepto.Selsaro_F3_Auxiliar_Id != -1)
                    {
                        l_mdl_CTA_VolcadoLineas.idConcepto = g_frm_P_VolcadoLinea.Selsaro_F3_Auxiliar_Concepto.Selsaro_F3_Auxiliar_Id;
                    }
                    else
                    {
                        l_mdl_CTA_VolcadoLineas.idConcepto = null;
                    }

                    l_mdl_CTA_VolcadoLineas.debeHaber = g_frm_P_VolcadoLinea.Selsaro_TextBox_DH.Text;

                    // The optional analytic key follows the same rule: id -1 is stored as null.
                    if (g_frm_P_VolcadoLinea.Selsaro_F3_ClaveAnalitica.Selsaro_F3_Id != -1)
                    {
                        l_mdl_CTA_VolcadoLineas.idClaveAnalitica = g_frm_P_VolcadoLinea.Selsaro_F3_ClaveAnalitica.Selsaro_F3_Id;
                    }
                    else
                    {
                        l_mdl_CTA_VolcadoLineas.idClaveAnalitica = null;
                    }

                    l_mdl_CTA_VolcadoLineas.observaciones = g_frm_P_VolcadoLinea.Selsaro_TextBox_Observaciones.Text;

                    //Grabamos datos
                    l_mdl_ValorDevuelto = g_obj_CTA_VolcadoLineas_Datos.Grabar(l_mdl_CTA_VolcadoLineas);

                    //Si se ha grabado la línea sin error confirmamos los cambios
                    if (l_mdl_ValorDevuelto.TodoCorrecto)
                    {
                        // When Grabar reports a failure, Complete is skipped, so disposal rolls
                        // back whatever Grabar wrote.
                        transaction.Complete();
                    }

                    transaction.Dispose();
                    return l_mdl_ValorDevuelto;
                }
                catch (Control_Errores)
                {
                    l_mdl_ValorDevuelto.TodoCorrecto = false;
                    l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                    transaction.Dispose();
                }
                catch (Exception ex)
                {
                    Control_Errores.Errores_Log(ex.Message, ex, "P_VolcadoLinea_Controladora/GrabarDatos_Final");

                    l_mdl_ValorDevuelto.TodoCorrecto = false;
                    l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                    transaction.Dispose();
                }
            }

            // Reached only after one of the catch blocks, returning the failure model they filled.
            return l_mdl_ValorDevuelto;
        }


        /// <summary>
        /// Asks for confirmation first and does nothing if the user declines. Otherwise it runs the
        /// delete in the background behind the "deleting" waiting dialog, and logs and shows any
        /// error raised while starting it.
        /// </summary>
        public void BorrarDatos()
        {
            try
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
                {
                    g_frm_P_VolcadoLinea.Enabled = false;
                    g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    g_obj_TareaAsincrona_BorrarDatos = new BackgroundWorker();
                    g_obj_TareaAsincrona_BorrarDatos.DoWork += new DoWorkEventHandler(TareaAsincrona_BorrarDatos_DoWork);
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_BorrarDatos_Completed);
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerAsync();

                    // Blocks until TareaAsincrona_BorrarDatos_Completed closes the dialog.
                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                g_frm_P_VolcadoLinea.Enabled = true;

                Control_Errores.Errores_Log(ex.Message, ex, "P_VolcadoLinea_Controladora/BorrarDatos");

                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }

        /// <summary>
        /// Runs BorrarDatos_Final on the worker thread and always sets e.Result in finally, so the
        /// Completed handler has a model to read.
        /// </summary>
        private void TareaAsincrona_BorrarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo l_mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            l_mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                l_mdl_ValorDevuelto = BorrarDatos_Final();
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_VolcadoLinea_Controladora/TareaAsincrona_BorrarDatos_DoWork");

                l_mdl_ValorDevuelto.TodoCorrecto = false;
                l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                l_mdl_ValorDevuelto.TodoCorrecto = false;
                l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "P_VolcadoLinea_Controladora/TareaAsincrona_BorrarDatos_DoWork");

                l_mdl_ValorDevuelto.TodoCorrecto = false;
                l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            finally
            {
                e.Result = l_mdl_ValorDevuelto;
            }
        }

        /// <summary>
        /// Works like the save handler, except that a failed delete only shows its message, because
        /// no control is linked to a delete error.
        /// </summary>
        private void TareaAsincrona_BorrarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            g_frm_P_VolcadoLinea.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo l_mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (!l_mdl_ValorDevuelto.TodoCorrecto)
                {
                    if (l_mdl_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(l_mdl_ValorDevuelto.Mensaje);
                    }
                }
                else
                {
                    List<object> l_mdl_Lista_ColeccionFiltros = new List<object>();
                    l_mdl_Lista_ColeccionFiltros.Add(g_frm_P_VolcadoLinea.g_mdl_PRV_OpcionesDetalle.opcion);
                    // The origin screen receives the option and the id from Borrar's result, plus
                    // its action type, so it can update its list after the removal.
                    l_mdl_Lista_ColeccionFiltros.Add(l_mdl_ValorDevuelto.Id);

                    g_frm_P_VolcadoLinea.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(l_mdl_Lista_ColeccionFiltros, l_mdl_ValorDevuelto.TipoAccion);
                    g_frm_P_VolcadoLinea.P_Base_SeModificoDatosPantalla = false;
                    g_frm_P_VolcadoLinea.Salir_P_Base();
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_VolcadoLinea_Controladora/TareaAsincrona_BorrarDatos_Completed");
            }
        }

        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final()
        {
            INTERNO_ValorDevuelto_Modelo l_mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();

            using (TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    //Borramos datos
                    l_mdl_ValorDevuelto = g_obj_CTA_VolcadoLineas_Datos.Borrar(g_mdl_CTA_VolcadoLineas != null ? g_mdl_CTA_VolcadoLineas.id : -1);

                    if (l_mdl_ValorDevuelto.TodoCorrecto)
                    {
                        transaction.Complete();
                    }

                    // Returning inside the using block still disposes the scope, which commits
                    // only when Complete was called.
                    return l_mdl_ValorDevuelto;
                }
                catch (Control_Errores)
                {
                    l_mdl_ValorDevuelto.TodoCorrecto = false;
                    l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                    transaction.Dispose();
                }
                catch (Exception ex)
                {
                    Control_Errores.Errores_Log(ex.Message, ex, "P_VolcadoLinea_Controladora/BorrarDatos_Final");

                    l_mdl_ValorDevuelto.TodoCorrecto = false;
                    l_mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                    transaction.Dispose();
                }
            }

            // Reached only after one of the catch blocks, which set the failure flag and the
            // delete error message.
            return l_mdl_ValorDevuelto;
        }
    }
}
