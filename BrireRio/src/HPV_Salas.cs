/*
 * Holds one sala record: a long id, codigo, descripcion, the idEmpresa of its owner and an
 * optional fechaBorrado, plus navigation properties to every related set of rows (mesas, puntos de
 * barra, terminales, precios, impresoras and the ticket tables under the HPVS, HPVSTMP and HPVH
 * prefixes). The constructor fills each of the 28 collection properties with an empty HashSet, so
 * code that adds to a new instance never meets a null collection. The single GEN_Empresas
 * reference is left null until something assigns it. Nothing here keeps the scalar idEmpresa and
 * that reference in step, so whatever fills the object has to set both.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class HPV_Salas
    {
        /// <summary>
        /// Runs for every new instance and only allocates collections. It sets no scalar, so id and
        /// idEmpresa start at 0 and codigo, descripcion and fechaBorrado start null.
        /// </summary>
        public HPV_Salas()
        {
            // Each HashSet uses the element type's default equality. Adding the same object twice
            // keeps one entry, but two distinct objects with equal ids are both kept unless that
            // type overrides Equals.
            this.HPV_Mesas = new HashSet<HPV_Mesas>();
            this.HPV_PuntosBarra = new HashSet<HPV_PuntosBarra>();
            this.HPV_Terminales_Salas = new HashSet<HPV_Terminales_Salas>();
            this.HPV_PLV_SalasPrecios = new HashSet<HPV_PLV_SalasPrecios>();
            this.HPV_Tarifas_SalasPrecios = new HashSet<HPV_Tarifas_SalasPrecios>();
            this.HPV_Salas_Impresoras = new HashSet<HPV_Salas_Impresoras>();
            // Ticket tables appear under more than one prefix, and each gets its own set here and
            // its own property below, so adding a relation means touching both places. Not every
            // table exists under every prefix: the HPVSTMP group has no Resumen or Cobros set.
            this.HPVS_Tickets_Cabecera_MesasPuntosBarra_Unidos = new HashSet<HPVS_Tickets_Cabecera_MesasPuntosBarra_Unidos>();
            this.HPVS_Tickets_Lineas_Caracteristicas = new HashSet<HPVS_Tickets_Lineas_Caracteristicas>();
            this.HPVS_Tickets_Lineas_Escandallos_Caracteristicas = new HashSet<HPVS_Tickets_Lineas_Escandallos_Caracteristicas>();
            this.HPVS_Tickets_Lineas_Escandallos = new HashSet<HPVS_Tickets_Lineas_Escandallos>();
            this.HPVS_Tickets_Lineas = new HashSet<HPVS_Tickets_Lineas>();
            this.HPVS_Tickets_Resumen = new HashSet<HPVS_Tickets_Resumen>();
            this.HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos = new HashSet<HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos>();
            this.HPVSTMP_Tickets_Lineas_Caracteristicas = new HashSet<HPVSTMP_Tickets_Lineas_Caracteristicas>();
            this.HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas = new HashSet<HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas>();
            this.HPVSTMP_Tickets_Lineas_Escandallos = new HashSet<HPVSTMP_Tickets_Lineas_Escandallos>();
            this.HPVSTMP_Tickets_Lineas = new HashSet<HPVSTMP_Tickets_Lineas>();
            this.HPVH_Tickets_Cabecera_MesasPuntosBarra_Unidos = new HashSet<HPVH_Tickets_Cabecera_MesasPuntosBarra_Unidos>();
            this.HPVH_Tickets_Lineas_Caracteristicas = new HashSet<HPVH_Tickets_Lineas_Caracteristicas>();
            this.HPVH_Tickets_Lineas_Escandallos_Caracteristicas = new HashSet<HPVH_Tickets_Lineas_Escandallos_Caracteristicas>();
            this.HPVH_Tickets_Lineas_Escandallos = new HashSet<HPVH_Tickets_Lineas_Escandallos>();
            this.HPVH_Tickets_Lineas = new HashSet<HPVH_Tickets_Lineas>();
            this.HPVH_Tickets_Resumen = new HashSet<HPVH_Tickets_Resumen>();
            this.HPVH_Tickets_Cabecera = new HashSet<HPVH_Tickets_Cabecera>();
            this.HPVH_Tickets_Cobros = new HashSet<HPVH_Tickets_Cobros>();
            this.HPVS_Tickets_Cabecera = new HashSet<HPVS_Tickets_Cabecera>();
            this.HPVS_Tickets_Cobros = new HashSet<HPVS_Tickets_Cobros>();
            this.HPVSTMP_Tickets_Cabecera = new HashSet<HPVSTMP_Tickets_Cabecera>();
        }
    
        /// <summary>
        /// A plain long with no range check, 0 until assigned.
        /// </summary>
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public long idEmpresa { get; set; }
        /// <summary>
        /// Nullable, so null is a valid state distinct from any date; read Value only after
        /// checking HasValue.
        /// </summary>
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        /// <summary>
        /// The collections have public setters and are virtual. After construction a caller can
        /// replace any of them with another collection or with null, and a derived type can
        /// override the accessors.
        /// </summary>
        public virtual ICollection<HPV_Mesas> HPV_Mesas { get; set; }
        public virtual ICollection<HPV_PuntosBarra> HPV_PuntosBarra { get; set; }
        public virtual ICollection<HPV_Terminales_Salas> HPV_Terminales_Salas { get; set; }
        public virtual ICollection<HPV_PLV_SalasPrecios> HPV_PLV_SalasPrecios { get; set; }
        public virtual ICollection<HPV_Tarifas_SalasPrecios> HPV_Tarifas_SalasPrecios { get; set; }
        public virtual ICollection<HPV_Salas_Impresoras> HPV_Salas_Impresoras { get; set; }
        public virtual ICollection<HPVS_Tickets_Cabecera_MesasPuntosBarra_Unidos> HPVS_Tickets_Cabecera_MesasPuntosBarra_Unidos { get; set; }
        public virtual ICollection<HPVS_Tickets_Lineas_Caracteristicas> HPVS_Tickets_Lineas_Caracteristicas { get; set; }
        public virtual ICollection<HPVS_Tickets_Lineas_Escandallos_Caracteristicas> HPVS_Tickets_Lineas_Escandallos_Caracteristicas { get; set; }
        public virtual ICollection<HPVS_Tickets_Lineas_Escandallos> HPVS_Tickets_Lineas_Escandallos { get; set; }
        public virtual ICollection<HPVS_Tickets_Lineas> HPVS_Tickets_Lineas { get; set; }
        public virtual ICollection<HPVS_Tickets_Resumen> HPVS_Tickets_Resumen { get; set; }
        public virtual ICollection<HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos> HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos { get; set; }
        public virtual ICollection<HPVSTMP_Tickets_Lineas_Caracteristicas> HPVSTMP_Tickets_Lineas_Caracteristicas { get; set; }
        public virtual ICollection<HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas> HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas { get; set; }
        public virtual ICollection<HPVSTMP_Tickets_Lineas_Escandallos> HPVSTMP_Tickets_Lineas_Escandallos { get; set; }
        public virtual ICollection<HPVSTMP_Tickets_Lineas> HPVSTMP_Tickets_Lineas { get; set; }
        public virtual ICollection<HPVH_Tickets_Cabecera_MesasPuntosBarra_Unidos> HPVH_Tickets_Cabecera_MesasPuntosBarra_Unidos { get; set; }
        public virtual ICollection<HPVH_Tickets_Lineas_Caracteristicas> HPVH_Tickets_Lineas_Caracteristicas { get; set; }
        public virtual ICollection<HPVH_Tickets_Lineas_Escandallos_Caracteristicas> HPVH_Tickets_Lineas_Escandallos_Caracteristicas { get; set; }
        public virtual ICollection<HPVH_Tickets_Lineas_Escandallos> HPVH_Tickets_Lineas_Escandallos { get; set; }
        public virtual ICollection<HPVH_Tickets_Lineas> HPVH_Tickets_Lineas { get; set; }
        public virtual ICollection<HPVH_Tickets_Resumen> HPVH_Tickets_Resumen { get; set; }
        public virtual ICollection<HPVH_Tickets_Cabecera> HPVH_Tickets_Cabecera { get; set; }
        public virtual ICollection<HPVH_Tickets_Cobros> HPVH_Tickets_Cobros { get; set; }
        public virtual ICollection<HPVS_Tickets_Cabecera> HPVS_Tickets_Cabecera { get; set; }
        public virtual ICollection<HPVS_Tickets_Cobros> HPVS_Tickets_Cobros { get; set; }
        public virtual ICollection<HPVSTMP_Tickets_Cabecera> HPVSTMP_Tickets_Cabecera { get; set; }
        /// <summary>
        /// The only single-object reference. The constructor does not create it, so it stays null
        /// on a new instance even when idEmpresa is already set.
        /// </summary>
        public virtual GEN_Empresas GEN_Empresas { get; set; }
    }
}
