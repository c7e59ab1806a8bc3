// Stand-in for the host's sibling module Selsaro_ControlGastos: class Datos_ControlGastos, the expense-control queries
// that CalraVo calls by reflection (Variables.G_STR_LIBRERIA_DATOSCONTROLGASTOS_PROCEDIMIENTO_*).
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using BrireRio;
using Selsaro_Aplicacion.General;

namespace Selsaro_ControlGastos
{
    public class Datos_ControlGastos
    {
        internal CTG_Conceptos CTG_Conceptos_Obtener_Modelo_Por_Id(long _lng_id)
        {
            return Consultar_Listado<CTG_Conceptos>("SELECT * FROM CTG_Conceptos WHERE id = @id", "CTG_Conceptos_Obtener_Modelo_Por_Id",
                new SqlParameter("@id", _lng_id)).FirstOrDefault();
        }

        internal CTG_Expedientes CTG_Expedientes_Obtener_Modelo_Por_Id(long _lng_id)
        {
            return Consultar_Listado<CTG_Expedientes>("SELECT * FROM CTG_Expedientes WHERE id = @id", "CTG_Expedientes_Obtener_Modelo_Por_Id",
                new SqlParameter("@id", _lng_id)).FirstOrDefault();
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
                throw new Control_Errores("", ex, "Datos_ControlGastos/" + _str_Origen, true);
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
