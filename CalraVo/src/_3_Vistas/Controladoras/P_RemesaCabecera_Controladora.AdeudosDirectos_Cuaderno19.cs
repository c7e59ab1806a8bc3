using System;
using System.Collections.Generic;
using System.Linq;
using CalraVo.General;

namespace CalraVo._3_Vistas.Controladoras
{
  public partial class P_RemesaCabecera_Controladora
  {
    /// <summary>
    /// The wait form is shared between the starting method and the Completed handler. Whichever
    /// closes it sets it to null so that it is not closed twice.
    /// </summary>
    // Declarado también en P_RemesaCabecera_Controladora.Desvolcar_Documento.cs, que es la copia que se compila.
#if false
    private Selsaro_Formularios.PE_Esperando g_frm_PE_Esperando;
#endif

    // Declarado también en P_RemesaCabecera_Controladora.Desvolcar_Documento.cs, que es la copia que se compila.
#if false
    public _0_Modelos.INTERNO_COM_RemesasCabecera_Modelo g_mdl_INTERNO_COM_RemesasCabecera_Modelo;
#endif
    // Declarado también en P_RemesaCabecera_Controladora.cs, que es la copia que se compila.
#if false
    public List<_0_Modelos.INTERNO_COM_RemesasLinea_Listado_Modelo> g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo;
#endif
    // Declarado también en P_RemesaCabecera_Controladora.cs, que es la copia que se compila.
#if false
    public List<_0_Modelos.INTERNO_COM_RemesasAcumulados_Listado_Modelo> g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo;
#endif

    #region Generar_AdeudosDirectos_Cuaderno19

    public void Generar_AdeudosDirectos_Cuaderno19()
    {
      try
      {
        g_frm_PE_Esperando = new Selsaro_Formularios.PE_Esperando(Selsaro_Aplicacion.General.Mensajes.G_STR_ESPERANDO_GENERANDO_CUADERNO19());

        System.ComponentModel.BackgroundWorker backgroundWorker = new System.ComponentModel.BackgroundWorker();
        backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(TareaAsincrona_Generar_AdeudosDirectos_Cuaderno19_DoWork);
        backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(TareaAsincrona_Generar_AdeudosDirectos_Cuaderno19_Completed);
        backgroundWorker.RunWorkerAsync();

        // ShowDialog blocks this method until the Completed handler closes the wait form. The
        // worker must therefore be started before this call, or nothing would ever close the form.
        g_frm_PE_Esperando.ShowDialog();
      }
      catch (Exception ex)
      {
        // Reached only if setup or ShowDialog throws. The form may already be open, so it is
        // closed here to avoid leaving it on screen.
        if (g_frm_PE_Esperando != null)
        {
          g_frm_PE_Esperando.Close();
          g_frm_PE_Esperando = null;
        }

        Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_RemesaCabecera_Controladora/Generar_AdeudosDirectos_Cuaderno19");
      }
    }

    private void TareaAsincrona_Generar_AdeudosDirectos_Cuaderno19_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
      Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo obj_Respuesta = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
      obj_Respuesta.TodoCorrecto = true;
      obj_Respuesta.Mensaje = "";

