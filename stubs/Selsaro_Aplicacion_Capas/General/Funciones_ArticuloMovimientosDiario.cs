// Stand-in for the host's Selsaro_Aplicacion.General.Funciones_ArticuloMovimientosDiario and
// Funciones_ArticuloTrazabilidadMovimientosDiario: keep the daily stock movements of an article (per day, branch, store and
// location; per lot for traceability) up to date when a document line is saved, changed or deleted.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using BrireRio;
using Selsaro_Aplicacion.Calculos;
using Selsaro_Aplicacion.Modelos_Generales;

namespace Selsaro_Aplicacion.General
{
    internal static class MovimientosDiario_Comun
    {
        /// <summary>Columna del diario que acumula el tipo de documento (entradas de mercancía, ventas, cargas...).</summary>
        public static string Columna(string _str_TipoDocumento)
        {
            if (_str_TipoDocumento == Variables.G_MDL_TIPODOCUMENTOS_MOVIMIENTOSARTICULOS_ENTRADASMERCANCIA.Codigo
                || _str_TipoDocumento == Variables.G_MDL_TIPODOCUMENTOS_MOVIMIENTOSARTICULOS_ENTRADASMERCANCIA.Descripcion)
                return "EntradasMercancia";
            throw new Control_Errores("Tipo de documento sin columna en el diario de movimientos: " + _str_TipoDocumento, null, "MovimientosDiario_Comun/Columna");
        }

        /// <summary>Cantidad en unidad base: la cantidad del embalaje por su relación (multiplicando o dividiendo según la operación).</summary>
        public static decimal Cantidad_Base(decimal _dcm_Cantidad, decimal? _dcm_Relacion, string _str_Operacion)
        {
            if (!_dcm_Relacion.HasValue || _dcm_Relacion.Value == 0) return _dcm_Cantidad;
            return Calculos_FuncionesGenerales.Calcular_Cantidad_SegunEmbalajes(0, _str_Operacion, _dcm_Relacion.Value, _dcm_Cantidad, null, true);
        }

        /// <summary>Suma (o resta, con cantidades negativas) al día del diario; crea la fila del día si no existe.</summary>
        public static void Sumar(Selsaro_Entities _dbc, string _str_Tabla, string _str_Columna, long _lng_idArticulo, long? _lng_idArticuloTrazabilidad, DateTime _dtt_Fecha,
            long _lng_idDelegacion, long _lng_idAlmacen, long? _lng_idUbicacion, decimal _dcm_Cantidad, decimal? _dcm_SegundaUnidad)
        {
            string str_Col = "cantidad_" + _str_Columna, str_Col2 = "segundaUnidad_cantidad_" + _str_Columna;
            string str_Claves = "idArticulo=@idArticulo AND fecha=@fecha AND idDelegacion=@idDelegacion AND idAlmacen=@idAlmacen AND "
                + "((idUbicacion IS NULL AND @idUbicacion IS NULL) OR idUbicacion=@idUbicacion)"
                + (_lng_idArticuloTrazabilidad.HasValue ? " AND idArticulo_Trazabilidad=@idArticulo_Trazabilidad" : "");
            Func<SqlParameter[]> parametros = () => new[]
            {
                new SqlParameter("@idArticulo", _lng_idArticulo), new SqlParameter("@fecha", _dtt_Fecha.Date),
                new SqlParameter("@idDelegacion", _lng_idDelegacion), new SqlParameter("@idAlmacen", _lng_idAlmacen),
                new SqlParameter("@idUbicacion", System.Data.SqlDbType.BigInt) { Value = (object)_lng_idUbicacion ?? DBNull.Value },
                new SqlParameter("@idArticulo_Trazabilidad", System.Data.SqlDbType.BigInt) { Value = (object)_lng_idArticuloTrazabilidad ?? DBNull.Value },
                new SqlParameter("@cantidad", _dcm_Cantidad), new SqlParameter("@segunda", _dcm_SegundaUnidad ?? 0m)
            };
            int int_Filas = _dbc.Database.ExecuteSqlCommand("UPDATE " + _str_Tabla + " SET " + str_Col + "=" + str_Col + "+@cantidad, " + str_Col2 + "=ISNULL(" + str_Col2 + ",0)+@segunda WHERE " + str_Claves, parametros());
            if (int_Filas > 0) return;
            string[] arr_Tipos = { "Inventario", "VariacionExistencias", "Ventas", "EntradasMercancia", "EntradasFabricacion", "SalidasFabricacion", "Cargas", "Descargas" };
            List<string> lst_Columnas = new List<string> { "idArticulo", "fecha", "idDelegacion", "idAlmacen", "idUbicacion" };
            List<string> lst_Valores = new List<string> { "@idArticulo", "@fecha", "@idDelegacion", "@idAlmacen", "@idUbicacion" };
            if (_lng_idArticuloTrazabilidad.HasValue) { lst_Columnas.Add("idArticulo_Trazabilidad"); lst_Valores.Add("@idArticulo_Trazabilidad"); }
            foreach (string str_Tipo in arr_Tipos)
            {
                lst_Columnas.Add("cantidad_" + str_Tipo); lst_Valores.Add(str_Tipo == _str_Columna ? "@cantidad" : "0");
                lst_Columnas.Add("segundaUnidad_cantidad_" + str_Tipo); lst_Valores.Add(str_Tipo == _str_Columna ? "@segunda" : "0");
            }
            _dbc.Database.ExecuteSqlCommand("INSERT INTO " + _str_Tabla + " (" + string.Join(",", lst_Columnas) + ") VALUES (" + string.Join(",", lst_Valores) + ")", parametros());
        }
    }

