/*
 * Handles what happens on the goods-entry line screen when the article or the purchase/sale type
 * changes. Each change clears the affected fields and runs the lookup on a BackgroundWorker while
 * a modal wait form is shown. The worker's Completed handler then closes that form and copies the
 * calculation object's results back into the controls. The wait form, the two workers, the
 * selected type and g_bol_TareaAsincrona_CambioArticulo_Termino are controller fields shared by
 * these methods; the flag is cleared when an article change starts and set back to true when it
 * ends. Before an article change, the code checks whether the article already sits on another line
 * and lets the user cancel, jump to that line or continue. A supplier-code lookup result also
 * starts an article change when its article differs from the one shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Selsaro_Aplicacion.Calculos.VentasCompras;

using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;

using BrireRio;

using Selsaro_Formularios;

using Selsaro_General;

using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using CalraVo._3_Vistas.Listados;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_EntradaMercanciaLinea_Controladora
    {
        #region ------------------------------------ [ 3 ] CARGAR DATOS CUANDO CAMBIA EL ARTICULO
        #region ARTICULOCODIGOPROVEEDOR
        /// <summary>
        /// EVENTO PARA CARGAR LOS DATOS QUE HEMOS DE CARGAR, DEPENDIENDO DEL RESULTADO QUE TENGAMOS EN LA BUSQUEDA 
        /// </summary>
        void TareaAsincrona_CargarDatos_ArticuloCodigoProveedor_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Stays null if e.Result cannot be cast. The finally block checks it before
            // reading its properties, so a failed cast is treated as no article found.
            INTERNO_ValorDevuelto_Modelo obj_INTERNO_ValorDevuelto_Modelo = null;

            // The wait form is closed before the cast, so it is dismissed even when the cast
            // throws.
            try
            {
                //CERRAR LA VENTANA DE ESPERA
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    // Nulled so the null checks in the other handlers see no open wait form.
                    g_frm_PE_Esperando = null;
                }

                obj_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;
            }
            catch (Exception obj_Exception)
            {
                // Logged with an empty message; the finally block still runs and chooses between
                // loading the article and refocusing the field.
                Control_Errores.Errores_Log("", obj_Exception, "P_EntradaMercanciaLinea_Controladora/TareaAsincrona_CargarDatos_ArticuloCodigoProveedor_Completed");
            }
            finally
            {
                //SI TODO HA IDO CORRECTTO
                if (obj_INTERNO_ValorDevuelto_Modelo != null && obj_INTERNO_ValorDevuelto_Modelo.TodoCorrecto && obj_INTERNO_ValorDevuelto_Modelo.Objeto != null)
                {
                    //CONVERTIMOS EL OBJETO
                    MAE_Articulos mdl_MAE_Articulos = (MAE_Articulos)obj_INTERNO_ValorDevuelto_Modelo.Objeto;

                    //SI ES EL MISMO ARTICULO, NO HEMOS DE HACER NADA
                    if (!g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Articulo.Selsaro_F3_Id.Equals(mdl_MAE_Articulos.id))
                    {
                        //ACTUALIZAR EL ARTICULO
                        g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Articulo.Selsaro_F3_Id = mdl_MAE_Articulos.id;
                        // Copies the found record into the article selector so it shows the
                        // article the supplier code pointed to.
                        g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Articulo.Selsaro_F3_Codigo = mdl_MAE_Articulos.codigo;
                        g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Articulo.Selsaro_F3_Descripcion = mdl_MAE_Articulos.descripcion;
                        g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Articulo.Selsaro_F3_FechaBorrado = mdl_MAE_Articulos.fechaBorrado;

                        ////RELLENAMOS OPCIONES RELACIONADAS DEL CODIGO DE ARTICULO-CODIGOPROVEEDOR (PARA QUE SOLO SALGAN LOS QUE LE CORRESPONDAN)
                        System.Collections.Generic.List<INTERNO_Filtro_OpcionPadre_Modelo> dblst_Objetos = new System.Collections.Generic.List<INTERNO_Filtro_OpcionPadre_Modelo>();
                        // Restricts the supplier-code selector to codes that belong to both the
                        // header's supplier and this article; supplier entry first, article entry
                        // second, the same order Cambio_Articulo uses.
                        INTERNO_Filtro_OpcionPadre_Modelo obj_INTERNO_Filtro_OpcionPadre_Modelo = new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_PROVEEDOR, g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idProveedor);
                        dblst_Objetos.Add(obj_INTERNO_Filtro_OpcionPadre_Modelo);
                        obj_INTERNO_Filtro_OpcionPadre_Modelo = new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_ARTICULO, mdl_MAE_Articulos.id);
                        dblst_Objetos.Add(obj_INTERNO_Filtro_OpcionPadre_Modelo);
                        // The filter list is rebuilt on each change and assigned as a whole.
                        g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = dblst_Objetos;

                        //PRUEBA
                        g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Prueba();

                        //CARGAR LOS DATOS
                        Cambio_Articulo(mdl_MAE_Articulos.id, -1, false);
                    }
                }
                else //SINO, PONEMOS EL FOCO EN EL CAMPO CODIGO
                {
                    // Reached when the lookup failed, returned no object or could not be cast.
                    // When the found article equals the current one, neither branch acts and focus
                    // stays where it is.
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Foco();
                }
            }
        }
        #endregion
        #region FUNCIONES - CAMBIO TIPO COMPRA-VENTA
        /// <summary>
        /// 
        /// </summary>
        public void Cambio_TipoCompraVenta(long _lng_idTipoCompraVenta)
        {
            // Flow: create the wait form, make sure the worker exists and is idle, clear the price
            // fields, start the worker with the type id, then block on the modal wait form until
            // the Completed handler closes it.
            try
            {
                //FORMULARIO DE ESPERA  
                g_frm_PE_Esperando = new PE_Esperando();

                //LANZAR TAREA ASINCRONA
                if (g_obj_TareaAsincrona_Cambio_TipoCompraVenta != null)
                {
                    // If a previous type change is still running, this pumps the message loop
                    // until it finishes, because RunWorkerAsync throws on a busy worker. DoEvents
                    // also lets that run's Completed handler execute.
                    while (g_obj_TareaAsincrona_Cambio_TipoCompraVenta.IsBusy)
                        System.Windows.Forms.Application.DoEvents();
                }

                else
                {
                    // Created once on first use and reused afterwards; handlers are attached only
                    // here, so they are never added twice.
                    g_obj_TareaAsincrona_Cambio_TipoCompraVenta = new BackgroundWorker();
                    g_obj_TareaAsincrona_Cambio_TipoCompraVenta.DoWork += new DoWorkEventHandler(TareaAsincrona_Cambio_TipoCompraVenta_DoWork);
                    g_obj_TareaAsincrona_Cambio_TipoCompraVenta.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Cambio_TipoCompraVenta_Completed);
                    g_obj_TareaAsincrona_Cambio_TipoCompraVenta.WorkerReportsProgress = false;
                    g_obj_TareaAsincrona_Cambio_TipoCompraVenta.WorkerSupportsCancellation = true;
                }

                //VACIAR DATOS CAMBIO DE COMPRA-VENTA
                CambioTipoCompraVenta_VaciarDatos();

                //ARGUMENTOS
                List<object> dbl_Argumentos = new List<object>();
                // The worker takes its input as a one-element list; DoWork unboxes index 0 as a
                // long, so the type and position here must match.
                dbl_Argumentos.Add(_lng_idTipoCompraVenta);

                //LANZAMOS LA TAREA ASINCRONA
                g_obj_TareaAsincrona_Cambio_TipoCompraVenta.RunWorkerAsync(dbl_Argumentos);

                //MOSTRAR FORMULARIO
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception obj_Exception)
            {
                //CERRAR LA VENTANA DE ESPERA 
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                // Sets the same finish flag the article change uses, so a failure here leaves it
                // true.
                g_bol_TareaAsincrona_CambioArticulo_Termino = true;

                Control_Errores.Errores_Log("", obj_Exception, "P_EntradaMercanciaLinea_Controladora/Cambio_TipoCompraVenta");
            }
        }

        /// <summary>
        /// 
        /// </summary>
        void TareaAsincrona_Cambio_TipoCompraVenta_DoWork(object sender, DoWorkEventArgs e)
        {
            // No branch in this method changes this value, so the result is always true, and the
            // Completed handler does not read it.
            bool bol_Resultado = true;

            try
            {
                //ARGUMENTOS
                var dblst_Argumentos = (List<object>)e.Argument;
                // The boxed value must be a long; any other numeric type throws
                // InvalidCastException here and is logged below.
                var lng_idTipoCompraVenta = (long)dblst_Argumentos[0];

                //OBTENEMOS EL MODELO DE COMPRA/VENTA SELECCIONADA
                var mdl_GEN_TiposCompraVenta = Datos_Generales.GEN_TiposCompraVenta_Obtener_Modelo_Por_Id(lng_idTipoCompraVenta);
                // When the id matches no type, the selected-type field keeps its previous value
                // and the calculation object is not told of any change.
                if (mdl_GEN_TiposCompraVenta != null)
                {
                    // Stored in a field shared with the article worker, which passes this type's
                    // opcion and id when it loads an article.
                    g_mdl_GEN_TiposCompraVenta_SELECCIONADA = mdl_GEN_TiposCompraVenta;

                    //CARGAMOS DATOS DEL TIPO
                    g_obj_VentasCompras_Calculos.Cambio_TipoCompraVenta(g_mdl_GEN_TiposCompraVenta_SELECCIONADA.opcion, g_mdl_GEN_TiposCompraVenta_SELECCIONADA.id);
                }
            }
            catch (ThreadAbortException t)
            {
                Control_Errores.Errores_Log("", t, "P_EntradaMercanciaLinea_Controladora/TareaAsincrona_Cambio_TipoCompraVenta_DoWork");
            }
            catch (Control_Errores)
            {
                /* NO HACER NADA */
            }
            catch (Exception obj_Exception)
            {
                Control_Errores.Errores_Log("", obj_Exception, "P_EntradaMercanciaLinea_Controladora/TareaAsincrona_Cambio_TipoCompraVenta_DoWork");
            }
            finally
            {
                // Set in finally so the Completed event always receives a Result, even after a
                // logged exception.
                e.Result = bol_Resultado;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        void TareaAsincrona_Cambio_TipoCompraVenta_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                //CERRAR LA VENTANA DE ESPERA
                if (g_frm_PE_Esperando != null)
                {
                    // Closing the modal wait form ends the ShowDialog call in
                    // Cambio_TipoCompraVenta, which then returns to its caller.
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                //SI HEMOS ENCONTRADO UN TIPO DE COMPRA-VENTA
                if (g_obj_VentasCompras_Calculos.PROPIEDAD_TipoCompraVenta_Id > -1)
                {
                    //CARGAR LOS DATOS
                    CambioTipoCompraVenta_CargarDatos();
                }
            }
            catch (Exception obj_Exception)
            {
                Control_Errores.Errores_Log("", obj_Exception, "P_EntradaMercanciaLinea_Controladora/TareaAsincrona_Cambio_TipoCompraVenta_Completed");
            }
            finally
            {
                // Set in finally so the flag ends true whether loading succeeded, found no type or
                // threw.
                g_bol_TareaAsincrona_CambioArticulo_Termino = true;
            }
        }

        /// <summary>
        /// VACIAR DATOS AL CAMBIAR EL TIPO DE COMPRA-VENTA
        /// </summary>
        void CambioTipoCompraVenta_VaciarDatos()
        {
            //CANTIDAD
            g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_Cantidad.Text = "";
            // The quantity panel stays disabled until CambioTipoCompraVenta_CargarDatos enables it
            // again after a type is found.
            g_frm_P_EntradaMercanciaLinea.SplitContainer_CantidadPrecios.Panel1.Enabled = false;

            //PRECIO E IMPORTE
            g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_Precio.Text = "0.000";
            // Zero placeholders: three decimals for price, two for amount.
            g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_Importe_Valor.Text = "0.00";

            //ESPERAR A QUE TERMINE LA CARGA DE TARIFAS-PROMOCIONES
            if (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones != null)
            {
                // Pumps messages until the tariff/promotion worker is idle, so the grid and its
                // counters are reset only after that load has stopped running.
                while (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones.IsBusy)
                    System.Windows.Forms.Application.DoEvents();
            }

            //VACIAR TARIFAS-PROMOCIONES
            g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_TarifasPromociones.Rows.Clear();
            // Both counters go to zero and are pushed to the progress bar, total first, then the
            // inserted count, so the bar shows 0 of 0.
            g_int_TotalRegistrosInsertados_TarifasPromociones = 0;
            g_int_TotalRegistros_TarifasPromociones = 0;
            g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_TarifasPromociones;
            g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_TarifasPromociones;

            //PROMOCION POR UNIDAD
            PromocionPorUnidad_Vaciar();
        }

        /// <summary>
        /// CARGAR DATOS AL CAMBIAR EL TIPO DE COMPRA-VENTA
        /// </summary>
        void CambioTipoCompraVenta_CargarDatos()
        {
            //CANTIDAD
            g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_Cantidad.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal_Texto;
            // Re-enables the panel that CambioTipoCompraVenta_VaciarDatos disabled.
            g_frm_P_EntradaMercanciaLinea.SplitContainer_CantidadPrecios.Panel1.Enabled = true;

            //EMBALAJES
            if (g_obj_VentasCompras_Calculos.PROPIEDAD_Embalajes_Listado != null)
            {
                // Runs only when the calculation object has a packaging list; a null list leaves
                // the packaging controls unchanged.
                Embalaje_Seleccion();
            }

            //PRECIO E IMPORTE
            g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_Precio.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Precio_Texto;
            // These texts come preformatted from the calculation object and replace the zero
            // placeholders set while clearing.
            g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_Importe_Valor.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Importe_Texto;

            //TARIFAS-PROMOCIONES
            Rellenar_DataGridView_TarifasPromociones();

            //PROMOCION POR UNIDAD
            PromocionPorUnidad_CargarDatos(true, false);
        }
        #endregion
        #region FUNCIONES - CAMBIO ARTICULO
        /// <summary>
        /// 
        /// </summary>
        public void Cambio_Articulo(long _lng_idArticulo, long? _lng_idEmbalaje, bool _bol_Seleccionar_CodigoArticuloProveedor)
        {
            // Waits for or creates the article worker, clears the finish flag, then branches on
            // the duplicate-line answer: 3 cancels, 2 opens the existing line, and any other value
            // loads the new article in the background.
            try
            {
                //FORMULARIO DE ESPERA  
                g_frm_PE_Esperando = new PE_Esperando();

                //LANZAR TAREA ASINCRONA
                if (g_obj_TareaAsincrona_Cambio_Articulo != null)
                {
                    // As with the type change, pumps the message loop while a previous article
                    // load runs, so RunWorkerAsync below is not called on a busy worker.
                    while (g_obj_TareaAsincrona_Cambio_Articulo.IsBusy)
                        System.Windows.Forms.Application.DoEvents();
                }

                else
                {
                    // Created once and reused; the handlers are attached only on creation.
                    g_obj_TareaAsincrona_Cambio_Articulo = new BackgroundWorker();
                    g_obj_TareaAsincrona_Cambio_Articulo.DoWork += new DoWorkEventHandler(TareaAsincrona_Cambio_Articulo_DoWork);
                    g_obj_TareaAsincrona_Cambio_Articulo.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Cambio_Articulo_Completed);
                    g_obj_TareaAsincrona_Cambio_Articulo.WorkerReportsProgress = false;
                    g_obj_TareaAsincrona_Cambio_Articulo.WorkerSupportsCancellation = true;
                }

                // Cleared here and set back to true in every path that ends the change: the
                // worker's Completed handler, the catch below, or the paths that run no worker.
                g_bol_TareaAsincrona_CambioArticulo_Termino = false;

                //SI EL ARTICULO ESTA EN OTRA LINEA
                int int_Respuesta = CambioArticulo_ArticuloNoExisteOtroLinea(_lng_idArticulo);

                //CANCELAR CAMBIO
                if (int_Respuesta == 3)
                {
                    //VACIAR DATOS
                    CambioArticulo_VaciarDatos(true, _bol_Seleccionar_CodigoArticuloProveedor);

                    //PONER FOCO EN EL CAMPO DE CODIGO DE ARTICULO
                    Funciones.Poner_Foco_Objeto(g_frm_P_EntradaMercanciaLinea, g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Articulo.Selsaro_F3_PRINCIPAL_TextBox_Codigo);
                    g_bol_TareaAsincrona_CambioArticulo_Termino = true;
                }
                //SELECCIONAR LOS DATOS DE LA LINEA ANTERIOR
                else if (int_Respuesta == 2)
                {
                    // On this path the flag goes back to true inside
                    // CambioArticulo_Seleccion_LineaAnterior, not here.
                    CambioArticulo_Seleccion_LineaAnterior(_lng_idArticulo);
                }
                //NUEVOS DATOS
                else
                {
                    //VACIAR DATOS
                    CambioArticulo_VaciarDatos(false, _bol_Seleccionar_CodigoArticuloProveedor);

                    //UBICACION
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_Ubicacion.Enabled = true;

                    ////RELLENAMOS OPCIONES RELACIONADAS DEL CODIGO DE ARTICULO-CODIGOPROVEEDOR (PARA QUE SOLO SALGAN LOS QUE LE CORRESPONDAN)
                    System.Collections.Generic.List<INTERNO_Filtro_OpcionPadre_Modelo> dblst_Objetos = new System.Collections.Generic.List<INTERNO_Filtro_OpcionPadre_Modelo>();
                    // The supplier filter is always added, the article filter only for a real id
                    // above -1. An id of -1 leaves the supplier-code selector filtered by supplier
                    // alone.
                    INTERNO_Filtro_OpcionPadre_Modelo obj_INTERNO_Filtro_OpcionPadre_Modelo = new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_PROVEEDOR, g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idProveedor);
                    dblst_Objetos.Add(obj_INTERNO_Filtro_OpcionPadre_Modelo);
                    if (_lng_idArticulo > -1)
                    {
                        obj_INTERNO_Filtro_OpcionPadre_Modelo = new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_ARTICULO, _lng_idArticulo);
                        dblst_Objetos.Add(obj_INTERNO_Filtro_OpcionPadre_Modelo);
                    }
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = dblst_Objetos;

                    //ARGUMENTOS
                    var dblst_Argumentos = new List<object>();
                    // Order matters: DoWork reads index 0 as long, 1 as long? and 2 as bool. A
                    // null packaging id is boxed as null and unboxes back to a null long?.
                    dblst_Argumentos.Add(_lng_idArticulo);
                    dblst_Argumentos.Add(_lng_idEmbalaje);
                    dblst_Argumentos.Add(_bol_Seleccionar_CodigoArticuloProveedor);

                    //LANZAMOS LA TAREA ASINCRONA
                    g_obj_TareaAsincrona_Cambio_Articulo.RunWorkerAsync(dblst_Argumentos);

                    //MOSTRAR FORMULARIO
                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception obj_Exception)
            {
                //CERRAR LA VENTANA DE ESPERA
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                g_bol_TareaAsincrona_CambioArticulo_Termino = true;

                //ERRORES
                Control_Errores.Errores_Log(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA(), obj_Exception, "P_EntradaMercanciaLinea_Controladora/Cambio_Articulo");
            }
        }

        /// <summary>
        /// 
        /// </summary>
        void TareaAsincrona_Cambio_Articulo_DoWork(object sender, DoWorkEventArgs e)
        {
            bool bol_Resultado = true;

            // Needs a purchase/sale type already selected by the type worker: its opcion and id
            // are passed with the article, and a null selection throws and is logged.
            try
            {
                //ARGUMENTOS
                var dblst_Argumentos = (List<object>)e.Argument;
                var lng_idArticulo = (long)dblst_Argumentos[0];
                var lng_idEmbalaje = (long?)dblst_Argumentos[1];
                // The third argument, the flag for selecting the supplier code, is returned
                // through e.Result to CambioArticulo_CargarDatos. If reading the arguments fails
                // before this line, the default true is returned instead.
                bol_Resultado = (bool)dblst_Argumentos[2];

                //CARGAMOS DATOS DEL ARTICULO SELECCIONADO
                g_obj_VentasCompras_Calculos.Cambio_Articulo(lng_idArticulo, false, lng_idEmbalaje, g_mdl_GEN_TiposCompraVenta_SELECCIONADA.opcion, g_mdl_GEN_TiposCompraVenta_SELECCIONADA.id);
            }
            catch (ThreadAbortException t)
            {
                Control_Errores.Errores_Log("", t, "P_EntradaMercanciaLinea_Controladora/TareaAsincrona_Cambio_Articulo_DoWork");
            }
            catch (Control_Errores)
            {
                /* NO HACER NADA */
            }
            catch (Exception obj_Exception)
            {
                Control_Errores.Errores_Log("", obj_Exception, "P_EntradaMercanciaLinea_Controladora/TareaAsincrona_Cambio_Articulo_DoWork");
            }
            finally
            {
                // Always set so the Completed handler can cast it to bool.
                e.Result = bol_Resultado;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        void TareaAsincrona_Cambio_Articulo_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                //CERRAR LA VENTANA DE ESPERA
                if (g_frm_PE_Esperando != null)
                {
                    // Closing it ends the ShowDialog call in Cambio_Articulo.
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                //SI HEMOS ENCONTRADO UN ARTICULO
                if (g_obj_VentasCompras_Calculos.PROPIEDAD_Articulo_Id > -1)
                {
                    //CARGAR LOS DATOS
                    CambioArticulo_CargarDatos((bool)e.Result);
                }
            }
            catch (Exception obj_Exception)
            {
                Control_Errores.Errores_Log("", obj_Exception, "P_EntradaMercanciaLinea_Controladora/TareaAsincrona_Cambio_Articulo_Completed");
            }
            finally
            {
                // Set in finally, so the change ends as finished even when no article was found or
                // loading threw.
                g_bol_TareaAsincrona_CambioArticulo_Termino = true;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        int CambioArticulo_ArticuloNoExisteOtroLinea(long _lng_idArticulo)
        {
            // Returns 1 when there is nothing to ask; otherwise returns the number of the button
            // chosen in the three-button question, which Cambio_Articulo reads as 2 = open
            // existing line and 3 = cancel.
            int int_Respuesta = 1;

            //EL ARTICULO SELECCIONADO YA EXISTE Y ES EL MISMO
            if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo != null && g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idArticulo.Equals(_lng_idArticulo))
            {
                // Example: editing a line whose article is 15 and choosing 15 again returns 1
                // without asking, since this is the line being edited, not another one.
                int_Respuesta = 1;
            }
            else
            {
                //VERIFICAR SI EL ARTICULO SELECCIONADO YA EXISTE EN ALGUNA LINEA
                if (g_frm_P_EntradaMercanciaLinea.P_Base_PantallaOrigen.P_Base_Objetos_Listado != null && g_frm_P_EntradaMercanciaLinea.P_Base_PantallaOrigen.P_Base_Objetos_Listado.Count > 0)
                {
                    // Lines are matched on ID_Aux1, which holds the article id in this listing;
                    // only the first match is used.
                    INTERNO_Listado_CamposClave_Modelo mdl_REPETIDO = g_frm_P_EntradaMercanciaLinea.P_Base_PantallaOrigen.P_Base_Objetos_Listado.Where(m => m.ID_Aux1.Equals(_lng_idArticulo)).FirstOrDefault();

                    //SI EL ARTICULO YA EXISTE EN ALGUNA LINEA
                    if (mdl_REPETIDO != null)
                    {
                        // The first matching line's Dato_Auxiliar goes into the question text, and
                        // the chosen button's number is returned unchanged.
                        int_Respuesta = Mensajes.MostrarMensaje_Pregunta_3Respuesta(Mensajes.G_STR_MENSAJES_GENERAL_ARTICULOEXISTEENLINEA(mdl_REPETIDO.Dato_Auxiliar), "", Mensajes.G_STR_ENTRADASMERCANCIA_ARTICULOREPETIDOENLINEA_NOMBREBOTON_1(), Mensajes.G_STR_ENTRADASMERCANCIA_ARTICULOREPETIDOENLINEA_NOMBREBOTON_2(), Mensajes.G_STR_ENTRADASMERCANCIA_ARTICULOREPETIDOENLINEA_NOMBREBOTON_3());
                    }
                }
                else
                {
                    // An empty or null line list cannot hold a duplicate.
                    int_Respuesta = 1;
                }
            }

            return int_Respuesta;
        }

        /// <summary>
        /// 
        /// </summary>
        void CambioArticulo_Seleccion_LineaAnterior(long _lng_idArticulo)
        {
            // Picks the existing line to open. With several lines for the article the user chooses
            // from a list; with one, it is taken directly. The screen is then pointed at that line
            // id and reloaded.
            try
            {
                //VALOR A RETORNAR
                long lng_IDRetorno = -1;

                //DATOS DEL ARTICULO EXISTENTE
                List<INTERNO_Listado_CamposClave_Modelo> dblst_ELEMENTOS_ARTICULO = g_frm_P_EntradaMercanciaLinea.P_Base_PantallaOrigen.P_Base_Objetos_Listado.Where(m => m.ID_Aux1.Equals(_lng_idArticulo)).ToList();

                ////VARIOS REGISTROS
                if (dblst_ELEMENTOS_ARTICULO != null && dblst_ELEMENTOS_ARTICULO.Count > 1)
                {
                    ABS_ListadoSeleccion_COM_EntradasMercanciaLineas obj_ListadoSeleccion_COM_EntradasMercanciaLineas = new ABS_ListadoSeleccion_COM_EntradasMercanciaLineas();
                    // Loads the full line records for the matched line ids so the selection list
                    // can display them.
                    obj_ListadoSeleccion_COM_EntradasMercanciaLineas.Registros = g_obj_COM_EntradasMercanciaLineas_Datos.Obtener_Listado_PorIds(dblst_ELEMENTOS_ARTICULO.Select(m => m.ID).ToList());

                    PE_Listados_SoloSeleccion frm_PE_Listados_SoloSeleccion_PRODUCTOS = new PE_Listados_SoloSeleccion(obj_ListadoSeleccion_COM_EntradasMercanciaLineas, g_frm_P_EntradaMercanciaLinea.P_Base_ValoresGenerales, g_frm_P_EntradaMercanciaLinea.P_Base_FechaTrabajo);
                    // Modal; returns when the user picks a line or closes the list.
                    frm_PE_Listados_SoloSeleccion_PRODUCTOS.ShowDialog();

                    // A null selection means the list was closed without a choice, leaving the id
                    // at -1 so no reload happens.
                    if (frm_PE_Listados_SoloSeleccion_PRODUCTOS.g_dnm_RegistroSeleccionado != null)
                    {
                        INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo = (INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo)frm_PE_Listados_SoloSeleccion_PRODUCTOS.g_dnm_RegistroSeleccionado;
                        lng_IDRetorno = mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.id;
                    }
                }
                else
                {
                    // Only one matching line, so its id is used without asking. This method runs
                    // only on answer 2, which can only come from the question shown after a match
                    // was found.
                    lng_IDRetorno = dblst_ELEMENTOS_ARTICULO.FirstOrDefault().ID;
                }

                //SI HEMOS ENCONTRADO UNA LINEA
                if (lng_IDRetorno > -1)
                {
                    // Switches the screen to the chosen line so RecargarDatos loads that line
                    // instead of continuing the article change.
                    g_frm_P_EntradaMercanciaLinea.P_Base_id = lng_IDRetorno;

                    //REINICIAR PARA CARGAR DE NUEVO LOS DATOS
                    g_bol_TareaAsincrona_CambioArticulo_Termino = true;
                    // The finish flag is set just before this call, so the article change counts
                    // as ended when the reload begins.
                    RecargarDatos();
                }
                else
                {
                    // No line chosen, so the change ends without loading anything.
                    g_bol_TareaAsincrona_CambioArticulo_Termino = true;
                }
            }
            catch (Exception obj_Exception)
            {
                Control_Errores.Errores_Log("", obj_Exception, "P_EntradaMercanciaLinea_Controladora/CambioArticulo_Seleccion_LineaAnterior");
            }
        }
        #endregion
        #endregion
    }
}
