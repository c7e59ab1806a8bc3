/*
 * Holds a row of default ids for a part's state, priority and type, each one nullable and paired
 * with a navigation reference to the matching record.
 */
namespace BrireRio
{
    using System;
    
    public partial class MYT_Configuracion
    {
        public long id { get; set; }
        /// <summary>
        /// A null default id means no default is set for that field.
        /// </summary>
        public Nullable<long> idParteEstado_PorDefecto { get; set; }
        public Nullable<long> idPrioridad_PorDefecto { get; set; }
        public Nullable<long> idParteTipo_PorDefecto { get; set; }
    
        public virtual MAE_Prioridades MAE_Prioridades { get; set; }
        public virtual MYT_PartesEstados MYT_PartesEstados { get; set; }
        public virtual MYT_PartesTipos MYT_PartesTipos { get; set; }
    }
}
