/*
 * Row model for listing remittance lines. It extends BrireRio.COM_RemesasLinea with joined data
 * from the invoice header, supplier, company, due date, bank account and payment, all held as
 * settable properties. Read-only properties turn that data into display strings. Composite labels
 * build "(code) description" from whichever parts are non-blank. The *_Texto properties map the
 * numeric codes inherited from the base class to descriptions stored in
 * CalraVo.General.Variables_Compras, and show each one only when the payment type makes it apply.
 * The IExportableXML members forward straight to the base class, so an exporter reads and writes
 * the same values the labels use.
 */
using System;
using System.Collections.Generic;

namespace CalraVo._0_Modelos
{
    /// <summary>
    /// Stored remittance line values such as id, tipoPago, importe and the optional codes come from
    /// BrireRio.COM_RemesasLinea. Every member declared here is either extra joined data or is
    /// derived from those inherited values.
    /// </summary>
    public class INTERNO_COM_RemesasLinea_Listado_Modelo : BrireRio.COM_RemesasLinea, IExportableXML
    {
        /// <summary>
        /// Read-only view of the inherited importe value, so a listing can bind to it under this
        /// name.
        /// </summary>
        public decimal Importe
        {
            get
            {
                return this.importe;
            }
        }

        /// <summary>
        /// This property and the ones up to the postal code have no storage of their own. They read
        /// the matching FacturaCabecera_Proveedor_* properties, so assigning those long-named
        /// properties is the only way to change them.
        /// </summary>
        public string DireccionFiscal_Nombrevia
        {
            get
            {
                return FacturaCabecera_Proveedor_DireccionFiscal_Nombrevia;
            }
        }
        public string Proveedor_RazonSocial
        {
            get
            {
                return FacturaCabecera_Proveedor_RazonSocial;
            }
        }
        public string Proveedor_CIF
        {
            get
            {
                return FacturaCabecera_Proveedor_CIF;
            }
        }
        public string DireccionFiscal_CodigoPostal
        {
            get
            {
                return FacturaCabecera_Proveedor_DireccionFiscal_CodigoPostal;
            }
        }
        /// <summary>
        /// The null-conditional returns null instead of throwing when no fiscal country entity has
        /// been assigned. The next two properties do the same for the town and the province.
        /// </summary>
        public string DireccionFiscal_Pais_Codigo_ISO2D
        {
            get
            {
                return FacturaCabecera_Proveedor_DireccionFiscal_Pais?.codigo_ISO2D;
            }
        }

        public string DireccionFiscal_Poblacion_Descripcion
        {
            get
            {
                return FacturaCabecera_Proveedor_DireccionFiscal_Poblacion?.descripcion;
            }
        }

        public string DireccionFiscal_Provincia_Descripcion
        {
            get
            {
                return FacturaCabecera_Proveedor_DireccionFiscal_Provincia?.descripcion;
            }
        }
        /// <summary>
        /// Payment linked to this line, or null when there is none. idPago and Pago_Confirmado both
        /// read through it.
        /// </summary>
        public BrireRio.COM_Pagos Pago { get; set; }

        /// <summary>
        /// Returns null when Pago is unset; otherwise returns the payment's id, so a caller can
        /// tell an unpaid line from one with a payment.
        /// </summary>
        public long? idPago
        {
            get
            {
                long? ret = null;
                if (this.Pago != null)
                {
                    ret = this.Pago.id;
                }
                return ret;
            }
        }

        /// <summary>
        /// Same null guard as idPago. The confirmation date is read from the linked payment, and
        /// without a payment the result stays null.
        /// </summary>
        public DateTime? Pago_Confirmado
        {
            get
            {
                DateTime? ret = null;
                if (this.Pago != null)
                {
                    ret = this.Pago.confirmado;
                }
                return ret;
            }
        }
        /// <summary>
        /// Invoice header values copied onto the row. Nothing in this class computes or validates
        /// them.
        /// </summary>
        public long FacturaCabecera_Id { get; set; }
        public string FacturaCabecera_NumeroFactura { get; set; }
        public DateTime FacturaCabecera_Fecha { get; set; }
        public decimal? FacturaCabecera_Total { get; set; }

