/*
 * MAE_EmpleadosFiscal_Descendientes is a child row of MAE_EmpleadosFiscal with a nullable parent
 * key, nullable year values and three-state flags.
 */
namespace BrireRio
{
    using System;
    
    public partial class MAE_EmpleadosFiscal_Descendientes
    {
        public long id { get; set; }
        public Nullable<long> idEmpleadoFiscal { get; set; }
        public Nullable<int> anyoNacimiento { get; set; }
        /// <summary>
        /// anyoAdopcion and anyoNacimiento are separate nullable ints. No ordering between them is
        /// checked here.
        /// </summary>
        public Nullable<int> anyoAdopcion { get; set; }
        public Nullable<bool> discapacidad_Entre33Y65 { get; set; }
        public Nullable<bool> discapacidad_Mayor65 { get; set; }
        public Nullable<bool> discapacidad_AyudaMovilidadReducida { get; set; }
        public Nullable<bool> computo_PorEnteroHijos { get; set; }
    
        public virtual MAE_EmpleadosFiscal MAE_EmpleadosFiscal { get; set; }
    }
}
