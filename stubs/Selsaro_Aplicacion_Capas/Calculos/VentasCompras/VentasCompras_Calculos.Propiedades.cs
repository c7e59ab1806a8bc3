// Stand-in for the host library Selsaro_Aplicacion: the results (PROPIEDAD_*) of VentasCompras_Calculos for the
// line and for its "buy A get B" promotion line (PROPIEDAD_PromocionPorUnidad_*), read from the engine's state.
using System.Collections.Generic;
using BrireRio;
using Selsaro_Aplicacion.General;

namespace Selsaro_Aplicacion.Calculos.VentasCompras
{
    public partial class VentasCompras_Calculos
    {
        public bool PROPIEDAD_PromocionPorUnidad_Existe { get { return g_lin_Promocion != null && g_lin_Promocion.Articulo_Id > 0; } }
        /// <summary>Tarifas y promociones de la línea (las aplicadas y las que no).</summary>
        public List<INTERNO_TarifaPromocion_VentasCompras_Modelo> PROPIEDAD_TarifaPromocion_Listado { get { return g_lst_TarifasPromociones; } }
        /// <summary>Tarifas y promociones que se graban con la línea.</summary>
        public List<INTERNO_TarifaPromocion_VentasCompras_Modelo> PROPIEDAD_TarifaPromocion_Listado_AGRABAR { get { return g_lst_TarifasPromociones; } }

        private static string Texto_TipoTrazabilidad(string _str_Codigo)
        {
            if (_str_Codigo == Variables.G_MDL_TIPOSTRAZABILIDAD_OBLIGATORIA.Codigo) return Variables.G_MDL_TIPOSTRAZABILIDAD_OBLIGATORIA.Descripcion;
            if (_str_Codigo == Variables.G_MDL_TIPOSTRAZABILIDAD_OPCIONAL.Codigo) return Variables.G_MDL_TIPOSTRAZABILIDAD_OPCIONAL.Descripcion;
            return Variables.G_MDL_TIPOSTRAZABILIDAD_SINTRAZABILIDAD.Descripcion;
        }

