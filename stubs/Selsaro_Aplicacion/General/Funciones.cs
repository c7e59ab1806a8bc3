// Stand-in for the host's Selsaro_Aplicacion.General.Funciones: general helpers the modules call (numbers, rounding,
// IN lists for SQL, copying properties between models).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Selsaro_Aplicacion.General
{
    public static partial class Funciones
    {
        /// <summary>True when the text is a number (integer or decimal, current culture or invariant).</summary>
        public static bool IsNumeric(object _obj_Valor)
        {
            if (_obj_Valor == null) return false;
            decimal dcm_Valor;
            string str_Valor = _obj_Valor.ToString().Trim();
            return decimal.TryParse(str_Valor, NumberStyles.Number, CultureInfo.CurrentCulture, out dcm_Valor)
                || decimal.TryParse(str_Valor, NumberStyles.Number, CultureInfo.InvariantCulture, out dcm_Valor);
        }

        /// <summary>Rounds half away from zero to the given number of decimals.</summary>
        public static decimal RedondearDecimal(decimal _dcm_Valor, int _int_Decimales)
        {
            return Math.Round(_dcm_Valor, _int_Decimales, MidpointRounding.AwayFromZero);
        }

        /// <summary>The ids as the content of an SQL IN list: "1,2,3".</summary>
        public static string Formar_ContenidoIN_ParaConsultaWhere<T>(List<T> _lst_Valores)
        {
            if (_lst_Valores == null || _lst_Valores.Count == 0) return "";
            return string.Join(",", _lst_Valores.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// "Tabla.campo IN (1,2,3)" for the ids. With a condition whose callers append the next condition straight after it
        /// (WHERE_SINALIAS, id_needEqual, CONDICIONANTES_ID, ...) the text ends in " AND ", and with AND (its caller appends it
        /// after its own condition) it starts with " AND "; these forms are empty when there are no ids (no filter).
        /// </summary>
        public static string Formar_ContenidoIN_ParaConsultaWhere<T>(string _str_Tabla, string _str_Campo, Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES _enm_Condicionante, List<T> _lst_Valores)
        {
            string str_Campo = string.IsNullOrEmpty(_str_Tabla) ? _str_Campo : _str_Tabla + "." + _str_Campo;
            string str_Contenido = Formar_ContenidoIN_ParaConsultaWhere(_lst_Valores);
            string str_Resultado = str_Campo + " IN (" + (str_Contenido.Length > 0 ? str_Contenido : "NULL") + ")";
            switch (_enm_Condicionante)
            {
                case Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.WHERE_SINALIAS:
                case Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.DATOS_DENTRO_DEL_INTERVALO:
                case Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.AND_FINAL:
                case Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.IN_AND:
                case Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.Usar_AND_Final:
                case Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.CONDICIONANTE_INICIAL:
                case Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.Diferente:
                case Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.id_needEqual:
                case Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.CONDICIONANTES_ID:
                case Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.INTEGER:
                case Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.COMPROBAR_USACT_USUUACT:
                    return str_Contenido.Length > 0 ? str_Resultado + " AND " : "";
                case Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.AND:
                    return str_Contenido.Length > 0 ? " AND " + str_Resultado : "";
                case Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.MULTPARAMETROSINTERNO:
                    // Inside "( Table.field=value ... )": the other ids joined with OR; none, nothing.
                    return str_Contenido.Length > 0 ? " OR " + str_Resultado : "";
                default:
                    return str_Resultado;
            }
        }

        /// <summary>Copies every public property of the origin that the destination also has (same name, assignable type).</summary>
        public static void CopiarPropiedadesObjetos(object _obj_Origen, object _obj_Destino)
        {
            CopiarPropiedadesObjetos(_obj_Origen, _obj_Destino, true, true);
        }

        public static void CopiarPropiedadesObjetos<TOrigen, TDestino>(TOrigen _obj_Origen, TDestino _obj_Destino)
        {
            CopiarPropiedadesObjetos((object)_obj_Origen, (object)_obj_Destino, true, true);
        }

        /// <summary>Forma genérica de CopiarPropiedadesObjetos con relaciones y colecciones.</summary>
        public static void CopiarPropiedadesObjetos<TOrigen, TDestino>(TOrigen _obj_Origen, TDestino _obj_Destino, bool _bol_CopiarRelaciones, bool _bol_CopiarColecciones)
        {
            CopiarPropiedadesObjetos((object)_obj_Origen, (object)_obj_Destino, _bol_CopiarRelaciones, _bol_CopiarColecciones);
        }

        public static void CopiarPropiedadesObjetos(object _obj_Origen, object _obj_Destino, bool _bol_CopiarRelaciones)
        {
            CopiarPropiedadesObjetos(_obj_Origen, _obj_Destino, _bol_CopiarRelaciones, _bol_CopiarRelaciones);
        }

        /// <summary>
        /// As above; _bol_CopiarRelaciones false leaves out properties that hold another entity (navigation references),
        /// _bol_CopiarColecciones false leaves out collections (navigation lists).
        /// </summary>
        public static void CopiarPropiedadesObjetos(object _obj_Origen, object _obj_Destino, bool _bol_CopiarRelaciones, bool _bol_CopiarColecciones)
        {
            if (_obj_Origen == null || _obj_Destino == null) return;
            Type tpy_Destino = _obj_Destino.GetType();
            foreach (PropertyInfo pi_Origen in _obj_Origen.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!pi_Origen.CanRead || pi_Origen.GetIndexParameters().Length > 0) continue;
                PropertyInfo pi_Destino = tpy_Destino.GetProperty(pi_Origen.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                                          ?? tpy_Destino.GetProperties(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(p => p.Name == pi_Origen.Name);
                if (pi_Destino == null || !pi_Destino.CanWrite || pi_Destino.GetIndexParameters().Length > 0) continue;
                if (!pi_Destino.PropertyType.IsAssignableFrom(pi_Origen.PropertyType)) continue;
                Type tpy = pi_Origen.PropertyType;
                bool bol_Coleccion = tpy != typeof(string) && typeof(IEnumerable).IsAssignableFrom(tpy);
                bool bol_Relacion = !bol_Coleccion && tpy.IsClass && tpy != typeof(string) && !tpy.IsArray;
                if (bol_Coleccion && !_bol_CopiarColecciones) continue;
                if (bol_Relacion && !_bol_CopiarRelaciones) continue;
                pi_Destino.SetValue(_obj_Destino, pi_Origen.GetValue(_obj_Origen, null), null);
            }
        }
    }
}
