/*
 * Runs a screen that lists the records held in a bolsa and lets the user add records to it or
 * remove them, export the list to an Excel workbook, and sort it by any listed column. The
 * constructor gathers option details, permissions and any saved screen configuration and creates
 * the controladora. Load then builds the grid columns and the sort combo from the controladora's
 * listado definition and applies the saved or default ordering. Shown loads the data through
 * Recargar_Listado, or closes the screen if setup failed. Adding and removing go through a compras
 * library loaded by reflection, and sorting reorders both the grid and the controladora's
 * g_lst_Valores, which the export and the key list read afterward.
 */
using Selsaro_Aplicacion.General;
using CalraVo._3_Vistas.Controladoras;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_Aplicacion.Visualizacion;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.ComponentModel;
using Selsaro_General;

namespace CalraVo._3_Vistas
{
    public partial class P_FacturaCabecera_Auxiliar_Bolsa : P_Base_Mantenimientos
    {
        #region Objetos y Variables Pantalla
        // Datos _iniciales
        private P_FacturaCabecera_Auxiliar_Bolsa_Controladora g_obj_Controladora;
        /// <summary>
        /// Option details for this screen, looked up by option code in the constructor. Its opcion
        /// value is the first argument of every permission check and reflective call below except
        /// FiltroAdd and FiltroBorrar, which check permissions against the option constant
        /// directly; its title feeds the screen header.
        /// </summary>
        public INTERNO_OpcionesDetalle_Modelo g_mdl_INTERNO_OpcionesDetalle_Modelo = null;
        /// <summary>
        /// Starts true and is cleared by a failing constructor or Load. Shown reads it to decide
        /// between loading the list and showing an error and closing, so any setup step that can
        /// fail must clear it rather than rethrow.
        /// </summary>
        private bool g_bol_ConstructorPantalla_Terminado_Correctamente = true;    // Objeto que muestra si el constructor finaliza correctamente.
        #endregion

        #region Campos Privados Pantalla
        /// <summary>
        /// Permission entries for this screen's option; passed to every Permisos_Comprobar call
        /// together with the action being checked (Listado, Borrar or Filtrar).
        /// </summary>
        internal List<INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo = null;

        // CONFIGURACIÓN PANTALLA.
        private INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA = null;   // Variable que mantiene la configuración de la pantalla de listado.
        #endregion

        #region Carga y Cierre Pantalla
        /// <summary>
        /// The base-class values and work date are stored before anything else reads them, because
        /// the company header text and later reflective calls use P_Base_ValoresGenerales and
        /// P_Base_FechaTrabajo.
        /// </summary>
        public P_FacturaCabecera_Auxiliar_Bolsa(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo,
                                                DateTime _dtt_FechaTrabajo)
        {
            // Runs outside the try so the designer controls always exist, even when the setup
            // below fails and Shown has to close the screen.
            InitializeComponent();

            try
            {
                // Called first inside the try, so it runs before any of the data lookups below.
                Repintar.Empezar(this);

                // ###################################################################################################################################
                //  NOTA:   SE NECESITA ACCEDER A COMPONENTES QUE SE ESTÁN EJECUTANDO EN OTRO HILO
                // ###################################################################################################################################
                //  1ª OPCIÓN:  En el hilo principal buscar este parámetro y en caso de estar a true agregar la siguiente instrucción. "Form.CheckForIllegalCrossThreadCalls = false;"
                //  2ª OPCIÓN:  Usar el objeto InvokeMinimo ó el Invoke y programar la modificación de los componentes de estos objetos.
                // SE HACE EN TODOS LOS CONSTRUCTORES, LOS LOAD, SHOW Y EVENTOS DE COMPONENTES.
                CheckForIllegalCrossThreadCalls = false;

                // Kept on the base class, where FiltroAdd and FiltroBorrar later read
                // lng_idEmpresa and EjercicioActivo.id from it.
                P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
                P_Base_FechaTrabajo = _dtt_FechaTrabajo;

                // Looked up before the title assignment below, which dereferences the result; a
                // null result there throws and lands in the generic catch, which marks the
                // constructor as failed.
                g_mdl_INTERNO_OpcionesDetalle_Modelo = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX_BOLSA);

                // The controladora is created before the configuration lookup because the
                // dictionary key comes from its listado object; it receives the form so it can
                // reach the grid and progress bar through the internal properties in the designer
                // part.
                g_obj_Controladora = new P_FacturaCabecera_Auxiliar_Bolsa_Controladora(this);

                // Loaded once here and reused by every permission check on this screen instead of
                // being fetched per click.
                g_lst_INTERNO_Permisos_Modelo = Datos_Generales.Permisos_Buscar(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX_BOLSA);

                // Second dereference of the option details; any failure from here on is caught
                // below and blocks the load in Shown.
                P_Base_TituloPantalla = g_mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento;

                // The global configuration dictionary may be null or empty, in which case the
                // screen falls back to the listado's own defaults for visibility, widths, order
                // and sorting.
                if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    // The key is the storage name supplied by the listado definition, so each
                    // listado's saved layout is kept apart from the others.
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_COM_FacturasCabecera_AUX_Bolsa.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                    {
                        // Stays null when no entry exists; every later use in Load and
                        // CrearColumnas_Listado checks for null before reading it.
                        g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA = Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_COM_FacturasCabecera_AUX_Bolsa.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                    }
                }

                // Without general values the header stays unset but the constructor still counts
                // as successful.
                if (P_Base_ValoresGenerales != null)
                {
                    // Inner try so a failure while building the header text is only logged and
                    // does not mark the whole screen as failed.
                    try
                    {
                        // The header is the company description followed by " - (", the work date
                        // as day/month/year with two-digit day and month, and ")".
                        P_Base_Mantenimientos_InformacionEmpresaSeleccionada = P_Base_ValoresGenerales.str_Empresa_Descripcion +
                                                                               " - (" +
                                                                               P_Base_FechaTrabajo.ToString("dd/MM/yyyy") +
                                                                               ")";
                    }
                    catch (Exception ex)
                    {
                        // Logged only; g_bol_ConstructorPantalla_Terminado_Correctamente stays
                        // true, so the screen still loads.
                        Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Bolsa/P_FacturaCabecera_Auxiliar_Bolsa");
                    }
                }

