/*
 * Fills the related-entity properties of the shared model g_dnm_Modelo_Obtener from the
 * foreign-key ids it already holds. Each method handles one relation and writes a different
 * property, so the methods do not overwrite each other's results. Five of them load the
 * master-data assembly from disk, create its data class and invoke a non-public method on it by
 * name. The other two call Datos_Generales directly. Every method marks its own slot (0 to 6) in
 * g_bol_Hilos_Terminados_Obtener inside finally, so a caller can tell when each lookup has ended,
 * whether it succeeded or not.
 */
using ClosedXML.Excel;

using Selsaro_Aplicacion.General;

using BrireRio;


using Selsaro_General;

using System;
using System.Data.Entity;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Transactions;

namespace CalraVo._1_Datos
{
    public partial class COM_PedidosComprasLineas_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {
        #region Métodos

        #region Obtener
        #region Métodos Hilos        

        #region Obtener_ProveedoresCodigoArticuloProveedor_Modelo_Obtener
        /// <summary>
        /// Loads the supplier article-code record for idProveedorCodigoArticuloProveedor. On any
        /// exception the property is left as it was and only slot 0 is set.
        /// </summary>
        private void Obtener_ProveedoresCodigoArticuloProveedor_Modelo_Obtener()
        {
            try
            {
                // The path is the configured root folder, a backslash, the library name and
                // ".dll", so the root is expected without a trailing separator. This method and
                // the other reflection-based methods each rebuild and load this path on every
                // call.
                System.Reflection.Assembly sys_asb_Ensamblado = System.Reflection.Assembly.LoadFrom(
                Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                // The type is looked up by its full name, library name plus "." plus class name.
                // If it is not found, GetType returns null and CreateInstance throws
                // ArgumentNullException, which the general catch below swallows.
                System.Type sys_tpo_DatosMaestros = sys_asb_Ensamblado.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                dynamic dnm_DatosMaestros = Activator.CreateInstance(sys_tpo_DatosMaestros);
                // With NonPublic | Instance, only non-public instance methods are searched, so a
                // public or static method with this name is not found. A null result makes the
                // Invoke call below throw, which is again swallowed.
                System.Reflection.MethodInfo sys_met_CriteriosBusqueda = dnm_DatosMaestros.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEPROVEEDORESCODIGOSARTICULOPROVEEDOR_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                // The array carries exactly one argument, the id, whose type must fit the target
                // method's single parameter or Invoke throws.
                object[] obj_prm_Parametros = new object[] { g_dnm_Modelo_Obtener.idProveedorCodigoArticuloProveedor };
                // Invoke returns object, so the cast must match the return type of the master-data
                // method; a mismatch throws InvalidCastException, which the general catch absorbs,
                // and finally still marks the slot done.
                g_dnm_Modelo_Obtener.MAE_Proveedores_CodigosArticuloProveedor = (BrireRio.MAE_Proveedores_CodigosArticuloProveedor)sys_met_CriteriosBusqueda.Invoke(dnm_DatosMaestros, obj_prm_Parametros);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs even after a failure, so a waiting caller never blocks on this slot.
                // Success can only be judged by whether the property was filled.
                g_bol_Hilos_Terminados_Obtener[0] = true;
            }
        }
        #endregion

        #region Obtener_Articulo_Modelo_Obtener
        /// <summary>
        /// Same reflection pattern as the supplier lookup, but it fills MAE_Articulos from
        /// idArticulo and marks slot 1.
        /// </summary>
        private void Obtener_Articulo_Modelo_Obtener()
        {
            try
            {
                System.Reflection.Assembly sys_asb_Ensamblado = System.Reflection.Assembly.LoadFrom(
                Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                System.Type sys_tpo_DatosMaestros = sys_asb_Ensamblado.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                dynamic dnm_DatosMaestros = Activator.CreateInstance(sys_tpo_DatosMaestros);
                System.Reflection.MethodInfo sys_met_CriteriosBusqueda = dnm_DatosMaestros.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOS_OBTENER_MODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                object[] obj_prm_Parametros = new object[] { g_dnm_Modelo_Obtener.idArticulo };
                g_dnm_Modelo_Obtener.MAE_Articulos = (BrireRio.MAE_Articulos)sys_met_CriteriosBusqueda.Invoke(dnm_DatosMaestros, obj_prm_Parametros);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
            }
            catch (Exception)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[1] = true;
            }
        }
        #endregion

        #region Obtener_Almacen_Modelo_Obtener
        /// <summary>
        /// Fills GEN_Almacenes through Datos_Generales and marks slot 2. Only Control_Errores is
        /// caught here, so any other exception propagates to the caller after finally has set the
        /// flag.
        /// </summary>
        private void Obtener_Almacen_Modelo_Obtener()
        {
            try
            {
                g_dnm_Modelo_Obtener.GEN_Almacenes = Datos_Generales.GEN_Almacenes_Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idAlmacen);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[2] = true;
            }
        }
        #endregion

