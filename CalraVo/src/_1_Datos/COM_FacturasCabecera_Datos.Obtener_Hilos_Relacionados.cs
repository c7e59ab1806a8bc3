/*
 * Fills the related parts of the invoice header model held in g_dnm_Modelo_Obtener, one piece per
 * method. Four methods load a record from an external library by reflection. Each passes one id
 * from the model and stores the result in a property of that same model. The other three call data
 * classes of this program with the header's own id. Each method sets its own slot, 7 to 13, of
 * g_bol_Hilos_Terminados_Obtener in a finally block, so a waiting caller sees the slot as true on
 * both success and failure. g_dnm_Modelo_Obtener must be set before any of these methods run, and
 * each method writes a different property of it.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Herencia.Capas;
using BrireRio;
using System;
using System.Reflection;

namespace CalraVo
{
    namespace _1_Datos
    {
        public partial class COM_FacturasCabecera_Datos : ABS_Datos
        {
            #region METODOS
            #region OBTENER
            #region HILOS
            /// <summary>
            /// Reads idClaveAnalitica and stores the analytic key loaded from the accounting
            /// library in CTA_ClavesAnaliticas, then marks slot 7.
            /// </summary>
            private void Obtener_ClaveAnalitica_Modelo_Obtener()
            {
                try
                {
                    // The add-on library is loaded by path from the initial library folder. If the
                    // file is missing, the catch below swallows the error and the flag is still
                    // set.
                    Assembly l_lib_Assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                    // The type is looked up by its namespace-qualified name. If no such type
                    // exists, GetType returns null, CreateInstance then throws, and the catch
                    // swallows it.
                    Type l_typ_Clase = l_lib_Assembly.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                    // The target class needs a parameterless constructor, otherwise CreateInstance
                    // throws.
                    object l_obj_Instancia = Activator.CreateInstance(l_typ_Clase);
                    // These binding flags match only non-public instance methods, so a public
                    // method of that name is not found. A missing method leaves l_met_Metodo null,
                    // and the Invoke call then fails. An overloaded name makes GetMethod throw.
                    MethodInfo l_met_Metodo = l_obj_Instancia.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTACLAVESANALITICAS_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                    // The id is the only argument, so the target method must take exactly one
                    // parameter of a compatible type, or Invoke throws.
                    object[] l_obj_Atributos = { g_dnm_Modelo_Obtener.idClaveAnalitica };
                    // Invoke wraps any exception thrown inside the target method in a
                    // TargetInvocationException, so the catch below takes any exception, not only
                    // Control_Errores. A null result leaves the property null, and a result of
                    // another type makes the cast throw.
                    g_dnm_Modelo_Obtener.CTA_ClavesAnaliticas = (CTA_ClavesAnaliticas)l_met_Metodo.Invoke(l_obj_Instancia, l_obj_Atributos);
                }
                catch (Exception) { }
                finally { g_bol_Hilos_Terminados_Obtener[7] = true; }
            }
            /// <summary>
            /// Same reflection steps as the analytic key, against the expense-control library:
            /// reads idExpediente, fills CTG_Expedientes and marks slot 8. Any failure leaves the
            /// property unchanged.
            /// </summary>
            private void Obtener_Expediente_Modelo_Obtener()
            {
                try
                {
                    Assembly l_lib_Assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTROLGASTOS + ".dll");
                    Type l_typ_Clase = l_lib_Assembly.GetType(Variables.G_STR_LIBRERIA_CONTROLGASTOS + "." + Variables.G_STR_LIBRERIA_DATOSCONTROLGASTOS);
                    object l_obj_Instancia = Activator.CreateInstance(l_typ_Clase);
                    MethodInfo l_met_Metodo = l_obj_Instancia.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTROLGASTOS_PROCEDIMIENTO_CTGEXPEDIENTES_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                    object[] l_obj_Atributos = { g_dnm_Modelo_Obtener.idExpediente };
                    g_dnm_Modelo_Obtener.CTG_Expedientes = (CTG_Expedientes)l_met_Metodo.Invoke(l_obj_Instancia, l_obj_Atributos);
                }
                catch (Exception) { }
                finally { g_bol_Hilos_Terminados_Obtener[8] = true; }
            }
            /// <summary>
            /// Same reflection steps against the public-contracts library: reads idContrato, fills
            /// CTP_Contratos and marks slot 9.
            /// </summary>
            private void Obtener_Contrato_Modelo_Obtener()
            {
                try
                {
                    Assembly l_lib_Assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTRATOSPUBLICOS + ".dll");
                    Type l_typ_Clase = l_lib_Assembly.GetType(Variables.G_STR_LIBRERIA_CONTRATOSPUBLICOS + "." + Variables.G_STR_LIBRERIA_DATOSCONTRATOSPUBLICOS);
                    object l_obj_Instancia = Activator.CreateInstance(l_typ_Clase);
                    MethodInfo l_met_Metodo = l_obj_Instancia.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTRATOSPUBLICOS_PROCEDIMIENTO_CTPCONTRATOS_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                    object[] l_obj_Atributos = { g_dnm_Modelo_Obtener.idContrato };
                    g_dnm_Modelo_Obtener.CTP_Contratos = (CTP_Contratos)l_met_Metodo.Invoke(l_obj_Instancia, l_obj_Atributos);
                }
                catch (Exception) { }
                finally { g_bol_Hilos_Terminados_Obtener[9] = true; }
            }
            /// <summary>
            /// Uses the same expense-control library and class as the expediente lookup, but calls
            /// a different method: reads idConcepto, fills CTG_Conceptos and marks slot 10.
            /// </summary>
            private void Obtener_Concepto_Modelo_Obtener()
            {
                try
                {
                    Assembly l_lib_Assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTROLGASTOS + ".dll");
                    Type l_typ_Clase = l_lib_Assembly.GetType(Variables.G_STR_LIBRERIA_CONTROLGASTOS + "." + Variables.G_STR_LIBRERIA_DATOSCONTROLGASTOS);
                    object l_obj_Instancia = Activator.CreateInstance(l_typ_Clase);
                    MethodInfo l_met_Metodo = l_obj_Instancia.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTROLGASTOS_PROCEDIMIENTO_CTGCONCEPTOS_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                    object[] l_obj_Atributos = { g_dnm_Modelo_Obtener.idConcepto };
                    g_dnm_Modelo_Obtener.CTG_Conceptos= (CTG_Conceptos)l_met_Metodo.Invoke(l_obj_Instancia, l_obj_Atributos);
                }
                catch (Exception) { }
                finally { g_bol_Hilos_Terminados_Obtener[10] = true; }
            }
            /// <summary>
            /// Loads the summary lines for this header by its id and marks slot 11. Only
            /// Control_Errores is swallowed here. Any other exception leaves the method after
            /// finally has still set the flag.
            /// </summary>
            private void Obtener_FacturaCabeceraResumen_Modelo_Obtener()
            {
                try
                {
                    COM_FacturasCabecera_Resumen_Datos l_dat_FacturaCabecera_Resumen = new COM_FacturasCabecera_Resumen_Datos();
                    g_dnm_Modelo_Obtener.COM_FacturasCabecera_Resumen = l_dat_FacturaCabecera_Resumen.Obtener_ModeloListado_Por_IdFacturaCabecera(g_dnm_Modelo_Obtener.id, true);
                }
                catch (Control_Errores) { }
                finally { g_bol_Hilos_Terminados_Obtener[11] = true; }
            }
            /// <summary>
            /// Loads the attachments of this header by its id into Anexos and marks slot 12. As
            /// with the summary, only Control_Errores is swallowed.
            /// </summary>
            private void Obtener_FacturaCabeceraAnexos_Modelo_Obtener()
            {
                try
                {
                    COM_FacturasCabecera_Anexos_Datos l_dat_FacturaCabecera_Anexos = new COM_FacturasCabecera_Anexos_Datos();
                    g_dnm_Modelo_Obtener.Anexos = l_dat_FacturaCabecera_Anexos.Obtener_Modelo_Por_IdFacturaCabecera(g_dnm_Modelo_Obtener.id, true, true, true, true);
                }
                catch (Control_Errores) { }
                finally { g_bol_Hilos_Terminados_Obtener[12] = true; }
            }
            /// <summary>
            /// Loads the goods-receipt headers linked to this invoice header by its id into
            /// EntradasMercancias and marks slot 13.
            /// </summary>
            private void Obtener_EntradasMercancias_Modelo_Obtener()
            {

                try
                {
                    // A new data object is created on each call, so this method shares no
                    // data-class instance with the other loaders.
                    COM_FacturasCabecera_EntradasMercanciaCabecera_Datos l_dat_FacturaCabecera_EntradaMercanciaCabecera = new COM_FacturasCabecera_EntradasMercanciaCabecera_Datos();
                    g_dnm_Modelo_Obtener.EntradasMercancias = l_dat_FacturaCabecera_EntradaMercanciaCabecera.Obtener_Listado(g_dnm_Modelo_Obtener.id);
                }
                catch (Control_Errores) { }
                finally { g_bol_Hilos_Terminados_Obtener[13] = true; }
            }
            #endregion
            #endregion
            #endregion
        }
    }
}
