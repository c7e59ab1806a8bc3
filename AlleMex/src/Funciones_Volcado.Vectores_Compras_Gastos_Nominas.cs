/*
 * Copies the data of a purchase invoice, an expense, a payroll, a payroll payment or a payment
 * into the class's shared g_dct_Vectores_ dictionaries, keyed by short strings: account ids,
 * auxiliary accounts, departments, amounts, dates and text concepts. Each Rellenar_Vectores_
 * method reads one model and writes only the keys it knows about. None of these methods clears the
 * dictionaries, so a key a method does not write keeps whatever an earlier call stored there. The
 * same key can mean different things per document type, such as concept "3" or amount "30", so the
 * reader must know which method filled the dictionaries last.
 */
using ClosedXML.Excel;
using Selsaro_Aplicacion.Modelos_Generales;
using Selsaro_Aplicacion.Modelos_Volcado;
using BrireRio;
using Selsaro_General;
using System.Collections.Generic;
using System.Linq;

namespace AlleMex
{
    public partial class Funciones_Volcado
    {
        #region FACTURAS DE COMPRA

        /// <summary>
        /// Este método sirve para rellenar los vectores que se utilizarán en un asiento referente a una factura de compra
        /// </summary>
        /// <param name="_mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo">El modelo interno que contiene la factura</param>
        void Rellenar_Vectores_FacturasCabeceraCompra(INTERNO_COM_FacturasCabecera_Volcado_Modelo _mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo)
        {
            // Department slot "5" comes from the invoice's delegation, while slot "2" below comes
            // from the supplier, so both departments are available to the entry.
            g_dct_Vectores_Departamentos["5"] = _mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo.GEN_Delegaciones.idDepartamento;

            // Account slots 1 to 5 are the supplier's ledger accounts; these plain assignments
            // overwrite any value left by a previous document.
            g_dct_Vectores_Cuentas["1"] = _mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo.MAE_Proveedores.idMayor_CuentaContable;
            g_dct_Vectores_Cuentas["2"] = _mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo.MAE_Proveedores.idMayor_CuentaRetencion;
            g_dct_Vectores_Cuentas["3"] = _mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo.MAE_Proveedores.idMayor_CuentaRemesas;
            g_dct_Vectores_Cuentas["4"] = _mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo.MAE_Proveedores.idMayor_CuentaContraPartida;
            g_dct_Vectores_Cuentas["5"] = _mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo.MAE_Proveedores.idMayor_CuentaDescuentosCompartidos;

            g_dct_Vectores_CuentasAuxiliares["1"] = _mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo.MAE_Proveedores.idMayorAuxiliar;

            g_dct_Vectores_Departamentos["2"] = _mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo.MAE_Proveedores.idDepartamento;

            // The tax type list is fetched again on every call; its order sets the order in which
            // vector prefixes are processed.
            List<INTERNO_GEN_ImpuestosTipos_Listado_Modelo> lst_GEN_ImpuestosTipos = Datos_Generales.GEN_ImpuestosTipos_Obtener_Listado();
            GEN_ImpuestosLineas mdl_GEN_ImpuestosLineas = null;

            // Only tax types with a vectorPreasiento take part; the rest add no per-line keys at
            // all.
            foreach (INTERNO_GEN_ImpuestosTipos_Listado_Modelo mdl_INTERNO_GEN_ImpuestosTipos_Listado_Modelo in lst_GEN_ImpuestosTipos)
            {
                if (mdl_INTERNO_GEN_ImpuestosTipos_Listado_Modelo.vectorPreasiento != null)
                {
                    // The prefix for every per-line key is the type's vectorPreasiento as text;
                    // two types that share a prefix write into the same keys.
                    string vector = mdl_INTERNO_GEN_ImpuestosTipos_Listado_Modelo.vectorPreasiento.ToString();
                    // The counter restarts at 1 for each tax type and rises once per summary row,
                    // so suffix n is the row's position in COM_FacturasCabecera_Resumen, not the
                    // number of matches. With prefix "7", the second row yields keys such as
                    // "7_1_2".
                    int contador = 1;

                    foreach (COM_FacturasCabecera_Resumen mdl_COM_FacturasCabecera_Resumen in _mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo.COM_FacturasCabecera_Resumen)
                    {
                        // Picks the invoice's tax line that is in force on the invoice date
                        // (fechaDesde on or before it, fechaHasta empty or on or after it),
                        // belongs to the current tax type and is the row's own idImpuestoLinea.
                        // Any line that passes the date checks must have idImpuestoTipo set,
                        // because .Value is read. FirstOrDefault gives null when nothing matches.
                        mdl_GEN_ImpuestosLineas = _mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo.GEN_ImpuestosCabecera.GEN_ImpuestosLineas
                                                    .Where(m => m.fechaDesde <= _mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo.fecha 
                                                        && (m.fechaHasta == null || m.fechaHasta.Value >= _mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo.fecha) 
                                                        && m.idImpuestoTipo.Value == mdl_INTERNO_GEN_ImpuestosTipos_Listado_Modelo.id && m.id == mdl_COM_FacturasCabecera_Resumen.idImpuestoLinea).FirstOrDefault();

                        // When no tax line matches, no account keys are written for this row,
                        // though its amounts may still be written below.
                        if (mdl_GEN_ImpuestosLineas != null)
                        {
                            // Account keys are written only if absent, so the first value stored
                            // for a key wins, whether it came from an earlier tax type in this
                            // loop or from an earlier call. Suffixes 1, 2 and 3 hold the base, tax
                            // and surcharge purchase accounts.
                            if (!g_dct_Vectores_Cuentas.ContainsKey(vector + "_1_" + contador)){ g_dct_Vectores_Cuentas[vector + "_1_" + contador] = mdl_GEN_ImpuestosLineas.idMayor_BaseImponible_Compras; }
                            if (!g_dct_Vectores_Cuentas.ContainsKey(vector + "_2_" + contador)){ g_dct_Vectores_Cuentas[vector + "_2_" + contador] = mdl_GEN_ImpuestosLineas.idMayor_Imp_Compras; }
                            if (!g_dct_Vectores_Cuentas.ContainsKey(vector + "_3_" + contador)){ g_dct_Vectores_Cuentas[vector + "_3_" + contador] = mdl_GEN_ImpuestosLineas.idMayor_Rec_Compras; }
                        }

                        // Amounts are written only under the prefix of the row's own tax type, so
                        // each row's figures appear once even though the row is visited for every
                        // type. Unlike the account keys, these overwrite existing values.
                        if (mdl_COM_FacturasCabecera_Resumen.idImpuestoTipo == mdl_INTERNO_GEN_ImpuestosTipos_Listado_Modelo.id)
                        {
                            g_dct_Vectores_Importe[vector + "_1_" + contador] = mdl_COM_FacturasCabecera_Resumen.bruto;
                            g_dct_Vectores_Importe[vector + "_2_" + contador] = mdl_COM_FacturasCabecera_Resumen.baseImponible;
                            g_dct_Vectores_Importe[vector + "_3_" + contador] = mdl_COM_FacturasCabecera_Resumen.impuesto_Valor;
                            g_dct_Vectores_Importe[vector + "_4_" + contador] = mdl_COM_FacturasCabecera_Resumen.recargo_Valor;
                            g_dct_Vectores_Importe[vector + "_5_" + contador] = mdl_COM_FacturasCabecera_Resumen.descuentoProntoPago_Valor;
                            g_dct_Vectores_Importe[vector + "_6_" + contador] = mdl_COM_FacturasCabecera_Resumen.descuentoFinalFactura_Valor;
                            g_dct_Vectores_Importe[vector + "_8_" + contador] = mdl_COM_FacturasCabecera_Resumen.total_sinRetencion;
                            g_dct_Vectores_Importe[vector + "_9_" + contador] = mdl_COM_FacturasCabecera_Resumen.retencion_Base;
                            g_dct_Vectores_Importe[vector + "_10_" + contador] = mdl_COM_FacturasCabecera_Resumen.retencion_Valor;
                            g_dct_Vectores_Importe[vector + "_11_" + contador] = mdl_COM_FacturasCabecera_Resumen.total;
                        }
                        // Incremented whether or not the row matched, which keeps the same suffix
                        // for the same row under every prefix.
                        contador++;
                    }
                }
            }

            // Fixed slots 111 to 126 carry the invoice-level totals, including the delivery-note
            // totals and the differences between goods received and invoiced, independent of the
            // tax breakdown.
            g_dct_Vectores_Importe["111"] = _mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo.total_bruto;
            g_dct_Vectores_Importe["112"] = _mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo.total_baseImponible;
            g_dct_Vectores_Importe["113"] = _mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo.total_impuesto;
            g_dct_Vectores_Importe["114"] = _mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo.total_recargo;
            g_dct_Vectores_Importe["115"] = _mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo.total_descuentoProntoPago;
            g_dct_Vectores_Importe["116"] = _mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo.total_descuentoFinalFactura;
            g_dct_Vectores_Importe["117"] = _mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo.Total_Bruto_Albaranes;
            g_dct_Vectores_Importe["118"] = _mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo.Total_BaseImponible_Albaranes;
            g_dct_Vectores_Importe["119"] = _mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo.Total_Albaranes;
            g_dct_Vectores_Importe["120"] = _mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo.total_sinRetencion;
            g_dct_Vectores_Importe["121"] = _mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo.total_retencion_Base;
            g_dct_Vectores_Importe["122"] = _mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo.total_retencion;
            g_dct_Vectores_Importe["123"] = _mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo.total;
            g_dct_Vectores_Importe["124"] = _mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo.Diferencia_Bruto_EntradaMercancia_Factura;
            g_dct_Vectores_Importe["125"] = _mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo.Diferencia_BaseImponible_EntradaMercancia_Factura;
            g_dct_Vectores_Importe["126"] = _mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo.Diferencia_Total_EntradaMercancia_Factura;

            // Date slot "1" is the entry date and "2" the invoice date; the tax lines above are
            // chosen by the invoice date.
            g_dct_Vectores_Fecha["1"] = _mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo.fechaIntroduccion;
            g_dct_Vectores_Fecha["2"] = _mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo.fecha;

            // Concept slots give the text parts of the entry: supplier code, our number, supplier
            // name, the supplier's invoice number and the delegation code.
            g_dct_Vectores_Conceptos["1"] = _mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo.MAE_Proveedores.codigo;
            g_dct_Vectores_Conceptos["2"] = _mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo.numeroFactura;
            g_dct_Vectores_Conceptos["3"] = _mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo.MAE_Proveedores.razonSocial;
            g_dct_Vectores_Conceptos["4"] = _mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo.numeroFacturaProveedor.ToString();
            g_dct_Vectores_Conceptos["5"] = _mdl_INTERNO_COM_FacturasCabecera_Volcado_Modelo.GEN_Delegaciones.codigo.ToString();
        }

