/*
 * Holds one bank account used for collections, owned by a client or by a socio, for one company.
 * It stores IBAN and BIC text, mandate signer details and dates, flags, and sets of remittance
 * records that refer to it.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public class MAE_CuentasBancariasSEPA_Cobros
    {
        /// <summary>
        /// Starts both remittance sets empty, so remittances can be attached to a new account
        /// without a null check.
        /// </summary>
        public MAE_CuentasBancariasSEPA_Cobros()
        {
            this.VTA_RemesasAcumulados = new HashSet<VTA_RemesasAcumulados>();
            this.VTA_RemesasLinea = new HashSet<VTA_RemesasLinea>();
        }
    
        public long id { get; set; }
        /// <summary>
        /// idCliente and idSocio are both optional, and the class does not require one or forbid
        /// both.
        /// </summary>
        public Nullable<long> idCliente { get; set; }
        public Nullable<long> idSocio { get; set; }
        public string referencia { get; set; }
        public long idEmpresa { get; set; }
        public string descripcion { get; set; }
        public string iban { get; set; }
        public string bicSwift { get; set; }
        /// <summary>
        /// recurrente cannot be null and defaults to false, while porDefecto is a three-state
        /// bool?. Nothing here stops several accounts of one owner from all having porDefecto true.
        /// </summary>
        public bool recurrente { get; set; }
        public Nullable<bool> porDefecto { get; set; }
        /// <summary>
        /// The mandate and cancellation dates are independent and unordered. For example,
        /// fecha_RecibioMandatoFirmado may be set while fecha_FirmaMandato stays null.
        /// </summary>
        public Nullable<System.DateTime> fecha_Cancelado { get; set; }
        public string firmante_Nombre { get; set; }
        public string firmante_nif { get; set; }
        public Nullable<System.DateTime> fecha_FirmaMandato { get; set; }
        public Nullable<System.DateTime> fecha_RecibioMandatoFirmado { get; set; }
        /// <summary>
        /// tipo is free text, with no set of allowed values defined in this class.
        /// </summary>
        public string tipo { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public string firmante_Localidad { get; set; }
        public Nullable<long> idEntidadBancaria { get; set; }
    
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual GEN_EntidadesBancarias GEN_EntidadesBancarias { get; set; }
        public virtual ICollection<VTA_RemesasAcumulados> VTA_RemesasAcumulados { get; set; }
        public virtual ICollection<VTA_RemesasLinea> VTA_RemesasLinea { get; set; }
        public virtual MAE_Clientes MAE_Clientes { get; set; }
        public virtual RALVAVEL_Socios RALVAVEL_Socios { get; set; }
    }
}