                // Reached only after every earlier step succeeded; the finally block sets Enabled
                // back to true on every path, so the constructor always ends with the form
                // enabled.
                Enabled = false;
            }
            catch (Control_Errores)
            {
                // Control_Errores is thrown by validation code that has already dealt with its
                // message, so it is not logged again here.
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;	// Error lanzado por alguna validación del proceso.
            }
            catch (Exception ex)
            {
                // Any other exception is both flagged and logged; Shown will then show the generic
                // load error and close.
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;	// Extrae el error en cuestión.
                // The empty first argument and the "class/method" location string follow the
                // logging pattern used throughout this screen.
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Bolsa/P_FacturaCabecera_Auxiliar_Bolsa");
            }
            finally
            {
                // Runs after either catch as well as after success, so a half-built screen is
                // still enabled when Shown decides to close it.
                Enabled = true;
            }
        }
        /// <summary>
        /// Columns must exist before the combo can be preselected, because CrearColumnas_Listado is
        /// what fills the combo items.
        /// </summary>
        private void P_FacturaCabecera_Auxiliar_Bolsa_Load(object sender, EventArgs e)
        {
            // Any exception here clears the success flag, so Shown closes the screen instead of
            // loading data into a partial layout.
            try
            {
                // Builds grid columns, combo items and the initial list of shown columns in one
                // pass.
                CrearColumnas_Listado();

                // Saved direction takes precedence over the listado default; a null or blank saved
                // value falls through to the default.
                if ((g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA != null) &&
                    (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_DIRECCION_PORDEFECTO != null) &&
                    (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Trim().Length > 0))
                {
                    // Tag "1" is the descending marker that Ordenar_DataGridView reads; here it is
                    // paired with image argument 0, and Tag "0" with argument 1.
                    if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Equals("1"))
                    {
                        // The image is set before the tag, matching the pairing used in the
                        // default branch below.
                        Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_FacturaCabecera_Auxiliar_Bolsa_OrdenListado);
                        ex_btn_P_FacturaCabecera_Auxiliar_Bolsa_OrdenListado.Tag = "1";
                    }
                    else
                    {
                        Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_FacturaCabecera_Auxiliar_Bolsa_OrdenListado);
                        ex_btn_P_FacturaCabecera_Auxiliar_Bolsa_OrdenListado.Tag = "0";
                    }
                }
                else
                {
                    // A blank default direction leaves the designer's Tag of "0", so sorting
                    // starts ascending.
                    if (g_obj_Controladora.g_obj_ABS_Listado_COM_FacturasCabecera_AUX_Bolsa.ORDENACION_TIPO_PORDEFECTO().Trim().Length > 0)
                    {
                        // Same mapping as the saved-config branch: "1" means descending, anything
                        // else ascending.
                        if (g_obj_Controladora.g_obj_ABS_Listado_COM_FacturasCabecera_AUX_Bolsa.ORDENACION_TIPO_PORDEFECTO().Equals("1"))
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_FacturaCabecera_Auxiliar_Bolsa_OrdenListado);
                            ex_btn_P_FacturaCabecera_Auxiliar_Bolsa_OrdenListado.Tag = "1";
                        }
                        else
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_FacturaCabecera_Auxiliar_Bolsa_OrdenListado);
                            ex_btn_P_FacturaCabecera_Auxiliar_Bolsa_OrdenListado.Tag = "0";
                        }
                    }
                }

                // Saved sort column takes precedence over the listado default, and an empty saved
                // value falls through.
                if ((g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA != null) &&
                    (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_COLUMNA_PORDEFECTO != null) &&
                    (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_COLUMNA_PORDEFECTO.Trim().Length > 0))
                {
                    // The saved value is matched against the combo item's Descripcion; no match
                    // gives null, which leaves the combo with no selection. Setting SelectedItem
                    // raises SelectedIndexChanged and so calls Ordenar_DataGridView, which does
                    // nothing while the grid has no rows.
                    ex_cbo_P_FacturaCabecera_Auxiliar_Bolsa_OrdenListado.SelectedItem = ex_cbo_P_FacturaCabecera_Auxiliar_Bolsa_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Descripcion.Equals(g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_COLUMNA_PORDEFECTO)).FirstOrDefault();
                }
                else
                {
                    // The default column name is compared with Identificador, the same value
                    // Ordenar_DataGridView uses to index grid columns and read properties.
                    if (g_obj_Controladora.g_obj_ABS_Listado_COM_FacturasCabecera_AUX_Bolsa.ORDENACION_NOMBRECOLUMNA_PORDEFECTO().Trim().Length > 0)
                    {
                        // Null when the default names a column that is not in the combo, for
                        // example one marked Oculto.
                        ex_cbo_P_FacturaCabecera_Auxiliar_Bolsa_OrdenListado.SelectedItem = ex_cbo_P_FacturaCabecera_Auxiliar_Bolsa_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(g_obj_Controladora.g_obj_ABS_Listado_COM_FacturasCabecera_AUX_Bolsa.ORDENACION_NOMBRECOLUMNA_PORDEFECTO())).FirstOrDefault();
                    }
                    else
                    {
                        // With no saved or default column the first combo item is chosen; an empty
                        // combo yields null.
                        ex_cbo_P_FacturaCabecera_Auxiliar_Bolsa_OrdenListado.SelectedItem = ex_cbo_P_FacturaCabecera_Auxiliar_Bolsa_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().FirstOrDefault();
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged and flagged together so Shown shows the load error and closes.
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Bolsa/P_FacturaCabecera_Auxiliar_Bolsa_Load");
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
        }
        /// <summary>
        /// Runs once the form is visible, so the list load can show its progress on a displayed
        /// screen.
        /// </summary>
        private void P_FacturaCabecera_Auxiliar_Bolsa_Shown(object sender, EventArgs e)
        {
            try
            {
                // Set by the constructor and by Load; true only when both finished without an
                // exception.
                if (g_bol_ConstructorPantalla_Terminado_Correctamente)
                {
                    // The true argument is passed on every reload call in this screen.
                    g_obj_Controladora.Recargar_Listado(true);
                }
                else
                {
                    // The setup error is reported here rather than in the constructor, so the
                    // message appears once the screen is shown.
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                    // Closing here means no grid, filter or export action runs on a screen whose
                    // setup failed.
                    Salir_P_Base();
                }
            }
            catch (Control_Errores)
            {
                // A Control_Errores raised during the list load gets the same message and close as
                // a failed setup.
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
            catch (Exception ex)
            {
                // Other load failures are logged as well before the same message and close.
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Bolsa/P_FacturaCabecera_Auxiliar_Bolsa_Shown");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
        }

        /// <summary>
        /// Columns are built by hand so only the listado definition decides which properties appear
        /// and how they look.
        /// </summary>
        private void CrearColumnas_Listado()
        {
            // Turning off auto-generation must happen before data is bound, or the grid would add
            // its own column for every public property.
            ex_dgv_P_FacturaCabecera_Auxiliar_Bolsa_Listado.AutoGenerateColumns = false;
            DataGridViewTextBoxColumn dgvTxBxColumn;

            // Columns are added in the definition's Values order; a saved display order, if any,
            // is applied after the loop.
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl_LISTADO_COLUMNAS in g_obj_Controladora.g_obj_ABS_Listado_COM_FacturasCabecera_AUX_Bolsa.LISTADO_COLUMNAS().Values.ToList())
            {
                // DataPropertyName binds the column to the data property and Name is the key used
                // by Columns[...] lookups in sorting, deleting and export, so both must be the
                // same internal name.
                dgvTxBxColumn = new DataGridViewTextBoxColumn();
                dgvTxBxColumn.DataPropertyName = mdl_LISTADO_COLUMNAS.Descripcion_Interna;
                dgvTxBxColumn.Name = mdl_LISTADO_COLUMNAS.Descripcion_Interna;
                dgvTxBxColumn.HeaderText = mdl_LISTADO_COLUMNAS.Descripcion_AMostrar;

                // Visibility rules, in order: a NoOcultable column is always shown; otherwise
                // Oculto hides it; otherwise a non-empty saved list shows only the columns it
                // names; otherwise Mostrado_PorDefecto decides.
                bool ColumnaMostrada = true;
                if (!mdl_LISTADO_COLUMNAS.NoOcultable)
                {
                    if (mdl_LISTADO_COLUMNAS.Oculto == true)
                    {
                        ColumnaMostrada = false;
                    }
                    else
                    {
                        // An empty saved list counts as no saved list, so the definition's
                        // defaults apply instead of hiding every column.
                        if ((g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA != null) &&
                            (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNASAMOSTRAR != null) &&
                            (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNASAMOSTRAR.Count > 0))
                        {
                            if (!g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNASAMOSTRAR.Contains(mdl_LISTADO_COLUMNAS.Descripcion_Interna))
                            {
                                ColumnaMostrada = false;
                            }
                        }
                        else
                        {
                            // Reached only when no saved list exists; a false default hides the
                            // column.
                            if (mdl_LISTADO_COLUMNAS.Mostrado_PorDefecto == false)
                            {
                                ColumnaMostrada = false;
                            }
                        }
                    }
                }

                // Hidden columns are still added to the grid, so they can be shown later from the
                // filter dialog without rebuilding the grid.
                dgvTxBxColumn.Visible = ColumnaMostrada;
                if (ColumnaMostrada)
                {
                    // Appends to the controladora's list, which must already exist when Load runs;
                    // FiltroAdd and FiltroBorrar later replace it with the dialog's selection.
                    g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA.Add(mdl_LISTADO_COLUMNAS.Descripcion_Interna);
                }

                // Format "d" shows dates in the culture's short date pattern.
                if (mdl_LISTADO_COLUMNAS.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Fecha))
                {
                    dgvTxBxColumn.DefaultCellStyle.Format = "d";
                }

                // A saved width wins over the definition's width; the saved dictionary is keyed by
                // internal column name.
                if ((g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA != null) &&
                    (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ANCHO != null) &&
                    (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ANCHO.Count > 0) &&
                    (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ANCHO.ContainsKey(mdl_LISTADO_COLUMNAS.Descripcion_Interna)))
                {
                    dgvTxBxColumn.Width = g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ANCHO[mdl_LISTADO_COLUMNAS.Descripcion_Interna];
                }
                else
                {
                    // An Ancho of zero or less leaves the grid's default column width.
                    if (mdl_LISTADO_COLUMNAS.Ancho > 0)
                    {
                        dgvTxBxColumn.Width = mdl_LISTADO_COLUMNAS.Ancho;
                    }
                }

                // Every column is read-only; changes reach the grid only through reloads.
                dgvTxBxColumn.ReadOnly = true;
                // Decimal, Numero, Porcentaje and Control values are right-aligned, and every
                // other type is left-aligned.
                if (mdl_LISTADO_COLUMNAS.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Decimal) || mdl_LISTADO_COLUMNAS.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Numero) || mdl_LISTADO_COLUMNAS.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Porcentaje) || mdl_LISTADO_COLUMNAS.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Control))
                {
                    // Same right alignment the Excel export applies to Decimal, Numero and Control
                    // cells.
                    dgvTxBxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else
                {
                    dgvTxBxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }

                // Added before the combo item so the grid and the combo list columns in the same
                // order.
                ex_dgv_P_FacturaCabecera_Auxiliar_Bolsa_Listado.Columns.Add(dgvTxBxColumn);

                // Any column not marked Oculto can be a sort key, including one hidden only by the
                // user's selection; a column that is both NoOcultable and Oculto is shown but
                // cannot be chosen here.
                if (!mdl_LISTADO_COLUMNAS.Oculto)
                {
                    // The internal name and display text become the combo item; sorting later uses
                    // its Identificador as the grid column name and property name.
                    ex_cbo_P_FacturaCabecera_Auxiliar_Bolsa_OrdenListado.Items.Add(new INTERNO_ComboBox_Modelo(mdl_LISTADO_COLUMNAS.Descripcion_Interna, mdl_LISTADO_COLUMNAS.Descripcion_AMostrar));
                }
            }

            // ORDENACIÓN COLUMNAS.
            if ((g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA != null) &&
                (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ORDEN != null) &&
                (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ORDEN.Count > 0))
            {
                // DisplayIndex is applied only after every column exists, since a display index
                // must be lower than the column count; for example a saved index of 7 needs at
                // least eight columns.
                foreach (KeyValuePair<string, int> kvp in g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ORDEN)
                {
                    // A saved key that no longer names a column is skipped.
                    if (ex_dgv_P_FacturaCabecera_Auxiliar_Bolsa_Listado.Columns.Contains(kvp.Key))
                    {
                        // The saved value becomes the column's display position; the export orders
                        // its columns by this value.
                        ex_dgv_P_FacturaCabecera_Auxiliar_Bolsa_Listado.Columns[kvp.Key].DisplayIndex = kvp.Value;
                    }
                }
            }
        }

        /// <summary>
        /// The handler does not assign Tag itself; Ordenar_DataGridView reads Tag after this call,
        /// so the direction follows whatever Tag holds once Cambiar_Imagen_Boton_Orden returns.
        /// </summary>
        private void ex_btn_P_FacturaCabecera_Auxiliar_Bolsa_OrdenListado_Click(object sender, EventArgs e)
        {
            if (ex_btn_P_FacturaCabecera_Auxiliar_Bolsa_OrdenListado.Tag.ToString().Equals("1"))
            {
                Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_FacturaCabecera_Auxiliar_Bolsa_OrdenListado);
            }
            else
            {
                Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_FacturaCabecera_Auxiliar_Bolsa_OrdenListado);
            }
            Ordenar_DataGridView();
        }
        /// <summary>
        /// Also raised when Load sets SelectedItem, so the preselection runs a sort on an empty or
        /// filled grid alike.
        /// </summary>
        private void ex_cbo_P_FacturaCabecera_Auxiliar_Bolsa_OrdenListado_SelectedIndexChanged(object sender, EventArgs e)
        {
            Ordenar_DataGridView();
        }

        /// <summary>
        /// Sorts both the grid and the controladora's g_lst_Valores so the two stay in the same
        /// order, then rebuilds the key list of the visible order.
        /// </summary>
        private void Ordenar_DataGridView()
        {
            try
            {
                // With no rows nothing is sorted, the key list is not rebuilt and no row is
                // selected, which also keeps Rows[0] below from failing.
                if (ex_dgv_P_FacturaCabecera_Auxiliar_Bolsa_Listado.Rows.Count > 0)
                {
                    // Ascending unless the order button's Tag is "1".
                    ListSortDirection SortOrder = ListSortDirection.Ascending;

                    if (ex_btn_P_FacturaCabecera_Auxiliar_Bolsa_OrdenListado.Tag.ToString().Equals("1"))
                    {
                        SortOrder = ListSortDirection.Descending;
                    }

                    // Uses the selected combo column when it has a non-blank Identificador;
                    // otherwise the listado's default column is used.
                    if (ex_cbo_P_FacturaCabecera_Auxiliar_Bolsa_OrdenListado.SelectedItem != null && ((INTERNO_ComboBox_Modelo)ex_cbo_P_FacturaCabecera_Auxiliar_Bolsa_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
                    {
                        // Identificador must name a grid column, i.e. an internal name set as the
                        // column Name in CrearColumnas_Listado.
                        ex_dgv_P_FacturaCabecera_Auxiliar_Bolsa_Listado.Sort(ex_dgv_P_FacturaCabecera_Auxiliar_Bolsa_Listado.Columns[((INTERNO_ComboBox_Modelo)ex_cbo_P_FacturaCabecera_Auxiliar_Bolsa_OrdenListado.SelectedItem).Identificador], SortOrder);

                        if (ex_btn_P_FacturaCabecera_Auxiliar_Bolsa_OrdenListado.Tag.ToString().Equals("1"))
                        {
                            // The same name is read by reflection from each element's runtime
                            // type, so each list element needs a public property with that exact
                            // name; values are compared with the default comparer.
                            g_obj_Controladora.g_lst_Valores = g_obj_Controladora.g_lst_Valores.OrderByDescending(m => m.GetType().GetProperty(((INTERNO_ComboBox_Modelo)ex_cbo_P_FacturaCabecera_Auxiliar_Bolsa_OrdenListado.SelectedItem).Identificador).GetValue(m, null)).ToList();
                        }
                        else
                        {
                            g_obj_Controladora.g_lst_Valores = g_obj_Controladora.g_lst_Valores.OrderBy(m => m.GetType().GetProperty(((INTERNO_ComboBox_Modelo)ex_cbo_P_FacturaCabecera_Auxiliar_Bolsa_OrdenListado.SelectedItem).Identificador).GetValue(m, null)).ToList();
                        }
                    }
                    else
                    {
                        // Fallback sort on the definition's default column; the name must match
                        // both a grid column and a property.
                        ex_dgv_P_FacturaCabecera_Auxiliar_Bolsa_Listado.Sort(ex_dgv_P_FacturaCabecera_Auxiliar_Bolsa_Listado.Columns[g_obj_Controladora.g_obj_ABS_Listado_COM_FacturasCabecera_AUX_Bolsa.ORDENACION_NOMBRECOLUMNA_PORDEFECTO()], SortOrder);

                        if (ex_btn_P_FacturaCabecera_Auxiliar_Bolsa_OrdenListado.Tag.ToString().Equals("1"))
                        {
                            // Reflection keys the order on the default column's property, matching
                            // the grid sort above.
                            g_obj_Controladora.g_lst_Valores = g_obj_Controladora.g_lst_Valores.OrderByDescending(m => m.GetType().GetProperty(g_obj_Controladora.g_obj_ABS_Listado_COM_FacturasCabecera_AUX_Bolsa.ORDENACION_NOMBRECOLUMNA_PORDEFECTO()).GetValue(m, null)).ToList();
                        }
                        else
                        {
                            g_obj_Controladora.g_lst_Valores = g_obj_Controladora.g_lst_Valores.OrderBy(m => m.GetType().GetProperty(g_obj_Controladora.g_obj_ABS_Listado_COM_FacturasCabecera_AUX_Bolsa.ORDENACION_NOMBRECOLUMNA_PORDEFECTO()).GetValue(m, null)).ToList();
                        }
                    }

                    // "id" is the key property unless the definition marks a column as
                    // ColumnaClave.
                    string str_NombreCampoClave = "id";

                    // Only the first column flagged ColumnaClave is used.
                    INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl_Columna_Clave = g_obj_Controladora.g_obj_ABS_Listado_COM_FacturasCabecera_AUX_Bolsa.LISTADO_COLUMNAS().Values.Where(m => m.ColumnaClave).FirstOrDefault();
                    if (mdl_Columna_Clave != null)
                    {
                        str_NombreCampoClave = mdl_Columna_Clave.Descripcion_Interna;
                    }

                    // Stores the IDs in the new list order on the base class. The cast unboxes the
                    // property value, so the key property must hold a long; another numeric type
                    // throws and the catch below leaves the previous key list in place.
                    P_Base_Objetos_Filtrados = g_obj_Controladora.g_lst_Valores.Select(m => new INTERNO_Listado_CamposClave_Modelo()
                    {
                        ID = ((long)(m.GetType().GetProperty(str_NombreCampoClave).GetValue(m)))
                    }).ToList();

                    // PONGO LA PRIMERA FILA SELECCIONADA INDEPENDIENTEMENTE DE LA COLUMNA POR LA QUE ORDENO YA QUE VUELVO A LLAMAR AL RECARGAR LISTADO.
                    // ME DA IGUAL SI ESTÁ SELECCIONADA, YA CON PONER LA PRIMERA/ÚLTIMA FILA BASTA.
                    ex_dgv_P_FacturaCabecera_Auxiliar_Bolsa_Listado.ClearSelection();
                    // The grid is already sorted here, so this selects the first row in the new
                    // order.
                    ex_dgv_P_FacturaCabecera_Auxiliar_Bolsa_Listado.Rows[0].Selected = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// ✔ Método que se ejecuta cuando la pantalla encargada de actualizar un campo del listado de factura desde este listado lanza el método 
        /// Ejecutar_P_Base_ActualizarRegistros_Campo de esta pantalla, lo que provoca que desde esta pantalla se lance el método
        /// P_Base_ActualizarRegistros_Campo de la pantalla origen y por lo tanto se ejecuta este método.
        /// En este método se recibe la lista de registros que previamente se han actualizado en BD para cambiar los datos en el grid correspondientes.
        /// </summary>
        /// <param name="_lst_CamposActualizar"></param>
        /// <param name="_enum_TipoAccion"></param>
        public override void P_Base_ActualizarRegistros_Campo(List<INTERNO_ActualizarCampoListadoGeneral_Modelo> _lst_CamposActualizar, Enumerados.G_ENUM_TIPOACCION _enum_TipoAccion)
        {
            // A null or empty update list does nothing at all, not even a reload.
            if (_lst_CamposActualizar != null && _lst_CamposActualizar.Count > 0)
            {
                // The update is passed on to the screen that opened this one before this screen
                // reloads.
                if (P_Base_PantallaOrigen != null)
                {
                    // Passes the same list and action type unchanged.
                    P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(_lst_CamposActualizar, _enum_TipoAccion);
                }

                // A full reload from the controladora replaces the rows instead of editing grid
                // cells one by one.
                g_obj_Controladora.Recargar_Listado(true);
            }
        }

        #endregion

        #region Funciones Pantalla
        #endregion

        /// <summary>
        /// Thin handler; the permission check and export live in Exportar_Excel.
        /// </summary>
        private void ex_btn_P_FacturaCabecera_Auxiliar_Bolsa_ExportarExcel_Click(object sender, EventArgs e)
        {
            Exportar_Excel();
        }

        /// <summary>
        /// Writes the visible columns in display order as a header row, then one row per item of
        /// g_lst_Valores, and saves where the user chooses.
        /// </summary>
        private void Exportar_Excel()
        {
            // Requires the Listado permission; when it is refused nothing is created or shown by
            // this method.
            if (Datos_Generales.Permisos_Comprobar(g_mdl_INTERNO_OpcionesDetalle_Modelo.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_TIPOVISUALIZACION.Listado, true))
            {
                // Created outside the try so the finally block can always dispose it, whether the
                // save succeeds, fails or is cancelled.
                ClosedXML.Excel.XLWorkbook wb = new ClosedXML.Excel.XLWorkbook();
                try
                {
                    // One worksheet holds the whole export.
                    var ws = wb.Worksheets.Add("Hoja 1");
                    // Excel cells are 1-based, so the first header goes in column 1.
                    int col = 1;

                    // Hidden columns are skipped and the rest follow DisplayIndex, so the sheet
                    // matches the column order the user sees.
                    List<DataGridViewColumn> lst_DGV_Columns = ex_dgv_P_FacturaCabecera_Auxiliar_Bolsa_Listado.Columns.Cast<DataGridViewColumn>().Where(r => r.Visible == true).OrderBy(r => r.DisplayIndex).ToList();

                    foreach (DataGridViewColumn dgv_Clm in lst_DGV_Columns)
                    {
                        // Row 1 holds the column header texts.
                        ws.Cell(1, col).Value = dgv_Clm.HeaderText;
                        // Header fill and font colours are taken from the application's colour
                        // settings, converted to hex for FromHtml.
                        ws.Cell(1, col).Style.Fill.BackgroundColor = ClosedXML.Excel.XLColor.FromHtml(Funciones.Convertir_Color_Hexadecimal(Colores.G_COLOR_PRINCIPAL_BASE));
                        ws.Cell(1, col).Style.Font.FontColor = ClosedXML.Excel.XLColor.FromHtml(Funciones.Convertir_Color_Hexadecimal(Colores.G_COLOR_LISTADO_CABECERA_LETRA));
                        col++;
                    }

                    // Data rows start at Excel row 2: fila + 2 puts the first item (fila 0) in row
                    // 2 and the fifth (fila 4) in row 6.
                    int fila = 0;
                    int colExcel = 0;
                    // A null value list leaves a sheet with headers only, which can still be
                    // saved.
                    if (g_obj_Controladora.g_lst_Valores != null)
                    {
                        // Rows come from g_lst_Valores, which Ordenar_DataGridView keeps in the
                        // grid's sort order, rather than from the grid cells.
                        foreach (var row in g_obj_Controladora.g_lst_Valores)
                        {
                            // Same visible column list as the header, so each value lands under
                            // its own header.
                            foreach (DataGridViewColumn dgv_Clm in lst_DGV_Columns)
                            {
                                // The grid column Name is the internal name, used as the key into
                                // the listado definition.
                                string str_NombreColumna = dgv_Clm.Name;

                                // Each column's definition decides how its value is read and
                                // formatted.
                                INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl_ListadoCampos = g_obj_Controladora.g_obj_ABS_Listado_COM_FacturasCabecera_AUX_Bolsa.LISTADO_COLUMNAS()[str_NombreColumna];
                                // A column with no definition gets an empty cell, keeping later
                                // values in their columns.
                                if (mdl_ListadoCampos != null)
                                {
                                    // Campo Fecha
                                    if (mdl_ListadoCampos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Fecha))
                                    {
                                        // The property is read by reflection and cast to
                                        // DateTime?, so a Fecha property must be DateTime or
                                        // DateTime?.
                                        DateTime? fechaInsertar = ((DateTime?)row.GetType().GetProperty(mdl_ListadoCampos.Descripcion_Interna).GetValue(row));
                                        if (fechaInsertar != null)
                                        {
                                            // The date is written as day/month/year text, with a
                                            // date format also set on the cell.
                                            ws.Cell(fila + 2, colExcel + 1).SetValue(((DateTime)fechaInsertar).ToString("dd/MM/yyyy")).Style.DateFormat.SetFormat("dd/mm/yyyy");
                                        }
                                        else
                                        {
                                            // A null date becomes an empty cell.
                                            ws.Cell(fila + 2, colExcel + 1).Value = "";
                                        }
                                    }
                                    else
                                    {
                                        // Campo Check.
                                        if (mdl_ListadoCampos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Check))
                                        {
                                            // Check columns must hold bool or bool?; true becomes
                                            // "X" and false or null an empty text cell.
                                            bool? boolInsertar = ((bool?)row.GetType().GetProperty(mdl_ListadoCampos.Descripcion_Interna).GetValue(row));
                                            string strInsertar = (boolInsertar != null && ((bool)boolInsertar)) ? "X" : "";

                                            // Stored as text so "X" is never read as another type.
                                            ws.Cell(fila + 2, colExcel + 1).SetValue(strInsertar).SetDataType(ClosedXML.Excel.XLDataType.Text);
                                        }
                                        else
                                        {
                                            // Campo Decimal
                                            if (mdl_ListadoCampos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Decimal))
                                            {
                                                // Decimal properties must be decimal or decimal?;
                                                // null becomes an empty string.
                                                decimal? decInsertar = ((decimal?)row.GetType().GetProperty(mdl_ListadoCampos.Descripcion_Interna).GetValue(row));
                                                // ToString uses the current culture, which may put a
                                                // comma before the decimals.
                                                string strInsertar = (decInsertar != null) ? decInsertar.ToString() : "";

                                                // Commas are replaced with dots before the value is
                                                // stored as a number, so "12,5" becomes "12.5".
                                                ws.Cell(fila + 2, colExcel + 1).SetValue(strInsertar.Replace(",", ".")).SetDataType(ClosedXML.Excel.XLDataType.Number);
                                                // Format "0.0#?" shows at least one decimal: 12.5
                                                // shows as 12.5 and 3 shows as 3.0.
                                                ws.Cell(fila + 2, colExcel + 1).Style.NumberFormat.Format = "0.0#?";
                                                ws.Cell(fila + 2, colExcel + 1).Style.Alignment.Horizontal = ClosedXML.Excel.XLAlignmentHorizontalValues.Right;
                                            }
                                            else
                                            {
                                                // Campo Entero
                                                if (mdl_ListadoCampos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Numero))
                                                {
                                                    // Numero properties are read as long?, so they must
                                                    // hold a long value.
                                                    long? numInsertar = ((long?)row.GetType().GetProperty(mdl_ListadoCampos.Descripcion_Interna).GetValue(row));
                                                    string strInsertar = (numInsertar != null) ? numInsertar.ToString() : "";

                                                    // Stored as a number with format "0", so no decimals
                                                    // are shown.
                                                    ws.Cell(fila + 2, colExcel + 1).SetValue(strInsertar).SetDataType(ClosedXML.Excel.XLDataType.Number);
                                                    ws.Cell(fila + 2, colExcel + 1).Style.NumberFormat.Format = "0";
                                                    ws.Cell(fila + 2, colExcel + 1).Style.Alignment.Horizontal = ClosedXML.Excel.XLAlignmentHorizontalValues.Right;
                                                }
                                                else
                                                {
                                                    // Campo Control
                                                    if (mdl_ListadoCampos.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Control))
                                                    {
                                                        // Control properties are read as int?, unlike
                                                        // Numero, which uses long?.
                                                        int? numInsertar = ((int?)row.GetType().GetProperty(mdl_ListadoCampos.Descripcion_Interna).GetValue(row));
                                                        string strInsertar = (numInsertar != null) ? numInsertar.ToString() : "";

                                                        // Same integer format and right alignment as Numero
                                                        // cells.
                                                        ws.Cell(fila + 2, colExcel + 1).SetValue(strInsertar).SetDataType(ClosedXML.Excel.XLDataType.Number);
                                                        ws.Cell(fila + 2, colExcel + 1).Style.NumberFormat.Format = "0";
                                                        ws.Cell(fila + 2, colExcel + 1).Style.Alignment.Horizontal = ClosedXML.Excel.XLAlignmentHorizontalValues.Right;
                                                    }
                                                    else
                                                    {
                                                        // Campo String
                                                        string strInsertar = ((string)row.GetType().GetProperty(mdl_ListadoCampos.Descripcion_Interna).GetValue(row));
                                                        // Any other type is read as a string property and
                                                        // stored as left-aligned text.
                                                        ws.Cell(fila + 2, colExcel + 1).SetValue(strInsertar).SetDataType(ClosedXML.Excel.XLDataType.Text);
                                                        ws.Cell(fila + 2, colExcel + 1).Style.Alignment.Horizontal = ClosedXML.Excel.XLAlignmentHorizontalValues.Left;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Keeps column positions aligned when a column has no
                                    // definition.
                                    ws.Cell(fila + 2, colExcel + 1).Value = "";
                                }
                                // Moves to the next Excel column; colExcel + 1 turns this 0-based
                                // counter into the 1-based Excel column.
                                colExcel++;
                            }
                            // After each item the row advances and the column counter goes back to
                            // 0 for the next item.
                            fila++;
                            colExcel = 0;
                        }
                    }

                    // Widths are adjusted once after all cells are filled, so they fit the longest
                    // value.
                    ws.Columns().AdjustToContents();

                    // Only .xlsx files are offered.
                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.Filter = "Excel (*.xlsx)|*.xlsx";
                    sfd.Title = "Excel";

                    // A cancelled dialog saves nothing and shows no message; the workbook is still
                    // disposed in the finally block.
                    if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // Saved to the path the user chose; the success message follows only if
                        // SaveAs does not throw.
                        wb.SaveAs(sfd.FileName);
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_EXPORTAREXCEL_CORRECTO());
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while building or saving is logged and reported with the export
                    // error message.
                    Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Bolsa/Exportar_Excel");
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_EXPORTAREXCEL());
                }
                finally
                {
                    // Runs on success, failure and cancel alike.
                    wb.Dispose();
                }
            }
        }

        /// <summary>
        /// Thin handler; the permission check and delete call live in Borrar.
        /// </summary>
        private void ex_btn_P_FacturaCabecera_Auxiliar_Bolsa_Borrar_Click(object sender, EventArgs e)
        {
            Borrar();
        }

        /// <summary>
        /// Collects the key IDs of the selected grid rows and passes them to the compras library's
        /// bolsa delete method through reflection.
        /// </summary>
        private void Borrar()
        {
            try
            {
                // Needs the Borrar permission.
                if (Datos_Generales.Permisos_Comprobar(g_mdl_INTERNO_OpcionesDetalle_Modelo.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_TIPOVISUALIZACION.Borrar, true))
                {
                    // Stays empty when the grid has no rows or no selection, and is still passed
                    // to the delete method below.
                    List<object> item = new List<object>();

                    // Key lookup happens only when rows exist.
                    if (ex_dgv_P_FacturaCabecera_Auxiliar_Bolsa_Listado.Rows.Count > 0)
                    {
                        // "id" is the key column unless the definition flags one as ColumnaClave,
                        // the same rule as in Ordenar_DataGridView.
                        string nombreColumnaClave = "id";
                        INTERNO_ABS_Listado_ColumnasDatos_Modelo objListadoCampos = g_obj_Controladora.g_obj_ABS_Listado_COM_FacturasCabecera_AUX_Bolsa.LISTADO_COLUMNAS().Values.Where(m => m.ColumnaClave).FirstOrDefault();
                        if (objListadoCampos != null)
                        {
                            nombreColumnaClave = objListadoCampos.Descripcion_Interna;
                        }

                        // SE COMPRUEBA SI ALGUNA FILA ESTÁ SELECCIONADA.
                        if (ex_dgv_P_FacturaCabecera_Auxiliar_Bolsa_Listado.SelectedRows != null && ex_dgv_P_FacturaCabecera_Auxiliar_Bolsa_Listado.SelectedRows.Count > 0)
                        {
                            // With full-row selection every selected row is included, in the
                            // grid's SelectedRows order.
                            foreach (DataGridViewRow dgv_Row in ex_dgv_P_FacturaCabecera_Auxiliar_Bolsa_Listado.SelectedRows)
                            {
                                // The key cell is turned into text and parsed back as long, so the
                                // key value must print as a whole number.
                                item.Add(long.Parse(dgv_Row.Cells[nombreColumnaClave].Value.ToString()));
                            }
                        }
                    }

                    // SE LLAMA AL .DLL Y SE ACCEDE AL CONSTRUCTOR DE LA PARTE DE OPCIONES.
                    Assembly tempAssembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_COMPRAS + ".dll");
                    // The type name is the library name and the options class name joined with a
                    // dot, and the assembly is loaded from the library path plus the library name
                    // and ".dll".
                    Type tipo = tempAssembly.GetType(Variables.G_STR_LIBRERIA_COMPRAS + "." + Variables.G_STR_LIBRERIA_OPCIONES);
                    // A new instance is created with its parameterless constructor on each click.
                    object objeto = Activator.CreateInstance(tipo);
                    // The procedure is looked up by the name in Variables among non-public
                    // instance methods only.
                    MethodInfo metodoInfo = objeto.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_BORRAR_BOLSA, BindingFlags.NonPublic | BindingFlags.Instance);
                    // Argument order must match the target method: option code, this form, global
                    // general values, work date, ID list.
                    object[] args = new object[] { g_mdl_INTERNO_OpcionesDetalle_Modelo.opcion, this, Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO, P_Base_FechaTrabajo, item };
                    // The form itself is passed in, so any follow-up on this screen after the
                    // delete happens through that reference rather than here.
                    metodoInfo.Invoke(objeto, args);
                }
            }
            catch (Control_Errores)
            {
                // No se hace nada pq el posible error es tratado dentro del método.
            }
            catch (Exception ex)
            {
                // Other exceptions, including ones raised while loading or invoking the library,
                // are logged here.
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Bolsa/Borrar");
            }
        }

        /// <summary>
        /// Thin handler; the filter-and-add flow lives in FiltroAdd.
        /// </summary>
        private void ex_btn_P_FacturaCabecera_Auxiliar_Bolsa_FiltroAdd_Click(object sender, EventArgs e)
        {
            FiltroAdd();
        }

        /// <summary>
        /// Opens the filter dialog, applies the chosen columns, then either reloads or finds
        /// matching IDs through the library and adds them to the bolsa.
        /// </summary>
        private void FiltroAdd()
        {
            try
            {
                // Checked against the option constant with the Filtrar permission, not against
                // g_mdl_INTERNO_OpcionesDetalle_Modelo.opcion.
                if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX_BOLSA, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_TIPOVISUALIZACION.Filtrar, true))
                {
                    // Passed to the dialog empty; the filters chosen there are read back from the
                    // dialog afterward.
                    Dictionary<string, object> dct_ListadosFiltros = new Dictionary<string, object>();

                    // The dialog receives the listado definition and the grid's columns.
                    PE_Listados_Filtros pe_Listados_Filtros = new PE_Listados_Filtros(g_obj_Controladora.g_obj_ABS_Listado_COM_FacturasCabecera_AUX_Bolsa, ex_dgv_P_FacturaCabecera_Auxiliar_Bolsa_Listado.Columns, dct_ListadosFiltros);
                    // Modal, so everything below runs only after the dialog closes.
                    pe_Listados_Filtros.ShowDialog();

                    // Closing without accept leaves columns and data unchanged.
                    if (pe_Listados_Filtros.g_bol_BotonAceptar)
                    {
                        // The dialog's selection replaces the list built in CrearColumnas_Listado
                        // and is passed to the filter method below.
                        g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA = pe_Listados_Filtros.g_lst_ColumnasAMostrar;
                        // Despite the name, this flag records whether any column's visibility
                        // changed.
                        bool bol_MensajeMostrado = false;

                        // Every column is shown or hidden according to the new list, matched on
                        // the column Name.
                        foreach (DataGridViewColumn dataGridViewColumn in ex_dgv_P_FacturaCabecera_Auxiliar_Bolsa_Listado.Columns)
                        {
                            if (g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA.Contains(dataGridViewColumn.Name))
                            {
                                if (!dataGridViewColumn.Visible)
                                {
                                    bol_MensajeMostrado = true;
                                }
                                dataGridViewColumn.Visible = true;
                            }
                            else
                            {
                                if (dataGridViewColumn.Visible)
                                {
                                    bol_MensajeMostrado = true;
                                }
                                dataGridViewColumn.Visible = false;
                            }
                        }

                        // A copy of the dialog's filters; the cast requires the dialog to hold a
                        // Dictionary<string, object>.
                        dct_ListadosFiltros = ((Dictionary<string, object>)pe_Listados_Filtros.g_dct_ListadoFiltros).ToDictionary(entry => entry.Key,
                                                                                                      entry => entry.Value);

                        // Columns changed but no filters given: only a reload, and only if the
                        // dialog asks for it.
                        if (bol_MensajeMostrado && (dct_ListadosFiltros == null || dct_ListadosFiltros.Count == 0))
                        {
                            // The dialog decides whether the list should be reloaded.
                            if (pe_Listados_Filtros.g_bol_RecargarListado)
                            {
                                g_obj_Controladora.Recargar_Listado(true);
                            }
                        }
                        else if (dct_ListadosFiltros != null && dct_ListadosFiltros.Count > 0)
                        {
                            #region FILTRAR REGISTROS
                            // SE LLAMA AL .DLL Y SE ACCEDE AL CONSTRUCTOR DEL LISTADO
                            Assembly tempAssembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_COMPRAS + ".dll");
                            // Same assembly and type resolution as Borrar.
                            Type tipo = tempAssembly.GetType(Variables.G_STR_LIBRERIA_COMPRAS + "." + Variables.G_STR_LIBRERIA_OPCIONES);
                            object objeto = Activator.CreateInstance(tipo);
                            // First call: the non-public filter procedure named in Variables,
                            // which returns the matching IDs.
                            MethodInfo metodoInfo = objeto.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_FILTRAR_REGISTROS_PARA_BOLSA, BindingFlags.NonPublic | BindingFlags.Instance);
                            // Second argument is the option code without the bolsa suffix, then
                            // company id, active exercise id, columns and filters.
                            object[] args = new object[] { g_mdl_INTERNO_OpcionesDetalle_Modelo.opcion, Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX, P_Base_ValoresGenerales.lng_idEmpresa, P_Base_ValoresGenerales.EjercicioActivo.id, g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA, dct_ListadosFiltros };
                            // The result must be a List<long> or null; any other type fails the
                            // cast.
                            List<long> lst_IDsFacturas = (List<long>)metodoInfo.Invoke(objeto, args);

                            // Only a non-empty result is added to the bolsa.
                            if ((lst_IDsFacturas != null) && (lst_IDsFacturas.Count > 0))
                            {
                                // Boxed to List<object> to match the ID list type that Borrar
                                // passes to the library.
                                List<object> lst_IDsFacturas_Parametro = lst_IDsFacturas.Cast<object>().ToList();

                                // SE LLAMA AL MÉTODO QUE AÑADE EN BBDD PARA BOLSA.
                                object objetoAgregar = Activator.CreateInstance(tipo);
                                // Second call on a fresh instance: the add-to-bolsa procedure,
                                // found the same way.
                                MethodInfo metodoInfoAgregar = objetoAgregar.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_AGREGAR_BOLSA, BindingFlags.NonPublic | BindingFlags.Instance);
                                // Same argument layout as the delete call in Borrar.
                                object[] args_Agregar = new object[] { g_mdl_INTERNO_OpcionesDetalle_Modelo.opcion, this, Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO, P_Base_FechaTrabajo, lst_IDsFacturas_Parametro };
                                // No reload follows here; the form is passed to the library
                                // method.
                                metodoInfoAgregar.Invoke(objetoAgregar, args_Agregar);
                            }
                            else
                            {
                                // No matching IDs: reload only if the dialog asked for it.
                                if (pe_Listados_Filtros.g_bol_RecargarListado)
                                {
                                    g_obj_Controladora.Recargar_Listado(true);
                                }
                            }
                            #endregion
                        }
                    }
                }
            }
            catch (Control_Errores)
            {
                // No se hace nada pq el posible error es tratado dentro del método.
            }
            catch (Exception ex)
            {
                // Reflection or dialog failures are logged here.
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Bolsa/FiltroAdd");
            }
        }

        /// <summary>
        /// Thin handler; the filter-and-remove flow lives in FiltroBorrar.
        /// </summary>
        private void ex_btn_P_FacturaCabecera_Auxiliar_Bolsa_FiltroBorrar_Click(object sender, EventArgs e)
        {
            FiltroBorrar();
        }

        /// <summary>
        /// Same dialog and column flow as FiltroAdd, but the IDs that match the filters are removed
        /// from the bolsa instead of added.
        /// </summary>
        private void FiltroBorrar()
        {
            try
            {
                // Needs the Borrar permission rather than Filtrar.
                if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX_BOLSA, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_TIPOVISUALIZACION.Borrar, true))
                {
                    // Passed to the dialog empty; the chosen filters are read back afterward.
                    Dictionary<string, object> dct_ListadosFiltros = new Dictionary<string, object>();

                    // Same dialog arguments as FiltroAdd.
                    PE_Listados_Filtros pe_Listados_Filtros = new PE_Listados_Filtros(g_obj_Controladora.g_obj_ABS_Listado_COM_FacturasCabecera_AUX_Bolsa, ex_dgv_P_FacturaCabecera_Auxiliar_Bolsa_Listado.Columns, dct_ListadosFiltros);
                    // Modal; the code below runs after it closes.
                    pe_Listados_Filtros.ShowDialog();

                    // Without accept nothing changes.
                    if (pe_Listados_Filtros.g_bol_BotonAceptar)
                    {
                        // Replaces the controladora's column list with the dialog's selection.
                        g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA = pe_Listados_Filtros.g_lst_ColumnasAMostrar;
                        // Set when any column's visibility changed.
                        bool bol_MensajeMostrado = false;

                        // Applies the new visibility to every grid column.
                        foreach (DataGridViewColumn dataGridViewColumn in ex_dgv_P_FacturaCabecera_Auxiliar_Bolsa_Listado.Columns)
                        {
                            if (g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA.Contains(dataGridViewColumn.Name))
                            {
                                if (!dataGridViewColumn.Visible)
                                {
                                    bol_MensajeMostrado = true;
                                }
                                dataGridViewColumn.Visible = true;
                            }
                            else
                            {
                                if (dataGridViewColumn.Visible)
                                {
                                    bol_MensajeMostrado = true;
                                }
                                dataGridViewColumn.Visible = false;
                            }
                        }

                        // Copy of the dialog's filters, cast as in FiltroAdd.
                        dct_ListadosFiltros = ((Dictionary<string, object>)pe_Listados_Filtros.g_dct_ListadoFiltros).ToDictionary(entry => entry.Key,
                                                                                                      entry => entry.Value);

                        // Columns changed and no filters: reload only when the dialog requests it.
                        if (bol_MensajeMostrado && (dct_ListadosFiltros == null || dct_ListadosFiltros.Count == 0))
                        {
                            // Reload decided by the dialog.
                            if (pe_Listados_Filtros.g_bol_RecargarListado)
                            {
                                g_obj_Controladora.Recargar_Listado(true);
                            }
                        }
                        else if (dct_ListadosFiltros != null && dct_ListadosFiltros.Count > 0)
                        {
                            #region FILTRAR REGISTROS
                            // SE LLAMA AL .DLL Y SE ACCEDE AL CONSTRUCTOR DEL LISTADO
                            Assembly tempAssembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_COMPRAS + ".dll");
                            // Same library type as the other reflective calls.
                            Type tipo = tempAssembly.GetType(Variables.G_STR_LIBRERIA_COMPRAS + "." + Variables.G_STR_LIBRERIA_OPCIONES);
                            object objeto = Activator.CreateInstance(tipo);
                            // The filter procedure finds the IDs to remove, with the same
                            // arguments as in FiltroAdd.
                            MethodInfo metodoInfo = objeto.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_FILTRAR_REGISTROS_PARA_BOLSA, BindingFlags.NonPublic | BindingFlags.Instance);
                            // Second argument is again the option code without the bolsa suffix.
                            object[] args = new object[] { g_mdl_INTERNO_OpcionesDetalle_Modelo.opcion, Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX, P_Base_ValoresGenerales.lng_idEmpresa, P_Base_ValoresGenerales.EjercicioActivo.id, g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA, dct_ListadosFiltros };
                            // Must be a List<long> or null.
                            List<long> lst_IDsFacturas = (List<long>)metodoInfo.Invoke(objeto, args);

                            // Only a non-empty result is passed on for removal.
                            if ((lst_IDsFacturas != null) && (lst_IDsFacturas.Count > 0))
                            {
                                // Boxed to List<object> for the delete procedure, matching Borrar.
                                List<object> lst_IDsFacturas_Parametro = lst_IDsFacturas.Cast<object>().ToList();

                                // SE LLAMA AL MÉTODO QUE BORRA EN BBDD.
                                object objetoAgregar = Activator.CreateInstance(tipo);
                                // Despite the variable names, this resolves the bolsa delete
                                // procedure, the same one Borrar calls.
                                MethodInfo metodoInfoAgregar = objetoAgregar.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_BORRAR_BOLSA, BindingFlags.NonPublic | BindingFlags.Instance);
                                // Same argument layout as Borrar, with the filtered IDs instead of
                                // the selected rows.
                                object[] args_Agregar = new object[] { g_mdl_INTERNO_OpcionesDetalle_Modelo.opcion, this, Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO, P_Base_FechaTrabajo, lst_IDsFacturas_Parametro };
                                // The form is passed in; no reload follows here.
                                metodoInfoAgregar.Invoke(objetoAgregar, args_Agregar);
                            }
                            else
                            {
                                // No IDs found: reload only on the dialog's request.
                                if (pe_Listados_Filtros.g_bol_RecargarListado)
                                {
                                    g_obj_Controladora.Recargar_Listado(true);
                                }
                            }
                            #endregion
                        }
                    }
                }
            }
            catch (Control_Errores)
            {
                // No se hace nada pq el posible error es tratado dentro del método.
            }
            catch (Exception ex)
            {
                // Logged with this method's location.
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar_Bolsa/FiltroBorrar");
            }
        }

        /// <summary>
        /// Manual refresh of the list through the controladora.
        /// </summary>
        private void ex_btn_P_FacturaCabecera_Auxiliar_Bolsa_Actualizar_Click(object sender, EventArgs e)
        {
            // The controladora is null when the constructor failed before creating it, so the
            // guard stops the refresh from throwing.
            if(g_obj_Controladora != null)
            g_obj_Controladora.Recargar_Listado(true);
        }
    }
}
