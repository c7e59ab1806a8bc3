/*
 * Refreshes a line form's location selectors after the warehouse or article changes: one for the
 * main article and one for the promotional article. Each method clears and disables its selector.
 * Only when both a warehouse and an article are chosen, meaning their ids are above -1, does it
 * enable the selector and attach the delegation, warehouse and article as related filters. On
 * request it also loads the maestros library by reflection, asks it for the default picking
 * location and copies the result into the selector. Exceptions are logged and not rethrown.
 */
#region "<< USING' >>"
using System;
using System.Collections.Generic;
using BrireRio;
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using CalraVo._3_Vistas;
using System.Windows.Forms;
using System.Reflection;
using ClosedXML.Excel;
using Selsaro_Aplicacion.Calculos.VentasCompras;
#endregion
namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_SolicitudOfertaLinea_Controladora
    {
        #region " << MÉTODOS >> "
        /// <summary>
        /// Rebuilds the Selsaro_F3_Ubicacion selector from the current warehouse and article. When
        /// _bol_Buscar_Picking is true, it also prefills the selector with the default picking
        /// location.
        /// </summary>
        public void Ubicacion_Actualizar(bool _bol_Buscar_Picking)
        {
            try
            {
                // Clearing runs first on every call, so a location picked for an earlier warehouse
                // or article never survives a change, even when the new selection is incomplete.
                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_RELACIONADOS = null;
                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Id = -1;
                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Codigo = "";
                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Descripcion = "";
                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_FechaBorrado = null;
                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Ubicacion.Enabled = false;
                // An id of -1 means nothing is chosen. If either the warehouse or the article is
                // missing, the method stops here and the selector stays empty and disabled.
                if (g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Almacen.Selsaro_F3_Id > -1 && g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Articulo.Selsaro_F3_Id > -1)
                {
                    // The delegation comes from the header model, while the warehouse and article
                    // come from the form. All three are handed to the selector as its related
                    // values.
                    List<INTERNO_Filtro_OpcionPadre_Modelo> lImodel_OpcionPadre = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                    lImodel_OpcionPadre.Add(new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_GEN_DELEGACION, g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idDelegacion));
                    lImodel_OpcionPadre.Add(new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_GEN_ALMACEN, g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Almacen.Selsaro_F3_Id));
                    lImodel_OpcionPadre.Add(new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_ARTICULO, g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Articulo.Selsaro_F3_Id));
                    g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_RELACIONADOS = lImodel_OpcionPadre;
                    g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Ubicacion.Enabled = true;
                    if (_bol_Buscar_Picking == true)
                    {
                        // Builds the assembly path as root folder, backslash, library name and
                        // ".dll". It then creates the data class by its namespace-qualified name
                        // and looks up a non-public instance method by name.
                        Assembly Ensamblado = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                        Type Tip = Ensamblado.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                        object obj = Activator.CreateInstance(Tip);
                        MethodInfo Met = obj.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEUBICACIONES_OBTENERMODELO_PORDEFECTO, BindingFlags.NonPublic | BindingFlags.Instance);
                        // Arguments go in the order article id, warehouse id, then the picking
                        // function code. The method invoked by reflection receives them by
                        // position.
                        object[] Par = { g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Articulo.Selsaro_F3_Id, g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Almacen.Selsaro_F3_Id, Variables.G_MDL_TIPOFUNCION_PICKING.Codigo };
                        // A null result leaves the selector enabled but empty. A missing assembly,
                        // type or method throws instead, which the catch below handles with the
                        // selector already enabled and its filters set.
                        MAE_Ubicaciones mdl_MAE_Ubicaciones = (MAE_Ubicaciones)Met.Invoke(obj, Par);
                        if (mdl_MAE_Ubicaciones != null)
                        {
                            g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Id = mdl_MAE_Ubicaciones.id;
                            g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Codigo = mdl_MAE_Ubicaciones.codigo;
                            g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_Descripcion = mdl_MAE_Ubicaciones.descripcion;
                            g_frm_P_SolicitudOfertaLinea.Selsaro_F3_Ubicacion.Selsaro_F3_FechaBorrado = mdl_MAE_Ubicaciones.fechaBorrado;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged with an empty first argument and this method's path as
                // context. The caller receives no signal that the refresh failed.
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaLinea_Controladora/Ubicacion_Actualizar");
            }
        }
        /// <summary>
        /// Follows the same steps as Ubicacion_Actualizar, but for
        /// Selsaro_F3_ArticuloEnPromocion_Ubicacion. The promotional article's id is taken from
        /// g_obj_VentasCompras_Calculos instead of a form control.
        /// </summary>
        public void Ubicacion_EnPromocion_Actualizar(bool _bol_Buscar_Picking)
        {
            try
            {
                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_RELACIONADOS = null;
                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Id = -1;
                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Codigo = "";
                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Descripcion = "";
                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_FechaBorrado = null;
                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Enabled = false;
                // Checking g_obj_VentasCompras_Calculos for null before reading its property
                // avoids a null reference when no calculation object exists. In that case the
                // selector stays cleared and disabled.
                if (g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Id > -1 && g_obj_VentasCompras_Calculos != null && g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_Id > -1)
                {
                    List<INTERNO_Filtro_OpcionPadre_Modelo> lImodel_OpcionPadre = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                    lImodel_OpcionPadre.Add(new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_GEN_DELEGACION, g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idDelegacion));
                    lImodel_OpcionPadre.Add(new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_GEN_ALMACEN, g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Id));
                    // The article filter uses PROPIEDAD_PromocionPorUnidad_Articulo_Id. For
                    // example, if that value is 12 and the promotional warehouse id is 3, the
                    // selector is filtered by the header's delegation, warehouse 3 and article 12.
                    lImodel_OpcionPadre.Add(new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_ARTICULO, g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_Id));
                    g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_RELACIONADOS = lImodel_OpcionPadre;
                    g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Enabled = true;
                    if (_bol_Buscar_Picking == true)
                    {
                        Assembly Ensamblado = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                        Type Tip = Ensamblado.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                        object obj = Activator.CreateInstance(Tip);
                        MethodInfo Met = obj.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEUBICACIONES_OBTENERMODELO_PORDEFECTO, BindingFlags.NonPublic | BindingFlags.Instance);
                        // The arguments keep the same positions as in Ubicacion_Actualizar, with
                        // the promotional article id in place of the main article id.
                        object[] Par = { g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_Id, g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Id, Variables.G_MDL_TIPOFUNCION_PICKING.Codigo };
                        MAE_Ubicaciones mdl_MAE_Ubicaciones = (MAE_Ubicaciones)Met.Invoke(obj, Par);
                        if (mdl_MAE_Ubicaciones != null)
                        {
                            g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Id = mdl_MAE_Ubicaciones.id;
                            g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Codigo = mdl_MAE_Ubicaciones.codigo;
                            g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Descripcion = mdl_MAE_Ubicaciones.descripcion;
                            g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_FechaBorrado = mdl_MAE_Ubicaciones.fechaBorrado;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // This logs the same way as the main method but with its own context path, so the
                // log shows which of the two selectors failed to refresh.
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaLinea_Controladora/Ubicacion_EnPromocion_Actualizar");
            }
        }
        #endregion
    }
}
