/*
 * Holds one HPVS_Gastos row with an importe, a tipoAccion string and two timestamps. fechaBorrado
 * is nullable and absent until set, while tipoAccion_FechaHoraActualizacion defaults to
 * DateTime.MinValue if never assigned. Nothing here links tipoAccion to either timestamp.
 */
namespace BrireRio {
    using System;
    
    public class HPVS_Gastos
    {
        public long numeroGasto { get; set; }
        public long idTerminal { get; set; }
        public System.DateTime fechaHora { get; set; }
        public long idCamarero { get; set; }
        public long idEmpresa { get; set; }
        public long idTipoGasto { get; set; }
        public decimal importe { get; set; }
        public string guid { get; set; }
        public string tipoAccion { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public System.DateTime tipoAccion_FechaHoraActualizacion { get; set; }
        public string observaciones { get; set; }
    
        public virtual HPV_Camareros HPV_Camareros { get; set; }
        public virtual HPV_Terminales HPV_Terminales { get; set; }
        public virtual MAE_TiposGastos MAE_TiposGastos { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
    }
}
