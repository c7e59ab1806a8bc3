// Stand-in for the host's Selsaro_Aplicacion.General.Funciones: the helpers that only the accounting module
// (AlleMex) calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Selsaro_Aplicacion.General
{
    public static partial class Funciones
    {
        /// <summary>
        /// Due dates and amounts of a document by its payment method (AlleMex builds the purchase
        /// invoice's due dates with it when posting).
        /// The start date is the document date, or the entry date / today when the method's
        /// campoFechaParaCalculo names them ("fechaIntroduccion", "fechaActual"); the first due date is
        /// the start moved by the initial offset (months, then days).
        /// With detail lines (MAE_FormasPago_Detalle) each line gives a due date (start + its months
        /// and days) and a percentage of the amount; otherwise numeroVencimientos instalments (at
        /// least one) follow each other by mesesEntreGiros / diasEntreGiros and share the amount
        /// evenly. tipoAplicacionImpuesto 1 puts the whole tax (total - base) in the first instalment,
        /// 2 in the last; otherwise the total is shared. _dec_ImporteEntregado (already paid) is taken
        /// off the total first. tipoInicio_Dia, when set, moves each due date to that day of the month
        /// (the first such day on or after it). Amounts are rounded to cents; the last instalment takes
        /// the rounding remainder.
        /// The payment method is a BrireRio.MAE_FormasPago, read by reflection: this assembly cannot
        /// reference BrireRio (BrireRio reads Variables from it).
        /// </summary>
        public static List<INTERNO_FechasSegunFormasPago_Modelo> Calcular_Fechas_SegunFormarPago(object _ent_FormaPago, DateTime _dtt_FechaIntroduccion, DateTime _dtt_FechaActual, DateTime _dtt_FechaDocumento, decimal _dec_BaseImponible, decimal _dec_Total, decimal _dec_ImporteEntregado)
        {
            List<INTERNO_FechasSegunFormasPago_Modelo> lst_Resultado = new List<INTERNO_FechasSegunFormasPago_Modelo>();
            if (_ent_FormaPago == null)
            {
                return lst_Resultado;
            }
            string str_Campo = (Leer_Propiedad<string>(_ent_FormaPago, "campoFechaParaCalculo") ?? "").Trim().ToUpperInvariant();
            DateTime dtt_Inicio = _dtt_FechaDocumento.Date;
            if (str_Campo.Contains("INTRODUCCION")) dtt_Inicio = _dtt_FechaIntroduccion.Date;
            else if (str_Campo.Contains("ACTUAL") || str_Campo.Contains("HOY")) dtt_Inicio = _dtt_FechaActual.Date;

            decimal dec_Total = _dec_Total - _dec_ImporteEntregado;
            decimal dec_Impuesto = _dec_Total - _dec_BaseImponible;
            int? int_AplicacionLeida = Leer_Propiedad<int?>(_ent_FormaPago, "tipoAplicacionImpuesto");
            int int_Aplicacion = int_AplicacionLeida ?? 0;
            int? int_DiaInicio = Leer_Propiedad<int?>(_ent_FormaPago, "tipoInicio_Dia");
            decimal dec_Repartir = (int_Aplicacion == 1 || int_Aplicacion == 2) ? dec_Total - dec_Impuesto : dec_Total;

            List<DateTime> lst_Fechas = new List<DateTime>();
            List<decimal> lst_Porcentajes = new List<decimal>();
            List<object> lst_Detalle = new List<object>();
            System.Collections.IEnumerable lst_DetalleLeido = Leer_Propiedad<System.Collections.IEnumerable>(_ent_FormaPago, "MAE_FormasPago_Detalle");
            if (lst_DetalleLeido != null)
            {
                foreach (object ent_Detalle in lst_DetalleLeido)
                {
                    lst_Detalle.Add(ent_Detalle);
                }
            }
            if (lst_Detalle.Count > 0)
            {
                foreach (object ent_Detalle in lst_Detalle.OrderBy(m => Leer_Propiedad<int>(m, "orden")))
                {
                    lst_Fechas.Add(dtt_Inicio.AddMonths(Leer_Propiedad<int>(ent_Detalle, "meses")).AddDays(Leer_Propiedad<int>(ent_Detalle, "dias")));
                    lst_Porcentajes.Add(Leer_Propiedad<decimal>(ent_Detalle, "porcentaje"));
                }
            }
            else
            {
                int int_Numero = Math.Max(1, Leer_Propiedad<int>(_ent_FormaPago, "numeroVencimientos"));
                DateTime dtt_Primera = dtt_Inicio.AddMonths(Leer_Propiedad<int>(_ent_FormaPago, "mesesDesplazamientoInicial")).AddDays(Leer_Propiedad<int>(_ent_FormaPago, "diasDesplazamientoInicial"));
                int int_MesesEntreGiros = Leer_Propiedad<int>(_ent_FormaPago, "mesesEntreGiros");
                int int_DiasEntreGiros = Leer_Propiedad<int>(_ent_FormaPago, "diasEntreGiros");
                for (int i = 0; i < int_Numero; i++)
                {
                    lst_Fechas.Add(dtt_Primera.AddMonths(i * int_MesesEntreGiros).AddDays(i * int_DiasEntreGiros));
                    lst_Porcentajes.Add(100m / int_Numero);
                }
            }

            decimal dec_Acumulado = 0;
            for (int i = 0; i < lst_Fechas.Count; i++)
            {
                DateTime dtt_Fecha = lst_Fechas[i];
                if (int_DiaInicio.HasValue && int_DiaInicio.Value >= 1)
                {
                    int int_Dia = Math.Min(int_DiaInicio.Value, DateTime.DaysInMonth(dtt_Fecha.Year, dtt_Fecha.Month));
                    DateTime dtt_Movida = new DateTime(dtt_Fecha.Year, dtt_Fecha.Month, int_Dia);
                    if (dtt_Movida < dtt_Fecha)
                    {
                        DateTime dtt_Siguiente = dtt_Fecha.AddMonths(1);
                        dtt_Movida = new DateTime(dtt_Siguiente.Year, dtt_Siguiente.Month, Math.Min(int_DiaInicio.Value, DateTime.DaysInMonth(dtt_Siguiente.Year, dtt_Siguiente.Month)));
                    }
                    dtt_Fecha = dtt_Movida;
                }
                decimal dec_Importe;
                if (i == lst_Fechas.Count - 1)
                {
                    dec_Importe = dec_Repartir - dec_Acumulado;
                }
                else
                {
                    dec_Importe = Math.Round(dec_Repartir * lst_Porcentajes[i] / 100m, 2, MidpointRounding.AwayFromZero);
                }
                dec_Acumulado += dec_Importe;
                if (int_Aplicacion == 1 && i == 0) dec_Importe += dec_Impuesto;
                if (int_Aplicacion == 2 && i == lst_Fechas.Count - 1) dec_Importe += dec_Impuesto;
                lst_Resultado.Add(new INTERNO_FechasSegunFormasPago_Modelo() { Fecha = dtt_Fecha, Importe = dec_Importe });
            }
            return lst_Resultado;
        }
            /// <summary>Value of a public property read by reflection (default when missing or null).</summary>
        private static T Leer_Propiedad<T>(object _obj, string _str_Propiedad)
        {
            System.Reflection.PropertyInfo prp = _obj == null ? null : _obj.GetType().GetProperty(_str_Propiedad);
            object obj_Valor = prp == null ? null : prp.GetValue(_obj, null);
            return obj_Valor == null ? default(T) : (T)obj_Valor;
        }
            /// <summary>
        /// A new list with a copy of each item (member-wise), so that two combo boxes bound to "the same"
        /// items do not share their selection (AlleMex's journal fills four order combos from one list).
        /// </summary>
        public static List<T> Clonar<T>(List<T> _lst_Origen)
        {
            if (_lst_Origen == null)
            {
                return null;
            }
            System.Reflection.MethodInfo met_Clonar = typeof(object).GetMethod("MemberwiseClone", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            List<T> lst_Copia = new List<T>(_lst_Origen.Count);
            foreach (T obj in _lst_Origen)
            {
                lst_Copia.Add(obj == null || typeof(T).IsValueType || obj is string ? obj : (T)met_Clonar.Invoke(obj, null));
            }
            return lst_Copia;
        }
                /// <summary>
        /// The text indented by _int_Espacios steps of _int_AnchoPaso spaces (the report lines of AlleMex's
        /// accounting reports carry their indentation as a number of steps). Null text gives "".
        /// </summary>
        public static string RellenarConEspacios(string _str_Texto, int? _int_Espacios, int _int_AnchoPaso)
        {
            int int_Total = Math.Max(0, (_int_Espacios ?? 0) * Math.Max(0, _int_AnchoPaso));
            return new string(' ', int_Total) + (_str_Texto ?? "");
        }
    }
}
