// Stand-in for the host's sibling module Selsaro_Maestros: class Datos_Maestros, the master-data queries that
// CalraVo and AlleMex call by reflection (non-public instance methods named by Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_*).
// This file holds the query helpers the procedures share.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using BrireRio;
using Selsaro_Aplicacion.General;

namespace Selsaro_Maestros
{
    public partial class Datos_Maestros
    {
        #region Consultas

        /// <summary>
        /// Ejecuta la consulta en un contexto propio y devuelve la primera fila, o null.
        /// </summary>
        private T Consultar_Modelo<T>(string _str_SQL, string _str_Origen, params SqlParameter[] _arr_Parametros)
        {
            return Consultar_Listado<T>(_str_SQL, _str_Origen, _arr_Parametros).FirstOrDefault();
        }

        /// <summary>
        /// Ejecuta la consulta en un contexto propio y devuelve todas las filas.
        /// </summary>
        private List<T> Consultar_Listado<T>(string _str_SQL, string _str_Origen, params SqlParameter[] _arr_Parametros)
        {
            Selsaro_Entities MyCnxSelsaro = null;
            try
            {
                MyCnxSelsaro = new Selsaro_Entities();
                MyCnxSelsaro.Configuration.LazyLoadingEnabled = false;
                return MyCnxSelsaro.Database.SqlQuery<T>(_str_SQL, _arr_Parametros).ToList();
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "Datos_Maestros/" + _str_Origen, true);
            }
            finally
            {
                if (MyCnxSelsaro != null)
                {
                    MyCnxSelsaro.Database.Connection.Close();
                    MyCnxSelsaro.Dispose();
                }
            }
        }

        /// <summary>
        /// Filas de la consulta como registros del tipo dado (para las opciones, cuyo tipo se decide al llamar).
        /// </summary>
        internal List<object> Consultar_Registros(Type _typ_Tipo, string _str_SQL, string _str_Origen, params SqlParameter[] _arr_Parametros)
        {
            Selsaro_Entities MyCnxSelsaro = null;
            try
            {
                MyCnxSelsaro = new Selsaro_Entities();
                MyCnxSelsaro.Configuration.LazyLoadingEnabled = false;
                return MyCnxSelsaro.Database.SqlQuery(_typ_Tipo, _str_SQL, _arr_Parametros).Cast<object>().ToList();
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "Datos_Maestros/" + _str_Origen, true);
            }
            finally
            {
                if (MyCnxSelsaro != null)
                {
                    MyCnxSelsaro.Database.Connection.Close();
                    MyCnxSelsaro.Dispose();
                }
            }
        }

        /// <summary>
        /// Registro de la tabla por su id (sin mirar la fecha de borrado: lo pide quien ya lo referencia).
        /// </summary>
        private T Consultar_Modelo_Por_Id<T>(string _str_Tabla, long _lng_id, string _str_Origen)
        {
            return Consultar_Modelo<T>("SELECT * FROM " + _str_Tabla + " WHERE id = @id", _str_Origen, new SqlParameter("@id", _lng_id));
        }

        /// <summary>
        /// Registros de la tabla cuyos ids están en la lista (los repetidos cuentan una vez). Lista vacía o nula: ninguno.
        /// </summary>
        private List<T> Consultar_Listado_Por_Ids<T>(string _str_Tabla, List<long> _lst_ids, string _str_Origen)
        {
            List<long> lst_ids = (_lst_ids ?? new List<long>()).Distinct().ToList();
            if (lst_ids.Count == 0)
            {
                return new List<T>();
            }
            SqlParameter[] arr_Parametros = lst_ids.Select((id, i) => new SqlParameter("@id" + i, id)).ToArray();
            string str_SQL = "SELECT * FROM " + _str_Tabla + " WHERE id IN (" + string.Join(", ", arr_Parametros.Select(p => p.ParameterName)) + ")";
            return Consultar_Listado<T>(str_SQL, _str_Origen, arr_Parametros);
        }

        /// <summary>
        /// Ejecuta una orden (UPDATE, ...) en un contexto propio.
        /// </summary>
        private void Ejecutar_Orden(string _str_SQL, string _str_Origen, params SqlParameter[] _arr_Parametros)
        {
            Selsaro_Entities MyCnxSelsaro = null;
            try
            {
                MyCnxSelsaro = new Selsaro_Entities();
                MyCnxSelsaro.Database.ExecuteSqlCommand(_str_SQL, _arr_Parametros);
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "Datos_Maestros/" + _str_Origen, true);
            }
            finally
            {
                if (MyCnxSelsaro != null)
                {
                    MyCnxSelsaro.Database.Connection.Close();
                    MyCnxSelsaro.Dispose();
                }
            }
        }

        /// <summary>
        /// Parámetro de la consulta; un valor nulo se envía como DBNull.
        /// </summary>
        private static SqlParameter Parametro(string _str_Nombre, object _obj_Valor)
        {
            return new SqlParameter(_str_Nombre, _obj_Valor ?? DBNull.Value);
        }

        #endregion
    }
}
