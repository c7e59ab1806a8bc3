/*
 * Holds the header of a remittance. Its code, enterprise, delegation and treasury are required,
 * and it also carries capture settings, file format settings, state and AEAT submission fields.
 * Lines and capture document ranges both point back through their non-nullable idRemesaCabecera,
 * so each belongs to one header, and both sets start empty in the constructor.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class VTA_RemesasCabecera
    {
        public VTA_RemesasCabecera()
        {
            this.VTA_RemesasCabecera_TipoCapturaDocumento = new HashSet<VTA_RemesasCabecera_TipoCapturaDocumento>();
            this.VTA_RemesasLinea = new HashSet<VTA_RemesasLinea>();
        }
    
        public long id { get; set; }
        public long codigo { get; set; }
        public long idEmpresa { get; set; }
        public long idDelegacion { get; set; }
        public long idTesoreria { get; set; }
        /// <summary>
        /// These are three optional predefined-header keys. The three CTA_PredefinidosCabeceras
        /// properties below share one type, and their numbered names alone do not tell which key
        /// each one follows.
        /// </summary>
        public Nullable<long> idPredefinidoCabecera_Remesa { get; set; }
        public Nullable<long> idPredefinidoCabecera_Negociacion { get; set; }
        public Nullable<long> idPredefinidoCabecera_CobroManual { get; set; }
        public string observaciones { get; set; }
        public Nullable<bool> recurrente { get; set; }
        /// <summary>
        /// fecha is a non-nullable DateTime, so a new object holds DateTime.MinValue until it is
        /// set.
        /// </summary>
        public System.DateTime fecha { get; set; }
        public Nullable<bool> negociar { get; set; }
        public Nullable<System.DateTime> fechaVencimientosCobros { get; set; }
        public Nullable<bool> envio_Bloqueado { get; set; }
        public Nullable<bool> cobro_Bloqueado { get; set; }
        /// <summary>
        /// importe is a plain decimal starting at 0. Nothing here ties it to the sum of the lines.
        /// </summary>
        public decimal importe { get; set; }
        /// <summary>
        /// tipoCaptura, norma_Tipo and the capture and resumen bools are non-nullable, so a new
        /// object starts them at 0 and false.
        /// </summary>
        public int tipoCaptura { get; set; }
        public Nullable<System.DateTime> tipoCaptura_Fecha_Inicio { get; set; }
        public Nullable<System.DateTime> tipoCaptura_Fecha_Final { get; set; }
        public bool tipoCaptura_Negativos { get; set; }
        public bool tipoCaptura_Bolsa { get; set; }
        public Nullable<System.DateTime> fechaEnvioFichero { get; set; }
        public int norma_Tipo { get; set; }
        public Nullable<int> norma_Formato { get; set; }
        public Nullable<int> norma_TipoFecha { get; set; }
        public bool resumen_Acumular { get; set; }
        public bool resumen_AcumularNegativos { get; set; }
        public string estado { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public Nullable<System.DateTime> respuestaBancoRecibida { get; set; }
        public Nullable<long> idRecepcionFichero { get; set; }
        public Nullable<bool> financiado { get; set; }
        /// <summary>
        /// A second optional date range for capture, alongside tipoCaptura_Fecha_Inicio and
        /// tipoCaptura_Fecha_Final; either end may be null.
        /// </summary>
        public Nullable<System.DateTime> tipoCaptura_FechaNotificacion_Inicio { get; set; }
        public Nullable<System.DateTime> tipoCaptura_FechaNotificacion_Fin { get; set; }
        public Nullable<int> numeroEnvioAEAT { get; set; }
        public string tipo { get; set; }
        public string conceptoAuxiliar { get; set; }
        public Nullable<bool> aceptada_AEAT { get; set; }
        public Nullable<bool> tipoCaptura_GeneraRemesa { get; set; }
    
        public virtual CTA_PredefinidosCabeceras CTA_PredefinidosCabeceras { get; set; }
        public virtual CTA_PredefinidosCabeceras CTA_PredefinidosCabeceras1 { get; set; }
        public virtual CTA_PredefinidosCabeceras CTA_PredefinidosCabeceras2 { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual MAE_Tesorerias MAE_Tesorerias { get; set; }
        public virtual PRV_RecepcionFicheros PRV_RecepcionFicheros { get; set; }
        public virtual ICollection<VTA_RemesasCabecera_TipoCapturaDocumento> VTA_RemesasCabecera_TipoCapturaDocumento { get; set; }
        public virtual ICollection<VTA_RemesasLinea> VTA_RemesasLinea { get; set; }
        public virtual GEN_Delegaciones GEN_Delegaciones { get; set; }
    }
}
