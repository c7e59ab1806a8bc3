// Stand-in for the host library Selsaro_Aplicacion: Calculos.VentasCompras.VentasCompras_Calculos, the pricing
// engine of a purchase/sale line (built in Selsaro_Aplicacion_Capas because it reads BrireRio's tables).
// For the supplier/customer, date and company it was created with it works out, for a line:
//  - the article (code, description, traceability, tax type of MAE_Articulos, the supplier's article codes),
//  - the packaging (MAE_Articulos_Embalajes: units of the main packaging per packaging, "*" or "/", the second
//    unit and its relation, whether the price goes by the second unit) and the quantities in both units,
//  - the price: the main packaging's price in the article's purchase price list
//    (MAE_Articulos_EmbalajesPrincipal_Precios), carried to the chosen packaging, then the tariffs and
//    promotions that apply (MAE_Proveedores_Articulos -> MAE_TarifasPromociones, in their order: fixed price or
//    price list, five chained discounts, increase, discount in money, rounding),
//  - the general discount (the supplier's by default) and the line amount,
//  - the "buy A get B" promotion: a second line (PromocionPorUnidad_*) with the free units.
// Each PROPIEDAD_* is the current result; each Cambio_* recalculates what depends on the changed value.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using BrireRio;
using Selsaro_Aplicacion.General;

namespace Selsaro_Aplicacion.Calculos.VentasCompras
{
    public partial class VentasCompras_Calculos
    {
        /// <summary>Tipo de tarifa/promoción (MAE_TarifasPromociones.tipo).</summary>
        public const int TIPO_TARIFA = 1;
        public const int TIPO_PROMOCION_AB = 2;
        /// <summary>Precio de la tarifa (precioFijoDinamico): fijo, o dinámico sobre la nomenclatura de precios.</summary>
        public const int PRECIO_DINAMICO = 1;
        private const int DECIMALES_IMPORTE = 2;
        private const int DECIMALES_PRECIO_PORDEFECTO = 3;

        /// <summary>Estado de cálculo de una línea (la principal o la de la promoción por unidades).</summary>
        public partial class INTERNO_Linea
        {
            public long Articulo_Id = -1;
            public string Articulo_Codigo = "";
            public string Articulo_Descripcion = "";
            public string Articulo_TipoTrazabilidad = "";
            public long TipoCompraVenta_Id = -1;
            public string TipoCompraVenta_Opcion = "";
            public List<MAE_Proveedores_CodigosArticuloProveedor> CodigosArticuloProveedor = new List<MAE_Proveedores_CodigosArticuloProveedor>();
            public List<INTERNO_ComboBox_Modelo> Embalajes = new List<INTERNO_ComboBox_Modelo>();
            public long Embalaje_Id = -1;
            public string Embalaje_Texto = "";
            public decimal Embalaje_Relacion = 1;
            public string Embalaje_Operacion = "*";
            public long? EmbalajeRelacionado_Id;
            public string EmbalajeRelacionado_Texto = "";
            public decimal? EmbalajeRelacionado_Relacion;
            public int? PrecioPor_SegundaUnidad_Entero;
            public decimal Cantidad_Principal;
            public decimal? Cantidad_Relacional;
            public long NomenclaturaPrecio_Id = -1;
            public string NomenclaturaPrecio_Texto = "";
            public bool NomenclaturaPrecio_Existe;
            public decimal Precio;
            public int? NumeroRedondeo = DECIMALES_PRECIO_PORDEFECTO;
            public decimal? DescuentoGeneral;
            public decimal? Importe;
            public long? ImpuestoTipo_Id;
            public string ImpuestoTipo_Texto = "";
            public long EP_IdEmbalaje = -1;
            public decimal EP_Relacion = 1;
            public string EP_Operacion = "*";
            public decimal EP_Precio;
            public int? EP_PrecioPor_SegundaUnidad_Entero;
            public decimal? EP_EmbalajeRelacionado_Relacion;
            public long? EP_EmbalajeRelacionado_Id;
            public List<MAE_Articulos_EmbalajesPrincipal_Precios> EP_Precios = new List<MAE_Articulos_EmbalajesPrincipal_Precios>();

            public bool Embalaje_EsRelacional { get { return EmbalajeRelacionado_Id.HasValue && EmbalajeRelacionado_Id.Value > 0; } }
            public bool PrecioPor_SegundaUnidad { get { return Embalaje_EsRelacional && PrecioPor_SegundaUnidad_Entero.GetValueOrDefault() == 1; } }

            /// <summary>Unidades del embalaje principal del artículo que suma la cantidad.</summary>
            public decimal Cantidad_Principal_Relacion_Calculo
            {
                get { return Aplicar_Relacion(Cantidad_Principal, Embalaje_Relacion, Embalaje_Operacion); }
            }

            public decimal Cantidad_Relacional_Relacion_Calculo
            {
                get { return Cantidad_Principal * EmbalajeRelacionado_Relacion.GetValueOrDefault(1); }
            }

            /// <summary>Recalcula la cantidad en segunda unidad a partir de la principal.</summary>
            public void Calcular_CantidadRelacional()
            {
                Cantidad_Relacional = Embalaje_EsRelacional ? (decimal?)Cantidad_Relacional_Relacion_Calculo : null;
            }

            /// <summary>Importe = cantidad (en segunda unidad si el precio va por ella) x precio, menos el descuento, redondeado.</summary>
            public void Calcular_Importe()
            {
                decimal dcm_Cantidad = PrecioPor_SegundaUnidad ? Cantidad_Relacional.GetValueOrDefault() : Cantidad_Principal;
                decimal dcm_Bruto = dcm_Cantidad * Precio;
                decimal dcm_Neto = dcm_Bruto - dcm_Bruto * DescuentoGeneral.GetValueOrDefault() / 100m;
                Importe = Math.Round(dcm_Neto, DECIMALES_IMPORTE, MidpointRounding.AwayFromZero);
            }
        }

        private readonly int g_int_TipoClienteProveedor;
        private long g_lng_IdClienteProveedor;
        private DateTime g_dtt_Fecha;
        private readonly long g_lng_IdEmpresa;
        private decimal g_dcm_DescuentoGeneral_ClienteProveedor;
        private INTERNO_Linea g_lin = new INTERNO_Linea();
        private INTERNO_Linea g_lin_Promocion;
        private bool g_bol_PromocionDesactivada;
        private List<INTERNO_TarifaPromocion_VentasCompras_Modelo> g_lst_TarifasPromociones = new List<INTERNO_TarifaPromocion_VentasCompras_Modelo>();