        public long PROPIEDAD_Articulo_Id { get { INTERNO_Linea L = g_lin; return L.Articulo_Id; } }
        public string PROPIEDAD_Articulo_Texto { get { INTERNO_Linea L = g_lin; return Texto_CodigoDescripcion(L.Articulo_Codigo, L.Articulo_Descripcion); } }
        public string PROPIEDAD_Articulo_TipoTrazabilidad { get { INTERNO_Linea L = g_lin; return L.Articulo_TipoTrazabilidad; } }
        public string PROPIEDAD_Articulo_TipoTrazabilidad_Texto { get { INTERNO_Linea L = g_lin; return Texto_TipoTrazabilidad(L.Articulo_TipoTrazabilidad); } }
        public List<MAE_Proveedores_CodigosArticuloProveedor> PROPIEDAD_CodigosArticuloProveedor_Listado { get { INTERNO_Linea L = g_lin; return L.CodigosArticuloProveedor; } }
        public List<INTERNO_ComboBox_Modelo> PROPIEDAD_Embalajes_Listado { get { INTERNO_Linea L = g_lin; return L.Embalajes; } }
        public long PROPIEDAD_Embalaje_Id { get { INTERNO_Linea L = g_lin; return L.Embalaje_Id; } }
        public string PROPIEDAD_Embalaje_Tipo_Texto { get { INTERNO_Linea L = g_lin; return L.Embalaje_Texto; } }
        public string PROPIEDAD_Embalaje_Operacion { get { INTERNO_Linea L = g_lin; return L.Embalaje_Operacion; } }
        public bool PROPIEDAD_Embalaje_EsRelacional { get { INTERNO_Linea L = g_lin; return L.Embalaje_EsRelacional; } }
        public decimal PROPIEDAD_Cantidad_Principal { get { INTERNO_Linea L = g_lin; return L.Cantidad_Principal; } }
        public string PROPIEDAD_Cantidad_Principal_Texto { get { INTERNO_Linea L = g_lin; return Texto_Numero(L.Cantidad_Principal, 2); } }
        public decimal PROPIEDAD_Cantidad_Principal_Relacion { get { INTERNO_Linea L = g_lin; return L.Embalaje_Relacion; } }
        public string PROPIEDAD_Cantidad_Principal_Relacion_Texto { get { INTERNO_Linea L = g_lin; return (L.Embalaje_Operacion == "/" ? "1/" : "x") + Texto_Numero(L.Embalaje_Relacion, 2); } }
        public string PROPIEDAD_Cantidad_Principal_Relacion_Calculo_Texto { get { INTERNO_Linea L = g_lin; return Texto_Numero(L.Cantidad_Principal_Relacion_Calculo, 2); } }
        public decimal? PROPIEDAD_Cantidad_Relacional { get { INTERNO_Linea L = g_lin; return L.Cantidad_Relacional; } }
        public string PROPIEDAD_Cantidad_Relacional_Texto { get { INTERNO_Linea L = g_lin; return Texto_Numero(L.Cantidad_Relacional, 2); } }
        public string PROPIEDAD_Cantidad_Relacional_Relacion { get { INTERNO_Linea L = g_lin; return L.Embalaje_EsRelacional ? "x" + Texto_Numero(L.EmbalajeRelacionado_Relacion, 2) : ""; } }
        public string PROPIEDAD_Cantidad_Relacional_Relacion_Calculo_Texto { get { INTERNO_Linea L = g_lin; return L.Embalaje_EsRelacional ? Texto_Numero(L.Cantidad_Relacional_Relacion_Calculo, 2) : ""; } }
        public long? PROPIEDAD_EmbalajeRelacionado_Id { get { INTERNO_Linea L = g_lin; return L.EmbalajeRelacionado_Id; } }
        public decimal? PROPIEDAD_EmbalajeRelacionado_Relacion { get { INTERNO_Linea L = g_lin; return L.EmbalajeRelacionado_Relacion; } }
        public string PROPIEDAD_EmbalajeRelacionado_Tipo_Texto { get { INTERNO_Linea L = g_lin; return L.EmbalajeRelacionado_Texto; } }
        public string PROPIEDAD_PrecioPor { get { INTERNO_Linea L = g_lin; return L.PrecioPor_SegundaUnidad ? L.EmbalajeRelacionado_Texto : L.Embalaje_Texto; } }
        public string PROPIEDAD_PrecioPor_TAG { get { INTERNO_Linea L = g_lin; return L.PrecioPor_SegundaUnidad ? "1" : "0"; } }
        public bool PROPIEDAD_PrecioPor_SegundaUnidad { get { INTERNO_Linea L = g_lin; return L.PrecioPor_SegundaUnidad; } }
        public int? PROPIEDAD_PrecioPor_SegundaUnidad_Entero { get { INTERNO_Linea L = g_lin; return L.PrecioPor_SegundaUnidad_Entero; } }
        public string PROPIEDAD_NomenclaturaPrecio { get { INTERNO_Linea L = g_lin; return L.NomenclaturaPrecio_Texto; } }
        public long PROPIEDAD_NomenclaturaPrecio_Id { get { INTERNO_Linea L = g_lin; return L.NomenclaturaPrecio_Id; } }
        public bool PROPIEDAD_NomenclaturaPrecio_Existe { get { INTERNO_Linea L = g_lin; return L.NomenclaturaPrecio_Existe; } }
        public decimal PROPIEDAD_Precio { get { INTERNO_Linea L = g_lin; return L.Precio; } }
        public string PROPIEDAD_Precio_Texto { get { INTERNO_Linea L = g_lin; return Texto_Numero(L.Precio, L.NumeroRedondeo ?? DECIMALES_PRECIO_PORDEFECTO); } }
        public int? PROPIEDAD_NumeroRedondeo { get { INTERNO_Linea L = g_lin; return L.NumeroRedondeo; } }
        public decimal? PROPIEDAD_DescuentoGeneral { get { INTERNO_Linea L = g_lin; return L.DescuentoGeneral; } }
        public string PROPIEDAD_DescuentoGeneral_Texto { get { INTERNO_Linea L = g_lin; return Texto_Numero(L.DescuentoGeneral, 2); } }
        public decimal? PROPIEDAD_Importe { get { INTERNO_Linea L = g_lin; return L.Importe; } }
        public string PROPIEDAD_Importe_Texto { get { INTERNO_Linea L = g_lin; return Texto_Numero(L.Importe, DECIMALES_IMPORTE); } }
        public long? PROPIEDAD_ImpuestoTipo_Id { get { INTERNO_Linea L = g_lin; return L.ImpuestoTipo_Id; } }
        public string PROPIEDAD_ImpuestoTipo_Texto { get { INTERNO_Linea L = g_lin; return L.ImpuestoTipo_Texto; } }
        public long PROPIEDAD_TipoCompraVenta_Id { get { INTERNO_Linea L = g_lin; return L.TipoCompraVenta_Id; } }
        public string PROPIEDAD_TipoCompraVenta_Opcion { get { INTERNO_Linea L = g_lin; return L.TipoCompraVenta_Opcion; } }
        public long PROPIEDAD_EmbalajePrincipalDelArticulo_IdEmbalaje { get { INTERNO_Linea L = g_lin; return L.EP_IdEmbalaje; } }
        public decimal PROPIEDAD_EmbalajePrincipalDelArticulo_Cantidad_Principal_Relacion { get { INTERNO_Linea L = g_lin; return L.EP_Relacion; } }
        public string PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Operacion { get { INTERNO_Linea L = g_lin; return L.EP_Operacion; } }
        public decimal PROPIEDAD_EmbalajePrincipalDelArticulo_Precio { get { INTERNO_Linea L = g_lin; return L.EP_Precio; } }
        public int? PROPIEDAD_EmbalajePrincipalDelArticulo_PrecioPor_SegundaUnidad_Entero { get { INTERNO_Linea L = g_lin; return L.EP_PrecioPor_SegundaUnidad_Entero; } }
        public decimal? PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Relacion { get { INTERNO_Linea L = g_lin; return L.EP_EmbalajeRelacionado_Relacion; } }
        public long? PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Id { get { INTERNO_Linea L = g_lin; return L.EP_EmbalajeRelacionado_Id; } }

