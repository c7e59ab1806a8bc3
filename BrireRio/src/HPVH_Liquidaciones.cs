/*
 * Models one liquidación of a terminal for an empresa. It opens with a start time, a camarero and
 * fifteen arqueoInicial counts, and may later gain an end time, a closing camarero and fifteen
 * nullable arqueoFinal counts. Totals are held as decimals, and payment type lines and Z lines
 * hang off it through two collections.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class HPVH_Liquidaciones
    {
        /// <summary>
        /// Both child collections start empty, so lines can be added right away without a null
        /// check.
        /// </summary>
        public HPVH_Liquidaciones()
        {
            this.HPVH_Liquidaciones_TiposPagos = new HashSet<HPVH_Liquidaciones_TiposPagos>();
            this.HPVH_Liquidaciones_Z = new HashSet<HPVH_Liquidaciones_Z>();
        }
    
        public long id { get; set; }
        public long numeroLiquidacion { get; set; }
        public long idTerminal { get; set; }
        public long idEmpresa { get; set; }
        /// <summary>
        /// The start time is required and the end time is nullable, so a row whose fechaHora_Final
        /// is null has no end recorded.
        /// </summary>
        public System.DateTime fechaHora_Inicial { get; set; }
        public Nullable<System.DateTime> fechaHora_Final { get; set; }
        public long idCamarero_Inicial { get; set; }
        /// <summary>
        /// This id is nullable to match fechaHora_Final. HPV_Camareros and HPV_Camareros1 both
        /// point to the camareros type, and this class does not fix which navigation pairs with
        /// which id.
        /// </summary>
        public Nullable<long> idCamarero_Final { get; set; }
        /// <summary>
        /// The fifteen arqueoInicial fields are plain ints, so each always has a value and an
        /// unknown count can only be written as 0.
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
        /// <summary>
        /// This flag is stored apart from the counts, and the class does not zero or check the
        /// counts when it is true.
        /// </summary>
        public bool sinArqueoInicial { get; set; }
        public decimal arqueoInicial_Metalico_Total { get; set; }
        /// <summary>
        /// The fifteen arqueoFinal fields are Nullable&lt;int&gt;: null means no count was stored,
        /// which is different from a stored 0.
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
        /// <summary>
        /// Unlike the final counts, this total is not nullable, so it holds 0 until it is set.
        /// </summary>
        public decimal arqueoFinal_Metalico_Total { get; set; }
        /// <summary>
        /// The four decimal totals are independent properties; the class computes none of them, so
        /// no rule linking calculado, gastos, cierre and encaja is kept here.
        /// </summary>
        public decimal importeTotal_Calculado { get; set; }
        public decimal importeTotal_Gastos { get; set; }
        public decimal importeTotal_Cierre { get; set; }
        public decimal importeTotal_Encaja { get; set; }
        /// <summary>
        /// guid is a plain string, and no format check is made on it here.
        /// </summary>
        public string guid { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual HPV_Camareros HPV_Camareros { get; set; }
        public virtual HPV_Camareros HPV_Camareros1 { get; set; }
        public virtual HPV_Terminales HPV_Terminales { get; set; }
        public virtual ICollection<HPVH_Liquidaciones_TiposPagos> HPVH_Liquidaciones_TiposPagos { get; set; }
        public virtual ICollection<HPVH_Liquidaciones_Z> HPVH_Liquidaciones_Z { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
    }
}