        /// <summary>Motor de cálculo para el cliente o proveedor (_int_TipoClienteProveedor: Variables.G_INT_TIPOCLIENTEPROVEEDOR_*), la fecha y la empresa del documento.</summary>
        public VentasCompras_Calculos(int _int_TipoClienteProveedor, long _lng_IdClienteProveedor, DateTime _dtt_Fecha, long _lng_IdEmpresa, decimal _dcm_DescuentoGeneral_ClienteProveedor)
        {
            g_int_TipoClienteProveedor = _int_TipoClienteProveedor;
            g_lng_IdClienteProveedor = _lng_IdClienteProveedor;
            g_dtt_Fecha = _dtt_Fecha;
            g_lng_IdEmpresa = _lng_IdEmpresa;
            g_dcm_DescuentoGeneral_ClienteProveedor = _dcm_DescuentoGeneral_ClienteProveedor;
        }

        #region Carga de una línea grabada
        /// <summary>Carga una línea ya grabada (y su línea de promoción, si la tiene) con sus tarifas, sin recalcular precios.</summary>
        public void CargaInicial(INTERNO_VentasCompras_Calculos_Modelo _mdl_Linea, INTERNO_VentasCompras_Calculos_Modelo _mdl_LineaPromocion, List<INTERNO_TarifaPromocion_VentasCompras_Modelo> _lst_TarifasPromociones)
        {
            g_lin = Linea_Desde_Modelo(_mdl_Linea) ?? new INTERNO_Linea();
            g_lin_Promocion = _mdl_LineaPromocion != null && _mdl_LineaPromocion.PROPIEDAD_Articulo_Id > 0 ? Linea_Desde_Modelo(_mdl_LineaPromocion) : null;
            g_lst_TarifasPromociones = _lst_TarifasPromociones != null ? _lst_TarifasPromociones : new List<INTERNO_TarifaPromocion_VentasCompras_Modelo>();
            g_bol_PromocionDesactivada = false;
        }

        /// <summary>Carga una línea de otro documento (p. ej. de pedido a entrada) con sus tarifas y genera su línea de promoción por unidades;
        /// la cantidad de segunda unidad de la promoción, si se da, es la que se conserva.</summary>
        public void CargaInicial(INTERNO_VentasCompras_Calculos_Modelo _mdl_Linea, decimal? _dcm_CantidadSegundaUnidad_Promocion, List<INTERNO_TarifaPromocion_VentasCompras_Modelo> _lst_TarifasPromociones)
        {
            g_lin = Linea_Desde_Modelo(_mdl_Linea) ?? new INTERNO_Linea();
            g_lin_Promocion = null;
            g_lst_TarifasPromociones = _lst_TarifasPromociones != null ? _lst_TarifasPromociones : new List<INTERNO_TarifaPromocion_VentasCompras_Modelo>();
            g_bol_PromocionDesactivada = false;
            decimal dcm_Importe_Bruto = (g_lin.PrecioPor_SegundaUnidad ? g_lin.Cantidad_Relacional.GetValueOrDefault() : g_lin.Cantidad_Principal) * g_lin.Precio;
            INTERNO_TarifaPromocion_VentasCompras_Modelo mdl_AB = g_lst_TarifasPromociones.OrderBy(m => m.Orden).FirstOrDefault(m => m.TarifaPromocion_Tipo == TIPO_PROMOCION_AB && m.Desactivado != true && m.NoAplicarTarifa != true && m.TarifaPromocion_AB_Cancelado != true && Condicionantes_Cumplen(m, g_lin.Cantidad_Principal, dcm_Importe_Bruto));
            Recalcular_PromocionPorUnidad(mdl_AB);
            if (_dcm_CantidadSegundaUnidad_Promocion.HasValue) Cambio_PromocionPorUnidad_CantidadSecundaria(_dcm_CantidadSegundaUnidad_Promocion);
        }

