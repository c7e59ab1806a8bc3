/*
 * Handles the promotion-per-unit part of the offer request line form. It fills the supplier
 * article code selector for the promoted article, switches the promotion off, and turns the
 * calculation object's tariff and promotion state into entities ready to save. It also refills the
 * tariff grid through a background worker. Every method reads state from
 * g_obj_VentasCompras_Calculos and writes to controls on g_frm_P_SolicitudOfertaLinea. The code
 * selector relies on two things: the _OLD fields, which are restored into it once and then
 * cleared, and the selector's PRINCIPAL_TEMPORAL_LONG, which records the article its code list was
 * last loaded for.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

using BrireRio;
using Selsaro_Aplicacion.General;

using Selsaro_Formularios;

using CalraVo._0_Modelos;
using CalraVo._3_Vistas.ListadosSeleccion;

using Selsaro_Aplicacion.Calculos.VentasCompras;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_SolicitudOfertaLinea_Controladora
    {
        #region PromocionPorUnidad - Codigo artículo proveedor
        /// <summary>
        /// Sets a supplier article code in the promotion selector for the current promotion
        /// article. It restores the saved code when the saved article matches. Otherwise it picks a
        /// code automatically when exactly one fits, or opens a list for the user when several fit.
        /// When none fits, it empties the selector.
        /// </summary>
        private void PromocionPorUnidad_CargarDatos_CodigoArticuloProveedor()
        {
            try
            {
                // A promotion article id of -1 means there is no promotion article, so the
                // selector is left as it is. The _OLD fields are still reset after this block.
                if (g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_Id > -1)
                {
                    // Restores the code held in the _OLD fields only when they were saved for this
                    // same article. For example, saved article 42 and current promotion article 42
                    // put the saved id and code back without looking at the code list.
                    if (g_lng_PromocionPorUnidad_CodigosArticuloProveedor_IdArticuloRelacionado_OLD > -1 && g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_Id.Equals(g_lng_PromocionPorUnidad_CodigosArticuloProveedor_IdArticuloRelacionado_OLD))
                    {
                        if (g_lng_PromocionPorUnidad_CodigosArticuloProveedor_IdArticuloRelacionado_OLD > -1)
                        {
                            g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = g_lng_PromocionPorUnidad_CodigosArticuloProveedor_Id_OLD;
                            g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = g_str_PromocionPorUnidad_CodigosArticuloProveedor_Codigo_OLD;
                        }
                        else
                        {
                            g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
                            g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
                            g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
                        }
                    }
                    else
                    {
                        // Skips the reload when the selector was already loaded for this article,
                        // so the user is not asked again on every call. The article id is stored
                        // before the list is read, so a following call with the same article also
                        // skips.
                        if (!g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TEMPORAL_LONG.Equals(g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_Id))
                        {
                            g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TEMPORAL_LONG = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_Id;


                            // This listing comes from the calculation object and can be null; the
                            // null case empties the selector below.
                            List<MAE_Proveedores_CodigosArticuloProveedor> LCodigosArticuloProveedor = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_CodigosArticuloProveedor_Listado;

                            if (LCodigosArticuloProveedor != null)
                            {
                                // Keeps only codes that are not deleted and that belong to the
                                // header's supplier. For example, three codes where one is deleted
                                // and one belongs to another supplier leave one code, which is set
                                // without a dialog.
                                LCodigosArticuloProveedor = LCodigosArticuloProveedor.Where(m => !m.fechaBorrado.HasValue && m.idProveedor.Equals(g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idProveedor)).ToList();
                                if (LCodigosArticuloProveedor != null && LCodigosArticuloProveedor.Count > 0)
                                {
                                    // Exactly one code fits, so it is set directly. Two or more
                                    // are handled by the dialog further down.
                                    if (LCodigosArticuloProveedor.Count == 1)
                                    {
                                        g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = LCodigosArticuloProveedor[0].id;
                                        g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = LCodigosArticuloProveedor[0].codigoArticuloProveedor;
                                    }
                                }
                                else
                                {
                                    // No code fits, so the selector is emptied: id back to -1,
                                    // code to an empty string, deletion date to null. This happens
                                    // only if the selector held a value (id above -1).
                                    if (g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
                                    {
                                        g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
                                        g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
                                        g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
                                    }
                                }
                            }
                            else
                            {
                                // No listing at all is treated the same as no matching code.
                                if (g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
                                {
                                    g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
                                    g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
                                    g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
                                }
                            }

                            // Several codes fit, so the user picks one in a modal list. Count is
                            // checked again here because the branch above only handles the
                            // single-code case.
                            if (LCodigosArticuloProveedor != null && LCodigosArticuloProveedor.Count > 1)
                            {
                                ABS_ListadoSeleccion_MAE_Proveedores_CodigosArticuloProveedor CodigosArticuloProveedor = new ABS_ListadoSeleccion_MAE_Proveedores_CodigosArticuloProveedor { Registros = LCodigosArticuloProveedor.Cast<object>().ToList() };
                                // The list dialog receives the form's general values and working
                                // date through its P_Base cast.
                                PE_Listados_SoloSeleccion FCodigosArticuloProveedor = new PE_Listados_SoloSeleccion(CodigosArticuloProveedor, ((P_Base)g_frm_P_SolicitudOfertaLinea).P_Base_ValoresGenerales, ((P_Base)g_frm_P_SolicitudOfertaLinea).P_Base_FechaTrabajo);
                                FCodigosArticuloProveedor.ShowDialog();

                                // Closing the dialog without choosing leaves
                                // g_dnm_RegistroSeleccionado null, and the selector is then
                                // emptied as in the no-match case.
                                if (FCodigosArticuloProveedor.g_dnm_RegistroSeleccionado != null)
                                {
                                    // The chosen record is cast back to the code entity, since the
                                    // dialog was given the listing as plain objects.
                                    MAE_Proveedores_CodigosArticuloProveedor Fila = (MAE_Proveedores_CodigosArticuloProveedor)FCodigosArticuloProveedor.g_dnm_RegistroSeleccionado;

                                    if (Fila != null)
                                    {
                                        g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = Fila.id;
                                        g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = Fila.codigoArticuloProveedor;
                                    }
                                    else
                                    {
                                        if (g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
                                        {
                                            g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
                                            g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
                                            g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
                                        }
                                    }
                                }
                                else
                                {
                                    if (g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
                                    {
                                        g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
                                        g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
                                        g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
                                    }
                                }
                            }
                        }
                    }
                }

                // Reached on every run that does not throw, whichever branch ran. This means a
                // saved code is restored at most once, and a later article change goes through the
                // list logic instead.
                g_lng_PromocionPorUnidad_CodigosArticuloProveedor_IdArticuloRelacionado_OLD = -1;
                g_lng_PromocionPorUnidad_CodigosArticuloProveedor_Id_OLD = -1;
                g_str_PromocionPorUnidad_CodigosArticuloProveedor_Codigo_OLD = "";
            }
            catch (Control_Errores) { }
            catch (Exception e)
            {
                // Control_Errores is swallowed without logging. Any other exception is logged, and
                // the selector keeps whatever state it had reached.
                Control_Errores.Errores_Log("", e, "P_SolicitudOfertaLinea_Controladora/PromocionPorUnidad_CargarDatos_CodigoArticuloProveedor");
            }
        }
        #endregion

        #region Desactivar
        /// <summary>
        /// Switches the promotion off in the calculation object first, then empties the form's
        /// promotion controls. If the first call throws, the emptying is skipped.
        /// </summary>
        public void PromocionPorUnidad_Desactivar()
        {
            try
            {
                g_obj_VentasCompras_Calculos.Cambio_PromocionPorUnidad_Desactivar();
                PromocionPorUnidad_Vaciar();
            }
            catch (Control_Errores) { }
            catch (Exception e)
            {
                Control_Errores.Errores_Log("", e, "P_SolicitudOfertaLinea_Controladora/PromocionPorUnidad_Desactivar");
            }
        }
        #endregion

        #region Métodos para grabar COM_SolicitudesOfertaLineas_TarifasPromociones - COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes y COM_SolicitudesOfertaLineas_PromocionPorUnidad
        /// <summary>
        /// Builds one new tariff/promotion record for each entry of
        /// PROPIEDAD_TarifaPromocion_Listado_AGRABAR, each tied to the line id passed in. When that
        /// listing is null or empty, it returns an empty list, never null.
        /// </summary>
        public List<COM_SolicitudesOfertaLineas_TarifasPromociones> Obtener_SolicitudesOfertasLineas_TarifasPromociones_A_Grabar
        (
            long _lng_idSolicitudOfertaLinea
        )
        {
            List<COM_SolicitudesOfertaLineas_TarifasPromociones> RESULTADO = new List<COM_SolicitudesOfertaLineas_TarifasPromociones>();

            if (g_obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado_AGRABAR != null && g_obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado_AGRABAR.Count > 0)
            {
                foreach (INTERNO_TarifaPromocion_VentasCompras_Modelo PropiedadTarifa in g_obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado_AGRABAR)
                {
                    COM_SolicitudesOfertaLineas_TarifasPromociones DatosRegistro = new COM_SolicitudesOfertaLineas_TarifasPromociones();

                    // An id of -1 marks each record as not yet saved. Each record is linked to its
                    // line only through the id argument.
                    DatosRegistro.id = -1;
                    DatosRegistro.idSolicitudOfertaLinea = _lng_idSolicitudOfertaLinea;

                    DatosRegistro.codigo = PropiedadTarifa.TarifaPromocion_Codigo;
                    DatosRegistro.descripcion = PropiedadTarifa.TarifaPromocion_Descripcion;

                    DatosRegistro.descuento_1 = PropiedadTarifa.TarifaPromocion_Descuento_1;
                    DatosRegistro.descuento_2 = PropiedadTarifa.TarifaPromocion_Descuento_2;
                    DatosRegistro.descuento_3 = PropiedadTarifa.TarifaPromocion_Descuento_3;
                    DatosRegistro.descuento_4 = PropiedadTarifa.TarifaPromocion_Descuento_4;
                    DatosRegistro.descuento_5 = PropiedadTarifa.TarifaPromocion_Descuento_5;

                    DatosRegistro.incremento = PropiedadTarifa.TarifaPromocion_Incremento;

                    DatosRegistro.numeroRedondeo = PropiedadTarifa.TarifaPromocion_NumeroRedondeo;

                    DatosRegistro.tipo = PropiedadTarifa.TarifaPromocion_Tipo;

                    // A null fixed/dynamic price type falls back to
                    // Variables.G_INT_TIPOPRECIO_FIJO_CODIGO, so the saved record always has a
                    // value.
                    DatosRegistro.precioFijoDinamico = PropiedadTarifa.TarifaPromocion_PrecioFijoDinamico ?? Variables.G_INT_TIPOPRECIO_FIJO_CODIGO;

                    DatosRegistro.precio = PropiedadTarifa.TarifaPromocion_Precio;

                    DatosRegistro.idNomenclaturaPrecio = PropiedadTarifa.TarifaPromocion_NomenclaturaPrecio_Id;

                    DatosRegistro.descuentoMoneda = PropiedadTarifa.TarifaPromocion_DescuentoMoneda;

                    DatosRegistro.AB_Cantidad_A = PropiedadTarifa.TarifaPromocion_AB_Cantidad_A;
                    DatosRegistro.AB_Cantidad_B = PropiedadTarifa.TarifaPromocion_AB_Cantidad_B;
                    DatosRegistro.AB_Porcentaje = PropiedadTarifa.TarifaPromocion_AB_Porcentaje;
                    DatosRegistro.AB_idArticulo = PropiedadTarifa.TarifaPromocion_AB_Articulo_id;
                    DatosRegistro.AB_idEmbalaje = PropiedadTarifa.TarifaPromocion_AB_Embalaje_id;
                    DatosRegistro.AB_Cancelado = PropiedadTarifa.TarifaPromocion_AB_Cancelado;

                    DatosRegistro.orden = PropiedadTarifa.Orden;
                    DatosRegistro.mensaje_Error = PropiedadTarifa.Mensaje_Error;

                    DatosRegistro.desactivado = PropiedadTarifa.Desactivado;

                    DatosRegistro.noAplicarTarifa = PropiedadTarifa.NoAplicarTarifa;

                    DatosRegistro.aplicadaEnLinea = PropiedadTarifa.AplicadaEnLinea;

                    // Only quantity bounds are carried over from each condition.
                    if (PropiedadTarifa.Condicionantes != null && PropiedadTarifa.Condicionantes.Count > 0)
                    {
                        DatosRegistro.COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes = new List<COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes>();

                        foreach (INTERNO_TarifaPromocion_CompraVenta_Condicionantes_Modelo PropiedadCondicionantes in PropiedadTarifa.Condicionantes)
                        {
                            COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes DatosRegistroCondicionante = new COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes();

                            DatosRegistroCondicionante.id = -1;
                            // The condition keeps -1 as its own tariff id. Its link to the tariff
                            // comes from being added to the record's collection below.
                            DatosRegistroCondicionante.idSolicitudOfertaLineaTarifaPromocion = -1;

                            DatosRegistroCondicionante.cantidad_Desde_Operador = PropiedadCondicionantes.Condicionante_Cantidad_Desde_Operador;
                            DatosRegistroCondicionante.cantidad_Desde_Valor = PropiedadCondicionantes.Condicionante_Cantidad_Desde_Valor;
                            DatosRegistroCondicionante.cantidad_Hasta_Operador = PropiedadCondicionantes.Condicionante_Cantidad_Hasta_Operador;
                            DatosRegistroCondicionante.cantidad_Hasta_Valor = PropiedadCondicionantes.Condicionante_Cantidad_Hasta_Valor;
                            // The and/or link and all four amount bounds are written as null,
                            // whatever the source condition holds.
                            DatosRegistroCondicionante.condicionante_Y_O = null;

                            DatosRegistroCondicionante.importe_Desde_Operador = null;
                            DatosRegistroCondicionante.importe_Desde_Valor = null;
                            DatosRegistroCondicionante.importe_Hasta_Operador = null;
                            DatosRegistroCondicionante.importe_Hasta_Valor = null;

                            DatosRegistro.COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes.Add(DatosRegistroCondicionante);
                        }
                    }
                    else
                    {
                        // A tariff with no conditions gets a null collection, not an empty list.
                        DatosRegistro.COM_SolicitudesOfertaLineas_TarifasPromociones_Condicionantes = null;
                    }

                    RESULTADO.Add(DatosRegistro);
                }
            }

            return RESULTADO;
        }

        /// <summary>
        /// Builds the promotion-per-unit line to save as a child of the given line. Returns null
        /// when PROPIEDAD_PromocionPorUnidad_Existe is false.
        /// g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo must be set, because its id is read
        /// without a null check.
        /// </summary>
        public COM_SolicitudesOfertaLineas Obtener_SolicitudOfertasLineas_PromocionPorUnidad_Grabar
        (
            long _lng_idSolicitudOfertaLinea,
            int _int_NumeroLinea,
            long? _lng_idProveedorCodigoArticuloProveedor_RELACIONADO
        )
        {
            COM_SolicitudesOfertaLineas DatosLineaRelacionada = null;

            if (g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Existe)
            {
                DatosLineaRelacionada = new COM_SolicitudesOfertaLineas();

                // Reuses the id of the promotion line already loaded with this line, so that line
                // is updated. Otherwise -1 marks the line as new.
                DatosLineaRelacionada.id = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo != null && g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion != null ? g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.id : -1;
                DatosLineaRelacionada.idSolicitudOfertaCabecera = g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.id;
                DatosLineaRelacionada.idProveedorCodigoArticuloProveedor = _lng_idProveedorCodigoArticuloProveedor_RELACIONADO;
                // The promotion article can differ from the parent line's article. Its supplier
                // code comes from the caller, not from the selector.
                DatosLineaRelacionada.idArticulo = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_Id;

                if (g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo != null && g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion != null)
                {
                    DatosLineaRelacionada.numeroLinea = g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo.Linea_EnPromocion.numeroLinea;
                }
                else
                {
                    // A new promotion line is numbered right after its parent; for example, parent
                    // 3 gives 4. An existing promotion line keeps the number it already has.
                    DatosLineaRelacionada.numeroLinea = _int_NumeroLinea + 1;
                }

                // The warehouse is copied from the promotion warehouse selector as it stands,
                // without a check.
                DatosLineaRelacionada.idAlmacen = g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Almacen.Selsaro_F3_Id;

                // A location of -1 in the selector means none was chosen, and it is stored as
                // null.
                if (g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Id > -1)
                {
                    DatosLineaRelacionada.idUbicacion = g_frm_P_SolicitudOfertaLinea.Selsaro_F3_ArticuloEnPromocion_Ubicacion.Selsaro_F3_Id;
                }
                else
                {
                    DatosLineaRelacionada.idUbicacion = null;
                }

                // Quantities, packaging, second unit, price, discount, amount and tax are copied
                // from the calculation object's promotion values. Nothing is calculated here, so
                // those values must already be up to date when this is called.
                DatosLineaRelacionada.cantidad = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Principal;

                DatosLineaRelacionada.idEmbalaje = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Embalaje_Id;
                DatosLineaRelacionada.relacion = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Principal_Relacion;
                DatosLineaRelacionada.operacion = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Embalaje_Operacion;
                DatosLineaRelacionada.segundaUnidad_Precio_Cantidad_SegundaUnidad = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_PrecioPor_SegundaUnidad_Entero;
                DatosLineaRelacionada.segundaUnidad_relacion = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajeRelacionado_Relacion;
                DatosLineaRelacionada.segundaUnidad_idEmbalaje = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajeRelacionado_Id;
                DatosLineaRelacionada.segundaUnidad_cantidad = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Relacional;

                DatosLineaRelacionada.idNomenclaturaPrecio = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_NomenclaturaPrecio_Id;
                DatosLineaRelacionada.precio = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Precio;
                DatosLineaRelacionada.numeroRedondeo = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_NumeroRedondeo;
                DatosLineaRelacionada.descuentoGeneral = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_DescuentoGeneral;
                DatosLineaRelacionada.importe = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Importe;

                DatosLineaRelacionada.idImpuestoTipo = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_ImpuestoTipo_Id;

                // Links the promotion line to the line passed in as its parent.
                DatosLineaRelacionada.idSolicitudOfertaLinea_Padre = _lng_idSolicitudOfertaLinea;

                // The article's main-packaging values are copied as well, so the saved line keeps
                // the main-packaging figures the calculation object holds at save time.
                DatosLineaRelacionada.embalajePrincipalDelArticulo_idEmbalaje = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_IdEmbalaje;
                DatosLineaRelacionada.embalajePrincipalDelArticulo_relacion = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_Cantidad_Principal_Relacion;
                DatosLineaRelacionada.embalajePrincipalDelArticulo_operacion = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_Embalaje_Operacion;
                DatosLineaRelacionada.embalajePrincipalDelArticulo_precio = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_Precio;
                DatosLineaRelacionada.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_PrecioPor_SegundaUnidad_Entero;
                DatosLineaRelacionada.embalajePrincipalDelArticulo_segundaUnidad_relacion = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Relacion;
                DatosLineaRelacionada.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Id;

                // A null deletion date saves the line as active.
                DatosLineaRelacionada.fechaBorrado = null;
            }

            return DatosLineaRelacionada;
        }
        #endregion

        #region Rellenar DataGridView_TarifasPromociones
        /// <summary>
        /// Restarts the background fill of the tariff grid from PROPIEDAD_TarifaPromocion_Listado.
        /// Does nothing when that listing is null.
        /// </summary>
        private void Rellenar_DataGridView_TarifasPromociones()
        {
            try
            {
                if (g_obj_VentasCompras_Calculos.PROPIEDAD_TarifaPromocion_Listado != null)
                {
                    // An existing worker is waited on until it is idle, because a BackgroundWorker
                    // throws on RunWorkerAsync while busy. Application.DoEvents keeps the form
                    // responsive during the wait.
                    if (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones != null)
                    {
                        while (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones.IsBusy) Application.DoEvents();
                    }
                    else
                    {
                        // The worker is created and its three handlers attached only once, then
                        // reused. This way the handlers never fire twice for one run.
                        g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones = new BackgroundWorker();
                        g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones.DoWork += new System.ComponentModel.DoWorkEventHandler(TareaAsincrona_Rellenar_DataGridView_TarifasPromociones_DoWork);
                        g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(TareaAsincrona_Rellenar_DataGridView_TarifasPromociones_ProgressChanged);
                        g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(TareaAsincrona_Rellenar_DataGridView_TarifasPromociones_Completed);
                        g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones.WorkerReportsProgress = true;
                        // Progress reporting must be on for ProgressChanged to be raised.
                        // Cancellation is enabled on the worker but not requested here.
                        g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones.WorkerSupportsCancellation = true;
                    }

                    // Empties the grid and resets both counters and the progress bar to 0 before
                    // the new run, so nothing from an earlier fill remains.
                    g_frm_P_SolicitudOfertaLinea.Selsaro_DataGridView_TarifasPromociones.Rows.Clear();

                    g_int_TotalRegistrosInsertados_TarifasPromociones = 0;
                    g_int_TotalRegistros_TarifasPromociones = 0;

                    g_frm_P_SolicitudOfertaLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_TarifasPromociones;
                    g_frm_P_SolicitudOfertaLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_TarifasPromociones;

                    // Starts DoWork on a pool thread and returns at once; the grid fills in
                    // afterwards.
                    g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones.RunWorkerAsync();
                }
            }
            catch (Exception e) {
                // Unlike the other methods here, Control_Errores is not caught separately, so it
                // is logged like any other exception.
                Control_Errores.Errores_Log("", e, "P_SolicitudOfertaLinea_Controladora/Rellenar_DataGridView_TarifasPromociones");
            }
        }
        #endregion
    }
}
