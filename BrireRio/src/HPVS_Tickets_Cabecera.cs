/*
 * Header record of an HPVS ticket that holds its identifying values, the mesa or punto de barra,
 * creator and last modifier, an optional importeTotal and the cobrado and modificado flags. It
 * also holds navigations out to its references and in to its child unions, cobros, lineas and
 * resumen rows. Nothing here keeps importeTotal in step with the lines.
 */
#pragma warning disable 1591

namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class HPVS_Tickets_Cabecera
    {
        /// <summary>
        /// Each child collection starts as an empty HashSet rather than null, so children can be
        /// added right after construction; adding the same instance twice keeps one copy.
        /// </summary>
        public HPVS_Tickets_Cabecera()
        {
            this.HPVS_Tickets_Cabecera_MesasPuntosBarra_Unidos = new HashSet<HPVS_Tickets_Cabecera_MesasPuntosBarra_Unidos>();
            this.HPVS_Tickets_Cobros = new HashSet<HPVS_Tickets_Cobros>();
            this.HPVS_Tickets_Lineas = new HashSet<HPVS_Tickets_Lineas>();
            this.HPVS_Tickets_Resumen = new HashSet<HPVS_Tickets_Resumen>();
        }
    
        public long numero { get; set; }
        public long idEmpresa { get; set; }
        public long idTerminal { get; set; }
        public long idSala { get; set; }
        public System.DateTime fechaHora { get; set; }
        public string alias { get; set; }
        public long idCliente { get; set; }
        public long idImpuestoCabecera { get; set; }
        public long idCamarero_Creacion { get; set; }
        public long idCamarero_UltimaModificacion { get; set; }
        /// <summary>
        /// idMesa and idPuntoBarra are both nullable, and nothing here requires exactly one of them
        /// to be set.
        /// </summary>
        public Nullable<long> idMesa { get; set; }
        public Nullable<long> idPuntoBarra { get; set; }
        /// <summary>
        /// Nullable, so a header can exist with no total stored; reads need a null check before
        /// use.
        /// </summary>
        public Nullable<decimal> importeTotal { get; set; }
        public bool cobrado { get; set; }
        public bool modificado { get; set; }
        public string guid { get; set; }
        public string tipoAccion { get; set; }
        public System.DateTime tipoAccion_FechaHoraActualizacion { get; set; }
    
        public virtual HPV_Camareros HPV_Camareros { get; set; }
        /// <summary>
        /// Second HPV_Camareros reference, matching the two camarero ids above; the names don't
        /// tell which id each navigation follows.
        /// </summary>
        public virtual HPV_Camareros HPV_Camareros1 { get; set; }
        public virtual HPV_Mesas HPV_Mesas { get; set; }
        public virtual HPV_PuntosBarra HPV_PuntosBarra { get; set; }
        public virtual HPV_Salas HPV_Salas { get; set; }
        public virtual ICollection<HPVS_Tickets_Cabecera_MesasPuntosBarra_Unidos> HPVS_Tickets_Cabecera_MesasPuntosBarra_Unidos { get; set; }
        public virtual ICollection<HPVS_Tickets_Cobros> HPVS_Tickets_Cobros { get; set; }
        public virtual ICollection<HPVS_Tickets_Lineas> HPVS_Tickets_Lineas { get; set; }
        public virtual ICollection<HPVS_Tickets_Resumen> HPVS_Tickets_Resumen { get; set; }
        public virtual HPV_Terminales HPV_Terminales { get; set; }
        public virtual HPV_Clientes HPV_Clientes { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual GEN_ImpuestosCabecera GEN_ImpuestosCabecera { get; set; }
    }
}
