using System;
using System.Collections.Generic;
using System.Linq;
using Selsaro_Aplicacion.Calculos;
using CalraVo._1_Datos;
using Selsaro_Aplicacion.General;
using BrireRio;
using static Selsaro_Aplicacion.General.Variables;

namespace CalraVo.General
{
    // CLASE: Enumerados
    public class Enumerados_Compras
    {
        // ENUMERADOS
        // Cambios en líneas
        public enum G_ENUM_CAMBIOFECHA
        {
            NO_RECALCULARLINEAS,
            SI_RECALCULARLINEAS
        }
        public enum G_ENUM_CAMBIOPROVEEDOR
        {
            NO_RECALCULARLINEAS,
            SI_RECALCULARLINEAS,
            NO_ACTUALIZARPROVEEDOR
        }
    }

    // CLASE: Funciones
    public class Funciones_Compras
    {
        // INTERNO_ValorDevuelto_Modelo Recalcular_Situacion_PedidosCompra
        public static INTERNO_ValorDevuelto_Modelo Recalcular_Situacion_PedidosCompra(List<long> _lst_idPedidoCompraLinea, List<long> _lst_idEntradaMercanciaLinea, List<long> _lst_idEntradaMercanciaCabecera)
        {
            // Declaración de variables
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_ValorDevuelto.TodoCorrecto = true;
            COM_PedidosComprasCabecera_Datos dat_COM_PedidosComprasCabecera = null;
            COM_EntradasMercanciaLineas_Datos dat_COM_EntradasMercanciaLineas = null;
            List<COM_PedidosComprasCabecera> lst_COM_PedidosComprasCabecera;
            List<INTERNO_Calculos_CantidadesRestantes> lst_Calculos_CantidadesRestantes;
            List<int> lst_opcionesCodigo;
            decimal dcm_UnidadesRecepcionPedidoCompra;
            decimal dcm_UnidadesTotalPedidoCompra;
            decimal dcm_UnidadesPorcentajeControlTolerancia;
            decimal dcm_UnidadesRestantesPedidoCompra;

            // Control de excepciones
            try
            {
                // Instancio clases
                dat_COM_PedidosComprasCabecera = new COM_PedidosComprasCabecera_Datos();
                dat_COM_EntradasMercanciaLineas = new COM_EntradasMercanciaLineas_Datos();

                // Cargo los datos de las entradas de mercancía
                if (_lst_idEntradaMercanciaLinea != null)
                {
                    // Obtengo los datos de la línea
                    _lst_idPedidoCompraLinea = dat_COM_EntradasMercanciaLineas.Obtener_IdsPedidoCompraLinea_PorListado_EntradaMercanciaLinea(_lst_idEntradaMercanciaLinea);
                }
                else if (_lst_idEntradaMercanciaCabecera != null)
                {
                    // Obtengo los datos de la línea
                    _lst_idPedidoCompraLinea = dat_COM_EntradasMercanciaLineas.Obtener_IdsPedidoCompraLinea_PorListado_EntradaMercanciaCabecera(_lst_idEntradaMercanciaCabecera);
                }
                // Si tengo datos
                if (_lst_idPedidoCompraLinea != null && _lst_idPedidoCompraLinea.Count > 0)
                {
                    // Cargo los datos de los pedidos de compras
                    lst_COM_PedidosComprasCabecera = dat_COM_PedidosComprasCabecera.Obtener_Por_PedidosCompraLineas(_lst_idPedidoCompraLinea);

                    // Si tengo pedidos de compras
                    if (lst_COM_PedidosComprasCabecera != null && lst_COM_PedidosComprasCabecera.Count > 0)
                    {
                        // Recorro los datos
                        foreach (COM_PedidosComprasCabecera mit_COM_PedidosComprasCabecera in lst_COM_PedidosComprasCabecera)
                        {
                            // Inicializo listado
                            lst_opcionesCodigo = new List<int>();

                            // Compruebo situacion
                            if (mit_COM_PedidosComprasCabecera.COM_PedidosComprasLineas != null && mit_COM_PedidosComprasCabecera.COM_PedidosComprasLineas.Count > 0)
                            {
                                // Recorro las líneas no borradas
                                foreach (COM_PedidosComprasLineas mit_COM_PedidosComprasLineas in mit_COM_PedidosComprasCabecera.COM_PedidosComprasLineas.Where(m => !m.fechaBorrado.HasValue).ToList())
                                {
                                    // Obtengo los datos de las entradas de mercancía
                                    lst_Calculos_CantidadesRestantes = dat_COM_EntradasMercanciaLineas.Obtener_Calculos_Para_CantidadesRestantes(mit_COM_PedidosComprasLineas.id);

                                    // Si tengo CantidadesRestantes
                                    if (lst_Calculos_CantidadesRestantes != null && lst_Calculos_CantidadesRestantes.Count > 0)
                                    {
                                        // Inicializo
                                        dcm_UnidadesRecepcionPedidoCompra = 0;

                                        // Cargo los pedidos
                                        foreach (INTERNO_Calculos_CantidadesRestantes mit_Calculos_CantidadesRestantes in lst_Calculos_CantidadesRestantes)
                                        {
                                            // Calculo las unidades si hay cantidades
                                            if (mit_Calculos_CantidadesRestantes.Cantidad != 0)
                                            {
                                                // Only rows with a non-zero quantity are converted
                                                // to base units through their packaging. The
                                                // received total is built up this way before it is
                                                // compared with the ordered total.
                                                dcm_UnidadesRecepcionPedidoCompra += Calculos_FuncionesGenerales.Calcular_Cantidad_SegunEmbalajes(mit_Calculos_CantidadesRestantes.Embalaje_id, mit_Calculos_CantidadesRestantes.Embalaje_Operacion, mit_Calculos_CantidadesRestantes.Embalaje_Relacion, (decimal)mit_Calculos_CantidadesRestantes.Cantidad, mit_Calculos_CantidadesRestantes.EmbalajePrincipal_idEmbalaje, true);
                                            }
                                        }

                                        // Cargo el valor del porcentaje de control de tolerancia
                                        dcm_UnidadesPorcentajeControlTolerancia = mit_COM_PedidosComprasLineas.MAE_Articulos.porcentajeCancelacion_Compras ?? 0;

                                        // Calculo los totales
                                        dcm_UnidadesTotalPedidoCompra = Calculos_FuncionesGenerales.Calcular_Cantidad_SegunEmbalajes(mit_COM_PedidosComprasLineas.idEmbalaje, mit_COM_PedidosComprasLineas.operacion, mit_COM_PedidosComprasLineas.relacion, mit_COM_PedidosComprasLineas.cantidad, mit_COM_PedidosComprasLineas.embalajePrincipalDelArticulo_idEmbalaje, true);
                                        // Remaining units can go negative when more units are
                                        // received than were ordered. Branch three then counts the
                                        // line as served.
                                        dcm_UnidadesRestantesPedidoCompra = dcm_UnidadesTotalPedidoCompra - dcm_UnidadesRecepcionPedidoCompra;

                                        // 1º Con control de tolerancia: si las unidades restantes alcanzan el porcentaje de tolerancia es Servido
                                        if (dcm_UnidadesPorcentajeControlTolerancia != 0 && dcm_UnidadesRestantesPedidoCompra <= (dcm_UnidadesTotalPedidoCompra * (dcm_UnidadesPorcentajeControlTolerancia / 100)).RedondearDecimal(3))
                                        {
                                            // Tolerance is tested first, so a line whose remaining
                                            // units are at or below the tolerance share counts as
                                            // served even when some units are outstanding. Example:
                                            // total 100, tolerance 5, received 96 gives remaining
                                            // 4, which is at most 5.000, so the line is served.
                                            lst_opcionesCodigo.Add(int.Parse(G_MDL_TIPOSITUACION_PEDIDOCOMPRA_SERVIDO.Codigo));
                                        }
                                        // 2º Control de negativos: Si el total es negativo y las unidades restantes es positivo o 0 ... Servido
                                        else if (dcm_UnidadesTotalPedidoCompra < 0 && dcm_UnidadesRestantesPedidoCompra >= 0)
                                        {
                                            // A negative ordered total, such as a return, is
                                            // served once the remaining units reach zero or more.
                                            // Example: total -10, received -10 gives remaining 0.
                                            lst_opcionesCodigo.Add(int.Parse(G_MDL_TIPOSITUACION_PEDIDOCOMPRA_SERVIDO.Codigo));
                                        }
                                        // 3º Si las unidades están en negativo o a 0 es que está Servido
                                        else if (dcm_UnidadesRestantesPedidoCompra <= 0)
                                        {
                                            lst_opcionesCodigo.Add(int.Parse(G_MDL_TIPOSITUACION_PEDIDOCOMPRA_SERVIDO.Codigo));
                                        }
                                        // 4º Las recepción de unidades sobre el pedido las considero como parte pendiente
                                        else if (dcm_UnidadesRecepcionPedidoCompra > 0)
                                        {
                                            // Reached only when the remaining units are positive
                                            // and above any tolerance threshold, so any received
                                            // quantity makes the line partly pending.
                                            lst_opcionesCodigo.Add(int.Parse(G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PARTEPENDIENTE.Codigo));
                                        }
                                        // 5º En todos los demás casos es pendiente
                                        else
                                        {
                                            lst_opcionesCodigo.Add(int.Parse(G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PENDIENTE.Codigo));
                                        }
                                    }
                                    else
                                    {
                                        // A line with no goods receipt rows is pending, whatever
                                        // its tolerance.
                                        lst_opcionesCodigo.Add(int.Parse(G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PENDIENTE.Codigo));
                                    }
                                }
                            }
                            else
                            {
                                // No tiene líneas: Pendiente
                                lst_opcionesCodigo.Add(int.Parse(G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PENDIENTE.Codigo));
                            }

                            // Actualizo el pedido de compra principal
                            if (lst_opcionesCodigo.Where(m => m.Equals(int.Parse(G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PARTEPENDIENTE.Codigo))).Count() > 0)
                            {
                                // Actualizo el pedido
                                dat_COM_PedidosComprasCabecera.Actualizar_Situacion(mit_COM_PedidosComprasCabecera.id, int.Parse(G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PARTEPENDIENTE.Codigo));
                            }
                            else if (lst_opcionesCodigo.Where(m => !m.Equals(int.Parse(G_MDL_TIPOSITUACION_PEDIDOCOMPRA_SERVIDO.Codigo))).Count() == 0)
                            {
                                // Actualizo el pedido
                                dat_COM_PedidosComprasCabecera.Actualizar_Situacion(mit_COM_PedidosComprasCabecera.id, int.Parse(G_MDL_TIPOSITUACION_PEDIDOCOMPRA_SERVIDO.Codigo));
                            }
                            else if (lst_opcionesCodigo.Where(m => !m.Equals(int.Parse(G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PENDIENTE.Codigo))).Count() == 0)
                            {
                                // Actualizo el pedido
                                dat_COM_PedidosComprasCabecera.Actualizar_Situacion(mit_COM_PedidosComprasCabecera.id, int.Parse(G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PENDIENTE.Codigo));
                            }
                            else
                            {
                                // Actualizo el pedido
                                dat_COM_PedidosComprasCabecera.Actualizar_Situacion(mit_COM_PedidosComprasCabecera.id, int.Parse(G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PARTEPENDIENTE.Codigo));
                            }
                        }
                    }
                }
            }
            // Control de Error
            catch (Control_Errores)
            {
                // Actualizo el mensaje y devuelvo valores
                mdl_ValorDevuelto.TodoCorrecto = false;
                // Both catch paths only set the failure flag and the save error message. Status
                // updates already written for earlier orders are not rolled back here.
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
            }
            catch (Exception ex)
            {
                // Registramos el error del sistema y mostramos mensaje estándar
                Control_Errores.Errores_Log("", ex, "Funciones_Compras/Recalcular_Situacion_PedidosCompra");

                // Actualizo el mensaje y devuelvo valores
                mdl_ValorDevuelto.TodoCorrecto = false;
                mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_ERROR_GRABAR();
            }

            // Return mdl_ValorDevuelto
            return mdl_ValorDevuelto;
        }

