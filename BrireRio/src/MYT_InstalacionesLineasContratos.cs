/*
 * Records a contract on an installation line, with a contract type, number, start date, optional
 * end date and durations, and the previsiones that hang off it. A contract can refer to another
 * contract through idInstalacionLineaContrato_Renovado. The single reference
 * MYT_InstalacionesLineasContratos2 and the collection MYT_InstalacionesLineasContratos1 are the
 * two ends of that link within the same type. The constructor starts both collections empty.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MYT_InstalacionesLineasContratos
    {
        public MYT_InstalacionesLineasContratos()
        {
            this.MYT_InstalacionesLineasContratos1 = new HashSet<MYT_InstalacionesLineasContratos>();
            this.MYT_Previsiones = new HashSet<MYT_Previsiones>();
        }
    
        public long id { get; set; }
        public long idInstalacionLinea { get; set; }
        public long idTipoContrato { get; set; }
        public string numero { get; set; }
        public string descripcion { get; set; }
        public System.DateTime fechaInicio { get; set; }
        public Nullable<System.DateTime> fechaFin { get; set; }
        public string observaciones { get; set; }
        /// <summary>
        /// duracion and duracionCalculo are separate nullable ints; nothing in this class derives
        /// one from the other or from fechaInicio and fechaFin.
        /// </summary>
        public Nullable<int> duracion { get; set; }
        public Nullable<int> duracionCalculo { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public Nullable<long> idInstalacionLineaContrato_Renovado { get; set; }
    
        public virtual MYT_InstalacionesLineas MYT_InstalacionesLineas { get; set; }
        public virtual ICollection<MYT_InstalacionesLineasContratos> MYT_InstalacionesLineasContratos1 { get; set; }
        public virtual MYT_InstalacionesLineasContratos MYT_InstalacionesLineasContratos2 { get; set; }
        public virtual MYT_TiposContratos MYT_TiposContratos { get; set; }
        public virtual ICollection<MYT_Previsiones> MYT_Previsiones { get; set; }
    }
}
