/*
 * Holds trip data for a header: load date, vehicle and trailer plates, origin, destination and a
 * reference.
 */
namespace BrireRio
{
    using System;
    
    public partial class VTA_AlbaranesCabecera_DatosViaje
    {
        public long id { get; set; }
        public long idAlbaranCabecera { get; set; }
        public Nullable<System.DateTime> fechaCarga { get; set; }
        public string matriculaVehiculo { get; set; }
        public string matriculaRemolque { get; set; }
        public string origen { get; set; }
        public string destino { get; set; }
        public string referencia { get; set; }
        /// <summary>
        /// idVehiculo is optional and kept apart from the free-text plate fields, so the two are
        /// not tied together here.
        /// </summary>
        public Nullable<long> idVehiculo { get; set; }
    
        public virtual MAE_Vehiculos MAE_Vehiculos { get; set; }
        public virtual VTA_AlbaranesCabecera VTA_AlbaranesCabecera { get; set; }
    }
}
