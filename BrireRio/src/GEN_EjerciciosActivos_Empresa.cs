/*
 * Holds one active ejercicio for an empresa: its control year, the temporada start and end dates,
 * optional close dates, a few nullable settings, and links to moneda, impuesto and perfil. The
 * constructor gives each of the nine collection properties an empty HashSet, so child records can
 * be added at once. The single references GEN_Empresas, GEN_ImpuestosCabecera, GEN_Monedas and
 * GEN_PerfilesFuncionalidad stay null until assigned. Properties are virtual and typed as
 * ICollection, so a subclass may override them and any collection can be assigned in place of the
 * initial sets.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class GEN_EjerciciosActivos_Empresa
    {
        public GEN_EjerciciosActivos_Empresa()
        {
            this.CTA_Mayor = new HashSet<CTA_Mayor>();
            this.GEN_Configuracion_Informes = new HashSet<GEN_Configuracion_Informes>();
            this.RALVAVEL_ConfiguracionEnteAEAT = new HashSet<RALVAVEL_ConfiguracionEnteAEAT>();
            this.RALVAVEL_LiquidacionesTributarias = new HashSet<RALVAVEL_LiquidacionesTributarias>();
            this.INF_ConfiguracionVencimientos_Socios = new HashSet<INF_ConfiguracionVencimientos_Socios>();
            this.INF_ConfiguracionGestionGastos_CTG = new HashSet<INF_ConfiguracionGestionGastos_CTG>();
            this.MYT_Configuracion_Informes = new HashSet<MYT_Configuracion_Informes>();
            this.RALVAVEL_Conceptos_Ejercicio = new HashSet<RALVAVEL_Conceptos_Ejercicio>();
            this.CTA_Modelo347Cabecera = new HashSet<CTA_Modelo347Cabecera>();
        }
    
        public long id { get; set; }
        public long idEmpresa { get; set; }
        /// <summary>
        /// anioControl is a string, so comparisons on it are textual. For example, string ordering
        /// puts "10" before "9".
        /// </summary>
        public string anioControl { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// idEmpresa and idPerfilFuncionalidad are non-nullable, so they read 0 on a new object,
        /// while idMoneda and idImpuestoCabecera start null.
        /// </summary>
        public long idPerfilFuncionalidad { get; set; }
        /// <summary>
        /// Both temporada dates are non-nullable, so an unassigned one reads DateTime.MinValue. The
        /// class keeps no order between start and end.
        /// </summary>
        public System.DateTime temporadaFechaInicio { get; set; }
        public System.DateTime temporadaFechaFin { get; set; }
        /// <summary>
        /// cierreAdministrativo and cierreContable are nullable, so null stays distinct from any
        /// date, and the class does not relate them to the temporada range.
        /// </summary>
        public Nullable<System.DateTime> cierreAdministrativo { get; set; }
        public Nullable<System.DateTime> cierreContable { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        public Nullable<long> idMoneda { get; set; }
        /// <summary>
        /// These three flags are Nullable&lt;bool&gt; with three states, true, false and null, so
        /// code reading them has to decide what null means.
        /// </summary>
        public Nullable<bool> recargo { get; set; }
        public Nullable<bool> autorizarPedidoCompraAutomatico { get; set; }
        public Nullable<bool> autorizarPedidoVentaAutomatico { get; set; }
        public Nullable<long> idImpuestoCabecera { get; set; }
    
        public virtual ICollection<CTA_Mayor> CTA_Mayor { get; set; }
        public virtual ICollection<GEN_Configuracion_Informes> GEN_Configuracion_Informes { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual GEN_ImpuestosCabecera GEN_ImpuestosCabecera { get; set; }
        public virtual GEN_Monedas GEN_Monedas { get; set; }
        public virtual GEN_PerfilesFuncionalidad GEN_PerfilesFuncionalidad { get; set; }
        public virtual ICollection<RALVAVEL_ConfiguracionEnteAEAT> RALVAVEL_ConfiguracionEnteAEAT { get; set; }
        public virtual ICollection<RALVAVEL_LiquidacionesTributarias> RALVAVEL_LiquidacionesTributarias { get; set; }
        public virtual ICollection<INF_ConfiguracionVencimientos_Socios> INF_ConfiguracionVencimientos_Socios { get; set; }
        public virtual ICollection<INF_ConfiguracionGestionGastos_CTG> INF_ConfiguracionGestionGastos_CTG { get; set; }
        public virtual ICollection<MYT_Configuracion_Informes> MYT_Configuracion_Informes { get; set; }
        public virtual ICollection<RALVAVEL_Conceptos_Ejercicio> RALVAVEL_Conceptos_Ejercicio { get; set; }
        public virtual ICollection<CTA_Modelo347Cabecera> CTA_Modelo347Cabecera { get; set; }
    }
}
