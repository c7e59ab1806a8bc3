/*
 * Child row of HPVS_Tickets_Lineas, numbered by lineaCaracteristica within a linea. It ties an
 * HPV_Ingredientes entry to an optional HPV_Caracteristicas and a conMasMenosSin string, and it
 * repeats the line's identifying properties.
 */
#pragma warning disable 1591

namespace BrireRio
{
    using System;
    
    public partial class HPVS_Tickets_Lineas_Caracteristicas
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
        /// Nullable, so a row can name an ingredient with no HPV_Caracteristicas attached.
        /// </summary>
        public Nullable<long> idCaracteristica { get; set; }
        /// <summary>
        /// Free string; nothing here limits which values it takes.
        /// </summary>
        public string conMasMenosSin { get; set; }
        public string guid { get; set; }
    
        public virtual HPV_Caracteristicas HPV_Caracteristicas { get; set; }
        public virtual HPV_Ingredientes HPV_Ingredientes { get; set; }
        public virtual HPV_Salas HPV_Salas { get; set; }
        public virtual HPVS_Tickets_Lineas HPVS_Tickets_Lineas { get; set; }
        public virtual HPV_Terminales HPV_Terminales { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
    }
}
