/*
 * Stores one photo for a MYT_Partes object as raw bytes, with an extension, a size, a timestamp, a
 * guid string and optional technician and terminal links. Nothing here checks that size equals
 * foto.Length or that extension matches the bytes.
 */
namespace BrireRio
{
    using System;
    
    public partial class MYT_Partes_Fotos
    {
        public long id { get; set; }
        public long idParte { get; set; }
        public Nullable<long> idTecnico { get; set; }
        public Nullable<long> idTerminal { get; set; }
        public System.DateTime fechaHora { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// The byte array is null until assigned.
        /// </summary>
        public byte[] foto { get; set; }
        public string extension { get; set; }
        public long size { get; set; }
        public string guid { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual MYT_Tecnicos MYT_Tecnicos { get; set; }
        public virtual GEN_Terminales GEN_Terminales { get; set; }
        public virtual MYT_Partes MYT_Partes { get; set; }
    }
}
