// Stand-in for the host's listing helpers Selsaro_Aplicacion.General.Funciones_Lambda (the filter a listing's filter
// window built, as a predicate over the listing's rows) and Funciones_PanelSecundario (the secondary tree of a listing).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;

namespace Selsaro_Aplicacion.General
{
    /// <summary>Tipos de filtro opcional de una columna del listado.</summary>
    public enum INTERNO_ENUM_Listado_FiltradoOpcional
    {
        FiltroTexto = 0,
        FiltroSelector = 1
    }

    public static partial class Funciones_Lambda
    {
        /// <summary>
        /// Predicado de las filas que cumplen todos los filtros del diccionario (clave: campo o columna del listado):
        /// INTERNO_Listado_Filtros_Relacionadas_Modelo, el campo está entre sus ids; una lista de valores, el campo es uno de
        /// ellos; un texto, el campo lo contiene (sin distinguir mayúsculas); otro valor, el campo es igual. Sin filtros, todas.
        /// </summary>
        public static Expression<Func<T, bool>> Formar_EmpresionLambda_Filtrado<T>(Dictionary<string, object> _dct_Filtros, ABS_Listado _obj_ABS_Listado)
        {
            List<Func<T, bool>> lst_Condiciones = new List<Func<T, bool>>();
            if (_dct_Filtros != null)
            {
                foreach (KeyValuePair<string, object> kvp in _dct_Filtros)
                {
                    if (kvp.Value == null) continue;
                    if (kvp.Value is INTERNO_Listado_Filtros_Relacionadas_Modelo mdl_Relacionadas)
                    {
                        PropertyInfo pi = typeof(T).GetProperty(mdl_Relacionadas.CAMPO ?? kvp.Key);
                        if (pi == null || mdl_Relacionadas.ID == null) continue;
                        HashSet<long> hs_ids = new HashSet<long>(mdl_Relacionadas.ID);
                        lst_Condiciones.Add(x => { object v = pi.GetValue(x, null); return v != null && hs_ids.Contains(Convert.ToInt64(v)); });
                        continue;
                    }
                    if (kvp.Value is INTERNO_Listado_Filtros_Opciones_Modelo mdl_Opciones)
                    {
                        PropertyInfo pi = typeof(T).GetProperty(mdl_Opciones.CAMPO ?? kvp.Key);
                        if (pi == null || mdl_Opciones.VALOR_TEXTO == null || mdl_Opciones.VALOR_TEXTO.Count == 0) continue;
                        HashSet<string> hs_Textos = new HashSet<string>(mdl_Opciones.VALOR_TEXTO);
                        lst_Condiciones.Add(x => hs_Textos.Contains(Convert.ToString(pi.GetValue(x, null), CultureInfo.InvariantCulture)));
                        continue;
                    }
                    PropertyInfo pi_Campo = typeof(T).GetProperty(kvp.Key);
                    if (pi_Campo == null) continue;
                    if (kvp.Value is string str_Texto)
                    {
                        if (str_Texto.Length == 0) continue;
                        lst_Condiciones.Add(x => { object v = pi_Campo.GetValue(x, null); return v != null && Convert.ToString(v, CultureInfo.CurrentCulture).IndexOf(str_Texto, StringComparison.CurrentCultureIgnoreCase) >= 0; });
                    }
                    else if (kvp.Value is IEnumerable enm_Valores)
                    {
                        HashSet<string> hs_Valores = new HashSet<string>(enm_Valores.Cast<object>().Select(o => Convert.ToString(o, CultureInfo.InvariantCulture)));
                        lst_Condiciones.Add(x => hs_Valores.Contains(Convert.ToString(pi_Campo.GetValue(x, null), CultureInfo.InvariantCulture)));
                    }
                    else
                    {
                        string str_Valor = Convert.ToString(kvp.Value, CultureInfo.InvariantCulture);
                        lst_Condiciones.Add(x => Convert.ToString(pi_Campo.GetValue(x, null), CultureInfo.InvariantCulture) == str_Valor);
                    }
                }
            }
            return x => lst_Condiciones.All(c => c(x));
        }
    }

    public static partial class Funciones_PanelSecundario
    {
        /// <summary>
        /// Añade al árbol secundario del listado las entradas cuyo identificador se puede conectar con la fila (el diccionario
        /// da, por identificador, el campo de la fila que lo enlaza).
        /// </summary>
        public static void Rellenar_Listado_ArbolSecundarioSeleccion(Dictionary<Enumerados.G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES, string> _dct_ConexionCabecera,
            List<INTERNO_ArbolSecundarioSeleccion_Modelo> _lst_Entradas, ref List<INTERNO_ArbolSecundarioSeleccion_Modelo> _lst_Destino)
        {
            if (_lst_Destino == null) _lst_Destino = new List<INTERNO_ArbolSecundarioSeleccion_Modelo>();
            if (_lst_Entradas == null || _dct_ConexionCabecera == null) return;
            foreach (INTERNO_ArbolSecundarioSeleccion_Modelo mdl in _lst_Entradas)
            {
                string str_Campo;
                if (_dct_ConexionCabecera.TryGetValue(mdl.Identificador, out str_Campo))
                {
                    INTERNO_ArbolSecundarioSeleccion_Modelo mdl_Entrada = new INTERNO_ArbolSecundarioSeleccion_Modelo();
                    Funciones.CopiarPropiedadesObjetos(mdl, mdl_Entrada);
                    mdl_Entrada.CampoConexion = str_Campo;
                    _lst_Destino.Add(mdl_Entrada);
                }
            }
        }
    }

    public partial class INTERNO_ValoresGenerales_Modelo
    {
        /// <summary>Los ejercicios de la empresa como opciones de filtro (id y año) de las columnas de ejercicio.</summary>
        public INTERNO_Filtro_Opciones_Modelo G_MDL_INTERNO_FILTRO_OPCIONES_MODELO_EJERCICIOS
        {
            get
            {
                return new INTERNO_Filtro_Opciones_Modelo
                {
                    MULTISELECCION = true,
                    TIPO = (int)INTERNO_ENUM_Listado_FiltradoOpcional.FiltroSelector,
                    LISTADO = (Ejercicios_Listado ?? new List<BrireRio.GEN_EjerciciosActivos_Empresa>())
                        .Select(m => new INTERNO_Filtro_Opciones_Listado_Modelo(m.id.ToString(CultureInfo.InvariantCulture), m.anioControl)).ToList()
                };
            }
        }
    }
}
