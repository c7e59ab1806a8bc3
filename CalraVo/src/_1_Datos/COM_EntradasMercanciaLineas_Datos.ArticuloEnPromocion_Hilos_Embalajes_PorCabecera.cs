/*
 * Loads related models for a promoted article and lists goods-receipt lines by receipt header.
 * Four private methods each fill one part of the shared g_dnm_Modelo_ArticuloEnPromocion: the
 * buy/sell type, two packaging records and a location. Each marks its own slot (7 to 10) in
 * g_bol_Hilos_Terminados_Obtener_ArticuloEnPromocion as finished inside finally, so the slot is
 * set whether the lookup succeeds or throws. The packaging and location lookups load a master-data
 * assembly from disk and call a non-public instance method on it by reflection. The two public
 * methods fetch traceability lines first, then run a query for non-deleted lines and return the
 * instance list field
 * g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_InternoModeloListado.
 */
using CalraVo._0_Modelos;
using System;
using System.Collections.Generic;
using Selsaro_Aplicacion.Herencia.Capas;
using Selsaro_Aplicacion.General;
using System.Data.SqlClient;
using System.Transactions;
using BrireRio;
using Selsaro_General;
using System.Reflection;

namespace CalraVo._1_Datos
{
    public partial class COM_EntradasMercanciaLineas_Datos : ABS_Datos
    {
        /// <summary>
        /// Fills the buy/sell type for the promoted article and sets completion slot 7; a
        /// Control_Errores from the lookup is swallowed and leaves the property as it was.
        /// </summary>
        private void Obtener_TipoCompraVenta_Modelo_Obtener_ArticuloEnPromocion()
        {
            try
            {

                g_dnm_Modelo_ArticuloEnPromocion.GEN_TiposCompraVenta = Datos_Generales.GEN_TiposCompraVenta_Obtener_Modelo_Por_Id(g_dnm_Modelo_ArticuloEnPromocion.idTipoCompraVenta);
            }
            catch (Control_Errores) { }
            finally { g_bol_Hilos_Terminados_Obtener_ArticuloEnPromocion[7] = true; }
        }

        private void Obtener_EmabalePrincipalDelArticulo_Modelo_Obtener_ArticuloEnPromocion()
        {
            try
            {

                // The DLL path is the root folder, a backslash, the library name and ".dll"; the
                // type name below is that library name, a dot and the class name.
                var dll = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type type = dll.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);

                // The type is instantiated fresh on each call, so the reflected method runs on a
                // new object with no state shared with other lookups.
                Object dnm = Activator.CreateInstance(type);

                // Only non-public instance methods are searched, so a public method with this name
                // would not be found.
                MethodInfo method = dnm.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELO_POR_ID,
                                                    BindingFlags.NonPublic | BindingFlags.Instance);

