/*
 * Handles the per-unit promotion for a goods-receipt line. It chooses the supplier's article code
 * for the promoted article, turns the calculator's pending tariffs and promotions and the
 * promotion line into records ready to be saved, and refills the tariffs and promotions grid in a
 * background worker. The methods share state through the controller's fields. The calculator
 * g_obj_VentasCompras_Calculos supplies every promotion value, the form
 * g_frm_P_EntradaMercanciaLinea holds the selectors, and the receipt header model supplies the
 * supplier and header id. The _OLD fields carry a code chosen earlier into the loading method,
 * which applies it once and then clears them. The two builder methods take the parent line's id
 * from their caller.
 */
#region # Librerias Utilizadas

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using BrireRio;
using Selsaro_Aplicacion.General;
using Selsaro_Formularios;
using CalraVo._0_Modelos;
using CalraVo._3_Vistas.ListadosSeleccion;
using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_Controles;
using System.ComponentModel;

#endregion

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_EntradaMercanciaLinea_Controladora
    {

        #region ==================================================== Promocion Por Unidad =====

        #region # Funciones

        #region # Promoción por Unidad

        #region # Cargar datos

        #region # CodigoArticuloProveedor

        /// <summary>
        /// Sets the supplier-article-code selector for the promoted article. When the _OLD fields
        /// name the same article, the earlier id and code are restored. Otherwise the codes are
        /// reloaded, but only when the article differs from the one last stored in the selector's
        /// PRINCIPAL_TEMPORAL_LONG. One matching code is selected directly, several open a
        /// selection dialog, and none clears the selector. Example: with _OLD article 57 and
        /// promoted article 57, the saved id and code come back. With promoted article 60 and a
        /// stored 60, the selector is left as it is.
        /// </summary>
        private void PromocionPorUnidad_CargarDatos_CodigoArticuloProveedor()
        {
            // Control_Errores exceptions are swallowed without logging. Any other exception is
            // logged with this method's path. In both cases the method returns with the selector
            // in whatever state it had reached.
            try
            {
                // An id of -1 means there is no promoted article. Nothing is loaded then, but the
                // _OLD values are still discarded at the end.
                if (g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_Id > -1)
                {
                    #region # Borrar la anterior selección de CódigoArticuloProveedor sí son iguales los objetos seleccionados y si no son nulos los PRE-CÁRGADOS (se ha seleccionado manualmente un código)

                    // The _OLD article id is above -1 only when a code was carried over. If it
                    // matches the current promoted article, that earlier choice is applied instead
                    // of an automatic pick.
                    if (g_lng_PromocionPorUnidad_CodigosArticuloProveedor_IdArticuloRelacionado_OLD > -1
                        && g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_Id.Equals(g_lng_PromocionPorUnidad_CodigosArticuloProveedor_IdArticuloRelacionado_OLD))
                    {
                        if (g_lng_PromocionPorUnidad_CodigosArticuloProveedor_IdArticuloRelacionado_OLD > -1)
                        {
                            // Only the id and code are restored; the selector's FechaBorrado keeps
                            // whatever value it already had.
                            g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = g_lng_PromocionPorUnidad_CodigosArticuloProveedor_Id_OLD;
                            g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = g_str_PromocionPorUnidad_CodigosArticuloProveedor_Codigo_OLD;
                        }
                        else
                        {
                            g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
                            g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
                            g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
                        }
                    }
                    else
                    {
                        #endregion

                        // PRINCIPAL_TEMPORAL_LONG records which article the codes were last loaded
                        // for. Repeated calls for the same article therefore neither reload the
                        // codes nor reopen the dialog over the user's pick.
                        if (!g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TEMPORAL_LONG.Equals(g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_Id))
                        {
                            // The article is stored before loading, so it is not processed again
                            // on the next call even when no code is found.
                            g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TEMPORAL_LONG = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_Id;

                            #region # Cargar datos sí hay algún resultado y si se ha escrito en el objeto por primera vez o se ha cambiado el IdArticulo

                            // The list comes from the calculator and can be null when the article
                            // has no supplier codes.
                            List<MAE_Proveedores_CodigosArticuloProveedor> l_lst_CodigosArticuloProveedor = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_CodigosArticuloProveedor_Listado;

                            #region Filtrar por el codigosArticuloProveedor del proveedor actual

                            
                            if (l_lst_CodigosArticuloProveedor != null)
                            {
                                // Keeps only codes with no fechaBorrado that belong to the
                                // supplier in the receipt header, so the header model must not be
                                // null here. ToList gives an empty list when nothing matches,
                                // which falls into the clearing branch below.
                                l_lst_CodigosArticuloProveedor = l_lst_CodigosArticuloProveedor.Where(m => !m.fechaBorrado.HasValue && m.idProveedor.Equals(g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idProveedor)).ToList();
                                #endregion

                                if (l_lst_CodigosArticuloProveedor != null && l_lst_CodigosArticuloProveedor.Count > 0)
                                {
                                    // Exactly one code is selected without asking. With two or
                                    // more, nothing is set here and the dialog further down
                                    // decides.
                                    if (l_lst_CodigosArticuloProveedor.Count == 1)
                                    {
                                        // Id and code come from the single remaining record;
                                        // FechaBorrado is not set because the filter only kept
                                        // records without a deletion date.
                                        g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = l_lst_CodigosArticuloProveedor[0].id;
                                        g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = l_lst_CodigosArticuloProveedor[0].codigoArticuloProveedor;
                                    }
                                }
                                else
                                {
                                    // When the supplier has no open code for the article, the
                                    // selector is reset to id -1, an empty code and no deletion
                                    // date, but only if it currently holds a selection.
                                    if (g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
                                    {
                                        g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
                                        g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
                                        g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
                                    }
                                }
                            }
                            else
                            {
                                // The same reset applies when the calculator has no code list at
                                // all.
                                if (g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
                                {
                                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
                                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
                                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
                                }
                            }

                            #region # Listado de CA y CAP adicional

                            // Count can exceed 1 only for the filtered, non-null list. The dialog
                            // therefore opens only when this supplier has several open codes for
                            // the article.
                            if (l_lst_CodigosArticuloProveedor != null && l_lst_CodigosArticuloProveedor.Count > 1)
                            {
                                ABS_ListadoSeleccion_MAE_Proveedores_CodigosArticuloProveedor l_obj_ListadoSeleccion = new ABS_ListadoSeleccion_MAE_Proveedores_CodigosArticuloProveedor();
                                // The filtered codes are passed as plain objects, since the
                                // listing's Registros takes a list of object.
                                l_obj_ListadoSeleccion.Registros = l_lst_CodigosArticuloProveedor.Cast<object>().ToList();

                                // The dialog receives the form's general values and working date.
                                // ShowDialog blocks until the user closes it.
                                PE_Listados_SoloSeleccion l_frm_Codigos = new PE_Listados_SoloSeleccion(l_obj_ListadoSeleccion, g_frm_P_EntradaMercanciaLinea.P_Base_ValoresGenerales, g_frm_P_EntradaMercanciaLinea.P_Base_FechaTrabajo);
                                l_frm_Codigos.ShowDialog();

                                // When the dialog closes with no record chosen, any current
                                // selection is cleared rather than keeping a code left from an
                                // earlier article.
                                if (l_frm_Codigos.g_dnm_RegistroSeleccionado != null)
                                {
                                    // The chosen record is assigned to the typed model, which
                                    // relies on the dialog returning a
                                    // MAE_Proveedores_CodigosArticuloProveedor.
                                    MAE_Proveedores_CodigosArticuloProveedor l_obj_Mdl = l_frm_Codigos.g_dnm_RegistroSeleccionado;
                                    if (l_obj_Mdl != null)
                                    {
                                        // The user's choice fills the selector's id and code.
                                        g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = l_obj_Mdl.id;
                                        g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = l_obj_Mdl.codigoArticuloProveedor;
                                    }
                                    else
                                    {
                                        if (g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
                                        {
                                            g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
                                            g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
                                            g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
                                        }
                                    }
                                }
                                else
                                {
                                    if (g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
                                    {
                                        g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
                                        g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
                                        g_frm_P_EntradaMercanciaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
                                    }
                                }
                            }

                            #endregion
                        }
                    }
                }

                #endregion

                #region # DESTRUIR VARIABLES USADAS EN PROMOCIÓN

                // This reset runs on every normal exit, whichever branch was taken, so a
                // carried-over code is applied at most once. If an exception leaves the try block
                // early, the _OLD values are kept.
                g_lng_PromocionPorUnidad_CodigosArticuloProveedor_IdArticuloRelacionado_OLD = -1;
                g_lng_PromocionPorUnidad_CodigosArticuloProveedor_Id_OLD = -1;
                g_str_PromocionPorUnidad_CodigosArticuloProveedor_Codigo_OLD = "";

                #endregion
            }
            catch (Control_Errores) { }
            catch (Exception e) { Control_Errores.Errores_Log("", e, "P_EntradaMercanciaLinea_Controladora/PromocionPorUnidad_CargarDatos_CodigoArticuloProveedor"); }
        }

        #endregion
        #endregion

        /// <summary>
        /// The calculator is told to drop the promotion first, and then PromocionPorUnidad_Vaciar
        /// clears the promotion data. Errors are handled as in the loading method: Control_Errores
        /// is swallowed and anything else is logged.
        /// </summary>
        public void PromocionPorUnidad_Desactivar()
        {
            try
            {
                g_obj_VentasCompras_Calculos.Cambio_PromocionPorUnidad_Desactivar();
                PromocionPorUnidad_Vaciar();
            }
            catch (Control_Errores) { }
            catch (Exception e) { Control_Errores.Errores_Log("", e, "P_EntradaMercanciaLinea_Controladora/PromocionPorUnidad_Desactivar"); }
        }

        /// <summary>
        /// Builds the tariff and promotion records to save for one receipt line from the
        /// calculator's AGRABAR list. Each record gets id -1 and the given line id. Its condition
        /// rows get id -1 and a parent id of -1, so their real keys must be set wherever they are
        /// stored. Example: two pending entries, the first with three conditions, give two records.
        /// The first has three condition rows and the second has a null condition collection.
        /// </summary>
        public List<COM_EntradasMercanciaLineas_TarifasPromociones> Obtener_EntradasMercanciaLineas_TarifasPromociones_A_Grabar(long _lng_idEntradaMercanciaLinea)
        {
            // The list is created up front, so a null or empty pending list skips the loop and the
            // caller receives an empty list, not null.
            List<COM_EntradasMercanciaLineas_TarifasPromociones> l_lst_TarifasPromociones_A_Devolver = new List<COM_EntradasMercanciaLineas_TarifasPromociones>();

            #region # Se verifica que hayan Tarifas o Promociones a grabar

            if (g_obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado_AGRABAR != null
                && g_obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado_AGRABAR.Count > 0)
            {
                foreach (INTERNO_TarifaPromocion_VentasCompras_Modelo l_mdl_TarifaPromocion in g_obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado_AGRABAR)
                {
                    // Fields are copied one to one. precioFijoDinamico falls back to
                    // Variables.G_INT_TIPOPRECIO_FIJO_CODIGO when the source value is null, so
                    // every record carries a price type.
                    COM_EntradasMercanciaLineas_TarifasPromociones l_mdl_TarifaPromocion_A_Devolver =
                        new COM_EntradasMercanciaLineas_TarifasPromociones
                        {
                            id = -1,
                            idEntradaMercanciaLinea = _lng_idEntradaMercanciaLinea,
                            codigo = l_mdl_TarifaPromocion.TarifaPromocion_Codigo,
                            descripcion = l_mdl_TarifaPromocion.TarifaPromocion_Descripcion,
                            descuento_1 = l_mdl_TarifaPromocion.TarifaPromocion_Descuento_1,
                            descuento_2 = l_mdl_TarifaPromocion.TarifaPromocion_Descuento_2,
                            descuento_3 = l_mdl_TarifaPromocion.TarifaPromocion_Descuento_3,
                            descuento_4 = l_mdl_TarifaPromocion.TarifaPromocion_Descuento_4,
                            descuento_5 = l_mdl_TarifaPromocion.TarifaPromocion_Descuento_5,
                            incremento = l_mdl_TarifaPromocion.TarifaPromocion_Incremento,
                            numeroRedondeo = l_mdl_TarifaPromocion.TarifaPromocion_NumeroRedondeo,
                            tipo = l_mdl_TarifaPromocion.TarifaPromocion_Tipo,
                            precioFijoDinamico = l_mdl_TarifaPromocion.TarifaPromocion_PrecioFijoDinamico ?? Variables.G_INT_TIPOPRECIO_FIJO_CODIGO,
                            precio = l_mdl_TarifaPromocion.TarifaPromocion_Precio,
                            idNomenclaturaPrecio = l_mdl_TarifaPromocion.TarifaPromocion_NomenclaturaPrecio_Id,
                            descuentoMoneda = l_mdl_TarifaPromocion.TarifaPromocion_DescuentoMoneda,
                            AB_Cantidad_A = l_mdl_TarifaPromocion.TarifaPromocion_AB_Cantidad_A,
                            AB_Cantidad_B = l_mdl_TarifaPromocion.TarifaPromocion_AB_Cantidad_B,
                            AB_Porcentaje = l_mdl_TarifaPromocion.TarifaPromocion_AB_Porcentaje,
                            AB_idArticulo = l_mdl_TarifaPromocion.TarifaPromocion_AB_Articulo_id,
                            AB_idEmbalaje = l_mdl_TarifaPromocion.TarifaPromocion_AB_Embalaje_id,
                            AB_Cancelado = l_mdl_TarifaPromocion.TarifaPromocion_AB_Cancelado,
                            orden = l_mdl_TarifaPromocion.Orden,
                            mensaje_Error = l_mdl_TarifaPromocion.Mensaje_Error,
                            desactivado = l_mdl_TarifaPromocion.Desactivado,
                            noAplicarTarifa = l_mdl_TarifaPromocion.NoAplicarTarifa,
                            aplicadaEnLinea = l_mdl_TarifaPromocion.AplicadaEnLinea
                        };

                    // Condition rows are built only when the source entry has at least one
                    // condition.
                    if (l_mdl_TarifaPromocion.Condicionantes != null && l_mdl_TarifaPromocion.Condicionantes.Count > 0)
                    {
                        l_mdl_TarifaPromocion_A_Devolver.COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes =
                            new List<COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes>();

                        foreach (INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo l_mdl_Condicionantes in l_mdl_TarifaPromocion.Condicionantes)
                        {
                            // Only the quantity range operators and values are carried over from
                            // each condition.
                            l_mdl_TarifaPromocion_A_Devolver.COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.Add(
                                new COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes
                                {
                                    id = -1,
                                    idEntradaMercanciaLineaTarifaPromocion = -1,
                                    cantidad_Desde_Operador = l_mdl_Condicionantes.Condicionante_Cantidad_Desde_Operador,
                                    cantidad_Desde_Valor = l_mdl_Condicionantes.Condicionante_Cantidad_Desde_Valor,
                                    cantidad_Hasta_Operador = l_mdl_Condicionantes.Condicionante_Cantidad_Hasta_Operador,
                                    cantidad_Hasta_Valor = l_mdl_Condicionantes.Condicionante_Cantidad_Hasta_Valor,
                                    condicionante_Y_O = null,   // Valor NO Usado en COMPRAS
                                    importe_Desde_Operador = null,  // Valor NO Usado en COMPRAS
                                    importe_Desde_Valor = null,  // Valor NO Usado en COMPRAS
                                    importe_Hasta_Operador = null,  // Valor NO Usado en COMPRAS
                                    importe_Hasta_Valor = null  // Valor NO Usado en COMPRAS
                                }
                            );
                        }
                    }
                    else
                    {
                        // With no conditions the collection is null rather than an empty list, so
                        // code reading it must check for null.
                        l_mdl_TarifaPromocion_A_Devolver.COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes = null;
                    }

                    #region # Añadir el objeto EntradasMercanciaLineas_TarifasPromociones listo para grabar

                    // Records are added in the same order as the pending list, and the Orden value
                    // is copied unchanged.
                    l_lst_TarifasPromociones_A_Devolver.Add(l_mdl_TarifaPromocion_A_Devolver);

                    #endregion
                }
            }


            #endregion

            return l_lst_TarifasPromociones_A_Devolver;
        }

        /// <summary>
        /// Builds the receipt line for the promoted article tied to a parent line, or returns null
        /// when the calculator reports no per-unit promotion. If the current line model already has
        /// a promotion line, its id, order line and line number are reused. Otherwise id is -1 and
        /// numeroLinea is one above the number passed in. Example: _int_NumeroLinea 7 with no
        /// existing promotion line gives numeroLinea 8 and id -1. The header model must not be
        /// null, because its id is read without a check.
        /// </summary>
        public COM_EntradasMercanciaLineas Obtener_EntradasMercanciaLineas_PromocionPorUnidad_Grabar(long _lng_idEntradaMercanciaLinea, int _int_NumeroLinea, long? _lng_idProveedorCodigoArticuloProveedor_RELACIONADO)
        {
            COM_EntradasMercanciaLineas l_mdl_EntradaMercanciaLinea_PromocionUnidad_A_Devolver = null;

            #region # Se verifica que exista una promoción por unidad

            if (g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Existe)
            {
                // idPedidoCompraLinea is null both when there is no existing promotion line and
                // when that line has no order line. A location id of -1 or lower is saved as null,
                // while the warehouse id is copied as it is. idEntradaMercanciaLinea_Padre links
                // the new line to the parent line id passed in.
                l_mdl_EntradaMercanciaLinea_PromocionUnidad_A_Devolver = new COM_EntradasMercanciaLineas
                {
                    id = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo != null && g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion != null ? g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.id : -1,
                    idEntradaMercanciaCabecera = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.id,
                    idPedidoCompraLinea = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo != null && g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion != null && g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.idPedidoCompraLinea.HasValue ? g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.idPedidoCompraLinea.Value : (long?)null,
                    idProveedorCodigoArticuloProveedor = _lng_idProveedorCodigoArticuloProveedor_RELACIONADO,
                    idArticulo = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_Id,
                    numeroLinea =
                        g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo != null && g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion != null ?
                        g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.numeroLinea
                        :
                        (_int_NumeroLinea + 1),
                    idAlmacen = g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Id,
                    idUbicacion = g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Id > -1 ? g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Id : (long?)null,
                    idTipoCompraVenta = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_TipoCompraVenta_Id,
                    cantidad = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Principal,
                    idEmbalaje = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Embalaje_Id,
                    relacion = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Principal_Relacion,
                    operacion = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Embalaje_Operacion,
                    segundaUnidad_Precio_Cantidad_SegundaUnidad = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_PrecioPor_SegundaUnidad_Entero,
                    segundaUnidad_relacion = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajeRelacionado_Relacion,
                    segundaUnidad_idEmbalaje = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajeRelacionado_Id,
                    segundaUnidad_cantidad = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Relacional,
                    idNomenclaturaPrecio = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_NomenclaturaPrecio_Id,
                    precio = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Precio,
                    numeroRedondeo = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_NumeroRedondeo,
                    descuentoGeneral = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_DescuentoGeneral,
                    importe = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Importe,
                    idImpuestoTipo = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_ImpuestoTipo_Id,
                    idEntradaMercanciaLinea_Padre = _lng_idEntradaMercanciaLinea,
                    embalajePrincipalDelArticulo_idEmbalaje = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_IdEmbalaje,
                    embalajePrincipalDelArticulo_relacion = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_Cantidad_Principal_Relacion,
                    embalajePrincipalDelArticulo_operacion = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_Embalaje_Operacion,
                    embalajePrincipalDelArticulo_precio = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_Precio,
                    embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad = (int)g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_PrecioPor_SegundaUnidad_Entero,
                    embalajePrincipalDelArticulo_segundaUnidad_relacion = (decimal)g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Relacion,
                    embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Id,
                    fechaBorrado = null
                };
            }

            #endregion

            // A null result means no per-unit promotion line is to be saved for this parent line.
            return l_mdl_EntradaMercanciaLinea_PromocionUnidad_A_Devolver;
        }

        #endregion
        #endregion

        #endregion

        #region # FUNCIONES #

        /// <summary>
        /// Refills the tariffs and promotions grid through a BackgroundWorker kept in a field and
        /// created on the first call. Because the worker is reused, its DoWork, ProgressChanged and
        /// RunWorkerCompleted handlers are wired only once. When the calculator's tariff list is
        /// null, nothing happens and the grid keeps its old rows.
        /// </summary>
        private void Rellenar_DataGridView_TarifasPromociones()
        {
            // Here every exception, Control_Errores included, is logged, because there is only the
            // general catch.
            try
            {
                #region # Rellenar DGV

                if (g_obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado != null)
                {
                    #region # Crear la Tarea Asíncrona

                    // RunWorkerAsync throws while the worker is still busy, so this loop waits for
                    // the previous fill to end. Application.DoEvents keeps the message loop
                    // running, so the worker's progress and completion events posted to the UI
                    // thread can still be handled meanwhile.
                    if (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones != null)
                    {
                        // Sí se vuelve a ejecutar la tarea asíncrona se espera hasta que se termine la anterior
                        while (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones.IsBusy) { Application.DoEvents(); }
                    }
                    else
                    {
                        // A new worker is built only when none exists, so each handler below is
                        // attached exactly once.
                        g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones = new BackgroundWorker();
                        g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones.DoWork += new DoWorkEventHandler(TareaAsincrona_Rellenar_DataGridView_TarifasPromociones_DoWork);
                        g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones.ProgressChanged += new ProgressChangedEventHandler(TareaAsincrona_Rellenar_DataGridView_TarifasPromociones_ProgressChanged);
                        g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_Rellenar_DataGridView_TarifasPromociones_Completed);
                        // ProgressChanged fires only when progress reporting is enabled.
                        // Cancellation support lets CancelAsync be used on this worker.
                        g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones.WorkerReportsProgress = true;
                        g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones.WorkerSupportsCancellation = true;
                    }

                    #endregion

                    #region # Vaciar el Datagridview

                    // Rows are cleared on the UI thread only after any previous run has finished,
                    // so rows from two fills are not mixed.
                    g_frm_P_EntradaMercanciaLinea.Selsaro_DataGridView_TarifasPromociones.Rows.Clear();

                    #endregion

                    #region # Actualizar la barra de progreso

                    // Both counters and the progress bar start from zero for each fill.
                    g_int_TotalRegistrosInsertados_TarifasPromociones = 0;
                    g_int_TotalRegistros_TarifasPromociones = 0;

                    g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_TarifasPromociones; // Se le indica el numero total de registros a Insertar
                    g_frm_P_EntradaMercanciaLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_TarifasPromociones; // Se le indica el valor actual de la barra de progreso

                    #endregion

                    #region # Rellenar los datos

                    // DoWork runs on a thread-pool thread and this call returns at once. Callers
                    // therefore cannot assume the grid is filled when this method returns.
                    g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones.RunWorkerAsync();

                    #endregion
                }

                #endregion
            }
            catch (Exception e) { Control_Errores.Errores_Log("", e, "P_EntradaMercanciaLinea_Controladora/Rellenar_DataGridView_TarifasPromociones"); }
        }

        #endregion
    }
}
