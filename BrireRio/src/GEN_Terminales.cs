/*
 * Describes one record with a code, an int tipo, a validation code string with a three-state used
 * flag, and an optional owning GEN_Empresas. It also holds seventeen collections of records that
 * refer to it. The constructor gives each collection its own empty HashSet, so code can call Add
 * on any of them without checks. GEN_Terminales_Opciones, GEN_Terminales_ValidacionesHistorico and
 * GEN_Terminales_Delegaciones_Configuracion each carry an idTerminal and a GEN_Terminales
 * back-reference. This class does not update those when items are added to its sets, nor the
 * reverse.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public class GEN_Terminales
    {
        /// <summary>
        /// Seventeen separate HashSets, one per collection. A set is only replaced if a caller
        /// assigns through its setter.
        /// </summary>
        public GEN_Terminales()
        {
            this.GEN_Terminales_Opciones = new HashSet<GEN_Terminales_Opciones>();
            this.GEN_Terminales_ValidacionesHistorico = new HashSet<GEN_Terminales_ValidacionesHistorico>();
            this.MYT_Eventos = new HashSet<MYT_Eventos>();
            this.MYT_Gastos = new HashSet<MYT_Gastos>();
            this.MYT_Liquidaciones = new HashSet<MYT_Liquidaciones>();
            this.MYT_Liquidaciones_VehiculosAsociados = new HashSet<MYT_Liquidaciones_VehiculosAsociados>();
            this.MYT_Partes_Fotos = new HashSet<MYT_Partes_Fotos>();
            this.MYT_Partes_Notas = new HashSet<MYT_Partes_Notas>();
            this.MYT_Partes_PeticionDatos = new HashSet<MYT_Partes_PeticionDatos>();
            this.MYT_Partes_ProtocolosRellenos = new HashSet<MYT_Partes_ProtocolosRellenos>();
            this.MYT_Partes_TrabajosRealizados_Firmas = new HashSet<MYT_Partes_TrabajosRealizados_Firmas>();
            this.MYT_Partes_TrabajosRealizados = new HashSet<MYT_Partes_TrabajosRealizados>();
            this.MYT_Tecnicos = new HashSet<MYT_Tecnicos>();
            this.SNC_SincronizacionSeguimiento = new HashSet<SNC_SincronizacionSeguimiento>();
            this.GEN_Terminales_Delegaciones_Configuracion = new HashSet<GEN_Terminales_Delegaciones_Configuracion>();
            this.MYT_PartesLineas = new HashSet<MYT_PartesLineas>();
            this.MAE_Clientes_Terminales = new HashSet<MAE_Clientes_Terminales>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// Plain int with no allowed range stated in this class, so any value is accepted,
        /// including 0 on a new instance.
        /// </summary>
        public int tipo { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        /// <summary>
        /// This string and the nullable flag below are independent, and the class does not set or
        /// clear the flag when the code changes. A null flag, a false flag and a true flag are
        /// therefore three separate states that callers must handle.
        /// </summary>
        public string codigoValidacion { get; set; }
        public Nullable<bool> codigoValidacionUtilizado { get; set; }
        /// <summary>
        /// Nullable, unlike the required id fields elsewhere, so a record may have no company. It
        /// is independent of the GEN_Empresas property below.
        /// </summary>
        public Nullable<long> idEmpresa { get; set; }
    
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual ICollection<GEN_Terminales_Opciones> GEN_Terminales_Opciones { get; set; }
        public virtual ICollection<GEN_Terminales_ValidacionesHistorico> GEN_Terminales_ValidacionesHistorico { get; set; }
        public virtual ICollection<MYT_Eventos> MYT_Eventos { get; set; }
        public virtual ICollection<MYT_Gastos> MYT_Gastos { get; set; }
        public virtual ICollection<MYT_Liquidaciones> MYT_Liquidaciones { get; set; }
        public virtual ICollection<MYT_Liquidaciones_VehiculosAsociados> MYT_Liquidaciones_VehiculosAsociados { get; set; }
        public virtual ICollection<MYT_Partes_Fotos> MYT_Partes_Fotos { get; set; }
        public virtual ICollection<MYT_Partes_Notas> MYT_Partes_Notas { get; set; }
        public virtual ICollection<MYT_Partes_PeticionDatos> MYT_Partes_PeticionDatos { get; set; }
        public virtual ICollection<MYT_Partes_ProtocolosRellenos> MYT_Partes_ProtocolosRellenos { get; set; }
        public virtual ICollection<MYT_Partes_TrabajosRealizados_Firmas> MYT_Partes_TrabajosRealizados_Firmas { get; set; }
        public virtual ICollection<MYT_Partes_TrabajosRealizados> MYT_Partes_TrabajosRealizados { get; set; }
        public virtual ICollection<MYT_Tecnicos> MYT_Tecnicos { get; set; }
        public virtual ICollection<SNC_SincronizacionSeguimiento> SNC_SincronizacionSeguimiento { get; set; }
        public virtual ICollection<GEN_Terminales_Delegaciones_Configuracion> GEN_Terminales_Delegaciones_Configuracion { get; set; }
        public virtual ICollection<MYT_PartesLineas> MYT_PartesLineas { get; set; }
        public virtual ICollection<MAE_Clientes_Terminales> MAE_Clientes_Terminales { get; set; }
    }
}
