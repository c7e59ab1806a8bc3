/*
 * One line of a logistic unit: article, line number, lot string, optional expiry date, code
 * creation date, packaging, quantity, optional second-unit quantity, optional finished flag and
 * optional date, with the history entries that reference it in a collection started empty.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class SGA_UnidadesLogisticasLineas
    {
        public SGA_UnidadesLogisticasLineas()
        {
            this.SGA_UnidadesLogisticasHistorico = new HashSet<SGA_UnidadesLogisticasHistorico>();
        }
    
        public long id { get; set; }
        public long idUnidadLogisticaCabecera { get; set; }
        public long idEmpresa { get; set; }
        public long idArticulo { get; set; }
        public int numeroLinea { get; set; }
        public string numeroLote { get; set; }
        /// <summary>
        /// fechaCaducidad is nullable but fechaCreacionCodigo is not, so every line carries a
        /// creation date, which reads as DateTime.MinValue if never set.
        /// </summary>
        public Nullable<System.DateTime> fechaCaducidad { get; set; }
        public System.DateTime fechaCreacionCodigo { get; set; }
        public long idEmbalaje { get; set; }
        public decimal cantidad { get; set; }
        public Nullable<decimal> segundaUnidad_cantidad { get; set; }
        public Nullable<bool> finalizado { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual MAE_Articulos MAE_Articulos { get; set; }
        public virtual MAE_Embalajes MAE_Embalajes { get; set; }
        public virtual SGA_UnidadesLogisticasCabecera SGA_UnidadesLogisticasCabecera { get; set; }
        public virtual ICollection<SGA_UnidadesLogisticasHistorico> SGA_UnidadesLogisticasHistorico { get; set; }
    }
}