    public static partial class Funciones_ArticuloMovimientosDiario
    {
        /// <summary>
        /// Quita del diario lo que el documento tenía (valores _Anterior, cuando es una modificación o un borrado) y añade lo
        /// que tiene ahora (valores _Actual), en unidad base del artículo.
        /// </summary>
        public static INTERNO_ValorDevuelto_Modelo Actualizar_ArticuloMovimientoDiario(INTERNO_ArticuloDiarioActualizar_Documentos_Modelo _mdl)
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo { TodoCorrecto = true };
            try
            {
                using (Selsaro_Entities dbc = new Selsaro_Entities())
                {
                    string str_Columna = MovimientosDiario_Comun.Columna(_mdl.TipoDocumento);
                    if (_mdl.Modificacion && _mdl.IdArticulo_Anterior.HasValue && _mdl.IdAlmacen_Anterior.HasValue && _mdl.Fecha_Anterior.HasValue && _mdl.IdDelegacion_Anterior.HasValue)
                    {
                        MovimientosDiario_Comun.Sumar(dbc, "MAE_Articulos_MovimientosDiarios", str_Columna, _mdl.IdArticulo_Anterior.Value, null, _mdl.Fecha_Anterior.Value,
                            _mdl.IdDelegacion_Anterior.Value, _mdl.IdAlmacen_Anterior.Value, _mdl.IdUbicacion_Anterior,
                            -MovimientosDiario_Comun.Cantidad_Base(_mdl.Cantidad_Anterior ?? 0, _mdl.Relacion_Anterior, _mdl.Operacion_Anterior), -(_mdl.Cantidad_SegundaUnidad_Anterior ?? 0));
                    }
                    if (_mdl.Fecha_Actual.HasValue && _mdl.IdDelegacion_Actual.HasValue && _mdl.Cantidad_Actual != 0)
                    {
                        MovimientosDiario_Comun.Sumar(dbc, "MAE_Articulos_MovimientosDiarios", str_Columna, _mdl.IdArticulo_Actual, null, _mdl.Fecha_Actual.Value,
                            _mdl.IdDelegacion_Actual.Value, _mdl.IdAlmacen_Actual, _mdl.IdUbicacion_Actual,
                            MovimientosDiario_Comun.Cantidad_Base(_mdl.Cantidad_Actual, _mdl.Relacion_Actual, _mdl.Operacion_Actual), _mdl.Cantidad_SegundaUnidad_Actual);
                    }
                }
            }
            catch (Exception ex)
            {
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = ex.Message;
                Control_Errores.Errores_Log("", ex, "Funciones_ArticuloMovimientosDiario/Actualizar_ArticuloMovimientoDiario");
            }
            return mdl_ValorDevuelto;
        }
    }

    public static partial class Funciones_ArticuloTrazabilidadMovimientosDiario
    {
        /// <summary>Como Actualizar_ArticuloMovimientoDiario, por lote del artículo.</summary>
        public static INTERNO_ValorDevuelto_Modelo Actualizar_ArticuloTrazabilidadMovimientoDiario(INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo _mdl)
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo { TodoCorrecto = true };
            try
            {
                using (Selsaro_Entities dbc = new Selsaro_Entities())
                {
                    string str_Columna = MovimientosDiario_Comun.Columna(_mdl.TipoDocumento);
                    if (_mdl.Modificacion && _mdl.IdArticulotrazabilidad_Anterior.HasValue && _mdl.IdArticulo_Anterior.HasValue && _mdl.IdAlmacen_Anterior.HasValue && _mdl.Fecha_Anterior.HasValue && _mdl.IdDelegacion_Anterior.HasValue)
                    {
                        MovimientosDiario_Comun.Sumar(dbc, "MAE_Articulos_Trazabilidad_MovimientosDiarios", str_Columna, _mdl.IdArticulo_Anterior.Value, _mdl.IdArticulotrazabilidad_Anterior, _mdl.Fecha_Anterior.Value,
                            _mdl.IdDelegacion_Anterior.Value, _mdl.IdAlmacen_Anterior.Value, _mdl.IdUbicacion_Anterior,
                            -MovimientosDiario_Comun.Cantidad_Base(_mdl.Cantidad_Anterior ?? 0, _mdl.Relacion_Anterior, _mdl.Operacion_Anterior), -(_mdl.Cantidad_SegundaUnidad_Anterior ?? 0));
                    }
                    if (_mdl.Fecha_Actual.HasValue && _mdl.IdDelegacion_Actual.HasValue && _mdl.Cantidad_Actual != 0)
                    {
                        MovimientosDiario_Comun.Sumar(dbc, "MAE_Articulos_Trazabilidad_MovimientosDiarios", str_Columna, _mdl.IdArticulo_Actual, _mdl.IdArticulotrazabilidad_Actual, _mdl.Fecha_Actual.Value,
                            _mdl.IdDelegacion_Actual.Value, _mdl.IdAlmacen_Actual, _mdl.IdUbicacion_Actual,
                            MovimientosDiario_Comun.Cantidad_Base(_mdl.Cantidad_Actual, _mdl.Relacion_Actual, _mdl.Operacion_Actual), _mdl.Cantidad_SegundaUnidad_Actual);
                    }
                }
            }
            catch (Exception ex)
            {
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = ex.Message;
                Control_Errores.Errores_Log("", ex, "Funciones_ArticuloTrazabilidadMovimientosDiario/Actualizar_ArticuloTrazabilidadMovimientoDiario");
            }
            return mdl_ValorDevuelto;
        }
    }
}