        private static INTERNO_Linea Linea_Desde_Modelo(INTERNO_VentasCompras_Calculos_Modelo _mdl)
        {
            if (_mdl == null) return null;
            INTERNO_Linea lin = new INTERNO_Linea
            {
                TipoCompraVenta_Id = _mdl.PROPIEDAD_TipoCompraVenta_Id,
                TipoCompraVenta_Opcion = _mdl.PROPIEDAD_TipoCompraVenta_Opcion ?? "",
                Articulo_Id = _mdl.PROPIEDAD_Articulo_Id,
                Articulo_Codigo = _mdl.PROPIEDAD_Articulo_Codigo ?? "",
                Articulo_Descripcion = _mdl.PROPIEDAD_Articulo_Descripcion ?? "",
                Articulo_TipoTrazabilidad = _mdl.PROPIEDAD_Articulo_TipoTrazabilidad ?? "",
                CodigosArticuloProveedor = _mdl.PROPIEDAD_CodigosArticuloProveedor ?? new List<MAE_Proveedores_CodigosArticuloProveedor>(),
                ImpuestoTipo_Id = _mdl.PROPIEDAD_ImpuestoTipo_Id,
                ImpuestoTipo_Texto = Texto_CodigoDescripcion(_mdl.PROPIEDAD_ImpuestoTipo_Codigo, _mdl.PROPIEDAD_ImpuestoTipo_Descripcion),
                Embalajes = _mdl.PROPIEDAD_EmbalajesPorArticulo ?? new List<INTERNO_ComboBox_Modelo>(),
                Embalaje_Id = _mdl.PROPIEDAD_Embalaje_Id,
                Embalaje_Texto = _mdl.PROPIEDAD_Embalaje_Texto ?? "",
                Cantidad_Principal = _mdl.PROPIEDAD_Cantidad_Principal,
                Embalaje_Relacion = _mdl.PROPIEDAD_Embalaje_Relacion,
                Embalaje_Operacion = string.IsNullOrEmpty(_mdl.PROPIEDAD_Embalaje_Operacion) ? "*" : _mdl.PROPIEDAD_Embalaje_Operacion,
                PrecioPor_SegundaUnidad_Entero = _mdl.PROPIEDAD_EmbalajeSegundaUnidad_PrecioCantidadSegundaUnidad,
                EmbalajeRelacionado_Id = _mdl.PROPIEDAD_EmbalajeSegundaUnidad_Id,
                EmbalajeRelacionado_Texto = _mdl.PROPIEDAD_EmbalajeSegundaUnidad_Texto ?? "",
                EmbalajeRelacionado_Relacion = _mdl.PROPIEDAD_EmbalajeSegundaUnidad_Id.HasValue ? (decimal?)_mdl.PROPIEDAD_EmbalajeSegundaUnidad_Relacion : null,
                Precio = _mdl.PROPIEDAD_Precio_Final,
                DescuentoGeneral = _mdl.PROPIEDAD_DescuentoGeneral,
                NumeroRedondeo = _mdl.PROPIEDAD_NumeroRedondeo,
                EP_IdEmbalaje = _mdl.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Id,
                EP_Relacion = _mdl.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Relacion,
                EP_Operacion = string.IsNullOrEmpty(_mdl.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Operacion) ? "*" : _mdl.PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Operacion,
                EP_Precio = _mdl.PROPIEDAD_EmbalajePrincipalDelArticulo_precio,
                EP_Precios = _mdl.PROPIEDAD_EmbalajePrincipal_Precios ?? new List<MAE_Articulos_EmbalajesPrincipal_Precios>(),
                EP_EmbalajeRelacionado_Id = _mdl.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeSegundaUnidad_Id,
                EP_EmbalajeRelacionado_Relacion = _mdl.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeSegundaUnidad_Id.HasValue ? (decimal?)_mdl.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeSegundaUnidad_Relacion : null,
                EP_PrecioPor_SegundaUnidad_Entero = _mdl.PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeSegundaUnidad_PrecioCantidadSegundaUnidad,
            };
            if (_mdl.PROPIEDAD_NomenclaturaPrecio != null)
            {
                lin.NomenclaturaPrecio_Id = _mdl.PROPIEDAD_NomenclaturaPrecio.id;
                lin.NomenclaturaPrecio_Texto = Texto_CodigoDescripcion(_mdl.PROPIEDAD_NomenclaturaPrecio.codigo, _mdl.PROPIEDAD_NomenclaturaPrecio.descripcion);
                lin.NomenclaturaPrecio_Existe = true;
            }
            lin.Cantidad_Relacional = lin.Embalaje_EsRelacional ? (decimal?)_mdl.PROPIEDAD_Cantidad_Secundaria : null;
            lin.Calcular_Importe();
            return lin;
        }
        #endregion

        #region Cambios
        /// <summary>Nuevo artículo: carga sus datos y embalajes (el _lng_IdEmbalaje indicado, o el principal) y calcula su precio.
        /// Con _bol_MantenerCantidad se conserva la cantidad de la línea; si no, la cantidad pasa a 1.</summary>
        public void Cambio_Articulo(long _lng_IdArticulo, bool _bol_MantenerCantidad, long? _lng_IdEmbalaje, string _str_TipoCompraVenta_Opcion, long _lng_IdTipoCompraVenta)
        {
            decimal dcm_Cantidad = _bol_MantenerCantidad ? g_lin.Cantidad_Principal : 1m;
            g_lin = Linea_Cargar(_lng_IdArticulo, _lng_IdEmbalaje, _str_TipoCompraVenta_Opcion, _lng_IdTipoCompraVenta);
            g_lin.Cantidad_Principal = dcm_Cantidad;
            g_lin.Calcular_CantidadRelacional();
            g_lst_TarifasPromociones = TarifasPromociones_Obtener(_lng_IdArticulo);
            g_bol_PromocionDesactivada = false;
            Recalcular();
        }

        /// <summary>Recalcula la línea con el cliente/proveedor y la fecha actuales (tras cambiarlos en la cabecera): mismo artículo,
        /// embalaje y cantidades; precio recalculado salvo que se indique _dcm_PrecioFijado.</summary>
        public void Cambio_ClienteProveedorFecha(long _lng_IdArticulo, bool _bol_MantenerCantidad, decimal? _dcm_PrecioFijado, long? _lng_IdEmbalaje, string _str_TipoCompraVenta_Opcion, long _lng_IdTipoCompraVenta, decimal _dcm_Cantidad, decimal? _dcm_CantidadSecundaria)
        {
            g_lin = Linea_Cargar(_lng_IdArticulo, _lng_IdEmbalaje, _str_TipoCompraVenta_Opcion, _lng_IdTipoCompraVenta);
            g_lin.Cantidad_Principal = _dcm_Cantidad;
            g_lin.Calcular_CantidadRelacional();
            if (g_lin.Embalaje_EsRelacional && _dcm_CantidadSecundaria.HasValue) g_lin.Cantidad_Relacional = _dcm_CantidadSecundaria;
            g_lst_TarifasPromociones = TarifasPromociones_Obtener(_lng_IdArticulo);
            g_bol_PromocionDesactivada = false;
            Recalcular();
            if (_dcm_PrecioFijado.HasValue)
            {
                g_lin.Precio = _dcm_PrecioFijado.Value;
                g_lin.Calcular_Importe();
            }
        }

        /// <summary>Cambia el cliente/proveedor, la fecha o el descuento general del documento (los cálculos siguientes los usan).</summary>
        public void Cambio_ClienteProveedorFecha(long _lng_IdClienteProveedor, DateTime _dtt_Fecha, decimal _dcm_DescuentoGeneral_ClienteProveedor)
        {
            g_lng_IdClienteProveedor = _lng_IdClienteProveedor;
            g_dtt_Fecha = _dtt_Fecha;
            g_dcm_DescuentoGeneral_ClienteProveedor = _dcm_DescuentoGeneral_ClienteProveedor;
        }

        public void Cambio_TipoCompraVenta(string _str_TipoCompraVenta_Opcion, long _lng_IdTipoCompraVenta)
        {
            g_lin.TipoCompraVenta_Opcion = _str_TipoCompraVenta_Opcion ?? "";
            g_lin.TipoCompraVenta_Id = _lng_IdTipoCompraVenta;
            if (g_lin_Promocion != null)
            {
                g_lin_Promocion.TipoCompraVenta_Opcion = g_lin.TipoCompraVenta_Opcion;
                g_lin_Promocion.TipoCompraVenta_Id = _lng_IdTipoCompraVenta;
            }
        }