      using (System.Transactions.TransactionScope obj_TransactionScope_Superior = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
      {
        try
        {
          // Declaraciones //
          int int_Por_RemesaAcumulados_RemesasLineas = 0;
          List<_0_Modelos.INTERNO_COM_RemesasAcumulados_Listado_Modelo> lst_RemesasAcumulados = new List<_0_Modelos.INTERNO_COM_RemesasAcumulados_Listado_Modelo>();
          List<_0_Modelos.INTERNO_COM_RemesasLinea_Listado_Modelo> lst_RemesasLinea = new List<_0_Modelos.INTERNO_COM_RemesasLinea_Listado_Modelo>();
          // Accumulated rows take precedence. When both lists have items, the individual lines are
          // ignored. When neither has items, both working lists stay empty and a file is still
          // written with NbOfTxs 0, CtrlSum 0 and no PmtInf blocks.
          if (g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo?.Count() > 0)
          {
            lst_RemesasAcumulados = g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo.ToList();
            // Flag value 1 selects the accumulated list everywhere below. Value 0 selects the
            // individual lines.
            int_Por_RemesaAcumulados_RemesasLineas = 1;
          }
          else if (g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo?.Count() > 0)
          {
            // Lines are sorted by due date here. Because the per-type filtering keeps this order,
            // transactions inside each PmtInf block follow due date.
            lst_RemesasLinea = g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo.OrderBy(m => m.Vencimiento_Fecha).ToList();
          }

          // Datos del Donante //
          BrireRio.GEN_Empresas mdl_GEN_Empresas = Selsaro_General.Datos_Generales.GEN_Empresas_Obtener_Modelo_Por_Id(g_mdl_INTERNO_COM_RemesasCabecera_Modelo.idEmpresa);
          BrireRio.GEN_Direcciones mdl_GEN_Direcciones = mdl_GEN_Empresas.GEN_Direcciones.Where(m => m.tipoDireccion.Equals(Selsaro_Aplicacion.General.Variables.G_STR_TIPODIRECCION_FACTURACION)).FirstOrDefault();
          BrireRio.GEN_EjerciciosActivos_Empresa mdl_GEN_EjerciciosActivos_Empresa = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(g_mdl_INTERNO_COM_RemesasCabecera_Modelo.fecha, g_mdl_INTERNO_COM_RemesasCabecera_Modelo.idEmpresa);
          
          // Comprobaciones //
          string str_Ruta = ComprobarRuta_AdeudosDirectos_Cuaderno19(g_mdl_INTERNO_COM_RemesasCabecera_Modelo.codigo);
          // An empty path means either that no route with the Cuaderno19 id is configured or that
          // building the path threw. In both cases nothing is written and the user sees "Ruta
          // Incorrecta".
          if (str_Ruta.Trim().Length == 0)
          {
            obj_Respuesta.TodoCorrecto = false;
            obj_Respuesta.Mensaje = "Ruta Incorrecta";
          }
          else
          {
            // Any file already at the computed path is removed before the new one is saved.
            if (System.IO.File.Exists(str_Ruta))
            {
              System.IO.File.Delete(str_Ruta);
            }

            int int_RecordCount = 0;
            decimal dec_TotalEuros = 0;
            if (int_Por_RemesaAcumulados_RemesasLineas == 1)
            {
              int_RecordCount = lst_RemesasAcumulados.Count();
              // Rows with a null amount add nothing to the header total, but they still count in
              // NbOfTxs above.
              dec_TotalEuros = lst_RemesasAcumulados.Where(m => m.importe != null).Sum(m => m.importe.Value);
            }
            else
            {
              int_RecordCount = lst_RemesasLinea.Count();
              dec_TotalEuros = lst_RemesasLinea.Sum(m => m.importe);
            }
            
            // Escritura Cuaderno19 //
            System.Xml.XmlDocument obj_XmlDocument = new System.Xml.XmlDocument();
            System.Xml.XmlDeclaration xn_XmlDeclaration = obj_XmlDocument.CreateXmlDeclaration("1.0", "UTF-8", "yes");
            System.Xml.XmlElement xn_Document = obj_XmlDocument.CreateElement("Document");
            xn_Document.SetAttribute("xmlns", "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03");
            xn_Document.SetAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            obj_XmlDocument.AppendChild(xn_XmlDeclaration);
            obj_XmlDocument.AppendChild(xn_Document);

            System.Xml.XmlNode xn_CstmrCdtTrfInitn = obj_XmlDocument.CreateElement("CstmrCdtTrfInitn");
            xn_Document.AppendChild(xn_CstmrCdtTrfInitn);

            // Nodos //
            System.Xml.XmlNode xn_GrpHdr = obj_XmlDocument.CreateElement("GrpHdr");
            xn_CstmrCdtTrfInitn.AppendChild(xn_GrpHdr);
            System.Xml.XmlNode xn_MsgId = obj_XmlDocument.CreateElement("MsgId");
            // Built as anioControl + "-" + the trimmed company code + "-T" + the remittance code
            // left-padded to 7 digits. A remittance code of 42 becomes "T0000042".
            string str_MsgId = mdl_GEN_EjerciciosActivos_Empresa.anioControl + "-" + mdl_GEN_Empresas.codigo.Trim() + "-T" + g_mdl_INTERNO_COM_RemesasCabecera_Modelo.codigo.ToString().PadLeft(7, '0');
            // Every text value goes through
            // Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19 before it reaches the
            // document. New fields should do the same.
            xn_MsgId.AppendChild(obj_XmlDocument.CreateTextNode(Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19(str_MsgId)));
            xn_GrpHdr.AppendChild(xn_MsgId);
            System.Xml.XmlNode xn_CreDtTm = obj_XmlDocument.CreateElement("CreDtTm");
            // When fechaEnvioFichero is null, CreDtTm is written as an empty element rather than
            // being left out.
            string str_CreDtTm = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.fechaEnvioFichero != null ? g_mdl_INTERNO_COM_RemesasCabecera_Modelo.fechaEnvioFichero.Value.ToString("yyyy-MM-dd") + "T" + g_mdl_INTERNO_COM_RemesasCabecera_Modelo.fechaEnvioFichero.Value.ToString("HH:mm:ss") : "";
            xn_CreDtTm.AppendChild(obj_XmlDocument.CreateTextNode(Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19(str_CreDtTm)));
            xn_GrpHdr.AppendChild(xn_CreDtTm);
            System.Xml.XmlNode xn_NbOfTxs = obj_XmlDocument.CreateElement("NbOfTxs");
            string str_NbOfTxs = int_RecordCount.ToString();
            xn_NbOfTxs.AppendChild(obj_XmlDocument.CreateTextNode(Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19(str_NbOfTxs)));
            xn_GrpHdr.AppendChild(xn_NbOfTxs);
            System.Xml.XmlNode xn_CtrlSum = obj_XmlDocument.CreateElement("CtrlSum");
            // decimal.ToString() follows the current culture. Replacing the comma turns, for
            // example, "1234,50" into "1234.50". The header total is not rounded, whereas each
            // PmtInf total is rounded to 2 decimals.
            string str_CtrlSum = dec_TotalEuros.ToString().Replace(",", ".");
            xn_CtrlSum.AppendChild(obj_XmlDocument.CreateTextNode(Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19(str_CtrlSum)));
            xn_GrpHdr.AppendChild(xn_CtrlSum);
            System.Xml.XmlNode xn_InitgPty = obj_XmlDocument.CreateElement("InitgPty");
            xn_GrpHdr.AppendChild(xn_InitgPty);
            System.Xml.XmlNode xn_InitgPty_Nm = obj_XmlDocument.CreateElement("Nm");
            string str_InitgPty_Nm = mdl_GEN_Empresas.razonSocial.Trim();
            xn_InitgPty_Nm.AppendChild(obj_XmlDocument.CreateTextNode(Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19(str_InitgPty_Nm)));
            xn_InitgPty.AppendChild(xn_InitgPty_Nm);
            System.Xml.XmlNode xn_InitgPty_Id = obj_XmlDocument.CreateElement("Id");
            xn_InitgPty.AppendChild(xn_InitgPty_Id);
            System.Xml.XmlNode xn_InitgPty_OrgId = obj_XmlDocument.CreateElement("OrgId");
            xn_InitgPty_Id.AppendChild(xn_InitgPty_OrgId);
            System.Xml.XmlNode xn_InitgPty_BICOrBEI = obj_XmlDocument.CreateElement("BICOrBEI");
            string str_InitgPty_BICOrBEI = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.MAE_Tesorerias.bicSwift.Trim();
            xn_InitgPty_BICOrBEI.AppendChild(obj_XmlDocument.CreateTextNode(Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19(str_InitgPty_BICOrBEI)));
            xn_InitgPty_OrgId.AppendChild(xn_InitgPty_BICOrBEI);
            System.Xml.XmlNode xn_InitgPty_Othr = obj_XmlDocument.CreateElement("Othr");
            xn_InitgPty_OrgId.AppendChild(xn_InitgPty_Othr);
            System.Xml.XmlNode xn_InitgPty_Othr_Id = obj_XmlDocument.CreateElement("Id");
            // The suffix is left-padded to 3 characters: "1" becomes "001", and a missing suffix
            // becomes "000". Values longer than 3 characters are kept whole.
            string str_InitgPty_Othr_Id_Extension = (g_mdl_INTERNO_COM_RemesasCabecera_Modelo.MAE_Tesorerias?.sepa20022_Sufijo?? "").PadLeft(3, '0');
            string str_InitgPty_Othr_Id = mdl_GEN_Empresas.nif + str_InitgPty_Othr_Id_Extension;
            xn_InitgPty_Othr_Id.AppendChild(obj_XmlDocument.CreateTextNode(Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19(str_InitgPty_Othr_Id)));
            xn_InitgPty_Othr.AppendChild(xn_InitgPty_Othr_Id);

            List<Selsaro_Aplicacion.General.INTERNO_CodigoDescripcion_Modelo> lst_Tipos = new List<Selsaro_Aplicacion.General.INTERNO_CodigoDescripcion_Modelo>() {
              Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_SEPA,
              Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_NOSEPA,
              Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUE
            };

            // The order of this list fixes the order of the PmtInf blocks: SEPA transfer, then
            // non-SEPA transfer, then cheque. A type with no rows produces no block.
            lst_Tipos.ForEach(_tipoPago =>
            {
              // Por cada tipo cargar los nodos necesarios //
              List<_0_Modelos.IExportableXML> obj_RemesasLineas = null;
              if (int_Por_RemesaAcumulados_RemesasLineas == 1)
              {
                // Rows are matched by comparing the type code with tipoPago.ToString(). A row
                // whose type is not one of the three listed is written in no PmtInf block, yet it
                // is still included in the header NbOfTxs and CtrlSum.
                obj_RemesasLineas = lst_RemesasAcumulados.Where(_mdl => _tipoPago.Codigo.Equals(_mdl.tipoPago.ToString())).OfType<_0_Modelos.IExportableXML>().ToList();
              }
              else
              {
                obj_RemesasLineas = lst_RemesasLinea.Where(_mdl => _tipoPago.Codigo.Equals(_mdl.tipoPago.ToString())).OfType<_0_Modelos.IExportableXML>().ToList();
              }

              if (obj_RemesasLineas.Count() > 0)
              {
                Cargar_Nodos_Segun_TipoPago(obj_XmlDocument, xn_CstmrCdtTrfInitn, mdl_GEN_Empresas, mdl_GEN_Direcciones, obj_RemesasLineas, _tipoPago);
              }
            });

            // Datos del fichero de salida //
            obj_XmlDocument.Save(str_Ruta);
          }

          obj_TransactionScope_Superior.Dispose();
        }
        catch (System.Threading.ThreadAbortException ex)
        {
          obj_TransactionScope_Superior.Dispose();

          Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_RemesaCabecera_Controladora/TareaAsincrona_Generar_AdeudosDirectos_Cuaderno19_DoWork");

          obj_Respuesta.TodoCorrecto = false;
          obj_Respuesta.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_ERROR_GENERAR_CUADERNO19();
        }
        catch (Selsaro_Aplicacion.General.Control_Errores)
        {
          obj_TransactionScope_Superior.Dispose();

          obj_Respuesta.TodoCorrecto = false;
          obj_Respuesta.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_ERROR_GENERAR_CUADERNO19();
        }
        catch (Exception ex)
        {
          obj_TransactionScope_Superior.Dispose();

          Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_RemesaCabecera_Controladora/TareaAsincrona_Generar_AdeudosDirectos_Cuaderno19_DoWork");

          obj_Respuesta.TodoCorrecto = false;
          obj_Respuesta.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_ERROR_GENERAR_CUADERNO19();
        }
        finally
        {
          // Result is set in finally so the Completed handler always receives a response object,
          // whether generation succeeded, hit an empty path or was caught by one of the handlers
          // above.
          e.Result = obj_Respuesta;
        }
      }
    }

