/*
 * Keeps the link rows between invoice headers and goods-receipt headers in
 * COM_FacturasCabecera_EntradasMercanciaCabecera, using raw parameterised SQL rather than tracked
 * entities. Each method creates its own Selsaro_Entities context, runs one query or a series of
 * commands, and closes the connection and disposes the context in a finally block. Callers can
 * list the receipt ids linked to an invoice, find the invoice number linked to a receipt, add one
 * link, or remove a set of links. Any Control_Errores is rethrown as it is, except in Insertar,
 * which wraps every exception in a new Control_Errores tagged with the class and method path.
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
using ClosedXML;
using CalraVo._1_Datos;
using System.Windows.Forms;

namespace CalraVo._1_Datos
{
    public class COM_FacturasCabecera_EntradasMercanciaCabecera_Datos
    {
        /// <summary>
        /// Returns the idEntradaMercanciaCabecera of every link row for the invoice, or an empty
        /// list when there are none, because ToList on no rows yields an empty list.
        /// </summary>
        public List<long> Obtener_Listado(long _lng_idFacturaCabecera)
        {
            Selsaro_Entities e = null;
            List<long> mdl_Listado = new List<long>();
            try
            {
                e = new Selsaro_Entities();
                e.Configuration.LazyLoadingEnabled = false;

                string str_SQL = " SELECT COM_FacturasCabecera_EntradasMercanciaCabecera.idEntradaMercanciaCabecera " +
                                     " FROM COM_FacturasCabecera_EntradasMercanciaCabecera " +
                                     " WHERE idFacturaCabecera=@idFacturaCabecera ";

                Object[] arr_Parametros = new Object[] { new SqlParameter("@idFacturaCabecera", _lng_idFacturaCabecera) };
                mdl_Listado = e.Database.SqlQuery<long>(str_SQL, arr_Parametros).ToList();
            }
            catch (Control_Errores ex) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "COM_FacturasCabecera_EntradasMercanciaCabecera_Datos/Obtener_Listado", true); }
            finally
            {
                // The connection is closed explicitly before the context is disposed, and both
                // always run, on success and on error.
                e.Database.Connection.Close();
                e.Dispose();
            }

            return mdl_Listado;
        }

        /// <summary>
        /// Returns the numeroFactura of the invoice joined to the first link row found for the
        /// receipt. The query has no ORDER BY, so when several invoices share the receipt, which
        /// one is returned is not fixed.
        /// </summary>
        public String Obtener_EntradaMercanciaAsociada(long _lng_idEntradaMercanciaCabecera)
        {
            Selsaro_Entities e = null;
            String str_Mostrar = "";
            try
            {
                e = new Selsaro_Entities();
                e.Configuration.LazyLoadingEnabled = false;

                string str_SQL = " SELECT COM_FacturasCabecera.numeroFactura " +
                                     " FROM COM_FacturasCabecera_EntradasMercanciaCabecera" +
                                     " INNER JOIN COM_FacturasCabecera ON COM_FacturasCabecera.id=COM_FacturasCabecera_EntradasMercanciaCabecera.idFacturaCabecera " +
                                     " WHERE COM_FacturasCabecera_EntradasMercanciaCabecera.idEntradaMercanciaCabecera=@idEntradaMercanciaCabecera ";

                Object[] arr_Parametros = new Object[] { new SqlParameter("@idEntradaMercanciaCabecera", _lng_idEntradaMercanciaCabecera) };
                String mdl_Listado = e.Database.SqlQuery<String>(str_SQL, arr_Parametros).FirstOrDefault();
                // A null result (no link) or a blank number such as "  ", which trims to length 0,
                // leaves the default "" in place, so callers test for an empty string and never
                // see null.
                if (mdl_Listado != null && mdl_Listado.Trim().Length > 0)
                {
                    str_Mostrar = mdl_Listado;
                }
            }
            catch (Control_Errores ex) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "COM_FacturasCabecera_EntradasMercanciaCabecera_Datos/Obtener_EntradaMercanciaAsociada", true); }
            finally
            {
                e.Database.Connection.Close();
                e.Dispose();
            }

            return str_Mostrar;
        }

        #region "Borrar, Insertar, Actualizar"

        public INTERNO_ValorDevuelto_Modelo Insertar(COM_FacturasCabecera_EntradasMercanciaCabecera _mdl_COM_FacturasCabecera_EntradasMercanciaCabecera)
        {
            Selsaro_Entities e = null;
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;
            try
            {
                e = new Selsaro_Entities();
                e.Configuration.ProxyCreationEnabled = true;

                string str_SQL =
                    " INSERT INTO COM_FacturasCabecera_EntradasMercanciaCabecera (idFacturaCabecera,idEntradaMercanciaCabecera,observaciones) values (@idFacturaCabecera,@idEntradaMercanciaCabecera,'')";

                Object[] arr_Parametros = new Object[] { new SqlParameter("@idFacturaCabecera", _mdl_COM_FacturasCabecera_EntradasMercanciaCabecera.idFacturaCabecera),
                                           new SqlParameter("@idEntradaMercanciaCabecera", _mdl_COM_FacturasCabecera_EntradasMercanciaCabecera.idEntradaMercanciaCabecera) };

                e.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);
            }
            catch (Exception ex) { throw new Control_Errores("", ex, "COM_FacturasCabecera_EntradasMercanciaCabecera_Datos/Insertar", true); }
            finally
            {
                e.Database.Connection.Close();
                e.Dispose();
            }

            return mdl_ValorDevuelto;
        }

        /// <summary>
        /// Removes one link per receipt id for the given invoice, all on the same context. An empty
        /// list runs no command and still reports success. Each DELETE is a separate command, so a
        /// failure partway through leaves the earlier rows already removed.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Borrar(long _lng_idFacturaCabecera, List<long> _lst_idEntradaMercanciaCabecera)
        {
            Selsaro_Entities e = null;
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;
            mdl_ValorDevuelto.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION._Borrar;
            try
            {
                e = new Selsaro_Entities();
                e.Configuration.LazyLoadingEnabled = false;

                foreach (long lng_idEntradaMercanciaCabecera in _lst_idEntradaMercanciaCabecera)
                {
                    string str_SQL = " DELETE FROM COM_FacturasCabecera_EntradasMercanciaCabecera WHERE idFacturaCabecera=@idFacturaCabecera AND idEntradaMercanciaCabecera=@idEntradaMercanciaCabecera ";

                    Object[] arr_Parametros = new Object[] { new SqlParameter("@idFacturaCabecera", _lng_idFacturaCabecera),
                                           new SqlParameter("@idEntradaMercanciaCabecera", lng_idEntradaMercanciaCabecera) };

                    e.Database.ExecuteSqlCommand(str_SQL, arr_Parametros);
                }
            }
            catch (Control_Errores ex) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "COM_FacturasCabecera_EntradasMercanciaCabecera_Datos/Borrar", true); }
            finally
            {
                e.Database.Connection.Close();
                e.Dispose();
            }
            return mdl_ValorDevuelto;
        }
        #endregion "Borrar, Insertar, Actualizar"
    }
}
