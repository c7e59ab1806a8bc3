/*
 * Attaches one infrastructure entry to an installation line: infrastructure and section are
 * required, element and model are optional, and texto holds free text. It owns no collections and
 * so has no constructor; each of its five id fields has a single navigation property of the
 * matching type.
 */
namespace BrireRio
{
    using System;
    
    public partial class MYT_InstalacionesLineasInfraestructuras
    {
        public long id { get; set; }
        public long idInstalacionLinea { get; set; }
        public long idInfraestructura { get; set; }
        public long idInfraestructuraSeccion { get; set; }
        public Nullable<long> idInfraestructuraElemento { get; set; }
        public Nullable<long> idModelo { get; set; }
        public string texto { get; set; }
    
        public virtual MYT_Infraestructuras MYT_Infraestructuras { get; set; }
        public virtual MYT_InfraestructurasElementos MYT_InfraestructurasElementos { get; set; }
        public virtual MYT_InfraestructurasSecciones MYT_InfraestructurasSecciones { get; set; }
        public virtual MYT_Modelos MYT_Modelos { get; set; }
        public virtual MYT_InstalacionesLineas MYT_InstalacionesLineas { get; set; }
    }
}