        /// <summary>
        /// Supplier data. The fiscal address is itemised (street, number, block, portal, stair,
        /// floor, door) plus lookup entities. The invoicing and shipping addresses each carry a
        /// single Direccion string with the same lookup entities.
        /// </summary>
        public long? idProveedor { get; set; }
        public string FacturaCabecera_Proveedor_Codigo { get; set; }
        public string FacturaCabecera_Proveedor_RazonSocial { get; set; }
        public DateTime? FacturaCabecera_Proveedor_FechaBorrado { get; set; }
        public string FacturaCabecera_Proveedor_CIF { get; set; }
        public string FacturaCabecera_Proveedor_DireccionFiscal_Nombrevia { get; set; }
        public string FacturaCabecera_Proveedor_DireccionFiscal_CodigoPostal { get; set; }
        public string FacturaCabecera_Proveedor_DireccionFiscal_NumeroCasa { get; set; }
        public string FacturaCabecera_Proveedor_DireccionFiscal_Bloque { get; set; }
        public string FacturaCabecera_Proveedor_DireccionFiscal_Portal { get; set; }
        public string FacturaCabecera_Proveedor_DireccionFiscal_Escalera { get; set; }
        public string FacturaCabecera_Proveedor_DireccionFiscal_Planta { get; set; }
        public string FacturaCabecera_Proveedor_DireccionFiscal_Puerta { get; set; }
        public BrireRio.GEN_Paises FacturaCabecera_Proveedor_DireccionFiscal_Pais { get; set; }
        public BrireRio.GEN_Provincias FacturaCabecera_Proveedor_DireccionFiscal_Provincia { get; set; }
        public BrireRio.GEN_Municipios FacturaCabecera_Proveedor_DireccionFiscal_Municipio { get; set; }
        public BrireRio.GEN_Poblaciones FacturaCabecera_Proveedor_DireccionFiscal_Poblacion { get; set; }
        public BrireRio.GEN_TiposVias FacturaCabecera_Proveedor_DireccionFiscal_TipoVia { get; set; }
        public string FacturaCabecera_Proveedor_DireccionFacturacion_Direccion { get; set; }
        public string FacturaCabecera_Proveedor_DireccionFacturacion_CodigoPostal { get; set; }
        public BrireRio.GEN_Paises FacturaCabecera_Proveedor_DireccionFacturacion_Pais { get; set; }
        public BrireRio.GEN_Provincias FacturaCabecera_Proveedor_DireccionFacturacion_Provincia { get; set; }
        public BrireRio.GEN_Municipios FacturaCabecera_Proveedor_DireccionFacturacion_Municipio { get; set; }
        public BrireRio.GEN_Poblaciones FacturaCabecera_Proveedor_DireccionFacturacion_Poblacion { get; set; }
        public BrireRio.GEN_TiposVias FacturaCabecera_Proveedor_DireccionFacturacion_TipoVia { get; set; }
        public string FacturaCabecera_Proveedor_DireccionEnvio_Direccion { get; set; }
        public string FacturaCabecera_Proveedor_DireccionEnvio_CodigoPostal { get; set; }
        public BrireRio.GEN_Paises FacturaCabecera_Proveedor_DireccionEnvio_Pais { get; set; }
        public BrireRio.GEN_Provincias FacturaCabecera_Proveedor_DireccionEnvio_Provincia { get; set; }
        public BrireRio.GEN_Municipios FacturaCabecera_Proveedor_DireccionEnvio_Municipio { get; set; }
        public BrireRio.GEN_Poblaciones FacturaCabecera_Proveedor_DireccionEnvio_Poblacion { get; set; }
        public BrireRio.GEN_TiposVias FacturaCabecera_Proveedor_DireccionEnvio_TipoVia { get; set; }
        /// <summary>
        /// Builds "(code) name". A part counts as blank when it is null or whitespace after Trim,
        /// but non-blank parts are appended untrimmed. For example, code "P01" with name "Alfa"
        /// gives "(P01) Alfa". A code alone gives "(P01) " with a trailing space. Neither part
        /// gives "".
        /// </summary>
        public string FacturaCabecera_Proveedor
        {
            get
            {
                string ret = "";
                if (this.FacturaCabecera_Proveedor_Codigo != null && this.FacturaCabecera_Proveedor_Codigo.Trim().Length > 0)
                {
                    ret = "(" + this.FacturaCabecera_Proveedor_Codigo + ") ";
                }
                if (this.FacturaCabecera_Proveedor_RazonSocial != null && this.FacturaCabecera_Proveedor_RazonSocial.Trim().Length > 0)
                {
                    ret = ret + this.FacturaCabecera_Proveedor_RazonSocial;
                }
                return ret;
            }
        }

