/*
 * Holds one parte tied to an installation header and optionally one of its lines, with required
 * priority, type, state and company, optional links, appointment times and money fields. It also
 * holds nine child lists, including lines, notes, photos and protocols, which the constructor
 * starts empty. The money fields are stored values only: this class does not add up
 * MYT_PartesLineas or apply discounts, tax or retention, so whatever writes them decides whether
 * they match the lines.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MYT_Partes
    {
        public MYT_Partes()
        {
            this.MYT_Eventos = new HashSet<MYT_Eventos>();
            this.MYT_Partes_Fotos = new HashSet<MYT_Partes_Fotos>();
            this.MYT_Partes_Notas = new HashSet<MYT_Partes_Notas>();
            this.MYT_Partes_PeticionDatos = new HashSet<MYT_Partes_PeticionDatos>();
            this.MYT_Partes_Protocolos = new HashSet<MYT_Partes_Protocolos>();
            this.MYT_Partes_ProtocolosRellenos = new HashSet<MYT_Partes_ProtocolosRellenos>();
            this.MYT_Partes_TrabajosRealizados = new HashSet<MYT_Partes_TrabajosRealizados>();
            this.MYT_PartesLineas_Resumen = new HashSet<MYT_PartesLineas_Resumen>();
            this.MYT_PartesLineas = new HashSet<MYT_PartesLineas>();
        }
    
        public long id { get; set; }
        /// <summary>
        /// codigo is a long separate from id; nothing here assigns it or makes it unique.
        /// </summary>
        public long codigo { get; set; }
        /// <summary>
        /// Non-nullable ids such as this one and idEmpresa read 0 on a new instance until set;
        /// idInstalacionLinea is nullable, so a parte can name the header without any line.
        /// </summary>
        public long idInstalacionCabecera { get; set; }
        public Nullable<long> idInstalacionLinea { get; set; }
        public long idPrioridad { get; set; }
        public long idParteTipo { get; set; }
        public long idParteEstado { get; set; }
        public Nullable<long> idDepartamento { get; set; }
        public Nullable<long> idInspeccion { get; set; }
        public Nullable<long> idEstructuraPartePeticionDatoCabecera { get; set; }
        public Nullable<System.DateTime> fechaHoraRecepcion { get; set; }
        /// <summary>
        /// fechaHoraCita is nullable and textoCita is a separate string, so an appointment can be
        /// held as a date, as text, or as both.
        /// </summary>
        public Nullable<System.DateTime> fechaHoraCita { get; set; }
        public string textoCita { get; set; }
        public string incidencias { get; set; }
        public string observaciones { get; set; }
        public string guid { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public long idEmpresa { get; set; }
        public Nullable<long> idTecnico { get; set; }
        public Nullable<long> idMoneda { get; set; }
        public Nullable<long> idImpuestoCabecera { get; set; }
        /// <summary>
        /// recargo is a nullable bool, so null is a third state beside true and false.
        /// </summary>
        public Nullable<bool> recargo { get; set; }
        /// <summary>
        /// Totals are nullable decimals, and C# lifted arithmetic turns any sum with a null operand
        /// into null: total_bruto 100 plus a null total_impuesto gives null, not 100.
        /// </summary>
        public Nullable<decimal> total_bruto { get; set; }
        public Nullable<decimal> total_baseImponible { get; set; }
        public Nullable<decimal> total_impuesto { get; set; }
        public Nullable<decimal> total_recargo { get; set; }
        public Nullable<decimal> total { get; set; }
        /// <summary>
        /// Optional links to a factura header and an albarán header; nothing here stops both being
        /// set or both being null.
        /// </summary>
        public Nullable<long> idFacturaCabecera { get; set; }
        public Nullable<long> idAlbaranCabecera { get; set; }
        public Nullable<long> idPrevision { get; set; }
        public string notaImportante { get; set; }
        /// <summary>
        /// These three rates are kept apart from the matching total_descuento amounts below; no
        /// formula in this class connects a rate to its amount.
        /// </summary>
        public Nullable<decimal> descuentoProntoPago { get; set; }
        public Nullable<decimal> descuentoFinalFactura { get; set; }
        public Nullable<decimal> descuentoFinalAlbaran { get; set; }
        /// <summary>
        /// aplicarRetencion is a nullable int rather than a bool, so values other than 0 and 1 fit;
        /// the retention percentage, value and base are stored separately with no computed link.
        /// </summary>
        public Nullable<int> aplicarRetencion { get; set; }
        public Nullable<decimal> retencion_Porcentaje { get; set; }
        public Nullable<decimal> retencion_Valor { get; set; }
        public Nullable<decimal> retencion_Base { get; set; }
        public Nullable<decimal> total_descuentoProntoPago { get; set; }
        public Nullable<decimal> total_descuentoFinalFactura { get; set; }
        public Nullable<decimal> total_descuentoFinalAlbaran { get; set; }
        public Nullable<decimal> total_retencion { get; set; }
        public Nullable<decimal> total_Final { get; set; }
    
        public virtual CTA_Departamentos CTA_Departamentos { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual GEN_ImpuestosCabecera GEN_ImpuestosCabecera { get; set; }
        public virtual GEN_Monedas GEN_Monedas { get; set; }
        public virtual MAE_Prioridades MAE_Prioridades { get; set; }
        public virtual MYT_EstructurasPartesPeticionDatos_Cabecera MYT_EstructurasPartesPeticionDatos_Cabecera { get; set; }
        public virtual ICollection<MYT_Eventos> MYT_Eventos { get; set; }
        public virtual MYT_Inspecciones MYT_Inspecciones { get; set; }
        public virtual MYT_InstalacionesCabecera MYT_InstalacionesCabecera { get; set; }
        public virtual MYT_InstalacionesLineas MYT_InstalacionesLineas { get; set; }
        public virtual ICollection<MYT_Partes_Fotos> MYT_Partes_Fotos { get; set; }
        public virtual MYT_PartesEstados MYT_PartesEstados { get; set; }
        public virtual MYT_PartesTipos MYT_PartesTipos { get; set; }
        public virtual MYT_Previsiones MYT_Previsiones { get; set; }
        public virtual MYT_Tecnicos MYT_Tecnicos { get; set; }
        public virtual ICollection<MYT_Partes_Notas> MYT_Partes_Notas { get; set; }
        public virtual ICollection<MYT_Partes_PeticionDatos> MYT_Partes_PeticionDatos { get; set; }
        public virtual ICollection<MYT_Partes_Protocolos> MYT_Partes_Protocolos { get; set; }
        public virtual ICollection<MYT_Partes_ProtocolosRellenos> MYT_Partes_ProtocolosRellenos { get; set; }
        public virtual ICollection<MYT_Partes_TrabajosRealizados> MYT_Partes_TrabajosRealizados { get; set; }
        public virtual ICollection<MYT_PartesLineas_Resumen> MYT_PartesLineas_Resumen { get; set; }
        public virtual ICollection<MYT_PartesLineas> MYT_PartesLineas { get; set; }
        public virtual VTA_AlbaranesCabecera VTA_AlbaranesCabecera { get; set; }
        public virtual VTA_FacturasCabecera VTA_FacturasCabecera { get; set; }
    }
}
