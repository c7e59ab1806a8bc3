/*
 * Seven private methods each fill one related-entity property of the shared g_dnm_Modelo_Obtener
 * model from an id already stored on that model. Each then marks its own slot, 0 to 6, in
 * g_bol_Hilos_Terminados_Obtener. Five of them load the masters DLL by reflection, build an
 * instance of its data type, and invoke a non-public lookup method. The other two call
 * Selsaro_General.Datos_Generales directly. The flag is set in a finally block, so it signals that
 * the lookup finished, not that it succeeded. A failed lookup leaves its property unassigned.
 */
using System;
using Selsaro_Aplicacion.Herencia.Capas;
using BrireRio;
using Selsaro_Aplicacion.General;
using System.Windows.Forms;
using System.Transactions;
using System.Data.Entity.Validation;
using System.Reflection;

namespace CalraVo._1_Datos
{
    public partial class COM_EntradasMercanciaLineas_Datos : ABS_Datos
    {

        /// <summary>
        /// Fills MAE_Proveedores_CodigosArticuloProveedor from idProveedorCodigoArticuloProveedor
        /// and reports completion in slot 0.
        /// </summary>
        private void Obtener_ProveedoresCodigoArticuloProveedor_Modelo_Obtener()
        {
            try
            {
                // The DLL path is the root folder, a backslash, then the library name plus ".dll".
                // The same library name also serves as the namespace when the type is resolved on
                // the next line.
                Assembly l_ass_Libreria = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type l_typ_Libreria_Tipo = l_ass_Libreria.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object l_obj_Libreria = Activator.CreateInstance(l_typ_Libreria_Tipo);

                // Instance | NonPublic restricts the search to non-public instance methods. The
                // looked-up procedure must therefore be declared that way in the masters data
                // type.
                MethodInfo l_met_Libreria_Metodo = l_obj_Libreria.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEPROVEEDORESCODIGOSARTICULOPROVEEDOR_OBTENERMODELO_POR_ID, BindingFlags.Instance | BindingFlags.NonPublic);
                object[] l_par = new object[] { g_dnm_Modelo_Obtener.idProveedorCodigoArticuloProveedor };
                // Invoke returns object, so the result is cast to the entity type before it is
                // stored on the shared model.
                g_dnm_Modelo_Obtener.MAE_Proveedores_CodigosArticuloProveedor = (MAE_Proveedores_CodigosArticuloProveedor)l_met_Libreria_Metodo.Invoke(l_obj_Libreria, l_par);
            }
            catch (Control_Errores ex)
            {
            }
            catch (TargetInvocationException)
            {
            }
            finally
            {
                // Runs on success and on every caught exception, so slot 0 always ends up true
                // once the method exits.
                g_bol_Hilos_Terminados_Obtener[0] = true;
            }
        }