        /// <summary>Nuevo embalaje del artículo: relación, segunda unidad y precio del embalaje.</summary>
        public void Cambio_Embalaje(long _lng_IdEmbalaje)
        {
            if (g_lin.Articulo_Id <= 0) return;
            decimal dcm_Cantidad = g_lin.Cantidad_Principal;
            INTERNO_Linea lin = Linea_Cargar(g_lin.Articulo_Id, _lng_IdEmbalaje, g_lin.TipoCompraVenta_Opcion, g_lin.TipoCompraVenta_Id);
            lin.DescuentoGeneral = g_lin.DescuentoGeneral;
            g_lin = lin;
            g_lin.Cantidad_Principal = dcm_Cantidad;
            g_lin.Calcular_CantidadRelacional();
            Recalcular();
        }

        /// <summary>Nueva cantidad (null: cero): segunda unidad, tarifas por cantidad, promoción e importe.</summary>
        public void Cambio_CantidadPrincipal(decimal? _dcm_Cantidad)
        {
            g_lin.Cantidad_Principal = _dcm_Cantidad.GetValueOrDefault();
            g_lin.Calcular_CantidadRelacional();
            Recalcular();
        }

        /// <summary>Cantidad en segunda unidad escrita a mano (null: la que sale de la relación).</summary>
        public void Cambio_CantidadSecundaria(decimal? _dcm_CantidadSecundaria)
        {
            if (!g_lin.Embalaje_EsRelacional) return;
            if (_dcm_CantidadSecundaria.HasValue) g_lin.Cantidad_Relacional = _dcm_CantidadSecundaria.Value;
            else g_lin.Calcular_CantidadRelacional();
            g_lin.Calcular_Importe();
        }

        /// <summary>Precio escrito a mano (null: cero).</summary>
        public void Cambio_Precio(decimal? _dcm_Precio)
        {
            g_lin.Precio = Redondear(_dcm_Precio.GetValueOrDefault(), g_lin.NumeroRedondeo);
            g_lin.Calcular_Importe();
        }

        /// <summary>Descuento de la línea escrito a mano (null: sin descuento).</summary>
        public void Cambio_DescuentoGeneral(decimal? _dcm_DescuentoGeneral)
        {
            g_lin.DescuentoGeneral = _dcm_DescuentoGeneral;
            g_lin.Calcular_Importe();
        }

        public void Cambio_PromocionPorUnidad_CantidadSecundaria(decimal? _dcm_CantidadSecundaria)
        {
            if (g_lin_Promocion == null || !g_lin_Promocion.Embalaje_EsRelacional) return;
            if (_dcm_CantidadSecundaria.HasValue) g_lin_Promocion.Cantidad_Relacional = _dcm_CantidadSecundaria.Value;
            else g_lin_Promocion.Calcular_CantidadRelacional();
            g_lin_Promocion.Calcular_Importe();
        }

        /// <summary>Quita la línea de promoción por unidades (no se vuelve a generar para esta línea).</summary>
        public void Cambio_PromocionPorUnidad_Desactivar()
        {
            g_lin_Promocion = null;
            g_bol_PromocionDesactivada = true;
            foreach (INTERNO_TarifaPromocion_VentasCompras_Modelo mdl in g_lst_TarifasPromociones.Where(m => m.TarifaPromocion_Tipo == TIPO_PROMOCION_AB))
                mdl.TarifaPromocion_AB_Cancelado = true;
        }

        /// <summary>Añade a la línea la tarifa/promoción elegida por el usuario (si aún no está) y recalcula.</summary>
        public INTERNO_ValorDevuelto_Modelo Agregar_TarifaPromocion_PorSeleccion(long _lng_IdTarifaPromocion)
        {
            INTERNO_ValorDevuelto_Modelo mdl_Retorno = new INTERNO_ValorDevuelto_Modelo { TodoCorrecto = true };
            if (g_lst_TarifasPromociones.Any(m => m.Id == _lng_IdTarifaPromocion || m.TarifaPromocion_Id == _lng_IdTarifaPromocion))
            {
                mdl_Retorno.TodoCorrecto = false;
                mdl_Retorno.Mensaje = "La tarifa/promoción ya está en la línea.";
                return mdl_Retorno;
            }
            using (Selsaro_Entities dbc = Nueva_Conexion())
            {
                MAE_TarifasPromociones mdl_Tarifa = Filas<MAE_TarifasPromociones>(dbc, "id=@p0 AND fechaBorrado IS NULL", _lng_IdTarifaPromocion).FirstOrDefault();
                if (mdl_Tarifa == null)
                {
                    mdl_Retorno.TodoCorrecto = false;
                    mdl_Retorno.Mensaje = "La tarifa/promoción no existe.";
                    return mdl_Retorno;
                }
                INTERNO_TarifaPromocion_VentasCompras_Modelo mdl = TarifaPromocion_Modelo(mdl_Tarifa, g_lst_TarifasPromociones.Count == 0 ? 1 : g_lst_TarifasPromociones.Max(m => m.Orden) + 1, dbc);
                mdl.LibreObligatorio = true;
                mdl.Modificable = true;
                g_lst_TarifasPromociones.Add(mdl);
                mdl_Retorno.Objeto = mdl;
            }
            Recalcular();
            return mdl_Retorno;
        }

        /// <summary>Quita de la línea las tarifas/promociones con esos ids y recalcula.</summary>
        public void Cambio_TarifaPromocion_Borrar(List<long> _lst_Ids)
        {
            if (_lst_Ids == null || _lst_Ids.Count == 0) return;
            g_lst_TarifasPromociones.RemoveAll(m => _lst_Ids.Contains(m.Id));
            Recalcular();
        }
        #endregion

