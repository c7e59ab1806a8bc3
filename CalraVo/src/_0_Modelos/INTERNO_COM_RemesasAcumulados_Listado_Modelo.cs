/*
 * Extends a remittance record (COM_RemesasAcumulados) with supplier and bank-account columns, and
 * turns its numeric payment codes into display text for listings. Each *_Texto getter compares a
 * code field inherited from the base record with the integer parsed from a Codigo in
 * Variables_Compras, and returns the matching Descripcion or an empty string when no case applies.
 * The payment type decides which other labels are filled: priority and charges only for the two
 * transfer types, and cheque type, crossing, letter and delivery only for the bank-cheque type.
 * The IExportableXML members map straight onto the same base fields, so an exporter reads and
 * writes the codes these labels decode.
 */
using System;
using Selsaro_Aplicacion.General;
using CalraVo.General;
using Selsaro_Controles;
using BrireRio;
using System.Collections.Generic;
namespace CalraVo._0_Modelos
{

    public class INTERNO_COM_RemesasAcumulados_Listado_Modelo : BrireRio.COM_RemesasAcumulados, IExportableXML
    {
      /// <summary>
      /// A null base importe is reported as 0, so consumers never see null; e.g. importe null gives
      /// 0m and importe 12.50 gives 12.50.
      /// </summary>
      public decimal Importe => (base.importe.GetValueOrDefault());

      /// <summary>
      /// These five read-only aliases return whatever was set on the matching
      /// Proveedor_DireccionFiscal_* property, null included.
      /// </summary>
      public string DireccionFiscal_Nombrevia => this.Proveedor_DireccionFiscal_Nombrevia;
      public string DireccionFiscal_CodigoPostal => this.Proveedor_DireccionFiscal_CodigoPostal;
      public string DireccionFiscal_Pais_Codigo_ISO2D => this.Proveedor_DireccionFiscal_Pais_Codigo_ISO2D;
      public string DireccionFiscal_Poblacion_Descripcion => this.Proveedor_DireccionFiscal_Poblacion_Descripcion;
      public string DireccionFiscal_Provincia_Descripcion => this.Proveedor_DireccionFiscal_Provincia_Descripcion;

