/*
 * Fills a set of shared dictionaries (dates, concepts, ledger accounts, auxiliary accounts,
 * departments and amounts) with values taken from a treasury record or from a business document,
 * each under a fixed string key. Rellenar_Vectores_Segun_Objeto compares the predefined-file id
 * with the ids held in Variables, casts the untyped data object to the matching model and calls
 * that model's filler. Every filler writes through the dictionary indexer, so it adds or
 * overwrites only its own keys and leaves any key it does not touch holding whatever an earlier
 * call stored there. For purchase remittances, the invoice header of each line can be loaded at
 * run time by reflection from a separately loaded library.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Transactions;

using ClosedXML.Excel;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Volcado;
using Modelos = BrireRio;
using BrireRio;
using CalraVo;
using CalraVo._0_Modelos;

namespace AlleMex
{
    public partial class Funciones_Volcado
    {
        #region [2. Métodos privados]
        /// <summary>
        /// Writes the treasury's accounts to Cuentas keys 31–35 and 101, its auxiliary account to
        /// key 2, its department to key 4 and its description, code and IBAN to Conceptos keys 5–7.
        /// These keys do not overlap with the keys the document fillers below write in those
        /// dictionaries, so the order of treasury and document filling does not matter for them.
        /// The treasury id is also kept in g_lng_idTesoreria.
        /// </summary>
        private void Rellenar_Vectores_Segun_Tesoreria(BrireRio.MAE_Tesorerias _mdl_MAE_Tesorerias)
        {
            g_dct_Vectores_Cuentas["31"] = _mdl_MAE_Tesorerias.idMayor_CuentaContable;
            g_dct_Vectores_Cuentas["32"] = _mdl_MAE_Tesorerias.idMayor_Tesoreria;
            g_dct_Vectores_Cuentas["33"] = _mdl_MAE_Tesorerias.idMayor_Comision;
            g_dct_Vectores_Cuentas["34"] = _mdl_MAE_Tesorerias.idMayor_Gastos;
            g_dct_Vectores_Cuentas["35"] = _mdl_MAE_Tesorerias.idMayor_Impuestos;
            g_dct_Vectores_Cuentas["101"] = _mdl_MAE_Tesorerias.idMayor_Proveedor;

            g_dct_Vectores_CuentasAuxiliares["2"] = _mdl_MAE_Tesorerias.idMayorAuxiliar;

            g_dct_Vectores_Departamentos["4"] = _mdl_MAE_Tesorerias.idDepartamento;

            g_dct_Vectores_Conceptos["5"] = _mdl_MAE_Tesorerias.descripcion;
            g_dct_Vectores_Conceptos["6"] = _mdl_MAE_Tesorerias.codigo;
            g_dct_Vectores_Conceptos["7"] = _mdl_MAE_Tesorerias.IBAN;

            g_lng_idTesoreria = _mdl_MAE_Tesorerias.id;
        }

        /// <summary>
        /// Routes the data object to one filler according to the predefined-file id. Each branch
        /// casts _obj_Datos directly, so an object of a different model type than the id implies
        /// throws InvalidCastException. An id that matches no branch leaves every dictionary
        /// unchanged.
        /// </summary>
        private void Rellenar_Vectores_Segun_Objeto(object _obj_Datos, Int64 _lng_idPredefinidoFichero)
        {
            // This check is a standalone if and not part of the else-if chain below, so the chain
            // is still evaluated after Rellenar_Vectores_Cobros runs. If an id also equalled one
            // of the ids tested further down, both fillers would write.
            if (Variables.G_PREDEFINIDOFICHEROS_COBROS.Id.Equals(_lng_idPredefinidoFichero) ||
                Variables.G_PREDEFINIDOFICHEROS_COBRORECIBOREMESADOINDIVIDUAL.Id.Equals(_lng_idPredefinidoFichero) ||
                Variables.G_PREDEFINIDOFICHEROS_COBROPOREFECTO.Id.Equals(_lng_idPredefinidoFichero))
            {
                this.Rellenar_Vectores_Cobros((INTERNO_VTA_Cobros_Volcado_Modelo)_obj_Datos);
            }

            if (Variables.G_PREDEFINIDOFICHEROS_COBROALBARANVENTA.Id.Equals(_lng_idPredefinidoFichero))
            {
                this.Rellenar_Vectores_CobrosAlbaranes((INTERNO_VTA_CobrosAlbaranes_Volcado_Modelo)_obj_Datos);
            }
            else if (Variables.G_PREDEFINIDOFICHEROS_DEVOLUCIONESDECOBROS.Id.Equals(_lng_idPredefinidoFichero))
            {
                this.Rellenar_Vectores_DevolucionCobrosVenta((INTERNO_VTA_DevolucionesCobros_Volcado_Modelo)_obj_Datos);
            }
            else if (Variables.G_PREDEFINIDOFICHEROS_REMESASDEEFECTOSVENTA.Id.Equals(_lng_idPredefinidoFichero) ||
                     Variables.G_PREDEFINIDOFICHEROS_CANCELACIONRIESGOREMESAVENTA.Id.Equals(_lng_idPredefinidoFichero))
            {
                this.Rellenar_Vectores_RemesaCabecera((INTERNO_VTA_RemesasCabecera_Volcado_Modelo)_obj_Datos);
            }
            else if (Variables.G_PREDEFINIDOFICHEROS_REMESASDEEFECTOSCOMPRA.Id.Equals(_lng_idPredefinidoFichero))
            {
                // Same method name as the sales remittance branch above; the purchase model passed
                // here selects the overload that takes INTERNO_COM_RemesasCabecera_Volcado_Modelo.
                this.Rellenar_Vectores_RemesaCabecera((INTERNO_COM_RemesasCabecera_Volcado_Modelo)_obj_Datos);
            }
            else if (Variables.G_PREDEFINIDOFICHEROS_REMESADENOMINAS.Id.Equals(_lng_idPredefinidoFichero))
            {
                this.Rellenar_Vectores_RemesaNominaCabecera((INTERNO_PER_NominasRemesasCabecera_Volcado_Modelo)_obj_Datos);
            }
            else if (Variables.G_PREDEFINIDOFICHEROS_FACTURASDEVENTA.Id.Equals(_lng_idPredefinidoFichero))
            {
                this.Rellenar_Vectores_FacturasCabeceraVenta((INTERNO_VTA_FacturasCabecera_Volcado_Modelo)_obj_Datos);
            }
            else if (Variables.G_PREDEFINIDOFICHEROS_ABONOSENCOMPRA.Id.Equals(_lng_idPredefinidoFichero))
            {
                // Credit notes in purchases and purchase invoices both go through the same
                // purchase invoice header filler.
                this.Rellenar_Vectores_FacturasCabeceraCompra((INTERNO_COM_FacturasCabecera_Volcado_Modelo)_obj_Datos);
            }
            else if (Variables.G_PREDEFINIDOFICHEROS_FACTURASDECOMPRA.Id.Equals(_lng_idPredefinidoFichero))
            {
                this.Rellenar_Vectores_FacturasCabeceraCompra((INTERNO_COM_FacturasCabecera_Volcado_Modelo)_obj_Datos);
            }
            else if (Variables.G_PREDEFINIDOFICHEROS_NOMINAS.Id.Equals(_lng_idPredefinidoFichero))
            {
                this.Rellenar_Vectores_Nominas((INTERNO_PER_Nominas_Volcado_Modelo)_obj_Datos);
            }
            else if (Variables.G_PREDEFINIDOFICHEROS_PAGONOMINAS.Id.Equals(_lng_idPredefinidoFichero))
            {
                this.Rellenar_Vectores_NominasPagos((INTERNO_PER_NominasPagos_Volcado_Modelo)_obj_Datos);
            }
            else if (Variables.G_PREDEFINIDOFICHEROS_ANTICIPOS_CTG.Id.Equals(_lng_idPredefinidoFichero))
            {
                this.Rellenar_Vectores_Anticipos_CTG((INTERNO_CTG_Anticipos_Volcado_Modelo)_obj_Datos);
            }
            else if (Variables.G_PREDEFINIDOFICHEROS_PAGOS_CTG.Id.Equals(_lng_idPredefinidoFichero))
            {
                this.Rellenar_Vectores_Pagos_CTG((INTERNO_CTG_Pagos_Volcado_Modelo)_obj_Datos);
            }
            else if (Variables.G_PREDEFINIDOFICHEROS_GASTOS_CTG.Id.Equals(_lng_idPredefinidoFichero))
            {
                this.Rellenar_Vectores_GastosCabecera_CTG((INTERNO_CTG_GastosCabecera_Volcado_Modelo)_obj_Datos);
            }
            else if (Variables.G_PREDEFINIDOFICHEROS_PAGOS.Id.Equals(_lng_idPredefinidoFichero))
            {
                this.Rellenar_Vectores_PagosCompra((INTERNO_COM_Pagos_Volcado_Modelo)_obj_Datos);
            }
            else if (Variables.G_PREDEFINIDOFICHEROS_DEVOLUCIONESDEPAGOS.Id.Equals(_lng_idPredefinidoFichero))
            {
                this.Rellenar_Vectores_DevolucionPagosCompra((INTERNO_COM_DevolucionesPagos_Volcado_Modelo)_obj_Datos);
            }
        }
        /// <summary>
        /// Attaches to each remittance line's maturity the purchase invoice header found by that
        /// maturity's idFacturaCabecera. Lines without a maturity are skipped. When the lookup
        /// fails, the maturity's COM_FacturasCabecera is set to null and any previous value is
        /// lost. With no lines, nothing changes.
        /// </summary>
        private void Rellenar_FacturaCabecera(INTERNO_COM_RemesasCabecera_Volcado_Modelo obj_Datos)
        {
            foreach (var item in obj_Datos.RemesaLineas)
            {
                if (item.Vencimiento != null)
                {
                    INTERNO_COM_FacturasCabecera_Modelo obj = this.COM_FacturasCabecera_Obtener_Auxiliar(item.Vencimiento.idFacturaCabecera);
                    item.Vencimiento.COM_FacturasCabecera = obj;
                }
            }
        }
        /// <summary>
        /// Looks up a purchase invoice header by id through reflection, so this assembly has no
        /// compile-time reference to the purchases library. The library path, class name and method
        /// name all come from Variables. The method returns null when Control_Errores is caught;
        /// any other exception propagates to the caller.
        /// </summary>
        private INTERNO_COM_FacturasCabecera_Modelo COM_FacturasCabecera_Obtener_Auxiliar(Int64 _lng_id)
        {
            INTERNO_COM_FacturasCabecera_Modelo obj_Resultado = null;
            try
            {
                // The path is the root folder plus a backslash plus the library name plus ".dll".
                // For example, root R and library L give R\L.dll, and the type searched for next
                // is L.D when the data class name is D.
                Assembly _asm_assemblyCompras = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_COMPRAS + ".dll");
                Type _typ_datosCompras = _asm_assemblyCompras.GetType(Variables.G_STR_LIBRERIA_COMPRAS + "." + Variables.G_STR_LIBRERIA_DATOSCOMPRAS);
                // Activator.CreateInstance needs the data class to have a parameterless
                // constructor; a new instance is created on every lookup.
                object _obj_datosCompras = Activator.CreateInstance(_typ_datosCompras);

                // The target is a non-public instance method, so both binding flags are required;
                // without them GetMethod would not find it. It is invoked with a single Int64
                // argument, the invoice header id.
                MethodInfo _met_metodo = _obj_datosCompras.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCOMPRAS_PROCEDIMIENTO_COMFACTURASCABECERA_OBTENER_AUXILIAR, BindingFlags.NonPublic | BindingFlags.Instance);
                object[] _obj_parametros = new object[] { _lng_id };

                obj_Resultado = (INTERNO_COM_FacturasCabecera_Modelo)_met_metodo.Invoke(_obj_datosCompras, _obj_parametros);
            }
            catch (Control_Errores)
            {
            }
            return obj_Resultado;
        }
        /// <summary>
        /// Advances fill only date key 1, concept key 4 (the code as text) and amount key 21. All
        /// other keys keep their earlier values.
        /// </summary>
        private void Rellenar_Vectores_Anticipos_CTG(INTERNO_CTG_Anticipos_Volcado_Modelo _mdl_INTERNO_CTG_Anticipos_Volcado_Modelo)
        {
            g_dct_Vectores_Fecha["1"] = _mdl_INTERNO_CTG_Anticipos_Volcado_Modelo.fecha;
            g_dct_Vectores_Conceptos["4"] = _mdl_INTERNO_CTG_Anticipos_Volcado_Modelo.codigo.ToString();

            g_dct_Vectores_Importe["21"] = _mdl_INTERNO_CTG_Anticipos_Volcado_Modelo.importe;
        }

        /// <summary>
        /// Fills the slots for a sales collection. Delegacion, FacturaCabecera and VTA_Vencimientos
        /// are dereferenced without checks, so they must be non-null.
        /// </summary>
        private void Rellenar_Vectores_Cobros(INTERNO_VTA_Cobros_Volcado_Modelo _mdl_INTERNO_VTA_Cobros_Volcado_Modelo)
        {
            g_dct_Vectores_Fecha["3"] = _mdl_INTERNO_VTA_Cobros_Volcado_Modelo.fecha;
            // Date key 3 is the collection date, key 4 the maturity's due date and key 5 the
            // cheque due date. Key 5 is written only by this filler.
            g_dct_Vectores_Fecha["4"] = _mdl_INTERNO_VTA_Cobros_Volcado_Modelo.VTA_Vencimientos.fechaVencimiento;
            g_dct_Vectores_Fecha["5"] = _mdl_INTERNO_VTA_Cobros_Volcado_Modelo.fechaVencimientoTalon;

            g_dct_Vectores_Conceptos["3"] = _mdl_INTERNO_VTA_Cobros_Volcado_Modelo.Delegacion.codigo;
            g_dct_Vectores_Conceptos["4"] = _mdl_INTERNO_VTA_Cobros_Volcado_Modelo.FacturaCabecera.numeroFactura.ToString();
            g_dct_Vectores_Conceptos["11"] = _mdl_INTERNO_VTA_Cobros_Volcado_Modelo.VTA_Vencimientos.codigo.ToString();
            // Cliente takes precedence over Socio. A client sets account keys 1–4, auxiliary key 1
            // and department key 1, while a member sets only concept key 10 and account keys 1 and
            // 4. For a member, account keys 2 and 3 and the auxiliary and department keys
            // therefore keep values from a previous call. If both are null, none of these keys are
            // written.
            if (_mdl_INTERNO_VTA_Cobros_Volcado_Modelo.Cliente != null)
            {
                g_dct_Vectores_Conceptos["10"] = _mdl_INTERNO_VTA_Cobros_Volcado_Modelo.Cliente.razonSocial;
                g_dct_Vectores_Cuentas["1"] = _mdl_INTERNO_VTA_Cobros_Volcado_Modelo.Cliente.idMayor_CuentaContable;
                g_dct_Vectores_Cuentas["2"] = _mdl_INTERNO_VTA_Cobros_Volcado_Modelo.Cliente.idMayor_CuentaRetencion;
                g_dct_Vectores_Cuentas["3"] = _mdl_INTERNO_VTA_Cobros_Volcado_Modelo.Cliente.idMayor_CuentaRemesas;
                g_dct_Vectores_Cuentas["4"] = _mdl_INTERNO_VTA_Cobros_Volcado_Modelo.Cliente.idMayor_CuentaContraPartida;
                g_dct_Vectores_CuentasAuxiliares["1"] = _mdl_INTERNO_VTA_Cobros_Volcado_Modelo.Cliente.idMayorAuxiliar;
                g_dct_Vectores_Departamentos["1"] = _mdl_INTERNO_VTA_Cobros_Volcado_Modelo.Cliente.idDepartamento;
            }
            else if (_mdl_INTERNO_VTA_Cobros_Volcado_Modelo.Socio != null)
            {
                g_dct_Vectores_Conceptos["10"] = _mdl_INTERNO_VTA_Cobros_Volcado_Modelo.Socio.razonSocial;
                g_dct_Vectores_Cuentas["1"] = _mdl_INTERNO_VTA_Cobros_Volcado_Modelo.Socio.idMayor_CuentaContable;
                g_dct_Vectores_Cuentas["4"] = _mdl_INTERNO_VTA_Cobros_Volcado_Modelo.Socio.idMayor_CuentaContraPartida;
            }

            // Amount key 31 is not written here; keys 30, 32, 33 and 34 receive the amount, the
            // commission, the postage and the commission amount.
            g_dct_Vectores_Importe["30"] = _mdl_INTERNO_VTA_Cobros_Volcado_Modelo.importe;
            g_dct_Vectores_Importe["32"] = _mdl_INTERNO_VTA_Cobros_Volcado_Modelo.comision;
            g_dct_Vectores_Importe["33"] = _mdl_INTERNO_VTA_Cobros_Volcado_Modelo.correo;
            g_dct_Vectores_Importe["34"] = _mdl_INTERNO_VTA_Cobros_Volcado_Modelo.importeComision;
        }

        /// <summary>
        /// Delivery-note collections use concept keys 8 and 9 (delegation code and delivery-note
        /// number) instead of the 3 and 4 used for invoice collections. Date key 4 is the delivery
        /// note's date rather than a due date. Delegacion and VTA_AlbaranesCabecera must be
        /// non-null.
        /// </summary>
        private void Rellenar_Vectores_CobrosAlbaranes(INTERNO_VTA_CobrosAlbaranes_Volcado_Modelo _mdl_INTERNO_VTA_CobrosAlbaranes_Volcado_Modelo)
        {
            g_dct_Vectores_Fecha["3"] = _mdl_INTERNO_VTA_CobrosAlbaranes_Volcado_Modelo.fecha;
            g_dct_Vectores_Fecha["4"] = _mdl_INTERNO_VTA_CobrosAlbaranes_Volcado_Modelo.VTA_AlbaranesCabecera.fecha;

            g_dct_Vectores_Conceptos["8"] = _mdl_INTERNO_VTA_CobrosAlbaranes_Volcado_Modelo.Delegacion.codigo;
            g_dct_Vectores_Conceptos["9"] = _mdl_INTERNO_VTA_CobrosAlbaranes_Volcado_Modelo.VTA_AlbaranesCabecera.numeroAlbaran.ToString();
            // There is no member branch here. Without a client, concept key 10 and the client
            // account, auxiliary and department keys stay as they were.
            if (_mdl_INTERNO_VTA_CobrosAlbaranes_Volcado_Modelo.Cliente != null)
            {
                g_dct_Vectores_Conceptos["10"] = _mdl_INTERNO_VTA_CobrosAlbaranes_Volcado_Modelo.Cliente.razonSocial;
                g_dct_Vectores_Cuentas["1"] = _mdl_INTERNO_VTA_CobrosAlbaranes_Volcado_Modelo.Cliente.idMayor_CuentaContable;
                g_dct_Vectores_Cuentas["2"] = _mdl_INTERNO_VTA_CobrosAlbaranes_Volcado_Modelo.Cliente.idMayor_CuentaRetencion;
                g_dct_Vectores_Cuentas["3"] = _mdl_INTERNO_VTA_CobrosAlbaranes_Volcado_Modelo.Cliente.idMayor_CuentaRemesas;
                g_dct_Vectores_Cuentas["4"] = _mdl_INTERNO_VTA_CobrosAlbaranes_Volcado_Modelo.Cliente.idMayor_CuentaContraPartida;
                g_dct_Vectores_CuentasAuxiliares["1"] = _mdl_INTERNO_VTA_CobrosAlbaranes_Volcado_Modelo.Cliente.idMayorAuxiliar;
                g_dct_Vectores_Departamentos["1"] = _mdl_INTERNO_VTA_CobrosAlbaranes_Volcado_Modelo.Cliente.idDepartamento;
            }

            g_dct_Vectores_Importe["30"] = _mdl_INTERNO_VTA_CobrosAlbaranes_Volcado_Modelo.importe;
            g_dct_Vectores_Importe["32"] = _mdl_INTERNO_VTA_CobrosAlbaranes_Volcado_Modelo.comision;
            g_dct_Vectores_Importe["33"] = _mdl_INTERNO_VTA_CobrosAlbaranes_Volcado_Modelo.correo;
            g_dct_Vectores_Importe["34"] = _mdl_INTERNO_VTA_CobrosAlbaranes_Volcado_Modelo.importeComision;
        }

        /// <summary>
        /// Returned collections fill the same keys as Rellenar_Vectores_Cobros, except date key 5.
        /// The due date and maturity code come from Vencimiento, which must be non-null, as must
        /// Delegacion and FacturaCabecera.
        /// </summary>
        private void Rellenar_Vectores_DevolucionCobrosVenta(INTERNO_VTA_DevolucionesCobros_Volcado_Modelo _mdl_INTERNO_VTA_DevolucionesCobros_Volcado_Modelo)
        {
            g_dct_Vectores_Fecha["3"] = _mdl_INTERNO_VTA_DevolucionesCobros_Volcado_Modelo.fecha;
            g_dct_Vectores_Fecha["4"] = _mdl_INTERNO_VTA_DevolucionesCobros_Volcado_Modelo.Vencimiento.fechaVencimiento;

            g_dct_Vectores_Conceptos["3"] = _mdl_INTERNO_VTA_DevolucionesCobros_Volcado_Modelo.Delegacion.codigo;
            g_dct_Vectores_Conceptos["4"] = _mdl_INTERNO_VTA_DevolucionesCobros_Volcado_Modelo.FacturaCabecera.numeroFactura.ToString();
            g_dct_Vectores_Conceptos["11"] = _mdl_INTERNO_VTA_DevolucionesCobros_Volcado_Modelo.Vencimiento.codigo.ToString();
            // As with collections, Cliente is checked first. A member only writes concept key 10
            // and account keys 1 and 4.
            if (_mdl_INTERNO_VTA_DevolucionesCobros_Volcado_Modelo.Cliente != null)
            {
                g_dct_Vectores_Conceptos["10"] = _mdl_INTERNO_VTA_DevolucionesCobros_Volcado_Modelo.Cliente.razonSocial;
                g_dct_Vectores_Cuentas["1"] = _mdl_INTERNO_VTA_DevolucionesCobros_Volcado_Modelo.Cliente.idMayor_CuentaContable;
                g_dct_Vectores_Cuentas["2"] = _mdl_INTERNO_VTA_DevolucionesCobros_Volcado_Modelo.Cliente.idMayor_CuentaRetencion;
                g_dct_Vectores_Cuentas["3"] = _mdl_INTERNO_VTA_DevolucionesCobros_Volcado_Modelo.Cliente.idMayor_CuentaRemesas;
                g_dct_Vectores_Cuentas["4"] = _mdl_INTERNO_VTA_DevolucionesCobros_Volcado_Modelo.Cliente.idMayor_CuentaContraPartida;
                g_dct_Vectores_CuentasAuxiliares["1"] = _mdl_INTERNO_VTA_DevolucionesCobros_Volcado_Modelo.Cliente.idMayorAuxiliar;
                g_dct_Vectores_Departamentos["1"] = _mdl_INTERNO_VTA_DevolucionesCobros_Volcado_Modelo.Cliente.idDepartamento;
            }
            else if (_mdl_INTERNO_VTA_DevolucionesCobros_Volcado_Modelo.Socio != null)
            {
                g_dct_Vectores_Conceptos["10"] = _mdl_INTERNO_VTA_DevolucionesCobros_Volcado_Modelo.Socio.razonSocial;
                g_dct_Vectores_Cuentas["1"] = _mdl_INTERNO_VTA_DevolucionesCobros_Volcado_Modelo.Socio.idMayor_CuentaContable;
                g_dct_Vectores_Cuentas["4"] = _mdl_INTERNO_VTA_DevolucionesCobros_Volcado_Modelo.Socio.idMayor_CuentaContraPartida;
            }

            g_dct_Vectores_Importe["30"] = _mdl_INTERNO_VTA_DevolucionesCobros_Volcado_Modelo.importe;
            g_dct_Vectores_Importe["32"] = _mdl_INTERNO_VTA_DevolucionesCobros_Volcado_Modelo.comision;
            g_dct_Vectores_Importe["33"] = _mdl_INTERNO_VTA_DevolucionesCobros_Volcado_Modelo.correo;
            g_dct_Vectores_Importe["34"] = _mdl_INTERNO_VTA_DevolucionesCobros_Volcado_Modelo.importeComision;
        }

        /// <summary>
        /// Returned purchase payments dereference Vencimiento, Delegacion, FacturaCabecera, the
        /// invoice's MAE_Proveedores and Proveedor without null checks, so all must be present.
        /// </summary>
        private void Rellenar_Vectores_DevolucionPagosCompra(INTERNO_COM_DevolucionesPagos_Volcado_Modelo _mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo)
        {
            g_dct_Vectores_Fecha["3"] = _mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo.fecha;
            g_dct_Vectores_Fecha["4"] = _mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo.Vencimiento.fechaVencimiento;

            g_dct_Vectores_Conceptos["3"] = _mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo.Delegacion.codigo;
            // Concept key 4 holds the supplier's own invoice number, already a string. Key 12
            // holds the internal invoice number converted with ToString.
            g_dct_Vectores_Conceptos["4"] = _mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo.FacturaCabecera.numeroFacturaProveedor;
            // The supplier name comes from the invoice's supplier, while the accounts below come
            // from the Proveedor property of the return itself.
            g_dct_Vectores_Conceptos["10"] = _mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo.FacturaCabecera.MAE_Proveedores.razonSocial;
            g_dct_Vectores_Conceptos["11"] = _mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo.Vencimiento.codigo.ToString();
            g_dct_Vectores_Conceptos["12"] = _mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo.FacturaCabecera.numeroFactura.ToString();

            g_dct_Vectores_Cuentas["1"] = _mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo.Proveedor.idMayor_CuentaContable;
            g_dct_Vectores_Cuentas["2"] = _mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo.Proveedor.idMayor_CuentaRetencion;
            g_dct_Vectores_Cuentas["3"] = _mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo.Proveedor.idMayor_CuentaRemesas;
            g_dct_Vectores_Cuentas["4"] = _mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo.Proveedor.idMayor_CuentaContraPartida;

            g_dct_Vectores_CuentasAuxiliares["1"] = _mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo.Proveedor.idMayorAuxiliar;

            // The supplier's department goes to key 2, whereas the sales fillers put the client's
            // department under key 1. A purchase return therefore leaves department key 1
            // untouched.
            g_dct_Vectores_Departamentos["2"] = _mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo.Proveedor.idDepartamento;

            g_dct_Vectores_Importe["30"] = _mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo.importe;
            g_dct_Vectores_Importe["32"] = _mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo.comision;
            g_dct_Vectores_Importe["33"] = _mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo.correo;
            g_dct_Vectores_Importe["34"] = _mdl_INTERNO_COM_DevolucionesPagos_Volcado_Modelo.importeComision;
        }
        #endregion
    }
}
