/*
 * Seven private loaders each fill one related record on the shared model
 * g_dnm_Modelo_ArticuloEnPromocion from an id already stored on that model, then set their own
 * slot, 0 to 6, in g_bol_Hilos_Terminados_Obtener_ArticuloEnPromocion. Five reach the maestros
 * library by reflection: they load the dll from a configured folder, create the data type and
 * invoke a non-public instance method named by a Variables constant. Two call Datos_Generales
 * directly. The model's ids must be set before any loader runs, and the model must not be replaced
 * until every flag is true.
 */
#region Librerias
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Herencia.Capas;
using BrireRio;
using Selsaro_General;
using System;
using System.Data.SqlClient;
using System.Reflection;
#endregion

namespace CalraVo._1_Datos
{
    public partial class COM_EntradasMercanciaLineas_Datos : ABS_Datos
    {
        #region Private

        #region Métodos Respuesta

        #region Obtener Articulo En Promocion

        /// <summary>
        /// [PRIVATE] Metodo para Obtener los Proveedores CodigosArticulosProveedor por su id
        /// </summary>
        private void Obtener_ProveedoresCodigoArticuloProveedor_Modelo_Obtener_ArticuloEnPromocion()
        {
            // Only Control_Errores and TargetInvocationException are caught here, and both are
            // swallowed, leaving the property unchanged; any other exception propagates, though
            // finally still marks slot 0.
            try
            {
                // The path is the configured root folder, a backslash, then the maestros library
                // name plus ".dll"; the type is looked up by "library.type" name inside it.
                Assembly            oAssembly           = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type                oType               = oAssembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object              oInstance           = Activator.CreateInstance(oType);
                // With NonPublic and Instance flags, only a non-public instance method of that
                // name is matched; a public or static one would not be found.
                MethodInfo          miReflection        = oInstance.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEPROVEEDORESCODIGOSARTICULOPROVEEDOR_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                // The argument array holds one id from the model, so the invoked method must take
                // exactly one parameter of that id's type.
                Object[]            oObject             = new object[] { g_dnm_Modelo_ArticuloEnPromocion.idProveedorCodigoArticuloProveedor};
                // Invoke returns object, so the cast needs the method to return this model type or
                // null; an exception thrown inside the method arrives wrapped in
                // TargetInvocationException.
                g_dnm_Modelo_ArticuloEnPromocion.MAE_Proveedores_CodigosArticuloProveedor = (MAE_Proveedores_CodigosArticuloProveedor)miReflection.Invoke(oInstance, oObject);
            }
            catch (Control_Errores)
            {
            }
            catch (TargetInvocationException)
            {
            }
            finally
            {
                // Set in finally so slot 0 turns true on success, on a swallowed error or on a
                // propagating one; true means finished, not found.
                g_bol_Hilos_Terminados_Obtener_ArticuloEnPromocion[0] = true;
            }
        }

        /// <summary>
        /// [PRIVATE] Metodo para Obtener los Articulos por su id
        /// </summary>
        private void Obtener_Articulo_Modelo_Obtener_ArticuloEnPromocion()
        {
            // Same reflection steps as the supplier-code loader, keyed by idArticulo and writing
            // MAE_Articulos.
            try
            {
                Assembly oAssembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type oType = oAssembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object oInstance = Activator.CreateInstance(oType);
                MethodInfo miReflection = oInstance.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOS_OBTENER_MODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                Object[] oObject = new object[] { g_dnm_Modelo_ArticuloEnPromocion.idArticulo };
                g_dnm_Modelo_ArticuloEnPromocion.MAE_Articulos = (MAE_Articulos)miReflection.Invoke(oInstance, oObject);
            }
            catch (Control_Errores)
            {
            }
            catch (TargetInvocationException)
            {
            }
            finally
            {
                // Slot 1 belongs to the article lookup.
                g_bol_Hilos_Terminados_Obtener_ArticuloEnPromocion[1] = true;
            }
        }

        /// <summary>
        /// [PRIVATE] Metodo para Obtener los Almacenes por su id
        /// </summary>
        private void Obtener_Almacen_Modelo_Obtener_ArticuloEnPromocion()
        {
            // Only Control_Errores is caught here; there is no reflection, so
            // TargetInvocationException is not expected from this call.
            try
            {
                // The warehouse record is read straight through Datos_Generales by idAlmacen.
                g_dnm_Modelo_ArticuloEnPromocion.GEN_Almacenes = Datos_Generales.GEN_Almacenes_Obtener_Modelo_Por_Id(g_dnm_Modelo_ArticuloEnPromocion.idAlmacen);
            }
            catch (Control_Errores)
            {
            }
            finally
            {
                // Slot 2 belongs to the warehouse lookup.
                g_bol_Hilos_Terminados_Obtener_ArticuloEnPromocion[2] = true;
            }
        }

