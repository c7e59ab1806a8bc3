/*
 * Models one socio of an empresa: identity and contact data, accounting and payment links, and
 * dated steps. Its dates come in three sets, _Inicial, _PermanenciaInicial and _Baja. Each set has
 * a notification type, a notification date, a voluntary due date and a
 * fechaCertificacionProvidenciaApremio. Related addresses, bolsa users, SEPA accounts, invoices
 * and remesa totals are held in five collections.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class RALVAVEL_Socios
    {
        /// <summary>
        /// The five collections are set to empty HashSets, so items can be added to them without a
        /// null check.
        /// </summary>
        public RALVAVEL_Socios()
        {
            this.GEN_Direcciones = new HashSet<GEN_Direcciones>();
            this.RALVAVEL_Socios_Bolsa = new HashSet<RALVAVEL_Socios_Bolsa>();
            this.MAE_CuentasBancariasSEPA_Cobros = new HashSet<MAE_CuentasBancariasSEPA_Cobros>();
            this.VTA_FacturasCabecera = new HashSet<VTA_FacturasCabecera>();
            this.VTA_RemesasAcumulados = new HashSet<VTA_RemesasAcumulados>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        /// <summary>
        /// This is a nullable int, so a socio may have no number at all.
        /// </summary>
        public Nullable<int> numeroRoeZEC { get; set; }
        /// <summary>
        /// idDelegacion, idFormaPago, idMayor_CuentaContable, idTesoreria and idEmpresa are
        /// non-nullable longs, so each is 0 on a new object until it is set.
        /// </summary>
        public long idDelegacion { get; set; }
        public string codigoAEAT { get; set; }
        public string nombreComercial { get; set; }
        public string razonSocial { get; set; }
        public string cif { get; set; }
        public long idFormaPago { get; set; }
        public string telefono1 { get; set; }
        public string telefono2 { get; set; }
        public string fax { get; set; }
        public string email { get; set; }
        /// <summary>
        /// There are two mayor accounts: the main one is required and the contrapartida is
        /// optional. CTA_Mayor and CTA_Mayor1 are their navigations, and this class does not fix
        /// which one pairs with which id.
        /// </summary>
        public long idMayor_CuentaContable { get; set; }
        public Nullable<long> idMayor_CuentaContraPartida { get; set; }
        public long idTesoreria { get; set; }
        /// <summary>
        /// fechaAlta is required, while fechaAceptacion, fechaBaja and fechaSolicitud are nullable,
        /// so null marks a date that was not stored.
        /// </summary>
        public System.DateTime fechaAlta { get; set; }
        public Nullable<System.DateTime> fechaAceptacion { get; set; }
        public Nullable<System.DateTime> fechaBaja { get; set; }
        public long idEmpresa { get; set; }
        /// <summary>
        /// These are the optional predefined headers for ventas and cobros, navigated by
        /// CTA_PredefinidosCabeceras and CTA_PredefinidosCabeceras1, again with no pairing fixed in
        /// this class.
        /// </summary>
        public Nullable<long> idPredefinidoCabecera_Ventas { get; set; }
        public Nullable<long> idPredefinidoCabecera_Cobros { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        /// <summary>
        /// This id is nullable, so a socio need not have a concepto, and RALVAVEL_Conceptos is then
        /// unset.
        /// </summary>
        public Nullable<long> idConcepto { get; set; }
        /// <summary>
        /// Both ends of the concurso range are nullable, and no check here makes inicio come before
        /// fin.
        /// </summary>
        public Nullable<System.DateTime> fechaConcurso_Inicio { get; set; }
        public Nullable<System.DateTime> fechaConcurso_Fin { get; set; }
        /// <summary>
        /// The notification types are strings while the matching dates are nullable DateTimes, so a
        /// type can be stored without a date, or a date without a type.
        /// </summary>
        public string tipoNotificacion_Inicial { get; set; }
        public string tipoNotificacion_PermanenciaInicial { get; set; }
        public string tipoNotificacion_Baja { get; set; }
        public Nullable<System.DateTime> fechaNotificacion_Inicial { get; set; }
        public Nullable<System.DateTime> fechaNotificacion_PermanenciaInicial { get; set; }
        public Nullable<System.DateTime> fechaNotificacion_Baja { get; set; }
        public Nullable<System.DateTime> fechaVencimientoVoluntario_Inicial { get; set; }
        public Nullable<System.DateTime> fechaVencimientoVoluntario_PermanenciaInicial { get; set; }
        public Nullable<System.DateTime> fechaVencimientoVoluntario_Baja { get; set; }
        public Nullable<System.DateTime> fechaCertificacionProvidenciaApremio_Inicial { get; set; }
        public Nullable<System.DateTime> fechaCertificacionProvidenciaApremio_PermanenciaInicial { get; set; }
        public Nullable<System.DateTime> fechaCertificacionProvidenciaApremio_Baja { get; set; }
        public Nullable<System.DateTime> fechaSolicitud { get; set; }
    
        public virtual CTA_Mayor CTA_Mayor { get; set; }
        public virtual CTA_Mayor CTA_Mayor1 { get; set; }
        public virtual CTA_PredefinidosCabeceras CTA_PredefinidosCabeceras { get; set; }
        public virtual CTA_PredefinidosCabeceras CTA_PredefinidosCabeceras1 { get; set; }
        public virtual GEN_Delegaciones GEN_Delegaciones { get; set; }
        public virtual ICollection<GEN_Direcciones> GEN_Direcciones { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual RALVAVEL_Conceptos RALVAVEL_Conceptos { get; set; }
        public virtual ICollection<RALVAVEL_Socios_Bolsa> RALVAVEL_Socios_Bolsa { get; set; }
        public virtual MAE_FormasPago MAE_FormasPago { get; set; }
        public virtual MAE_Tesorerias MAE_Tesorerias { get; set; }
        public virtual ICollection<MAE_CuentasBancariasSEPA_Cobros> MAE_CuentasBancariasSEPA_Cobros { get; set; }
        public virtual ICollection<VTA_FacturasCabecera> VTA_FacturasCabecera { get; set; }
        public virtual ICollection<VTA_RemesasAcumulados> VTA_RemesasAcumulados { get; set; }
    }
}
