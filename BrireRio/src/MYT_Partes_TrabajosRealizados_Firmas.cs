/*
 * Holds one signature on a MYT_Partes_TrabajosRealizados object: the image as a byte array, a
 * cliente_Firma string, an optional signing technician, a guid, observaciones and an optional
 * terminal.
 */
namespace BrireRio
{
    using System;
    
    public partial class MYT_Partes_TrabajosRealizados_Firmas
    {
        public long id { get; set; }
        public long idTrabajoRealizado { get; set; }
        public Nullable<long> idTerminal { get; set; }
        public Nullable<long> idTecnico_Firma { get; set; }
        /// <summary>
        /// Nullable bool, so null is a third state next to true and false.
        /// </summary>
        public Nullable<bool> tecnicoPrincipal { get; set; }
        public string cliente_Firma { get; set; }
        public byte[] firma { get; set; }
        public string observaciones { get; set; }
        public string guid { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual MYT_Partes_TrabajosRealizados MYT_Partes_TrabajosRealizados { get; set; }
        public virtual MYT_Tecnicos MYT_Tecnicos { get; set; }
        public virtual GEN_Terminales GEN_Terminales { get; set; }
    }
}
