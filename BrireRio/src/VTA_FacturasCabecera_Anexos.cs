/*
 * Maps one annex row for an invoice header, linked by idFacturaCabecera, holding customer name,
 * address, tax id, phones, fax and postal code text plus optional country, province, municipality
 * and town ids with their virtual references.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace BrireRio
{
    [Table("VTA_FacturasCabecera_Anexos")]
    public class VTA_FacturasCabecera_Anexos
    {
        public long id { get; set; }

        public long idFacturaCabecera { get; set; }

        /// <summary>
        /// Each text field is nullable and length-capped; a longer value fails validation on save
        /// instead of being cut.
        /// </summary>
        [StringLength(20)]
        public string numeroPedidoCliente { get; set; }

        [StringLength(50)]
        public string cliente { get; set; }

        [StringLength(100)]
        public string direccion { get; set; }

        /// <summary>
        /// All four location ids are nullable and independent, so a partial address is allowed.
        /// </summary>
        public long? idPais { get; set; }

        public long? idProvincia { get; set; }

        public long? idMunicipio { get; set; }

        public long? idPoblacion { get; set; }

        [StringLength(20)]
        public string nif { get; set; }

        [StringLength(4000)]
        public string observaciones { get; set; }

        [StringLength(100)]
        public string telefono_1 { get; set; }

        [StringLength(100)]
        public string telefono_2 { get; set; }

        [StringLength(100)]
        public string fax { get; set; }

        [StringLength(20)]
        public string codigoPostal { get; set; }

        public virtual GEN_Municipios GEN_Municipios { get; set; }

        public virtual GEN_Paises GEN_Paises { get; set; }

        public virtual GEN_Poblaciones GEN_Poblaciones { get; set; }

        public virtual GEN_Provincias GEN_Provincias { get; set; }

        public virtual VTA_FacturasCabecera VTA_FacturasCabecera { get; set; }
    }
}
