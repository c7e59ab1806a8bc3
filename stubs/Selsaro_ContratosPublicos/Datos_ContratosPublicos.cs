// Stand-in for the host's sibling module Selsaro_ContratosPublicos: class Datos_ContratosPublicos, the public-contract
// queries that CalraVo calls by reflection (Variables.G_STR_LIBRERIA_DATOSCONTRATOSPUBLICOS_PROCEDIMIENTO_*).
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using BrireRio;
using Selsaro_Aplicacion.General;

namespace Selsaro_ContratosPublicos
{
    public partial class Datos_ContratosPublicos
    {
        internal CTP_Contratos CTP_Contratos_Obtener_Modelo_Por_Id(long _lng_id)
        {
            return Consultar_Listado<CTP_Contratos>("SELECT * FROM CTP_Contratos WHERE id = @id", "CTP_Contratos_Obtener_Modelo_Por_Id",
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
                throw new Control_Errores("", ex, "Datos_ContratosPublicos/" + _str_Origen, true);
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
