/*
 * Holds report settings for one ejercicio: a logo image and closing texts for albaranes and
 * facturas.
 */
namespace BrireRio
{
    public partial class GEN_Configuracion_Informes
    {
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public long idEjercicio { get; set; }
        /// <summary>
        /// The getter hands out the stored array itself, so edits made through it change this
        /// entity.
        /// </summary>
        public byte[] imagen_Logo_SuperiorIzquierda { get; set; }
        public string venta_Albaran_Informe_TextoFinal { get; set; }
        public string venta_Factura_Informe_TextoFinal { get; set; }
    
        public virtual GEN_EjerciciosActivos_Empresa GEN_EjerciciosActivos_Empresa { get; set; }
    }
}