    /// <summary>
    /// Runs on the thread that started the worker. Closing the wait form here is what releases the
    /// ShowDialog call in Generar_AdeudosDirectos_Cuaderno19.
    /// </summary>
    private void TareaAsincrona_Generar_AdeudosDirectos_Cuaderno19_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
    {
      // Cerrar Pantalla Espera //
      if (g_frm_PE_Esperando != null)
      {
        g_frm_PE_Esperando.Close();
        g_frm_PE_Esperando = null;
      }

      Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo obj_Respuesta = (Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo)e.Result;
      if (obj_Respuesta.TodoCorrecto == true)
      {
        Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(Selsaro_Aplicacion.General.Mensajes.G_STR_ESPERANDO_GENERO_CUADERNO19_CORRECTAMENTE());
      }
      else
      {
        Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(obj_Respuesta.Mensaje);
      }
    }

    /// <summary>
    /// Returns "" when the route is not configured or on any error, which is logged. The number,
    /// date and time parameters are substituted into the configured folder and file name to give a
    /// full path ending in ".xml".
    /// </summary>
    private string ComprobarRuta_AdeudosDirectos_Cuaderno19(long _lng_NumeroRemesa)
    {
      string str_Ruta_Completa = "";

      try
      {
        // Comprobaciones //
        BrireRio.INF_Rutas mdl_INF_Rutas = Selsaro_Aplicacion.General.Variables.G_LST_RUTAS.Where(m => m.id.Equals(Selsaro_Aplicacion.General.Variables.G_LNG_RUTA_GENERACION_CUADERNO19)).FirstOrDefault();
        if (mdl_INF_Rutas != null)
        {
          List<Selsaro_Aplicacion.General.INTERNO_CodigoDescripcion_Modelo> lst_Parametros = new List<Selsaro_Aplicacion.General.INTERNO_CodigoDescripcion_Modelo>();
          lst_Parametros.Add(new Selsaro_Aplicacion.General.INTERNO_CodigoDescripcion_Modelo(Selsaro_Aplicacion.General.Variables.G_MDL_PARAMETRO_RUTA_NUMEROREMESA.Codigo, _lng_NumeroRemesa.ToString()));
          // DateTime.Now is read twice, once for the date and once for the time. The two readings
          // can straddle midnight.
          lst_Parametros.Add(new Selsaro_Aplicacion.General.INTERNO_CodigoDescripcion_Modelo(Selsaro_Aplicacion.General.Variables.G_MDL_PARAMETRO_RUTA_FECHA.Codigo, DateTime.Now.ToString("yyyyMMdd")));
          lst_Parametros.Add(new Selsaro_Aplicacion.General.INTERNO_CodigoDescripcion_Modelo(Selsaro_Aplicacion.General.Variables.G_MDL_PARAMETRO_RUTA_HORA.Codigo, DateTime.Now.ToString("HHmmss")));
          str_Ruta_Completa = Selsaro_Aplicacion.General.Funciones.Transformar_Ruta(mdl_INF_Rutas.rutaFichero, mdl_INF_Rutas.nombreFichero, ".xml", lst_Parametros, false);
        }
      }
      catch (Exception ex)
      {
        Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_RemesaCabecera_Controladora/ComprobarRuta_AdeudosDirectos_Cuaderno19");
      }

      return str_Ruta_Completa;
    }

