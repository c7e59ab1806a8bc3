/*
 * Private helpers of Datos_Contabilidad wrap the accounting data classes and the volcado routines.
 * Each read helper creates a new *_Datos object, forwards its arguments and returns null on any
 * exception. The CTA_VolcadoCabecera helpers instead rethrow, so their callers see the exception.
 * Overloads without a suffix fix the data layer's loading flags, and the _AUX_1 or _Aux_1 twins
 * let the caller set those flags. The Volcados region hands closing, opening, volcar, desvolcar
 * and the Contaplus export to a new Funciones_Volcado for each call. Only the EXTERNO variant
 * loads the database connection from XML first and catches, logs and flags its own failures.
 */
using Selsaro_Aplicacion.General;
using AlleMex._1_Datos;
using BrireRio;
using System;
using System.Collections.Generic;

namespace AlleMex
{
    public partial class Datos_Contabilidad
    {
        #region CTA_AmortizacionesLinea

        /// <summary>
        /// Both loading flags are fixed to false, so this returns the same as the _AUX_1 overload
        /// called with (id, false, false): the lines come back without the inmovilizado or
        /// amortization header loaded. A null result means the data layer threw.
        /// </summary>
        private List<CTA_AmortizacionesLinea> CTA_AmortizacionesLinea_Obtener_Modelo_Listado_Por_IdInmovilizado(long _lng_idInmovilizado)
        {
            List<CTA_AmortizacionesLinea> mdl = null;

            try
            {
                CTA_AmortizacionesLinea_Datos obj = new CTA_AmortizacionesLinea_Datos();
                mdl = obj.Obtener_ModeloListado_Por_IdInmovilizado(_lng_idInmovilizado, false, false);
            }
            catch (Control_Errores exControlErrores)
            {
                mdl = null;
            }
            catch (Exception ex)
            {
                mdl = null;
            }

            return mdl;
        }

        /// <summary>
        /// _bol_Cargar_Inmovilizado and _bol_Cargar_AmortizacionCabecera go to
        /// Obtener_ModeloListado_Por_IdInmovilizado in that order. Passing true widens what is
        /// loaded for each line, and any failure still gives null.
        /// </summary>
        private List<CTA_AmortizacionesLinea> CTA_AmortizacionesLinea_Obtener_Modelo_Listado_Por_IdInmovilizado_AUX_1(long _lng_idInmovilizado, bool _bol_Cargar_Inmovilizado, bool _bol_Cargar_AmortizacionCabecera)
        {
            List<CTA_AmortizacionesLinea> mdl = null;

            try
            {
                CTA_AmortizacionesLinea_Datos obj = new CTA_AmortizacionesLinea_Datos();
                mdl = obj.Obtener_ModeloListado_Por_IdInmovilizado(_lng_idInmovilizado, _bol_Cargar_Inmovilizado, _bol_Cargar_AmortizacionCabecera);
            }
            catch (Control_Errores exControlErrores)
            {
                mdl = null;
            }
            catch (Exception ex)
            {
                mdl = null;
            }

            return mdl;
        }

        #endregion CTA_AmortizacionesLinea



        #region CTA_ClavesAnaliticas

        /// <summary>
        /// Looks up one analytic key by id with no loading options. A null return covers both a
        /// failed call and whatever the data class returns for an unknown id, so callers cannot
        /// tell the two apart.
        /// </summary>
        private CTA_ClavesAnaliticas CTA_ClavesAnaliticas_Obtener_Modelo_Por_Id(long _lng_id)
        {
            CTA_ClavesAnaliticas mdl = null;

            try
            {
                CTA_ClavesAnaliticas_Datos obj = new CTA_ClavesAnaliticas_Datos();
                mdl = obj.Obtener_Modelo_Por_Id(_lng_id);
            }
            catch (Control_Errores exControlErrores)
            {
                mdl = null;
            }
            catch (Exception ex)
            {
                mdl = null;
            }

            return mdl;
        }

        #endregion CTA_ClavesAnaliticas



        #region CTA_Departamentos

