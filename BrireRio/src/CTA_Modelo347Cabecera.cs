/*
 * Holds one CTA_Modelo347Cabecera header: year and company ids, codes and text flags, a date
 * range, a state string, stored counts and totals, optional limits, and the set of its
 * CTA_Modelo347Lineas rows.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class CTA_Modelo347Cabecera
    {
        public CTA_Modelo347Cabecera()
        {
            this.CTA_Modelo347Lineas = new HashSet<CTA_Modelo347Lineas>();
        }
    
        public long id { get; set; }
        public long idEjercicio { get; set; }
        public long idEmpresa { get; set; }
        public string codigo { get; set; }
        public string tipoSoporte { get; set; }
        public string telefono { get; set; }
        public string contacto { get; set; }
        public string justificante { get; set; }
        public string complementaria { get; set; }
        public string sustitutiva { get; set; }
        public string justificanteAnterior { get; set; }
        public System.DateTime fecha { get; set; }
        /// <summary>
        /// Non-nullable DateTime, so an unset fechaDesde or fechaHasta holds DateTime.MinValue, not
        /// null.
        /// </summary>
        public System.DateTime fechaDesde { get; set; }
        public System.DateTime fechaHasta { get; set; }
        public string estado { get; set; }
        /// <summary>
        /// Stored values, not derived from CTA_Modelo347Lineas: after three lines of 100.00 are
        /// added, a new header still reads 0 and 0.00 until a caller writes 3 and 300.00.
        /// </summary>
        public long numeroOperaciones { get; set; }
        public decimal importeOperaciones { get; set; }
        public long numeroInmuebles { get; set; }
        public decimal importeInmuebles { get; set; }
        public Nullable<decimal> limiteTotalFacturas { get; set; }
        public Nullable<decimal> limiteTotalCobros { get; set; }
        /// <summary>
        /// Nullable, unlike idEjercicio above, so it reads null on a new object while idEjercicio
        /// reads 0.
        /// </summary>
        public Nullable<long> ejercicio { get; set; }
    
        public virtual GEN_EjerciciosActivos_Empresa GEN_EjerciciosActivos_Empresa { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual ICollection<CTA_Modelo347Lineas> CTA_Modelo347Lineas { get; set; }
    }
}
