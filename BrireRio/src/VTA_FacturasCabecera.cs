/*
 * Maps one invoice header row of VTA_FacturasCabecera. It holds the number, customer or partner,
 * company, branch and payment-form ids, dates, state, discounts, retention values and a set of
 * nullable partial totals beside the required total and total_Final. The constructor seeds eight
 * collections, among them lines, delivery-note headers, due items, annexes and tax summaries, so
 * children can be attached before the first save. References are virtual for lazy loading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace BrireRio
{
    [Table("VTA_FacturasCabecera")]
    public class VTA_FacturasCabecera
    {
        /// <summary>
        /// Every child collection starts as an empty HashSet compared by reference, so Add never
        /// meets null and one object added twice is kept once.
        /// </summary>
        public VTA_FacturasCabecera()
        {
            MYT_Partes = new HashSet<MYT_Partes>();
            VTA_AlbaranesCabecera = new HashSet<VTA_AlbaranesCabecera>();
            VTA_AlbaranesFacturasLineas = new HashSet<VTA_AlbaranesFacturasLineas>();
            VTA_Vencimientos = new HashSet<VTA_Vencimientos>();
            VTA_FacturasCabecera_Anexos = new HashSet<VTA_FacturasCabecera_Anexos>();
            VTA_FacturasCabecera_Bolsa = new HashSet<VTA_FacturasCabecera_Bolsa>();
            VTA_FacturasCabecera_DatosViaje = new HashSet<VTA_FacturasCabecera_DatosViaje>();
            VTA_FacturasCabecera_Resumen = new HashSet<VTA_FacturasCabecera_Resumen>();
        }

        public long id { get; set; }

        public long numeroFactura { get; set; }

        /// <summary>
        /// Both idCliente and idSocio are nullable and nothing here requires either, so code must
        /// handle rows with neither set.
        /// </summary>
        public long? idCliente { get; set; }

        public long? idSocio { get; set; }

        public long idDelegacion { get; set; }

        public long idFormaPago { get; set; }

        /// <summary>
        /// total and total_Final are non-nullable and start at 0, while the intermediate total_
        /// fields are nullable; nothing in this class computes or checks any of them against the
        /// others.
        /// </summary>
        [Column(TypeName = "numeric")]
        public decimal total { get; set; }

        /// <summary>
        /// fecha and fechaIntroduccion are date-only columns, so any time part is lost on save.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime fecha { get; set; }

        [Column(TypeName = "date")]
        public DateTime fechaIntroduccion { get; set; }

        public long idEmpresa { get; set; }

        /// <summary>
        /// Required and at most 20 characters; a header with estado left null fails validation on
        /// save.
        /// </summary>
        [Required]
        [StringLength(20)]
        public string estado { get; set; }

        public long? idPredefinidoCabecera { get; set; }

        public DateTime? fechaBorrado { get; set; }

        public long? idLiquidacionTributaria { get; set; }

        [StringLength(200)]
        public string claveEmisora { get; set; }

        [StringLength(4000)]
        public string descripcion { get; set; }

        /// <summary>
        /// Stored as a string of at most 200 characters, not as a Guid type.
        /// </summary>
        [StringLength(200)]
        public string guid { get; set; }

        public long? idMoneda { get; set; }

        public long? idImpuestoCabecera { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? descuentoProntoPago { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? descuentoFinalFactura { get; set; }

        /// <summary>
        /// The six idVendedor_ fields are nullable and sit beside six MAE_Vendedores references.
        /// </summary>
        public long? idEmpleado { get; set; }

        public long? idVendedor_Preventa { get; set; }

        public long? idVendedor_PreventaHabitual { get; set; }

        public long? idVendedor_Repartidor { get; set; }

        public long? idVendedor_Cobrador { get; set; }

        public long? idVendedor_CobradorHabitual { get; set; }

        public long? idVendedor_Autoventa { get; set; }

        [StringLength(200)]
        public string referencia { get; set; }

        public bool? recargo { get; set; }

        public int? situacionPago { get; set; }

        [StringLength(4000)]
        public string observaciones { get; set; }

        public long? idClaveAnalitica { get; set; }

        public int? aplicarRetencion { get; set; }

        public bool? noDeclararModelosOficiales { get; set; }

        public bool? criterioCaja { get; set; }

        /// <summary>
        /// Retention percentage, value and base are each nullable and independent; nothing here
        /// derives one from the others.
        /// </summary>
        [Column(TypeName = "numeric")]
        public decimal? retencion_Porcentaje { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? retencion_Valor { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? retencion_Base { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? total_bruto { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? total_descuentoProntoPago { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? total_descuentoFinalFactura { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? total_baseImponible { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? total_impuesto { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? total_recargo { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? total_retencion { get; set; }

        [Column(TypeName = "numeric")]
        public decimal total_Final { get; set; }

        public virtual CTA_ClavesAnaliticas CTA_ClavesAnaliticas { get; set; }

        public virtual CTA_PredefinidosCabeceras CTA_PredefinidosCabeceras { get; set; }

        public virtual GEN_Empresas GEN_Empresas { get; set; }

        public virtual GEN_ImpuestosCabecera GEN_ImpuestosCabecera { get; set; }

        public virtual GEN_Monedas GEN_Monedas { get; set; }

        public virtual RALVAVEL_LiquidacionesTributarias RALVAVEL_LiquidacionesTributarias { get; set; }

        public virtual MAE_FormasPago MAE_FormasPago { get; set; }

        /// <summary>
        /// Six references to the same seller class; the numbered names do not show which
        /// idVendedor_ field each follows, so check the mapping before relying on one.
        /// </summary>
        public virtual MAE_Vendedores MAE_Vendedores { get; set; }

        public virtual MAE_Vendedores MAE_Vendedores1 { get; set; }

        public virtual MAE_Vendedores MAE_Vendedores2 { get; set; }

        public virtual MAE_Vendedores MAE_Vendedores3 { get; set; }

        public virtual MAE_Vendedores MAE_Vendedores4 { get; set; }

        public virtual MAE_Vendedores MAE_Vendedores5 { get; set; }

        public virtual ICollection<MYT_Partes> MYT_Partes { get; set; }

        /// <summary>
        /// Delivery-note headers and lines both link to the invoice, and a line's own
        /// idFacturaCabecera is nullable, so a line's invoice may be unset.
        /// </summary>
        public virtual ICollection<VTA_AlbaranesCabecera> VTA_AlbaranesCabecera { get; set; }

        public virtual ICollection<VTA_AlbaranesFacturasLineas> VTA_AlbaranesFacturasLineas { get; set; }

        public virtual ICollection<VTA_Vencimientos> VTA_Vencimientos { get; set; }

        public virtual ICollection<VTA_FacturasCabecera_Anexos> VTA_FacturasCabecera_Anexos { get; set; }

        public virtual ICollection<VTA_FacturasCabecera_Bolsa> VTA_FacturasCabecera_Bolsa { get; set; }

        public virtual ICollection<VTA_FacturasCabecera_DatosViaje> VTA_FacturasCabecera_DatosViaje { get; set; }

        public virtual ICollection<VTA_FacturasCabecera_Resumen> VTA_FacturasCabecera_Resumen { get; set; }

        public virtual GEN_Delegaciones GEN_Delegaciones { get; set; }

        public virtual MAE_Clientes MAE_Clientes { get; set; }

        public virtual MAE_Empleados MAE_Empleados { get; set; }

        public virtual RALVAVEL_Socios RALVAVEL_Socios { get; set; }
    }
}
