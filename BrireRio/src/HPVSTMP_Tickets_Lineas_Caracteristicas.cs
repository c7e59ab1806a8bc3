/*
 * Holds one characteristic row under an HPVSTMP line, with linea and lineaCaracteristica as int
 * fields. It carries no line id, so it is found only through the HPVSTMP_Tickets_Lineas navigation
 * property.
 */
namespace BrireRio {
    using System;
    
    public class HPVSTMP_Tickets_Lineas_Caracteristicas
    {
        public long numero { get; set; }
        public long idEmpresa { get; set; }
        public long idTerminal { get; set; }
        public long idSala { get; set; }
        public System.DateTime fechaHora { get; set; }
        public int linea { get; set; }
        public long idIngrediente { get; set; }
        public int lineaCaracteristica { get; set; }
        /// <summary>
        /// idCaracteristica may be null, and conMasMenosSin is an unchecked string that may be
        /// null, empty or any text.
        /// </summary>
        public Nullable<long> idCaracteristica { get; set; }
        public string conMasMenosSin { get; set; }
        public string guid { get; set; }
    
        public virtual HPV_Caracteristicas HPV_Caracteristicas { get; set; }
        public virtual HPV_Ingredientes HPV_Ingredientes { get; set; }
        public virtual HPV_Salas HPV_Salas { get; set; }
        public virtual HPVSTMP_Tickets_Lineas HPVSTMP_Tickets_Lineas { get; set; }
        public virtual HPV_Terminales HPV_Terminales { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
    }
}
