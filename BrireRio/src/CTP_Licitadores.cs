/*
 * Stores one bidder on a contract: name, identification and its type, a UTE text field, and an
 * address made of optional country, province, municipality and town ids plus free text. It also
 * holds a contact email, a nullable flag on electronic communications, and the time of the offer.
 */
namespace BrireRio
{
    using System;
    
    public partial class CTP_Licitadores
    {
        public long id { get; set; }
        public long idContrato { get; set; }
        public string nombre { get; set; }
        public string identificacion { get; set; }
        public string identificacion_Tipo { get; set; }
        public string UTE { get; set; }
        public Nullable<long> idPais { get; set; }
        public Nullable<long> idProvincia { get; set; }
        public Nullable<long> idMunicipio { get; set; }
        /// <summary>
        /// idPoblacion and poblacion sit side by side, so a town can be held as an id, as text, or
        /// both. Nothing here keeps the two matched.
        /// </summary>
        public Nullable<long> idPoblacion { get; set; }
        public string poblacion { get; set; }
        public string calle { get; set; }
        public string codigoPostal { get; set; }
        public string nuts { get; set; }
        public Nullable<bool> autorizarComunicacionesElectronicas { get; set; }
        public string emailContacto { get; set; }
        public Nullable<System.DateTime> fechaHoraOferta { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual GEN_Municipios GEN_Municipios { get; set; }
        public virtual GEN_Paises GEN_Paises { get; set; }
        public virtual GEN_Poblaciones GEN_Poblaciones { get; set; }
        public virtual GEN_Provincias GEN_Provincias { get; set; }
        public virtual CTP_Contratos CTP_Contratos { get; set; }
    }
}
