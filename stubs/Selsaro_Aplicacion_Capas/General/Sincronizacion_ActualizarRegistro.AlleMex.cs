// Stand-in for the host's Selsaro_Aplicacion.General.Sincronizacion_ActualizarRegistro, which AlleMex calls after
// saving or deleting a department: the change of that row is written to the synchronisation log
// (SNC_SincronizacionSeguimiento) from which the host's other terminals and tables take the changed rows.
using System;
using BrireRio;
using System.Data.SqlClient;

namespace Selsaro_Aplicacion.General
{
    /// <summary>The row whose change is to be spread: its table and primary key.</summary>
    public class INTERNO_Sincronizacion_ActualizarRegistro_Modelo
    {
        public string tabla { get; set; }
        public long idClavePrimaria { get; set; }
    }

    public static class Sincronizacion_ActualizarRegistro
    {
        /// <summary>Action code of an updated row in SNC_SincronizacionSeguimiento.</summary>
        public const int G_INT_ACCION_ACTUALIZAR = 1;

        /// <summary>
        /// Logs that the row changed, for the rest of the tables and terminals: one row per terminal of GEN_Terminales.
        /// </summary>
        public static void Sincronizacion_ActualizarRegistro_RESTOTABLAS(INTERNO_Sincronizacion_ActualizarRegistro_Modelo _mdl)
        {
            if (_mdl == null || string.IsNullOrEmpty(_mdl.tabla))
            {
                throw new ArgumentException("Falta la tabla del registro a sincronizar.", nameof(_mdl));
            }
            using (Selsaro_Entities dbc = new Selsaro_Entities())
            {
                dbc.Database.ExecuteSqlCommand(
                    "INSERT INTO SNC_SincronizacionSeguimiento (idTerminal, tabla, accion, fechaHora, totalRegistros, ids) SELECT id, @tabla, @accion, @fechaHora, 1, @ids FROM GEN_Terminales",
                    new SqlParameter("@tabla", _mdl.tabla),
                    new SqlParameter("@accion", G_INT_ACCION_ACTUALIZAR),
                    new SqlParameter("@fechaHora", DateTime.Now),
                    new SqlParameter("@ids", _mdl.idClavePrimaria.ToString()));
            }
        }
    }
}
