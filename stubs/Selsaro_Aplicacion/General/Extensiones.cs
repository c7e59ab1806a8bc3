// Stand-in for the host's extension methods on numbers (Selsaro_Aplicacion.General).
using System;

namespace Selsaro_Aplicacion.General
{
    public static partial class Extensiones_Numericas
    {
        /// <summary>El valor redondeado (la mitad, lejos de cero) al número de decimales.</summary>
        public static decimal RedondearDecimal(this decimal _dcm_Valor, int _int_Decimales)
        {
            return Funciones.RedondearDecimal(_dcm_Valor, _int_Decimales);
        }

        /// <summary>Si el texto es un número (Funciones.IsNumeric).</summary>
        public static bool IsNumeric(this string _str_Valor)
        {
            return Funciones.IsNumeric(_str_Valor);
        }
    }
}
