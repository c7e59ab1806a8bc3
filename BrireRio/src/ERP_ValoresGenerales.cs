/*
 * Holds general values as plain data: optional ids of an email configuration and an artículo, a
 * web service address and port, and a fuel price history collection.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class ERP_ValoresGenerales
    {
        public ERP_ValoresGenerales()
        {
            this.HRM_PreciosCombustible_Historico = new HashSet<HRM_PreciosCombustible_Historico>();
        }
    
        public long id { get; set; }
        public Nullable<long> idConfiguracionEmail { get; set; }
        /// <summary>
        /// IP and port are both strings, so any numeric port must be parsed by the caller.
        /// </summary>
        public string servicioWeb_IP { get; set; }
        public string servicioWeb_Puerto { get; set; }
        public Nullable<long> idArticulo { get; set; }
    
        public virtual GEN_ConfiguracionesEmails GEN_ConfiguracionesEmails { get; set; }
        public virtual MAE_Articulos MAE_Articulos { get; set; }
        public virtual ICollection<HRM_PreciosCombustible_Historico> HRM_PreciosCombustible_Historico { get; set; }
    }
}
