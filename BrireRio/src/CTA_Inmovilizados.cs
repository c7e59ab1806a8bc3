/*
 * Holds one CTA_Inmovilizados record: order number, concept, delegation and company ids, the
 * importeAmortizable and importeAmortizadoEnAlta amounts, rate fields, a start date, optional
 * account, department and invoice ids, an optional fechaBaja with a reason id, and two flags. Each
 * id sits beside a reference of the related type, but the auto-properties never copy one into the
 * other.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class CTA_Inmovilizados
    {
        /// <summary>
        /// Starts the CTA_AmortizacionesLinea set empty and non-null, so rows can be added at once.
        /// </summary>
        public CTA_Inmovilizados()
        {
            this.CTA_AmortizacionesLinea = new HashSet<CTA_AmortizacionesLinea>();
        }
    
        public long id { get; set; }
        public string numeroOrden { get; set; }
        public string concepto { get; set; }
        public long idDelegacion { get; set; }
        public int naturaleza { get; set; }
        public Nullable<long> idFacturaCompraCabecera { get; set; }
        public System.DateTime fechaInicioAmortizacion { get; set; }
        /// <summary>
        /// Both amounts are decimal, so 1000.00 minus 250.00 gives exactly 750.00 with no binary
        /// rounding error.
        /// </summary>
        public decimal importeAmortizable { get; set; }
        public decimal importeAmortizadoEnAlta { get; set; }
        public int rangoAmortizar { get; set; }
        public string tipoCalculoAmortizar { get; set; }
        public decimal tipoAmortizacion { get; set; }
        public decimal tipoAmortizacionMaxima { get; set; }
        /// <summary>
        /// Three separate nullable account ids; the three CTA_Mayor references below are numbered,
        /// and nothing here says which id goes with which reference.
        /// </summary>
        public Nullable<long> idMayor_CuentaInmovilizado { get; set; }
        public Nullable<long> idMayor_CuentaAmortizacionAcumulada { get; set; }
        public Nullable<long> idMayor_CuentaDotacion { get; set; }
        public Nullable<long> idMayorAuxiliar { get; set; }
        public Nullable<long> idDepartamento { get; set; }
        public Nullable<System.DateTime> fechaBaja { get; set; }
        /// <summary>
        /// Three-state: true, false or null, so a test written as noAmortizar == true treats null
        /// as false.
        /// </summary>
        public Nullable<bool> noAmortizar { get; set; }
        public Nullable<long> idInmovilizadoMotivoBaja { get; set; }
        public long idEmpresa { get; set; }
        public bool amortizadoTerminado { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual CTA_Departamentos CTA_Departamentos { get; set; }
        public virtual CTA_MayorAuxiliar CTA_MayorAuxiliar { get; set; }
        public virtual ICollection<CTA_AmortizacionesLinea> CTA_AmortizacionesLinea { get; set; }
        public virtual CTA_InmovilizadosMotivosBaja CTA_InmovilizadosMotivosBaja { get; set; }
        public virtual CTA_Mayor CTA_Mayor { get; set; }
        public virtual CTA_Mayor CTA_Mayor1 { get; set; }
        public virtual CTA_Mayor CTA_Mayor2 { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual COM_FacturasCabecera COM_FacturasCabecera { get; set; }
        public virtual GEN_Delegaciones GEN_Delegaciones { get; set; }
    }
}
