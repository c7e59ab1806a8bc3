using Selsaro_Aplicacion.Herencia.Capas;
using System.Data.Entity;
using BrireRio;
using System.Reflection;
using System.Data;
using System.Data.SqlClient;
using System;
using Selsaro_Aplicacion.General;
using System.Data.Entity.Infrastructure;
using System.Transactions;

namespace CalraVo._1_Datos
{
    //dynamic --> Lo uso para poder unificar en una misma variable un MODELO o un DATATABLE. Puesto que el código es totalmente identico 
    //siendo solo diferente el tipo de Objeto que se le pasa como parámetro. De esta forma te evitas escribir 2 funciones con exactamente las mismas líneas.
    //En cuanto al tace el monitorizar en sí, cuando el parámetro es un DataTable. En el tiempo de respuesta no hay casi diferencia en absoluto, pero si ahorras en lineas de código.
    public partial class COM_SolicitudesOfertaLineas_Datos : ABS_Datos
    {
        #region OBTENER_EMBALAJE_PRINCIPAL

        /// <summary>
        /// Loads the item's main packaging into MAE_Embalajes2 through the masters library resolved
        /// at run time; on a caught error MAE_Embalajes2 keeps its previous value.
        /// </summary>
        private void Obtener_EmabalePrincipalDelArticulo_Modelo_Obtener()
        {
            try
            {
                //Buscamos si en el modelo hay que sacar un dato el MAESTRO
                Assembly asm = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type typ = asm.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                // Activator.CreateInstance needs a parameterless constructor on the masters data
                // type.
                object obj = Activator.CreateInstance(typ);
                // The lookup method is non-public, so both NonPublic and Instance flags are
                // required; without them GetMethod returns null and Invoke fails.
                var MetodoPadre = obj.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                object[] args = { g_dnm_Modelo_Obtener.embalajePrincipalDelArticulo_idEmbalaje };
                // Invoke wraps an exception thrown inside the target method in
                // TargetInvocationException, so that wrapper is handled by its inner exception.
                g_dnm_Modelo_Obtener.MAE_Embalajes2 = (MAE_Embalajes)(MetodoPadre.Invoke(obj, args));
            }
            catch (Control_Errores ex)
            {
            }
            catch (TargetInvocationException ex) when (ex.InnerException is Control_Errores)
            {
            }
            finally
            {
                // The flag is set in finally so a waiter on slot 7 is released even when the
                // lookup throws; only Control_Errores is swallowed, any other exception still
                // escapes after the flag is set.
                g_bol_Hilos_Terminados_Obtener[7] = true; //Indicar que el hilo ha terminado
            }
        }

        #endregion

        #region OBETNER_EMBALAJE_PRINCIPAL_DEL_ARTICULO_RELACIONAL

        /// <summary>
        /// Same lookup as the main packaging, but keyed by the second unit packaging id and stored
        /// in MAE_Embalajes3; it signals slot 8.
        /// </summary>
        private void Obtener_EmabalePRelacionalDelArticulo_Modelo_Obtener()
        {
            try
            {
                //Buscamos si en el modelo hay que sacar un dato el MAESTRO
                Assembly asm = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type typ = asm.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object obj = Activator.CreateInstance(typ);
                var MetodoPadre = obj.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                object[] args = { g_dnm_Modelo_Obtener.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje };
                g_dnm_Modelo_Obtener.MAE_Embalajes3 = (MAE_Embalajes)(MetodoPadre.Invoke(obj, args));
            }
            catch (Control_Errores ex)
            {
            }
            catch (TargetInvocationException ex) when (ex.InnerException is Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[8] = true; //Indicar que el hilo ha terminado
            }
        }

        #endregion

        #region OBTENER_TARIFAS_PROMOCIONES

        /// <summary>
        /// Signals slot 9 whether or not the listing loads.
        /// </summary>
        private void Obtener_TarifasPromociones_Modelo_Obtener()
        {
            try
            {
                //Buscamos si en el modelo hay que sacar un dato el MAESTRO
                COM_SolicitudesOfertaLineas_TarifasPromociones_Datos ctpd = new COM_SolicitudesOfertaLineas_TarifasPromociones_Datos();
                // Price and promotion entries are fetched by the line's own id, not by the item.
                g_dnm_Modelo_Obtener.TarifasPromociones = ctpd.Obtener_Listado(g_dnm_Modelo_Obtener.id);
            }
            catch (Control_Errores ex)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[9] = true; //Indicar que el hilo ha terminado
            }
        }

        #endregion

        #region OBTENER_EN_PROMOCION

        /// <summary>
        /// Signals slot 10; on a caught error Linea_EnPromocion is left unchanged.
        /// </summary>
        private void Obtener_EnPromocion_Modelo_Obtener()
        {
            try
            {
                //Buscamos si en el modelo hay que sacar un dato el MAESTRO
                g_dnm_Modelo_Obtener.Linea_EnPromocion = Obtener_EnPromocion(g_dnm_Modelo_Obtener.id);
            }
            catch (Control_Errores ex)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[10] = true; //Indicar que el hilo ha terminado
            }
        }

        #endregion

        #region OBTENER_UBICACION
        /// <summary>
        /// Loads the line's location by idUbicacion into MAE_Ubicaciones and signals slot 11.
        /// </summary>
        private void Obtener_Ubicacion_Modelo_Obtener()
        {
            try
            {
                //Buscamos si en el modelo hay que sacar un dato el MAESTRO
                Assembly asm = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type typ = asm.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object obj = Activator.CreateInstance(typ);
                // The location uses its own method name constant; the rest of the reflection path
                // matches the packaging loaders.
                var MetodoPadre = obj.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEUBICACIONES_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                object[] args = { g_dnm_Modelo_Obtener.idUbicacion };
                g_dnm_Modelo_Obtener.MAE_Ubicaciones = (MAE_Ubicaciones)(MetodoPadre.Invoke(obj, args));
            }
            catch (Control_Errores ex)
            {
            }
            catch (TargetInvocationException ex) when (ex.InnerException is Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[11] = true; //Indicar que el hilo ha terminado
            }
        }
        #endregion
    }
}
