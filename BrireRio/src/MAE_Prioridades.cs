/*
 * Priority record carrying a code, a description, two colour strings and a nullable order. Five
 * collections hold the rows that refer to it, and the constructor sets each to an empty HashSet so
 * a new instance can be filled at once.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MAE_Prioridades
    {
        public MAE_Prioridades()
        {
            this.MYT_PlanMantenimientosLineas = new HashSet<MYT_PlanMantenimientosLineas>();
            this.MYT_Previsiones = new HashSet<MYT_Previsiones>();
            this.MYT_Configuracion = new HashSet<MYT_Configuracion>();
            this.MYT_Partes = new HashSet<MYT_Partes>();
            this.MAE_Clientes = new HashSet<MAE_Clientes>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// Both colours are kept as plain strings; nothing here parses or checks their format.
        /// </summary>
        public string colorFondo { get; set; }
        public string colorLetra { get; set; }
        /// <summary>
        /// Nullable, so an unordered row reads null rather than 0, and any sort on it must decide
        /// where nulls go.
        /// </summary>
        public Nullable<int> orden { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<MYT_PlanMantenimientosLineas> MYT_PlanMantenimientosLineas { get; set; }
        public virtual ICollection<MYT_Previsiones> MYT_Previsiones { get; set; }
        public virtual ICollection<MYT_Configuracion> MYT_Configuracion { get; set; }
        public virtual ICollection<MYT_Partes> MYT_Partes { get; set; }
        public virtual ICollection<MAE_Clientes> MAE_Clientes { get; set; }
    }
}
