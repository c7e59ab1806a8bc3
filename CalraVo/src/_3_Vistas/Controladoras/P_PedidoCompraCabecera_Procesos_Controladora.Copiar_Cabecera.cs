/*
 * Builds, in memory, a new purchase order header to be saved as a copy of an existing one, and
 * returns it wrapped in a result model. Values come from four sources: the source header, the
 * supplier object read through reflection, the copy form's company, employee and date selectors,
 * and the active fiscal year settings for the company. Three default predefined accounting headers
 * (order, cancellation, annulment) are looked up by loading the accounting library at run time and
 * invoking one of its non-public methods. Totals start at zero, and nothing is written to storage
 * here.
 */
using Selsaro_Aplicacion.General;
using System;
using System.Windows.Forms;
using BrireRio;
using System.Transactions;
using System.Reflection;
using CalraVo._1_Datos;
using CalraVo._0_Modelos;
using System.Globalization;
using Selsaro_Formularios;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_PedidoCompraCabecera_Procesos_Controladora
    {
        private INTERNO_ValorDevuelto_Modelo Procesos_Copiar_PedidoCompraCabecera_AGrabar(INTERNO_COM_PedidosComprasCabecera_Modelo _mdl_INTERNO_COM_PedidosComprasCabecera_Modelo, long _lng_idProveedor, string _str_NumeroDocumento
            , dynamic _dnm_Proveedor, GEN_EjerciciosActivos_Empresa _mdl_GEN_EjerciciosActivos_Empresa)
        {
            INTERNO_ValorDevuelto_Modelo mdlDevolver = new INTERNO_ValorDevuelto_Modelo();
            // Only the general catch below turns this to false.
            mdlDevolver.TodoCorrecto = true;

            try
            {
                COM_PedidosComprasCabecera mdlPedido_NC = new COM_PedidosComprasCabecera();
                // The id is set to -1, so the returned header carries no existing key.
                mdlPedido_NC.id = -1;
                // long.Parse throws on non-numeric or overflowing text, which reaches the general
                // catch. Leading zeros are dropped here ("00125" becomes 125) but kept in the
                // description below.
                mdlPedido_NC.numeroDocumento = long.Parse(_str_NumeroDocumento);
                mdlPedido_NC.observaciones = _mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.observaciones;
                mdlPedido_NC.idDelegacion = _mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.idDelegacion;

                string delegacion2 = "";
                // An id above -1 means a company was picked in the copy selector. Otherwise the
                // source header's company is used with the current company code. delegacion2
                // becomes the first segment of the description.
                if (g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_F3_SoloSeleccion_Copiar_Empresa.Selsaro_F3_SoloSeleccion_Id > -1)
                {
                    mdlPedido_NC.idEmpresa = g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_F3_SoloSeleccion_Copiar_Empresa.Selsaro_F3_SoloSeleccion_Id;
                    delegacion2 = g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_F3_SoloSeleccion_Copiar_Empresa.Selsaro_F3_SoloSeleccion_Codigo;
                }
                else
                {
                    mdlPedido_NC.idEmpresa = _mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.idEmpresa;
                    delegacion2 = g_frm_P_PedidoCompraCabecera_Procesos.P_Base_ValoresGenerales.str_Empresa_Codigo;
                }

                // The text must match dd/MM/yyyy exactly. A one-digit day without a leading zero
                // throws a FormatException.
                DateTime dt_Copiar_Fecha = DateTime.ParseExact(g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_FechaSeleccion_Copiar_Fecha.Selsaro_FechaSeleccion_Fecha,
                                                                        "dd/MM/yyyy", CultureInfo.InvariantCulture);
                mdlPedido_NC.fecha = dt_Copiar_Fecha;
                // The description is company code / control year / source delegation code /
                // document number. For example, "E1", no active exercise, "D2" and "125" give
                // "E1//D2/125".
                mdlPedido_NC.descripcion = delegacion2 + "/" + ((_mdl_GEN_EjerciciosActivos_Empresa != null) ? _mdl_GEN_EjerciciosActivos_Empresa.anioControl : "")
                    + "/" + _mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.GEN_Delegaciones.codigo + "/" + _str_NumeroDocumento;
                mdlPedido_NC.estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;
                mdlPedido_NC.idProveedor = _lng_idProveedor;

                // The supplier is dynamic and is read by property name through reflection. If the
                // property is missing, GetProperty returns null and the call throws. A null
                // currency falls back to the source header's currency.
                long? lngProveedor_idMoneda = (long?)_dnm_Proveedor.GetType().GetProperty("idMoneda").GetValue(_dnm_Proveedor, null);
                if (lngProveedor_idMoneda != null)
                { mdlPedido_NC.idMoneda = (long)lngProveedor_idMoneda; }
                else
                { mdlPedido_NC.idMoneda = _mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.idMoneda; }

                // Same fallback rule as the currency: the supplier's tax header, or the source
                // header's when the supplier has none.
                long? lngProveedor_idImpuestoCabecera = _dnm_Proveedor.GetType().GetProperty("idImpuestoCabecera").GetValue(_dnm_Proveedor, null);
                if (lngProveedor_idImpuestoCabecera != null)
                { mdlPedido_NC.idImpuestoCabecera = (long)lngProveedor_idImpuestoCabecera; }
                else
                { mdlPedido_NC.idImpuestoCabecera = _mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.idImpuestoCabecera; }

                // Both discounts are copied from the supplier as they are, nulls included, with no
                // fallback to the source header.
                mdlPedido_NC.descuentoProntoPago = (decimal?)_dnm_Proveedor.GetType().GetProperty("descuentoProntoPago").GetValue(_dnm_Proveedor, null);
                mdlPedido_NC.descuentoFinalFactura = (decimal?)_dnm_Proveedor.GetType().GetProperty("descuentoFinalFactura").GetValue(_dnm_Proveedor, null);


                // Same pattern as the company: the employee from the copy selector if one is
                // chosen, otherwise the source header's employee.
                if (g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_F3_SoloSeleccion_Copiar_Empleado.Selsaro_F3_SoloSeleccion_Id > -1)
                {
                    mdlPedido_NC.idEmpleado = g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_F3_SoloSeleccion_Copiar_Empleado.Selsaro_F3_SoloSeleccion_Id;
                }
                else
                {
                    mdlPedido_NC.idEmpleado = _mdl_INTERNO_COM_PedidosComprasCabecera_Modelo.idEmpleado;
                }

                // The expected date is always one day after the order date.
                mdlPedido_NC.fechaPrevista = mdlPedido_NC.fecha.AddDays(1);

                mdlPedido_NC.idPredefinidoCabecera_Pedido = mdlPedido_NC.idPredefinidoCabecera_Pedido;

                // Loads the accounting assembly from its file path and creates its data class. It
                // then finds the named non-public instance method and invokes it with the purchase
                // order predefined-file id. A missing type or method makes these calls throw into
                // the general catch.
                Assembly u2 = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                Type t2 = u2.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                object obj2 = Activator.CreateInstance(t2);
                var method = obj2.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAPREDEFINIDOCABECERA_OBTENERMODELO_POR_DEFECTO, BindingFlags.NonPublic | BindingFlags.Instance);
                object[] parameters = new object[] { Variables.G_PREDEFINIDOFICHEROS_PEDIDODECOMPRA.Id };
                CTA_PredefinidosCabeceras _mdl_CTA_PredefinidosCabeceras = (CTA_PredefinidosCabeceras)method.Invoke(obj2, parameters);
                // The returned header is accepted only if its idPredefinidoFichero matches the id
                // that was requested. Otherwise the field is left null.
                if (_mdl_CTA_PredefinidosCabeceras != null && _mdl_CTA_PredefinidosCabeceras.idPredefinidoFichero != null && _mdl_CTA_PredefinidosCabeceras.idPredefinidoFichero.Value.Equals(Variables.G_PREDEFINIDOFICHEROS_PEDIDODECOMPRA.Id))
                {
                    mdlPedido_NC.idPredefinidoCabecera_Pedido = _mdl_CTA_PredefinidosCabeceras.id;
                }
                else
                {
                    mdlPedido_NC.idPredefinidoCabecera_Pedido = null;
                }

                // Same lookup as above, this time for the cancelled purchase order predefined
                // file.
                Assembly u3 = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                Type t3 = u3.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                object obj3 = Activator.CreateInstance(t3);
                var method3 = obj3.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAPREDEFINIDOCABECERA_OBTENERMODELO_POR_DEFECTO, BindingFlags.NonPublic | BindingFlags.Instance);
                object[] parameters3 = new object[] { Variables.G_PREDEFINIDOFICHEROS_PEDIDODECOMPRACANCELADO.Id };
                CTA_PredefinidosCabeceras _mdl_CTA_PredefinidosCabeceras3 = (CTA_PredefinidosCabeceras)method3.Invoke(obj3, parameters3);
                if (_mdl_CTA_PredefinidosCabeceras3 != null && _mdl_CTA_PredefinidosCabeceras3.idPredefinidoFichero != null && _mdl_CTA_PredefinidosCabeceras3.idPredefinidoFichero.Value.Equals(Variables.G_PREDEFINIDOFICHEROS_PEDIDODECOMPRACANCELADO.Id))
                {
                    mdlPedido_NC.idPredefinidoCabecera_Cancelacion = _mdl_CTA_PredefinidosCabeceras3.id;
                }
                else
                {
                    mdlPedido_NC.idPredefinidoCabecera_Cancelacion = null;
                }

                // Same lookup again, for the annulled purchase order predefined file.
                Assembly u4 = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                Type t4 = u4.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                object obj4 = Activator.CreateInstance(t4);
                var method4 = obj4.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAPREDEFINIDOCABECERA_OBTENERMODELO_POR_DEFECTO, BindingFlags.NonPublic | BindingFlags.Instance);
                object[] parameters4 = new object[] { Variables.G_PREDEFINIDOFICHEROS_PEDIDODECOMPRAANULADO.Id };
                CTA_PredefinidosCabeceras _mdl_CTA_PredefinidosCabeceras4 = (CTA_PredefinidosCabeceras)method4.Invoke(obj4, parameters4);
                if (_mdl_CTA_PredefinidosCabeceras4 != null && _mdl_CTA_PredefinidosCabeceras4.idPredefinidoFichero != null && _mdl_CTA_PredefinidosCabeceras4.idPredefinidoFichero.Value.Equals(Variables.G_PREDEFINIDOFICHEROS_PEDIDODECOMPRAANULADO.Id))
                {
                    mdlPedido_NC.idPredefinidoCabecera_Anulacion = _mdl_CTA_PredefinidosCabeceras4.id;
                }
                else
                {
                    mdlPedido_NC.idPredefinidoCabecera_Anulacion = null;
                }

                mdlPedido_NC.idClaveAnalitica = mdlPedido_NC.idClaveAnalitica;
                
                // Surcharge is true only when both the fiscal year flag and the supplier's recargo
                // flag are true. A null in either counts as false.
                if (_mdl_GEN_EjerciciosActivos_Empresa.recargo != null && (bool)_mdl_GEN_EjerciciosActivos_Empresa.recargo == true)
                {
                    bool? recargo = (bool?)_dnm_Proveedor.GetType().GetProperty("recargo").GetValue(_dnm_Proveedor, null);
                    if (recargo != null && recargo == true)
                    {
                        mdlPedido_NC.recargo = true;
                    }
                    else
                    {
                        mdlPedido_NC.recargo = false;
                    }
                }
                else
                {
                    mdlPedido_NC.recargo = false;
                }

                // The status is parsed from the Codigo string of the pending purchase order
                // situation.
                mdlPedido_NC.situacion = int.Parse(Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PENDIENTE.Codigo);

                // Authorization follows the fiscal year's automatic-authorization flag. A null
                // flag gives false.
                if (_mdl_GEN_EjerciciosActivos_Empresa.autorizarPedidoCompraAutomatico != null)
                {
                    mdlPedido_NC.autorizado = (bool)_mdl_GEN_EjerciciosActivos_Empresa.autorizarPedidoCompraAutomatico;
                }
                else
                {
                    mdlPedido_NC.autorizado = false;
                }

                // All totals start at zero. No order lines are copied here, so nothing contributes
                // to them yet.
                mdlPedido_NC.total_bruto = 0;
                mdlPedido_NC.total_descuentoProntoPago = 0;
                mdlPedido_NC.total_descuentoFinalFactura = 0;
                mdlPedido_NC.total_baseImponible = 0;
                mdlPedido_NC.total_impuesto = 0;
                mdlPedido_NC.total_recargo = 0;
                mdlPedido_NC.total = 0;

                mdlDevolver.Objeto = mdlPedido_NC;
            }
            catch (Control_Errores) { }
            catch (Exception exc)
            {
                mdlDevolver.TodoCorrecto = false;
                // Logs the exception with this class and method path.
                Control_Errores.Errores_Log("", exc, "P_PedidoCompraCabecera_Procesos_Controladora/Procesos_Copiar_PedidoCompraCabecera_AGrabar");
            }

            return mdlDevolver;
        }
    }
}