        // decimal[] FacturasCompraAUX_Calcular_Bruto
        public static decimal[] FacturasCompraAUX_Calcular_Bruto(decimal _dcm_Base, decimal _dcm_Porcentaje_DescuentoFinalFactura, decimal _dcm_Porcentaje_DescuentoProntoPago)
        {
            // Inicialización de variables
            decimal[] dcm_Total_Parcial_Directo = new decimal[3];
            // Result layout is [0] the resulting amount, [1] the final invoice discount amount,
            // [2] the prompt payment discount amount. A zero base returns [base, 0, 0] unchanged.
            dcm_Total_Parcial_Directo[0] = _dcm_Base;
            dcm_Total_Parcial_Directo[1] = 0;
            dcm_Total_Parcial_Directo[2] = 0;
            try
            {
                // Actualizo si base es diferente de 0
                if (_dcm_Base != 0)
                {
                    // Actualizo si descuento de pronto pago es diferente de 0
                    if (_dcm_Porcentaje_DescuentoProntoPago != 0)
                    {
                        // Calculo si el valor es negativo y cambiol a positivo
                        if (_dcm_Porcentaje_DescuentoProntoPago < 0)
                        {
                            // Percentages are taken by absolute value, so the sign of a discount
                            // never reverses its direction.
                            _dcm_Porcentaje_DescuentoProntoPago *= -1;
                        }
                        // Calculo el valor total parcial directo en base al descuento pronto pago
                        dcm_Total_Parcial_Directo[0] = ((dcm_Total_Parcial_Directo[0] * 100) / (100 - _dcm_Porcentaje_DescuentoProntoPago)).RedondearDecimal(2);
                        dcm_Total_Parcial_Directo[2] = dcm_Total_Parcial_Directo[0] - _dcm_Base;
                    }
                    // Actualizo si descuento final de factura es diferente de 0
                    if (_dcm_Porcentaje_DescuentoFinalFactura != 0)
                    {
                        // Calculo si el valor es negativo y cambiol a positivo
                        if (_dcm_Porcentaje_DescuentoFinalFactura < 0)
                        {
                            _dcm_Porcentaje_DescuentoFinalFactura *= -1;
                        }
                        // Calculo el valor total parcial directo en base al descuento final de factura
                        dcm_Total_Parcial_Directo[0] = ((dcm_Total_Parcial_Directo[0] * 100) / (100 - _dcm_Porcentaje_DescuentoFinalFactura)).RedondearDecimal(2);
                        // Measured against the original base less the prompt payment part, so
                        // index 1 holds only the final invoice part. Example:
                        // base 90.25, prompt payment 5 gives 95.00, then final 5 gives 100.00, so
                        // [1] is 5.00 and [2] is 4.75.
                        dcm_Total_Parcial_Directo[1] = dcm_Total_Parcial_Directo[0] - _dcm_Base - dcm_Total_Parcial_Directo[2];
                    }
                }
            }
            catch (Exception ex)
            {
                // Registramos el error del sistema y mostramos mensaje estándar
                Control_Errores.Errores_Log("", ex, "Funciones_Compras/FacturasCompraAUX_Calcular_Bruto");
            }

            // Return dcm_Total_Parcial_Directo
            return dcm_Total_Parcial_Directo;
        }