        public long PROPIEDAD_PromocionPorUnidad_Articulo_Id { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? -1 : L.Articulo_Id; } }
        public string PROPIEDAD_PromocionPorUnidad_Articulo_Texto { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? "" : Texto_CodigoDescripcion(L.Articulo_Codigo, L.Articulo_Descripcion); } }
        public string PROPIEDAD_PromocionPorUnidad_Articulo_TipoTrazabilidad { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? "" : L.Articulo_TipoTrazabilidad; } }
        public string PROPIEDAD_PromocionPorUnidad_Articulo_TipoTrazabilidad_Texto { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? "" : Texto_TipoTrazabilidad(L.Articulo_TipoTrazabilidad); } }
        public List<MAE_Proveedores_CodigosArticuloProveedor> PROPIEDAD_PromocionPorUnidad_CodigosArticuloProveedor_Listado { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? new List<MAE_Proveedores_CodigosArticuloProveedor>() : L.CodigosArticuloProveedor; } }
        public List<INTERNO_ComboBox_Modelo> PROPIEDAD_PromocionPorUnidad_Embalajes_Listado { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? new List<INTERNO_ComboBox_Modelo>() : L.Embalajes; } }
        public long PROPIEDAD_PromocionPorUnidad_Embalaje_Id { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? -1 : L.Embalaje_Id; } }
        public string PROPIEDAD_PromocionPorUnidad_Embalaje_Tipo_Texto { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? "" : L.Embalaje_Texto; } }
        public string PROPIEDAD_PromocionPorUnidad_Embalaje_Operacion { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? "" : L.Embalaje_Operacion; } }
        public bool PROPIEDAD_PromocionPorUnidad_Embalaje_EsRelacional { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? false : L.Embalaje_EsRelacional; } }
        public decimal PROPIEDAD_PromocionPorUnidad_Cantidad_Principal { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? 0 : L.Cantidad_Principal; } }
        public string PROPIEDAD_PromocionPorUnidad_Cantidad_Principal_Texto { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? "" : Texto_Numero(L.Cantidad_Principal, 2); } }
        public decimal PROPIEDAD_PromocionPorUnidad_Cantidad_Principal_Relacion { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? 0 : L.Embalaje_Relacion; } }
        public string PROPIEDAD_PromocionPorUnidad_Cantidad_Principal_Relacion_Texto { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? "" : (L.Embalaje_Operacion == "/" ? "1/" : "x") + Texto_Numero(L.Embalaje_Relacion, 2); } }
        public string PROPIEDAD_PromocionPorUnidad_Cantidad_Principal_Relacion_Calculo_Texto { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? "" : Texto_Numero(L.Cantidad_Principal_Relacion_Calculo, 2); } }
        public decimal? PROPIEDAD_PromocionPorUnidad_Cantidad_Relacional { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? null : L.Cantidad_Relacional; } }
        public string PROPIEDAD_PromocionPorUnidad_Cantidad_Relacional_Texto { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? "" : Texto_Numero(L.Cantidad_Relacional, 2); } }
        public string PROPIEDAD_PromocionPorUnidad_Cantidad_Relacional_Relacion { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? "" : L.Embalaje_EsRelacional ? "x" + Texto_Numero(L.EmbalajeRelacionado_Relacion, 2) : ""; } }
        public string PROPIEDAD_PromocionPorUnidad_Cantidad_Relacional_Relacion_Calculo_Texto { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? "" : L.Embalaje_EsRelacional ? Texto_Numero(L.Cantidad_Relacional_Relacion_Calculo, 2) : ""; } }
        public long? PROPIEDAD_PromocionPorUnidad_EmbalajeRelacionado_Id { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? null : L.EmbalajeRelacionado_Id; } }
        public decimal? PROPIEDAD_PromocionPorUnidad_EmbalajeRelacionado_Relacion { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? null : L.EmbalajeRelacionado_Relacion; } }
        public string PROPIEDAD_PromocionPorUnidad_EmbalajeRelacionado_Tipo_Texto { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? "" : L.EmbalajeRelacionado_Texto; } }
        public string PROPIEDAD_PromocionPorUnidad_PrecioPor { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? "" : L.PrecioPor_SegundaUnidad ? L.EmbalajeRelacionado_Texto : L.Embalaje_Texto; } }
        public string PROPIEDAD_PromocionPorUnidad_PrecioPor_TAG { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? "" : L.PrecioPor_SegundaUnidad ? "1" : "0"; } }
        public bool PROPIEDAD_PromocionPorUnidad_PrecioPor_SegundaUnidad { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? false : L.PrecioPor_SegundaUnidad; } }
        public int? PROPIEDAD_PromocionPorUnidad_PrecioPor_SegundaUnidad_Entero { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? null : L.PrecioPor_SegundaUnidad_Entero; } }
        public string PROPIEDAD_PromocionPorUnidad_NomenclaturaPrecio { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? "" : L.NomenclaturaPrecio_Texto; } }
        public long PROPIEDAD_PromocionPorUnidad_NomenclaturaPrecio_Id { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? -1 : L.NomenclaturaPrecio_Id; } }
        public bool PROPIEDAD_PromocionPorUnidad_NomenclaturaPrecio_Existe { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? false : L.NomenclaturaPrecio_Existe; } }
        public decimal PROPIEDAD_PromocionPorUnidad_Precio { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? 0 : L.Precio; } }
        public string PROPIEDAD_PromocionPorUnidad_Precio_Texto { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? "" : Texto_Numero(L.Precio, L.NumeroRedondeo ?? DECIMALES_PRECIO_PORDEFECTO); } }
        public int? PROPIEDAD_PromocionPorUnidad_NumeroRedondeo { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? null : L.NumeroRedondeo; } }
        public decimal? PROPIEDAD_PromocionPorUnidad_DescuentoGeneral { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? null : L.DescuentoGeneral; } }
        public string PROPIEDAD_PromocionPorUnidad_DescuentoGeneral_Texto { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? "" : Texto_Numero(L.DescuentoGeneral, 2); } }
        public decimal? PROPIEDAD_PromocionPorUnidad_Importe { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? null : L.Importe; } }
        public string PROPIEDAD_PromocionPorUnidad_Importe_Texto { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? "" : Texto_Numero(L.Importe, DECIMALES_IMPORTE); } }
        public long? PROPIEDAD_PromocionPorUnidad_ImpuestoTipo_Id { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? null : L.ImpuestoTipo_Id; } }
        public string PROPIEDAD_PromocionPorUnidad_ImpuestoTipo_Texto { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? "" : L.ImpuestoTipo_Texto; } }
        public long PROPIEDAD_PromocionPorUnidad_TipoCompraVenta_Id { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? -1 : L.TipoCompraVenta_Id; } }
        public string PROPIEDAD_PromocionPorUnidad_TipoCompraVenta_Opcion { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? "" : L.TipoCompraVenta_Opcion; } }
        public long PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_IdEmbalaje { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? -1 : L.EP_IdEmbalaje; } }
        public decimal PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_Cantidad_Principal_Relacion { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? 0 : L.EP_Relacion; } }
        public string PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_Embalaje_Operacion { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? "" : L.EP_Operacion; } }
        public decimal PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_Precio { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? 0 : L.EP_Precio; } }
        public int? PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_PrecioPor_SegundaUnidad_Entero { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? null : L.EP_PrecioPor_SegundaUnidad_Entero; } }
        public decimal? PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Relacion { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? null : L.EP_EmbalajeRelacionado_Relacion; } }
        public long? PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Id { get { INTERNO_Linea L = g_lin_Promocion; return L == null ? null : L.EP_EmbalajeRelacionado_Id; } }
    }
}
