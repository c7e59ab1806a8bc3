// Stand-in for the host's Selsaro_Aplicacion.Calculos.Calculos_FuncionesGenerales: conversions of quantities between an
// article's packagings (embalajes) and its second unit.
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Selsaro_Aplicacion.Calculos
{
    public static partial class Calculos_FuncionesGenerales
    {
        /// <summary>True cuando la operación del embalaje divide (la relación dice cuántos embalajes hay en la unidad base).</summary>
        private static bool Es_Division(string _str_Operacion)
        {
            string str_Operacion = (_str_Operacion ?? "").Trim().ToUpperInvariant();
            return str_Operacion == "/" || str_Operacion == "D" || str_Operacion.StartsWith("DIV");
        }

        /// <summary>
        /// Cantidad expresada en un embalaje pasada a la unidad base del artículo (_bol_AUnidadBase true) o la cantidad en
        /// unidad base pasada a ese embalaje (false). La relación y la operación (multiplicar "*" o dividir "/") son las del
        /// embalaje; si el embalaje es el principal del artículo, o la relación es 0, la cantidad no cambia.
        /// </summary>
        public static decimal Calcular_Cantidad_SegunEmbalajes(long _lng_idEmbalaje, string _str_Operacion, decimal _dcm_Relacion, decimal _dcm_Cantidad, long? _lng_idEmbalajePrincipal, bool _bol_AUnidadBase)
        {
            if ((_lng_idEmbalajePrincipal.HasValue && _lng_idEmbalajePrincipal.Value == _lng_idEmbalaje) || _dcm_Relacion == 0)
            {
                return _dcm_Cantidad;
            }
            bool bol_Multiplicar = Es_Division(_str_Operacion) ? !_bol_AUnidadBase : _bol_AUnidadBase;
            return bol_Multiplicar ? _dcm_Cantidad * _dcm_Relacion : _dcm_Cantidad / _dcm_Relacion;
        }

        /// <summary>Cantidad en la segunda unidad: la cantidad por la relación de la segunda unidad.</summary>
        public static decimal Calcular_SegundaUnidad(decimal _dcm_Cantidad, decimal _dcm_Relacion)
        {
            return _dcm_Cantidad * _dcm_Relacion;
        }

        /// <summary>Escribe en el cuadro de la segunda unidad la cantidad del primero por la relación.</summary>
        public static void Calcular_SegundaUnidad(TextBox _txt_Cantidad, TextBox _txt_SegundaUnidad, decimal _dcm_Relacion)
        {
            decimal dcm_Cantidad;
            if (!decimal.TryParse(_txt_Cantidad.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out dcm_Cantidad)) dcm_Cantidad = 0;
            _txt_SegundaUnidad.Text = Calcular_SegundaUnidad(dcm_Cantidad, _dcm_Relacion).ToString(CultureInfo.CurrentCulture);
        }
    }
}
