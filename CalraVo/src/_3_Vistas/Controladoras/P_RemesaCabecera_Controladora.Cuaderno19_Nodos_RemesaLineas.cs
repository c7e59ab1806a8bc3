/*
 * Builds, for each payment line of a remittance, one CdtTrfTxInf transaction element of an ISO
 * 20022 credit-transfer XML message and appends it under a PmtInf node that the caller has already
 * created in the same XmlDocument. The loop combines the company code, the remittance header code
 * held on the controller and the line's own fields. It chooses which blocks to emit by comparing
 * the line's payment type text with the codes in Variables_Compras. Lines that are not cheque
 * issues get payment type info, SEPA and non-SEPA transfers also get a creditor account and
 * purpose, and cheque issues get cheque instructions and, unless sent without letter, a fixed
 * four-line letter. Most text values pass through the character filter defined below before
 * becoming text nodes, so the allowed character set is decided in one place. A small nested holder
 * class pairing two identifiers closes the file.
 */
using ClosedXML.Excel;
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using CalraVo.General;
using BrireRio;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Xml;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_RemesaCabecera_Controladora
    {
        /// <summary>
        /// Appends one CdtTrfTxInf per element of _lst_NominasRemesasLineas, in list order, to
        /// _xn_20_PmtInf; an empty list leaves that node untouched. Every node is created with
        /// _obj_XmlDocument, so _xn_20_PmtInf must belong to that same document, otherwise
        /// AppendChild throws. g_mdl_INTERNO_COM_RemesasCabecera_Modelo must be loaded before the
        /// call, because its codigo goes into every identifier. The order of the AppendChild calls
        /// below is the element order in the output, so moving a block moves its element.
        /// </summary>
        private void Cargar_Nodos_RemesaLineas(XmlDocument _obj_XmlDocument, XmlNode _xn_20_PmtInf,
                                                GEN_Empresas _mdl_GEN_Empresas, List<IExportableXML> _lst_NominasRemesasLineas)
        {
            #region Cuerpo del método
            //--------------------------------------------
            //--> Crear las líneas de la remesa
            //--------------------------------------------
            foreach (IExportableXML _mdl_Nomina_RemesaLinea in _lst_NominasRemesasLineas)
            {
                //------------------------------
                //--> Crear nodo CdtTrfTxInf
                //------------------------------
                XmlNode _xn_100_CdtTrfTxInf = _obj_XmlDocument.CreateElement("CdtTrfTxInf");
                // The transaction node is attached before it is filled, and each later block
                // appends to it, so the order of the blocks is the order of its children.
                _xn_20_PmtInf.AppendChild(_xn_100_CdtTrfTxInf);
                //------------------------------
                //--> Crear nodo <PmtId>
                //------------------------------
                XmlNode _xn_300_PmtId = _obj_XmlDocument.CreateElement("PmtId");
                _xn_100_CdtTrfTxInf.AppendChild(_xn_300_PmtId);
                //------------------------------
                //--> Crear nodo <InstrId>
                //------------------------------
                XmlNode _xn_301_30_InstrId = _obj_XmlDocument.CreateElement("InstrId");
                String _str_CodigoTransferencia = "NT/NM:" +
                                                    _mdl_GEN_Empresas.codigo +
                                                    this.g_mdl_INTERNO_COM_RemesasCabecera_Modelo.codigo.ToString().PadLeft(7, '0') +
                                                    _mdl_Nomina_RemesaLinea.id.ToString();
                _xn_301_30_InstrId
                    .AppendChild(_obj_XmlDocument.CreateTextNode(Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19(_str_CodigoTransferencia)));
                _xn_300_PmtId.AppendChild(_xn_301_30_InstrId);
                //------------------------------
                //--> Crear nodo <EndToEndId>
                //------------------------------
                XmlNode _xn_301_30_EndToEndId = _obj_XmlDocument.CreateElement("EndToEndId");
                // Built the same way with the "NT:" prefix, so the same values give
                // "NT:01000004215" and the two ids differ only in their prefix.
                String _str_NominasTransferenciasCodigo =
                                                    "NT:" +
                                                    _mdl_GEN_Empresas.codigo +
                                                    this.g_mdl_INTERNO_COM_RemesasCabecera_Modelo.codigo.ToString().PadLeft(7, '0') +
                                                    _mdl_Nomina_RemesaLinea.id.ToString();
                _xn_301_30_EndToEndId
                    .AppendChild(_obj_XmlDocument.CreateTextNode(Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19(_str_NominasTransferenciasCodigo)));
                _xn_300_PmtId.AppendChild(_xn_301_30_EndToEndId);

                // PmtTpInf is written for every payment type except cheque issue, whose priority
                // goes inside ChqInstr further down. tipoPago is compared through ToString() with
                // the Codigo strings, so both must use the same textual form.
                if (!_mdl_Nomina_RemesaLinea.tipoPago.ToString().Equals(Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUE.Codigo))
                {
                    XmlNode _xn_301_30_PmtTpInf = _obj_XmlDocument.CreateElement("PmtTpInf");
                    _xn_100_CdtTrfTxInf.AppendChild(_xn_301_30_PmtTpInf);
                    XmlNode _xn_302_35_InstrPrty = _obj_XmlDocument.CreateElement("InstrPrty");
                    // Only the normal-priority code yields "NORM"; any other value, including an
                    // unknown one, yields "HIGH".
                    String _str_InstrPriority = _mdl_Nomina_RemesaLinea.prioridad
                                                    .ToString().Equals(Variables_Compras.G_MDL_PRIORIDAD_NORMAL.Codigo) ? "NORM" : "HIGH";
                    _xn_302_35_InstrPrty.AppendChild(_obj_XmlDocument.CreateTextNode(_str_InstrPriority));
                    _xn_301_30_PmtTpInf.AppendChild(_xn_302_35_InstrPrty);
                    
                    // Service level SEPA is only added for SEPA transfers; non-SEPA transfers and
                    // other non-cheque types carry priority and category purpose without it.
                    if (_mdl_Nomina_RemesaLinea.tipoPago.ToString().Equals(Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_SEPA.Codigo))
                    {
                        //-------------------------------
                        //--> Crear el nodo <svclvl>
                        //-------------------------------
                        XmlNode _xn_xx_31_SvcLvl = _obj_XmlDocument.CreateElement("SvcLvl");
                        _xn_301_30_PmtTpInf.AppendChild(_xn_xx_31_SvcLvl);
                        XmlNode _xn_xxx_35_Cd = _obj_XmlDocument.CreateElement("Cd");
                        String _xn_xxx_35_ServiceLevel = "SEPA";
                        _xn_xxx_35_Cd.AppendChild(_obj_XmlDocument.CreateTextNode(_xn_xxx_35_ServiceLevel));
                        _xn_xx_31_SvcLvl.AppendChild(_xn_xxx_35_Cd);
                    }

                    //-------------------------------
                    //--> Crear el nodo <CtgyPurp>
                    //-------------------------------
                    XmlNode _xn_xx_31_Category = _obj_XmlDocument.CreateElement("CtgyPurp");
                    // Category purpose is the fixed code SALA for every non-cheque line.
                    _xn_301_30_PmtTpInf.AppendChild(_xn_xx_31_Category);
                    XmlNode _xn_xxx_35_Category = _obj_XmlDocument.CreateElement("Cd");
                    String _xn_xxx_35_CategoryPurposeLevel = "SALA";
                    _xn_xxx_35_Category
                            .AppendChild(_obj_XmlDocument.CreateTextNode(Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19(_xn_xxx_35_CategoryPurposeLevel)));
                    _xn_xx_31_Category.AppendChild(_xn_xxx_35_Category);
                }

                //--------------------------------
                //--> Creamos nodo <InstdAmt>
                //--------------------------------
                XmlElement _xn_301_30_Amt = _obj_XmlDocument.CreateElement("Amt");
                // Amt is written for every line regardless of payment type, and the currency
                // attribute is fixed to EUR.
                _xn_100_CdtTrfTxInf.AppendChild(_xn_301_30_Amt);

                XmlElement _xn_302_15_InstdAmt = _obj_XmlDocument.CreateElement("InstdAmt");
                _xn_302_15_InstdAmt.SetAttribute("Ccy", "EUR");
                // The amount is rounded to two decimals and ToString() follows the current
                // culture, so a comma decimal separator is replaced by a dot: "1234,56" becomes
                // "1234.56". Digits, '.' and a leading '-' all pass the filter unchanged.
                String _str_Importe = Funciones.RedondearDecimal(_mdl_Nomina_RemesaLinea.Importe, 2).ToString().Replace(",", ".");
                _xn_302_15_InstdAmt
                    .AppendChild(_obj_XmlDocument
                    .CreateTextNode(Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19(_str_Importe)));
                _xn_301_30_Amt.AppendChild(_xn_302_15_InstdAmt);

                // Cheque issue lines get a ChqInstr block with cheque type BCHQ, delivery method,
                // priority and print location; they get no creditor agent and no creditor account.
                if (_mdl_Nomina_RemesaLinea.tipoPago.ToString().Equals(Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUE.Codigo))
                {
                    XmlElement _xn_112_ChqInstr = _obj_XmlDocument.CreateElement("ChqInstr");
                    _xn_100_CdtTrfTxInf.AppendChild(_xn_112_ChqInstr);

                    XmlElement _xn_122_20_NYO = _obj_XmlDocument.CreateElement("ChqTp");
                    _xn_122_20_NYO.AppendChild(_obj_XmlDocument.CreateTextNode("BCHQ"));
                    _xn_112_ChqInstr.AppendChild(_xn_122_20_NYO);

                    XmlElement _xn_112_DlvryMtd = _obj_XmlDocument.CreateElement("DlvryMtd");
                    _xn_112_ChqInstr.AppendChild(_xn_112_DlvryMtd);

                    XmlElement _xn_122_Cd = _obj_XmlDocument.CreateElement("Cd");
                    // Maps each delivery type code to its delivery method code. The dictionary is
                    // rebuilt for every cheque line, and its initializer throws ArgumentException
                    // if two of these Codigo values are equal.
                    Dictionary<String, String> _dic_TiposEntrega = new Dictionary<String, String>()
                    {
                        {Variables_Compras.G_MDL_TIPOENTREGA_COURIERBENEFICIARIO.Codigo , "CRCD"},
                        {Variables_Compras.G_MDL_TIPOENTREGA_COURIERORDENANTE.Codigo , "CRDBB"},
                        {Variables_Compras.G_MDL_TIPOENTREGA_CORREOPOSTALBENEFICIARIO.Codigo , "MLCD"},
                        {Variables_Compras.G_MDL_TIPOENTREGA_CORREOPOSTALORDENANTE.Codigo , "MLDB"},
                        {Variables_Compras.G_MDL_TIPOENTREGA_RECOGERENOFICINA.Codigo , "PUDB"},
                        {Variables_Compras.G_MDL_TIPOENTREGA_CORREOCERTIFICADOBENEFICIARIO.Codigo , "RGCD"},
                        {Variables_Compras.G_MDL_TIPOENTREGA_CORREOCERTIFICADOORDENANTE.Codigo , "RGDB"}
                    };
                    // PUDB is used when the text of tipoEntrega matches none of the keys.
                    String _str_DlvryMtd = "PUDB"; // -----> Valor por defecto
                    if (_dic_TiposEntrega.ContainsKey(_mdl_Nomina_RemesaLinea.tipoEntrega.ToString()))
                    {
                        _str_DlvryMtd = _dic_TiposEntrega[_mdl_Nomina_RemesaLinea.tipoEntrega.ToString()] ?? "PUDB";
                    }
                    _xn_122_Cd
                        .AppendChild(_obj_XmlDocument
                        .CreateTextNode(Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19(_str_DlvryMtd)));
                    _xn_112_DlvryMtd.AppendChild(_xn_122_Cd);

                    XmlNode _xn_118_12_InstrPrty = _obj_XmlDocument.CreateElement("InstrPrty");
                    // Same NORM/HIGH rule as in PmtTpInf, applied to the cheque instruction.
                    _xn_118_12_InstrPrty.AppendChild(_obj_XmlDocument.CreateTextNode(_mdl_Nomina_RemesaLinea.prioridad.ToString().Equals(Variables_Compras.G_MDL_PRIORIDAD_NORMAL.Codigo) ? "NORM" : "HIGH"));
                    _xn_112_ChqInstr.AppendChild(_xn_118_12_InstrPrty);

                    XmlNode _xn_123_09_PrtLctn = _obj_XmlDocument.CreateElement("PrtLctn");
                    //-------------------------------
                    //--> Averiguamos el tipo cheque
                    //-------------------------------
                    String _str_TipoCheque = _mdl_Nomina_RemesaLinea.tipoCheque.ToString().Equals(Variables_Compras.G_MDL_TIPOCHEQUE_BANCARIO.Codigo) ? "1" : "2";

                    //-------------------------------
                    //--> Averiguamos el cruzado
                    //-------------------------------
                    String _str_Cruzado = "";
                    // Crossing: agreed service level gives 0, crossed 1, not crossed 2. A value
                    // matching none of them adds nothing, so the code comes out one digit shorter.
                    if (_mdl_Nomina_RemesaLinea.cruzado.ToString().Equals(Variables_Compras.G_MDL_CRUZADO_NIVELDESERVICIOACORDADO.Codigo))
                    {
                        _str_Cruzado = "0";
                    }
                    else if (_mdl_Nomina_RemesaLinea.cruzado.ToString().Equals(Variables_Compras.G_MDL_CRUZADO_CRUZADO.Codigo))
                    {
                        _str_Cruzado = "1";
                    }
                    else if (_mdl_Nomina_RemesaLinea.cruzado.ToString().Equals(Variables_Compras.G_MDL_CRUZADO_NOCRUZADO.Codigo))
                    {
                        _str_Cruzado = "2";
                    }

                    //-------------------------------
                    //--> Averiguamos la carta
                    //-------------------------------
                    String _str_Carta = "";
                    // Letter: agreed service level gives 0, with letter 2, without letter 3, and
                    // an unmatched value adds nothing. The without-letter choice also decides
                    // below whether the concept is sent as a single remittance line.
                    if (_mdl_Nomina_RemesaLinea.carta.ToString().Equals(Variables_Compras.G_MDL_CARTA_NIVELDESERVICIOACORDADO.Codigo))
                    {
                        _str_Carta = "0";
                    }
                    else if (_mdl_Nomina_RemesaLinea.carta.ToString().Equals(Variables_Compras.G_MDL_CARTA_CONCARTA.Codigo))
                    {
                        _str_Carta = "2";
                    }
                    else if (_mdl_Nomina_RemesaLinea.carta.ToString().Equals(Variables_Compras.G_MDL_CARTA_SINCARTA.Codigo))
                    {
                        _str_Carta = "3";
                    }
                    // PrtLctn is appended after InstrPrty, so it is the last child of ChqInstr.
                    _xn_123_09_PrtLctn.AppendChild(_obj_XmlDocument.CreateTextNode(_str_TipoCheque + _str_Cruzado + _str_Carta));
                    _xn_112_ChqInstr.AppendChild(_xn_123_09_PrtLctn);
                }

                // The creditor agent is only written for non-cheque lines whose BIC is not null;
                // unlike the BICOrBEI test further down, this test looks only for null, not for
                // blank text.
                if (!_mdl_Nomina_RemesaLinea.tipoPago.ToString().Equals(Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUE.Codigo) &&
                    _mdl_Nomina_RemesaLinea.CuentaBancaria_BicSwift != null)
                {
                    XmlNode _xn_109_17_CdtrAgt = _obj_XmlDocument.CreateElement("CdtrAgt");
                    _xn_100_CdtTrfTxInf.AppendChild(_xn_109_17_CdtrAgt);
                    XmlNode _xn_110_32_FinInstnId = _obj_XmlDocument.CreateElement("FinInstnId");
                    _xn_109_17_CdtrAgt.AppendChild(_xn_110_32_FinInstnId);
                    XmlNode _xn_111_15_BIC = _obj_XmlDocument.CreateElement("BIC");
                    // The BIC is trimmed before filtering, so surrounding spaces never reach the
                    // output.
                    String _str_NominaCuentaBancaria_BicSwift = _mdl_Nomina_RemesaLinea.CuentaBancaria_BicSwift.Trim();
                    _xn_111_15_BIC
                        .AppendChild(_obj_XmlDocument.CreateTextNode(Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19(_str_NominaCuentaBancaria_BicSwift)));
                    _xn_110_32_FinInstnId.AppendChild(_xn_111_15_BIC);
                }
                XmlNode _xn_109_Cdtr = _obj_XmlDocument.CreateElement("Cdtr");
                _xn_100_CdtTrfTxInf.AppendChild(_xn_109_Cdtr);
                XmlNode _xn_292_Nm = _obj_XmlDocument.CreateElement("Nm");
                String _xn_292_97_Nm = _mdl_Nomina_RemesaLinea.Proveedor_RazonSocial;
                // Proveedor_RazonSocial is read through .Length, so it must not be null here. For
                // non-SEPA transfers the name is cut to its first 35 characters before filtering;
                // for every other type the int.MaxValue limit means no cut.
                int _int_MaxLength = _mdl_Nomina_RemesaLinea.tipoPago.ToString().Equals(Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_NOSEPA.Codigo) ? 35 : int.MaxValue;
                if (_xn_292_97_Nm.Length > _int_MaxLength)
                    _xn_292_97_Nm = _xn_292_97_Nm.Substring(0, _int_MaxLength);
                _xn_292_Nm.AppendChild(_obj_XmlDocument.CreateTextNode(Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19(_xn_292_97_Nm)));
                _xn_109_Cdtr.AppendChild(_xn_292_Nm);

                //-------------------------
                //--> Crear el nodo Pstl
                //-------------------------
                XmlNode _xn_292_ctry_Pstl = _obj_XmlDocument.CreateElement("PstlAdr");
                // The postal address always holds Ctry; the two AdrLine elements are optional.
                _xn_109_Cdtr.AppendChild(_xn_292_ctry_Pstl);

                //-------------------------
                //--> Crear el nodo Ctry
                //-------------------------
                XmlNode _xn_293_Ctry = _obj_XmlDocument.CreateElement("Ctry");
                // The country comes from the two-letter ISO code; a null code reaches the filter,
                // which returns an empty string, so Ctry is then written empty.
                String _xn_293_75_Ctry = _mdl_Nomina_RemesaLinea.DireccionFiscal_Pais_Codigo_ISO2D;
                int _int_MaxLengthC = _mdl_Nomina_RemesaLinea.tipoPago.ToString().Equals(Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_NOSEPA.Codigo) ? 35 : int.MaxValue;
                if ((_xn_293_75_Ctry?.Length ?? 0) > _int_MaxLengthC)
                    _xn_293_75_Ctry = _xn_292_97_Nm?.Substring(0, _int_MaxLengthC);
                _xn_293_Ctry.AppendChild(_obj_XmlDocument.CreateTextNode(Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19(_xn_293_75_Ctry)));
                _xn_292_ctry_Pstl.AppendChild(_xn_293_Ctry);
                // The first address line is written when either street or town is non-empty,
                // joined by ", "; with only the town "Madrid" it reads ", Madrid", since the comma
                // and space pass the filter.
                if (!string.IsNullOrEmpty(_mdl_Nomina_RemesaLinea.DireccionFiscal_Nombrevia)
                    || !string.IsNullOrEmpty(_mdl_Nomina_RemesaLinea.DireccionFiscal_Poblacion_Descripcion))
                {
                    XmlNode _xn_292_292_AdrLine = _obj_XmlDocument.CreateElement("AdrLine");
                    String _str_AdrLine = _mdl_Nomina_RemesaLinea.DireccionFiscal_Nombrevia + ", "
                        + _mdl_Nomina_RemesaLinea.DireccionFiscal_Poblacion_Descripcion;
                    // A line longer than 70 characters is cut to its first 70 before filtering.
                    if (_str_AdrLine.Length > 70)
                    {
                        _str_AdrLine = _str_AdrLine.Substring(0, 70);
                    }
                    _xn_292_292_AdrLine.AppendChild(_obj_XmlDocument.CreateTextNode(Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19(_str_AdrLine)));
                    _xn_292_ctry_Pstl.AppendChild(_xn_292_292_AdrLine);
                }

                // The second line joins postal code and province with "-", as in "28001-Madrid",
                // under the same either-non-empty and 70-character rules.
                if (!string.IsNullOrEmpty(_mdl_Nomina_RemesaLinea.DireccionFiscal_CodigoPostal)
                    || !string.IsNullOrEmpty(_mdl_Nomina_RemesaLinea.DireccionFiscal_Provincia_Descripcion))
                {
                    XmlNode _xn_292_AdrLienCP = _obj_XmlDocument.CreateElement("AdrLine");
                    String _str_AdrLine = _mdl_Nomina_RemesaLinea.DireccionFiscal_CodigoPostal + "-"
                        + _mdl_Nomina_RemesaLinea.DireccionFiscal_Provincia_Descripcion;
                    if (_str_AdrLine.Length > 70)
                    {
                        _str_AdrLine = _str_AdrLine.Substring(0, 70);
                    }
                    _xn_292_AdrLienCP.AppendChild(_obj_XmlDocument.CreateTextNode(Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19(_str_AdrLine)));
                    _xn_292_ctry_Pstl.AppendChild(_xn_292_AdrLienCP);
                }

                // Cdtr/Id/OrgId is always created; it may hold a BICOrBEI and always holds Othr/Id
                // with the supplier CIF.
                XmlNode _xn_109_4b_Id = _obj_XmlDocument.CreateElement("Id");
                _xn_109_Cdtr.AppendChild(_xn_109_4b_Id);
                XmlNode _xn_109_Id = _obj_XmlDocument.CreateElement("OrgId");
                _xn_109_4b_Id.AppendChild(_xn_109_Id);

                // BICOrBEI is only written when the trimmed BIC is non-empty; a null BIC counts as
                // length 0.
                if ((_mdl_Nomina_RemesaLinea.CuentaBancaria_BicSwift?.Trim().Length ?? 0) > 0)
                {
                    XmlNode _xn_111_14b_BICOrBEI = _obj_XmlDocument.CreateElement("BICOrBEI");
                    String _str_NominaCuentaBancaria_BicSwift = _mdl_Nomina_RemesaLinea.CuentaBancaria_BicSwift.Trim();
                    _xn_111_14b_BICOrBEI
                        .AppendChild(_obj_XmlDocument.CreateTextNode(Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19(_str_NominaCuentaBancaria_BicSwift)));
                    _xn_109_Id.AppendChild(_xn_111_14b_BICOrBEI);
                }
                // Othr is appended after the optional BICOrBEI, so when both exist BICOrBEI comes
                // first.
                XmlNode _xn_440_14b_Othr = _obj_XmlDocument.CreateElement("Othr");
                _xn_109_Id.AppendChild(_xn_440_14b_Othr);
                XmlNode _xn_109_Id_Othr = _obj_XmlDocument.CreateElement("Id");
                // A null CIF reaches the filter, which returns an empty string, so Othr/Id is then
                // written empty.
                String _str_Cif = _mdl_Nomina_RemesaLinea.Proveedor_CIF;
                _xn_109_Id_Othr.AppendChild(_obj_XmlDocument.CreateTextNode(Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19(_str_Cif)));
                _xn_440_14b_Othr.AppendChild(_xn_109_Id_Othr);
                // Creditor account IBAN and purpose code CASH are only added for SEPA and non-SEPA
                // transfers; cheque lines and any other payment type get neither.
                if (_mdl_Nomina_RemesaLinea.tipoPago.ToString().Equals(Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_SEPA.Codigo) ||
                    _mdl_Nomina_RemesaLinea.tipoPago.ToString().Equals(Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_NOSEPA.Codigo))
                {
                    XmlNode _xn_213_13_CdtrAcct = _obj_XmlDocument.CreateElement("CdtrAcct");
                    _xn_100_CdtTrfTxInf.AppendChild(_xn_213_13_CdtrAcct);
                    XmlNode _xn_214_9_CdtrAcctId = _obj_XmlDocument.CreateElement("Id");
                    _xn_213_13_CdtrAcct.AppendChild(_xn_214_9_CdtrAcctId);
                    XmlNode _xn_215_8_IBAN = _obj_XmlDocument.CreateElement("IBAN");
                    // The IBAN goes through the same filter as other text, so any character
                    // outside the allowed set is dropped instead of being rejected.
                    String _str_Iban = _mdl_Nomina_RemesaLinea.CuentaBancaria_IBAN;
                    _xn_215_8_IBAN
                        .AppendChild(_obj_XmlDocument.CreateTextNode(Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19(_str_Iban)));
                    _xn_214_9_CdtrAcctId.AppendChild(_xn_215_8_IBAN);
                    //--------------------------------
                    //--> Creamos nodo <Purp>
                    //--------------------------------
                    XmlNode _xn_232_4_Purp = _obj_XmlDocument.CreateElement("Purp");
                    _xn_100_CdtTrfTxInf.AppendChild(_xn_232_4_Purp);
                    XmlNode _xn_233_38_PurpCd = _obj_XmlDocument.CreateElement("Cd");
                    _xn_233_38_PurpCd.AppendChild(_obj_XmlDocument.CreateTextNode(Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19("CASH")));
                    _xn_232_4_Purp.AppendChild(_xn_233_38_PurpCd);
                }
                // RmtInf is appended for every line; a payment type that is neither a transfer nor
                // a cheque issue leaves it with no children.
                XmlNode _xn_451_RmtInf = _obj_XmlDocument.CreateElement("RmtInf");
                _xn_100_CdtTrfTxInf.AppendChild(_xn_451_RmtInf);

                // Computed exactly like the InstdAmt text above; only the cheque letter uses it.
                String _str_Importe_RmtInf = Funciones.RedondearDecimal(_mdl_Nomina_RemesaLinea.Importe, 2).ToString().Replace(",", ".");
                String _str_Concepto = _mdl_Nomina_RemesaLinea.concepto;
                // Transfers, and cheque issues without letter, send the concept as one Ustrd.
                // Cheque issues with any other letter value take the branch below and get four
                // Ustrd lines instead.
                if (_mdl_Nomina_RemesaLinea.tipoPago.ToString().Equals(Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_SEPA.Codigo)
                    || _mdl_Nomina_RemesaLinea.tipoPago.ToString().Equals(Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_NOSEPA.Codigo)
                    || (_mdl_Nomina_RemesaLinea.tipoPago.ToString().Equals(Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUE.Codigo)
                    && _mdl_Nomina_RemesaLinea.carta.ToString().Equals(Variables_Compras.G_MDL_CARTA_SINCARTA.Codigo)))
                {
                    XmlNode _xn_451_476_Ustrd = _obj_XmlDocument.CreateElement("Ustrd");
                    _xn_451_476_Ustrd
                        .AppendChild(_obj_XmlDocument.CreateTextNode(Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19(_str_Concepto)));
                    _xn_451_RmtInf.AppendChild(_xn_451_476_Ustrd);
                }
                else if (_mdl_Nomina_RemesaLinea.tipoPago.ToString().Equals(Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUE.Codigo))
                {
                    //------------------------
                    //--> 1ª Línea del body
                    //------------------------

                    XmlNode _xn_451_476_1_Ustrd = _obj_XmlDocument.CreateElement("Ustrd");
                    // The first letter line embeds the dot-separated amount, e.g. "... POR IMPORTE
                    // DE 1234.56 EUROS"; '.' survives the filter.
                    String _str_Concepto2 = "ADJUNTO REMITIMOS NUESTRO CHQEUE BANCARIO POR IMPORTE DE " + _str_Importe_RmtInf + " EUROS";
                    _xn_451_476_1_Ustrd
                        .AppendChild(_obj_XmlDocument.CreateTextNode(Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19(_str_Concepto2)));
                    _xn_451_RmtInf.AppendChild(_xn_451_476_1_Ustrd);

                    //------------------------
                    //--> 2ª Línea del body
                    //------------------------
                    XmlNode _xn_451_476_2_Ustrd = _obj_XmlDocument.CreateElement("Ustrd");
                    // The fixed sentences hold only capital letters, commas and spaces, so the
                    // filter leaves them unchanged.
                    String _str_Concepto31 = "CORRESPONDIENTE LOS CONCEPTOS INDICADOS";
                    _xn_451_476_2_Ustrd
                        .AppendChild(_obj_XmlDocument.CreateTextNode(Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19(_str_Concepto31)));
                    _xn_451_RmtInf.AppendChild(_xn_451_476_2_Ustrd);

                    //------------------------
                    //--> 3ª Línea del body
                    //------------------------
                    XmlNode _xn_451_476_3_Ustrd = _obj_XmlDocument.CreateElement("Ustrd");
                    // The third line carries the line's own concept between the fixed sentences.
                    _xn_451_476_3_Ustrd
                        .AppendChild(_obj_XmlDocument.CreateTextNode(Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19(_str_Concepto)));
                    _xn_451_RmtInf.AppendChild(_xn_451_476_3_Ustrd);

                    //------------------------
                    //--> 4ª Línea del body
                    //------------------------
                    XmlNode _xn_451_476_4b_Ustrd = _obj_XmlDocument.CreateElement("Ustrd");
                    // After this closing sentence, RmtInf for such a cheque has exactly four Ustrd
                    // children.
                    String _str_Concepto4b = "SIN OTRO PARTICULAR, APROVECHAMOS LA OCASION PARA SALUDARLE MUY ATENTAMENTE";
                    _xn_451_476_4b_Ustrd
                        .AppendChild(_obj_XmlDocument.CreateTextNode(Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19(_str_Concepto4b)));
                    _xn_451_RmtInf.AppendChild(_xn_451_476_4b_Ustrd);
                }
            }
            #endregion
        }

        /// <summary>
        /// Filters a text character by character into a new string; null or empty input gives an
        /// empty string. It keeps ASCII letters, the '(' to ':' range except '*', '?' and space.
        /// The listed pairs of character codes become plain n, N, c and C, and the five XML-special
        /// characters become entity text. Any other character, such as an accented vowel, matches
        /// no branch and is dropped, so "José" becomes "Jos".
        /// </summary>
        private String Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19(String _str_Texto)
        {
            #region Inicialización de variables
            String _str_TextoSustituido = "";
            #endregion

            #region Cuerpo del método
            //-----------------------------------------
            //--> Eliminamos caracteres invalidos  
            //-----------------------------------------
            if (_str_Texto != null)
            {
                foreach (char _chr_Palabra in _str_Texto)
                {
                    // '*' lies inside the '(' to ':' range tested below, so it has to be skipped
                    // first; "A*1" becomes "A1".
                    if (_chr_Palabra.Equals('*'))
                    {
                        continue;
                    }

                    if (_chr_Palabra >= 'A' && _chr_Palabra <= 'Z')
                    {
                        _str_TextoSustituido += Convert.ToString(_chr_Palabra);
                    }
                    else if (_chr_Palabra >= 'a' && _chr_Palabra <= 'z')
                    {
                        _str_TextoSustituido += Convert.ToString(_chr_Palabra);
                    }
                    else if (_chr_Palabra >= '(' && _chr_Palabra <= ':')
                    {
                        // This range covers ( ) + , - . / the digits and ':'.
                        _str_TextoSustituido += Convert.ToString(_chr_Palabra);
                    }
                    else if (_chr_Palabra == '?')
                    {
                        _str_TextoSustituido += Convert.ToString(_chr_Palabra);
                    }
                    else if (_chr_Palabra == ' ')
                    {
                        _str_TextoSustituido += Convert.ToString(_chr_Palabra);
                    }
                    else if (_chr_Palabra == 164 || _chr_Palabra == 241)
                    {
                        // Both listed codes become a plain "n"; the blocks that follow do the same
                        // for N, c and C.
                        _str_TextoSustituido += "n";
                    }
                    else if (_chr_Palabra == 165 || _chr_Palabra == 209)
                    {
                        _str_TextoSustituido += "N";
                    }
                    else if (_chr_Palabra == 135 || _chr_Palabra == 231)
                    {
                        _str_TextoSustituido += "c";
                    }
                    else if (_chr_Palabra == 128 || _chr_Palabra == 199)
                    {
                        _str_TextoSustituido += "C";
                    }
                    else if (_chr_Palabra == '"')
                    {
                        // Quote, ampersand, apostrophe, less-than and greater-than are written as
                        // entity text; "A&B" becomes "A&amp;B".
                        _str_TextoSustituido += "&quot;";
                    }
                    else if (_chr_Palabra == '&')
                    {
                        _str_TextoSustituido += "&amp;";
                    }
                    else if (_chr_Palabra == '\'')
                    {
                        _str_TextoSustituido += "&apos;";
                    }
                    else if (_chr_Palabra == '<')
                    {
                        _str_TextoSustituido += "&lt;";
                    }
                    else if (_chr_Palabra == '>')
                    {
                        _str_TextoSustituido += "&gt;";
                    }
                }
            }
            #endregion
            // The result is built by string concatenation, one character at a time.
            return _str_TextoSustituido;
        }

        /// <summary>
        /// Holds two Int64 identifiers with public getters and setters, one for a remittance line
        /// and one for an auxiliary accumulated remittance.
        /// </summary>
        internal class INTERNA_IDREMESALINEA_IDREMESAACUMULADOAUXULIAR
        {
            #region CONSTRUCTORES
            /// <summary>
            /// The parameterless constructor leaves both identifiers at 0.
            /// </summary>
            public INTERNA_IDREMESALINEA_IDREMESAACUMULADOAUXULIAR() { }

            public INTERNA_IDREMESALINEA_IDREMESAACUMULADOAUXULIAR(Int64 _lng_idRemesaLinea, Int64 _lng_idRemesaAcumulado_Auxiliar)
            {
                this.IDREMESALINEA = _lng_idRemesaLinea;
                this.IDREMESAACUMULADO_AUXILIAR = _lng_idRemesaAcumulado_Auxiliar;
            }
            #endregion

            #region DECLARACION DE PROPIEDADES
            public Int64 IDREMESALINEA { get; set; }

            public Int64 IDREMESAACUMULADO_AUXILIAR { get; set; }
            #endregion
        }
    }
}
