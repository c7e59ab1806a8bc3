/*
 * Reads and rewrites the per-tax summary rows of an invoice in COM_FacturasCabecera_Resumen. Each
 * read method appends a WHERE clause to the shared SELECT from Obtener_Consulta_Modelo and hands
 * it to a private executor. The executor stores its result in an instance field, and the public
 * method then returns that field. When tax types are requested, the list executor starts a worker
 * thread that loads GEN_ImpuestosTipos for the rows' idImpuestoTipo values. It polls a flag array
 * until the worker is done, then attaches the matching type to each row. Insertar replaces an
 * invoice's summary by deleting all of its rows and inserting the given ones.
 */
using Selsaro_Aplicacion.Herencia.Capas;
using Selsaro_Aplicacion.General;
using BrireRio;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.Entity;
using System.Data;
using ClosedXML;
using CalraVo._1_Datos;
using System.Windows.Forms;
using System.Threading;
using Selsaro_General;

namespace CalraVo._1_Datos
{
    public class COM_FacturasCabecera_Resumen_Datos
    {
        #region "Miembros"

        #region "Modelos"
        /// <summary>
        /// Last single-row result. Ejecutar_Consulta_Modelo writes it and Obtener_Modelo_Por_Id
        /// returns it, so every call on the same instance overwrites it.
        /// </summary>
        private COM_FacturasCabecera_Resumen g_mdl_COM_FacturasCabecera_Resumen = null;
        #endregion "Modelos"

        #region "Listados"
        /// <summary>
        /// Last list result. The worker thread reads its idImpuestoTipo values, so it must be
        /// assigned before that thread starts.
        /// </summary>
        private List<COM_FacturasCabecera_Resumen> g_lst_COM_FacturasCabecera_Resumen = null;
        /// <summary>
        /// Written by the worker thread and read by the calling thread only after the completion
        /// flags show the worker has finished.
        /// </summary>
        private List<GEN_ImpuestosTipos> g_lst_GEN_ImpuestosTipos = null;
        #endregion "Listados"

        #region "Datos_Modelo_Listado_Por_Ids"
        /// <summary>
        /// One completion flag per worker, and the worker sets index 0. The static count is
        /// initialised before any instance field initialiser runs, so the array has 1 element even
        /// though the count is declared below it.
        /// </summary>
        bool[] g_bol_Hilos_Terminados_Modelo_Listado = new bool[g_int_TotalHilos_Modelo_Listado];
        static int g_int_TotalHilos_Modelo_Listado = 1;
        #endregion "Datos_Modelo_Listado_Por_Ids"

        #endregion "Miembros"

        #region "Metodos_Publicos"
        #region "Obtener"

        #region "Modelo"
        /// <summary>
        /// Returns null when no row has that id, because the executor uses FirstOrDefault.
        /// </summary>
        public COM_FacturasCabecera_Resumen Obtener_Modelo_Por_Id(long _lng_id)
        {

            try
            {
                // For id 42 this runs the shared SELECT followed by " WHERE
                // COM_FacturasCabecera_Resumen.id=@id", with @id bound to 42.
                string str_SQL = Obtener_Consulta_Modelo() + " WHERE COM_FacturasCabecera_Resumen.id=@id";

                Object[] arr_Parametros = new Object[] { new SqlParameter("@id", _lng_id) };
                Ejecutar_Consulta_Modelo(str_SQL, arr_Parametros);
            }
            catch (Control_Errores ex) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "COM_FacturasCabecera_Resumen_Datos/Obtener_Modelo_Por_Id", true); }

