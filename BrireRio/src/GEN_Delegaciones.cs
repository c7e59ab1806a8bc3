/*
 * Holds one delegacion record: its own columns, single references to related objects, and
 * collections of the records that point back at it. The constructor fills each collection property
 * with an empty HashSet, so children can be added to a new object straight away. Every single
 * reference, such as GEN_Empresas or MAE_Clientes, starts null until something assigns it. Several
 * properties share a type and differ only by a numeric suffix, and nothing in this class says
 * which id column each one follows. The class is partial, so other declarations may add members to
 * it.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class GEN_Delegaciones
    {
        /// <summary>
        /// Only the 37 collection properties are set here, and the single references are left
        /// alone. Because every setter is public, a caller can later replace a set with null or
        /// with another ICollection implementation.
        /// </summary>
        public GEN_Delegaciones()
        {
            // A HashSet keeps one entry for elements that compare equal, so adding the same object
            // twice leaves a single entry. Whether two distinct objects count as equal depends on
            // how the element type defines equality.
            this.AGD_Citas = new HashSet<AGD_Citas>();
            this.COM_EntradasMercanciaCabecera = new HashSet<COM_EntradasMercanciaCabecera>();
            this.COM_FacturasCabecera = new HashSet<COM_FacturasCabecera>();
            this.COM_PedidosComprasCabecera = new HashSet<COM_PedidosComprasCabecera>();
            this.COM_RemesasCabecera = new HashSet<COM_RemesasCabecera>();
            this.COM_RemesasCabecera_TipoCapturaDocumento = new HashSet<COM_RemesasCabecera_TipoCapturaDocumento>();
            this.COM_SolicitudesOfertaCabecera = new HashSet<COM_SolicitudesOfertaCabecera>();
            this.CTA_AmortizacionesCabecera = new HashSet<CTA_AmortizacionesCabecera>();
            this.CTA_Inmovilizados = new HashSet<CTA_Inmovilizados>();
            this.EPD_Actores = new HashSet<EPD_Actores>();
            this.GEN_Almacenes = new HashSet<GEN_Almacenes>();
            this.GEN_Delegaciones_AlmacenesAControlar = new HashSet<GEN_Delegaciones_AlmacenesAControlar>();
            // Two sets of the same link type are created here, matching the two GEN_Delegaciones
            // references that GEN_Delegaciones_DelegacionesAsociadas holds. This lets a delegacion
            // take part in associations on either side.
            this.GEN_Delegaciones_DelegacionesAsociadas = new HashSet<GEN_Delegaciones_DelegacionesAsociadas>();
            this.GEN_Delegaciones_DelegacionesAsociadas1 = new HashSet<GEN_Delegaciones_DelegacionesAsociadas>();
            this.GEN_DelegacionesContadores = new HashSet<GEN_DelegacionesContadores>();
            this.GEN_Terminales_Delegaciones_Configuracion = new HashSet<GEN_Terminales_Delegaciones_Configuracion>();
            this.GEN_ValoresGenerales = new HashSet<GEN_ValoresGenerales>();
            this.HRM_Agencias = new HashSet<HRM_Agencias>();
            this.INV_InventarioCabecera = new HashSet<INV_InventarioCabecera>();
            this.INV_MovimientosAlmacenCabecera = new HashSet<INV_MovimientosAlmacenCabecera>();
            // INV_MovimientosAlmacenCabecera gets a second set here, as
            // SGA_MovimientosAlmacenCabecera_TMP does further down, told apart only by the
            // trailing 1.
            this.INV_MovimientosAlmacenCabecera1 = new HashSet<INV_MovimientosAlmacenCabecera>();
            this.INV_VariacionExistenciaCabecera = new HashSet<INV_VariacionExistenciaCabecera>();
            this.MAE_Articulos_MovimientosDiarios = new HashSet<MAE_Articulos_MovimientosDiarios>();
            this.MAE_Articulos_Trazabilidad_MovimientosDiarios = new HashSet<MAE_Articulos_Trazabilidad_MovimientosDiarios>();
            this.PER_NominasRemesasCabecera = new HashSet<PER_NominasRemesasCabecera>();
            this.SGA_InventarioCabecera_TMP = new HashSet<SGA_InventarioCabecera_TMP>();
            this.SGA_MovimientosAlmacenCabecera_TMP = new HashSet<SGA_MovimientosAlmacenCabecera_TMP>();
            this.SGA_MovimientosAlmacenCabecera_TMP1 = new HashSet<SGA_MovimientosAlmacenCabecera_TMP>();
            this.VTA_FacturasCabecera = new HashSet<VTA_FacturasCabecera>();
            this.VTA_RemesasCabecera = new HashSet<VTA_RemesasCabecera>();
            this.VTA_RemesasCabecera_TipoCapturaDocumento = new HashSet<VTA_RemesasCabecera_TipoCapturaDocumento>();
            this.VTA_AlbaranesCabecera = new HashSet<VTA_AlbaranesCabecera>();
            this.VTA_PedidosCabecera = new HashSet<VTA_PedidosCabecera>();
            this.VTA_PresupuestosCabecera = new HashSet<VTA_PresupuestosCabecera>();
            this.MAE_Clientes1 = new HashSet<MAE_Clientes>();
            this.PER_Nominas = new HashSet<PER_Nominas>();
            this.RALVAVEL_Socios = new HashSet<RALVAVEL_Socios>();
        }
    
        /// <summary>
        /// On a new object id and idEmpresa are 0 until assigned, while each Nullable field starts
        /// as null, so 0 and null are separate states.
        /// </summary>
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public long idEmpresa { get; set; }
        /// <summary>
        /// These codes are nullable int, so null stays distinct from 0.
        /// </summary>
        public Nullable<int> tipoMicro { get; set; }
        public Nullable<int> modeloMicro { get; set; }
        public Nullable<int> tipoDelegacion { get; set; }
        /// <summary>
        /// tipoCobrador is a string while idVendedorCobrador is a nullable long, and MAE_Vendedores
        /// is the only vendor-typed reference in the class.
        /// </summary>
        public string tipoCobrador { get; set; }
        public Nullable<long> idVendedorCobrador { get; set; }
        public Nullable<long> idDepartamento { get; set; }
        public Nullable<long> idTesoreria { get; set; }
        public Nullable<long> idCliente_PorDefecto { get; set; }
        public Nullable<long> idTesoreria_Caja { get; set; }
        /// <summary>
        /// rectificativa is a non-nullable bool and starts false on a new object.
        /// </summary>
        public bool rectificativa { get; set; }
        /// <summary>
        /// There are four idMayor_ columns and four CTA_Mayor references, CTA_Mayor to CTA_Mayor3.
        /// Nothing in this class pairs a given column with a given suffix.
        /// </summary>
        public Nullable<long> idMayor_OSSA { get; set; }
        public Nullable<long> idMayor_SSAE { get; set; }
        /// <summary>
        /// fechaBorrado is a nullable DateTime, so it is either null or a date.
        /// </summary>
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public Nullable<long> idMayor_CuentaContable { get; set; }
        public Nullable<long> idMayor_CuentaContraPartida { get; set; }
    
        /// <summary>
        /// The navigation properties are virtual, so a subclass may override them. Their declared
        /// type is ICollection, so any collection implementation can be assigned, not only the
        /// HashSet the constructor creates.
        /// </summary>
        public virtual ICollection<AGD_Citas> AGD_Citas { get; set; }
        public virtual ICollection<COM_EntradasMercanciaCabecera> COM_EntradasMercanciaCabecera { get; set; }
        public virtual ICollection<COM_FacturasCabecera> COM_FacturasCabecera { get; set; }
        public virtual ICollection<COM_PedidosComprasCabecera> COM_PedidosComprasCabecera { get; set; }
        public virtual ICollection<COM_RemesasCabecera> COM_RemesasCabecera { get; set; }
        public virtual ICollection<COM_RemesasCabecera_TipoCapturaDocumento> COM_RemesasCabecera_TipoCapturaDocumento { get; set; }
        public virtual ICollection<COM_SolicitudesOfertaCabecera> COM_SolicitudesOfertaCabecera { get; set; }
        public virtual ICollection<CTA_AmortizacionesCabecera> CTA_AmortizacionesCabecera { get; set; }
        public virtual CTA_Departamentos CTA_Departamentos { get; set; }
        public virtual ICollection<CTA_Inmovilizados> CTA_Inmovilizados { get; set; }
        public virtual CTA_Mayor CTA_Mayor { get; set; }
        public virtual CTA_Mayor CTA_Mayor1 { get; set; }
        public virtual CTA_Mayor CTA_Mayor2 { get; set; }
        public virtual CTA_Mayor CTA_Mayor3 { get; set; }
        public virtual ICollection<EPD_Actores> EPD_Actores { get; set; }
        public virtual ICollection<GEN_Almacenes> GEN_Almacenes { get; set; }
        public virtual ICollection<GEN_Delegaciones_AlmacenesAControlar> GEN_Delegaciones_AlmacenesAControlar { get; set; }
        public virtual ICollection<GEN_Delegaciones_DelegacionesAsociadas> GEN_Delegaciones_DelegacionesAsociadas { get; set; }
        public virtual ICollection<GEN_Delegaciones_DelegacionesAsociadas> GEN_Delegaciones_DelegacionesAsociadas1 { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        /// <summary>
        /// The two MAE_Tesorerias references sit alongside the two tesoreria ids, idTesoreria and
        /// idTesoreria_Caja. The class does not state which reference follows which id.
        /// </summary>
        public virtual MAE_Tesorerias MAE_Tesorerias { get; set; }
        public virtual MAE_Tesorerias MAE_Tesorerias1 { get; set; }
        public virtual MAE_Vendedores MAE_Vendedores { get; set; }
        public virtual ICollection<GEN_DelegacionesContadores> GEN_DelegacionesContadores { get; set; }
        public virtual ICollection<GEN_Terminales_Delegaciones_Configuracion> GEN_Terminales_Delegaciones_Configuracion { get; set; }
        public virtual ICollection<GEN_ValoresGenerales> GEN_ValoresGenerales { get; set; }
        public virtual ICollection<HRM_Agencias> HRM_Agencias { get; set; }
        public virtual ICollection<INV_InventarioCabecera> INV_InventarioCabecera { get; set; }
        public virtual ICollection<INV_MovimientosAlmacenCabecera> INV_MovimientosAlmacenCabecera { get; set; }
        public virtual ICollection<INV_MovimientosAlmacenCabecera> INV_MovimientosAlmacenCabecera1 { get; set; }
        public virtual ICollection<INV_VariacionExistenciaCabecera> INV_VariacionExistenciaCabecera { get; set; }
        public virtual ICollection<MAE_Articulos_MovimientosDiarios> MAE_Articulos_MovimientosDiarios { get; set; }
        public virtual ICollection<MAE_Articulos_Trazabilidad_MovimientosDiarios> MAE_Articulos_Trazabilidad_MovimientosDiarios { get; set; }
        public virtual ICollection<PER_NominasRemesasCabecera> PER_NominasRemesasCabecera { get; set; }
        public virtual ICollection<SGA_InventarioCabecera_TMP> SGA_InventarioCabecera_TMP { get; set; }
        public virtual ICollection<SGA_MovimientosAlmacenCabecera_TMP> SGA_MovimientosAlmacenCabecera_TMP { get; set; }
        public virtual ICollection<SGA_MovimientosAlmacenCabecera_TMP> SGA_MovimientosAlmacenCabecera_TMP1 { get; set; }
        public virtual ICollection<VTA_FacturasCabecera> VTA_FacturasCabecera { get; set; }
        public virtual ICollection<VTA_RemesasCabecera> VTA_RemesasCabecera { get; set; }
        public virtual ICollection<VTA_RemesasCabecera_TipoCapturaDocumento> VTA_RemesasCabecera_TipoCapturaDocumento { get; set; }
        public virtual ICollection<VTA_AlbaranesCabecera> VTA_AlbaranesCabecera { get; set; }
        public virtual ICollection<VTA_PedidosCabecera> VTA_PedidosCabecera { get; set; }
        public virtual ICollection<VTA_PresupuestosCabecera> VTA_PresupuestosCabecera { get; set; }
        /// <summary>
        /// MAE_Clientes is a single reference and MAE_Clientes1 is a collection of the same type,
        /// so clients relate to a delegacion in two separate ways, next to the idCliente_PorDefecto
        /// column.
        /// </summary>
        public virtual MAE_Clientes MAE_Clientes { get; set; }
        public virtual ICollection<MAE_Clientes> MAE_Clientes1 { get; set; }
        public virtual ICollection<PER_Nominas> PER_Nominas { get; set; }
        public virtual ICollection<RALVAVEL_Socios> RALVAVEL_Socios { get; set; }
    }
}
