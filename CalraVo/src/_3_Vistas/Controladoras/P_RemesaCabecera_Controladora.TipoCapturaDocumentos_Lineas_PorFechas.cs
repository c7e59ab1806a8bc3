/*
 * Handles several tasks for the remittance header screen. It deletes accumulated-remittance
 * records in the background, builds and fills one row of document-capture dates per delegation of
 * the company, recalculates the header amount from its lines, and generates lines automatically
 * from a date range on a BackgroundWorker. The methods share the controller's fields: the header
 * form, the header model, the line and accumulated lists, and the list of created row numbers.
 * Every lookup of a row goes through that list of numbers, combined with the control-name prefix
 * that Crear_TipoCapturaDocumentos_Linea gives each row. Locks on the automatic and accumulated
 * tabs are reapplied whenever the amount is recalculated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ClosedXML.Excel;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using CalraVo._3_Vistas.ControlesPersonalizados_DentroPaneles;
using Selsaro_Formularios;
using Selsaro_General;
using Selsaro_Aplicacion.General;
using BrireRio;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_RemesaCabecera_Controladora
    {
        private INTERNO_ValorDevuelto_Modelo BorrarDatos_RemesaAcumulados_DoWork(List<long> lst_id)
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            using (System.Transactions.TransactionScope TransaccionGlobal = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, System.Transactions.TransactionManager.MaximumTimeout))
            {
                try
                {
                    mdl_INTERNO_ValorDevuelto_Modelo = BorrarDatos_Final_RemesaAcumulados(lst_id);

                    if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                    {
                        // The ids and the Baja action are stored on the result because the
                        // completed handler reads them to refresh the screen.
                        mdl_INTERNO_ValorDevuelto_Modelo.Listado_Id = lst_id;
                        mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Baja;
                        TransaccionGlobal.Complete();
                    }
                    TransaccionGlobal.Dispose();
                }
                catch (ThreadAbortException Ex)
                {
                    TransaccionGlobal.Dispose();
                    Control_Errores.Errores_Log("", Ex, "P_RemesaCabecera_Controladora/TareaAsincrona_BorrarDatos_RemesaAcumulados_DoWork");
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                }
                catch (Control_Errores)
                {
                    TransaccionGlobal.Dispose();
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                }
                catch (Exception Ex)
                {
                    TransaccionGlobal.Dispose();
                    Control_Errores.Errores_Log("", Ex, "P_RemesaCabecera_Controladora/TareaAsincrona_BorrarDatos_RemesaAcumulados_DoWork");
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                }
                return mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }
        /// <summary>
        /// Runs when the delete finishes. It closes the waiting form and re-enables the header form
        /// before reading the result, so the screen is usable again even if reading the result
        /// throws.
        /// </summary>
        private void TareaAsincrona_BorrarDatos_RemesaAcumulados_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            g_frm_P_RemesaCabecera.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (!mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    // A failed result with a blank message shows nothing to the user.
                    if (mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
                    }
                }
                else
                {
                    // The parameter list is positional: index 0 identifies the
                    // accumulated-remittance option and index 1 carries the list of deleted ids.
                    List<object> lst_parametros = new List<object>();
                    lst_parametros.Add(Variables.G_STR_OPCION_COM_REMESASACUMULADO); //Identificar opcion
                    lst_parametros.Add(mdl_INTERNO_ValorDevuelto_Modelo.Listado_Id); //Identificador registro. 

                    g_frm_P_RemesaCabecera.P_Base_ActualizarRegistro_ConObjeto(lst_parametros, mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion);
                    // After a successful delete the screen no longer counts as having unsaved
                    // changes.
                    g_frm_P_RemesaCabecera.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Exception Ex)
            {
                Control_Errores.Errores_Log("", Ex, "P_RemesaCabecera_Controladora/TareaAsincrona_BorrarDatos_RemesaAcumulados_Completed");
            }
        }
        /// <summary>
        /// Deletes the remittance lines that point at the given accumulated ids first, and then the
        /// accumulated records themselves. The second delete is skipped when the first fails. When
        /// it runs, its result replaces the first one, so the caller only sees the outcome of the
        /// last step.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final_RemesaAcumulados(List<long> _lst_idRemesaAcumulado)
        {
            INTERNO_ValorDevuelto_Modelo ValoresDevueltos = new INTERNO_ValorDevuelto_Modelo();
            ValoresDevueltos.TodoCorrecto = true;

            try
            {
                ValoresDevueltos = g_obj_COM_RemesasLinea_Datos.Borrar_idRemesaAcumulado(_lst_idRemesaAcumulado);
                if (ValoresDevueltos.TodoCorrecto)
                {
                    ValoresDevueltos = g_obj_COM_RemesasAcumulados_Datos.Borrar(_lst_idRemesaAcumulado);
                }
            }
            catch (Control_Errores)
            {
                ValoresDevueltos.TodoCorrecto = false;
                ValoresDevueltos.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception Ex)
            {
                Control_Errores.Errores_Log("", Ex, "P_RemesaCabecera_Controladora/BorrarDatos_Final_RemesaLinea");
                ValoresDevueltos.TodoCorrecto = false;
                ValoresDevueltos.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            return ValoresDevueltos;
        }

        #region Tipo de captura por delegacion
        /// <summary>
        /// Loads the delegations of the screen's company and creates one capture row per
        /// delegation, in the order they are returned. A null or empty list creates no rows. A
        /// Control_Errores is swallowed without logging, while any other exception is logged.
        /// </summary>
        private void Crear_TipoCapturaDocumentos_Segun_Delegaciones()
        {
            try
            {
                g_lst_GEN_Delegaciones = Datos_Generales.GEN_Delegaciones_Obtener_Modelo_Por_Empresa(g_frm_P_RemesaCabecera.P_Base_ValoresGenerales.lng_idEmpresa);

                if (g_lst_GEN_Delegaciones != null && g_lst_GEN_Delegaciones.Count > 0)
                {
                    foreach (GEN_Delegaciones mdl_GEN_Delegaciones in g_lst_GEN_Delegaciones)
                    {
                        Crear_TipoCapturaDocumentos_Linea(mdl_GEN_Delegaciones);
                    }
                }
            }
            catch (Control_Errores)
            {
            }
            catch (Exception Ex)
            {
                Control_Errores.Errores_Log("", Ex, "P_RemesaCabecera_Controladora/Crear_TipoCapturaDocumentos_Segun_Delegaciones");
            }
        }
        /// <summary>
        /// Adds one capture row for a delegation to the document-capture panel. When it is called
        /// off the UI thread, it re-enters itself synchronously through Invoke so that the controls
        /// are created on the thread that owns the form.
        /// </summary>
        public void Crear_TipoCapturaDocumentos_Linea(GEN_Delegaciones _mdl_GEN_Delegaciones)
        {
            try
            {
                if (g_frm_P_RemesaCabecera.InvokeRequired)
                {
                    g_frm_P_RemesaCabecera.Invoke((MethodInvoker)(() => Crear_TipoCapturaDocumentos_Linea(_mdl_GEN_Delegaciones)));
                    return;
                }
                else
                {
                    // The incremented counter becomes the row number. The same number is used in
                    // the control name and stored in g_Array_ListadoLineas_TipoCapturaDocumentos,
                    // which is how the other methods find the row later.
                    g_int_NumeroLineas_TipoCapturaDocumentos++;
                    // The default width scales the panel width with integer arithmetic; for
                    // example, a panel 675 wide gives 644 * 675 / 675 = 644, and a panel 1000 wide
                    // gives 644000 / 675 = 954.
                    int Selsaro_Tamanyo_Control_anchura = 644 * g_frm_P_RemesaCabecera.Selsaro_Panel_Degradado_TipoCaptura_Documentos.Width / 675;

                    //Obtenemos el Width del primero de los Paneles creados, para que todos tengan el mismo.
                    if (g_frm_P_RemesaCabecera.Selsaro_Panel_Degradado_TipoCaptura_Documentos.Controls != null
                        && g_frm_P_RemesaCabecera.Selsaro_Panel_Degradado_TipoCaptura_Documentos.Controls.Count > 0
                        && g_Array_ListadoLineas_TipoCapturaDocumentos.Count > 0)
                    {
                        // Looks up the first created row by name without searching nested
                        // children, and copies its width so that every row matches the first.
                        Selsaro_Tamanyo_Control_anchura = g_frm_P_RemesaCabecera.Selsaro_Panel_Degradado_TipoCaptura_Documentos.Controls.Find("controlusuario_CTU_P_RemesaCabecera_TipoCaptura_Documentos" + g_Array_ListadoLineas_TipoCapturaDocumentos[0].ToString(), false).FirstOrDefault().Width;
                    }
                    // Adding DisplayRectangle.Y, which goes negative when a scrollable panel has
                    // been scrolled, places the new row relative to the panel's current scroll
                    // position rather than its visible top.
                    int Selsaro_Tamanyo_Control_Posicion_Y = g_int_TipoCapturaDocumentos_PosicionY + g_frm_P_RemesaCabecera.Selsaro_Panel_Degradado_TipoCaptura_Documentos.DisplayRectangle.Y;

                    //Se crea el control y se indican tamaño, posición y anclaje.
                    CTU_P_RemesaCabecera_TipoCaptura_Documentos uc_CTU_P_RemesaCabecera_TipoCaptura_Documentos = new CTU_P_RemesaCabecera_TipoCaptura_Documentos(g_frm_P_RemesaCabecera, g_int_NumeroLineas_TipoCapturaDocumentos, _mdl_GEN_Delegaciones);
                    uc_CTU_P_RemesaCabecera_TipoCaptura_Documentos.Name = "controlusuario_CTU_P_RemesaCabecera_TipoCaptura_Documentos" + g_int_NumeroLineas_TipoCapturaDocumentos.ToString();
                    uc_CTU_P_RemesaCabecera_TipoCaptura_Documentos.Size = new System.Drawing.Size(Selsaro_Tamanyo_Control_anchura, 67);
                    uc_CTU_P_RemesaCabecera_TipoCaptura_Documentos.Location = new System.Drawing.Point(5, Selsaro_Tamanyo_Control_Posicion_Y);
                    uc_CTU_P_RemesaCabecera_TipoCaptura_Documentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));

                    //Se indica la posición del siguiente control, para que todos estén uno detrás de otro.
                    g_int_TipoCapturaDocumentos_PosicionY = g_int_TipoCapturaDocumentos_PosicionY + 72;

                    //se añade el control al panel.
                    g_frm_P_RemesaCabecera.Selsaro_Panel_Degradado_TipoCaptura_Documentos.Controls.Add(uc_CTU_P_RemesaCabecera_TipoCaptura_Documentos);
                    // The row number is recorded only after the control is added, so the list
                    // holds only rows that exist in the panel.
                    g_Array_ListadoLineas_TipoCapturaDocumentos.Add(g_int_NumeroLineas_TipoCapturaDocumentos);
                }
            }
            catch (Control_Errores)
            {
            }
            catch (Exception Ex)
            {
                Control_Errores.Errores_Log("", Ex, "P_RemesaCabecera_Controladora/Crear_TipoCapturaDocumentos_Linea");
            }
        }
        /// <summary>
        /// Builds one capture-document model per row that has at least one usable date, tagged with
        /// the given header id. Rows are visited in creation order and searched among all nested
        /// children. A row whose name is not found is skipped.
        /// </summary>
        private List<COM_RemesasCabecera_TipoCapturaDocumento> Obtener_RemesaCabecera_Panel(long _lng_idRemesaCabecera)
        {
            List<COM_RemesasCabecera_TipoCapturaDocumento> mdl_COM_RemesasCabecera_TipoCapturaDocumento_Listado = new List<COM_RemesasCabecera_TipoCapturaDocumento>();

            CTU_P_RemesaCabecera_TipoCaptura_Documentos uc_CTU_P_RemesaCabecera_TipoCaptura_Documentos = null;

            foreach (int Selsaro_Panel_Degradado_TipoCaptura_Documentos_Linea in g_Array_ListadoLineas_TipoCapturaDocumentos)
            {
                COM_RemesasCabecera_TipoCapturaDocumento mdl_COM_RemesasCabecera_TipoCapturaDocumento = new COM_RemesasCabecera_TipoCapturaDocumento();
                uc_CTU_P_RemesaCabecera_TipoCaptura_Documentos = (CTU_P_RemesaCabecera_TipoCaptura_Documentos)g_frm_P_RemesaCabecera.Selsaro_Panel_Degradado_TipoCaptura_Documentos.Controls.Find("controlusuario_CTU_P_RemesaCabecera_TipoCaptura_Documentos" + Selsaro_Panel_Degradado_TipoCaptura_Documentos_Linea.ToString(), true).FirstOrDefault();
                if (uc_CTU_P_RemesaCabecera_TipoCaptura_Documentos != null)
                {
                    // Spaces and slashes are trimmed from both ends before validation; for
                    // example, "  /  /    " trims to an empty string. The later parse uses the
                    // untrimmed value.
                    int Selsaro_FechaInicio_Linea_Validado = Funciones.Fecha_Validacion(uc_CTU_P_RemesaCabecera_TipoCaptura_Documentos.CTU_P_RemesaCabecera_TipoCaptura_Documentos_FechaDesde_VALOR.Trim(new char[] { ' ', '/' }));
                    int Selsaro_FechaHasta_Linea_Validado = Funciones.Fecha_Validacion(uc_CTU_P_RemesaCabecera_TipoCaptura_Documentos.CTU_P_RemesaCabecera_TipoCaptura_Documentos_FechaHasta_VALOR.Trim(new char[] { ' ', '/' }));

                    // A row is kept when either date gets a validation result other than 1. Rows
                    // where both dates return 1 are left out of the list.
                    if ((Selsaro_FechaInicio_Linea_Validado != 1) || (Selsaro_FechaHasta_Linea_Validado != 1))
                    {
                        mdl_COM_RemesasCabecera_TipoCapturaDocumento.id = uc_CTU_P_RemesaCabecera_TipoCaptura_Documentos.CTU_P_RemesaCabecera_TipoCaptura_Documentos_id;
                        mdl_COM_RemesasCabecera_TipoCapturaDocumento.idRemesaCabecera = _lng_idRemesaCabecera;
                        mdl_COM_RemesasCabecera_TipoCapturaDocumento.idDelegacion = uc_CTU_P_RemesaCabecera_TipoCaptura_Documentos.CTU_P_RemesaCabecera_TipoCaptura_Documentos_Delegacion;

                        // Each date is parsed only when its own result is not 1, so a row with
                        // only one date leaves the other date field at the model's default value.
                        if (Selsaro_FechaInicio_Linea_Validado != 1)
                        {
                            mdl_COM_RemesasCabecera_TipoCapturaDocumento.fechaInicio = DateTime.ParseExact(uc_CTU_P_RemesaCabecera_TipoCaptura_Documentos.CTU_P_RemesaCabecera_TipoCaptura_Documentos_FechaDesde_VALOR, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                        }
                        if (Selsaro_FechaHasta_Linea_Validado != 1)
                        {
                            mdl_COM_RemesasCabecera_TipoCapturaDocumento.fechaFinal = DateTime.ParseExact(uc_CTU_P_RemesaCabecera_TipoCaptura_Documentos.CTU_P_RemesaCabecera_TipoCaptura_Documentos_FechaHasta_VALOR, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                        }

                        mdl_COM_RemesasCabecera_TipoCapturaDocumento_Listado.Add(mdl_COM_RemesasCabecera_TipoCapturaDocumento);
                    }
                }
            }
            return mdl_COM_RemesasCabecera_TipoCapturaDocumento_Listado;
        }
        /// <summary>
        /// Loads the saved capture-document records of the current header into the matching rows. A
        /// record is matched to the first row whose delegation equals the record's idDelegacion,
        /// and the inner loop stops there. Records with no matching row are ignored, and rows with
        /// no record keep their current values.
        /// </summary>
        private void Actualizar_TipoCapturaDocumentos_Datos()
        {
            if (g_mdl_INTERNO_COM_RemesasCabecera_Modelo.COM_RemesasCabecera_TipoCapturaDocumento != null && g_mdl_INTERNO_COM_RemesasCabecera_Modelo.COM_RemesasCabecera_TipoCapturaDocumento.Count > 0)
            {
                CTU_P_RemesaCabecera_TipoCaptura_Documentos uc_CTU_Selsaro_TipoCaptura_Documentos = null;

                foreach (COM_RemesasCabecera_TipoCapturaDocumento mdl_COM_RemesasCabecera_TipoCapturaDocumento in g_mdl_INTERNO_COM_RemesasCabecera_Modelo.COM_RemesasCabecera_TipoCapturaDocumento)
                {
                    foreach (int Selsaro_Panel_Degradado_TipoCaptura_Documentos_Linea in g_Array_ListadoLineas_TipoCapturaDocumentos)
                    {
                        uc_CTU_Selsaro_TipoCaptura_Documentos = (CTU_P_RemesaCabecera_TipoCaptura_Documentos)g_frm_P_RemesaCabecera.Selsaro_Panel_Degradado_TipoCaptura_Documentos.Controls.Find("controlusuario_CTU_P_RemesaCabecera_TipoCaptura_Documentos" + Selsaro_Panel_Degradado_TipoCaptura_Documentos_Linea.ToString(), true).FirstOrDefault();
                        if (uc_CTU_Selsaro_TipoCaptura_Documentos != null)
                        {
                            if (uc_CTU_Selsaro_TipoCaptura_Documentos.CTU_P_RemesaCabecera_TipoCaptura_Documentos_Delegacion.Equals(mdl_COM_RemesasCabecera_TipoCapturaDocumento.idDelegacion))
                            {
                                uc_CTU_Selsaro_TipoCaptura_Documentos.ActualizarDatos(mdl_COM_RemesasCabecera_TipoCapturaDocumento);
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Clears the values of every created row through its own BorrarDatos. The rows themselves
        /// stay in the panel and in the list of row numbers.
        /// </summary>
        private void Borrar_TipoCapturaDocumentos_Datos()
        {
            CTU_P_RemesaCabecera_TipoCaptura_Documentos uc_CTU_P_RemesaCabecera_TipoCaptura_Documentos = null;

            foreach (int Selsaro_Panel_Degradado_TipoCaptura_Documentos_Linea in g_Array_ListadoLineas_TipoCapturaDocumentos)
            {
                uc_CTU_P_RemesaCabecera_TipoCaptura_Documentos = (CTU_P_RemesaCabecera_TipoCaptura_Documentos)g_frm_P_RemesaCabecera.Selsaro_Panel_Degradado_TipoCaptura_Documentos.Controls.Find("controlusuario_CTU_P_RemesaCabecera_TipoCaptura_Documentos" + Selsaro_Panel_Degradado_TipoCaptura_Documentos_Linea.ToString(), true).FirstOrDefault();

                if (uc_CTU_P_RemesaCabecera_TipoCaptura_Documentos != null)
                {
                    uc_CTU_P_RemesaCabecera_TipoCaptura_Documentos.BorrarDatos();
                }
            }
        }
        #endregion tipo de captura por delegaciones

        /// <summary>
        /// Sets the header amount to the sum of the current lines and shows it in the amount box.
        /// For example, lines of 10.50 and -2.25 give 8.25. The caller screen is then told that the
        /// header was modified, and the tab locks are reapplied because they depend on whether
        /// lines and accumulated records exist.
        /// </summary>
        public void Calcular_Actualizar_Importe()
        {
            try
            {
                if (g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo != null && g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo.Count > 0)
                {
                    // The sum is converted to text with the current culture, while the empty case
                    // below writes a fixed "0,00".
                    g_frm_P_RemesaCabecera.Selsaro_TextBox_Importe.Text = g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo.Sum(m => m.importe).ToString();
                    g_mdl_INTERNO_COM_RemesasCabecera_Modelo.importe = g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo.Sum(m => m.importe);
                }
                else
                {
                    g_frm_P_RemesaCabecera.Selsaro_TextBox_Importe.Text = "0,00";
                    g_mdl_INTERNO_COM_RemesasCabecera_Modelo.importe = 0;
                }

                // Only one origin is notified: the origin screen takes precedence, and the F3
                // origin is used only when no origin screen is set.
                if (g_frm_P_RemesaCabecera.P_Base_PantallaOrigen != null)
                {
                    g_frm_P_RemesaCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistro(g_mdl_INTERNO_COM_RemesasCabecera_Modelo.id, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Modificacion);
                }
                else if (g_frm_P_RemesaCabecera.P_Base_F3Origen != null)
                {
                    g_frm_P_RemesaCabecera.P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(g_mdl_INTERNO_COM_RemesasCabecera_Modelo.id, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Modificacion);
                }

                Bloquear_Desbloquear_Tab_Automativo();
                Bloquear_Desbloquear_Tab_Acumulado();
            }
            catch (Control_Errores)
            { }
            catch (Exception Ex)
            {
                Control_Errores.Errores_Log("", Ex, "P_RemesaCabecera_Controladora/Calcular_Actualizar_Importe");
            }
        }
        /// <summary>
        /// The automatic-generation options stay editable only while a header model exists and it
        /// has no lines. In every other case, including a null header model, the radio buttons,
        /// both checkboxes, the date panel and each capture row are made read-only. This stops the
        /// generation settings from changing once lines exist.
        /// </summary>
        private void Bloquear_Desbloquear_Tab_Automativo()
        {
            if (g_mdl_INTERNO_COM_RemesasCabecera_Modelo != null && (g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo == null || g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo.Count == 0))
            {
                g_frm_P_RemesaCabecera.Selsaro_RadioButton_Automatico_Manual.Selsaro_RadioButton_ReadOnly = false;
                g_frm_P_RemesaCabecera.Selsaro_RadioButton_Automatico_Fechas.Selsaro_RadioButton_ReadOnly = false;
                g_frm_P_RemesaCabecera.Selsaro_RadioButton_Automatico_Documentos.Selsaro_RadioButton_ReadOnly = false;
                g_frm_P_RemesaCabecera.Selsaro_CheckBox_Automatico_UtilizarBolsa.Enabled = true;
                g_frm_P_RemesaCabecera.Selsaro_CheckBox_Automatico_CapturarNegativos.Enabled = true;
                // The date panel and each capture row are switched with SoloLectura.Empezar. The
                // second argument is false when unlocking and true when locking.
                Selsaro_Aplicacion.Visualizacion.SoloLectura.Empezar(g_frm_P_RemesaCabecera.Panel_Automatico_Fechas, false);

                CTU_P_RemesaCabecera_TipoCaptura_Documentos uc_CTU_P_RemesaCabecera_TipoCaptura_Documentos = null;
                foreach (int Selsaro_Panel_Degradado_TipoCaptura_Documentos_Linea in g_Array_ListadoLineas_TipoCapturaDocumentos)
                {
                    uc_CTU_P_RemesaCabecera_TipoCaptura_Documentos = (CTU_P_RemesaCabecera_TipoCaptura_Documentos)g_frm_P_RemesaCabecera.Selsaro_Panel_Degradado_TipoCaptura_Documentos.Controls.Find("controlusuario_CTU_P_RemesaCabecera_TipoCaptura_Documentos" + Selsaro_Panel_Degradado_TipoCaptura_Documentos_Linea.ToString(), true).FirstOrDefault();
                    if (uc_CTU_P_RemesaCabecera_TipoCaptura_Documentos != null)
                    {
                        Selsaro_Aplicacion.Visualizacion.SoloLectura.Empezar(uc_CTU_P_RemesaCabecera_TipoCaptura_Documentos, false);
                    }
                }
            }
            else
            {
                g_frm_P_RemesaCabecera.Selsaro_RadioButton_Automatico_Manual.Selsaro_RadioButton_ReadOnly = true;
                g_frm_P_RemesaCabecera.Selsaro_RadioButton_Automatico_Fechas.Selsaro_RadioButton_ReadOnly = true;
                g_frm_P_RemesaCabecera.Selsaro_RadioButton_Automatico_Documentos.Selsaro_RadioButton_ReadOnly = true;
                g_frm_P_RemesaCabecera.Selsaro_CheckBox_Automatico_UtilizarBolsa.Enabled = false;
                g_frm_P_RemesaCabecera.Selsaro_CheckBox_Automatico_CapturarNegativos.Enabled = false;
                Selsaro_Aplicacion.Visualizacion.SoloLectura.Empezar(g_frm_P_RemesaCabecera.Panel_Automatico_Fechas, true);

                CTU_P_RemesaCabecera_TipoCaptura_Documentos uc_CTU_P_RemesaCabecera_TipoCaptura_Documentos = null;
                foreach (int Selsaro_Panel_Degradado_TipoCaptura_Documentos_Linea in g_Array_ListadoLineas_TipoCapturaDocumentos)
                {
                    uc_CTU_P_RemesaCabecera_TipoCaptura_Documentos = (CTU_P_RemesaCabecera_TipoCaptura_Documentos)g_frm_P_RemesaCabecera.Selsaro_Panel_Degradado_TipoCaptura_Documentos.Controls.Find("controlusuario_CTU_P_RemesaCabecera_TipoCaptura_Documentos" + Selsaro_Panel_Degradado_TipoCaptura_Documentos_Linea.ToString(), true).FirstOrDefault();
                    if (uc_CTU_P_RemesaCabecera_TipoCaptura_Documentos != null)
                    {
                        Selsaro_Aplicacion.Visualizacion.SoloLectura.Empezar(uc_CTU_P_RemesaCabecera_TipoCaptura_Documentos, true);
                    }
                }
            }
        }
        /// <summary>
        /// The accumulate-by-supplier option can be changed only while there are no accumulated
        /// records. A null list counts as empty.
        /// </summary>
        private void Bloquear_Desbloquear_Tab_Acumulado()
        {
            if (g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo == null || g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo.Count == 0)
            {
                g_frm_P_RemesaCabecera.Selsaro_CheckBox_Acumulados_AcumularProveedor.Enabled = true;
            }
            else
            {
                g_frm_P_RemesaCabecera.Selsaro_CheckBox_Acumulados_AcumularProveedor.Enabled = false;
            }
        }

        #region Generacion de lineas automáticamente por fechas
        /// <summary>
        /// Genera las líneas de la remesa en base a las fechas asignadas por el usuario
        /// </summary>
        public void Generar_Lineas_PorFechas()
        {
            try
            {
                // The form is disabled before the worker starts. The catch below re-enables it and
                // closes the progress form before rethrowing as Control_Errores.
                g_frm_P_RemesaCabecera.Enabled = false;

                // The progress form is created before the worker starts, so it exists for the rest
                // of this call.
                g_frm_PE_Esperando_BarraProgreso = new PE_Esperando_BarraProgreso(Mensajes.G_STR_ESPERANDO_GENERANDODATOS());
                // The worker is created once and then reused. Its handlers are subscribed only on
                // creation, so repeated calls do not attach duplicate handlers. On reuse, the UI
                // loop keeps pumping messages until the previous run ends, because RunWorkerAsync
                // throws InvalidOperationException while the worker is still busy.
                if (g_TareaAsincrona_GenerarLineas_Automaticamente_Fechas != null)
                {
                    //Esperamos mientras la tarea siga en marcha.
                    while (g_TareaAsincrona_GenerarLineas_Automaticamente_Fechas.IsBusy) { Application.DoEvents(); }
                }
                else
                {
                    g_TareaAsincrona_GenerarLineas_Automaticamente_Fechas = new BackgroundWorker();
                    g_TareaAsincrona_GenerarLineas_Automaticamente_Fechas.DoWork += TareaAsincrona_GenerarLineas_Automaticamente_Fechas_DoWork;
                    g_TareaAsincrona_GenerarLineas_Automaticamente_Fechas.ProgressChanged += TareaAsincrona_GenerarLineas_Automaticamente_Fechas_ProgressChanged;
                    g_TareaAsincrona_GenerarLineas_Automaticamente_Fechas.RunWorkerCompleted += TareaAsincrona_GenerarLineas_Automaticamente_Fechas_Completed;
                    g_TareaAsincrona_GenerarLineas_Automaticamente_Fechas.WorkerReportsProgress = true;
                }

                // ShowDialog is modal and blocks this method until the progress form closes, while
                // the worker keeps running in the background.
                g_TareaAsincrona_GenerarLineas_Automaticamente_Fechas.RunWorkerAsync();
                g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Total = 0;
                g_frm_PE_Esperando_BarraProgreso.PE_Esperando_BarraProgreso_Actualizar = 0;
                g_frm_PE_Esperando_BarraProgreso.ShowDialog();
            }
            catch (Exception Ex)
            {
                g_frm_P_RemesaCabecera.Enabled = true;

                if (g_frm_PE_Esperando_BarraProgreso != null)
                {
                    g_frm_PE_Esperando_BarraProgreso.Close();
                    g_frm_PE_Esperando_BarraProgreso = null;
                }

                throw new Control_Errores(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS(), Ex, "P_RemesaCabecera_Controladora/Generar_Lineas_PorFechas", true);
            }
        }
        /// <summary>
        /// Validates the automatic-by-dates settings, reads the from and to dates, and fetches due
        /// items for the option, company, date range and the bolsa and generate-remittance flags.
        /// It drops the items that cannot be remitted and saves the rest as remittance lines. The
        /// result always ends up in e.Result through the finally block, including on every
        /// exception path.
        /// </summary>
        private void TareaAsincrona_GenerarLineas_Automaticamente_Fechas_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo { TodoCorrecto = true };

            try
            {
                // When validation fails, its result, including its message, is returned as is and
                // nothing is fetched.
                mdl_INTERNO_ValorDevuelto_Modelo = ValidarDatos_GeneracionLineasAutomaticamente_Fechas();
                if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    // Both date selectors must hold text in the exact dd/MM/yyyy form; any other
                    // text makes ParseExact throw, which ends in the generic generation-error
                    // result.
                    DateTime Selsaro_FechaInicio = DateTime.ParseExact(g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Automatico_Fechas_Desde.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    DateTime Selsaro_FechaFin = DateTime.ParseExact(g_frm_P_RemesaCabecera.Selsaro_FechaSeleccion_Automatico_Fechas_Hasta.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);

                    List<INTERNO_GeneracionAutomatica_Modelo> m_CTU_P_RemesaCabecera_GeneracionAutomatica_Listado = g_obj_COM_Vencimientos_Datos.Obtener_Vencimientos_ParaRemesas(g_frm_P_RemesaCabecera.g_mdl_PRV_OpcionesDetalle.opcion,
                                                                                                                           g_frm_P_RemesaCabecera.P_Base_ValoresGenerales.lng_idEmpresa,
                                                                                                                           Selsaro_FechaInicio, Selsaro_FechaFin,
                                                                                                                           g_frm_P_RemesaCabecera.Selsaro_CheckBox_Automatico_UtilizarBolsa.Checked,
                                                                                                                           g_frm_P_RemesaCabecera.Selsaro_CheckBox_Automatico_GeneraRemesa.Checked);

                    if (m_CTU_P_RemesaCabecera_GeneracionAutomatica_Listado != null && m_CTU_P_RemesaCabecera_GeneracionAutomatica_Listado.Count > 0)
                    {
                        // Items with a pending amount of exactly zero are always removed.
                        m_CTU_P_RemesaCabecera_GeneracionAutomatica_Listado = m_CTU_P_RemesaCabecera_GeneracionAutomatica_Listado.Where(m => !m.Importe_Pendiente.Equals(0)).ToList();

                        //Si no quiere capturar negativos, no se guardarán los negativos.
                        if (!g_frm_P_RemesaCabecera.Selsaro_CheckBox_Automatico_CapturarNegativos.Checked)
                        {
                            // With capture-negatives unchecked, only strictly positive pending
                            // amounts remain; for example, amounts 50, 0 and -20 leave only 50.
                            // With it checked, both 50 and -20 are kept.
                            m_CTU_P_RemesaCabecera_GeneracionAutomatica_Listado = m_CTU_P_RemesaCabecera_GeneracionAutomatica_Listado.Where(m => m.Importe_Pendiente > 0).ToList();
                        }

                        // When filtering leaves nothing, no lines are saved and the result is
                        // still the successful validation result.
                        if (m_CTU_P_RemesaCabecera_GeneracionAutomatica_Listado != null && m_CTU_P_RemesaCabecera_GeneracionAutomatica_Listado.Count > 0)
                        {
                            //Empezamos a guardar.
                            mdl_INTERNO_ValorDevuelto_Modelo = Grabar_RemesaLinea(m_CTU_P_RemesaCabecera_GeneracionAutomatica_Listado,
                                                                                  Selsaro_FechaInicio, Selsaro_FechaFin,
                                                                                  null, null, null,
                                                                                  1, (BackgroundWorker)sender);
                        }
                    }
                }
            }
            catch (ThreadAbortException Ex)
            {
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();

                Control_Errores.Errores_Log("", Ex, "P_RemesaCabecera_Controladora/TareaAsincrona_GenerarLineas_Automaticamente_Fechas_DoWork");
            }
            catch (Control_Errores)
            {
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
            }
            catch (Exception Ex)
            {
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();

                Control_Errores.Errores_Log("", Ex, "P_RemesaCabecera_Controladora/TareaAsincrona_GenerarLineas_Automaticamente_Fechas_DoWork");
            }
            finally
            {
                // Assigning the result in finally guarantees that the completed handler receives a
                // model on every path.
                e.Result = mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }
        #endregion fin generacion de líneas de remesa automáticamente por fechas
    }
}