        #region Cálculo
        /// <summary>Precio desde el embalaje principal, tarifas y promociones, descuento e importe; y la línea de promoción.</summary>
        private void Recalcular()
        {
            if (g_lin.Articulo_Id <= 0) return;
            decimal dcm_Precio = Precio_Embalaje(g_lin, g_lin.EP_Precio);
            int? int_Redondeo = g_lin.NumeroRedondeo;
            decimal dcm_Importe_Bruto = (g_lin.PrecioPor_SegundaUnidad ? g_lin.Cantidad_Relacional.GetValueOrDefault() : g_lin.Cantidad_Principal) * dcm_Precio;
            INTERNO_TarifaPromocion_VentasCompras_Modelo mdl_AB = null;
            foreach (INTERNO_TarifaPromocion_VentasCompras_Modelo mdl in g_lst_TarifasPromociones.OrderBy(m => m.Orden))
            {
                mdl.AplicadaEnLinea = false;
                if (mdl.Desactivado == true || mdl.NoAplicarTarifa == true) continue;
                if (!Condicionantes_Cumplen(mdl, g_lin.Cantidad_Principal, dcm_Importe_Bruto)) continue;
                if (mdl.TarifaPromocion_Tipo == TIPO_PROMOCION_AB)
                {
                    if (mdl_AB == null && mdl.TarifaPromocion_AB_Cancelado != true) { mdl_AB = mdl; mdl.AplicadaEnLinea = true; }
                    continue;
                }
                // Precio de partida de la tarifa: fijo, o el de su nomenclatura de precios.
                if (mdl.TarifaPromocion_PrecioFijoDinamico.GetValueOrDefault(Variables.G_INT_TIPOPRECIO_FIJO_CODIGO) == Variables.G_INT_TIPOPRECIO_FIJO_CODIGO)
                {
                    if (mdl.TarifaPromocion_Precio.HasValue) dcm_Precio = Precio_Embalaje(g_lin, mdl.TarifaPromocion_Precio.Value);
                }
                else if (mdl.TarifaPromocion_NomenclaturaPrecio_Id.HasValue)
                {
                    MAE_Articulos_EmbalajesPrincipal_Precios mdl_Precio = g_lin.EP_Precios.FirstOrDefault(p => p.idNomenclaturaPrecio == mdl.TarifaPromocion_NomenclaturaPrecio_Id.Value);
                    if (mdl_Precio != null) dcm_Precio = Precio_Embalaje(g_lin, mdl_Precio.precio);
                }
                foreach (decimal? dcm_Descuento in new[] { mdl.TarifaPromocion_Descuento_1, mdl.TarifaPromocion_Descuento_2, mdl.TarifaPromocion_Descuento_3, mdl.TarifaPromocion_Descuento_4, mdl.TarifaPromocion_Descuento_5 })
                    if (dcm_Descuento.HasValue) dcm_Precio -= dcm_Precio * dcm_Descuento.Value / 100m;
                if (mdl.TarifaPromocion_Incremento.HasValue) dcm_Precio += dcm_Precio * mdl.TarifaPromocion_Incremento.Value / 100m;
                if (mdl.TarifaPromocion_DescuentoMoneda.HasValue) dcm_Precio = Math.Max(0m, dcm_Precio - mdl.TarifaPromocion_DescuentoMoneda.Value);
                if (mdl.TarifaPromocion_NumeroRedondeo.HasValue) int_Redondeo = mdl.TarifaPromocion_NumeroRedondeo;
                mdl.AplicadaEnLinea = true;
            }
            g_lin.NumeroRedondeo = int_Redondeo;
            g_lin.Precio = Redondear(dcm_Precio, int_Redondeo);
            if (!g_lin.DescuentoGeneral.HasValue) g_lin.DescuentoGeneral = g_dcm_DescuentoGeneral_ClienteProveedor;
            g_lin.Calcular_Importe();
            Recalcular_PromocionPorUnidad(mdl_AB);
        }

        /// <summary>Promoción "compra A y llévate B": por cada A unidades, B unidades del artículo (o del de la promoción) con el porcentaje de descuento AB.</summary>
        private void Recalcular_PromocionPorUnidad(INTERNO_TarifaPromocion_VentasCompras_Modelo _mdl_AB)
        {
            if (g_bol_PromocionDesactivada || _mdl_AB == null || !_mdl_AB.TarifaPromocion_AB_Cantidad_A.HasValue || _mdl_AB.TarifaPromocion_AB_Cantidad_A.Value <= 0)
            {
                g_lin_Promocion = null;
                return;
            }
            decimal dcm_Veces = Math.Floor(g_lin.Cantidad_Principal / _mdl_AB.TarifaPromocion_AB_Cantidad_A.Value);
            decimal dcm_Cantidad = dcm_Veces * _mdl_AB.TarifaPromocion_AB_Cantidad_B.GetValueOrDefault();
            if (dcm_Cantidad <= 0)
            {
                g_lin_Promocion = null;
                return;
            }
            long lng_IdArticulo = _mdl_AB.TarifaPromocion_AB_Articulo_id ?? g_lin.Articulo_Id;
            long? lng_IdEmbalaje = _mdl_AB.TarifaPromocion_AB_Embalaje_id ?? (lng_IdArticulo == g_lin.Articulo_Id ? (long?)g_lin.Embalaje_Id : null);
            if (g_lin_Promocion == null || g_lin_Promocion.Articulo_Id != lng_IdArticulo || (lng_IdEmbalaje.HasValue && g_lin_Promocion.Embalaje_Id != lng_IdEmbalaje.Value))
                g_lin_Promocion = Linea_Cargar(lng_IdArticulo, lng_IdEmbalaje, g_lin.TipoCompraVenta_Opcion, g_lin.TipoCompraVenta_Id);
            g_lin_Promocion.Cantidad_Principal = dcm_Cantidad;
            g_lin_Promocion.Calcular_CantidadRelacional();
            g_lin_Promocion.Precio = Redondear(Precio_Embalaje(g_lin_Promocion, g_lin_Promocion.EP_Precio), g_lin_Promocion.NumeroRedondeo);
            g_lin_Promocion.DescuentoGeneral = _mdl_AB.TarifaPromocion_AB_Porcentaje ?? 100m;
            g_lin_Promocion.Calcular_Importe();
        }