        /// <summary>
        /// [PRIVATE] Metodo para Obtener los Embalajes por su id
        /// </summary>
        private void Obtener_EmbalajePrincipal_Modelo_Obtener_ArticuloEnPromocion()
        {
            try
            {
                // The library is loaded and a new data instance created on every call; nothing is
                // cached between loaders.
                Assembly oAssembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type oType = oAssembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object oInstance = Activator.CreateInstance(oType);
                MethodInfo miReflection = oInstance.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                Object[] oObject = new object[] { g_dnm_Modelo_ArticuloEnPromocion.idEmbalaje };
                // The main packaging record for idEmbalaje is stored in MAE_Embalajes.
                g_dnm_Modelo_ArticuloEnPromocion.MAE_Embalajes = (MAE_Embalajes)miReflection.Invoke(oInstance, oObject);
            }
            catch (Control_Errores)
            {
            }
            catch (TargetInvocationException)
            {
            }
            finally
            {
                // Slot 3 belongs to the main packaging lookup.
                g_bol_Hilos_Terminados_Obtener_ArticuloEnPromocion[3] = true;
            }
        }

        /// <summary>
        /// [PRIVATE] Metodo para Obtener los Embalajes Relacionales por su id
        /// </summary>
        private void Obtener_EmbalajeRelacional_Modelo_Obtener_ArticuloEnPromocion()
        {
            try
            {
                Assembly oAssembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type oType = oAssembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object oInstance = Activator.CreateInstance(oType);
                // The same packaging procedure is reused; only the id differs, so this lookup and
                // the main one can return the same record when both ids are equal.
                MethodInfo miReflection = oInstance.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                Object[] oObject = new object[] { g_dnm_Modelo_ArticuloEnPromocion.segundaUnidad_idEmbalaje };
                // Storing into MAE_Embalajes1 keeps the second-unit packaging separate from the
                // main one in MAE_Embalajes.
                g_dnm_Modelo_ArticuloEnPromocion.MAE_Embalajes1 = (MAE_Embalajes)miReflection.Invoke(oInstance, oObject);
            }
            catch (Control_Errores)
            {
            }
            catch (TargetInvocationException)
            {
            }
            finally
            {
                // Slot 4 belongs to the second-unit packaging lookup.
                g_bol_Hilos_Terminados_Obtener_ArticuloEnPromocion[4] = true;
            }
        }

        /// <summary>
        /// [PRIVATE] Metodo para Obtener las Nomenclaturas De Precios por su id
        /// </summary>
        private void Obtener_NomenclaturaPrecio_Modelo_Obtener_ArticuloEnPromocion()
        {
            try
            {
                Assembly oAssembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type oType = oAssembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object oInstance = Activator.CreateInstance(oType);
                MethodInfo miReflection = oInstance.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAENOMENCLATURASPRECIOS_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                Object[] oObject = new object[] { g_dnm_Modelo_ArticuloEnPromocion.idNomenclaturaPrecio };
                // The price nomenclature for idNomenclaturaPrecio lands in
                // MAE_NomenclaturasPrecios.
                g_dnm_Modelo_ArticuloEnPromocion.MAE_NomenclaturasPrecios = (MAE_NomenclaturasPrecios)miReflection.Invoke(oInstance, oObject);
            }
            catch (Control_Errores)
            {
            }
            catch (TargetInvocationException)
            {
            }
            finally
            {
                // Slot 5 belongs to the price nomenclature lookup.
                g_bol_Hilos_Terminados_Obtener_ArticuloEnPromocion[5] = true;
            }
        }

        /// <summary>
        /// [PRIVATE] Metodo para Obtener los Impuestos por su id
        /// </summary>
        private void Obtener_ImpuestosTipo_Modelo_Obtener_ArticuloEnPromocion()
        {
            try
            {
                // Tax type is read through Datos_Generales by idImpuestoTipo, with only
                // Control_Errores caught.
                g_dnm_Modelo_ArticuloEnPromocion.GEN_ImpuestosTipos = Datos_Generales.GEN_ImpuestosTipos_Obtener_Modelo_Por_Id(g_dnm_Modelo_ArticuloEnPromocion.idImpuestoTipo);
            }
            catch (Control_Errores)
            {
            }
            finally
            {
                // Slot 6 is the highest index these loaders use, so the flag array needs at least
                // seven elements.
                g_bol_Hilos_Terminados_Obtener_ArticuloEnPromocion[6] = true;
            }
        }
        #endregion

        #endregion

        #endregion
    }
}