        /// <summary>
        /// The emails flag is fixed to false, so this equals
        /// CTA_Departamentos_Obtener_Modelo_Por_Id_AUX_1(id, false).
        /// </summary>
        private CTA_Departamentos CTA_Departamentos_Obtener_Modelo_Por_Id(long _lng_id)
        {
            CTA_Departamentos mdl = null;

            try
            {
                CTA_Departamentos_Datos obj = new CTA_Departamentos_Datos();
                mdl = obj.Obtener_Modelo_Por_Id(_lng_id, false);
            }
            catch (Control_Errores exControlErrores)
            {
                mdl = null;
            }
            catch (Exception ex)
            {
                mdl = null;
            }

            return mdl;
        }

        /// <summary>
        /// Set _bol_Cargar_Departamento_emails to true when the caller needs the department's email
        /// entries filled in as well.
        /// </summary>
        private CTA_Departamentos CTA_Departamentos_Obtener_Modelo_Por_Id_AUX_1(long _lng_id, bool _bol_Cargar_Departamento_emails)
        {
            CTA_Departamentos mdl = null;

            try
            {
                CTA_Departamentos_Datos obj = new CTA_Departamentos_Datos();
                mdl = obj.Obtener_Modelo_Por_Id(_lng_id, _bol_Cargar_Departamento_emails);
            }
            catch (Control_Errores exControlErrores)
            {
                mdl = null;
            }
            catch (Exception ex)
            {
                mdl = null;
            }

            return mdl;
        }

        /// <summary>
        /// Fetches several departments in one data call, with emails not loaded. Which ids give
        /// rows and in what order is decided by Obtener_ModeloListado_Por_Ids.
        /// </summary>
        private List<CTA_Departamentos> CTA_Departamentos_Obtener_Modelo_Listado_Por_Ids(List<long> _lst_ids)
        {
            List<CTA_Departamentos> mdl = null;

            try
            {
                CTA_Departamentos_Datos obj = new CTA_Departamentos_Datos();
                mdl = obj.Obtener_ModeloListado_Por_Ids(_lst_ids, false);
            }
            catch (Control_Errores exControlErrores)
            {
                mdl = null;
            }
            catch (Exception ex)
            {
                mdl = null;
            }

            return mdl;
        }

        /// <summary>
        /// Same as the list overload above, except that the caller decides whether department
        /// emails are loaded for every returned item.
        /// </summary>
        private List<CTA_Departamentos> CTA_Departamentos_Obtener_Modelo_Listado_Por_Ids_AUX_1(List<long> _lst_ids, bool _bol_Cargar_Departamento_emails)
        {
            List<CTA_Departamentos> mdl = null;

            try
            {
                CTA_Departamentos_Datos obj = new CTA_Departamentos_Datos();
                mdl = obj.Obtener_ModeloListado_Por_Ids(_lst_ids, _bol_Cargar_Departamento_emails);
            }
            catch (Control_Errores exControlErrores)
            {
                mdl = null;
            }
            catch (Exception ex)
            {
                mdl = null;
            }

            return mdl;
        }

        #endregion CTA_Departamentos



        #region CTA_DiarioCabecera

