/*
 * Builds unsaved purchase-order lines and a tax summary from figures already computed by a
 * VentasCompras_Calculos object, as part of copying an order.
 * Procesos_Copiar_PedidosCompraLineas_AGrabar fills one main line from the calculator. It attaches
 * that line's tariff and promotion records through the tariffs method, and adds at most one
 * per-unit promotion line as a child through the promotion method, advancing a line counter passed
 * by reference. Procesos_Copiar_PedidosCompraCabecera_Resumen_AGrabar then walks the header's
 * lines and their first children and hands each article, tax type and amount to
 * VentasCompras_Impuestos_Calculos. It turns each tax group that comes back into a summary row.
 * New rows carry -1 in their id and parent key fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CalraVo._3_Vistas.Controladoras
{
	public partial class P_PedidoCompraCabecera_Procesos_Controladora
	{
		/// <summary>
		/// Returns a main line built from the calculator's current state, so the calculator must
		/// already hold this article's figures; only idArticulo, idAlmacen and idUbicacion come
		/// from the listing model. _int_NumeroLinea is read for this line, then advanced once for
		/// it and once more if a per-unit promotion child is added. Example: called with 5, the
		/// line gets 5 and the counter becomes 6; a promotion child gets 6 and the counter ends at
		/// 7, which is the caller's next number.
		/// </summary>
		private BrireRio.COM_PedidosComprasLineas Procesos_Copiar_PedidosCompraLineas_AGrabar(CalraVo._0_Modelos.INTERNO_COM_PedidosComprasLineas_Listado_Modelo _mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo, Selsaro_Aplicacion.Calculos.VentasCompras.VentasCompras_Calculos _obj_VentasCompras_Calculos, long _lng_idProveedor, ref int _int_NumeroLinea)
		{
			BrireRio.COM_PedidosComprasLineas mdl_COM_PedidosComprasLineas;

			//*** DATOS PRINCIPALES DE LA LÍNEA.

			mdl_COM_PedidosComprasLineas = new BrireRio.COM_PedidosComprasLineas();
			// The line is built detached: id and idPedidoCompraCabecera are -1 and no header
			// reference is set here.
			mdl_COM_PedidosComprasLineas.id = -1;
			mdl_COM_PedidosComprasLineas.idPedidoCompraCabecera = -1;
			mdl_COM_PedidosComprasLineas.idTipoCompraVenta = _obj_VentasCompras_Calculos.PROPIEDAD_TipoCompraVenta_Id;

			// Stays null unless the calculator lists a supplier article code that is not deleted
			// and belongs to _lng_idProveedor.
			mdl_COM_PedidosComprasLineas.idProveedorCodigoArticuloProveedor = null;

			if (_obj_VentasCompras_Calculos.PROPIEDAD_CodigosArticuloProveedor_Listado != null && _obj_VentasCompras_Calculos.PROPIEDAD_CodigosArticuloProveedor_Listado.Count > 0)
			{
				// Codes of other suppliers and codes with a fechaBorrado are discarded; when
				// several remain, the first in the calculator's list order wins.
				List<BrireRio.MAE_Proveedores_CodigosArticuloProveedor> objListado = _obj_VentasCompras_Calculos.PROPIEDAD_CodigosArticuloProveedor_Listado.Where(m => m.fechaBorrado == null && m.idProveedor.Equals(_lng_idProveedor)).ToList();
				if (objListado != null && objListado.Count > 0)
					mdl_COM_PedidosComprasLineas.idProveedorCodigoArticuloProveedor = objListado.FirstOrDefault().id;
			}

			mdl_COM_PedidosComprasLineas.idArticulo = _mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.idArticulo;
			// Uses the counter before it is advanced below, so the main line always gets a lower
			// number than its promotion child.
			mdl_COM_PedidosComprasLineas.numeroLinea = _int_NumeroLinea;

			// The promotion method reads the warehouse from this object, so it must be set before
			// that call further down.
			mdl_COM_PedidosComprasLineas.idAlmacen = _mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.idAlmacen;
			mdl_COM_PedidosComprasLineas.idUbicacion = _mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.idUbicacion;

			// Quantity, packaging and price fields come from the calculator rather than from the
			// source line, so the copy stores the recalculated values.
			mdl_COM_PedidosComprasLineas.cantidad = _obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal;
			mdl_COM_PedidosComprasLineas.idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_Id;
			mdl_COM_PedidosComprasLineas.relacion = _obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal_Relacion;
			mdl_COM_PedidosComprasLineas.operacion = _obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_Operacion;
			mdl_COM_PedidosComprasLineas.segundaUnidad_Precio_Cantidad_SegundaUnidad = _obj_VentasCompras_Calculos.PROPIEDAD_PrecioPor_SegundaUnidad_Entero;
			mdl_COM_PedidosComprasLineas.segundaUnidad_relacion = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajeRelacionado_Relacion;
			mdl_COM_PedidosComprasLineas.segundaUnidad_idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajeRelacionado_Id;

			// The second-unit quantity is kept only for relational packaging and cleared
			// otherwise; the promotion line copies its own without this check.
			if (_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_EsRelacional)
				mdl_COM_PedidosComprasLineas.segundaUnidad_cantidad = _obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Relacional;
			else
				mdl_COM_PedidosComprasLineas.segundaUnidad_cantidad = null;

			mdl_COM_PedidosComprasLineas.idNomenclaturaPrecio = _obj_VentasCompras_Calculos.PROPIEDAD_NomenclaturaPrecio_Id;
			mdl_COM_PedidosComprasLineas.precio = _obj_VentasCompras_Calculos.PROPIEDAD_Precio;

			mdl_COM_PedidosComprasLineas.numeroRedondeo = _obj_VentasCompras_Calculos.PROPIEDAD_NumeroRedondeo;
			mdl_COM_PedidosComprasLineas.descuentoGeneral = _obj_VentasCompras_Calculos.PROPIEDAD_DescuentoGeneral;
			mdl_COM_PedidosComprasLineas.importe = _obj_VentasCompras_Calculos.PROPIEDAD_Importe;

			mdl_COM_PedidosComprasLineas.idImpuestoTipo = _obj_VentasCompras_Calculos.PROPIEDAD_ImpuestoTipo_Id;

			// A main line has no parent; the promotion child sets -1 here instead.
			mdl_COM_PedidosComprasLineas.idPedidoCompraLinea_Padre = null;

			// The article's main-packaging values are stored alongside the line's own packaging,
			// again taken from the calculator.
			mdl_COM_PedidosComprasLineas.embalajePrincipalDelArticulo_idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_IdEmbalaje;
			mdl_COM_PedidosComprasLineas.embalajePrincipalDelArticulo_relacion = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_Cantidad_Principal_Relacion;
			mdl_COM_PedidosComprasLineas.embalajePrincipalDelArticulo_operacion = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Operacion;
			mdl_COM_PedidosComprasLineas.embalajePrincipalDelArticulo_precio = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_Precio;
			mdl_COM_PedidosComprasLineas.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_PrecioPor_SegundaUnidad_Entero;
			mdl_COM_PedidosComprasLineas.embalajePrincipalDelArticulo_segundaUnidad_relacion = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Relacion;
			mdl_COM_PedidosComprasLineas.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Id;


			// Left null, the same value the supplier-code filter above requires of a live record.
			mdl_COM_PedidosComprasLineas.fechaBorrado = null;

			// Advanced here so the promotion method, called next, receives the following number.
			_int_NumeroLinea += 1;

			//*** TARIFAS Y PROMOCIONES DE LA LÍNEA.

			mdl_COM_PedidosComprasLineas.COM_PedidosComprasLineas_TarifasPromociones = Procesos_Copiar_Obtener_PedidosComprasLineas_TarifasPromociones_Recalculadas(_obj_VentasCompras_Calculos);
			// The child collection starts null and gets a list only when a promotion line exists;
			// the summary method tests exactly this collection.
			mdl_COM_PedidosComprasLineas.COM_PedidosComprasLineas1 = null;

			//*** PROMOCIÓN POR UNIDAD DE LA LÍNEA.

			BrireRio.COM_PedidosComprasLineas mdl_COM_PedidosComprasLineas_Promocion_PorUnidad = Procesos_Copiar_Obtener_PedidosComprasLineas_PromocionPorUnidad_Recalculadas(_obj_VentasCompras_Calculos, mdl_COM_PedidosComprasLineas, _lng_idProveedor, ref _int_NumeroLinea);

			// At most one child is added, and only when the promotion method returned a line.
			if (mdl_COM_PedidosComprasLineas_Promocion_PorUnidad != null)
			{
				mdl_COM_PedidosComprasLineas.COM_PedidosComprasLineas1 = new List<BrireRio.COM_PedidosComprasLineas>();
				mdl_COM_PedidosComprasLineas.COM_PedidosComprasLineas1.Add(mdl_COM_PedidosComprasLineas_Promocion_PorUnidad);

				// Second increment, for the number the child took inside the promotion method,
				// which reads the counter but does not change it.
				_int_NumeroLinea += 1;
			}

			return mdl_COM_PedidosComprasLineas;
		}

		//----------------------------------------------------------------------------
		public List<BrireRio.COM_PedidosComprasLineas_TarifasPromociones> Procesos_Copiar_Obtener_PedidosComprasLineas_TarifasPromociones_Recalculadas(Selsaro_Aplicacion.Calculos.VentasCompras.VentasCompras_Calculos _obj_VentasCompras_Calculos)
		{
			// Converts the calculator's PROPIEDAD_TarifaPromocion_Listado_AGRABAR into line tariff
			// records in list order. A null or empty source yields an empty list, never null, so
			// the caller can assign it straight to the line.
			List<BrireRio.COM_PedidosComprasLineas_TarifasPromociones> objListado;

			objListado = new List<BrireRio.COM_PedidosComprasLineas_TarifasPromociones>();

			if (_obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado_AGRABAR != null && _obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado_AGRABAR.Count > 0)
			{
				foreach (Selsaro_Aplicacion.Calculos.VentasCompras.INTERNO_TarifaPromocion_VentasCompras_Modelo mdlTarifaPromocion in _obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado_AGRABAR)
				{
					BrireRio.COM_PedidosComprasLineas_TarifasPromociones mdl_COM_PedidosComprasLineas_TarifasPromociones;

					mdl_COM_PedidosComprasLineas_TarifasPromociones = new BrireRio.COM_PedidosComprasLineas_TarifasPromociones();

					// Both keys are -1; this method does not attach the record to any line itself.
					mdl_COM_PedidosComprasLineas_TarifasPromociones.id = -1;
					mdl_COM_PedidosComprasLineas_TarifasPromociones.idPedidoCompraLinea = -1;
					mdl_COM_PedidosComprasLineas_TarifasPromociones.codigo = mdlTarifaPromocion.TarifaPromocion_Codigo;
					mdl_COM_PedidosComprasLineas_TarifasPromociones.descripcion = mdlTarifaPromocion.TarifaPromocion_Descripcion;
					mdl_COM_PedidosComprasLineas_TarifasPromociones.descuento_1 = mdlTarifaPromocion.TarifaPromocion_Descuento_1;
					mdl_COM_PedidosComprasLineas_TarifasPromociones.descuento_2 = mdlTarifaPromocion.TarifaPromocion_Descuento_2;
					mdl_COM_PedidosComprasLineas_TarifasPromociones.descuento_3 = mdlTarifaPromocion.TarifaPromocion_Descuento_3;
					mdl_COM_PedidosComprasLineas_TarifasPromociones.descuento_4 = mdlTarifaPromocion.TarifaPromocion_Descuento_4;
					mdl_COM_PedidosComprasLineas_TarifasPromociones.descuento_5 = mdlTarifaPromocion.TarifaPromocion_Descuento_5;
					mdl_COM_PedidosComprasLineas_TarifasPromociones.incremento = mdlTarifaPromocion.TarifaPromocion_Incremento;
					mdl_COM_PedidosComprasLineas_TarifasPromociones.numeroRedondeo = mdlTarifaPromocion.TarifaPromocion_NumeroRedondeo;
					mdl_COM_PedidosComprasLineas_TarifasPromociones.tipo = mdlTarifaPromocion.TarifaPromocion_Tipo;
					// A missing fixed/dynamic price flag falls back to
					// G_INT_TIPOPRECIO_FIJO_CODIGO, so the stored field always has a value.
					mdl_COM_PedidosComprasLineas_TarifasPromociones.precioFijoDinamico = (mdlTarifaPromocion.TarifaPromocion_PrecioFijoDinamico != null ? mdlTarifaPromocion.TarifaPromocion_PrecioFijoDinamico.Value : Selsaro_Aplicacion.General.Variables.G_INT_TIPOPRECIO_FIJO_CODIGO);
					mdl_COM_PedidosComprasLineas_TarifasPromociones.precio = mdlTarifaPromocion.TarifaPromocion_Precio;
					mdl_COM_PedidosComprasLineas_TarifasPromociones.idNomenclaturaPrecio = mdlTarifaPromocion.TarifaPromocion_NomenclaturaPrecio_Id;
					mdl_COM_PedidosComprasLineas_TarifasPromociones.descuentoMoneda = mdlTarifaPromocion.TarifaPromocion_DescuentoMoneda;
					// The AB fields copy the quantity pair, percentage, article, packaging and
					// cancelled flag of the promotion unchanged.
					mdl_COM_PedidosComprasLineas_TarifasPromociones.AB_Cantidad_A = mdlTarifaPromocion.TarifaPromocion_AB_Cantidad_A;
					mdl_COM_PedidosComprasLineas_TarifasPromociones.AB_Cantidad_B = mdlTarifaPromocion.TarifaPromocion_AB_Cantidad_B;
					mdl_COM_PedidosComprasLineas_TarifasPromociones.AB_Porcentaje = mdlTarifaPromocion.TarifaPromocion_AB_Porcentaje;
					mdl_COM_PedidosComprasLineas_TarifasPromociones.AB_idArticulo = mdlTarifaPromocion.TarifaPromocion_AB_Articulo_id;
					mdl_COM_PedidosComprasLineas_TarifasPromociones.AB_idEmbalaje = mdlTarifaPromocion.TarifaPromocion_AB_Embalaje_id;
					mdl_COM_PedidosComprasLineas_TarifasPromociones.AB_Cancelado = mdlTarifaPromocion.TarifaPromocion_AB_Cancelado;

					// Order, error message and the disabled, not-applied and applied-in-line flags
					// are kept, so the record stores the state the calculator left.
					mdl_COM_PedidosComprasLineas_TarifasPromociones.orden = mdlTarifaPromocion.Orden;
					mdl_COM_PedidosComprasLineas_TarifasPromociones.mensaje_Error = mdlTarifaPromocion.Mensaje_Error;
					mdl_COM_PedidosComprasLineas_TarifasPromociones.desactivado = mdlTarifaPromocion.Desactivado;
					mdl_COM_PedidosComprasLineas_TarifasPromociones.noAplicarTarifa= mdlTarifaPromocion.NoAplicarTarifa;
					mdl_COM_PedidosComprasLineas_TarifasPromociones.aplicadaEnLinea = mdlTarifaPromocion.AplicadaEnLinea;

					// Conditions become child records only when present; with none, the collection
					// is set to null rather than to an empty list.
					if (mdlTarifaPromocion.Condicionantes != null && mdlTarifaPromocion.Condicionantes.Count > 0)
					{
						mdl_COM_PedidosComprasLineas_TarifasPromociones.COM_PedidosComprasLineas_TarifasPromociones_Condicionantes = new List<BrireRio.COM_PedidosComprasLineas_TarifasPromociones_Condicionantes>();
						foreach (Selsaro_Aplicacion.Calculos.VentasCompras.INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo mdlCondicionantes in mdlTarifaPromocion.Condicionantes)
						{
							BrireRio.COM_PedidosComprasLineas_TarifasPromociones_Condicionantes objModelo_LineaCondicionantes_Insertar = new BrireRio.COM_PedidosComprasLineas_TarifasPromociones_Condicionantes();
							objModelo_LineaCondicionantes_Insertar.id = -1;
							objModelo_LineaCondicionantes_Insertar.idPedidoCompraLineaTarifaPromocion = -1;
							// Only the quantity range is copied; the amount bounds and the Y/O
							// connector are always written as null.
							objModelo_LineaCondicionantes_Insertar.cantidad_Desde_Operador = mdlCondicionantes.Condicionante_Cantidad_Desde_Operador;
							objModelo_LineaCondicionantes_Insertar.cantidad_Desde_Valor = mdlCondicionantes.Condicionante_Cantidad_Desde_Valor;
							objModelo_LineaCondicionantes_Insertar.cantidad_Hasta_Operador = mdlCondicionantes.Condicionante_Cantidad_Hasta_Operador;
							objModelo_LineaCondicionantes_Insertar.cantidad_Hasta_Valor = mdlCondicionantes.Condicionante_Cantidad_Hasta_Valor;
							objModelo_LineaCondicionantes_Insertar.condicionante_Y_O = null;
							objModelo_LineaCondicionantes_Insertar.importe_Desde_Operador = null;
							objModelo_LineaCondicionantes_Insertar.importe_Desde_Valor = null;
							objModelo_LineaCondicionantes_Insertar.importe_Hasta_Operador = null;
							objModelo_LineaCondicionantes_Insertar.importe_Hasta_Valor = null;

							mdl_COM_PedidosComprasLineas_TarifasPromociones.COM_PedidosComprasLineas_TarifasPromociones_Condicionantes.Add(objModelo_LineaCondicionantes_Insertar);
						}
					}
					else
						mdl_COM_PedidosComprasLineas_TarifasPromociones.COM_PedidosComprasLineas_TarifasPromociones_Condicionantes = null;

					objListado.Add(mdl_COM_PedidosComprasLineas_TarifasPromociones);
				}
			}

			return objListado;
		}

		//----------------------------------------------------------------------------
		public BrireRio.COM_PedidosComprasLineas Procesos_Copiar_Obtener_PedidosComprasLineas_PromocionPorUnidad_Recalculadas(Selsaro_Aplicacion.Calculos.VentasCompras.VentasCompras_Calculos _obj_VentasCompras_Calculos, BrireRio.COM_PedidosComprasLineas _mdl_COM_PedidosComprasLineas, long _lng_idProveedor, ref int _int_NumeroLinea)
		{
			// Returns null unless PROPIEDAD_PromocionPorUnidad_Existe is true, in which case it
			// builds a separate line from the calculator's PromocionPorUnidad values.
			// _int_NumeroLinea is read but not advanced here; the caller increments it after
			// attaching the result. _mdl_COM_PedidosComprasLineas must already have its warehouse
			// set.
			BrireRio.COM_PedidosComprasLineas mdl_COM_PedidosComprasLineas;

			mdl_COM_PedidosComprasLineas = null;

			if (_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Existe)
			{
				mdl_COM_PedidosComprasLineas = new BrireRio.COM_PedidosComprasLineas();
				mdl_COM_PedidosComprasLineas.id = -1;
				mdl_COM_PedidosComprasLineas.idPedidoCompraCabecera = -1;
				mdl_COM_PedidosComprasLineas.idTipoCompraVenta = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_TipoCompraVenta_Id;

				mdl_COM_PedidosComprasLineas.idProveedorCodigoArticuloProveedor = null;

				if (_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_CodigosArticuloProveedor_Listado != null && _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_CodigosArticuloProveedor_Listado.Count > 0)
				{
					// Same supplier-code choice as for the main line, applied to the promotion's
					// own code list.
					List<BrireRio.MAE_Proveedores_CodigosArticuloProveedor> objListado = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_CodigosArticuloProveedor_Listado.Where(m => m.fechaBorrado == null && m.idProveedor.Equals(_lng_idProveedor)).ToList();
					if (objListado != null && objListado.Count > 0)
						mdl_COM_PedidosComprasLineas.idProveedorCodigoArticuloProveedor = objListado.FirstOrDefault().id;
				}

				// The article comes from the promotion data, so it can differ from the main line's
				// article.
				mdl_COM_PedidosComprasLineas.idArticulo = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_Id;
				mdl_COM_PedidosComprasLineas.numeroLinea = _int_NumeroLinea;

				// The warehouse is inherited from the main line passed in, and the location is
				// always left null.
				mdl_COM_PedidosComprasLineas.idAlmacen = _mdl_COM_PedidosComprasLineas.idAlmacen;
				mdl_COM_PedidosComprasLineas.idUbicacion = null;

				mdl_COM_PedidosComprasLineas.cantidad = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Principal;
				mdl_COM_PedidosComprasLineas.idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Embalaje_Id;
				mdl_COM_PedidosComprasLineas.relacion = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Principal_Relacion;
				mdl_COM_PedidosComprasLineas.operacion = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Embalaje_Operacion;
				mdl_COM_PedidosComprasLineas.segundaUnidad_Precio_Cantidad_SegundaUnidad = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_PrecioPor_SegundaUnidad_Entero;
				mdl_COM_PedidosComprasLineas.segundaUnidad_relacion = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajeRelacionado_Relacion;
				mdl_COM_PedidosComprasLineas.segundaUnidad_idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajeRelacionado_Id;
				// Copied unconditionally, even when the packaging is not relational.
				mdl_COM_PedidosComprasLineas.segundaUnidad_cantidad = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Relacional;

				mdl_COM_PedidosComprasLineas.idNomenclaturaPrecio = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_NomenclaturaPrecio_Id;
				mdl_COM_PedidosComprasLineas.precio = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Precio;

				mdl_COM_PedidosComprasLineas.numeroRedondeo = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_NumeroRedondeo;
				mdl_COM_PedidosComprasLineas.descuentoGeneral = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_DescuentoGeneral;
				mdl_COM_PedidosComprasLineas.importe = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Importe;

				mdl_COM_PedidosComprasLineas.idImpuestoTipo = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_ImpuestoTipo_Id;

				// Parent is -1, the same value the main line carries as its id; the relation
				// itself is expressed by the child collection the caller fills.
				mdl_COM_PedidosComprasLineas.idPedidoCompraLinea_Padre = -1;

				mdl_COM_PedidosComprasLineas.embalajePrincipalDelArticulo_idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_IdEmbalaje;
				mdl_COM_PedidosComprasLineas.embalajePrincipalDelArticulo_relacion = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_Cantidad_Principal_Relacion;
				mdl_COM_PedidosComprasLineas.embalajePrincipalDelArticulo_operacion = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_Embalaje_Operacion;
				mdl_COM_PedidosComprasLineas.embalajePrincipalDelArticulo_precio = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_Precio;
				mdl_COM_PedidosComprasLineas.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_PrecioPor_SegundaUnidad_Entero;
				mdl_COM_PedidosComprasLineas.embalajePrincipalDelArticulo_segundaUnidad_relacion = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Relacion;
				mdl_COM_PedidosComprasLineas.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Id;


				mdl_COM_PedidosComprasLineas.fechaBorrado = null;
			}

			return mdl_COM_PedidosComprasLineas;
		}

		//----------------------------------------------------------------------------
		private Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Procesos_Copiar_PedidosCompraCabecera_Resumen_AGrabar(BrireRio.COM_PedidosComprasCabecera _mdl_COM_PedidosComprasCabecera)
		{
			Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto;

			mdl_ValorDevuelto = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
			mdl_ValorDevuelto.TodoCorrecto = true;

			// Stays null unless the tax calculation succeeds with at least one group.
			mdl_ValorDevuelto.Objeto_Auxiliar_1 = null;

			List<BrireRio.COM_PedidosComprasCabecera_Resumen> objListado_Lineas = new List<BrireRio.COM_PedidosComprasCabecera_Resumen>();

			try
			{
				//-----
				//EN PRIMER LUGAR, OBTENEMOS LOS TIPOS DE IMPUESTOS CON LOS PORCENTAJES
				BrireRio.GEN_ImpuestosCabecera mdl_GEN_ImpuestosCabecera = Selsaro_General.Datos_Generales.GEN_ImpuestosCabecera_Obtener_Modelo_Por_Id(_mdl_COM_PedidosComprasCabecera.idImpuestoCabecera);

				List<Selsaro_Aplicacion.Modelos_Generales.INTERNO_GEN_ImpuestosTipos_Listado_Modelo> objListado_TiposImpuestos = Selsaro_General.Datos_Generales.GEN_ImpuestosTipos_Obtener_Listado();
				if (objListado_TiposImpuestos != null)
				{
					//-----
					//SEGUNDO, OBTENEMOS LOS ARTÍCULOS Y EL TIPO DE IMPUESTO PARA PASARLE A LA CLASE DE CALCULO DE IMPORTES DE IMPOSTOS
					List<Selsaro_Aplicacion.Calculos.VentasCompras.INTERNO_VentasCompras_Calculo_Lineas_Modelo> objListado_Articulos = new List<Selsaro_Aplicacion.Calculos.VentasCompras.INTERNO_VentasCompras_Calculo_Lineas_Modelo>();
					// Reused across iterations; it only ever holds the child taken most recently.
					BrireRio.COM_PedidosComprasLineas mdl_COM_AlbaranesComprasLineas_Promocion_PorUnidad = null;
					if (_mdl_COM_PedidosComprasCabecera.COM_PedidosComprasLineas != null && _mdl_COM_PedidosComprasCabecera.COM_PedidosComprasLineas.Count > 0)
					{
						foreach (BrireRio.COM_PedidosComprasLineas mdl_COM_PedidosComprasLineas in _mdl_COM_PedidosComprasCabecera.COM_PedidosComprasLineas)
						{
							// Each main line contributes its article, tax type and amount, with a
							// null importe counted as 0.
							objListado_Articulos.Add(new Selsaro_Aplicacion.Calculos.VentasCompras.INTERNO_VentasCompras_Calculo_Lineas_Modelo(mdl_COM_PedidosComprasLineas.idArticulo, -1, false, mdl_COM_PedidosComprasLineas.idImpuestoTipo, (mdl_COM_PedidosComprasLineas.importe != null ? mdl_COM_PedidosComprasLineas.importe.Value : 0m)));
							// A promotion child is added right after its parent so its amount
							// enters the tax totals; only the first child of each line is read.
							if (mdl_COM_PedidosComprasLineas.COM_PedidosComprasLineas1 != null && mdl_COM_PedidosComprasLineas.COM_PedidosComprasLineas1.Count > 0)
							{
								mdl_COM_AlbaranesComprasLineas_Promocion_PorUnidad = mdl_COM_PedidosComprasLineas.COM_PedidosComprasLineas1.FirstOrDefault();
								objListado_Articulos.Add(new Selsaro_Aplicacion.Calculos.VentasCompras.INTERNO_VentasCompras_Calculo_Lineas_Modelo(mdl_COM_AlbaranesComprasLineas_Promocion_PorUnidad.idArticulo, -1, false, mdl_COM_AlbaranesComprasLineas_Promocion_PorUnidad.idImpuestoTipo, (mdl_COM_AlbaranesComprasLineas_Promocion_PorUnidad.importe != null ? mdl_COM_AlbaranesComprasLineas_Promocion_PorUnidad.importe.Value : 0m)));
							}
						}
					}

					//-----
					//TERCERO, EJECUTAMOS LA CLASE QUE AGRUPA Y CALCULA LOS IMPORTES
					Selsaro_Aplicacion.Calculos.VentasCompras.VentasCompras_Impuestos_Calculos objImpuetos = new Selsaro_Aplicacion.Calculos.VentasCompras.VentasCompras_Impuestos_Calculos(Selsaro_Aplicacion.General.Variables.G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO, _mdl_COM_PedidosComprasCabecera.idProveedor, _mdl_COM_PedidosComprasCabecera.fecha, _mdl_COM_PedidosComprasCabecera.idEmpresa);
					// The header's prompt-payment and end-of-invoice discounts and its surcharge
					// flag go to the calculation, with a null recargo treated as false.
					Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto_Impuestos = objImpuetos.Calcular_ImportesImpuestos(mdl_GEN_ImpuestosCabecera, objListado_TiposImpuestos, _mdl_COM_PedidosComprasCabecera.descuentoProntoPago, _mdl_COM_PedidosComprasCabecera.descuentoFinalFactura, null, objListado_Articulos, null, (_mdl_COM_PedidosComprasCabecera.recargo != null ? _mdl_COM_PedidosComprasCabecera.recargo.Value : false));

					//-----
					//CUARTO, GENERAMOS EL MODELO PARA PASARLE A LA FUNCIÓN DE GUARDAR EL CÁLCULO POR TIPOS DE IMPUESTO.
					if (mdl_ValorDevuelto_Impuestos.TodoCorrecto)
					{
						// On success Objeto is cast to a list of INTERNO_ImportesImpuestos_Modelo;
						// a null or empty list produces no summary rows.
						List<Selsaro_Aplicacion.Modelos_Generales.INTERNO_ImportesImpuestos_Modelo> objListado_Datos_Impuestos = (List<Selsaro_Aplicacion.Modelos_Generales.INTERNO_ImportesImpuestos_Modelo>)mdl_ValorDevuelto_Impuestos.Objeto;
						if (objListado_Datos_Impuestos != null && objListado_Datos_Impuestos.Count > 0)
						{
							mdl_ValorDevuelto.Objeto_Auxiliar_1 = mdl_ValorDevuelto_Impuestos.Objeto_Auxiliar_1;

							foreach (Selsaro_Aplicacion.Modelos_Generales.INTERNO_ImportesImpuestos_Modelo objET in objListado_Datos_Impuestos)
							{
								BrireRio.COM_PedidosComprasCabecera_Resumen mdl_COM_PedidosComprasCabecera_Resumen = new BrireRio.COM_PedidosComprasCabecera_Resumen();
								mdl_COM_PedidosComprasCabecera_Resumen.id = -1;
								mdl_COM_PedidosComprasCabecera_Resumen.idPedidoCompraCabecera = -1;
								// Tax type and tax line ids are unwrapped from nullable values.
								mdl_COM_PedidosComprasCabecera_Resumen.idImpuestoTipo = objET.IdImpuestoTipo.Value;
								mdl_COM_PedidosComprasCabecera_Resumen.idImpuestoLinea = objET.IdImpuestoLinea.Value;
								mdl_COM_PedidosComprasCabecera_Resumen.bruto = objET.Bruto;
								mdl_COM_PedidosComprasCabecera_Resumen.descuentoFinalFactura_Valor = objET.DescuentoFacturaFinal_Calculado;
								mdl_COM_PedidosComprasCabecera_Resumen.descuentoProntoPago_Valor = objET.DescuentoProntoPago_Calculado;
								mdl_COM_PedidosComprasCabecera_Resumen.baseImponible = objET.BaseImponible;
								// Null percentages are stored as 0, while the calculated amounts,
								// base and total are copied as given.
								mdl_COM_PedidosComprasCabecera_Resumen.impuesto_Porcentaje = (objET.Impuesto_Porcentaje != null ? objET.Impuesto_Porcentaje.Value : 0m);
								mdl_COM_PedidosComprasCabecera_Resumen.impuesto_Valor = objET.Impuesto_Calculado;
								mdl_COM_PedidosComprasCabecera_Resumen.recargo_Porcentaje = (objET.Recargo_Porcentaje != null ? objET.Recargo_Porcentaje.Value : 0m);
								mdl_COM_PedidosComprasCabecera_Resumen.recargo_Valor = objET.Recargo_Calculado;
								mdl_COM_PedidosComprasCabecera_Resumen.total = objET.Total;

								objListado_Lineas.Add(mdl_COM_PedidosComprasCabecera_Resumen);
							}
						}
					}
					else
						mdl_ValorDevuelto = mdl_ValorDevuelto_Impuestos;
				}

				// When the tax calculation failed, its own result object became mdl_ValorDevuelto,
				// so this line sets that object's Objeto to the list, which is empty in that case.
				mdl_ValorDevuelto.Objeto = objListado_Lineas;
			}
			catch (Selsaro_Aplicacion.General.Control_Errores)
			{
				// Control_Errores is caught without logging here; only the flag is cleared.
				mdl_ValorDevuelto.TodoCorrecto = false;
			}
			catch (Exception ex)
			{
				mdl_ValorDevuelto.TodoCorrecto = false;
				// Any other exception is logged with the class and method name as context before
				// the failed result is returned.
				Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, this.GetType().Name + "/Procesos_Copiar_PedidosCompraCabecera_Resumen_AGrabar");
			}

			return mdl_ValorDevuelto;
		}

	}
}
