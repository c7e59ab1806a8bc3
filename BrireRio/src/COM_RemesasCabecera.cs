/*
 * Holds one COM_RemesasCabecera record: codigo, the ids idEmpresa, idDelegacion and idTesoreria,
 * several dates, blocking flags, importe, capture settings and estado. Its COM_RemesasLinea and
 * COM_RemesasCabecera_TipoCapturaDocumento rows link back through idRemesaCabecera. The
 * constructor starts both collections as empty HashSets, so rows can be added to a new instance.
 * The class is partial, so other files may add members.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class COM_RemesasCabecera
    {
        public COM_RemesasCabecera()
        {
            this.COM_RemesasCabecera_TipoCapturaDocumento = new HashSet<COM_RemesasCabecera_TipoCapturaDocumento>();
            this.COM_RemesasLinea = new HashSet<COM_RemesasLinea>();
        }
    
        public long id { get; set; }
        public long codigo { get; set; }
        public long idEmpresa { get; set; }
        public long idDelegacion { get; set; }
        public long idTesoreria { get; set; }
        /// <summary>
        /// These are two optional links to CTA_PredefinidosCabeceras, sharing that type with the
        /// navigations CTA_PredefinidosCabeceras and CTA_PredefinidosCabeceras1. The model mapping
        /// decides which id each navigation follows.
        /// </summary>
        public Nullable<long> idPredefinidoCabecera_Remesa { get; set; }
        public Nullable<long> idPredefinidoCabecera_PagoManual { get; set; }
        public string observaciones { get; set; }
        public System.DateTime fecha { get; set; }
        public Nullable<System.DateTime> fechaPago { get; set; }
        public Nullable<System.DateTime> fechaEmision { get; set; }
        public Nullable<bool> envio_Bloqueado { get; set; }
        public Nullable<bool> pago_Bloqueado { get; set; }
        /// <summary>
        /// importe is a stored decimal, and this class does not sum it from the COM_RemesasLinea
        /// rows.
        /// </summary>
        public decimal importe { get; set; }
        /// <summary>
        /// The tipoCaptura_ date bounds are nullable. The Negativos and Bolsa flags are plain bools
        /// that read false until set.
        /// </summary>
        public int tipoCaptura { get; set; }
        public Nullable<System.DateTime> tipoCaptura_Fecha_Inicio { get; set; }
        public Nullable<System.DateTime> tipoCaptura_Fecha_Final { get; set; }
        public bool tipoCaptura_Negativos { get; set; }
        public bool tipoCaptura_Bolsa { get; set; }
        public Nullable<System.DateTime> fechaEnvioFichero { get; set; }
        public Nullable<int> norma_TipoFecha { get; set; }
        public bool resumen_Acumular { get; set; }
        public string estado { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public string numeroTalonPagare { get; set; }
        public Nullable<bool> tipoCaptura_GeneraRemesa { get; set; }
        public Nullable<int> tipoPago { get; set; }
    
        public virtual CTA_PredefinidosCabeceras CTA_PredefinidosCabeceras { get; set; }
        public virtual CTA_PredefinidosCabeceras CTA_PredefinidosCabeceras1 { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual ICollection<COM_RemesasCabecera_TipoCapturaDocumento> COM_RemesasCabecera_TipoCapturaDocumento { get; set; }
        public virtual ICollection<COM_RemesasLinea> COM_RemesasLinea { get; set; }
        public virtual MAE_Tesorerias MAE_Tesorerias { get; set; }
        public virtual GEN_Delegaciones GEN_Delegaciones { get; set; }
    }
}
