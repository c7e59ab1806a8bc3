/*
 * Links a vehicle to a liquidación for a span of time, with start and optional end dates and
 * optional odometer readings. It repeats the parent's idTerminal, idTecnico and fechaHora_Inicio
 * beside idLiquidacion. Nothing here keeps those copies matching the parent or checks kmFinal
 * against kmInicial.
 */
namespace BrireRio
{
    using System;
    
    public partial class MYT_Liquidaciones_VehiculosAsociados
    {
        public long id { get; set; }
        public long idLiquidacion { get; set; }
        public long idTerminal { get; set; }
        public long idTecnico { get; set; }
        public System.DateTime fechaHora_Inicio { get; set; }
        public long idVehiculo { get; set; }
        public System.DateTime fechaAsociacion_Inicial { get; set; }
        public Nullable<int> kmInicial { get; set; }
        public Nullable<int> kmFinal { get; set; }
        public Nullable<System.DateTime> fechaAsociacion_Final { get; set; }
        public string guid { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual MYT_Liquidaciones MYT_Liquidaciones { get; set; }
        public virtual MYT_Tecnicos MYT_Tecnicos { get; set; }
        public virtual GEN_Terminales GEN_Terminales { get; set; }
        public virtual MAE_Vehiculos MAE_Vehiculos { get; set; }
    }
}
