/*
 * Lists the bolsa records held by a controller in a read-only grid and lets the user sort them,
 * export them to Excel, delete selected ones and add or remove records found through a filter
 * dialog. The constructor gathers option details, permissions and any saved screen configuration,
 * then creates the controller with this form. Load builds the columns and the sort combo from the
 * controller's listing definition, and Shown asks the controller to fill the list. Sorting
 * reorders both the grid and the controller's g_lst_Valores, which export reads, and the order
 * button's Tag carries the direction. Delete and filter actions load a library DLL and invoke
 * non-public methods by reflection.
 */
using ClosedXML.Excel;
using Selsaro_Aplicacion;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Visualizacion;
using Selsaro_Controles;
using BrireRio;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace CalraVo._3_Vistas
{
    public partial class P_SolicitudOfertaCabecera_Bolsa : P_Base_Mantenimientos
    {
        #region CREACION DE OBJETOS

        /// <summary>
        /// Holds the listing definition, the loaded row objects in g_lst_Valores and the list of
        /// visible column names. It is built in the constructor with this form, and only the
        /// refresh button handler checks it for null before use.
        /// </summary>
        Controladoras.P_SolicitudOfertaCabecera_Bolsa_Controladora g_obj_Controladora = null;

        /// <summary>
        /// Option details for this screen: opcion is passed to permission checks and library calls,
        /// and descripcion_TituloMantenimiento becomes the screen title.
        /// </summary>
        public INTERNO_OpcionesDetalle_Modelo g_mdl_INTERNO_OpcionesDetalle_Modelo = null;

        /// <summary>
        /// Cleared when the constructor or Load fails; Shown reads it to decide between filling the
        /// list and showing the load error and closing the screen.
        /// </summary>
        bool g_bol_ConstructorPantalla_Terminado_Correctamente = true;

        /// <summary>
        /// Permissions for the bolsa option, checked with a numeric code through Permisos_Comprobar
        /// before export, delete and filter actions.
        /// </summary>
        internal List<INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo = null;

        /// <summary>
        /// Saved configuration for this listing (visible columns, widths, display order, default
        /// sort column and direction). It stays null when there is no entry under the listing's
        /// storage name, and each use then falls back to the listing definition's defaults.
        /// </summary>
        INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA = null;

        /// <summary>
        /// Gives other code in the assembly read-only access to the progress bar, which sits inside
        /// pnl_Contenedor_Inferior below the grid.
        /// </summary>
        internal Selsaro_BarraProgreso Selsaro_BarraProgreso_Bolsa
        {
            get { return this.ex_pgb_P_SolicitudOfertaCabecera_Bolsa_BarraProgreso; }
        }

        /// <summary>
        /// Read-only internal access to the listing grid whose columns CrearColumnas_Listado
        /// defines.
        /// </summary>
        internal Selsaro_DataGridView Selsaro_DataGridView_Listado
        {
            get { return this.ex_dgv_P_SolicitudOfertaCabecera_Bolsa_Listado; }
        }

        #endregion CREACION DE OBJETOS

        /// <summary>
        /// Constructor de la pantalla
        /// </summary>
        /// <param name="_mdl_INTERNO_ValoresGenerales_Modelo">Parámetros generales del usuario</param>
        public P_SolicitudOfertaCabecera_Bolsa(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo) : base()
        {
            g_mdl_INTERNO_OpcionesDetalle_Modelo = null;
            g_bol_ConstructorPantalla_Terminado_Correctamente = true;

            // InitializeComponent has to run first: it creates the controls used by the rest of
            // the constructor and wires the Load and Shown handlers.
            InitializeComponent();

            try
            {
                Selsaro_Aplicacion.Visualizacion.Repintar.Empezar(this);
                CheckForIllegalCrossThreadCalls = false;

                // Stored on the base before anything else, because the company label below and the
                // arguments of the later library calls read them through P_Base_ValoresGenerales
                // and P_Base_FechaTrabajo.
                P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
                P_Base_FechaTrabajo = _dtt_FechaTrabajo;

                //Obtiene la opción y la configuración de la pantalla
                g_mdl_INTERNO_OpcionesDetalle_Modelo = Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA_BOLSA);

                // The controller receives this form; its listing definition is needed right away
                // for the configuration key and later in Load for the columns.
                g_obj_Controladora = new Controladoras.P_SolicitudOfertaCabecera_Bolsa_Controladora(this);

                // Permissions and option details are both read for
                // G_STR_OPCION_COM_SOLICITUDOFERTACABECERA_BOLSA, the constant FiltroAdd and
                // FiltroBorrar also pass to their permission checks.
                g_lst_INTERNO_Permisos_Modelo = Selsaro_General.Datos_Generales.Permisos_Buscar(Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA_BOLSA);

                // If the option lookup returned null, this line throws and the general catch logs
                // it and marks construction as failed.
                this.P_Base_TituloPantalla = g_mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento;

                //Obtiene la configuración del pantalla
                if ((Variables.G_DCT_CONFIGURACIONPANTALLA != null) && (Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0))
                {
                    // The saved configuration is keyed by the name returned from
                    // NOMBRELISTADO_ALMACENARCONFIGURACION; a null or empty dictionary, or a
                    // missing key, leaves the configuration null.
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_COM_SolicitudesOfertaCabecera_Bolsa.NOMBRELISTADO_ALMACENARCONFIGURACION()) == true)
                    {
                        g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA = Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_COM_SolicitudesOfertaCabecera_Bolsa.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                    }
                }

                //Graba la empresa y la fecha en el Mantenimiento
                if (P_Base_ValoresGenerales != null)
                {
                    // A failure while building the label (company description followed by the
                    // working date as dd/MM/yyyy in brackets) is only logged and does not clear
                    // the construction flag, so the screen still opens.
                    try
                    {
                        base.P_Base_Mantenimientos_InformacionEmpresaSeleccionada = P_Base_ValoresGenerales.str_Empresa_Descripcion + " - (" + P_Base_FechaTrabajo.ToString("dd/MM/yyyy") + ")";
                    }
                    catch (Exception ex)
                    {
                        Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Bolsa/P_SolicitudOfertaCabecera_Bolsa");
                    }
                }

                // The form is disabled for the rest of the setup and re-enabled in finally, so it
                // ends enabled whether setup succeeded or not.
                base.Enabled = false;
            }
            catch (Control_Errores ex)
            {
                // Control_Errores only clears the flag, while other exceptions are logged as well;
                // either way Shown later shows the load error and closes the screen.
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
            catch (Exception ex)
            {
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Bolsa/P_SolicitudOfertaCabecera_Bolsa");
            }
            finally
            {
                base.Enabled = true;
            }
        }

        /// <summary>
        /// Método que se ejecuta al cargar la pantalla
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void P_SolicitudOfertaCabecera_Bolsa_Load(object sender, EventArgs e)
        {
            try
            {
                // Columns and combo items must exist before the sort settings below, because the
                // column choice selects one of the combo items created here.
                CrearColumnas_Listado();

                // Direction comes from the saved configuration when it is non-blank, otherwise
                // from ORDENACION_TIPO_PORDEFECTO. The value "1" stores Tag "1", which
                // Ordenar_DataGridView treats as descending, and any other non-blank value stores
                // Tag "0" for ascending. If both are blank the Tag keeps the designer value "0".
                if ((g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA != null) && (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_DIRECCION_PORDEFECTO != null) && (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Trim().Length > 0))
                {
                    // Image index 0 is paired with Tag "1" and index 1 with Tag "0", in both
                    // branches of the direction choice.
                    if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Equals("1") == true)
                    {
                        Funciones.Cambiar_Imagen_Boton_Orden(0, this.ex_btn_P_SolicitudOfertaCabecera_Bolsa_OrdenListado);
                        this.ex_btn_P_SolicitudOfertaCabecera_Bolsa_OrdenListado.Tag = "1";
                    }
                    else
                    {
                        Funciones.Cambiar_Imagen_Boton_Orden(1, this.ex_btn_P_SolicitudOfertaCabecera_Bolsa_OrdenListado);
                        this.ex_btn_P_SolicitudOfertaCabecera_Bolsa_OrdenListado.Tag = "0";
                    }
                }
                else
                {
                    // ORDENACION_TIPO_PORDEFECTO is trimmed without a null check, so the listing
                    // definition must return a string here.
                    if (g_obj_Controladora.g_obj_ABS_Listado_COM_SolicitudesOfertaCabecera_Bolsa.ORDENACION_TIPO_PORDEFECTO().Trim().Length > 0)
                    {
                        if (g_obj_Controladora.g_obj_ABS_Listado_COM_SolicitudesOfertaCabecera_Bolsa.ORDENACION_TIPO_PORDEFECTO().Equals("1") == true)
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(0, this.ex_btn_P_SolicitudOfertaCabecera_Bolsa_OrdenListado);
                            this.ex_btn_P_SolicitudOfertaCabecera_Bolsa_OrdenListado.Tag = "1";
                        }
                        else
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(1, this.ex_btn_P_SolicitudOfertaCabecera_Bolsa_OrdenListado);
                            this.ex_btn_P_SolicitudOfertaCabecera_Bolsa_OrdenListado.Tag = "0";
                        }
                    }
                }

                //Busca el campo a modificar el campo orden
                if ((g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA != null) && (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_COLUMNA_PORDEFECTO != null) && (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_COLUMNA_PORDEFECTO.Trim().Length > 0))
                {
                    // The saved column is matched against each combo item's Descripcion, while the
                    // default below is matched against Identificador; no match sets SelectedItem
                    // to null. Changing the selection raises SelectedIndexChanged and so calls
                    // Ordenar_DataGridView, which returns at once while the grid has no rows.
                    ex_cbo_P_SolicitudOfertaCabecera_Bolsa_OrdenListado.SelectedItem = ex_cbo_P_SolicitudOfertaCabecera_Bolsa_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Descripcion.Equals(g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_COLUMNA_PORDEFECTO)).FirstOrDefault();
                }
                else
                {
                    if (g_obj_Controladora.g_obj_ABS_Listado_COM_SolicitudesOfertaCabecera_Bolsa.ORDENACION_NOMBRECOLUMNA_PORDEFECTO().Trim().Length > 0)
                    {
                        ex_cbo_P_SolicitudOfertaCabecera_Bolsa_OrdenListado.SelectedItem = ex_cbo_P_SolicitudOfertaCabecera_Bolsa_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(g_obj_Controladora.g_obj_ABS_Listado_COM_SolicitudesOfertaCabecera_Bolsa.ORDENACION_NOMBRECOLUMNA_PORDEFECTO())).FirstOrDefault();
                    }
                    else
                    {
                        // With neither a saved nor a default column, the first combo item is
                        // selected, or none when the combo is empty.
                        ex_cbo_P_SolicitudOfertaCabecera_Bolsa_OrdenListado.SelectedItem = ex_cbo_P_SolicitudOfertaCabecera_Bolsa_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().FirstOrDefault();
                    }
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Bolsa/P_SolicitudOfertaCabecera_Bolsa_Load");
                // A Load failure is logged and marks construction as failed, so Shown closes the
                // screen instead of loading data.
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
        }

        /// <summary>
        /// Método que se ejecuta al terminar de cargar la pantalla
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void P_SolicitudOfertaCabecera_Bolsa_Shown(object sender, EventArgs e)
        {
            try
            {
                // Data is loaded only once the form is visible; a failed constructor or Load leads
                // to the general load error message and Salir_P_Base instead.
                if (g_bol_ConstructorPantalla_Terminado_Correctamente)
                {
                    // Recargar_Listado(true) fills the list through the controller; the same call
                    // is reused after filter dialogs, external updates and the refresh button.
                    g_obj_Controladora.Recargar_Listado(true);
                }
                else
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                    Salir_P_Base();
                }
            }
            catch (Control_Errores ex)
            {
                // Errors raised by the reload are handled like a failed setup, with a message and
                // exit; only exceptions other than Control_Errores are logged.
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Bolsa/P_SolicitudOfertaCabecera_Bolsa_Shown");

                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
        }

        /// <summary>
        /// Método que se ejecuta al crear las columnas del DataGridView
        /// </summary>
        private void CrearColumnas_Listado()
        {
            // Turning off auto-generation limits the grid to the columns built below, each bound
            // to a property through its DataPropertyName.
            ex_dgv_P_SolicitudOfertaCabecera_Bolsa_Listado.AutoGenerateColumns = false;

            // Each column of the listing definition becomes a read-only text column whose Name and
            // DataPropertyName are both Descripcion_Interna. Sorting, export and delete find grid
            // columns, read cells and reflect on row objects by that same name.
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo m in g_obj_Controladora.g_obj_ABS_Listado_COM_SolicitudesOfertaCabecera_Bolsa.LISTADO_COLUMNAS().Values.ToList())
            {
                DataGridViewTextBoxColumn Columna = new DataGridViewTextBoxColumn();
                Columna.DataPropertyName = m.Descripcion_Interna;
                Columna.Name = m.Descripcion_Interna;
                Columna.HeaderText = m.Descripcion_AMostrar;

                // Visibility rule: NoOcultable always shows the column; otherwise Oculto hides it;
                // otherwise a non-empty saved column list decides by membership; otherwise
                // Mostrado_PorDefecto decides. For example, a column with NoOcultable and Oculto
                // both false and missing from a saved list of three names is hidden even when
                // Mostrado_PorDefecto is true.
                bool bol_Visible = true;
                if (m.NoOcultable == false)
                {
                    if (m.Oculto == true)
                    {
                        bol_Visible = false;
                    }
                    else
                    {
                        if ((g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA != null) && ((g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNASAMOSTRAR != null) && (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNASAMOSTRAR.Count > 0)))
                        {
                            if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNASAMOSTRAR.Contains(m.Descripcion_Interna) == false)
                            {
                                bol_Visible = false;
                            }
                        }
                        else
                        {
                            if (m.Mostrado_PorDefecto == false)
                            {
                                bol_Visible = false;
                            }
                        }
                    }
                }
                Columna.Visible = bol_Visible;
                // Visible names are appended to the controller's g_lst_ColumnasAMostrar_BOLSA,
                // which the filter dialogs later replace and pass to the library's search method.
                if (bol_Visible == true)
                {
                    g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA.Add(m.Descripcion_Interna);
                }

                if (m.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Fecha))
                {
                    // Format "d" shows dates in the current culture's short date pattern.
                    Columna.DefaultCellStyle.Format = "d";
                }

                // A saved width for the column wins; otherwise Ancho is used when positive, and
                // zero or a negative value leaves the grid's default width.
                if ((g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA != null) && (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ANCHO != null) && (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ANCHO.Count > 0) && (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ANCHO.ContainsKey(m.Descripcion_Interna) == true))
                {
                    Columna.Width = g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ANCHO[m.Descripcion_Interna];
                }
                else
                {
                    if (m.Ancho > 0)
                    {
                        Columna.Width = m.Ancho;
                    }
                }

                Columna.ReadOnly = true;

                //Si es tipo dato Decimal, Monetario, Entero o Porcentaje alineamos a la dereche, en otro caso a la izquierda
                if (
                    m.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Decimal) ||
                    m.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Entero) ||
                    m.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Porcentaje) ||
                    m.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Moneda)
                    )
                {
                    Columna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else
                {
                    Columna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }

                ex_dgv_P_SolicitudOfertaCabecera_Bolsa_Listado.Columns.Add(Columna);

                // Only columns not marked Oculto are offered for sorting, so a column hidden by
                // the saved list or by Mostrado_PorDefecto can still be chosen.
                // Ordenar_DataGridView uses the chosen item's Identificador as both the grid
                // column name and the row object's property name.
                if (m.Oculto == false)
                {
                    ex_cbo_P_SolicitudOfertaCabecera_Bolsa_OrdenListado.Items.Add(new INTERNO_ComboBox_Modelo(m.Descripcion_Interna, m.Descripcion_AMostrar, null));
                }
            }

            // Display order is applied only after every column has been added, since setting
            // DisplayIndex earlier would be shifted by columns added later. A saved key that
            // names no column, or a position outside the grid, is skipped.
            if ((g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA != null) && (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ORDEN != null) && (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ORDEN.Count > 0))
            {
                // Each DisplayIndex assignment can shift the positions of other columns, so the
                // resulting layout depends on the order in which the dictionary's entries are
                // applied.
                foreach (KeyValuePair<string, int> entry in g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ORDEN)
                {
                    if (this.ex_dgv_P_SolicitudOfertaCabecera_Bolsa_Listado.Columns.Contains(entry.Key) && entry.Value >= 0 && entry.Value < this.ex_dgv_P_SolicitudOfertaCabecera_Bolsa_Listado.Columns.Count)
                    {
                        this.ex_dgv_P_SolicitudOfertaCabecera_Bolsa_Listado.Columns[entry.Key].DisplayIndex = entry.Value;
                    }
                }
            }
        }

        /// <summary>
        /// En el evento click del botón de cambio de orden
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_btn_P_SolicitudOfertaCabecera_Bolsa_OrdenListado_Click(object sender, EventArgs e)
        {
            // The handler writes no Tag itself; Ordenar_DataGridView reads whatever Tag holds
            // after Funciones.Cambiar_Imagen_Boton_Orden returns, with "1" meaning descending.
            if (ex_btn_P_SolicitudOfertaCabecera_Bolsa_OrdenListado.Tag.ToString().Equals("1"))
            {
                Funciones.Cambiar_Imagen_Boton_Orden(1, this.ex_btn_P_SolicitudOfertaCabecera_Bolsa_OrdenListado);
            }
            else
            {
                Funciones.Cambiar_Imagen_Boton_Orden(0, this.ex_btn_P_SolicitudOfertaCabecera_Bolsa_OrdenListado);
            }
            Ordenar_DataGridView();
        }

        /// <summary>
        /// En el evento cambio del combo Orden listado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_cbo_P_SolicitudOfertaCabecera_Bolsa_OrdenListado_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any selection change re-sorts at once, including the selection Load sets in code.
            Ordenar_DataGridView();
        }

        /// <summary>
        /// Ordena el DataGridView
        /// </summary>
        private void Ordenar_DataGridView()
        {
            try
            {
                // With no rows nothing is sorted, g_lst_Valores keeps its order and
                // P_Base_Objetos_Filtrados is left unchanged.
                if (ex_dgv_P_SolicitudOfertaCabecera_Bolsa_Listado.Rows.Count > 0)
                {
                    ListSortDirection enum_Direccion = ListSortDirection.Ascending;
                    if (ex_btn_P_SolicitudOfertaCabecera_Bolsa_OrdenListado.Tag.ToString().Equals("1"))
                    {
                        enum_Direccion = ListSortDirection.Descending;
                    }

                    // A selected combo item with a non-blank Identificador gives the sort column;
                    // otherwise the listing definition's default column name is used for both the
                    // grid and the list.
                    if ((ex_cbo_P_SolicitudOfertaCabecera_Bolsa_OrdenListado.SelectedItem != null) && (((INTERNO_ComboBox_Modelo)ex_cbo_P_SolicitudOfertaCabecera_Bolsa_OrdenListado.SelectedItem).Identificador.Trim().Length > 0))
                    {
                        // The grid is sorted by the column named after the Identificador, and the
                        // same name then serves as the property read from each row object. That
                        // way g_lst_Valores is ordered by the same values as the grid, and export
                        // and the key list below follow the order the user sees.
                        ex_dgv_P_SolicitudOfertaCabecera_Bolsa_Listado.Sort(ex_dgv_P_SolicitudOfertaCabecera_Bolsa_Listado.Columns[((INTERNO_ComboBox_Modelo)ex_cbo_P_SolicitudOfertaCabecera_Bolsa_OrdenListado.SelectedItem).Identificador], enum_Direccion);

                        //Para la lista
                        if (ex_btn_P_SolicitudOfertaCabecera_Bolsa_OrdenListado.Tag.ToString().Equals("1"))
                        {
                            // Each element's property is read by reflection and used as the sort
                            // key; ToList replaces the controller's list with a newly ordered one.
                            g_obj_Controladora.g_lst_Valores = g_obj_Controladora.g_lst_Valores.OrderByDescending(m => m.GetType().GetProperty(((INTERNO_ComboBox_Modelo)ex_cbo_P_SolicitudOfertaCabecera_Bolsa_OrdenListado.SelectedItem).Identificador).GetValue(m, null)).ToList();
                        }
                        else
                        {
                            g_obj_Controladora.g_lst_Valores = g_obj_Controladora.g_lst_Valores.OrderBy(m => m.GetType().GetProperty(((INTERNO_ComboBox_Modelo)ex_cbo_P_SolicitudOfertaCabecera_Bolsa_OrdenListado.SelectedItem).Identificador).GetValue(m, null)).ToList();
                        }
                    }
                    else
                    {
                        ex_dgv_P_SolicitudOfertaCabecera_Bolsa_Listado.Sort(ex_dgv_P_SolicitudOfertaCabecera_Bolsa_Listado.Columns[g_obj_Controladora.g_obj_ABS_Listado_COM_SolicitudesOfertaCabecera_Bolsa.ORDENACION_NOMBRECOLUMNA_PORDEFECTO()], enum_Direccion);

                        //Para la lista
                        if (ex_btn_P_SolicitudOfertaCabecera_Bolsa_OrdenListado.Tag.ToString().Equals("1"))
                        {
                            g_obj_Controladora.g_lst_Valores = g_obj_Controladora.g_lst_Valores.OrderByDescending(m => m.GetType().GetProperty(g_obj_Controladora.g_obj_ABS_Listado_COM_SolicitudesOfertaCabecera_Bolsa.ORDENACION_NOMBRECOLUMNA_PORDEFECTO()).GetValue(m, null)).ToList();
                        }
                        else
                        {
                            g_obj_Controladora.g_lst_Valores = g_obj_Controladora.g_lst_Valores.OrderBy(m => m.GetType().GetProperty(g_obj_Controladora.g_obj_ABS_Listado_COM_SolicitudesOfertaCabecera_Bolsa.ORDENACION_NOMBRECOLUMNA_PORDEFECTO()).GetValue(m, null)).ToList();
                        }
                    }

                    // The key property is the first column definition marked ColumnaClave, falling
                    // back to "id"; Borrar uses the same rule to read key cells.
                    String str_NombreCampoClave = "id";
                    INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo_Parametro = g_obj_Controladora.g_obj_ABS_Listado_COM_SolicitudesOfertaCabecera_Bolsa.LISTADO_COLUMNAS().Values.Where(m => m.ColumnaClave == true).FirstOrDefault();
                    if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo_Parametro != null)
                    {
                        str_NombreCampoClave = mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo_Parametro.Descripcion_Interna;
                    }
                    // P_Base_Objetos_Filtrados receives one ID per element of g_lst_Valores in the
                    // new order, each converted with Convert.ToInt64. For example, if after
                    // sorting the elements' keys read 9, 7 and 3, the list holds IDs 9, 7 and 3 in
                    // that order.
                    P_Base_Objetos_Filtrados = g_obj_Controladora.g_lst_Valores.Select(m => new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_CamposClave_Modelo() { ID = Convert.ToInt64(m.GetType().GetProperty(str_NombreCampoClave).GetValue(m, null)) }).ToList();

                    //Limpiamos los marcados en el DataGridView
                    ex_dgv_P_SolicitudOfertaCabecera_Bolsa_Listado.ClearSelection();
                    // After a sort the first row in the new order is selected, not the row that
                    // was selected before.
                    ex_dgv_P_SolicitudOfertaCabecera_Bolsa_Listado.Rows[0].Selected = true;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Actualiza los registros en la pantalla de origen y recarga el listado
        /// </summary>
        /// <param name="_lst_CamposActualizar"></param>
        /// <param name="_enum_TipoAccion"></param>
        public override void P_Base_ActualizarRegistros_Campo(List<INTERNO_ActualizarCampoListadoGeneral_Modelo> _lst_CamposActualizar, Enumerados.G_ENUM_TIPOACCION _enum_TipoAccion)
        {
            // A null or empty change list is ignored: nothing is forwarded and no reload happens.
            if ((_lst_CamposActualizar != null) && (_lst_CamposActualizar.Count > 0))
            {
                if (base.P_Base_PantallaOrigen != null)
                {
                    // Changes go to the screen that opened this one first, with the same action
                    // type, and only then is this list reloaded.
                    base.P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(_lst_CamposActualizar, _enum_TipoAccion);
                }

                // The bolsa list is reloaded whether or not an origin screen exists.
                g_obj_Controladora.Recargar_Listado(true);
            }
        }

        #region EXPORTAR A EXCEL
        private void ex_btn_P_SolicitudOfertaCabecera_Bolsa_ExportarExcel_Click(object sender, EventArgs e)
        {
            Exportar_Excel();
        }

        private void Exportar_Excel()
        {
            // Export runs only when Permisos_Comprobar accepts permission code 7 for this option's
            // opcion; when it returns false nothing is exported.
            Boolean bol_PormirEjecutacion = Selsaro_General.Datos_Generales.Permisos_Comprobar(g_mdl_INTERNO_OpcionesDetalle_Modelo.opcion, g_lst_INTERNO_Permisos_Modelo, 7, true);

            if (bol_PormirEjecutacion)
            {
                // The workbook is created outside the try so that the finally disposes it whether
                // the export saves, is cancelled or fails.
                XLWorkbook workbook = new XLWorkbook();
                try
                {
                    var worksheet = workbook.Worksheets.Add("Hoja 1");
                    int i = 1;

                    //Filtra las columnas del listado que sean visibles
                    var lst_ColumnasVisibles = ex_dgv_P_SolicitudOfertaCabecera_Bolsa_Listado.Columns.Cast<DataGridViewColumn>().Where(r => r.Visible == true).OrderBy(c => c.DisplayIndex).ToList();

                    // Columns are the visible grid columns ordered by DisplayIndex, so the header
                    // order follows any reordering the user made by dragging. Header texts fill
                    // row 1 from column 1, with fill and font colors converted from the
                    // application's color settings to hex.
                    foreach (DataGridViewColumn c in lst_ColumnasVisibles)
                    {
                        worksheet.Cell(1, i).Value = c.HeaderText;

                        worksheet.Cell(1, i).Style.Fill.BackgroundColor = XLColor.FromHtml(Funciones.Convertir_Color_Hexadecimal(Colores.G_COLOR_PRINCIPAL_BASE));
                        worksheet.Cell(1, i).Style.Font.FontColor = XLColor.FromHtml(Funciones.Convertir_Color_Hexadecimal(Colores.G_COLOR_LISTADO_CABECERA_LETRA));

                        i += 1;
                    }

                    // l counts data rows and k visible columns, both from zero; a value lands at
                    // row l + 2, below the header, and column k + 1. For example, the third
                    // element (l = 2) in the second visible column (k = 1) is written to Cell(4,
                    // 2).
                    int l = 0, k = 0;
                    if (g_obj_Controladora.g_lst_Valores != null)
                    {
                        // Rows come from the controller's g_lst_Valores, not from the grid cells,
                        // so their order is the one left by the last sort or reload; a null list
                        // exports only the header.
                        foreach (var m in g_obj_Controladora.g_lst_Valores)
                        {
                            foreach (DataGridViewColumn co in lst_ColumnasVisibles)
                            {
                                String str_NombreColumna = co.Name;

                                // The column definition is looked up by the grid column's Name,
                                // which CrearColumnas_Listado set to Descripcion_Interna, and its
                                // TipoDato decides how the row object's property of that name is
                                // written.
                                INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo = g_obj_Controladora.g_obj_ABS_Listado_COM_SolicitudesOfertaCabecera_Bolsa.LISTADO_COLUMNAS()[str_NombreColumna];
                                if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo != null)
                                {
                                    if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Fecha))
                                    {
                                        // Dates are written as dd/MM/yyyy text with a dd/mm/yyyy
                                        // date format; a null date leaves an empty cell.
                                        DateTime? datDate = (DateTime?)m.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(m, null);
                                        if (datDate.HasValue)
                                        {
                                            worksheet.Cell(l + 2, k + 1).SetValue(datDate.Value.ToString("dd/MM/yyyy")).Style.DateFormat.SetFormat("dd/mm/yyyy");
                                        }
                                        else
                                        {
                                            worksheet.Cell(l + 2, k + 1).Value = "";
                                        }
                                    }
                                    else if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.CheckBox))
                                    {
                                        // Check boxes export as "X" when true and as empty text
                                        // when false or null.
                                        Boolean? Logic = (Boolean?)m.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(m, null);
                                        string cellVal = Logic.HasValue && Logic.Value ? "X" : "";
                                        worksheet.Cell(l + 2, k + 1).SetValue(cellVal).SetDataType(XLDataType.Text);
                                    }
                                    else if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Decimal))
                                    {
                                        decimal? valor = (decimal?)m.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(m, null);

                                        // Commas in the decimal's text are replaced by dots before
                                        // the cell is typed as Number, so 12,5 produced under a
                                        // comma-decimal culture becomes "12.5". The number format
                                        // shows at least one decimal place, so 3 appears as 3.0.
                                        string cellVal = (valor.HasValue ? valor.ToString() : "").Replace(",", ".");
                                        worksheet.Cell(l + 2, k + 1).SetValue(cellVal).SetDataType(XLDataType.Number);
                                        worksheet.Cell(l + 2, k + 1).Style.NumberFormat.Format = "0.0#?";
                                        worksheet.Cell(l + 2, k + 1).Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Right;
                                    }
                                    else if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Entero))
                                    {
                                        // Entero values are read as nullable long and written with
                                        // format 0; null becomes an empty string typed as Number.
                                        long? valor = (long?)m.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(m, null);

                                        string cellVal = valor.HasValue ? valor.ToString() : "";
                                        worksheet.Cell(l + 2, k + 1).SetValue(cellVal).SetDataType(XLDataType.Number);
                                        worksheet.Cell(l + 2, k + 1).Style.NumberFormat.Format = "0";
                                        worksheet.Cell(l + 2, k + 1).Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Right;
                                    }
                                    else if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Moneda))
                                    {
                                        // Moneda values are read as nullable int and written the
                                        // same way as Entero, with format 0 and right alignment.
                                        int? valor = (int?)m.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(m, null);

                                        string cellVal = valor.HasValue ? valor.ToString() : "";
                                        worksheet.Cell(l + 2, k + 1).SetValue(cellVal).SetDataType(XLDataType.Number);
                                        worksheet.Cell(l + 2, k + 1).Style.NumberFormat.Format = "0";
                                        worksheet.Cell(l + 2, k + 1).Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Right;
                                    }
                                    else
                                    {
                                        // Every other type is read as a string and written as
                                        // left-aligned text.
                                        string cellVal = (string)m.GetType().GetProperty(mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Descripcion_Interna).GetValue(m, null);
                                        worksheet.Cell(l + 2, k + 1).SetValue(cellVal).SetDataType(XLDataType.Text);
                                        worksheet.Cell(l + 2, k + 1).Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left;
                                    }
                                }
                                else
                                {
                                    // When the lookup gives null the cell is left empty and k
                                    // still advances, so the following values stay under their
                                    // headers.
                                    worksheet.Cell(l + 2, k + 1).Value = "";
                                }
                                k += 1;
                            }
                            l += 1;
                            k = 0;
                        }
                    }

                    // Column widths are fitted to the content only after every cell has been
                    // written.
                    worksheet.Columns().AdjustToContents();

                    //Mostramos el SaveDialog para guardar el excel
                    System.Windows.Forms.SaveFileDialog dlg = new System.Windows.Forms.SaveFileDialog();
                    dlg.Filter = "Excel (*.xlsx)|*.xlsx";
                    dlg.Title = "Excel";
                    // The file is saved only when the user confirms the dialog; cancelling
                    // discards the workbook without a message. Any failure, from a property read
                    // to the save, is logged and reported with the export error message.
                    if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        workbook.SaveAs(dlg.FileName);

                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_EXPORTAREXCEL_CORRECTO());
                    }
                }
                catch (Exception ex)
                {
                    Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Bolsa/Exportar_Excel");
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_EXPORTAREXCEL());
                }
                finally
                {
                    workbook.Dispose();
                }
            }
        }

        #endregion

        #region BORRAR ELEMENTOS SELECCIONADOS
        private void ex_btn_P_SolicitudOfertaCabecera_Bolsa_Borrar_Click(object sender, EventArgs e)
        {
            Borrar();
        }

        /// <summary>
        /// Procedimiento para borrar
        /// </summary>
        private void Borrar()
        {
            try
            {
                // Deleting requires permission code 4 on the option's opcion.
                Boolean bol_ConstinuarEjecutando = Selsaro_General.Datos_Generales.Permisos_Comprobar(g_mdl_INTERNO_OpcionesDetalle_Modelo.opcion, g_lst_INTERNO_Permisos_Modelo, 4, true);
                if (bol_ConstinuarEjecutando == true)
                {
                    List<object> lst_ClavorPrimarias = new List<object>();
                    // Keys are gathered only from selected rows; with no rows or no selection the
                    // list stays empty, and the library method is still invoked with it.
                    if (ex_dgv_P_SolicitudOfertaCabecera_Bolsa_Listado.Rows.Count > 0)
                    {
                        String str_NombreCampoClave = "id";
                        INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo_Parametro = g_obj_Controladora.g_obj_ABS_Listado_COM_SolicitudesOfertaCabecera_Bolsa.LISTADO_COLUMNAS().Values.Where(m => m.ColumnaClave == true).FirstOrDefault();
                        if (mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo_Parametro != null)
                        {
                            str_NombreCampoClave = mdl_INTERNO_ABS_Listado_ColumnasDatos_Modelo_Parametro.Descripcion_Interna;
                        }

                        if ((ex_dgv_P_SolicitudOfertaCabecera_Bolsa_Listado.SelectedRows != null) && (ex_dgv_P_SolicitudOfertaCabecera_Bolsa_Listado.SelectedRows.Count > 0))
                        {
                            foreach (DataGridViewRow m in ex_dgv_P_SolicitudOfertaCabecera_Bolsa_Listado.SelectedRows)
                            {
                                // The key cell is read by the key column name, converted through
                                // its string form to long and stored boxed in a List<object>, the
                                // shape the library method receives.
                                lst_ClavorPrimarias.Add(Convert.ToInt64(m.Cells[str_NombreCampoClave].Value.ToString()));
                            }
                        }
                    }

                    //Creamos el context para la clase y llamamos al evento para borrar en la clase

                    Assembly assembly_Libreria = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_COMPRAS + ".dll");
                    // The library is loaded from the path built from G_STR_LIBRERIA_RUTAINICIAL
                    // and G_STR_LIBRERIA_COMPRAS, and the type is found by its namespace-qualified
                    // name; each call creates a fresh instance.
                    Type type_Opciones = assembly_Libreria.GetType(Variables.G_STR_LIBRERIA_COMPRAS + "." + Variables.G_STR_LIBRERIA_OPCIONES);
                    object obj_Objeto = Activator.CreateInstance(type_Opciones);
                    // Only non-public instance methods are searched, so the library method named
                    // by G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_BORRAR_BOLSA must be declared that
                    // way.
                    MethodInfo method_EventoClase = obj_Objeto.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_BORRAR_BOLSA, BindingFlags.NonPublic | BindingFlags.Instance);
                    // Arguments are positional: option, this form, the general values, the working
                    // date and the key list; their order must match the library method's
                    // parameters.
                    object[] obj_ParametrosProcedimientoAlmacenadoClase = new object[] { g_mdl_INTERNO_OpcionesDetalle_Modelo.opcion, this, Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO, P_Base_FechaTrabajo, lst_ClavorPrimarias };

                    // Exceptions thrown inside the invoked method arrive wrapped in
                    // TargetInvocationException, so they reach the general catch and are logged
                    // rather than the Control_Errores catch. No reload is made here after the
                    // call.
                    method_EventoClase.Invoke(obj_Objeto, obj_ParametrosProcedimientoAlmacenadoClase);
                }
            }
            catch (Control_Errores ex)
            {
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Bolsa/Borrar");
            }
        }
        #endregion

        #region PARAMETRICOS
        private void ex_btn_P_SolicitudOfertaCabecera_Bolsa_FiltroAdd_Click(object sender, EventArgs e)
        {
            FiltroAdd();
        }

        /// <summary>
        /// Añade a la bolsa los registros que cumplen los filtros indicados
        /// </summary>
        private void FiltroAdd()
        {
            try
            {
                // Adding checks permission code 1 against the bolsa option constant rather than
                // the opcion value used by export and delete.
                Boolean bol_ConstinuarEjecutando = Selsaro_General.Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA_BOLSA, g_lst_INTERNO_Permisos_Modelo, 1, true);
                if (bol_ConstinuarEjecutando == true)
                {
                    // The filter dictionary starts empty on every call, so no earlier filter is
                    // passed into the dialog.
                    Dictionary<String, object> g_dct_ListadoFiltros = new Dictionary<string, object>();

                    // The dialog receives the listing definition, the grid's columns and the empty
                    // dictionary; after it closes, its g_bol_BotonAceptar, g_lst_ColumnasAMostrar,
                    // g_dct_ListadoFiltros and g_bol_RecargarListado are read.
                    PE_Listados_Filtros f_Formulario = new PE_Listados_Filtros(g_obj_Controladora.g_obj_ABS_Listado_COM_SolicitudesOfertaCabecera_Bolsa, ex_dgv_P_SolicitudOfertaCabecera_Bolsa_Listado.Columns, g_dct_ListadoFiltros);
                    f_Formulario.ShowDialog();

                    if (f_Formulario.g_bol_BotonAceptar == true)
                    {
                        // The dialog's column list replaces the controller's list; each grid
                        // column is then shown or hidden by membership, and
                        // bol_CambioVisibleColumnas records whether any column flipped.
                        g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA = f_Formulario.g_lst_ColumnasAMostrar;

                        Boolean bol_CambioVisibleColumnas = false;
                        foreach (DataGridViewColumn c in ex_dgv_P_SolicitudOfertaCabecera_Bolsa_Listado.Columns)
                        {

                            if (g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA.Contains(c.Name) == true)
                            {
                                if (c.Visible == false)
                                {
                                    bol_CambioVisibleColumnas = true;
                                }
                                c.Visible = true;
                            }
                            else
                            {
                                if (c.Visible == true)
                                {
                                    bol_CambioVisibleColumnas = true;
                                }
                                c.Visible = false;
                            }
                        }

                        // The filters are copied into a new dictionary, so what is sent to the
                        // library no longer depends on the dialog's own dictionary.
                        g_dct_ListadoFiltros = f_Formulario.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key, entry => entry.Value);

                        // Three outcomes: changed visibility with no filters reloads only when the
                        // dialog asks for it, any filters run the library search, and no change
                        // with no filters does nothing.
                        if ((bol_CambioVisibleColumnas) && ((g_dct_ListadoFiltros == null) || (g_dct_ListadoFiltros.Count == 0)))
                        {
                            if (f_Formulario.g_bol_RecargarListado)
                            {
                                g_obj_Controladora.Recargar_Listado(true);
                            }
                        }
                        else if ((g_dct_ListadoFiltros != null) && (g_dct_ListadoFiltros.Count > 0))
                        {
                            Assembly assembly_Libreria = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_COMPRAS + ".dll");
                            Type type_Opciones = assembly_Libreria.GetType(Variables.G_STR_LIBRERIA_COMPRAS + "." + Variables.G_STR_LIBRERIA_OPCIONES);
                            object obj_Objeto = Activator.CreateInstance(type_Opciones);

                            // The search method receives the bolsa option, the general constant
                            // G_STR_OPCION_COM_SOLICITUDOFERTACABECERA, lng_idEmpresa,
                            // EjercicioActivo.id, the visible column names and the filters; its
                            // result is cast to List<long>.
                            MethodInfo method_EventoClase = obj_Objeto.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_FILTRAR_REGISTROS_PARA_BOLSA, BindingFlags.NonPublic | BindingFlags.Instance);
                            object[] obj_ParametrosProcedimientoAlmacenadoClase = new object[] { g_mdl_INTERNO_OpcionesDetalle_Modelo.opcion, Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA, P_Base_ValoresGenerales.lng_idEmpresa, P_Base_ValoresGenerales.EjercicioActivo.id, g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA, g_dct_ListadoFiltros };
                            System.Collections.Generic.List<long> lst_ClavePrimaria = (System.Collections.Generic.List<long>)method_EventoClase.Invoke(obj_Objeto, obj_ParametrosProcedimientoAlmacenadoClase);

                            // A null or empty result skips the add call and reloads only when the
                            // dialog asked for it. A non-empty result is boxed into List<object>
                            // and passed to the add method with the same argument shape Borrar
                            // uses; no reload is made here afterwards.
                            if ((lst_ClavePrimaria != null) && (lst_ClavePrimaria.Count > 0))
                            {
                                System.Collections.Generic.List<object> objs_Parametros_Clase = lst_ClavePrimaria.Cast<object>().ToList();
                                // A second instance of the library type is created for the add
                                // call instead of reusing the search instance.
                                object objClaseSelect = Activator.CreateInstance(type_Opciones);
                                MethodInfo procedimientoClase = objClaseSelect.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_AGREGAR_BOLSA, BindingFlags.NonPublic | BindingFlags.Instance);
                                object[] objDatosEnviar = new object[] { g_mdl_INTERNO_OpcionesDetalle_Modelo.opcion, this, Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO, P_Base_FechaTrabajo, objs_Parametros_Clase };
                                procedimientoClase.Invoke(objClaseSelect, objDatosEnviar);
                            }
                            else
                            {
                                if (f_Formulario.g_bol_RecargarListado)
                                {
                                    g_obj_Controladora.Recargar_Listado(true);
                                }
                            }
                        }
                    }
                }
            }
            catch (Control_Errores ex)
            {
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Bolsa/FiltroAdd");
            }
        }
        #endregion

        #region PARAMETRICOS
        private void ex_btn_P_SolicitudOfertaCabecera_Bolsa_FiltroBorrar_Click(object sender, EventArgs e)
        {
            FiltroBorrar();
        }

        /// <summary>
        /// Borra de la bolsa los registros que cumplen los filtros indicados
        /// </summary>
        private void FiltroBorrar()
        {
            try
            {
                // Removing by filter checks permission code 4 against the bolsa option constant,
                // the same code Borrar checks against opcion.
                Boolean bol_ConstinuarEjecutando = Selsaro_General.Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA_BOLSA, g_lst_INTERNO_Permisos_Modelo, 4, true);
                if (bol_ConstinuarEjecutando == true)
                {
                    Dictionary<String, object> g_dct_ListadoFiltros = new Dictionary<string, object>();

                    // From here on the flow matches FiltroAdd step for step (dialog, column
                    // visibility, filter copy, library search), and only the final library call
                    // differs.
                    PE_Listados_Filtros f_Formulario = new PE_Listados_Filtros(g_obj_Controladora.g_obj_ABS_Listado_COM_SolicitudesOfertaCabecera_Bolsa, ex_dgv_P_SolicitudOfertaCabecera_Bolsa_Listado.Columns, g_dct_ListadoFiltros);
                    f_Formulario.ShowDialog();

                    if (f_Formulario.g_bol_BotonAceptar)
                    {
                        g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA = f_Formulario.g_lst_ColumnasAMostrar;

                        Boolean bol_CambioVisibleColumnas = false;
                        foreach (DataGridViewColumn c in ex_dgv_P_SolicitudOfertaCabecera_Bolsa_Listado.Columns)
                        {

                            if (g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA.Contains(c.Name) == true)
                            {
                                if (c.Visible == false)
                                {
                                    bol_CambioVisibleColumnas = true;
                                }
                                c.Visible = true;
                            }
                            else
                            {
                                if (c.Visible == true)
                                {
                                    bol_CambioVisibleColumnas = true;
                                }
                                c.Visible = false;
                            }
                        }

                        g_dct_ListadoFiltros = f_Formulario.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key, entry => entry.Value);

                        // With changed visibility and no filters, the list reloads only when the
                        // dialog's g_bol_RecargarListado is true; otherwise columns are just
                        // toggled on the rows already shown.
                        if ((bol_CambioVisibleColumnas) && ((g_dct_ListadoFiltros == null) || (g_dct_ListadoFiltros.Count == 0)))
                        {
                            if (f_Formulario.g_bol_RecargarListado)
                            {
                                g_obj_Controladora.Recargar_Listado(true);
                            }
                        }
                        else if ((g_dct_ListadoFiltros != null) && (g_dct_ListadoFiltros.Count > 0))
                        {
                            Assembly assembly_Libreria = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_COMPRAS + ".dll");
                            Type type_Opciones = assembly_Libreria.GetType(Variables.G_STR_LIBRERIA_COMPRAS + "." + Variables.G_STR_LIBRERIA_OPCIONES);
                            object obj_Objeto = Activator.CreateInstance(type_Opciones);

                            MethodInfo method_EventoClase = obj_Objeto.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_FILTRAR_REGISTROS_PARA_BOLSA, BindingFlags.NonPublic | BindingFlags.Instance);
                            object[] obj_ParametrosProcedimientoAlmacenadoClase = new object[] { g_mdl_INTERNO_OpcionesDetalle_Modelo.opcion, Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA, P_Base_ValoresGenerales.lng_idEmpresa, P_Base_ValoresGenerales.EjercicioActivo.id, g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA, g_dct_ListadoFiltros };
                            // The search runs with exactly the same arguments as in FiltroAdd; the
                            // keys it returns are removed instead of added.
                            System.Collections.Generic.List<long> lst_ClavePrimaria = (System.Collections.Generic.List<long>)method_EventoClase.Invoke(obj_Objeto, obj_ParametrosProcedimientoAlmacenadoClase);

                            if ((lst_ClavePrimaria != null) && (lst_ClavePrimaria.Count > 0))
                            {
                                System.Collections.Generic.List<object> objs_Parametros_Clase = lst_ClavePrimaria.Cast<object>().ToList();
                                object objClaseSelect = Activator.CreateInstance(type_Opciones);
                                // The found keys go to the same BORRAR_BOLSA method Borrar calls,
                                // so deleting selected rows and deleting by filter end in one
                                // library routine with one argument shape.
                                MethodInfo procedimientoClase = objClaseSelect.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_BORRAR_BOLSA, BindingFlags.NonPublic | BindingFlags.Instance);
                                object[] objDatosEnviar = new object[] { g_mdl_INTERNO_OpcionesDetalle_Modelo.opcion, this, Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO, P_Base_FechaTrabajo, objs_Parametros_Clase };
                                procedimientoClase.Invoke(objClaseSelect, objDatosEnviar);
                            }
                            else
                            {
                                if (f_Formulario.g_bol_RecargarListado)
                                {
                                    g_obj_Controladora.Recargar_Listado(true);
                                }
                            }
                        }
                    }
                }
            }
            catch (Control_Errores ex)
            {
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Bolsa/FiltroBorrar");
            }
        }
        #endregion

        private void ex_btn_P_SolicitudOfertaCabecera_Bolsa_Actualizar_Click(object sender, EventArgs e)
        {
            // The controller is null only when the constructor failed before creating it, and the
            // button then does nothing.
            if (g_obj_Controladora != null)
            {
                g_obj_Controladora.Recargar_Listado(true);
            }
        }
    }
}
