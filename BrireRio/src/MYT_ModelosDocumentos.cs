/*
 * Stores one file for a model as raw bytes with its extension; size is a separate field, and
 * nothing here keeps it equal to fichero.Length.
 */
namespace BrireRio
{
    using System;
    
    public partial class MYT_ModelosDocumentos
    {
        public long id { get; set; }
        public long idModelo { get; set; }
        public string descripcion { get; set; }
        public byte[] fichero { get; set; }
        public string extension { get; set; }
        public long size { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual MYT_Modelos MYT_Modelos { get; set; }
    }
}
