/*
 * Holds one liquidación for a technician on a terminal: start and optional end times, signature
 * bytes, cash counts, amounts handed over and due, expenses, and counts of partes by outcome, plus
 * the vehicles linked to it. The class only stores these values. No total is computed or
 * cross-checked here, so whatever fills them decides whether they agree.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MYT_Liquidaciones
    {
        public MYT_Liquidaciones()
        {
            this.MYT_Liquidaciones_VehiculosAsociados = new HashSet<MYT_Liquidaciones_VehiculosAsociados>();
        }
    
        public long id { get; set; }
        public long idTerminal { get; set; }
        public long idTecnico { get; set; }
        public System.DateTime fechaHora_Inicio { get; set; }
        public Nullable<System.DateTime> fechaHora_Fin { get; set; }
        public string observaciones { get; set; }
        /// <summary>
        /// Raw signature bytes; this class sets no limit on their size or format.
        /// </summary>
        public byte[] firma { get; set; }
        public string firmanteObservaciones { get; set; }
        /// <summary>
        /// guid is a plain string, so nothing here checks its format or uniqueness.
        /// </summary>
        public string guid { get; set; }
        public Nullable<decimal> cajaInicial { get; set; }
        /// <summary>
        /// Fifteen nullable int counts, one per arqueo suffix; null lets a count stay unrecorded,
        /// which is distinct from a recorded 0.
        /// </summary>
        public Nullable<int> arqueo_001 { get; set; }
        public Nullable<int> arqueo_002 { get; set; }
        public Nullable<int> arqueo_005 { get; set; }
        public Nullable<int> arqueo_010 { get; set; }
        public Nullable<int> arqueo_020 { get; set; }
        public Nullable<int> arqueo_050 { get; set; }
        public Nullable<int> arqueo_1 { get; set; }
        public Nullable<int> arqueo_2 { get; set; }
        public Nullable<int> arqueo_5 { get; set; }
        public Nullable<int> arqueo_10 { get; set; }
        public Nullable<int> arqueo_20 { get; set; }
        public Nullable<int> arqueo_50 { get; set; }
        public Nullable<int> arqueo_100 { get; set; }
        public Nullable<int> arqueo_200 { get; set; }
        public Nullable<int> arqueo_500 { get; set; }
        public Nullable<decimal> importeEntregado_Metalico { get; set; }
        public Nullable<decimal> importeEntregado_Talon { get; set; }
        public Nullable<decimal> gastos { get; set; }
        public Nullable<decimal> importeAEntregar_Metalico { get; set; }
        public Nullable<decimal> importeAEntregar_Talon { get; set; }
        /// <summary>
        /// Five nullable counts of partes by outcome; they are stored figures, not tied to any
        /// parte rows through this class.
        /// </summary>
        public Nullable<int> partes_Pendientes { get; set; }
        public Nullable<int> partes_Aplazados { get; set; }
        public Nullable<int> partes_Terminados { get; set; }
        public Nullable<int> partes_TerminadosConIncidencias { get; set; }
        public Nullable<int> partes_Transferidos { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        /// <summary>
        /// idEmpresa is nullable here, so the company link is optional, while idTerminal and
        /// idTecnico are required and read 0 until set.
        /// </summary>
        public Nullable<long> idEmpresa { get; set; }
    
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual MYT_Tecnicos MYT_Tecnicos { get; set; }
        public virtual ICollection<MYT_Liquidaciones_VehiculosAsociados> MYT_Liquidaciones_VehiculosAsociados { get; set; }
        public virtual GEN_Terminales GEN_Terminales { get; set; }
    }
}