        #endregion

        #region CAJA Y TESORERIA

        #region GASTOS

        /// <summary>
        /// Expenses only set date slot "1", so every other key keeps the values left by whichever
        /// method ran before.
        /// </summary>
        void Rellenar_Vectores_GastosCabecera_CTG(INTERNO_CTG_GastosCabecera_Volcado_Modelo _mdl_INTERNO_CTG_GastosCabecera_Volcado_Modelo)
        {
            g_dct_Vectores_Fecha["1"] = _mdl_INTERNO_CTG_GastosCabecera_Volcado_Modelo.fecha;
        }

        #endregion

        #region NOMINAS

        /// <summary>
        /// Fills payroll vectors. A missing employee or delegation is allowed: text slots fall back
        /// to "" and account and department slots to null, while codigo, concepto and fecha are
        /// read directly.
        /// </summary>
        void Rellenar_Vectores_Nominas(INTERNO_PER_Nominas_Volcado_Modelo _mdl_INTERNO_PER_Nominas_Volcado_Modelo)
        {
            // Payroll uses date slot "4", apart from the "1" used by invoices, expenses and
            // payments.
            g_dct_Vectores_Fecha["4"] = _mdl_INTERNO_PER_Nominas_Volcado_Modelo.fecha;

            // Here concept "3" is the delegation code and "1"/"2" the employee's code and name,
            // not the supplier fields an invoice puts in the same slots.
            g_dct_Vectores_Conceptos["3"] = _mdl_INTERNO_PER_Nominas_Volcado_Modelo.GEN_Delegaciones != null ? _mdl_INTERNO_PER_Nominas_Volcado_Modelo.GEN_Delegaciones.codigo : "";
            g_dct_Vectores_Conceptos["9"] = _mdl_INTERNO_PER_Nominas_Volcado_Modelo.codigo.ToString();
            g_dct_Vectores_Conceptos["2"] = _mdl_INTERNO_PER_Nominas_Volcado_Modelo.MAE_Empleados != null ? _mdl_INTERNO_PER_Nominas_Volcado_Modelo.MAE_Empleados.nombre : "";
            g_dct_Vectores_Conceptos["1"] = _mdl_INTERNO_PER_Nominas_Volcado_Modelo.MAE_Empleados != null ? _mdl_INTERNO_PER_Nominas_Volcado_Modelo.MAE_Empleados.codigo : "";
            g_dct_Vectores_Conceptos["11"] = _mdl_INTERNO_PER_Nominas_Volcado_Modelo.concepto;

            // Each employee account is stored as null when there is no employee, which replaces
            // any account left in that slot by an earlier document. Slots 9 and 10 are not written
            // here.
            g_dct_Vectores_Cuentas["1"] = _mdl_INTERNO_PER_Nominas_Volcado_Modelo.MAE_Empleados == null ? null : _mdl_INTERNO_PER_Nominas_Volcado_Modelo.MAE_Empleados.idMayor_CuentaNominas;
            g_dct_Vectores_Cuentas["2"] = _mdl_INTERNO_PER_Nominas_Volcado_Modelo.MAE_Empleados == null ? null : _mdl_INTERNO_PER_Nominas_Volcado_Modelo.MAE_Empleados.idMayor_CuentaRetencionIRPF;
            g_dct_Vectores_Cuentas["3"] = _mdl_INTERNO_PER_Nominas_Volcado_Modelo.MAE_Empleados == null ? null : _mdl_INTERNO_PER_Nominas_Volcado_Modelo.MAE_Empleados.idMayor_CuentaRetencionSS;
            g_dct_Vectores_Cuentas["4"] = _mdl_INTERNO_PER_Nominas_Volcado_Modelo.MAE_Empleados == null ? null : _mdl_INTERNO_PER_Nominas_Volcado_Modelo.MAE_Empleados.idMayor_CuentaAnticipos;
            g_dct_Vectores_Cuentas["5"] = _mdl_INTERNO_PER_Nominas_Volcado_Modelo.MAE_Empleados == null ? null : _mdl_INTERNO_PER_Nominas_Volcado_Modelo.MAE_Empleados.idMayor_CuentaIndemnizacion;
            g_dct_Vectores_Cuentas["6"] = _mdl_INTERNO_PER_Nominas_Volcado_Modelo.MAE_Empleados == null ? null : _mdl_INTERNO_PER_Nominas_Volcado_Modelo.MAE_Empleados.idMayor_CuentaDietasExternas;
            g_dct_Vectores_Cuentas["7"] = _mdl_INTERNO_PER_Nominas_Volcado_Modelo.MAE_Empleados == null ? null : _mdl_INTERNO_PER_Nominas_Volcado_Modelo.MAE_Empleados.idMayor_CuentaPagoEnEspecie;
            g_dct_Vectores_Cuentas["8"] = _mdl_INTERNO_PER_Nominas_Volcado_Modelo.MAE_Empleados == null ? null : _mdl_INTERNO_PER_Nominas_Volcado_Modelo.MAE_Empleados.idMayor_CuentaNetoNomina;
            g_dct_Vectores_Cuentas["11"] = _mdl_INTERNO_PER_Nominas_Volcado_Modelo.MAE_Empleados == null ? null : _mdl_INTERNO_PER_Nominas_Volcado_Modelo.MAE_Empleados.idMayor_CuentaSSAE;

            // The auxiliary account and department follow the same null fallback as the accounts.
            g_dct_Vectores_CuentasAuxiliares["1"] = _mdl_INTERNO_PER_Nominas_Volcado_Modelo.MAE_Empleados == null ? null : _mdl_INTERNO_PER_Nominas_Volcado_Modelo.MAE_Empleados.idMayorAuxiliar_Cuenta;

            g_dct_Vectores_Departamentos["2"] = _mdl_INTERNO_PER_Nominas_Volcado_Modelo.MAE_Empleados == null ? null : _mdl_INTERNO_PER_Nominas_Volcado_Modelo.MAE_Empleados.idDepartamento;

            // Amount slots 30 to 40 hold the payroll figures; every missing nullable value is
            // stored as 0, so for example a payroll with bruto unset puts 0 in slot "30".
            g_dct_Vectores_Importe["30"] = _mdl_INTERNO_PER_Nominas_Volcado_Modelo.bruto.HasValue ? _mdl_INTERNO_PER_Nominas_Volcado_Modelo.bruto.Value : 0;
            g_dct_Vectores_Importe["31"] = _mdl_INTERNO_PER_Nominas_Volcado_Modelo.retencionSeguridadSocial.HasValue ? _mdl_INTERNO_PER_Nominas_Volcado_Modelo.retencionSeguridadSocial.Value : 0;
            g_dct_Vectores_Importe["32"] = _mdl_INTERNO_PER_Nominas_Volcado_Modelo.retencionIRPF.HasValue ? _mdl_INTERNO_PER_Nominas_Volcado_Modelo.retencionIRPF.Value : 0;
            g_dct_Vectores_Importe["33"] = _mdl_INTERNO_PER_Nominas_Volcado_Modelo.anticipos.HasValue ? _mdl_INTERNO_PER_Nominas_Volcado_Modelo.anticipos.Value : 0;
            g_dct_Vectores_Importe["34"] = _mdl_INTERNO_PER_Nominas_Volcado_Modelo.indemnizacion.HasValue ? _mdl_INTERNO_PER_Nominas_Volcado_Modelo.indemnizacion.Value : 0;
            g_dct_Vectores_Importe["35"] = _mdl_INTERNO_PER_Nominas_Volcado_Modelo.dietasExentasIRPF.HasValue ? _mdl_INTERNO_PER_Nominas_Volcado_Modelo.dietasExentasIRPF.Value : 0;
            g_dct_Vectores_Importe["36"] = _mdl_INTERNO_PER_Nominas_Volcado_Modelo.enEspecie.HasValue ? _mdl_INTERNO_PER_Nominas_Volcado_Modelo.enEspecie.Value : 0;
            g_dct_Vectores_Importe["37"] = _mdl_INTERNO_PER_Nominas_Volcado_Modelo.liquido.HasValue ? _mdl_INTERNO_PER_Nominas_Volcado_Modelo.liquido.Value : 0;
            g_dct_Vectores_Importe["38"] = _mdl_INTERNO_PER_Nominas_Volcado_Modelo.embargos.HasValue ? _mdl_INTERNO_PER_Nominas_Volcado_Modelo.embargos.Value : 0;
            g_dct_Vectores_Importe["39"] = _mdl_INTERNO_PER_Nominas_Volcado_Modelo.otrasRetenciones.HasValue ? _mdl_INTERNO_PER_Nominas_Volcado_Modelo.otrasRetenciones.Value : 0;
            g_dct_Vectores_Importe["39"] = _mdl_INTERNO_PER_Nominas_Volcado_Modelo.otrasRetenciones.HasValue ? _mdl_INTERNO_PER_Nominas_Volcado_Modelo.otrasRetenciones.Value : 0;
            // importeSSAE is compared with null rather than read through HasValue, and 0 is stored
            // when it is missing.
            g_dct_Vectores_Importe["40"] = _mdl_INTERNO_PER_Nominas_Volcado_Modelo.importeSSAE == null ? 0 : _mdl_INTERNO_PER_Nominas_Volcado_Modelo.importeSSAE;
        }

