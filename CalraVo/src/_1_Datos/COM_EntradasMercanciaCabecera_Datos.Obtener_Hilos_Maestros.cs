/*
 * Fills the related-entity properties of the shared model g_dnm_Modelo_Obtener from its id fields,
 * with one private method per relation. Delegation, currency and tax header come from direct calls
 * to Selsaro_General.Datos_Generales. Supplier, employee, predefined header and analytic key are
 * fetched by loading an external library through reflection and invoking one of its non-public
 * instance methods. Each method owns one slot of g_bol_Hilos_Terminados_Obtener, indexes 0 through
 * 6, and sets it to true in a finally block, so the slot turns true whether the lookup succeeded
 * or failed. On a caught error the target property keeps whatever value it had before.
 */
using System;
using System.Reflection;

using Selsaro_Aplicacion.General;
using System.Windows.Forms;
using BrireRio;

namespace CalraVo._1_Datos
{
    public partial class COM_EntradasMercanciaCabecera_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {
        #region Metodos para obtener el modelo de objetos

        /// <summary>
        /// Método para obtener los datos de la delegacion en el modelo de datos
        /// </summary>
        private void Obtener_Delegacion_Modelo_Obtener()
        {
            try
            {
                // Reads idDelegacion from the same model object it writes into, so that id must
                // already be set when this runs.
                g_dnm_Modelo_Obtener.GEN_Delegaciones = Selsaro_General.Datos_Generales.GEN_Delegaciones_Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idDelegacion);
            }
            catch (Control_Errores)
            {
            }
            finally
            {
                // Slot 0 belongs to this method alone; giving another method the same index would
                // make their completions indistinguishable.
                g_bol_Hilos_Terminados_Obtener[0] = true;
            }
        }

        /// <summary>
        /// Método para obtener los datos del proveedor en el modelo de datos
        /// </summary>
        private void Obtener_Proveedor_Modelo_Obtener()
        {
            try
            {
                // The path is the configured root folder, a backslash, then the library name plus
                // ".dll"; for example, root C:\App and name M give C:\App\M.dll.
                Assembly dll = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                // GetType needs the namespace-qualified name, which is built here as the library
                // name, a dot, then the data class name.
                Type tipo = dll.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                // Activator.CreateInstance(Type) builds the object through its public
                // parameterless constructor.
                dynamic objeto = Activator.CreateInstance(tipo);
                // The binding flags limit the search to non-public instance methods, so a public
                // or static method with that name is not matched.
                MethodInfo metodo = objeto.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEPROVEEDORES_OBTENERMODELO_POR_ID_AUX1, BindingFlags.NonPublic | BindingFlags.Instance);
                // Invoke passes the array positionally: the supplier id first, then seven true
                // values. The array length and order must therefore match the target's parameter
                // list. A null result casts to null and leaves the property null.
                g_dnm_Modelo_Obtener.MAE_Proveedores = (MAE_Proveedores)metodo.Invoke(objeto, new object[] { g_dnm_Modelo_Obtener.idProveedor, true, true, true, true, true, true, true });
            }
            catch (Control_Errores)
            {
            }
            catch (TargetInvocationException)
            {
            }
            finally
            {
                // The flag is set even when the reflection steps throw one of the two caught
                // exception types.
                g_bol_Hilos_Terminados_Obtener[1] = true;
            }
        }

        /// <summary>
        /// Método para obtener los datos de la moneda en el modelo de datos
        /// </summary>
        private void Obtener_Moneda_Modelo_Obtener()
        {
            try
            {
                // Follows the same pattern as the delegation lookup, reading idMoneda and filling
                // GEN_Monedas.
                g_dnm_Modelo_Obtener.GEN_Monedas = Selsaro_General.Datos_Generales.GEN_Monedas_Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idMoneda);
            }
            catch (Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[2] = true;
            }
        }

        /// <summary>
        /// Método para obtener los datos del impuestoCabecera en el modelo de datos
        /// </summary>
        private void Obtener_ImpuestoCabecera_Modelo_Obtener()
        {
            try
            {
                // Reads idImpuestoCabecera and fills GEN_ImpuestosCabecera; a Control_Errores
                // leaves that property unchanged.
                g_dnm_Modelo_Obtener.GEN_ImpuestosCabecera = Selsaro_General.Datos_Generales.GEN_ImpuestosCabecera_Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idImpuestoCabecera);

            }
            catch (Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[3] = true;
            }
        }

        /// <summary>
        /// Método para obtener los datos del Empleado en el modelo de datos
        /// </summary>
        private void Obtener_Empleado_Modelo_Obtener()
        {
            try
            {
                // The master-data library is loaded and a fresh instance is created on every call,
                // just as in the supplier lookup.
                Assembly dll = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type tipo = dll.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                dynamic objeto = Activator.CreateInstance(tipo);
                MethodInfo metodo = objeto.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEEMPLEADOS_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                // Exceptions raised inside the invoked method reach here wrapped in
                // TargetInvocationException, not as Control_Errores, so both are caught below.
                g_dnm_Modelo_Obtener.MAE_Empleados = (MAE_Empleados)metodo.Invoke(objeto, new object[] { g_dnm_Modelo_Obtener.idEmpleado });
            }
            catch (Control_Errores)
            {
            }
            catch (TargetInvocationException)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[4] = true;
            }
        }

        /// <summary>
        /// Método para obtener los datos del PredefinidoCabecera en el modelo de datos
        /// </summary>
        private void Obtener_PredefinidoCabecera_Modelo_Obtener()
        {
            try
            {
                // Predefined headers and analytic keys come from the accounting library instead of
                // the master-data one, under the same root folder.
                Assembly dll = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                Type tipo = dll.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                dynamic objeto = Activator.CreateInstance(tipo);
                MethodInfo metodo = objeto.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAPREDEFINIDOCABECERA_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                // Only the predefined header id is passed, so the target method must take exactly
                // one parameter.
                g_dnm_Modelo_Obtener.CTA_PredefinidosCabeceras = (CTA_PredefinidosCabeceras)metodo.Invoke(objeto, new object[] { g_dnm_Modelo_Obtener.idPredefinidoCabecera });
            }
            catch (Control_Errores)
            {
            }
            catch (TargetInvocationException)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[5] = true;
            }
        }

        /// <summary>
        /// Método para obtener los datos del ClaveAnalitica en el modelo de datos
        /// </summary>
        private void Obtener_ClaveAnalitica_Modelo_Obtener()
        {
            try
            {
                Assembly dll = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                Type tipo = dll.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                dynamic objeto = Activator.CreateInstance(tipo);
                MethodInfo metodo = objeto.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTACLAVESANALITICAS_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                g_dnm_Modelo_Obtener.CTA_ClavesAnaliticas = (CTA_ClavesAnaliticas)metodo.Invoke(objeto, new object[] { g_dnm_Modelo_Obtener.idClaveAnalitica });
            }
            catch (Control_Errores)
            {
            }
            catch (TargetInvocationException)
            {
            }
            finally
            {
                // Slot 6 is the last of the seven flags that this file sets.
                g_bol_Hilos_Terminados_Obtener[6] = true;
            }
        }

        #endregion
    }
}
