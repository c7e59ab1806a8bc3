/*
 * Holds one characteristic entry attached to a ticket line through idTicketLinea and the
 * HPVH_Tickets_Lineas navigation property, with its own lineaCaracteristica int next to the line's
 * linea.
 */
namespace BrireRio {
    using System;
    
    public class HPVH_Tickets_Lineas_Caracteristicas
    {
        public long id { get; set; }
        public long idTicketLinea { get; set; }
        public long numero { get; set; }
        public long idEmpresa { get; set; }
        public long idTerminal { get; set; }
        public long idSala { get; set; }
        public System.DateTime fechaHora { get; set; }
        public int linea { get; set; }
        public long idIngrediente { get; set; }
        public int lineaCaracteristica { get; set; }
        /// <summary>
        /// idCaracteristica may be null while idIngrediente may not, so an entry can name an
        /// ingredient with no characteristic. conMasMenosSin is a free string with no check.
        /// </summary>
        public Nullable<long> idCaracteristica { get; set; }
        public string conMasMenosSin { get; set; }
        public string guid { get; set; }
    
        public virtual HPV_Caracteristicas HPV_Caracteristicas { get; set; }
        public virtual HPV_Ingredientes HPV_Ingredientes { get; set; }
        public virtual HPV_Salas HPV_Salas { get; set; }
        public virtual HPVH_Tickets_Lineas HPVH_Tickets_Lineas { get; set; }
        public virtual HPV_Terminales HPV_Terminales { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
    }
}
