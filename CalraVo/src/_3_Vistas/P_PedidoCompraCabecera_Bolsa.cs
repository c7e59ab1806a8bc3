/*
 * Shows a read-only grid of records supplied by a controller and lets the user re-sort it, export
 * it to an .xlsx workbook, and add or remove records through procedures of a compras library
 * loaded from disk at run time. Work happens in a fixed order: the constructor loads option
 * details, permissions and any saved screen configuration, then Load builds the grid columns and
 * the sort settings, and only Shown asks the controller to fill the list. The controller's value
 * list (g_lst_Valores) is shared state: Ordenar_DataGridView re-sorts it to match the grid, and
 * Exportar_Excel writes its rows. The controller's list of visible column names is filled while
 * the columns are built and replaced by the filter dialogs. Failures before Shown are recorded in
 * a flag instead of being rethrown, and Shown then closes the screen.
 */
using ClosedXML.Excel;
using Selsaro_Aplicacion;
using Selsaro_Aplicacion.General;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace CalraVo._3_Vistas
{
    /// <summary>
    /// Derives from the maintenance base form; this class reads and writes several of the base's
    /// P_Base_ members: general values, working date, title, company label, origin screen, and the
    /// key list of the listed objects.
    /// </summary>
    public class P_PedidoCompraCabecera_Bolsa : P_Base_Mantenimientos
    {
        /// <summary>
        /// Created in the constructor with this form as its argument. It holds the listing
        /// definition, the value list, the visible column list and Recargar_Listado. It stays null
        /// if the constructor fails before it is created.
        /// </summary>
        private _3_Vistas.Controladoras.P_PedidoCompraCabecera_Bolsa_Controladora g_obj_Controladora = null;
        /// <summary>
        /// Read through a cast to the options-detail type wherever it is used: for the title, for
        /// the option passed to permission checks that take it from here, and as the first argument
        /// of every library call.
        /// </summary>
        public Selsaro_Aplicacion.General.INTERNO_OpcionesDetalle_Modelo g_mdl_INTERNO_OpcionesDetalle_Modelo = null;
        /// <summary>
        /// Starts true. The constructor's catch blocks and Load's catch block can set it to false.
        /// Shown reads it once to decide between loading the list and closing the screen.
        /// </summary>
        private bool g_bol_ConstructorPantalla_Terminado_Correctamente = true;
        /// <summary>
        /// Permissions for this option, loaded once in the constructor and passed unchanged to
        /// every Permisos_Comprobar call in the form.
        /// </summary>
        internal List<Selsaro_Aplicacion.General.INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo = null;
        /// <summary>
        /// Stays null when no configuration was saved under the listing's storage name. In that
        /// case Load and CrearColumnas_Listado fall back to the listing definition for the sort
        /// direction, sort column, visibility, width and position.
        /// </summary>
        private Selsaro_Aplicacion.General.INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA = null;

        /// <summary>
        /// Gives code outside the form read-only access to the progress bar that the designer
        /// places at the bottom of the lower panel.
        /// </summary>
        internal Selsaro_Controles.Selsaro_BarraProgreso Selsaro_BarraProgreso_Bolsa
        {
            get { return ex_pgb_P_PedidoCompraCabecera_Bolsa_BarraProgreso; }
        }



        /// <summary>
        /// Internal accessor for the listing grid. The grid field is also public, so both paths
        /// reach the same control.
        /// </summary>
        internal Selsaro_Controles.Selsaro_DataGridView Selsaro_DataGridView_Listado
        {
            get { return ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado; }
        }

        /// <summary>
        /// Loads option details, permissions and any saved screen configuration. Errors are not
        /// rethrown; they clear g_bol_ConstructorPantalla_Terminado_Correctamente so Shown can
        /// close the screen.
        /// </summary>
        public P_PedidoCompraCabecera_Bolsa(Selsaro_Aplicacion.General.INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo)
        {
            // The controls must exist before anything below touches them. The controller, which
            // receives this form, is created after this call, and Load later fills the grid and
            // the combo.
            this.InitializeComponent();

            try
            {
                Selsaro_Aplicacion.Visualizacion.Repintar.Empezar(this);

                Control.CheckForIllegalCrossThreadCalls = false;

                // The general values and the working date are stored in the base first, because
                // the company label built further down reads both from the base and not from the
                // parameters.
                base.P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
                base.P_Base_FechaTrabajo = _dtt_FechaTrabajo;

                // Option details and permissions are both looked up with the same option constant.
                // The details are later cast, so a lookup that returns null or another type throws
                // and clears the construction flag.
                this.g_mdl_INTERNO_OpcionesDetalle_Modelo = Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA_BOLSA);

                // The controller must exist before the configuration lookup below, because the key
                // into the saved configurations comes from its listing definition.
                g_obj_Controladora = new _3_Vistas.Controladoras.P_PedidoCompraCabecera_Bolsa_Controladora(this);

                g_lst_INTERNO_Permisos_Modelo = Selsaro_General.Datos_Generales.Permisos_Buscar(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA_BOLSA);

                base.P_Base_TituloPantalla = ((BrireRio.PRV_OpcionesDetalle)this.g_mdl_INTERNO_OpcionesDetalle_Modelo).descripcion_TituloMantenimiento;

                // The saved configuration is keyed by the listing's storage name; when there is
                // none, every setting falls back to the listing defaults.
                if (Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA != null && Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    // The storage name is computed twice, once for ContainsKey and once for the
                    // indexer. Both calls must return the same text for the lookup to hit.
                    if (Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_COM_PedidosComprasCabecera_Bolsa.NOMBRELISTADO_ALMACENARCONFIGURACION()) == true)
                    {
                        g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA = Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_COM_PedidosComprasCabecera_Bolsa.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                    }
                }

                if (base.P_Base_ValoresGenerales != null)
                {
                    try
                    {
                        // Shows the company name and the working date in dd/MM/yyyy; a failure
                        // here is only logged and does not stop construction.
                        base.P_Base_Mantenimientos_InformacionEmpresaSeleccionada = base.P_Base_ValoresGenerales.str_Empresa_Descripcion + " - (" + base.P_Base_FechaTrabajo.ToString("dd/MM/yyyy") + ")";
                    }
                    catch (Exception eE)
                    {
                        Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", eE, "P_PedidoCompraCabecera_Bolsa/P_PedidoCompraCabecera_Bolsa");
                    }
                }

                this.Enabled = false;
            }
            catch (Control_Errores)
            {
                // An application error of type Control_Errores only clears the flag. Unlike the
                // general catch below, nothing is logged here.
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
            catch (Exception E)
            {
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;

                // Other exceptions clear the flag and are logged under the constructor's name.
                // Shown then shows the load error and closes the screen.
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", E, "P_PedidoCompraCabecera_Bolsa/P_PedidoCompraCabecera_Bolsa");
            }
            finally
            {
                // The form is enabled again in every case, including after a failure.
                this.Enabled = true;
            }
        }

        #region **** EVENTOS DEL FORMULARIO ****

        /// <summary>
        /// Runs before Shown: columns and the sort combo must exist before the first reload.
        /// Setting SelectedItem here raises SelectedIndexChanged, but sorting is skipped while the
        /// grid has no rows.
        /// </summary>
        private void P_PedidoCompraCabecera_Bolsa_Load(object sender, EventArgs e)
        {
            // Any exception in building the columns or choosing the sort is logged and clears the
            // construction flag, so Shown will close the screen instead of loading data.
            try
            {
                CrearColumnas_Listado();


                //** Establecemos el orden ASC/DESC
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_DIRECCION_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Trim().Length > 0)
                {
                    // A saved direction of "1" sets Tag "1", which Ordenar_DataGridView reads as
                    // descending. Any other non-empty saved text, for example "0", sets Tag "0"
                    // (ascending).
                    if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Equals("1"))
                    {
                        Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado);
                        ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado.Tag = "1";
                    }
                    else
                    {
                        Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado);
                        ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado.Tag = "0";
                    }
                }
                else
                {
                    // Without a saved direction, the listing's default direction applies in the
                    // same way. If that default is empty too, the Tag keeps the designer value
                    // "0", so the sort is ascending.
                    if (g_obj_Controladora.g_obj_ABS_Listado_COM_PedidosComprasCabecera_Bolsa.ORDENACION_TIPO_PORDEFECTO().Trim().Length > 0)
                    {
                        if (g_obj_Controladora.g_obj_ABS_Listado_COM_PedidosComprasCabecera_Bolsa.ORDENACION_TIPO_PORDEFECTO().Equals("1"))
                        {
                            Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado);
                            ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado.Tag = "1";
                        }
                        else
                        {
                            Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado);
                            ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado.Tag = "0";
                        }
                    }
                }



                //** Establecemos el orden de la columna
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_COLUMNA_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_COLUMNA_PORDEFECTO.Trim().Length > 0)
                {
                    // The saved column is matched against the combo item's Descripcion (display
                    // text), while the default below is matched by Identificador. If no saved text
                    // matches, FirstOrDefault returns null and the combo is left with no
                    // selection.
                    ex_cbo_P_PedidoCompraCabecera_Bolsa_OrdenListado.SelectedItem = ex_cbo_P_PedidoCompraCabecera_Bolsa_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Descripcion.Equals(g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_COLUMNA_PORDEFECTO)).FirstOrDefault();
                }
                else
                {
                    if (g_obj_Controladora.g_obj_ABS_Listado_COM_PedidosComprasCabecera_Bolsa.ORDENACION_NOMBRECOLUMNA_PORDEFECTO().Trim().Length > 0)
                    {
                        // The default column name is compared with Identificador, which
                        // CrearColumnas_Listado fills with Descripcion_Interna. A default naming a
                        // column flagged Oculto finds no combo entry and leaves no selection.
                        ex_cbo_P_PedidoCompraCabecera_Bolsa_OrdenListado.SelectedItem = ex_cbo_P_PedidoCompraCabecera_Bolsa_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(g_obj_Controladora.g_obj_ABS_Listado_COM_PedidosComprasCabecera_Bolsa.ORDENACION_NOMBRECOLUMNA_PORDEFECTO())).FirstOrDefault();
                    }
                    else
                    {
                        // With no saved or default sort column, the first combo entry is used;
                        // with an empty combo this leaves no selection.
                        ex_cbo_P_PedidoCompraCabecera_Bolsa_OrdenListado.SelectedItem = ex_cbo_P_PedidoCompraCabecera_Bolsa_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().FirstOrDefault();
                    }
                }
            }
            catch (Exception E)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", E, "P_PedidoCompraCabecera_Bolsa/P_PedidoCompraCabecera_Bolsa_Load");

                // This flag is the only way a Load failure reaches Shown, because the exception
                // itself is not rethrown.
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
        }

        /// <summary>
        /// The list is loaded only on Shown, after the constructor and Load succeeded; any failure
        /// flagged earlier shows the load error message and closes the screen instead.
        /// </summary>
        private void P_PedidoCompraCabecera_Bolsa_Shown(object sender, EventArgs e)
        {
            try
            {
                // Recargar_Listado(true) runs only here on first display. Later reloads come from
                // the refresh button, the filters and P_Base_ActualizarRegistros_Campo.
                if (g_bol_ConstructorPantalla_Terminado_Correctamente == true)
                {
                    g_obj_Controladora.Recargar_Listado(true);
                }
                else
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                    // The message is shown before the screen is closed through the base class, so
                    // the user sees why it disappears.
                    this.Salir_P_Base();
                }
            }
            catch (Control_Errores)
            {
                // A Control_Errores raised while loading closes the screen like a flagged failure,
                // but without logging.
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                this.Salir_P_Base();
            }
            catch (Exception E)
            {
                // Any other load exception is logged, then reported and closed in the same way.
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", E, "P_PedidoCompraCabecera_Bolsa/P_PedidoCompraCabecera_Bolsa_Shown");

                Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                this.Salir_P_Base();
            }
        }

        #endregion

        #region **** FUNCIONES Y PROCEDIMIENTOS ****

        #region **** LISTADO ****

        /// <summary>
        /// Builds the grid columns from the listing definition and fills the sort combo. Columns
        /// are bound by Descripcion_Interna, which is used both as DataPropertyName and as the
        /// column Name, so later lookups by name (sorting, deleting, exporting) depend on them
        /// being equal.
        /// </summary>
        private void CrearColumnas_Listado()
        {
            // With auto-generation off, only the columns added here appear, whatever properties
            // the bound objects expose.
            ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado.AutoGenerateColumns = false;

            // Grid columns are added in the order the listing's column collection yields its
            // values. That order is also the starting DisplayIndex order before the saved
            // positions are applied below.
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl_col in g_obj_Controladora.g_obj_ABS_Listado_COM_PedidosComprasCabecera_Bolsa.LISTADO_COLUMNAS().Values.ToList())
            {
                // Every column is a text box column, whatever its data type. Type only affects the
                // format and alignment set below.
                DataGridViewTextBoxColumn dgv_tbc_Columna = new DataGridViewTextBoxColumn();

                dgv_tbc_Columna.DataPropertyName = mdl_col.Descripcion_Interna;
                dgv_tbc_Columna.Name = mdl_col.Descripcion_Interna;
                dgv_tbc_Columna.HeaderText = mdl_col.Descripcion_AMostrar;

                // Starts as visible, so a column marked NoOcultable skips every rule below and
                // stays shown.
                bool bol_MostrarColumna = true;

                // Visibility rules: a column marked NoOcultable is always shown. Otherwise a
                // column marked Oculto is always hidden; if not, a non-empty saved list of columns
                // to show decides, and only when that list is missing or empty does
                // Mostrado_PorDefecto decide.
                if (mdl_col.NoOcultable == false)
                {
                    if (mdl_col.Oculto == true)
                    {
                        bol_MostrarColumna = false;
                    }
                    else
                    {
                        if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNASAMOSTRAR != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNASAMOSTRAR.Count > 0)
                        {
                            // The saved list holds internal names. A column that is not flagged
                            // Oculto but is missing from a non-empty saved list is hidden even
                            // when Mostrado_PorDefecto is true.
                            if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNASAMOSTRAR.Contains(mdl_col.Descripcion_Interna) == false)
                            {
                                bol_MostrarColumna = false;
                            }
                        }
                        else
                        {
                            if (mdl_col.Mostrado_PorDefecto == false)
                            {
                                bol_MostrarColumna = false;
                            }
                        }
                    }
                }

                // Hidden columns are still added to the grid and still hold cell values. Borrar
                // reads the key column by name, so it works even when that column is hidden.
                dgv_tbc_Columna.Visible = bol_MostrarColumna;
                if (bol_MostrarColumna == true)
                {
                    // The controller keeps the names of the visible columns; the filter dialogs
                    // later replace this list, and it is passed to the filter lookup as the
                    // columns to return.
                    g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA.Add(mdl_col.Descripcion_Interna);
                }

                if (mdl_col.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.TIPODATO_FECHA) == true)
                {
                    // "d" is the short date pattern of the current culture, so the grid shows the
                    // date without the time part.
                    dgv_tbc_Columna.DefaultCellStyle.Format = "d";
                }

                // Width priority: a saved width for this column wins; otherwise the model width is
                // used only when it is greater than zero; otherwise the grid's default width
                // stays.
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ANCHO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ANCHO.Count > 0)
                {
                    if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ANCHO.ContainsKey(mdl_col.Descripcion_Interna))
                    {
                        // A saved width is used as stored, with no range check.
                        dgv_tbc_Columna.Width = g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ANCHO[mdl_col.Descripcion_Interna];
                    }
                    else
                    {
                        if (mdl_col.Ancho > 0)
                        {
                            dgv_tbc_Columna.Width = mdl_col.Ancho;
                        }
                    }
                }
                else
                {
                    if (mdl_col.Ancho > 0)
                    {
                        dgv_tbc_Columna.Width = mdl_col.Ancho;
                    }
                }

                // Cells are never editable. Changes to the records go through the library
                // procedures, not through the grid.
                dgv_tbc_Columna.ReadOnly = true;

                // The four numeric kinds are right aligned. Every other kind, including dates and
                // checks, is left aligned.
                if (mdl_col.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.TIPODATO_NUMERICO_ENTERO) == true || mdl_col.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.TIPODATO_NUMERICO_DECIMAL) == true ||
                    mdl_col.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.TIPODATO_NUMERICO_LONGITUD) == true || mdl_col.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.TIPODATO_NUMERICO_TIEMPO) == true)
                {
                    dgv_tbc_Columna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else
                {
                    dgv_tbc_Columna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }

                ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado.Columns.Add(dgv_tbc_Columna);

                //** Añadir la columna al cbo de ordenación
                if (mdl_col.Oculto == false)
                {
                    // The combo item pairs the internal name (Identificador) with the header text
                    // (Descripcion). Sorting later looks up both the grid column and the object
                    // property by that Identificador.
                    ex_cbo_P_PedidoCompraCabecera_Bolsa_OrdenListado.Items.Add(new INTERNO_ComboBox_Modelo(mdl_col.Descripcion_Interna, mdl_col.Descripcion_AMostrar));
                }
            }

            if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ORDEN != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ORDEN.Count > 0)
            {
                foreach (KeyValuePair<String, int> DC in g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ORDEN)
                {
                    // Saved display positions are applied only after every column has been added,
                    // because DisplayIndex is relative to the whole column set. A saved name that
                    // no longer matches a column, or a position outside the grid, is skipped.
                    if (ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado.Columns.Contains(DC.Key) && DC.Value >= 0 && DC.Value < ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado.Columns.Count)
                    {
                        // Each assignment can shift other columns' DisplayIndex. With several
                        // saved entries the final order therefore depends on the order in which
                        // the saved dictionary yields them.
                        ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado.Columns[DC.Key].DisplayIndex = DC.Value;
                    }
                }
            }
        }

        /// <summary>
        /// The click only swaps the image. The Tag that decides the direction is not changed in
        /// this handler, so Ordenar_DataGridView reads whatever value the Tag holds.
        /// </summary>
        private void ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado_Click(object sender, EventArgs e)
        {
            // The image chosen depends on the Tag before sorting. The Tag itself keeps its value,
            // so the direction used by Ordenar_DataGridView is the same as before the click.
            if (ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado.Tag.ToString().Equals("1") == true)
            {
                Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado);
            }
            else
            {
                Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado);
            }

            Ordenar_DataGridView();
        }

        /// <summary>
        /// Every selection change, including the one made by code in Load, triggers a full re-sort
        /// of both the grid and the controller's list.
        /// </summary>
        private void ex_cbo_P_PedidoCompraCabecera_Bolsa_OrdenListado_SelectedIndexChanged(object sender, EventArgs e)
        {
            Ordenar_DataGridView();
        }

        /// <summary>
        /// Sorts the grid and the controller's list the same way, republishes the key list to the
        /// base form and selects the first row. Nothing happens when the grid is empty; any
        /// exception is swallowed, so a failed sort leaves the previous order.
        /// </summary>
        private void Ordenar_DataGridView()
        {
            try
            {
                // While the list is still empty, for example during Load before Shown fills it,
                // this whole method does nothing.
                if (ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado.Rows.Count > 0)
                {
                    // Tag "1" means descending and any other Tag value means ascending. This
                    // matches how Load sets the Tag from the saved or default direction.
                    ListSortDirection sortOrder = ListSortDirection.Ascending;

                    if (ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado.Tag.ToString().Equals("1") == true)
                    {
                        sortOrder = ListSortDirection.Descending;
                    }

                    //** Ordenamos primero el listado en pantalla
                    if (ex_cbo_P_PedidoCompraCabecera_Bolsa_OrdenListado.SelectedItem != null && ((INTERNO_ComboBox_Modelo)ex_cbo_P_PedidoCompraCabecera_Bolsa_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
                    {
                        // The grid column is found by name. This works because each column's Name
                        // and the combo Identificador are both Descripcion_Interna, so an
                        // identifier with no matching column makes the indexer return null and the
                        // exception is swallowed below.
                        ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado.Sort(ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado.Columns[((INTERNO_ComboBox_Modelo)ex_cbo_P_PedidoCompraCabecera_Bolsa_OrdenListado.SelectedItem).Identificador], sortOrder);

                        // Ordenar el objeto (Usando LINQ)
                        if (ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado.Tag.ToString().Equals("1") == true)
                        {
                            // The in-memory list is re-sorted with the same column and direction
                            // as the grid, so that the export, which reads this list and not the
                            // grid rows, and the key list built below follow the order shown on
                            // screen. The property is looked up by name through reflection, so the
                            // combo identifier must match a property name of the listed objects.
                            g_obj_Controladora.g_lst_Valores = g_obj_Controladora.g_lst_Valores.OrderByDescending(m => m.GetType().GetProperty(((INTERNO_ComboBox_Modelo)ex_cbo_P_PedidoCompraCabecera_Bolsa_OrdenListado.SelectedItem).Identificador).GetValue(m, null)).ToList();
                        }
                        else
                        {
                            // Ascending counterpart of the reflection sort above. If a listed
                            // object lacks the named property, GetProperty returns null, the call
                            // throws, and the list keeps its previous order.
                            g_obj_Controladora.g_lst_Valores = g_obj_Controladora.g_lst_Valores.OrderBy(m => m.GetType().GetProperty(((INTERNO_ComboBox_Modelo)ex_cbo_P_PedidoCompraCabecera_Bolsa_OrdenListado.SelectedItem).Identificador).GetValue(m, null)).ToList();
                        }
                    }
                    else
                    {
                        // With no usable combo selection, the listing's default sort column is
                        // used for both the grid and the list.
                        ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado.Sort(ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado.Columns[g_obj_Controladora.g_obj_ABS_Listado_COM_PedidosComprasCabecera_Bolsa.ORDENACION_NOMBRECOLUMNA_PORDEFECTO()], sortOrder);

                        // Ordenar el objeto (Usando LINQ)
                        if (ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado.Tag.ToString().Equals("1") == true)
                        {
                            // As in the combo branch, the list and the grid are sorted by the same
                            // property name and direction, so their row orders agree.
                            g_obj_Controladora.g_lst_Valores = g_obj_Controladora.g_lst_Valores.OrderByDescending(m => m.GetType().GetProperty(g_obj_Controladora.g_obj_ABS_Listado_COM_PedidosComprasCabecera_Bolsa.ORDENACION_NOMBRECOLUMNA_PORDEFECTO()).GetValue(m, null)).ToList();
                        }
                        else
                        {
                            g_obj_Controladora.g_lst_Valores = g_obj_Controladora.g_lst_Valores.OrderBy(m => m.GetType().GetProperty(g_obj_Controladora.g_obj_ABS_Listado_COM_PedidosComprasCabecera_Bolsa.ORDENACION_NOMBRECOLUMNA_PORDEFECTO()).GetValue(m, null)).ToList();
                        }
                    }


                    //** Creamos las listas (iniciales -o- ordenadas)
                    String str_NombreCampoClave = "id";

                    // Only the first column flagged as key is used; if several are flagged, the
                    // rest are ignored.
                    INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl_ColumnaClave = g_obj_Controladora.g_obj_ABS_Listado_COM_PedidosComprasCabecera_Bolsa.LISTADO_COLUMNAS().Values.Where(m => m.ColumnaClave == true).FirstOrDefault();
                    if (mdl_ColumnaClave != null)
                    {
                        str_NombreCampoClave = mdl_ColumnaClave.Descripcion_Interna;
                    }

                    // The base form receives the key of every object in the current order. A key
                    // column flagged ColumnaClave decides the property read; without one the
                    // property named "id" is used, so every listed object must expose that
                    // property or this projection throws.
                    base.P_Base_Objetos_Filtrados = g_obj_Controladora.g_lst_Valores.Select(m =>
                    {
                        Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_CamposClave_Modelo mdl = new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_CamposClave_Modelo();
                        // Convert.ToInt64 accepts any numeric property type; for example an int
                        // value 42 becomes 42L. A null property value gives 0.
                        mdl.ID = Convert.ToInt64(m.GetType().GetProperty(str_NombreCampoClave).GetValue(m, null));

                        return mdl;
                    }).ToList();

                    // After sorting the first row is selected, which is the row the base form
                    // treats as current.
                    ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado.ClearSelection();
                    // Runs only inside the Rows.Count > 0 check, so Rows[0] always exists here.
                    ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado.Rows[0].Selected = true;
                }
            }
            catch (Exception)
            {

            }
        }

        #endregion

        #region **** ACTUALIZAR CAMPOS ****

        /// <summary>
        /// A field change is passed up to the screen that opened this one, when there is one, and
        /// then this list is reloaded. An empty or null change list does nothing at all, not even
        /// the reload.
        /// </summary>
        public override void P_Base_ActualizarRegistros_Campo(List<Selsaro_Aplicacion.General.INTERNO_ActualizarCampoListadoGeneral_Modelo> _lst_CamposActualizar, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION _enum_TipoAccion)
        {
            // The check comes first, so an empty or null list causes neither the propagation nor
            // the reload.
            if (_lst_CamposActualizar != null && _lst_CamposActualizar.Count > 0)
            {
                if (base.P_Base_PantallaOrigen != null)
                {
                    // The origin screen receives the same list and action type before this screen
                    // reloads, so both screens react to one change.
                    base.P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(_lst_CamposActualizar, _enum_TipoAccion);
                }

                g_obj_Controladora.Recargar_Listado(true);
            }
        }

        #endregion

        #region **** EXPORTAR EXCEL ****

        private void ex_btn_P_PedidoCompraCabecera_Bolsa_ExportarExcel_Click(object sender, EventArgs e)
        {
            Exportar_Excel();
        }

        /// <summary>
        /// Exports only when the export permission is granted. Columns follow what the user sees:
        /// only visible ones, ordered by DisplayIndex, with the header text in row 1 and data
        /// starting at row 2. Rows come from the controller's list, so they follow its sort order,
        /// not a grid filter.
        /// </summary>
        private void Exportar_Excel()
        {
            // Unlike the filter methods, which pass the option constant, this check takes the
            // option from the loaded details.
            if (Selsaro_General.Datos_Generales.Permisos_Comprobar(((BrireRio.PRV_OpcionesDetalle)this.g_mdl_INTERNO_OpcionesDetalle_Modelo).opcion, this.g_lst_INTERNO_Permisos_Modelo, Selsaro_Aplicacion.General.Enumerados.G_ENUM_PERMISOSACCIONES.PERMISOACCION_EXPORTAREXCEL, true))
            {
                // The workbook is disposed when the block ends, whether the user saved it,
                // cancelled the dialog, or an exception was caught inside.
                using (XLWorkbook xlw = new XLWorkbook())
                {
                    try
                    {
                        // Every export goes to a single worksheet with this fixed name.
                        var ws1 = xlw.Worksheets.Add("Hoja 1");

                        // Spreadsheet columns are 1-based, so the first header goes to cell (1,
                        // 1).
                        int i = 1;
                        //** Establecemos las cabeceras
                        List<DataGridViewColumn> lst_Columnas_Orden = ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado.Columns.Cast<DataGridViewColumn>().Where(r => r.Visible == true).OrderBy(r => r.DisplayIndex).ToList();

                        foreach (DataGridViewColumn dgv_ColumnaConfigurada in lst_Columnas_Orden)
                        {
                            ws1.Cell(1, i).Value = dgv_ColumnaConfigurada.HeaderText;

                            // The application colours are converted to hexadecimal text because
                            // XLColor.FromHtml takes an HTML-style colour string.
                            ws1.Cell(1, i).Style.Fill.BackgroundColor = XLColor.FromHtml(Selsaro_Aplicacion.General.Funciones.Convertir_Color_Hexadecimal(Selsaro_Aplicacion.Visualizacion.Colores.G_COLOR_PRINCIPAL_BASE));
                            ws1.Cell(1, i).Style.Font.FontColor = XLColor.FromHtml(Selsaro_Aplicacion.General.Funciones.Convertir_Color_Hexadecimal(Selsaro_Aplicacion.Visualizacion.Colores.G_COLOR_LISTADO_CABECERA_LETRA));

                            i++;
                        }

                        //** Establecemos los registros
                        int f = 0;
                        int c = 0;

                        if (g_obj_Controladora.g_lst_Valores != null)
                        {
                            // The objects are handled as dynamic, so each reflected value below is
                            // converted to the local's type at run time. A property whose value
                            // has a different type throws, and the catch logs it and shows the
                            // export error.
                            foreach (dynamic obj_Objeto in g_obj_Controladora.g_lst_Valores)
                            {
                                foreach (DataGridViewColumn dgv_ColumnaConfigurada in lst_Columnas_Orden)
                                {
                                    String str_Columna = dgv_ColumnaConfigurada.Name;
                                    // The definition is fetched by the grid column name, which
                                    // equals Descripcion_Interna as set in CrearColumnas_Listado.
                                    INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl_Columna_Info = g_obj_Controladora.g_obj_ABS_Listado_COM_PedidosComprasCabecera_Bolsa.LISTADO_COLUMNAS()[str_Columna];
                                    if (mdl_Columna_Info != null)
                                    {
                                        if (mdl_Columna_Info.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.TIPODATO_FECHA) == true)
                                        {
                                            // Dates are written as "dd/MM/yyyy" text with a
                                            // matching display format; a null date leaves the cell
                                            // empty.
                                            DateTime? FC = obj_Objeto.GetType().GetProperty(mdl_Columna_Info.Descripcion_Interna).GetValue(obj_Objeto, null);

                                            if (FC != null)
                                            {
                                                // The text is formatted with an explicit
                                                // day/month/year pattern, so the written text does
                                                // not depend on the current culture's short date
                                                // pattern used in the grid.
                                                ws1.Cell(f + 2, c + 1).SetValue(FC.Value.ToString("dd/MM/yyyy")).Style.DateFormat.SetFormat("dd/mm/yyyy");
                                            }
                                            else
                                            {
                                                ws1.Cell(f + 2, c + 1).Value = "";
                                            }
                                        }
                                        else if (mdl_Columna_Info.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.TIPODATO_CHECK) == true)
                                        {
                                            // Check columns export "X" when true and an empty text
                                            // when false or null.
                                            Boolean? BL = obj_Objeto.GetType().GetProperty(mdl_Columna_Info.Descripcion_Interna).GetValue(obj_Objeto, null);

                                            String str_Valor = "";
                                            if (BL != null && ((Boolean)BL) == true)
                                            {
                                                str_Valor = "X";
                                            }

                                            // The value is forced to text so that "X" and the
                                            // empty string are never read as numbers.
                                            ws1.Cell(f + 2, c + 1).SetValue(str_Valor).SetDataType(XLDataType.Text);
                                        }
                                        else if (mdl_Columna_Info.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.TIPODATO_NUMERICO_DECIMAL) == true)
                                        {
                                            // Unlike the integer branches, this branch has no
                                            // alignment of its own before the number format is
                                            // set; alignment is applied right after.
                                            Decimal? DC = obj_Objeto.GetType().GetProperty(mdl_Columna_Info.Descripcion_Interna).GetValue(obj_Objeto, null);

                                            // The decimal is turned into text and commas become
                                            // dots before being typed as a number, e.g. 12,50
                                            // under a comma-decimal culture becomes "12.50". A
                                            // null value writes an empty string.
                                            String str_Valor = DC != null ? DC.ToString() : "";
                                            str_Valor = str_Valor.Replace(",", ".");

                                            ws1.Cell(f + 2, c + 1).SetValue(str_Valor).SetDataType(XLDataType.Number);
                                            // Shows at least one decimal and up to two more, with
                                            // a trailing space-aligned digit, e.g. 3 is shown as
                                            // 3.0 and 3.456 as 3.46.
                                            ws1.Cell(f + 2, c + 1).Style.NumberFormat.Format = "0.0#?";
                                            ws1.Cell(f + 2, c + 1).Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Right;
                                        }
                                        else if (mdl_Columna_Info.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.TIPODATO_NUMERICO_ENTERO) == true)
                                        {
                                            // Integer and long columns share the same handling:
                                            // empty for null, otherwise a number with format "0",
                                            // right aligned.
                                            int? IN = obj_Objeto.GetType().GetProperty(mdl_Columna_Info.Descripcion_Interna).GetValue(obj_Objeto, null);

                                            // For a null integer an empty string is written and
                                            // still typed as Number.
                                            String str_Valor = IN != null ? IN.ToString() : "";
                                            ws1.Cell(f + 2, c + 1).SetValue(str_Valor).SetDataType(XLDataType.Number);
                                            ws1.Cell(f + 2, c + 1).Style.NumberFormat.Format = "0";
                                            ws1.Cell(f + 2, c + 1).Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Right;
                                        }
                                        else if (mdl_Columna_Info.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.TIPODATO_NUMERICO_LONGITUD) == true)
                                        {
                                            // Long columns use the same steps as integer columns;
                                            // only the type of the reflected value differs.
                                            long? IN = obj_Objeto.GetType().GetProperty(mdl_Columna_Info.Descripcion_Interna).GetValue(obj_Objeto, null);

                                            String str_Valor = IN != null ? IN.ToString() : "";
                                            ws1.Cell(f + 2, c + 1).SetValue(str_Valor).SetDataType(XLDataType.Number);
                                            ws1.Cell(f + 2, c + 1).Style.NumberFormat.Format = "0";
                                            ws1.Cell(f + 2, c + 1).Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Right;
                                        }
                                        else
                                        {
                                            // Any other type is read as a string and written as
                                            // text, left aligned.
                                            String str_Valor = obj_Objeto.GetType().GetProperty(mdl_Columna_Info.Descripcion_Interna).GetValue(obj_Objeto, null);

                                            ws1.Cell(f + 2, c + 1).SetValue(str_Valor).SetDataType(XLDataType.Text);
                                            ws1.Cell(f + 2, c + 1).Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left;
                                        }
                                    }
                                    else
                                    {
                                        // A column with no definition entry gets an empty cell so
                                        // the following columns keep their positions.
                                        ws1.Cell(f + 2, c + 1).Value = "";
                                    }

                                    // c advances for every grid column, including ones without a
                                    // definition, which keeps cells aligned with the headers.
                                    c++;
                                }

                                // f counts data rows and c is reset so the next object starts
                                // again in the first column.
                                f++;
                                c = 0;
                            }
                        }

                        // Widths are fitted after all cells are written, so they cover both
                        // headers and data.
                        ws1.Columns().AdjustToContents();

                        SaveFileDialog svf_Guardar = new SaveFileDialog();
                        // Only .xlsx is offered, matching the format SaveAs writes.
                        svf_Guardar.Filter = "Excel (*.xlsx)|*.xlsx";
                        svf_Guardar.Title = "Excel";
                        // The file is written only if the user confirms the dialog; cancelling
                        // discards the workbook built above.
                        if (svf_Guardar.ShowDialog() == DialogResult.OK)
                        {
                            // SaveAs writes to the chosen path; an error while writing, such as a
                            // file held open elsewhere, is caught below and reported as an export
                            // error.
                            xlw.SaveAs(svf_Guardar.FileName);

                            Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_EXPORTAREXCEL_CORRECTO());
                        }
                    }
                    catch (Exception E)
                    {
                        // Every failure inside the block, from reading a property to saving the
                        // file, ends in the log and one generic export error message.
                        Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", E, "P_PedidoCompraCabecera_Bolsa/Exportar_Excel");

                        Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_EXPORTAREXCEL());
                    }
                }
            }
        }

        #endregion

        #region **** BORRAR ****

        private void ex_btn_P_PedidoCompraCabecera_Bolsa_Borrar_Click(object sender, EventArgs e)
        {
            Borrar();
        }

        /// <summary>
        /// Removes the selected rows from the bag. The keys are read from the key column of each
        /// selected row and parsed as long, so a cell that is empty or not numeric raises and ends
        /// in the log. When no row is selected an empty list is still sent to the compras library.
        /// </summary>
        private void Borrar()
        {
            try
            {
                // Requires the delete permission for the option taken from the loaded details.
                if (Selsaro_General.Datos_Generales.Permisos_Comprobar(((BrireRio.PRV_OpcionesDetalle)this.g_mdl_INTERNO_OpcionesDetalle_Modelo).opcion, this.g_lst_INTERNO_Permisos_Modelo, Selsaro_Aplicacion.General.Enumerados.G_ENUM_PERMISOSACCIONES.PERMISOACCION_BORRAR, true))
                {
                    // The keys are boxed into a list of objects because that list is passed
                    // unchanged as the fifth argument of the library call.
                    List<Object> lst_IDs = new List<Object>();
                    if (ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado.Rows.Count > 0)
                    {
                        //** Obtenemos la descripción de la columna solicitada
                        String str_NombreCampoClave = "id";

                        // The key column is found the same way as in Ordenar_DataGridView: the
                        // first column flagged ColumnaClave, otherwise "id".
                        INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl_ColumnaClave = g_obj_Controladora.g_obj_ABS_Listado_COM_PedidosComprasCabecera_Bolsa.LISTADO_COLUMNAS().Values.Where(m => m.ColumnaClave == true).FirstOrDefault();
                        if (mdl_ColumnaClave != null)
                        {
                            str_NombreCampoClave = mdl_ColumnaClave.Descripcion_Interna;
                        }

                        // With FullRowSelect, selecting cells selects whole rows, so SelectedRows
                        // reflects what the user marked.
                        if (ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado.SelectedRows != null && ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado.SelectedRows.Count > 0)
                        {
                            foreach (DataGridViewRow dgv_fila in ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado.SelectedRows)
                            {
                                // The cell is read by column name, which equals
                                // Descripcion_Interna. A key column name with no grid column
                                // throws, and the exception is logged.
                                lst_IDs.Add(long.Parse(dgv_fila.Cells[str_NombreCampoClave].Value.ToString()));
                            }
                        }
                    }





                    // The compras library is loaded from disk by path and its options type is
                    // created by name; the method is non-public and takes exactly these five
                    // arguments in this order: option, this screen, the general values, the
                    // working date and the key list.
                    Assembly ass = Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_COMPRAS + ".dll");
                    // The type name is the library name, a dot and the options class name, so it
                    // must match the namespace and class inside the loaded assembly.
                    Type t = ass.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_COMPRAS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_OPCIONES);

                    // Activator.CreateInstance(Type) needs a public parameterless constructor on
                    // that class.
                    var instance = Activator.CreateInstance(t);

                    // GetMethod returns null when no non-public instance method has that name.
                    // Invoke then throws and the general catch logs it.
                    MethodInfo method = instance.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_BORRAR_BOLSA, BindingFlags.Instance | BindingFlags.NonPublic);
                    Object[] parameters = new object[5] { ((BrireRio.PRV_OpcionesDetalle)this.g_mdl_INTERNO_OpcionesDetalle_Modelo).opcion, this, Selsaro_Aplicacion.General.Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO, this.P_Base_FechaTrabajo, lst_IDs };
                    // MethodInfo.Invoke wraps any exception thrown inside the called procedure in
                    // a TargetInvocationException, so such errors reach the general catch and are
                    // logged. This method does not reload the list after the call.
                    method.Invoke(instance, parameters);
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {

            }
            catch (Exception E)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", E, "P_PedidoCompraCabecera_Bolsa/Borrar");
            }
        }

        #endregion

        #region **** FILTROS ****

        private void ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroAdd_Click(object sender, EventArgs e)
        {
            FiltroAdd();
        }

        /// <summary>
        /// Adds orders to the bag through the advanced filter. Requires the advanced filter
        /// permission. The dialog's chosen columns become the visible ones; if only column
        /// visibility changed, with no filter criteria, the list is just reloaded when the dialog
        /// asks for it.
        /// </summary>
        private void FiltroAdd()
        {
            try
            {
                // The permission is checked with the option constant and the advanced filter
                // action.
                if (Selsaro_General.Datos_Generales.Permisos_Comprobar(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA_BOLSA, this.g_lst_INTERNO_Permisos_Modelo, Selsaro_Aplicacion.General.Enumerados.G_ENUM_PERMISOSACCIONES.PERMISOACCION_FILTROAVANZADO, true))
                {
                    Dictionary<String, Object> dct_Filtro = new Dictionary<String, Object>();
                    // The dialog receives the listing definition, the grid columns and an empty
                    // filter dictionary. Its results are read from its public fields once it
                    // closes.
                    PE_Listados_Filtros frmListadoFiltros = new Selsaro_Formularios.PE_Listados_Filtros(g_obj_Controladora.g_obj_ABS_Listado_COM_PedidosComprasCabecera_Bolsa, ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado.Columns, dct_Filtro);
                    frmListadoFiltros.ShowDialog();

                    // If the dialog was closed without accepting, nothing changes: not the visible
                    // columns, not the list, and not the contents of the library's list.
                    if (frmListadoFiltros.g_bol_BotonAceptar == true)
                    {
                        // The dialog's list replaces the controller's list rather than being
                        // merged with it, so a column missing from it is hidden in the loop below.
                        g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA = frmListadoFiltros.g_lst_ColumnasAMostrar;

                        Boolean bol_CambiarVisualizacionColumnas = false;
                        // Each column is compared by Name, which equals Descripcion_Interna. The
                        // flag becomes true only if at least one column actually changes state,
                        // for example a hidden column that the dialog now shows.
                        foreach (DataGridViewColumn dgv_Columna in ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado.Columns)
                        {
                            if (g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA.Contains(dgv_Columna.Name) == true)
                            {
                                if (dgv_Columna.Visible == false)
                                {
                                    bol_CambiarVisualizacionColumnas = true;
                                }

                                dgv_Columna.Visible = true;
                            }
                            else
                            {
                                if (dgv_Columna.Visible == true)
                                {
                                    bol_CambiarVisualizacionColumnas = true;
                                }

                                dgv_Columna.Visible = false;
                            }
                        }

                        // The filter is copied into a new dictionary so later changes in the
                        // dialog do not alter what is sent below.
                        dct_Filtro = frmListadoFiltros.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key, entry => entry.Value);
                        // Three outcomes: visibility changed and no criteria means a reload only
                        // if the dialog asks for it; any criteria means the lookup runs; no
                        // visibility change and no criteria means nothing further happens.
                        if (bol_CambiarVisualizacionColumnas == true && (dct_Filtro == null || dct_Filtro.Count == 0))
                        {
                            if (frmListadoFiltros.g_bol_RecargarListado == true)
                            {
                                g_obj_Controladora.Recargar_Listado(true);
                            }
                        }
                        else if (dct_Filtro != null && dct_Filtro.Count > 0)
                        {
                            // The library is loaded in the same way as in Borrar, and the lookup
                            // method is resolved by name as a non-public instance method.
                            Assembly ass = Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_COMPRAS + ".dll");
                            Type t = ass.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_COMPRAS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_OPCIONES);

                            var instance = Activator.CreateInstance(t);

                            MethodInfo method = instance.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_FILTRAR_REGISTROS_PARA_BOLSA, BindingFlags.Instance | BindingFlags.NonPublic);
                            // The lookup receives the option, the purchase order option, the
                            // company id, the active financial year id, the visible columns and
                            // the filter; it must return a List<long>, otherwise the cast throws.
                            Object[] parameters = new object[6] { ((BrireRio.PRV_OpcionesDetalle)this.g_mdl_INTERNO_OpcionesDetalle_Modelo).opcion, Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA, base.P_Base_ValoresGenerales.lng_idEmpresa, base.P_Base_ValoresGenerales.EjercicioActivo.id, g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA, dct_Filtro };
                            List<long> lst_IDsEncontrados_BORRAR = (List<Int64>)method.Invoke(instance, parameters);

                            // When the filter finds no order, nothing is sent to the bag and the
                            // list is only reloaded if the dialog asks for it.
                            if (lst_IDsEncontrados_BORRAR != null && lst_IDsEncontrados_BORRAR.Count > 0)
                            {
                                // The found ids are boxed into a list of objects to match the
                                // parameter shape used by the add and remove procedures.
                                List<Object> lst_IDsSeleccionados = lst_IDsEncontrados_BORRAR.Cast<Object>().ToList();

                                // A separate instance of the options class is created for the add
                                // call instead of reusing the one that ran the lookup.
                                var instanceBORRAR = Activator.CreateInstance(t);

                                MethodInfo methodBORRAR = instanceBORRAR.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_AGREGAR_BOLSA, BindingFlags.Instance | BindingFlags.NonPublic);
                                Object[] parametersBORRAR = new object[5] { ((BrireRio.PRV_OpcionesDetalle)this.g_mdl_INTERNO_OpcionesDetalle_Modelo).opcion, this, Selsaro_Aplicacion.General.Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO, this.P_Base_FechaTrabajo, lst_IDsSeleccionados };
                                // After the add call this method does not reload the list itself,
                                // and the dialog's reload request is read only in the branch where
                                // nothing was found.
                                methodBORRAR.Invoke(instanceBORRAR, parametersBORRAR);
                            }
                            else
                            {
                                if (frmListadoFiltros.g_bol_RecargarListado == true)
                                {
                                    g_obj_Controladora.Recargar_Listado(true);
                                }
                            }
                        }
                    }
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {

            }
            catch (Exception E)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", E, "P_PedidoCompraCabecera_Bolsa/FiltroAdd");
            }
        }

        private void ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroBorrar_Click(object sender, EventArgs e)
        {
            FiltroBorrar();
        }

        /// <summary>
        /// Same flow as FiltroAdd, but the orders found by the filter are removed from the bag
        /// instead of added.
        /// </summary>
        private void FiltroBorrar()
        {
            try
            {
                // This check uses the delete permission, not the advanced filter permission that
                // FiltroAdd checks.
                if (Selsaro_General.Datos_Generales.Permisos_Comprobar(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA_BOLSA, this.g_lst_INTERNO_Permisos_Modelo, Selsaro_Aplicacion.General.Enumerados.G_ENUM_PERMISOSACCIONES.PERMISOACCION_BORRAR, true))
                {
                    Dictionary<String, Object> dct_Filtro = new Dictionary<String, Object>();
                    // The dialog is built and read the same way as in FiltroAdd, so column
                    // visibility and the controller's column list change here too.
                    PE_Listados_Filtros frmListadoFiltros = new Selsaro_Formularios.PE_Listados_Filtros(g_obj_Controladora.g_obj_ABS_Listado_COM_PedidosComprasCabecera_Bolsa, ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado.Columns, dct_Filtro);
                    frmListadoFiltros.ShowDialog();

                    if (frmListadoFiltros.g_bol_BotonAceptar == true)
                    {
                        g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA = frmListadoFiltros.g_lst_ColumnasAMostrar;

                        Boolean bol_CambiarVisualizacionColumnas = false;
                        foreach (DataGridViewColumn dgv_Columna in ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado.Columns)
                        {
                            if (g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA.Contains(dgv_Columna.Name) == true)
                            {
                                if (dgv_Columna.Visible == false)
                                {
                                    bol_CambiarVisualizacionColumnas = true;
                                }

                                dgv_Columna.Visible = true;
                            }
                            else
                            {
                                if (dgv_Columna.Visible == true)
                                {
                                    bol_CambiarVisualizacionColumnas = true;
                                }

                                dgv_Columna.Visible = false;
                            }
                        }

                        // The copy is taken before the checks below, so everything after this line
                        // sees a fixed set of criteria.
                        dct_Filtro = frmListadoFiltros.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key, entry => entry.Value);
                        if (bol_CambiarVisualizacionColumnas == true && (dct_Filtro == null || dct_Filtro.Count == 0))
                        {
                            if (frmListadoFiltros.g_bol_RecargarListado == true)
                            {
                                g_obj_Controladora.Recargar_Listado(true);
                            }
                        }
                        else if (dct_Filtro != null && dct_Filtro.Count > 0)
                        {
                            Assembly ass = Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_COMPRAS + ".dll");
                            Type t = ass.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_COMPRAS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_OPCIONES);

                            var instance = Activator.CreateInstance(t);

                            MethodInfo method = instance.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_FILTRAR_REGISTROS_PARA_BOLSA, BindingFlags.Instance | BindingFlags.NonPublic);
                            Object[] parameters = new object[6] { ((BrireRio.PRV_OpcionesDetalle)this.g_mdl_INTERNO_OpcionesDetalle_Modelo).opcion, Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA, base.P_Base_ValoresGenerales.lng_idEmpresa, base.P_Base_ValoresGenerales.EjercicioActivo.id, g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA, dct_Filtro };
                            // The same lookup procedure and arguments as in FiltroAdd; only the
                            // procedure called with the results differs.
                            List<long> lst_IDsEncontrados_BORRAR = (List<Int64>)method.Invoke(instance, parameters);

                            if (lst_IDsEncontrados_BORRAR != null && lst_IDsEncontrados_BORRAR.Count > 0)
                            {
                                List<Object> lst_IDsSeleccionados = lst_IDsEncontrados_BORRAR.Cast<Object>().ToList();

                                var instanceBORRAR = Activator.CreateInstance(t);

                                // The remove procedure takes the same five arguments as in Borrar,
                                // with the filtered ids in place of the selected rows.
                                MethodInfo methodBORRAR = instanceBORRAR.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_BORRAR_BOLSA, BindingFlags.Instance | BindingFlags.NonPublic);
                                Object[] parametersBORRAR = new object[5] { ((BrireRio.PRV_OpcionesDetalle)this.g_mdl_INTERNO_OpcionesDetalle_Modelo).opcion, this, Selsaro_Aplicacion.General.Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO, this.P_Base_FechaTrabajo, lst_IDsSeleccionados };
                                methodBORRAR.Invoke(instanceBORRAR, parametersBORRAR);
                            }
                            else
                            {
                                if (frmListadoFiltros.g_bol_RecargarListado == true)
                                {
                                    // As in FiltroAdd, the list is reloaded only when the filter
                                    // found nothing and the dialog asks for it.
                                    g_obj_Controladora.Recargar_Listado(true);
                                }
                            }
                        }
                    }
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {

            }
            catch (Exception E)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", E, "P_PedidoCompraCabecera_Bolsa/FiltroBorrar");
            }
        }

        #endregion

        #region **** ACTUALIZAR LISTADO ****

        private void ex_btn_P_PedidoCompraCabecera_Bolsa_Actualizar_Click(object sender, EventArgs e)
        {
            // Reload is skipped when the controller was not created, as happens when construction
            // failed before it.
            if (g_obj_Controladora != null)
            {
                g_obj_Controladora.Recargar_Listado(true);
            }
        }

        #endregion

        #endregion

        #region **** DISEÑADOR ****

        /// <summary>
        /// Container for designer components. Dispose releases it when it was created; no code here
        /// creates it, so it may stay null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroBorrar;
        private System.Windows.Forms.Panel pnl_Contenedor_Inferior;
        private Selsaro_Controles.Selsaro_BarraProgreso ex_pgb_P_PedidoCompraCabecera_Bolsa_BarraProgreso;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado;
        private Selsaro_Controles.Selsaro_ComboBox ex_cbo_P_PedidoCompraCabecera_Bolsa_OrdenListado;
        private Selsaro_Controles.Selsaro_Label selsaro_Label1;
        /// <summary>
        /// Public field for the same grid that the Selsaro_DataGridView_Listado property returns.
        /// </summary>
        public Selsaro_Controles.Selsaro_DataGridView ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_PedidoCompraCabecera_Bolsa_ExportarExcel;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroAdd;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_PedidoCompraCabecera_Bolsa_Borrar;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_PedidoCompraCabecera_Bolsa_Actualizar;

        /// <summary>
        /// Releases the component container on explicit disposal, then lets the base class dispose
        /// the form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires Load, Shown and the button and combo handlers, so the
        /// constructor must call it before those events can fire. The sort button starts with Tag
        /// "0", which Load may change. The grid lets the user reorder columns, selects full rows
        /// and allows no adding or deleting of rows. The grid, the sort controls, the refresh
        /// button and the progress bar sit in the lower panel; the export, delete and two filter
        /// buttons sit on the form, anchored top-right.
        /// </summary>
        private void InitializeComponent()
        {
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroBorrar = new Selsaro_Controles.Selsaro_Button();
            this.pnl_Contenedor_Inferior = new System.Windows.Forms.Panel();
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Actualizar = new Selsaro_Controles.Selsaro_Button();
            this.ex_pgb_P_PedidoCompraCabecera_Bolsa_BarraProgreso = new Selsaro_Controles.Selsaro_BarraProgreso();
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado = new Selsaro_Controles.Selsaro_Button();
            this.ex_cbo_P_PedidoCompraCabecera_Bolsa_OrdenListado = new Selsaro_Controles.Selsaro_ComboBox();
            this.selsaro_Label1 = new Selsaro_Controles.Selsaro_Label();
            this.ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado = new Selsaro_Controles.Selsaro_DataGridView();
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_ExportarExcel = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroAdd = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.pnl_Contenedor_Inferior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado)).BeginInit();
            this.SuspendLayout();
            // 
            // ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroBorrar
            // 
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroBorrar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroBorrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroBorrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroBorrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroBorrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.IMAGEN_FILTRO_BORRAR;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroBorrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroBorrar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroBorrar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroBorrar.Selsaro_Button_ToolTip = "Borrar presupuestos de la bolsa";
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroBorrar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroBorrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroBorrar.Location = new System.Drawing.Point(754, 227);
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroBorrar.Name = "ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroBorrar";
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroBorrar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroBorrar.TabIndex = 70;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroBorrar.TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroBorrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroBorrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroBorrar.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroBorrar_Click);
            // 
            // pnl_Contenedor_Inferior
            // 
            this.pnl_Contenedor_Inferior.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnl_Contenedor_Inferior.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Contenedor_Inferior.Controls.Add(this.ex_btn_P_PedidoCompraCabecera_Bolsa_Actualizar);
            this.pnl_Contenedor_Inferior.Controls.Add(this.ex_pgb_P_PedidoCompraCabecera_Bolsa_BarraProgreso);
            this.pnl_Contenedor_Inferior.Controls.Add(this.ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado);
            this.pnl_Contenedor_Inferior.Controls.Add(this.ex_cbo_P_PedidoCompraCabecera_Bolsa_OrdenListado);
            this.pnl_Contenedor_Inferior.Controls.Add(this.selsaro_Label1);
            this.pnl_Contenedor_Inferior.Controls.Add(this.ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado);
            this.pnl_Contenedor_Inferior.Location = new System.Drawing.Point(5, 72);
            this.pnl_Contenedor_Inferior.Name = "pnl_Contenedor_Inferior";
            this.pnl_Contenedor_Inferior.Size = new System.Drawing.Size(743, 583);
            this.pnl_Contenedor_Inferior.TabIndex = 69;
            // 
            // ex_btn_P_PedidoCompraCabecera_Bolsa_Actualizar
            // 
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Actualizar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Actualizar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Actualizar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Actualizar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.IMAGEN_ACTUALIZAR;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Actualizar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Actualizar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Actualizar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Actualizar.Selsaro_Button_ToolTip = "Actualizar el listado";
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Actualizar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Actualizar.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Actualizar.Location = new System.Drawing.Point(719, 9);
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Actualizar.Name = "ex_btn_P_PedidoCompraCabecera_Bolsa_Actualizar";
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Actualizar.Size = new System.Drawing.Size(21, 21);
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Actualizar.TabIndex = 49;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Actualizar.TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Actualizar.Tag = "0";
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Actualizar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Actualizar.UseVisualStyleBackColor = false;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Actualizar.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraCabecera_Bolsa_Actualizar_Click);
            // 
            // ex_pgb_P_PedidoCompraCabecera_Bolsa_BarraProgreso
            // 
            this.ex_pgb_P_PedidoCompraCabecera_Bolsa_BarraProgreso.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ex_pgb_P_PedidoCompraCabecera_Bolsa_BarraProgreso.BackColor = System.Drawing.Color.Transparent;
            this.ex_pgb_P_PedidoCompraCabecera_Bolsa_BarraProgreso.Selsaro_BarraProgreso_Total = 0;
            this.ex_pgb_P_PedidoCompraCabecera_Bolsa_BarraProgreso.Location = new System.Drawing.Point(4, 558);
            this.ex_pgb_P_PedidoCompraCabecera_Bolsa_BarraProgreso.Name = "ex_pgb_P_PedidoCompraCabecera_Bolsa_BarraProgreso";
            this.ex_pgb_P_PedidoCompraCabecera_Bolsa_BarraProgreso.Size = new System.Drawing.Size(736, 21);
            this.ex_pgb_P_PedidoCompraCabecera_Bolsa_BarraProgreso.TabIndex = 48;
            // 
            // ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado
            // 
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.IMAGEN_ORDEN_ASCENDENTE;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado.Selsaro_Button_ToolTip = "Cambiar Orden del Listado";
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado.Location = new System.Drawing.Point(296, 8);
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado.Name = "ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado";
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado.Size = new System.Drawing.Size(21, 21);
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado.TabIndex = 47;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado.TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado.Tag = "0";
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado.UseVisualStyleBackColor = false;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraCabecera_Bolsa_OrdenListado_Click);
            // 
            // ex_cbo_P_PedidoCompraCabecera_Bolsa_OrdenListado
            // 
            this.ex_cbo_P_PedidoCompraCabecera_Bolsa_OrdenListado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ex_cbo_P_PedidoCompraCabecera_Bolsa_OrdenListado.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ex_cbo_P_PedidoCompraCabecera_Bolsa_OrdenListado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ex_cbo_P_PedidoCompraCabecera_Bolsa_OrdenListado.Selsaro_ComboBox_Bloqueable = true;
            this.ex_cbo_P_PedidoCompraCabecera_Bolsa_OrdenListado.Selsaro_ComboBox_BorderColor = System.Drawing.Color.Black;
            this.ex_cbo_P_PedidoCompraCabecera_Bolsa_OrdenListado.Selsaro_ComboBox_BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ex_cbo_P_PedidoCompraCabecera_Bolsa_OrdenListado.Selsaro_ComboBox_Obligatorio = false;
            this.ex_cbo_P_PedidoCompraCabecera_Bolsa_OrdenListado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_cbo_P_PedidoCompraCabecera_Bolsa_OrdenListado.FormattingEnabled = true;
            this.ex_cbo_P_PedidoCompraCabecera_Bolsa_OrdenListado.Location = new System.Drawing.Point(47, 8);
            this.ex_cbo_P_PedidoCompraCabecera_Bolsa_OrdenListado.Name = "ex_cbo_P_PedidoCompraCabecera_Bolsa_OrdenListado";
            this.ex_cbo_P_PedidoCompraCabecera_Bolsa_OrdenListado.Size = new System.Drawing.Size(246, 21);
            this.ex_cbo_P_PedidoCompraCabecera_Bolsa_OrdenListado.TabIndex = 41;
            this.ex_cbo_P_PedidoCompraCabecera_Bolsa_OrdenListado.SelectedIndexChanged += new System.EventHandler(this.ex_cbo_P_PedidoCompraCabecera_Bolsa_OrdenListado_SelectedIndexChanged);
            // 
            // selsaro_Label1
            // 
            this.selsaro_Label1.AutoSize = true;
            this.selsaro_Label1.Font = new System.Drawing.Font("Corbel", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selsaro_Label1.Location = new System.Drawing.Point(5, 13);
            this.selsaro_Label1.Name = "selsaro_Label1";
            this.selsaro_Label1.Size = new System.Drawing.Size(36, 13);
            this.selsaro_Label1.TabIndex = 40;
            this.selsaro_Label1.Text = "Orden";
            // 
            // ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado
            // 
            this.ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado.AllowUserToAddRows = false;
            this.ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado.AllowUserToDeleteRows = false;
            this.ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado.AllowUserToOrderColumns = true;
            this.ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado.EnableHeadersVisualStyles = false;
            this.ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado.Location = new System.Drawing.Point(3, 35);
            this.ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado.Name = "ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado";
            this.ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado.RowHeadersVisible = false;
            this.ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado.ShowCellErrors = false;
            this.ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado.Size = new System.Drawing.Size(737, 520);
            this.ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado.TabIndex = 43;
            // 
            // ex_btn_P_PedidoCompraCabecera_Bolsa_ExportarExcel
            // 
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_ExportarExcel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_ExportarExcel.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_ExportarExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_ExportarExcel.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_ExportarExcel.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.IMAGEN_EXCEL;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_ExportarExcel.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_ExportarExcel.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_ExportarExcel.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_ExportarExcel.Selsaro_Button_ToolTip = "Exportar a Excel ()";
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_ExportarExcel.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_ExportarExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_ExportarExcel.Location = new System.Drawing.Point(754, 72);
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_ExportarExcel.Name = "ex_btn_P_PedidoCompraCabecera_Bolsa_ExportarExcel";
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_ExportarExcel.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_ExportarExcel.TabIndex = 68;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_ExportarExcel.TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_ExportarExcel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_ExportarExcel.UseVisualStyleBackColor = false;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_ExportarExcel.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraCabecera_Bolsa_ExportarExcel_Click);
            // 
            // ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroAdd
            // 
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroAdd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroAdd.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroAdd.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroAdd.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.IMAGEN_FILTRO_AGREGAR;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroAdd.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroAdd.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroAdd.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroAdd.Selsaro_Button_ToolTip = "Añadir presupuestos a la bolsa";
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroAdd.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroAdd.Location = new System.Drawing.Point(754, 185);
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroAdd.Name = "ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroAdd";
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroAdd.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroAdd.TabIndex = 67;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroAdd.TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroAdd.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroAdd.UseVisualStyleBackColor = false;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroAdd.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroAdd_Click);
            // 
            // ex_btn_P_PedidoCompraCabecera_Bolsa_Borrar
            // 
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Borrar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Borrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Borrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Borrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.IMAGEN_BORRAR;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Borrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Borrar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Borrar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Borrar.Selsaro_Button_ToolTip = "Borrar (F5)";
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Borrar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Borrar.Location = new System.Drawing.Point(754, 114);
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Borrar.Name = "ex_btn_P_PedidoCompraCabecera_Bolsa_Borrar";
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Borrar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Borrar.TabIndex = 66;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Borrar.TabStop = false;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Borrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Borrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_PedidoCompraCabecera_Bolsa_Borrar.Click += new System.EventHandler(this.ex_btn_P_PedidoCompraCabecera_Bolsa_Borrar_Click);
            // 
            // P_PedidoCompraCabecera_Bolsa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(797, 670);
            this.Controls.Add(this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroBorrar);
            this.Controls.Add(this.pnl_Contenedor_Inferior);
            this.Controls.Add(this.ex_btn_P_PedidoCompraCabecera_Bolsa_ExportarExcel);
            this.Controls.Add(this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroAdd);
            this.Controls.Add(this.ex_btn_P_PedidoCompraCabecera_Bolsa_Borrar);
            this.Name = "P_PedidoCompraCabecera_Bolsa";
            this.Load += new System.EventHandler(this.P_PedidoCompraCabecera_Bolsa_Load);
            this.Shown += new System.EventHandler(this.P_PedidoCompraCabecera_Bolsa_Shown);
            this.Controls.SetChildIndex(this.ex_btn_P_PedidoCompraCabecera_Bolsa_Borrar, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroAdd, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_PedidoCompraCabecera_Bolsa_ExportarExcel, 0);
            this.Controls.SetChildIndex(this.pnl_Contenedor_Inferior, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_PedidoCompraCabecera_Bolsa_FiltroBorrar, 0);
            this.pnl_Contenedor_Inferior.ResumeLayout(false);
            this.pnl_Contenedor_Inferior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_PedidoCompraCabecera_Bolsa_Listado)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
