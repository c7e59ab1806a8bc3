/*
 * Fills the related master records of the invoice header model g_dnm_Modelo_Obtener, one record
 * per method, each read by the id already stored on that model. Delegation and tax-header records
 * come from Datos_Generales. Provider, employee and payment-form records come from the masters
 * library, and both predefined headers from the accounting library; those libraries are loaded by
 * path and called by reflection. Each method writes only its own property and sets its own slot, 0
 * to 6, of g_bol_Hilos_Terminados_Obtener in a finally block, so a true slot means the method
 * ended, not that the record was found.
 */
using Selsaro_Aplicacion.General;
using BrireRio;
using Selsaro_General;
using System;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Data.SqlClient;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Transactions;



namespace CalraVo._1_Datos
{
    public partial class COM_FacturasCabecera_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {

        #region Métodos

        /// <summary>
        /// Reads the delegation by idDelegacion; only Control_Errores is swallowed, so any other
        /// exception propagates to the caller after the finally block has run.
        /// </summary>
        private void Obtener_Delegacion_Modelo_Obtener()
        {

            try
            {

                g_dnm_Modelo_Obtener.GEN_Delegaciones = Datos_Generales.GEN_Delegaciones_Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idDelegacion);

            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
            }
            finally
            {

                // Runs on success and on failure, so anything checking the flags is not left
                // waiting; the array must hold at least seven elements, or this line throws from
                // inside finally.
                g_bol_Hilos_Terminados_Obtener[0] = true;

            }
        }

        /// <summary>
        /// Loads the masters assembly from the configured folder, creates its data class and calls
        /// a non-public method to fetch the provider by idProveedor.
        /// </summary>
        private void Obtener_Proveedor_Modelo_Obtener()
        {

            try
            {
                //El código se ejecuta de forma dinámica

                //1) Cargar el archivo binario de la librería
                System.Reflection.Assembly oASM = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + ".dll");

                //2) obtener el método 
                System.Type tp = oASM.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                // Needs a public parameterless constructor on the resolved type; if GetType
                // returned null because the type name is wrong, CreateInstance throws, and the
                // catch below absorbs it.
                object oInstancia = Activator.CreateInstance(tp);

                // Only non-public instance methods are matched; if the method is public or absent,
                // GetMethod returns null and Invoke throws a NullReferenceException, which the
                // catch below swallows, leaving MAE_Proveedores unset.
                MethodInfo x = oInstancia.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEPROVEEDORES_OBTENERMODELO_POR_ID_AUX1, BindingFlags.NonPublic | BindingFlags.Instance);
                // The array length and element types must match the target method's parameters,
                // otherwise Invoke throws and the provider is left unset; the seven true values
                // are passed as given.
                Object[] parameters_OBT_PROVE = { g_dnm_Modelo_Obtener.idProveedor, true, true, true, true, true, true, true };

