/*
 * Holds one postal address split into separate string parts (nombreVia, numeroCasa, bloque,
 * portal, escalera, planta, puerta, codigoPostal) plus a set of nullable owner ids, each with a
 * reference to the matching owner type. idPais and idProvincia are plain long, so every address
 * carries a value for them. Municipio, poblacion and tipo de via are optional. The class does not
 * require exactly one owner id to be set, so any combination, including none, can be stored.
 */
namespace BrireRio
{
    using System;
    
    public partial class GEN_Direcciones
    {
        public long id { get; set; }
        /// <summary>
        /// Each owner id from idCliente through idAgenciaHermes starts null, and several may be set
        /// at once because the class enforces no choice between them.
        /// </summary>
        public Nullable<long> idCliente { get; set; }
        public Nullable<long> idProveedor { get; set; }
        public Nullable<long> idEmpleado { get; set; }
        public Nullable<long> idSocio { get; set; }
        /// <summary>
        /// idPais and idProvincia are non-nullable, so a new object holds 0 in each until they are
        /// assigned.
        /// </summary>
        public long idPais { get; set; }
        public long idProvincia { get; set; }
        public Nullable<long> idMunicipio { get; set; }
        public Nullable<long> idPoblacion { get; set; }
        public Nullable<long> idTipoVia { get; set; }
        public string nombreVia { get; set; }
        public string tipoNumeracion { get; set; }
        /// <summary>
        /// numeroCasa and codigoPostal are strings rather than numbers, so leading zeros, such as
        /// in a postal code beginning with 0, are kept as written.
        /// </summary>
        public string numeroCasa { get; set; }
        public string calificadorNumero { get; set; }
        public string bloque { get; set; }
        public string portal { get; set; }
        public string escalera { get; set; }
        public string planta { get; set; }
        public string puerta { get; set; }
        public string datosComplementariosDomicilio { get; set; }
        public string codigoPostal { get; set; }
        public string tipoDireccion { get; set; }
        public Nullable<long> idEmpresa { get; set; }
        public Nullable<long> idOrganismoCertificador { get; set; }
        public Nullable<long> idEmpresaInstaladora { get; set; }
        public Nullable<long> idCliente_HPV { get; set; }
        public Nullable<long> idAdministrador { get; set; }
        public Nullable<long> idInstalacionCabecera { get; set; }
        public Nullable<long> idJuzgado { get; set; }
        public Nullable<long> idAgenciaHermes { get; set; }
    
        public virtual EPD_Juzgados EPD_Juzgados { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual GEN_Municipios GEN_Municipios { get; set; }
        public virtual GEN_Paises GEN_Paises { get; set; }
        public virtual GEN_Poblaciones GEN_Poblaciones { get; set; }
        public virtual GEN_Provincias GEN_Provincias { get; set; }
        public virtual GEN_TiposVias GEN_TiposVias { get; set; }
        public virtual HPV_Clientes HPV_Clientes { get; set; }
        public virtual HRM_Agencias HRM_Agencias { get; set; }
        public virtual MAE_Proveedores MAE_Proveedores { get; set; }
        public virtual MYT_Administradores MYT_Administradores { get; set; }
        public virtual MYT_EmpresasInstaladoras MYT_EmpresasInstaladoras { get; set; }
        public virtual MYT_InstalacionesCabecera MYT_InstalacionesCabecera { get; set; }
        public virtual MYT_OrganismosCertificadores MYT_OrganismosCertificadores { get; set; }
        public virtual MAE_Clientes MAE_Clientes { get; set; }
        public virtual MAE_Empleados MAE_Empleados { get; set; }
        public virtual RALVAVEL_Socios RALVAVEL_Socios { get; set; }
    }
}
