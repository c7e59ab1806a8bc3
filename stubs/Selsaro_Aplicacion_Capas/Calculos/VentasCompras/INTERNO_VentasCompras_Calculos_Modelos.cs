// Stand-in for the host library Selsaro_Aplicacion (the part that needs BrireRio's entities, built in
// Selsaro_Aplicacion_Capas): the models the line pricing engine is loaded from and the tax engine is fed with.
using System.Collections.Generic;
using BrireRio;
using Selsaro_Aplicacion.General;

namespace Selsaro_Aplicacion.Calculos.VentasCompras
{
    /// <summary>Una línea ya grabada tal como se carga en VentasCompras_Calculos.CargaInicial (sin recalcular).</summary>
    public partial class INTERNO_VentasCompras_Calculos_Modelo
    {
        public string PROPIEDAD_TipoCompraVenta_Opcion { get; set; }
        public long PROPIEDAD_TipoCompraVenta_Id { get; set; }
        public long PROPIEDAD_Articulo_Id { get; set; }
        public string PROPIEDAD_Articulo_Codigo { get; set; }
        public string PROPIEDAD_Articulo_Descripcion { get; set; }
        public string PROPIEDAD_Articulo_TipoTrazabilidad { get; set; }
        public List<MAE_Proveedores_CodigosArticuloProveedor> PROPIEDAD_CodigosArticuloProveedor { get; set; }
        public long? PROPIEDAD_ImpuestoTipo_Id { get; set; }
        public string PROPIEDAD_ImpuestoTipo_Codigo { get; set; }
        public string PROPIEDAD_ImpuestoTipo_Descripcion { get; set; }
        public MAE_NomenclaturasPrecios PROPIEDAD_NomenclaturaPrecio { get; set; }
        public List<INTERNO_ComboBox_Modelo> PROPIEDAD_EmbalajesPorArticulo { get; set; }
        public long PROPIEDAD_Embalaje_Id { get; set; }
        public string PROPIEDAD_Embalaje_Texto { get; set; }
        public decimal PROPIEDAD_Cantidad_Principal { get; set; }
        public decimal PROPIEDAD_Embalaje_Relacion { get; set; }
        public string PROPIEDAD_Embalaje_Operacion { get; set; }
        public int PROPIEDAD_EmbalajeSegundaUnidad_PrecioCantidadSegundaUnidad { get; set; }
        public long? PROPIEDAD_EmbalajeSegundaUnidad_Id { get; set; }
        public string PROPIEDAD_EmbalajeSegundaUnidad_Texto { get; set; }
        public decimal PROPIEDAD_EmbalajeSegundaUnidad_Relacion { get; set; }
        public decimal PROPIEDAD_Cantidad_Secundaria { get; set; }
        public decimal PROPIEDAD_Precio_Final { get; set; }
        public decimal PROPIEDAD_DescuentoGeneral { get; set; }
        public int PROPIEDAD_NumeroRedondeo { get; set; }
        public long PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Id { get; set; }
        public decimal PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Relacion { get; set; }
        public string PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Operacion { get; set; }
        public string PROPIEDAD_EmbalajePrincipalDelArticulo_Embalaje_Texto { get; set; }
        public List<MAE_Articulos_EmbalajesPrincipal_Precios> PROPIEDAD_EmbalajePrincipal_Precios { get; set; }
        public decimal PROPIEDAD_EmbalajePrincipalDelArticulo_precio { get; set; }
        public long? PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeSegundaUnidad_Id { get; set; }
        public decimal PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeSegundaUnidad_Relacion { get; set; }
        public int PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeSegundaUnidad_PrecioCantidadSegundaUnidad { get; set; }
        public string PROPIEDAD_EmbalajePrincipalDelArticulo_EmbalajeSegundaUnidad_Texto { get; set; }
    }

    /// <summary>Importe de una línea con su tipo de impuesto, lo que VentasCompras_Impuestos_Calculos suma por tipo.</summary>
    public partial class INTERNO_VentasCompras_Calculo_Lineas_Modelo
    {
        public INTERNO_VentasCompras_Calculo_Lineas_Modelo() { }
        public INTERNO_VentasCompras_Calculo_Lineas_Modelo(long _lng_IdArticulo, long _lng_IdArticuloComodin, bool _bol_EsArticuloComodin, long? _lng_IdImpuestoTipo, decimal _dcm_Importe)
        {
            IdArticulo = _lng_IdArticulo;
            IdArticuloComodin = _lng_IdArticuloComodin;
            EsArticuloComodin = _bol_EsArticuloComodin;
            IdImpuestoTipo = _lng_IdImpuestoTipo;
            Importe = _dcm_Importe;
        }
        public long IdArticulo { get; set; }
        public long IdArticuloComodin { get; set; }
        public bool EsArticuloComodin { get; set; }
        public long? IdImpuestoTipo { get; set; }
        public decimal Importe { get; set; }
    }
}
