/*
 * Fills the purchase-order line screen from the line model and the calculation object
 * g_obj_VentasCompras_Calculos, and saves it through a BackgroundWorker behind a modal waiting
 * dialog. CargarDatos_EnPantalla copies article, warehouse, location, purchase type and supplier
 * article codes into the selector controls, then packaging, price, discount, amount, tax and
 * promotion data. GrabarDatos first runs Validar_ParaAvisos, whose warnings the user may confirm
 * or decline. It then disables the form, starts the worker and shows the waiting dialog. The
 * worker runs ValidarDatos and then GrabarDatos_Final, and the completion handler either reports
 * the failure or refreshes the lines, notifies the origin screen and optionally empties the form.
 * The fields g_bol_GrabarDatos_VaciarDatos and g_bol_GrabarDatos_TerminoCorrectamente carry state
 * from GrabarDatos to that handler.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Calculos.VentasCompras;
using CalraVo;
using CalraVo._0_Modelos;
using Selsaro_Controles;
using BrireRio;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using Selsaro_Aplicacion.Visualizacion;
using static Selsaro_Aplicacion.General.Variables;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_PedidoCompraLinea_Controladora
    {
        //-----------
        //PANTALLA
        //-----------

        public void CargarDatos_EnPantalla()
        {
            // A Control_Errores exception is swallowed without logging. Any other exception is
            // logged with this method's location, and the controls filled before the failure keep
            // their values.
            try
            {
                // With no line model nothing is loaded, and every control keeps what it already
                // held.
                if (g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo != null)
                {
                    //Carga inicial
                    g_int_NumeroLinea_Principal_Inicial = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.numeroLinea;
                    // The loaded line number is kept in its own field as well as in the text box,
                    // which the user can later edit.
                    g_frm_P_PedidoCompraLinea.Selsaro_TextBox_NumeroLinea.Text = g_int_NumeroLinea_Principal_Inicial.ToString();

                    //F3 Articulo
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_Articulo.Selsaro_F3_Id = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.MAE_Articulos.id;
                    // MAE_Articulos here, and GEN_Almacenes below, are dereferenced without a null
                    // check, so the line model must carry both. Otherwise the generic catch logs
                    // the exception and the rest of the screen is not filled.
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_Articulo.Selsaro_F3_Codigo = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.MAE_Articulos.codigo;
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_Articulo.Selsaro_F3_Descripcion = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.MAE_Articulos.descripcion;
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_Articulo.Selsaro_F3_FechaBorrado = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.MAE_Articulos.fechaBorrado;

                    //F3 Almacen
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_Almacen.Selsaro_F3_Id = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.GEN_Almacenes.id;
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_Almacen.Selsaro_F3_Codigo = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.GEN_Almacenes.codigo;
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_Almacen.Selsaro_F3_Descripcion = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.GEN_Almacenes.descripcion;
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_Almacen.Selsaro_F3_FechaBorrado = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.GEN_Almacenes.fechaBorrado;

                    //Ubicacion
                    Ubicacion_Actualizar(false);

                    // Ubicacion_Actualizar(false) runs first. The location selector is then filled
                    // only when the line has a location; with a null location it keeps whatever
                    // Ubicacion_Actualizar left.
                    if (g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.MAE_Ubicaciones != null)
                    {
                        g_frm_P_PedidoCompraLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Id = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.MAE_Ubicaciones.id;
                        g_frm_P_PedidoCompraLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Codigo = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.MAE_Ubicaciones.codigo;
                        g_frm_P_PedidoCompraLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Descripcion = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.MAE_Ubicaciones.descripcion;
                        g_frm_P_PedidoCompraLinea.Selsaro_F3_Ubicacion.Selsaro_F3_FechaBorrado = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.MAE_Ubicaciones.fechaBorrado;
                    }

                    //Tipo Compra
                    //Carga incial
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_Id = g_mdl_GEN_TiposCompraVenta_SELECCIONADA.id;
                    // The purchase type comes from g_mdl_GEN_TiposCompraVenta_SELECCIONADA, not
                    // from the line model, so that field must be set before this method runs.
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_GEN_TiposCompraVenta_SELECCIONADA.codigo;
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_GEN_TiposCompraVenta_SELECCIONADA.descripcion;
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_TipoCompra.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_GEN_TiposCompraVenta_SELECCIONADA.fechaBorrado;

                    //Codigo Articulo Proveedor
                    //Carga incial
                    if (g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.MAE_Proveedores_CodigosArticuloProveedor != null)
                    {
                        // Filled only when the line has a supplier article code. Otherwise the
                        // selector keeps its current Id and code, which Validar_ParaAvisos later
                        // checks against -1.
                        g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.MAE_Proveedores_CodigosArticuloProveedor.id;
                        g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.MAE_Proveedores_CodigosArticuloProveedor.codigoArticuloProveedor;
                        g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.MAE_Proveedores_CodigosArticuloProveedor.fechaBorrado;
                    }

                    //Relacionadas
                    List<INTERNO_Filtro_OpcionPadre_Modelo> c_lis_INTERNO_Filtro_OpcionPadre_Modelo = new List<INTERNO_Filtro_OpcionPadre_Modelo>();

                    //Proveedor
                    INTERNO_Filtro_OpcionPadre_Modelo c_mdl_Proveedor = new INTERNO_Filtro_OpcionPadre_Modelo(_int_CodigoOpcionPadre: G_STR_OPCION_MAE_PROVEEDOR,
                                                                                                              _int_Id: g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.idProveedor);

                    // The filter list ties the supplier article code selector to the header's
                    // supplier and this line's article. The header model is dereferenced
                    // unconditionally, so it must be set as well.
                    c_lis_INTERNO_Filtro_OpcionPadre_Modelo.Add(c_mdl_Proveedor);

                    //Artículo
                    INTERNO_Filtro_OpcionPadre_Modelo c_mdl_Articulo = new INTERNO_Filtro_OpcionPadre_Modelo(_int_CodigoOpcionPadre: G_STR_OPCION_MAE_ARTICULO,
                                                                                                              _int_Id: g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.idArticulo);

                    c_lis_INTERNO_Filtro_OpcionPadre_Modelo.Add(c_mdl_Articulo);

                    //Carga incial
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = c_lis_INTERNO_Filtro_OpcionPadre_Modelo;

                    //Cantidad/Precios
                    g_frm_P_PedidoCompraLinea.Selsaro_TextBox_Cantidad.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal_Texto;

                    g_frm_P_PedidoCompraLinea.SplitContainer_CantidadPrecios.Panel1.Enabled = true;

                    //Embalaje
                    foreach (INTERNO_ComboBox_Modelo c_mdl_INTERNO_ComboBox_Modelo in g_obj_VentasCompras_Calculos.PROPIEDAD_Embalajes_Listado)
                    {
                        // Each packaging option from the calculation object becomes one combo item
                        // of type INTERNO_ComboBox_Modelo, which lets the next statement match
                        // items by Identificador.
                        g_frm_P_PedidoCompraLinea.Selsaro_ComboBox_TipoEmbalaje.Items.Add(c_mdl_INTERNO_ComboBox_Modelo);
                    }

                    // The item is chosen by comparing each Identificador with
                    // PROPIEDAD_Embalaje_Id as text; for example, an id of 3 selects the item
                    // whose Identificador is "3". If no item matches, FirstOrDefault yields null
                    // and the combo has no selection.
                    g_frm_P_PedidoCompraLinea.Selsaro_ComboBox_TipoEmbalaje.SelectedItem = g_frm_P_PedidoCompraLinea.Selsaro_ComboBox_TipoEmbalaje.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(g_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_Id.ToString())).FirstOrDefault();

                    // Runs after SelectedItem is set, so it works with the packaging just chosen.
                    Embalaje_Seleccion();

                    //Precio
                    g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_NomenclaturaPrecio.ForeColor = Colores.G_COLOR_PRINCIPAL_OSCURO;
                    // The price nomenclature, price and discount arrive as ready-made text from
                    // the calculation object. The amount below instead comes from the line model
                    // and shows "0.00" when importe has no value.
                    g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_NomenclaturaPrecio.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_NomenclaturaPrecio;
                    g_frm_P_PedidoCompraLinea.Selsaro_TextBox_Precio.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Precio_Texto;

                    //Descuento
                    g_frm_P_PedidoCompraLinea.Selsaro_TextBox_Descuento.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_DescuentoGeneral_Texto;//Carga incial

                    //Importe
                    g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_Importe_Valor.Text = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.importe.HasValue ? g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.importe.ToString() : "0.00";

                    //Tipo impuesto
                    g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ImpuestoTipo.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_ImpuestoTipo_Texto;

                    //Promocion
                    //Tarifas/promociones aplicadas
                    Rellenar_DataGridView_TarifasPromociones();

                    //Por unidad
                    PromocionPorUnidad_CargarDatos(false, true);

                    //PROMOCION
                    //Codigo Articulo Proveedor
                    //Carga incial
                    if (g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion != null)
                    {
                        // The promotion code selector is filled only when there is a promotion
                        // line and that line has a supplier article code. The related filters
                        // below are set whenever a promotion line exists.
                        if (g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.MAE_Proveedores_CodigosArticuloProveedor != null)
                        {
                            g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.MAE_Proveedores_CodigosArticuloProveedor.id;
                            g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.MAE_Proveedores_CodigosArticuloProveedor.codigoArticuloProveedor;
                            g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.MAE_Proveedores_CodigosArticuloProveedor.fechaBorrado;
                        }

                        //Relacionadas
                        List<INTERNO_Filtro_OpcionPadre_Modelo> c_lis_INTERNO_Filtro_OpcionPadre_Modelo_Promocion = new List<INTERNO_Filtro_OpcionPadre_Modelo>();

                        //Proveedor
                        INTERNO_Filtro_OpcionPadre_Modelo c_mdl_Proveedor_Promocion = new INTERNO_Filtro_OpcionPadre_Modelo(_int_CodigoOpcionPadre: G_STR_OPCION_MAE_PROVEEDOR,
                                                                                                                  _int_Id: g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.idProveedor);

                        // The supplier is the same as for the main line. The article filter,
                        // however, uses the promotion line's idArticulo, so this selector is
                        // filtered by the promoted article rather than the main one.
                        c_lis_INTERNO_Filtro_OpcionPadre_Modelo_Promocion.Add(c_mdl_Proveedor_Promocion);

                        //Artículo
                        INTERNO_Filtro_OpcionPadre_Modelo c_mdl_Articulo_Promocion = new INTERNO_Filtro_OpcionPadre_Modelo(_int_CodigoOpcionPadre: G_STR_OPCION_MAE_ARTICULO,
                                                                                                                  _int_Id: g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.idArticulo);

                        c_lis_INTERNO_Filtro_OpcionPadre_Modelo_Promocion.Add(c_mdl_Articulo_Promocion);

                        //Carga incial
                        g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = c_lis_INTERNO_Filtro_OpcionPadre_Modelo_Promocion;
                    }

                    //Arbol secundario
                    ArbolSecundario_Cambiar_ProveedorArticulo(g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.idProveedor);
                }
            }
            catch (Control_Errores)
            {
            }
            catch (Exception exc)
            {
                // Only exceptions other than Control_Errores reach this log call.
                Control_Errores.Errores_Log("", exc, "P_PedidoCompraLinea_Controladora/CargarDatos_EnPantalla");
            }
        }

        //Grabar datos
        public void GrabarDatos(bool _bol_GrabarDatos_VaciarDatos)
        {
            // The save runs in two validation stages. First, warnings are checked here on the UI
            // thread, and the user can override them. Then ValidarDatos runs inside the worker,
            // and its failures stop the save.
            try
            {
                INTERNO_ValorDevuelto_Modelo c_mdl_INTERNO_ValorDevuelto_Modelo_Validar_ParaAvisos = Validar_ParaAvisos();

                if (!c_mdl_INTERNO_ValorDevuelto_Modelo_Validar_ParaAvisos.TodoCorrecto)
                {
                    // A failed result with an empty message asks nothing, and the save goes on.
                    if (c_mdl_INTERNO_ValorDevuelto_Modelo_Validar_ParaAvisos.Mensaje.Trim().Length > 0)
                    {
                        // Answering no cancels the save and moves focus to the control named in
                        // Objeto. Answering yes continues with the save.
                        if (!Mensajes.MostrarMensaje_Pregunta(c_mdl_INTERNO_ValorDevuelto_Modelo_Validar_ParaAvisos.Mensaje))
                        {
                            if (c_mdl_INTERNO_ValorDevuelto_Modelo_Validar_ParaAvisos.Objeto != null)
                            {
                                Funciones.Poner_Foco_Objeto(g_frm_P_PedidoCompraLinea, c_mdl_INTERNO_ValorDevuelto_Modelo_Validar_ParaAvisos.Objeto);
                            }

                            // Returns before any field or form state is touched, so the form stays
                            // enabled and the flags keep their previous values.
                            return;
                        }
                    }
                }

                // These fields are read later by TareaAsincrona_GrabarDatos_Completed. The success
                // flag starts true and is lowered by that handler or by the catch below on
                // failure.
                g_bol_GrabarDatos_VaciarDatos = _bol_GrabarDatos_VaciarDatos;
                g_bol_GrabarDatos_TerminoCorrectamente = true;

                //Desabilito pantalla
                g_frm_P_PedidoCompraLinea.Enabled = false;

                //Muestro Mensajes de Espera
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GRABANDODATOS());

                //Inicializo BackgroundWorker de validaciones (para asincronía)
                g_obj_TareaAsincrona_GrabarDatos = new BackgroundWorker();
                // A new BackgroundWorker is created for each save, so handlers attached during
                // earlier saves are not wired to this one.
                g_obj_TareaAsincrona_GrabarDatos.DoWork += TareaAsincrona_GrabarDatos_DoWork;
                // RunWorkerAsync starts DoWork on a pool thread, and ShowDialog then blocks here
                // modally. RunWorkerCompleted is raised on the UI thread, and closing the dialog
                // there lets ShowDialog return.
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerCompleted += TareaAsincrona_GrabarDatos_Completed;

                //Ejecuto tarea asincrona
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerAsync();

                //Muestro el formulario de espera
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception exc)
            {
                // Covers failures while preparing or starting the save. The success flag is
                // lowered and the screen is restored to a usable state.
                g_bol_GrabarDatos_TerminoCorrectamente = false;

                //Cierro mensaje de esperando
                if (g_frm_PE_Esperando != null)
                {
                    // The dialog is closed and its field nulled, so the completion handler's null
                    // check does not close it a second time.
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                // Undoes the disabling done before the worker started.
                g_frm_P_PedidoCompraLinea.Enabled = true;

                Control_Errores.Errores_Log("", exc, "P_PedidoCompraLinea_Controladora/GrabarDatos");

                // Besides the log entry, the user sees the generic save error.
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA());
            }
        }
        private void TareaAsincrona_GrabarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            //Inicializamos valor a devolver
            INTERNO_ValorDevuelto_Modelo c_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            // Success is the default result, replaced by whichever step runs below.
            c_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                //Ejecutamos proceso asincronamente
                INTERNO_ValorDevuelto_Modelo c_mdl_INTERNO_ValorDevuelto_Modelo = ValidarDatos();

                // GrabarDatos_Final runs only when ValidarDatos passes. Otherwise the validation
                // result, with its own message and focus object, is handed to Completed unchanged.
                if (c_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    c_INTERNO_ValorDevuelto_Modelo = GrabarDatos_Final();
                }
                else
                {
                    c_INTERNO_ValorDevuelto_Modelo = c_mdl_INTERNO_ValorDevuelto_Modelo;
                }
            }
            catch (System.Threading.ThreadAbortException exc)
            {
                // This clause comes before the general Exception clause, so it catches
                // ThreadAbortException first. Like that clause, it logs the exception and reports
                // the generic save error.
                Control_Errores.Errores_Log("", exc, "P_PedidoCompraLinea_Controladora/TareaAsincrona_GrabarDatos_DoWork");

                c_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                c_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
            }
            catch (Control_Errores)
            {
                // Control_Errores is not logged here; it only produces the generic save message.
                c_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                c_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
            }
            catch (Exception exc)
            {
                Control_Errores.Errores_Log("", exc, "P_PedidoCompraLinea_Controladora/TareaAsincrona_GrabarDatos_DoWork");

                c_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                c_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
            }
            finally
            {
                //Carcamos el valor de retorno y forzamos a terminar la operacion asincrona
                e.Result = c_INTERNO_ValorDevuelto_Modelo;
            }
        }
        /// <summary>
        /// Runs on the UI thread once DoWork has finished. The waiting dialog is closed and the
        /// form re-enabled before the result is read, so even a failure in this handler leaves the
        /// form usable.
        /// </summary>
        private void TareaAsincrona_GrabarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            //Cierro mensaje de esperando
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            g_frm_P_PedidoCompraLinea.Enabled = true;

            try
            {
                // DoWork always assigns e.Result in its finally block and lets no exception
                // escape, so this cast receives the model it produced.
                INTERNO_ValorDevuelto_Modelo c_mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;

                //Si hay problemas no continuamos con el proceso
                if (!c_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    // A failure with an empty message only lowers the flag; nothing is shown and
                    // focus does not move.
                    g_bol_GrabarDatos_TerminoCorrectamente = false;

                    if (c_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(c_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);

                        if (c_mdl_INTERNO_ValorDevuelto_Modelo.Objeto != null)
                        {
                            Funciones.Poner_Foco_Objeto(g_frm_P_PedidoCompraLinea, c_mdl_INTERNO_ValorDevuelto_Modelo.Objeto);

                            //Hay que poner explicitamente M_TextBox objetos debifo del F3 a false porque lo están cambiando en los F3
                            if (c_mdl_INTERNO_ValorDevuelto_Modelo.Valor_Anterior != null)
                            {
                                // g_bol_Termino_CargaDatos_Inicial is lowered while Valor_Anterior
                                // is written back into the control, then raised again. Handlers in
                                // the class that test this flag can thus tell the restore apart
                                // from a user edit.
                                g_bol_Termino_CargaDatos_Inicial = false;

                                Funciones.Poner_Valor_Objeto(c_mdl_INTERNO_ValorDevuelto_Modelo.Objeto, c_mdl_INTERNO_ValorDevuelto_Modelo.Valor_Anterior);

                                g_bol_Termino_CargaDatos_Inicial = true;
                            }
                        }
                    }
                }
                else
                {
                    //Actualizo listado lineas
                    Rellenar_DataGrid_Lineas(true);

                    //Actualizo los datos
                    List<object> c_lis_object = new List<object>();

                    // The origin screen receives a two-element list: this screen's option first,
                    // then the object returned by GrabarDatos_Final, with action GrabadoRegistro.
                    c_lis_object.Add(g_frm_P_PedidoCompraLinea.g_mdl_PRV_OpcionesDetalle.opcion);
                    c_lis_object.Add(c_mdl_INTERNO_ValorDevuelto_Modelo.Objeto);

                    g_frm_P_PedidoCompraLinea.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(_lis_object: c_lis_object, _enu_TipoAccion: Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.GrabadoRegistro);

                    //Vaciamos el formulario para añadir un nuevo registro
                    if (g_bol_GrabarDatos_VaciarDatos)
                    {
                        // The form is emptied only when GrabarDatos was called with true. The
                        // packaging combo is then taken out of the tab order.
                        VaciarDatos();
                        g_frm_P_PedidoCompraLinea.Selsaro_ComboBox_TipoEmbalaje.TabStop = false;
                    }

                    //Poner el foco en el primer campo
                    Funciones.Poner_Foco_Objeto(_frm_Tabulador: g_frm_P_PedidoCompraLinea, _obj_Objeto: g_frm_P_PedidoCompraLinea.Selsaro_F3_Articulo.Selsaro_F3_PRINCIPAL_TextBox_Codigo);

                    //Se le pone a false, ya que ha cambiado la pantalla en la base de datos
                    g_frm_P_PedidoCompraLinea.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Exception exc)
            {
                // Exceptions here are only logged; the user sees no message.
                Control_Errores.Errores_Log("", exc, "P_PedidoCompraLinea_Controladora/TareaAsincrona_GrabarDatos_Completed");
            }
        }

        /// <summary>
        /// A selector holding Id -1 with a non-empty code means the typed supplier article code
        /// matched no record. Both the main and the promotion selectors are checked, and their
        /// warnings accumulate into a single message. For example, an unknown main code plus an
        /// empty promotion code gives one warning followed by the closing confirmation question.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Validar_ParaAvisos()
        {
            INTERNO_ValorDevuelto_Modelo c_mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            c_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                //Comprobamos que el codigo artículo proveedor principal es correcto
                if (g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id == -1 &&
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo.Trim().Length > 0)
                {
                    c_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    // The main code is shown as typed, untrimmed, whereas the promotion warning
                    // below trims its code.
                    c_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje += Mensajes.G_STR_PEDIDOCOMPRA_PREGUNTA_NOEXISTE_CODIGOARTICULOPROVEEDOR(g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo) + Environment.NewLine;
                    c_mdl_INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TextBox_Codigo;
                }

                //Comprobamos que el codigo artículo proveedor Promoción es correcto
                if (g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id == -1 &&
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo.Trim().Length > 0)
                {
                    c_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    c_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje += Mensajes.G_STR_PEDIDOCOMPRA_PREGUNTA_NOEXISTE_CODIGOARTICULOPROVEEDOR_ENPROMOCION(g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo.Trim()) + Environment.NewLine;

                    // When both codes fail, Objeto keeps the main code box, so focus goes to the
                    // first invalid field.
                    if (c_mdl_INTERNO_ValorDevuelto_Modelo.Objeto == null)
                    {
                        c_mdl_INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TextBox_Codigo;
                    }
                }

                if (c_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto == false)
                {
                    // The confirmation question is appended once, after all the warnings, because
                    // GrabarDatos shows this text as a yes/no question.
                    c_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje += Mensajes.G_STR_MENSAJES_GENERAL_ESTASSEGURO();
                }
            }
            catch (Control_Errores)
            {
                // On an exception the message replaces any warnings gathered so far. GrabarDatos
                // still shows it as a question, so the user can choose to continue.
                c_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                c_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception exc)
            {
                Control_Errores.Errores_Log("", exc, "P_PedidoCompraLinea_Controladora/Validar_ParaAvisos");

                c_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                c_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }

            return c_mdl_INTERNO_ValorDevuelto_Modelo;
        }
    }
}