        /// <summary>Si la cantidad y el importe cumplen los condicionantes de la tarifa (todos, o alguno si se unen con O).</summary>
        private static bool Condicionantes_Cumplen(INTERNO_TarifaPromocion_VentasCompras_Modelo _mdl, decimal _dcm_Cantidad, decimal _dcm_Importe)
        {
            if (_mdl.Condicionantes == null || _mdl.Condicionantes.Count == 0) return true;
            bool bol_Resultado = true;
            bool bol_Primero = true;
            foreach (INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo c in _mdl.Condicionantes)
            {
                bool bol_Cumple = Comparar(_dcm_Cantidad, c.Condicionante_Cantidad_Desde_Operador, c.Condicionante_Cantidad_Desde_Valor)
                               && Comparar(_dcm_Cantidad, c.Condicionante_Cantidad_Hasta_Operador, c.Condicionante_Cantidad_Hasta_Valor)
                               && Comparar(_dcm_Importe, c.Condicionante_Importe_Desde_Operador, c.Condicionante_Importe_Desde_Valor)
                               && Comparar(_dcm_Importe, c.Condicionante_Importe_Hasta_Operador, c.Condicionante_Importe_Hasta_Valor);
                if (bol_Primero) bol_Resultado = bol_Cumple;
                else if (c.Condicionante_Y_O.GetValueOrDefault() == 2) bol_Resultado = bol_Resultado || bol_Cumple; // 2: O
                else bol_Resultado = bol_Resultado && bol_Cumple; // 1: Y
                bol_Primero = false;
            }
            return bol_Resultado;
        }

        private static bool Comparar(decimal _dcm_Valor, string _str_Operador, decimal? _dcm_Referencia)
        {
            if (!_dcm_Referencia.HasValue || string.IsNullOrWhiteSpace(_str_Operador)) return true;
            switch (_str_Operador.Trim())
            {
                case "=": return _dcm_Valor == _dcm_Referencia.Value;
                case ">": return _dcm_Valor > _dcm_Referencia.Value;
                case ">=": return _dcm_Valor >= _dcm_Referencia.Value;
                case "<": return _dcm_Valor < _dcm_Referencia.Value;
                case "<=": return _dcm_Valor <= _dcm_Referencia.Value;
                case "<>": case "!=": return _dcm_Valor != _dcm_Referencia.Value;
                default: return true;
            }
        }

        /// <summary>Precio del embalaje de la línea a partir del precio del embalaje principal (o por segunda unidad, que no depende del embalaje).</summary>
        private static decimal Precio_Embalaje(INTERNO_Linea _lin, decimal _dcm_PrecioEmbalajePrincipal)
        {
            if (_lin.PrecioPor_SegundaUnidad) return _dcm_PrecioEmbalajePrincipal;
            if (_lin.Embalaje_Id == _lin.EP_IdEmbalaje) return _dcm_PrecioEmbalajePrincipal;
            return Aplicar_Relacion(_dcm_PrecioEmbalajePrincipal, _lin.Embalaje_Relacion, _lin.Embalaje_Operacion);
        }

        private static decimal Aplicar_Relacion(decimal _dcm_Valor, decimal _dcm_Relacion, string _str_Operacion)
        {
            if (_str_Operacion == "/") return _dcm_Relacion == 0 ? 0 : _dcm_Valor / _dcm_Relacion;
            return _dcm_Valor * _dcm_Relacion;
        }

        private static decimal Redondear(decimal _dcm_Valor, int? _int_Decimales)
        {
            int int_Decimales = Math.Min(10, Math.Max(0, _int_Decimales ?? DECIMALES_PRECIO_PORDEFECTO));
            return Math.Round(_dcm_Valor, int_Decimales, MidpointRounding.AwayFromZero);
        }
        #endregion

        #region Lectura de datos
        private static Selsaro_Entities Nueva_Conexion()
        {
            Selsaro_Entities dbc = new Selsaro_Entities();
            dbc.Configuration.LazyLoadingEnabled = false;
            dbc.Configuration.ProxyCreationEnabled = false;
            return dbc;
        }

        /// <summary>Filas de la tabla (de nombre el de la entidad) que cumplen la condición, con los valores como parámetros @p0, @p1...</summary>
        private static List<T> Filas<T>(Selsaro_Entities _dbc, string _str_Condicion, params object[] _arr_Valores) where T : class
        {
            object[] arr_Parametros = _arr_Valores.Select((v, i) => (object)new SqlParameter("@p" + i, v ?? DBNull.Value)).ToArray();
            return _dbc.Database.SqlQuery<T>("SELECT * FROM " + typeof(T).Name + " WHERE " + _str_Condicion, arr_Parametros).ToList();
        }

