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

        /// <summary>
        /// Graba una previsión: la crea si su id no es de un registro (0 o menos) y si no la actualiza. Devuelve su id.
        /// </summary>
        internal INTERNO_ValorDevuelto_Modelo PRE_Previsiones_Grabar(PRE_Previsiones _mdl_PRE_Previsiones)
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;
            SqlParameter[] arr_Parametros = {
                Parametro("@importe", _mdl_PRE_Previsiones.importe),
                Parametro("@fecha", _mdl_PRE_Previsiones.fecha),
                Parametro("@idTesoreria", _mdl_PRE_Previsiones.idTesoreria),
                Parametro("@idVencimiento_Venta", _mdl_PRE_Previsiones.idVencimiento_Venta),
                Parametro("@idCobro_Venta", _mdl_PRE_Previsiones.idCobro_Venta),
                Parametro("@idVencimiento_Compra", _mdl_PRE_Previsiones.idVencimiento_Compra),
                Parametro("@concepto", _mdl_PRE_Previsiones.concepto),
                Parametro("@id", _mdl_PRE_Previsiones.id) };
            if (_mdl_PRE_Previsiones.id > 0)
            {
                mdl_ValorDevuelto.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Editar;
                Ejecutar_Orden("UPDATE PRE_Previsiones SET importe = @importe, fecha = @fecha, idTesoreria = @idTesoreria, idVencimiento_Venta = @idVencimiento_Venta, " +
                    "idCobro_Venta = @idCobro_Venta, idVencimiento_Compra = @idVencimiento_Compra, concepto = @concepto WHERE id = @id", "PRE_Previsiones_Grabar", arr_Parametros);
                mdl_ValorDevuelto.Id = _mdl_PRE_Previsiones.id;
            }
            else
            {
                mdl_ValorDevuelto.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Insertar;
                mdl_ValorDevuelto.Id = Consultar_Listado<long>("INSERT INTO PRE_Previsiones (importe, fecha, idTesoreria, idVencimiento_Venta, idCobro_Venta, idVencimiento_Compra, concepto) " +
                    "OUTPUT INSERTED.id VALUES (@importe, @fecha, @idTesoreria, @idVencimiento_Venta, @idCobro_Venta, @idVencimiento_Compra, @concepto)", "PRE_Previsiones_Grabar", arr_Parametros).Single();
            }
            mdl_ValorDevuelto.Objeto = _mdl_PRE_Previsiones;
            return mdl_ValorDevuelto;
        }
        //Fin: PRE_Previsiones_Grabar

        /// <summary>
        /// Borra una previsión por su id.
        /// </summary>
        internal INTERNO_ValorDevuelto_Modelo PRE_Previsiones_Borrar(long _lng_id)
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;
            mdl_ValorDevuelto.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Borrar;
            mdl_ValorDevuelto.Id = _lng_id;
            Ejecutar_Orden("DELETE FROM PRE_Previsiones WHERE id = @id", "PRE_Previsiones_Borrar", new SqlParameter("@id", _lng_id));
            return mdl_ValorDevuelto;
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

        /// <summary>
        /// Ejecuta una orden (UPDATE, DELETE) en un contexto propio.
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
