/*
 * Builds the unsaved records that copy a supplier offer request. Each line is built from a listing
 * row and a VentasCompras_Calculos object, together with its tariff/promotion entries and their
 * conditions, plus an optional child line for a per-unit promotion. A tax summary for the header
 * is built afterwards. Procesos_Copiar_SolicitudesOfertasLineas_AGrabar drives the line path: it
 * fills the line, calls the tariff method, then the per-unit promotion method, and shares a line
 * counter with its caller by reference. The summary method reads the finished lines and their
 * children, passes them to VentasCompras_Impuestos_Calculos, and maps the result into summary
 * rows. Every new record gets -1 in its id and parent-key fields; no stored key is assigned here.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Selsaro_Aplicacion.General;
using BrireRio;
using CalraVo._0_Modelos;
using Selsaro_Controles;
using Selsaro_Aplicacion.Calculos.VentasCompras;   
using Selsaro_Aplicacion.Modelos_Generales;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_SolicitudOfertaCabecera_Procesos_Controladora
    {


        /// <summary>
        /// Returns one new line, and advances the shared counter by one, or by two when a per-unit
        /// promotion child is attached. The article, warehouse and location come from the listing
        /// row; quantities, packaging, prices, discount, amount and tax type come from the
        /// calculation object. Example: with the counter at 5, the line takes number 5 and the
        /// child takes 6; the counter leaves at 7, or at 6 when there is no child.
        /// </summary>
        private COM_SolicitudesOfertaLineas Procesos_Copiar_SolicitudesOfertasLineas_AGrabar(INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo _mdl_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo, VentasCompras_Calculos _obj_VentasCompras_Calculos, long _lng_idProveedor, ref int _int_NumeroLinea)
        {

            COM_SolicitudesOfertaLineas _mdl_COM_SolicitudesOfertaLineas = new COM_SolicitudesOfertaLineas();
            _mdl_COM_SolicitudesOfertaLineas.id = -1;
            _mdl_COM_SolicitudesOfertaLineas.idSolicitudOfertaCabecera = -1;

            _mdl_COM_SolicitudesOfertaLineas.idProveedorCodigoArticuloProveedor = null;
            // Picks the supplier article code: only entries with no deletion date that belong to
            // this supplier are kept, and the first in list order wins. When the list is null or
            // empty, or nothing matches, the field stays null from the line above.
            if (_obj_VentasCompras_Calculos.PROPIEDAD_CodigosArticuloProveedor_Listado != null && _obj_VentasCompras_Calculos.PROPIEDAD_CodigosArticuloProveedor_Listado.Count > 0)
            {
                var _lst_MACAP = _obj_VentasCompras_Calculos.PROPIEDAD_CodigosArticuloProveedor_Listado.Where(m => m.fechaBorrado == null && m.idProveedor.Equals(_lng_idProveedor)).ToList();
                if (_lst_MACAP != null && _lst_MACAP.Count > 0)
                {
                    _mdl_COM_SolicitudesOfertaLineas.idProveedorCodigoArticuloProveedor = _lst_MACAP.FirstOrDefault().id;
                }
            }

            // Only these three values come from the listing row; every other value on the line is
            // read from the calculation object, which the caller must have set up for this
            // article.
            _mdl_COM_SolicitudesOfertaLineas.idArticulo = _mdl_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.idArticulo;
            _mdl_COM_SolicitudesOfertaLineas.numeroLinea = _int_NumeroLinea;

            _mdl_COM_SolicitudesOfertaLineas.idAlmacen = _mdl_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.idAlmacen;
            _mdl_COM_SolicitudesOfertaLineas.idUbicacion = _mdl_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.idUbicacion;

            // Quantity in the chosen packaging, together with that packaging's relation and
            // operation, stored as computed so the saved line keeps the same conversion.
            _mdl_COM_SolicitudesOfertaLineas.cantidad = _obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal;
            _mdl_COM_SolicitudesOfertaLineas.idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_Id;
            _mdl_COM_SolicitudesOfertaLineas.relacion = _obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal_Relacion;
            _mdl_COM_SolicitudesOfertaLineas.operacion = _obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_Operacion;

            _mdl_COM_SolicitudesOfertaLineas.segundaUnidad_Precio_Cantidad_SegundaUnidad = _obj_VentasCompras_Calculos.PROPIEDAD_PrecioPor_SegundaUnidad_Entero;
            _mdl_COM_SolicitudesOfertaLineas.segundaUnidad_relacion = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajeRelacionado_Relacion;
            _mdl_COM_SolicitudesOfertaLineas.segundaUnidad_idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajeRelacionado_Id;
            // The second-unit quantity is stored only for relational packaging and is otherwise
            // null. The second-unit price, relation and packaging id above are copied in both
            // cases.
            if (_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_EsRelacional)
            {
                _mdl_COM_SolicitudesOfertaLineas.segundaUnidad_cantidad = _obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Relacional;
            }
            else
            {
                _mdl_COM_SolicitudesOfertaLineas.segundaUnidad_cantidad = null;
            }

            _mdl_COM_SolicitudesOfertaLineas.idNomenclaturaPrecio = _obj_VentasCompras_Calculos.PROPIEDAD_NomenclaturaPrecio_Id;
            _mdl_COM_SolicitudesOfertaLineas.precio = _obj_VentasCompras_Calculos.PROPIEDAD_Precio;
            _mdl_COM_SolicitudesOfertaLineas.numeroRedondeo = _obj_VentasCompras_Calculos.PROPIEDAD_NumeroRedondeo;
            _mdl_COM_SolicitudesOfertaLineas.descuentoGeneral = _obj_VentasCompras_Calculos.PROPIEDAD_DescuentoGeneral;
            _mdl_COM_SolicitudesOfertaLineas.importe = _obj_VentasCompras_Calculos.PROPIEDAD_Importe;
            _mdl_COM_SolicitudesOfertaLineas.idImpuestoTipo = _obj_VentasCompras_Calculos.PROPIEDAD_ImpuestoTipo_Id;

            // A top-level line has no parent; the promotion child built below gets -1 here instead
            // and is attached through the collection.
            _mdl_COM_SolicitudesOfertaLineas.idSolicitudOfertaLinea_Padre = null;

            // Stores a copy of the article's main packaging values (relation, operation, price,
            // second unit) next to the values of the packaging actually used on the line.
            _mdl_COM_SolicitudesOfertaLineas.embalajePrincipalDelArticulo_idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_IdEmbalaje;
            _mdl_COM_SolicitudesOfertaLineas.embalajePrincipalDelArticulo_relacion = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_Cantidad_Principal_Relacion;
            _mdl_COM_SolicitudesOfertaLineas.embalajePrincipalDelArticulo_operacion = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Operacion;
            _mdl_COM_SolicitudesOfertaLineas.embalajePrincipalDelArticulo_precio = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_Precio;
            _mdl_COM_SolicitudesOfertaLineas.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_PrecioPor_SegundaUnidad_Entero;
            _mdl_COM_SolicitudesOfertaLineas.embalajePrincipalDelArticulo_segundaUnidad_relacion = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Relacion;
            _mdl_COM_SolicitudesOfertaLineas.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Id;

            _mdl_COM_SolicitudesOfertaLineas.fechaBorrado = null;

            // The increment must come before the child is built, because the child method reads
            // the counter for its own number; moving it after that call would give parent and
            // child the same number.
            _int_NumeroLinea += 1;


            // Always non-null: an empty list when the calculation object has no tariffs or
            // promotions to save.
            _mdl_COM_SolicitudesOfertaLineas.COM_SolicitudesOfertaLineas_TarifasPromociones = Procesos_Copiar_Obtener_SolicitudesOfertasLineas_TarifasPromociones_Recalculadas(_obj_VentasCompras_Calculos);

            // The child collection stays null rather than empty when there is no per-unit
            // promotion, and the summary method checks for both.
            _mdl_COM_SolicitudesOfertaLineas.COM_SolicitudesOfertaLineas1 = null;
            var _mdl_COM_SolicitudesOfertasLineas_Hija = Procesos_Copiar_Obtener_SolicitudOfertasLineas_PromocionPorUnidad_Recalculadas(_obj_VentasCompras_Calculos, _mdl_COM_SolicitudesOfertaLineas, _lng_idProveedor, ref _int_NumeroLinea);
            if (_mdl_COM_SolicitudesOfertasLineas_Hija != null)
            {
                _mdl_COM_SolicitudesOfertaLineas.COM_SolicitudesOfertaLineas1 = new List<COM_SolicitudesOfertaLineas>();
                _mdl_COM_SolicitudesOfertaLineas.COM_SolicitudesOfertaLineas1.Add(_mdl_COM_SolicitudesOfertasLineas_Hija);
                // The child method only reads the counter, so the caller advances it here to keep
                // the next line's number after the child's.
                _int_NumeroLinea += 1;
            }


            return _mdl_COM_SolicitudesOfertaLineas;

        }
        /// <summary>
        /// Maps each entry of the calculation object's list of tariffs and promotions to save into
        /// a new record, in the same order. It returns an empty list when that list is null or
        /// empty. The records are not linked to a line here; the caller assigns the list to the
        /// line.
        /// </summary>
        public List<COM_SolicitudesOfertaLineas_TarifasPromociones> Procesos_Copiar_Obtener_SolicitudesOfertasLineas_TarifasPromociones_Recalculadas(VentasCompras_Calculos _obj_VentasCompras_Calculos)
        {

            List<COM_SolicitudesOfertaLineas_TarifasPromociones> _lst_MAE_ArticulosTarifasPromociones = new List<COM_SolicitudesOfertaLineas_TarifasPromociones>();

            if (_obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado_AGRABAR != null && _obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado_AGRABAR.Count > 0)
            {
                foreach (INTERNO_TarifaPromocion_VentasCompras_Modelo _mdl in _obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado_AGRABAR)
                {
                    COM_SolicitudesOfertaLineas_TarifasPromociones _pmdl = new COM_SolicitudesOfertaLineas_TarifasPromociones();
                    _pmdl.id = -1;
                    _pmdl.idSolicitudOfertaLinea = -1;
                    _pmdl.codigo = _mdl.TarifaPromocion_Codigo;
                    _pmdl.descripcion = _mdl.TarifaPromocion_Descripcion;
                    _pmdl.descuento_1 = _mdl.TarifaPromocion_Descuento_1;
                    _pmdl.descuento_2 = _mdl.TarifaPromocion_Descuento_2;
                    _pmdl.descuento_3 = _mdl.TarifaPromocion_Descuento_3;
                    _pmdl.descuento_4 = _mdl.TarifaPromocion_Descuento_4;
                    _pmdl.descuento_5 = _mdl.TarifaPromocion_Descuento_5;
                    _pmdl.incremento = _mdl.TarifaPromocion_Incremento;
                    _pmdl.numeroRedondeo = _mdl.TarifaPromocion_NumeroRedondeo;
                    _pmdl.tipo = _mdl.TarifaPromocion_Tipo;
                    // A missing fixed/dynamic price flag is stored as
                    // G_INT_TIPOPRECIO_FIJO_CODIGO, so the saved record always has a value.
                    _pmdl.precioFijoDinamico = _mdl.TarifaPromocion_PrecioFijoDinamico.HasValue ? _mdl.TarifaPromocion_PrecioFijoDinamico.Value : Variables.G_INT_TIPOPRECIO_FIJO_CODIGO;
                    _pmdl.precio = _mdl.TarifaPromocion_Precio;
                    _pmdl.idNomenclaturaPrecio = _mdl.TarifaPromocion_NomenclaturaPrecio_Id;
                    _pmdl.descuentoMoneda = _mdl.TarifaPromocion_DescuentoMoneda;
                    _pmdl.AB_Cantidad_A = _mdl.TarifaPromocion_AB_Cantidad_A;
                    _pmdl.AB_Cantidad_B = _mdl.TarifaPromocion_AB_Cantidad_B;
                    _pmdl.AB_Porcentaje = _mdl.TarifaPromocion_AB_Porcentaje;
                    _pmdl.AB_idArticulo = _mdl.TarifaPromocion_AB_Articulo_id;
                    _pmdl.AB_idEmbalaje = _mdl.TarifaPromocion_AB_Embalaje_id;
                    _pmdl.AB_Cancelado = _mdl.TarifaPromocion_AB_Cancelado;
                    // Order, error message and the disabled, not-applied and applied-in-line flags
                    // are copied as they are, so the saved entry keeps the state it had in the
                    // calculation.
                    _pmdl.orden = _mdl.Orden;

                    _pmdl.mensaje_Error = _mdl.Mensaje_Error;
                    _pmdl.desactivado = _mdl.Desactivado;
                    _pmdl.noAplicarTarifa = _mdl.NoAplicarTarifa;
                    _pmdl.aplicadaEnLinea = _mdl.AplicadaEnLinea;

                    // Only the quantity range of each condition is copied. The and/or combiner and
                    // the amount range fields are always set to null, whatever the source holds.
                    // With no conditions the collection is null, not an empty list.
                    if (_mdl.Condicionantes != null && _mdl.Condicionantes.Count > 0)
                    {
                        _pmdl.COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes = new List<COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes>();
                        foreach (INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo _intMdl in _mdl.Condicionantes)
                        {
                            COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes _cmdl = new COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes();
                            _cmdl.id = -1;
                            _cmdl.idSolicitudOfertaLineaTarifaPromocion = -1;
                            _cmdl.cantidad_Desde_Operador = _intMdl.Condicionante_Cantidad_Desde_Operador;
                            _cmdl.cantidad_Desde_Valor = _intMdl.Condicionante_Cantidad_Desde_Valor;
                            _cmdl.cantidad_Hasta_Operador = _intMdl.Condicionante_Cantidad_Hasta_Operador;
                            _cmdl.cantidad_Hasta_Valor = _intMdl.Condicionante_Cantidad_Hasta_Valor;
                            _cmdl.condicionante_Y_O = null;
                            _cmdl.importe_Desde_Operador = null;
                            _cmdl.importe_Desde_Valor = null;
                            _cmdl.importe_Hasta_Operador = null;
                            _cmdl.importe_Hasta_Valor = null;
                            _pmdl.COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes.Add(_cmdl);

                        }
                    }
                    else
                    {
                        _pmdl.COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes = null;
                    }

                    _lst_MAE_ArticulosTarifasPromociones.Add(_pmdl);

                }
            }
            return _lst_MAE_ArticulosTarifasPromociones;
        }


        /// <summary>
        /// Returns null when the calculation object reports no per-unit promotion. Otherwise it
        /// returns a child line built from the PROPIEDAD_PromocionPorUnidad_* values, numbered with
        /// the current counter. The counter is read but never changed here, even though it is
        /// passed by reference, so advancing it is the caller's job.
        /// </summary>
        public COM_SolicitudesOfertaLineas Procesos_Copiar_Obtener_SolicitudOfertasLineas_PromocionPorUnidad_Recalculadas(VentasCompras_Calculos _obj_VentasCompras_Calculos, COM_SolicitudesOfertaLineas _mdl_COM_SolicitudesOfertaLineas, long _lng_idProveedor, ref int _int_NumeroLinea)
        {

            COM_SolicitudesOfertaLineas _mdl_COM_SolicitudesOfertaLineas_PromocionPorUnidad = null;



            if (_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Existe)
            {
                _mdl_COM_SolicitudesOfertaLineas_PromocionPorUnidad = new COM_SolicitudesOfertaLineas();
                _mdl_COM_SolicitudesOfertaLineas_PromocionPorUnidad.id = -1;
                _mdl_COM_SolicitudesOfertaLineas_PromocionPorUnidad.idSolicitudOfertaCabecera = -1;

                _mdl_COM_SolicitudesOfertaLineas_PromocionPorUnidad.idProveedorCodigoArticuloProveedor = null;
                // Same supplier code rule as the parent line (not deleted, same supplier, first
                // match), but taken from the promotion article's own code list.
                if (_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_CodigosArticuloProveedor_Listado != null && _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_CodigosArticuloProveedor_Listado.Count > 0)
                {
                    var _lst_MACAP = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_CodigosArticuloProveedor_Listado.Where(m => m.fechaBorrado == null && m.idProveedor.Equals(_lng_idProveedor)).ToList();
                    if (_lst_MACAP != null && _lst_MACAP.Count > 0)
                    {
                        _mdl_COM_SolicitudesOfertaLineas_PromocionPorUnidad.idProveedorCodigoArticuloProveedor = _lst_MACAP.FirstOrDefault().id;
                    }
                }

                // The article is the promotion's article from the calculation object, which is not
                // necessarily the article of the parent line.
                _mdl_COM_SolicitudesOfertaLineas_PromocionPorUnidad.idArticulo = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_Id;
                _mdl_COM_SolicitudesOfertaLineas_PromocionPorUnidad.numeroLinea = _int_NumeroLinea;

                // The warehouse is inherited from the parent line, so the parent's idAlmacen must
                // already be set before this call; the location is always left empty.
                _mdl_COM_SolicitudesOfertaLineas_PromocionPorUnidad.idAlmacen = _mdl_COM_SolicitudesOfertaLineas.idAlmacen;
                _mdl_COM_SolicitudesOfertaLineas_PromocionPorUnidad.idUbicacion = null;

                _mdl_COM_SolicitudesOfertaLineas_PromocionPorUnidad.cantidad = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Principal;
                _mdl_COM_SolicitudesOfertaLineas_PromocionPorUnidad.idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Embalaje_Id;
                _mdl_COM_SolicitudesOfertaLineas_PromocionPorUnidad.relacion = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Principal_Relacion;
                _mdl_COM_SolicitudesOfertaLineas_PromocionPorUnidad.operacion = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Embalaje_Operacion;

                _mdl_COM_SolicitudesOfertaLineas_PromocionPorUnidad.segundaUnidad_Precio_Cantidad_SegundaUnidad = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_PrecioPor_SegundaUnidad_Entero;
                _mdl_COM_SolicitudesOfertaLineas_PromocionPorUnidad.segundaUnidad_relacion = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajeRelacionado_Relacion;
                _mdl_COM_SolicitudesOfertaLineas_PromocionPorUnidad.segundaUnidad_idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajeRelacionado_Id;
                // Unlike the parent line, the second-unit quantity is copied without checking
                // whether the promotion packaging is relational.
                _mdl_COM_SolicitudesOfertaLineas_PromocionPorUnidad.segundaUnidad_cantidad = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Relacional;

                _mdl_COM_SolicitudesOfertaLineas_PromocionPorUnidad.idNomenclaturaPrecio = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_NomenclaturaPrecio_Id;
                _mdl_COM_SolicitudesOfertaLineas_PromocionPorUnidad.precio = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Precio;
                _mdl_COM_SolicitudesOfertaLineas_PromocionPorUnidad.numeroRedondeo = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_NumeroRedondeo;
                _mdl_COM_SolicitudesOfertaLineas_PromocionPorUnidad.descuentoGeneral = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_DescuentoGeneral;
                _mdl_COM_SolicitudesOfertaLineas_PromocionPorUnidad.importe = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Importe;
                _mdl_COM_SolicitudesOfertaLineas_PromocionPorUnidad.idImpuestoTipo = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_ImpuestoTipo_Id;

                // The parent key is -1 rather than null, marking this as a child line; the actual
                // link is the parent's child collection that the caller fills.
                _mdl_COM_SolicitudesOfertaLineas_PromocionPorUnidad.idSolicitudOfertaLinea_Padre = -1;

                _mdl_COM_SolicitudesOfertaLineas_PromocionPorUnidad.embalajePrincipalDelArticulo_idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_IdEmbalaje;
                _mdl_COM_SolicitudesOfertaLineas_PromocionPorUnidad.embalajePrincipalDelArticulo_relacion = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_Cantidad_Principal_Relacion;
                _mdl_COM_SolicitudesOfertaLineas_PromocionPorUnidad.embalajePrincipalDelArticulo_operacion = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_Embalaje_Operacion;
                _mdl_COM_SolicitudesOfertaLineas_PromocionPorUnidad.embalajePrincipalDelArticulo_precio = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_Precio;
                _mdl_COM_SolicitudesOfertaLineas_PromocionPorUnidad.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_PrecioPor_SegundaUnidad_Entero;
                _mdl_COM_SolicitudesOfertaLineas_PromocionPorUnidad.embalajePrincipalDelArticulo_segundaUnidad_relacion = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Relacion;
                _mdl_COM_SolicitudesOfertaLineas_PromocionPorUnidad.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Id;

                _mdl_COM_SolicitudesOfertaLineas_PromocionPorUnidad.fechaBorrado = null;

            }
           
            return _mdl_COM_SolicitudesOfertaLineas_PromocionPorUnidad;

        }



        private INTERNO_ValorDevuelto_Modelo Procesos_Copiar_SolicitudesOfertasCabecera_Resumen_AGrabar(COM_SolicitudesOfertaCabecera _mdl_COM_SolicitudesOfertaCabecera)
        {

            INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            _mdl_INTERNO_ValorDevuelto_Modelo.Objeto_Auxiliar_1 = null;

            List<COM_SolicitudesOfertaCabecera_Resumen> lst_COM_SolicitudesOfertaCabecera_Resumen = new List<COM_SolicitudesOfertaCabecera_Resumen>();

            try
            {

                GEN_ImpuestosCabecera _mdl_GEN_ImpuestosCabecera = Selsaro_General.Datos_Generales.GEN_ImpuestosCabecera_Obtener_Modelo_Por_Id(_mdl_COM_SolicitudesOfertaCabecera.idImpuestoCabecera);
                List<INTERNO_GEN_ImpuestosTipos_Listado_Modelo> lst_intMdl = Selsaro_General.Datos_Generales.GEN_ImpuestosTipos_Obtener_Listado();
                if (lst_intMdl != null)
                {


                    List<INTERNO_VentasCompras_Calculo_Lineas_Modelo> intMdl_VentasCompras_Calculo_Lineas_Modelo = new List<INTERNO_VentasCompras_Calculo_Lineas_Modelo>();

                    COM_SolicitudesOfertaLineas _mdl_COM_SolicitudesOfertasLineas_Hija = null;


                    if (_mdl_COM_SolicitudesOfertaCabecera.COM_SolicitudesOfertaLineas != null && _mdl_COM_SolicitudesOfertaCabecera.COM_SolicitudesOfertaLineas.Count > 0)
                    {
                        foreach (COM_SolicitudesOfertaLineas _mdl_COM_SolicitudesOfertasLineas in _mdl_COM_SolicitudesOfertaCabecera.COM_SolicitudesOfertaLineas)
                        {
                            intMdl_VentasCompras_Calculo_Lineas_Modelo.Add(new INTERNO_VentasCompras_Calculo_Lineas_Modelo(_mdl_COM_SolicitudesOfertasLineas.idArticulo, -1, false, _mdl_COM_SolicitudesOfertasLineas.idImpuestoTipo, _mdl_COM_SolicitudesOfertasLineas.importe.HasValue ? _mdl_COM_SolicitudesOfertasLineas.importe.Value : 0));

                            if (_mdl_COM_SolicitudesOfertasLineas.COM_SolicitudesOfertaLineas1 != null && _mdl_COM_SolicitudesOfertasLineas.COM_SolicitudesOfertaLineas1.Count > 0)
                            {
                                _mdl_COM_SolicitudesOfertasLineas_Hija = _mdl_COM_SolicitudesOfertasLineas.COM_SolicitudesOfertaLineas1.FirstOrDefault();
                                intMdl_VentasCompras_Calculo_Lineas_Modelo.Add(new INTERNO_VentasCompras_Calculo_Lineas_Modelo(_mdl_COM_SolicitudesOfertasLineas_Hija.idArticulo, -1, false, _mdl_COM_SolicitudesOfertasLineas_Hija.idImpuestoTipo, _mdl_COM_SolicitudesOfertasLineas_Hija.importe.HasValue ? _mdl_COM_SolicitudesOfertasLineas_Hija.importe.Value : 0));
                            }
                        }

                    }

                    // The calculator is set up for the supplier side, using the header's supplier,
                    // date and company. The header's prompt-payment and final-invoice discounts
                    // are passed in, and a null surcharge flag counts as false.
                    VentasCompras_Impuestos_Calculos _obj_VentasCompras_Impuestos_Calculos = new VentasCompras_Impuestos_Calculos(Variables.G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO, _mdl_COM_SolicitudesOfertaCabecera.idProveedor, _mdl_COM_SolicitudesOfertaCabecera.fecha, _mdl_COM_SolicitudesOfertaCabecera.idEmpresa);
                    INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo_Importes = _obj_VentasCompras_Impuestos_Calculos.Calcular_ImportesImpuestos(_mdl_GEN_ImpuestosCabecera, lst_intMdl, _mdl_COM_SolicitudesOfertaCabecera.descuentoProntoPago, _mdl_COM_SolicitudesOfertaCabecera.descuentoFinalFactura, null, intMdl_VentasCompras_Calculo_Lineas_Modelo, null, _mdl_COM_SolicitudesOfertaCabecera.recargo.HasValue ? _mdl_COM_SolicitudesOfertaCabecera.recargo.Value : false);
                    if (_mdl_INTERNO_ValorDevuelto_Modelo_Importes.TodoCorrecto)
                    {
                    

                        // On success, Objeto of the calculator's result is cast to a list of tax
                        // amount models; one summary row is built per entry, in the same order.
                        List<INTERNO_ImportesImpuestos_Modelo> _lst_INTERNO_ImportesImpuestos_Modelo = (List<INTERNO_ImportesImpuestos_Modelo>)_mdl_INTERNO_ValorDevuelto_Modelo_Importes.Objeto;
                        if (_lst_INTERNO_ImportesImpuestos_Modelo != null && _lst_INTERNO_ImportesImpuestos_Modelo.Count > 0)
                        {
                            // The auxiliary value is copied only when the calculator returned at
                            // least one entry; otherwise Objeto_Auxiliar_1 stays null.
                            _mdl_INTERNO_ValorDevuelto_Modelo.Objeto_Auxiliar_1 = _mdl_INTERNO_ValorDevuelto_Modelo_Importes.Objeto_Auxiliar_1;
                            foreach (INTERNO_ImportesImpuestos_Modelo _mdl_INTERNO_ImportesImpuestos_Modelo in _lst_INTERNO_ImportesImpuestos_Modelo)
                            {
                                COM_SolicitudesOfertaCabecera_Resumen _mdl_COM_SolicitudesOfertaCabecera_Resumen = new COM_SolicitudesOfertaCabecera_Resumen();
                                _mdl_COM_SolicitudesOfertaCabecera_Resumen.id = -1;
                                _mdl_COM_SolicitudesOfertaCabecera_Resumen.idSolicitudOfertaCabecera = -1;
                                _mdl_COM_SolicitudesOfertaCabecera_Resumen.idImpuestoTipo = _mdl_INTERNO_ImportesImpuestos_Modelo.IdImpuestoTipo.Value;
                                _mdl_COM_SolicitudesOfertaCabecera_Resumen.idImpuestoLinea = _mdl_INTERNO_ImportesImpuestos_Modelo.IdImpuestoLinea.Value;
                                _mdl_COM_SolicitudesOfertaCabecera_Resumen.bruto = _mdl_INTERNO_ImportesImpuestos_Modelo.Bruto;
                                _mdl_COM_SolicitudesOfertaCabecera_Resumen.descuentoFinalFactura_Valor = _mdl_INTERNO_ImportesImpuestos_Modelo.DescuentoFacturaFinal_Calculado;
                                _mdl_COM_SolicitudesOfertaCabecera_Resumen.descuentoProntoPago_Valor = _mdl_INTERNO_ImportesImpuestos_Modelo.DescuentoProntoPago_Calculado;
                                _mdl_COM_SolicitudesOfertaCabecera_Resumen.baseImponible = _mdl_INTERNO_ImportesImpuestos_Modelo.BaseImponible;
                                // A missing tax or surcharge percentage is stored as 0, while the
                                // computed amounts are copied unchanged.
                                _mdl_COM_SolicitudesOfertaCabecera_Resumen.impuesto_Porcentaje = _mdl_INTERNO_ImportesImpuestos_Modelo.Impuesto_Porcentaje.HasValue ? _mdl_INTERNO_ImportesImpuestos_Modelo.Impuesto_Porcentaje.Value : 0;
                                _mdl_COM_SolicitudesOfertaCabecera_Resumen.impuesto_Valor = _mdl_INTERNO_ImportesImpuestos_Modelo.Impuesto_Calculado;
                                _mdl_COM_SolicitudesOfertaCabecera_Resumen.recargo_Porcentaje = _mdl_INTERNO_ImportesImpuestos_Modelo.Recargo_Porcentaje.HasValue ? _mdl_INTERNO_ImportesImpuestos_Modelo.Recargo_Porcentaje.Value : 0;
                                _mdl_COM_SolicitudesOfertaCabecera_Resumen.recargo_Valor = _mdl_INTERNO_ImportesImpuestos_Modelo.Recargo_Calculado;
                                _mdl_COM_SolicitudesOfertaCabecera_Resumen.total = _mdl_INTERNO_ImportesImpuestos_Modelo.Total;


                                lst_COM_SolicitudesOfertaCabecera_Resumen.Add(_mdl_COM_SolicitudesOfertaCabecera_Resumen);

                            }
                        }
                    }
                    else
                    {
                        _mdl_INTERNO_ValorDevuelto_Modelo = _mdl_INTERNO_ValorDevuelto_Modelo_Importes;
                    }


                }

                // Runs on both the success and the failure branch, so Objeto always ends up as the
                // summary list: on failure it is the empty list, overwriting whatever the
                // calculator had put in Objeto. It is skipped only when an exception is thrown.
                _mdl_INTERNO_ValorDevuelto_Modelo.Objeto = lst_COM_SolicitudesOfertaCabecera_Resumen;


            }       
            catch (Control_Errores _exp_Control_ErroresComprobacion            ){ _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false; }
            catch (Exception _exp_Exception)
            {         
                // Other exceptions are logged with this method's path before failure is returned;
                // Control_Errores exceptions, caught just above, only set the failure flag and
                // write no log here.
                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                Control_Errores.Errores_Log("", _exp_Exception, "P_SolicitudOfertaCabecera_Procesos_Controladora/Procesos_Copiar_SolicitudesOfertasCabecera_Resumen_AGrabar");            
            }


            return _mdl_INTERNO_ValorDevuelto_Modelo;

        }       


    }
}