        /// <summary>
        /// Same reflective procedure as the supplier lookup, but keyed by idArticulo, filling
        /// MAE_Articulos and slot 1.
        /// </summary>
        private void Obtener_Articulo_Modelo_Obtener()
        {
            try
            {
                Assembly l_ass_Libreria = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type l_typ_Libreria_Tipo = l_ass_Libreria.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object l_obj_Libreria = Activator.CreateInstance(l_typ_Libreria_Tipo);

                MethodInfo l_met_Libreria_Metodo = l_obj_Libreria.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOS_OBTENER_MODELO_POR_ID, BindingFlags.Instance | BindingFlags.NonPublic);
                object[] l_par = new object[] { g_dnm_Modelo_Obtener.idArticulo };
                g_dnm_Modelo_Obtener.MAE_Articulos = (MAE_Articulos)l_met_Libreria_Metodo.Invoke(l_obj_Libreria, l_par);
            }
            catch (Control_Errores ex)
            {
            }
            catch (TargetInvocationException)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[1] = true;
            }
        }

        /// <summary>
        /// Calls the general data layer directly rather than through reflection. Only
        /// Control_Errores is caught, because no Invoke wrapping is involved. Completion goes to
        /// slot 2.
        /// </summary>
        private void Obtener_Almacen_Modelo_Obtener()
        {
            try
            {
                g_dnm_Modelo_Obtener.GEN_Almacenes = Selsaro_General.Datos_Generales.GEN_Almacenes_Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idAlmacen);
            }
            catch (Control_Errores ex)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[2] = true;
            }
        }

        /// <summary>
        /// Loads the principal packaging from idEmbalaje into MAE_Embalajes and reports completion
        /// in slot 3.
        /// </summary>
        private void Obtener_EmbalajePrincipal_Modelo_Obtener()
        {
            try
            {
                Assembly l_ass_Libreria = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type l_typ_Libreria_Tipo = l_ass_Libreria.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object l_obj_Libreria = Activator.CreateInstance(l_typ_Libreria_Tipo);

                MethodInfo l_met_Libreria_Metodo = l_obj_Libreria.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELO_POR_ID, BindingFlags.Instance | BindingFlags.NonPublic);
                object[] l_par = new object[] { g_dnm_Modelo_Obtener.idEmbalaje };
                g_dnm_Modelo_Obtener.MAE_Embalajes = (MAE_Embalajes)l_met_Libreria_Metodo.Invoke(l_obj_Libreria, l_par);
            }
            catch (Control_Errores ex)
            {
            }
            catch (TargetInvocationException)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[3] = true;
            }
        }

        /// <summary>
        /// Uses the same packaging procedure as the principal lookup, but with
        /// segundaUnidad_idEmbalaje and the MAE_Embalajes1 property. It reports in slot 4, so the
        /// two packaging lookups never share a flag.
        /// </summary>
        private void Obtener_EmbalajeRelacional_Modelo_Obtener()
        {
            try
            {                
                Assembly l_ass_Libreria = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type l_typ_Libreria_Tipo = l_ass_Libreria.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object l_obj_Libreria = Activator.CreateInstance(l_typ_Libreria_Tipo);

                MethodInfo l_met_Libreria_Metodo = l_obj_Libreria.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELO_POR_ID, BindingFlags.Instance | BindingFlags.NonPublic);
                object[] l_par = new object[] { g_dnm_Modelo_Obtener.segundaUnidad_idEmbalaje };
                g_dnm_Modelo_Obtener.MAE_Embalajes1 = (MAE_Embalajes)l_met_Libreria_Metodo.Invoke(l_obj_Libreria, l_par);
            }
            catch (Control_Errores ex)
            {
            }
            catch (TargetInvocationException)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[4] = true;
            }
        }

        private void Obtener_NomenclaturaPrecio_Modelo_Obtener()
        {
            try
            {
                Assembly l_ass_Libreria = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type l_typ_Libreria_Tipo = l_ass_Libreria.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object l_obj_Libreria = Activator.CreateInstance(l_typ_Libreria_Tipo);

                MethodInfo l_met_Libreria_Metodo = l_obj_Libreria.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAENOMENCLATURASPRECIOS_OBTENERMODELO_POR_ID, BindingFlags.Instance | BindingFlags.NonPublic);
                // Builds the same single-element argument array as the other reflective lookups,
                // here keyed by idNomenclaturaPrecio.
                object[] parameters = new object[1] { g_dnm_Modelo_Obtener.idNomenclaturaPrecio };
                g_dnm_Modelo_Obtener.MAE_NomenclaturasPrecios = (MAE_NomenclaturasPrecios)l_met_Libreria_Metodo.Invoke(l_obj_Libreria, parameters);
            }
            catch (Control_Errores ex)
            {
            }
            catch (TargetInvocationException)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[5] = true;
            }
        }

        /// <summary>
        /// Direct general-layer lookup of the tax type by idImpuestoTipo. It reports in slot 6, the
        /// last of the seven slots these methods use.
        /// </summary>
        private void Obtener_ImpuestosTipo_Modelo_Obtener()
        {
            try
            {
                g_dnm_Modelo_Obtener.GEN_ImpuestosTipos = Selsaro_General.Datos_Generales.GEN_ImpuestosTipos_Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idImpuestoTipo);
            }
            catch (Control_Errores ex)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[6] = true;
            }
        }
    }
}