        /// <summary>
        /// Company fields from the invoice header. FacturaCabecera_Empresa combines the code and
        /// description below.
        /// </summary>
        public string FacturaCabecera_Empresa_Codigo { get; set; }
        public string FacturaCabecera_Empresa_Descripcion { get; set; }
        public DateTime? FacturaCabecera_Empresa_FechaBorrado { get; set; }
        /// <summary>
        /// Same rule as the supplier label: code "E1" with description "Central" gives "(E1)
        /// Central", and both blank gives "".
        /// </summary>
        public string FacturaCabecera_Empresa
        {
            get
            {
                string ret = "";
                if (this.FacturaCabecera_Empresa_Codigo != null && this.FacturaCabecera_Empresa_Codigo.Trim().Length > 0)
                {
                    ret = "(" + this.FacturaCabecera_Empresa_Codigo + ") ";
                }
                if (this.FacturaCabecera_Empresa_Descripcion != null && this.FacturaCabecera_Empresa_Descripcion.Trim().Length > 0)
                {
                    ret = ret + this.FacturaCabecera_Empresa_Descripcion;
                }
                return ret;
            }
        }

        /// <summary>
        /// Due date data for the line. Vencimiento_Codigo is a number, not a string, which changes
        /// how the label below treats it.
        /// </summary>
        public DateTime Vencimiento_Fecha { get; set; }
        public long Vencimiento_Codigo { get; set; }
        public string Vencimiento_Descripcion { get; set; }
        public DateTime? Vencimiento_FechaBorrado { get; set; }
        public decimal Vencimiento_Importe { get; set; }
        /// <summary>
        /// The code is shown only when it is greater than zero, so 0 or a negative code gives the
        /// description alone. For example, code 30 with description "30 dias" gives "(30) 30 dias",
        /// and code 0 with the same description gives "30 dias".
        /// </summary>
        public string Vencimiento
        {
            get
            {
                string ret = "";
                if (this.Vencimiento_Codigo > 0)
                {
                    ret = "(" + this.Vencimiento_Codigo.ToString() + ") ";
                }
                if (this.Vencimiento_Descripcion != null && this.Vencimiento_Descripcion.Trim().Length > 0)
                {
                    ret = ret + this.Vencimiento_Descripcion;
                }
                return ret;
            }
        }
        /// <summary>
        /// Bank account data used by the CuentaBancaria label. The BIC/SWIFT, default flag and
        /// deletion date are exposed only as raw values.
        /// </summary>
        public string CuentaBancaria_IBAN { get; set; }
        public bool? CuentaBancaria_PorDefecto { get; set; }
        public string CuentaBancaria_Descripcion { get; set; }
        public DateTime? CuentaBancaria_FechaBorrado { get; set; }
        public string CuentaBancaria_BicSwift { get; set; }
        /// <summary>
        /// Builds "(IBAN) description" like the other composites. Unlike them, it falls back to a
        /// listing constant instead of returning the empty string.
        /// </summary>
        public string CuentaBancaria
        {
            get
            {
                string ret = "";
                if (this.CuentaBancaria_IBAN != null && this.CuentaBancaria_IBAN.Trim().Length > 0)
                {
                    ret = "(" + this.CuentaBancaria_IBAN + ") ";
                }
                if (this.CuentaBancaria_Descripcion != null && this.CuentaBancaria_Descripcion.Trim().Length > 0)
                {
                    ret = ret + this.CuentaBancaria_Descripcion;
                }
                // The fallback test runs after both parts have been considered, so it triggers
                // whenever neither the IBAN nor the description contributed anything.
                if (ret.Trim().Length == 0)
                {
                    ret = CalraVo.General.Variables_Compras.G_STR_TEXTO_COLUMNA_LISTADO_NOEXISTE;
                }
                return ret;
            }
        }



