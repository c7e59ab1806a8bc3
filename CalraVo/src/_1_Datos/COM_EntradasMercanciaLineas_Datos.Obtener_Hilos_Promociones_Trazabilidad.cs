/*
 * Loads the related data of one goods-receipt line onto the shared model g_dnm_Modelo_Obtener,
 * with one method per related item: buy/sell type, two packaging records, tariff promotions,
 * promotion flag, traceability and location. Each method reads a key from that model and writes
 * its result to its own property. Each then sets its own slot, 7 through 13, in
 * g_bol_Hilos_Terminados_Obtener inside finally, so a set slot means the method ended, not that it
 * succeeded. The packaging and location lookups load the masters library from disk and invoke a
 * non-public method by name through reflection. A Control_Errores is swallowed and leaves the
 * property unchanged; other exceptions still propagate after the slot is set.
 */
using Selsaro_Aplicacion.Herencia.Capas;
using Selsaro_Aplicacion.General;
using BrireRio;
using Selsaro_General;
using System;
using System.Data.Entity;
using System.Reflection;
using System.Data.Entity.Core.EntityClient;





namespace CalraVo._1_Datos
{	
	public partial class COM_EntradasMercanciaLineas_Datos : ABS_Datos
    {
        #region Métodos y Funciones



        #region Métodos Obtener relacionados




        /// <summary>
        /// Resolves the buy/sell type for idTipoCompraVenta through the general data helper and
        /// stores it in GEN_TiposCompraVenta.
        /// </summary>
        private void Obtener_TipoCompraVenta_Modelo_Obtener()
        {
            // If the lookup raises Control_Errores, GEN_TiposCompraVenta keeps whatever it held
            // before, yet slot 7 is still marked as done.
            try
            {
                //~~~~~
                g_dnm_Modelo_Obtener.GEN_TiposCompraVenta = Datos_Generales.GEN_TiposCompraVenta_Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idTipoCompraVenta);
                //~~~~~
            }
            //~~~~~
            catch (Control_Errores) { }
            //~~~~~
            finally
            {
                //~~~~~
                g_bol_Hilos_Terminados_Obtener[7] = true;
                //~~~~~
            } //..finally
            //~~~~~
        }


        /// <summary>
        /// Fetches the primary packaging record for embalajePrincipalDelArticulo_idEmbalaje into
        /// MAE_Embalajes2 and marks slot 8.
        /// </summary>
        private void Obtener_EmabalePrincipalDelArticulo_Modelo_Obtener()
        {
            try
            {
                //~~~~~
                Assembly l_aes_DLL = Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                // The type name is the library name, a dot, then the class name, so the class must
                // live in a namespace equal to the library name. If no such type exists, GetType
                // returns null and CreateInstance throws ArgumentNullException, which these
                // catches do not swallow.
                Type Clase = l_aes_DLL.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                // Activator.CreateInstance(Type) needs a public parameterless constructor on the
                // masters data class.
                object l_ins_Object = Activator.CreateInstance(Clase);
                // Only non-public instance methods match these flags. If the name is not found,
                // GetMethod returns null and the Invoke below throws NullReferenceException, which
                // propagates.
                MethodInfo l_ifo_Metodo = l_ins_Object.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                // The argument array must match the target method's parameters: one packaging id.
                object[] parameters = new object[] { g_dnm_Modelo_Obtener.embalajePrincipalDelArticulo_idEmbalaje };
                // Reflection wraps any exception thrown inside the target method in
                // TargetInvocationException, so a Control_Errores raised there is caught through
                // that wrapper below.
                g_dnm_Modelo_Obtener.MAE_Embalajes2 = (MAE_Embalajes)l_ifo_Metodo.Invoke(l_ins_Object, parameters);
                //~~~~~
            }
            //~~~~~
            catch (Control_Errores) { }
            catch (TargetInvocationException l_ex) when (l_ex.InnerException is Control_Errores) { }
            //~~~~~
            finally
            {
                //~~~~~
                g_bol_Hilos_Terminados_Obtener[8] = true;
                //~~~~~
            } //..finally
            //~~~~~
        }



        /// <summary>
        /// Same reflection path as the primary packaging lookup, but it reads the second-unit
        /// packaging id, writes MAE_Embalajes3 and marks slot 9.
        /// </summary>
        private void Obtener_EmabalePRelacionalDelArticulo_Modelo_Obtener()
        {
            try
            {
                //~~~~~
                Assembly l_aes_DLL = Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type Clase = l_aes_DLL.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object l_ins_Object = Activator.CreateInstance(Clase);
                MethodInfo l_ifo_Metodo = l_ins_Object.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                object[] parameters = new object[] { g_dnm_Modelo_Obtener.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje };
                // A null result passes the cast, but a result of another type throws
                // InvalidCastException, which is not swallowed.
                g_dnm_Modelo_Obtener.MAE_Embalajes3 = (MAE_Embalajes)l_ifo_Metodo.Invoke(l_ins_Object, parameters);
                //~~~~~
            }
            //~~~~~
            catch (Control_Errores) { }
            catch (TargetInvocationException l_ex) when (l_ex.InnerException is Control_Errores) { }
            //~~~~~
            finally
            {
                //~~~~~
                g_bol_Hilos_Terminados_Obtener[9] = true;
                //~~~~~
            } //..finally
            //~~~~~
        }




