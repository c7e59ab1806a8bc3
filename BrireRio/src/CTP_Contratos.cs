/*
 * Describes one contract: its code, subject, classification strings, procedure, amounts, country,
 * NUTS code and execution period, with its invoices, CPV links and bidders. The constructor
 * creates each of those three sets empty. The classification fields are plain strings, so nothing
 * here limits them to a fixed list of values.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class CTP_Contratos
    {
        public CTP_Contratos()
        {
            this.COM_FacturasCabecera = new HashSet<COM_FacturasCabecera>();
            this.CTP_Contratos_CPV = new HashSet<CTP_Contratos_CPV>();
            this.CTP_Licitadores = new HashSet<CTP_Licitadores>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string objetoContrato { get; set; }
        public System.DateTime fecha { get; set; }
        public string regulacionArmonizada { get; set; }
        public string directivaAplicacion { get; set; }
        public string tipoContrato { get; set; }
        public string subTipoContrato { get; set; }
        public string compraPublicaInnovadora { get; set; }
        public string procedimientoContratacion { get; set; }
        public string sistemaContratacion { get; set; }
        public string tipoTramitacion { get; set; }
        public string tramitacionGasto { get; set; }
        /// <summary>
        /// presupuestoBase and importeTotal are required, while valorEstimado and impuesto may be
        /// null. Nothing here derives importeTotal from the base and tax, so the stored figures are
        /// not checked against each other.
        /// </summary>
        public Nullable<decimal> valorEstimado { get; set; }
        public decimal presupuestoBase { get; set; }
        public Nullable<decimal> impuesto { get; set; }
        public decimal importeTotal { get; set; }
        public Nullable<System.DateTime> fechaPrevistaInicioAdjudicacion { get; set; }
        public long idPais { get; set; }
        public string nuts { get; set; }
        public string estado { get; set; }
        /// <summary>
        /// The execution period has optional start and end dates and an optional duration whose
        /// unit text is in plazoEjecucion_Duracion_Tipo. Nothing here checks these against each
        /// other.
        /// </summary>
        public Nullable<System.DateTime> plazoEjecucion_FechaInicio { get; set; }
        public Nullable<System.DateTime> plazoEjecucion_FechaFin { get; set; }
        public Nullable<int> plazoEjecucion_Duracion { get; set; }
        public string plazoEjecucion_Duracion_Tipo { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public string marcoLegalNacional { get; set; }
    
        public virtual ICollection<COM_FacturasCabecera> COM_FacturasCabecera { get; set; }
        public virtual ICollection<CTP_Contratos_CPV> CTP_Contratos_CPV { get; set; }
        public virtual GEN_Paises GEN_Paises { get; set; }
        public virtual ICollection<CTP_Licitadores> CTP_Licitadores { get; set; }
    }
}