        /// <summary>
        /// Each branch parses a constant's Codigo with int.Parse on every read, so a Codigo that is
        /// not an integer string throws FormatException here. Only three codes are tested
        /// explicitly.
        /// </summary>
        public string TipoPago_Texto
        {
            get
            {
                String ret = "";
                if (base.tipoPago.Equals(int.Parse(CalraVo.General.Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUEBANCARIO.Codigo)))
                {
                    ret = CalraVo.General.Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUEBANCARIO.Descripcion;
                }
                else if (base.tipoPago.Equals(int.Parse(CalraVo.General.Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUE.Codigo)))
                {
                    ret = CalraVo.General.Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUE.Descripcion;
                }
                else if (base.tipoPago.Equals(int.Parse(CalraVo.General.Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_NOSEPA.Codigo)))
                {
                    ret = CalraVo.General.Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_NOSEPA.Descripcion;
                }
                else
                {
                    // Any tipoPago that matched none of the three codes above, including
                    // unrecognised values, is labelled as a SEPA transfer.
                    ret = CalraVo.General.Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_SEPA.Descripcion;
                }
                return ret;
            }
        }
        /// <summary>
        /// Returns "" unless prioridad is set and tipoPago is either transfer code. A prioridad
        /// that is neither ALTA nor NORMAL also gives "". The == against the parsed int is a lifted
        /// nullable comparison, but the null check has already excluded null.
        /// </summary>
        public string Prioridad_Texto
        {
            get
            {
                String ret = "";
                //  Prioridad_Texto si se informa la Prioridad, el Tipo de Pago es Transferencia SEPA o NO SEPA debe visualizarse la descripción de la prioridad
                if (this.prioridad != null && (base.tipoPago.Equals(int.Parse(CalraVo.General.Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_NOSEPA.Codigo)) || base.tipoPago.Equals(int.Parse(CalraVo.General.Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_SEPA.Codigo))))
                {
                    if (this.prioridad == int.Parse(CalraVo.General.Variables_Compras.G_MDL_PRIORIDAD_ALTA.Codigo))
                    {
                        ret = CalraVo.General.Variables_Compras.G_MDL_PRIORIDAD_ALTA.Descripcion;
                    }
                    else if (this.prioridad == int.Parse(CalraVo.General.Variables_Compras.G_MDL_PRIORIDAD_NORMAL.Codigo))
                    {
                        ret = CalraVo.General.Variables_Compras.G_MDL_PRIORIDAD_NORMAL.Descripcion;
                    }
                }
                return ret;
            }
        }
        /// <summary>
        /// Same gating as Prioridad_Texto: the label needs gastos set and a SEPA or non-SEPA
        /// transfer. Four codes are recognised, and any other value gives "".
        /// </summary>
        public string Gastos_Texto
        {
            get
            {
                String ret = "";
                //  Gastos_Texto Si se informa el Gastos, el Tipo de Pago es una Transferencia SEPA o NO SEPA debe visualizarse la descripción del gasto.
                if (this.gastos != null && (base.tipoPago.Equals(int.Parse(CalraVo.General.Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_NOSEPA.Codigo)) || base.tipoPago.Equals(int.Parse(CalraVo.General.Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_SEPA.Codigo))))
                {
                    if (this.gastos == int.Parse(CalraVo.General.Variables_Compras.G_MDL_GASTOS_CUENTABENEFICIARIO.Codigo))
                    {
                        ret = CalraVo.General.Variables_Compras.G_MDL_GASTOS_CUENTABENEFICIARIO.Descripcion;
                    }
                    else if (this.gastos == int.Parse(CalraVo.General.Variables_Compras.G_MDL_GASTOS_CUENTAORDENANTE.Codigo))
                    {
                        ret = CalraVo.General.Variables_Compras.G_MDL_GASTOS_CUENTAORDENANTE.Descripcion;
                    }
                    else if (this.gastos == int.Parse(CalraVo.General.Variables_Compras.G_MDL_GASTOS_GASTOSCOMPARTIDOS.Codigo))
                    {
                        ret = CalraVo.General.Variables_Compras.G_MDL_GASTOS_GASTOSCOMPARTIDOS.Descripcion;
                    }
                    else if (this.gastos == int.Parse(CalraVo.General.Variables_Compras.G_MDL_GASTOS_NIVELDESERVICIOACORDADO.Codigo))
                    {
                        ret = CalraVo.General.Variables_Compras.G_MDL_GASTOS_NIVELDESERVICIOACORDADO.Descripcion;
                    }
                }
                return ret;
            }
        }
        /// <summary>
        /// This is gated on the bank cheque payment code only, so a line with the plain
        /// EMISIONCHEQUE type gets "" even when tipoCheque is set.
        /// </summary>
        public string TipoCheque_Texto
        {
            get
            {
                String ret = "";
                //  Si se informa el Tipo de Cheque y el Tipo de Pago es Emisión de cheque bancario debe visualizarse la descripción del tipo de cheque.
                if (this.tipoCheque != null && base.tipoPago.Equals(int.Parse(CalraVo.General.Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUEBANCARIO.Codigo)))
                {
                    if (this.tipoCheque == int.Parse(CalraVo.General.Variables_Compras.G_MDL_TIPOCHEQUE_BANCARIO.Codigo))
                    {
                        ret = CalraVo.General.Variables_Compras.G_MDL_TIPOCHEQUE_BANCARIO.Descripcion;
                    }
                    else if (this.tipoCheque == int.Parse(CalraVo.General.Variables_Compras.G_MDL_TIPOCHEQUE_NOMINA.Codigo))
                    {
                        ret = CalraVo.General.Variables_Compras.G_MDL_TIPOCHEQUE_NOMINA.Descripcion;
                    }
                }
                return ret;
            }
        }
        /// <summary>
        /// Gated like TipoCheque_Texto: the label needs cruzado set and tipoPago equal to the bank
        /// cheque code. Three values are recognised, and anything else gives "".
        /// </summary>
        public string Cruzado_Texto
        {
            get
            {
                String ret = "";
                //  Si se informa el Cruzado y el Tipo de Pago es Emisión de cheque bancario debe visualizarse la descripción del cruzado
                if (this.cruzado != null && base.tipoPago.Equals(int.Parse(CalraVo.General.Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUEBANCARIO.Codigo)))
                {
                    if (this.cruzado == int.Parse(CalraVo.General.Variables_Compras.G_MDL_CRUZADO_NIVELDESERVICIOACORDADO.Codigo))
                    {
                        ret = CalraVo.General.Variables_Compras.G_MDL_CRUZADO_NIVELDESERVICIOACORDADO.Descripcion;
                    }
                    else if (this.cruzado == int.Parse(CalraVo.General.Variables_Compras.G_MDL_CRUZADO_CRUZADO.Codigo))
                    {
                        ret = CalraVo.General.Variables_Compras.G_MDL_CRUZADO_CRUZADO.Descripcion;
                    }
                    else if (this.cruzado == int.Parse(CalraVo.General.Variables_Compras.G_MDL_CRUZADO_NOCRUZADO.Codigo))
                    {
                        ret = CalraVo.General.Variables_Compras.G_MDL_CRUZADO_NOCRUZADO.Descripcion;
                    }
                }
                return ret;
            }
        }
        /// <summary>
        /// Same bank-cheque gating. Three carta codes are recognised, and an unmatched or null
        /// value gives "".
        /// </summary>
        public string Carta_Texto
        {
            get
            {
                String ret = "";
                //  Si se informa el Carta y el Tipo de Pago es Emisión de cheque bancario debe visualizarse la descripción del carta
                if (this.carta != null && base.tipoPago.Equals(int.Parse(CalraVo.General.Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUEBANCARIO.Codigo)))
                {
                    if (this.carta == int.Parse(CalraVo.General.Variables_Compras.G_MDL_CARTA_NIVELDESERVICIOACORDADO.Codigo))
                    {
                        ret = CalraVo.General.Variables_Compras.G_MDL_CARTA_NIVELDESERVICIOACORDADO.Descripcion;
                    }
                    else if (this.carta == int.Parse(CalraVo.General.Variables_Compras.G_MDL_CARTA_CONCARTA.Codigo))
                    {
                        ret = CalraVo.General.Variables_Compras.G_MDL_CARTA_CONCARTA.Descripcion;
                    }
                    else if (this.carta == int.Parse(CalraVo.General.Variables_Compras.G_MDL_CARTA_SINCARTA.Codigo))
                    {
                        ret = CalraVo.General.Variables_Compras.G_MDL_CARTA_SINCARTA.Descripcion;
                    }
                }
                return ret;
            }
        }
        /// <summary>
        /// Same bank-cheque gating. Seven delivery codes are checked in order and the first match
        /// wins, so if two constants shared a Codigo only the earlier description would ever
        /// appear.
        /// </summary>
        public string TipoEntrega_Texto
        {
            get
            {
                String ret = "";
                //  Si se informa el Tipo de Entrega y el Tipo de Pago es Emisión de cheque bancario debe visualizarse la descripción del tipo de entrega
                if (this.tipoEntrega != null && base.tipoPago.Equals(int.Parse(CalraVo.General.Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUEBANCARIO.Codigo)))
                {
                    if (this.tipoEntrega == int.Parse(CalraVo.General.Variables_Compras.G_MDL_TIPOENTREGA_COURIERBENEFICIARIO.Codigo))
                    {
                        ret = CalraVo.General.Variables_Compras.G_MDL_TIPOENTREGA_COURIERBENEFICIARIO.Descripcion;
                    }
                    else if (this.tipoEntrega == int.Parse(CalraVo.General.Variables_Compras.G_MDL_TIPOENTREGA_COURIERORDENANTE.Codigo))
                    {
                        ret = CalraVo.General.Variables_Compras.G_MDL_TIPOENTREGA_COURIERORDENANTE.Descripcion;
                    }
                    else if (this.tipoEntrega == int.Parse(CalraVo.General.Variables_Compras.G_MDL_TIPOENTREGA_CORREOPOSTALBENEFICIARIO.Codigo))
                    {
                        ret = CalraVo.General.Variables_Compras.G_MDL_TIPOENTREGA_CORREOPOSTALBENEFICIARIO.Descripcion;
                    }
                    else if (this.tipoEntrega == int.Parse(CalraVo.General.Variables_Compras.G_MDL_TIPOENTREGA_CORREOPOSTALORDENANTE.Codigo))
                    {
                        ret = CalraVo.General.Variables_Compras.G_MDL_TIPOENTREGA_CORREOPOSTALORDENANTE.Descripcion;
                    }
                    else if (this.tipoEntrega == int.Parse(CalraVo.General.Variables_Compras.G_MDL_TIPOENTREGA_RECOGERENOFICINA.Codigo))
                    {
                        ret = CalraVo.General.Variables_Compras.G_MDL_TIPOENTREGA_RECOGERENOFICINA.Descripcion;
                    }
                    else if (this.tipoEntrega == int.Parse(CalraVo.General.Variables_Compras.G_MDL_TIPOENTREGA_CORREOCERTIFICADOBENEFICIARIO.Codigo))
                    {
                        ret = CalraVo.General.Variables_Compras.G_MDL_TIPOENTREGA_CORREOCERTIFICADOBENEFICIARIO.Descripcion;
                    }
                    else if (this.tipoEntrega == int.Parse(CalraVo.General.Variables_Compras.G_MDL_TIPOENTREGA_CORREOCERTIFICADOORDENANTE.Codigo))
                    {
                        ret = CalraVo.General.Variables_Compras.G_MDL_TIPOENTREGA_CORREOCERTIFICADOORDENANTE.Descripcion;
                    }
                }
                return ret;
            }
        }

