/*
 * Reacts to edits on a line of an offer request and keeps the form in step with a shared
 * calculation object, g_obj_VentasCompras_Calculos. When the article changes, it picks the
 * supplier's article code, either automatically or through a selection dialog. Each public Cambio_
 * method runs in three steps: its _VaciarDatos helper blanks the dependent fields, the new value
 * goes to the matching method on the calculation object, and the recalculated text properties are
 * copied back into the form's controls. Changes to quantity, packaging or second-unit quantity can
 * also clear and refill the rates/promotions grid and reload the per-unit promotion. These steps
 * share the form reference, the background grid task and the grid's row counters. Exceptions are
 * logged rather than rethrown.
 */
using Selsaro_Aplicacion.General;
using BrireRio;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.Calculos.VentasCompras;
using CalraVo._0_Modelos;
using CalraVo._3_Vistas.ListadosSeleccion;
using Selsaro_Controles;
using Selsaro_Formularios;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_SolicitudOfertaLinea_Controladora
    {
        /// <summary>
        /// Fills the supplier article code selector for the current article. It keeps only the
        /// codes that are not deleted and that belong to the header's supplier. With exactly one
        /// match the selector is filled directly, with none it is emptied, and with two or more the
        /// user picks one in a modal list. At the end the selector gets the supplier and the
        /// article as parent filters. Nothing happens unless the calculation object holds an
        /// article id above -1.
        /// </summary>
        private void CambioArticulo_CargarDatos_CodigoArticuloProveedor()
        {
            try
            {
                if (g_obj_VentasCompras_Calculos.PROPIEDAD_Articulo_Id > -1)
                {
                    List<MAE_Proveedores_CodigosArticuloProveedor> lst_MAE_Proveedores_CodigosArticuloProveedor = g_obj_VentasCompras_Calculos.PROPIEDAD_CodigosArticuloProveedor_Listado;
                    if (lst_MAE_Proveedores_CodigosArticuloProveedor != null)
                    {
                        // The list is narrowed in place, so the branches below and the dialog at
                        // the end only ever see this supplier's non-deleted codes. For example, 5
                        // codes of which 2 are deleted and 1 belongs to another supplier leave 2,
                        // which sends the flow to the dialog.
                        lst_MAE_Proveedores_CodigosArticuloProveedor = lst_MAE_Proveedores_CodigosArticuloProveedor.Where(m => !m.fechaBorrado.HasValue && m.idProveedor.Equals(g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idProveedor)).ToList();
                        if (lst_MAE_Proveedores_CodigosArticuloProveedor != null && lst_MAE_Proveedores_CodigosArticuloProveedor.Count > 0)
                        {
                            // Only a single match is filled here. A count of two or more leaves
                            // the selector unchanged in this block, and the choice is made later
                            // through the dialog.
                            if (lst_MAE_Proveedores_CodigosArticuloProveedor.Count == 1)
                            {
                                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = lst_MAE_Proveedores_CodigosArticuloProveedor[0].id;
                                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = lst_MAE_Proveedores_CodigosArticuloProveedor[0].codigoArticuloProveedor;
                            }
                        }
                        else
                        {
                            // An Id of -1 means the selector is empty, so it is only reset when it
                            // currently holds a code. The code, id and deletion date are all
                            // cleared together so that no stale value remains.
                            if (g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
                            {
                                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
                                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
                                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
                            }
                        }
                    }
                    else
                    {
                        // When the calculation object has no code list at all, the selector is
                        // emptied in the same way as when the filtered list has no matches.
                        if (g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
                        {
                            g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
                            g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
                            g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
                        }
                    }


                    // This test uses the filtered list. If the source list was null, the variable
                    // stays null and the dialog is skipped.
                    if (lst_MAE_Proveedores_CodigosArticuloProveedor != null && lst_MAE_Proveedores_CodigosArticuloProveedor.Count > 1)
                    {
                        ABS_ListadoSeleccion_MAE_Proveedores_CodigosArticuloProveedor obj_ListadoSeleccion_MAE_Proveedores_CodigosArticuloProveedor = new ABS_ListadoSeleccion_MAE_Proveedores_CodigosArticuloProveedor();
                        // The list form takes its rows as plain objects, so each typed record is
                        // cast up to object before it is handed over.
                        obj_ListadoSeleccion_MAE_Proveedores_CodigosArticuloProveedor.Registros = lst_MAE_Proveedores_CodigosArticuloProveedor.Cast<object>().ToList();

                        PE_Listados_SoloSeleccion frm_ListadoDatosPrimario = new PE_Listados_SoloSeleccion(obj_ListadoSeleccion_MAE_Proveedores_CodigosArticuloProveedor, g_frm_P_SolicitudOfertaLinea.P_Base_ValoresGenerales, g_frm_P_SolicitudOfertaLinea.P_Base_FechaTrabajo);
                        // ShowDialog is modal, so the code below runs only after the user closes
                        // the list. At that point the selection, if any, is in
                        // g_dnm_RegistroSeleccionado.
                        frm_ListadoDatosPrimario.ShowDialog();

                        // A null selection means the list was closed without choosing a row. In
                        // that case any code already in the selector is cleared rather than kept.
                        if (frm_ListadoDatosPrimario.g_dnm_RegistroSeleccionado != null)
                        {
                            // The selected record is cast back to the supplier article code type
                            // that was put into Registros. Its id and code are then copied into
                            // the selector.
                            MAE_Proveedores_CodigosArticuloProveedor obj_MAE_Proveedores_CodigosArticuloProveedor_Respuesta = (MAE_Proveedores_CodigosArticuloProveedor)frm_ListadoDatosPrimario.g_dnm_RegistroSeleccionado;
                            if (obj_MAE_Proveedores_CodigosArticuloProveedor_Respuesta != null)
                            {
                                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = obj_MAE_Proveedores_CodigosArticuloProveedor_Respuesta.id;
                                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = obj_MAE_Proveedores_CodigosArticuloProveedor_Respuesta.codigoArticuloProveedor;
                            }
                            else
                            {
                                if (g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
                                {
                                    g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
                                    g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
                                    g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
                                }
                            }
                        }
                        else
                        {
                            // This is the same reset as above, reached when the dialog returns no
                            // selection.
                            if (g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
                            {
                                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
                                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
                                g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
                            }
                        }
                    }

                    // Establecemos los Filtros Dinámicos
                    List<INTERNO_Filtro_OpcionPadre_Modelo> lst_Filtro_OpcionPadre = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                    // The header's supplier and the current article are set as related parent
                    // filters on the selector. This happens on every call with a valid article,
                    // whatever the number of codes found.
                    lst_Filtro_OpcionPadre.Add(new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_PROVEEDOR, g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idProveedor));
                    lst_Filtro_OpcionPadre.Add(new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_ARTICULO, g_obj_VentasCompras_Calculos.PROPIEDAD_Articulo_Id));
                    g_frm_P_SolicitudOfertaLinea.Selsaro_F3_SoloSeleccion_Simple_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = lst_Filtro_OpcionPadre;
                }
            }
            catch (Control_Errores) { }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaLinea_Controladora/CambioArticulo_CargarDatos_CodigoArticuloProveedor");
            }
        }

        /// <summary>
        /// Handles a new main quantity, which may be null. The fields are blanked first, so if the
        /// recalculation throws, the form shows zeros instead of figures from the old quantity.
        /// </summary>
        public void Cambio_CantidadPrincipal(decimal? _dcm_Cantidad)
        {
            try
            {
                Cambio_CantidadPrincipal_VaciarDatos();

                g_obj_VentasCompras_Calculos.Cambio_CantidadPrincipal(_dcm_Cantidad);

                // The relation calculation text is always refreshed, but the second-unit textbox
                // and its label are only written when the packaging is relational.
                g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_Relacion_Calculo.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal_Relacion_Calculo_Texto;
                if (g_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_EsRelacional)
                {
                    g_frm_P_SolicitudOfertaLinea.Selsaro_TextBox_SegundaUnidad.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Relacional_Texto;
                    g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_RelacionSegundaUnidad_Calculo.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Relacional_Relacion_Calculo_Texto;
                }
                // The price and amount come from the calculation object after it has taken in the
                // new quantity. The displayed values therefore reflect any quantity-dependent
                // pricing it applies.
                g_frm_P_SolicitudOfertaLinea.Selsaro_TextBox_Precio.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Precio_Texto;
                g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_Importe_Valor.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Importe_Texto;

                // The grid is refilled only after the price is set, and then the per-unit
                // promotion is reloaded for the new quantity.
                Rellenar_DataGridView_TarifasPromociones();

                PromocionPorUnidad_CargarDatos(true, false);
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaLinea_Controladora/Cambio_CantidadPrincipal");
            }
        }
        /// <summary>
        /// Resets everything that depends on the main quantity. The price is reset to "0.000"
        /// (three decimals) and the amount to "0.00" (two decimals), matching how these fields are
        /// shown elsewhere in this file.
        /// </summary>
        private void Cambio_CantidadPrincipal_VaciarDatos()
        {
            g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_Relacion_Calculo.Text = "";
            g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_RelacionSegundaUnidad_Calculo.Text = "";
            g_frm_P_SolicitudOfertaLinea.Selsaro_TextBox_Precio.Text = "0.000";
            g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_Importe_Valor.Text = "0.00";
            // Before clearing the grid, this waits for the background grid fill to finish.
            // Application.DoEvents keeps pumping window messages during the wait, so the form
            // stays responsive and the task is not still adding rows when Rows.Clear runs.
            if (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones != null) { while (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones.IsBusy) { Application.DoEvents(); } }
            g_frm_P_SolicitudOfertaLinea.Selsaro_DataGridView_TarifasPromociones.Rows.Clear();
            // Both counters go to zero and are pushed to the progress bar, so the bar shows an
            // empty state until Rellenar_DataGridView_TarifasPromociones starts a new fill.
            g_int_TotalRegistrosInsertados_TarifasPromociones = 0;
            g_int_TotalRegistros_TarifasPromociones = 0;
            g_frm_P_SolicitudOfertaLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_TarifasPromociones;
            g_frm_P_SolicitudOfertaLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_TarifasPromociones;

            PromocionPorUnidad_Vaciar();
        }

        /// <summary>
        /// Handles a change of packaging by id. After the recalculation, Embalaje_Seleccion lays
        /// out the relational panel and the related labels. Only then are the price, amount, grid
        /// and per-unit promotion refreshed.
        /// </summary>
        public void Cambio_Embalaje(long _lng_idEmbalaje)
        {
            try
            {
                Cambio_Embalaje_VaciarDatos();

                g_obj_VentasCompras_Calculos.Cambio_Embalaje(_lng_idEmbalaje);
                // This must run after Cambio_Embalaje on the calculation object. It reads that
                // object's packaging id and relational flag to choose the layout.
                Embalaje_Seleccion();

                g_frm_P_SolicitudOfertaLinea.Selsaro_TextBox_Precio.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Precio_Texto;
                g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_Importe_Valor.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Importe_Texto;

                Rellenar_DataGridView_TarifasPromociones();

                PromocionPorUnidad_CargarDatos(true, false);
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaLinea_Controladora/Cambio_Embalaje");
            }
        }
        /// <summary>
        /// Clears more than the quantity reset does. It also blanks the packaging relation labels
        /// and the second-unit labels, because a new packaging can change whether a second unit
        /// exists at all.
        /// </summary>
        private void Cambio_Embalaje_VaciarDatos()
        {
            g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_Relacion.Text = "";
            g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_Relacion_Calculo.Text = "";
            g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_TipoEmbalajeRelacionado_Valor.Text = "";
            g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_RelacionSegundaUnidad.Text = "";
            g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_RelacionSegundaUnidad_Calculo.Text = "";
            // The "price per" label goes back to the quantity option, with its description in Text
            // and its code in Tag. Embalaje_Seleccion later replaces both with the packaging's own
            // values.
            g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_PrecioPor.Text = Variables.G_STR_PRECIOPOR_CANTIDAD_DESCRIPCION;
            g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_PrecioPor.Tag = Variables.G_STR_PRECIOPOR_CANTIDAD_CODIGO;

            g_frm_P_SolicitudOfertaLinea.Selsaro_TextBox_Precio.Text = "0.000";
            g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_Importe_Valor.Text = "0.00";


            // This is the same wait as in the quantity reset: the grid is cleared only once the
            // background fill is no longer busy.
            if (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones != null)
            {
                while (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones.IsBusy)
                    Application.DoEvents();
            }
            g_frm_P_SolicitudOfertaLinea.Selsaro_DataGridView_TarifasPromociones.Rows.Clear();
            g_int_TotalRegistrosInsertados_TarifasPromociones = 0;
            g_int_TotalRegistros_TarifasPromociones = 0;
            g_frm_P_SolicitudOfertaLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_TarifasPromociones;
            g_frm_P_SolicitudOfertaLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_TarifasPromociones;

            PromocionPorUnidad_Vaciar();
        }


        /// <summary>
        /// Applies the current packaging to the form. When the packaging id is -1 nothing is
        /// changed, so the labels and layout stay as Cambio_Embalaje_VaciarDatos left them.
        /// </summary>
        private void Embalaje_Seleccion()
        {
            if (g_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_Id > -1)
            {
                g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_Relacion.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal_Relacion_Texto;
                g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_Relacion_Calculo.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Principal_Relacion_Calculo_Texto;
                g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_PrecioPor.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PrecioPor;
                g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_PrecioPor.Tag = g_obj_VentasCompras_Calculos.PROPIEDAD_PrecioPor_TAG;

                if (g_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_EsRelacional)
                {
                    // A relational packaging shows the relational panel and fills the second-unit
                    // fields from the calculation object.
                    g_frm_P_SolicitudOfertaLinea.Selsaro_Panel_Degradado_EmbalajesRelacional.Visible = true;
                    g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_TipoEmbalajeRelacionado_Valor.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_EmbalajeRelacionado_Tipo_Texto;
                    g_frm_P_SolicitudOfertaLinea.Selsaro_TextBox_SegundaUnidad.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Relacional_Texto;
                    g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_RelacionSegundaUnidad.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Relacional_Relacion;
                    g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_RelacionSegundaUnidad_Calculo.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Relacional_Relacion_Calculo_Texto;
                    // The price panel is placed 5 pixels below the bottom of the relational panel.
                    // For example, a relational panel at Y=40 with a height of 60 puts the price
                    // panel at Y=105.
                    g_frm_P_SolicitudOfertaLinea.Selsaro_Panel_Degradado_Precios.Location = new System.Drawing.Point(g_frm_P_SolicitudOfertaLinea.Selsaro_Panel_Degradado_Precios.Location.X, g_frm_P_SolicitudOfertaLinea.Selsaro_Panel_Degradado_EmbalajesRelacional.Location.Y + g_frm_P_SolicitudOfertaLinea.Selsaro_Panel_Degradado_EmbalajesRelacional.Height + 5);
                }
                else
                {
                    // A non-relational packaging hides the relational panel and empties its
                    // fields, so no second-unit value from a previous packaging remains.
                    g_frm_P_SolicitudOfertaLinea.Selsaro_Panel_Degradado_EmbalajesRelacional.Visible = false;
                    g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_TipoEmbalajeRelacionado_Valor.Text = "";
                    g_frm_P_SolicitudOfertaLinea.Selsaro_TextBox_SegundaUnidad.Text = "";
                    g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_RelacionSegundaUnidad.Text = "";
                    g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_RelacionSegundaUnidad_Calculo.Text = "";
                    // The price panel moves up to the hidden relational panel's Y position and
                    // takes over its space.
                    g_frm_P_SolicitudOfertaLinea.Selsaro_Panel_Degradado_Precios.Location = new System.Drawing.Point(g_frm_P_SolicitudOfertaLinea.Selsaro_Panel_Degradado_Precios.Location.X, g_frm_P_SolicitudOfertaLinea.Selsaro_Panel_Degradado_EmbalajesRelacional.Location.Y);
                }

                // The splitter sits 6 pixels below the bottom of the price panel. For example, a
                // panel at Y=105 with a height of 80 gives a distance of 191. It must be set after
                // the panel has moved, because it reads the panel's new location.
                g_frm_P_SolicitudOfertaLinea.SplitContainer_CantidadPrecios.SplitterDistance = g_frm_P_SolicitudOfertaLinea.Selsaro_Panel_Degradado_Precios.Location.Y + g_frm_P_SolicitudOfertaLinea.Selsaro_Panel_Degradado_Precios.Size.Height + 6;
            }
        }



        /// <summary>
        /// Handles a change of quantity in the second unit. The price, amount, grid and promotion
        /// are only recalculated and shown when the packaging is relational and the price is per
        /// second unit. Otherwise only the second-unit relation label changes.
        /// </summary>
        public void Cambio_CantidadSecundaria(decimal? _dcm_CantidadSecundaria)
        {
            try
            {
                Cambio_CantidadSecundaria_VaciarDatos();

                g_obj_VentasCompras_Calculos.Cambio_CantidadSecundaria(_dcm_CantidadSecundaria);

                if (g_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_EsRelacional &&
                    g_obj_VentasCompras_Calculos.PROPIEDAD_PrecioPor_SegundaUnidad)
                {
                    g_frm_P_SolicitudOfertaLinea.Selsaro_TextBox_Precio.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Precio_Texto;
                    g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_Importe_Valor.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Importe_Texto;

                    Rellenar_DataGridView_TarifasPromociones();

                    PromocionPorUnidad_CargarDatos(true, false);
                }
                // This label is refreshed in every case, even when the price does not depend on
                // the second unit.
                g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_RelacionSegundaUnidad_Calculo.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Cantidad_Relacional_Relacion_Calculo_Texto;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaLinea_Controladora/Cambio_CantidadSecundaria");
            }
        }
        /// <summary>
        /// Its condition matches the one in Cambio_CantidadSecundaria. If the two ever differ,
        /// fields could be blanked without being refilled, or refilled without being cleared first.
        /// </summary>
        private void Cambio_CantidadSecundaria_VaciarDatos()
        {
            g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_RelacionSegundaUnidad_Calculo.Text = "";

            if (g_obj_VentasCompras_Calculos.PROPIEDAD_Embalaje_EsRelacional &&
                g_obj_VentasCompras_Calculos.PROPIEDAD_PrecioPor_SegundaUnidad)
            {
                g_frm_P_SolicitudOfertaLinea.Selsaro_TextBox_Precio.Text = "0.000";
                g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_Importe_Valor.Text = "0.00";
                // This waits for the background grid fill before clearing, just as the other reset
                // helpers do.
                if (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones != null) { while (g_obj_TareaAsincrona_Rellenar_DataGridView_TarifasPromociones.IsBusy) { Application.DoEvents(); } }
                g_frm_P_SolicitudOfertaLinea.Selsaro_DataGridView_TarifasPromociones.Rows.Clear();
                g_int_TotalRegistrosInsertados_TarifasPromociones = 0;
                g_int_TotalRegistros_TarifasPromociones = 0;
                g_frm_P_SolicitudOfertaLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Total = g_int_TotalRegistros_TarifasPromociones;
                g_frm_P_SolicitudOfertaLinea.Selsaro_BarraProgreso_TarifasPromociones.Selsaro_BarraProgreso_Actualizar = g_int_TotalRegistrosInsertados_TarifasPromociones;

                PromocionPorUnidad_Vaciar();
            }
        }

        /// <summary>
        /// A price change affects only the amount. The grid and the per-unit promotion are not
        /// reloaded here.
        /// </summary>
        public void Cambio_Precio(decimal? _dcm_Precio)
        {
            try
            {
                Cambio_Precio_VaciarDatos();

                g_obj_VentasCompras_Calculos.Cambio_Precio(_dcm_Precio);

                g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_Importe_Valor.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Importe_Texto;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaLinea_Controladora/Cambio_Precio");
            }
        }
        /// <summary>
        /// Only the amount depends on the price, so it is the only field reset, to "0.00".
        /// </summary>
        private void Cambio_Precio_VaciarDatos()
        {
            g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_Importe_Valor.Text = "0.00";
        }

        /// <summary>
        /// The general discount, which may be null, is passed to the calculation object, and only
        /// the resulting amount is shown again.
        /// </summary>
        public void Cambio_DescuentoGeneral(decimal? _dcm_DescuentoGeneral)
        {
            try
            {
                Cambio_DescuentoGeneral_VaciarDatos();

                g_obj_VentasCompras_Calculos.Cambio_DescuentoGeneral(_dcm_DescuentoGeneral);

                g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_Importe_Valor.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_Importe_Texto;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaLinea_Controladora/Cambio_DescuentoGeneral");
            }
        }
        /// <summary>
        /// The discount only changes the amount, so only that field is reset.
        /// </summary>
        private void Cambio_DescuentoGeneral_VaciarDatos()
        {
            g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_Importe_Valor.Text = "0.00";
        }


        /// <summary>
        /// Handles the second-unit quantity of a per-unit promotion. The promotion amount is shown
        /// only when a promotion exists, its packaging is relational and it is priced per second
        /// unit. The relation label is refreshed in every case.
        /// </summary>
        public void Cambio_PromocionPorUnidad_CantidadSecundaria(decimal? _dcm_CantidadSecundaria)
        {
            try
            {
                Cambio_PromocionPorUnidad_CantidadSecundaria_VaciarDatos();

                g_obj_VentasCompras_Calculos.Cambio_PromocionPorUnidad_CantidadSecundaria(_dcm_CantidadSecundaria);

                if (g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Existe &&
                    g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Embalaje_EsRelacional &&
                    g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_PrecioPor_SegundaUnidad)
                {
                    g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Importe.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Importe_Texto;
                }
                g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo.Text = g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Relacional_Relacion_Calculo_Texto;
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaLinea_Controladora/Cambio_PromocionPorUnidad_CantidadSecundaria");
            }
        }
        /// <summary>
        /// Blanks the promotion's relation label. Under the same three conditions as in
        /// Cambio_PromocionPorUnidad_CantidadSecundaria, it also resets the promotion amount, so
        /// both checks have to stay the same.
        /// </summary>
        private void Cambio_PromocionPorUnidad_CantidadSecundaria_VaciarDatos()
        {
            g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_RelacionSegundaUnidad_Calculo.Text = "";

            if (g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Existe &&
                g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Embalaje_EsRelacional &&
                g_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_PrecioPor_SegundaUnidad)
            {
                g_frm_P_SolicitudOfertaLinea.Selsaro_Label_SinColor_ArticuloEnPromocion_Importe.Text = "0.00";
            }
        }
    }
}
