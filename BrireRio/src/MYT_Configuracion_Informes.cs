/*
 * Holds one report configuration for an exercise, with a code, a description and an optional logo
 * image stored as raw bytes.
 */
namespace BrireRio
{
    public partial class MYT_Configuracion_Informes
    {
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public long idEjercicio { get; set; }
        /// <summary>
        /// Raw image bytes; null when no logo is stored.
        /// </summary>
        public byte[] imagen_Logo_SuperiorIzquierda { get; set; }
    
        public virtual GEN_EjerciciosActivos_Empresa GEN_EjerciciosActivos_Empresa { get; set; }
    }
}
