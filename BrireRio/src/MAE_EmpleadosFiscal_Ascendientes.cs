/*
 * MAE_EmpleadosFiscal_Ascendientes is a child row of MAE_EmpleadosFiscal. Its parent key is
 * nullable, so a row can exist with no parent, and its flags are three-state nullable booleans.
 */
namespace BrireRio
{
    using System;
    
    public partial class MAE_EmpleadosFiscal_Ascendientes
    {
        public long id { get; set; }
        public Nullable<long> idEmpleadoFiscal { get; set; }
        public Nullable<int> anyoNacimiento { get; set; }
        /// <summary>
        /// The three discapacidad_ flags are independent, and nothing here stops more than one of
        /// them being true at once.
        /// </summary>
        public Nullable<bool> discapacidad_Entre33Y65 { get; set; }
        public Nullable<bool> discapacidad_Mayor65 { get; set; }
        public Nullable<bool> discapacidad_AyudaMovilidadReducida { get; set; }
        public Nullable<bool> convivenciaOtrosDescendientes { get; set; }
    
        public virtual MAE_EmpleadosFiscal MAE_EmpleadosFiscal { get; set; }
    }
}
