/*
 * Holds image bytes for one MAE_Empleados, referenced through idEmpleado.
 */
namespace BrireRio
{
    public partial class MAE_EmpleadosFotos
    {
        public long id { get; set; }
        public long idEmpleado { get; set; }
        /// <summary>
        /// The setter stores the array reference itself, so later changes to that array show
        /// through this property.
        /// </summary>
        public byte[] foto { get; set; }
    
        public virtual MAE_Empleados MAE_Empleados { get; set; }
    }
}
