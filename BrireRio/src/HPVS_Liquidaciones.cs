/*
 * Holds one HPVS_Liquidaciones row: opening and closing counts under the arqueoInicial_ and
 * arqueoFinal_ prefixes, their stored totals, four importeTotal_ amounts and two child
 * collections. The class computes nothing and enforces no link between a count, a total or a flag.
 */
namespace BrireRio {
    using System;
    using System.Collections.Generic;
    
    public class HPVS_Liquidaciones
    {
        public HPVS_Liquidaciones()
        {
            // Both child sets begin empty rather than null, so a new row can take children without
            // a null check.
            this.HPVS_Liquidaciones_TiposPagos = new HashSet<HPVS_Liquidaciones_TiposPagos>();
            this.HPVS_Liquidaciones_Z = new HashSet<HPVS_Liquidaciones_Z>();
        }
    
        public long numeroLiquidacion { get; set; }
        public long idTerminal { get; set; }
        public long idEmpresa { get; set; }
        public System.DateTime fechaHora_Inicial { get; set; }
        /// <summary>
        /// fechaHora_Final and idCamarero_Final are nullable while their _Inicial counterparts are
        /// not, so a row can exist with only its opening side filled.
        /// </summary>
        public Nullable<System.DateTime> fechaHora_Final { get; set; }
        public long idCamarero_Inicial { get; set; }
        public Nullable<long> idCamarero_Final { get; set; }
        /// <summary>
        /// The arqueoInicial_ counts are non-nullable ints that default to 0, so an unset count
        /// reads the same as a counted zero. Setting sinArqueoInicial does not clear these counts.
        /// </summary>
        public int arqueoInicial_001 { get; set; }
        public int arqueoInicial_002 { get; set; }
        public int arqueoInicial_005 { get; set; }
        public int arqueoInicial_010 { get; set; }
        public int arqueoInicial_020 { get; set; }
        public int arqueoInicial_050 { get; set; }
        public int arqueoInicial_1 { get; set; }
        public int arqueoInicial_2 { get; set; }
        public int arqueoInicial_5 { get; set; }
        public int arqueoInicial_10 { get; set; }
        public int arqueoInicial_20 { get; set; }
        public int arqueoInicial_50 { get; set; }
        public int arqueoInicial_100 { get; set; }
        public int arqueoInicial_200 { get; set; }
        public int arqueoInicial_500 { get; set; }
        public bool sinArqueoInicial { get; set; }
        /// <summary>
        /// arqueoInicial_Metalico_Total is stored, not summed from the counts above. Changing a
        /// count leaves this total as it was until a caller recomputes and sets it.
        /// </summary>
        public decimal arqueoInicial_Metalico_Total { get; set; }
        /// <summary>
        /// Each arqueoFinal_ count is Nullable&lt;int&gt;, so null stays distinct from 0, unlike
        /// the opening counts.
        /// </summary>
        public Nullable<int> arqueoFinal_001 { get; set; }
        public Nullable<int> arqueoFinal_002 { get; set; }
        public Nullable<int> arqueoFinal_005 { get; set; }
        public Nullable<int> arqueoFinal_010 { get; set; }
        public Nullable<int> arqueoFinal_020 { get; set; }
        public Nullable<int> arqueoFinal_050 { get; set; }
        public Nullable<int> arqueoFinal_1 { get; set; }
        public Nullable<int> arqueoFinal_2 { get; set; }
        public Nullable<int> arqueoFinal_5 { get; set; }
        public Nullable<int> arqueoFinal_10 { get; set; }
        public Nullable<int> arqueoFinal_20 { get; set; }
        public Nullable<int> arqueoFinal_50 { get; set; }
        public Nullable<int> arqueoFinal_100 { get; set; }
        public Nullable<int> arqueoFinal_200 { get; set; }
        public Nullable<int> arqueoFinal_500 { get; set; }
        public bool sinArqueoFinal { get; set; }
        public decimal arqueoFinal_Metalico_Total { get; set; }
        /// <summary>
        /// importeTotal_Calculado, _Gastos, _Cierre and _Encaja are independent decimals. This
        /// class does not derive any of them from the others or from the
        /// HPVS_Liquidaciones_TiposPagos rows.
        /// </summary>
        public decimal importeTotal_Calculado { get; set; }
        public decimal importeTotal_Gastos { get; set; }
        public decimal importeTotal_Cierre { get; set; }
        public decimal importeTotal_Encaja { get; set; }
        public string guid { get; set; }
        public string tipoAccion { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public System.DateTime tipoAccion_FechaHoraActualizacion { get; set; }
    
        public virtual HPV_Camareros HPV_Camareros { get; set; }
        public virtual HPV_Camareros HPV_Camareros1 { get; set; }
        public virtual HPV_Terminales HPV_Terminales { get; set; }
        public virtual ICollection<HPVS_Liquidaciones_TiposPagos> HPVS_Liquidaciones_TiposPagos { get; set; }
        public virtual ICollection<HPVS_Liquidaciones_Z> HPVS_Liquidaciones_Z { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
    }
}