      #region Propiedades
      public string Proveedor_CIF { get; set; }
      public string Proveedor_Codigo { get; set; }
      public string Proveedor_RazonSocial { get; set; }
      public DateTime? Proveedor_FechaBorrado { get; set; }
      public string Proveedor_DireccionFiscal_Nombrevia { get; set; }
      public string Proveedor_DireccionFiscal_CodigoPostal { get; set; }
      /// <summary>
      /// Builds "(code) name", skipping any part that is null or only whitespace: code P01 with
      /// name Acme gives "(P01) Acme", the code alone gives "(P01) " with its trailing space, and
      /// neither gives an empty string.
      /// </summary>
      public string Proveedor
      {
          get
          {
              String valor = "";
              if (this.Proveedor_Codigo != null && this.Proveedor_Codigo.Trim().Length > 0) {
                  valor = "(" + this.Proveedor_Codigo + ") ";
              }
              if (this.Proveedor_RazonSocial != null && this.Proveedor_RazonSocial.Trim().Length > 0) {
                  valor += this.Proveedor_RazonSocial;
              }
              return valor;
          }
      }
      public String CuentaBancaria_IBAN { get; set; }
      public String CuentaBancaria_Descripcion { get; set; }
      public DateTime? CuentaBancaria_FechaBorrado { get; set; }
      public bool? CuentaBancaria_PorDefecto { get; set; }
      public string CuentaBancaria_BicSwift { get; set; }
      /// <summary>
      /// Same "(IBAN) description" pattern as Proveedor, but when both parts are missing it returns
      /// a fixed not-found text instead of an empty string.
      /// </summary>
      public string CuentaBancaria
      {
          get
          {
              String valor = "";
              if (this.CuentaBancaria_IBAN != null && this.CuentaBancaria_IBAN.Trim().Length > 0) {
                  valor = "(" + this.CuentaBancaria_IBAN + ") ";
              }
              if (this.CuentaBancaria_Descripcion != null && this.CuentaBancaria_Descripcion.Trim().Length > 0) {
                  valor += this.CuentaBancaria_Descripcion;
              }
              // This is true only when both parts were skipped, because any included part has at
              // least one non-whitespace character.
              if (valor.Trim().Length == 0) {
                  valor = Variables_Compras.G_STR_TEXTO_COLUMNA_LISTADO_NOEXISTE;
              }

              return valor;
          }
      }      
      public string TipoPago_Texto
      {
          get
          {
              String valor = "";
              // Each Codigo is parsed with int.Parse on every read, so a Codigo that is not
              // integer text throws FormatException here.
              if (this.tipoPago == int.Parse(Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUEBANCARIO.Codigo)) {
                  valor = Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUEBANCARIO.Descripcion;
              } else if (this.tipoPago == int.Parse(Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUE.Codigo)) {
                  valor = Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUE.Descripcion;
              } else if (this.tipoPago == int.Parse(Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_NOSEPA.Codigo)) {
                  valor = Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_NOSEPA.Descripcion;
              } else {
                  valor = Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_SEPA.Descripcion;
              }
              return valor;
          }
      }
      public string Prioridad_Texto
      {
          get
          {
              String valor = "";
              // Priority is described only for a non-null prioridad on one of the two transfer
              // types. Unlike TipoPago_Texto, an unmatched tipoPago does not count as SEPA here,
              // and a priority that is neither high nor normal also leaves the label empty.
              if (this.prioridad != null && (this.tipoPago == int.Parse(Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_NOSEPA.Codigo)
                  || this.tipoPago == int.Parse(Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_SEPA.Codigo))) {
                  if (this.prioridad == int.Parse(Variables_Compras.G_MDL_PRIORIDAD_ALTA.Codigo)) {
                      valor = Variables_Compras.G_MDL_PRIORIDAD_ALTA.Descripcion;
                  } else if (this.prioridad == int.Parse(Variables_Compras.G_MDL_PRIORIDAD_NORMAL.Codigo)) {
                      valor = Variables_Compras.G_MDL_PRIORIDAD_NORMAL.Descripcion;
                  }
              }
              return valor;
          }
      }
      public string Gastos_Texto
      {
          get
          {
              String valor = "";
              // Uses the same transfer-only gate as Prioridad_Texto. A null gastos, or a code
              // outside the four charge options listed, gives an empty string.
              if (this.gastos != null && (this.tipoPago == int.Parse(Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_NOSEPA.Codigo)
                  || this.tipoPago == int.Parse(Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_SEPA.Codigo))) {
                  if (this.gastos == int.Parse(Variables_Compras.G_MDL_GASTOS_CUENTABENEFICIARIO.Codigo)) {
                      valor = Variables_Compras.G_MDL_GASTOS_CUENTABENEFICIARIO.Descripcion;
                  } else if (this.gastos == int.Parse(Variables_Compras.G_MDL_GASTOS_CUENTAORDENANTE.Codigo)) {
                      valor = Variables_Compras.G_MDL_GASTOS_CUENTAORDENANTE.Descripcion;
                  } else if (this.gastos == int.Parse(Variables_Compras.G_MDL_GASTOS_GASTOSCOMPARTIDOS.Codigo)) {
                      valor = Variables_Compras.G_MDL_GASTOS_GASTOSCOMPARTIDOS.Descripcion;
                  } else if (this.gastos == int.Parse(Variables_Compras.G_MDL_GASTOS_NIVELDESERVICIOACORDADO.Codigo)) {
                      valor = Variables_Compras.G_MDL_GASTOS_NIVELDESERVICIOACORDADO.Descripcion;
                  }
              }
              return valor;
          }
      }
      public string TipoCheque_Texto
      {
          get
          {
              String valor = "";
              // Cheque details apply only to the bank-cheque payment type.
              // G_MDL_TIPOPAGO_EMISIONCHEQUE does not pass this check, so its tipoCheque is never
              // described.
              if (this.tipoCheque != null && this.tipoPago == int.Parse(Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUEBANCARIO.Codigo)) {
                  if (this.tipoCheque == int.Parse(Variables_Compras.G_MDL_TIPOCHEQUE_BANCARIO.Codigo)) {
                      valor = Variables_Compras.G_MDL_TIPOCHEQUE_BANCARIO.Descripcion;
                  } else if (this.tipoCheque == int.Parse(Variables_Compras.G_MDL_TIPOCHEQUE_NOMINA.Codigo)) {
                      valor = Variables_Compras.G_MDL_TIPOCHEQUE_NOMINA.Descripcion;
                  }
              }
              return valor;
          }
      }
      public string Cruzado_Texto
      {
          get
          {
              String valor = "";
              // Uses the same bank-cheque-only gate as TipoCheque_Texto. A null or unlisted
              // cruzado gives an empty string.
              if (this.cruzado != null && this.tipoPago == int.Parse(Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUEBANCARIO.Codigo)) {
                  if (this.cruzado == int.Parse(Variables_Compras.G_MDL_CRUZADO_NIVELDESERVICIOACORDADO.Codigo)) {
                      valor = Variables_Compras.G_MDL_CRUZADO_NIVELDESERVICIOACORDADO.Descripcion;
                  } else if (this.cruzado == int.Parse(Variables_Compras.G_MDL_CRUZADO_CRUZADO.Codigo)) {
                      valor = Variables_Compras.G_MDL_CRUZADO_CRUZADO.Descripcion;
                  } else if (this.cruzado == int.Parse(Variables_Compras.G_MDL_CRUZADO_NOCRUZADO.Codigo)) {
                      valor = Variables_Compras.G_MDL_CRUZADO_NOCRUZADO.Descripcion;
                  }
              }
              return valor;
          }
      }
      public string Carta_Texto
      {
          get
          {
              String valor = "";
              // Uses the bank-cheque-only gate again. The three carta codes are tried in order,
              // and no match leaves the label empty.
              if (this.carta != null && this.tipoPago == int.Parse(Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUEBANCARIO.Codigo)) {
                  if (this.carta == int.Parse(Variables_Compras.G_MDL_CARTA_NIVELDESERVICIOACORDADO.Codigo)) {
                      valor = Variables_Compras.G_MDL_CARTA_NIVELDESERVICIOACORDADO.Descripcion;
                  } else if (this.carta == int.Parse(Variables_Compras.G_MDL_CARTA_CONCARTA.Codigo)) {
                      valor = Variables_Compras.G_MDL_CARTA_CONCARTA.Descripcion;
                  } else if (this.carta == int.Parse(Variables_Compras.G_MDL_CARTA_SINCARTA.Codigo)) {
                      valor = Variables_Compras.G_MDL_CARTA_SINCARTA.Descripcion;
                  }
              }
              return valor;
          }
      }
      public string TipoEntrega_Texto
      {
          get
          {
              String valor = "";
              // The seven delivery codes are tried in order and the first equal one wins. A null
              // tipoEntrega, another payment type or an unlisted code gives an empty string.
              if (this.tipoEntrega != null && this.tipoPago == int.Parse(Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUEBANCARIO.Codigo)) {
                  if (this.tipoEntrega == int.Parse(Variables_Compras.G_MDL_TIPOENTREGA_COURIERBENEFICIARIO.Codigo)) {
                      valor = Variables_Compras.G_MDL_TIPOENTREGA_COURIERBENEFICIARIO.Descripcion;
                  } else if (this.tipoEntrega == int.Parse(Variables_Compras.G_MDL_TIPOENTREGA_COURIERORDENANTE.Codigo)) {
                      valor = Variables_Compras.G_MDL_TIPOENTREGA_COURIERORDENANTE.Descripcion;
                  } else if (this.tipoEntrega == int.Parse(Variables_Compras.G_MDL_TIPOENTREGA_CORREOPOSTALBENEFICIARIO.Codigo)) {
                      valor = Variables_Compras.G_MDL_TIPOENTREGA_CORREOPOSTALBENEFICIARIO.Descripcion;
                  } else if (this.tipoEntrega == int.Parse(Variables_Compras.G_MDL_TIPOENTREGA_CORREOPOSTALORDENANTE.Codigo)) {
                      valor = Variables_Compras.G_MDL_TIPOENTREGA_CORREOPOSTALORDENANTE.Descripcion;
                  } else if (this.tipoEntrega == int.Parse(Variables_Compras.G_MDL_TIPOENTREGA_RECOGERENOFICINA.Codigo)) {
                      valor = Variables_Compras.G_MDL_TIPOENTREGA_RECOGERENOFICINA.Descripcion;
                  } else if (this.tipoEntrega == int.Parse(Variables_Compras.G_MDL_TIPOENTREGA_CORREOCERTIFICADOBENEFICIARIO.Codigo)) {
                      valor = Variables_Compras.G_MDL_TIPOENTREGA_CORREOCERTIFICADOBENEFICIARIO.Descripcion;
                  } else if (this.tipoEntrega == int.Parse(Variables_Compras.G_MDL_TIPOENTREGA_CORREOCERTIFICADOORDENANTE.Codigo)) {
                      valor = Variables_Compras.G_MDL_TIPOENTREGA_CORREOCERTIFICADOORDENANTE.Descripcion;
                  }
              }
              return valor;
          }
      }
      #endregion

