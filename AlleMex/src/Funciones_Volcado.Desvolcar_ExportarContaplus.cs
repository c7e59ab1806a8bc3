/*
 * Turns journal-entry dumps into accounting text files and also undoes a dump. Exportar_Contaplus
 * loads the rows of the selected dump headers and asks the user, through a dialog, for a starting
 * file number, a document code and a branch code. It then writes fixed-width lines to two text
 * files, one line per row in each. Desvolcar_Documento refuses dates in a closed accounting
 * period, deletes the generated journal, reopens the source document through
 * Cambiar_Estado_Registro_Segun_Fichero and clears the dump date on the header. The public methods
 * report their outcome through an INTERNO_ValorDevuelto_Modelo, and the exceptions they catch
 * become user messages.
 */
using Selsaro_Aplicacion.General;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using VarGen = Selsaro_Aplicacion.General.Variables;

namespace AlleMex
{
    public partial class Funciones_Volcado
    {
        private INTERNO_ValorDevuelto_Modelo Buscar_CodigoSiguiente(long _lng_idEmpresa, long _lng_idEjercicio)
        {
            //Inicializamos variables
            INTERNO_ValorDevuelto_Modelo VolverDatos = new INTERNO_ValorDevuelto_Modelo();

            // Starts optimistic, and only the failure branches below turn this off.
            VolverDatos.TodoCorrecto = true;
            try
            {
                // The fiscal year supplies the start and end dates that bound the search. If no
                // year matches the id, the property access below throws and ends in the generic
                // catch, which logs it.
                BrireRio.GEN_EjerciciosActivos_Empresa obj_Ejercicio = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_Id(_lng_idEjercicio);

                // Searches the numeroAsiento column of CTA_DiarioCabecera, filtered by company and
                // by the fecha column between the year's start and end dates, so numbering
                // restarts per fiscal year.
                string VariableDevuelta = Selsaro_General.Datos_Generales.Buscar_CodigoSiguiente_Numerico("CTA_DiarioCabecera", "numeroAsiento", "idEmpresa", _lng_idEmpresa, "", -1, true, 15, "fecha", obj_Ejercicio.temporadaFechaInicio, obj_Ejercicio.temporadaFechaFin);

                // The lookup signals failure with the string "-1" rather than an exception, so
                // that value must be checked before it is handed on as a code.
                if (!VariableDevuelta.Equals("-1"))
                {
                    VolverDatos.Objeto = VariableDevuelta;
                }
                else
                {
                    VolverDatos.TodoCorrecto = false;
                    VolverDatos.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BUSCARCODIGOSIGUIENTE();
                }
            }
            catch (Control_Errores)
            {
                // Control_Errores is not logged here, unlike the generic catch below; both only
                // set the same failure message.
                VolverDatos.TodoCorrecto = false;
                VolverDatos.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BUSCARCODIGOSIGUIENTE();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "Funciones_Volcado/Buscar_CodigoSiguiente");
                VolverDatos.TodoCorrecto = false;
                VolverDatos.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BUSCARCODIGOSIGUIENTE();
            }
            return VolverDatos;
        }

