/*
 * Line under an HPV_AgrupacionesPLVCabeceras header with colorFondo and colorLetra strings and an
 * optional orden and fechaBorrado. It has six collections: fotos, HPV_PLV links, tarifas, printer
 * links, and the Z rows of both HPVH_ and HPVS_ liquidations. The constructor gives each of the
 * six an empty HashSet, so a new line can gather children without null checks.
 */
#pragma warning disable 1591

namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class HPV_AgrupacionesPLVLineas
    {
        public HPV_AgrupacionesPLVLineas()
        {
            this.HPV_AgrupacionesPLVLineasFotos = new HashSet<HPV_AgrupacionesPLVLineasFotos>();
            this.HPV_PLV_AgrupacionesPLVLineas = new HashSet<HPV_PLV_AgrupacionesPLVLineas>();
            this.HPV_Tarifas = new HashSet<HPV_Tarifas>();
            this.HPV_AgrupacionesPLVLineas_Impresoras = new HashSet<HPV_AgrupacionesPLVLineas_Impresoras>();
            this.HPVH_Liquidaciones_Z = new HashSet<HPVH_Liquidaciones_Z>();
            this.HPVS_Liquidaciones_Z = new HashSet<HPVS_Liquidaciones_Z>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public string colorFondo { get; set; }
        public string colorLetra { get; set; }
        public long idEmpresa { get; set; }
        public long idAgrupacionPLVCabecera { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        /// <summary>
        /// Nullable, so a line with no order has null here, and any sort by orden must decide where
        /// the nulls go.
        /// </summary>
        public Nullable<int> orden { get; set; }
    
        public virtual HPV_AgrupacionesPLVCabeceras HPV_AgrupacionesPLVCabeceras { get; set; }
        public virtual ICollection<HPV_AgrupacionesPLVLineasFotos> HPV_AgrupacionesPLVLineasFotos { get; set; }
        public virtual ICollection<HPV_PLV_AgrupacionesPLVLineas> HPV_PLV_AgrupacionesPLVLineas { get; set; }
        public virtual ICollection<HPV_Tarifas> HPV_Tarifas { get; set; }
        public virtual ICollection<HPV_AgrupacionesPLVLineas_Impresoras> HPV_AgrupacionesPLVLineas_Impresoras { get; set; }
        /// <summary>
        /// The same grouping line is referenced from both HPVH_Liquidaciones_Z and
        /// HPVS_Liquidaciones_Z, so each kind of Z row gets its own collection.
        /// </summary>
        public virtual ICollection<HPVH_Liquidaciones_Z> HPVH_Liquidaciones_Z { get; set; }
        public virtual ICollection<HPVS_Liquidaciones_Z> HPVS_Liquidaciones_Z { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
    }
}
