/*
 * Fills the shared g_dnm_Modelo_Obtener purchase-order model one part at a time. Two methods load
 * accounting records by reflection from a separately loaded library. Three call other data classes
 * for the order's lines, attachments and summary, each keyed by the model's ids. Each of these
 * methods marks its own slot (7 to 11) in g_bol_Hilos_Terminados_Obtener inside finally, so
 * anything waiting on that array sees it done whether the load worked or not. A separate query
 * returns filter-list rows for purchase-order headers.
 */
using Selsaro_Aplicacion.General;
using BrireRio;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace CalraVo._1_Datos
{
    public partial class COM_PedidosComprasCabecera_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {

        #region "Obtener"
        private void Obtener_PredefinidoCabeceraAnulacion_Modelo_Obtener()
        {
            try
            {
                // The DLL path is the configured start folder plus the accounting library name,
                // and the type is looked up as "<library>.<class>"; both names come from
                // Variables.
                Assembly tAssembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                Type tType = tAssembly.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                Object tResultado = System.Activator.CreateInstance(tType);
                MethodInfo method;

                // The target is a non-public instance method, which GetMethod finds only because
                // NonPublic and Instance are both passed.
                method = tResultado.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAPREDEFINIDOCABECERA_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                Object[] paramatros = new Object[1] { g_dnm_Modelo_Obtener.idPredefinidoCabecera_Anulacion };

                // Invoke returns object, so the result is cast to CTA_PredefinidosCabeceras. An
                // exception thrown inside the invoked method arrives wrapped in
                // TargetInvocationException and is swallowed below, leaving
                // CTA_PredefinidosCabeceras2 as it was.
                g_dnm_Modelo_Obtener.CTA_PredefinidosCabeceras2 = ((CTA_PredefinidosCabeceras)method.Invoke(tResultado, paramatros));

            }
            catch (Control_Errores tError)
            {
            }
            catch (TargetInvocationException)
            {
            }
            finally
            {
                // Set in finally so the slot is marked even when an exception of another type
                // escapes.
                g_bol_Hilos_Terminados_Obtener[7] = true;
            }
        }

    




        
        private void Obtener_ClaveAnalitica_Modelo_Obtener()
        {
            try
            {
                Assembly tAssembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                Type tType = tAssembly.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                Object tResultado = System.Activator.CreateInstance(tType);

                // Same reflective pattern as the cancellation header, here passing the analytic
                // key id and storing the result in CTA_ClavesAnaliticas.
                MethodInfo method = tResultado.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTACLAVESANALITICAS_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                Object[] paramatros = new Object[1] { g_dnm_Modelo_Obtener.idClaveAnalitica };
                g_dnm_Modelo_Obtener.CTA_ClavesAnaliticas = ((CTA_ClavesAnaliticas)method.Invoke(tResultado, paramatros));

            }
            catch (Control_Errores tError)
            {
            }
            catch (TargetInvocationException)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[8] = true;
            }
        }
        
        // The lines' error, kept by their thread for Obtener to raise once every thread is done.
        private Control_Errores g_err_Obtener_Lineas = null;

        private void Obtener_Lineas_Modelo_Obtener()
        {
            try
            {
                COM_PedidosComprasLineas_Datos tDatos = new COM_PedidosComprasLineas_Datos();
                // Lines are read by the header's id; on Control_Errores the list is left
                // unchanged.
                g_dnm_Modelo_Obtener.PedidoComprasLineas = tDatos.Obtener_PedidoCompraLinea_PorCabecera(g_dnm_Modelo_Obtener.id);
            }
            catch (Control_Errores tError)
            {
                g_err_Obtener_Lineas = tError;
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[9] = true;
            }
        }
        
        private void Obtener_Anexos_Modelo_Obtener()
        {
            try
            {
                COM_PedidosComprasCabecera_Anexos_Datos tDatos = new COM_PedidosComprasCabecera_Anexos_Datos();
                // Keyed by the header id like the lines, but a Control_Errores here is discarded,
                // so the attachments stay unset with no error recorded.
                g_dnm_Modelo_Obtener.COM_PedidosComprasCabecera_Anexos = tDatos.Obtener_ModeloListado_Por_IdPedidoCompraCabecera(g_dnm_Modelo_Obtener.id);
            }
            catch (Control_Errores tError)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[10] = true;
            }
        }
        
        private void Obtener_Resumen_Modelo_Obtener()
        {
            try
            {
                COM_PedidosComprasCabecera_Resumen_Datos tDatos = new COM_PedidosComprasCabecera_Resumen_Datos();
                // Same as the attachments: a Control_Errores is discarded and the summary keeps
                // its previous value.
                g_dnm_Modelo_Obtener.COM_PedidosComprasCabecera_Resumen = tDatos.Obtener_ModeloListado_Por_IdPedidoCompraCabecera(g_dnm_Modelo_Obtener.id, true);
            }
            catch (Control_Errores tError)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[11] = true;
            }
        }

        #region "Seleccionar"
        public List<Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_Simple_Modelo> Buscar_Datos_Filtros_Relacionados(string _str_Where)
        {
            Selsaro_Entities tExf_Ent = null;
            List<Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_Simple_Modelo> Resultado = null;
            try
            {
                tExf_Ent = new Selsaro_Entities();
                tExf_Ent.Configuration.LazyLoadingEnabled = false;
                // Only a non-blank condition gets the WHERE keyword; blank or whitespace-only
                // input returns every order that joins to a delegation and a supplier. The
                // caller's text is used verbatim as SQL.
                if (_str_Where.Trim().Length > 0)
                {
                    _str_Where = " WHERE " + _str_Where;
                }

                // The aliases must match the property names of INTERNO_Listado_Simple_Modelo for
                // SqlQuery to map them. For example, document 15 in delegation MAD gives CODIGO
                // "15/MAD", style 103 formats the date as dd/mm/yyyy, and supplier P01 gives
                // AUXILIAR_1 "(P01) name". The inner joins leave out orders whose delegation or
                // supplier id has no matching row.
                string tStrQuery =
                   " SELECT COM_PedidosComprasCabecera.id as ID, (convert(varchar(12), COM_PedidosComprasCabecera.numeroDocumento) + '/' + GEN_Delegaciones.codigo) as CODIGO, " +
                   " convert(varchar(10),COM_PedidosComprasCabecera.fecha,103) as DESCRIPCION," +
                   "COM_PedidosComprasCabecera.fechaBorrado as FECHABORRADO,( '(' + MAE_Proveedores.codigo + ') ' + MAE_Proveedores.razonSocial) as AUXILIAR_1 " +
                   " FROM COM_PedidosComprasCabecera " +
                   " INNER JOIN GEN_Delegaciones on COM_PedidosComprasCabecera.idDelegacion = GEN_Delegaciones.id " +
                   " INNER JOIN MAE_Proveedores on COM_PedidosComprasCabecera.idProveedor = MAE_Proveedores.id " + _str_Where;

                Resultado = tExf_Ent.Database.SqlQuery<Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_Simple_Modelo>(tStrQuery).ToList();
            }
            catch (Control_Errores)
            {
                // Errors already of type Control_Errores pass up unchanged, while any other
                // exception is wrapped with the class and method name.
                throw;
            }
            catch (Exception tEx)
            {
                throw new Control_Errores("", tEx, this.GetType().Name + "/" + System.Reflection.MethodBase.GetCurrentMethod().Name, true);

            }
            finally
            {
                // Runs on success and failure alike, closing the connection and disposing the
                // context.
                tExf_Ent.Database.Connection.Close();
                tExf_Ent.Dispose();
            }
            return Resultado;
        }
        #endregion

        #endregion
    }
}
