/*
 * Fills the per-unit promotion section of the goods-receipt line screen from the values already
 * computed in g_obj_VentasCompras_Calculos. When a promotion exists, it points the supplier
 * article code selector at the receipt's supplier and the promoted article, and sets the warehouse
 * and location either from the stored line (initial load) or from defaults. It then copies the
 * computed texts into labels and shows or hides the relational packaging panel, moving the prices
 * panel and splitter to match. It can also load the supplier article code list. Without a
 * promotion it calls PromocionPorUnidad_Vaciar instead, and any exception is logged rather than
 * rethrown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selsaro_Aplicacion.Calculos;
using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using Selsaro_Formularios;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_EntradaMercanciaLinea_Controladora
    {
        #region Procedimientos
        /// <summary>
        /// The first flag decides whether the supplier article code list is reloaded at the end.
        /// The second chooses where warehouse and location come from: the saved line model (true)
        /// or the current selector state and defaults (false).
        /// </summary>
        private void PromocionPorUnidad_CargarDatos(Boolean _bol_CargarListado_CodigosArticuloProveedor, Boolean _bol_Carga_Inicial)
        {
            // Exceptions are caught at the end, so a failure partway through can leave some
            // controls updated and others not.
            try
            {
                // This flag alone picks between filling the section and emptying it, so every step
                // below assumes the calculation object holds a promotion.
                if (g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Existe == true)
                {
                    #region AssignarValoresSelectoresTextchange
                    //Assignamos los datos del selector
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR;
                    // The selector gets its search option and its containing form before its
                    // relation filters are given below.
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PantallaContenedora = g_frm_P_EntradaMercanciaLinea;

                    // Two parent filters restrict the selector's search: the supplier id from the
                    // receipt header and the promoted article id from the calculation object,
                    // added in that order.
                    System.Collections.Generic.List<INTERNO_Filtro_OpcionPadre_Modelo> L_Valores = new System.Collections.Generic.List<INTERNO_Filtro_OpcionPadre_Modelo>();
                    INTERNO_Filtro_OpcionPadre_Modelo V_Valores_Proveedor = new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_PROVEEDOR, g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idProveedor);
                    L_Valores.Add(V_Valores_Proveedor);
                    INTERNO_Filtro_OpcionPadre_Modelo V_Valores_Articulo = new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_ARTICULO, g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_Id);
                    L_Valores.Add(V_Valores_Articulo);
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = L_Valores;
                    
                    g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Articulo.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_Texto;
                    #endregion

                    #region TarifasPromociones
                    //Assignamos la ubicación
                    if (_bol_Carga_Inicial == true)
                    {
                        // On an initial load, nothing is assigned if there is no line model or the
                        // line has no promotion part. In that case the warehouse and location
                        // selectors keep whatever they held.
                        if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo != null && g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion != null)
                        {
                            //Assignamos el almacén
                            if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.GEN_Almacenes != null)
                            {
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Id = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.GEN_Almacenes.id;
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Codigo = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.GEN_Almacenes.codigo;
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Descripcion = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.GEN_Almacenes.descripcion;
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_FechaBorrado = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.GEN_Almacenes.fechaBorrado;
                            }
                            // The stored location is written after this call, so when the saved
                            // line has a location, that value is what ends up in the selector.
                            Ubicacion_EnPromocion_Actualizar(false);
                            // A missing location on the saved line leaves the selector as the call
                            // above set it.
                            if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.MAE_Ubicaciones != null)
                            {
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Id = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.MAE_Ubicaciones.id;
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Codigo = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.MAE_Ubicaciones.codigo;
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Descripcion = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.MAE_Ubicaciones.descripcion;
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_FechaBorrado = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.MAE_Ubicaciones.fechaBorrado;
                            }
                        }
                    }
                    else
                    {
                        // The warehouse is filled from the form's general default values only when
                        // the selector holds -1. A warehouse already chosen is therefore kept when
                        // the section is reloaded after the first load.
                        if (g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Id == (-1))
                        {
                            if (g_frm_P_EntradaMercanciaLinea.P_Base_ValoresGenerales.Almacenes != null)
                            {
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Id = g_frm_P_EntradaMercanciaLinea.P_Base_ValoresGenerales.Almacenes.id;
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Codigo = g_frm_P_EntradaMercanciaLinea.P_Base_ValoresGenerales.Almacenes.codigo;
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Descripcion = g_frm_P_EntradaMercanciaLinea.P_Base_ValoresGenerales.Almacenes.descripcion;
                                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_FechaBorrado = g_frm_P_EntradaMercanciaLinea.P_Base_ValoresGenerales.Almacenes.fechaBorrado;
                            }
                        }
                        // Unlike the initial-load path, which passes false, this path passes true
                        // and writes no location afterwards.
                        Ubicacion_EnPromocion_Actualizar(true);
                    }
                    //Assignamos las propiedades a sus label
                    g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Cantidad.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Principal_Texto;
                    g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_TipoEmbalaje.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Embalaje_Tipo_Texto;
                    g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Relacion.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Principal_Relacion_Texto;
                    g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Relacion_Calculo.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Principal_Relacion_Calculo_Texto;
                    g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_NomenclaturaPrecio.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_NomenclaturaPrecio;
                    g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Precio.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Precio_Texto;
                    // The discount text is shown with a percent sign appended here.
                    g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Descuento.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_DescuentoGeneral_Texto + "%";
                    g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Importe.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Importe_Texto;
                    g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_ImpuestoTipo.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_ImpuestoTipo_Texto;
                    g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_TipoTrazabilidad.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_TipoTrazabilidad_Texto;
                    // Only relational packaging uses a second unit. Its price-per choice,
                    // second-unit relation and relational quantity are shown, and its panel is
                    // made visible.
                    if (g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Embalaje_EsRelacional == true)
                    {
                        g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_PrecioPor.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_PrecioPor;
                        // Tag holds the price-per code beside the visible description, so later
                        // code can read a code rather than display text.
                        g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_PrecioPor.Tag = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_PrecioPor_TAG;
                        g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_RelacionSegundaUnidad.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Relacional_Relacion;
                        g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Relacional_Relacion_Calculo_Texto;
                        g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajeRelacionado_Tipo_Texto;
                        g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_ArticuloEnPromocion_CantidadRelacional.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Relacional_Texto;
                        g_frm_P_EntradaMercanciaLinea.Selsaro_Panel_Degradado_PromocionPorUnidad_EmbalajeRelacional.Visible = true;
                        // The prices panel is moved just below the relational panel, 5 pixels
                        // apart. For example, with the relational panel at Y=100 and height 60,
                        // the prices panel moves to Y=165 and keeps its X.
                        g_frm_P_EntradaMercanciaLinea.Selsaro_Panel_Degradado_Precios_ArticuloEnPromocion.Location = new Point(g_frm_P_EntradaMercanciaLinea.Selsaro_Panel_Degradado_Precios_ArticuloEnPromocion.Location.X, g_frm_P_EntradaMercanciaLinea.Selsaro_Panel_Degradado_PromocionPorUnidad_EmbalajeRelacional.Location.Y + g_frm_P_EntradaMercanciaLinea.Selsaro_Panel_Degradado_PromocionPorUnidad_EmbalajeRelacional.Height + 5);
                        // Both branches set the Parent of these two tab pages to their tab
                        // controls, so each page is attached whatever its earlier parent was.
                        g_frm_P_EntradaMercanciaLinea.TabPage_TarifasPromociones_ArticuloEnPromocion.Parent = g_frm_P_EntradaMercanciaLinea.Selsaro_TabControl_TarifasPromociones;
                        g_frm_P_EntradaMercanciaLinea.TabPage_LineasTrazabilidad_ArticuloEnPromocion.Parent = g_frm_P_EntradaMercanciaLinea.Selsaro_TabControl_LineasTrazabilidad;
                    }
                    else
                    {
                        // Without relational packaging, price-per falls back to the quantity
                        // description and code constants. All second-unit fields are blanked so
                        // values from an earlier article do not linger.
                        g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_PrecioPor.Text = Variables.G_STR_PRECIOPOR_CANTIDAD_DESCRIPCION;
                        g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_PrecioPor.Tag = Variables.G_STR_PRECIOPOR_CANTIDAD_CODIGO;
                        g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_RelacionSegundaUnidad.Text = ""; ;
                        g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo.Text = "";
                        g_frm_P_EntradaMercanciaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_TipoEmbalajeRelacionado_Valor.Text = "";
                        g_frm_P_EntradaMercanciaLinea.Selsaro_TextBox_ArticuloEnPromocion_CantidadRelacional.Text = "";
                        g_frm_P_EntradaMercanciaLinea.Selsaro_Panel_Degradado_PromocionPorUnidad_EmbalajeRelacional.Visible = false;
                        // The relational panel is hidden, and the prices panel takes its Y
                        // position, closing the gap it would have left.
                        g_frm_P_EntradaMercanciaLinea.Selsaro_Panel_Degradado_Precios_ArticuloEnPromocion.Location = new Point(g_frm_P_EntradaMercanciaLinea.Selsaro_Panel_Degradado_Precios_ArticuloEnPromocion.Location.X, g_frm_P_EntradaMercanciaLinea.Selsaro_Panel_Degradado_PromocionPorUnidad_EmbalajeRelacional.Location.Y);
                        g_frm_P_EntradaMercanciaLinea.TabPage_TarifasPromociones_ArticuloEnPromocion.Parent = g_frm_P_EntradaMercanciaLinea.Selsaro_TabControl_TarifasPromociones;
                        g_frm_P_EntradaMercanciaLinea.TabPage_LineasTrazabilidad_ArticuloEnPromocion.Parent = g_frm_P_EntradaMercanciaLinea.Selsaro_TabControl_LineasTrazabilidad;
                    }
                    // The splitter is placed 6 pixels below the bottom of the prices panel, after
                    // whichever move happened above. For example, Y=165 and height 80 give a
                    // distance of 251.
                    g_frm_P_EntradaMercanciaLinea.SplitContainer_CantidadPrecios_ArticuloEnPromocion.SplitterDistance = g_frm_P_EntradaMercanciaLinea.Selsaro_Panel_Degradado_Precios_ArticuloEnPromocion.Location.Y + g_frm_P_EntradaMercanciaLinea.Selsaro_Panel_Degradado_Precios_ArticuloEnPromocion.Size.Height + 6;
                    #endregion

                    #region CodigosArticuloProveedor
                    //Assignamos CodigosArticuloProveedor
                    if (_bol_CargarListado_CodigosArticuloProveedor == true)
                    {
                        PromocionPorUnidad_CargarDatos_CodigoArticuloProveedor();
                    }
                    #endregion
                }
                else
                {
                    // With no promotion, none of the selector, label or layout assignments above
                    // run.
                    PromocionPorUnidad_Vaciar();
                }
            }
            catch (Exception ex)
            {
                // The error is logged with the method path as its context and not rethrown, so the
                // caller carries on as if the load had finished.
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/PromocionPorUnidad_CargarDatos");
            }
        }
        #endregion
    }
}
