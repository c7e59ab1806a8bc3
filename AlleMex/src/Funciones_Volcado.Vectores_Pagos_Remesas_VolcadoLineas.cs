/*
 * Copies values from purchase payments, sales and purchase remittances, remittance lines and
 * payroll remittances into the shared vector dictionaries (dates, concepts, accounts, auxiliary
 * accounts, departments and amounts) under string keys such as "30". Per-line values use the key
 * vector plus underscore plus line id, for example "31_7". A template-driven step then reads these
 * dictionaries back. Rellenar_VolcadoCabecera takes the header date from the vector named by the
 * template header, and Rellenar_VolcadoLineas turns one template line into an accounting line by
 * choosing its account, amount, debit or credit side and concept text from the vectors. The
 * fillers and Rellenar_Vectores_Calculos must therefore run before the header and line builders
 * for the same document.
 */
using Selsaro_Aplicacion.General;
using AlleMex._0_Modelos;
using BrireRio;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AlleMex
{
    public partial class Funciones_Volcado
    {
        #region Metodos

        /// <summary>
        /// Writes a supplier payment into the vectors: three dates, five concepts, four supplier
        /// ledger accounts, auxiliary account 1, department 2 and amounts 30 and 32 to 34. It
        /// dereferences COM_Vencimientos, its COM_FacturasCabecera, Proveedor and Delegacion
        /// without checks, so all of them must be loaded. Keys it does not write keep whatever
        /// value the dictionaries already held.
        /// </summary>
        private void Rellenar_Vectores_PagosCompra(Selsaro_Aplicacion.Modelos_Volcado.INTERNO_COM_Pagos_Volcado_Modelo _mdl_INTERNO_COM_Pagos_Volcado_Modelo)
        {
            g_dct_Vectores_Fecha["3"] = _mdl_INTERNO_COM_Pagos_Volcado_Modelo.fecha;
            g_dct_Vectores_Fecha["4"] = _mdl_INTERNO_COM_Pagos_Volcado_Modelo.COM_Vencimientos.fechaVencimiento;
            g_dct_Vectores_Fecha["5"] = _mdl_INTERNO_COM_Pagos_Volcado_Modelo.fechaVencimientoTalon;

            g_dct_Vectores_Conceptos["3"] = _mdl_INTERNO_COM_Pagos_Volcado_Modelo.Delegacion.codigo;
            g_dct_Vectores_Conceptos["4"] = _mdl_INTERNO_COM_Pagos_Volcado_Modelo.COM_Vencimientos.COM_FacturasCabecera.numeroFacturaProveedor;
            g_dct_Vectores_Conceptos["10"] = _mdl_INTERNO_COM_Pagos_Volcado_Modelo.Proveedor.razonSocial;
            g_dct_Vectores_Conceptos["11"] = _mdl_INTERNO_COM_Pagos_Volcado_Modelo.COM_Vencimientos.codigo.ToString();
            g_dct_Vectores_Conceptos["12"] = _mdl_INTERNO_COM_Pagos_Volcado_Modelo.COM_Vencimientos.COM_FacturasCabecera.numeroFactura.ToString();

            // Accounts 1 to 4 hold the supplier's ledger ids, and Rellenar_VolcadoLineas picks one
            // of them through the template's account vector.
            g_dct_Vectores_Cuentas["1"] = _mdl_INTERNO_COM_Pagos_Volcado_Modelo.Proveedor.idMayor_CuentaContable;
            g_dct_Vectores_Cuentas["2"] = _mdl_INTERNO_COM_Pagos_Volcado_Modelo.Proveedor.idMayor_CuentaRetencion;
            g_dct_Vectores_Cuentas["3"] = _mdl_INTERNO_COM_Pagos_Volcado_Modelo.Proveedor.idMayor_CuentaRemesas;
            g_dct_Vectores_Cuentas["4"] = _mdl_INTERNO_COM_Pagos_Volcado_Modelo.Proveedor.idMayor_CuentaContraPartida;

            g_dct_Vectores_CuentasAuxiliares["1"] = _mdl_INTERNO_COM_Pagos_Volcado_Modelo.Proveedor.idMayorAuxiliar;

            g_dct_Vectores_Departamentos["2"] = _mdl_INTERNO_COM_Pagos_Volcado_Modelo.Proveedor.idDepartamento;

            // Amounts 32, 33 and 34 are the inputs that Rellenar_Vectores_Calculos adds up into
            // 35. Among the fillers shown here, only this one writes them.
            g_dct_Vectores_Importe["30"] = _mdl_INTERNO_COM_Pagos_Volcado_Modelo.importe;
            g_dct_Vectores_Importe["32"] = _mdl_INTERNO_COM_Pagos_Volcado_Modelo.comision;
            g_dct_Vectores_Importe["33"] = _mdl_INTERNO_COM_Pagos_Volcado_Modelo.correo;
            g_dct_Vectores_Importe["34"] = _mdl_INTERNO_COM_Pagos_Volcado_Modelo.importeComision;
        }

        /// <summary>
        /// Sales remittance header. Only shared keys are written (dates 3 and 4, concept 9 and
        /// amount 31), with no per-line entries, so template lines built from it use the header
        /// total.
        /// </summary>
        private void Rellenar_Vectores_RemesaCabecera(Selsaro_Aplicacion.Modelos_Volcado.INTERNO_VTA_RemesasCabecera_Volcado_Modelo _mdl_INTERNO_VTA_RemesasCabecera_Volcado_Modelo)
        {
            g_dct_Vectores_Fecha["3"] = _mdl_INTERNO_VTA_RemesasCabecera_Volcado_Modelo.fecha;
            g_dct_Vectores_Fecha["4"] = _mdl_INTERNO_VTA_RemesasCabecera_Volcado_Modelo.fechaVencimientosCobros;

            g_dct_Vectores_Conceptos["9"] = _mdl_INTERNO_VTA_RemesasCabecera_Volcado_Modelo.codigo.ToString();

            g_dct_Vectores_Importe["31"] = _mdl_INTERNO_VTA_RemesasCabecera_Volcado_Modelo.importe;
        }

        /// <summary>
        /// Overload for purchase remittances. Besides the shared header keys, it loops over
        /// RemesaLineas and writes two entries per line id: the supplier's ledger account under
        /// "1_id" and the line amount under "31_id", next to the header total in "31".
        /// </summary>
        private void Rellenar_Vectores_RemesaCabecera(Selsaro_Aplicacion.Modelos_Volcado.INTERNO_COM_RemesasCabecera_Volcado_Modelo _mdl_INTERNO_VTA_RemesasCabecera_Volcado_Modelo)
        {
            g_dct_Vectores_Fecha["3"] = _mdl_INTERNO_VTA_RemesasCabecera_Volcado_Modelo.fecha;

            g_dct_Vectores_Conceptos["9"] = _mdl_INTERNO_VTA_RemesasCabecera_Volcado_Modelo.codigo.ToString();

            g_dct_Vectores_Importe["31"] = _mdl_INTERNO_VTA_RemesasCabecera_Volcado_Modelo.importe;

            // Example: lines with ids 7 and 9 produce the keys "1_7", "1_9", "31_7" and "31_9".
            // Two lines with the same id write the same key, and the later one wins.
            _mdl_INTERNO_VTA_RemesasCabecera_Volcado_Modelo.RemesaLineas.ForEach(_mdl_RemesaLinea =>
            {
                g_dct_Vectores_Cuentas[string.Format("1_{0}", _mdl_RemesaLinea.id)] = _mdl_RemesaLinea.Proveedor.idMayor_CuentaContable;

                g_dct_Vectores_Importe[string.Format("31_{0}", _mdl_RemesaLinea.id)] = _mdl_RemesaLinea.importe;
            });
        }

        /// <summary>
        /// Payroll remittance. The header keys are dates 3 to 6, total amount 31 and the remittance
        /// code as concept 6. Each line adds the employee's payroll account, employee code, payroll
        /// code, employee name and payroll concept, plus its amount under "30_id".
        /// </summary>
        private void Rellenar_Vectores_RemesaNominaCabecera(Selsaro_Aplicacion.Modelos_Volcado.INTERNO_PER_NominasRemesasCabecera_Volcado_Modelo _mdl_INTERNO_PER_NominasRemesasCabecera_Volcado_Modelo)
        {
            g_dct_Vectores_Fecha["3"] = _mdl_INTERNO_PER_NominasRemesasCabecera_Volcado_Modelo.fecha;
            g_dct_Vectores_Fecha["4"] = _mdl_INTERNO_PER_NominasRemesasCabecera_Volcado_Modelo.fechaContable;
            g_dct_Vectores_Fecha["5"] = _mdl_INTERNO_PER_NominasRemesasCabecera_Volcado_Modelo.fechaPagos;
            g_dct_Vectores_Fecha["6"] = _mdl_INTERNO_PER_NominasRemesasCabecera_Volcado_Modelo.fechaEnvioFichero;

            g_dct_Vectores_Importe["31"] = _mdl_INTERNO_PER_NominasRemesasCabecera_Volcado_Modelo.importe;

            g_dct_Vectores_Conceptos["6"] = _mdl_INTERNO_PER_NominasRemesasCabecera_Volcado_Modelo.codigo.ToString();

            _mdl_INTERNO_PER_NominasRemesasCabecera_Volcado_Modelo.RemesaLineas.ForEach(_mdl_RemesaLinea =>
            {
                g_dct_Vectores_Cuentas[string.Format("1_{0}", _mdl_RemesaLinea.id)] = _mdl_RemesaLinea.Nominas.MAE_Empleados.idMayor_CuentaNominas;

                g_dct_Vectores_Conceptos[string.Format("1_{0}", _mdl_RemesaLinea.id)] = _mdl_RemesaLinea.Nominas.MAE_Empleados.codigo;
                g_dct_Vectores_Conceptos[string.Format("2_{0}", _mdl_RemesaLinea.id)] = _mdl_RemesaLinea.Nominas.codigo.ToString();
                g_dct_Vectores_Conceptos[string.Format("5_{0}", _mdl_RemesaLinea.id)] = _mdl_RemesaLinea.Nominas.MAE_Empleados.nombre;
                // Concept "6_id" holds the payroll's own concept, while the plain "6" key holds
                // the remittance code. A template line that reads vector 6 with a line id
                // therefore gets both, for example "Nomina - payroll concept - remittance code".
                g_dct_Vectores_Conceptos[string.Format("6_{0}", _mdl_RemesaLinea.id)] = _mdl_RemesaLinea.Nominas.concepto;

                g_dct_Vectores_Importe[string.Format("30_{0}", _mdl_RemesaLinea.id)] = _mdl_RemesaLinea.importe;
            });
        }

        /// <summary>
        /// Sales remittance line, where a client takes precedence over a partner. A client fills
        /// concepts 1 and 2, accounts 1 to 3, auxiliary account 1 and department 1; a partner fills
        /// only concepts 1 and 2 and account 1. With neither set, these keys are not touched and
        /// keep their earlier values.
        /// </summary>
        private void Rellenar_Vectores_RemesaLinea(Selsaro_Aplicacion.Modelos_Volcado.INTERNO_VTA_RemesasLinea_Volcado_Modelo _mdl_INTERNO_VTA_RemesasLinea_Volcado_Modelo)
        {
            if (_mdl_INTERNO_VTA_RemesasLinea_Volcado_Modelo.Cliente != null)
            {
                g_dct_Vectores_Conceptos["1"] = _mdl_INTERNO_VTA_RemesasLinea_Volcado_Modelo.Cliente.codigo;
                g_dct_Vectores_Conceptos["2"] = _mdl_INTERNO_VTA_RemesasLinea_Volcado_Modelo.Cliente.razonSocial;

                g_dct_Vectores_Cuentas["1"] = _mdl_INTERNO_VTA_RemesasLinea_Volcado_Modelo.Cliente.idMayor_CuentaContable;
                g_dct_Vectores_Cuentas["2"] = _mdl_INTERNO_VTA_RemesasLinea_Volcado_Modelo.Cliente.idMayor_CuentaRetencion;
                g_dct_Vectores_Cuentas["3"] = _mdl_INTERNO_VTA_RemesasLinea_Volcado_Modelo.Cliente.idMayor_CuentaRemesas;

                g_dct_Vectores_CuentasAuxiliares["1"] = _mdl_INTERNO_VTA_RemesasLinea_Volcado_Modelo.Cliente.idMayorAuxiliar;

                g_dct_Vectores_Departamentos["1"] = _mdl_INTERNO_VTA_RemesasLinea_Volcado_Modelo.Cliente.idDepartamento;
            }
            else if (_mdl_INTERNO_VTA_RemesasLinea_Volcado_Modelo.Socio != null)
            {
                g_dct_Vectores_Conceptos["1"] = _mdl_INTERNO_VTA_RemesasLinea_Volcado_Modelo.Socio.codigo;
                g_dct_Vectores_Conceptos["2"] = _mdl_INTERNO_VTA_RemesasLinea_Volcado_Modelo.Socio.razonSocial;

                g_dct_Vectores_Cuentas["1"] = _mdl_INTERNO_VTA_RemesasLinea_Volcado_Modelo.Socio.idMayor_CuentaContable;
            }
            // Delegacion and FacturaCabecera are read with no null check, whichever branch ran
            // above.
            g_dct_Vectores_Conceptos["3"] = _mdl_INTERNO_VTA_RemesasLinea_Volcado_Modelo.Delegacion.codigo;
            g_dct_Vectores_Conceptos["4"] = _mdl_INTERNO_VTA_RemesasLinea_Volcado_Modelo.FacturaCabecera.numeroFactura.ToString();

            g_dct_Vectores_Importe["30"] = _mdl_INTERNO_VTA_RemesasLinea_Volcado_Modelo.importe;
        }

        /// <summary>
        /// Derives net amounts only for the payment, collection and return file types listed, and
        /// writes nothing for other types. It reads amounts written by the fillers, so it must run
        /// after them, and null inputs count as 0.
        /// </summary>
        private void Rellenar_Vectores_Calculos(long _lng_idPredefinidoFichero)
        {
            if (Variables.G_PREDEFINIDOFICHEROS_COBROS.Id.Equals(_lng_idPredefinidoFichero) ||
                Variables.G_PREDEFINIDOFICHEROS_COBROALBARANVENTA.Id.Equals(_lng_idPredefinidoFichero) ||
                Variables.G_PREDEFINIDOFICHEROS_COBRORECIBOREMESADOINDIVIDUAL.Id.Equals(_lng_idPredefinidoFichero) ||
                Variables.G_PREDEFINIDOFICHEROS_COBROPOREFECTO.Id.Equals(_lng_idPredefinidoFichero) ||
                Variables.G_PREDEFINIDOFICHEROS_DEVOLUCIONESDECOBROS.Id.Equals(_lng_idPredefinidoFichero) ||
                Variables.G_PREDEFINIDOFICHEROS_PAGOS.Id.Equals(_lng_idPredefinidoFichero) ||
                Variables.G_PREDEFINIDOFICHEROS_DEVOLUCIONESDEPAGOS.Id.Equals(_lng_idPredefinidoFichero))
            {
                // Example: importe 1000, comision 10, correo 2 and importeComision 3 give 35 = 15
                // and 36 = 1000 - 15 = 985.
                g_dct_Vectores_Importe["35"] =
                      (g_dct_Vectores_Importe["32"] ?? 0) +
                      (g_dct_Vectores_Importe["33"] ?? 0) +
                      (g_dct_Vectores_Importe["34"] ?? 0);

                g_dct_Vectores_Importe["36"] = (g_dct_Vectores_Importe["30"] ?? 0) - (g_dct_Vectores_Importe["35"] ?? 0);
            }
        }

        /// <summary>
        /// Builds the unsaved header for a document. The date comes from the date vector named by
        /// the current template header, so g_mdl_INTERNO_CTA_PredefinidosCabeceras_Volcado_Modelo
        /// and that date key must be filled first, and the stored date must have a value because
        /// .Value is taken.
        /// </summary>
        private CTA_VolcadoCabecera Rellenar_VolcadoCabecera(long _lng_idPredefinidoFichero, long _lng_idDocumento)
        {
            CTA_VolcadoCabecera _mdl_CTA_VolcadoCabecera = new CTA_VolcadoCabecera()
            {
                idPredefinidoFichero = _lng_idPredefinidoFichero,
                idDocumentoRelacionado = _lng_idDocumento,
                GUIDTerminalLiquidacion = "",
                fecha = g_dct_Vectores_Fecha[g_mdl_INTERNO_CTA_PredefinidosCabeceras_Volcado_Modelo.CTA_PredefinidosFechas.vector].Value
            };

            return _mdl_CTA_VolcadoCabecera;
        }

        /// <summary>
        /// Turns one template line into an accounting line, or returns null when the line must be
        /// skipped. When _lng_idLinea is set, per-line keys of the form "vector_id" take precedence
        /// over shared keys for the account and amount, and their concept is added to the text.
        /// </summary>
        private CTA_VolcadoLineas Rellenar_VolcadoLineas(INTERNO_CTA_PredefinidosLineas_Volcado_Modelo _mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo, long? _lng_idLinea = null)
        {
            CTA_VolcadoLineas _mdl_CTA_VolcadoLineas = new CTA_VolcadoLineas()
            {
                idVolcadoCabecera = -1,
                debeHaber = _mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.debeHaber
            };

            // First choice for the account is the shared cuentas vector. It is used unless the
            // template account code is "*****", its vector is blank, or the stored value is null.
            if (!_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosCuentas.codigo.Equals("*****") && _mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosCuentas.vector.Trim().Length > 0 && g_dct_Vectores_Cuentas[_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosCuentas.vector] != null)
            {
                _mdl_CTA_VolcadoLineas.idMayor = g_dct_Vectores_Cuentas[_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosCuentas.vector];
            }
            else
            {
                // The per-line key matches those written by the remittance fillers, for example
                // vector "1" with line id 57 reads "1_57". A key that was never written falls back
                // to the fixed idMayor of the template line.
                if (_lng_idLinea != null && g_dct_Vectores_Cuentas.ContainsKey(string.Format("{0}_{1}", _mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosCuentas.vector, _lng_idLinea)) && g_dct_Vectores_Cuentas[string.Format("{0}_{1}", _mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosCuentas.vector, _lng_idLinea)] != null)
                {
                    _mdl_CTA_VolcadoLineas.idMayor = g_dct_Vectores_Cuentas[string.Format("{0}_{1}", _mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosCuentas.vector, _lng_idLinea)];
                }
                else
                {
                    _mdl_CTA_VolcadoLineas.idMayor = _mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.idMayor;
                }
            }

            // Amount source: "*****" or a blank vector gives no amount; otherwise the per-line key
            // is preferred over the shared one. A null result becomes 0 below.
            decimal? _vNullable = null;
            if (_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosImportes.codigo.Equals("*****") || _mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosImportes.vector.Trim().Length == 0)
            {
                // This 0 is overwritten later: _vNullable stays null, the amount becomes 0 and the
                // zero check returns null, so such template lines produce no entry.
                _mdl_CTA_VolcadoLineas.importe = 0;
            }
            else
            {
                if (_lng_idLinea != null && g_dct_Vectores_Importe.ContainsKey(string.Format("{0}_{1}", _mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosImportes.vector, _lng_idLinea)) && g_dct_Vectores_Importe[string.Format("{0}_{1}", _mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosImportes.vector, _lng_idLinea)] != null)
                {
                    _vNullable = g_dct_Vectores_Importe[string.Format("{0}_{1}", _mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosImportes.vector, _lng_idLinea)];
                }
                else
                {
                    _vNullable = g_dct_Vectores_Importe[_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosImportes.vector];
                }
            }

            decimal _dcm_ImporteDocumento = _vNullable ?? 0;

            // Sign rules by signoPositivo: "1" turns a negative amount positive and moves it to
            // the opposite side, "2" skips negative amounts, "3" skips positive ones, and a zero
            // amount is skipped under every code. Example: -150 on a "D" line becomes 150 on "H"
            // with "1", but stays on "D" as 150 with "3".
            if (_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.signoPositivo.Equals("1") && _dcm_ImporteDocumento < 0)
            {
                if (_mdl_CTA_VolcadoLineas.debeHaber.Equals("D"))
                {
                    _mdl_CTA_VolcadoLineas.debeHaber ="H";
                }
                else
                {
                    _mdl_CTA_VolcadoLineas.debeHaber = "D";
                }

                _mdl_CTA_VolcadoLineas.importe = _dcm_ImporteDocumento * -1;
            }
            else if (_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.signoPositivo.Equals("2") && _dcm_ImporteDocumento < 0)
            {
                return null;
            }
            else if (_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.signoPositivo.Equals("3") && _dcm_ImporteDocumento > 0)
            {
                return null;
            }
            else if (_dcm_ImporteDocumento == 0)
            {
                return null;
            }
            else if (_dcm_ImporteDocumento < 0)
            {
                _mdl_CTA_VolcadoLineas.importe = _dcm_ImporteDocumento * -1;
            }
            else
            {
                _mdl_CTA_VolcadoLineas.importe = _dcm_ImporteDocumento;
            }

            // The concept text starts from the fixed text, then appends the per-line concept, the
            // shared concept vector and the vectors of CTA_PredefinidosConceptos1 and
            // CTA_PredefinidosConceptos2, each only when present and non-null.
            _mdl_CTA_VolcadoLineas.concepto = _mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.conceptoFijo;

            if (_lng_idLinea != null && _mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosConceptos != null)
            {
                if (g_dct_Vectores_Conceptos.ContainsKey(string.Format("{0}_{1}", _mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosConceptos.vector, _lng_idLinea)))
                {
                    if (g_dct_Vectores_Conceptos[string.Format("{0}_{1}", _mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosConceptos.vector, _lng_idLinea)] != null)
                    {
                        // The per-line part is always prefixed with " - ", even when the fixed
                        // text is empty, so the text then starts with the separator.
                        _mdl_CTA_VolcadoLineas.concepto += string.Format(" - {0}", g_dct_Vectores_Conceptos[string.Format("{0}_{1}", _mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosConceptos.vector, _lng_idLinea)]);
                    }
                }
            }

            if (_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosConceptos != null && g_dct_Vectores_Conceptos.ContainsKey(_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosConceptos.vector) && g_dct_Vectores_Conceptos[_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosConceptos.vector] != null)
            {
                if (_mdl_CTA_VolcadoLineas.concepto.Trim().Length > 0)
                {
                    _mdl_CTA_VolcadoLineas.concepto += " - " + g_dct_Vectores_Conceptos[_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosConceptos.vector];
                }
                else
                {
                    _mdl_CTA_VolcadoLineas.concepto = g_dct_Vectores_Conceptos[_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosConceptos.vector];
                }
            }

            if (_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosConceptos1 != null && g_dct_Vectores_Conceptos.ContainsKey(_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosConceptos1.vector) && g_dct_Vectores_Conceptos[_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosConceptos1.vector] != null)
            {
                if (_mdl_CTA_VolcadoLineas.concepto.Trim().Length > 0)
                {
                    _mdl_CTA_VolcadoLineas.concepto += " - " + g_dct_Vectores_Conceptos[_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosConceptos1.vector];
                }
                else
                {
                    _mdl_CTA_VolcadoLineas.concepto = g_dct_Vectores_Conceptos[_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosConceptos1.vector];
                }
            }

            if (_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosConceptos2 != null && g_dct_Vectores_Conceptos.ContainsKey(_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosConceptos2.vector) && g_dct_Vectores_Conceptos[_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosConceptos2.vector] != null)
            {
                if (_mdl_CTA_VolcadoLineas.concepto.Trim().Length > 0)
                {
                    _mdl_CTA_VolcadoLineas.concepto += " - " + g_dct_Vectores_Conceptos[_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosConceptos2.vector];
                }
                else
                {
                    _mdl_CTA_VolcadoLineas.concepto = g_dct_Vectores_Conceptos[_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosConceptos2.vector];
                }
            }

            return _mdl_CTA_VolcadoLineas;
        }

        /// <summary>
        /// Builds the entries of one template line for purchase and sales documents. It parses the
        /// two auxiliary vectors, counts the matching per-line amount keys, and calls
        /// Rellenar_VolcadoLineas_CompraVentas_Bucle once for each index starting from 1.
        /// </summary>
        private List<CTA_VolcadoLineas> Rellenar_VolcadoLineas_CompraVentas(INTERNO_CTA_PredefinidosLineas_Volcado_Modelo _mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo)
        {
            // ESTUDIO DE NUMERO DE LINEAS.
            List<CTA_VolcadoLineas> Lista_CTA_VolcadoLineas = new List<CTA_VolcadoLineas>();

            // vector_AUX_1 is parsed as an integer unless it is null or the literal text "NULL",
            // in which case the result is -1. Any other non-numeric text makes int.Parse throw
            // FormatException.
            int _int_IdVectorCuentas = (_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosCuentas.vector_AUX_1 != null && _mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosCuentas.vector_AUX_1 != "NULL") ? int.Parse(_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosCuentas.vector_AUX_1) : -1;
            int _int_IdVectorImportes = (_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosImportes.vector_AUX_1 != null && _mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosImportes.vector_AUX_1 != "NULL") ? int.Parse(_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosImportes.vector_AUX_1) : -1;

            // CREAR LINEAS EN FUNCION AL NUMERO DE LINEAS.
            CTA_VolcadoLineas _mdl_CTA_VolcadoLineas = null;
            int _int_Total_Lineas = 1;

            if (g_dct_Vectores_Importe != null && g_dct_Vectores_Importe.Count > 0)
            {
                // Counts amount keys longer than three characters whose first four characters
                // equal the account template's vector followed by an underscore. A key therefore
                // matches only when vector plus underscore fills exactly four characters: for
                // example, vector "101" counts "101_5" and "101_8", giving 2 lines.
                _int_Total_Lineas = g_dct_Vectores_Importe.Keys.ToList().Where(m => m.Length > 3 && m.Substring(0, 4) == string.Format("{0}_", _mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo.CTA_PredefinidosCuentas.vector)).Count();

                // When no key matches, or the dictionary is null or empty, one line is still
                // attempted.
                if (_int_Total_Lineas <= 0)
                    _int_Total_Lineas = 1;
            }

            for (int i = 1; i <= _int_Total_Lineas; i++)
            {
                // The loop index i is passed on, not a line id, and results that come back null
                // are left out of the list.
                _mdl_CTA_VolcadoLineas = Rellenar_VolcadoLineas_CompraVentas_Bucle(_mdl_INTERNO_CTA_PredefinidosLineas_Volcado_Modelo, _int_IdVectorCuentas, _int_IdVectorImportes, i);

                if (_mdl_CTA_VolcadoLineas != null)
                    Lista_CTA_VolcadoLineas.Add(_mdl_CTA_VolcadoLineas);
            }

            return Lista_CTA_VolcadoLineas;
        }

        #endregion
    }
}