                // Invoke wraps anything the target throws in TargetInvocationException, so the
                // handler below catches every exception, not only Control_Errores.
                g_dnm_Modelo_Obtener.MAE_Proveedores = (MAE_Proveedores)x.Invoke(oInstancia, parameters_OBT_PROVE);

            }
            catch (Exception)
            {
            }
            finally
            {

                g_bol_Hilos_Terminados_Obtener[1] = true;

            }

        }

        /// <summary>
        /// Same pattern as the delegation lookup, keyed by idImpuestoCabecera, writing slot 2;
        /// exceptions other than Control_Errores escape.
        /// </summary>
        private void Obtener_ImpuestoCabecera_Modelo_Obtener()
        {

            try
            {

                g_dnm_Modelo_Obtener.GEN_ImpuestosCabecera = Datos_Generales.GEN_ImpuestosCabecera_Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idImpuestoCabecera);

            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
            }
            finally
            {

                g_bol_Hilos_Terminados_Obtener[2] = true;

            }
        }

        /// <summary>
        /// Reflection lookup of the employee by idEmployee in the masters library, with one
        /// argument; every failure, including an ambiguous method name or a wrong cast, is
        /// swallowed.
        /// </summary>
        private void Obtener_Empleado_Modelo_Obtener()
        {
            try
            {

                //El código se ejecuta de forma dinámica

                //1) Cargar el archivo binario de la librería
                System.Reflection.Assembly oASM = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + ".dll");

                //2) obtener el método 
                System.Type tp = oASM.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object oInstancia = Activator.CreateInstance(tp);

                MethodInfo x = oInstancia.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEEMPLEADOS_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);

                Object[] parameters_OBT_EMP = { g_dnm_Modelo_Obtener.idEmpleado };

                // A null returned by the target is stored as null; a result of another type throws
                // InvalidCastException, which the catch hides.
                g_dnm_Modelo_Obtener.MAE_Empleados = (MAE_Empleados)x.Invoke(oInstancia, parameters_OBT_EMP);

            }
            catch (Exception)
            {
            }
            finally
            {

                g_bol_Hilos_Terminados_Obtener[3] = true;

            }
        }

        /// <summary>
        /// Same reflection steps as the employee lookup, keyed by idFormaPago and writing slot 4.
        /// </summary>
        private void Obtener_FormaPago_Modelo_Obtener()
        {
            try
            {

                //El código se ejecuta de forma dinámica

                //1) Cargar el archivo binario de la librería
                System.Reflection.Assembly oASM = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + ".dll");

                //2) obtener el método 
                System.Type tp = oASM.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object oInstancia = Activator.CreateInstance(tp);

                MethodInfo x = oInstancia.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEFORMASDEPAGO_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);

                Object[] parameters_OBT_FDP = { g_dnm_Modelo_Obtener.idFormaPago };

                g_dnm_Modelo_Obtener.MAE_FormasPago = (MAE_FormasPago)x.Invoke(oInstancia, parameters_OBT_FDP);

            }
            catch (Exception)
            {
            }
            finally
            {

                g_bol_Hilos_Terminados_Obtener[4] = true;

            }
        }

        /// <summary>
        /// Loads the accounting library instead of the masters library and fetches the predefined
        /// header by idPredefinidoCabecera.
        /// </summary>
        private void Obtener_PredefinidoCabecera_Modelo_Obtener()
        {

            try
            {

                //El código se ejecuta de forma dinámica

                //1) Cargar el archivo binario de la librería
                System.Reflection.Assembly oASM = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");

                //2) obtener el método 
                System.Type tp = oASM.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                object oInstancia = Activator.CreateInstance(tp);

                MethodInfo x = oInstancia.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAPREDEFINIDOCABECERA_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                Object[] parameters_OBT_PDF = { g_dnm_Modelo_Obtener.idPredefinidoCabecera };

                g_dnm_Modelo_Obtener.CTA_PredefinidosCabeceras = (CTA_PredefinidosCabeceras)x.Invoke(oInstancia, parameters_OBT_PDF);

            }
            catch (Exception)
            {
            }
            finally
            {

                g_bol_Hilos_Terminados_Obtener[5] = true;

            }
        }

        /// <summary>
        /// Calls the same accounting method as the predefined-header lookup, differing only in the
        /// id it passes and the property it fills.
        /// </summary>
        private void Obtener_PredefinidoCabeceraAbono_Modelo_Obtener()
        {

            try
            {

                //El código se ejecuta de forma dinámica

                //1) Cargar el archivo binario de la librería
                System.Reflection.Assembly oASM = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");

                //2) obtener el método 
                System.Type tp = oASM.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                object oInstancia = Activator.CreateInstance(tp);

                MethodInfo x = oInstancia.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAPREDEFINIDOCABECERA_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                // idPredefinidoCabecera_Abono selects the credit-note header; passing
                // idPredefinidoCabecera here would load the same record twice.
                Object[] parameters_OBT_PDF_ABO = { g_dnm_Modelo_Obtener.idPredefinidoCabecera_Abono };

                // Stored in CTA_PredefinidosCabeceras1, so the model holds both headers side by
                // side, each with its own completion slot.
                g_dnm_Modelo_Obtener.CTA_PredefinidosCabeceras1 = (CTA_PredefinidosCabeceras)x.Invoke(oInstancia, parameters_OBT_PDF_ABO);

            }
            catch (Exception)
            {
            }
            finally
            {

                g_bol_Hilos_Terminados_Obtener[6] = true;

            }
        }


        #endregion

    }

}
