/*
 * Copies one sales invoice header model into the partial class's shared dictionaries: dates,
 * concepts, accounts, auxiliary accounts, departments and amounts, all keyed by strings. It writes
 * fixed header keys first, then the customer's or RALVAVEL_Socios' data, then per-tax-type
 * accounts and amounts keyed by each type's vectorPreasiento and the summary row's position. After
 * that it runs three seller blocks in a fixed order (Preventa, Autoventa, Repartidor), and that
 * order decides which seller's data ends up under keys they share. The method never clears the
 * dictionaries, so keys it does not reach keep whatever an earlier call left in them.
 */
namespace AlleMex
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Selsaro_Aplicacion.Modelos_Generales;
    using Selsaro_Aplicacion.Modelos_Volcado;
    using BrireRio;
    using Selsaro_General;

    public partial class Funciones_Volcado
    {
        /// <summary>
        /// Rellenar datos del vector FacturasVenta
        /// </summary>
        private void Rellenar_Vectores_FacturasCabeceraVenta(INTERNO_VTA_FacturasCabecera_Volcado_Modelo _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo)
        {

            // Indexer assignment replaces any existing entry rather than throwing as Add would, so
            // calling this for a second invoice simply overwrites these keys.
            g_dct_Vectores_Fecha["1"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.fechaIntroduccion;
            g_dct_Vectores_Fecha["2"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.fecha;

            // GEN_Delegaciones is read without a null check, so the model must arrive with it
            // loaded. Its code and department fill concept "3" and department "5", and the invoice
            // number is stored as text under concept "4".
            g_dct_Vectores_Conceptos["3"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.GEN_Delegaciones.codigo;
            g_dct_Vectores_Conceptos["4"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.numeroFactura.ToString();
            g_dct_Vectores_Departamentos["5"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.GEN_Delegaciones.idDepartamento;


            // The customer takes precedence; RALVAVEL_Socios is read only when MAE_Clientes is
            // null. That branch fills only concept 1 and accounts 1 and 4, leaving accounts 2 and
            // 3, auxiliary account 1 and department 1 as they were. When both are null, none of
            // these keys is touched.
            if (_mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Clientes != null)
            {
                g_dct_Vectores_Conceptos["1"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Clientes.razonSocial;
                g_dct_Vectores_Cuentas["1"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Clientes.idMayor_CuentaContable;
                g_dct_Vectores_Cuentas["2"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Clientes.idMayor_CuentaRetencion;
                g_dct_Vectores_Cuentas["3"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Clientes.idMayor_CuentaRemesas;
                g_dct_Vectores_Cuentas["4"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Clientes.idMayor_CuentaContraPartida;
                g_dct_Vectores_CuentasAuxiliares["1"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Clientes.idMayorAuxiliar;
                g_dct_Vectores_Departamentos["1"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Clientes.idDepartamento;

            }
            else if (_mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.RALVAVEL_Socios != null)
            {
                g_dct_Vectores_Conceptos["1"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.RALVAVEL_Socios.razonSocial;
                g_dct_Vectores_Cuentas["1"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.RALVAVEL_Socios.idMayor_CuentaContable;
                g_dct_Vectores_Cuentas["4"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.RALVAVEL_Socios.idMayor_CuentaContraPartida;

            }

            //Cuentas de impuestos.
            List<INTERNO_GEN_ImpuestosTipos_Listado_Modelo> dt_INTERNO_GEN_ImpuestosTipos_Listado_Modelo = Datos_Generales.GEN_ImpuestosTipos_Obtener_Listado();
            // Holds the last lookup result; it is reassigned for every summary row, so nothing
            // carries over between rows.
            GEN_ImpuestosLineas mdl_GEN_ImpuestosLineas = null;

            foreach (INTERNO_GEN_ImpuestosTipos_Listado_Modelo mdl_INTERNO_GEN_ImpuestosTipos_Listado_Modelo in dt_INTERNO_GEN_ImpuestosTipos_Listado_Modelo)
            {
                // Tax types with no vectorPreasiento are skipped entirely, so neither accounts nor
                // amounts are written for them.
                if (mdl_INTERNO_GEN_ImpuestosTipos_Listado_Modelo.vectorPreasiento != null)
                {
                    // Keys are built as "<vector>_<slot>_<position>". For example, with
                    // vectorPreasiento 20 and the third summary row, the base account key is
                    // "20_1_3" and the total_Final amount key is "20_11_3".
                    String str_VectorIVA = mdl_INTERNO_GEN_ImpuestosTipos_Listado_Modelo.vectorPreasiento.ToString();
                    // The position restarts at 1 for each tax type and advances for every summary
                    // row, matching or not, so it is the row's index in
                    // VTA_FacturasCabecera_Resumen. With rows A (type X) and B (type Y), B gets
                    // position 2 under type Y even though it is that type's only match.
                    int i_posicion = 1;
                    foreach (VTA_FacturasCabecera_Resumen mdl_VTA_FacturasCabecera_Resumen in _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.VTA_FacturasCabecera_Resumen)
                    {
                        // Finds the tax line whose id is the row's idImpuestoLinea, which belongs
                        // to the current tax type and is valid on the invoice date. Valid means
                        // fechaDesde <= fecha, and fechaHasta is either open (null) or >= fecha.
                        // If no line matches, the result is null and the account keys for this row
                        // are not written.
                        mdl_GEN_ImpuestosLineas = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.GEN_ImpuestosCabecera.GEN_ImpuestosLineas
                            .Where(m => m.fechaDesde <= _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.fecha
                        && (m.fechaHasta == null || m.fechaHasta.Value >= _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.fecha)
                        && m.idImpuestoTipo.Value == mdl_INTERNO_GEN_ImpuestosTipos_Listado_Modelo.id && m.id == mdl_VTA_FacturasCabecera_Resumen.idImpuestoLinea).FirstOrDefault();

                        if (mdl_GEN_ImpuestosLineas != null)
                        {
                            // Because of the ContainsKey guards, the first account stored under a
                            // key wins, including one left from an earlier call, since the
                            // dictionaries are not cleared. Slot 1 is the base account, slot 2 the
                            // tax account and slot 3 the surcharge account.
                            if (!g_dct_Vectores_Cuentas.ContainsKey(str_VectorIVA + "_1_" + i_posicion))
                            {
                                g_dct_Vectores_Cuentas[str_VectorIVA + "_1_" + i_posicion] = mdl_GEN_ImpuestosLineas.idMayor_BaseImponible_Ventas;
                            }
                            if (!g_dct_Vectores_Cuentas.ContainsKey(str_VectorIVA + "_2_" + i_posicion))
                            {
                                g_dct_Vectores_Cuentas[str_VectorIVA + "_2_" + i_posicion] = mdl_GEN_ImpuestosLineas.idMayor_Imp_Ventas;
                            }
                            if (!g_dct_Vectores_Cuentas.ContainsKey(str_VectorIVA + "_3_" + i_posicion))
                            {
                                g_dct_Vectores_Cuentas[str_VectorIVA + "_3_" + i_posicion] = mdl_GEN_ImpuestosLineas.idMayor_Rec_Ventas;
                            }
                        }

                        // Amounts depend only on the row's own idImpuestoTipo, not on whether a
                        // tax line was found above, and they overwrite unconditionally. Their
                        // slots do not line up with the account slots: amount slot 1 is bruto and
                        // slot 2 is baseImponible, while account slot 1 is the base account.
                        if (mdl_VTA_FacturasCabecera_Resumen.idImpuestoTipo == mdl_INTERNO_GEN_ImpuestosTipos_Listado_Modelo.id)
                        {
                            g_dct_Vectores_Importe[str_VectorIVA + "_1_" + i_posicion] = mdl_VTA_FacturasCabecera_Resumen.bruto;
                            g_dct_Vectores_Importe[str_VectorIVA + "_2_" + i_posicion] = mdl_VTA_FacturasCabecera_Resumen.baseImponible;
                            g_dct_Vectores_Importe[str_VectorIVA + "_3_" + i_posicion] = mdl_VTA_FacturasCabecera_Resumen.impuesto_Valor;
                            g_dct_Vectores_Importe[str_VectorIVA + "_4_" + i_posicion] = mdl_VTA_FacturasCabecera_Resumen.recargo_Valor;
                            g_dct_Vectores_Importe[str_VectorIVA + "_5_" + i_posicion] = mdl_VTA_FacturasCabecera_Resumen.descuentoProntoPago_Valor;
                            g_dct_Vectores_Importe[str_VectorIVA + "_6_" + i_posicion] = mdl_VTA_FacturasCabecera_Resumen.descuentoFinalFactura_Valor;
                            g_dct_Vectores_Importe[str_VectorIVA + "_7_" + i_posicion] = mdl_VTA_FacturasCabecera_Resumen.descuentoFinalAlbaran_Valor;
                            g_dct_Vectores_Importe[str_VectorIVA + "_8_" + i_posicion] = mdl_VTA_FacturasCabecera_Resumen.total;
                            g_dct_Vectores_Importe[str_VectorIVA + "_9_" + i_posicion] = mdl_VTA_FacturasCabecera_Resumen.retencion_Base;
                            g_dct_Vectores_Importe[str_VectorIVA + "_10_" + i_posicion] = mdl_VTA_FacturasCabecera_Resumen.retencion_Valor;
                            // Eleven amount slots per row, ending with total_Final in slot 11.
                            g_dct_Vectores_Importe[str_VectorIVA + "_11_" + i_posicion] = mdl_VTA_FacturasCabecera_Resumen.total_Final;
                        }
                        // This increment is outside both conditions, which keeps the position
                        // aligned with the row index.
                        i_posicion++;
                    }
                }
            }

            //Vendedor Prev
            if (_mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.idVendedor_Preventa != null
                && _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Vendedores.idEmpleado != null)
            {
                // When the employee is linked to a supplier, that supplier's accounts go to keys
                // 26–29. Its auxiliary account goes to both 3 and 2, and its department to both 2
                // and 15. Otherwise, only the employee's department is stored, under key 6.
                if (_mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Vendedores.MAE_Empleados.idProveedor != null)
                {
                    g_dct_Vectores_Cuentas["26"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Vendedores.MAE_Empleados.MAE_Proveedores.idMayor_CuentaContable;
                    g_dct_Vectores_Cuentas["27"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Vendedores.MAE_Empleados.MAE_Proveedores.idMayor_CuentaRetencion;
                    g_dct_Vectores_Cuentas["28"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Vendedores.MAE_Empleados.MAE_Proveedores.idMayor_CuentaRemesas;
                    g_dct_Vectores_Cuentas["29"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Vendedores.MAE_Empleados.MAE_Proveedores.idMayor_CuentaContraPartida;
                    g_dct_Vectores_CuentasAuxiliares["3"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Vendedores.MAE_Empleados.MAE_Proveedores.idMayorAuxiliar;
                    g_dct_Vectores_CuentasAuxiliares["2"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Vendedores.MAE_Empleados.MAE_Proveedores.idMayorAuxiliar;
                    g_dct_Vectores_Departamentos["2"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Vendedores.MAE_Empleados.MAE_Proveedores.idDepartamento;
                    g_dct_Vectores_Departamentos["15"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Vendedores.MAE_Empleados.MAE_Proveedores.idDepartamento;

                }
                else
                {
                    g_dct_Vectores_Departamentos["6"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Vendedores.MAE_Empleados.idDepartamento;
                }
                // Department 9 is taken from the Preventa employee whichever branch ran. The later
                // blocks write key 9 only when idVendedor_Preventa is null, so Preventa has first
                // claim on it.
                g_dct_Vectores_Departamentos["9"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Vendedores.MAE_Empleados.idDepartamento;
            }

            //Vendedor Aut
            if (_mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.idVendedor_Autoventa != null
                && _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Vendedores5.idEmpleado != null)
            {
                // This is reached only when idEmpleado is set, so MAE_Vendedores5.MAE_Empleados
                // must already be loaded here.
                if (_mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Vendedores5.MAE_Empleados.idProveedor != null
                    && _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Vendedores5.idEmpleado != null)
                {
                    g_dct_Vectores_Cuentas["26"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Vendedores5.MAE_Empleados.MAE_Proveedores.idMayor_CuentaContable;
                    g_dct_Vectores_Cuentas["27"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Vendedores5.MAE_Empleados.MAE_Proveedores.idMayor_CuentaRetencion;
                    g_dct_Vectores_Cuentas["28"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Vendedores5.MAE_Empleados.MAE_Proveedores.idMayor_CuentaRemesas;
                    g_dct_Vectores_Cuentas["29"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Vendedores5.MAE_Empleados.MAE_Proveedores.idMayor_CuentaContraPartida;
                    g_dct_Vectores_CuentasAuxiliares["3"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Vendedores5.MAE_Empleados.MAE_Proveedores.idMayorAuxiliar;
                    g_dct_Vectores_CuentasAuxiliares["2"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Vendedores5.MAE_Empleados.MAE_Proveedores.idMayorAuxiliar;
                    g_dct_Vectores_Departamentos["2"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Vendedores5.MAE_Empleados.MAE_Proveedores.idDepartamento;
                    g_dct_Vectores_Departamentos["15"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Vendedores5.MAE_Empleados.MAE_Proveedores.idDepartamento;

                }
                else
                {
                    // Without a supplier, the Autoventa employee's department goes under its own
                    // key 7, so it does not overwrite Preventa's key 6.
                    g_dct_Vectores_Departamentos["7"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Vendedores5.MAE_Empleados.idDepartamento;
                }
                // If idVendedor_Preventa is set but the Preventa block was skipped because that
                // seller has no employee, key 9 is not set here either and keeps any earlier
                // value.
                if (_mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.idVendedor_Preventa == null)
                {
                    g_dct_Vectores_Departamentos["9"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Vendedores5.MAE_Empleados.idDepartamento;
                }
            }

            //Vendedor Rep
            if (_mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.idVendedor_Repartidor != null
                && _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Vendedores2.idEmpleado != null)
            {
                // As with van-sale, this is reached only when idEmpleado is set.
                if (_mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Vendedores2.MAE_Empleados.idProveedor != null
                    && _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Vendedores2.idEmpleado != null)
                {
                    g_dct_Vectores_Cuentas["26"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Vendedores2.MAE_Empleados.MAE_Proveedores.idMayor_CuentaContable;
                    g_dct_Vectores_Cuentas["27"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Vendedores2.MAE_Empleados.MAE_Proveedores.idMayor_CuentaRetencion;
                    g_dct_Vectores_Cuentas["28"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Vendedores2.MAE_Empleados.MAE_Proveedores.idMayor_CuentaRemesas;
                    g_dct_Vectores_Cuentas["29"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Vendedores2.MAE_Empleados.MAE_Proveedores.idMayor_CuentaContraPartida;
                    g_dct_Vectores_CuentasAuxiliares["3"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Vendedores2.MAE_Empleados.MAE_Proveedores.idMayorAuxiliar;
                    g_dct_Vectores_CuentasAuxiliares["2"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Vendedores2.MAE_Empleados.MAE_Proveedores.idMayorAuxiliar;
                    g_dct_Vectores_Departamentos["2"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Vendedores2.MAE_Empleados.MAE_Proveedores.idDepartamento;
                    g_dct_Vectores_Departamentos["15"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Vendedores2.MAE_Empleados.MAE_Proveedores.idDepartamento;

                }
                else
                {
                    // Without a supplier, the Repartidor employee's department goes under key 8,
                    // distinct from keys 6 and 7.
                    g_dct_Vectores_Departamentos["8"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Vendedores2.MAE_Empleados.idDepartamento;
                }

                // Key 9 falls to the Repartidor only when neither of the other seller ids is set.
                // A set id blocks this even if its block was skipped because the seller has no
                // employee.
                if (_mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.idVendedor_Preventa == null
                    && _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.idVendedor_Autoventa == null)
                {
                    g_dct_Vectores_Departamentos["9"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.MAE_Vendedores2.MAE_Empleados.idDepartamento;
                }
            }

            // Invoice-wide totals go under fixed keys from 111 upward. They contain no underscore,
            // so they cannot clash with the per-tax keys, and they overwrite unconditionally on
            // every call.
            g_dct_Vectores_Importe["111"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.total_bruto;
            g_dct_Vectores_Importe["112"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.total_baseImponible;
            g_dct_Vectores_Importe["113"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.total_impuesto;
            g_dct_Vectores_Importe["114"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.total_recargo;
            g_dct_Vectores_Importe["115"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.total_descuentoProntoPago;
            g_dct_Vectores_Importe["116"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.total_descuentoFinalFactura;
            g_dct_Vectores_Importe["118"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.total;
            g_dct_Vectores_Importe["119"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.retencion_Base;
            g_dct_Vectores_Importe["120"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.retencion_Valor;
            g_dct_Vectores_Importe["121"] = _mdl_INTERNO_VTA_FacturasCabecera_Volcado_Modelo.total_Final;
            
        }
    }
}