                object[] args = new object[1];
                args[0] = g_dnm_Modelo_ArticuloEnPromocion.embalajePrincipalDelArticulo_idEmbalaje;
                // Exceptions raised inside the invoked method arrive wrapped in
                // TargetInvocationException, which is swallowed below and leaves MAE_Embalajes2
                // unchanged; slot 8 is still set.
                g_dnm_Modelo_ArticuloEnPromocion.MAE_Embalajes2 = (MAE_Embalajes)method.Invoke(dnm, args);
            }
            catch (Control_Errores) { }
            catch (TargetInvocationException) { }
            finally { g_bol_Hilos_Terminados_Obtener_ArticuloEnPromocion[8] = true; }
        }

        /// <summary>
        /// Same reflection lookup and procedure name as the main packaging, but keyed by the
        /// second-unit packaging id; the result goes to MAE_Embalajes3 and the method sets slot 9.
        /// </summary>
        private void Obtener_EmabalePRelacionalDelArticulo_Modelo_Obtener_ArticuloEnPromocion()
        {
            try
            {

                var dll = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type type = dll.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);

                Object dnm = Activator.CreateInstance(type);

                MethodInfo method = dnm.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELO_POR_ID,
                                                    BindingFlags.NonPublic | BindingFlags.Instance);

                object[] args = new object[1];
                args[0] = g_dnm_Modelo_ArticuloEnPromocion.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje;
                g_dnm_Modelo_ArticuloEnPromocion.MAE_Embalajes3 = (MAE_Embalajes)method.Invoke(dnm, args);
            }
            catch (Control_Errores) { }
            catch (TargetInvocationException) { }
            finally { g_bol_Hilos_Terminados_Obtener_ArticuloEnPromocion[9] = true; }
        }

        /// <summary>
        /// Same reflection pattern using the location procedure name and idUbicacion; the result
        /// goes to MAE_Ubicaciones and the method sets slot 10.
        /// </summary>
        private void Obtener_Ubicacion_Modelo_Obtener_ArticuloEnPromocion()
        {
            try
            {

                var dll = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type type = dll.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);

                Object dnm = Activator.CreateInstance(type);

                MethodInfo method = dnm.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEUBICACIONES_OBTENERMODELO_POR_ID,
                                                    BindingFlags.NonPublic | BindingFlags.Instance);

                object[] args = new object[1];
                args[0] = g_dnm_Modelo_ArticuloEnPromocion.idUbicacion;
                g_dnm_Modelo_ArticuloEnPromocion.MAE_Ubicaciones = (MAE_Ubicaciones)method.Invoke(dnm, args);
            }
            catch (Control_Errores) { }
            catch (TargetInvocationException) { }
            finally { g_bol_Hilos_Terminados_Obtener_ArticuloEnPromocion[10] = true; }
        }


        public List<INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo> Obtener_EntradaMercanciaLinea_PorCabecera(Int64 _lng_idEntradaMercanciaCabecera)
        {
            // A Control_Errores is rethrown as is; any other exception is wrapped with this
            // method's location string.
            try
            {
                // Traceability lines for the same header are read before the main query and passed
                // into it along with the query text.
                COM_EntradasMercanciaLineas_Trazabilidad_Datos dtz_Datos = new COM_EntradasMercanciaLineas_Trazabilidad_Datos();
                List<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo> lst_Lineas_Trazabilidad = dtz_Datos.Obtener_EntradaMercanciaLinea_Trazabilidad_PorCabecera(_lng_idEntradaMercanciaCabecera);
                // Rows with a non-null fechaBorrado are soft-deleted and excluded.
                String str_ConsultaSql = Obtener_Consulta_Interno_Modelo() + " WHERE COM_EntradasMercanciaLineas.fechaBorrado IS null" +
                                             " AND COM_EntradasMercanciaLineas.idEntradaMercanciaCabecera=@idEntradaMercanciaCabecera ";
                Object[] lst_Parametros = new object[1];
                // The header id is bound as a SQL parameter rather than written into the query
                // text.
                lst_Parametros[0] = new SqlParameter("@idEntradaMercanciaCabecera", _lng_idEntradaMercanciaCabecera);
                Ejecutar_Consulta_Internos_Modelo_Listado(str_ConsultaSql,
                                                 lst_Parametros, lst_Lineas_Trazabilidad);
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "COM_EntradasMercanciaLineas_Datos/Obtener_EntradaMercanciaLinea_PorCabecera", true); }

            // The result is the instance field, not a local list, so it holds whatever is in that
            // field after the query call.
            return g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_InternoModeloListado;

        }
        public List<INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo> Obtener_EntradaMercanciaLinea_PorIdsCabecera(List<Int64> _lst_idEntradaMercanciaCabecera)
        {
            try
            {
                // With a null or empty id list no query runs, and the method returns the field as
                // it currently stands.
                if (_lst_idEntradaMercanciaCabecera != null && _lst_idEntradaMercanciaCabecera.Count > 0)
                {
                    COM_EntradasMercanciaLineas_Trazabilidad_Datos dtz_Datos = new COM_EntradasMercanciaLineas_Trazabilidad_Datos();
                    List<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo> lst_Lineas_Trazabilidad = dtz_Datos.Obtener_EntradaMercanciaLinea_Trazabilidad_PorIdsCabecera(_lst_idEntradaMercanciaCabecera);
                    // The id condition is built from the list itself and written into the SQL
                    // text, so the query below is given an empty parameter array.
                    String str_Condicionante_IdsCabecera = Funciones.Formar_ContenidoIN_ParaConsultaWhere("COM_EntradasMercanciaLineas", "idEntradaMercanciaCabecera", Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.SinNVarChar, _lst_idEntradaMercanciaCabecera);

                    String str_ConsultaSql = Obtener_Consulta_Interno_Modelo() + " WHERE COM_EntradasMercanciaLineas.fechaBorrado IS null " +
                                                 " AND " + str_Condicionante_IdsCabecera;
                    Ejecutar_Consulta_Internos_Modelo_Listado(str_ConsultaSql,
                                                     new object[0], lst_Lineas_Trazabilidad);
                }
            }
            catch (Control_Errores) { throw; }
            catch (Exception ex) { throw new Control_Errores("", ex, "COM_EntradasMercanciaLineas_Datos/Obtener_EntradaMercanciaLinea_PorIdsCabecera", true); }

            return g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_InternoModeloListado;
        }
    }
}
