/*
 * Maintains CTA_PredefinidosPorDefecto, whose rows link an idPredefinidoFichero to an
 * idPredefinidoCabecera, using raw SQL on a new Selsaro_Entities context per call. One method
 * checks whether a cabecera appears in any row, one replaces the link for a fichero, and one
 * deletes a specific pair. Every method closes and disposes its context in finally. Any exception
 * that is not already Control_Errores is wrapped as one with the method's path.
 */
using Selsaro_Aplicacion.General;
using BrireRio;
using System;
using System.Linq;
using Selsaro_General;

namespace AlleMex._1_Datos
{
    public class CTA_PredefinidosPorDefecto_Datos
    {
        /// <summary>
        /// Returns true when a row names this cabecera. Example: a cabecera with no row gives
        /// FirstOrDefault null and returns false. A matching row whose id is 0 or above returns
        /// true.
        /// </summary>
        public bool EsPredefinidoCabecera_PorDefecto(long _lng_idPredefinidoCabecera)
        {
            BrireRio.Selsaro_Entities v_obj_Selsaro_Entities = null;
            Boolean v_blbReturn = false;

            try
            {
                v_obj_Selsaro_Entities = new Selsaro_Entities();
                v_obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                string v_str_SQL = " SELECT id , idPredefinidoFichero , idPredefinidoCabecera FROM CTA_PredefinidosPorDefecto WHERE CTA_PredefinidosPorDefecto.idPredefinidoCabecera=@idPredefinidoCabecera";

                //Parámetros concretos para los valores de filtrado.
                object[] v_arr_Parametros = new object[]{
                    new System.Data.SqlClient.SqlParameter("@idPredefinidoCabecera", _lng_idPredefinidoCabecera)
                };

                var v_mdl = v_obj_Selsaro_Entities.Database.SqlQuery<CTA_PredefinidosPorDefecto>(v_str_SQL, v_arr_Parametros).FirstOrDefault();

                // The id test runs in memory after the query, so a matching row with id -1 or
                // lower counts as absent.
                if (v_mdl != null && v_mdl.id > -1)
                {
                    v_blbReturn = true;
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_PredefinidosPorDefecto_Datos/EsPredefinidoCabecera_PorDefecto", true);
            }
            finally
            {
                v_obj_Selsaro_Entities.Database.Connection.Close();
                v_obj_Selsaro_Entities.Dispose();
            }

            return v_blbReturn;
        }

        /// <summary>
        /// Replaces the link for a fichero. All of that fichero's existing rows are deleted first,
        /// then one new row is inserted, so after this call the fichero has exactly one link.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Insertar(long _lng_idPredefinidoFichero, long _lng_idPredefinidoCabecera)
        {
            BrireRio.Selsaro_Entities v_obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo v_mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            v_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                v_obj_Selsaro_Entities = new Selsaro_Entities();
                v_obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;


                // Deletes by fichero alone, whatever cabecera each row pointed to. If the fichero
                // had no rows, nothing is deleted and the insert still runs.
                string v_str_SQL = " DELETE  FROM CTA_PredefinidosPorDefecto WHERE idPredefinidoFichero=@idPredefinidoFichero ";
                object[] v_arr_param = new object[]{
                         new System.Data.SqlClient.SqlParameter("@idPredefinidoFichero", _lng_idPredefinidoFichero) 
                            };
                v_obj_Selsaro_Entities.Database.ExecuteSqlCommand(v_str_SQL, v_arr_param);

                v_str_SQL = " INSERT INTO CTA_PredefinidosPorDefecto (idPredefinidoFichero,idPredefinidoCabecera ) " +
                             " OUTPUT INSERTED.id" +
                             " VALUES " +
                             " ( @idPredefinidoFichero,@idPredefinidoCabecera ) ";
                v_arr_param = new object[]{
                    new System.Data.SqlClient.SqlParameter("@idPredefinidoFichero", _lng_idPredefinidoFichero),
                    new System.Data.SqlClient.SqlParameter("@idPredefinidoCabecera", _lng_idPredefinidoCabecera)
                    };
                // Id is the new row's key, read through OUTPUT INSERTED.id. Single requires
                // exactly one returned row.
                v_mdl_INTERNO_ValorDevuelto_Modelo.Id = v_obj_Selsaro_Entities.Database.SqlQuery<long>(v_str_SQL, v_arr_param).Single();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_PredefinidosPorDefecto_Datos/Insertar", true);
            }
            finally
            {
                v_obj_Selsaro_Entities.Database.Connection.Close();
                v_obj_Selsaro_Entities.Dispose();
            }

            return v_mdl_INTERNO_ValorDevuelto_Modelo;

        }

        public INTERNO_ValorDevuelto_Modelo Borrar(long _lng_idPredefinidoFichero, long _lng_idPredefinidoCabecera)
        {
            BrireRio.Selsaro_Entities v_obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo v_mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            v_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                v_obj_Selsaro_Entities = new Selsaro_Entities();
                v_obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;


                string v_str_SQL = " DELETE  FROM CTA_PredefinidosPorDefecto WHERE idPredefinidoFichero=@idPredefinidoFichero and idPredefinidoCabecera=@idPredefinidoCabecera ";
                object[] v_arr_param = new object[]{
                        new System.Data.SqlClient.SqlParameter("@idPredefinidoFichero", _lng_idPredefinidoFichero),
                        new System.Data.SqlClient.SqlParameter("@idPredefinidoCabecera", _lng_idPredefinidoCabecera)
                            };
                // The affected-row count from ExecuteSqlCommand is not kept, so the result does
                // not show whether any row was deleted.
                v_obj_Selsaro_Entities.Database.ExecuteSqlCommand(v_str_SQL, v_arr_param);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "CTA_PredefinidosPorDefecto_Datos/Borrar", true);
            }
            finally
            {
                v_obj_Selsaro_Entities.Database.Connection.Close();
                v_obj_Selsaro_Entities.Dispose();
            }

            return v_mdl_INTERNO_ValorDevuelto_Modelo;

        }
    }
}