    /// <summary>
    /// Writes one PmtInf block for a single payment type. The caller passes only non-empty lists,
    /// so NbOfTxs here is always at least 1.
    /// </summary>
    private void Cargar_Nodos_Segun_TipoPago(System.Xml.XmlDocument _obj_XmlDocument, System.Xml.XmlNode _obj_XmlElement, BrireRio.GEN_Empresas _mdl_GEN_Empresas, BrireRio.GEN_Direcciones _mdl_GEN_Direcciones, List<_0_Modelos.IExportableXML> _lst_NominasRemesasLineas, Selsaro_Aplicacion.General.INTERNO_CodigoDescripcion_Modelo _tipoPago)
    {
      // Declaraciones
      int int_RecordCount = _lst_NominasRemesasLineas.Count();
      // Rounded to 2 decimals before being written. For example, 10.005 + 5 is written as 15.01 or
      // 15.00, depending on RedondearDecimal's rounding mode.
      decimal dec_TotalEuros = Selsaro_Aplicacion.General.Funciones.RedondearDecimal(_lst_NominasRemesasLineas.Sum(m => m.Importe), 2);

      string str_Texto_TipoPago = "";
      string str_Texto_PaymentMethod = "";
      // Only the three known type codes set these texts. Any other code would leave PmtInfId
      // starting with "-" and PmtMtd empty.
      if (_tipoPago.Codigo.Equals(Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_SEPA.Codigo))
      {
        str_Texto_TipoPago = "TRF-SEPA";
        str_Texto_PaymentMethod = "TRF";
      }
      else if (_tipoPago.Codigo.Equals(Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_NOSEPA.Codigo))
      {
        str_Texto_TipoPago = "TRF";
        str_Texto_PaymentMethod = "TRF";
      }
      else if (_tipoPago.Codigo.Equals(Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUE.Codigo))
      {
        str_Texto_TipoPago = "CHEQUE";
        str_Texto_PaymentMethod = "CHK";
      }


      // Nodos //
      System.Xml.XmlNode xn_PaymentInformation = _obj_XmlDocument.CreateElement("PmtInf");
      _obj_XmlElement.AppendChild(xn_PaymentInformation);

      System.Xml.XmlNode xn_PmtInfId = _obj_XmlDocument.CreateElement("PmtInfId");
      // Example: a SEPA transfer with remittance code 42 gives "TRF-SEPA-<yyyy-MM-dd>-<company
      // code>-N0000042". Unlike MsgId, the company code is not trimmed here.
      string str_PmtInfId = str_Texto_TipoPago + "-" + g_mdl_INTERNO_COM_RemesasCabecera_Modelo.fecha.ToString("yyyy-MM-dd") + "-" + _mdl_GEN_Empresas.codigo + "-N" + g_mdl_INTERNO_COM_RemesasCabecera_Modelo.codigo.ToString().PadLeft(7, '0');
      xn_PmtInfId.AppendChild(_obj_XmlDocument.CreateTextNode(Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19(str_PmtInfId)));
      xn_PaymentInformation.AppendChild(xn_PmtInfId);

      System.Xml.XmlNode xn_PaymentMethod = _obj_XmlDocument.CreateElement("PmtMtd");
      xn_PaymentMethod.AppendChild(_obj_XmlDocument.CreateTextNode(Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19(str_Texto_PaymentMethod)));
      xn_PaymentInformation.AppendChild(xn_PaymentMethod);

      System.Xml.XmlNode xn_BatchBooking = _obj_XmlDocument.CreateElement("BtchBookg");
      // BtchBookg is written only when multiapunte has a value equal to one of the two known
      // constants. Otherwise the element is left out of the block entirely.
      if (g_mdl_INTERNO_COM_RemesasCabecera_Modelo.MAE_Tesorerias.multiapunte != null)
      {
        if (g_mdl_INTERNO_COM_RemesasCabecera_Modelo.MAE_Tesorerias.multiapunte.Value == Selsaro_Aplicacion.General.Variables.G_INT_MULTIAPUNTE_UNAPUNTEPORCADACARGO)
        {
          xn_BatchBooking.AppendChild(_obj_XmlDocument.CreateTextNode("true"));
          xn_PaymentInformation.AppendChild(xn_BatchBooking);
        }
        else if (g_mdl_INTERNO_COM_RemesasCabecera_Modelo.MAE_Tesorerias.multiapunte.Value == Selsaro_Aplicacion.General.Variables.G_INT_MULTIAPUNTE_UNSOLOAPUNTEACUMULADO)
        {
          xn_BatchBooking.AppendChild(_obj_XmlDocument.CreateTextNode("false"));
          xn_PaymentInformation.AppendChild(xn_BatchBooking);
        }
      }

      System.Xml.XmlNode xn_NumberOfTransactions = _obj_XmlDocument.CreateElement("NbOfTxs");
      string str_NumberOfTransactions = int_RecordCount.ToString();
      xn_NumberOfTransactions.AppendChild(_obj_XmlDocument.CreateTextNode(Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19(str_NumberOfTransactions)));
      xn_PaymentInformation.AppendChild(xn_NumberOfTransactions);

      System.Xml.XmlNode xn_TotalAmount = _obj_XmlDocument.CreateElement("CtrlSum");
      string str_TotalAmount = dec_TotalEuros.ToString().Replace(",", ".");
      xn_TotalAmount.AppendChild(_obj_XmlDocument.CreateTextNode(Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19(str_TotalAmount)));
      xn_PaymentInformation.AppendChild(xn_TotalAmount);

      System.Xml.XmlNode xn_RequestedExecutionDate = _obj_XmlDocument.CreateElement("ReqdExctnDt");
      string str_RequestedExecutionDate = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.fecha.ToString("yyyy-MM-dd");
      xn_RequestedExecutionDate.AppendChild(_obj_XmlDocument.CreateTextNode(Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19(str_RequestedExecutionDate)));
      xn_PaymentInformation.AppendChild(xn_RequestedExecutionDate);

      System.Xml.XmlNode xn_Debtor = _obj_XmlDocument.CreateElement("Dbtr");
      xn_PaymentInformation.AppendChild(xn_Debtor);
      System.Xml.XmlNode xn_Debtor_Name = _obj_XmlDocument.CreateElement("Nm");
      string str_Debtor_Name = _mdl_GEN_Empresas.razonSocial;
      // The debtor name is cut to 35 characters only for non-SEPA transfers. For the other types
      // it is left at full length.
      int int_Debtor_Name_Maximo = _tipoPago.Codigo.Equals(Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_NOSEPA.Codigo) ? 35 : int.MaxValue;
      str_Debtor_Name = str_Debtor_Name.Length > int_Debtor_Name_Maximo ? str_Debtor_Name.Substring(0, int_Debtor_Name_Maximo) : str_Debtor_Name;
      xn_Debtor_Name.AppendChild(_obj_XmlDocument.CreateTextNode(Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19(str_Debtor_Name)));
      xn_Debtor.AppendChild(xn_Debtor_Name);

      System.Xml.XmlNode xn_Debtor_PostalAddress = _obj_XmlDocument.CreateElement("PstlAdr");
      xn_Debtor.AppendChild(xn_Debtor_PostalAddress);

      System.Xml.XmlNode xn_Debtor_Country = _obj_XmlDocument.CreateElement("Ctry");
      // The country is looked up again from the company's billing address, the same filter used to
      // obtain _mdl_GEN_Direcciones.
      string str_Debtor_Country = _mdl_GEN_Empresas.GEN_Direcciones.Where(_dir => _dir.tipoDireccion.Equals(Selsaro_Aplicacion.General.Variables.G_STR_TIPODIRECCION_FACTURACION)).FirstOrDefault()?.GEN_Paises.codigo_ISO2D;
      xn_Debtor_Country.AppendChild(_obj_XmlDocument.CreateTextNode(Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19(str_Debtor_Country)));
      xn_Debtor_PostalAddress.AppendChild(xn_Debtor_Country);

      // Each address line is capped at 140 characters for SEPA transfers and at 50 for the other
      // types. A 60-character street-and-town line is therefore cut to 50 for a cheque.
      int int_Debtor_AdrLine_Maximo = _tipoPago.Codigo.Equals(Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_SEPA.Codigo) ? 140 : 50;
      System.Xml.XmlNode xn_Debtor_AdrLine = _obj_XmlDocument.CreateElement("AdrLine");
      // Street and town are joined with a comma. When there is no town, the line ends in ",".
      string str_Debtor_AdrLine = _mdl_GEN_Direcciones.nombreVia + "," + _mdl_GEN_Direcciones.GEN_Poblaciones?.descripcion;
      str_Debtor_AdrLine = str_Debtor_AdrLine.Length > int_Debtor_AdrLine_Maximo ? str_Debtor_AdrLine.Substring(0, int_Debtor_AdrLine_Maximo) : str_Debtor_AdrLine;
      xn_Debtor_AdrLine.AppendChild(_obj_XmlDocument.CreateTextNode(Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19(str_Debtor_AdrLine)));
      xn_Debtor_PostalAddress.AppendChild(xn_Debtor_AdrLine);

      System.Xml.XmlNode xn_Debtor_AdrLine2 = _obj_XmlDocument.CreateElement("AdrLine");
      // Postcode and province are joined with a hyphen. When there is no province, the line ends
      // in "-".
      string str_Debtor_AdrLine2 = _mdl_GEN_Direcciones.codigoPostal + "-" + _mdl_GEN_Direcciones.GEN_Provincias?.descripcion;
      str_Debtor_AdrLine2 = str_Debtor_AdrLine2.Length > int_Debtor_AdrLine_Maximo ? str_Debtor_AdrLine2.Substring(0, int_Debtor_AdrLine_Maximo) : str_Debtor_AdrLine2;
      xn_Debtor_AdrLine2.AppendChild(_obj_XmlDocument.CreateTextNode(Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19(str_Debtor_AdrLine2)));
      xn_Debtor_PostalAddress.AppendChild(xn_Debtor_AdrLine2);

      System.Xml.XmlNode xn_Debtor_Id = _obj_XmlDocument.CreateElement("Id");
      xn_Debtor.AppendChild(xn_Debtor_Id);

      System.Xml.XmlNode xn_Debtor_Id_OrgId = _obj_XmlDocument.CreateElement("OrgId");
      xn_Debtor_Id.AppendChild(xn_Debtor_Id_OrgId);
      System.Xml.XmlNode xn_Debtor_Id_OrgId_BICOrBEI = _obj_XmlDocument.CreateElement("BICOrBEI");
      string str_Debtor_BICOrBEI = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.MAE_Tesorerias.bicSwift.Trim();
      xn_Debtor_Id_OrgId_BICOrBEI.AppendChild(_obj_XmlDocument.CreateTextNode(Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19(str_Debtor_BICOrBEI)));
      xn_Debtor_Id_OrgId.AppendChild(xn_Debtor_Id_OrgId_BICOrBEI);

      System.Xml.XmlNode xn_DebtorAccount = _obj_XmlDocument.CreateElement("DbtrAcct");
      xn_PaymentInformation.AppendChild(xn_DebtorAccount);
      System.Xml.XmlNode xn_DebtorAccount_Id = _obj_XmlDocument.CreateElement("Id");
      xn_DebtorAccount.AppendChild(xn_DebtorAccount_Id);

      System.Xml.XmlNode xn_DebtorAccount_Id_IBAN = _obj_XmlDocument.CreateElement("IBAN");
      string str_DebtorAccount_Id_IBAN = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.MAE_Tesorerias.IBAN.Trim();
      xn_DebtorAccount_Id_IBAN.AppendChild(_obj_XmlDocument.CreateTextNode(Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19(str_DebtorAccount_Id_IBAN)));
      xn_DebtorAccount_Id.AppendChild(xn_DebtorAccount_Id_IBAN);

      System.Xml.XmlNode xn_DebtorAccount_Currency = _obj_XmlDocument.CreateElement("Ccy");
      // The currency is always EUR, whatever the payment type.
      string str_DebtorAccount_Currency = "EUR";
      xn_DebtorAccount_Currency.AppendChild(_obj_XmlDocument.CreateTextNode(Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19(str_DebtorAccount_Currency)));
      xn_DebtorAccount.AppendChild(xn_DebtorAccount_Currency);

      System.Xml.XmlNode xn_DebtorAgent = _obj_XmlDocument.CreateElement("DbtrAgt");
      xn_PaymentInformation.AppendChild(xn_DebtorAgent);
      System.Xml.XmlNode xn_DebtorAgent_FinancialInstitutionId = _obj_XmlDocument.CreateElement("FinInstnId");
      xn_DebtorAgent.AppendChild(xn_DebtorAgent_FinancialInstitutionId);

      System.Xml.XmlNode xn_DebtorAgent_FinancialInstitutionId_BIC = _obj_XmlDocument.CreateElement("BIC");
      string str_DebtorAgent_FinancialInstitutionId_BIC = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.MAE_Tesorerias.bicSwift.Trim();
      xn_DebtorAgent_FinancialInstitutionId_BIC.AppendChild(_obj_XmlDocument.CreateTextNode(Sustitucion_CaracteresInvalidos_AdeudosDirectos_Cuaderno19(str_DebtorAgent_FinancialInstitutionId_BIC)));
      xn_DebtorAgent_FinancialInstitutionId.AppendChild(xn_DebtorAgent_FinancialInstitutionId_BIC);


      // Transactions are appended after DbtrAgt, so within PmtInf they follow all the debtor
      // elements.
      Cargar_Nodos_RemesaLineas(_obj_XmlDocument, xn_PaymentInformation, _mdl_GEN_Empresas, _lst_NominasRemesasLineas);
    }


    #endregion Generar_AdeudosDirectos_Cuaderno19
  }
}
