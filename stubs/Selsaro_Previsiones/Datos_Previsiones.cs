// Stand-in for the host's sibling module Selsaro_Previsiones: class Datos_Previsiones, the treasury-forecast queries
// that AlleMex calls by reflection (Variables.G_STR_LIBRERIA_DATOSPREVISIONES_PROCEDIMIENTO_*).
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using BrireRio;
using Selsaro_Aplicacion.General;

namespace Selsaro_Previsiones
{
    public class Datos_Previsiones
    {
        /// <summary>
        /// Previsión de tesorería de un vencimiento de venta, o null si no tiene.
        /// </summary>
        internal PRE_Previsiones PRE_Previsiones_Obtener_Por_Vencimiento(long _lng_idVencimiento)
        {
            return Consultar_Listado<PRE_Previsiones>("SELECT * FROM PRE_Previsiones WHERE idVencimiento_Venta = @idVencimiento ORDER BY id",
                "PRE_Previsiones_Obtener_Por_Vencimiento", new SqlParameter("@idVencimiento", _lng_idVencimiento)).FirstOrDefault();
        }

        #region Consultas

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
                throw new Control_Errores("", ex, "Datos_Previsiones/" + _str_Origen, true);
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

        #endregion
    }
}