        // decimal[] FacturasCompraAUX_Calcular_Base
        public static decimal[] FacturasCompraAUX_Calcular_Base(decimal _dcm_Bruto, decimal _dcm_Porcentaje_DescuentoFinalFactura, decimal _dcm_Porcentaje_DescuentoProntoPago)
        {
            // Inicialización de variables
            decimal[] dcm_Total_Parcial_Directo = new decimal[3];
            // Result layout is [0] the net base, [1] the final invoice discount, [2] the prompt
            // payment discount. Each amount is rounded to 2 decimals before it is subtracted.
            dcm_Total_Parcial_Directo[0] = _dcm_Bruto;
            dcm_Total_Parcial_Directo[1] = 0;
            dcm_Total_Parcial_Directo[2] = 0;
            try
            {
                // Actualizo si bruto es diferente de 0
                if (_dcm_Bruto != 0)
                {
                    // Actualizo si descuento final de factura es diferente de 0
                    if (_dcm_Porcentaje_DescuentoFinalFactura != 0)
                    {
                        // Calculo si el valor es negativo y cambiol a positivo
                        if (_dcm_Porcentaje_DescuentoFinalFactura < 0)
                        {
                            _dcm_Porcentaje_DescuentoFinalFactura *= -1;
                        }
                        // Calculo el valor total parcial directo en base al descuento final de factura
                        dcm_Total_Parcial_Directo[1] = (dcm_Total_Parcial_Directo[0] * _dcm_Porcentaje_DescuentoFinalFactura / 100).RedondearDecimal(2);
                        dcm_Total_Parcial_Directo[0] -= dcm_Total_Parcial_Directo[1];
                    }
                    // Actualizo si descuento de pronto pago es diferente de 0
                    if (_dcm_Porcentaje_DescuentoProntoPago != 0)
                    {
                        // Calculo si el valor es negativo y cambiol a positivo
                        if (_dcm_Porcentaje_DescuentoProntoPago < 0)
                        {
                            _dcm_Porcentaje_DescuentoProntoPago *= -1;
                        }
                        // Calculo el valor total parcial directo en base al descuento pronto pago
                        dcm_Total_Parcial_Directo[2] = (dcm_Total_Parcial_Directo[0] * _dcm_Porcentaje_DescuentoProntoPago / 100).RedondearDecimal(2);
                        dcm_Total_Parcial_Directo[0] -= dcm_Total_Parcial_Directo[2];
                    }
                }
            }
            catch (Exception ex)
            {
                // Registramos el error del sistema y mostramos mensaje estándar
                Control_Errores.Errores_Log("", ex, "Funciones_Compras/FacturasCompraAUX_Calcular_Base");
            }

            // Return dcm_Total_Parcial_Directo
            return dcm_Total_Parcial_Directo;
        }

