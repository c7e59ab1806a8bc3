/*
 * Resets the location selector for the promotional article on a goods-receipt line form and may
 * also fill it in. It first clears and disables the selector. Only when an almacen, the
 * calculation object and a promotional article id are all set does it build a delegacion, almacen
 * and article filter and enable the selector. On request, it loads a library at runtime, calls a
 * non-public method through reflection to get the default picking MAE_Ubicaciones, and copies that
 * location's fields into the selector. Any exception is logged and swallowed, so the selector
 * keeps whatever state it reached before the failure.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_Aplicacion.Calculos.VentasCompras;

using BrireRio;

using System.Reflection;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_EntradaMercanciaLinea_Controladora
    {
        /// <summary>
        /// _bol_Buscar_Picking decides whether the default picking location is also looked up and
        /// preselected; with false the selector is only filtered and enabled, and left empty.
        /// </summary>
        public void Ubicacion_EnPromocion_Actualizar(bool _bol_Buscar_Picking)
        {
            try
            {
                // Clearing happens before the checks, so if any check fails the selector ends
                // empty and disabled instead of keeping a location from an earlier almacen or
                // article.
                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_RELACIONADOS = null;
                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Id = -1;
                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Codigo = "";
                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Descripcion = "";
                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_FechaBorrado = null;

                g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Enabled = false;

                // -1 means nothing is selected, so an almacen id of 0 passes this check but -1
                // does not.
                if (g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Id > -1 && g_obj_VentasCompras_Calculos != null &&
                    g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_Id > -1)
                {
                    //Actualizando el filtro de las delegaciones-almacenes-articulos
                    List<Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo> g_Lst_Delegacion_Almacen_Articulo = new List<Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo>();

                    //Obligado a añadir el filtro de la delegacion, para que la ubicación se adecue al almacen donde se trabaja
                    g_Lst_Delegacion_Almacen_Articulo.Add(new Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_GEN_DELEGACION, g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion));

                    // The almacen id comes from the sibling almacen selector, so that selector
                    // must be set before this method is called.
                    g_Lst_Delegacion_Almacen_Articulo.Add(new Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_GEN_ALMACEN, g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Id));

                    g_Lst_Delegacion_Almacen_Articulo.Add(new Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_MAE_ARTICULO, g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_Id));

                    // The related filter is assigned before enabling, so the selector only becomes
                    // usable once it is restricted to this delegacion, almacen and article.
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_RELACIONADOS = g_Lst_Delegacion_Almacen_Articulo;
                    g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Enabled = true;

                    //Buscando la ubicación de reposición por el picking
                    if (_bol_Buscar_Picking == true)
                    {
                        Assembly Asm_Maestros_Interna;
                        Asm_Maestros_Interna = Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + ".dll");

                        Type tDatos = Asm_Maestros_Interna.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                        object entidad = Activator.CreateInstance(tDatos);

                        // The binding flags match only non-public instance methods; if no method
                        // matches, Invoke below is called on null and the resulting exception goes
                        // to the catch.
                        System.Reflection.MethodInfo Funcion_ObtenerDatos = entidad.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEUBICACIONES_OBTENERMODELO_PORDEFECTO, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                        // The argument order must match the target method's parameters: article
                        // id, then almacen id, then the picking function type code.
                        object[] parametros = new object[] { g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_Id,
                                                     g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Id,
                                                     Selsaro_Aplicacion.General.Variables.G_MDL_TIPOFUNCION_PICKING.Codigo};

                        MAE_Ubicaciones g_obj_MAE_Ubicacion;
                        // A null result passes the cast unchanged; an object of another type
                        // throws InvalidCastException, which the catch logs.
                        g_obj_MAE_Ubicacion = (MAE_Ubicaciones)Funcion_ObtenerDatos.Invoke(entidad, parametros);

                        // When there is no default location, the selector stays cleared but
                        // enabled, so the user can pick a location by hand.
                        if (g_obj_MAE_Ubicacion != null)
                        {
                            g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Id = g_obj_MAE_Ubicacion.id;
                            g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Codigo = g_obj_MAE_Ubicacion.codigo;
                            g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Descripcion = g_obj_MAE_Ubicacion.descripcion;
                            g_frm_P_EntradaMercanciaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_FechaBorrado = g_obj_MAE_Ubicacion.fechaBorrado;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged with a caller tag and is not rethrown, so callers get no
                // signal that the update failed.
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_EntradaMercanciaLinea_Controladora/Ubicacion_EnPromocion_Actualizar");
            }
        }
    }
}
