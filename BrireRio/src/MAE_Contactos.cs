/*
 * Holds one contact with a code, a description and notes, plus sets of emails and phone numbers.
 * The contact can hang off one of several kinds of owner: a client, a supplier, a potential
 * client, a certifying body, an installing company, an external department, an installation, an
 * administrator or an agency. Each owner kind has its own nullable id and its own object property.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public class MAE_Contactos
    {
        /// <summary>
        /// Starts the email and phone sets empty, so both can be filled on a new contact without a
        /// null check.
        /// </summary>
        public MAE_Contactos()
        {
            this.MAE_ContactosEmails = new HashSet<MAE_ContactosEmails>();
            this.MAE_ContactosTelefonos = new HashSet<MAE_ContactosTelefonos>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// Every owner id here is nullable, and the class does not require exactly one of them. A
        /// contact with none set, or with several set, is accepted as it stands.
        /// </summary>
        public Nullable<long> idCliente { get; set; }
        public Nullable<long> idProveedor { get; set; }
        public Nullable<long> idCategoriaProfesional { get; set; }
        public string web { get; set; }
        public string observaciones { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public Nullable<long> idClientePotencial { get; set; }
        public Nullable<long> idOrganismoCertificador { get; set; }
        public Nullable<long> idEmpresaInstaladora { get; set; }
        public Nullable<long> idDepartamentoExterno { get; set; }
        public Nullable<long> idInstalacionCabecera { get; set; }
        public Nullable<long> idAdministrador { get; set; }
        /// <summary>
        /// idContactoProcesoEmail links to a MAE_ContactosProcesosEmail, which in turn lists its
        /// contacts in its own set. The two sides are not kept in step by either class.
        /// </summary>
        public Nullable<long> idContactoProcesoEmail { get; set; }
        public Nullable<long> idAgenciaHermes { get; set; }
    
        public virtual CRM_ClientesPotenciales CRM_ClientesPotenciales { get; set; }
        public virtual HRM_Agencias HRM_Agencias { get; set; }
        public virtual MAE_CategoriasProfesionales MAE_CategoriasProfesionales { get; set; }
        public virtual MAE_ContactosProcesosEmail MAE_ContactosProcesosEmail { get; set; }
        public virtual MAE_DepartamentosExternos MAE_DepartamentosExternos { get; set; }
        public virtual MAE_Proveedores MAE_Proveedores { get; set; }
        public virtual MYT_Administradores MYT_Administradores { get; set; }
        public virtual MYT_EmpresasInstaladoras MYT_EmpresasInstaladoras { get; set; }
        public virtual MYT_InstalacionesCabecera MYT_InstalacionesCabecera { get; set; }
        public virtual MYT_OrganismosCertificadores MYT_OrganismosCertificadores { get; set; }
        public virtual ICollection<MAE_ContactosEmails> MAE_ContactosEmails { get; set; }
        public virtual ICollection<MAE_ContactosTelefonos> MAE_ContactosTelefonos { get; set; }
        /// <summary>
        /// MAE_Clientes is not filled from idCliente here, so it can be null even when idCliente
        /// has a value.
        /// </summary>
        public virtual MAE_Clientes MAE_Clientes { get; set; }
    }
}
