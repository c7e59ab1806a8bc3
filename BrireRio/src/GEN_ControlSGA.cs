/*
 * Stores barcode type strings for ubicaciones, logistic units and articles, plus a
 * required-location flag, for one GEN_PerfilesFuncionalidad row.
 */
namespace BrireRio
{
    public partial class GEN_ControlSGA
    {
        public long id { get; set; }
        public long idPerfilFuncionalidad { get; set; }
        /// <summary>
        /// A plain bool, so it reads false until it is set.
        /// </summary>
        public bool esObligatorioUbicacion { get; set; }
        public string tipoCodigoBarrasUbicacion { get; set; }
        public string tipoCodigoBarrasUnidadLogistica { get; set; }
        public string tipoCodigoBarrasArticulo { get; set; }
    
        public virtual GEN_PerfilesFuncionalidad GEN_PerfilesFuncionalidad { get; set; }
    }
}
