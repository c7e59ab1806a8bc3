/*
 * Fills related master records onto the shared model g_dnm_Modelo_Obtener, one method per record,
 * each looking up by an id already stored on that model. Delegations, currencies and header taxes
 * come from Datos_Generales, while suppliers, employees and both predefined headers are fetched by
 * reflection from external libraries whose folder, type and method names are read from Variables.
 * Each method writes only its own model property and its own slot, 0 to 6, in
 * g_bol_Hilos_Terminados_Obtener. The slot is set in a finally block, so it turns true once the
 * lookup ends, whether it succeeded or threw. A caught error leaves the property as it was.
 */
using System;
using Selsaro_General;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Herencia.Capas;
using Selsaro_Controles;
using BrireRio;
using System.Windows.Forms;
using System.Transactions;
using System.Linq.Expressions;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Reflection;
using ClosedXML.Excel;

namespace CalraVo._1_Datos
{
    public partial class COM_PedidosComprasCabecera_Datos:ABS_Datos
    {
        #region Funciones privadas Obtener
        private void Obtener_Delegacion_Modelo_Obtener()
        {
            try
            {
                // Looks up the delegation by idDelegacion; a Control_Errores is swallowed and
                // GEN_Delegaciones keeps its previous value.
                g_dnm_Modelo_Obtener.GEN_Delegaciones = Datos_Generales.GEN_Delegaciones_Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idDelegacion);
            }catch(Control_Errores error)
            {

            }
            finally
            {
                // Slot 0 marks the delegation lookup as ended; being in finally, it is set even
                // when the lookup throws.
                g_bol_Hilos_Terminados_Obtener[0] = true;
            }
        }

        private void Obtener_Proveedor_Modelo_Obtener()
        {
            try
            {
                // Builds the library path as start folder + "\\" + library name + ".dll" and loads
                // that assembly on every call.
                Assembly assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type tipoLibreriaDll = assembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object objetoTipoLibreriaDll = Activator.CreateInstance(tipoLibreriaDll);
                // BindingFlags.NonPublic with Instance is required because the target data method
                // is not public, so ordinary calls cannot reach it.
                MethodInfo metodoLibreriaDll = objetoTipoLibreriaDll.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEPROVEEDORES_OBTENERMODELO_POR_ID_AUX1, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                // Passes idProveedor followed by seven true flags, whose meaning is set by the
                // invoked method; exceptions raised inside that method reach this code wrapped in
                // TargetInvocationException, which is why that catch exists.
                g_dnm_Modelo_Obtener.MAE_Proveedores = (MAE_Proveedores)metodoLibreriaDll.Invoke(objetoTipoLibreriaDll, new object[] { g_dnm_Modelo_Obtener.idProveedor, true, true, true, true, true, true, true });
            }catch (Control_Errores error)
            {

            }
            catch (TargetInvocationException)
            {

            }
            finally
            {
                // Slot 1 marks the supplier lookup as ended.
                g_bol_Hilos_Terminados_Obtener[1] = true;
            }
        }

        private void Obtener_Moneda_Modelo_Obtener()
        {
            try
            {
                // Looks up the currency by idMoneda; on a caught Control_Errores, GEN_Monedas
                // stays unchanged.
                g_dnm_Modelo_Obtener.GEN_Monedas = Datos_Generales.GEN_Monedas_Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idMoneda);
            }catch (Control_Errores error)
            {

            }
            finally
            {
                // Slot 2 marks the currency lookup as ended.
                g_bol_Hilos_Terminados_Obtener[2] = true;
            }
        }

        private void Obtener_ImpuestoCabecera_Modelo_Obtener()
        {
            try
            {
                // Looks up the header tax by idImpuestoCabecera through the same general data
                // helper.
                g_dnm_Modelo_Obtener.GEN_ImpuestosCabecera = Datos_Generales.GEN_ImpuestosCabecera_Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idImpuestoCabecera);
            }catch(Control_Errores error)
            {

            }
            finally
            {
                // Slot 3 marks the header tax lookup as ended.
                g_bol_Hilos_Terminados_Obtener[3] = true;
            }
        }

        private void Obtener_Empleado_Modelo_Obtener()
        {
            try
            {
                Assembly assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type tipoLibreriaDll = assembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object objetoTipoLibreriaDll = Activator.CreateInstance(tipoLibreriaDll);
                MethodInfo metodoLibreriaDll = objetoTipoLibreriaDll.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEEMPLEADOS_OBTENERMODELO_POR_ID, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                // Unlike the supplier call, the employee method takes only the id as its argument.
                g_dnm_Modelo_Obtener.MAE_Empleados = (MAE_Empleados)metodoLibreriaDll.Invoke(objetoTipoLibreriaDll, new object[] { g_dnm_Modelo_Obtener.idEmpleado });
            }catch(Control_Errores error)
            {

            }
            catch (TargetInvocationException)
            {

            }
            finally
            {
                // Slot 4 marks the employee lookup as ended.
                g_bol_Hilos_Terminados_Obtener[4] = true;
            }
        }

        private void Obtener_PredefinidoCabeceraPedido_Modelo_Obtener()
        {
            try
            {
                // Loads the accounting library instead of the masters library, using the same
                // folder and naming pattern.
                Assembly assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                Type tipoLibreriaDll = assembly.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                object objetoTipoLibreriaDll = Activator.CreateInstance(tipoLibreriaDll);
                // The same procedure name serves both predefined header lookups; only the id
                // passed and the target property differ.
                MethodInfo metodoLibreriaDll = objetoTipoLibreriaDll.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAPREDEFINIDOCABECERA_OBTENERMODELO_POR_ID, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                g_dnm_Modelo_Obtener.CTA_PredefinidosCabeceras = (CTA_PredefinidosCabeceras)metodoLibreriaDll.Invoke(objetoTipoLibreriaDll, new object[] { g_dnm_Modelo_Obtener.idPredefinidoCabecera_Pedido });
            }catch (Control_Errores error)
            {

            }
            catch (TargetInvocationException)
            {

            }
            finally
            {
                // Slot 5 marks the order predefined header lookup as ended.
                g_bol_Hilos_Terminados_Obtener[5] = true;
            }
        }

        private void Obtener_PredefinidoCabeceraCancelacion_Modelo_Obtener()
        {
            try
            {
                Assembly assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                Type tipoLibreriaDll = assembly.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                object objetoTipoLibreriaDll = Activator.CreateInstance(tipoLibreriaDll);
                MethodInfo metodoLibreriaDll = objetoTipoLibreriaDll.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAPREDEFINIDOCABECERA_OBTENERMODELO_POR_ID, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                // The cancellation header goes into CTA_PredefinidosCabeceras1, keeping it apart
                // from the order header in CTA_PredefinidosCabeceras.
                g_dnm_Modelo_Obtener.CTA_PredefinidosCabeceras1 = (CTA_PredefinidosCabeceras)metodoLibreriaDll.Invoke(objetoTipoLibreriaDll, new object[] { g_dnm_Modelo_Obtener.idPredefinidoCabecera_Cancelacion });
            }catch(Control_Errores error)
            {

            }
            catch (TargetInvocationException)
            {

            }
            finally
            {
                // Slot 6 marks the cancellation predefined header lookup as ended.
                g_bol_Hilos_Terminados_Obtener[6] = true;
            }
        }
        #endregion
    }
}
