/*
 * Holds optional reference and address details for a header, linked through idAlbaranCabecera. The
 * details are free-text strings plus nullable location ids, each id backed by a GEN reference.
 */
namespace BrireRio
{
    using System;
    
    public partial class VTA_AlbaranesCabecera_Anexos
    {
        public long id { get; set; }
        public long idAlbaranCabecera { get; set; }
        public string numeroDocumentoManual { get; set; }
        public string numeroPedidoCliente { get; set; }
        public string identicket { get; set; }
        public string seccion { get; set; }
        public string departamento { get; set; }
        public string cliente { get; set; }
        public string direccion { get; set; }
        /// <summary>
        /// The four location ids are nullable and independent of each other. Nothing here checks
        /// that they describe one consistent place or that they match the free-text direccion and
        /// codigoPostal.
        /// </summary>
        public Nullable<long> idPais { get; set; }
        public Nullable<long> idProvincia { get; set; }
        public Nullable<long> idMunicipio { get; set; }
        public Nullable<long> idPoblacion { get; set; }
        public string nif { get; set; }
        public string observaciones { get; set; }
        public string telefono_1 { get; set; }
        public string telefono_2 { get; set; }
        public string fax { get; set; }
        public string codigoPostal { get; set; }
    
        public virtual GEN_Municipios GEN_Municipios { get; set; }
        public virtual GEN_Paises GEN_Paises { get; set; }
        public virtual GEN_Poblaciones GEN_Poblaciones { get; set; }
        public virtual GEN_Provincias GEN_Provincias { get; set; }
        public virtual VTA_AlbaranesCabecera VTA_AlbaranesCabecera { get; set; }
    }
}
