/*
 * Logs one movement of a logistic unit: which header and line, the company, when it happened, a
 * movement type string, optional origin and destination locations and the user, with a link to
 * each of those rows.
 */
namespace BrireRio
{
    using System;
    
    public partial class SGA_UnidadesLogisticasHistorico
    {
        public long id { get; set; }
        public long idUnidadLogisticaCabecera { get; set; }
        public long idUnidadLogisticaLinea { get; set; }
        public long idEmpresa { get; set; }
        public System.DateTime fechaMovimiento { get; set; }
        public string tipoMovimiento { get; set; }
        public Nullable<long> idUbicacionOrigen { get; set; }
        public Nullable<long> idUbicacionDestino { get; set; }
        public long idUsuario { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        /// <summary>
        /// MAE_Ubicaciones and MAE_Ubicaciones1 are two references of one type, one for each of the
        /// origin and destination location ids, either of which may be null.
        /// </summary>
        public virtual MAE_Ubicaciones MAE_Ubicaciones { get; set; }
        public virtual MAE_Ubicaciones MAE_Ubicaciones1 { get; set; }
        public virtual SGA_UnidadesLogisticasCabecera SGA_UnidadesLogisticasCabecera { get; set; }
        public virtual SGA_UnidadesLogisticasLineas SGA_UnidadesLogisticasLineas { get; set; }
        public virtual USR_Usuarios USR_Usuarios { get; set; }
    }
}
