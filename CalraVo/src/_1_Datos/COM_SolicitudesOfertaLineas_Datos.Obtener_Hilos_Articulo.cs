/*
 * Fills the related records of the model held in g_dnm_Modelo_Obtener (provider article code,
 * article, warehouse, main and second-unit packaging, price nomenclature and tax type), each
 * looked up by an id already stored on that same model. Five of the seven methods load the masters
 * library from disk by reflection, create its data class and invoke a non-public instance method
 * named by a Variables constant, passing the id as the only argument. The warehouse and tax-type
 * methods call Selsaro_General.Datos_Generales directly instead. Each method writes only its own
 * model property and its own slot, 0 to 6, of the shared g_bol_Hilos_Terminados_Obtener array. Its
 * finally block sets that slot whether the lookup succeeded or failed. The ids are read from the
 * model as they stand, with no check.
 */
using Selsaro_Aplicacion.General;
using BrireRio;
using System;

namespace CalraVo._1_Datos
{
    public partial class COM_SolicitudesOfertaLineas_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {
        /// <summary>
        /// Fills MAE_Proveedores_CodigosArticuloProveedor from idProveedorCodigoArticuloProveedor
        /// and marks slot 0 of the completion array.
        /// </summary>
        private void Obtener_ProveedoresCodigoArticuloProveedor_Modelo_Obtener()
        {
            // A Control_Errores thrown directly is ignored. One thrown inside the invoked method
            // arrives wrapped in TargetInvocationException, so the second catch looks at
            // InnerException and ignores that case too. Any other failure is rethrown by the bare
            // throw with its stack kept. On an ignored error the property keeps its previous
            // value, yet finally still sets slot 0 to true, so a true slot means finished, not
            // succeeded.
            try
            {
                // PREPARACIÓN DE VALORES ESCALARES
                System.Reflection.Assembly g_ens_MAE_Maestros_ProveedoresCodigosArticuloProveedoresObtener_Modelo_Por_Id = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                // The type is looked up as the library name, a dot, then the data class name; with
                // library L and class D that is L.D. If no such type exists, GetType returns null
                // and CreateInstance on the next line throws, which neither catch handles.
                Type g_typ_MAE_Maestros_ProveedoresCodigosArticuloProveedoresObtener_Modelo_Por_Id = g_ens_MAE_Maestros_ProveedoresCodigosArticuloProveedoresObtener_Modelo_Por_Id.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                // A new instance of the data class is created on every call; this needs a public
                // parameterless constructor.
                object g_nge_MAE_Maestros_ProveedoresCodigosArticuloProveedoresObtener_Modelo_Por_Id = Activator.CreateInstance(g_typ_MAE_Maestros_ProveedoresCodigosArticuloProveedoresObtener_Modelo_Por_Id);
                // NonPublic | Instance finds only private or internal instance methods, so a
                // public or static method of that name returns null and Invoke then throws. Two
                // non-public overloads with the same name would make GetMethod throw an ambiguity
                // error instead.
                System.Reflection.MethodInfo g_dlg_MAE_Maestros_ProveedoresCodigosArticuloProveedoresObtener_Modelo_Por_Id = g_nge_MAE_Maestros_ProveedoresCodigosArticuloProveedoresObtener_Modelo_Por_Id.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEPROVEEDORESCODIGOSARTICULOPROVEEDOR_OBTENERMODELO_POR_ID, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                // The id is the whole argument list, so the target method must take exactly one
                // parameter that accepts this id's type.
                object[] g_prm_MAE_Maestros_ProveedoresCodigosArticuloProveedoresObtener_Modelo_Por_Id = new object[] {
                    g_dnm_Modelo_Obtener.idProveedorCodigoArticuloProveedor                };

                // OBTENCIÓN DE VALORES ESCALARES
                g_dnm_Modelo_Obtener.MAE_Proveedores_CodigosArticuloProveedor = (MAE_Proveedores_CodigosArticuloProveedor)g_dlg_MAE_Maestros_ProveedoresCodigosArticuloProveedoresObtener_Modelo_Por_Id.Invoke(g_nge_MAE_Maestros_ProveedoresCodigosArticuloProveedoresObtener_Modelo_Por_Id, g_prm_MAE_Maestros_ProveedoresCodigosArticuloProveedoresObtener_Modelo_Por_Id);

            }
            catch (Control_Errores g_exe_Excepcion) { }
            catch (System.Reflection.TargetInvocationException g_exe_Invocacion) { if (!(g_exe_Invocacion.InnerException is Control_Errores)) throw; }
            finally { g_bol_Hilos_Terminados_Obtener[0] = true; }
        }
        /// <summary>
        /// Same steps as the provider-code lookup, filling MAE_Articulos from idArticulo and
        /// marking slot 1.
        /// </summary>
        private void Obtener_Articulo_Modelo_Obtener()
        {
            // Control_Errores, raised directly or wrapped by the reflected call, is ignored. Any
            // other exception propagates after slot 1 is set.
            try
            {
                // PREPARACIÓN DE VALORES ESCALARES
                System.Reflection.Assembly g_ens_MAE_Maestros_ArticulosObtener_Modelo_Por_Id = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                // The load, type lookup and instantiation are repeated on every call rather than
                // shared with the other lookups.
                Type g_typ_MAE_Maestros_ArticulosObtener_Modelo_Por_Id = g_ens_MAE_Maestros_ArticulosObtener_Modelo_Por_Id.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object g_nge_MAE_Maestros_ArticulosObtener_Modelo_Por_Id = Activator.CreateInstance(g_typ_MAE_Maestros_ArticulosObtener_Modelo_Por_Id);
                System.Reflection.MethodInfo g_dlg_MAE_Maestros_ArticulosObtener_Modelo_Por_Id = g_nge_MAE_Maestros_ArticulosObtener_Modelo_Por_Id.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOS_OBTENER_MODELO_POR_ID, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                object[] g_prm_MAE_Maestros_ArticulosObtener_Modelo_Por_Id = new object[] {
                    g_dnm_Modelo_Obtener.idArticulo                };

                // OBTENCIÓN DE VALORES ESCALARES
                g_dnm_Modelo_Obtener.MAE_Articulos = (MAE_Articulos)g_dlg_MAE_Maestros_ArticulosObtener_Modelo_Por_Id.Invoke(g_nge_MAE_Maestros_ArticulosObtener_Modelo_Por_Id, g_prm_MAE_Maestros_ArticulosObtener_Modelo_Por_Id);

            }
            catch (Control_Errores g_exe_Excepcion) { }
            catch (System.Reflection.TargetInvocationException g_exe_Invocacion) { if (!(g_exe_Invocacion.InnerException is Control_Errores)) throw; }
            finally { g_bol_Hilos_Terminados_Obtener[1] = true; }
        }
        /// <summary>
        /// Fills GEN_Almacenes from idAlmacen through a direct static call and marks slot 2.
        /// </summary>
        private void Obtener_Almacen_Modelo_Obtener()
        {
            // No reflection is used here, so exceptions arrive unwrapped and there is no
            // TargetInvocationException catch. Only Control_Errores is ignored.
            try
            {
                // PREPARACIÓN DE VALORES ESCALARES
                g_dnm_Modelo_Obtener.GEN_Almacenes = Selsaro_General.Datos_Generales.GEN_Almacenes_Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idAlmacen);

            }
            catch (Control_Errores g_exe_Excepcion) { }
            finally { g_bol_Hilos_Terminados_Obtener[2] = true; }
        }
        /// <summary>
        /// Fills MAE_Embalajes from idEmbalaje and marks slot 3.
        /// </summary>
        private void Obtener_EmbalajePrincipal_Modelo_Obtener()
        {
            try
            {
                // PREPARACIÓN DE VALORES ESCALARES
                System.Reflection.Assembly g_ens_MAE_Maestros_EmbalajesObtener_Modelo_Por_Id = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type g_typ_MAE_Maestros_EmbalajesObtener_Modelo_Por_Id = g_ens_MAE_Maestros_EmbalajesObtener_Modelo_Por_Id.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object g_nge_MAE_Maestros_EmbalajesObtener_Modelo_Por_Id = Activator.CreateInstance(g_typ_MAE_Maestros_EmbalajesObtener_Modelo_Por_Id);
                // The procedure constant is the same one the second-unit packaging lookup uses;
                // only the id passed and the property filled differ.
                System.Reflection.MethodInfo g_dlg_MAE_Maestros_EmbalajesObtener_Modelo_Por_Id = g_nge_MAE_Maestros_EmbalajesObtener_Modelo_Por_Id.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELO_POR_ID, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                // idEmbalaje identifies the main packaging; the second-unit id is handled in the
                // next method.
                object[] g_prm_MAE_Maestros_EmbalajesObtener_Modelo_Por_Id = new object[] {
                    g_dnm_Modelo_Obtener.idEmbalaje                };

                // OBTENCIÓN DE VALORES ESCALARES
                g_dnm_Modelo_Obtener.MAE_Embalajes = (MAE_Embalajes)g_dlg_MAE_Maestros_EmbalajesObtener_Modelo_Por_Id.Invoke(g_nge_MAE_Maestros_EmbalajesObtener_Modelo_Por_Id, g_prm_MAE_Maestros_EmbalajesObtener_Modelo_Por_Id);

            }
            catch (Control_Errores g_exe_Excepcion) { }
            catch (System.Reflection.TargetInvocationException g_exe_Invocacion) { if (!(g_exe_Invocacion.InnerException is Control_Errores)) throw; }
            finally { g_bol_Hilos_Terminados_Obtener[3] = true; }
        }
        /// <summary>
        /// Fills MAE_Embalajes1 from segundaUnidad_idEmbalaje and marks slot 4. The result is cast
        /// to MAE_Embalajes, the same type as the main packaging.
        /// </summary>
        private void Obtener_EmbalajeRelacional_Modelo_Obtener()
        {
            // Errors are handled as in the other reflected lookups, and slot 4 is set either way.
            try
            {
                // PREPARACIÓN DE VALORES ESCALARES
                System.Reflection.Assembly g_ens_MAE_Maestros_Embalajes1ObtenerModelo_Por_Id = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type g_typ_MAE_Maestros_Embalajes1ObtenerModelo_Por_Id = g_ens_MAE_Maestros_Embalajes1ObtenerModelo_Por_Id.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object g_nge_MAE_Maestros_Embalajes1ObtenerModelo_Por_Id = Activator.CreateInstance(g_typ_MAE_Maestros_Embalajes1ObtenerModelo_Por_Id);
                // Same masters procedure as the main packaging lookup.
                System.Reflection.MethodInfo g_dlg_MAE_Maestros_Embalajes1ObtenerModelo_Por_Id = g_nge_MAE_Maestros_Embalajes1ObtenerModelo_Por_Id.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELO_POR_ID, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                // segundaUnidad_idEmbalaje is passed here, so the same procedure returns the
                // second unit's packaging.
                object[] g_prm_MAE_Maestros_Embalajes1ObtenerModelo_Por_Id = new object[] {
                    g_dnm_Modelo_Obtener.segundaUnidad_idEmbalaje                };

                // OBTENCIÓN DE VALORES ESCALARES
                g_dnm_Modelo_Obtener.MAE_Embalajes1 = (MAE_Embalajes)g_dlg_MAE_Maestros_Embalajes1ObtenerModelo_Por_Id.Invoke(g_nge_MAE_Maestros_Embalajes1ObtenerModelo_Por_Id, g_prm_MAE_Maestros_Embalajes1ObtenerModelo_Por_Id);

            }
            catch (Control_Errores g_exe_Excepcion) { }
            catch (System.Reflection.TargetInvocationException g_exe_Invocacion) { if (!(g_exe_Invocacion.InnerException is Control_Errores)) throw; }
            finally { g_bol_Hilos_Terminados_Obtener[4] = true; }
        }
        /// <summary>
        /// Fills MAE_NomenclaturasPrecios from idNomenclaturaPrecio and marks slot 5.
        /// </summary>
        private void Obtener_NomenclaturaPrecio_Modelo_Obtener()
        {
            // Control_Errores is ignored whether raised directly or wrapped by the reflected call;
            // slot 5 is set in finally regardless.
            try
            {
                // PREPARACIÓN DE VALORES ESCALARES
                System.Reflection.Assembly g_ens_MAE_Maestros_NomenclaturasPrecioObtener_Modelo_Por_Id = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type g_typ_MAE_Maestros_NomenclaturasPrecioObtener_Modelo_Por_Id = g_ens_MAE_Maestros_NomenclaturasPrecioObtener_Modelo_Por_Id.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object g_nge_MAE_Maestros_NomenclaturasPrecioObtener_Modelo_Por_Id = Activator.CreateInstance(g_typ_MAE_Maestros_NomenclaturasPrecioObtener_Modelo_Por_Id);
                // The method is looked up by the price-nomenclature procedure constant among
                // non-public instance methods.
                System.Reflection.MethodInfo g_dlg_MAE_Maestros_NomenclaturasPrecioObtener_Modelo_Por_Id = g_nge_MAE_Maestros_NomenclaturasPrecioObtener_Modelo_Por_Id.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAENOMENCLATURASPRECIOS_OBTENERMODELO_POR_ID, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                object[] g_prm_MAE_Maestros_NomenclaturasPrecioObtener_Modelo_Por_Id = new object[] {
                    g_dnm_Modelo_Obtener.idNomenclaturaPrecio                };

                // OBTENCIÓN DE VALORES ESCALARES
                g_dnm_Modelo_Obtener.MAE_NomenclaturasPrecios = (MAE_NomenclaturasPrecios)g_dlg_MAE_Maestros_NomenclaturasPrecioObtener_Modelo_Por_Id.Invoke(g_nge_MAE_Maestros_NomenclaturasPrecioObtener_Modelo_Por_Id, g_prm_MAE_Maestros_NomenclaturasPrecioObtener_Modelo_Por_Id);

            }
            catch (Control_Errores g_exe_Excepcion) { }
            catch (System.Reflection.TargetInvocationException g_exe_Invocacion) { if (!(g_exe_Invocacion.InnerException is Control_Errores)) throw; }
            finally { g_bol_Hilos_Terminados_Obtener[5] = true; }
        }
        /// <summary>
        /// Fills GEN_ImpuestosTipos from idImpuestoTipo and marks slot 6, the highest slot written
        /// in this file.
        /// </summary>
        private void Obtener_ImpuestosTipo_Modelo_Obtener()
        {
            // This is a direct call like the warehouse lookup. Exceptions other than
            // Control_Errores propagate once slot 6 is set.
            try
            {
                // PREPARACIÓN DE VALORES ESCALARES
                g_dnm_Modelo_Obtener.GEN_ImpuestosTipos = Selsaro_General.Datos_Generales.GEN_ImpuestosTipos_Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idImpuestoTipo);

            }
            catch (Control_Errores g_exe_Excepcion) { }
            finally { g_bol_Hilos_Terminados_Obtener[6] = true; }
        }
    }
}
