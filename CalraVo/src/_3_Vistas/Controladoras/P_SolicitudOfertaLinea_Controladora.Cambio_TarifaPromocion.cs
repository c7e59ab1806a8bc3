/*
 * Refreshes the offer request line screen after its tariff or promotion changes. It first blanks
 * the price, the amount, the tariff grid with its progress bar, and the promotional item panel. It
 * then copies the recalculated price and amount text from the shared calculation object and
 * reloads the grid and the promotional item. Both public entry points follow this clear-then-fill
 * order, but Agregar_TarifaPromocion first asks the calculation object to add the chosen tariff
 * and refreshes only when that succeeds. Apart from the clearing step, each method catches and
 * logs its own exceptions instead of rethrowing them.
 */
using System;
using System.Collections.Generic;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Calculos.VentasCompras;
using CalraVo._0_Modelos;
using Selsaro_Formularios;
using System.Windows.Forms;
using System.Data.Entity;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_SolicitudOfertaLinea_Controladora
    {
        #region Funciones

        //Este evento se produce cuando cambiamos la Tarifa para que se recalcule todo
        public void Cambio_TarifaPromocion()
        {
            try
            {
                // Clearing runs before anything is filled, so price and amount show zero text and
                // the grid is empty before the new values are copied in.
                Cambio_TarifaPromocion_VaciarDatos();

                #region Precios y Lineas en Promoción

                //Asignamos el precio
                g_frm_P_SolicitudOfertaLinea.Selsaro_TextBox_Precio.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Precio_Texto;

                //Asignamos el importe
                g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_Importe_Valor.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Importe_Texto;

                // The grid is refilled only after price and amount are set. true asks for the
                // supplier code list to be reloaded, and false marks this as a refresh rather than
                // the first load of the line, which selects the default-warehouse branch in
                // PromocionPorUnidad_CargarDatos.
                Rellenar_DataGridView_TarifasPromociones();
                PromocionPorUnidad_CargarDatos(true, false);
                #endregion Precios y Lineas en Promoción
            }
            catch (Exception ex)
            {
                // The exception is logged with this method's location and swallowed, so the caller
                // carries on and the screen may stay in its cleared state.
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaLinea_Controladora/Cambio_TarifaPromocion");
            }
        }
        /// <summary>
        /// Has no try/catch of its own, so an exception here propagates to the calling method's
        /// catch and the later clearing steps are skipped. The order is: zero the totals, wait for
        /// the background fill, empty the rows, reset the counters and progress bar, then clear the
        /// promotional item.
        /// </summary>
        private void Cambio_TarifaPromocion_VaciarDatos()
        {
            // The price is reset with three decimals and the amount with two.
            g_frm_P_SolicitudOfertaLinea.Selsaro_TextBox_Precio.Text = "0.000";

            //Asignamos el importe
            g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_Importe_Valor.Text = "0.00";

            //Esperamos a que termine la tarea asíncrona
            if (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones != null)
            {
                // Blocks until the background fill task stops reporting busy, with no timeout.
                // Application.DoEvents pumps pending window messages on each pass, so the form
                // keeps repainting and other UI events can be handled during the wait. This keeps
                // the rows from being cleared while the task is still filling the grid.
                while (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones.IsBusy)
                    Application.DoEvents();
            }

            //Vaciamos el grid de tarifas
            g_frm_P_SolicitudOfertaLinea.Selsaro_DataGridView_TarifasPromociones.Rows.Clear();
            // Both counters go back to zero before they are pushed to the progress bar, so the bar
            // shows 0 of 0 until the grid fill sets a new total.
            g_int_TotalRegistrosInsertados_TarifasPromociones = 0;
            g_int_TotalRegistros_TarifasPromociones = 0;
            // The total is set before the current value, so the bar never receives a progress
            // value above the old total while being reset.
            g_frm_P_SolicitudOfertaLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_TarifasPromociones;
            g_frm_P_SolicitudOfertaLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_TarifasPromociones;

            //vaciamos el artículo en Promoción
            PromocionPorUnidad_Vaciar();
        }

        //Este evento se produce cuando Agregamos una tarifa en el DataGridView de tarifas
        public void Agregar_TarifaPromocion(long _lng_TarifaPromocion)
        {
            // Any failure in adding the tariff or refreshing the screen is logged by the catch
            // below, not shown to the user.
            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto = g_obj_VentasCompras_Calculos.Agregar_TarifaPromocion_PorSeleccion(_lng_TarifaPromocion);

                if (mdl_INTERNO_ValorDevuelto.TodoCorrecto)
                {
                    // The screen is cleared only on success, so a rejected tariff leaves the
                    // previous price, amount, grid and promotional item untouched.
                    Cambio_TarifaPromocion_VaciarDatos();

                    #region Precios y Lineas en Promoción

                    //Asignamos el precio
                    g_frm_P_SolicitudOfertaLinea.Selsaro_TextBox_Precio.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Precio_Texto;

                    //Asignamos el importe
                    g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_Importe_Valor.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Importe_Texto;

                    // Same refresh as in Cambio_TarifaPromocion: the grid is refilled, and the
                    // promotional item is reloaded with its supplier code list in refresh mode.
                    Rellenar_DataGridView_TarifasPromociones();
                    PromocionPorUnidad_CargarDatos(true, false);
                    #endregion Precios y Lineas en Promoción
                }
                else
                {
                    // Empty or whitespace-only messages are not shown, so a failure with a blank
                    // message passes silently. A null message would raise an exception here, which
                    // the catch below logs.
                    if (mdl_INTERNO_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto.Mensaje);
                    }
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaLinea_Controladora/Agregar_TarifaPromocion");
            }
        }

        #region PromocionPorUnidad

        //Vaciamos el artículo en Promocion
        private void PromocionPorUnidad_Vaciar()
        {
            // Resets every promotional item control to its empty state. Both the clearing step and
            // PromocionPorUnidad_CargarDatos call it, the latter when no per-unit promotion
            // exists.
            try
            {
                // The promotional item's article id and its supplier code id and code are saved
                // before the selector is reset below. This runs inside the clearing step that
                // precedes every reload, so the values saved are the ones shown before the change.
                // A tariff change updates the calculation before this runs, so the article is read
                // from the filter the supplier code selector got when the promotion was shown.
                INTERNO_Filtro_OpcionPadre_Modelo mdl_INTERNO_Filtro_OpcionPadre_Modelo_Articulo_OLD = g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS == null ? null : g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS.Find(m => m.NOMBRE_CAMPO.Equals(Variables.G_STR_OPCION_MAE_ARTICULO));
                // Falls back to -1 when the selector has no filter list or no article filter.
                // Example: VaciarDatos runs first and saves article X. If
                // PromocionPorUnidad_CargarDatos then finds no promotion, it calls this method
                // again. By then the list rebuilt below holds only the supplier filter, so this
                // second pass saves -1 and the reset id and empty code.
                g_lng_PromocionPorUnidad_CodigosArticuloProveedor_IdArticuloRelacionado_OLD  = mdl_INTERNO_Filtro_OpcionPadre_Modelo_Articulo_OLD != null ? mdl_INTERNO_Filtro_OpcionPadre_Modelo_Articulo_OLD.VALOR : -1;
                g_lng_PromocionPorUnidad_CodigosArticuloProveedor_Id_OLD = g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id;
                g_str_PromocionPorUnidad_CodigosArticuloProveedor_Codigo_OLD = g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo;

                // Setting Parent to null detaches the promotional item tab page from its tab
                // control so it is not shown. PromocionPorUnidad_CargarDatos re-attaches it only
                // when a promotion exists.
                g_frm_P_SolicitudOfertaLinea.TabPage_TarifasPromociones_ArticuloEnPromocion.Parent = null;
                // -1 for the id, an empty code and a null deletion date form the empty selection
                // state used throughout this file.
                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
                // The filter list is rebuilt with only the header's supplier, which drops the
                // article filter. Any later read of the article filter gets nothing until
                // PromocionPorUnidad_CargarDatos adds it again.
                List<INTERNO_Filtro_OpcionPadre_Modelo> lst_INTERNO_Filtro_OpcionPadre_Modelo = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                INTERNO_Filtro_OpcionPadre_Modelo mdl_INTERNO_Filtro_OpcionPadre_Modelo = new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_PROVEEDOR, g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idProveedor);
                lst_INTERNO_Filtro_OpcionPadre_Modelo.Add(mdl_INTERNO_Filtro_OpcionPadre_Modelo);
                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = lst_INTERNO_Filtro_OpcionPadre_Modelo;
                // The selector's temporary principal value is also reset to -1, like the id.
                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TEMPORAL_LONG = -1;

                g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Articulo.Text = "";

                // The warehouse is left at -1. A later non-initial load in
                // PromocionPorUnidad_CargarDatos treats -1 as empty and fills in the default
                // warehouse.
                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Id = -1;
                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Codigo = "";
                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Descripcion = "";
                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_FechaBorrado = null;

                // Quantity and packaging labels are blanked, including the second-unit fields that
                // only the relational packaging branch fills.
                g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Cantidad.Text = "";
                g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_TipoEmbalaje.Text = "";
                g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Relacion.Text = "";
                g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Relacion_Calculo.Text = "";
                // Price-per goes back to the quantity description with its code in Tag, the same
                // values the non-relational branch of PromocionPorUnidad_CargarDatos sets.
                g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_PrecioPor.Text = Variables.G_STR_PRECIOPOR_CANTIDAD_DESCRIPCION;
                g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_PrecioPor.Tag = Variables.G_STR_PRECIOPOR_CANTIDAD_CODIGO;
                g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_RelacionSegundaUnidad.Text = "";
                g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo.Text = "";
                g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor.Text = "";
                g_frm_P_SolicitudOfertaLinea.Selsaro_TextBox_ArticuloEnPromocion_CantidadRelacional.Text = "";

                // Price, discount, amount and tax labels of the promotional item are blanked so
                // nothing from the previous tariff remains visible.
                g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_NomenclaturaPrecio.Text = "";
                g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Precio.Text = "";
                g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Descuento.Text = "";
                g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Importe.Text = "";
                g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_ImpuestoTipo.Text = "";
            }
            catch (Exception ex)
            {
                // Logged and swallowed, so a failure part way through leaves some controls cleared
                // and others not.
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaLinea_Controladora/PromocionPorUnidad_Vaciar");
            }
        }

        //Cargamos la información del artículo en promoción
        private void PromocionPorUnidad_CargarDatos(bool _bol_CargarListado_CodigosArticuloProveedor, bool _bol_Carga_Inicial)
        {
            // When the calculation reports a per-unit promotion, this method fills and shows the
            // promotional item. Otherwise it clears it.
            try
            {
                // The calculation object decides whether the current tariff carries a per-unit
                // promotion.
                if (g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Existe)
                {
                    // Points the supplier code selector at the supplier article code search, with
                    // this form as its container.
                    g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR;
                    g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PantallaContenedora = g_frm_P_SolicitudOfertaLinea;
                    List<INTERNO_Filtro_OpcionPadre_Modelo> lst_INTERNO_Filtro_OpcionPadre_Modelo = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                    // The selector is filtered by the header's supplier and by the promoted
                    // article from the calculation. PromocionPorUnidad_Vaciar later reads this
                    // article filter to save the previous article id.
                    INTERNO_Filtro_OpcionPadre_Modelo mdl_INTERNO_Filtro_OpcionPadre_Modelo = new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_PROVEEDOR, g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idProveedor);
                    INTERNO_Filtro_OpcionPadre_Modelo mdl_INTERNO_Filtro_OpcionPadre_ModeloArticulo = new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_ARTICULO, g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_Id);
                    lst_INTERNO_Filtro_OpcionPadre_Modelo.Add(mdl_INTERNO_Filtro_OpcionPadre_Modelo);
                    lst_INTERNO_Filtro_OpcionPadre_Modelo.Add(mdl_INTERNO_Filtro_OpcionPadre_ModeloArticulo);
                    g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = lst_INTERNO_Filtro_OpcionPadre_Modelo;

                    g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Articulo.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_Texto;

                    // On the first load the warehouse and location come from the saved line's
                    // promotional line. On a refresh a default warehouse is used instead.
                    if (_bol_Carga_Inicial)
                    {
                        // If there is no saved line or it has no promotional line, nothing is
                        // copied. The warehouse keeps whatever state it already had, and the
                        // location update is not called.
                        if (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo != null && g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion != null)
                        {
                            if (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.GEN_Almacenes != null)
                            {
                                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Id = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.GEN_Almacenes.id;
                                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Codigo = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.GEN_Almacenes.codigo;
                                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Descripcion = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.GEN_Almacenes.descripcion;
                                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_FechaBorrado = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.GEN_Almacenes.fechaBorrado;
                            }

                            // Called before the saved location is copied in, so any values it
                            // writes to the location selector are overwritten by the stored ones
                            // below.
                            Ubicacion_EnPromocion_Actualizar(false);
                            if (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.MAE_Ubicaciones != null)
                            {
                                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Id = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.MAE_Ubicaciones.id;
                                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Codigo = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.MAE_Ubicaciones.codigo;
                                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Descripcion = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.MAE_Ubicaciones.descripcion;
                                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_FechaBorrado = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.MAE_Ubicaciones.fechaBorrado;
                            }
                        }
                    }
                    else
                    {
                        // -1 marks an empty warehouse. In both refresh paths of this file, the
                        // clearing step has just set it to -1, so the default warehouse replaces
                        // the earlier selection.
                        if (g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Id == -1)
                        {
                            // Without a general default warehouse, the selector stays at -1.
                            if (g_frm_P_SolicitudOfertaLinea.P_Base_ValoresGenerales.Almacenes != null)
                            {
                                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Id = g_frm_P_SolicitudOfertaLinea.P_Base_ValoresGenerales.Almacenes.id;
                                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Codigo = g_frm_P_SolicitudOfertaLinea.P_Base_ValoresGenerales.Almacenes.codigo;
                                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Descripcion = g_frm_P_SolicitudOfertaLinea.P_Base_ValoresGenerales.Almacenes.descripcion;
                                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_FechaBorrado = g_frm_P_SolicitudOfertaLinea.P_Base_ValoresGenerales.Almacenes.fechaBorrado;
                            }
                        }
                        // Runs on every non-initial load, whether or not a default warehouse was
                        // found.
                        Ubicacion_EnPromocion_Actualizar(true);
                    }

                    // These labels take the promotional item's quantity, packaging and relation
                    // texts straight from the calculation object.
                    g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Cantidad.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Principal_Texto;
                    g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_TipoEmbalaje.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Embalaje_Tipo_Texto;
                    g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Relacion.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Principal_Relacion_Texto;
                    g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Relacion_Calculo.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Principal_Relacion_Calculo_Texto;
                    

                    g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_NomenclaturaPrecio.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_NomenclaturaPrecio;
                    g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Precio.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Precio_Texto;
                    // A percent sign is appended to the discount text from the calculation.
                    g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Descuento.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_DescuentoGeneral_Texto + "%";
                    g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Importe.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Importe_Texto;
                    g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_ImpuestoTipo.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_ImpuestoTipo_Texto;

                    // With relational packaging, the second-unit fields and their panel are shown,
                    // and the price panel is pushed down below that panel.
                    if (g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Embalaje_EsRelacional)
                    {
                        g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_PrecioPor.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_PrecioPor;
                        g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_PrecioPor.Tag = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_PrecioPor_TAG;
                        g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_RelacionSegundaUnidad.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Relacional_Relacion;
                        g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Relacional_Relacion_Calculo_Texto;
                        g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajeRelacionado_Tipo_Texto;
                        g_frm_P_SolicitudOfertaLinea.Selsaro_TextBox_ArticuloEnPromocion_CantidadRelacional.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Relacional_Texto;

                        // The price panel is placed 5 pixels below the relational panel's bottom
                        // edge. Example: panel at Y 40 with height 60 puts the price panel at Y
                        // 105.
                        g_frm_P_SolicitudOfertaLinea.Selsaro_Panel_Degradado_PromocionPorUnidad_EmbalajeRelacional.Visible = true;
                        g_frm_P_SolicitudOfertaLinea.Selsaro_Panel_Degradado_Precios_ArticuloEnPromocion.Location = new System.Drawing.Point(g_frm_P_SolicitudOfertaLinea.Selsaro_Panel_Degradado_Precios_ArticuloEnPromocion.Location.X, g_frm_P_SolicitudOfertaLinea.Selsaro_Panel_Degradado_PromocionPorUnidad_EmbalajeRelacional.Location.Y + g_frm_P_SolicitudOfertaLinea.Selsaro_Panel_Degradado_PromocionPorUnidad_EmbalajeRelacional.Height + 5);

                        // Re-attaches the tab page that PromocionPorUnidad_Vaciar detached.
                        g_frm_P_SolicitudOfertaLinea.TabPage_TarifasPromociones_ArticuloEnPromocion.Parent = g_frm_P_SolicitudOfertaLinea.Selsaro_TabControl_TarifasPromociones;
                    }
                    else
                    {
                        // Without relational packaging, price-per uses the quantity defaults and
                        // the second-unit fields are blanked.
                        g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_PrecioPor.Text = Variables.G_STR_PRECIOPOR_CANTIDAD_DESCRIPCION;
                        g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_PrecioPor.Tag = Variables.G_STR_PRECIOPOR_CANTIDAD_CODIGO;
                        g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_RelacionSegundaUnidad.Text = "";
                        g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo.Text = "";
                        g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor.Text = "";
                        g_frm_P_SolicitudOfertaLinea.Selsaro_TextBox_ArticuloEnPromocion_CantidadRelacional.Text = "";

                        g_frm_P_SolicitudOfertaLinea.Selsaro_Panel_Degradado_PromocionPorUnidad_EmbalajeRelacional.Visible = false;
                        // The price panel moves up to the hidden relational panel's Y, taking its
                        // place.
                        g_frm_P_SolicitudOfertaLinea.Selsaro_Panel_Degradado_Precios_ArticuloEnPromocion.Location = new System.Drawing.Point(g_frm_P_SolicitudOfertaLinea.Selsaro_Panel_Degradado_Precios_ArticuloEnPromocion.Location.X, g_frm_P_SolicitudOfertaLinea.Selsaro_Panel_Degradado_PromocionPorUnidad_EmbalajeRelacional.Location.Y);

                        // The tab page is re-attached in this branch too, so it shows whenever a
                        // promotion exists.
                        g_frm_P_SolicitudOfertaLinea.TabPage_TarifasPromociones_ArticuloEnPromocion.Parent = g_frm_P_SolicitudOfertaLinea.Selsaro_TabControl_TarifasPromociones;
                    }
                    // The splitter sits 6 pixels below the price panel's bottom, whichever branch
                    // placed it. Example: Y 105 and height 80 give a distance of 191.
                    g_frm_P_SolicitudOfertaLinea.SplitContainer_CantidadPrecios_ArticuloEnPromocion.SplitterDistance = g_frm_P_SolicitudOfertaLinea.Selsaro_Panel_Degradado_Precios_ArticuloEnPromocion.Location.Y + g_frm_P_SolicitudOfertaLinea.Selsaro_Panel_Degradado_Precios_ArticuloEnPromocion.Size.Height + 6;


                    // Both callers in this file pass true, so the supplier code list is reloaded
                    // on every refresh here.
                    if(_bol_CargarListado_CodigosArticuloProveedor)
                    {
                        PromocionPorUnidad_CargarDatos_CodigoArticuloProveedor();
                    }
                }
                else
                {
                    // No per-unit promotion: the promotional item is cleared and its tab stays
                    // detached.
                    PromocionPorUnidad_Vaciar();
                }
            }
            catch (Exception ex)
            {
                // Logged and swallowed, so a failure can leave the promotional item partly filled
                // or its tab detached.
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaLinea_Controladora/PromocionPorUnidad_CargarDatos");
            }
        }

        #endregion PromocionPorUnidad

        #endregion Funciones
    }
}
