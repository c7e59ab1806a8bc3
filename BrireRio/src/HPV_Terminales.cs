/*
 * Represents a terminal. It holds identity fields, an idPerfil with its HPV_Perfiles reference,
 * validation-code fields and sincronizacion settings. It also has navigation collections for its
 * salas, groupings, validation history, liquidaciones, gastos and the ticket tables under the
 * HPVS, HPVSTMP and HPVH prefixes. The constructor creates an empty HashSet for each of the 35
 * collection properties, so callers can add to them at once; HPV_Perfiles and GEN_Empresas stay
 * null until set. Cobros appear twice under each of the HPVH and HPVS prefixes, as a plain set and
 * a "1" set of the same element type.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class HPV_Terminales
    {
        /// <summary>
        /// Assigns only collections, so every scalar keeps its default: idPerfil and idEmpresa are
        /// 0, the strings are null, and permite_Arqueo and codigoValidacionUtilizado are null
        /// rather than false.
        /// </summary>
        public HPV_Terminales()
        {
            this.HPV_Terminales_AgrupacionesTerminales = new HashSet<HPV_Terminales_AgrupacionesTerminales>();
            this.HPV_Terminales_Salas = new HashSet<HPV_Terminales_Salas>();
            this.HPV_Terminales_ValidacionesHistorico = new HashSet<HPV_Terminales_ValidacionesHistorico>();
            this.HPVH_Liquidaciones = new HashSet<HPVH_Liquidaciones>();
            this.HPVH_Tickets_Cabecera = new HashSet<HPVH_Tickets_Cabecera>();
            this.HPVH_Tickets_Cabecera_MesasPuntosBarra_Unidos = new HashSet<HPVH_Tickets_Cabecera_MesasPuntosBarra_Unidos>();
            // Two sets share the element type HPVH_Tickets_Cobros. They are separate instances, so
            // an object added to one does not appear in the other, and code must pick the right
            // one by name.
            this.HPVH_Tickets_Cobros = new HashSet<HPVH_Tickets_Cobros>();
            this.HPVH_Tickets_Cobros1 = new HashSet<HPVH_Tickets_Cobros>();
            this.HPVH_Tickets_Lineas_Caracteristicas = new HashSet<HPVH_Tickets_Lineas_Caracteristicas>();
            this.HPVH_Tickets_Lineas_Escandallos_Caracteristicas = new HashSet<HPVH_Tickets_Lineas_Escandallos_Caracteristicas>();
            this.HPVH_Tickets_Lineas_Escandallos = new HashSet<HPVH_Tickets_Lineas_Escandallos>();
            this.HPVH_Tickets_Lineas = new HashSet<HPVH_Tickets_Lineas>();
            this.HPVH_Tickets_Resumen = new HashSet<HPVH_Tickets_Resumen>();
            this.HPVS_Liquidaciones = new HashSet<HPVS_Liquidaciones>();
            this.HPVS_Tickets_Cabecera = new HashSet<HPVS_Tickets_Cabecera>();
            this.HPVS_Tickets_Cabecera_MesasPuntosBarra_Unidos = new HashSet<HPVS_Tickets_Cabecera_MesasPuntosBarra_Unidos>();
            this.HPVS_Tickets_Cobros = new HashSet<HPVS_Tickets_Cobros>();
            // Same pairing as the HPVH cobros sets, here for the HPVS prefix.
            this.HPVS_Tickets_Cobros1 = new HashSet<HPVS_Tickets_Cobros>();
            this.HPVS_Tickets_Lineas_Caracteristicas = new HashSet<HPVS_Tickets_Lineas_Caracteristicas>();
            this.HPVS_Tickets_Lineas_Escandallos_Caracteristicas = new HashSet<HPVS_Tickets_Lineas_Escandallos_Caracteristicas>();
            this.HPVS_Tickets_Lineas_Escandallos = new HashSet<HPVS_Tickets_Lineas_Escandallos>();
            this.HPVS_Tickets_Lineas = new HashSet<HPVS_Tickets_Lineas>();
            this.HPVS_Tickets_Resumen = new HashSet<HPVS_Tickets_Resumen>();
            // The HPVSTMP group has no Resumen, Cobros, Gastos or Liquidaciones sets, unlike the
            // HPVH and HPVS groups.
            this.HPVSTMP_Tickets_Cabecera = new HashSet<HPVSTMP_Tickets_Cabecera>();
            this.HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos = new HashSet<HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos>();
            this.HPVSTMP_Tickets_Lineas_Caracteristicas = new HashSet<HPVSTMP_Tickets_Lineas_Caracteristicas>();
            this.HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas = new HashSet<HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas>();
            this.HPVSTMP_Tickets_Lineas_Escandallos = new HashSet<HPVSTMP_Tickets_Lineas_Escandallos>();
            this.HPVSTMP_Tickets_Lineas = new HashSet<HPVSTMP_Tickets_Lineas>();
            // Gastos and the liquidaciones detail sets come after the ticket sets. Each assignment
            // is independent, so their order here has no effect.
            this.HPVH_Gastos = new HashSet<HPVH_Gastos>();
            this.HPVS_Gastos = new HashSet<HPVS_Gastos>();
            this.HPVH_Liquidaciones_TiposPagos = new HashSet<HPVH_Liquidaciones_TiposPagos>();
            this.HPVH_Liquidaciones_Z = new HashSet<HPVH_Liquidaciones_Z>();
            this.HPVS_Liquidaciones_TiposPagos = new HashSet<HPVS_Liquidaciones_TiposPagos>();
            this.HPVS_Liquidaciones_Z = new HashSet<HPVS_Liquidaciones_Z>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// A non-nullable long, so every terminal carries a perfil id (0 if never set). It is held
        /// apart from the HPV_Perfiles reference, and nothing here keeps the two in step.
        /// </summary>
        public long idPerfil { get; set; }
        public long idEmpresa { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        /// <summary>
        /// Three-state flag: null, true or false. A test written as == true treats null the same as
        /// false.
        /// </summary>
        public Nullable<bool> permite_Arqueo { get; set; }
        /// <summary>
        /// codigoValidacion is a free string and codigoValidacionUtilizado a nullable bool. No
        /// logic here ties them, so setting one leaves the other unchanged.
        /// </summary>
        public string codigoValidacion { get; set; }
        public Nullable<bool> codigoValidacionUtilizado { get; set; }
        /// <summary>
        /// The sincronizacion settings are raw strings plus a nullable int, with no parsing or
        /// range check here. sincronizacion_puerto_Escucha can hold any text, and
        /// sincronizacion_Carencia can be null or negative.
        /// </summary>
        public string sincronizacion_Tipo { get; set; }
        public Nullable<int> sincronizacion_Carencia { get; set; }
        public string sincronizacion_Eventos { get; set; }
        public string sincronizacion_puerto_Escucha { get; set; }
    
        /// <summary>
        /// Unlike the collections, the constructor does not create the single references, so they
        /// stay null on a new instance.
        /// </summary>
        public virtual HPV_Perfiles HPV_Perfiles { get; set; }
        public virtual ICollection<HPV_Terminales_AgrupacionesTerminales> HPV_Terminales_AgrupacionesTerminales { get; set; }
        public virtual ICollection<HPV_Terminales_Salas> HPV_Terminales_Salas { get; set; }
        public virtual ICollection<HPV_Terminales_ValidacionesHistorico> HPV_Terminales_ValidacionesHistorico { get; set; }
        public virtual ICollection<HPVH_Liquidaciones> HPVH_Liquidaciones { get; set; }
        public virtual ICollection<HPVH_Tickets_Cabecera> HPVH_Tickets_Cabecera { get; set; }
        public virtual ICollection<HPVH_Tickets_Cabecera_MesasPuntosBarra_Unidos> HPVH_Tickets_Cabecera_MesasPuntosBarra_Unidos { get; set; }
        public virtual ICollection<HPVH_Tickets_Cobros> HPVH_Tickets_Cobros { get; set; }
        /// <summary>
        /// A second property over HPVH_Tickets_Cobros that starts with its own set from the
        /// constructor; it is not a view of HPVH_Tickets_Cobros.
        /// </summary>
        public virtual ICollection<HPVH_Tickets_Cobros> HPVH_Tickets_Cobros1 { get; set; }
        public virtual ICollection<HPVH_Tickets_Lineas_Caracteristicas> HPVH_Tickets_Lineas_Caracteristicas { get; set; }
        public virtual ICollection<HPVH_Tickets_Lineas_Escandallos_Caracteristicas> HPVH_Tickets_Lineas_Escandallos_Caracteristicas { get; set; }
        public virtual ICollection<HPVH_Tickets_Lineas_Escandallos> HPVH_Tickets_Lineas_Escandallos { get; set; }
        public virtual ICollection<HPVH_Tickets_Lineas> HPVH_Tickets_Lineas { get; set; }
        public virtual ICollection<HPVH_Tickets_Resumen> HPVH_Tickets_Resumen { get; set; }
        public virtual ICollection<HPVS_Liquidaciones> HPVS_Liquidaciones { get; set; }
        public virtual ICollection<HPVS_Tickets_Cabecera> HPVS_Tickets_Cabecera { get; set; }
        public virtual ICollection<HPVS_Tickets_Cabecera_MesasPuntosBarra_Unidos> HPVS_Tickets_Cabecera_MesasPuntosBarra_Unidos { get; set; }
        public virtual ICollection<HPVS_Tickets_Cobros> HPVS_Tickets_Cobros { get; set; }
        public virtual ICollection<HPVS_Tickets_Cobros> HPVS_Tickets_Cobros1 { get; set; }
        public virtual ICollection<HPVS_Tickets_Lineas_Caracteristicas> HPVS_Tickets_Lineas_Caracteristicas { get; set; }
        public virtual ICollection<HPVS_Tickets_Lineas_Escandallos_Caracteristicas> HPVS_Tickets_Lineas_Escandallos_Caracteristicas { get; set; }
        public virtual ICollection<HPVS_Tickets_Lineas_Escandallos> HPVS_Tickets_Lineas_Escandallos { get; set; }
        public virtual ICollection<HPVS_Tickets_Lineas> HPVS_Tickets_Lineas { get; set; }
        public virtual ICollection<HPVS_Tickets_Resumen> HPVS_Tickets_Resumen { get; set; }
        public virtual ICollection<HPVSTMP_Tickets_Cabecera> HPVSTMP_Tickets_Cabecera { get; set; }
        public virtual ICollection<HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos> HPVSTMP_Tickets_Cabecera_MesasPuntosBarra_Unidos { get; set; }
        public virtual ICollection<HPVSTMP_Tickets_Lineas_Caracteristicas> HPVSTMP_Tickets_Lineas_Caracteristicas { get; set; }
        public virtual ICollection<HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas> HPVSTMP_Tickets_Lineas_Escandallos_Caracteristicas { get; set; }
        public virtual ICollection<HPVSTMP_Tickets_Lineas_Escandallos> HPVSTMP_Tickets_Lineas_Escandallos { get; set; }
        public virtual ICollection<HPVSTMP_Tickets_Lineas> HPVSTMP_Tickets_Lineas { get; set; }
        public virtual ICollection<HPVH_Gastos> HPVH_Gastos { get; set; }
        public virtual ICollection<HPVS_Gastos> HPVS_Gastos { get; set; }
        public virtual ICollection<HPVH_Liquidaciones_TiposPagos> HPVH_Liquidaciones_TiposPagos { get; set; }
        public virtual ICollection<HPVH_Liquidaciones_Z> HPVH_Liquidaciones_Z { get; set; }
        public virtual ICollection<HPVS_Liquidaciones_TiposPagos> HPVS_Liquidaciones_TiposPagos { get; set; }
        public virtual ICollection<HPVS_Liquidaciones_Z> HPVS_Liquidaciones_Z { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
    }
}
