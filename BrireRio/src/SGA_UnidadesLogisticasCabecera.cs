/*
 * Header of a logistic unit with a code, company, optional support and location, an optional
 * finished flag and optional date, and collections of its lines and its history entries, both
 * started empty.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class SGA_UnidadesLogisticasCabecera
    {
        public SGA_UnidadesLogisticasCabecera()
        {
            this.SGA_UnidadesLogisticasHistorico = new HashSet<SGA_UnidadesLogisticasHistorico>();
            this.SGA_UnidadesLogisticasLineas = new HashSet<SGA_UnidadesLogisticasLineas>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public long idEmpresa { get; set; }
        public Nullable<long> idSoporte { get; set; }
        public Nullable<long> idUbicacion { get; set; }
        /// <summary>
        /// finalizado is Nullable&lt;bool&gt;, so it has three states, and a test like finalizado
        /// == true treats null the same as false.
        /// </summary>
        public Nullable<bool> finalizado { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual MAE_Ubicaciones MAE_Ubicaciones { get; set; }
        public virtual ICollection<SGA_UnidadesLogisticasHistorico> SGA_UnidadesLogisticasHistorico { get; set; }
        public virtual ICollection<SGA_UnidadesLogisticasLineas> SGA_UnidadesLogisticasLineas { get; set; }
        public virtual SGA_Soportes SGA_Soportes { get; set; }
    }
}
