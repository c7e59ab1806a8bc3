/*
 * Removes request-for-offer lines from the form's in-memory list and grid, and from the database.
 * Borrar_Registro_SolicitudOfertaLinea_EnBaseDatos asks for confirmation, disables the form and
 * runs the database work on a BackgroundWorker behind a modal waiting dialog. The DoWork handler
 * deactivates promotion tariff rows and deletes lines inside one TransactionScope through
 * Borrar_Registro_SolicitudOfertaLinea_EnBaseDatos_Final. The Completed handler re-enables the
 * form and passes the deleted ids and a line number back to the form.
 * Borrar_Registro_SolicitudOfertaLinea separately prunes the shared in-memory list, the grid rows,
 * the record counters and the progress bar, then recalculates totals.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Transactions;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_SolicitudOfertaCabecera_Controladora
    {
        #region 2 - Funciones Formulario
        public void Borrar_Registro_SolicitudOfertaLinea(List<long> _lst_idSolicitudOfertaLinea)
        {
            // Control_Errores exceptions are swallowed without logging; any other exception is
            // logged. In both cases the remaining steps are skipped, including the Delegacion lock
            // and clearing the modified flag.
            try
            {
                //Estos son los objetos que debemos de eliminar del listado,
                //atención porque si, luego en la B.D. se ha quedado con un registro
                //bloqueado no consigue el acceso para eliminar a este.
                //*********************************************************************
                if (g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo != null && g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.Count > 0)
                {
                    //Tenemos que borrar tanto los relacionados en la lista de trabajo como el padre
                    //para ello obtenemos todos aquellos necesitados y luego eliminamos sus padres
                    //-------------------------.
                    //| 1 - Obtener lista de
                    //| SolicitudesOfertaLineas
                    //-------------------------.
                    var R_lst_COM_SolicitudesOfertaLineas_Modelo_Eliminar = g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.Where
                        (m => _lst_idSolicitudOfertaLinea.Contains(m.id)).
                        ToList();

                    if (R_lst_COM_SolicitudesOfertaLineas_Modelo_Eliminar != null && R_lst_COM_SolicitudesOfertaLineas_Modelo_Eliminar.Count > 0)
                    {
                        //-------------------------.
                        //| 3 - Eliminar del
                        //| Datasource en memoria
                        //-------------------------.
                        foreach (INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo r in R_lst_COM_SolicitudesOfertaLineas_Modelo_Eliminar)
                        {
                            // The items were taken from this same list, so Remove finds each of
                            // them.
                            g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.Remove(r);
                        }

                        //-------------------------.
                        //| 4 - Eliminar Control
                        //| Visualmente
                        //-------------------------.
                        var R_lst_GridViewRow_Modelo_Eliminar = g_frm_P_SolicitudOfertaCabecera.Selsaro_DataGridView_Lineas.Rows.Cast<DataGridViewRow>().Where
                        (r => _lst_idSolicitudOfertaLinea.Contains(long.Parse(r.Cells["id"].Value.ToString()))).
                        ToList();

                        // The query above parses every grid row's id cell as a long, so each row
                        // must hold an id value there, or the parse throws into the logged catch.
                        if (R_lst_GridViewRow_Modelo_Eliminar != null && R_lst_GridViewRow_Modelo_Eliminar.Count > 0)
                        {
                            // Rows were collected into a separate list first, because removing
                            // from Rows while enumerating that same collection would break the
                            // enumeration.
                            foreach (DataGridViewRow r in R_lst_GridViewRow_Modelo_Eliminar)
                            {
                                g_frm_P_SolicitudOfertaCabecera.Selsaro_DataGridView_Lineas.Rows.Remove(r);
                            }
                        }

                        // Both counters drop by the number of removed models, not by the number of
                        // removed grid rows; the progress bar is then reset to the new total and
                        // inserted counts.
                        g_int_TotalRegistros_SolicitudOfertaLinea -= R_lst_COM_SolicitudesOfertaLineas_Modelo_Eliminar.Count();
                        g_int_TotalRegistrosInsertados_SolicitudOfertaLinea -= R_lst_COM_SolicitudesOfertaLineas_Modelo_Eliminar.Count();

                        g_frm_P_SolicitudOfertaCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_SolicitudOfertaLinea;
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_SolicitudOfertaLinea;
                    }

                    //Una vez borrados los relacionados, borramos aquellos que en su idSolicitudOfertaLinea_Padre
                    //estén contenidos en el listado que nos han pasado
                    if (g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo != null && g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.Count > 0)
                    {
                        //-------------------------.
                        //| 1 - Obtener lista de
                        //| SolicitudesOfertaLineas
                        //-------------------------.
                        var R_lst_COM_SolicitudesOfertaLineas_Modelo_Eliminar_Padres = g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.Where
                            (m => m.idSolicitudOfertaLinea_Padre.HasValue && _lst_idSolicitudOfertaLinea.Contains(m.idSolicitudOfertaLinea_Padre.Value)).
                            ToList();

                        // This pass runs only if lines remain after the first pass, and matches
                        // children by parent id rather than by their own id.
                        if (R_lst_COM_SolicitudesOfertaLineas_Modelo_Eliminar_Padres != null && R_lst_COM_SolicitudesOfertaLineas_Modelo_Eliminar_Padres.Count > 0)
                        {
                            //-------------------------.
                            //| 3 - Eliminar del
                            //| Datasource en memoria
                            //-------------------------.
                            foreach (INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo s in R_lst_COM_SolicitudesOfertaLineas_Modelo_Eliminar_Padres)
                            {
                                g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.Remove(s);
                            }
                        }

                        // Grid rows are matched through the idSolicitudOfertaLinea_Padre cell;
                        // rows where that cell is null are skipped before parsing.
                        var R_lst_GridViewRow_Modelo_Eliminar_Padres = g_frm_P_SolicitudOfertaCabecera.Selsaro_DataGridView_Lineas.Rows.Cast<DataGridViewRow>().Where
                            (r => r.Cells["idSolicitudOfertaLinea_Padre"].Value != null && _lst_idSolicitudOfertaLinea.Contains(long.Parse(r.Cells["idSolicitudOfertaLinea_Padre"].Value.ToString()))).
                            ToList();

                        //-------------------------.
                        //| 4 - Eliminar Control
                        //| Visualmente
                        //-------------------------.
                        if (R_lst_GridViewRow_Modelo_Eliminar_Padres != null && R_lst_GridViewRow_Modelo_Eliminar_Padres.Count > 0)
                        {
                            foreach (DataGridViewRow r in R_lst_GridViewRow_Modelo_Eliminar_Padres)
                            {
                                g_frm_P_SolicitudOfertaCabecera.Selsaro_DataGridView_Lineas.Rows.Remove(r);
                            }
                        }

                        // When no children matched, this subtracts zero, so running it
                        // unconditionally inside the block leaves the counters unchanged.
                        g_int_TotalRegistros_SolicitudOfertaLinea -= R_lst_COM_SolicitudesOfertaLineas_Modelo_Eliminar_Padres.Count();
                        g_int_TotalRegistrosInsertados_SolicitudOfertaLinea -= R_lst_COM_SolicitudesOfertaLineas_Modelo_Eliminar_Padres.Count();

                        g_frm_P_SolicitudOfertaCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_SolicitudOfertaLinea;
                        g_frm_P_SolicitudOfertaCabecera.Selsaro_BarraProgreso_Lineas.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_SolicitudOfertaLinea;
                    }

                    // Called once, after both passes, so the recalculation sees the list with the
                    // removed lines and their children already gone.
                    Actualizar_ImportesImpuestos(false, false);
                    if (g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo != null && g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.Count > 0)
                    {
                        // The form's key list holds only top-level lines (no parent). Each is
                        // mapped to its id, its article id and "code - description" text; for
                        // example, code A1 and description Bolt give "A1 - Bolt".
                        g_frm_P_SolicitudOfertaCabecera.P_Base_Objetos_Listado = g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.Where(m => !m.idSolicitudOfertaLinea_Padre.HasValue).Select(m => new INTERNO_Listado_CamposClave_Modelo
                        {
                            ID = m.id,
                            ID_Aux1 = m.idArticulo,
                            Dato_Auxiliar = m.Articulo_Codigo + " - " + m.Articulo_Descripcion
                        }).ToList();
                    }
                    else
                    {
                        // When no lines remain, the key list is set to null rather than to an
                        // empty list.
                        g_frm_P_SolicitudOfertaCabecera.P_Base_Objetos_Listado = null;
                    }
                }

                //**************************************** Controles que inhabilitan el poder realizar cambios 
                if (g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo != null && g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.Count > 0)
                {
                    // Delegacion stays locked while any line exists and is re-enabled only when
                    // the list is null or empty; this check also runs when nothing was removed.
                    g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Delegacion.Enabled = false;
                }
                else
                {
                    g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Delegacion.Enabled = true;
                }

                //Cuando es Borrar Registro al editado, no se mira si hay cambios o no, hay que borrarlo en la B.D.
                //Entonces, vamos a forzar a que P_Base_SeModificoDatosPantalla sea false
                g_frm_P_SolicitudOfertaCabecera.P_Base_SeModificoDatosPantalla = false;
                //****************************************
            }
            catch (Control_Errores)
            {
            }
            catch (Exception e)
            {
                Control_Errores.Errores_Log(string.Empty, e, "P_SolicitudOfertaCabecera_Controladora/Borrar_Registro_SolicitudOfertaLinea");
            }
        }

        /// <summary>
        /// Nothing happens if the user declines the question. Both lists travel to the worker in
        /// one List&lt;object&gt;, and DoWork relies on its order: index 0 holds the lines to
        /// delete, index 1 the related ones.
        /// </summary>
        public void Borrar_Registro_SolicitudOfertaLinea_EnBaseDatos(List<long> _lst_idSolicitudOfertaLinea_ABorrar, List<long> _lst_idSolicitudOfertaLinea_ABorrar_RELACIONADOS)
        {
            try
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
                {
                    // The form stays disabled until the Completed handler, or the catch below,
                    // enables it again.
                    g_frm_P_SolicitudOfertaCabecera.Enabled = false;

                    g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    List<object> R_lst_Parametros = new List<object>();
                    R_lst_Parametros.Add(_lst_idSolicitudOfertaLinea_ABorrar);
                    R_lst_Parametros.Add(_lst_idSolicitudOfertaLinea_ABorrar_RELACIONADOS);

                    g_TareaAsincrona_Borrar_Registro_SolicitudOfertaLinea_EnBaseDatos = new BackgroundWorker();
                    g_TareaAsincrona_Borrar_Registro_SolicitudOfertaLinea_EnBaseDatos.DoWork += TareaAsincrona_Borrar_Registro_SolicitudOfertaLinea_EnBaseDatos_DoWork;
                    g_TareaAsincrona_Borrar_Registro_SolicitudOfertaLinea_EnBaseDatos.RunWorkerCompleted += TareaAsincrona_Borrar_Registro_SolicitudOfertaLinea_EnBaseDatos_Completed;
                    // The worker starts before ShowDialog. The modal dialog then blocks this
                    // method until the Completed handler closes it, and Completed is raised on the
                    // UI thread through the dialog's message loop.
                    g_TareaAsincrona_Borrar_Registro_SolicitudOfertaLinea_EnBaseDatos.RunWorkerAsync(R_lst_Parametros);
                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception e)
            {
                // Undoes the waiting dialog and the disabled form, so a failure while starting the
                // work doesn't leave the window locked.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                g_frm_P_SolicitudOfertaCabecera.Enabled = true;

                Control_Errores.Errores_Log(string.Empty, e, "P_SolicitudOfertaCabecera_Controladora/Borrar_Registro_SolicitudOfertaLinea_EnBaseDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }

        private void TareaAsincrona_Borrar_Registro_SolicitudOfertaLinea_EnBaseDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo R_t_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            R_t_ValorDevuelto.TodoCorrecto = true;

            using (TransactionScope ID = new TransactionScope(TransactionScopeOption.Required, TimeSpan.MaxValue))
            {
                try
                {
                    List<long> R_lst_Ids = new List<long>();

                    // The casts follow the order set by the caller: index 0 holds the main ids,
                    // index 1 the related ids.
                    List<object> R_lst_Parametros = (List<object>)e.Argument;
                    List<long> lst_idSolicitudOfertaLinea_ABorrar = (List<long>)R_lst_Parametros[0];
                    List<long> lst_idSolicitudOfertaLinea_ABorrar_RELACIONADOS = (List<long>)R_lst_Parametros[1];

                    //Tenemos que borrar tanto los relacionados en la lista de trabajo como el padre
                    //para ello obtenemos todos aquellos necesitados y luego eliminamos sus padres
                    if (lst_idSolicitudOfertaLinea_ABorrar_RELACIONADOS != null && lst_idSolicitudOfertaLinea_ABorrar_RELACIONADOS.Count > 0)
                    {
                        //Primero buscamos los relacionados añadidos de forma manual
                        var R_lst_COM_SolicitudesOfertaLineas_Listado_Modelo = g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.Where
                            (m => lst_idSolicitudOfertaLinea_ABorrar_RELACIONADOS.Contains(m.id)).
                            ToList();

                        if (R_lst_COM_SolicitudesOfertaLineas_Listado_Modelo != null && R_lst_COM_SolicitudesOfertaLineas_Listado_Modelo.Count > 0)
                        {
                            //Una vez tenemos a todos ordenados cojemos solo aquellos que no pertenecen a los padres que hemos parado
                            //ya que estos no tendran que borrarse, los padres ya tienen la orden de borrado
                            if (lst_idSolicitudOfertaLinea_ABorrar != null)
                            {
                                // Drops related lines whose parent is already being deleted, and
                                // related lines with no parent. Example: deleting [10] with
                                // related [11, 21], where 11's parent is 10 and 21's parent is 20,
                                // keeps only 21.
                                R_lst_COM_SolicitudesOfertaLineas_Listado_Modelo = R_lst_COM_SolicitudesOfertaLineas_Listado_Modelo.Where
                                    (m => m.idSolicitudOfertaLinea_Padre.HasValue && !lst_idSolicitudOfertaLinea_ABorrar.Contains(m.idSolicitudOfertaLinea_Padre.Value)).
                                    ToList();
                            }

                            if (R_lst_COM_SolicitudesOfertaLineas_Listado_Modelo != null && R_lst_COM_SolicitudesOfertaLineas_Listado_Modelo.Count > 0)
                            {
                                //Los Id tienen que ser SolicitudesOfertaLineas | Columna id, primeramente para las partidas propias
                                List<long> lst_idSolicitudOfertaLinea_ABorrar_Tramite_Propio = R_lst_COM_SolicitudesOfertaLineas_Listado_Modelo.Select(M => M.id).ToList();

                                //Los Id tienen que ser SolicitudesOfertaLineas_TarifasPromociones, idSolicitudOfertaLinea_Padre para las partidas propias de promociones
                                List<long> lst_idSolicitudOfertaLinea_ABorrar_Tramite_Propio_Promociones = R_lst_COM_SolicitudesOfertaLineas_Listado_Modelo.Select(M => M.idSolicitudOfertaLinea_Padre.Value).ToList();
                                // Promotion tariff rows are deactivated by the kept lines' parent
                                // ids (20 in the example). Only if that succeeds are the kept
                                // lines themselves (21) deleted.
                                INTERNO_ValorDevuelto_Modelo R_mdl_ValorDevuelto_Modelo = g_obj_COM_SolicitudesOfertaLineas_TarifasPromociones_Datos.Desactivar(lst_idSolicitudOfertaLinea_ABorrar_Tramite_Propio_Promociones);
                                if (!R_mdl_ValorDevuelto_Modelo.TodoCorrecto)
                                {
                                    R_t_ValorDevuelto.TodoCorrecto = false;
                                    R_t_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                                }

                                if (R_t_ValorDevuelto.TodoCorrecto)
                                {
                                    INTERNO_ValorDevuelto_Modelo R_mdl_ValorDevuelto_Modelo_Final
                                        = Borrar_Registro_SolicitudOfertaLinea_EnBaseDatos_Final
                                        (lst_idSolicitudOfertaLinea_ABorrar_Tramite_Propio);

                                    if (!R_mdl_ValorDevuelto_Modelo_Final.TodoCorrecto)
                                    {
                                        R_t_ValorDevuelto.TodoCorrecto = false;
                                        R_t_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                                    }
                                    else
                                    {
                                        // Ids are added only after a successful delete, so
                                        // Listado_Id lists only lines the data layer reported as
                                        // deleted.
                                        R_lst_Ids.AddRange(lst_idSolicitudOfertaLinea_ABorrar_Tramite_Propio);
                                    }
                                }
                            }
                        }
                    }

                    //-------------------------------------------
                    //Ahora toca borrar los que no sean relacionados ya que los relacionados ya se han tratado
                    if (R_t_ValorDevuelto.TodoCorrecto)
                    {
                        // The main lines are deleted after the related ones; in the example this
                        // deletes [10], and Listado_Id ends as [21, 10].
                        if (lst_idSolicitudOfertaLinea_ABorrar != null)
                        {
                            INTERNO_ValorDevuelto_Modelo R_mdl_ValorDevuelto_Modelo_Final
                                = Borrar_Registro_SolicitudOfertaLinea_EnBaseDatos_Final
                                (lst_idSolicitudOfertaLinea_ABorrar);

                            if (!R_mdl_ValorDevuelto_Modelo_Final.TodoCorrecto)
                            {
                                R_t_ValorDevuelto.TodoCorrecto = false;
                                R_t_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                            }
                            else
                            {
                                R_lst_Ids.AddRange(lst_idSolicitudOfertaLinea_ABorrar);
                            }
                        }
                    }


                    // Complete is called only when every step succeeded; the Dispose that follows
                    // ends the scope, committing in that case and rolling back otherwise.
                    if (R_t_ValorDevuelto.TodoCorrecto)
                    {
                        R_t_ValorDevuelto.Listado_Id = R_lst_Ids;
                        R_t_ValorDevuelto.TipoAccion = Enumerados.G_ENUM_TIPOACCION.BORRAR;
                        ID.Complete();
                    }
                    ID.Dispose();
                }
                catch (ThreadAbortException t_ThreadAbortException)
                {
                    // Each catch disposes the scope without Complete, so any deactivation or
                    // delete already made inside it is rolled back, and marks the result as failed
                    // with the general delete error message.
                    ID.Dispose();
                    Control_Errores.Errores_Log(string.Empty, t_ThreadAbortException, "P_SolicitudOfertaCabecera_Controladora/TareaAsincrona_Borrar_Registro_SolicitudOfertaLinea_EnBaseDatos_DoWork");
                    R_t_ValorDevuelto.TodoCorrecto = false;
                    R_t_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                }
                catch (Control_Errores)
                {
                    // Unlike the other two catches, a Control_Errores exception is not logged
                    // here.
                    ID.Dispose();
                    R_t_ValorDevuelto.TodoCorrecto = false;
                    R_t_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                }
                catch (Exception t_Exception)
                {
                    ID.Dispose();
                    Control_Errores.Errores_Log(string.Empty, t_Exception, "P_SolicitudOfertaCabecera_Controladora/TareaAsincrona_Borrar_Registro_SolicitudOfertaLinea_EnBaseDatos_DoWork");
                    R_t_ValorDevuelto.TodoCorrecto = false;
                    R_t_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                }
                finally
                {
                    // Result is set in finally, so Completed always receives a model, whether the
                    // work succeeded or failed.
                    e.Result = (object)R_t_ValorDevuelto;
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread once DoWork ends. Closing the waiting dialog lets
        /// Borrar_Registro_SolicitudOfertaLinea_EnBaseDatos return, and re-enabling the form
        /// happens outside the try, so both take place even if handling the result fails.
        /// </summary>
        private void TareaAsincrona_Borrar_Registro_SolicitudOfertaLinea_EnBaseDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            g_frm_P_SolicitudOfertaCabecera.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto_Modelo_Resultado =
                            (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (!mdl_ValorDevuelto_Modelo_Resultado.TodoCorrecto)
                {
                    // A failure whose message is empty or whitespace shows nothing to the user.
                    if (mdl_ValorDevuelto_Modelo_Resultado.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl_ValorDevuelto_Modelo_Resultado.Mensaje);
                    }
                }
                else
                {
                    //El orden no tiene que cambiar, primero tiene que ser la opcion
                    //despues el listado de Ids y por último los objetos que han sido modificados
                    List<object> R_lst_Parametros = new List<object>();

                    R_lst_Parametros.Add(Variables.G_STR_OPCION_COM_SOLICITUDOFERTALINEA); //Este solo sirve para pasar al formulario/control que se está trabajando

                    //Lista de los Id que se han borrado, para que el Formulario pueda hacer un posicionamiento correcto del Dataset
                    R_lst_Parametros.Add(mdl_ValorDevuelto_Modelo_Resultado.Listado_Id);

                    var vr_1PosicionDataset = g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.Where
                    (m => { return m.id.Equals(mdl_ValorDevuelto_Modelo_Resultado.Listado_Id.OrderBy(x => x).FirstOrDefault()); }).
                    FirstOrDefault();

                    R_lst_Parametros.Add(vr_1PosicionDataset.numeroLinea);

                    g_frm_P_SolicitudOfertaCabecera.P_Base_ActualizarRegistro_ConObjeto(R_lst_Parametros, Enumerados.G_ENUM_TIPOACCION.BORRAR);

                    //Cuando es Borrar Registro al editado, no se mira si hay cambios o no, hay que borrarlo en la B.D.
                    //Entonces, vamos a forzar a que P_Base_SeModificoDatosPantalla sea false
                    g_frm_P_SolicitudOfertaCabecera.P_Base_SeModificoDatosPantalla = false;
                    //****************************************
                }
            }
            catch (Exception e__Exception)
            {
                Control_Errores.Errores_Log(string.Empty, e__Exception, "P_SolicitudOfertaCabecera_Controladora/TareaAsincrona_Borrar_Registro_SolicitudOfertaLinea_EnBaseDatos_Completed");
            }
            finally
            {
                // Focus returns to Delegacion's code box after both success and failure.
                Funciones.Poner_Foco_Objeto(g_frm_P_SolicitudOfertaCabecera, g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_PRINCIPAL_TextBox_Codigo);
            }
        }

        /// <summary>
        /// Wraps the data layer's Borrar so that it never throws. On success the returned model is
        /// passed on unchanged; any exception instead becomes a failed model carrying the general
        /// delete error. Control_Errores exceptions are not logged, while the others are.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo Borrar_Registro_SolicitudOfertaLinea_EnBaseDatos_Final(List<long> _lst_idSolicitudOfertaLinea_ABorrar)
        {
            INTERNO_ValorDevuelto_Modelo T_INTERNO_ValorDevuelto_Modelo_RetornoFinal = new INTERNO_ValorDevuelto_Modelo();
            T_INTERNO_ValorDevuelto_Modelo_RetornoFinal.TodoCorrecto = true;
            try
            {
                T_INTERNO_ValorDevuelto_Modelo_RetornoFinal = g_obj_COM_SolicitudesOfertaLineas_Datos.Borrar(_lst_idSolicitudOfertaLinea_ABorrar);
            }
            catch (Control_Errores)
            {
                T_INTERNO_ValorDevuelto_Modelo_RetornoFinal.TodoCorrecto = false;
                T_INTERNO_ValorDevuelto_Modelo_RetornoFinal.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception e)
            {
                Control_Errores.Errores_Log(string.Empty, e, "P_SolicitudOfertaCabecera_Controladora/Borrar_Registro_SolicitudOfertaLinea_EnBaseDatos_Final");
                T_INTERNO_ValorDevuelto_Modelo_RetornoFinal.TodoCorrecto = false;
                T_INTERNO_ValorDevuelto_Modelo_RetornoFinal.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            return T_INTERNO_ValorDevuelto_Modelo_RetornoFinal;
        }
        #endregion
    }
}
