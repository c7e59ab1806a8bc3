using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrireRio;
using Selsaro_Aplicacion.General;
using Selsaro_General;
// using CalraVo._1_Datos;  -- dead: nothing in this file uses it (CalraVo is called by reflection)
using System.Reflection;
using System.IO;
using AlleMex._1_Datos;
using AlleMex._0_Modelos;

namespace AlleMex
{
    public partial class Funciones_Volcado
    {
        #region ********************************* VOLCADOS *********************************

        /// <summary>
        /// Volcar documento
        /// </summary>
        /// <param name="_lng_idVolcadoCabecera"></param>
        /// <param name="_lng_idEmpresa"></param>
        /// <param name="_lng_idEjercicio"></param>
        /// <param name="_dtt_Fecha"></param>
        /// <param name="_lst_Ejercicios"></param>
        /// <param name="_lng_idPredefinidoFichero"></param>
        /// <param name="_bol_CerrarPrimero"></param>
        /// <param name="_lst_idPredefinidoCabecera_PARACERRARDOCUMENTO"></param>
        /// <param name="_lng_idDocumento_PARACERRARDOCUMENTO"></param>
        /// <param name="_str_Opcion_Auxiliar_PARACERRARDOCUMENTO"></param>
        /// <param name="_lst_idDocumento_Auxiliar_PARACERRARDOCUMENTO"></param>
        /// <returns></returns>
        public INTERNO_ValorDevuelto_Modelo Volcar_Documento(long _lng_idVolcadoCabecera, long _lng_idEmpresa, long _lng_idEjercicio, DateTime _dtt_Fecha, List<GEN_EjerciciosActivos_Empresa> _lst_Ejercicios,
            long _lng_idPredefinidoFichero, bool _bol_CerrarPrimero,
            List<long> _lst_idPredefinidoCabecera_PARACERRARDOCUMENTO, long _lng_idDocumento_PARACERRARDOCUMENTO, string _str_Opcion_Auxiliar_PARACERRARDOCUMENTO, List<long> _lst_idDocumento_Auxiliar_PARACERRARDOCUMENTO)
        {
            // The result starts as a success. Each branch below keeps it, replaces it with the
            // result of the last data call, or turns it into a failure, so the caller always
            // receives exactly one result object.
            INTERNO_ValorDevuelto_Modelo obj_Return = new INTERNO_ValorDevuelto_Modelo();
            obj_Return.TodoCorrecto = true;

            // The period lock is checked against the _dtt_Fecha argument, but the journal header
            // below takes its date from the stored transfer header, so the two dates can differ.
            try
            {

                // Comprobar si la fecha del asiento está bloqueada por cierre contable
                // The host check answers CierreContable for a date in an accounting-closed period (the names this call
                // passed and compared with, Contabilidad / CerradoContabilidad, are not the ones it answers with).
                var val_tipobloqueo = Selsaro_General.Datos_Generales.ComprobarBloquear_EjercicioCierre(null, null, _lst_Ejercicios, null, _dtt_Fecha);
                // -bloqueo ya cerrado
                if (val_tipobloqueo.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CierreContable))
                {
                    // A date inside a closed period stops the method before any data is read or
                    // written.
                    obj_Return.TodoCorrecto = false;
                    obj_Return.Mensaje = Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE();
                }
                else
                {
                    #region Comprobar estado documento

                    // Comprobar si el documento se ha volcado a contabilidad
                    Boolean val_Bol_Volcado_Estado = g_obj_CTA_VolcadoCabecera_Datos.Esta_Volcado(_lng_idVolcadoCabecera);
                    // A transfer that is already posted is rejected here, so the same transfer is
                    // never written to the journal twice through this method.
                    if (val_Bol_Volcado_Estado)
                    {
                        obj_Return.TodoCorrecto = false;
                        obj_Return.Mensaje = Mensajes.G_STR_MENSAJES_DOCUMENTO_VOLCADO();
                    }
                    else
                    {
                        // Antes de volcar el documento, se cierra si fuera necesario
                        if (_bol_CerrarPrimero)
                        {
                            // The closing step's result replaces obj_Return, and a failure is
                            // returned unchanged. On success, that same object is what the later
                            // branches start from.
                            obj_Return = Cerrar_Documento(_lst_idPredefinidoCabecera_PARACERRARDOCUMENTO, _lng_idDocumento_PARACERRARDOCUMENTO, _str_Opcion_Auxiliar_PARACERRARDOCUMENTO, _lst_idDocumento_Auxiliar_PARACERRARDOCUMENTO);
                            if (!obj_Return.TodoCorrecto)
                                return obj_Return;

                            // The header id passed in is discarded and replaced by the first id
                            // the closing step returned. An empty Listado_Id gives 0, and the
                            // header lookup below then decides whether anything is found.
                            _lng_idVolcadoCabecera = obj_Return.Listado_Id.FirstOrDefault();
                            
                        }

                        // Holds the last validation message. It is prefixed to the review message
                        // if posting is blocked.
                        string str_MensajeValidacion = "";
                        // bol_grabar gates the final state change: any validation failure or
                        // failed save below clears it, and nothing sets it back to true.
                        Boolean bol_grabar = true;
                        // bol_correcto is reset for each line and only decides whether that single
                        // line is written.
                        Boolean bol_correcto = true;
                        // Stays -1 until the journal header has been saved.
                        long lng_idDiarioCabecera = -1;

                        // Obtener volcado cabecera
                        CTA_VolcadoCabecera mdl_CTA_VolcadoCabecera = g_obj_CTA_VolcadoCabecera_Datos.Obtener_Modelo_Por_Id(_lng_idVolcadoCabecera);
                        // A missing transfer header goes to the else branch below, which builds a
                        // new result that ends with the review-lines message.
                        if (mdl_CTA_VolcadoCabecera != null)
                        {
                            #region Comprobar asientos

                            // When Control is null, or tipoContabilidad is "9", no journal entry
                            // is created at all. bol_grabar stays true, so the transfer is still
                            // stamped as posted. A null tipoContabilidad would throw and end in
                            // the general catch.
                            if (Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.Control != null && !Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.Control.tipoContabilidad.Equals("9"))
                            {

                                #region Num siguiente

                                // The journal header is built here but saved only after it has a
                                // number.
                                CTA_DiarioCabecera mdl_CTA_DiarioCabecera = new CTA_DiarioCabecera();

                                // The next entry number is looked up per company and exercise. If
                                // the lookup fails, its result is returned as is, before anything
                                // is saved.
                                INTERNO_ValorDevuelto_Modelo obj_Return_Numero = Buscar_CodigoSiguiente(_lng_idEmpresa, _lng_idEjercicio);
                                if (!obj_Return_Numero.TodoCorrecto)
                                {
                                    obj_Return = obj_Return_Numero;
                                    return obj_Return;
                                }

                                // The number is parsed from the string form of Objeto. A
                                // non-numeric value throws FormatException, which the general
                                // catch turns into the save-error message.
                                mdl_CTA_DiarioCabecera.numeroAsiento = long.Parse(obj_Return_Numero.Objeto.ToString());

                                #endregion

                                // Links the journal entry to the transfer header it came from.
                                // This is the id returned by the closing step when
                                // _bol_CerrarPrimero is true.
                                mdl_CTA_DiarioCabecera.idVolcadoCabecera = _lng_idVolcadoCabecera;
                                mdl_CTA_DiarioCabecera.idPredefinidoFichero_Especial = null;
                                mdl_CTA_DiarioCabecera.idEmpresa = _lng_idEmpresa;
                                // The entry date is taken from the stored transfer header, not
                                // from the _dtt_Fecha argument.
                                mdl_CTA_DiarioCabecera.fecha = mdl_CTA_VolcadoCabecera.fecha;
                                // The save result becomes obj_Return. On failure the else branch
                                // clears bol_grabar, and the message from the failed save is kept
                                // by the final check.
                                obj_Return = g_obj_CTA_DiarioCabecera_Datos.Grabar(mdl_CTA_DiarioCabecera);
                                if (obj_Return.TodoCorrecto)
                                {
                                    // The new header id is copied into every journal line saved
                                    // below.
                                    lng_idDiarioCabecera = obj_Return.Id;

                                    // Obtener lineas del volcado
                                    List<INTERNO_CTA_VolcadoLinea_Listado_Modelo> lst_CTA_VolcadoLinea = g_obj_CTA_VolcadoLineas_Datos.Obtener_Registros_Para_Listado_Por_IdVolcadoCabecera(_lng_idVolcadoCabecera);
                                    // A null or empty line list skips both the totals check and
                                    // the copy loop. bol_grabar stays true, so the transfer is
                                    // marked posted with a journal header that has no lines.
                                    if (lst_CTA_VolcadoLinea != null && lst_CTA_VolcadoLinea.Count > 0)
                                    {
                                        // Only lines marked "D" or "H" are counted, and any other
                                        // code is ignored. A null debeHaber throws and ends in the
                                        // general catch. Example: D 100, H 60, H 40 gives 100
                                        // against 100, which balances.
                                        decimal _dec_DEBE = lst_CTA_VolcadoLinea.Where(m => m.debeHaber.Equals("D")).Sum(m => m.importe);
                                        decimal _dec_HABER = lst_CTA_VolcadoLinea.Where(m => m.debeHaber.Equals("H")).Sum(m => m.importe);

                                        #region Comprobar control totales

                                        // When debit and credit differ, no lines are copied. The
                                        // journal header saved above stays in place, and only the
                                        // final stamp is blocked.
                                        if (_dec_DEBE != _dec_HABER)
                                        {
                                            str_MensajeValidacion = Mensajes.G_STR_VALIDACION_VOLCAR_NOCUADRA_DEBEHABER() + Environment.NewLine;
                                            bol_grabar = false;
                                        }

                                        #endregion

                                        if (bol_grabar)
                                        {
                                            int r = 1;
                                            foreach (INTERNO_CTA_VolcadoLinea_Listado_Modelo mdl_CTA_VolcadoLinea in lst_CTA_VolcadoLinea)
                                            {
                                                // Each line starts out valid, so one missing account
                                                // does not stop later lines from being checked.
                                                bol_correcto = true;

                                                #region Comprobar que las lineas tengan cuenta

                                                // A line without an account replaces any earlier
                                                // validation message rather than adding to it. The
                                                // loop keeps going, so later lines that have an
                                                // account are still written, while bol_grabar blocks
                                                // the final stamp.
                                                if (mdl_CTA_VolcadoLinea.idMayor == null)
                                                {
                                                    str_MensajeValidacion = Mensajes.G_STR_VALIDACION_VOLCAR_TODASLASLINEASDEBETENERCUENTA("Cuenta") + Environment.NewLine;
                                                    bol_grabar = false;

                                                    bol_correcto = false;
                                                }

                                                #endregion

                                                if (bol_correcto)
                                                {
                                                    CTA_DiarioLinea mdl_CTA_DiarioLinea = new CTA_DiarioLinea();
                                                    mdl_CTA_DiarioLinea.idDiarioCabecera = lng_idDiarioCabecera;
                                                    // The cast cannot throw here, because lines with a
                                                    // null idMayor were skipped above.
                                                    mdl_CTA_DiarioLinea.idMayor = (long)mdl_CTA_VolcadoLinea.idMayor;
                                                    mdl_CTA_DiarioLinea.linea = r;
                                                    mdl_CTA_DiarioLinea.importe = mdl_CTA_VolcadoLinea.importe;
                                                    mdl_CTA_DiarioLinea.concepto = mdl_CTA_VolcadoLinea.concepto;
                                                    mdl_CTA_DiarioLinea.debeHaber = mdl_CTA_VolcadoLinea.debeHaber;
                                                    // Every copied line starts with the not-matched
                                                    // punteo code.
                                                    mdl_CTA_DiarioLinea.punteado = Variables.G_MDL_TIPOPUNTEO_NOPUNTEADO.Codigo;
                                                    mdl_CTA_DiarioLinea.idConcepto = mdl_CTA_VolcadoLinea.idConcepto;
                                                    // Keeps the link from each journal line back to the
                                                    // transfer line it was copied from.
                                                    mdl_CTA_DiarioLinea.idVolcadoLinea = mdl_CTA_VolcadoLinea.id;
                                                    mdl_CTA_DiarioLinea.idClaveAnalitica = mdl_CTA_VolcadoLinea.idClaveAnalitica;
                                                    mdl_CTA_DiarioLinea.fechaBorrado = null;
                                                    // The first failed line save ends the loop with that
                                                    // failure in obj_Return. The header and the lines
                                                    // already saved are not removed.
                                                    obj_Return = g_obj_CTA_DiarioLinea_Datos.Grabar(mdl_CTA_DiarioLinea);
                                                    if (!obj_Return.TodoCorrecto)
                                                    {
                                                        bol_grabar = false;
                                                        break;
                                                    }
                                                    // Advances only after a successful save, which keeps
                                                    // the numbering continuous.
                                                    r = r + 1;
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // The journal header could not be saved, so no lines are read
                                    // and the failed save result is reported.
                                    bol_grabar = false;
                                }

                            }
                            #endregion
                        }
                        else
                        {
                            // A missing header yields a new result object, so a result from the
                            // closing step is not passed on. The message is filled in by the final
                            // check.
                            obj_Return = new INTERNO_ValorDevuelto_Modelo();
                            bol_grabar = false;
                        }

                        // Reached with bol_grabar true only when no check and no save cleared it,
                        // including the cases where no journal entry was needed.
                        if (bol_grabar)
                        {
                            // The source record is identified by the closing-step parameters, even
                            // when _bol_CerrarPrimero is false. The return value of the state
                            // change is not checked.
                            Cambiar_Estado_Registro_Segun_Fichero(Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO, _lng_idDocumento_PARACERRARDOCUMENTO, _lng_idPredefinidoFichero, _str_Opcion_Auxiliar_PARACERRARDOCUMENTO, _lst_idDocumento_Auxiliar_PARACERRARDOCUMENTO);

                            // The same timestamp is stored on the header and handed back to the
                            // caller.
                            DateTime? dtt_Cobrar = DateTime.Now;
                            // The stamp result replaces obj_Return, so the caller's final success
                            // depends on this update.
                            obj_Return = g_obj_CTA_VolcadoCabecera_Datos.Actualizar_Campo_Volcado(_lng_idVolcadoCabecera, dtt_Cobrar);
                            if (obj_Return.TodoCorrecto)
                            {
                                // Gives the caller the stamp, the new state and the header id
                                // actually posted, which differs from the argument after a closing
                                // step.
                                obj_Return.Objeto_Auxiliar_1 = dtt_Cobrar;
                                obj_Return.Objeto_Auxiliar_2 = Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO;
                                obj_Return.Objeto_Auxiliar_3 = _lng_idVolcadoCabecera;
                            }
                        }
                        else
                        {
                            // A message from a failed data call is kept as it is. Otherwise the
                            // result is marked failed with the collected validation message plus
                            // the review message. Example: a missing header leaves
                            // str_MensajeValidacion empty, so only the review message is shown.
                            if (obj_Return.Mensaje == null || obj_Return.Mensaje.Trim().Length == 0)
                            {
                                obj_Return.TodoCorrecto = false;
                                obj_Return.Mensaje = str_MensajeValidacion + Mensajes.G_STR_MENSAJES_DOCUMENTO_VOLCADO_REVISARLINEASVOLCADO() + Environment.NewLine;
                            }
                        }
                    }

                    #endregion
                }
            }
            catch (Control_Errores ex)
            {
                // Control_Errores is not logged here. It only produces the generic save-error
                // result.
                obj_Return = new INTERNO_ValorDevuelto_Modelo();
                obj_Return.TodoCorrecto = false;
                obj_Return.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Exception ex)
            {
                // Any other exception is logged with this method's location tag before the generic
                // result is built.
                Control_Errores.Errores_Log(ex.Message, ex, "Funciones_Volcado/Volcar_Documento");

                obj_Return = new INTERNO_ValorDevuelto_Modelo();
                obj_Return.TodoCorrecto = false;
                obj_Return.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }

            // Single exit for every path except the early returns after the closing step or the
            // numbering lookup.
            return obj_Return;
        }

        #endregion
        #region ********************************* ANULAR DOCUMENTOS *********************************

        /// <summary>
        /// Abrir documento
        /// </summary>
        /// <param name="_lng_idDocumento"></param>
        /// <param name="_lst_idPredefinidosFicheros_VolcadoCabecera"></param>
        /// <param name="_lng_idVolcadoCabecera"></param>
        /// <param name="_str_Opcion_Auxiliar"></param>
        /// <param name="_lst_idDocumento_Auxiliar"></param>
        /// <param name="_lng_idPredefinidoFichero"></param>
        /// <returns></returns>
        public INTERNO_ValorDevuelto_Modelo Abrir_Documento(long _lng_idDocumento, List<long> _lst_idPredefinidosFicheros_VolcadoCabecera, long _lng_idVolcadoCabecera, string _str_Opcion_Auxiliar, List<long> _lst_idDocumento_Auxiliar,
            long _lng_idPredefinidoFichero)
        {
            // Starts as success. The purchase step, the deletions and the option branches below
            // overwrite it only when they fail, or, in the case of Borrar, with their own result.
            INTERNO_ValorDevuelto_Modelo obj_Return = new INTERNO_ValorDevuelto_Modelo();
            obj_Return.TodoCorrecto = true;

            try
            {
                // Comprobar si el documento se ha volcado a contabilidad
                Boolean val_Bol_Volcado_Estado = g_obj_CTA_VolcadoCabecera_Datos.Esta_Volcado(_lng_idVolcadoCabecera);
                // Si se ha volcado hay que desvolcar primero
                if (val_Bol_Volcado_Estado)
                {
                    // A posted transfer cannot be opened. The method returns at once, without
                    // deleting anything.
                    obj_Return.TodoCorrecto = false;
                    obj_Return.Mensaje = Mensajes.G_STR_MENSAJES_DOCUMENTO_VOLCADO();
                    return obj_Return;
                }
                else
                {
                    #region Borrar proceso relacionado

                    // Purchase invoices are matched either by predefined file id or by auxiliary
                    // option. Because the constant's Equals is called, a null option does not
                    // throw at this point.
                    if (Variables.G_PREDEFINIDOFICHEROS_FACTURASDECOMPRA.Id.Equals(_lng_idPredefinidoFichero) || Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX.Equals(_str_Opcion_Auxiliar))
                    {
                        // Pago
                        Assembly _myExternalAssembly_Pagos = Assembly.LoadFrom(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + Variables.G_STR_LIBRERIA_COMPRAS + ".dll");
                        // This branch loads its library from the executing assembly's folder,
                        // while the later branches use G_STR_LIBRERIA_RUTAINICIAL. A type that is
                        // not found makes Activator.CreateInstance throw, and the general catch
                        // handles it.
                        Type objDatosType_Pagos = _myExternalAssembly_Pagos.GetType(Variables.G_STR_LIBRERIA_COMPRAS + "." + Variables.G_STR_LIBRERIA_DATOSCOMPRAS);
                        object _MyObj_Pagos = (Activator.CreateInstance(objDatosType_Pagos));
                        // Only non-public instance methods are searched. A method that is not
                        // found leaves null, and the Invoke call then throws into the general
                        // catch.
                        MethodInfo internal_Obtener_Pagos = _MyObj_Pagos.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCOMPRAS_PROCEDIMIENTO_COMVENCIMIENTOS_OBTENER_POR_IDFACTURACOMPRA, BindingFlags.Instance | BindingFlags.NonPublic);
                        object[] _Parameters_Obtener_Pagos = new object[] { _lng_idDocumento };
                        // The call returns the payment ids attached to the invoice in
                        // _lng_idDocumento.
                        List<long> val_lstidPago = (List<long>)internal_Obtener_Pagos.Invoke(_MyObj_Pagos, _Parameters_Obtener_Pagos);
                        if (val_lstidPago != null && val_lstidPago.Count > 0)
                        {
                            INTERNO_ValorDevuelto_Modelo obj_Return_Opcion = null;
                            // Payments are deleted one at a time. The first failure stops the loop
                            // and becomes the result, and payments already deleted stay deleted.
                            foreach (long lng_idPago in val_lstidPago)
                            {
                                // The library is loaded again for each payment, and a fresh
                                // options object is created each time.
                                Assembly _myExternalAssembly_Opcion = Assembly.LoadFrom(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + Variables.G_STR_LIBRERIA_COMPRAS + ".dll");
                                Type objDatosType_Opcion = _myExternalAssembly_Opcion.GetType(Variables.G_STR_LIBRERIA_COMPRAS + "." + Variables.G_STR_LIBRERIA_OPCIONES);
                                object _MyObj_Opcion = (Activator.CreateInstance(objDatosType_Opcion));
                                MethodInfo _MyMethodInfo_Procedimiento_Opcion = _MyObj_Opcion.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_BORRAR_REGISTRO, BindingFlags.Instance | BindingFlags.NonPublic);
                                // The options delete call takes the due-date option code and the
                                // payment id.
                                object[] _Parameters_Procedimiento_Opcion = new object[] { Variables.G_STR_OPCION_COM_VENCIMIENTO, lng_idPago };
                                obj_Return_Opcion = (INTERNO_ValorDevuelto_Modelo)_MyMethodInfo_Procedimiento_Opcion.Invoke(_MyObj_Opcion, _Parameters_Procedimiento_Opcion);
                                if (!obj_Return_Opcion.TodoCorrecto)
                                {
                                    obj_Return = obj_Return_Opcion;
                                    break;
                                }
                            }
                        }

                    }
                    #endregion

                    // The transfer records are deleted only if every payment removal succeeded.
                    if (obj_Return.TodoCorrecto)
                    {
                        #region Borrar contabilidad

                        // Cuando tiene que buscar varios registros tipo pagos...
                        if (_lst_idPredefinidosFicheros_VolcadoCabecera != null && _lst_idPredefinidosFicheros_VolcadoCabecera.Count > 0)
                        {
                            // A non-empty list deletes the transfer rows of the same document
                            // under each predefined file, stopping at the first failure. A null or
                            // empty list falls back to the single _lng_idPredefinidoFichero.
                            foreach (long lng_idPredefinido_Temp in _lst_idPredefinidosFicheros_VolcadoCabecera)
                            {
                                obj_Return = g_obj_CTA_VolcadoCabecera_Datos.Borrar(_lng_idDocumento, lng_idPredefinido_Temp);
                                if (!obj_Return.TodoCorrecto)
                                    break;
                            }
                        }
                        else
                            obj_Return = g_obj_CTA_VolcadoCabecera_Datos.Borrar(_lng_idDocumento, _lng_idPredefinidoFichero);

                        #endregion

                        // Borrar's result is now obj_Return, so the steps below run only when the
                        // last deletion reported success.
                        if (obj_Return.TodoCorrecto)
                        {

                            #region Cambiar estado

                            // The source record is set back to open. The return value of this call
                            // is not checked.
                            Cambiar_Estado_Registro_Segun_Fichero(Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO, _lng_idDocumento, _lng_idPredefinidoFichero, _str_Opcion_Auxiliar, _lst_idDocumento_Auxiliar);

                            #endregion
                            
                            // The open state is put on Borrar's result. If a branch below fails,
                            // its result replaces the object and this value is not returned.
                            obj_Return.Objeto_Auxiliar_2 = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;

                            #region Comprobar otros tipos documentos

                            // From here on the option string is used as the receiver of Equals. A
                            // null option throws after the deletions and the state change, and the
                            // general catch then reports an error although those writes have
                            // already happened.
                            if (_str_Opcion_Auxiliar.Equals(Variables.G_STR_OPCION_VTA_COBRO))
                            {
                                #region Previsiones tesoreria

                                // Ids below zero skip the forecast cleanup.
                                if (_lng_idDocumento > -1)
                                {
                                    // Obtener cabecera del cobro...
                                    INTERNO_ValorDevuelto_Modelo _modelObject_Return_Internal = new INTERNO_ValorDevuelto_Modelo();
                                    _modelObject_Return_Internal.TodoCorrecto = true;
                                    Assembly _myExternalAssembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_VENTAS + ".dll");
                                    Type objDatosType = _myExternalAssembly.GetType(Variables.G_STR_LIBRERIA_VENTAS + "." + Variables.G_STR_LIBRERIA_DATOSVENTAS);
                                    object _MyObj = (Activator.CreateInstance(objDatosType));
                                    MethodInfo _MyMethodInfo_Procedimiento = _MyObj.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSVENTAS_PROCEDIMIENTO_VTACOBROS_OBTENER, BindingFlags.Instance | BindingFlags.NonPublic);
                                    // The collection is read with the document id and -1 for both
                                    // remaining arguments.
                                    object[] _Parameters_Procedimiento = new object[] { _lng_idDocumento, -1, -1 };
                                    VTA_Cobros mdl_VTA_Cobros = (VTA_Cobros)_MyMethodInfo_Procedimiento.Invoke(_MyObj, _Parameters_Procedimiento);

                                    // When no collection is found, the forecast is left untouched
                                    // and the open still succeeds.
                                    if (mdl_VTA_Cobros != null)
                                    {
                                        // Obtener previsión antigua...
                                        Assembly _myExternalAssembly_PREVISIONES = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_PREVISIONES + ".dll");
                                        Type objDatosType_PREVISIONES = _myExternalAssembly_PREVISIONES.GetType(Variables.G_STR_LIBRERIA_PREVISIONES + "." + Variables.G_STR_LIBRERIA_DATOSPREVISIONES);
                                        object _MyObj_PREVISIONES = (Activator.CreateInstance(objDatosType_PREVISIONES));
                                        MethodInfo _MyMethodInfo_Procedimiento_PREVISIONES = _MyObj_PREVISIONES.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSPREVISIONES_PROCEDIMIENTO_PREPREVISIONES_OBTENER_POR_VENCIMIENTO, BindingFlags.Instance | BindingFlags.NonPublic);
                                        // The forecast is found through the collection's due date,
                                        // not through the collection id.
                                        object[] _Parameters_Procedimiento_PREVISIONES = new object[] { mdl_VTA_Cobros.idVencimiento };
                                        PRE_Previsiones mdl_PREVISION = (PRE_Previsiones)_MyMethodInfo_Procedimiento_PREVISIONES.Invoke(_MyObj_PREVISIONES, _Parameters_Procedimiento_PREVISIONES);

                                        if (mdl_PREVISION != null)
                                        {
                                            // The link is cleared only when the forecast points at
                                            // this exact collection. A null idCobro_Venta compares
                                            // as not equal.
                                            if (mdl_PREVISION.idCobro_Venta.Equals(_lng_idDocumento))
                                            {
                                                // -quitar referencia del cobro/pago
                                                mdl_PREVISION.idCobro_Venta = null;

                                                // Grabar...
                                                Assembly _myExternalAssembly_PREVISIONES_GRABAR = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_PREVISIONES + ".dll");
                                                Type objDatosType_PREVISIONES_GRABAR = _myExternalAssembly_PREVISIONES_GRABAR.GetType(Variables.G_STR_LIBRERIA_PREVISIONES + "." + Variables.G_STR_LIBRERIA_OPCIONES);
                                                object _MyObj_PREVISIONES_GRABAR = (Activator.CreateInstance(objDatosType_PREVISIONES_GRABAR));
                                                MethodInfo _MyMethodInfo_Procedimiento_PREVISIONES_GRABAR = _MyObj_PREVISIONES_GRABAR.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_GRABAR_REGISTRO, BindingFlags.Instance | BindingFlags.NonPublic);
                                                // The modified forecast is saved through the options
                                                // library's save call, under the forecast option
                                                // code.
                                                object[] _Parameters_Procedimiento_PREVISIONES_GRABAR = new object[] { Variables.G_STR_OPCION_PRE_PREVISION, mdl_PREVISION };
                                                _modelObject_Return_Internal = (INTERNO_ValorDevuelto_Modelo)_MyMethodInfo_Procedimiento_PREVISIONES_GRABAR.Invoke(_MyObj_PREVISIONES_GRABAR, _Parameters_Procedimiento_PREVISIONES_GRABAR);
                                                if (!_modelObject_Return_Internal.TodoCorrecto)
                                                {
                                                    // Only a failure is copied into the result. A
                                                    // successful save leaves Borrar's result in place.
                                                    obj_Return = _modelObject_Return_Internal;
                                                }

                                            }

                                        }

                                    }                                  

                                }
                                
                                #endregion
                            }
                            else if (_str_Opcion_Auxiliar.Equals(Variables.G_STR_OPCION_VTA_COBROALBARAN))
                            {
                                #region Cobro albarán

                                // Cobro de Albarán
                                if (_lng_idDocumento > -1)
                                {
                                    // Obtener cabecera del cobro...
                                    INTERNO_ValorDevuelto_Modelo _modelObject_Return_Internal = new INTERNO_ValorDevuelto_Modelo();
                                    _modelObject_Return_Internal.TodoCorrecto = true;
                                    Assembly _myExternalAssembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_VENTAS + ".dll");
                                    Type objDatosType = _myExternalAssembly.GetType(Variables.G_STR_LIBRERIA_VENTAS + "." + Variables.G_STR_LIBRERIA_DATOSVENTAS);
                                    object _MyObj = (Activator.CreateInstance(objDatosType));
                                    // The delivery-note collection record is read with the same
                                    // (id, -1, -1) arguments as the collection branch above.
                                    MethodInfo _MyMethodInfo_Procedimiento = _MyObj.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSVENTAS_PROCEDIMIENTO_VTACOBROSALBARANES_OBTENER, BindingFlags.Instance | BindingFlags.NonPublic);
                                    object[] _Parameters_Procedimiento = new object[] { _lng_idDocumento, -1, -1 };
                                    VTA_CobrosAlbaranes mdl_VTA_CobrosAlbaranes = (VTA_CobrosAlbaranes)_MyMethodInfo_Procedimiento.Invoke(_MyObj, _Parameters_Procedimiento);
                                }