        // decimal FacturasCompraAUX_Calcular_Impuesto
        public static decimal FacturasCompraAUX_Calcular_Impuesto(decimal _dcm_Base, decimal _dcm_Porcentaje_Impuesto)
        {
            // Inicialización de variables
            decimal dcm_Total = new decimal();
            dcm_Total = 0;
            try
            {
                // Actualizo si base es diferente de 0
                if (_dcm_Base != 0)
                {
                    // Actualizo si impuesto es diferente de 0
                    if (_dcm_Porcentaje_Impuesto != 0)
                    {
                        // Calculo si el valor es negativo y cambiol a positivo
                        if (_dcm_Porcentaje_Impuesto < 0)
                        {
                            _dcm_Porcentaje_Impuesto *= -1;
                        }
                        // Calculo el valor total segun el impuesto
                        dcm_Total = (_dcm_Base * _dcm_Porcentaje_Impuesto / 100).RedondearDecimal(2);
                    }
                }
            }
            catch (Exception ex)
            {
                // Registramos el error del sistema y mostramos mensaje estándar
                Control_Errores.Errores_Log("", ex, "Funciones_Compras/FacturasCompraAUX_Calcular_Impuesto");
            }

            // Return dcm_Total
            return dcm_Total;
        }

        // decimal FacturasCompraAUX_Calcular_Recargo
        public static decimal FacturasCompraAUX_Calcular_Recargo(decimal _dcm_Base, decimal _dcm_Porcentaje_Recargo)
        {
            // Inicialización de variables
            decimal dcm_Total = new decimal();
            dcm_Total = 0;
            try
            {
                // Actualizo si base es diferente de 0
                if (_dcm_Base != 0)
                {
                    // Actualizo si recargo es diferente de 0
                    if (_dcm_Porcentaje_Recargo != 0)
                    {
                        // Calculo si el valor es negativo y cambiol a positivo
                        if (_dcm_Porcentaje_Recargo < 0)
                        {
                            _dcm_Porcentaje_Recargo *= -1;
                        }
                        // Calculo el valor total segun el recargo
                        dcm_Total = (_dcm_Base * _dcm_Porcentaje_Recargo / 100).RedondearDecimal(2);
                    }
                }
            }
            catch (Exception ex)
            {
                // Registramos el error del sistema y mostramos mensaje estándar
                Control_Errores.Errores_Log("", ex, "Funciones_Compras/FacturasCompraAUX_Calcular_Recargo");
            }

            // Return dcm_Total
            return dcm_Total;
        }

