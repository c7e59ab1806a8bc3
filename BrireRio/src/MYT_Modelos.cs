/*
 * Describes a model, optionally under a brand, with its attached documents, the protocols linked
 * to it and the infrastructure entries that use it. The constructor starts all three lists empty.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MYT_Modelos
    {
        public MYT_Modelos()
        {
            this.MYT_Modelos_Protocolos = new HashSet<MYT_Modelos_Protocolos>();
            this.MYT_ModelosDocumentos = new HashSet<MYT_ModelosDocumentos>();
            this.MYT_InstalacionesLineasInfraestructuras = new HashSet<MYT_InstalacionesLineasInfraestructuras>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// Nullable, so a model can exist without any brand.
        /// </summary>
        public Nullable<long> idMarca { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual MYT_Marcas MYT_Marcas { get; set; }
        public virtual ICollection<MYT_Modelos_Protocolos> MYT_Modelos_Protocolos { get; set; }
        public virtual ICollection<MYT_ModelosDocumentos> MYT_ModelosDocumentos { get; set; }
        public virtual ICollection<MYT_InstalacionesLineasInfraestructuras> MYT_InstalacionesLineasInfraestructuras { get; set; }
    }
}
