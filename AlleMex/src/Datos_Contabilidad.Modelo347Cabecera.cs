/*
 * Static entry points for Modelo347 header records: list, fetch one record or one listing row,
 * save, delete, and update the stored operation totals. Each call creates a new
 * CTA_Modelo347Cabecera_Datos, passes its arguments on unchanged and returns the result. No state
 * is shared between calls, so they can be made in any order. Any exception, whether
 * Control_Errores or any other, is caught and turned into a null return, so callers tell failure
 * apart from a normal result by checking for null.
 */
using System;
using System.Collections.Generic;

using BrireRio;
using Selsaro_Aplicacion.General;
using AlleMex._1_Datos;
using AlleMex._0_Modelos;

namespace AlleMex {
    public partial class Datos_Contabilidad {

        #region Listado

        /// <summary>
        /// The company id, the exercise id, the related fields to search and both filter lists go
        /// straight to Obtener_Listado. The list that comes back is returned as is, and a failure
        /// in the data layer gives null rather than an empty list.
        /// </summary>
        public static List<object> CTA_Modelo347Cabecera_Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo) {
            try {
                CTA_Modelo347Cabecera_Datos obj = new CTA_Modelo347Cabecera_Datos();
                List<object> lst = obj.Obtener_Listado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                return lst;
            }
            catch (Control_Errores exControlErrores) {
                return null;
            }
            catch (Exception ex) {
                return null;
            }
        }

        /// <summary>
        /// Returns the listing rows for one id or a set of ids, chosen by the same company,
        /// exercise and filter arguments as the full listing. The data layer's result is cast to
        /// List&lt;object&gt;; if it were another type, the InvalidCastException would be caught
        /// and null returned.
        /// </summary>
        public static List<object> CTA_Modelo347Cabecera_Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids) {
            try {
                CTA_Modelo347Cabecera_Datos obj = new CTA_Modelo347Cabecera_Datos();
                return (List<object>)obj.Obtener_RegistroListado(_lng_idEmpresaSeleccionada, _lng_idEjercicioActual, _lst_CamposConRelacionABuscar, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo, _lng_id, _lst_ids);
            }
            catch (Control_Errores exControlErrores) {
                return null;
            }
            catch (Exception ex) {
                return null;
            }
        }

        #endregion Listado


        #region Modelo

        /// <summary>
        /// The result of Obtener is cast to the INTERNO model type. If the record is missing and
        /// Obtener returns null, the cast lets null through; a result of another type throws, and
        /// the catch also turns that into null.
        /// </summary>
        public static INTERNO_CTA_Modelo347Cabecera_Modelo CTA_Modelo347Cabecera_Obtener_Modelo(long _lng_id) {
            INTERNO_CTA_Modelo347Cabecera_Modelo mdl = null;

            try {
                CTA_Modelo347Cabecera_Datos obj = new CTA_Modelo347Cabecera_Datos();
                mdl = (INTERNO_CTA_Modelo347Cabecera_Modelo)obj.Obtener(_lng_id);
            }
            catch (Control_Errores exControlErrores) {
                mdl = null;
            }
            catch (Exception ex) {
                mdl = null;
            }

            return mdl;
        }

        /// <summary>
        /// Takes the entity type CTA_Modelo347Cabecera, not the INTERNO model returned by
        /// CTA_Modelo347Cabecera_Obtener_Modelo. A null return means an exception was thrown;
        /// otherwise the caller gets whatever status Grabar reports.
        /// </summary>
        public static INTERNO_ValorDevuelto_Modelo CTA_Modelo347Cabecera_Grabar(CTA_Modelo347Cabecera _mdl) {
            INTERNO_ValorDevuelto_Modelo valDevuelto = null;

            try {
                CTA_Modelo347Cabecera_Datos obj = new CTA_Modelo347Cabecera_Datos();
                valDevuelto = obj.Grabar(_mdl);
            }
            catch (Control_Errores exControlErrores) {
                valDevuelto = null;
            }
            catch (Exception ex) {
                valDevuelto = null;
            }

            return valDevuelto;
        }

        /// <summary>
        /// The whole id list goes to Borrar in one call, and only an exception turns the result
        /// into null.
        /// </summary>
        public static INTERNO_ValorDevuelto_Modelo CTA_Modelo347Cabecera_Borrar(List<long> lst_lng_id) {
            INTERNO_ValorDevuelto_Modelo valDevuelto = null;

            try {
                CTA_Modelo347Cabecera_Datos obj = new CTA_Modelo347Cabecera_Datos();
                valDevuelto = obj.Borrar(lst_lng_id);
            }
            catch (Control_Errores exControlErrores) {
                valDevuelto = null;
            }
            catch (Exception ex) {
                valDevuelto = null;
            }

            return valDevuelto;
        }

        #endregion Modelo

        #region COMPRAS - VENTAS - ABONO - REAGRUPACIÓN
        /// <summary>
        /// The header id, the operation amount and count, and the inmuebles amount and count are
        /// passed to the data layer in that order. Swapping arguments of the same type would
        /// compile without error, so keep them aligned with ActualizarOperacionesCabecera.
        /// </summary>
        public static INTERNO_ValorDevuelto_Modelo CTA_Modelo347Cabecera_ActualizarOperacionesCabecera(long idCabecera, decimal importeOperacion, long numeroOperaciones, decimal importeInmuebles, long numeroInmuebles)
        {
            INTERNO_ValorDevuelto_Modelo valDevuelto = null;

            try
            {
                CTA_Modelo347Cabecera_Datos obj = new CTA_Modelo347Cabecera_Datos();
                valDevuelto = obj.ActualizarOperacionesCabecera(idCabecera, importeOperacion, numeroOperaciones, importeInmuebles, numeroInmuebles);
            }
            catch (Control_Errores exControlErrores)
            {
                valDevuelto = null;
            }
            catch (Exception ex)
            {
                valDevuelto = null;
            }

            return valDevuelto;
        }
        #endregion
    }
}
