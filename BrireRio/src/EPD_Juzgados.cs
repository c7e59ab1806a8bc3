/*
 * Carries one juzgado as plain data for a company, with map settings, its procedimientos and its
 * addresses.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class EPD_Juzgados
    {
        public EPD_Juzgados()
        {
            // Both collections start empty.
            this.EPD_Procedimientos = new HashSet<EPD_Procedimientos>();
            this.GEN_Direcciones = new HashSet<GEN_Direcciones>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public string observaciones { get; set; }
        public long idEmpresa { get; set; }
        /// <summary>
        /// Latitude and longitude are strings, so they must be parsed before any numeric use; zoom
        /// and tipoMapa are nullable and may be absent.
        /// </summary>
        public string posicionLatitud { get; set; }
        public string posicionLongitud { get; set; }
        public Nullable<int> zoom { get; set; }
        public Nullable<int> tipoMapa { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual ICollection<EPD_Procedimientos> EPD_Procedimientos { get; set; }
        public virtual ICollection<GEN_Direcciones> GEN_Direcciones { get; set; }
    }
}