                                #endregion
                            }
                            else if (_str_Opcion_Auxiliar.Equals(Variables.G_STR_OPCION_VTA_FACTURACABECERA) || _str_Opcion_Auxiliar.Equals(Variables.G_STR_OPCION_VTA_FACTURACABECERA_AUX_1))
                            {
                                #region Borrar vencimientos

                                // For sales invoices, every due date of the invoice is deleted in
                                // a single call keyed by the invoice id.
                                Assembly _myExternalAssembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_VENTAS + ".dll");
                                Type objDatosType = _myExternalAssembly.GetType(Variables.G_STR_LIBRERIA_VENTAS + "." + Variables.G_STR_LIBRERIA_DATOSVENTAS);
                                object _MyObj = (Activator.CreateInstance(objDatosType));
                                MethodInfo _MyMethodInfo_Procedimiento = _MyObj.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSVENTAS_PROCEDIMIENTO_VTAVENCIMIENTOS_BORRAR_POR_IDFACTURACABECERA, BindingFlags.Instance | BindingFlags.NonPublic);
                                object[] _Parameters_Procedimiento = new object[] { _lng_idDocumento };
                                INTERNO_ValorDevuelto_Modelo obj_Return_Vcto = (INTERNO_ValorDevuelto_Modelo)_MyMethodInfo_Procedimiento.Invoke(_MyObj, _Parameters_Procedimiento);
                                if (!obj_Return_Vcto.TodoCorrecto)
                                {
                                    // A failed due-date deletion becomes the result. The transfer
                                    // rows and the open state set above stay as they are.
                                    obj_Return = obj_Return_Vcto;
                                }

                                #endregion
                            }
                            else if (_str_Opcion_Auxiliar.Equals(Variables.G_STR_OPCION_VTA_VENCIMIENTO))
                            {
                                #region Previsiones tesoreria

                                // In this branch the auxiliary list holds due-date ids. A null or
                                // empty list leaves the forecasts untouched.
                                if (_lst_idDocumento_Auxiliar != null && _lst_idDocumento_Auxiliar.Count() > 0)
                                {
                                    INTERNO_ValorDevuelto_Modelo _modelObject_Return_Internal = new INTERNO_ValorDevuelto_Modelo();
                                    _modelObject_Return_Internal.TodoCorrecto = true;

                                    // There is no break, so each failure overwrites obj_Return.
                                    // The last failure is the one reported, and later items are
                                    // still processed.
                                    foreach (long lng_id_Temp in _lst_idDocumento_Auxiliar)
                                    {
                                        // Obtener previsión antigua...
                                        Assembly _myExternalAssembly_PREVISIONES = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_PREVISIONES + ".dll");
                                        Type objDatosType_PREVISIONES = _myExternalAssembly_PREVISIONES.GetType(Variables.G_STR_LIBRERIA_PREVISIONES + "." + Variables.G_STR_LIBRERIA_DATOSPREVISIONES);
                                        object _MyObj_PREVISIONES = (Activator.CreateInstance(objDatosType_PREVISIONES));
                                        MethodInfo _MyMethodInfo_Procedimiento_PREVISIONES = _MyObj_PREVISIONES.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSPREVISIONES_PROCEDIMIENTO_PREPREVISIONES_OBTENER_POR_VENCIMIENTO, BindingFlags.Instance | BindingFlags.NonPublic);
                                        object[] _Parameters_Procedimiento_PREVISIONES = new object[] { lng_id_Temp };
                                        PRE_Previsiones mdl_PREVISION = (PRE_Previsiones)_MyMethodInfo_Procedimiento_PREVISIONES.Invoke(_MyObj_PREVISIONES, _Parameters_Procedimiento_PREVISIONES);

                                        if (mdl_PREVISION != null)
                                        {
                                            // Unlike the collection branch, any existing link is
                                            // cleared, whichever collection it points to.
                                            if (mdl_PREVISION.idCobro_Venta != null)
                                            {
                                                // -quitar referencia del cobro/pago
                                                mdl_PREVISION.idCobro_Venta = null;

                                                // Grabar...
                                                Assembly _myExternalAssembly_PREVISIONES_GRABAR = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_PREVISIONES + ".dll");
                                                Type objDatosType_PREVISIONES_GRABAR = _myExternalAssembly_PREVISIONES_GRABAR.GetType(Variables.G_STR_LIBRERIA_PREVISIONES + "." + Variables.G_STR_LIBRERIA_OPCIONES);
                                                object _MyObj_PREVISIONES_GRABAR = (Activator.CreateInstance(objDatosType_PREVISIONES_GRABAR));
                                                MethodInfo _MyMethodInfo_Procedimiento_PREVISIONES_GRABAR = _MyObj_PREVISIONES_GRABAR.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_GRABAR_REGISTRO, BindingFlags.Instance | BindingFlags.NonPublic);
                                                object[] _Parameters_Procedimiento_PREVISIONES_GRABAR = new object[] { Variables.G_STR_OPCION_PRE_PREVISION, mdl_PREVISION };
                                                _modelObject_Return_Internal = (INTERNO_ValorDevuelto_Modelo)_MyMethodInfo_Procedimiento_PREVISIONES_GRABAR.Invoke(_MyObj_PREVISIONES_GRABAR, _Parameters_Procedimiento_PREVISIONES_GRABAR);
                                                if (!_modelObject_Return_Internal.TodoCorrecto)
                                                {
                                                    // A failed save is recorded, but the deletion below
                                                    // still runs for the same forecast.
                                                    obj_Return = _modelObject_Return_Internal;
                                                }
                                            }
                                        }

                                        // Borrar previsión antigua...
                                        if (mdl_PREVISION != null)
                                        {
                                            // The forecast is deleted whether or not it had a
                                            // link, and always after any link has been cleared and
                                            // saved.
                                            Assembly _myExternalAssembly_PREVISIONES_Borrar = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_PREVISIONES + ".dll");
                                            Type objDatosType_PREVISIONES_Borrar = _myExternalAssembly_PREVISIONES_Borrar.GetType(Variables.G_STR_LIBRERIA_PREVISIONES + "." + Variables.G_STR_LIBRERIA_OPCIONES);
                                            object _MyObj_PREVISIONES_Borrar = (Activator.CreateInstance(objDatosType_PREVISIONES_Borrar));
                                            MethodInfo _MyMethodInfo_Procedimiento_PREVISIONES_Borrar = _MyObj_PREVISIONES_Borrar.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_BORRAR_REGISTRO, BindingFlags.Instance | BindingFlags.NonPublic);
                                            // The deletion uses the forecast's own id, not the
                                            // due-date id used for the lookup.
                                            object[] _Parameters_Procedimiento_PREVISIONES_Borrar = new object[] { Variables.G_STR_OPCION_PRE_PREVISION, mdl_PREVISION.id };
                                            _modelObject_Return_Internal = (INTERNO_ValorDevuelto_Modelo)_MyMethodInfo_Procedimiento_PREVISIONES_Borrar.Invoke(_MyObj_PREVISIONES_Borrar, _Parameters_Procedimiento_PREVISIONES_Borrar);
                                            if (!_modelObject_Return_Internal.TodoCorrecto)
                                            {
                                                // A failed deletion is recorded, and the loop moves
                                                // on to the next due date.
                                                obj_Return = _modelObject_Return_Internal;
                                            }
                                        }

                                    }
                                }

                                #endregion
                            }



                            #endregion

                        }
                    }          
                }
            }
            catch (Control_Errores ex)
            {
                // Control_Errores is not logged here. It only produces the generic open-error
                // result.
                obj_Return = new INTERNO_ValorDevuelto_Modelo();
                obj_Return.TodoCorrecto = false;
                obj_Return.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_ABRIR_DOCUMENTO();
            }
            catch (Exception ex)
            {
                // Other exceptions are logged with an empty message and this method's location
                // tag.
                Control_Errores.Errores_Log("", ex, "Funciones_Volcado/Abrir_Documento");

                obj_Return = new INTERNO_ValorDevuelto_Modelo();
                obj_Return.TodoCorrecto = false;
                obj_Return.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_ABRIR_DOCUMENTO();
            }


            // Returns the last result held, which is either Borrar's success or the latest failure
            // from a cleanup step.
            return obj_Return;
        }

        #endregion
    }
}