        /// <summary>Artículo, embalajes, embalaje principal con sus precios, nomenclatura, impuesto y códigos de proveedor.</summary>
        private INTERNO_Linea Linea_Cargar(long _lng_IdArticulo, long? _lng_IdEmbalaje, string _str_TipoCompraVenta_Opcion, long _lng_IdTipoCompraVenta)
        {
            INTERNO_Linea lin = new INTERNO_Linea { TipoCompraVenta_Opcion = _str_TipoCompraVenta_Opcion ?? "", TipoCompraVenta_Id = _lng_IdTipoCompraVenta };
            using (Selsaro_Entities dbc = Nueva_Conexion())
            {
                MAE_Articulos mdl_Articulo = Filas<MAE_Articulos>(dbc, "id=@p0", _lng_IdArticulo).FirstOrDefault();
                if (mdl_Articulo == null) return lin;
                bool bol_Compra = g_int_TipoClienteProveedor == Variables.G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO;
                lin.Articulo_Id = mdl_Articulo.id;
                lin.Articulo_Codigo = mdl_Articulo.codigo ?? "";
                lin.Articulo_Descripcion = mdl_Articulo.descripcion ?? "";
                lin.Articulo_TipoTrazabilidad = (bol_Compra ? mdl_Articulo.tipoTrazabilidad_Entradas : mdl_Articulo.tipoTrazabilidad_Salidas) ?? "";
                lin.ImpuestoTipo_Id = mdl_Articulo.idImpuestoTipo;
                GEN_ImpuestosTipos mdl_Impuesto = Filas<GEN_ImpuestosTipos>(dbc, "id=@p0", mdl_Articulo.idImpuestoTipo).FirstOrDefault();
                lin.ImpuestoTipo_Texto = mdl_Impuesto != null ? Texto_CodigoDescripcion(mdl_Impuesto.codigo, mdl_Impuesto.descripcion) : "";
                lin.CodigosArticuloProveedor = Filas<MAE_Proveedores_CodigosArticuloProveedor>(dbc, "idArticulo=@p0 AND fechaBorrado IS NULL", _lng_IdArticulo);

                List<MAE_Articulos_Embalajes> lst_Embalajes = Filas<MAE_Articulos_Embalajes>(dbc, "idArticulo=@p0 AND fechaBorrado IS NULL", _lng_IdArticulo);
                List<long> lst_IdsEmbalaje = lst_Embalajes.Select(m => m.idEmbalajePrincipal).Concat(lst_Embalajes.Where(m => m.idEmbalajeRelacional.HasValue).Select(m => m.idEmbalajeRelacional.Value)).Distinct().ToList();
                Dictionary<long, MAE_Embalajes> dic_Embalajes = lst_IdsEmbalaje.Count == 0 ? new Dictionary<long, MAE_Embalajes>()
                    : Filas<MAE_Embalajes>(dbc, "id IN (" + string.Join(",", lst_IdsEmbalaje.Select((id, i) => "@p" + i)) + ")", lst_IdsEmbalaje.Cast<object>().ToArray()).ToDictionary(m => m.id);
                Func<long?, string> fnc_Texto = id => id.HasValue && dic_Embalajes.ContainsKey(id.Value) ? dic_Embalajes[id.Value].descripcion : "";
                lin.Embalajes = lst_Embalajes.Select(m => new INTERNO_ComboBox_Modelo(m.idEmbalajePrincipal.ToString(CultureInfo.InvariantCulture), string.IsNullOrEmpty(m.descripcion) ? fnc_Texto(m.idEmbalajePrincipal) : m.descripcion)).ToList();

                MAE_Articulos_Embalajes mdl_Principal = lst_Embalajes.FirstOrDefault(m => m.esPrincipal) ?? lst_Embalajes.FirstOrDefault();
                MAE_Articulos_Embalajes mdl_Elegido = (_lng_IdEmbalaje.HasValue ? lst_Embalajes.FirstOrDefault(m => m.idEmbalajePrincipal == _lng_IdEmbalaje.Value) : null) ?? mdl_Principal;
                if (mdl_Principal != null)
                {
                    lin.EP_IdEmbalaje = mdl_Principal.idEmbalajePrincipal;
                    lin.EP_Relacion = mdl_Principal.cantidadEmbalajePrincipal;
                    lin.EP_Operacion = string.IsNullOrEmpty(mdl_Principal.operacion) ? "*" : mdl_Principal.operacion;
                    lin.EP_EmbalajeRelacionado_Id = mdl_Principal.idEmbalajeRelacional;
                    lin.EP_EmbalajeRelacionado_Relacion = mdl_Principal.cantidadEmbalajeRelacional;
                    lin.EP_PrecioPor_SegundaUnidad_Entero = mdl_Principal.precio_Cantidad_SegundaUnidad;
                    lin.EP_Precios = Filas<MAE_Articulos_EmbalajesPrincipal_Precios>(dbc, "idArticulo_Embalaje=@p0", mdl_Principal.id);
                }
                if (mdl_Elegido != null)
                {
                    lin.Embalaje_Id = mdl_Elegido.idEmbalajePrincipal;
                    lin.Embalaje_Texto = fnc_Texto(mdl_Elegido.idEmbalajePrincipal);
                    // La relación del embalaje elegido con el principal: la del principal es 1.
                    lin.Embalaje_Relacion = mdl_Elegido == mdl_Principal ? 1m : mdl_Elegido.cantidadEmbalajePrincipal;
                    lin.Embalaje_Operacion = string.IsNullOrEmpty(mdl_Elegido.operacion) ? "*" : mdl_Elegido.operacion;
                    lin.EmbalajeRelacionado_Id = mdl_Elegido.idEmbalajeRelacional;
                    lin.EmbalajeRelacionado_Texto = fnc_Texto(mdl_Elegido.idEmbalajeRelacional);
                    lin.EmbalajeRelacionado_Relacion = mdl_Elegido.cantidadEmbalajeRelacional;
                    lin.PrecioPor_SegundaUnidad_Entero = mdl_Elegido.precio_Cantidad_SegundaUnidad;
                }

                long? lng_IdNomenclatura = bol_Compra ? mdl_Articulo.idNomenclaturaPrecio_Compra_PorDefecto : mdl_Articulo.idNomenclaturaPrecio_Venta_PorDefecto;
                MAE_NomenclaturasPrecios mdl_Nomenclatura = lng_IdNomenclatura.HasValue ? Filas<MAE_NomenclaturasPrecios>(dbc, "id=@p0", lng_IdNomenclatura.Value).FirstOrDefault() : null;
                if (mdl_Nomenclatura != null)
                {
                    lin.NomenclaturaPrecio_Id = mdl_Nomenclatura.id;
                    lin.NomenclaturaPrecio_Texto = Texto_CodigoDescripcion(mdl_Nomenclatura.codigo, mdl_Nomenclatura.descripcion);
                    MAE_Articulos_EmbalajesPrincipal_Precios mdl_Precio = lin.EP_Precios.FirstOrDefault(m => m.idNomenclaturaPrecio == mdl_Nomenclatura.id);
                    lin.NomenclaturaPrecio_Existe = mdl_Precio != null;
                    lin.EP_Precio = mdl_Precio != null ? mdl_Precio.precio : 0m;
                }
            }
            return lin;
        }

        /// <summary>Tarifas y promociones del cliente/proveedor para el artículo (o para todos sus artículos) vigentes en la fecha, en su orden.</summary>
        private List<INTERNO_TarifaPromocion_VentasCompras_Modelo> TarifasPromociones_Obtener(long _lng_IdArticulo)
        {
            List<INTERNO_TarifaPromocion_VentasCompras_Modelo> lst = new List<INTERNO_TarifaPromocion_VentasCompras_Modelo>();
            if (g_int_TipoClienteProveedor != Variables.G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO) return lst;
            DateTime dtt_Fecha = g_dtt_Fecha.Date;
            using (Selsaro_Entities dbc = Nueva_Conexion())
            {
                var lst_Asignaciones = Filas<MAE_Proveedores_Articulos>(dbc,
                    "idProveedor=@p0 AND idEmpresa=@p1 AND idTarifaPromocion IS NOT NULL AND desactivada IS NULL AND (idArticulo IS NULL OR idArticulo=@p2) " +
                    "AND (fechaDesde IS NULL OR fechaDesde<=@p3) AND (fechaHasta IS NULL OR fechaHasta>=@p3) ORDER BY orden",
                    g_lng_IdClienteProveedor, g_lng_IdEmpresa, _lng_IdArticulo, dtt_Fecha);
                foreach (MAE_Proveedores_Articulos mdl_Asignacion in lst_Asignaciones)
                {
                    MAE_TarifasPromociones mdl_Tarifa = Filas<MAE_TarifasPromociones>(dbc, "id=@p0 AND fechaBorrado IS NULL AND desactivada IS NULL", mdl_Asignacion.idTarifaPromocion.Value).FirstOrDefault();
                    if (mdl_Tarifa == null || lst.Any(m => m.TarifaPromocion_Id == mdl_Tarifa.id)) continue;
                    lst.Add(TarifaPromocion_Modelo(mdl_Tarifa, mdl_Asignacion.orden, dbc));
                }
            }
            return lst;
        }

