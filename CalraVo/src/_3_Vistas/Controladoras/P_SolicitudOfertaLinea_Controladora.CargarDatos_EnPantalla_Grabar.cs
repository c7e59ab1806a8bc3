/*
 * Fills a quote-request line form from the loaded line model and the shared sales/purchase
 * calculation object, and saves the form on a background worker. GrabarDatos first runs
 * Validar_ParaAvisos, which asks the user to confirm when a typed supplier article code has no
 * matching id. It then disables the form, starts TareaAsincrona_GrabarDatos_DoWork and blocks on a
 * modal wait dialog. DoWork runs ValidarDatos and GrabarDatos_Final and passes an
 * INTERNO_ValorDevuelto_Modelo through e.Result to TareaAsincrona_GrabarDatos_Completed, which
 * closes the dialog and either reports the error or refreshes the lines and the origin screen. The
 * fields g_bol_GrabarDatos_VaciarDatos and g_bol_GrabarDatos_TerminoCorrectamente carry state from
 * GrabarDatos to that completion handler.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Selsaro_Aplicacion.General;
using Selsaro_Formularios;
using CalraVo._0_Modelos;
using System.Transactions;
using System.Threading;
using Selsaro_Aplicacion.Calculos.VentasCompras;


namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_SolicitudOfertaLinea_Controladora
    {
        //***********************************************************************************
        //*************** DECLARACION METODOS ***********************************************
        //***********************************************************************************

        /// <summary>
        /// Metodo para cargar los datos por pantalla
        /// </summary>
        public void CargarDatos_EnPantalla()
        {
            //Tenemos que controlar los posibles errores
            try
            {
                // With no line model loaded nothing is written, so every control keeps whatever it
                // already shows.
                if (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo != null)
                {
                    // The line number is kept in a field as loaded, before it is shown, so the
                    // loaded value stays available after the user edits the text box.
                    g_int_NumeroLinea_Principal_Inicial = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.numeroLinea;
                    g_frm_P_SolicitudOfertaLinea.Selsaro_TextBox_NumeroLinea.Text = g_int_NumeroLinea_Principal_Inicial.ToString();

                    #region CARGAR ARTICULO

                    // MAE_Articulos is read without a null check, so a line model without its
                    // article throws here. The general catch then logs it and every control below
                    // stays unloaded.
                    g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Articulo.Selsaro_F3_Id = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.MAE_Articulos.id;
                    g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Articulo.Selsaro_F3_Codigo = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.MAE_Articulos.codigo;
                    g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Articulo.Selsaro_F3_Descripcion = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.MAE_Articulos.descripcion;
                    g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Articulo.Selsaro_F3_FechaBorrado = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.MAE_Articulos.fechaBorrado;

                    #endregion

                    #region CARGAR ALMACEN

                    // GEN_Almacenes is also read without a null check. It is written before the
                    // location so the warehouse is already set when Ubicacion_Actualizar runs.
                    g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Almacen.Selsaro_F3_Id = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.GEN_Almacenes.id;
                    g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Almacen.Selsaro_F3_Codigo = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.GEN_Almacenes.codigo;
                    g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Almacen.Selsaro_F3_Descripcion = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.GEN_Almacenes.descripcion;
                    g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Almacen.Selsaro_F3_FechaBorrado = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.GEN_Almacenes.fechaBorrado;

                    #endregion

                    #region CARGAR UBICACION

                    // Ubicacion_Actualizar runs before the stored location is written, so a stored
                    // location set below is applied after whatever this call leaves in the
                    // location control.
                    Ubicacion_Actualizar(false);

                    // The location is optional; when the line has none, the location control keeps
                    // the state left by Ubicacion_Actualizar.
                    if (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.MAE_Ubicaciones != null)
                    {
                        g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Id = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.MAE_Ubicaciones.id;
                        g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Codigo = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.MAE_Ubicaciones.codigo;
                        g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Descripcion = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.MAE_Ubicaciones.descripcion;
                        g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_FechaBorrado = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.MAE_Ubicaciones.fechaBorrado;
                    }

                    #endregion

                    #region CARGAR CODIGO ARTICULO PROVEEDOR

                    // The supplier article code is optional and is only copied into the selector
                    // when the line has one.
                    if (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.MAE_Proveedores_CodigosArticuloProveedor != null)
                    {
                        g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.MAE_Proveedores_CodigosArticuloProveedor.id;
                        g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.MAE_Proveedores_CodigosArticuloProveedor.codigoArticuloProveedor;
                        g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.MAE_Proveedores_CodigosArticuloProveedor.fechaBorrado;
                    }

                    //Metemos los relacionados que pueden ser del proveedor o del articulo

                    List<INTERNO_Filtro_OpcionPadre_Modelo> lis_opciones = new List<INTERNO_Filtro_OpcionPadre_Modelo>();

                    // The filter list is built even when the line has no supplier code. It holds
                    // two parent filters in this order: the supplier from the header model, then
                    // the article from the line.
                    var _lis_opciones = new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_PROVEEDOR, g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idProveedor);
                    lis_opciones.Add(_lis_opciones);

                    _lis_opciones = new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_ARTICULO, g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.idArticulo);
                    lis_opciones.Add(_lis_opciones);

                    // Giving the selector these parent filters limits its choices to codes linked
                    // to this supplier or this article.
                    g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = lis_opciones;

                    #endregion

                    #region CARGAR CANTIDAD

                    // Quantity, packaging, price, discount and tax type come from
                    // g_obj_VentasCompras_Calculos rather than the line model, so that object must
                    // already hold this line's values before this method runs.
                    g_frm_P_SolicitudOfertaLinea.Selsaro_TextBox_Cantidad.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal_Texto;
                    g_frm_P_SolicitudOfertaLinea.SplitContainer_CantidadPrecios.Panel1.Enabled = true;

                    #endregion

                    #region CARGAR EMBALAJE

                    // Packaging entries are appended to whatever the combo already holds; the list
                    // is not cleared first.
                    foreach (var item in g_obj_VentasCompras_Calculos.PROPIEDAD_Embalajes_Listado)
                    {
                        g_frm_P_SolicitudOfertaLinea.Selsaro_ComboBox_TipoEmbalaje.Items.Add(item);
                    }
                    // Matching is by string: the combo item whose Identificador equals the
                    // packaging id as text is selected. For example, id 3 selects the item with
                    // Identificador "3". With no match, FirstOrDefault returns null and the
                    // selection is cleared.
                    g_frm_P_SolicitudOfertaLinea.Selsaro_ComboBox_TipoEmbalaje.SelectedItem = g_frm_P_SolicitudOfertaLinea.Selsaro_ComboBox_TipoEmbalaje.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(g_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_Id.ToString())).FirstOrDefault();
                    // Called after SelectedItem is set so that Embalaje_Seleccion works on the
                    // packaging just chosen.
                    Embalaje_Seleccion();

                    #endregion

                    #region CARGAR PRECIOS Y DESCUENTOS

                    // The price label is given a fixed colour before its text is set from the
                    // calculation object.
                    g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_NomenclaturaPrecio.ForeColor = Selsaro_Aplicacion.Visualizacion.Colores.G_COLOR_PRINCIPAL_OSCURO;
                    g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_NomenclaturaPrecio.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_NomenclaturaPrecio;

                    g_frm_P_SolicitudOfertaLinea.Selsaro_TextBox_Precio.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Precio_Texto;

                    g_frm_P_SolicitudOfertaLinea.Selsaro_TextBox_Descuento.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_DescuentoGeneral_Texto;

                    #endregion

                    #region CARGAR IMPORTE

                    // A null importe shows the literal "0.00"; otherwise the value's default
                    // ToString is shown, which follows the current culture.
                    g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_Importe_Valor.Text = (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.importe != null ? g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.importe.ToString() : "0.00");

                    #endregion

                    #region CARGAR IMPUESTO TIPO

                    g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ImpuestoTipo.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_ImpuestoTipo_Texto;

                    #endregion

                    #region CARGAR TARIFAS PROMOCIONES

                    // Both calls run after price, discount and import are shown, so they see the
                    // screen already filled.
                    Rellenar_DataGridView_TarifasPromociones();

                    #endregion

                    #region CARGAR PROMOCION POR UNIDADES

                    PromocionPorUnidad_CargarDatos(false, true);

                    #endregion


                    #region CARGAR SI TIENE ARTICULO O LINEA EN PROMOCION

                    // The promotion section is filled only when the line has a promotion line
                    // attached; otherwise that selector keeps its prior state.
                    if (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion != null)
                    {
                        #region CARGAR CODIGO DE ARTICULO EN PROMOCION

                        // The promotion line's supplier code is optional in the same way as the
                        // main line's.
                        if (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.MAE_Proveedores_CodigosArticuloProveedor != null)
                        {
                            g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.MAE_Proveedores_CodigosArticuloProveedor.id;
                            g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.MAE_Proveedores_CodigosArticuloProveedor.codigoArticuloProveedor;
                            g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.MAE_Proveedores_CodigosArticuloProveedor.fechaBorrado;
                        }

                        //Metemos los relacionados que pueden ser del proveedor o del articulo

                        List<INTERNO_Filtro_OpcionPadre_Modelo> lis_opciones2 = new List<INTERNO_Filtro_OpcionPadre_Modelo>();

                        // Uses the same supplier as the main selector, but the article comes from
                        // the promotion line, so this selector filters on the promoted article.
                        var _lis_opciones2 = new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_PROVEEDOR, g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idProveedor);
                        lis_opciones2.Add(_lis_opciones2);

                        _lis_opciones2 = new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_ARTICULO, g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.idArticulo);
                        lis_opciones2.Add(_lis_opciones2);

                        g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = lis_opciones2;

                        #endregion
                    }

                    #endregion

                    //Cargamos el articulo por proveedor para el arbol secundario
                    ArbolSecundario_Cambiar_ProveedorArticulo(g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idProveedor);

                }
            }
            //Tenemos que controlar los posibles errores
            catch (Control_Errores) { }
            catch (Exception ex)
            {
                // Exceptions of type Control_Errores are swallowed silently above. Any other is
                // logged with a "ClassName/CargarDatos_EnPantalla" location string, and the screen
                // is left partly loaded.
                Control_Errores.Errores_Log(String.Empty, ex, this.GetType().Name.ToString() + "/" + System.Reflection.MethodBase.GetCurrentMethod().Name.ToString());
            }

        }

        /// <summary>
        /// LLamada para grabar los datos de la pantalla
        /// </summary>
        /// <param name="_bol_GrabarDatos_VaciarDatos"></param>
        public void GrabarDatos(bool _bol_GrabarDatos_VaciarDatos)
        {

            //Tenemos que controlar los posibles errores
            try
            {
                //Validamos si faltan datos por aviso antes por si el usuario
                //no quiere grabar para ponerle el foco sobre el campo que
                //falta por rellenar
                INTERNO_ValorDevuelto_Modelo _mdl_Validacion_Avisos = Validar_ParaAvisos();
                // Warnings are shown only when validation failed and produced non-blank text; the
                // && stops Mensaje from being trimmed when everything is correct.
                if (_mdl_Validacion_Avisos.TodoCorrecto == false && _mdl_Validacion_Avisos.Mensaje.Trim().Length > 0)
                {
                    // A false answer cancels the save; a true answer continues despite the
                    // warnings.
                    if (Mensajes.MostrarMensaje_Pregunta(_mdl_Validacion_Avisos.Mensaje) == false)
                    {
                        //Hacemos foco sobre el campo en el que falta por introducir el valor
                        if (_mdl_Validacion_Avisos.Objeto != null)
                        {
                            // Focus goes to the first field that raised a warning.
                            Funciones.Poner_Foco_Objeto(g_frm_P_SolicitudOfertaLinea, _mdl_Validacion_Avisos.Objeto);
                        }
                        // Returning here happens before the flags are set and before the form is
                        // disabled, so a cancelled save leaves no state behind.
                        return;
                    }
                }


                // Stored in fields because the completion handler runs later, in a separate call,
                // and reads them there.
                g_bol_GrabarDatos_VaciarDatos = _bol_GrabarDatos_VaciarDatos;
                // Success is assumed until the completion handler or the catch below sets this to
                // false.
                g_bol_GrabarDatos_TerminoCorrectamente = true;

                //Deshabilitamos el formulario
                g_frm_P_SolicitudOfertaLinea.Enabled = false;

                //Creamos el formulario en espera
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GRABANDODATOS());

                #region ASIGNAR PROPIEDADES AL BACKGROUND WORKER PARA GRABAR LOS DATOS

                //Asignamos la tarea de trabajo a la propiedad del Background Worker de grabar datos
                g_obj_TareaAsincrona_GrabarDatos = new BackgroundWorker();
                // A new worker is created on every call, so the handlers are attached only to this
                // instance and never stack up across saves.
                g_obj_TareaAsincrona_GrabarDatos.DoWork +=
                        new DoWorkEventHandler(TareaAsincrona_GrabarDatos_DoWork);
                // The completion handler is raised back on the UI thread that started the worker,
                // so it can touch controls. ShowDialog below blocks this method until that handler
                // closes the wait dialog.
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerCompleted +=
                        new RunWorkerCompletedEventHandler(TareaAsincrona_GrabarDatos_Completed);

                //RunWorkerAsync iniciará la ejecución de la operación en segundo plano. 
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerAsync();

                //Mostramos el mensaje de espera


                g_frm_PE_Esperando.ShowDialog();

                #endregion
            }
            //Tenemos que controlar los posibles errores
            catch (Exception ex)
            {
                // Reached if creating the dialog or starting the worker throws. The same cleanup
                // as the completion handler is repeated here, because that handler will not run
                // for this save.
                g_bol_GrabarDatos_TerminoCorrectamente = false;

                //Cerramos la ventana que muestra el mensaje de que esta grabando
                if (g_frm_PE_Esperando != null)
                {
                    // The dialog may not exist yet if the failure came before it was created,
                    // hence the null check.
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                //Habilitamos el formulario
                g_frm_P_SolicitudOfertaLinea.Enabled = true;

                //Mostramos en el log el error
                Control_Errores.Errores_Log(String.Empty, ex, this.GetType().Name.ToString() + "/" + System.Reflection.MethodBase.GetCurrentMethod().Name.ToString());
                // After logging, the user sees only a generic save-error message.
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA());

            }
        }

        /// <summary>
        /// Funcion qye se ejecuta en segundo plano la primera vez cuando 
        /// se inica el Background Worker de Tarea Asincrona_Grabar Datos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TareaAsincrona_GrabarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            // The result starts as success, so a path that assigns nothing else still reports
            // success.
            INTERNO_ValorDevuelto_Modelo _mdl_Retorno = new INTERNO_ValorDevuelto_Modelo();
            _mdl_Retorno.TodoCorrecto = true;

            try
            {
                //Validamos los datos de la pantalla
                INTERNO_ValorDevuelto_Modelo _mdl_Validacion = ValidarDatos();
                // ValidarDatos and GrabarDatos_Final run on the worker thread; saving happens only
                // when full validation passes.
                if (_mdl_Validacion.TodoCorrecto == true)
                {
                    _mdl_Retorno = GrabarDatos_Final();
                }
                else
                {
                    // The validation result is passed on unchanged, so its Mensaje, Objeto and
                    // Valor_Anterior reach the completion handler.
                    _mdl_Retorno = _mdl_Validacion;
                }
            }
            catch (ThreadAbortException tax)
            {
                // A thread abort is logged and replaced with the generic save-error message.
                Control_Errores.Errores_Log(String.Empty, tax, this.GetType().Name.ToString() + "/" + System.Reflection.MethodBase.GetCurrentMethod().Name.ToString());
                _mdl_Retorno.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                _mdl_Retorno.TodoCorrecto = false;
            }
            catch (Control_Errores)
            {
                // Control_Errores is not logged again here; the user only gets the generic
                // save-error message.
                _mdl_Retorno.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                _mdl_Retorno.TodoCorrecto = false;
            }
            catch (Exception ex)
            {
                // Any other exception is logged, and the failure is reported through the result
                // rather than thrown.
                Control_Errores.Errores_Log(String.Empty, ex, this.GetType().Name.ToString() + "/" + System.Reflection.MethodBase.GetCurrentMethod().Name.ToString());
                _mdl_Retorno.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                _mdl_Retorno.TodoCorrecto = false;
            }
            finally
            {
                //Guardamos el resultado para devolverlo en el resultado
                //el ValorDevuelto_Modelo del resultado contiene la carga de la pantalla
                e.Result = _mdl_Retorno;
            }
        }

        /// <summary>
        /// Funcion que se ejecuta al finalizar la carga y vista de la 
        /// ventana con todos los datos de pantalla
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TareaAsincrona_GrabarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {

            //Cerramos la ventana que muestra el mensaje de que esta cargando
            if (g_frm_PE_Esperando != null)
            {
                // Closing the modal wait dialog is what lets ShowDialog in GrabarDatos return.
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            //Habilitamos el formulario
            g_frm_P_SolicitudOfertaLinea.Enabled = true;

            try
            {
                // DoWork sets e.Result in its finally block and catches every exception, so the
                // result holds the returned model.
                INTERNO_ValorDevuelto_Modelo _mdl_Valores = (INTERNO_ValorDevuelto_Modelo)e.Result;
                // A failed save records the failure for later readers of
                // g_bol_GrabarDatos_TerminoCorrectamente.
                if (_mdl_Valores.TodoCorrecto == false)
                {
                    //Indicamos que la grabación no ha terminado correctamente
                    g_bol_GrabarDatos_TerminoCorrectamente = false;

                    // With a blank message the failure is recorded but nothing is shown and focus
                    // is not moved.
                    if (_mdl_Valores.Mensaje.Trim().Length > 0)
                    {
                        //Mostramos el mensaje de error que ha ocurrido en la carga
                        Mensajes.MostrarMensaje(_mdl_Valores.Mensaje);

                        if (_mdl_Valores.Objeto != null)
                        {
                            // The field named by the failing result gets the focus.
                            Funciones.Poner_Foco_Objeto(g_frm_P_SolicitudOfertaLinea, _mdl_Valores.Objeto);
                            // After focus moves, the previous value is written back with
                            // g_bol_Termino_CargaDatos_Inicial set to false. The flag is then set
                            // to true whatever its earlier value was.
                            if (_mdl_Valores.Valor_Anterior != null)
                            {
                                //Al poner el foco se ha variado el valor anterior para la validación OnValidating con lo que no se ha controlado la validación
                                //ponemos el valor
                                g_bol_Termino_CargaDatos_Inicial = false;
                                Funciones.Poner_Valor_Objeto(_mdl_Valores.Objeto, _mdl_Valores.Valor_Anterior);
                                g_bol_Termino_CargaDatos_Inicial = true;
                            }
                        }
                    }
                }
                else
                {

                    // On success the lines grid is refilled before the origin screen is told about
                    // the change.
                    Rellenar_DataGrid_Lineas(true);

                    List<object> lis_objetos = new List<object>();
                    // The origin screen gets two objects in this order: the form's detail option,
                    // then the object returned by GrabarDatos_Final. It is told the action was an
                    // edit.
                    lis_objetos.Add(g_frm_P_SolicitudOfertaLinea.g_mdl_PRV_OpcionesDetalle.opcion);
                    lis_objetos.Add(_mdl_Valores.Objeto);

                    g_frm_P_SolicitudOfertaLinea.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(lis_objetos, Enumerados.G_ENUM_TIPOACCION.Editar);

                    // The form is cleared only when the caller of GrabarDatos asked for it.
                    if (g_bol_GrabarDatos_VaciarDatos)
                    {
                        //Limpiamos todos los datos de pantalla
                        VaciarDatos();

                        // After clearing, the packaging combo is taken out of the tab order.
                        g_frm_P_SolicitudOfertaLinea.Selsaro_ComboBox_TipoEmbalaje.TabStop = false;
                    }

                    //Ponemos el foco sobre el codigo de barras de origen para que pone realizar una nueva operación
                    Funciones.Poner_Foco_Objeto(g_frm_P_SolicitudOfertaLinea, g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Articulo.Selsaro_F3_PRINCIPAL_TextBox_Codigo);

                    // The screen is marked as unmodified only on the success path; after a failure
                    // the modified flag is left as it was.
                    g_frm_P_SolicitudOfertaLinea.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Exception ex)
            {
                // Errors here are logged only; no message is shown, and the form is already
                // re-enabled.
                Control_Errores.Errores_Log(String.Empty, ex, this.GetType().Name.ToString() + "/" + System.Reflection.MethodBase.GetCurrentMethod().Name.ToString());
                return;
            }
        }

        /// <summary>
        /// Funcion que devuelve si se puede grabar o no los datos por pantalla
        /// </summary>
        /// <returns></returns>
        public INTERNO_ValorDevuelto_Modelo Validar_ParaAvisos()
        {
            //Devolvemos todo correcto si no tenemos ningun error
            INTERNO_ValorDevuelto_Modelo _mdl_Retorno = new INTERNO_ValorDevuelto_Modelo();
            // Starts as correct; each failed check below sets it to false and appends its text to
            // Mensaje.
            _mdl_Retorno.TodoCorrecto = true;

            //Tenemos que controlar los posibles errores
            try
            {
                #region VALIDAR EXISTE CODIGO ARTICULO PROVEEDOR

                // A warning is raised when the selector has no id (-1) but its code text is not
                // blank. For example, typing "X1" that never resolved to a record keeps the id at
                // -1.
                if (g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id == -1 &&
                    g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo.Trim().Length > 0)
                {
                    _mdl_Retorno.TodoCorrecto = false;
                    // Each warning ends with a new line so that several warnings stack into one
                    // message.
                    _mdl_Retorno.Mensaje += Mensajes.G_STR_SOLICITUDOFERTA_PREGUNTA_NOEXISTE_CODIGOARTICULOPROVEEDOR(g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo) + Environment.NewLine;

                    //La primera vez rellenamos el objeto para que el foco lo ponga sobre este campo
                    _mdl_Retorno.Objeto = g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TextBox_Codigo;
                }

                #endregion

                #region VALIDAR EXISTE CODIGO ARTICULO PROVEEDOR EN PROMOCION

                // The same check is made on the promotion-article code selector.
                if (g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id == -1 &&
                    g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo.Trim().Length > 0)
                {
                    _mdl_Retorno.TodoCorrecto = false;
                    // Here the typed code is trimmed before it goes into the message; the first
                    // check passes it untrimmed.
                    _mdl_Retorno.Mensaje += Mensajes.G_STR_SOLICITUDOFERTA_PREGUNTA_NOEXISTE_CODIGOARTICULOPROVEEDOR_ENPROMOCION(g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo.Trim()) + Environment.NewLine;

                    //La primera vez rellenamos el objeto para que el foco lo ponga sobre este campo
                    if (_mdl_Retorno.Objeto == null)
                    {
                        // Focus is only set here when the first check left Objeto empty, so focus
                        // goes to the first failing field.
                        _mdl_Retorno.Objeto = g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TextBox_Codigo;
                    }
                }

                #endregion

                // The confirmation question is appended once, after all warnings, and only when at
                // least one check failed.
                if (_mdl_Retorno.TodoCorrecto == false)
                {
                    //Informamos mensaje por si el usuario quiere igualmente grabarlo por si quedarse haciendo comprobaciones
                    _mdl_Retorno.Mensaje += Mensajes.G_STR_MENSAJES_GENERAL_ESTASSEGURO();
                }
            }
            //Tenemos que controlar los posibles errores
            catch (Control_Errores)
            {
                // A failure during validation also yields a non-blank message, so GrabarDatos
                // shows it as a question and the user may still choose to save.
                _mdl_Retorno.TodoCorrecto = false;
                _mdl_Retorno.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(String.Empty, ex, this.GetType().Name.ToString() + "/" + System.Reflection.MethodBase.GetCurrentMethod().Name.ToString());
                _mdl_Retorno.TodoCorrecto = false;
                _mdl_Retorno.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }

            // The result is returned without being thrown, including after an error.
            return _mdl_Retorno;
        }
    }
}
