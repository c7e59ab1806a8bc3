/*
 * Describes one installation state by code and description, with a flag on whether installations
 * in it may be selected, and lists the installation headers and lines that refer to it.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MYT_InstalacionesEstados
    {
        public MYT_InstalacionesEstados()
        {
            // Both lists start empty, so callers can add to them without a null check; the public
            // setters can still replace them later.
            this.MYT_InstalacionesCabecera = new HashSet<MYT_InstalacionesCabecera>();
            this.MYT_InstalacionesLineas = new HashSet<MYT_InstalacionesLineas>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public bool instalacionNoSeleccionable { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<MYT_InstalacionesCabecera> MYT_InstalacionesCabecera { get; set; }
        public virtual ICollection<MYT_InstalacionesLineas> MYT_InstalacionesLineas { get; set; }
    }
}