        /// <summary>
        /// Desvolcar el documento.
        /// </summary>
        /// <param name="_lng_idVolcadoCabecera">Registro que se actualiza.</param>
        /// <param name="_dtt_Fecha">Fecha que se comprueba contra el cierre contable de los ejercicios.</param>
        /// <param name="_lng_idPredefinidoFichero">Predefinido del fichero para la busqueda del registro.</param>
        /// <param name="_lng_idDocumento_PARACERRARDOCUMENTO">Identificador del documento. Para busqueda del registro.</param>
        public INTERNO_ValorDevuelto_Modelo Desvolcar_Documento(long _lng_idVolcadoCabecera, DateTime _dtt_Fecha, List<BrireRio.GEN_EjerciciosActivos_Empresa> _lst_Ejercicios,
            long _lng_idPredefinidoFichero, List<long> _lst_idPredefinidoCabecera_PARACERRARDOCUMENTO, long _lng_idDocumento_PARACERRARDOCUMENTO,
            string _str_Opcion_Auxiliar_PARACERRARDOCUMENTO, List<long> _lst_idDocumento_Auxiliar_PARACERRARDOCUMENTO)
        {
            //Inicializamos variables
            INTERNO_ValorDevuelto_Modelo VolverDatos = new INTERNO_ValorDevuelto_Modelo();

            // Order matters: the closed-period check comes first, then the journal delete, and
            // only after a successful delete are the source state and the header date touched.
            try
            {
                // Only the fiscal-year list and the date are passed to the closing check, so the
                // decision depends solely on whether _dtt_Fecha falls in a year closed for
                // accounting.
                if (Selsaro_General.Datos_Generales.ComprobarBloquear_EjercicioCierre(null, null, _lst_Ejercicios, null, _dtt_Fecha).Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CierreContable) /* the host check answers CierreContable (not TIENE_CIERRE_CONTABLE) */)
                {
                    VolverDatos.TodoCorrecto = false;
                    VolverDatos.Mensaje = Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE();
                }
                else
                {
                    // The journal entries of the dump are deleted first. The source record is reopened and the
                    // dump date cleared only if this delete reports success, so a failed delete
                    // never leaves a reopened document.
                    VolverDatos = g_obj_CTA_DiarioCabecera_Datos.Borrar(_lng_idVolcadoCabecera, -1);
                    if (VolverDatos.TodoCorrecto == true)
                    {
                        // With an id of zero or less, the delete result is returned as it stands
                        // and no document state or header date is changed.
                        if (_lng_idVolcadoCabecera > 0)
                        {
                            //Ahora cambiamos el estado a ESTADO_CONTABILIDAD_CERRADO
                            Cambiar_Estado_Registro_Segun_Fichero(VarGen.G_STR_ESTADO_CONTABILIDAD_CERRADO, _lng_idDocumento_PARACERRARDOCUMENTO, _lng_idPredefinidoFichero, _str_Opcion_Auxiliar_PARACERRARDOCUMENTO, _lst_idDocumento_Auxiliar_PARACERRARDOCUMENTO);

                            //Una vez actualizado el fichero, actualizamos la fecha a null en la cabecera del fichero.
                            DateTime? dtt_Fecha = null;

                            // Passing null clears the dump date, which marks the header as no
                            // longer dumped.
                            VolverDatos = g_obj_CTA_VolcadoCabecera_Datos.Actualizar_Campo_Volcado(_lng_idVolcadoCabecera, dtt_Fecha);
                            if (VolverDatos.TodoCorrecto == true)
                            {
                                // Hands the cleared date and the new state back so the caller can
                                // refresh its view without reloading the record.
                                VolverDatos.Objeto_Auxiliar_1 = dtt_Fecha;
                                VolverDatos.Objeto_Auxiliar_2 = VarGen.G_STR_ESTADO_CONTABILIDAD_CERRADO;
                            }
                        }
                    }
                }
            }
            catch (Control_Errores)
            {
                // Both catches return the same save-data message; only the generic one logs the
                // exception.
                VolverDatos.TodoCorrecto = false;
                VolverDatos.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "Funciones_Volcado/Desvolcar_Documento");
                VolverDatos.TodoCorrecto = false;
                VolverDatos.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }

            return VolverDatos;
        }

        /// <summary>
        /// Exportar_Contaplus
        /// </summary>  
        /// <param name="_lst_idsVolcadoCabecera">Lista de ids de asiento que han sido marcados para exportar.</param>
        public INTERNO_ValorDevuelto_Modelo Exportar_Contaplus(List<Int64> _lst_idsVolcadoCabecera)
        {
            //Inicializamos Variables
            INTERNO_ValorDevuelto_Modelo VolverDatos = new INTERNO_ValorDevuelto_Modelo();
            VolverDatos.TodoCorrecto = true;
            VolverDatos.Mensaje = "";
            // Counts distinct consecutive entries written and is returned in Objeto_Auxiliar_1, so
            // it stays 0 when nothing is exported.
            int iNumeroAsiento;
            string strNombreFicheroTXM = "";
            string strNombreFicheroTXD = "";

            try
            {
                iNumeroAsiento = 0;
                #region COMPROBACIONES
                // The output route comes from the global route list loaded elsewhere; a missing
                // route stops the export before any file is touched.
                BrireRio.INF_Rutas obj_Ruta_1 = VarGen.G_LST_RUTAS.Where(m => m.id.Equals(VarGen.G_LNG_RUTA_GENERACION_ASCII_CONTABILIDAD_TXM)).FirstOrDefault();
                if (obj_Ruta_1 == null)
                {
                    VolverDatos.TodoCorrecto = false;
                    VolverDatos.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_PRUTAS_VALIDACION_NOEXISTE_RUTA("");
                }

                BrireRio.INF_Rutas obj_Ruta_2 = VarGen.G_LST_RUTAS.Where(m => m.id.Equals(VarGen.G_LNG_RUTA_GENERACION_ASCII_CONTABILIDAD_TXM)).FirstOrDefault();
                if (obj_Ruta_2 == null)
                {
                    VolverDatos.TodoCorrecto = false;
                    VolverDatos.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_PRUTAS_VALIDACION_NOEXISTE_RUTA("");
                }

                // Both file names are built from the same date and time parameters, so a TXM and a
                // TXD written in one run share the same timestamp.
                if (VolverDatos.TodoCorrecto == true)
                {
                    List<INTERNO_CodigoDescripcion_Modelo> OrdenTraspaso = new List<INTERNO_CodigoDescripcion_Modelo>();

                    // Date as yyyyMMdd and time as HHmmss are supplied as route parameters to
                    // Transformar_Ruta, which builds each full path with the given extension.
                    OrdenTraspaso.Add(new INTERNO_CodigoDescripcion_Modelo(VarGen.G_MDL_PARAMETRO_RUTA_FECHA.Codigo, DateTime.Now.ToString("yyyyMMdd")));
                    OrdenTraspaso.Add(new INTERNO_CodigoDescripcion_Modelo(VarGen.G_MDL_PARAMETRO_RUTA_HORA.Codigo, DateTime.Now.ToString("HHmmss")));

                    strNombreFicheroTXM = Funciones.Transformar_Ruta(obj_Ruta_1.rutaFichero, obj_Ruta_1.nombreFichero, ".TXM", OrdenTraspaso);
                    strNombreFicheroTXD = Funciones.Transformar_Ruta(obj_Ruta_2.rutaFichero, obj_Ruta_2.nombreFichero, ".TXD", OrdenTraspaso);

                    // Existing files with the same name are deleted first, because every line
                    // below is appended; without this a rerun within the same second would add to
                    // old content.
                    if (File.Exists(strNombreFicheroTXM))
                    {
                        File.Delete(strNombreFicheroTXM);
                    }
                    if (File.Exists(strNombreFicheroTXD))
                    {
                        File.Delete(strNombreFicheroTXD);
                    }
                }
                #endregion

                if (VolverDatos.TodoCorrecto == true)
                {
                    int iNumeroExpedienteInternoAdministrativo = 0;
                    string strDocumento = "";
                    string strDelegacion = "";
                    _3_Vistas.PE_Exportacion_Contaplus Pantalla = new _3_Vistas.PE_Exportacion_Contaplus();

                    // The dialog is modal. If the user does not accept, the export still runs with
                    // file number 0 and empty document and branch codes.
                    Pantalla.ShowDialog();

                    if (Pantalla.Acepto == true)
                    {
                        iNumeroExpedienteInternoAdministrativo = Pantalla.NumeroExpedienteInternoAdministrativo;
                        strDocumento = Pantalla.Documento;
                        strDelegacion = Pantalla.Delegacion;
                    }
                    #region FIJOS FICHERO DARIO
                    // Blank padding fields keep every column at a fixed offset; only their widths
                    // matter here.
                    string strCodigo_DelFactu_Desde = "".PadLeft(5);
                    string strNumeroFactura = "".PadLeft(8);
                    string strNumeroFacturaIdFactu = "".PadLeft(12);
                    string strTipoFicheroAApuntesVariables_12_11_ValoresCreditoDebito = "".PadLeft(16);
                    string strTipoFicheroAApuntesVariables_12_11_ValoresCreditoDebito_Facturas = "".PadLeft(15);
                    string strTipoFicheroA_Relleno = "".PadLeft(19);

                    string strTipoFicheroAApuntesVariables_44_87 = "".PadLeft(107);
                    string strTipoFicheroB = "".PadLeft(27);
                    // Constant rate field, right-aligned to 16 characters and written on every
                    // apuntes line.
                    string strTipoFicheroA_EUR_PesetasBase = "1.000000";
                    strTipoFicheroA_EUR_PesetasBase = strTipoFicheroA_EUR_PesetasBase.PadLeft(16);
                    #endregion

                    _1_Datos.CTA_VolcadoCabecera_Datos obj_CTA_VolcadoCabecera_Datos = new _1_Datos.CTA_VolcadoCabecera_Datos();
                    // Each returned item is one journal line, tagged with its dump header id; rows
                    // of the same header are expected to arrive together, since the counters below
                    // only notice a change from the previous row.
                    List<_0_Modelos.INTERNO_Volcado_ContaPlus_Modelo> lst_Volcado = obj_CTA_VolcadoCabecera_Datos.Obtener_ParaTraspaso(_lst_idsVolcadoCabecera);

                    // A null or empty result writes nothing, yet the method still reports success
                    // with 0 entries.
                    if (lst_Volcado != null && lst_Volcado.Count > 0)
                    {
                        long lng_idVolcadoCabecera_Expediente = 0;
                        long lng_idVolcadoCabecera_Asiento = 0;

                        // Walks rows in order, keeping two trackers of the previous header id: one
                        // drives the file number, the other the returned entry count.
                        foreach (_0_Modelos.INTERNO_Volcado_ContaPlus_Modelo obj_Volcado in lst_Volcado)
                        {
                            //Cada cambio de asiento incrementa el número de expediente
                            if (lng_idVolcadoCabecera_Expediente > 0 && !lng_idVolcadoCabecera_Expediente.Equals(obj_Volcado.idVolcadoCabecera))
                            {
                                // The file number grows only when the id differs from a previous
                                // non-zero one. With a dialog value of 5 and ids 10,10,11,12, the
                                // rows get 5,5,6,7; the first row never increments.
                                lng_idVolcadoCabecera_Expediente = obj_Volcado.idVolcadoCabecera;
                                iNumeroExpedienteInternoAdministrativo++;
                            }
                            else
                            {
                                lng_idVolcadoCabecera_Expediente = obj_Volcado.idVolcadoCabecera;
                            }

                            string strImporteDebe = "";
                            string strImporteHaber = "";

                            // The header id, right-aligned to 6 characters, serves as the entry
                            // number, for example 42 becomes four spaces then 42.
                            string strAsiento = obj_Volcado.idVolcadoCabecera.ToString().PadLeft(6);
                            string strFecha = obj_Volcado.Fecha.ToString("yyyyMMdd");

                            // Commas in the account code become periods, then the code is padded
                            // to 12. PadRight only lengthens, so a longer code is written whole
                            // and shifts the columns after it.
                            string strCuenta = obj_Volcado.Mayor_Codigo;
                            strCuenta = strCuenta.Replace(",", ".");
                            strCuenta = strCuenta.PadRight(12);

                            string strDescripcion = obj_Volcado.Descripcion;
                            // Cut to 25 characters before the character replacements; each
                            // replacement swaps one character for one, so the length stays at most
                            // 25 before padding.
                            if (strDescripcion.Length > 25)
                            {
                                strDescripcion = strDescripcion.Substring(0, 25);
                            }
                            // Uppercasing first lets lowercase accented letters such as ñ or é
                            // become Ñ or É and then be caught by the replacements to plain
                            // letters; quote and accent marks become spaces.
                            strDescripcion = strDescripcion.ToUpper().Replace("Ñ", "N").Replace("Á", "A").Replace("É", "E").Replace("Í", "I").Replace("Ó", "O").Replace("Ú", "U").Replace("´", " ").Replace("'", " ").Replace("`", " ").Replace("^", " ").Replace("¨", " ").Replace("ç", " ");
                            strDescripcion = strDescripcion.PadRight(25);

                            // Any value other than "D" is treated as a credit. The amount goes in
                            // one 16-character column and the other is left blank, for example
                            // debit 1234,5 gives debit "1234.5" right-aligned and a blank credit.
                            if (obj_Volcado.DebeHaber.Equals("D"))
                            {
                                strImporteDebe = obj_Volcado.Importe.ToString();
                                // The amount is formatted with the current culture, so a comma
                                // decimal separator is replaced with a period.
                                strImporteDebe = strImporteDebe.Replace(",", ".");
                                strImporteDebe = strImporteDebe.PadLeft(16);
                                strImporteHaber = strImporteHaber.PadLeft(16);
                            }
                            else
                            {
                                strImporteHaber = obj_Volcado.Importe.ToString();
                                strImporteHaber = strImporteHaber.Replace(",", ".");
                                strImporteHaber = strImporteHaber.PadLeft(16);
                                strImporteDebe = strImporteDebe.PadLeft(16);
                            }

                            // Prefixing four zeros and taking the last four characters below
                            // yields a 4-digit field: 7 gives "00007" and then "0007", while 12345
                            // gives "2345".
                            string strNumeroExpediente = "0000" + iNumeroExpedienteInternoAdministrativo.ToString();

                            // Padding then cutting forces exact widths: "AB" becomes "AB" plus
                            // three spaces and "ABCDEFG" becomes "ABCDE". Redoing it on each row
                            // leaves the value unchanged after the first pass.
                            strDocumento = strDocumento.PadRight(5);
                            strDocumento = strDocumento.Substring(0, 5);
                            strDelegacion = strDelegacion.PadRight(4);
                            strDelegacion = strDelegacion.Substring(0, 4);

                            //Línea del fichero de apuntes (TXD)
                            string strLinea = strAsiento + strFecha + strCuenta + strNumeroFacturaIdFactu + strImporteDebe + strDescripcion + strImporteHaber + strNumeroFactura + strTipoFicheroAApuntesVariables_12_11_ValoresCreditoDebito + strCodigo_DelFactu_Desde + strCodigo_DelFactu_Desde + strDocumento + "/" + strNumeroExpediente.Substring(strNumeroExpediente.Length - 4, 4) + strDelegacion +
                                strTipoFicheroA_Relleno + strTipoFicheroA_EUR_PesetasBase + strImporteDebe + strImporteHaber + strTipoFicheroB + "2" + strImporteDebe + strImporteHaber + strTipoFicheroAApuntesVariables_12_11_ValoresCreditoDebito_Facturas + Environment.NewLine;

                            // AppendAllText opens, appends and closes the file on each call,
                            // creating it on the first line.
                            File.AppendAllText(strNombreFicheroTXD, strLinea);

                            //Línea del fichero de cuentas (TXM)
                            string strCodigoCuenta = obj_Volcado.Mayor_Codigo;
                            // Unlike the apuntes line, this account code keeps any commas; it is
                            // only padded to 12.
                            strCodigoCuenta = strCodigoCuenta.PadRight(12);

                            // Same uppercase and character replacement as the entry description,
                            // applied to the account's name.
                            string strDescripcionCuenta = obj_Volcado.Mayor_Descripcion;
                            strDescripcionCuenta = strDescripcionCuenta.ToUpper().Replace("Ñ", "N").Replace("Á", "A").Replace("É", "E").Replace("Í", "I").Replace("Ó", "O").Replace("Ú", "U").Replace("´", " ").Replace("'", " ").Replace("`", " ").Replace("^", " ").Replace("¨", " ").Replace("ç", " ");
                            // Pad then cut gives exactly 40 characters whatever the source length.
                            strDescripcionCuenta = strDescripcionCuenta.PadRight(40);
                            if (strDescripcionCuenta.Length > 40)
                            {
                                strDescripcionCuenta = strDescripcionCuenta.Substring(0, 40);
                            }

                            // One accounts line is written per row, so an account used on several
                            // rows appears several times. Each line is 12 plus 40 plus 107
                            // characters before the newline.
                            File.AppendAllText(strNombreFicheroTXM, strCodigoCuenta + strDescripcionCuenta + strTipoFicheroAApuntesVariables_44_87 + Environment.NewLine);

                            //Contamos los asientos exportados
                            if (!lng_idVolcadoCabecera_Asiento.Equals(obj_Volcado.idVolcadoCabecera))
                            {
                                // Counts changes of id from the previous row, so ids 10,10,11,10
                                // count 3, because a non-adjacent repeat counts again.
                                lng_idVolcadoCabecera_Asiento = obj_Volcado.idVolcadoCabecera;
                                iNumeroAsiento++;
                            }
                            else
                            {
                                lng_idVolcadoCabecera_Asiento = obj_Volcado.idVolcadoCabecera;
                            }
                        }
                    }
                }

                // Set after the route checks as well, so a failed check still returns a count of 0
                // here.
                VolverDatos.Objeto_Auxiliar_1 = iNumeroAsiento;
            }
            catch (System.Threading.ThreadAbortException exABORT)
            { 
                // A thread abort is logged and turned into the same generate-data message as other
                // errors.
                Control_Errores.Errores_Log(exABORT.Message, exABORT, "Opciones/Exportar_Contaplus");

                VolverDatos.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                VolverDatos.TodoCorrecto = false;
            }
            catch (Control_Errores)
            {
                // Control_Errores gets only the message here; the generic catch below also logs
                // the exception.
                VolverDatos.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                VolverDatos.TodoCorrecto = false;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(ex.Message, ex, "Opciones/Exportar_Contaplus");

                VolverDatos.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GENERARDATOS();
                VolverDatos.TodoCorrecto = false;
            }

            return VolverDatos;
        }

        #region AUXILIARES
        /// <summary>
        /// Maps a predefined file id to the option of the module that owns the document and sets
        /// that document's state. If no id matches, the main document is left unchanged. The
        /// auxiliary option is then applied on its own, whether or not a match was found.
        /// </summary>
        private void Cambiar_Estado_Registro_Segun_Fichero(string _str_Estado, long _lng_idDocumento, long _lng_idPredefinidoFichero, string _str_Opcion_Auxiliar, List<long> _lst_idDocumento_Auxiliar)
        {
            try
            {
                // The state call takes a list of ids, so the single document is wrapped in one.
                List<long> lst_ID = new List<long>();
                lst_ID.Add(_lng_idDocumento);

                // Checks run in order and the first matching predefined id wins; several ids share
                // one option, for example the three collection kinds all use the sales collection
                // option.
                if (VarGen.G_PREDEFINIDOFICHEROS_ANTICIPOS_CTG.Id.Equals(_lng_idPredefinidoFichero))
                {
                    Selsaro_General.Datos_Generales.Cambiar_Estado_Registro(lst_ID,
                        VarGen.G_STR_OPCION_CTG_ANTICIPOS, _str_Estado);
                }
                else if (VarGen.G_PREDEFINIDOFICHEROS_AMORTIZACION.Id.Equals(_lng_idPredefinidoFichero))
                {
                    Selsaro_General.Datos_Generales.Cambiar_Estado_Registro(lst_ID,
                        VarGen.G_STR_OPCION_CTA_AMORTIZACIONESCABECERA, _str_Estado);
                }
                else if (VarGen.G_PREDEFINIDOFICHEROS_COBROS.Id.Equals(_lng_idPredefinidoFichero) ||
                    VarGen.G_PREDEFINIDOFICHEROS_COBRORECIBOREMESADOINDIVIDUAL.Id.Equals(_lng_idPredefinidoFichero) ||
                    VarGen.G_PREDEFINIDOFICHEROS_COBROPOREFECTO.Id.Equals(_lng_idPredefinidoFichero))
                {
                    Selsaro_General.Datos_Generales.Cambiar_Estado_Registro(lst_ID,
                        VarGen.G_STR_OPCION_VTA_COBRO, _str_Estado);
                }
                else if (VarGen.G_PREDEFINIDOFICHEROS_COBROALBARANVENTA.Id.Equals(_lng_idPredefinidoFichero))
                {
                    Selsaro_General.Datos_Generales.Cambiar_Estado_Registro(lst_ID,
                        VarGen.G_STR_OPCION_VTA_COBROALBARAN, _str_Estado);
                }
                else if (VarGen.G_PREDEFINIDOFICHEROS_DEVOLUCIONESDECOBROS.Id.Equals(_lng_idPredefinidoFichero))
                {
                    Selsaro_General.Datos_Generales.Cambiar_Estado_Registro(lst_ID,
                        VarGen.G_STR_OPCION_VTA_DEVOLUCIONCOBRO, _str_Estado);
                }
                else if (VarGen.G_PREDEFINIDOFICHEROS_DEVOLUCIONESDEPAGOS.Id.Equals(_lng_idPredefinidoFichero))
                {
                    Selsaro_General.Datos_Generales.Cambiar_Estado_Registro(lst_ID,
                        VarGen.G_STR_OPCION_COM_DEVOLUCIONPAGO, _str_Estado);
                }
                else if (VarGen.G_PREDEFINIDOFICHEROS_FACTURASDECOMPRA.Id.Equals(_lng_idPredefinidoFichero) ||
                    VarGen.G_PREDEFINIDOFICHEROS_ABONOSENCOMPRA.Id.Equals(_lng_idPredefinidoFichero))
                {
                    Selsaro_General.Datos_Generales.Cambiar_Estado_Registro(lst_ID,
                        VarGen.G_STR_OPCION_COM_FACTURACABECERA_AUX, _str_Estado);
                }
                else if (VarGen.G_PREDEFINIDOFICHEROS_FACTURASDEVENTA.Id.Equals(_lng_idPredefinidoFichero))
                {
                    Selsaro_General.Datos_Generales.Cambiar_Estado_Registro(lst_ID,
                        VarGen.G_STR_OPCION_VTA_FACTURACABECERA, _str_Estado);
                }
                else if (VarGen.G_PREDEFINIDOFICHEROS_GASTOS_CTG.Id.Equals(_lng_idPredefinidoFichero))
                {
                    Selsaro_General.Datos_Generales.Cambiar_Estado_Registro(lst_ID,
                        VarGen.G_STR_OPCION_CTG_GASTOSCABECERA, _str_Estado);
                }
                else if (VarGen.G_PREDEFINIDOFICHEROS_NOMINAS.Id.Equals(_lng_idPredefinidoFichero))
                {
                    Selsaro_General.Datos_Generales.Cambiar_Estado_Registro(lst_ID,
                        VarGen.G_STR_OPCION_PER_NOMINA, _str_Estado);
                }
                else if (VarGen.G_PREDEFINIDOFICHEROS_PAGONOMINAS.Id.Equals(_lng_idPredefinidoFichero))
                {
                    Selsaro_General.Datos_Generales.Cambiar_Estado_Registro(lst_ID,
                        VarGen.G_STR_OPCION_PER_NOMINAPAGO, _str_Estado);
                }
                else if (VarGen.G_PREDEFINIDOFICHEROS_PAGOS.Id.Equals(_lng_idPredefinidoFichero))
                {
                    Selsaro_General.Datos_Generales.Cambiar_Estado_Registro(lst_ID,
                        VarGen.G_STR_OPCION_COM_PAGO, _str_Estado);
                }
                else if (VarGen.G_PREDEFINIDOFICHEROS_PAGOS_CTG.Id.Equals(_lng_idPredefinidoFichero))
                {
                    Selsaro_General.Datos_Generales.Cambiar_Estado_Registro(lst_ID,
                        VarGen.G_STR_OPCION_CTG_PAGOS, _str_Estado);
                }
                else if (VarGen.G_PREDEFINIDOFICHEROS_REMESASDEEFECTOSVENTA.Id.Equals(_lng_idPredefinidoFichero) ||
                    VarGen.G_PREDEFINIDOFICHEROS_CANCELACIONRIESGOREMESAVENTA.Id.Equals(_lng_idPredefinidoFichero))
                {
                    Selsaro_General.Datos_Generales.Cambiar_Estado_Registro(lst_ID,
                        VarGen.G_STR_OPCION_VTA_REMESASCABECERA, _str_Estado);
                }
                else if (VarGen.G_PREDEFINIDOFICHEROS_REMESASDEEFECTOSCOMPRA.Id.Equals(_lng_idPredefinidoFichero))
                {
                    Selsaro_General.Datos_Generales.Cambiar_Estado_Registro(lst_ID,
                        VarGen.G_STR_OPCION_COM_REMESASCABECERA, _str_Estado);
                }
                else if (VarGen.G_PREDEFINIDOFICHEROS_REMESADENOMINAS.Id.Equals(_lng_idPredefinidoFichero))
                {
                    Selsaro_General.Datos_Generales.Cambiar_Estado_Registro(lst_ID,
                        VarGen.G_STR_OPCION_PER_NOMINAREMESASCABECERA, _str_Estado);
                }
                // _str_Opcion_Auxiliar must not be null, since Trim is called on it; a blank
                // option skips the auxiliary update.
                if (_str_Opcion_Auxiliar.Trim().Length > 0)
                {
                    // A null auxiliary list skips the call; an empty list is still passed through.
                    if (_lst_idDocumento_Auxiliar != null)
                    {
                        Selsaro_General.Datos_Generales.Cambiar_Estado_Registro(_lst_idDocumento_Auxiliar,
                      _str_Opcion_Auxiliar, _str_Estado);
                    }
                }
            }
            catch (Exception)
            {
                // Rethrows unchanged, so the caller's catch blocks decide the message and logging.
                throw;
            }
        }
        #endregion
    }
}
