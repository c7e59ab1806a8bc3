/*
 * Fills and clears the "article in promotion" part of a purchase-order-line form, using the
 * per-unit promotion state held by g_obj_VentasCompras_Calculos. PromocionPorUnidad_CargarDatos
 * copies the calculator's texts into labels and sets warehouse and location, taking them from the
 * saved line on an initial load or from the form defaults on a manual load. It then shows or hides
 * the relational-packaging panel and moves the price panel and splitter to match. On request it
 * calls PromocionPorUnidad_CargarDatos_CodigoArticuloProveedor, which picks the supplier's article
 * code: it reuses a cached previous choice, auto-selects a single match, or asks the user in a
 * dialog. PromocionPorUnidad_Desactivar switches the promotion off in the calculator and then
 * empties the section.
 */
using ClosedXML.Excel;
using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using CalraVo._3_Vistas.ListadosSeleccion;
using BrireRio;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_PedidoCompraLinea_Controladora
    {
        #region PROMOCIÓN POR UNIDAD

        /// <summary>
        /// Refreshes the promotion section from the calculator.
        /// _bol_CargarListado_CodigosArticuloProveedor decides whether the supplier-code selector
        /// is also resolved at the end. _bol_Carga_Inicial picks where warehouse and location come
        /// from: the stored line's Linea_EnPromocion when true, or the form's general defaults when
        /// false.
        /// </summary>
        private void PromocionPorUnidad_CargarDatos(bool _bol_CargarListado_CodigosArticuloProveedor, bool _bol_Carga_Inicial)
        {
            // Any exception is logged and not rethrown, so the form can be left with only part of
            // its labels and layout updated.
            try
            {
                #region Cargar datos artículos promoción por unidad

                // With no per-unit promotion, the whole section is emptied through
                // PromocionPorUnidad_Vaciar instead of being filled.
                if (g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Existe)
                {
                    // Points the supplier-code selector at the supplier-article-code search
                    // option; it must be set before the selector is used for a lookup.
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR;
                    // Gives the selector its host form, which is the same form whose labels are
                    // filled below.
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PantallaContenedora = g_frm_P_PedidoCompraLinea;
                    // Builds the parent filters for the selector so it only lists codes for the
                    // pair (supplier from the order header, promoted article id from the
                    // calculator).
                    List<INTERNO_Filtro_OpcionPadre_Modelo> objListadoFiltro1 = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                    INTERNO_Filtro_OpcionPadre_Modelo objFiltro_Proveedor = new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_PROVEEDOR, g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.idProveedor);
                    objListadoFiltro1.Add(objFiltro_Proveedor);

                    // The article filter uses the promoted article's id, not the id of the line's
                    // main article.
                    INTERNO_Filtro_OpcionPadre_Modelo objFiltro_Articulo = new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_ARTICULO, g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_Id);
                    objListadoFiltro1.Add(objFiltro_Articulo);

                    // Replaces any filter list the selector held before, so a previous article's
                    // filters do not carry over.
                    g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = objListadoFiltro1;

                    // Article text comes ready-formatted from the calculator; nothing is computed
                    // here.
                    g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Articulo.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_Texto;

                    #region establecer ALMACEN / UBICACIÓN

                    // On an initial load the values stored in the line are shown even when they
                    // differ from the current defaults. When the line or its promotion part is
                    // null, warehouse and location are left untouched.
                    if (_bol_Carga_Inicial)
                    {
                        //OJO el PEDIDO puede estar ARCHIVADO, en ese caso MAS vale mostrar los datos SIEMPRE!!!!!!!!

                        if (g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo != null && g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion != null)
                        {
                            //NUEVA forma de establecer ALMACEN y UBICACIÓN
                            if (g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.GEN_Almacenes != null)
                            {
                                // Copies id, code, description and deletion date, so a deleted
                                // warehouse can still be shown with its deletion date. If
                                // GEN_Almacenes is null, the selector keeps whatever it held.
                                g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Id = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.GEN_Almacenes.id;
                                g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Codigo = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.GEN_Almacenes.codigo;
                                g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Descripcion = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.GEN_Almacenes.descripcion;
                                g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_FechaBorrado = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.GEN_Almacenes.fechaBorrado;
                            }

                            //actualizar ubicaciones (que depende de Almacen) SIEMPRE
                            Ubicacion_EnPromocion_Actualizar(false);

                            //establecer ubicación
                            if (g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.MAE_Ubicaciones != null)
                            {
                                // Set after the location refresh call above, so the saved location
                                // is the last value written to the selector. If MAE_Ubicaciones is
                                // null, no location is assigned here.
                                g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Id = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.MAE_Ubicaciones.id;
                                g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Codigo = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.MAE_Ubicaciones.codigo;
                                g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Descripcion = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.MAE_Ubicaciones.descripcion;
                                g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_FechaBorrado = g_mdl_INTERNO_COM_PedidosCompraLineas_Modelo.Linea_EnPromocion.MAE_Ubicaciones.fechaBorrado;
                            }
                        }
                    }
                    else//carga MANUAL
                    {
                        // Manual load only fills an empty warehouse (Id -1). A warehouse already
                        // chosen by the user is kept, and the location list is refreshed for it
                        // either way.
                        if (g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Id == -1)
                        {
                            // When the general defaults carry no warehouse, the selector stays at
                            // -1 and the location refresh still runs.
                            if (g_frm_P_PedidoCompraLinea.P_Base_ValoresGenerales.Almacenes != null)
                            {
                                // Default warehouse copied field by field from
                                // P_Base_ValoresGenerales, in the same four-field shape used in
                                // the initial-load branch.
                                g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Id = g_frm_P_PedidoCompraLinea.P_Base_ValoresGenerales.Almacenes.id;
                                g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Codigo = g_frm_P_PedidoCompraLinea.P_Base_ValoresGenerales.Almacenes.codigo;
                                g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Descripcion = g_frm_P_PedidoCompraLinea.P_Base_ValoresGenerales.Almacenes.descripcion;
                                g_frm_P_PedidoCompraLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_FechaBorrado = g_frm_P_PedidoCompraLinea.P_Base_ValoresGenerales.Almacenes.fechaBorrado;
                            }
                        }

                        //actualizar ubicaciones (que depende de Almacen) SIEMPRE
                        Ubicacion_EnPromocion_Actualizar(true);
                    }

                    #endregion

                    // Quantity, packaging, relation and price texts are all preformatted strings
                    // from the calculator. This method only displays them and does no arithmetic.
                    g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Cantidad.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Principal_Texto;
                    g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_TipoEmbalaje.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Embalaje_Tipo_Texto;
                    g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Relacion.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Principal_Relacion_Texto;
                    g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Relacion_Calculo.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Principal_Relacion_Calculo_Texto;
                    g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_NomenclaturaPrecio.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_NomenclaturaPrecio;
                    g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Precio.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Precio_Texto;
                    // The calculator gives the discount without a unit, so the percent sign is
                    // appended here; for example "10" is shown as "10%".
                    g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Descuento.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_DescuentoGeneral_Texto + "%";
                    g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Importe.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Importe_Texto;
                    // Tax type is written in both branches, before the relational check.
                    g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_ImpuestoTipo.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_ImpuestoTipo_Texto;

                    //Si usa PRECIO POR RELACIONAL
                    if (g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Embalaje_EsRelacional)
                    {
                        // Relational pricing takes both the visible "price per" text and its Tag
                        // from the calculator, so the Tag always matches the displayed mode.
                        g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_PrecioPor.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_PrecioPor;
                        g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_PrecioPor.Tag = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_PrecioPor_TAG;

                        // Second-unit relation, its calculation, the related packaging type and
                        // the relational quantity are filled only in this branch. The other branch
                        // blanks them.
                        g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_RelacionSegundaUnidad.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Relacional_Relacion;
                        g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Relacional_Relacion_Calculo_Texto;
                        g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajeRelacionado_Tipo_Texto;
                        // The relational quantity goes into an editable text box rather than a
                        // label, unlike the other fields here.
                        g_frm_P_PedidoCompraLinea.Selsaro_TextBox_ArticuloEnPromocion_CantidadRelacional.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Relacional_Texto;

                        //mostrar panel de datos EMBALAJE RELACIONAL
                        g_frm_P_PedidoCompraLinea.Selsaro_Panel_Degradado_PromocionPorUnidad_EmbalajeRelacional.Visible = true;
                        // Puts the price panel 5 px below the bottom of the now-visible relational
                        // panel. Example: relational panel at Y=40 with Height=80 gives the price
                        // panel Y=40+80+5=125, and X stays unchanged.
                        g_frm_P_PedidoCompraLinea.Selsaro_Panel_Degradado_Precios_ArticuloEnPromocion.Location = new Point(g_frm_P_PedidoCompraLinea.Selsaro_Panel_Degradado_Precios_ArticuloEnPromocion.Location.X, g_frm_P_PedidoCompraLinea.Selsaro_Panel_Degradado_PromocionPorUnidad_EmbalajeRelacional.Location.Y + g_frm_P_PedidoCompraLinea.Selsaro_Panel_Degradado_PromocionPorUnidad_EmbalajeRelacional.Height + 5);
                        //en caso de ser P/REL mostramos también TARIFAS
                        g_frm_P_PedidoCompraLinea.TabPage_TarifasPromociones_ArticuloEnPromocion.Parent = g_frm_P_PedidoCompraLinea.Selsaro_TabControl_TarifasPromociones;
                    }
                    else//TIPO PRECIO: UNIDAD (C), PACK (P)
                    {
                        // Non-relational prices use the fixed quantity description and code from
                        // Variables, in place of the calculator's "price per" values.
                        g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_PrecioPor.Text = Variables.G_STR_PRECIOPOR_CANTIDAD_DESCRIPCION;
                        g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_PrecioPor.Tag = Variables.G_STR_PRECIOPOR_CANTIDAD_CODIGO;

                        // Blanks all four relational fields, so values left by a previously loaded
                        // relational article do not stay on screen.
                        g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_RelacionSegundaUnidad.Text = "";
                        g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo.Text = "";
                        g_frm_P_PedidoCompraLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor.Text = "";
                        g_frm_P_PedidoCompraLinea.Selsaro_TextBox_ArticuloEnPromocion_CantidadRelacional.Text = "";

                        //ocultar panel de datos EMBALAJE RELACIONAL
                        g_frm_P_PedidoCompraLinea.Selsaro_Panel_Degradado_PromocionPorUnidad_EmbalajeRelacional.Visible = false;
                        // With the relational panel hidden, the price panel moves up to that
                        // panel's Y and takes its place. Example: relational panel at Y=40 puts
                        // the price panel at Y=40.
                        g_frm_P_PedidoCompraLinea.Selsaro_Panel_Degradado_Precios_ArticuloEnPromocion.Location = new Point(g_frm_P_PedidoCompraLinea.Selsaro_Panel_Degradado_Precios_ArticuloEnPromocion.Location.X, g_frm_P_PedidoCompraLinea.Selsaro_Panel_Degradado_PromocionPorUnidad_EmbalajeRelacional.Location.Y);
                        //en caso de NO ser P/REL también mostramos TARIFAS
                        g_frm_P_PedidoCompraLinea.TabPage_TarifasPromociones_ArticuloEnPromocion.Parent = g_frm_P_PedidoCompraLinea.Selsaro_TabControl_TarifasPromociones;
                    }

                    // Sizes the splitter to end 6 px below the price panel, using the position set
                    // in either branch above. Example: price panel at Y=125 with height 60 gives
                    // SplitterDistance 191.
                    g_frm_P_PedidoCompraLinea.SplitContainer_CantidadPrecios_ArticuloEnPromocion.SplitterDistance = g_frm_P_PedidoCompraLinea.Selsaro_Panel_Degradado_Precios_ArticuloEnPromocion.Location.Y + g_frm_P_PedidoCompraLinea.Selsaro_Panel_Degradado_Precios_ArticuloEnPromocion.Size.Height + 6;

                    #region CODIGOS ARTICULO PROVEEDOR

                    // The supplier code is resolved only when the caller asks for it. This matters
                    // because that step can open a modal dialog.
                    if (_bol_CargarListado_CodigosArticuloProveedor)
                    {
                        PromocionPorUnidad_CargarDatos_CodigoArticuloProveedor();
                    }
                    #endregion
                }
                else
                {
                    // Clears the section when there is no promotion; the flags passed in are not
                    // used on this path.
                    PromocionPorUnidad_Vaciar();
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Logged with the method path so the failing place can be found in the error log.
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraLinea_Controladora/PromocionPorUnidad_CargarDatos");
            }
        }
        /// <summary>
        /// Fills the supplier-article-code selector for the promoted article. It does nothing if
        /// the article id is -1 or lower. If the article equals the cached previous article, the
        /// cached id and code are restored. Otherwise it looks up codes once per article id: it
        /// filters to non-deleted codes of the header's supplier, auto-selects a single match,
        /// clears the selector when none match, and asks the user when there are several. On every
        /// run that throws nothing, the cache is reset at the end.
        /// </summary>
        private void PromocionPorUnidad_CargarDatos_CodigoArticuloProveedor()
        {
            // Control_Errores exceptions are swallowed without logging; any other exception is
            // logged. In both cases the cache reset at the end of the try is skipped.
            try
            {
                //NOTA: establecemos los datos de TODOS LOS MODOS

                //Comprobamos si el IDARTICULO ACTUAL es SUPERIOR a -1
                if (g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_Id > -1)
                {
                    //comprobamos si el IDARTICULO ANTERIOR es IGUAL al ACTUAL, ya que en el MISMO artículo podemos usar el CODIGO ANTERIOR, esto hará que la RESPUESTA sea MAS RAPIDA!
                    if (g_lng_PromocionPorUnidad_CodigosArticuloProveedor_IdArticuloRelacionado_OLD > -1 && g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_Id.Equals(g_lng_PromocionPorUnidad_CodigosArticuloProveedor_IdArticuloRelacionado_OLD))
                    {
                        // Reached only when the promoted article matches the cached previous
                        // article, so the stored selection can be restored without a lookup.
                        if (g_lng_PromocionPorUnidad_CodigosArticuloProveedor_IdArticuloRelacionado_OLD > -1)
                        {
                            // Restores the cached id and code. The selector's deletion date is not
                            // touched on this path.
                            g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = g_lng_PromocionPorUnidad_CodigosArticuloProveedor_Id_OLD;
                            g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = g_str_PromocionPorUnidad_CodigosArticuloProveedor_Codigo_OLD;
                        }
                        else
                        {
                            //si NO hay dato anterior, vaciamos el SIMPLE-F3
                            g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
                            // Empty state of the selector used throughout this method: Id -1,
                            // empty code and null deletion date.
                            g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
                            g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
                        }

                    }
                    else
                    {
                        //NOTA: si EL PROVEEDOR e IDARTICULO NUEVO, EL CODIGO DEL ARTÍCULO DEL PROVEEDOR PUEDE NO EXISTIR, CON LO QUE BUSCAREMOS ALGUN CODIGO DE ARTICULO PROVEEDOR PARA ESTE ARTICULO Y PROVEEDOR. SI NO EXISTIERA, LO DEJAMOS VACIO.

                        //Comprobamos si el TEMPORAL LONGITUD es DIFERENTE al ARTICULO (prevenirmos que volvamos a CONSULTAR sobre el MISMO ARTICULO -NORMALMENTE se ejecuta UNA unica vez por FRM)
                        if (!g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TEMPORAL_LONG.Equals(g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_Id))
                        {
                            //establecemos el TEMPORAL LONGITUD para PREVENIR que vuelvan a EJECUTARSE consultas ya que HEMOS DECIDIDO EJECUTARNOS POR FIN!
                            g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TEMPORAL_LONG = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_Id;

                            //Establecemos la LISTA CodigosArticuloProveedor por el idArticulo y el idProveedor
                            List<MAE_Proveedores_CodigosArticuloProveedor> dnmListado_Proveedores_CodigosArticuloProveedor = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_CodigosArticuloProveedor_Listado;

                            // This lookup is guarded by PRINCIPAL_TEMPORAL_LONG, so it runs once
                            // per article id on this selector. Calling again with the same article
                            // skips this whole block and leaves the selector as it is. A null list
                            // only clears a filled selector.
                            if (dnmListado_Proveedores_CodigosArticuloProveedor != null)
                            {
                                //comprobamos que NO HAY BORRADO
                                dnmListado_Proveedores_CodigosArticuloProveedor = dnmListado_Proveedores_CodigosArticuloProveedor.Where(m => m.fechaBorrado == null && m.idProveedor.Equals(g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.idProveedor)).ToList();

                                //Comprobamos que el listado existe y que solamente hay uno
                                if (dnmListado_Proveedores_CodigosArticuloProveedor != null && dnmListado_Proveedores_CodigosArticuloProveedor.Count > 0)
                                {
                                    // Counts after filtering: 1 match is auto-selected, 0 matches
                                    // clear the selector, and 2 or more fall through to the dialog
                                    // below. Example: three codes, one deleted and one for another
                                    // supplier, leave one match, which is selected with no dialog.
                                    if (dnmListado_Proveedores_CodigosArticuloProveedor.Count == 1)
                                    {
                                        //Establecemos los datos del unico registro en el SOLOSELECCIÓN
                                        g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = dnmListado_Proveedores_CodigosArticuloProveedor[0].id;
                                        g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = dnmListado_Proveedores_CodigosArticuloProveedor[0].codigoArticuloProveedor;
                                    }
                                }
                                else
                                {
                                    //si esta lleno lo vaciamos... (el registro anterior tenía esto CUANDO NO DEBERIA TENER NADA!)
                                    if (g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
                                    {
                                        // Clears only when the selector holds a value (Id > -1),
                                        // so an already empty selector is not rewritten.
                                        g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
                                        g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
                                        g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
                                    }
                                }
                            }
                            else
                            {
                                //si esta lleno lo vaciamos... (el registro anterior tenía esto CUANDO NO DEBERIA TENER NADA!)
                                if (g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
                                {
                                    // Same clearing as above, for the case where the calculator
                                    // provides no code list at all.
                                    g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
                                    g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
                                    g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
                                }
                            }

                            //si el LISTADO contiene más de 1 registro, cargaremos la ventana emergente de selección del codigo
                            if (dnmListado_Proveedores_CodigosArticuloProveedor != null && dnmListado_Proveedores_CodigosArticuloProveedor.Count > 1)
                            {
                                //establecemos los datos del LISTADO PARA QUE COJA LAS COLUMNAS CORRECTAS DEL PROVEEDOR...
                                ABS_ListadoSeleccion_MAE_Proveedores_CodigosArticuloProveedor objListado = new ABS_ListadoSeleccion_MAE_Proveedores_CodigosArticuloProveedor();
                                // Registros takes a list of object, so the typed records are
                                // upcast before being handed to the selection list.
                                objListado.Registros = dnmListado_Proveedores_CodigosArticuloProveedor.Cast<Object>().ToList();
                                // The dialog gets the form's general values and working date,
                                // taken from the same form being filled.
                                PE_Listados_SoloSeleccion objSoloSeleccion = new PE_Listados_SoloSeleccion(objListado, g_frm_P_PedidoCompraLinea.P_Base_ValoresGenerales, g_frm_P_PedidoCompraLinea.P_Base_FechaTrabajo);
                                // Modal call: the method waits here until the user closes the
                                // selection window.
                                objSoloSeleccion.ShowDialog();

                                // A null selection, such as the dialog closed without choosing,
                                // clears a filled selector instead of keeping an old code.
                                if (objSoloSeleccion.g_dnm_RegistroSeleccionado != null)
                                {
                                    // Direct cast; a record of another type would throw
                                    // InvalidCastException, which the general catch logs.
                                    MAE_Proveedores_CodigosArticuloProveedor objArticuloUnidadMedidaSeleccionado = (MAE_Proveedores_CodigosArticuloProveedor)objSoloSeleccion.g_dnm_RegistroSeleccionado;

                                    //establecemos
                                    if (objArticuloUnidadMedidaSeleccionado != null)
                                    {
                                        // Writes the chosen record's id and code into the
                                        // selector.
                                        g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = objArticuloUnidadMedidaSeleccionado.id;
                                        g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = objArticuloUnidadMedidaSeleccionado.codigoArticuloProveedor;
                                    }
                                    else
                                    {
                                        //si esta lleno lo vaciamos... (el registro anterior tenía esto CUANDO NO DEBERIA TENER NADA!)
                                        if (g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
                                        {
                                            // Clears the selector when the cast result is null,
                                            // only if it currently holds a value.
                                            g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
                                            g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
                                            g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
                                        }
                                    }
                                }
                                else
                                {
                                    //si esta lleno lo vaciamos... (el registro anterior tenía esto CUANDO NO DEBERIA TENER NADA!)
                                    if (g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
                                    {
                                        // Clears the selector when nothing was selected in the
                                        // dialog, only if it currently holds a value.
                                        g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
                                        g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
                                        g_frm_P_PedidoCompraLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
                                    }
                                }
                            }
                        }

                    }
                }

                //reiniciamos los datos ANTERIORES
                g_lng_PromocionPorUnidad_CodigosArticuloProveedor_IdArticuloRelacionado_OLD = -1;
                // With the line above, this empties the previous-selection cache, so the fast path
                // restores a cached code at most once after it is stored. The reset runs even when
                // the article id is -1 or lower.
                g_lng_PromocionPorUnidad_CodigosArticuloProveedor_Id_OLD = -1;
                g_str_PromocionPorUnidad_CodigosArticuloProveedor_Codigo_OLD = "";
            }
            catch (Control_Errores)
            { }
            catch (Exception ex)
            {
                // Only exceptions other than Control_Errores reach this log call.
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraLinea_Controladora/PromocionPorUnidad_CargarDatos_CodigoArticuloProveedor");
            }
        }

        /// <summary>
        /// Public entry point to turn the promotion off. The calculator is deactivated first and
        /// the form section is emptied afterwards, so the two stay in step.
        /// </summary>
        public void PromocionPorUnidad_Desactivar()
        {
            // A Control_Errores exception from the calculator is swallowed silently and the
            // section is not emptied. Other exceptions are logged.
            try
            {
                //desactivamos
                g_obj_VentasCompras_Calculos.Cambio_PromocionPorUnidad_Desactivar();

                //vaciamos sus datos
                PromocionPorUnidad_Vaciar();
            }
            catch (Control_Errores)
            { }
            catch (Exception ex)
            {
                // Logged with this method's path; the form section may still show promotion data
                // if the failure happened before emptying.
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraLinea_Controladora/PromocionPorUnidad_Desactivar");
            }
        }
        #endregion
    }
}
