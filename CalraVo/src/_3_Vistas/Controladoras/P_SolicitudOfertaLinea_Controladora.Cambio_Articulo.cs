/*
 * Handles a change of article on a supplier offer request line. It first checks whether the
 * article is already on another line of the originating listing, then cancels, reopens that
 * earlier line, or clears the form and runs a background worker that recalculates the article
 * through g_obj_VentasCompras_Calculos. Cambio_Articulo starts the worker and shows a modal wait
 * form, TareaAsincrona_Cambio_Articulo_DoWork does the calculation off the UI thread, and
 * TareaAsincrona_Cambio_Articulo_Completed closes the wait form and copies the results into the
 * controls through CambioArticulo_CargarDatos. The wait form g_frm_PE_Esperando and the flag
 * g_bol_TareaAsincrona_CambioArticulo_Termino are shared: the flag goes false when a change begins
 * and back to true when it ends. A separate completion handler for a supplier article code lookup
 * feeds the article it finds into the same Cambio_Articulo path.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Visualizacion;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using BrireRio;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_SolicitudOfertaLinea_Controladora
    {
        #region TAREAS ASINCRONAS
        /// <summary>
        /// Runs when the lookup of an article from a supplier article code finishes. Only a
        /// successful result carrying an article different from the one already shown starts a
        /// change. The same article leaves the form untouched, and a failed or empty result puts
        /// focus back on the supplier code selector.
        /// </summary>
        private void TareaAsincrona_CargarDatos_ArticuloCodigoProveedor_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Declared outside the try so the finally block can read it; null there means the
            // result could not be read.
            INTERNO_ValorDevuelto_Modelo _mdl_Devuelto = null;
            try
            {
                // The wait form is closed first, so it goes away even if reading the result fails.
                if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
                // If this cast throws, the exception is logged and _mdl_Devuelto stays null, so
                // the finally block takes the focus branch.
                _mdl_Devuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;
            }
            catch (Exception c)
            {
                Control_Errores.Errores_Log("", c, "P_SolicitudOfertaLinea_Controladora/TareaAsincrona_CargarDatos_ArticuloCodigoProveedor_Completed");
            }
            finally
            {
                if ((_mdl_Devuelto != null) && (_mdl_Devuelto.TodoCorrecto) && (_mdl_Devuelto.Objeto != null))
                {
                    MAE_Articulos _mdl_MAE_Articulos = (MAE_Articulos)_mdl_Devuelto.Objeto;
                    // The comparison is by id only, so picking a code of the article already shown
                    // changes nothing.
                    if (!g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Articulo.Selsaro_F3_Id.Equals(_mdl_MAE_Articulos.id))//Si el articulo es diferente actualizar datos
                    {
                        g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Articulo.Selsaro_F3_Id = _mdl_MAE_Articulos.id;
                        g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Articulo.Selsaro_F3_Codigo = _mdl_MAE_Articulos.codigo;
                        g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Articulo.Selsaro_F3_Descripcion = _mdl_MAE_Articulos.descripcion;
                        g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Articulo.Selsaro_F3_FechaBorrado = _mdl_MAE_Articulos.fechaBorrado;

                        // Narrows the supplier code selector to the header's supplier and this
                        // article, the same two-entry filter Cambio_Articulo builds for a new
                        // line.
                        List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                        INTERNO_Filtro_OpcionPadre_Modelo _mdl_INTERNO_Filtro_OpcionPadre_Modelo_Proveedor = new INTERNO_Filtro_OpcionPadre_Modelo(
                            Variables.G_STR_OPCION_MAE_PROVEEDOR,
                            g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idProveedor);
                        _lst_INTERNO_Filtro_OpcionPadre_Modelo.Add(_mdl_INTERNO_Filtro_OpcionPadre_Modelo_Proveedor);
                        INTERNO_Filtro_OpcionPadre_Modelo _mdl_INTERNO_Filtro_OpcionPadre_Modelo_Articulo = new INTERNO_Filtro_OpcionPadre_Modelo(
                            Variables.G_STR_OPCION_MAE_ARTICULO,
                            _mdl_MAE_Articulos.id);
                        _lst_INTERNO_Filtro_OpcionPadre_Modelo.Add(_mdl_INTERNO_Filtro_OpcionPadre_Modelo_Articulo);
                        //Actualizador de codigo
                        g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = _lst_INTERNO_Filtro_OpcionPadre_Modelo;
                        g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Prueba();

                        // Passes no packaging and false, so the completed handler does not reload
                        // the supplier code selector, and CambioArticulo_VaciarDatos does not
                        // clear it. The selector already holds the code that was picked.
                        Cambio_Articulo(_mdl_MAE_Articulos.id, null, false);
                    }
                }
                else
                {
                    // Reached on a failed or empty lookup, including when the cast above threw.
                    g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Foco();
                }
            }

        }

        /// <summary>
        /// Entry point for changing the line's article. The flag decides what
        /// CambioArticulo_CargarDatos later does with the supplier code selector: true reloads it,
        /// false keeps what it holds. An id of -1 or less leaves the article entry out of the code
        /// filter.
        /// </summary>
        public void Cambio_Articulo(
            long _lng_idArticulo,
            long? _lng_idEmbalaje,
            bool _bol_Seleccionar_CodigoArticuloProveedor)
        {
            try
            {
                // A new wait form is created on every call, but only the new-line branch shows it,
                // and the worker's completion closes it.
                g_frm_PE_Esperando = new PE_Esperando();
                // The worker is created and wired once, then reused. If it is still busy from an
                // earlier change, this loop pumps UI messages until it finishes, because
                // RunWorkerAsync throws on a busy worker.
                if (g_obj_TareaAsincrona_Cambio_Articulo != null) { while (g_obj_TareaAsincrona_Cambio_Articulo.IsBusy) { Application.DoEvents(); } }
                else
                {
                    g_obj_TareaAsincrona_Cambio_Articulo = new BackgroundWorker();
                    g_obj_TareaAsincrona_Cambio_Articulo.DoWork += TareaAsincrona_Cambio_Articulo_DoWork;
                    g_obj_TareaAsincrona_Cambio_Articulo.RunWorkerCompleted += TareaAsincrona_Cambio_Articulo_Completed;
                    g_obj_TareaAsincrona_Cambio_Articulo.WorkerReportsProgress = false;
                    g_obj_TareaAsincrona_Cambio_Articulo.WorkerSupportsCancellation = true;
                }
                // Stays false until TareaAsincrona_Cambio_Articulo_Completed, the catch below, or
                // the paths that run no worker (cancel, previous-line selection) set it back to true.
                g_bol_TareaAsincrona_CambioArticulo_Termino = false;

                //Antes de cargar el articulo, comprobar si el articulo ha sido añadido en otra linea o no
                int _int_ContinuarCarga = CambioArticulo_ArticuloNoExisteOtroLinea(_lng_idArticulo);
                // The check returns 1, 2 or 3, the answer of the three-button question. Any value
                // other than 2 or 3 falls through to the new-line branch.
                if (_int_ContinuarCarga == 3)//Cancelar
                {
                    // Clears the article itself and, when asked, the supplier code. No worker runs
                    // on this path, so the flag is set back here.
                    CambioArticulo_VaciarDatos(true, _bol_Seleccionar_CodigoArticuloProveedor);
                    Funciones.Poner_Foco_Objeto(g_frm_P_SolicitudOfertaLinea, g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Articulo.Selsaro_F3_PRINCIPAL_TextBox_Codigo);
                    g_bol_TareaAsincrona_CambioArticulo_Termino = true;
                }
                else if (_int_ContinuarCarga == 2)//Seleccionar linea anterior
                {
                    // That method sets the flag itself before it reloads the chosen line.
                    CambioArticulo_Seleccion_LineaAnterior(_lng_idArticulo);
                }
                else//Nueva linea
                {
                    // Keeps the article fields, which the caller may just have filled, and clears
                    // everything derived from the previous article.
                    CambioArticulo_VaciarDatos(false, _bol_Seleccionar_CodigoArticuloProveedor);

                    // CambioArticulo_VaciarDatos disables the location selector, so it is switched
                    // back on for the new article.
                    g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Ubicacion.Enabled = true;

                    //Continuar con la carga
                    List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                    // Replaces the supplier-only filter that CambioArticulo_VaciarDatos left with
                    // one that also carries the article when its id is valid.
                    INTERNO_Filtro_OpcionPadre_Modelo _mdl_INTERNO_Filtro_OpcionPadre_Modelo_Proveedor = new INTERNO_Filtro_OpcionPadre_Modelo(
                        Variables.G_STR_OPCION_MAE_PROVEEDOR,
                        g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idProveedor);
                    _lst_INTERNO_Filtro_OpcionPadre_Modelo.Add(_mdl_INTERNO_Filtro_OpcionPadre_Modelo_Proveedor);
                    if (_lng_idArticulo > -1)
                    {
                        INTERNO_Filtro_OpcionPadre_Modelo _mdl_INTERNO_Filtro_OpcionPadre_Modelo_Articulo = new INTERNO_Filtro_OpcionPadre_Modelo(
                            Variables.G_STR_OPCION_MAE_ARTICULO,
                            _lng_idArticulo);
                        _lst_INTERNO_Filtro_OpcionPadre_Modelo.Add(_mdl_INTERNO_Filtro_OpcionPadre_Modelo_Articulo);
                    }
                    g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = _lst_INTERNO_Filtro_OpcionPadre_Modelo;

                    // The order matters: DoWork reads the article id at index 0, the packaging at
                    // 1 and the flag at 2 with direct casts. So these must stay a boxed long, a
                    // long? (possibly null) and a bool.
                    List<object> _lst_Argumentos = new List<object>();
                    _lst_Argumentos.Add(_lng_idArticulo);
                    _lst_Argumentos.Add(_lng_idEmbalaje);
                    _lst_Argumentos.Add(_bol_Seleccionar_CodigoArticuloProveedor);
                    g_obj_TareaAsincrona_Cambio_Articulo.RunWorkerAsync(_lst_Argumentos);
                    // ShowDialog blocks here but keeps pumping messages. That lets the completed
                    // handler run on the UI thread and close this form.
                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception c)
            {
                // Closes any open wait form and marks the change finished, so the flag does not
                // stay false after a failure.
                if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
                g_bol_TareaAsincrona_CambioArticulo_Termino = true;
                Control_Errores.Errores_Log(
                    Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA(),
                    c,
                    "P_SolicitudOfertaLinea_Controladora/Cambio_Articulo");
            }
        }

        /// <summary>
        /// Runs on a worker thread and only calls the shared calculator, whose properties the
        /// completed handler reads afterwards. This method itself touches no controls.
        /// </summary>
        private void TareaAsincrona_Cambio_Articulo_DoWork(object sender, DoWorkEventArgs e)
        {
            // Defaults to true so that, if reading the arguments fails, the completed handler
            // still receives a bool and reloads the supplier code.
            bool _bol_Seleccionar_CodigoArticuloProveedor = true;
            try
            {
                List<object> _lst_Argumentos = (List<object>)e.Argument;
                long _lng_idArticulo = (long)_lst_Argumentos[0];
                long? _lng_idEmbalaje = (long?)_lst_Argumentos[1];
                _bol_Seleccionar_CodigoArticuloProveedor = (bool)_lst_Argumentos[2];
                // The article and packaging are passed along with false and the default
                // purchase/sale type's option and id. The outcome is left in the calculator's
                // properties rather than returned.
                g_obj_VentasCompras_Calculos.Cambio_Articulo(
                    _lng_idArticulo,
                    false,
                    _lng_idEmbalaje,
                    g_mdl_GEN_TiposCompraVenta_PORDEFECTO.opcion,
                    g_mdl_GEN_TiposCompraVenta_PORDEFECTO.id);
            }
            catch (ThreadAbortException c)
            {
                Control_Errores.Errores_Log(
                    "",
                    c,
                    "P_SolicitudOfertaLinea_Controladora/TareaAsincrona_Cambio_Articulo_DoWork");
            }
            catch (Control_Errores)
            {
            }
            catch (Exception c)
            {
                Control_Errores.Errores_Log(
                    "",
                    c,
                    "P_SolicitudOfertaLinea_Controladora/TareaAsincrona_Cambio_Articulo_DoWork");
            }
            finally
            {
                // Set in finally so e.Result holds the flag whichever catch ran.
                e.Result = _bol_Seleccionar_CodigoArticuloProveedor;
            }
        }

        /// <summary>
        /// Closes the wait form and loads the controls only if the calculator ended with an article
        /// id above -1. Otherwise the form stays as CambioArticulo_VaciarDatos left it.
        /// </summary>
        private void TareaAsincrona_Cambio_Articulo_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
                if (g_obj_VentasCompras_Calculos.PROPIEDAD_Articulo_Id > -1)
                {
                    CambioArticulo_CargarDatos((bool)e.Result);
                }
            }
            catch (Exception c)
            {
                Control_Errores.Errores_Log(
                    "",
                    c,
                    "P_SolicitudOfertaLinea_Controladora/TareaAsincrona_Cambio_Articulo_Completed");
            }
            finally
            {
                // Marks the change finished even when loading the controls throws.
                g_bol_TareaAsincrona_CambioArticulo_Termino = true;
            }
        }
        #endregion


        #region OTROS METODOS
        /// <summary>
        /// Returns 1 to continue, 2 to reopen an earlier line or 3 to cancel. It asks only when the
        /// article differs from the line being edited and appears in the originating listing,
        /// matched on ID_Aux1. For example, editing a line of article 57 and choosing 57 again
        /// returns 1 without asking. Choosing 80 when a listed row has ID_Aux1 80 shows the
        /// question with that row's Dato_Auxiliar.
        /// </summary>
        private int CambioArticulo_ArticuloNoExisteOtroLinea(long _lng_idArticulo)
        {
            int _int_Result = 1;
            if ((g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo != null) && (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.idArticulo.Equals(_lng_idArticulo)))
            {
                _int_Result = 1;//Continuar
            }
            else
            {
                if ((g_frm_P_SolicitudOfertaLinea.P_Base_PantallaOrigen.P_Base_Objetos_Listado != null) &&
                    (g_frm_P_SolicitudOfertaLinea.P_Base_PantallaOrigen.P_Base_Objetos_Listado.Count > 0))
                {
                    //buscar objeto en listado con el ID indicado en parametro
                    var _mdl_Objeto_Listado_INTERNO_Modelo = g_frm_P_SolicitudOfertaLinea.P_Base_PantallaOrigen.P_Base_Objetos_Listado.Where(m => m.ID_Aux1.Equals(_lng_idArticulo)).FirstOrDefault();
                    // A non-empty listing with no matching row leaves the result at 1.
                    if (_mdl_Objeto_Listado_INTERNO_Modelo != null)
                    {
                        _int_Result = Mensajes.MostrarMensaje_Pregunta_3Respuesta(
                            Mensajes.G_STR_MENSAJES_GENERAL_ARTICULOEXISTEENLINEA(_mdl_Objeto_Listado_INTERNO_Modelo.Dato_Auxiliar),
                            "",
                            Mensajes.G_STR_SOLICITUDOFERTA_ARTICULOREPETIDOENLINEA_NOMBREBOTON_1(),
                            Mensajes.G_STR_SOLICITUDOFERTA_ARTICULOREPETIDOENLINEA_NOMBREBOTON_2(),
                            Mensajes.G_STR_SOLICITUDOFERTA_ARTICULOREPETIDOENLINEA_NOMBREBOTON_3());
                    }
                }
                else
                {
                    _int_Result = 1;//Continuar
                }
            }
            return _int_Result;
        }

        /// <summary>
        /// Opens the line that already holds the article. With several matching rows, the user
        /// picks one from a selection list loaded from the data layer by those rows' ids. With a
        /// single row, its id is used directly. This runs only after the check found a match, so
        /// FirstOrDefault has a row to read.
        /// </summary>
        private void CambioArticulo_Seleccion_LineaAnterior(long _lng_idArticulo)
        {
            try
            {
                long _lng_ID_Listado = -1;
                var _lst_Listado_INTERNO_Modelo = g_frm_P_SolicitudOfertaLinea.P_Base_PantallaOrigen.P_Base_Objetos_Listado.Where(m => m.ID_Aux1.Equals(_lng_idArticulo)).ToList();
                if ((_lst_Listado_INTERNO_Modelo != null) && (_lst_Listado_INTERNO_Modelo.Count > 1))
                {
                    ListadosSeleccion.ABS_ListadoSeleccion_COM_SolicitudesOfertaLineas _frm_ABS_ListadoSeleccion_PRE_Promocion = new ListadosSeleccion.ABS_ListadoSeleccion_COM_SolicitudesOfertaLineas();
                    _frm_ABS_ListadoSeleccion_PRE_Promocion.Registros = g_obj_COM_SolicitudesOfertaLineas_Datos.Obtener_Listado_PorIds(
                        _lst_Listado_INTERNO_Modelo.Select(m => m.ID).ToList());
                    PE_Listados_SoloSeleccion _frm_PE_Listados_SoloSeleccion = new PE_Listados_SoloSeleccion(
                        _frm_ABS_ListadoSeleccion_PRE_Promocion,
                        g_frm_P_SolicitudOfertaLinea.P_Base_ValoresGenerales,
                        g_frm_P_SolicitudOfertaLinea.P_Base_FechaTrabajo);//Cargar pantalla seleccionar registro
                    _frm_PE_Listados_SoloSeleccion.ShowDialog();
                    // Closing the list without a choice leaves the id at -1, so nothing is
                    // reloaded.
                    if (_frm_PE_Listados_SoloSeleccion.g_dnm_RegistroSeleccionado != null)
                    {
                        var _mdl_COM_SolicitudesOfertaLineas_Modelo = (INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo)_frm_PE_Listados_SoloSeleccion.g_dnm_RegistroSeleccionado;
                        _lng_ID_Listado = _mdl_COM_SolicitudesOfertaLineas_Modelo.id;
                    }
                }
                else
                {
                    _lng_ID_Listado = _lst_Listado_INTERNO_Modelo.FirstOrDefault().ID;
                }
                if (_lng_ID_Listado > -1)
                {
                    // The form's id is switched to the chosen line and the flag is set before
                    // RecargarDatos, so the reload starts with the change already marked finished.
                    g_frm_P_SolicitudOfertaLinea.P_Base_id = _lng_ID_Listado;
                    g_bol_TareaAsincrona_CambioArticulo_Termino = true;
                    RecargarDatos();
                }
                else
                {
                    g_bol_TareaAsincrona_CambioArticulo_Termino = true;
                }

            }
            catch (Exception c)
            {
                Control_Errores.Errores_Log(
                    "",
                    c,
                    "P_SolicitudOfertaLinea_Controladora/CambioArticulo_Seleccion_LineaAnterior");
            }
        }

        /// <summary>
        /// Resets the line form to its empty state. The first flag also clears the article and
        /// points the secondary tree at -1, and the second clears the supplier code selector. The
        /// code filter, location, quantity, packaging list, labels, prices, tariff grid and
        /// per-unit promotion are reset on every call.
        /// </summary>
        private void CambioArticulo_VaciarDatos(bool _bol_Vaciar_Articulo, bool _bol_Vaciar_CodigoArticuloProveedor)
        {
            if (_bol_Vaciar_Articulo)
            {
                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Articulo.Selsaro_F3_Id = -1;
                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Articulo.Selsaro_F3_Codigo = "";
                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Articulo.Selsaro_F3_Descripcion = "";
                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Articulo.Selsaro_F3_FechaBorrado = null;

                ArbolSecundario_Cambiar_ProveedorArticulo(-1);
            }

            if (_bol_Vaciar_CodigoArticuloProveedor)
            {
                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
            }

            //Actualizar filtro de codigo de proveedor
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
            // The filter falls back to the header's supplier alone, so the selector offers all of
            // that supplier's codes until an article narrows it.
            INTERNO_Filtro_OpcionPadre_Modelo _mdl_INTERNO_Filtro_OpcionPadre_Modelo_Proveedor = new INTERNO_Filtro_OpcionPadre_Modelo(
                Variables.G_STR_OPCION_MAE_PROVEEDOR,
                g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idProveedor);
            _lst_INTERNO_Filtro_OpcionPadre_Modelo.Add(_mdl_INTERNO_Filtro_OpcionPadre_Modelo_Proveedor);
            g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = _lst_INTERNO_Filtro_OpcionPadre_Modelo;

            g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Id = -1;
            g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Codigo = "";
            g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Descripcion = "";
            g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_FechaBorrado = null;
            // Location stays disabled until an article loads; the new-line branch of
            // Cambio_Articulo enables it again.
            g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Ubicacion.Enabled = false;

            g_frm_P_SolicitudOfertaLinea.Selsaro_TextBox_Cantidad.Text = "";
            // The items are cleared only when the combo has some, which leaves an empty list for
            // CambioArticulo_CargarDatos to fill.
            if ((g_frm_P_SolicitudOfertaLinea.Selsaro_ComboBox_TipoEmbalaje.Items != null) && (g_frm_P_SolicitudOfertaLinea.Selsaro_ComboBox_TipoEmbalaje.Items.Count > 0))
            {
                g_frm_P_SolicitudOfertaLinea.Selsaro_ComboBox_TipoEmbalaje.Items.Clear();
            }
            g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_Relacion.Text = "";
            g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_Relacion_Calculo.Text = "";
            g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ImpuestoTipo.Text = "";
            g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_ImpuestoTipo.Text = "";
            g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_TipoEmbalajeRelacionado_Valor.Text = "";
            g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_RelacionSegundaUnidad.Text = "";
            g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_RelacionSegundaUnidad_Calculo.Text = "";
            // The price-per label goes back to quantity, with the description as its text and the
            // code in Tag.
            g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_PrecioPor.Text = Variables.G_STR_PRECIOPOR_CANTIDAD_DESCRIPCION;
            g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_PrecioPor.Tag = Variables.G_STR_PRECIOPOR_CANTIDAD_CODIGO;
            g_frm_P_SolicitudOfertaLinea.SplitContainer_CantidadPrecios.Panel1.Enabled = false;
            // Shown in the attention colour until CambioArticulo_CargarDatos writes the
            // calculator's nomenclature in the dark principal colour.
            g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_NomenclaturaPrecio.Text = "No existe";
            g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_NomenclaturaPrecio.ForeColor = Colores.G_COLOR_ATENCION;
            // Price is reset with three decimals; discount and amount with two.
            g_frm_P_SolicitudOfertaLinea.Selsaro_TextBox_Precio.Text = "0.000";
            g_frm_P_SolicitudOfertaLinea.Selsaro_TextBox_Descuento.Text = "0.00";
            g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_Importe_Valor.Text = "0.00";

            //Borrar los registros del datagridview de las tarifas y promociones
            if (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones != null) { while (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones.IsBusy) { Application.DoEvents(); } }
            // The loop above pumps UI messages until any tariff/promotion fill is idle. The rows,
            // both counters and the progress bar are therefore reset after that fill rather than
            // while it runs.
            g_frm_P_SolicitudOfertaLinea.Selsaro_DataGridView_TarifasPromociones.Rows.Clear();
            g_int_TotalRegistrosInsertados_TarifasPromociones = 0;
            g_int_TotalRegistros_TarifasPromociones = 0;
            // Total and current progress are both set to the zeroed counters.
            g_frm_P_SolicitudOfertaLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_TarifasPromociones;
            g_frm_P_SolicitudOfertaLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_TarifasPromociones;

            //Promocion por unidad
            PromocionPorUnidad_Vaciar();
        }

        /// <summary>
        /// Copies the calculator's results into the form after the worker finishes. The order is
        /// location, quantity, packaging, prices, then optionally the supplier code, then the
        /// tariff grid and per-unit promotion, and last the secondary tree for the header's
        /// supplier.
        /// </summary>
        private void CambioArticulo_CargarDatos(bool _bol_Seleccionar_CodigoArticuloProveedor)
        {

            #region UBICACION
            Ubicacion_Actualizar(true);
            #endregion


            g_frm_P_SolicitudOfertaLinea.Selsaro_TextBox_Cantidad.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal_Texto;
            g_frm_P_SolicitudOfertaLinea.SplitContainer_CantidadPrecios.Panel1.Enabled = true;

            if (g_obj_VentasCompras_Calculos.PROPIEDAD_Embalajes_Listado != null)
            {
                foreach (INTERNO_ComboBox_Modelo _mdl_INTERNO_ComboBox_Modelo in g_obj_VentasCompras_Calculos.PROPIEDAD_Embalajes_Listado)
                {
                    // CambioArticulo_VaciarDatos emptied the combo beforehand, so these items
                    // start a fresh list.
                    g_frm_P_SolicitudOfertaLinea.Selsaro_ComboBox_TipoEmbalaje.Items.Add(_mdl_INTERNO_ComboBox_Modelo);
                }
                if (g_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_Id > -1)
                {
                    // Matches by comparing each Identificador string with the id as text; for
                    // example, id 12 matches "12". With no match, SelectedItem gets null.
                    g_frm_P_SolicitudOfertaLinea.Selsaro_ComboBox_TipoEmbalaje.SelectedItem = g_frm_P_SolicitudOfertaLinea.Selsaro_ComboBox_TipoEmbalaje.Items
                                    .Cast<INTERNO_ComboBox_Modelo>()
                                    .Where(m => m.Identificador.Equals(g_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_Id.ToString()))
                                    .FirstOrDefault();
                }
                // Runs whenever a packaging list exists, whether or not an item was selected
                // above.
                Embalaje_Seleccion();
            }

            // Replaces the attention colour that CambioArticulo_VaciarDatos set, now that a price
            // nomenclature exists.
            g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_NomenclaturaPrecio.ForeColor = Colores.G_COLOR_PRINCIPAL_OSCURO;
            g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_NomenclaturaPrecio.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_NomenclaturaPrecio;
            g_frm_P_SolicitudOfertaLinea.Selsaro_TextBox_Precio.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Precio_Texto;
            g_frm_P_SolicitudOfertaLinea.Selsaro_TextBox_Descuento.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_DescuentoGeneral_Texto;
            g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_Importe_Valor.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Importe_Texto;
            g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ImpuestoTipo.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_ImpuestoTipo_Texto;


            if (_bol_Seleccionar_CodigoArticuloProveedor)//Para que no lo haga si se vienen selecciona con enter en la cantidad
            {
                CambioArticulo_CargarDatos_CodigoArticuloProveedor();
            }

            // The grid and per-unit promotion are filled only after price and packaging are on
            // screen.
            Rellenar_DataGridView_TarifasPromociones();
            PromocionPorUnidad_CargarDatos(true, false);

            //Ruta codigo articulo proveedor
            ArbolSecundario_Cambiar_ProveedorArticulo(g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idProveedor);
        }
        #endregion
    }
}