        /// <summary>
        /// Creates a fresh tariff/promotion data object on each call and stores the list it returns
        /// for this line's id in TarifasPromociones, marking slot 10.
        /// </summary>
        private void Obtener_TarifasPromociones_Modelo_Obtener()
        {
            try
            {
                //~~~~~
                COM_EntradasMercanciaLineas_TarifasPromociones_Datos l_dts_COM_EntradasMercanciaLineas_TarifasPromociones_Datos = new COM_EntradasMercanciaLineas_TarifasPromociones_Datos();
                g_dnm_Modelo_Obtener.TarifasPromociones = l_dts_COM_EntradasMercanciaLineas_TarifasPromociones_Datos.Obtener_Listado(g_dnm_Modelo_Obtener.id);
                //~~~~~
            }
            //~~~~~
            catch (Control_Errores) { }
            //~~~~~
            finally
            {
                //~~~~~
                g_bol_Hilos_Terminados_Obtener[10] = true;
                //~~~~~
            } //..finally
            //~~~~~
        }


        /// <summary>
        /// Uses this class's own Obtener_ArticuloEnPromocion with the line id to fill
        /// Linea_EnPromocion, then marks slot 11.
        /// </summary>
        private void Obtener_EnPromocion_Modelo_Obtener()
        {
            try
            {
                //~~~~~
                g_dnm_Modelo_Obtener.Linea_EnPromocion = Obtener_ArticuloEnPromocion(g_dnm_Modelo_Obtener.id);
                //~~~~~
            }
            //~~~~~
            catch (Control_Errores) { }
            //~~~~~
            finally
            {
                //~~~~~
                g_bol_Hilos_Terminados_Obtener[11] = true;
                //~~~~~
            } //..finally
            //~~~~~
        }




        /// <summary>
        /// Loads this line's traceability records by line id into EntradaMercanciaTrazabilidades
        /// and marks slot 12.
        /// </summary>
        private void Obtener_Trazabilidad_Modelo_Obtener()
        {
            try
            {
                //~~~~~
                COM_EntradasMercanciaLineas_Trazabilidad_Datos l_dts_COM_EntradasMercanciaLineas_Trazabilidad_Datos = new COM_EntradasMercanciaLineas_Trazabilidad_Datos();
                g_dnm_Modelo_Obtener.EntradaMercanciaTrazabilidades = l_dts_COM_EntradasMercanciaLineas_Trazabilidad_Datos.Obtener_EntradaMercanciaLinea_Trazabilidad_PorLinea(g_dnm_Modelo_Obtener.id);
                //~~~~~
            }
            //~~~~~
            catch (Control_Errores) { }
            //~~~~~
            finally
            {
                //~~~~~
                g_bol_Hilos_Terminados_Obtener[12] = true;
                //~~~~~
            } //..finally
            //~~~~~
        }


        /// <summary>
        /// Looks up the location for idUbicacion through the masters library by reflection, using
        /// the location procedure name, and stores it in MAE_Ubicaciones, marking slot 13.
        /// </summary>
        private void Obtener_Ubicacion_Modelo_Obtener()
        {
            try
            {
                //~~~~~
                Assembly l_aes_DLL = Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type Clase = l_aes_DLL.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object l_ins_Object = Activator.CreateInstance(Clase);
                MethodInfo l_ifo_Metodo = l_ins_Object.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEUBICACIONES_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                object[] parameters = new object[] { g_dnm_Modelo_Obtener.idUbicacion };
                // The result is cast to MAE_Ubicaciones, so the target method must return that
                // type or null.
                g_dnm_Modelo_Obtener.MAE_Ubicaciones = (MAE_Ubicaciones)l_ifo_Metodo.Invoke(l_ins_Object, parameters);
                //~~~~~
            }
            //~~~~~
            catch (Control_Errores) { }
            catch (TargetInvocationException l_ex) when (l_ex.InnerException is Control_Errores) { }
            //~~~~~
            finally
            {
                //~~~~~
                g_bol_Hilos_Terminados_Obtener[13] = true;
                //~~~~~
            } //..finally
            //~~~~~
        }



        #endregion





        #endregion





    } //..class
}
