/*
 * Lookup of parte states with code, description, background and text colours and an estadoInterno
 * string, listing the partes, work records and configuration rows that refer to it; the
 * constructor starts those three lists empty.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MYT_PartesEstados
    {
        public MYT_PartesEstados()
        {
            this.MYT_Partes_TrabajosRealizados = new HashSet<MYT_Partes_TrabajosRealizados>();
            this.MYT_Configuracion = new HashSet<MYT_Configuracion>();
            this.MYT_Partes = new HashSet<MYT_Partes>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// Colours are plain strings; no format is parsed or checked here.
        /// </summary>
        public string colorFondo { get; set; }
        public string colorLetra { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public string estadoInterno { get; set; }
    
        public virtual ICollection<MYT_Partes_TrabajosRealizados> MYT_Partes_TrabajosRealizados { get; set; }
        public virtual ICollection<MYT_Configuracion> MYT_Configuracion { get; set; }
        public virtual ICollection<MYT_Partes> MYT_Partes { get; set; }
    }
}
