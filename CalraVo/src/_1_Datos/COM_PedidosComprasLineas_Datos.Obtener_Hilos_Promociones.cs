/*
 * Fills the related parts of the shared line model g_dnm_Modelo_Obtener one piece each: the
 * purchase/sale type, the two packagings, the promotional rates, the promotion line and the
 * location. Three of the lookups load the masters library from disk by reflection and call its
 * non-public instance methods by names read from Variables. The others use
 * Selsaro_General.Datos_Generales, COM_PedidosComprasLineas_TarifasPromociones_Datos or this
 * class's Obtener_EnPromocion. Each method ends by setting its own slot of
 * g_bol_Hilos_Terminados_Obtener, slots 7 to 12, inside finally. A caller polling that array sees
 * the slot marked whether the lookup filled its field or failed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using BrireRio;

namespace CalraVo._1_Datos
{
    public partial class COM_PedidosComprasLineas_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {
        #region: Métodos OBTENERMODELO_POR_ID

        /// <summary>
        ///     Obtener el tipo compra venta por el método contenido: "Modelo_Obtener"
        /// </summary>
        /// <fechaCreacion>
        ///     09/08/2017
        /// </fechaCreacion>
        private void Obtener_TipoCompraVenta_Modelo_Obtener()
        {
            try
            {
                // Control_Errores from this lookup is swallowed and GEN_TiposCompraVenta keeps its
                // previous value.
                g_dnm_Modelo_Obtener.GEN_TiposCompraVenta = Selsaro_General.Datos_Generales.GEN_TiposCompraVenta_Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idTipoCompraVenta);
            }
            catch (Control_Errores)
            {
            }
            finally
            {
                // Runs in finally, so slot 7 is set on success, on a swallowed error and on any
                // other exception that escapes.
                g_bol_Hilos_Terminados_Obtener[7] = true;
            }
        }

        /// <summary>
        ///     Obtener el embalaje principal del artículo por el método contenido: "Modelo_Obtener"
        /// </summary>
        /// <fechaCreacion>
        ///     08/08/2017
        /// </fechaCreacion>
        private void Obtener_EmabalePrincipalDelArticulo_Modelo_Obtener()
        {
            try
            {
                // The path is the root folder, a backslash and the library name plus ".dll". The
                // type name is that library name, a dot and the data class name.
                var XdtbMaestros = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                var XdtbObjetoMaestros = XdtbMaestros.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);

                // CreateInstance needs a parameterless constructor on the resolved type; a fresh
                // instance is made on every call.
                var XdtbInstanciaObjetoMaestros = Activator.CreateInstance(XdtbObjetoMaestros);
                // With only Instance and NonPublic flags, a public or static method of that name
                // does not match, and GetMethod returns null.
                var XdtbMetodosMaestros = XdtbInstanciaObjetoMaestros.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELO_POR_ID,
                                                                                           System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

                // One element, so it binds only to a method taking a single parameter; the id is
                // boxed into the array.
                Object[] XdtbParametroMaestros = new Object[]
                {
                    g_dnm_Modelo_Obtener.embalajePrincipalDelArticulo_idEmbalaje
                };

                // MethodInfo.Invoke wraps anything the target throws in TargetInvocationException,
                // so that exception is caught beside the Control_Errores handler. A null result
                // stays null, and a result of another type throws InvalidCastException.
                g_dnm_Modelo_Obtener.MAE_Embalajes2 = (MAE_Embalajes)XdtbMetodosMaestros.Invoke(XdtbInstanciaObjetoMaestros, XdtbParametroMaestros);
            }
            catch (Control_Errores)
            {
            }
            catch (TargetInvocationException)
            {
            }
            finally
            {
                // Slot 8 is set whatever the outcome, so a failed lookup still counts as finished
                // and MAE_Embalajes2 stays as it was.
                g_bol_Hilos_Terminados_Obtener[8] = true;
            }
        }

        /// <summary>
        ///     Obtener el embalaje relacional del artículo por el método contenido: "Modelo_Obtener"
        /// </summary>
        /// <fechaCreacion>
        ///     08/08/2017
        /// </fechaCreacion>
        private void Obtener_EmabalePRelacionalDelArticulo_Modelo_Obtener()
        {
            try
            {
                // The same reflection route and method as the principal packaging lookup, but with
                // the second-unit packaging id.
                var XdtbMaestros = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                var XdtbObjetoMaestros = XdtbMaestros.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);

                var XdtbInstanciaObjetoMaestros = Activator.CreateInstance(XdtbObjetoMaestros);
                var XdtbMetodosMaestros = XdtbInstanciaObjetoMaestros.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELO_POR_ID,
                                                                                           System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

                Object[] XdtbParametroMaestros = new Object[]
                {
                    g_dnm_Modelo_Obtener.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje
                };

                // The result goes to MAE_Embalajes3, leaving MAE_Embalajes2 untouched.
                g_dnm_Modelo_Obtener.MAE_Embalajes3 = (MAE_Embalajes)XdtbMetodosMaestros.Invoke(XdtbInstanciaObjetoMaestros, XdtbParametroMaestros);
            }
            catch (Control_Errores)
            {
            }
            catch (TargetInvocationException)
            {
            }
            finally
            {
                // Slot 9 is set for this lookup even when reflection throws an exception that the
                // catches do not take.
                g_bol_Hilos_Terminados_Obtener[9] = true;
            }
        }

        /// <summary>
        ///     Obtener la tarifa promocional si es que hay.
        /// </summary>
        /// <fechaCreacion>
        ///     12/07/2017
        /// </fechaCreacion>
        private void Obtener_TarifaPromocion_Modelo_Obtener()
        {
            try
            {
                // Obtener_Listado takes a list of ids, so the single line id is wrapped in a
                // one-element list.
                COM_PedidosComprasLineas_TarifasPromociones_Datos XdtbTarifasPromociones_Datos = new COM_PedidosComprasLineas_TarifasPromociones_Datos();
                List<long> XdtbListaIdProcesarTarifasPromociones = new List<long>();

                XdtbListaIdProcesarTarifasPromociones.Add(g_dnm_Modelo_Obtener.id);
                // The returned listing is assigned as it comes, with no null or count check here.
                g_dnm_Modelo_Obtener.TarifasPromociones = XdtbTarifasPromociones_Datos.Obtener_Listado(XdtbListaIdProcesarTarifasPromociones);
            }
            catch (Control_Errores)
            {
            }
            finally
            {
                // Slot 10 is set after the assignment, or after Control_Errores is swallowed.
                g_bol_Hilos_Terminados_Obtener[10] = true;
            }
        }

        /// <summary>
        ///     Obtener si está en promoción o no la línea del pedido.
        /// </summary>
        /// <fechaCreacion>
        ///     14/05/2017
        /// </fechaCreacion>
        private void Obtener_EnPromocion_Modelo_Obtener()
        {
            try
            {
                List<long> XdtbListaIdBuscar = new List<long>();

                XdtbListaIdBuscar.Add(g_dnm_Modelo_Obtener.id);
                // A one-element id list is passed to Obtener_EnPromocion, defined elsewhere in
                // this partial class.
                List<INTERNO_COM_PedidosComprasLineas_Modelo> XdtbListado = Obtener_EnPromocion(XdtbListaIdBuscar);
                // On a null or empty result, Linea_EnPromocion is left as it was rather than being
                // cleared.
                if (XdtbListado != null && XdtbListado.Count > 0)
                {
                    // Only the first element is kept; if the listing held, for example, two
                    // entries for the id, the second is dropped.
                    g_dnm_Modelo_Obtener.Linea_EnPromocion = XdtbListado.FirstOrDefault();
                }
            }
            catch (Control_Errores)
            {
            }
            finally
            {
                // Slot 11 is set in finally, so it is marked even when no promotion line was
                // found.
                g_bol_Hilos_Terminados_Obtener[11] = true;
            }
        }

        /// <summary>
        ///     Obtener la ubicación por id para la línea del pedido.
        /// </summary>
        /// <fechaCreacion>
        ///     13/06/2017
        /// </fechaCreacion>
        private void Obtener_Ubicacion_Modelo_Obtener()
        {          
            try
            {
                Assembly XdtbMaestros = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type XdtbObjetoMaestros = XdtbMaestros.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);

                object XdtbInstanciaObjetoMaestros = Activator.CreateInstance(XdtbObjetoMaestros);
                MethodInfo XdtbMetodosMaestros = null;
                // The method name differs from the packaging lookups, but the same non-public
                // instance binding applies.
                XdtbMetodosMaestros = XdtbInstanciaObjetoMaestros.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEUBICACIONES_OBTENERMODELO_POR_ID, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

                object[] XdtbParametroMaestros = new object[]
                {
                    g_dnm_Modelo_Obtener.idUbicacion
                };
                // idUbicacion is the only argument, so the target method must take one parameter
                // that accepts it.
                g_dnm_Modelo_Obtener.MAE_Ubicaciones = (MAE_Ubicaciones)XdtbMetodosMaestros.Invoke(XdtbInstanciaObjetoMaestros, XdtbParametroMaestros); 
            }
            catch (Control_Errores)
            {
            }
            catch (TargetInvocationException)
            {
            }
            finally
            {
                // Slot 12 is the last of this file's completion flags and is set whatever the
                // lookup's outcome.
                g_bol_Hilos_Terminados_Obtener[12] = true;
            }
        }
        #endregion
    }
}
