/*
 * Links one GEN_PerfilesFuncionalidad row to a tipoContabilidad string and, optionally, a
 * GEN_VolcadoExportacion row, each by id and navigation property.
 */
namespace BrireRio
{
    using System;
    
    public partial class GEN_Control
    {
        public long id { get; set; }
        public long idPerfilFuncionalidad { get; set; }
        public string tipoContabilidad { get; set; }
        /// <summary>
        /// Nullable, so a control row may have no GEN_VolcadoExportacion.
        /// </summary>
        public Nullable<long> idVolcadoExportacion { get; set; }
    
        public virtual GEN_PerfilesFuncionalidad GEN_PerfilesFuncionalidad { get; set; }
        public virtual GEN_VolcadoExportacion GEN_VolcadoExportacion { get; set; }
    }
}
