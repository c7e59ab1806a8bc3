/*
 * Contact and address data attached to one COM_FacturasCabecera through idFacturaCabecera. It
 * holds empresa, direccion, nif, phone, fax and codigoPostal strings, plus optional idPais,
 * idProvincia, idMunicipio and idPoblacion keys with their own navigation references.
 */
namespace BrireRio
{
    using System;
    
    public partial class COM_FacturasCabecera_Anexos
    {
        public long id { get; set; }
        public long idFacturaCabecera { get; set; }
        public string empresa { get; set; }
        public string direccion { get; set; }
        public Nullable<long> idPais { get; set; }
        public Nullable<long> idProvincia { get; set; }
        public Nullable<long> idMunicipio { get; set; }
        public Nullable<long> idPoblacion { get; set; }
        public string nif { get; set; }
        public string observaciones { get; set; }
        /// <summary>
        /// Every text field is an unchecked string, so telefono_1, telefono_2, fax and codigoPostal
        /// may hold any format or be null.
        /// </summary>
        public string telefono_1 { get; set; }
        public string telefono_2 { get; set; }
        public string fax { get; set; }
        public string codigoPostal { get; set; }
    
        public virtual GEN_Municipios GEN_Municipios { get; set; }
        public virtual GEN_Paises GEN_Paises { get; set; }
        public virtual GEN_Poblaciones GEN_Poblaciones { get; set; }
        public virtual GEN_Provincias GEN_Provincias { get; set; }
        public virtual COM_FacturasCabecera COM_FacturasCabecera { get; set; }
    }
}