        /// <summary>
        /// Fills the vectors for paying a payroll. Nomina is read without a null check, so a
        /// payment model must always carry its payroll.
        /// </summary>
        void Rellenar_Vectores_NominasPagos(INTERNO_PER_NominasPagos_Volcado_Modelo _mdl_INTERNO_PER_NominasPagos_Volcado_Modelo)
        {
            // Payroll payments use date slot "5", so the payroll's own date in slot "4" can
            // coexist with it.
            g_dct_Vectores_Fecha["5"] = _mdl_INTERNO_PER_NominasPagos_Volcado_Modelo.fecha;

            g_dct_Vectores_Conceptos["9"] = _mdl_INTERNO_PER_NominasPagos_Volcado_Modelo.codigo.ToString();
            g_dct_Vectores_Conceptos["10"] = _mdl_INTERNO_PER_NominasPagos_Volcado_Modelo.observaciones;
            // Concept "13" repeats the concept of the paid payroll, next to the payment's own code
            // and notes in "9" and "10".
            g_dct_Vectores_Conceptos["13"] = _mdl_INTERNO_PER_NominasPagos_Volcado_Modelo.Nomina.concepto;

            // Only the net-pay account, slot "8", is needed to settle the payment.
            if (_mdl_INTERNO_PER_NominasPagos_Volcado_Modelo.Empleado != null)
            {
                g_dct_Vectores_Cuentas["8"] = _mdl_INTERNO_PER_NominasPagos_Volcado_Modelo.Empleado.idMayor_CuentaNetoNomina;
            }
            else
            {
                // Explicitly stores null when there is no employee so that the account from a
                // previous payroll cannot be reused.
                g_dct_Vectores_Cuentas["8"] = null;
            }

            // The paid amount goes into slot "30", the same slot a payroll uses for the gross
            // amount.
            g_dct_Vectores_Importe["30"] = _mdl_INTERNO_PER_NominasPagos_Volcado_Modelo.importe;
        }

        #endregion

        #region PAGOS

        /// <summary>
        /// Payments set date slot "1" and amount slot "21" only; every other key keeps its earlier
        /// value.
        /// </summary>
        void Rellenar_Vectores_Pagos_CTG(INTERNO_CTG_Pagos_Volcado_Modelo _mdl_INTERNO_CTG_Pagos_Volcado_Modelo)
        {
            g_dct_Vectores_Fecha["1"] = _mdl_INTERNO_CTG_Pagos_Volcado_Modelo.fecha;
            g_dct_Vectores_Importe["21"] = _mdl_INTERNO_CTG_Pagos_Volcado_Modelo.importe;
        }

        #endregion

        #endregion
    }
}
