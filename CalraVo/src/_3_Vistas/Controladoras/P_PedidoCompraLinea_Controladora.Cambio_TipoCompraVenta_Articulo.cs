/*
 * Handles three user actions on a purchase-order line screen: resolving an article from a
 * supplier's article code, changing the purchase/sale type, and changing the article. The last two
 * each run their calculation on a lazily created BackgroundWorker while a modal PE_Esperando form
 * blocks the UI thread, and their Completed handlers close that form and copy results from
 * g_obj_VentasCompras_Calculos onto the form's controls. The selected purchase/sale type is stored
 * in g_mdl_GEN_TiposCompraVenta_SELECCIONADA and read later by the article calculation, so a type
 * must be chosen before an article is loaded. g_bol_TareaAsincrona_CambioArticulo_Termino is set
 * to false while an article load is pending and set back to true when that load finishes or fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Calculos.VentasCompras;
using BrireRio;
using Selsaro_Formularios;
using System.ComponentModel;
using System.Transactions;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using CalraVo._0_Modelos;
using Selsaro_Controles;
using CalraVo._1_Datos;
using CalraVo._3_Vistas.ListadosSeleccion;
using Selsaro_General;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_PedidoCompraLinea_Controladora
    {
        #region TAREAS ASINCRONAS

        #region ARTICULO CODIGO PROVEEDOR - ASINCRONA

        /// <summary>
        /// Runs on the UI thread after the supplier-article-code lookup finishes. It loads the
        /// article into the article selector only when the lookup returned a valid article. If the
        /// lookup failed or found nothing, focus goes back to the supplier code selector so the
        /// user can retype it.
        /// </summary>
        private void TareaAsincrona_CargarDatos_ArticuloCodigoProveedor_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Declared outside the try so the finally block can still test it after a failed cast
            // or a failed read of e.Result.
            INTERNO_ValorDevuelto_Modelo g_mdl_INTERNO_ValorDevuelto_Modelo = null;
            try
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                
                // Reading e.Result throws when the worker ended with an error or was cancelled;
                // the catch then logs it, the model stays null and the finally block takes the
                // focus branch.
                g_mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraLinea_Controladora/TareaAsincrona_CargarDatos_ArticuloCodigoProveedor_Completed");
            }
            finally
            {
                // All three checks must pass: a result exists, it reports success, and it carries
                // an object. If any one fails, the else branch runs.
                if (g_mdl_INTERNO_ValorDevuelto_Modelo != null && g_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto && g_mdl_INTERNO_ValorDevuelto_Modelo.Objeto != null)
                {
                    MAE_Articulos g_mdl_MAE_Articulos = (MAE_Articulos)g_mdl_INTERNO_ValorDevuelto_Modelo.Objeto;
                    
                    //PONEMOS EL ARTICULO
                    if (!g_frm_P_PedidoCompraLinea.Selsaro_F3_Articulo.Selsaro_F3_Id.Equals(g_mdl_MAE_Articulos.id))
                    {
                        // Only runs when the found article differs from the one already shown, so
                        // re-resolving the same article does not clear and reload the line.
                        g_frm_P_PedidoCompraLinea.Selsaro_F3_Articulo.Selsaro_F3_Id = g_mdl_MAE_Articulos.id;
                        g_frm_P_PedidoCompraLinea.Selsaro_F3_Articulo.Selsaro_F3_Codigo = g_mdl_MAE_Articulos.codigo;
                        g_frm_P_PedidoCompraLinea.Selsaro_F3_Articulo.Selsaro_F3_Descripcion = g_mdl_MAE_Articulos.descripcion;
                        g_frm_P_PedidoCompraLinea.Selsaro_F3_Articulo.Selsaro_F3_FechaBorrado = g_mdl_MAE_Articulos.fechaBorrado;

                        // The supplier code selector is filtered by the order header's supplier
                        // and by the new article, so it only offers codes for that supplier and
                        // article pair.
                        List<INTERNO_Filtro_OpcionPadre_Modelo> g_lisdic_Filtro_OpcionPadre_Modelo = new List<INTERNO_Filtro_OpcionPadre_Modelo>() { new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_PROVEEDOR, g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.idProveedor) };
                        g_lisdic_Filtro_OpcionPadre_Modelo.Add(new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_ARTICULO, g_mdl_MAE_Articulos.id));
                        g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = g_lisdic_Filtro_OpcionPadre_Modelo;
                        g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Prueba();
                        
                        // Passes -1L as the packaging id and false as the selection flag; that
                        // flag is carried through the worker and handed back to
                        // CambioArticulo_CargarDatos.
                        Cambio_Articulo(g_mdl_MAE_Articulos.id, -1L, false);
                    }
                }
                else
                {
                    // Reached on a null, unsuccessful or empty lookup result, including when
                    // e.Result threw above.
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Foco();
                }
            }
        }

        #endregion ARTICULO CODIGO PROVEEDOR - ASINCRONA

        #region TIPO COMPRA VENTA - ASINCRONA

        /// <summary>
        /// Starts loading the data for a purchase/sale type and blocks the caller until it is done.
        /// The worker only runs the calculation; all screen updates happen in the Completed handler
        /// on the UI thread.
        /// </summary>
        public void Cambio_TipoCompraVenta(Int64 _lng_idTipoCompraVenta)
        {
            try
            {
                // A new wait form is created on every call and overwrites the field; the Completed
                // handler closes whichever form the field holds at that moment.
                g_frm_PE_Esperando = new PE_Esperando();

                //Creamos la tarea asincrona.
                if (g_obj_TareaAsincrona_Cambio_TipoCompraVenta != null)
                {
                    // RunWorkerAsync throws if the worker is still busy, so the loop pumps UI
                    // messages until the previous run ends. Event handlers can run again inside
                    // DoEvents while it waits.
                    while (g_obj_TareaAsincrona_Cambio_TipoCompraVenta.IsBusy)
                        Application.DoEvents();
                }
                else
                {
                    // The worker is created once and reused, so its handlers are attached only a
                    // single time and do not fire twice.
                    g_obj_TareaAsincrona_Cambio_TipoCompraVenta = new BackgroundWorker();
                    g_obj_TareaAsincrona_Cambio_TipoCompraVenta.DoWork += TareaAsincrona_Cambio_TipoCompraVenta_DoWork;
                    g_obj_TareaAsincrona_Cambio_TipoCompraVenta.RunWorkerCompleted += TareaAsincrona_Cambio_TipoCompraVenta_Completed;
                    g_obj_TareaAsincrona_Cambio_TipoCompraVenta.WorkerReportsProgress = false;
                    g_obj_TareaAsincrona_Cambio_TipoCompraVenta.WorkerSupportsCancellation = true;
                }

                //Limpia los datos de la pantalla
                CambioTipoCompraVenta_VaciarDatos();

                // The id is passed inside a list so the DoWork handler can read it by position;
                // index 0 is the type id.
                List<Object> g_lis_Parametros = new List<object>();
                g_lis_Parametros.Add(_lng_idTipoCompraVenta);
                g_obj_TareaAsincrona_Cambio_TipoCompraVenta.RunWorkerAsync(g_lis_Parametros);
                // ShowDialog is called after RunWorkerAsync. RunWorkerCompleted is posted back to
                // the UI thread and only runs once this dialog's message loop is pumping, so the
                // Close in the Completed handler always reaches a form that is already shown.
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                // Also sets the article-load flag back to true, as the Completed handler does, so
                // code waiting on that flag is not left waiting after a failure.
                g_bol_TareaAsincrona_CambioArticulo_Termino = true;

                Control_Errores.Errores_Log("", ex, "P_PedidoCompraLinea_Controladora/Cambio_TipoCompraVenta");
            }
        }

        /// <summary>
        /// Runs on a worker thread: it loads the type model and runs the type-change calculation.
        /// The result is always true because g_bol_Respuesta is never changed.
        /// </summary>
        private void TareaAsincrona_Cambio_TipoCompraVenta_DoWork(object sender, DoWorkEventArgs e)
        {
            Boolean g_bol_Respuesta = true;
            try
            {
                List<Object> g_lis_Parametros = (List<Object>)e.Argument;
                Int64 g_lng_idTipoCompraVenta = (Int64)g_lis_Parametros[0];

                // If the id matches no type, the previously selected type and the calculation stay
                // as they were. The Completed handler then relies on the calculation's type id to
                // decide whether to reload the screen.
                GEN_TiposCompraVenta g_mdl_GEN_TiposCompraVenta = Datos_Generales.GEN_TiposCompraVenta_Obtener_Modelo_Por_Id(g_lng_idTipoCompraVenta);

                if (g_mdl_GEN_TiposCompraVenta != null)
                {
                    // This shared field is written here on the worker thread and later read by
                    // TareaAsincrona_Cambio_Articulo_DoWork, which fails if no type was ever
                    // stored.
                    g_mdl_GEN_TiposCompraVenta_SELECCIONADA = g_mdl_GEN_TiposCompraVenta;

                    //Llama al cálculo correspondiente.
                    g_obj_VentasCompras_Calculos.Cambio_TipoCompraVenta(g_mdl_GEN_TiposCompraVenta_SELECCIONADA.opcion, g_mdl_GEN_TiposCompraVenta_SELECCIONADA.id);
                }
            }
            catch (System.Threading.ThreadAbortException Ex) { Control_Errores.Errores_Log("", Ex, "P_PedidoCompraLinea_Controladora/TareaAsincrona_Cambio_TipoCompraVenta_DoWork"); }
            catch (Control_Errores) { }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraLinea_Controladora/TareaAsincrona_Cambio_TipoCompraVenta_DoWork");
            }
            finally
            {
                // Set in finally so the Completed handler always receives a Boolean, even when an
                // exception was logged or swallowed above.
                e.Result = g_bol_Respuesta;
            }
        }

        /// <summary>
        /// Closes the wait form, and refills the screen only when the calculation holds a valid
        /// type id. An id of -1 or lower leaves the cleared screen as it is.
        /// </summary>
        private void TareaAsincrona_Cambio_TipoCompraVenta_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                if (g_obj_VentasCompras_Calculos.PROPIEDAD_TipoCompraVenta_Id > -1L)
                {
                    CambioTipoCompraVenta_CargarDatos();
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraLinea_Controladora/TareaAsincrona_Cambio_TipoCompraVenta_Completed");
            }
            finally
            {
                // Runs even when loading fails, so the article-load flag does not stay false.
                g_bol_TareaAsincrona_CambioArticulo_Termino = true;
            }
        }

        /// <summary>
        /// Resets the quantity, price, amount, tariff grid and per-unit promotion before a new type
        /// is calculated, so values from the old type are not left on screen.
        /// </summary>
        private void CambioTipoCompraVenta_VaciarDatos()
        {
            g_frm_P_PedidoCompraLinea.Selsaro_TextBox_Cantidad.Text = "";
            g_frm_P_PedidoCompraLinea.SplitContainer_CantidadPrecios.Panel1.Enabled = false;

            // Text placeholders for zero: three decimals for the price and two for the amount, the
            // same formats the calculation's text properties supply later.
            g_frm_P_PedidoCompraLinea.Selsaro_TextBox_Precio.Text = "0.000";
            g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_Importe_Valor.Text = "0.00";

            //Tarifas Promociones
            if (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones != null)
            {
                // Waits for any running tariff fill to finish before clearing the grid. Otherwise
                // that worker could add rows after the Clear and leave the counters out of step
                // with the grid.
                while (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones.IsBusy)
                    Application.DoEvents();
            }

            // Both counters go back to zero and are pushed to the progress bar, so its total and
            // current value both read 0 until the next fill.
            g_frm_P_PedidoCompraLinea.Selsaro_DataGridView_TarifasPromociones.Rows.Clear();
            g_int_TotalRegistrosInsertados_TarifasPromociones = 0;
            g_int_TotalRegistros_TarifasPromociones = 0;
            g_frm_P_PedidoCompraLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_TarifasPromociones;
            g_frm_P_PedidoCompraLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_TarifasPromociones;

            //Promoción Por Unidad
            PromocionPorUnidad_Vaciar();
        }

        /// <summary>
        /// Copies the calculation's results for the new type onto the form in this order: quantity,
        /// packaging, price, amount, tariffs, then per-unit promotion. The quantity panel is
        /// enabled again here after VaciarDatos disabled it.
        /// </summary>
        private void CambioTipoCompraVenta_CargarDatos()
        {
            g_frm_P_PedidoCompraLinea.Selsaro_TextBox_Cantidad.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal_Texto;
            g_frm_P_PedidoCompraLinea.SplitContainer_CantidadPrecios.Panel1.Enabled = true;

            // Packaging selection is skipped when the calculation produced no packaging list.
            if (g_obj_VentasCompras_Calculos.PROPIEDAD_Embalajes_Listado != null)
            {
                Embalaje_Seleccion();
            }

            g_frm_P_PedidoCompraLinea.Selsaro_TextBox_Precio.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Precio_Texto;
            g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_Importe_Valor.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Importe_Texto;

            //Rellenamos Tarifas y Promociones
            Rellenar_DataGridView_TarifasPromociones();

            //Rellenamos pantalla promoción por unidad
            PromocionPorUnidad_CargarDatos(true, false);
        }

        #endregion TIPO COMPRA VENTA - ASINCRONA

        #region ARTICULO - ASINCRONA

        /// <summary>
        /// Loads an article onto the line. It first checks whether the article is already on
        /// another line of the same order, and the user's answer can discard the choice, open that
        /// other line instead, or go on. Only the last case starts the worker and the modal wait.
        /// </summary>
        public void Cambio_Articulo(Int64 _lng_idArticulo, Nullable<Int64> _lng_idEmbalaje, Boolean _bol_Seleccionar_CodigoArticuloProveedor)
        {
            try
            {
                g_frm_PE_Esperando = new PE_Esperando();

                //Creamos la tarea asincrona.
                if (g_obj_TareaAsincrona_Cambio_Articulo != null)
                {
                    while (g_obj_TareaAsincrona_Cambio_Articulo.IsBusy)
                        Application.DoEvents();
                }
                else
                {
                    g_obj_TareaAsincrona_Cambio_Articulo = new BackgroundWorker();
                    g_obj_TareaAsincrona_Cambio_Articulo.DoWork += TareaAsincrona_Cambio_Articulo_DoWork;
                    g_obj_TareaAsincrona_Cambio_Articulo.RunWorkerCompleted += TareaAsincrona_Cambio_Articulo_Completed;
                    g_obj_TareaAsincrona_Cambio_Articulo.WorkerReportsProgress = false;
                    g_obj_TareaAsincrona_Cambio_Articulo.WorkerSupportsCancellation = true;
                }

                // The flag stays false while the article is being loaded. Only Completed, the
                // catch below, or the paths that run no worker set it back to true.
                g_bol_TareaAsincrona_CambioArticulo_Termino = false;

                //Miramos si el artículo ya lo hemos introducido en otra línea de compra.
                Int32 g_int_TipoPedidoCompraLinea_Array = CambioArticulo_ArticuloNoExisteOtroLinea(_lng_idArticulo);
                // Answer 3 discards the choice: the screen is cleared, focus goes to the article
                // code box, and the flag is released here because no worker runs on this path.
                if (g_int_TipoPedidoCompraLinea_Array == 3)
                {
                    CambioArticulo_VaciarDatos(true, _bol_Seleccionar_CodigoArticuloProveedor);
                    Funciones.Poner_Foco_Objeto(g_frm_P_PedidoCompraLinea, g_frm_P_PedidoCompraLinea.Selsaro_F3_Articulo.Selsaro_F3_PRINCIPAL_TextBox_Codigo);
                    g_bol_TareaAsincrona_CambioArticulo_Termino = true;
                }
                else if (g_int_TipoPedidoCompraLinea_Array == 2)
                {
                    // Answer 2 opens an existing line for this article instead of loading it into
                    // the current one; that method releases the flag itself.
                    CambioArticulo_Seleccion_LineaAnterior(_lng_idArticulo);
                }
                else
                {
                    // Any other answer, including the default 1 when there is no duplicate, loads
                    // the article on this line.
                    CambioArticulo_VaciarDatos(false, _bol_Seleccionar_CodigoArticuloProveedor);

                    g_frm_P_PedidoCompraLinea.Selsaro_F3_Ubicacion.Enabled = true;

                    List<INTERNO_Filtro_OpcionPadre_Modelo> g_lis_Filtro_OpcionPadre_Modelo = new List<INTERNO_Filtro_OpcionPadre_Modelo>() { new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_PROVEEDOR, g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.idProveedor) };
                    // The article filter is added only for a real id; with -1 the code selector is
                    // filtered by supplier alone.
                    if (_lng_idArticulo > -1L)
                    {
                        g_lis_Filtro_OpcionPadre_Modelo.Add(new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_ARTICULO, _lng_idArticulo));
                    }
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = g_lis_Filtro_OpcionPadre_Modelo;

                    List<Object> g_lis_Parametros = new List<Object>();
                    g_lis_Parametros.Add(_lng_idArticulo);
                    g_lis_Parametros.Add(_lng_idEmbalaje);
                    g_lis_Parametros.Add(_bol_Seleccionar_CodigoArticuloProveedor);
                    // Parameter order is article id, packaging id (may be null), then the
                    // selection flag; the DoWork handler reads them back by these same indexes.
                    g_obj_TareaAsincrona_Cambio_Articulo.RunWorkerAsync(g_lis_Parametros);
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
                g_bol_TareaAsincrona_CambioArticulo_Termino = true;

                // Unlike the other handlers, this catch passes a screen-loading error message to
                // the log call rather than an empty string.
                Control_Errores.Errores_Log(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA(), ex, "P_PedidoCompraLinea_Controladora/Cambio_Articulo");
            }
        }

        /// <summary>
        /// Runs the article-change calculation on a worker thread, using the article, the packaging
        /// and the purchase/sale type chosen earlier.
        /// </summary>
        private void TareaAsincrona_Cambio_Articulo_DoWork(object sender, DoWorkEventArgs e)
        {
            Boolean g_bol_Respuesta = true;
            try
            {
                List<Object> g_lis_Parametros = (List<Object>)e.Argument;
                Int64 g_lng_idArticulo = (Int64)g_lis_Parametros[0];
                Nullable<Int64> g_lng_idEmbalaje = (Nullable<Int64>)g_lis_Parametros[1];
                // The selection flag is returned as the worker's Result, so the Completed handler
                // gets it back without needing a shared field.
                g_bol_Respuesta = (Boolean)g_lis_Parametros[2];
                
                //Llama al cálculo correspondiente.
                g_obj_VentasCompras_Calculos.Cambio_Articulo(g_lng_idArticulo, false, g_lng_idEmbalaje, g_mdl_GEN_TiposCompraVenta_SELECCIONADA.opcion, g_mdl_GEN_TiposCompraVenta_SELECCIONADA.id);
            }
            catch (System.Threading.ThreadAbortException Ex) { Control_Errores.Errores_Log("", Ex, "P_PedidoCompraLinea_Controladora/TareaAsincrona_Cambio_Articulo_DoWork"); }
            catch (Control_Errores) { }
            catch (Exception ex)
            {
                // A null g_mdl_GEN_TiposCompraVenta_SELECCIONADA throws above and is logged here,
                // so the calculation is skipped when no type has been chosen.
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraLinea_Controladora/TareaAsincrona_Cambio_Articulo_DoWork");
            }
            finally
            {
                // The Result still holds the selection flag when an exception came after it was
                // read, and true when the exception came before.
                e.Result = g_bol_Respuesta;
            }
        }

        /// <summary>
        /// Closes the wait form and fills the screen only when the calculation holds a valid
        /// article id. The selection flag returned by DoWork is passed on unchanged.
        /// </summary>
        private void TareaAsincrona_Cambio_Articulo_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                // An id of -1 or lower means no article was loaded, so the cleared screen is left
                // as it is.
                if (g_obj_VentasCompras_Calculos.PROPIEDAD_Articulo_Id > -1L)
                {
                    CambioArticulo_CargarDatos((Boolean)e.Result);
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraLinea_Controladora/TareaAsincrona_Cambio_Articulo_Completed");
            }
            finally
            {
                g_bol_TareaAsincrona_CambioArticulo_Termino = true;
            }
        }

        /// <summary>
        /// Returns 1 when the article may be used on this line without asking. Otherwise it returns
        /// the button the user picks in a three-option question. Example: when editing a line for
        /// article 10, picking 10 again returns 1 with no question; picking 20 while another line
        /// of the order holds 20 shows the question.
        /// </summary>
        private Int32 CambioArticulo_ArticuloNoExisteOtroLinea(Int64 _lng_idArticulo)
        {
            // 1 is the default, and it is also what the caller treats as "load normally".
            Int32 g_int_Respuesta = 1;

            #region SI ARTICULO ES EL MISMO QUE EL PRINCIPAL

            // An article equal to the one already on the line being edited is not a duplicate of
            // itself.
            if (g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo != null && g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.idArticulo.Equals(_lng_idArticulo))
            {
                g_int_Respuesta = 1;
            }

            #endregion SI ARTICULO ES EL MISMO QUE EL PRINCIPAL
            #region SI ARTICULO NO ES EL MISMO QUE EL PRINCIPAL

            else
            {
                // With no list of the order's lines from the origin screen, there is nothing to
                // compare against, and the answer stays 1.
                if (g_frm_P_PedidoCompraLinea.P_Base_PantallaOrigen.P_Base_Objetos_Listado != null && g_frm_P_PedidoCompraLinea.P_Base_PantallaOrigen.P_Base_Objetos_Listado.Count > 0)
                {
                    // Order lines are matched on ID_Aux1 against the article id, and only the
                    // first match is used to build the question text.
                    INTERNO_Listado_CamposClave_Modelo g_List_Elemento_Articulo = g_frm_P_PedidoCompraLinea.P_Base_PantallaOrigen.P_Base_Objetos_Listado.Where(m => m.ID_Aux1.Equals(_lng_idArticulo)).FirstOrDefault();

                    if (g_List_Elemento_Articulo != null)
                    {
                        // The value returned by the question is passed back as it is;
                        // Cambio_Articulo acts on 3 and 2, and any other value loads the article.
                        g_int_Respuesta = Mensajes.MostrarMensaje_Pregunta_3Respuesta(Mensajes.G_STR_MENSAJES_GENERAL_ARTICULOEXISTEENLINEA(g_List_Elemento_Articulo.Dato_Auxiliar), "", Mensajes.G_STR_PEDIDOCOMPRA_ARTICULOREPETIDOENLINEA_NOMBREBOTON_1(), Mensajes.G_STR_PEDIDOCOMPRA_ARTICULOREPETIDOENLINEA_NOMBREBOTON_2(), Mensajes.G_STR_PEDIDOCOMPRA_ARTICULOREPETIDOENLINEA_NOMBREBOTON_3());
                    }
                }
                else
                {
                    g_int_Respuesta = 1;
                }
            }

            #endregion SI ARTICULO NO ES EL MISMO QUE EL PRINCIPAL

            return g_int_Respuesta;
        }

        /// <summary>
        /// Switches the screen to an existing order line that holds the same article, and lets the
        /// user pick one when there are several.
        /// </summary>
        private void CambioArticulo_Seleccion_LineaAnterior(Int64 _lng_idArticulo)
        {
            try
            {
                Int64 _lng_idLinea = -1L;

                //RECOGEMOS LAS LINEAS EXISTENTES CON ESE ARTÍCULO
                List<INTERNO_Listado_CamposClave_Modelo> g_List_Elemento_Articulo = g_frm_P_PedidoCompraLinea.P_Base_PantallaOrigen.P_Base_Objetos_Listado.Where(m => m.ID_Aux1.Equals(_lng_idArticulo)).ToList();
                //SI HAY VARIOS, MOSTRAMOS UN POP-UP PARA WUE EL USUARIO SELECCIONE LA LINEA QUE QUIERE ABRIR.
                if (g_List_Elemento_Articulo != null && g_List_Elemento_Articulo.Count > 1)
                {
                    ABS_ListadoSeleccion_COM_PedidosComprasLineas g_frm_ABS = new ABS_ListadoSeleccion_COM_PedidosComprasLineas();
                    // The selection list is loaded from the data layer using the ids of the
                    // matching lines.
                    g_frm_ABS.Registros = g_obj_COM_PedidosComprasLineas_Datos.Obtener_Listado_PorIds(g_List_Elemento_Articulo.Select(m => m.ID).ToList());

                    PE_Listados_SoloSeleccion g_frm_PE_Listados_SoloSeleccion = new PE_Listados_SoloSeleccion(g_frm_ABS, g_frm_P_PedidoCompraLinea.P_Base_ValoresGenerales, g_frm_P_PedidoCompraLinea.P_Base_FechaTrabajo);
                    g_frm_PE_Listados_SoloSeleccion.ShowDialog();

                    if (g_frm_PE_Listados_SoloSeleccion.g_dnm_RegistroSeleccionado != null)
                    {
                        INTERNO_COM_PedidosComprasLineas_Listado_Modelo g_mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo = (INTERNO_COM_PedidosComprasLineas_Listado_Modelo)g_frm_PE_Listados_SoloSeleccion.g_dnm_RegistroSeleccionado;
                        _lng_idLinea = g_mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.id;
                    }
                }
                else
                {
                    // Only reached after answer 2, which needs at least one matching line, so
                    // FirstOrDefault here gets that single line.
                    _lng_idLinea = g_List_Elemento_Articulo.FirstOrDefault().ID;
                }

                // Still -1 when the user closed the selection list without choosing a line; the
                // current line is then left unchanged.
                if (_lng_idLinea > -1)
                {
                    g_frm_P_PedidoCompraLinea.P_Base_id = _lng_idLinea;

                    g_bol_TareaAsincrona_CambioArticulo_Termino = true;

                    RecargarDatos();
                }
                else
                {
                    // Releases the flag even when no line was chosen, because no worker was
                    // started on this path.
                    g_bol_TareaAsincrona_CambioArticulo_Termino = true;
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraLinea_Controladora/CambioArticulo_Seleccion_LineaAnterior");
            }
        }

        #endregion ARTICULO - ASINCRONA

        #endregion TAREAS ASINCRONAS
    }
}
