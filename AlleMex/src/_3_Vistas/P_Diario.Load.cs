/*
 * Prepares the P_Diario form when it loads. For each of six listings (Cabeceras, DelDia,
 * DeLaSemana, DelMes, Descuadre and Lineas), it builds the grid columns and then restores the
 * sort-direction button and the sort-column combo. The saved screen configuration model is used
 * first, and the controller's listing defaults are the fallback. Each listing is wrapped by its
 * own g_bol_Modificando_Orden_* flag, which is true only while that listing's columns and sort
 * controls are being set. Afterwards the search-filter combo is filled and two one-shot timers are
 * wired to ask g_obj_Controladora for fresh data. Any exception skips the remaining steps and is
 * logged by the catch, which marks screen construction as not completed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Transactions;

using Selsaro_Formularios;
using Selsaro_Aplicacion.General;
using Selsaro_Controles;


namespace AlleMex._3_Vistas
{
    public partial class P_Diario : P_Base_Mantenimientos
    {
        #region Métodos

        #region Public

            #region Form
                /// <summary>
                /// Load event handler. Every step runs in a fixed order inside a single try. If an
                /// early listing throws, the later listings, the filter combo and both timers are
                /// left unconfigured.
                /// </summary>
                private void P_Diario_Load(object sender, EventArgs e)
                {
                    try
                    {
                        #region Cargamos Lista Listado
                            // Raised before the columns are rebuilt and held until the direction
                            // and column selection below are both done. Any code reading this flag
                            // sees true during all of those changes, including the combo's
                            // SelectedItem assignment.
                            g_bol_Modificando_Orden_Cabeceras = true;
                            // Columns are created before the sort controls are restored. The combo
                            // lookups further down therefore run against whatever items the combo
                            // holds once this call returns.
                            CrearColumnas_Listado_Cabeceras();
                            // The saved configuration wins only when three things hold: the model
                            // exists, its direction value is not null, and the value is non-blank
                            // after trimming. A null model, a null value or whitespace such as "
                            // " all fall through to the controller default.
                            if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS.LISTADO_ORDEN_DIRECCION_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Trim().Length > 0)
                            {
                                // Compared without trimming, so only exactly "1" takes this
                                // branch. "0", "2" and " 1" all go to the else branch, and none of
                                // them fails.
                                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Equals("1"))
                                {
                                    // Image index and Tag run opposite ways. Direction "1" shows
                                    // image 0 and stores Tag "1". Any other non-blank direction
                                    // shows image 1 and stores Tag "0". The button's Tag therefore
                                    // always ends up as the string "1" or "0" when either branch
                                    // runs.
                                    Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_Diario_Cabeceras_OrdenListado);
                                    ex_btn_P_Diario_Cabeceras_OrdenListado.Tag = "1";
                                }
                                else
                                {
                                    Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_Diario_Cabeceras_OrdenListado);
                                    ex_btn_P_Diario_Cabeceras_OrdenListado.Tag = "0";
                                }
                            }
                            else
                            {
                                // Fallback to the listing's own default direction. If that default
                                // is also blank, neither branch below runs, and the button keeps
                                // whatever image and Tag it had before Load. The default method is
                                // called twice: once for this blank test and again for the
                                // comparison.
                                if (g_obj_Controladora.g_obj_ABS_Listado_CABECERAS.ORDENACION_TIPO_PORDEFECTO().Trim().Length > 0)
                                {
                                    // Same rule as the saved value: only an exact "1" gives image
                                    // 0 with Tag "1", and anything else gives image 1 with Tag
                                    // "0".
                                    if (g_obj_Controladora.g_obj_ABS_Listado_CABECERAS.ORDENACION_TIPO_PORDEFECTO().Equals("1"))
                                    {
                                        Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_Diario_Cabeceras_OrdenListado);
                                        ex_btn_P_Diario_Cabeceras_OrdenListado.Tag = "1";
                                    }
                                    else
                                    {
                                        Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_Diario_Cabeceras_OrdenListado);
                                        ex_btn_P_Diario_Cabeceras_OrdenListado.Tag = "0";
                                    }
                                }
                            }
                            // The sort column is resolved independently of the direction. A
                            // configuration can therefore supply only one of the two and leave the
                            // other to the controller default.
                            if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS.LISTADO_ORDEN_COLUMNA_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS.LISTADO_ORDEN_COLUMNA_PORDEFECTO.Trim().Length > 0)
                            {
                                // Saved columns are matched on Descripcion, and only an exact,
                                // case-sensitive match counts. If no item matches, FirstOrDefault
                                // yields null, so the combo ends with no selection rather than
                                // falling back to the first item. Cast throws if any item is not
                                // an INTERNO_ComboBox_Modelo, which ends the whole load through
                                // the catch.
                                ex_cbo_P_Diario_Cabeceras_OrdenListado.SelectedItem = ex_cbo_P_Diario_Cabeceras_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Descripcion.Equals(g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS.LISTADO_ORDEN_COLUMNA_PORDEFECTO)).FirstOrDefault();
                            }
                            else
                            {
                                // Reached when there is no usable saved column. A blank controller
                                // default leads to the first-item choice below.
                                if (g_obj_Controladora.g_obj_ABS_Listado_CABECERAS.ORDENACION_NOMBRECOLUMNA_PORDEFECTO().Trim().Length > 0)
                                {
                                    // The controller default is matched on Identificador, not
                                    // Descripcion, so the two sources name the column through
                                    // different properties. For an item with Identificador "A" and
                                    // Descripcion "B", a saved value must be "B" while the
                                    // controller default must be "A" to select it.
                                    ex_cbo_P_Diario_Cabeceras_OrdenListado.SelectedItem = ex_cbo_P_Diario_Cabeceras_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(g_obj_Controladora.g_obj_ABS_Listado_CABECERAS.ORDENACION_NOMBRECOLUMNA_PORDEFECTO())).FirstOrDefault();
                                }
                                else
                                {
                                    // Last resort: the first item in the combo. With an empty
                                    // combo this is also null and nothing is selected.
                                    ex_cbo_P_Diario_Cabeceras_OrdenListado.SelectedItem = ex_cbo_P_Diario_Cabeceras_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().FirstOrDefault();
                                }
                            }
                            // Cleared only after both the button and the combo have been restored
                            // for this listing.
                            g_bol_Modificando_Orden_Cabeceras = false;


                            // DelDia listing. It repeats the same three steps (flag and columns,
                            // direction, column) with its own flag, configuration model,
                            // controller listing, button and combo. A saved sort for one listing
                            // never affects another.
                            g_bol_Modificando_Orden_Cabeceras_DelDia = true;
                            CrearColumnas_Listado_Cabeceras_DelDia();
                            // Saved DelDia direction, used only when the model exists and the
                            // value is non-blank after trimming.
                            if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELDIA != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELDIA.LISTADO_ORDEN_DIRECCION_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELDIA.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Trim().Length > 0)
                            {
                                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELDIA.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Equals("1"))
                                {
                                    Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_Diario_Cabeceras_DelDia_OrdenListado);
                                    ex_btn_P_Diario_Cabeceras_DelDia_OrdenListado.Tag = "1";
                                }
                                else
                                {
                                    Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_Diario_Cabeceras_DelDia_OrdenListado);
                                    ex_btn_P_Diario_Cabeceras_DelDia_OrdenListado.Tag = "0";
                                }
                            }
                            else
                            {
                                // As with Cabeceras, a blank DelDia controller default leaves this
                                // button's image and Tag unchanged.
                                if (g_obj_Controladora.g_obj_ABS_Listado_CABECERAS_DELDIA.ORDENACION_TIPO_PORDEFECTO().Trim().Length > 0)
                                {
                                    if (g_obj_Controladora.g_obj_ABS_Listado_CABECERAS_DELDIA.ORDENACION_TIPO_PORDEFECTO().Equals("1"))
                                    {
                                        Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_Diario_Cabeceras_DelDia_OrdenListado);
                                        ex_btn_P_Diario_Cabeceras_DelDia_OrdenListado.Tag = "1";
                                    }
                                    else
                                    {
                                        Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_Diario_Cabeceras_DelDia_OrdenListado);
                                        ex_btn_P_Diario_Cabeceras_DelDia_OrdenListado.Tag = "0";
                                    }
                                }
                            }
                            // The column source order holds here too: saved value by Descripcion,
                            // then controller default by Identificador, then the first item.
                            if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELDIA != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELDIA.LISTADO_ORDEN_COLUMNA_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELDIA.LISTADO_ORDEN_COLUMNA_PORDEFECTO.Trim().Length > 0)
                            {
                                ex_cbo_P_Diario_Cabeceras_DelDia_OrdenListado.SelectedItem = ex_cbo_P_Diario_Cabeceras_DelDia_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Descripcion.Equals(g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELDIA.LISTADO_ORDEN_COLUMNA_PORDEFECTO)).FirstOrDefault();
                            }
                            else
                            {
                                if (g_obj_Controladora.g_obj_ABS_Listado_CABECERAS_DELDIA.ORDENACION_NOMBRECOLUMNA_PORDEFECTO().Trim().Length > 0)
                                {
                                    ex_cbo_P_Diario_Cabeceras_DelDia_OrdenListado.SelectedItem = ex_cbo_P_Diario_Cabeceras_DelDia_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(g_obj_Controladora.g_obj_ABS_Listado_CABECERAS_DELDIA.ORDENACION_NOMBRECOLUMNA_PORDEFECTO())).FirstOrDefault();
                                }
                                else
                                {
                                    ex_cbo_P_Diario_Cabeceras_DelDia_OrdenListado.SelectedItem = ex_cbo_P_Diario_Cabeceras_DelDia_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().FirstOrDefault();
                                }
                            }
                            // Cleared once the DelDia combo selection has been made.
                            g_bol_Modificando_Orden_Cabeceras_DelDia = false;

                            // DeLaSemana listing, restored with the same rules and its own set of
                            // controls.
                            g_bol_Modificando_Orden_Cabeceras_DeLaSemana = true;
                            CrearColumnas_Listado_Cabeceras_DeLaSemana();
                            if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELASEMANA != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELASEMANA.LISTADO_ORDEN_DIRECCION_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELASEMANA.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Trim().Length > 0)
                            {
                                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELASEMANA.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Equals("1"))
                                {
                                    Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_Diario_Cabeceras_DeLaSemana_OrdenListado);
                                    ex_btn_P_Diario_Cabeceras_DeLaSemana_OrdenListado.Tag = "1";
                                }
                                else
                                {
                                    Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_Diario_Cabeceras_DeLaSemana_OrdenListado);
                                    ex_btn_P_Diario_Cabeceras_DeLaSemana_OrdenListado.Tag = "0";
                                }
                            }
                            else
                            {
                                // Controller fallback for DeLaSemana. Only an exact "1" maps to
                                // image 0 with Tag "1".
                                if (g_obj_Controladora.g_obj_ABS_Listado_CABECERAS_DELASEMANA.ORDENACION_TIPO_PORDEFECTO().Trim().Length > 0)
                                {
                                    if (g_obj_Controladora.g_obj_ABS_Listado_CABECERAS_DELASEMANA.ORDENACION_TIPO_PORDEFECTO().Equals("1"))
                                    {
                                        Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_Diario_Cabeceras_DeLaSemana_OrdenListado);
                                        ex_btn_P_Diario_Cabeceras_DeLaSemana_OrdenListado.Tag = "1";
                                    }
                                    else
                                    {
                                        Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_Diario_Cabeceras_DeLaSemana_OrdenListado);
                                        ex_btn_P_Diario_Cabeceras_DeLaSemana_OrdenListado.Tag = "0";
                                    }
                                }
                            }
                            // A saved DeLaSemana column that matches no Descripcion leaves the
                            // combo without a selection.
                            if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELASEMANA != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELASEMANA.LISTADO_ORDEN_COLUMNA_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELASEMANA.LISTADO_ORDEN_COLUMNA_PORDEFECTO.Trim().Length > 0)
                            {
                                ex_cbo_P_Diario_Cabeceras_DeLaSemana_OrdenListado.SelectedItem = ex_cbo_P_Diario_Cabeceras_DeLaSemana_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Descripcion.Equals(g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELASEMANA.LISTADO_ORDEN_COLUMNA_PORDEFECTO)).FirstOrDefault();
                            }
                            else
                            {
                                if (g_obj_Controladora.g_obj_ABS_Listado_CABECERAS_DELASEMANA.ORDENACION_NOMBRECOLUMNA_PORDEFECTO().Trim().Length > 0)
                                {
                                    ex_cbo_P_Diario_Cabeceras_DeLaSemana_OrdenListado.SelectedItem = ex_cbo_P_Diario_Cabeceras_DeLaSemana_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(g_obj_Controladora.g_obj_ABS_Listado_CABECERAS_DELASEMANA.ORDENACION_NOMBRECOLUMNA_PORDEFECTO())).FirstOrDefault();
                                }
                                else
                                {
                                    ex_cbo_P_Diario_Cabeceras_DeLaSemana_OrdenListado.SelectedItem = ex_cbo_P_Diario_Cabeceras_DeLaSemana_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().FirstOrDefault();
                                }
                            }
                            g_bol_Modificando_Orden_Cabeceras_DeLaSemana = false;

                            // DelMes listing, same sequence and rules as the listings above.
                            g_bol_Modificando_Orden_Cabeceras_DelMes = true;
                            CrearColumnas_Listado_Cabeceras_DelMes();
                            if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELMES != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELMES.LISTADO_ORDEN_DIRECCION_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELMES.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Trim().Length > 0)
                            {
                                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELMES.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Equals("1"))
                                {
                                    Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado);
                                    ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado.Tag = "1";
                                }
                                else
                                {
                                    Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado);
                                    ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado.Tag = "0";
                                }
                            }
                            else
                            {
                                // A blank DelMes default direction leaves the button as it was.
                                if (g_obj_Controladora.g_obj_ABS_Listado_CABECERAS_DELMES.ORDENACION_TIPO_PORDEFECTO().Trim().Length > 0)
                                {
                                    if (g_obj_Controladora.g_obj_ABS_Listado_CABECERAS_DELMES.ORDENACION_TIPO_PORDEFECTO().Equals("1"))
                                    {
                                        Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado);
                                        ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado.Tag = "1";
                                    }
                                    else
                                    {
                                        Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado);
                                        ex_btn_P_Diario_Cabeceras_DelMes_OrdenListado.Tag = "0";
                                    }
                                }
                            }
                            // Saved DelMes column is matched on Descripcion, falling back to the
                            // controller default and then the first item.
                            if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELMES != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELMES.LISTADO_ORDEN_COLUMNA_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELMES.LISTADO_ORDEN_COLUMNA_PORDEFECTO.Trim().Length > 0)
                            {
                                ex_cbo_P_Diario_Cabeceras_DelMes_OrdenListado.SelectedItem = ex_cbo_P_Diario_Cabeceras_DelMes_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Descripcion.Equals(g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELMES.LISTADO_ORDEN_COLUMNA_PORDEFECTO)).FirstOrDefault();
                            }
                            else
                            {
                                if (g_obj_Controladora.g_obj_ABS_Listado_CABECERAS_DELMES.ORDENACION_NOMBRECOLUMNA_PORDEFECTO().Trim().Length > 0)
                                {
                                    ex_cbo_P_Diario_Cabeceras_DelMes_OrdenListado.SelectedItem = ex_cbo_P_Diario_Cabeceras_DelMes_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(g_obj_Controladora.g_obj_ABS_Listado_CABECERAS_DELMES.ORDENACION_NOMBRECOLUMNA_PORDEFECTO())).FirstOrDefault();
                                }
                                else
                                {
                                    ex_cbo_P_Diario_Cabeceras_DelMes_OrdenListado.SelectedItem = ex_cbo_P_Diario_Cabeceras_DelMes_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().FirstOrDefault();
                                }
                            }
                            g_bol_Modificando_Orden_Cabeceras_DelMes = false;

                            // Descuadre listing, same sequence and rules.
                            g_bol_Modificando_Orden_Cabeceras_Descuadre = true;
                            CrearColumnas_Listado_Cabeceras_Descuadre();
                            if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DESCUADRE != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DESCUADRE.LISTADO_ORDEN_DIRECCION_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DESCUADRE.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Trim().Length > 0)
                            {
                                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DESCUADRE.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Equals("1"))
                                {
                                    Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado);
                                    ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado.Tag = "1";
                                }
                                else
                                {
                                    Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado);
                                    ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado.Tag = "0";
                                }
                            }
                            else
                            {
                                // Controller fallback for the Descuadre direction, used only when
                                // the saved value is missing or blank.
                                if (g_obj_Controladora.g_obj_ABS_Listado_CABECERAS_DESCUADRE.ORDENACION_TIPO_PORDEFECTO().Trim().Length > 0)
                                {
                                    if (g_obj_Controladora.g_obj_ABS_Listado_CABECERAS_DESCUADRE.ORDENACION_TIPO_PORDEFECTO().Equals("1"))
                                    {
                                        Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado);
                                        ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado.Tag = "1";
                                    }
                                    else
                                    {
                                        Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado);
                                        ex_btn_P_Diario_Cabeceras_Descuadre_OrdenListado.Tag = "0";
                                    }
                                }
                            }
                            // Saved Descuadre column, matched on Descripcion.
                            if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DESCUADRE != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DESCUADRE.LISTADO_ORDEN_COLUMNA_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DESCUADRE.LISTADO_ORDEN_COLUMNA_PORDEFECTO.Trim().Length > 0)
                            {
                                ex_cbo_P_Diario_Cabeceras_Descuadre_OrdenListado.SelectedItem = ex_cbo_P_Diario_Cabeceras_Descuadre_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Descripcion.Equals(g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DESCUADRE.LISTADO_ORDEN_COLUMNA_PORDEFECTO)).FirstOrDefault();
                            }
                            else
                            {
                                if (g_obj_Controladora.g_obj_ABS_Listado_CABECERAS_DESCUADRE.ORDENACION_NOMBRECOLUMNA_PORDEFECTO().Trim().Length > 0)
                                {
                                    ex_cbo_P_Diario_Cabeceras_Descuadre_OrdenListado.SelectedItem = ex_cbo_P_Diario_Cabeceras_Descuadre_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(g_obj_Controladora.g_obj_ABS_Listado_CABECERAS_DESCUADRE.ORDENACION_NOMBRECOLUMNA_PORDEFECTO())).FirstOrDefault();
                                }
                                else
                                {
                                    ex_cbo_P_Diario_Cabeceras_Descuadre_OrdenListado.SelectedItem = ex_cbo_P_Diario_Cabeceras_Descuadre_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().FirstOrDefault();
                                }
                            }
                            g_bol_Modificando_Orden_Cabeceras_Descuadre = false;

                            // Lineas listing is restored last of the six, from
                            // g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS and
                            // g_obj_ABS_Listado_LINEAS.
                            g_bol_Modificando_Orden_Lineas = true;
                            CrearColumnas_Listado_Lineas();
                            if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_ORDEN_DIRECCION_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Trim().Length > 0)
                            {
                                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Equals("1"))
                                {
                                    Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_Diario_Lineas_OrdenListado);
                                    ex_btn_P_Diario_Lineas_OrdenListado.Tag = "1";
                                }
                                else
                                {
                                    Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_Diario_Lineas_OrdenListado);
                                    ex_btn_P_Diario_Lineas_OrdenListado.Tag = "0";
                                }
                            }
                            else
                            {
                                // A blank Lineas default direction leaves
                                // ex_btn_P_Diario_Lineas_OrdenListado unchanged.
                                if (g_obj_Controladora.g_obj_ABS_Listado_LINEAS.ORDENACION_TIPO_PORDEFECTO().Trim().Length > 0)
                                {
                                    if (g_obj_Controladora.g_obj_ABS_Listado_LINEAS.ORDENACION_TIPO_PORDEFECTO().Equals("1"))
                                    {
                                        Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_Diario_Lineas_OrdenListado);
                                        ex_btn_P_Diario_Lineas_OrdenListado.Tag = "1";
                                    }
                                    else
                                    {
                                        Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_Diario_Lineas_OrdenListado);
                                        ex_btn_P_Diario_Lineas_OrdenListado.Tag = "0";
                                    }
                                }
                            }
                            // Saved Lineas column: Descripcion match, otherwise controller
                            // Identificador, otherwise the first item.
                            if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_ORDEN_COLUMNA_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_ORDEN_COLUMNA_PORDEFECTO.Trim().Length > 0)
                            {
                                ex_cbo_P_Diario_Lineas_OrdenListado.SelectedItem = ex_cbo_P_Diario_Lineas_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Descripcion.Equals(g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_ORDEN_COLUMNA_PORDEFECTO)).FirstOrDefault();
                            }
                            else
                            {
                                if (g_obj_Controladora.g_obj_ABS_Listado_LINEAS.ORDENACION_NOMBRECOLUMNA_PORDEFECTO().Trim().Length > 0)
                                {
                                    ex_cbo_P_Diario_Lineas_OrdenListado.SelectedItem = ex_cbo_P_Diario_Lineas_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(g_obj_Controladora.g_obj_ABS_Listado_LINEAS.ORDENACION_NOMBRECOLUMNA_PORDEFECTO())).FirstOrDefault();
                                }
                                else
                                {
                                    ex_cbo_P_Diario_Lineas_OrdenListado.SelectedItem = ex_cbo_P_Diario_Lineas_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().FirstOrDefault();
                                }
                            }
                            // If anything above throws before this line, this flag is cleared in
                            // the catch below instead.
                            g_bol_Modificando_Orden_Lineas = false;
                        #endregion

                        #region Cargamos Filtros Busqueda en su combo
                            // Runs only after all six listings are configured, so an exception in
                            // any of them skips it.
                            Cargar_Combo_Filtros_Busqueda();
                        #endregion

                        #region Inicializamos Eventos
                            // Interval is in milliseconds, so once started the timer first ticks
                            // after one second.
                            g_timer_Filtrar_NumeroAsiento.Interval = 1000;
                            // Attached with +=, so each run of this Load handler adds one more
                            // handler to the timer.
                            g_timer_Filtrar_NumeroAsiento.Tick += new System.EventHandler((s, ee) =>
                            {
                                // Stopping on entry makes the timer one-shot. Each start yields
                                // one reload instead of a reload every second.
                                g_timer_Filtrar_NumeroAsiento.Stop();
                                // With no controller, the tick only stops the timer and reloads
                                // nothing.
                                if (g_obj_Controladora != null)
                                {
                                    // With no selected tab, nothing is reloaded.
                                    if (TabControl_Cabeceras.SelectedTab != null)
                                    {
                                        // The visible tab is found by comparing Name strings
                                        // against each TabPage. A tab outside this chain of five
                                        // matches no branch and triggers no reload. Each branch
                                        // passes the raw, untrimmed text of the entry-number
                                        // search box, which may be empty.
                                        if (TabControl_Cabeceras.SelectedTab.Name.Equals(TabPage_Todos.Name))
                                        {
                                            g_obj_Controladora.Rellenar_DataGrid_Cabeceras(ex_txt_P_Diario_Busqueda_NumeroAsiento.Text);
                                        }
                                        else if (TabControl_Cabeceras.SelectedTab.Name.Equals(TabPage_DelDia.Name))
                                        {
                                            g_obj_Controladora.Rellenar_DataGrid_Cabeceras_DelDia(ex_txt_P_Diario_Busqueda_NumeroAsiento.Text);
                                        }
                                        else if (TabControl_Cabeceras.SelectedTab.Name.Equals(TabPage_DeLaSemana.Name))
                                        {
                                            g_obj_Controladora.Rellenar_DataGrid_Cabeceras_DeLaSemana(ex_txt_P_Diario_Busqueda_NumeroAsiento.Text);
                                        }
                                        else if (TabControl_Cabeceras.SelectedTab.Name.Equals(TabPage_DelMes.Name))
                                        {
                                            // With TabPage_DelMes selected and "125" in the search
                                            // box, a single tick calls
                                            // Rellenar_DataGrid_Cabeceras_DelMes("125") once. The
                                            // other four refill methods are not called.
                                            g_obj_Controladora.Rellenar_DataGrid_Cabeceras_DelMes(ex_txt_P_Diario_Busqueda_NumeroAsiento.Text);
                                        }
                                        else if (TabControl_Cabeceras.SelectedTab.Name.Equals(TabPage_Descuadre.Name))
                                        {
                                            g_obj_Controladora.Rellenar_DataGrid_Cabeceras_Descuadre(ex_txt_P_Diario_Busqueda_NumeroAsiento.Text);
                                        }
                                    }
                                }
                            });


                            // Second timer, with the same one-second interval and one-shot
                            // behavior. It does not look at the selected tab or the search text.
                            g_timer_Filtrar_General.Interval = 1000;
                            // Also attached with +=, so repeated Load runs add repeated handlers
                            // here too.
                            g_timer_Filtrar_General.Tick += new System.EventHandler((s, ee) =>
                            {
                                // Stopped first, as in the entry-number timer, so each start gives
                                // at most one filtered reload.
                                g_timer_Filtrar_General.Stop();
                                if (g_obj_Controladora != null)
                                {
                                    // Takes no arguments, so the filter criteria are not passed
                                    // from this handler.
                                    g_obj_Controladora.Cargar_Listado_Desde_BD_IdCabeceras_FILTROS();
                                }
                            });


                        #endregion

                    }
                    catch(Exception boe)
                    {
                        // Logs the exception with an empty first argument and this method's
                        // location string.
                        Control_Errores.Errores_Log("", boe, "P_Diario/P_Diario_Load");
                        // Marks construction as not completed, so any code reading this flag can
                        // tell the Load did not finish.
                        g_bol_ConstructorPantalla_Terminado_Correctamente = false;
                        // Clears the Cabeceras and Lineas order flags. The DelDia, DeLaSemana,
                        // DelMes and Descuadre flags are not changed by this catch.
                        g_bol_Modificando_Orden_Cabeceras = false;
                        g_bol_Modificando_Orden_Lineas = false;
                    }
                }


            #endregion

        #endregion

        #endregion
    }
}
