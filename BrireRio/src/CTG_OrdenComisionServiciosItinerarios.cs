/*
 * Stores one leg of a commission order's itinerary. Origin and destination are each given as
 * optional country, province and municipality ids plus free text, with the travel date, departure
 * and arrival times, and an optional concept.
 */
namespace BrireRio
{
    using System;
    
    public partial class CTG_OrdenComisionServiciosItinerarios
    {
        public long id { get; set; }
        public long idOrdenComisionServiciosCabecera { get; set; }
        public Nullable<long> idPais_Origen { get; set; }
        public Nullable<long> idProvincia_Origen { get; set; }
        public Nullable<long> idMunicipio_Origen { get; set; }
        public string origen { get; set; }
        public Nullable<long> idPais_Destino { get; set; }
        public Nullable<long> idProvincia_Destino { get; set; }
        public Nullable<long> idMunicipio_Destino { get; set; }
        public string destino { get; set; }
        public System.DateTime fecha { get; set; }
        /// <summary>
        /// The times are TimeSpan values kept apart from fecha. Nothing here marks an arrival on
        /// the next day, and nothing stops horaLlegada from being earlier than horaSalida.
        /// </summary>
        public System.TimeSpan horaSalida { get; set; }
        public System.TimeSpan horaLlegada { get; set; }
        public Nullable<long> idConcepto { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual CTG_Conceptos CTG_Conceptos { get; set; }
        public virtual CTG_OrdenComisionServiciosCabecera CTG_OrdenComisionServiciosCabecera { get; set; }
        /// <summary>
        /// Each place type appears twice, once for each end of the leg. Nothing in this class says
        /// whether the plain or the 1-suffixed reference matches the origin or the destination ids.
        /// </summary>
        public virtual GEN_Municipios GEN_Municipios { get; set; }
        public virtual GEN_Municipios GEN_Municipios1 { get; set; }
        public virtual GEN_Paises GEN_Paises { get; set; }
        public virtual GEN_Paises GEN_Paises1 { get; set; }
        public virtual GEN_Provincias GEN_Provincias { get; set; }
        public virtual GEN_Provincias GEN_Provincias1 { get; set; }
    }
}
