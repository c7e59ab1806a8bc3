/*
 * Holds one MAE_Ubicaciones record: codigo and descripcion tied to a required company id and
 * idAlmacen, an optional profile id, pesoMaximo, outer measures, slot counts per axis, and text
 * for pasillo, hueco and altura. The constructor gives every collection property an empty HashSet,
 * so purchase, sales, inventory and SGA line rows can be added at once. The three single
 * references stay null until assigned. The class only stores values and checks no limits or
 * consistency between them.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MAE_Ubicaciones
    {
        /// <summary>
        /// Paired sets of one element type, such as SGA_UnidadesLogisticasHistorico and
        /// SGA_UnidadesLogisticasHistorico1, each get their own HashSet, so rows added through one
        /// relationship do not appear in the other.
        /// </summary>
        public MAE_Ubicaciones()
        {
            this.COM_EntradasMercanciaLineas = new HashSet<COM_EntradasMercanciaLineas>();
            this.COM_PedidosComprasLineas = new HashSet<COM_PedidosComprasLineas>();
            this.COM_SolicitudesOfertaLineas = new HashSet<COM_SolicitudesOfertaLineas>();
            this.INV_InventarioLineas = new HashSet<INV_InventarioLineas>();
            this.INV_VariacionExistenciaLineas = new HashSet<INV_VariacionExistenciaLineas>();
            this.MAE_Articulos_MovimientosDiarios = new HashSet<MAE_Articulos_MovimientosDiarios>();
            this.MAE_Articulos_Ubicaciones = new HashSet<MAE_Articulos_Ubicaciones>();
            this.VTA_AlbaranesFacturasLineas = new HashSet<VTA_AlbaranesFacturasLineas>();
            this.VTA_PedidosLineas = new HashSet<VTA_PedidosLineas>();
            this.VTA_PresupuestosLineas = new HashSet<VTA_PresupuestosLineas>();
            this.MAE_Articulos_Trazabilidad_MovimientosDiarios = new HashSet<MAE_Articulos_Trazabilidad_MovimientosDiarios>();
            this.SGA_InventarioLineas_TMP = new HashSet<SGA_InventarioLineas_TMP>();
            this.SGA_UnidadesLogisticasCabecera = new HashSet<SGA_UnidadesLogisticasCabecera>();
            this.SGA_UnidadesLogisticasHistorico = new HashSet<SGA_UnidadesLogisticasHistorico>();
            this.SGA_UnidadesLogisticasHistorico1 = new HashSet<SGA_UnidadesLogisticasHistorico>();
            this.SGA_MovimientosAlmacenLineas_TMP = new HashSet<SGA_MovimientosAlmacenLineas_TMP>();
            this.SGA_MovimientosAlmacenLineas_TMP1 = new HashSet<SGA_MovimientosAlmacenLineas_TMP>();
            this.INV_MovimientosAlmacenLineas = new HashSet<INV_MovimientosAlmacenLineas>();
            this.INV_MovimientosAlmacenLineas1 = new HashSet<INV_MovimientosAlmacenLineas>();
        }
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public long idEmpresa { get; set; }
        /// <summary>
        /// idAlmacen is non-nullable, so it reads 0 on a new object while GEN_Almacenes stays null.
        /// Setting either one does not change the other.
        /// </summary>
        public long idAlmacen { get; set; }
        /// <summary>
        /// pesoMaximo is a nullable decimal, so null (no value stored) is distinct from 0. Nothing
        /// in this class compares it with any weight.
        /// </summary>
        public Nullable<decimal> pesoMaximo { get; set; }
        public Nullable<long> idUbicacionPerfil { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        /// <summary>
        /// The three medida_ values and three huecos_ counts are independent nullables. Nothing
        /// here requires all three axes to be set together or to be positive, so code that combines
        /// them must handle a null on any axis.
        /// </summary>
        public Nullable<decimal> medida_Alto { get; set; }
        public Nullable<decimal> medida_Ancho { get; set; }
        public Nullable<decimal> medida_Largo { get; set; }
        public Nullable<int> huecos_Alto { get; set; }
        public Nullable<int> huecos_Ancho { get; set; }
        public Nullable<int> huecos_Largo { get; set; }
        /// <summary>
        /// tipoFuncion is a plain string, and no allowed values are checked here.
        /// </summary>
        public string tipoFuncion { get; set; }
        /// <summary>
        /// secuencia is a nullable int. Under Comparer&lt;int?&gt;.Default a null sorts before
        /// every number, so ordering code must decide where unset locations belong.
        /// </summary>
        public Nullable<int> secuencia { get; set; }
        /// <summary>
        /// pasillo, hueco and altura are strings, so ordinal comparison orders them as text, not
        /// numbers: "10" sorts before "9".
        /// </summary>
        public string pasillo { get; set; }
        public string hueco { get; set; }
        public string altura { get; set; }
    
        public virtual ICollection<COM_EntradasMercanciaLineas> COM_EntradasMercanciaLineas { get; set; }
        public virtual ICollection<COM_PedidosComprasLineas> COM_PedidosComprasLineas { get; set; }
        public virtual ICollection<COM_SolicitudesOfertaLineas> COM_SolicitudesOfertaLineas { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual ICollection<INV_InventarioLineas> INV_InventarioLineas { get; set; }
        public virtual ICollection<INV_VariacionExistenciaLineas> INV_VariacionExistenciaLineas { get; set; }
        public virtual ICollection<MAE_Articulos_MovimientosDiarios> MAE_Articulos_MovimientosDiarios { get; set; }
        public virtual ICollection<MAE_Articulos_Ubicaciones> MAE_Articulos_Ubicaciones { get; set; }
        public virtual MAE_UbicacionesPerfiles MAE_UbicacionesPerfiles { get; set; }
        public virtual ICollection<VTA_AlbaranesFacturasLineas> VTA_AlbaranesFacturasLineas { get; set; }
        public virtual ICollection<VTA_PedidosLineas> VTA_PedidosLineas { get; set; }
        public virtual ICollection<VTA_PresupuestosLineas> VTA_PresupuestosLineas { get; set; }
        public virtual ICollection<MAE_Articulos_Trazabilidad_MovimientosDiarios> MAE_Articulos_Trazabilidad_MovimientosDiarios { get; set; }
        public virtual ICollection<SGA_InventarioLineas_TMP> SGA_InventarioLineas_TMP { get; set; }
        public virtual ICollection<SGA_UnidadesLogisticasCabecera> SGA_UnidadesLogisticasCabecera { get; set; }
        public virtual ICollection<SGA_UnidadesLogisticasHistorico> SGA_UnidadesLogisticasHistorico { get; set; }
        public virtual ICollection<SGA_UnidadesLogisticasHistorico> SGA_UnidadesLogisticasHistorico1 { get; set; }
        public virtual GEN_Almacenes GEN_Almacenes { get; set; }
        public virtual ICollection<SGA_MovimientosAlmacenLineas_TMP> SGA_MovimientosAlmacenLineas_TMP { get; set; }
        public virtual ICollection<SGA_MovimientosAlmacenLineas_TMP> SGA_MovimientosAlmacenLineas_TMP1 { get; set; }
        public virtual ICollection<INV_MovimientosAlmacenLineas> INV_MovimientosAlmacenLineas { get; set; }
        public virtual ICollection<INV_MovimientosAlmacenLineas> INV_MovimientosAlmacenLineas1 { get; set; }
    }
}