        // decimal FacturasCompraAUX_Calcular_Retencion
        public static decimal FacturasCompraAUX_Calcular_Retencion(decimal _dcm_Base_Retencion, decimal _dcm_Porcentaje_Retencion)
        {
            // Inicialización de variables
            decimal dcm_Total = new decimal();
            dcm_Total = 0;
            try
            {
                // Actualizo si la base de la retenciones es diferente de 0
                if (_dcm_Base_Retencion != 0)
                {
                    // Actualizo si retenciones no es 0
                    if (_dcm_Porcentaje_Retencion != 0)
                    {
                        // Calculo si el valor es negativo y cambiol a positivo
                        if (_dcm_Porcentaje_Retencion < 0)
                        {
                            _dcm_Porcentaje_Retencion *= -1;
                        }
                        // Calculo el valor total segun el total retencion
                        dcm_Total = (_dcm_Base_Retencion * _dcm_Porcentaje_Retencion / 100).RedondearDecimal(2);
                    }
                }
            }
            catch (Exception ex)
            {
                // Registramos el error del sistema y mostramos mensaje estándar
                Control_Errores.Errores_Log("", ex, "Funciones_Compras/FacturasCompraAUX_Calcular_Retencion");
            }

            // Return dcm_Total
            return dcm_Total;
        }
    }

