/*
 * Turns recalculated purchase figures into new goods-receipt line entities ready to be saved, and
 * switches the document's display between open and closed. EntradasMercanciasLineas_AGrabar copies
 * one calculation result into a line, then calls the traceability, tariff/promotion and per-unit
 * promotion builders, nesting any promotional line under it as a child. A line counter passed by
 * ref through these calls keeps the numbers consecutive. Every entity built here gets -1 for its
 * own id and for its link to the parent record. Mostrar_CerradoAbierto sets the lock button and
 * read-only mode from the header's state, and Cerrar_Documento closes the document on a background
 * worker behind a modal wait form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.Calculos.VentasCompras;
using Selsaro_Aplicacion.General;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using CalraVo._3_Vistas;
using Selsaro_Aplicacion;
using Selsaro_Controles;
using Selsaro_Aplicacion.Visualizacion;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_EntradaMercanciaCabecera_Controladora
    {
        #region LINEAS
        /// <summary>
        /// Builds one unsaved line from a finished calculation and the grid row it came from. The
        /// grid row supplies only the warehouse and the traceability entries, the header model
        /// supplies the header id, and the calculation supplies everything else. The counter is
        /// read for numeroLinea, then advanced once for this line and once more if a per-unit
        /// promotion line is attached. Example: entering with 5, this line gets 5, the promotional
        /// child gets 6 and the caller is left at 7; with no promotion the caller is left at 6.
        /// </summary>
        private COM_EntradasMercanciaLineas EntradasMercanciasLineas_AGrabar(VentasCompras_Calculos _obj_VentasCompras_Calculos, INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo _mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo, ref int _int_NumeroLinea)
        {
            COM_EntradasMercanciaLineas obj_COM_EntradasMercanciaLineas = new COM_EntradasMercanciaLineas();
            obj_COM_EntradasMercanciaLineas.id = -1;
            // Ties the line to the header currently loaded in this controller, so the header model
            // must be set before any line is rebuilt.
            obj_COM_EntradasMercanciaLineas.idEntradaMercanciaCabecera = this.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.id;
            obj_COM_EntradasMercanciaLineas.idProveedorCodigoArticuloProveedor = null;
            // The supplier article code stays null unless the article has at least one code for
            // the supplier being recalculated (else this header's supplier) that is not deleted.
            if (_obj_VentasCompras_Calculos.PROPIEDAD_CodigosArticuloProveedor_Listado != null && _obj_VentasCompras_Calculos.PROPIEDAD_CodigosArticuloProveedor_Listado.Count > 0)
            {
                // The filter keeps list order, so when several codes match, the calculation's list
                // order decides which one is used below.
                List<MAE_Proveedores_CodigosArticuloProveedor> lst_MAE_Proveedores_CodigosArticuloProveedor = _obj_VentasCompras_Calculos.PROPIEDAD_CodigosArticuloProveedor_Listado.Where(m => !m.fechaBorrado.HasValue && m.idProveedor.Equals(this.g_obj_IdProveedor_Recalculo ?? this.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idProveedor)).ToList();
                if (lst_MAE_Proveedores_CodigosArticuloProveedor != null && lst_MAE_Proveedores_CodigosArticuloProveedor.Count > 0)
                {
                    // Only the first matching code is kept; no further ranking is applied among
                    // matches.
                    obj_COM_EntradasMercanciaLineas.idProveedorCodigoArticuloProveedor = lst_MAE_Proveedores_CodigosArticuloProveedor.FirstOrDefault().id;
                }
            }
            obj_COM_EntradasMercanciaLineas.idArticulo = _obj_VentasCompras_Calculos.PROPIEDAD_Articulo_Id;
            obj_COM_EntradasMercanciaLineas.numeroLinea = _int_NumeroLinea;
            obj_COM_EntradasMercanciaLineas.idAlmacen = _mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.idAlmacen;
            obj_COM_EntradasMercanciaLineas.idTipoCompraVenta = _obj_VentasCompras_Calculos.PROPIEDAD_TipoCompraVenta_Id;
            // The navigation object is looked up and attached as well as its id, so the saved line
            // carries the full purchase/sale type and not just its key.
            obj_COM_EntradasMercanciaLineas.GEN_TiposCompraVenta = Datos_Generales.GEN_TiposCompraVenta_Obtener_Modelo_Por_Id(obj_COM_EntradasMercanciaLineas.idTipoCompraVenta);
            // Location is never taken from the calculation or the row; recalculated lines always
            // have a null location.
            obj_COM_EntradasMercanciaLineas.idUbicacion = null;
            // Quantity, packaging, relation and operation all come from the calculation, not from
            // the grid row, so the row's own figures are replaced by the recalculated ones.
            obj_COM_EntradasMercanciaLineas.cantidad = _obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal;
            obj_COM_EntradasMercanciaLineas.idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_Id;
            obj_COM_EntradasMercanciaLineas.relacion = _obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal_Relacion;
            obj_COM_EntradasMercanciaLineas.operacion = _obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_Operacion;
            obj_COM_EntradasMercanciaLineas.segundaUnidad_Precio_Cantidad_SegundaUnidad = _obj_VentasCompras_Calculos.PROPIEDAD_PrecioPor_SegundaUnidad_Entero;
            obj_COM_EntradasMercanciaLineas.segundaUnidad_relacion = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajeRelacionado_Relacion;
            obj_COM_EntradasMercanciaLineas.segundaUnidad_idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajeRelacionado_Id;
            // The second-unit quantity is stored only for relational packaging; for other
            // packaging it is null, even though the second unit's relation and packaging id above
            // are still copied. The promotional line built further down copies its relational
            // quantity without this check.
            if (_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_EsRelacional)
            {
                obj_COM_EntradasMercanciaLineas.segundaUnidad_cantidad = _obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Relacional;
            }
            else
            {
                obj_COM_EntradasMercanciaLineas.segundaUnidad_cantidad = null;
            }
            // Price, rounding, general discount, amount and tax type are the calculation's final
            // values; nothing is recomputed here.
            obj_COM_EntradasMercanciaLineas.idNomenclaturaPrecio = _obj_VentasCompras_Calculos.PROPIEDAD_NomenclaturaPrecio_Id;
            obj_COM_EntradasMercanciaLineas.precio = _obj_VentasCompras_Calculos.PROPIEDAD_Precio;
            obj_COM_EntradasMercanciaLineas.numeroRedondeo = _obj_VentasCompras_Calculos.PROPIEDAD_NumeroRedondeo;
            obj_COM_EntradasMercanciaLineas.descuentoGeneral = _obj_VentasCompras_Calculos.PROPIEDAD_DescuentoGeneral;
            obj_COM_EntradasMercanciaLineas.importe = _obj_VentasCompras_Calculos.PROPIEDAD_Importe;
            obj_COM_EntradasMercanciaLineas.idImpuestoTipo = _obj_VentasCompras_Calculos.PROPIEDAD_ImpuestoTipo_Id;
            // A top-level line has a null parent, while the promotional child built below uses -1
            // instead.
            obj_COM_EntradasMercanciaLineas.idEntradaMercanciaLinea_Padre = null;
            // EMBALAJE PRINCIPAL DEL ARTICULO
            obj_COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_IdEmbalaje;
            obj_COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_relacion = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_Cantidad_Principal_Relacion;
            obj_COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_operacion = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Operacion;
            obj_COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_precio = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_Precio;
            obj_COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_PrecioPor_SegundaUnidad_Entero;
            obj_COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_segundaUnidad_relacion = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Relacion;
            obj_COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Id;
            // Advanced before the promotional line is built, because that builder reads the
            // counter as it stands and must get the number after this line.
            _int_NumeroLinea = _int_NumeroLinea + 1;
            // Traceability is rebuilt from the grid row, while tariffs and the promotional line
            // are rebuilt from the calculation.
            obj_COM_EntradasMercanciaLineas.COM_EntradasMercanciaLineas_Trazabilidad = Obtener_EntradasMercanciaLineas_Trazabilidades_Recalculadas(_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo);
            obj_COM_EntradasMercanciaLineas.COM_EntradasMercanciaLineas_TarifasPromociones = Obtener_EntradasMercanciaLineas_TarifasPromociones_Recalculadas(_obj_VentasCompras_Calculos);
            // The same counter is passed by ref, but the promotion builder only reads it, so the
            // increment for the child is done here after it is attached.
            COM_EntradasMercanciaLineas obj_COM_EntradasMercanciaLineas_PromocionPorUnidad = Obtener_EntradasMercanciaLineas_PromocionPorUnidad_Recalculadas(_obj_VentasCompras_Calculos, _mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo, ref _int_NumeroLinea);
            if (obj_COM_EntradasMercanciaLineas_PromocionPorUnidad != null)
            {
                // A new list is created each time, so this method attaches at most one child line,
                // the per-unit promotion.
                obj_COM_EntradasMercanciaLineas.COM_EntradasMercanciaLineas1 = new List<COM_EntradasMercanciaLineas>();
                obj_COM_EntradasMercanciaLineas.COM_EntradasMercanciaLineas1.Add(obj_COM_EntradasMercanciaLineas_PromocionPorUnidad);
                _int_NumeroLinea = _int_NumeroLinea + 1;
            }
            return obj_COM_EntradasMercanciaLineas;
        }
        #endregion

        #region TRAZABILIDADES
        /// <summary>
        /// Copies the row's auxiliary traceability entries into new entities. Returns an empty
        /// list, never null, when the row has none. Entries with a fechaBorrado are copied too,
        /// with the date kept, so they are not filtered out here.
        /// </summary>
        public List<COM_EntradasMercanciaLineas_Trazabilidad> Obtener_EntradasMercanciaLineas_Trazabilidades_Recalculadas(INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo _mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo)
        {
            List<COM_EntradasMercanciaLineas_Trazabilidad> lst_COM_EntradasMercanciaLineas_Trazabilidad = new List<COM_EntradasMercanciaLineas_Trazabilidad>();
            if (_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.EntradasMercanciaLineas_Trazabilidad_AUX != null && _mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.EntradasMercanciaLineas_Trazabilidad_AUX.Count > 0)
            {
                foreach (INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo it_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo in _mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.EntradasMercanciaLineas_Trazabilidad_AUX)
                {
                    COM_EntradasMercanciaLineas_Trazabilidad obj_COM_EntradasMercanciaLineas_Trazabilidad = new COM_EntradasMercanciaLineas_Trazabilidad();
                    // Both the entry's id and its line id are -1; the link to the line comes from
                    // the caller adding this list to the line's traceability collection.
                    obj_COM_EntradasMercanciaLineas_Trazabilidad.id = -1;
                    obj_COM_EntradasMercanciaLineas_Trazabilidad.idArticulo_Trazabilidad = it_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.idArticulo_Trazabilidad;
                    obj_COM_EntradasMercanciaLineas_Trazabilidad.idEntradaMercanciaLinea = -1;
                    // Both main and second-unit quantities are taken from the row as they are;
                    // they are not checked against the line's recalculated quantity.
                    obj_COM_EntradasMercanciaLineas_Trazabilidad.cantidad = it_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.cantidad;
                    obj_COM_EntradasMercanciaLineas_Trazabilidad.segundaUnidad_cantidad = it_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.segundaUnidad_cantidad;
                    obj_COM_EntradasMercanciaLineas_Trazabilidad.fechaBorrado = it_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.fechaBorrado;
                    lst_COM_EntradasMercanciaLineas_Trazabilidad.Add(obj_COM_EntradasMercanciaLineas_Trazabilidad);
                }
            }
            // An empty list rather than null is returned, so the caller can assign it to the line
            // without a check.
            return lst_COM_EntradasMercanciaLineas_Trazabilidad;
        }
        #endregion

        #region TARIFAS Y PROMOCIONES
        /// <summary>
        /// Copies each tariff or promotion the calculation marked to be saved, together with its
        /// conditions, into new entities with -1 ids. Returns an empty list when the calculation's
        /// list is null or empty.
        /// </summary>
        public List<COM_EntradasMercanciaLineas_TarifasPromociones> Obtener_EntradasMercanciaLineas_TarifasPromociones_Recalculadas(VentasCompras_Calculos _obj_VentasCompras_Calculos)
        {
            List<COM_EntradasMercanciaLineas_TarifasPromociones> lst_COM_EntradasMercanciaLineas_TarifasPromociones = new List<COM_EntradasMercanciaLineas_TarifasPromociones>();
            if (_obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado_AGRABAR != null && _obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado_AGRABAR.Count > 0)
            {
                foreach (INTERNO_TarifaPromocion_VentasCompras_Modelo it_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo in _obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado_AGRABAR)
                {
                    COM_EntradasMercanciaLineas_TarifasPromociones obj_COM_EntradasMercanciaLineas_TarifasPromociones = new COM_EntradasMercanciaLineas_TarifasPromociones();
                    obj_COM_EntradasMercanciaLineas_TarifasPromociones.id = -1;
                    obj_COM_EntradasMercanciaLineas_TarifasPromociones.idEntradaMercanciaLinea = -1;
                    obj_COM_EntradasMercanciaLineas_TarifasPromociones.codigo = it_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_Codigo;
                    obj_COM_EntradasMercanciaLineas_TarifasPromociones.descripcion = it_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_Descripcion;
                    obj_COM_EntradasMercanciaLineas_TarifasPromociones.descuento_1 = it_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_Descuento_1;
                    obj_COM_EntradasMercanciaLineas_TarifasPromociones.descuento_2 = it_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_Descuento_2;
                    obj_COM_EntradasMercanciaLineas_TarifasPromociones.descuento_3 = it_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_Descuento_3;
                    obj_COM_EntradasMercanciaLineas_TarifasPromociones.descuento_4 = it_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_Descuento_4;
                    obj_COM_EntradasMercanciaLineas_TarifasPromociones.descuento_5 = it_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_Descuento_5;
                    obj_COM_EntradasMercanciaLineas_TarifasPromociones.incremento = it_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_Incremento;
                    obj_COM_EntradasMercanciaLineas_TarifasPromociones.numeroRedondeo = it_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_NumeroRedondeo;
                    obj_COM_EntradasMercanciaLineas_TarifasPromociones.tipo = it_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_Tipo;
                    // A null price kind falls back to the fixed-price code, so every stored row
                    // has a value here.
                    obj_COM_EntradasMercanciaLineas_TarifasPromociones.precioFijoDinamico = it_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_PrecioFijoDinamico ?? Variables.G_INT_TIPOPRECIO_FIJO_CODIGO;
                    // Price and price nomenclature are the tariff's own values, separate from the
                    // line's final price.
                    obj_COM_EntradasMercanciaLineas_TarifasPromociones.precio = it_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_Precio;
                    obj_COM_EntradasMercanciaLineas_TarifasPromociones.idNomenclaturaPrecio = it_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_NomenclaturaPrecio_Id;
                    obj_COM_EntradasMercanciaLineas_TarifasPromociones.descuentoMoneda = it_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_DescuentoMoneda;
                    // The A/B fields, including the article and packaging ids and the cancelled
                    // flag, are copied as the calculation left them; nothing here checks them
                    // against the line.
                    obj_COM_EntradasMercanciaLineas_TarifasPromociones.AB_Cantidad_A = it_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_AB_Cantidad_A;
                    obj_COM_EntradasMercanciaLineas_TarifasPromociones.AB_Cantidad_B = it_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_AB_Cantidad_B;
                    obj_COM_EntradasMercanciaLineas_TarifasPromociones.AB_Porcentaje = it_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_AB_Porcentaje;
                    obj_COM_EntradasMercanciaLineas_TarifasPromociones.AB_idArticulo = it_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_AB_Articulo_id;
                    obj_COM_EntradasMercanciaLineas_TarifasPromociones.AB_idEmbalaje = it_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_AB_Embalaje_id;
                    obj_COM_EntradasMercanciaLineas_TarifasPromociones.AB_Cancelado = it_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.TarifaPromocion_AB_Cancelado;
                    // Order, error message and the disabled, not-applied and applied-in-line flags
                    // are stored as the calculation set them, so tariffs that ended up not
                    // applying are saved as well.
                    obj_COM_EntradasMercanciaLineas_TarifasPromociones.orden = it_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.Orden;
                    obj_COM_EntradasMercanciaLineas_TarifasPromociones.mensaje_Error = it_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.Mensaje_Error;
                    obj_COM_EntradasMercanciaLineas_TarifasPromociones.desactivado = it_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.Desactivado;
                    obj_COM_EntradasMercanciaLineas_TarifasPromociones.noAplicarTarifa = it_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.NoAplicarTarifa;
                    obj_COM_EntradasMercanciaLineas_TarifasPromociones.aplicadaEnLinea = it_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.AplicadaEnLinea;
                    // Only quantity ranges are copied from each condition; the and/or link and the
                    // amount ranges are always stored as null.
                    if (it_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.Condicionantes != null && it_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.Condicionantes.Count > 0)
                    {
                        obj_COM_EntradasMercanciaLineas_TarifasPromociones.COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes = new List<COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes>();
                        foreach (INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo it_mdl_INTERNO_TarifaPromocion_Condicionantes_Modelo in it_mdl_INTERNO_TarifaPromocion_VentasCompras_Modelo.Condicionantes)
                        {
                            COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes obj_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes = new COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes();
                            obj_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.id = -1;
                            obj_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.idEntradaMercanciaLineaTarifaPromocion = -1;
                            obj_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.cantidad_Desde_Operador = it_mdl_INTERNO_TarifaPromocion_Condicionantes_Modelo.Condicionante_Cantidad_Desde_Operador;
                            obj_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.cantidad_Desde_Valor = it_mdl_INTERNO_TarifaPromocion_Condicionantes_Modelo.Condicionante_Cantidad_Desde_Valor;
                            obj_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.cantidad_Hasta_Operador = it_mdl_INTERNO_TarifaPromocion_Condicionantes_Modelo.Condicionante_Cantidad_Hasta_Operador;
                            obj_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.cantidad_Hasta_Valor = it_mdl_INTERNO_TarifaPromocion_Condicionantes_Modelo.Condicionante_Cantidad_Hasta_Valor;
                            obj_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.condicionante_Y_O = null;
                            obj_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.importe_Desde_Operador = null;
                            obj_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.importe_Desde_Valor = null;
                            obj_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.importe_Hasta_Operador = null;
                            obj_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.importe_Hasta_Valor = null;
                            obj_COM_EntradasMercanciaLineas_TarifasPromociones.COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes.Add(obj_COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes);
                        }
                    }
                    else
                    {
                        // A tariff with no conditions gets a null collection, not an empty one,
                        // unlike the lists these builders return.
                        obj_COM_EntradasMercanciaLineas_TarifasPromociones.COM_EntradasMercanciaLineas_TarifasPromociones_Condicionantes = null;
                    }
                    lst_COM_EntradasMercanciaLineas_TarifasPromociones.Add(obj_COM_EntradasMercanciaLineas_TarifasPromociones);
                }
            }
            // Returns the list in the calculation's order.
            return lst_COM_EntradasMercanciaLineas_TarifasPromociones;
        }
        #endregion

        #region PROMOCION POR UNIDAD
        /// <summary>
        /// Returns null when the calculation has no per-unit promotion; otherwise a child line for
        /// the promotional article, numbered with the counter's current value. The counter is taken
        /// by ref but not changed here; the caller advances it. Fields mirror the main line but
        /// read the calculation's PromocionPorUnidad properties.
        /// </summary>
        public COM_EntradasMercanciaLineas Obtener_EntradasMercanciaLineas_PromocionPorUnidad_Recalculadas(VentasCompras_Calculos _obj_VentasCompras_Calculos, INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo _mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo, ref int _int_NumeroLinea)
        {
            COM_EntradasMercanciaLineas obj_COM_EntradasMercanciaLineas = null;
            if (_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Existe)
            {
                obj_COM_EntradasMercanciaLineas = new COM_EntradasMercanciaLineas();
                obj_COM_EntradasMercanciaLineas.id = -1;
                obj_COM_EntradasMercanciaLineas.idEntradaMercanciaCabecera = this.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.id;
                obj_COM_EntradasMercanciaLineas.idProveedorCodigoArticuloProveedor = null;
                // Same supplier code rule as the main line: a code that is not deleted and belongs
                // to the supplier being recalculated (else this header's supplier), first match
                // wins. Here it is checked against the promotional article's own code list.
                if (_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_CodigosArticuloProveedor_Listado != null && _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_CodigosArticuloProveedor_Listado.Count > 0)
                {
                    List<MAE_Proveedores_CodigosArticuloProveedor> lst_MAE_Proveedores_CodigosArticuloProveedor = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_CodigosArticuloProveedor_Listado.Where(m => !m.fechaBorrado.HasValue && m.idProveedor.Equals(this.g_obj_IdProveedor_Recalculo ?? this.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idProveedor)).ToList();
                    if (lst_MAE_Proveedores_CodigosArticuloProveedor != null && lst_MAE_Proveedores_CodigosArticuloProveedor.Count > 0)
                    {
                        obj_COM_EntradasMercanciaLineas.idProveedorCodigoArticuloProveedor = lst_MAE_Proveedores_CodigosArticuloProveedor.FirstOrDefault().id;
                    }
                }
                obj_COM_EntradasMercanciaLineas.idArticulo = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_Id;
                obj_COM_EntradasMercanciaLineas.numeroLinea = _int_NumeroLinea;
                obj_COM_EntradasMercanciaLineas.idAlmacen = _mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.idAlmacen;
                obj_COM_EntradasMercanciaLineas.idTipoCompraVenta = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_TipoCompraVenta_Id;
                obj_COM_EntradasMercanciaLineas.GEN_TiposCompraVenta = Datos_Generales.GEN_TiposCompraVenta_Obtener_Modelo_Por_Id(obj_COM_EntradasMercanciaLineas.idTipoCompraVenta);
                obj_COM_EntradasMercanciaLineas.idUbicacion = null;
                // Quantity and packaging come from the promotion's own figures, not from the main
                // line's quantity.
                obj_COM_EntradasMercanciaLineas.cantidad = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Principal;
                obj_COM_EntradasMercanciaLineas.idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Embalaje_Id;
                obj_COM_EntradasMercanciaLineas.relacion = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Principal_Relacion;
                obj_COM_EntradasMercanciaLineas.operacion = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Embalaje_Operacion;
                obj_COM_EntradasMercanciaLineas.segundaUnidad_Precio_Cantidad_SegundaUnidad = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_PrecioPor_SegundaUnidad_Entero;
                obj_COM_EntradasMercanciaLineas.segundaUnidad_relacion = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajeRelacionado_Relacion;
                obj_COM_EntradasMercanciaLineas.segundaUnidad_idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajeRelacionado_Id;
                // Copied without the relational packaging check used for the main line, so a
                // non-relational promotion stores whatever relational quantity the calculation
                // holds.
                obj_COM_EntradasMercanciaLineas.segundaUnidad_cantidad = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Relacional;
                obj_COM_EntradasMercanciaLineas.idNomenclaturaPrecio = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_NomenclaturaPrecio_Id;
                obj_COM_EntradasMercanciaLineas.precio = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Precio;
                obj_COM_EntradasMercanciaLineas.numeroRedondeo = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_NumeroRedondeo;
                obj_COM_EntradasMercanciaLineas.descuentoGeneral = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_DescuentoGeneral;
                obj_COM_EntradasMercanciaLineas.importe = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Importe;
                obj_COM_EntradasMercanciaLineas.idImpuestoTipo = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_ImpuestoTipo_Id;
                // Parent id is -1; the tie to the parent line comes from the caller adding this
                // line to the parent's children collection.
                obj_COM_EntradasMercanciaLineas.idEntradaMercanciaLinea_Padre = -1;
                // EMBALAJE PRINCIPAL DEL ARTICULO
                obj_COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_IdEmbalaje;
                obj_COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_relacion = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_Cantidad_Principal_Relacion;
                obj_COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_operacion = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_Embalaje_Operacion;
                obj_COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_precio = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_Precio;
                obj_COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_PrecioPor_SegundaUnidad_Entero;
                obj_COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_segundaUnidad_relacion = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Relacion;
                obj_COM_EntradasMercanciaLineas.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Id;
                // A recalculated promotional line is never marked deleted.
                obj_COM_EntradasMercanciaLineas.fechaBorrado = null;
                INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo _mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_AUX = null;
                // Looks in the controller's grid list for the old child of this row, the row whose
                // parent id equals this row's id; if several match, the first is used.
                _mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_AUX = this.g_lst_INTERNO_COM_EntradasMercanciasLineas_Listado_Modelo.Where(m => m.idEntradaMercanciaLinea_Padre.HasValue && m.idEntradaMercanciaLinea_Padre.Value.Equals(_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.id)).FirstOrDefault();
                // Old traceability is reused only when that old child is for the same article as
                // the new promotional line. Example: old child article 12 and new promotion
                // article 12, the entries are copied; new promotion article 15, or no old child,
                // and traceability is null.
                if (_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_AUX != null && _mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_AUX.idArticulo.Equals(obj_COM_EntradasMercanciaLineas.idArticulo))
                {
                    obj_COM_EntradasMercanciaLineas.COM_EntradasMercanciaLineas_Trazabilidad = this.Obtener_EntradasMercanciaLineas_Trazabilidades_Recalculadas(_mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_AUX);
                }
                else
                {
                    obj_COM_EntradasMercanciaLineas.COM_EntradasMercanciaLineas_Trazabilidad = null;
                }
            }
            // Null here tells the caller that no child line is to be attached.
            return obj_COM_EntradasMercanciaLineas;
        }
        #endregion

        #region VISUALIZACION ESPECIFICA SEGUN LOS PARAMETROS
        /// <summary>
        /// Sets the lock button and read-only mode from the header's estado. It starts from the
        /// open state with an open padlock and Tag "0", so a missing header or a blank estado
        /// leaves the document open and editable. A closed state switches to the closed padlock,
        /// Tag "1" and read-only mode.
        /// </summary>
        public void Mostrar_CerradoAbierto()
        {
            this.g_str_Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;
            this.g_frm_P_EntradaMercanciaCabecera.Selsaro_Button_CerrarAbrir.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.Candado_Abierto;
            Imagenes.Asignar_Imagen(this.g_frm_P_EntradaMercanciaCabecera.Selsaro_Button_CerrarAbrir);
            this.g_frm_P_EntradaMercanciaCabecera.Selsaro_Button_CerrarAbrir.Tag = "0";
            if (this.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo != null)
            {
                // A value made only of spaces counts as blank; any other value is used untrimmed,
                // and the comparison below is exact and case-sensitive.
                if (this.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.estado != null && this.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.estado.Trim().Length > 0)
                {
                    this.g_str_Estado = this.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.estado;
                }
            }
            // Any state other than the closed constant, including unknown values, is shown as
            // open.
            if (this.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
            {
                this.g_frm_P_EntradaMercanciaCabecera.Selsaro_Button_CerrarAbrir.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.Candado_Cerrado;
                Imagenes.Asignar_Imagen(this.g_frm_P_EntradaMercanciaCabecera.Selsaro_Button_CerrarAbrir);
                this.g_frm_P_EntradaMercanciaCabecera.Selsaro_Button_CerrarAbrir.Tag = "1";
                // Read-only mode is applied to the whole form; the recargo checkbox is not set on
                // this path.
                SoloLectura.Empezar(this.g_frm_P_EntradaMercanciaCabecera, true);
            }
            else
            {
                // Read-only is switched off first, so the checkbox setting below is the last value
                // written to it.
                SoloLectura.Empezar(this.g_frm_P_EntradaMercanciaCabecera, false);
                // The recargo checkbox is enabled only when
                // g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA exists and its recargo is true; a
                // missing model or a null flag disables it.
                if (this.g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA != null && (this.g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA.recargo.HasValue ? this.g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA.recargo.Value : false))
                {
                    this.g_frm_P_EntradaMercanciaCabecera.Selsaro_CheckBox_RecargoEquivalencia.Enabled = true;
                }
                else
                {
                    this.g_frm_P_EntradaMercanciaCabecera.Selsaro_CheckBox_RecargoEquivalencia.Enabled = false;
                }
            }
        }
        #endregion

        #region CERRAR DOCUMENTO
        /// <summary>
        /// Closes the document on a BackgroundWorker while a modal wait form is shown. The worker
        /// is started before ShowDialog, which blocks this method until the wait form is closed.
        /// The result reaches the completion handler through e.Result. If setup throws, the error
        /// is logged and any wait form is closed and cleared.
        /// </summary>
        public void Cerrar_Documento()
        {
            try
            {
                this.g_frm_PE_Esperando = new PE_Esperando(Selsaro_Aplicacion.General.Mensajes.G_STR_ESPERANDO_CERRANDO_DOCUMENTO());
                BackgroundWorker obj_BackgroundWorker = new BackgroundWorker();
                // Both handlers are attached before RunWorkerAsync, so the completion handler
                // cannot miss the result.
                obj_BackgroundWorker.DoWork += new DoWorkEventHandler(this.TareaAsincrona_Cerrar_Documento_DoWork);
                obj_BackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.TareaAsincrona_Cerrar_Documento_Completed);
                obj_BackgroundWorker.RunWorkerAsync();
                this.g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                // The field is cleared after closing, so a later check for null sees no wait form.
                if (this.g_frm_PE_Esperando != null)
                {
                    this.g_frm_PE_Esperando.Close();
                    this.g_frm_PE_Esperando = null;
                }
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/Cerrar_Documento");
            }
        }

        /// <summary>
        /// Runs on the worker thread. It validates first, then sets the header's state to the
        /// closed constant through the data layer. The result starts as success with an empty
        /// message, and is replaced by the update's result or by the failed validation result. Any
        /// exception turns it into a failure with the standard close-error message.
        /// </summary>
        private void TareaAsincrona_Cerrar_Documento_DoWork(object sender, DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = "";
            try
            {
                // Nothing is written when validation fails; the validation's own result and
                // message are passed back unchanged.
                INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo_ValidarDatos_CerrarDocumento = ValidarDatos_CerrarDocumento();
                if (_mdl_INTERNO_ValorDevuelto_Modelo_ValidarDatos_CerrarDocumento.TodoCorrecto)
                {
                    // Only the header id and the new state are sent; the lines rebuilt above are
                    // not saved by this call.
                    _mdl_INTERNO_ValorDevuelto_Modelo = this.g_obj_COM_EntradasMercanciaCabecera_Datos.Actualizar_Estado(this.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.id, Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO);
                }
                else
                {
                    _mdl_INTERNO_ValorDevuelto_Modelo = _mdl_INTERNO_ValorDevuelto_Modelo_ValidarDatos_CerrarDocumento;
                }
            }
            catch (System.Threading.ThreadAbortException TAEx)
            {
                Control_Errores.Errores_Log("", TAEx, "P_EntradaMercanciaCabecera_Controladora/TareaAsincrona_Cerrar_Documento_DoWork");
                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
            }
            catch (Control_Errores)
            {
                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaCabecera_Controladora/TareaAsincrona_Cerrar_Documento_DoWork");
                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
            }
            finally
            {
                // Runs on every path, so the completion handler always receives a result model,
                // even after an exception.
                e.Result = _mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }
        #endregion
    }
}