      #region Captura propiedades + Conversion Modelo
      /// <summary>
      /// Captured address parts that the DireccionFiscal_* aliases at the top of the class read
      /// back.
      /// </summary>
      public string Proveedor_DireccionFiscal_Pais_Codigo_ISO2D { get; set; }
      public string Proveedor_DireccionFiscal_Poblacion_Descripcion { get; set; }
      public string Proveedor_DireccionFiscal_Provincia_Descripcion { get; set; }
      #endregion

      #region Constructor
      /// <summary>
      /// Constructor
      /// </summary>
      public INTERNO_COM_RemesasAcumulados_Listado_Modelo() { }
      #endregion

      #region IExportableXML
      /// <summary>
      /// Explicit interface members, reachable only through an IExportableXML reference, that read
      /// and write the base fields directly. As a result, a value set through the interface changes
      /// what the *_Texto labels show.
      /// </summary>
      long IExportableXML.id { get => base.id; set => base.id = value; }
      int IExportableXML.tipoPago { get => base.tipoPago; set => base.tipoPago = value; }
      int? IExportableXML.tipoCheque { get => base.tipoCheque; set => base.tipoCheque = value; }
      int? IExportableXML.prioridad { get => base.prioridad; set => base.prioridad = value; }
      int? IExportableXML.cruzado { get => base.cruzado; set => base.cruzado = value; }
      int? IExportableXML.carta { get => base.carta; set => base.carta = value; }
      int? IExportableXML.tipoEntrega { get => base.tipoEntrega; set => base.tipoEntrega = value; }
      /// <summary>
      /// concepto is read-only through the interface, so an exporter cannot change it this way.
      /// </summary>
      string IExportableXML.concepto => base.concepto;
      #endregion
    }
}
