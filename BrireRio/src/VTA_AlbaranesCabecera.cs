/*
 * Holds one header record: number, date, company, branch, customer, currency, tax and payment
 * settings, six seller ids, stored totals and a deletion date. It also holds references to the
 * related records and collections of child rows such as attachments, annex data, tax summaries,
 * lines and payments. No total is computed here; each total field keeps whatever value was
 * assigned. Child classes in this namespace link back through idAlbaranCabecera together with a
 * VTA_AlbaranesCabecera reference.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class VTA_AlbaranesCabecera
    {
        /// <summary>
        /// Sets each of the 11 collections to an empty HashSet so child rows can be added straight
        /// away. Every single reference, such as GEN_Empresas or MAE_Clientes, is left null.
        /// </summary>
        public VTA_AlbaranesCabecera()
        {
            this.MYT_Partes = new HashSet<MYT_Partes>();
            this.VTA_AlbaranesCabecera_Anexos = new HashSet<VTA_AlbaranesCabecera_Anexos>();
            this.VTA_AlbaranesCabecera_Bolsa = new HashSet<VTA_AlbaranesCabecera_Bolsa>();
            this.VTA_AlbaranesCabecera_Resumen = new HashSet<VTA_AlbaranesCabecera_Resumen>();
            this.VTA_AlbaranesFacturasLineas = new HashSet<VTA_AlbaranesFacturasLineas>();
            this.VTA_CobrosAlbaranes = new HashSet<VTA_CobrosAlbaranes>();
            this.VTA_FacturasCabecera_Resumen = new HashSet<VTA_FacturasCabecera_Resumen>();
            this.VTA_AlbaranesCabecera_Anexos_2 = new HashSet<VTA_AlbaranesCabecera_Anexos_2>();
            this.VTA_AlbaranesCabecera_Anexos_1 = new HashSet<VTA_AlbaranesCabecera_Anexos_1>();
            this.VTA_AlbaranesCabecera_Adjuntos = new HashSet<VTA_AlbaranesCabecera_Adjuntos>();
            this.VTA_AlbaranesCabecera_DatosViaje = new HashSet<VTA_AlbaranesCabecera_DatosViaje>();
        }
    
        public long id { get; set; }
        /// <summary>
        /// numeroAlbaran is separate from id. Nothing in this class assigns it or makes it unique.
        /// </summary>
        public long numeroAlbaran { get; set; }
        public string descripcion { get; set; }
        public long idDelegacion { get; set; }
        public long idEmpresa { get; set; }
        /// <summary>
        /// fecha is a non-nullable DateTime, so a new instance holds DateTime.MinValue until it is
        /// set.
        /// </summary>
        public System.DateTime fecha { get; set; }
        public string guid { get; set; }
        public string estado { get; set; }
        /// <summary>
        /// idCliente is nullable, but idMoneda, idImpuestoCabecera and idFormaPago are required
        /// longs, as are idEmpresa and idDelegacion above. These start at 0 on a new instance.
        /// </summary>
        public Nullable<long> idCliente { get; set; }
        public long idMoneda { get; set; }
        public long idImpuestoCabecera { get; set; }
        public Nullable<long> idRelacionClienteProveedor { get; set; }
        public Nullable<decimal> descuentoFinalAlbaran { get; set; }
        public Nullable<long> idEmpleado { get; set; }
        public long idFormaPago { get; set; }
        /// <summary>
        /// There are six nullable seller ids and six MAE_Vendedores references, numbered with no
        /// suffix and then 1 to 5. This class does not say which id goes with which reference, so
        /// check the mapping before relying on one of them.
        /// </summary>
        public Nullable<long> idVendedor_Preventa { get; set; }
        public Nullable<long> idVendedor_PreventaHabitual { get; set; }
        public Nullable<long> idVendedor_Repartidor { get; set; }
        public Nullable<long> idVendedor_Cobrador { get; set; }
        public Nullable<long> idVendedor_CobradorHabitual { get; set; }
        public Nullable<long> idVendedor_Autoventa { get; set; }
        public string referencia { get; set; }
        /// <summary>
        /// The two idPredefinidoCabecera fields match the two CTA_PredefinidosCabeceras references.
        /// As with the sellers, the pairing between each id and its reference is not shown here.
        /// </summary>
        public Nullable<long> idPredefinidoCabecera_Albaran { get; set; }
        public Nullable<long> idPredefinidoCabecera_Servicios { get; set; }
        public Nullable<long> idClaveAnalitica { get; set; }
        public Nullable<bool> recargo { get; set; }
        /// <summary>
        /// situacionPago is a plain int that starts at 0. The meaning of its values is not defined
        /// in this class.
        /// </summary>
        public int situacionPago { get; set; }
        /// <summary>
        /// idFacturaCabecera is optional and sits alongside the VTA_FacturasCabecera reference.
        /// Setting one does not update the other.
        /// </summary>
        public Nullable<long> idFacturaCabecera { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public string observaciones { get; set; }
        /// <summary>
        /// All total fields are nullable and are only stored here. Nothing checks that total equals
        /// base plus tax plus surcharge, or that it matches the Resumen rows, so code that changes
        /// lines must keep them current.
        /// </summary>
        public Nullable<decimal> total { get; set; }
        public Nullable<decimal> total_bruto { get; set; }
        public Nullable<decimal> total_baseImponible { get; set; }
        public Nullable<decimal> total_impuesto { get; set; }
        public Nullable<decimal> total_recargo { get; set; }
        public Nullable<decimal> total_descuentoFinalAlbaran { get; set; }
        public Nullable<long> etiquetasGeneradas { get; set; }
    
        public virtual CTA_ClavesAnaliticas CTA_ClavesAnaliticas { get; set; }
        public virtual CTA_PredefinidosCabeceras CTA_PredefinidosCabeceras { get; set; }
        public virtual CTA_PredefinidosCabeceras CTA_PredefinidosCabeceras1 { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual GEN_ImpuestosCabecera GEN_ImpuestosCabecera { get; set; }
        public virtual GEN_Monedas GEN_Monedas { get; set; }
        public virtual MAE_FormasPago MAE_FormasPago { get; set; }
        public virtual MAE_Vendedores MAE_Vendedores { get; set; }
        public virtual MAE_Vendedores MAE_Vendedores1 { get; set; }
        public virtual MAE_Vendedores MAE_Vendedores2 { get; set; }
        public virtual MAE_Vendedores MAE_Vendedores3 { get; set; }
        public virtual MAE_Vendedores MAE_Vendedores4 { get; set; }
        public virtual MAE_Vendedores MAE_Vendedores5 { get; set; }
        public virtual ICollection<MYT_Partes> MYT_Partes { get; set; }
        public virtual SRV_Relacion_ClienteProveedor SRV_Relacion_ClienteProveedor { get; set; }
        public virtual ICollection<VTA_AlbaranesCabecera_Anexos> VTA_AlbaranesCabecera_Anexos { get; set; }
        /// <summary>
        /// This collection holds the Bolsa rows that link this header to users. Each of those rows
        /// also carries a USR_Usuarios reference.
        /// </summary>
        public virtual ICollection<VTA_AlbaranesCabecera_Bolsa> VTA_AlbaranesCabecera_Bolsa { get; set; }
        public virtual ICollection<VTA_AlbaranesCabecera_Resumen> VTA_AlbaranesCabecera_Resumen { get; set; }
        public virtual VTA_FacturasCabecera VTA_FacturasCabecera { get; set; }
        public virtual ICollection<VTA_AlbaranesFacturasLineas> VTA_AlbaranesFacturasLineas { get; set; }
        public virtual ICollection<VTA_CobrosAlbaranes> VTA_CobrosAlbaranes { get; set; }
        public virtual ICollection<VTA_FacturasCabecera_Resumen> VTA_FacturasCabecera_Resumen { get; set; }
        public virtual GEN_Delegaciones GEN_Delegaciones { get; set; }
        public virtual MAE_Clientes MAE_Clientes { get; set; }
        public virtual ICollection<VTA_AlbaranesCabecera_Anexos_2> VTA_AlbaranesCabecera_Anexos_2 { get; set; }
        public virtual MAE_Empleados MAE_Empleados { get; set; }
        public virtual ICollection<VTA_AlbaranesCabecera_Anexos_1> VTA_AlbaranesCabecera_Anexos_1 { get; set; }
        public virtual ICollection<VTA_AlbaranesCabecera_Adjuntos> VTA_AlbaranesCabecera_Adjuntos { get; set; }
        public virtual ICollection<VTA_AlbaranesCabecera_DatosViaje> VTA_AlbaranesCabecera_DatosViaje { get; set; }
    }
}