        #region Obtener_EmbalajePrincipal_Modelo_Obtener
        /// <summary>
        /// Loads the primary packaging from idEmbalaje into MAE_Embalajes and marks slot 3.
        /// </summary>
        private void Obtener_EmbalajePrincipal_Modelo_Obtener()
        {
            try
            {
                System.Reflection.Assembly sys_asb_Ensamblado = System.Reflection.Assembly.LoadFrom(
                Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                System.Type sys_tpo_DatosMaestros = sys_asb_Ensamblado.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                dynamic dnm_DatosMaestros = Activator.CreateInstance(sys_tpo_DatosMaestros);
                // Uses the same master-data method as the related-packaging lookup. The two differ
                // only in which id they pass and which property they fill.
                System.Reflection.MethodInfo sys_met_CriteriosBusqueda = dnm_DatosMaestros.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                object[] obj_prm_Parametros = new object[] { g_dnm_Modelo_Obtener.idEmbalaje };
                g_dnm_Modelo_Obtener.MAE_Embalajes = (BrireRio.MAE_Embalajes)sys_met_CriteriosBusqueda.Invoke(dnm_DatosMaestros, obj_prm_Parametros);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
            }
            catch (Exception)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[3] = true;
            }
        }
        #endregion

        #region Obtener_EmbalajeRelacional_Modelo_Obtener
        /// <summary>
        /// Loads the second-unit packaging. It reads segundaUnidad_idEmbalaje and stores the result
        /// in MAE_Embalajes1, leaving MAE_Embalajes to the primary lookup, and marks slot 4.
        /// </summary>
        private void Obtener_EmbalajeRelacional_Modelo_Obtener()
        {
            try
            {
                System.Reflection.Assembly sys_asb_Ensamblado = System.Reflection.Assembly.LoadFrom(
                Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                System.Type sys_tpo_DatosMaestros = sys_asb_Ensamblado.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                dynamic dnm_DatosMaestros = Activator.CreateInstance(sys_tpo_DatosMaestros);
                System.Reflection.MethodInfo sys_met_CriteriosBusqueda = dnm_DatosMaestros.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                object[] obj_prm_Parametros = new object[] { g_dnm_Modelo_Obtener.segundaUnidad_idEmbalaje };
                g_dnm_Modelo_Obtener.MAE_Embalajes1 = (BrireRio.MAE_Embalajes)sys_met_CriteriosBusqueda.Invoke(dnm_DatosMaestros, obj_prm_Parametros);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
            }
            catch (Exception)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[4] = true;
            }
        }
        #endregion

        #region Obtener_NomenclaturaPrecio_Modelo_Obtener
        /// <summary>
        /// Loads the price nomenclature for idNomenclaturaPrecio into MAE_NomenclaturasPrecios
        /// through the same reflection steps, and marks slot 5.
        /// </summary>
        private void Obtener_NomenclaturaPrecio_Modelo_Obtener()
        {
            try
            {
                System.Reflection.Assembly sys_asb_Ensamblado = System.Reflection.Assembly.LoadFrom(
                Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                System.Type sys_tpo_DatosMaestros = sys_asb_Ensamblado.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                dynamic dnm_DatosMaestros = Activator.CreateInstance(sys_tpo_DatosMaestros);
                System.Reflection.MethodInfo sys_met_CriteriosBusqueda = dnm_DatosMaestros.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAENOMENCLATURASPRECIOS_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                object[] obj_prm_Parametros = new object[] { g_dnm_Modelo_Obtener.idNomenclaturaPrecio };
                g_dnm_Modelo_Obtener.MAE_NomenclaturasPrecios = (BrireRio.MAE_NomenclaturasPrecios)sys_met_CriteriosBusqueda.Invoke(dnm_DatosMaestros, obj_prm_Parametros);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
            }
            catch (Exception)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[5] = true;
            }
        }
        #endregion

        #region Obtener_ImpuestosTipo_Modelo_Obtener
        /// <summary>
        /// Fills GEN_ImpuestosTipos from idImpuestoTipo through Datos_Generales. Like the warehouse
        /// lookup, it catches only Control_Errores, so other exceptions escape once slot 6 is set.
        /// </summary>
        private void Obtener_ImpuestosTipo_Modelo_Obtener()
        {
            try
            {
                g_dnm_Modelo_Obtener.GEN_ImpuestosTipos = Datos_Generales.GEN_ImpuestosTipos_Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idImpuestoTipo);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
            }
            finally
            {
                // This is the last slot, index 6, so the completion array must hold at least seven
                // entries.
                g_bol_Hilos_Terminados_Obtener[6] = true;
            }
        }
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