    // CLASE: Listados estáticos
    public class ListadosEstaticos
    {

    }

    // CLASE: Variables
    public class Variables_Compras
    {
        public static string G_STR_TEXTO_COLUMNA_LISTADO_NOEXISTE = "¡NO EXISTE!"; 

        // VENCIMIENTOS
        // Tipo PAGADO O COBRADO
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_VENCIMIENTOS_TOTALCOBRADO = new INTERNO_CodigoDescripcion_Modelo("TOTAL COBRADO", "TOTAL COBRADO");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_VENCIMIENTOS_TOTALPENDIENTE = new INTERNO_CodigoDescripcion_Modelo("TOTAL PENDIENTE", "TOTAL PENDIENTE");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_VENCIMIENTOS_PARTEPENDIENTE = new INTERNO_CodigoDescripcion_Modelo("PARTE PENDIENTE", "PARTE PENDIENTE");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_VENCIMIENTOS_SOBRECOBRADO = new INTERNO_CodigoDescripcion_Modelo("SOBRE COBRADO", "SOBRE COBRADO");

        // Filtros de listados
        public static string G_STR_FILTRO_LISTADOSELECCION_ENTRADASMERCANCIANOUTILIZADAS_YAUTILIZADOS = "FILTRO_ENTRADASMERCANCIA_NOUTILIZADAS";

        //////////////////////////////
        // CADENAS DE AVISO/MENSAJE //
        //////////////////////////////
        //  FacturaCabecera
        public static string G_STR_FACTURASCABECERACOMPRA_DIFERENCIA_ENTRADASMERCANCIA_NOCOINCIDE = "No coincide el total de los albaranes con el total de la factura.";
        public static string G_STR_FACTURASCABECERACOMPRA_DIFERENCIA_ENTRADASMERCANCIA_NOHAY = "No tiene albaranes asociados.";