            return g_mdl_COM_FacturasCabecera_Resumen;
        }

        private void Ejecutar_Consulta_Modelo(string _str_SQL, Object[] _arr_Parametros)
        {
            Selsaro_Entities e = null;
            try
            {
                e = new Selsaro_Entities();
                e.Configuration.LazyLoadingEnabled = false;

                g_mdl_COM_FacturasCabecera_Resumen = e.Database.SqlQuery<COM_FacturasCabecera_Resumen>(_str_SQL, _arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores ex) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "COM_FacturasCabecera_Resumen_Datos/Ejecutar_Consulta_Modelo", true); }
            finally
            {
                e.Database.Connection.Close();
                e.Dispose();
            }
        }
        #endregion "Modelo"

        #region "Listado por id"
        /// <summary>
        /// Returns every summary row of one invoice, or an empty list when there are none. Tax
        /// types are attached only when _bol_Cargar_ImpuestosTipo is true.
        /// </summary>
        public List<COM_FacturasCabecera_Resumen> Obtener_ModeloListado_Por_IdFacturaCabecera(long _lng_idFacturaCabecera, bool _bol_Cargar_ImpuestosTipo)
        {
            try
            {
                string str_SQL = Obtener_Consulta_Modelo() + " WHERE  COM_FacturasCabecera_Resumen.idFacturaCabecera=@idFacturaCabecera ";

                Object[] arr_Parametros = new Object[] { new SqlParameter("@idFacturaCabecera", _lng_idFacturaCabecera) };
                Ejecutar_Consulta_Modelo_Listado(str_SQL, arr_Parametros, _bol_Cargar_ImpuestosTipo);
            }
            catch (Control_Errores ex) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "COM_FacturasCabecera_Resumen_Datos/Obtener_ModeloListado_Por_IdFacturaCabecera", true); }

            return g_lst_COM_FacturasCabecera_Resumen;
        }

        /// <summary>
        /// When the id list is null or empty, no query runs and the current value of the list field
        /// is returned: null on a new instance, or the list left by an earlier call.
        /// </summary>
        public List<COM_FacturasCabecera_Resumen> Obtener_ModeloListado_Por_IdsFacturaCabecera(List<long> _lst_idFacturaCabecera, bool _bol_Cargar_ImpuestosTipo)
        {
            try
            {
                if(_lst_idFacturaCabecera != null && _lst_idFacturaCabecera.Count > 0)
                {
                    String str_Where_WhereIN = Funciones.Formar_ContenidoIN_ParaConsultaWhere("COM_FacturasCabecera_Resumen", "idFacturaCabecera", Selsaro_Aplicacion.General.Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.Normal, _lst_idFacturaCabecera);
                    string str_SQL = Obtener_Consulta_Modelo() + " WHERE  " + str_Where_WhereIN;

                    // The ids are written into the WHERE text by
                    // Formar_ContenidoIN_ParaConsultaWhere, so there are no SqlParameters to pass
                    // and the array is empty.
                    Ejecutar_Consulta_Modelo_Listado(str_SQL, new Object[] { }, _bol_Cargar_ImpuestosTipo);
                }
            }
            catch (Control_Errores ex) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "COM_FacturasCabecera_Resumen_Datos/Obtener_ModeloListado_Por_IdsFacturaCabecera", true); }

            return g_lst_COM_FacturasCabecera_Resumen;
        }

        private void Ejecutar_Consulta_Modelo_Listado(string _str_SQL, Object[] _arr_Parametros, bool _bol_Cargar_ImpuestosTipo)
        {
            Selsaro_Entities e = null;
            try
            {
                e = new Selsaro_Entities();
                e.Configuration.LazyLoadingEnabled = false;

                g_lst_COM_FacturasCabecera_Resumen = e.Database.SqlQuery<COM_FacturasCabecera_Resumen>(_str_SQL, _arr_Parametros).ToList();
                if (g_lst_COM_FacturasCabecera_Resumen != null && g_lst_COM_FacturasCabecera_Resumen.Count > 0)
                {
                    if (_bol_Cargar_ImpuestosTipo)
                    {
                        #region "Hilos"
                        // Every flag is reset to false before the worker starts, so a true value
                        // left by an earlier call on this instance cannot end the wait loop early.
                        for (int i = 0; i < g_int_TotalHilos_Modelo_Listado; i++)
                        {
                            g_bol_Hilos_Terminados_Modelo_Listado[i] = false;
                        }

                        if(_bol_Cargar_ImpuestosTipo)
                        {
                            // The worker reads g_lst_COM_FacturasCabecera_Resumen, so it is
                            // started only after the query result has been stored in that field.
                            ThreadStart job = new ThreadStart(Obtener_ImpuestosTipo_Modelo_Listado);
                            Thread thread = new Thread(job);
                            thread.Start();
                        }
                        else
                        {
                            g_bol_Hilos_Terminados_Modelo_Listado[0] = true;
                        }
                        
                        bool bol_Terminado = false;
                        // The calling thread is blocked here, checking every 10 ms until all flags
                        // are true. With the single worker, the loop ends once the finally block
                        // in Obtener_ImpuestosTipo_Modelo_Listado sets index 0.
                        while (!bol_Terminado)
                        {
                            bol_Terminado = true;
                            foreach (bool bol_TerminadoHilo in g_bol_Hilos_Terminados_Modelo_Listado)
                            {
                                if (!bol_TerminadoHilo)
                                {
                                    bol_Terminado = false;
                                    break;
                                }
                            }
                            Thread.Sleep(10);
                        }
                        #endregion "Hilos"
                        // The join is done in memory. A row with idImpuestoTipo 3 gets the first
                        // loaded type whose id is 3, or null when none matches. Rows are left
                        // untouched when no types were loaded.
                        foreach (COM_FacturasCabecera_Resumen mdl_COM_FacturasCabecera_Resumen in g_lst_COM_FacturasCabecera_Resumen)
                        {
                            if (_bol_Cargar_ImpuestosTipo && g_lst_GEN_ImpuestosTipos != null && g_lst_GEN_ImpuestosTipos.Count > 0)
                            {
                                mdl_COM_FacturasCabecera_Resumen.GEN_ImpuestosTipos = g_lst_GEN_ImpuestosTipos.Where(m => m.id == mdl_COM_FacturasCabecera_Resumen.idImpuestoTipo).FirstOrDefault();
                            }
                        }
                    }
                }
            }
            catch (Control_Errores ex) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "COM_FacturasCabecera_Resumen_Datos/Ejecutar_Consulta_Modelo_Listado", true); }
            finally
            {
                e.Database.Connection.Close();
                e.Dispose();
            }
        }
        /// <summary>
        /// Runs on the worker thread and fetches the tax types for the idImpuestoTipo of every row
        /// in the current list, passing repeated ids as they are. A Control_Errores is swallowed
        /// here. The finally block still sets the flag, so the waiting loop always ends when this
        /// method returns.
        /// </summary>
        private void Obtener_ImpuestosTipo_Modelo_Listado()
        {
            try
            {
                g_lst_GEN_ImpuestosTipos = Datos_Generales.GEN_ImpuestosTipos_Obtener_Modelo_Listado_Por_Ids(g_lst_COM_FacturasCabecera_Resumen.Select(x => x.idImpuestoTipo).ToList());

            }
            catch (Control_Errores) { }
            finally
            {
                g_bol_Hilos_Terminados_Modelo_Listado[0] = true;
            }
        }
        #endregion "Listado por id"

        #region "Consulta_Modelo"
        /// <summary>
        /// Shared column list with no WHERE clause, which callers append. SqlQuery maps result
        /// columns to properties of COM_FacturasCabecera_Resumen by name, so any column added here
        /// needs a matching property.
        /// </summary>
        private string Obtener_Consulta_Modelo()
        {
            return " SELECT id,idFacturaCabecera,idImpuestoTipo,idImpuestoLinea,bruto,descuentoProntoPago_Valor,descuentoFinalFactura_Valor,baseImponible,impuesto_Porcentaje,impuesto_Valor,recargo_Porcentaje,recargo_Valor,retencion_Porcentaje,retencion_Valor,total_sinRetencion,total,retencion_Base FROM COM_FacturasCabecera_Resumen";
        }
        #endregion "Consulta_Modelo"
        #endregion "Obtener"

        #region "Borrar, Insertar, Actualizar"

        //Actualiza los RESUMENES pasados por parametro y borra si existen los no enviados con el id de factura
        public INTERNO_ValorDevuelto_Modelo Insertar(List<COM_FacturasCabecera_Resumen> _lst_COM_FacturasCabecera_Resumen, long _lng_idFacturaCabecera)
        {
            // The DELETE runs before any insert, so an empty list simply clears the invoice's
            // summary. Each model's idFacturaCabecera is overwritten with the parameter, which
            // changes the caller's objects.
            Selsaro_Entities e = null;
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;
            try
            {
                e = new Selsaro_Entities();

                string str_SQL =
                    " DELETE FROM COM_FacturasCabecera_Resumen WHERE idFacturaCabecera = @idFacturaCabecera";
                e.Database.ExecuteSqlCommand(str_SQL, new SqlParameter("@idFacturaCabecera", _lng_idFacturaCabecera));

                // With no rows to add, only the DELETE above takes effect.
                if (_lst_COM_FacturasCabecera_Resumen.Count > 0)
                {
                    foreach (COM_FacturasCabecera_Resumen mdl_COM_FacturasCabecera_Resumen in _lst_COM_FacturasCabecera_Resumen)
                    {
                        mdl_COM_FacturasCabecera_Resumen.idFacturaCabecera = _lng_idFacturaCabecera;
                        str_SQL =
                                " INSERT INTO COM_FacturasCabecera_Resumen (idFacturaCabecera,idImpuestoTipo,idImpuestoLinea,bruto,descuentoProntoPago_Valor,descuentoFinalFactura_Valor,baseImponible,impuesto_Porcentaje,impuesto_Valor,recargo_Porcentaje,recargo_Valor,retencion_Porcentaje,retencion_Valor,total_sinRetencion,total,retencion_Base ) " +
                                " OUTPUT INSERTED.id VALUES  ( @idFacturaCabecera,@idImpuestoTipo,@idImpuestoLinea,@bruto,@descuentoProntoPago_Valor,@descuentoFinalFactura_Valor,@baseImponible,@impuesto_Porcentaje,@impuesto_Valor,@recargo_Porcentaje,@recargo_Valor,@retencion_Porcentaje,@retencion_Valor,@total_sinRetencion,@total,@retencion_Base ) ";

                        // descuentoFinalFactura_Valor, total and retencion_Base are nullable: when
                        // they have no value, DBNull is sent, so the column is stored as SQL NULL.
                        // The id column is not supplied, and the database assigns it.
                        Object[] arr_Parametros = new Object[] { new SqlParameter("@idFacturaCabecera", mdl_COM_FacturasCabecera_Resumen.idFacturaCabecera),
                                                                 new SqlParameter("@idImpuestoTipo", mdl_COM_FacturasCabecera_Resumen.idImpuestoTipo),
                                                                 new SqlParameter("@idImpuestoLinea", mdl_COM_FacturasCabecera_Resumen.idImpuestoLinea),
                                                                 new SqlParameter("@bruto", mdl_COM_FacturasCabecera_Resumen.bruto),
                                                                 new SqlParameter("@descuentoProntoPago_Valor", mdl_COM_FacturasCabecera_Resumen.descuentoProntoPago_Valor),
                                                                 mdl_COM_FacturasCabecera_Resumen.descuentoFinalFactura_Valor.HasValue ? new SqlParameter("@descuentoFinalFactura_Valor", mdl_COM_FacturasCabecera_Resumen.descuentoFinalFactura_Valor.Value) : new SqlParameter("@descuentoFinalFactura_Valor", DBNull.Value),
                                                                 new SqlParameter("@baseImponible", mdl_COM_FacturasCabecera_Resumen.baseImponible),
                                                                 new SqlParameter("@impuesto_Porcentaje", mdl_COM_FacturasCabecera_Resumen.impuesto_Porcentaje),
                                                                 new SqlParameter("@impuesto_Valor", mdl_COM_FacturasCabecera_Resumen.impuesto_Valor),
                                                                 new SqlParameter("@recargo_Porcentaje", mdl_COM_FacturasCabecera_Resumen.recargo_Porcentaje),
                                                                 new SqlParameter("@recargo_Valor", mdl_COM_FacturasCabecera_Resumen.recargo_Valor),
                                                                 new SqlParameter("@retencion_Porcentaje", mdl_COM_FacturasCabecera_Resumen.retencion_Porcentaje),
                                                                 new SqlParameter("@retencion_Valor", mdl_COM_FacturasCabecera_Resumen.retencion_Valor),
                                                                 new SqlParameter("@total_sinRetencion", mdl_COM_FacturasCabecera_Resumen.total_sinRetencion),
                                                                 mdl_COM_FacturasCabecera_Resumen.total.HasValue ? new SqlParameter("@total", mdl_COM_FacturasCabecera_Resumen.total.Value) : new SqlParameter("@total", DBNull.Value),
                                                                 mdl_COM_FacturasCabecera_Resumen.retencion_Base.HasValue ? new SqlParameter("@retencion_Base", mdl_COM_FacturasCabecera_Resumen.retencion_Base.Value) : new SqlParameter("@retencion_Base", DBNull.Value), };

                        e.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);
                    }

                }
            }
            catch (Control_Errores ex) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "COM_FacturasCabecera_Resumen_Datos/Insertar", true); }
            finally
            {
                // Runs after success or failure, and closes the connection before the context is
                // disposed.
                e.Database.Connection.Close();
                e.Dispose();
            }

            return mdl_ValorDevuelto;
        }

        #endregion "Borrar, Insertar, Actualizar"
        #endregion "Metodos_Publicos"
    }
}
