/*
 * Holds one characteristic row under an HPVSTMP escandallo row, with idSeccionMenu and
 * idIngrediente as required longs. No parent id field exists, so the row is reached only through
 * the HPVSTMP_Tickets_Lineas_Escandallos navigation property.
 */
namespace BrireRio {
    using System;
    
    public class HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas
    {
        public long numero { get; set; }
        public long idEmpresa { get; set; }
        public long idTerminal { get; set; }
        public long idSala { get; set; }
        public System.DateTime fechaHora { get; set; }
        public int linea { get; set; }
        public long idSeccionMenu { get; set; }
        public long idIngrediente { get; set; }
        public int lineaCaracteristica { get; set; }
        /// <summary>
        /// A null idCaracteristica is the only way this row can record no characteristic.
        /// idIngrediente is non-nullable and reads 0 when unset, which this class cannot tell from
        /// an explicit 0.
        /// </summary>
        public Nullable<long> idCaracteristica { get; set; }
        public string conMasMenosSin { get; set; }
        public string guid { get; set; }
    
        public virtual HPV_Caracteristicas HPV_Caracteristicas { get; set; }
        public virtual HPV_Ingredientes HPV_Ingredientes { get; set; }
        public virtual HPV_Salas HPV_Salas { get; set; }
        public virtual HPV_SeccionesMenu HPV_SeccionesMenu { get; set; }
        public virtual HPVSTMP_Tickets_Lineas_Escandallos HPVSTMP_Tickets_Lineas_Escandallos { get; set; }
        public virtual HPV_Terminales HPV_Terminales { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
    }
}
