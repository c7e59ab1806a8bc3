/*
 * Loads parts of a goods receipt header model and runs raw SQL queries over goods receipt headers.
 * Three workers each fill one part of the shared g_dnm_Modelo_Obtener from its id: the lines, the
 * summary and the linked purchase invoice. Each worker sets its own slot (7, 8 or 9) of
 * g_bol_Hilos_Terminados_Obtener when it ends, whether or not the load worked. The query methods
 * each open a Selsaro_Entities context with lazy loading off, wrap any failure in Control_Errores,
 * and close and dispose the context in finally.
 */
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using System;
using System.Linq;
using Selsaro_Aplicacion.Herencia.Capas;
using BrireRio;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace CalraVo._1_Datos
{
    public partial class COM_EntradasMercanciaCabecera_Datos : ABS_Datos
    {
        // The lines' error, kept by their thread for Obtener to raise once every thread is done.
        private Control_Errores g_err_Obtener_Lineas = null;

        /// <summary>
        /// Runs as a worker thread and reads g_dnm_Modelo_Obtener.id, so the id must be set before
        /// the thread starts.
        /// </summary>
        private void Obtener_Lineas_Modelo_Obtener()
        {
            try
            {
                g_dnm_Modelo_Obtener.EntradaMercanciaLineas = new COM_EntradasMercanciaLineas_Datos().Obtener_EntradaMercanciaLinea_PorCabecera(g_dnm_Modelo_Obtener.id);
            }
            catch (Control_Errores ex)
            {
                // The error is stored rather than thrown, because an exception would end only this
                // thread; the field carries it to the code that waits on the flags.
                g_err_Obtener_Lineas = ex;
            }
            finally
            {
                // Set in finally so that slot 7 turns true on success and on failure alike;
                // otherwise a waiter checking the flags would never see this thread finish.
                g_bol_Hilos_Terminados_Obtener[7] = true;
            }
        }
        /// <summary>
        /// A Control_Errores from the summary load is not kept anywhere, so the summary stays unset
        /// and only slot 8 is marked done.
        /// </summary>
        private void Obtener_Resumen_Modelo_Obtener()
        {
            try
            {
                g_dnm_Modelo_Obtener.COM_EntradasMercanciaCabecera_Resumen = new COM_EntradasMercanciaCabecera_Resumen_Datos().Obtener_ModeloListado_Por_IdEntradaMercanciaCabecera(g_dnm_Modelo_Obtener.id, true);
            }
            catch (Control_Errores ex)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[8] = true;
            }
        }
        /// <summary>
        /// Like the summary worker, a failure here leaves FacturaCompra_Asociada unset and still
        /// marks slot 9 done.
        /// </summary>
        private void Obtener_FacturaCabeceraCompra_Modelo_Obtener()
        {
            try
            {
                g_dnm_Modelo_Obtener.FacturaCompra_Asociada = new COM_FacturasCabecera_EntradasMercanciaCabecera_Datos().Obtener_EntradaMercanciaAsociada(g_dnm_Modelo_Obtener.id);
            }
            catch (Control_Errores ex)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[9] = true;
            }
        }

        #region Métodos Adicionales para Compras de Facturacion

        /// <summary>
        /// Adds up the gross, taxable base and total amounts of all non-deleted goods receipt
        /// headers linked to one purchase invoice, through the invoice-to-receipt link table.
        /// </summary>
        public INTERNO_AUX_Totales_EntradaMercanciaCabecera_Modelo Obtener_Totales_Volcado_Por_IdFacturaCabeceraCompra(long _lng_idFacturaCabecera)
        {
            Selsaro_Entities dbc = null;
            INTERNO_AUX_Totales_EntradaMercanciaCabecera_Modelo mod = null;

            try
            {
                dbc = new Selsaro_Entities();
                dbc.Configuration.LazyLoadingEnabled = false;

                // Each CASE counts a NULL amount as 0, so headers with total_bruto 100 and NULL
                // give Total_Bruto 100. Because there is no GROUP BY, the query still returns one
                // row when nothing is linked, and that row's sums are NULL.
                string str_Select = " SELECT Total_Bruto= sum(case " +
                    " when COM_EntradasMercanciaCabecera.total_bruto is null then convert(decimal,'0') " +
                    " else COM_EntradasMercanciaCabecera.total_bruto end), " +
                    " Total_Baseimponible= sum(case " +
                    " when COM_EntradasMercanciaCabecera.total_baseImponible is null then convert(decimal,'0') " +
                    " else COM_EntradasMercanciaCabecera.total_baseImponible end), " +
                    " Total= sum(case " +
                    " when COM_EntradasMercanciaCabecera.total is null then convert(decimal,'0') " +
                    " else COM_EntradasMercanciaCabecera.total end)  FROM COM_EntradasMercanciaCabecera INNER JOIN COM_FacturasCabecera_EntradasMercanciaCabecera ON COM_FacturasCabecera_EntradasMercanciaCabecera. idEntradaMercanciaCabecera=COM_EntradasMercanciaCabecera.id WHERE COM_EntradasMercanciaCabecera.fechaBorrado is null AND COM_FacturasCabecera_EntradasMercanciaCabecera.idFacturaCabecera=@idFacturaCabecera ";

                List<SqlParameter> lst_Param = new List<SqlParameter>();
                lst_Param.Add(new SqlParameter("@idFacturaCabecera", _lng_idFacturaCabecera));

                // FirstOrDefault takes the single aggregate row.
                mod = dbc.Database.SqlQuery<INTERNO_AUX_Totales_EntradaMercanciaCabecera_Modelo>(str_Select, lst_Param.ToArray()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_EntradasMercanciaCabecera_Datos/Obtener_Totales_Volcado_Por_IdFacturaCabeceraCompra", true);
            }
            finally
            {
                dbc.Database.Connection.Close();
                dbc.Dispose();
            }

            return mod;
        }
        /// <summary>
        /// Gives the same three sums as the single-invoice method, but for several invoices at
        /// once, one row per invoice id, tagged with IdFacturaCabeceraCompra.
        /// </summary>
        public List<INTERNO_AUX_Totales_EntradaMercanciaCabecera_Modelo> Obtener_Totales_Volcado_Por_IdsFacturaCabeceraCompra(List<long> _lst_idFacturaCabecera)
        {
            Selsaro_Entities dbc = null;
            List<INTERNO_AUX_Totales_EntradaMercanciaCabecera_Modelo> mod = null;

            try
            {
                // With a null or empty list no context is opened and the method returns null
                // rather than an empty list; the null check in finally covers this path.
                if (_lst_idFacturaCabecera != null && _lst_idFacturaCabecera.Count > 0)
                {
                    dbc = new Selsaro_Entities();
                    dbc.Configuration.LazyLoadingEnabled = false;

                    // Builds an IN condition on idFacturaCabecera from the ids. It is placed
                    // directly before the deletion test, so the fragment has to carry its own
                    // trailing connector.
                    string str_WhereIN = Funciones.Formar_ContenidoIN_ParaConsultaWhere("COM_FacturasCabecera_EntradasMercanciaCabecera", "idFacturaCabecera", Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.INTEGER, _lst_idFacturaCabecera);

                    // GROUP BY produces one row per invoice that has at least one non-deleted
                    // linked header. An invoice id with no such header gets no row at all, so
                    // callers cannot expect one row for each requested id.
                    string str_Select = " SELECT IdFacturaCabeceraCompra= COM_FacturasCabecera_EntradasMercanciaCabecera.idFacturaCabecera, Total_Bruto= sum(case " +
                        " when COM_EntradasMercanciaCabecera.total_bruto is null then convert(decimal,'0') " +
                        " else COM_EntradasMercanciaCabecera.total_bruto end), " +
                        " Total_Baseimponible= sum(case " +
                        " when COM_EntradasMercanciaCabecera.total_baseImponible is null then convert(decimal,'0') " +
                        " else COM_EntradasMercanciaCabecera.total_baseImponible end), " +
                        " Total= sum(case " +
                        " when COM_EntradasMercanciaCabecera.total is null then convert(decimal,'0') " +
                        " else COM_EntradasMercanciaCabecera.total end)  FROM COM_EntradasMercanciaCabecera INNER JOIN COM_FacturasCabecera_EntradasMercanciaCabecera ON COM_FacturasCabecera_EntradasMercanciaCabecera. idEntradaMercanciaCabecera=COM_EntradasMercanciaCabecera.id WHERE " +
                        str_WhereIN + "COM_EntradasMercanciaCabecera.fechaBorrado is null " +
                        " GROUP BY COM_FacturasCabecera_EntradasMercanciaCabecera.idFacturaCabecera";

                    // The ids are inlined by the IN fragment, so no SqlParameter list is passed
                    // here.
                    mod = dbc.Database.SqlQuery<INTERNO_AUX_Totales_EntradaMercanciaCabecera_Modelo>(str_Select).ToList();
                }                
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_EntradasMercanciaCabecera_Datos/Obtener_Totales_Volcado_Por_IdsFacturaCabeceraCompra", true);
            }
            finally
            {
                if (dbc != null)
                {
                    dbc.Database.Connection.Close();
                    dbc.Dispose();
                }
            }

            return mod;
        }
        /// <summary>
        /// Returns id, code, date and supplier for receipt headers that match a WHERE condition
        /// given as text by the caller. The text is appended to the SQL as it is.
        /// </summary>
        public List<Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_Simple_Modelo> Buscar_Datos_Filtros_Relacionados(string _str_Where)
        {
            Selsaro_Entities dbc = null;
            List<Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_Simple_Modelo> mod = null;

            try
            {
                dbc = new Selsaro_Entities();
                dbc.Configuration.LazyLoadingEnabled = false;

                // A blank condition adds no WHERE, so every header is returned, deleted ones
                // included; FECHABORRADO is in the result so the caller can tell them apart.
                if (_str_Where.Trim().Length > 0)
                {
                    _str_Where = " WHERE " + _str_Where;
                }

                // CODIGO joins the document number and the delegation code, for example 345 and
                // MAD give "345/MAD". Date style 103 formats DESCRIPCION as dd/mm/yyyy. AUXILIAR_1
                // reads "(supplier code) company name".
                string str_Select = " SELECT COM_EntradasMercanciaCabecera.id as ID, (convert(varchar(12), COM_EntradasMercanciaCabecera.numeroDocumento) + '/' + GEN_Delegaciones.codigo) as CODIGO, convert(varchar(10),COM_EntradasMercanciaCabecera.fecha,103) as DESCRIPCION,COM_EntradasMercanciaCabecera.fechaBorrado as FECHABORRADO,( '(' + MAE_Proveedores.codigo + ') ' + MAE_Proveedores.razonSocial) as AUXILIAR_1  FROM COM_EntradasMercanciaCabecera INNER JOIN GEN_Delegaciones on COM_EntradasMercanciaCabecera.idDelegacion = GEN_Delegaciones.id  INNER JOIN MAE_Proveedores on COM_EntradasMercanciaCabecera.idProveedor = MAE_Proveedores.id " +
                    _str_Where;

                mod = dbc.Database.SqlQuery<Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_Simple_Modelo>(str_Select).ToList();
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_EntradasMercanciaCabecera_Datos/Buscar_Datos_Filtros_Relacionados", true);
            }
            finally
            {
                dbc.Database.Connection.Close();
                dbc.Dispose();
            }

            return mod;
        }

        /// <summary>
        /// Lists the ids of non-deleted receipt headers for one supplier and company that are not
        /// linked to any invoice and whose estado equals the closed-accounting constant.
        /// </summary>
        public List<long> Buscar_No_Utilizadas(long _lng_idProveedor, long _lng_idEmpresa)
        {
            Selsaro_Entities dbc = null;
            List<long> mod = null;

            try
            {
                dbc = new Selsaro_Entities();
                dbc.Configuration.LazyLoadingEnabled = false;

                // The NOT IN subquery excludes every header that appears in the link table,
                // whichever invoice it is linked to.
                string str_Select = " SELECT COM_EntradasMercanciaCabecera.id FROM COM_EntradasMercanciaCabecera WHERE not COM_EntradasMercanciaCabecera.id in (SELECT COM_FacturasCabecera_EntradasMercanciaCabecera.idEntradaMercanciaCabecera FROM COM_FacturasCabecera_EntradasMercanciaCabecera) and COM_EntradasMercanciaCabecera.fechaBorrado is null "+
                                    " AND COM_EntradasMercanciaCabecera.idProveedor=@idProveedor AND COM_EntradasMercanciaCabecera.idEmpresa =@idEmpresa AND COM_EntradasMercanciaCabecera.estado = @estado ";

                List<SqlParameter> lst_Param = new List<SqlParameter>();
                lst_Param.Add(new SqlParameter("@idProveedor", _lng_idProveedor));
                lst_Param.Add(new SqlParameter("@idEmpresa", _lng_idEmpresa));
                // The state is passed as a parameter taken from Variables, so only headers in that
                // exact state qualify.
                lst_Param.Add(new SqlParameter("@estado", Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO));

                mod = dbc.Database.SqlQuery<long>(str_Select, lst_Param.ToArray()).ToList();
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_EntradasMercanciaCabecera_Datos/Buscar_No_Utilizadas", true);
            }
            finally
            {
                dbc.Database.Connection.Close();
                dbc.Dispose();
            }

            return mod;
        }
        #endregion
    }
}