        /// <summary>
        /// A collection of payment records held separately from the single Pago property that
        /// idPago and Pago_Confirmado read.
        /// </summary>
        public List<BrireRio.COM_Pagos> Listado_Pagos { get; set; }


        #region IExportableXML
        /// <summary>
        /// These are explicit implementations, so they are visible only through an IExportableXML
        /// reference. Each getter and setter goes straight to the base member, so a write through
        /// the interface changes the value the *_Texto labels test.
        /// </summary>
        long IExportableXML.id { get => base.id; set => base.id = value; }
        int IExportableXML.tipoPago { get => base.tipoPago; set => base.tipoPago = value; }
        int? IExportableXML.tipoCheque { get => base.tipoCheque; set => base.tipoCheque = value; }
        int? IExportableXML.prioridad { get => base.prioridad; set => base.prioridad = value; }
        int? IExportableXML.cruzado { get => base.cruzado; set => base.cruzado = value; }
        int? IExportableXML.carta { get => base.carta; set => base.carta = value; }
        int? IExportableXML.tipoEntrega { get => base.tipoEntrega; set => base.tipoEntrega = value; }
        /// <summary>
        /// The interface exposes concepto as read-only, so an exporter can read the base value but
        /// cannot assign it through this interface.
        /// </summary>
        string IExportableXML.concepto { get => base.concepto; }
        #endregion IExportableXML
    }
}
