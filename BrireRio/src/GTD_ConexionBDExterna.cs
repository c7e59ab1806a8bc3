/*
 * Holds servidor, baseDatos and tipoBaseDatos strings, a tieneUsuario flag with usuario and clave
 * strings, and the set of GTD_DocumentosTipos_CamposRelacionales records that refer to it.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public class GTD_ConexionBDExterna
    {
        public GTD_ConexionBDExterna()
        {
            this.GTD_DocumentosTipos_CamposRelacionales = new HashSet<GTD_DocumentosTipos_CamposRelacionales>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public string servidor { get; set; }
        public string baseDatos { get; set; }
        public string tipoBaseDatos { get; set; }
        /// <summary>
        /// Nothing here ties the flag to the two strings below. They keep whatever values are
        /// assigned, even when the flag is false.
        /// </summary>
        public bool tieneUsuario { get; set; }
        public string usuario { get; set; }
        public string clave { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual ICollection<GTD_DocumentosTipos_CamposRelacionales> GTD_DocumentosTipos_CamposRelacionales { get; set; }
    }
}
