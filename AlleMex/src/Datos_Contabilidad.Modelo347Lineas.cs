/*
 * Static wrappers over CTA_Modelo347Lineas_Datos that read, save and delete the lines of a
 * Modelo347 declaration. Each method creates its own data object, makes one call and returns its
 * result. Any exception, Control_Errores or otherwise, is swallowed and becomes a null return,
 * with nothing logged or rethrown. No state is kept between calls, so they can be made in any
 * order, and callers must check for null before using a result.
 */
using System;
using System.Collections.Generic;

using BrireRio;
using Selsaro_Aplicacion.General;
using AlleMex._0_Modelos;
using AlleMex._1_Datos;

namespace AlleMex {
    public partial class Datos_Contabilidad {

        #region Modelo

        /// <summary>
        /// Returns the internal view model. Use Obtener_Modelo_Por_Id for the entity.
        /// </summary>
        public static INTERNO_CTA_Modelo347Lineas_Modelo CTA_Modelo347Lineas_Obtener_Modelo(long _lng_id) {
            INTERNO_CTA_Modelo347Lineas_Modelo mdl = null;

            try {
                CTA_Modelo347Lineas_Datos obj = new CTA_Modelo347Lineas_Datos();
                // If Obtener returns an object of another type, this cast throws
                // InvalidCastException, which the general catch below turns into null.
                mdl = (INTERNO_CTA_Modelo347Lineas_Modelo)obj.Obtener(_lng_id);
            }
            catch (Control_Errores exControlErrores) {
                mdl = null;
            }
            catch (Exception ex) {
                mdl = null;
            }

            return mdl;
        }

        public static CTA_Modelo347Lineas CTA_Modelo347Lineas_Obtener_Modelo_Por_Id(long _lng_id) {
            // Starting at null means any exception thrown before the assignment leaves null as the
            // result.
            CTA_Modelo347Lineas mdl = null;

            try {
                CTA_Modelo347Lineas_Datos obj = new CTA_Modelo347Lineas_Datos();
                // Both related sets are loaded (true, true), so the returned entity comes with its
                // related data.
                mdl = obj.Obtener_Modelo_Por_Id(_lng_id, true, true);
            }
            catch (Control_Errores exControlErrores) {
                mdl = null;
            }
            catch (Exception ex) {
                mdl = null;
            }

            return mdl;
        }

        #endregion Modelo


        #region Listado

        /// <summary>
        /// Lines of one declaration, identified by the header id, with both related sets loaded. It
        /// returns null on failure, not an empty list.
        /// </summary>
        public static List<INTERNO_CTA_Modelo347Lineas_Modelo> CTA_Modelo347Lineas_Obtener_Registros_Para_Listado_Por_Modelo347(long _lng_id) {
            List<INTERNO_CTA_Modelo347Lineas_Modelo> lst = null;

            try {
                CTA_Modelo347Lineas_Datos obj = new CTA_Modelo347Lineas_Datos();
                // As with Obtener_Modelo_Por_Id, both flags are true, so each line comes with the
                // same related sets that the single-entity read loads.
                lst = obj.Obtener_Registros_Para_Listado_Por_Modelo347(_lng_id, true, true);
            }
            catch (Control_Errores exControlErrores) {
                lst = null;
            }
            catch (Exception ex) {
                lst = null;
            }

            return lst;
        }

        #endregion Listado


        #region Grabar

        public static INTERNO_ValorDevuelto_Modelo CTA_Modelo347Lineas_Grabar(CTA_Modelo347Lineas _mdl) {
            INTERNO_ValorDevuelto_Modelo valDevuelto = null;

            try {
                CTA_Modelo347Lineas_Datos obj = new CTA_Modelo347Lineas_Datos();
                // The data layer's result is returned unchanged, so a failed save it reports
                // itself still arrives here as a non-null result.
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
        /// Overload for several lines at once, routed to GrabarMultiple. Null means an exception
        /// occurred.
        /// </summary>
        public static INTERNO_ValorDevuelto_Modelo CTA_Modelo347Lineas_Grabar(List<CTA_Modelo347Lineas> _lst) {
            INTERNO_ValorDevuelto_Modelo valDevuelto = null;

            try {
                CTA_Modelo347Lineas_Datos obj = new CTA_Modelo347Lineas_Datos();
                // Nothing here checks for a null or empty list before handing it on, and the whole
                // list goes to the data layer in one call.
                valDevuelto = obj.GrabarMultiple(_lst);
            }
            catch (Control_Errores exControlErrores) {
                valDevuelto = null;
            }
            catch (Exception ex) {
                valDevuelto = null;
            }

            return valDevuelto;
        }

        #endregion Grabar



        #region Borrar

        /// <summary>
        /// Deletes lines by id. A null result means the call threw.
        /// </summary>
        public static INTERNO_ValorDevuelto_Modelo CTA_Modelo347Lineas_Borrar(List<long> lst_lng_id) {
            INTERNO_ValorDevuelto_Modelo valDevuelto = null;

            try {
                CTA_Modelo347Lineas_Datos obj = new CTA_Modelo347Lineas_Datos();
                // The id list is handed on as given, with no check for null, empty or repeated
                // ids.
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

        #endregion Borrar
    }
}
