/*
 * Fills the related records of g_dnm_Modelo_Obtener: delegation, supplier, currency, tax header,
 * employee and purchase order. Each private method reads one id from that same model and stores
 * the loaded object back on it. Each method also sets its own fixed slot, 0 to 5, in
 * g_bol_Hilos_Terminados_Obtener inside finally, so the slot is raised whether the lookup
 * succeeded or threw. A Control_Errores failure is swallowed and leaves that property unassigned.
 * The id fields must already be set on the model before any of these run.
 */
namespace CalraVo._1_Datos
{
    using Selsaro_Aplicacion.General;
    using Selsaro_Aplicacion.Herencia.Capas;
    using BrireRio;
    using Selsaro_General;
    using System;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using System.Reflection;
    public partial class COM_SolicitudesOfertaCabecera_Datos : ABS_Datos
    {
        private void Obtener_Delegacion_Modelo_Obtener()
        {
            try
            {
                // Delegation is fetched by idDelegacion through the shared general data helper.
                this.g_dnm_Modelo_Obtener.GEN_Delegaciones = Datos_Generales.GEN_Delegaciones_Obtener_Modelo_Por_Id(this.g_dnm_Modelo_Obtener.idDelegacion);
            }
            catch (Control_Errores)
            {
                // Ignorar
            }
            finally
            {
                // Slot 0 belongs to this method alone. Each method's index must stay distinct, or
                // a finished flag could be reported for the wrong lookup.
                this.g_bol_Hilos_Terminados_Obtener[0] = true;
            }
        }

        private void Obtener_Proveedor_Modelo_Obtener()
        {
            try
            {
                // The supplier data class is resolved at run time. The path is the configured
                // initial folder, a backslash, and the masters library name plus ".dll".
                Assembly s_Ensamblado = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type o_Datos = s_Ensamblado.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object obj_Objeto = Activator.CreateInstance(o_Datos);
                // Only non-public instance methods are searched, so the target method must be
                // declared that way.
                MethodInfo met_Metodo = obj_Objeto.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEPROVEEDORES_OBTENERMODELO_POR_ID_AUX1, BindingFlags.NonPublic | BindingFlags.Instance);
                // The supplier id is followed by seven true arguments. Exceptions thrown inside
                // Invoke arrive wrapped in TargetInvocationException. The filtered catch below
                // swallows them only when the inner exception is Control_Errores.
                this.g_dnm_Modelo_Obtener.MAE_Proveedores = (MAE_Proveedores)met_Metodo.Invoke(obj_Objeto, new object[] {
        this.g_dnm_Modelo_Obtener.idProveedor,
        true,
        true,
        true,
        true,
        true,
        true,
        true});
            }
            catch (Control_Errores)
            {
                // Ignorar
            }
            catch (TargetInvocationException ex) when (ex.InnerException is Control_Errores) { }
            finally
            {
                // Slot 1 marks the supplier lookup as done.
                this.g_bol_Hilos_Terminados_Obtener[1] = true;
            }
        }

        private void Obtener_Moneda_Modelo_Obtener()
        {
            try
            {
                this.g_dnm_Modelo_Obtener.GEN_Monedas = Datos_Generales.GEN_Monedas_Obtener_Modelo_Por_Id(this.g_dnm_Modelo_Obtener.idMoneda);
            }
            catch (Control_Errores)
            {
                // Ignorar
            }
            finally
            {
                // Slot 2 marks the currency lookup as done.
                this.g_bol_Hilos_Terminados_Obtener[2] = true;
            }
        }

        private void Obtener_ImpuestoCabecera_Modelo_Obtener()
        {
            try
            {
                this.g_dnm_Modelo_Obtener.GEN_ImpuestosCabecera = Datos_Generales.GEN_ImpuestosCabecera_Obtener_Modelo_Por_Id(this.g_dnm_Modelo_Obtener.idImpuestoCabecera);
            }
            catch (Control_Errores)
            {
                // Ignorar
            }
            finally
            {
                // Slot 3 marks the tax header lookup as done.
                this.g_bol_Hilos_Terminados_Obtener[3] = true;
            }
        }

        private void Obtener_Empleado_Modelo_Obtener()
        {
            try
            {
                Assembly s_Ensamblado = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type o_Datos = s_Ensamblado.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object obj_Objeto = Activator.CreateInstance(o_Datos);
                // This follows the same reflection path as the supplier lookup, but the method
                // takes only idEmpleado.
                MethodInfo met_Metodo = obj_Objeto.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEEMPLEADOS_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                this.g_dnm_Modelo_Obtener.MAE_Empleados = (MAE_Empleados)met_Metodo.Invoke(obj_Objeto, new object[] { this.g_dnm_Modelo_Obtener.idEmpleado });
            }
            catch (Control_Errores)
            {
                // Ignorar
            }
            catch (TargetInvocationException ex) when (ex.InnerException is Control_Errores) { }
            finally
            {
                // Slot 4 marks the employee lookup as done.
                this.g_bol_Hilos_Terminados_Obtener[4] = true;
            }
        }

        private void Obtener_PedidosCompra_Modelo_Obtener()
        {
            try
            {
                // A fresh data instance is created on every call.
                COM_PedidosComprasCabecera_Datos o_Datos = new COM_PedidosComprasCabecera_Datos();
                this.g_dnm_Modelo_Obtener.COM_PedidosComprasCabecera = o_Datos.Obtener_Modelo_Por_Id(this.g_dnm_Modelo_Obtener.idPedidoCompraCabecera, true);
            }
            catch (Control_Errores)
            {
                // Ignorar
            }
            finally
            {
                // Slot 5 marks the purchase order lookup as done.
                this.g_bol_Hilos_Terminados_Obtener[5] = true;
            }
        }
    }
}