        #region REMESAS
        /// <summary>
        /// Codes are numeric strings that restart at "1" in each group, so a code is only
        /// meaningful together with its group.
        /// </summary>
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPOPAGO_TRANSFERENCIA_SEPA = new INTERNO_CodigoDescripcion_Modelo("1", "Transferencia SEPA");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPOPAGO_TRANSFERENCIA_NOSEPA = new INTERNO_CodigoDescripcion_Modelo("2", "Transferencia no SEPA");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPOPAGO_EMISIONCHEQUEBANCARIO = new INTERNO_CodigoDescripcion_Modelo("3", "Emisión de cheque bancario");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPOPAGO_EMISIONCHEQUE = new INTERNO_CodigoDescripcion_Modelo("4", "Emisión de cheque");
        #endregion

        #region PAGOS
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_PRIORIDAD_NORMAL = new INTERNO_CodigoDescripcion_Modelo("1", "Normal");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_PRIORIDAD_ALTA = new INTERNO_CodigoDescripcion_Modelo("2", "Alta");

        // InformacionGastosPago
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_GASTOS_CUENTABENEFICIARIO = new INTERNO_CodigoDescripcion_Modelo("1", "Por cuenta del Beneficiario");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_GASTOS_CUENTAORDENANTE = new INTERNO_CodigoDescripcion_Modelo("2", "Por cuenta del Ordenante");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_GASTOS_GASTOSCOMPARTIDOS = new INTERNO_CodigoDescripcion_Modelo("3", "Gastos compartidos");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_GASTOS_NIVELDESERVICIOACORDADO = new INTERNO_CodigoDescripcion_Modelo("4", "Nivel de servicio acordado");

        // InformacionCheque
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPOCHEQUE_BANCARIO = new INTERNO_CodigoDescripcion_Modelo("1", "Cheque bancario");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPOCHEQUE_NOMINA = new INTERNO_CodigoDescripcion_Modelo("2", "Cheque nomina");

        public static INTERNO_CodigoDescripcion_Modelo G_MDL_CRUZADO_NIVELDESERVICIOACORDADO = new INTERNO_CodigoDescripcion_Modelo("1", "Nivel de servicio acordado");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_CRUZADO_CRUZADO = new INTERNO_CodigoDescripcion_Modelo("2", "Cruzado/Para abonar en cuenta");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_CRUZADO_NOCRUZADO = new INTERNO_CodigoDescripcion_Modelo("3", "No cruzado");

        public static INTERNO_CodigoDescripcion_Modelo G_MDL_CARTA_NIVELDESERVICIOACORDADO = new INTERNO_CodigoDescripcion_Modelo("1", "Nivel de servicio acordado");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_CARTA_CONCARTA = new INTERNO_CodigoDescripcion_Modelo("2", "Con carta");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_CARTA_SINCARTA = new INTERNO_CodigoDescripcion_Modelo("3", "Sin carta");

        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPOENTREGA_COURIERBENEFICIARIO = new INTERNO_CodigoDescripcion_Modelo("1", "Courier al Beneficiario");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPOENTREGA_COURIERORDENANTE = new INTERNO_CodigoDescripcion_Modelo("2", "Courier al Ordenante");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPOENTREGA_CORREOPOSTALBENEFICIARIO = new INTERNO_CodigoDescripcion_Modelo("3", "Correo postal al compartidos");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPOENTREGA_CORREOPOSTALORDENANTE = new INTERNO_CodigoDescripcion_Modelo("4", "Correo postal al Ordenante");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPOENTREGA_RECOGERENOFICINA = new INTERNO_CodigoDescripcion_Modelo("5", "Recoger en oficina (Ordenante)");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPOENTREGA_CORREOCERTIFICADOBENEFICIARIO = new INTERNO_CodigoDescripcion_Modelo("6", "Correo certificado al Beneficiario");
        public static INTERNO_CodigoDescripcion_Modelo G_MDL_TIPOENTREGA_CORREOCERTIFICADOORDENANTE = new INTERNO_CodigoDescripcion_Modelo("7", "Correo certificado al Ordenante");
        #endregion
    }
}