        private static long g_lng_SiguienteIdLocal = -1;

        private static INTERNO_TarifaPromocion_VentasCompras_Modelo TarifaPromocion_Modelo(MAE_TarifasPromociones _mdl, int _int_Orden, Selsaro_Entities _dbc)
        {
            INTERNO_TarifaPromocion_VentasCompras_Modelo mdl = new INTERNO_TarifaPromocion_VentasCompras_Modelo
            {
                Id = System.Threading.Interlocked.Decrement(ref g_lng_SiguienteIdLocal), // aún sin grabar en la línea
                Orden = _int_Orden,
                TarifaPromocion_Id = _mdl.id,
                TarifaPromocion_Codigo = _mdl.codigo,
                TarifaPromocion_Descripcion = _mdl.descripcion,
                TarifaPromocion_Descuento_1 = _mdl.descuento_1,
                TarifaPromocion_Descuento_2 = _mdl.descuento_2,
                TarifaPromocion_Descuento_3 = _mdl.descuento_3,
                TarifaPromocion_Descuento_4 = _mdl.descuento_4,
                TarifaPromocion_Descuento_5 = _mdl.descuento_5,
                TarifaPromocion_Incremento = _mdl.incremento,
                TarifaPromocion_NumeroRedondeo = _mdl.numeroRedondeo,
                TarifaPromocion_ClienteProveedor = _mdl.clienteProveedor,
                TarifaPromocion_AportacionProveedor_Porcentaje = _mdl.aportacionProveedor_Porcentaje,
                TarifaPromocion_AportacionProveedor_Tipo = _mdl.aportacionProveedor_Tipo,
                TarifaPromocion_Tipo = _mdl.tipo,
                TarifaPromocion_PrecioFijoDinamico = _mdl.precioFijoDinamico,
                TarifaPromocion_Precio = _mdl.precio,
                TarifaPromocion_NomenclaturaPrecio_Id = _mdl.idNomenclaturaPrecio,
                TarifaPromocion_DescuentoMoneda = _mdl.descuentoMoneda,
                TarifaPromocion_AB_Cantidad_A = _mdl.AB_Cantidad_A,
                TarifaPromocion_AB_Cantidad_B = _mdl.AB_Cantidad_B,
                TarifaPromocion_AB_Porcentaje = _mdl.AB_Porcentaje,
                TarifaPromocion_AB_Articulo_id = _mdl.AB_idArticulo,
                TarifaPromocion_AB_Embalaje_id = _mdl.AB_idEmbalaje,
                TarifaPromocion_AB_Cancelado = false,
                LibreObligatorio = false,
                NoAplicarTarifa = false,
                Modificable = true,
                Desactivado = false,
                AplicadaEnLinea = false,
                Condicionantes = new List<INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo>(),
            };
            if (_mdl.idNomenclaturaPrecio.HasValue)
            {
                MAE_NomenclaturasPrecios mdl_Nomenclatura = Filas<MAE_NomenclaturasPrecios>(_dbc, "id=@p0", _mdl.idNomenclaturaPrecio.Value).FirstOrDefault();
                if (mdl_Nomenclatura != null)
                {
                    mdl.TarifaPromocion_NomenclaturaPrecio_Codigo = mdl_Nomenclatura.codigo;
                    mdl.TarifaPromocion_NomenclaturaPrecio_Descripcion = mdl_Nomenclatura.descripcion;
                    mdl.TarifaPromocion_NomenclaturaPrecio_FechaBorrado = mdl_Nomenclatura.fechaBorrado;
                }
            }
            if (_mdl.AB_idArticulo.HasValue)
            {
                MAE_Articulos mdl_Articulo = Filas<MAE_Articulos>(_dbc, "id=@p0", _mdl.AB_idArticulo.Value).FirstOrDefault();
                if (mdl_Articulo != null)
                {
                    mdl.TarifaPromocion_AB_Articulo_Codigo = mdl_Articulo.codigo;
                    mdl.TarifaPromocion_AB_Articulo_Descripcion = mdl_Articulo.descripcion;
                    mdl.TarifaPromocion_AB_Articulo_FechaBorrado = mdl_Articulo.fechaBorrado;
                }
            }
            if (_mdl.AB_idEmbalaje.HasValue)
            {
                MAE_Embalajes mdl_Embalaje = Filas<MAE_Embalajes>(_dbc, "id=@p0", _mdl.AB_idEmbalaje.Value).FirstOrDefault();
                if (mdl_Embalaje != null)
                {
                    mdl.TarifaPromocion_AB_Embalaje_Codigo = mdl_Embalaje.codigo;
                    mdl.TarifaPromocion_AB_Embalaje_Descripcion = mdl_Embalaje.descripcion;
                    mdl.TarifaPromocion_AB_Embalaje_FechaBorrado = mdl_Embalaje.fechaBorrado;
                }
            }
            return mdl;
        }

        private static string Texto_CodigoDescripcion(string _str_Codigo, string _str_Descripcion)
        {
            if (string.IsNullOrEmpty(_str_Codigo)) return _str_Descripcion ?? "";
            return _str_Codigo + " - " + (_str_Descripcion ?? "");
        }

        // No group separator: the screens read these texts back, some turning '.' into ',' (the line's traced quantity).
        private static string Texto_Numero(decimal? _dcm_Valor, int _int_Decimales)
        {
            return _dcm_Valor.HasValue ? _dcm_Valor.Value.ToString("F" + Math.Max(0, _int_Decimales), CultureInfo.CurrentCulture) : "";
        }
        #endregion
    }
}