        /// <summary>
        /// Obtengo un Modelo en base a un Id
        /// </summary>
        private CTA_DiarioCabecera CTA_DiarioCabecera_Obtener_Modelo_Por_Id(long _lng_idDiarioCabecera)
        {
            try
            {
                CTA_DiarioCabecera_Datos obj = new CTA_DiarioCabecera_Datos();
                // Unlike the other unsuffixed helpers here, this one passes true, so the header
                // comes back with its lines loaded. To get only the header, call
                // CTA_DiarioCabecera_Obtener_Modelo_Por_Id_Aux_1 with false.
                CTA_DiarioCabecera mdl = obj.Obtener_Modelo_Por_Id(_lng_idDiarioCabecera, true);

                return mdl;
            }
            catch (Control_Errores exControlErrores)
            {
                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Gives explicit control over line loading. It returns null on failure, the same as the
        /// overload above.
        /// </summary>
        private CTA_DiarioCabecera CTA_DiarioCabecera_Obtener_Modelo_Por_Id_Aux_1(long _lng_idDiarioCabecera, bool _bol_Cargar_Lineas)
        {
            try
            {
                CTA_DiarioCabecera_Datos obj = new CTA_DiarioCabecera_Datos();
                CTA_DiarioCabecera mdl = obj.Obtener_Modelo_Por_Id(_lng_idDiarioCabecera, _bol_Cargar_Lineas);

                return mdl;
            }
            catch (Control_Errores exControlErrores)
            {
                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        #endregion CTA_DiarioCabecera



        #region CTA_DiarioLinea

        /// <summary>
        /// Both the account's id and its code are passed on, and two date ranges are sent. The
        /// exercise season start and end come first, then the from and to dates of the extract, all
        /// in that order to Obtener_Extractos. Swapping two of the four DateTime arguments would
        /// compile without error.
        /// </summary>
        private List<INTERNO_Contabilidad_Extracto_Modelo> CTA_DiarioLinea_Obtener_Listado_Extractos(long _lng_idMayor, string _str_MayorCodigo, DateTime _dtt_Ejercicio_TemporadaInicio, DateTime _dtt_Ejercicio_TemporadaFin, DateTime _dtt_FechaDesde, DateTime _dtt_FechaHasta)
        {
            try
            {
                CTA_DiarioLinea_Datos obj = new CTA_DiarioLinea_Datos();
                List<INTERNO_Contabilidad_Extracto_Modelo> lstMdl = obj.Obtener_Extractos(_lng_idMayor, _str_MayorCodigo, _dtt_Ejercicio_TemporadaInicio, _dtt_Ejercicio_TemporadaFin, _dtt_FechaDesde, _dtt_FechaHasta);

                return lstMdl;
            }
            catch (Control_Errores exControlErrores)
            {
                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Balance rows for one account are limited only by the exercise season bounds; there is no
        /// separate from and to range as in the extract helper.
        /// </summary>
        private List<INTERNO_Contabilidad_Saldo_Modelo> CTA_DiarioLinea_Obtener_Listado_Saldo(long _lng_idMayor, DateTime _dtt_Ejercicio_TemporadaInicio, DateTime _dtt_Ejercicio_TemporadaFin)
        {
            try
            {
                CTA_DiarioLinea_Datos obj = new CTA_DiarioLinea_Datos();
                List<INTERNO_Contabilidad_Saldo_Modelo> lstMdl = obj.Obtener_Saldo(_lng_idMayor, _dtt_Ejercicio_TemporadaInicio, _dtt_Ejercicio_TemporadaFin);

                return lstMdl;
            }
            catch (Control_Errores exControlErrores)
            {
                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Unlike the other balance helper, this one is keyed by an account string rather than an
        /// account id. It returns balances grouped by Obtener_Saldo_PorGrupos for the given season.
        /// </summary>
        private List<INTERNO_Contabilidad_Grupos_Modelo> CTA_DiarioLinea_Obtener_Listado_Saldo_Por_Grupos(string _str_Cuenta, DateTime _dtt_Ejercicio_TemporadaInicio, DateTime _dtt_Ejercicio_TemporadaFin)
        {
            try
            {
                CTA_DiarioLinea_Datos obj = new CTA_DiarioLinea_Datos();
                List<INTERNO_Contabilidad_Grupos_Modelo> lstMdl = obj.Obtener_Saldo_PorGrupos(_str_Cuenta, _dtt_Ejercicio_TemporadaInicio, _dtt_Ejercicio_TemporadaFin);

                return lstMdl;
            }
            catch (Control_Errores exControlErrores)
            {
                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        #endregion CTA_DiarioLinea



        #region CTA_Inmovilizados

        /// <summary>
        /// Single-argument lookup of an inmovilizado. It returns null if the data class throws.
        /// </summary>
        private CTA_Inmovilizados CTA_Inmovilizados_Obtener_Modelo_Por_Id(long _lng_idInmovilizado)
        {
            CTA_Inmovilizados mdl = null;

            try
            {
                CTA_Inmovilizados_Datos obj = new CTA_Inmovilizados_Datos();
                mdl = obj.Obtener_Modelo_Por_Id(_lng_idInmovilizado);
            }
            catch (Control_Errores exControlErrores)
            {
                mdl = null;
            }
            catch (Exception ex)
            {
                mdl = null;
            }

            return mdl;
        }

        #endregion CTA_Inmovilizados



        #region CTA_Mayor

        /// <summary>
        /// Fetches one CTA_Mayor by id, turning any exception into null.
        /// </summary>
        private CTA_Mayor CTA_Mayor_Obtener_Modelo_Por_Id(long _lng_id)
        {
            CTA_Mayor mdl = null;

            try
            {
                CTA_Mayor_Datos obj = new CTA_Mayor_Datos();
                mdl = obj.Obtener_Modelo_Por_Id(_lng_id);
            }
            catch (Control_Errores exControlErrores)
            {
                mdl = null;
            }
            catch (Exception ex)
            {
                mdl = null;
            }

            return mdl;
        }

        /// <summary>
        /// Batch version of the CTA_Mayor lookup. The id list is forwarded unchanged, so duplicates
        /// and empty lists are handled however Obtener_ModeloListado_Por_Ids handles them.
        /// </summary>
        private List<CTA_Mayor> CTA_Mayor_Obtener_Modelo_Listado_Por_Ids(List<long> _lst_Ids)
        {
            List<CTA_Mayor> mdl = null;

            try
            {
                CTA_Mayor_Datos obj = new CTA_Mayor_Datos();
                mdl = obj.Obtener_ModeloListado_Por_Ids(_lst_Ids);
            }
            catch (Control_Errores exControlErrores)
            {
                mdl = null;
            }
            catch (Exception ex)
            {
                mdl = null;
            }

            return mdl;
        }

        #endregion CTA_Mayor



        #region CTA_MayorAuxiliar

        /// <summary>
        /// Same pattern as the CTA_Mayor lookup, but for CTA_MayorAuxiliar records.
        /// </summary>
        private CTA_MayorAuxiliar CTA_MayorAuxiliar_Obtener_Modelo_Por_Id(long _lng_id)
        {
            CTA_MayorAuxiliar mdl = null;

            try
            {
                CTA_MayorAuxiliar_Datos obj = new CTA_MayorAuxiliar_Datos();
                mdl = obj.Obtener_Modelo_Por_Id(_lng_id);
            }
            catch (Control_Errores exControlErrores)
            {
                mdl = null;
            }
            catch (Exception ex)
            {
                mdl = null;
            }

            return mdl;
        }

        /// <summary>
        /// Batch lookup of CTA_MayorAuxiliar records by id, which gives null on any exception.
        /// </summary>
        private List<CTA_MayorAuxiliar> CTA_MayorAuxiliar_Obtener_Modelo_Listado_Por_Ids(List<long> _lst_Ids)
        {
            List<CTA_MayorAuxiliar> mdl = null;

            try
            {
                CTA_MayorAuxiliar_Datos obj = new CTA_MayorAuxiliar_Datos();
                mdl = obj.Obtener_ModeloListado_Por_Ids(_lst_Ids);
            }
            catch (Control_Errores exControlErrores)
            {
                mdl = null;
            }
            catch (Exception ex)
            {
                mdl = null;
            }

            return mdl;
        }

        #endregion CTA_MayorAuxiliar



        #region CTA_PlanGeneralContable

        /// <summary>
        /// Returns the plan groups that Obtener_Grupos finds for an account string. The result
        /// feeds nothing else in this class, and failure gives null.
        /// </summary>
        private List<INTERNO_Contabilidad_GruposSimple_Modelo> CTA_PlanGeneralContable_Obtener_Listado_Grupos_Por_Cuenta(string _str_Cuenta)
        {
            try
            {
                CTA_PlanGeneralContable_Datos obj = new CTA_PlanGeneralContable_Datos();
                List<INTERNO_Contabilidad_GruposSimple_Modelo> lstMdl = obj.Obtener_Grupos(_str_Cuenta);

                return lstMdl;
            }
            catch (Control_Errores exControlErrores)
            {
                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        #endregion CTA_PlanGeneralContable



        #region CTA_PredefinidosCabeceras

        private CTA_PredefinidosCabeceras CTA_PredefinidosCabeceras_Obtener_Modelo_Por_Id(long _lng_id)
        {
            CTA_PredefinidosCabeceras mdl = null;

            try
            {
                CTA_PredefinidosCabeceras_Datos obj = new CTA_PredefinidosCabeceras_Datos();
                // Passes false for all three flags (fichero, fecha, lineas), so this matches the
                // _AUX_1 overload called with three false values.
                mdl = obj.Obtener_Modelo_Por_Id(_lng_id, false, false, false);
            }
            catch (Control_Errores exControlErrores)
            {
                mdl = null;
            }
            catch (Exception ex)
            {
                mdl = null;
            }

            return mdl;
        }

        /// <summary>
        /// The three flags are forwarded in the order fichero, fecha, lineas. All are bool, so a
        /// wrong order compiles but loads the wrong related data.
        /// </summary>
        private CTA_PredefinidosCabeceras CTA_PredefinidosCabeceras_Obtener_Modelo_Por_Id_AUX_1(long _lng_id, bool _bol_Cargar_PredefenidoFichero, bool _bol_Cargar_PredefenidoFecha, bool _bol_Cargar_PredefenidoLineas)
        {
            CTA_PredefinidosCabeceras mdl = null;

            try
            {
                CTA_PredefinidosCabeceras_Datos obj = new CTA_PredefinidosCabeceras_Datos();
                mdl = obj.Obtener_Modelo_Por_Id(_lng_id, _bol_Cargar_PredefenidoFichero, _bol_Cargar_PredefenidoFecha, _bol_Cargar_PredefenidoLineas);
            }
            catch (Control_Errores exControlErrores)
            {
                mdl = null;
            }
            catch (Exception ex)
            {
                mdl = null;
            }

            return mdl;
        }

        /// <summary>
        /// Despite the name, this takes a predefined file id, not a header id, and asks the data
        /// class for the header linked to that file.
        /// </summary>
        private CTA_PredefinidosCabeceras CTA_PredefinidosCabeceras_Obtener_Modelo_Por_Defecto(long _lng_idPredefinidoFichero)
        {
            try
            {
                CTA_PredefinidosCabeceras_Datos obj = new CTA_PredefinidosCabeceras_Datos();
                CTA_PredefinidosCabeceras mdl = obj.Obtener_Modelo_Por_IdPredefinidoFichero(_lng_idPredefinidoFichero);

                return mdl;
            }
            catch (Control_Errores exControlErrores)
            {
                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Batch lookup of predefined headers by id, which gives null on any exception.
        /// </summary>
        private List<CTA_PredefinidosCabeceras> CTA_PredefinidosCabeceras_Obtener_Modelo_Listado_Por_Ids(List<long> _lst_Ids)
        {
            List<CTA_PredefinidosCabeceras> mdl = null;

            try
            {
                CTA_PredefinidosCabeceras_Datos obj = new CTA_PredefinidosCabeceras_Datos();
                mdl = obj.Obtener_ModeloListado_Por_Ids(_lst_Ids);
            }
            catch (Control_Errores exControlErrores)
            {
                mdl = null;
            }
            catch (Exception ex)
            {
                mdl = null;
            }

            return mdl;
        }

        #endregion CTA_PredefinidosCabeceras



        #region CTA_VolcadoCabecera

        /// <summary>
        /// Both catch blocks rethrow with throw;, which keeps the original stack trace. Callers get
        /// the exception instead of the null that the other read helpers return.
        /// </summary>
        private List<CTA_VolcadoCabecera> CTA_VolcadoCabecera_Obtener_ModeloListado_Por_DocumentoPredefinidosFicheros(long _lng_idDocumento, List<long> _lst_idPredefinidoFichero)
        {
            try
            {
                CTA_VolcadoCabecera_Datos obj = new CTA_VolcadoCabecera_Datos();
                List<CTA_VolcadoCabecera> lstMdl = obj.Obtener_ModeloListado_Por_DocumentoPredefinidosFicheros(_lng_idDocumento, _lst_idPredefinidoFichero);

                return lstMdl;
            }
            catch (Control_Errores exControlErrores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Reports whether the given volcado header is marked as dumped. Failures are rethrown
        /// rather than read as false, so a true or false result always comes from Esta_Volcado.
        /// </summary>
        private bool CTA_VolcadoCabecera_Esta_Volcado_Por_Id(long _lng_idVolcadoCabecera)
        {
            try
            {
                CTA_VolcadoCabecera_Datos obj = new CTA_VolcadoCabecera_Datos();
                bool bol_return = obj.Esta_Volcado(_lng_idVolcadoCabecera);

                return bol_return;
            }
            catch (Control_Errores exControlErrores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        #endregion CTA_VolcadoCabecera






        #region Volcados

        #region Externo
        private INTERNO_ValorDevuelto_Modelo AccionDocumento_Cerrar_EXTERNO(List<long> _lst_idPredefinidoCabecera, long _lng_idDocumento, string _str_Opcion_Auxiliar, List<long> _lst_idDocumento_Auxiliar)
        {
            INTERNO_ValorDevuelto_Modelo valDevuelto = new INTERNO_ValorDevuelto_Modelo();

            valDevuelto.TodoCorrecto = true;
            valDevuelto.Mensaje = "";

            try
            {
                // Cargo la conexión a la Base de datos Automáticamente
                // Carga parámetros de configuración del XML
                Funciones_FicherosXML.CargarDatosXML_ConexionBD();

                // Created only after the XML connection settings are loaded, so Cerrar_Documento
                // runs against that configured connection. If it returns normally, its result
                // replaces the preset one completely.
                Funciones_Volcado cls_Funciones_Volcado = new Funciones_Volcado();
                valDevuelto = cls_Funciones_Volcado.Cerrar_Documento(_lst_idPredefinidoCabecera, _lng_idDocumento, _str_Opcion_Auxiliar, _lst_idDocumento_Auxiliar);
            }
            catch (Exception ex)
            {
                // Catching Exception also covers Control_Errores. The error is logged with this
                // method's path as the location, and the result is marked as failed. If the
                // exception came from Cerrar_Documento, the preset object is the one returned, so
                // Mensaje stays empty.
                Control_Errores.Errores_Log("", ex, "Datos_Contabilidad/AccionDocumento_Cerrar_EXTERNO");

                valDevuelto.TodoCorrecto = false;
            }

            return valDevuelto;
        }
        #endregion Externo


        #region Normales

        /// <summary>
        /// Same call as the EXTERNO variant but with no XML connection load and no try/catch, so
        /// exceptions from Cerrar_Documento reach the caller.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo AccionDocumento_Cerrar(List<long> _lst_idPredefinidoCabecera, long _lng_idDocumento, string _str_Opcion_Auxiliar, List<long> _lst_idDocumento_Auxiliar)
        {
            Funciones_Volcado cls_Funciones_Volcado = new Funciones_Volcado();
            INTERNO_ValorDevuelto_Modelo valDevuelto = cls_Funciones_Volcado.Cerrar_Documento(_lst_idPredefinidoCabecera, _lng_idDocumento, _str_Opcion_Auxiliar, _lst_idDocumento_Auxiliar);

            return valDevuelto;
        }

        /// <summary>
        /// Arguments are forwarded in the same order to Abrir_Documento, ending with the predefined
        /// file id. There is no error handling, so exceptions propagate.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo AccionDocumento_Abrir(long _lng_idDocumento, List<long> _lst_idPredefinidosFicheros_VolcadoCabecera, long _lng_idVolcadoCabecera, string _str_Opcion_Auxiliar, List<long> _lst_idDocumento_Auxiliar, long _lng_idPredefinidoFichero)
        {
            Funciones_Volcado cls_Funciones_Volcado = new Funciones_Volcado();
            INTERNO_ValorDevuelto_Modelo valDevuelto = cls_Funciones_Volcado.Abrir_Documento(_lng_idDocumento, _lst_idPredefinidosFicheros_VolcadoCabecera, _lng_idVolcadoCabecera, _str_Opcion_Auxiliar, _lst_idDocumento_Auxiliar, _lng_idPredefinidoFichero);

            return valDevuelto;
        }

        /// <summary>
        /// The arguments ending in PARACERRARDOCUMENTO are the same set AccionDocumento_Cerrar
        /// takes. They go to Volcar_Documento unchanged, together with _bol_CerrarPrimero. Whether
        /// a close happens is decided inside Funciones_Volcado.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo AccionDocumento_Volcar(long _lng_idVolcadoCabecera, long _lng_idEmpresa, long _lng_idEjercicio, DateTime _dtt_Fecha, List<GEN_EjerciciosActivos_Empresa> _lst_Ejercicios, long _lng_idPredefinidoFichero, bool _bol_CerrarPrimero, List<long> _lst_idPredefinidoCabecera_PARACERRARDOCUMENTO, long _lng_idDocumento_PARACERRARDOCUMENTO, string _str_Opcion_Auxiliar_PARACERRARDOCUMENTO, List<long> _lst_idDocumento_Auxiliar_PARACERRARDOCUMENTO)
        {
            Funciones_Volcado cls_Funciones_Volcado = new Funciones_Volcado();
            INTERNO_ValorDevuelto_Modelo valDevuelto = cls_Funciones_Volcado.Volcar_Documento(_lng_idVolcadoCabecera, _lng_idEmpresa, _lng_idEjercicio, _dtt_Fecha, _lst_Ejercicios, _lng_idPredefinidoFichero, _bol_CerrarPrimero, _lst_idPredefinidoCabecera_PARACERRARDOCUMENTO, _lng_idDocumento_PARACERRARDOCUMENTO, _str_Opcion_Auxiliar_PARACERRARDOCUMENTO, _lst_idDocumento_Auxiliar_PARACERRARDOCUMENTO);

            return valDevuelto;
        }

        /// <summary>
        /// Takes the same close-related arguments as AccionDocumento_Volcar but no company or
        /// exercise id and no close-first flag. Exceptions are not caught here.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo AccionDocumento_Desvolcar(long _lng_idVolcadoCabecera, DateTime _dtt_Fecha, List<GEN_EjerciciosActivos_Empresa> _lst_Ejercicios, long _lng_idPredefinidoFichero, List<long> _lst_idPredefinidoCabecera_PARACERRARDOCUMENTO, long _lng_idDocumento_PARACERRARDOCUMENTO, string _str_Opcion_Auxiliar_PARACERRARDOCUMENTO, List<long> _lst_idDocumento_Auxiliar_PARACERRARDOCUMENTO)
        {
            Funciones_Volcado cls_Funciones_Volcado = new Funciones_Volcado();
            INTERNO_ValorDevuelto_Modelo valDevuelto = cls_Funciones_Volcado.Desvolcar_Documento(_lng_idVolcadoCabecera, _dtt_Fecha, _lst_Ejercicios, _lng_idPredefinidoFichero, _lst_idPredefinidoCabecera_PARACERRARDOCUMENTO, _lng_idDocumento_PARACERRARDOCUMENTO, _str_Opcion_Auxiliar_PARACERRARDOCUMENTO, _lst_idDocumento_Auxiliar_PARACERRARDOCUMENTO);

            return valDevuelto;
        }

        /// <summary>
        /// Sends the whole list of volcado header ids to Exportar_Contaplus in one call and returns
        /// its status unchanged.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo AccionDocumento_Exportar_Contaplus(List<long> _lst_idsVolcadoCabecera)
        {
            Funciones_Volcado cls_Funciones_Volcado = new Funciones_Volcado();
            INTERNO_ValorDevuelto_Modelo valDevuelto = cls_Funciones_Volcado.Exportar_Contaplus(_lst_idsVolcadoCabecera);

            return valDevuelto;
        }
        #endregion Normales

        #endregion Volcados
    }
}
