/*
 * Builds a listing screen whose grid columns, visibility, widths, column order and default sort
 * come from a listing definition held by the controller, overlaid by any saved screen
 * configuration. The constructor gathers the option details, permissions and saved configuration.
 * Load builds the columns and picks the initial sort. Shown asks the controller to fill the list,
 * or closes the screen if setup failed. Sorting reorders both the grid and the controller's value
 * list, so the Excel export, which reads that list, follows the on-screen order. Deleting, and
 * adding or removing records through the filter dialog, are handed to methods of a library loaded
 * by reflection at run time, each gated by a permission check.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_Aplicacion.Visualizacion;
using CalraVo._3_Vistas.Controladoras;
using Selsaro_Controles;
using Selsaro_Formularios;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace CalraVo._3_Vistas
{
    public partial class P_DevolucionPago_Bolsa : P_Base_Mantenimientos
    {
        /// <summary>
        /// Created in the constructor with this form. Holds the listing definition (columns,
        /// default sort, configuration key), the loaded values in g_lst_Valores and the list of
        /// column names to show, all of which the methods below read and replace.
        /// </summary>
        private _3_Vistas.Controladoras.P_DevolucionPago_Bolsa_Controladora g_obj_Controladora;
        /// <summary>
        /// Option details for this screen. Its opcion value is passed to the permission checks and
        /// to every library call, and its title text becomes the screen title.
        /// </summary>
        public INTERNO_OpcionesDetalle_Modelo g_mdl_INTERNO_OpcionesDetalle_Modelo = null;
        /// <summary>
        /// Cleared by the constructor or Load when they fail. Shown reads it to decide between
        /// loading the list and closing the screen, so it must be set before Shown runs.
        /// </summary>
        private Boolean g_bol_ConstructorPantalla_Terminado_Correctamente = true;
        /// <summary>
        /// Permissions for this option, loaded once in the constructor and passed to every
        /// Permisos_Comprobar call before export, delete and the filter actions.
        /// </summary>
        internal List<INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo = null;
        /// <summary>
        /// Saved screen configuration for this listing, or null when no entry exists under the
        /// listing's configuration key. Every use below checks for null first and falls back to the
        /// listing definition's defaults.
        /// </summary>
        INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA = null;

        /// <summary>
        /// Exposes the progress bar and the grid to other code in the same assembly, without making
        /// the designer fields themselves public.
        /// </summary>
        internal Selsaro_BarraProgreso Selsaro_BarraProgreso_Bolsa { get { return ex_pgb_P_DevolucionPago_Bolsa_BarraProgreso; } }
        internal Selsaro_DataGridView Selsaro_DataGridView_Listado { get { return ex_dgv_P_DevolucionPago_Bolsa_Listado; } }

        public P_DevolucionPago_Bolsa(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo)
        {
            // Controls must exist before the try block runs, because later steps set properties on
            // the form and read designer-created controls.
            InitializeComponent();

            try
            {
                Repintar.Empezar(this);
                // Turns off the WinForms check that raises an exception when a control is touched
                // from a thread other than the one that created it.
                CheckForIllegalCrossThreadCalls = false;

                P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
                P_Base_FechaTrabajo = _dtt_FechaTrabajo;

                // The option details and the controller are both needed before the title and the
                // configuration lookup below, which read from them; a failure here goes to the
                // catch blocks and marks the screen as not built.
                g_mdl_INTERNO_OpcionesDetalle_Modelo = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO_BOLSA);

                g_obj_Controladora = new _3_Vistas.Controladoras.P_DevolucionPago_Bolsa_Controladora(this);
                g_lst_INTERNO_Permisos_Modelo = Datos_Generales.Permisos_Buscar(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO_BOLSA);

                P_Base_TituloPantalla = g_mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento;

                // Looks up the saved configuration under the key the listing definition supplies;
                // an absent or empty global dictionary, or a missing key, leaves the field null so
                // the defaults are used.
                if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_COM_DevolucionesPagos_Bolsa.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                    {
                        g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA = Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_COM_DevolucionesPagos_Bolsa.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                    }
                }

                if (P_Base_ValoresGenerales != null)
                {
                    // The header text is cosmetic, so a failure building it is only logged and
                    // does not mark the screen as failed. Example: a company description "X" with
                    // working date 5 March gives "X - (05/03/…)" in dd/MM/yyyy form.
                    try
                    {
                        P_Base_Mantenimientos_InformacionEmpresaSeleccionada = P_Base_ValoresGenerales.str_Empresa_Descripcion + " - (" + P_Base_FechaTrabajo.ToString("dd/MM/yyyy") + ")";
                    }
                    catch (Exception _e) { Control_Errores.Errores_Log("", _e, "P_DevolucionPago_Bolsa/P_DevolucionPago_Bolsa"); }
                }

                // The form is disabled at the end of the try block, but the finally block below
                // re-enables it whatever the outcome, so the form leaves the constructor enabled.
                Enabled = false;
            }
            catch (Control_Errores _e) { g_bol_ConstructorPantalla_Terminado_Correctamente = false; }
            catch (Exception _e)
            {
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
                Control_Errores.Errores_Log("", _e, "P_DevolucionPago_Bolsa/P_DevolucionPago_Bolsa");
            }
            finally
            {
                Enabled = true;
            }
        }

        private void P_DevolucionPago_Bolsa_Load(object sender, EventArgs e)
        {
            try
            {
                // Columns and the sort combo items must exist before the code below selects a
                // combo item, because the selection is looked up among the items
                // CrearColumnas_Listado adds.
                CrearColumnas_Listado();


                // Sort direction: the saved configuration wins when it has a non-blank value,
                // otherwise the listing definition's default is used. A value of "1" sets the
                // button Tag to "1", which Ordenar_DataGridView reads as descending; any other
                // value sets "0" for ascending. When both sources are blank the Tag keeps the
                // designer value "0".
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_DIRECCION_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Trim().Length > 0)
                {
                    if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Equals("1"))
                    {
                        Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_DevolucionPago_Bolsa_OrdenListado);
                        ex_btn_P_DevolucionPago_Bolsa_OrdenListado.Tag = "1";
                    }
                    else
                    {
                        Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_DevolucionPago_Bolsa_OrdenListado);
                        ex_btn_P_DevolucionPago_Bolsa_OrdenListado.Tag = "0";
                    }
                }
                else
                {
                    if (g_obj_Controladora.g_obj_ABS_Listado_COM_DevolucionesPagos_Bolsa.ORDENACION_TIPO_PORDEFECTO().Trim().Length > 0)
                    {
                        if (g_obj_Controladora.g_obj_ABS_Listado_COM_DevolucionesPagos_Bolsa.ORDENACION_TIPO_PORDEFECTO().Equals("1"))
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_DevolucionPago_Bolsa_OrdenListado);
                            ex_btn_P_DevolucionPago_Bolsa_OrdenListado.Tag = "1";
                        }
                        else
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_DevolucionPago_Bolsa_OrdenListado);
                            ex_btn_P_DevolucionPago_Bolsa_OrdenListado.Tag = "0";
                        }
                    }
                }

                // Sort column: the saved configuration is matched against the items' display text
                // (Descripcion), while the listing default is matched against the internal name
                // (Identificador). With neither, the first item is chosen. FirstOrDefault leaves
                // the selection null when nothing matches.
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_COLUMNA_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_COLUMNA_PORDEFECTO.Trim().Length > 0)
                {
                    // Setting SelectedItem raises SelectedIndexChanged and so calls
                    // Ordenar_DataGridView, which does nothing while the grid has no rows.
                    ex_cbo_P_DevolucionPago_Bolsa_OrdenListado.SelectedItem = ex_cbo_P_DevolucionPago_Bolsa_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Descripcion.Equals(g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_COLUMNA_PORDEFECTO)).FirstOrDefault();
                }
                else
                {
                    if (g_obj_Controladora.g_obj_ABS_Listado_COM_DevolucionesPagos_Bolsa.ORDENACION_NOMBRECOLUMNA_PORDEFECTO().Trim().Length > 0)
                    {
                        ex_cbo_P_DevolucionPago_Bolsa_OrdenListado.SelectedItem = ex_cbo_P_DevolucionPago_Bolsa_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(g_obj_Controladora.g_obj_ABS_Listado_COM_DevolucionesPagos_Bolsa.ORDENACION_NOMBRECOLUMNA_PORDEFECTO())).FirstOrDefault();
                    }
                    else
                    {
                        ex_cbo_P_DevolucionPago_Bolsa_OrdenListado.SelectedItem = ex_cbo_P_DevolucionPago_Bolsa_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().FirstOrDefault();
                    }
                }
            }
            catch (Exception _e)
            {
                Control_Errores.Errores_Log("", _e, "P_DevolucionPago_Bolsa/P_DevolucionPago_Bolsa_Load");
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
        }

        /// <summary>
        /// Runs after Load, so it sees any failure flagged by the constructor or Load. On success
        /// the controller reloads the list; otherwise, or if the reload throws, the user gets the
        /// general load-error message and the screen closes through Salir_P_Base.
        /// </summary>
        private void P_DevolucionPago_Bolsa_Shown(object sender, EventArgs e)
        {
            try
            {
                if (g_bol_ConstructorPantalla_Terminado_Correctamente)
                {
                    g_obj_Controladora.Recargar_Listado(true);
                }
                else
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                    Salir_P_Base();
                }
            }
            catch (Control_Errores _e)
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
            catch (Exception _e)
            {
                Control_Errores.Errores_Log("", _e, "P_DevolucionPago_Bolsa/P_DevolucionPago_Bolsa_Shown");

                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
        }

        #region Funciones

        /// <summary>
        /// Builds one read-only text column per entry in the listing definition, binding each to
        /// the property named by Descripcion_Interna; that name is also the column Name, which
        /// later lookups by name rely on. It fills the sort combo and appends each visible column
        /// name to the controller's show list. It then applies any saved display order.
        /// </summary>
        private void CrearColumnas_Listado()
        {
            // Without this the grid would add its own columns for every property of the bound data
            // next to the ones built here.
            ex_dgv_P_DevolucionPago_Bolsa_Listado.AutoGenerateColumns = false;

            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo r in g_obj_Controladora.g_obj_ABS_Listado_COM_DevolucionesPagos_Bolsa.LISTADO_COLUMNAS().Values.ToList())
            {
                DataGridViewTextBoxColumn _col = new DataGridViewTextBoxColumn();
                _col.DataPropertyName = r.Descripcion_Interna;
                _col.Name = r.Descripcion_Interna;
                _col.HeaderText = r.Descripcion_AMostrar;

                Boolean bol_Mostrar = true;

                // Visibility rules, in order: a NoOcultable column is always shown; an Oculto
                // column is hidden; if the saved configuration lists columns to show, only those
                // listed are shown; otherwise Mostrado_PorDefecto decides. Example: a column
                // neither NoOcultable nor Oculto, with a saved list that omits it, is hidden even
                // if Mostrado_PorDefecto is true.
                if (!r.NoOcultable)//Controlamos si es una columna que no se puede ocultar
                {
                    if (r.Oculto) { bol_Mostrar = false; }
                    else
                    {
                        //Controlamos si la columna ya ha sido ocualtada con anterioridad y marcada en la configuración de la pantalla
                        //Se coge el valor que tenía el usuario guardado
                        if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNASAMOSTRAR != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNASAMOSTRAR.Count > 0) { if (!g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNASAMOSTRAR.Contains(r.Descripcion_Interna)) { bol_Mostrar = false; } }
                        else
                        {
                            //Controlamos si la columna esta marcada para mostrarse por defecto o no.
                            //Se coge el valor predeterminado
                            if (!r.Mostrado_PorDefecto) { bol_Mostrar = false; }
                        }
                    }
                }

                _col.Visible = bol_Mostrar;

                // The controller's show list starts from these visible names, and the filter
                // dialog later replaces it with the user's choice.
                if (bol_Mostrar) { g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA.Add(r.Descripcion_Interna); }

                // "d" is the standard short-date format, so dates show without a time part.
                if (r.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.FECHA)) { _col.DefaultCellStyle.Format = "d"; }

                // Width comes from the saved configuration when it has an entry for this column,
                // else from the definition when Ancho is positive; a zero or negative Ancho leaves
                // the grid's default width.
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ANCHO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ANCHO.Count > 0 && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ANCHO.ContainsKey(r.Descripcion_Interna)) { _col.Width = g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ANCHO[r.Descripcion_Interna]; }
                else { if (r.Ancho > 0) { _col.Width = r.Ancho; } }

                _col.ReadOnly = true;

                // Numeric and currency columns are right-aligned; every other type is
                // left-aligned.
                if (r.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL) || r.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ENTERO) || r.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ENTERO_BIG) || r.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.MONEDA)) { _col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; }
                else { _col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft; }

                ex_dgv_P_DevolucionPago_Bolsa_Listado.Columns.Add(_col);

                // Every column not marked Oculto becomes a sort choice, including ones hidden only
                // by the saved configuration or by default. The item carries the internal name as
                // Identificador and the header text as Descripcion.
                if (!r.Oculto) { ex_cbo_P_DevolucionPago_Bolsa_OrdenListado.Items.Add(new INTERNO_ComboBox_Modelo(r.Descripcion_Interna, r.Descripcion_AMostrar)); }
            }

            //Configuramos el orden que predeterminado por el usuario en la configuración de la pantalla
            if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ORDEN != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ORDEN.Count > 0)
            {
                // Display indexes are applied only after all columns exist, because the grid
                // rejects a DisplayIndex equal to or above the current column count. Saved names
                // with no matching column are skipped.
                foreach (KeyValuePair<String, int> p in g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ORDEN)
                {
                    if (ex_dgv_P_DevolucionPago_Bolsa_Listado.Columns.Contains(p.Key))
                        ex_dgv_P_DevolucionPago_Bolsa_Listado.Columns[p.Key].DisplayIndex = p.Value;
                }
            }
        }
        /// <summary>
        /// Picks the button image from the current Tag (image 1 when the Tag is "1", image 0
        /// otherwise) and then re-sorts. Ordenar_DataGridView reads the Tag again when it runs, so
        /// the direction it applies is whatever the Tag holds at that point.
        /// </summary>
        private void ex_btn_P_DevolucionPago_Bolsa_OrdenListado_Click(object sender, EventArgs e)
        {
            if (ex_btn_P_DevolucionPago_Bolsa_OrdenListado.Tag.ToString().Equals("1"))
            {
                Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_DevolucionPago_Bolsa_OrdenListado);
            }
            else
            {
                Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_DevolucionPago_Bolsa_OrdenListado);
            }

            Ordenar_DataGridView();
        }
        private void ex_cbo_P_DevolucionPago_Bolsa_OrdenListado_SelectedIndexChanged(object sender, EventArgs e)
        {
            Ordenar_DataGridView();
        }
        /// <summary>
        /// Sorts the grid and, in step, reorders the controller's value list by reflection on the
        /// property named like the sort column, so the export and P_Base_Objetos_Filtrados follow
        /// the same order. Does nothing when the grid has no rows, and any exception is caught and
        /// discarded.
        /// </summary>
        private void Ordenar_DataGridView()
        {
            try
            {
                if (ex_dgv_P_DevolucionPago_Bolsa_Listado.Rows.Count > 0)
                {
                    System.ComponentModel.ListSortDirection DireccionOrdenacion = System.ComponentModel.ListSortDirection.Ascending;
                    // Tag "1" means descending, any other Tag ascending. Example: Tag "1" with the
                    // combo on internal name N sorts the grid column N descending and orders
                    // g_lst_Valores by each item's property N, highest first.
                    if (ex_btn_P_DevolucionPago_Bolsa_OrdenListado.Tag.ToString().Equals("1")) { DireccionOrdenacion = System.ComponentModel.ListSortDirection.Descending; }

                    // A selected item with a non-blank internal name drives the sort; otherwise
                    // the listing definition's default column name is used for both the grid
                    // column and the reflected property.
                    if (ex_cbo_P_DevolucionPago_Bolsa_OrdenListado.SelectedItem != null && ((INTERNO_ComboBox_Modelo)ex_cbo_P_DevolucionPago_Bolsa_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
                    {
                        ex_dgv_P_DevolucionPago_Bolsa_Listado.Sort(ex_dgv_P_DevolucionPago_Bolsa_Listado.Columns[((INTERNO_ComboBox_Modelo)ex_cbo_P_DevolucionPago_Bolsa_OrdenListado.SelectedItem).Identificador], DireccionOrdenacion);

                        if (ex_btn_P_DevolucionPago_Bolsa_OrdenListado.Tag.ToString().Equals("1")) { g_obj_Controladora.g_lst_Valores = g_obj_Controladora.g_lst_Valores.OrderByDescending(m => m.GetType().GetProperty(((INTERNO_ComboBox_Modelo)ex_cbo_P_DevolucionPago_Bolsa_OrdenListado.SelectedItem).Identificador).GetValue(m, null)).ToList(); }
                        else { g_obj_Controladora.g_lst_Valores = g_obj_Controladora.g_lst_Valores.OrderBy(m => m.GetType().GetProperty(((INTERNO_ComboBox_Modelo)ex_cbo_P_DevolucionPago_Bolsa_OrdenListado.SelectedItem).Identificador).GetValue(m, null)).ToList(); }
                    }
                    else
                    {
                        ex_dgv_P_DevolucionPago_Bolsa_Listado.Sort(ex_dgv_P_DevolucionPago_Bolsa_Listado.Columns[g_obj_Controladora.g_obj_ABS_Listado_COM_DevolucionesPagos_Bolsa.ORDENACION_NOMBRECOLUMNA_PORDEFECTO()], DireccionOrdenacion);

                        if (ex_btn_P_DevolucionPago_Bolsa_OrdenListado.Tag.ToString().Equals("1")) { g_obj_Controladora.g_lst_Valores = g_obj_Controladora.g_lst_Valores.OrderByDescending(m => m.GetType().GetProperty(g_obj_Controladora.g_obj_ABS_Listado_COM_DevolucionesPagos_Bolsa.ORDENACION_NOMBRECOLUMNA_PORDEFECTO()).GetValue(m, null)).ToList(); }
                        else { g_obj_Controladora.g_lst_Valores = g_obj_Controladora.g_lst_Valores.OrderBy(m => m.GetType().GetProperty(g_obj_Controladora.g_obj_ABS_Listado_COM_DevolucionesPagos_Bolsa.ORDENACION_NOMBRECOLUMNA_PORDEFECTO()).GetValue(m, null)).ToList(); }
                    }

                    // The key property is the first column flagged ColumnaClave, or "id" when none
                    // is. Each value's key is converted to Int64 and the list of keys, in the new
                    // order, is handed to the base class as the filtered objects.
                    String str_NombreCampoClave = "id";
                    INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo_ColumnaClave = g_obj_Controladora.g_obj_ABS_Listado_COM_DevolucionesPagos_Bolsa.LISTADO_COLUMNAS().Values.Where(m => m.ColumnaClave == true).FirstOrDefault();
                    if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo_ColumnaClave != null) { str_NombreCampoClave = mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo_ColumnaClave.Descripcion_Interna; }
                    P_Base_Objetos_Filtrados = g_obj_Controladora.g_lst_Valores.Select(m => new INTERNO_Listado_CamposClave_Modelo { ID = Convert.ToInt64(m.GetType().GetProperty(str_NombreCampoClave).GetValue(m)) }).ToList();

                    // After sorting, only the first row stays selected, so any earlier
                    // multi-selection is dropped.
                    ex_dgv_P_DevolucionPago_Bolsa_Listado.ClearSelection();
                    ex_dgv_P_DevolucionPago_Bolsa_Listado.Rows[0].Selected = true;
                }
            }
            catch (Exception) { }
        }

        #endregion

        #region Funciones de la Pantalla

        /// <summary>
        /// Ignores a null or empty change list. Otherwise it passes the changes on to the screen
        /// that opened this one, if any, and then reloads this listing from the controller, so the
        /// changes reach both screens.
        /// </summary>
        public override void P_Base_ActualizarRegistros_Campo(List<INTERNO_ActualizarCampoListadoGeneral_Modelo> _lst_CamposActualizar, Enumerados.G_ENUM_TIPOACCION _enum_TipoAccion)
        {
            if (_lst_CamposActualizar != null && _lst_CamposActualizar.Count > 0)
            {
                if (P_Base_PantallaOrigen != null)
                {
                    P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(_lst_CamposActualizar, _enum_TipoAccion);
                }

                g_obj_Controladora.Recargar_Listado(true);
            }
        }
        private void ex_btn_P_DevolucionPago_Bolsa_ExportarExcel_Click(object sender, EventArgs e)
        {
            Exportar_Excel();
        }

        /// <summary>
        /// Runs only when the export permission check passes. Writes the grid's visible columns, in
        /// display order, as headers in row 1. Then writes one row per item of the controller's
        /// value list from row 2, converting each cell according to the column's data type. Finally
        /// it asks for a file name and saves there only if the user confirms.
        /// </summary>
        private void Exportar_Excel()
        {
            if (Datos_Generales.Permisos_Comprobar(g_mdl_INTERNO_OpcionesDetalle_Modelo.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_BOTONESPERMISOS.EXPORTAR_EXCEL, true))
            {
                // The using block disposes the workbook whether the user saves, cancels or an
                // error occurs.
                using (ClosedXML.Excel.XLWorkbook _wrk = new ClosedXML.Excel.XLWorkbook())
                {
                    try
	                {
                        var hojaTrabajo = _wrk.Worksheets.Add("Hoja 1");

                        int int_R = 1;
                        // Hidden columns are left out, and DisplayIndex ordering makes the sheet
                        // match the column order the user sees, not the order the columns were
                        // created in.
                        List<DataGridViewColumn> lst_ColumnasCabecera = ex_dgv_P_DevolucionPago_Bolsa_Listado.Columns.Cast<DataGridViewColumn>().Where(r => r.Visible).OrderBy(r => r.DisplayIndex).ToList();
                        foreach (DataGridViewColumn r in lst_ColumnasCabecera)
                        {
                            hojaTrabajo.Cell(1, int_R).Value = r.HeaderText;
                            // Header cells take their fill and font colors from the application's
                            // main and header-text colors, converted to hex strings for ClosedXML.
                            hojaTrabajo.Cell(1, int_R).Style.Fill.BackgroundColor = ClosedXML.Excel.XLColor.FromHtml(Funciones.Convertir_Color_Hexadecimal(Colores.G_COLOR_PRINCIPAL_BASE));
                            hojaTrabajo.Cell(1, int_R).Style.Font.FontColor = ClosedXML.Excel.XLColor.FromHtml(Funciones.Convertir_Color_Hexadecimal(Colores.G_COLOR_LISTADO_CABECERA_LETRA));
                            int_R++;
                        }

                        int _int_Fila = 0;
                        int _int_Columna = 0;

                        // Rows come from g_lst_Valores, not from the grid cells, so they follow
                        // the order Ordenar_DataGridView last gave the list. A null list yields a
                        // sheet with headers only.
                        if (g_obj_Controladora.g_lst_Valores != null)
                        {
                            foreach (dynamic _obj in g_obj_Controladora.g_lst_Valores)
                            {
                                foreach (DataGridViewColumn r in lst_ColumnasCabecera)
                                {
                                    String _str_NombreColumnaListado = r.Name;
                                    // The grid column's Name is the internal name, so it finds the
                                    // same definition entry used to create that column.
                                    INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl_Columna_Configuracion = g_obj_Controladora.g_obj_ABS_Listado_COM_DevolucionesPagos_Bolsa.LISTADO_COLUMNAS()[_str_NombreColumnaListado];

                                    if (mdl_Columna_Configuracion != null)
                                    {
                                        // Cell position is (item index + 2, column index + 1): the
                                        // first item goes to row 2 under the header row, and the
                                        // third visible column to sheet column 3. Dates are
                                        // written as dd/MM/yyyy text and null dates as empty
                                        // cells.
                                        if (mdl_Columna_Configuracion.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.FECHA))
                                        {
                                            DateTime? _dtt_Valor = (DateTime?)_obj.GetType().GetProperty(mdl_Columna_Configuracion.Descripcion_Interna).GetValue(_obj, null);
                                            if (_dtt_Valor != null) { hojaTrabajo.Cell(_int_Fila + 2, _int_Columna + 1).SetValue(_dtt_Valor.Value.ToString("dd/MM/yyyy")).Style.DateFormat.SetFormat("dd/mm/yyyy"); }
                                            else { hojaTrabajo.Cell(_int_Fila + 2, _int_Columna + 1).Value = ""; }
                                        }
                                        else if (mdl_Columna_Configuracion.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.BOLEANO))
                                        {
                                            // A true value is written as "X"; false and null both
                                            // give an empty text cell.
                                            Boolean? _bol_Columna = (Boolean?)_obj.GetType().GetProperty(mdl_Columna_Configuracion.Descripcion_Interna).GetValue(_obj, null);
                                            String _str_Columna = _bol_Columna != null && _bol_Columna.Value ? "X" : "";
                                            hojaTrabajo.Cell(_int_Fila + 2, _int_Columna + 1).SetValue(_str_Columna.ToString()).SetDataType(ClosedXML.Excel.XLDataType.Text);
                                        }
                                        else if (mdl_Columna_Configuracion.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL))
                                        {
                                            // The decimal's text form has any comma replaced by a
                                            // dot before being stored as a number, so a value
                                            // shown as "12,5" is written as "12.5". Null gives an
                                            // empty string.
                                            decimal? dcm_Valor = (decimal?)_obj.GetType().GetProperty(mdl_Columna_Configuracion.Descripcion_Interna).GetValue(_obj, null);
                                            String _str_Columna = (dcm_Valor != null ? dcm_Valor.ToString() : "").Replace(",", ".");
                                            hojaTrabajo.Cell(_int_Fila + 2, _int_Columna + 1).SetValue(_str_Columna.ToString()).SetDataType(ClosedXML.Excel.XLDataType.Number);
                                            hojaTrabajo.Cell(_int_Fila + 2, _int_Columna + 1).Style.NumberFormat.Format = "0.0#?";
                                            hojaTrabajo.Cell(_int_Fila + 2, _int_Columna + 1).Style.Alignment.Horizontal = ClosedXML.Excel.XLAlignmentHorizontalValues.Right;
                                        }
                                        else if (mdl_Columna_Configuracion.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ENTERO))
                                        {
                                            // Whole-number columns are stored as numbers with
                                            // format "0" and right-aligned; null values give an
                                            // empty string. ENTERO is read here as a nullable long
                                            // and ENTERO_BIG below as a nullable int.
                                            long? lng_Valor = (long?)_obj.GetType().GetProperty(mdl_Columna_Configuracion.Descripcion_Interna).GetValue(_obj, null);
                                            String _str_Columna = (lng_Valor != null ? lng_Valor.GetValueOrDefault().ToString() : "");
                                            hojaTrabajo.Cell(_int_Fila + 2, _int_Columna + 1).SetValue(_str_Columna.ToString()).SetDataType(ClosedXML.Excel.XLDataType.Number);
                                            hojaTrabajo.Cell(_int_Fila + 2, _int_Columna + 1).Style.NumberFormat.Format = "0";
                                            hojaTrabajo.Cell(_int_Fila + 2, _int_Columna + 1).Style.Alignment.Horizontal = ClosedXML.Excel.XLAlignmentHorizontalValues.Right;
                                        }
                                        else if (mdl_Columna_Configuracion.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ENTERO_BIG))
                                        {
                                            int? int_Valor = (int?)_obj.GetType().GetProperty(mdl_Columna_Configuracion.Descripcion_Interna).GetValue(_obj, null);
                                            String _str_Columna = (int_Valor != null ? int_Valor.GetValueOrDefault().ToString() : "");
                                            hojaTrabajo.Cell(_int_Fila + 2, _int_Columna + 1).SetValue(_str_Columna.ToString()).SetDataType(ClosedXML.Excel.XLDataType.Number);
                                            hojaTrabajo.Cell(_int_Fila + 2, _int_Columna + 1).Style.NumberFormat.Format = "0";
                                            hojaTrabajo.Cell(_int_Fila + 2, _int_Columna + 1).Style.Alignment.Horizontal = ClosedXML.Excel.XLAlignmentHorizontalValues.Right;
                                        }
                                        else
                                        {
                                            // Any other type is read as a string and written as
                                            // left-aligned text.
                                            String _str_Columna = (String)_obj.GetType().GetProperty(mdl_Columna_Configuracion.Descripcion_Interna).GetValue(_obj, null);
                                            hojaTrabajo.Cell(_int_Fila + 2, _int_Columna + 1).SetValue(_str_Columna).SetDataType(ClosedXML.Excel.XLDataType.Text);
                                            hojaTrabajo.Cell(_int_Fila + 2, _int_Columna + 1).Style.Alignment.Horizontal = ClosedXML.Excel.XLAlignmentHorizontalValues.Left;
                                        }
                                    }
                                    else
                                    {
                                        hojaTrabajo.Cell(_int_Fila + 2, _int_Columna + 1).Value = "";
                                    }

                                    _int_Columna++;
                                }

                                _int_Fila++;
                                // The column counter returns to zero for each new item so every
                                // row starts at sheet column 1.
                                _int_Columna = 0;
                            }
                        }

                        // Column widths are fitted after all cells are filled, so they account for
                        // the longest value in each column.
                        hojaTrabajo.Columns().AdjustToContents();

                        SaveFileDialog _sfLocalizar = new SaveFileDialog();
                        _sfLocalizar.Filter = "Excel (*.xlsx)|*.xlsx";
                        _sfLocalizar.Title = "Excel";
                        // Cancelling the dialog discards the workbook without saving or showing
                        // any message.
                        if (_sfLocalizar.ShowDialog() == DialogResult.OK)
                        {
                            _wrk.SaveAs(_sfLocalizar.FileName);
                            Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_EXPORTAREXCEL_CORRECTO());
                        }
                    }
                    catch (Exception _e)
                    {
                        Control_Errores.Errores_Log("", _e, "P_DevolucionPago_Bolsa/Exportar_Excel");
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_EXPORTAREXCEL());
                    }
                }
            }
        }

        private void ex_btn_P_DevolucionPago_Bolsa_Borrar_Click(object sender, EventArgs e)
        {
            Borrar();
        }
        /// <summary>
        /// Gated by the delete permission. Collects the key of each selected row and hands the list
        /// to the delete-from-bag procedure of the run-time library. An empty grid or no selection
        /// still calls the procedure, with an empty list. A Control_Errores exception ends the
        /// method silently; other exceptions are logged.
        /// </summary>
        private void Borrar()
        {
            try
            {
                if (Datos_Generales.Permisos_Comprobar(g_mdl_INTERNO_OpcionesDetalle_Modelo.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_BOTONESPERMISOS.BORRAR, true))
                {
                    List<Object> _lst_Registros = new List<object>();

                    if (ex_dgv_P_DevolucionPago_Bolsa_Listado.Rows.Count > 0)
                    {
                        // The key column is the first one flagged ColumnaClave, or "id" when none
                        // is. Because columns are named after their internal names, the same
                        // string finds the cell in each selected row, whose value is parsed as a
                        // long.
                        String str_NombreCampoClave = "id";
                        INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo_ColumnaClave = g_obj_Controladora.g_obj_ABS_Listado_COM_DevolucionesPagos_Bolsa.LISTADO_COLUMNAS().Values.Where(m => m.ColumnaClave == true).FirstOrDefault();
                        if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo_ColumnaClave != null) { str_NombreCampoClave = mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo_ColumnaClave.Descripcion_Interna; }

                        if (ex_dgv_P_DevolucionPago_Bolsa_Listado.SelectedRows != null && ex_dgv_P_DevolucionPago_Bolsa_Listado.SelectedRows.Count > 0)
                        {
                            foreach (DataGridViewRow _dgv in ex_dgv_P_DevolucionPago_Bolsa_Listado.SelectedRows)
                            {
                                _lst_Registros.Add(long.Parse(_dgv.Cells[str_NombreCampoClave].Value.ToString()));
                            }
                        }
                    }

                    // The library path, namespace and class name all come from global settings.
                    // The DLL file is the library name plus ".dll" under the base folder, and the
                    // class is looked up as library.name.class-name.
                    Assembly _asm_Assembly_Libreria = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_COMPRAS + ".dll");
                    Type _tpy_Tipo_Libreria = _asm_Assembly_Libreria.GetType(Variables.G_STR_LIBRERIA_COMPRAS + "." + Variables.G_STR_LIBRERIA_OPCIONES);
                    object objeto_OpcionesInterface = Activator.CreateInstance(_tpy_Tipo_Libreria);

                    // Only non-public instance methods are searched. The array below must match
                    // that method's parameter order: option, this form, the global values, the
                    // working date and the list of keys.
                    MethodInfo metodoCargar = objeto_OpcionesInterface.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_BORRAR_BOLSA, BindingFlags.NonPublic | BindingFlags.Instance);
                    object[] parametrosCargar = new object[]
                    {
                        g_mdl_INTERNO_OpcionesDetalle_Modelo.opcion,
                        this,
                        Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO,
                        P_Base_FechaTrabajo,
                        _lst_Registros
                    };
                    metodoCargar.Invoke(objeto_OpcionesInterface, parametrosCargar);
                }
            }
            catch (Control_Errores _e) { }
            catch (Exception _e) { Control_Errores.Errores_Log("", _e, "P_DevolucionPago_Bolsa/Borrar"); }
        }

        private void ex_btn_P_DevolucionPago_Bolsa_FiltroAdd_Click(object sender, EventArgs e)
        {
            FiltroAdd();
        }
        /// <summary>
        /// Gated by the add-from-filter permission on the bag option constant. Opens the filter
        /// dialog. If the user accepts, it applies the chosen visible columns to the grid. When
        /// filters were given, the library's filter procedure returns matching record ids, which
        /// are passed to the add-to-bag procedure. When no filters were given and the columns
        /// changed, or no records matched, the listing is reloaded if the dialog asks for it.
        /// </summary>
        private void FiltroAdd()
        {
            try
            {
                if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO_BOLSA, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_BOTONESPERMISOS.AGREGAR_DESDEFILTRO, true))
                {
                    // The dialog receives an empty filter dictionary; the filters it returns are
                    // read back from its own g_dct_ListadoFiltros after it closes.
                    Dictionary<String, Object> lst_Filtros = new Dictionary<String, Object>();
                    PE_Listados_Filtros _jefe = new PE_Listados_Filtros(g_obj_Controladora.g_obj_ABS_Listado_COM_DevolucionesPagos_Bolsa, ex_dgv_P_DevolucionPago_Bolsa_Listado.Columns, lst_Filtros);
                    _jefe.ShowDialog();

                    if (_jefe.g_bol_BotonAceptar)
                    {
                        // The dialog's column list replaces the controller's show list. Each grid
                        // column is shown or hidden by it, and bol_ModificarListado becomes true
                        // as soon as any column's visibility actually changes.
                        g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA = _jefe.g_lst_ColumnasAMostrar;
                        Boolean bol_ModificarListado = false;
                        foreach (DataGridViewColumn r in this.ex_dgv_P_DevolucionPago_Bolsa_Listado.Columns)
                        {
                            if (g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA.Contains(r.Name))
                            {
                                if (!r.Visible)
                                {
                                    bol_ModificarListado = true;
                                }
                                r.Visible = true;
                            }
                            else
                            {
                                if (r.Visible)
                                {
                                    bol_ModificarListado = true;
                                }
                                r.Visible = false;
                            }
                        }

                        lst_Filtros = _jefe.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key, entry => entry.Value);
                        // Three outcomes: changed columns with no filters give an optional reload;
                        // any filters run the search below; unchanged columns with no filters do
                        // nothing.
                        if (bol_ModificarListado && (lst_Filtros == null || lst_Filtros.Count == 0))
                        {
                            if (_jefe.g_bol_RecargarListado)
                            {
                                g_obj_Controladora.Recargar_Listado(true);
                            }
                        }
                        else if (lst_Filtros != null && lst_Filtros.Count > 0)
                        {
                            Assembly _asm_Assembly_Libreria = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_COMPRAS + ".dll");
                            Type _tpy_Tipo_Libreria = _asm_Assembly_Libreria.GetType(Variables.G_STR_LIBRERIA_COMPRAS + "." + Variables.G_STR_LIBRERIA_OPCIONES);
                            object objeto_OpcionesInterface = Activator.CreateInstance(_tpy_Tipo_Libreria);

                            // The filter procedure takes the option, the parent option constant,
                            // the company id, the active exercise id, the show list and the
                            // filters, and its result is cast to a list of longs.
                            MethodInfo metodoCargar = objeto_OpcionesInterface.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_FILTRAR_REGISTROS_PARA_BOLSA, BindingFlags.NonPublic | BindingFlags.Instance);
                            object[] parametrosCargar = new object[]
                            {
                                g_mdl_INTERNO_OpcionesDetalle_Modelo.opcion,
                                Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO,
                                P_Base_ValoresGenerales.lng_idEmpresa,
                                P_Base_ValoresGenerales.EjercicioActivo.id,
                                g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA,
                                lst_Filtros
                            };
                            List<long> objeto_Registros = (List<long>)metodoCargar.Invoke(objeto_OpcionesInterface, parametrosCargar);

                            if (objeto_Registros != null && objeto_Registros.Count > 0)
                            {
                                // The ids are boxed into a list of objects because the add
                                // procedure is called with the same argument shape as the delete
                                // call in Borrar.
                                List<object> _lst_Registros = objeto_Registros.Cast<object>().ToList();

                                //Insertamos el nuevo maestro en la tabla de bolsas
                                object objeto_NuevoOpcionesInterface = Activator.CreateInstance(_tpy_Tipo_Libreria);
                                MethodInfo metodoNuevaOpcion = objeto_NuevoOpcionesInterface.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_AGREGAR_BOLSA, BindingFlags.NonPublic | BindingFlags.Instance);
                                object[] parametrosNuevaOpcion = new object[]
                                {
                                    g_mdl_INTERNO_OpcionesDetalle_Modelo.opcion,
                                    this,
                                    Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO,
                                    P_Base_FechaTrabajo,
                                    _lst_Registros
                                };
                                metodoNuevaOpcion.Invoke(objeto_NuevoOpcionesInterface, parametrosNuevaOpcion);
                            }
                            else
                            {
                                //En caso de no haber encontrado ningún registro, recragamos el listado por configuración ya 
                                //que al haberse modificado las columnas a mostrar en pantalla
                                if (_jefe.g_bol_RecargarListado)
                                {
                                    g_obj_Controladora.Recargar_Listado(true);
                                }
                            }
                        }
                    }
                }
            }
            catch (Control_Errores _e) { }
            catch (Exception _e) { Control_Errores.Errores_Log("", _e, "P_DevolucionPago_Bolsa/FiltroAdd"); }

        }

        private void ex_btn_P_DevolucionPago_Bolsa_FiltroBorrar_Click(object sender, EventArgs e)
        {
            FiltroBorrar();
        }
        /// <summary>
        /// Same flow as FiltroAdd, but gated by the delete permission, and the ids found by the
        /// filter are passed to the delete-from-bag procedure instead of the add one. Column
        /// visibility from the dialog is applied first, and a reload happens only when the dialog
        /// asks for it and either no filters were given with changed columns or no records matched.
        /// </summary>
        private void FiltroBorrar()
        {
            try
            {
                if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO_BOLSA, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_BOTONESPERMISOS.BORRAR, true))
                {
                    Dictionary<String, Object> lst_Filtros = new Dictionary<String, Object>();
                    PE_Listados_Filtros _jefe = new PE_Listados_Filtros(g_obj_Controladora.g_obj_ABS_Listado_COM_DevolucionesPagos_Bolsa, ex_dgv_P_DevolucionPago_Bolsa_Listado.Columns, lst_Filtros);
                    _jefe.ShowDialog();

                    if (_jefe.g_bol_BotonAceptar)
                    {
                        g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA = _jefe.g_lst_ColumnasAMostrar;
                        Boolean bol_ModificarListado = false;
                        foreach (DataGridViewColumn r in this.ex_dgv_P_DevolucionPago_Bolsa_Listado.Columns)
                        {
                            if (g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA.Contains(r.Name))
                            {
                                if (!r.Visible)
                                {
                                    bol_ModificarListado = true;
                                }
                                r.Visible = true;
                            }
                            else
                            {
                                if (r.Visible)
                                {
                                    bol_ModificarListado = true;
                                }
                                r.Visible = false;
                            }
                        }

                        // Copies the dialog's filters into a new dictionary; an empty result with
                        // no column change leaves the listing untouched.
                        lst_Filtros = _jefe.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key, entry => entry.Value);
                        if (bol_ModificarListado && (lst_Filtros == null || lst_Filtros.Count == 0))
                        {
                            if (_jefe.g_bol_RecargarListado)
                            {
                                g_obj_Controladora.Recargar_Listado(true);
                            }
                        }
                        else if (lst_Filtros != null && lst_Filtros.Count > 0)
                        {
                            Assembly _asm_Assembly_Libreria = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_COMPRAS + ".dll");
                            Type _tpy_Tipo_Libreria = _asm_Assembly_Libreria.GetType(Variables.G_STR_LIBRERIA_COMPRAS + "." + Variables.G_STR_LIBRERIA_OPCIONES);
                            object objeto_OpcionesInterface = Activator.CreateInstance(_tpy_Tipo_Libreria);

                            MethodInfo metodoCargar = objeto_OpcionesInterface.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_FILTRAR_REGISTROS_PARA_BOLSA, BindingFlags.NonPublic | BindingFlags.Instance);
                            object[] parametrosCargar = new object[]
                            {
                                g_mdl_INTERNO_OpcionesDetalle_Modelo.opcion,
                                Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO,
                                P_Base_ValoresGenerales.lng_idEmpresa,
                                P_Base_ValoresGenerales.EjercicioActivo.id,
                                g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA,
                                lst_Filtros
                            };
                            // The result is cast to a list of longs; a null or empty result skips
                            // the delete and falls through to the optional reload.
                            List<long> objeto_Registros = (List<long>)metodoCargar.Invoke(objeto_OpcionesInterface, parametrosCargar);

                            if (objeto_Registros != null && objeto_Registros.Count > 0)
                            {
                                List<object> _lst_Registros = objeto_Registros.Cast<object>().ToList();

                                //Borramos los registros encontrados de la tabla de bolsas
                                object objeto_NuevoOpcionesInterface = Activator.CreateInstance(_tpy_Tipo_Libreria);
                                // The delete call gets the same five arguments as in Borrar, with
                                // the filtered ids in place of the selected rows.
                                MethodInfo metodoNuevaOpcion = objeto_NuevoOpcionesInterface.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_BORRAR_BOLSA, BindingFlags.NonPublic | BindingFlags.Instance);
                                object[] parametrosNuevaOpcion = new object[]
                                {
                                    g_mdl_INTERNO_OpcionesDetalle_Modelo.opcion,
                                    this,
                                    Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO,
                                    P_Base_FechaTrabajo,
                                    _lst_Registros
                                };
                                metodoNuevaOpcion.Invoke(objeto_NuevoOpcionesInterface, parametrosNuevaOpcion);
                            }
                            else
                            {
                                //En caso de no haber encontrado ningún registro, recragamos el listado por configuración ya 
                                //que al haberse modificado las columnas a mostrar en pantalla
                                if (_jefe.g_bol_RecargarListado)
                                {
                                    g_obj_Controladora.Recargar_Listado(true);
                                }
                            }
                        }
                    }
                }
            }
            catch (Control_Errores _e) { }
            catch (Exception _e) { Control_Errores.Errores_Log("", _e, "P_DevolucionPago_Bolsa/FiltroBorrar"); }
        }

        /// <summary>
        /// Reloads the listing through the controller; the null check skips the reload if the
        /// controller was never created.
        /// </summary>
        private void ex_btn_P_DevolucionPago_Bolsa_Actualizar_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora != null)
            {
                g_obj_Controladora.Recargar_Listado(true);
            }
        }

        #endregion
    }
}
