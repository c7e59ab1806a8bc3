/*
 * Builds the screen that shows one listing, the "bolsa" of vencimientos, and lets the user sort
 * it, export it to Excel and add or remove records through a library loaded at run time. The
 * constructor reads the option details, permissions and any saved screen configuration, and
 * creates the controller that holds the listing definition and the loaded rows. Load then builds
 * the grid columns and the sort combo from that definition, and Shown asks the controller to fill
 * the grid. Sorting reorders both the grid and the controller's row list, and the Excel export
 * reads that list. Every step that fails clears a flag, and Shown then closes the screen.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_Aplicacion.Visualizacion;
using Selsaro_Formularios;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace CalraVo._3_Vistas
{
    public partial class P_Vencimiento_Bolsa : P_Base_Mantenimientos
    {
        #region VARIABLES GLOBALES

        /// <summary>
        /// Shared with the controller: it holds the listing definition
        /// (g_obj_ABS_Listado_COM_Vencimientos_Bolsa), the loaded rows (g_lst_Valores) and the
        /// names of the visible columns (g_lst_ColumnasAMostrar_BOLSA), which this form reads and
        /// rewrites.
        /// </summary>
        private CalraVo._3_Vistas.Controladoras.P_Vencimiento_Bolsa_Controladora g_obj_Controladora;

        //Contiene tanto los datos de configuración de pantalla que se indican en el código como los que provienen de la base de datos
        public Selsaro_Aplicacion.General.INTERNO_OpcionesDetalle_Modelo g_mdl_INTERNO_OpcionesDetalle_Modelo = null;
        /// <summary>
        /// Starts true and is set to false by a failure in the constructor or in Load; Shown reads
        /// it to choose between loading the listing and closing the screen with an error message.
        /// </summary>
        private bool g_bol_ConstructorPantalla_Terminado_Correctamente = true;

        /// <summary>
        /// Filled once in the constructor and passed to every Permisos_Comprobar call, so the
        /// export, delete and filter actions all check against the same list.
        /// </summary>
        internal List<Selsaro_Aplicacion.General.INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo = null;

        /// <summary>
        /// Saved configuration for this listing (visible columns, widths, display order, default
        /// sort column and direction); it stays null when the global dictionary has no entry, and
        /// every use checks for null before reading it.
        /// </summary>
        private Selsaro_Aplicacion.General.INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA = null;

        #endregion


        #region PROPIEDADES FORMULARIO

        /// <summary>
        /// Read-only internal access to the progress bar, for code in the same assembly that holds
        /// a reference to this form.
        /// </summary>
        internal Selsaro_Controles.Selsaro_BarraProgreso Selsaro_BarraProgreso_Bolsa
        {
            get
            {
                return this.ex_pgb_P_Vencimiento_Bolsa_BarraProgreso;
            }
        }

        /// <summary>
        /// Read-only internal access to the listing grid, for code in the same assembly that holds
        /// a reference to this form.
        /// </summary>
        internal Selsaro_Controles.Selsaro_DataGridView Selsaro_DataGridView_Listado
        {
            get
            {
                return this.ex_dgv_P_Vencimiento_Bolsa_Listado;
            }
        }

        #endregion


        #region CONSTRUCTOR, CARGA Y MUESTRA PANTALLA

        /// <summary>
        /// Runs before Load and Shown, so all it does is gather data; it never shows anything. Any
        /// exception clears the success flag rather than escaping, and Shown then closes the
        /// screen.
        /// </summary>
        public P_Vencimiento_Bolsa(Selsaro_Aplicacion.General.INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo)
            : base()
        {
            InitializeComponent();
            try
            {
                Selsaro_Aplicacion.Visualizacion.Repintar.Empezar(this);
                Control.CheckForIllegalCrossThreadCalls = false;

                P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
                P_Base_FechaTrabajo = _dtt_FechaTrabajo;

                // The option details must be read first: their descripcion_TituloMantenimiento
                // gives the title, and their opcion value is the one later passed to the
                // permission checks and to the loaded library.
                g_mdl_INTERNO_OpcionesDetalle_Modelo = Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_VENCIMIENTO_BOLSA);

                //CONTROLADORA
                g_obj_Controladora = new CalraVo._3_Vistas.Controladoras.P_Vencimiento_Bolsa_Controladora(this);

                //OBTIENE LOS PERMISOS
                g_lst_INTERNO_Permisos_Modelo = Selsaro_General.Datos_Generales.Permisos_Buscar(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_VENCIMIENTO_BOLSA);

                //DESCRIPCION PANTALLA
                P_Base_TituloPantalla = g_mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento;

                //DATOS DE CONFIGURACION DE LA PANTALLA
                if (Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA != null && Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    // The key is the listing's own name, which is why the controller has to exist
                    // before this point. When the key is missing, the BOLSA configuration stays
                    // null and the column and sort code fall back to the listing definition's
                    // defaults.
                    if (Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_COM_Vencimientos_Bolsa.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                    {
                        g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA = Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_COM_Vencimientos_Bolsa.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                    }
                }

                //INFORMACION DE EMPRESA Y FECHA DE TRABAJO
                if (P_Base_ValoresGenerales != null)
                {
                    try
                    {
                        // Builds the header text as the company description, then " - (", the work
                        // date as day/month/four-digit year, then ")". For a company "A" the
                        // result reads "A - (" followed by the formatted date and ")".
                        P_Base_Mantenimientos_InformacionEmpresaSeleccionada = string.Concat(P_Base_ValoresGenerales.str_Empresa_Descripcion, " - (", P_Base_FechaTrabajo.ToString("dd/MM/yyyy"), ")");
                    }
                    catch (Exception _exc_Exception)
                    {
                        // A failure here is only logged and leaves the success flag untouched,
                        // because the header text is not needed for the screen to work.
                        Selsaro_Aplicacion.General.Control_Errores.Errores_Log(string.Empty, _exc_Exception, "P_Vencimiento_Bolsa/P_Vencimiento_Bolsa");
                    }
                }

                // The form stays disabled while it is being built; the finally block enables it
                // again whether construction succeeded or failed.
                this.Enabled = false;
            }
            catch (Control_Errores _exc_Errores)
            {
                // A Control_Errores only clears the flag and is not logged, while any other
                // exception is both logged and flags the failure.
                this.g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
            catch (Exception _exc_Exception)
            {
                this.g_bol_ConstructorPantalla_Terminado_Correctamente = false;
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log(string.Empty, _exc_Exception, "P_Vencimiento_Bolsa/P_Vencimiento_Bolsa");
            }
            finally
            {
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Runs after the constructor and before Shown. It creates the columns first, because the
        /// sort combo is filled inside CrearColumnas_Listado, and only then picks the sort
        /// direction and sort column, so the column lookups below find their items.
        /// </summary>
        private void P_Vencimiento_Bolsa_Load(object sender, EventArgs e)
        {
            try
            {
                // Must come before the combo selection below: an empty combo would make every
                // FirstOrDefault return null and leave nothing selected.
                CrearColumnas_Listado();

                //ORDEN DEL LISTADO
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_DIRECCION_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Trim().Length > 0)
                {
                    // A saved direction of "1" gives the button image 0 and Tag "1", which
                    // Ordenar_DataGridView reads as descending; any other non-blank value gives
                    // image 1 and Tag "0", ascending.
                    if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Equals("1"))
                    {
                        // The Tag is set explicitly after the image call, so the direction stored
                        // on the button does not depend on what Cambiar_Imagen_Boton_Orden does to
                        // it.
                        Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_Vencimiento_Bolsa_OrdenListado);
                        ex_btn_P_Vencimiento_Bolsa_OrdenListado.Tag = "1";
                    }
                    else
                    {
                        Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_Vencimiento_Bolsa_OrdenListado);
                        ex_btn_P_Vencimiento_Bolsa_OrdenListado.Tag = "0";
                    }
                }
                else
                {
                    // Used only when no saved direction exists; the same "1" means descending.
                    // When this default is blank as well, the button keeps the Tag "0" set in the
                    // designer, that is ascending.
                    if (g_obj_Controladora.g_obj_ABS_Listado_COM_Vencimientos_Bolsa.ORDENACION_TIPO_PORDEFECTO().Trim().Length > 0)
                    {
                        if (g_obj_Controladora.g_obj_ABS_Listado_COM_Vencimientos_Bolsa.ORDENACION_TIPO_PORDEFECTO().Equals("1"))
                        {
                            Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_Vencimiento_Bolsa_OrdenListado);
                            ex_btn_P_Vencimiento_Bolsa_OrdenListado.Tag = "1";
                        }
                        else
                        {
                            Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_Vencimiento_Bolsa_OrdenListado);
                            ex_btn_P_Vencimiento_Bolsa_OrdenListado.Tag = "0";
                        }
                    }
                }

                // A saved sort column takes priority over the listing's default column.
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_COLUMNA_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_COLUMNA_PORDEFECTO.Trim().Length > 0)
                {
                    // The saved value is matched against each combo item's Descripcion, the text
                    // shown to the user. When nothing matches, FirstOrDefault returns null and the
                    // combo is left with no selection. Setting SelectedItem raises
                    // SelectedIndexChanged, which calls Ordenar_DataGridView, and that method
                    // returns at once while the grid has no rows.
                    ex_cbo_P_Vencimiento_Bolsa_OrdenListado.SelectedItem = ((IEnumerable<Selsaro_Aplicacion.General.INTERNO_ComboBox_Modelo>)ex_cbo_P_Vencimiento_Bolsa_OrdenListado.Items.Cast<Selsaro_Aplicacion.General.INTERNO_ComboBox_Modelo>().Where(m => m.Descripcion.Equals(g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_COLUMNA_PORDEFECTO))).FirstOrDefault();
                }
                else
                {
                    if (g_obj_Controladora.g_obj_ABS_Listado_COM_Vencimientos_Bolsa.ORDENACION_NOMBRECOLUMNA_PORDEFECTO().Trim().Length > 0)
                    {
                        // The listing default is matched on Identificador, which is the value
                        // Ordenar_DataGridView uses as the grid column name.
                        ex_cbo_P_Vencimiento_Bolsa_OrdenListado.SelectedItem = ((IEnumerable<Selsaro_Aplicacion.General.INTERNO_ComboBox_Modelo>)ex_cbo_P_Vencimiento_Bolsa_OrdenListado.Items.Cast<Selsaro_Aplicacion.General.INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(g_obj_Controladora.g_obj_ABS_Listado_COM_Vencimientos_Bolsa.ORDENACION_NOMBRECOLUMNA_PORDEFECTO()))).FirstOrDefault();
                    }
                    else//si no hay uno indicado cogemos el primero
                    {
                        // With neither a saved nor a default column, the first item in the combo
                        // is selected; an empty combo gives null.
                        ex_cbo_P_Vencimiento_Bolsa_OrdenListado.SelectedItem = ((IEnumerable<Selsaro_Aplicacion.General.INTERNO_ComboBox_Modelo>)ex_cbo_P_Vencimiento_Bolsa_OrdenListado.Items.Cast<Selsaro_Aplicacion.General.INTERNO_ComboBox_Modelo>()).FirstOrDefault();
                    }
                }
            }
            catch (Exception _exc_Exception)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log(string.Empty, _exc_Exception, "P_Vencimiento_Bolsa/P_Vencimiento_Bolsa_Load");
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
        }

        /// <summary>
        /// Shown comes after Load, so the flag here reflects both the constructor and Load. The
        /// listing is loaded only at this point, and any exception while loading shows the same
        /// error message and closes the screen.
        /// </summary>
        private void P_Vencimiento_Bolsa_Shown(object sender, EventArgs e)
        {
            try
            {
                // Recargar_Listado is always called with true, here and everywhere else on this
                // form.
                if (this.g_bol_ConstructorPantalla_Terminado_Correctamente)
                {
                    g_obj_Controladora.Recargar_Listado(true);
                }
                else
                {
                    Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                    // Closes the screen through the base class after the user has seen the error
                    // message.
                    base.Salir_P_Base();
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores _exc_Errores)
            {
                Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                base.Salir_P_Base();
            }
            catch (Exception _exc_Exception)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log(string.Empty, _exc_Exception, "P_Vencimiento_Bolsa/P_Vencimiento_Bolsa_Shown");
                Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                base.Salir_P_Base();
            }
        }

        #endregion


        #region METODOS PARA COLUMNAS Y ORDEN DEL LISTADO por DataGridView

        /// <summary>
        /// Creates one read-only text column for each entry in the listing definition, in the order
        /// its Values are enumerated. Visibility comes from the definition and the saved
        /// configuration, and the combo gets one item for every column not marked Oculto. The names
        /// of the visible columns go into the controller's list.
        /// </summary>
        private void CrearColumnas_Listado()
        {
            //CREAMOS LAS COLUMNAS
            ex_dgv_P_Vencimiento_Bolsa_Listado.AutoGenerateColumns = false;
            // The column's Name and DataPropertyName are both set to Descripcion_Interna, so later
            // code can find a grid column, a definition entry and a row property by that single
            // string.
            foreach (Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo _mdl_DatosColumna in g_obj_Controladora.g_obj_ABS_Listado_COM_Vencimientos_Bolsa.LISTADO_COLUMNAS().Values.ToList())
            {
                DataGridViewTextBoxColumn _dgc_Columna = new DataGridViewTextBoxColumn();
                _dgc_Columna.DataPropertyName = _mdl_DatosColumna.Descripcion_Interna;
                _dgc_Columna.Name = _mdl_DatosColumna.Descripcion_Interna;
                _dgc_Columna.HeaderText = _mdl_DatosColumna.Descripcion_AMostrar;
                // Despite its name, this flag ends true when the column is to be shown: it is
                // assigned straight to Visible and decides whether the name goes into the
                // visible-columns list.
                bool _bol_ColumnaOculta = true;
                // Visibility rules in order. A NoOcultable column is always shown. Otherwise an
                // Oculto column is always hidden. Otherwise a non-empty saved list decides, and
                // the column is shown only if its name is in that list. With no saved list,
                // Mostrado_PorDefecto decides.
                if (!_mdl_DatosColumna.NoOcultable)
                {
                    if (_mdl_DatosColumna.Oculto)
                    {
                        _bol_ColumnaOculta = false;
                    }
                    else
                    {
                        // Example: the saved list holds only "importe". A column "fecha" that is
                        // neither NoOcultable nor Oculto is then hidden, even if
                        // Mostrado_PorDefecto is set for it.
                        if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNASAMOSTRAR != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNASAMOSTRAR.Count > 0)
                        {
                            if (!g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNASAMOSTRAR.Contains(_mdl_DatosColumna.Descripcion_Interna))
                            {
                                _bol_ColumnaOculta = false;
                            }
                        }
                        else
                        {
                            if (!_mdl_DatosColumna.Mostrado_PorDefecto)
                            {
                                _bol_ColumnaOculta = false;
                            }
                        }
                    }
                }
                // This also rebuilds the controller's visible-columns list, which is later passed
                // to the filter screen and to the filter call in the loaded library.
                _dgc_Columna.Visible = _bol_ColumnaOculta;
                if (_bol_ColumnaOculta)
                {
                    g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA.Add(_mdl_DatosColumna.Descripcion_Interna);
                }
                // "d" is the .NET short-date format, so dates show in the current culture without
                // a time part.
                if (_mdl_DatosColumna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.FECHA))
                {
                    _dgc_Columna.DefaultCellStyle.Format = "d";
                }

                // A saved width for this column wins. Otherwise a positive Ancho from the
                // definition is used, and when Ancho is zero or negative the grid's default width
                // stays.
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ANCHO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ANCHO.Count > 0 && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ANCHO.ContainsKey(_mdl_DatosColumna.Descripcion_Interna))
                {
                    _dgc_Columna.Width = g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ANCHO[_mdl_DatosColumna.Descripcion_Interna];
                }
                else
                {
                    // The four numeric types (DOBLE, ENTERO, LONG, PORCENTAJE) are right-aligned
                    // and every other type is left-aligned, as set just below.
                    if (_mdl_DatosColumna.Ancho > 0)
                    {
                        _dgc_Columna.Width = _mdl_DatosColumna.Ancho;
                    }
                }
                _dgc_Columna.ReadOnly = true;
                if (_mdl_DatosColumna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DOBLE) || _mdl_DatosColumna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ENTERO) || _mdl_DatosColumna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.LONG) || _mdl_DatosColumna.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.PORCENTAJE))
                {
                    _dgc_Columna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else
                {
                    _dgc_Columna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }
                ex_dgv_P_Vencimiento_Bolsa_Listado.Columns.Add(_dgc_Columna);

                // An Oculto column is still added to the grid, hidden, but it is not offered as a
                // sort option.
                if (!_mdl_DatosColumna.Oculto)
                {
                    ex_cbo_P_Vencimiento_Bolsa_OrdenListado.Items.Add(new Selsaro_Aplicacion.General.INTERNO_ComboBox_Modelo(_mdl_DatosColumna.Descripcion_Interna, _mdl_DatosColumna.Descripcion_AMostrar));
                }
            }

            // Saved display positions are applied after every column has been added, because
            // DisplayIndex is set by column name and the column has to exist first. A key that
            // names no column created above is skipped.
            if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ORDEN != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ORDEN.Count > 0)
            {
                foreach (KeyValuePair<string, int> _kvp_Columna in g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ORDEN)
                {
                    if (ex_dgv_P_Vencimiento_Bolsa_Listado.Columns.Contains(_kvp_Columna.Key))
                        ex_dgv_P_Vencimiento_Bolsa_Listado.Columns[_kvp_Columna.Key].DisplayIndex = _kvp_Columna.Value;
                }
            }
        }

        /// <summary>
        /// Flips the sort direction and then sorts again with the column currently chosen in the
        /// combo.
        /// </summary>
        private void ex_btn_P_Vencimiento_Bolsa_OrdenListado_Click(object sender, EventArgs e)//por DataGridView
        {
            // Cambiar_Imagen_Boton_Orden switches both the image and the Tag, so
            // Ordenar_DataGridView sorts in the new direction.
            if (ex_btn_P_Vencimiento_Bolsa_OrdenListado.Tag.ToString().Equals("1"))
            {
                Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_Vencimiento_Bolsa_OrdenListado);
            }
            else
            {
                Selsaro_Aplicacion.General.Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_Vencimiento_Bolsa_OrdenListado);
            }
            Ordenar_DataGridView();
        }

        private void ex_cbo_P_Vencimiento_Bolsa_OrdenListado_SelectedIndexChanged(object sender, EventArgs e)//por DataGridView
        {
            Ordenar_DataGridView();
        }

        /// <summary>
        /// Sorts the grid and the controller's g_lst_Valores by the same property and direction, so
        /// the row order in the grid, the Excel export and the navigation list passed to the base
        /// class all agree. Afterwards the first row is selected. Nothing happens while the grid is
        /// empty, and exceptions are caught here without being rethrown.
        /// </summary>
        private void Ordenar_DataGridView()//por DataGridView
        {
            try
            {
                // This guard is why the combo selection made in Load has no effect until Shown has
                // loaded rows.
                if (this.ex_dgv_P_Vencimiento_Bolsa_Listado.Rows.Count > 0)
                {
                    ListSortDirection _lsd_Ordenacion = ListSortDirection.Ascending;
                    // Tag "1" means descending and anything else means ascending; this is the same
                    // Tag that the order button and Load set.
                    if (ex_btn_P_Vencimiento_Bolsa_OrdenListado.Tag.ToString().Equals("1"))
                    {
                        _lsd_Ordenacion = ListSortDirection.Descending;
                    }
                    // The combo selection is used only when it has a non-blank Identificador;
                    // otherwise the listing's default column is used for both the grid and the
                    // list.
                    if (ex_cbo_P_Vencimiento_Bolsa_OrdenListado.SelectedItem != null && ((Selsaro_Aplicacion.General.INTERNO_ComboBox_Modelo)ex_cbo_P_Vencimiento_Bolsa_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
                    {
                        //Ordenamos el DataGridViewSort de la columna seleccionada por el combo
                        ex_dgv_P_Vencimiento_Bolsa_Listado.Sort(ex_dgv_P_Vencimiento_Bolsa_Listado.Columns[((Selsaro_Aplicacion.General.INTERNO_ComboBox_Modelo)ex_cbo_P_Vencimiento_Bolsa_OrdenListado.SelectedItem).Identificador], _lsd_Ordenacion);

                        //Ordenamos la lista
                        if (ex_btn_P_Vencimiento_Bolsa_OrdenListado.Tag.ToString().Equals("1"))
                        {
                            // Each row's value is read by reflection, using a property whose name
                            // equals the Identificador. Example: Identificador "importe",
                            // descending, with values 5, 20, 12 gives the order 20, 12, 5. The
                            // result is a new list assigned back to the controller.
                            g_obj_Controladora.g_lst_Valores = g_obj_Controladora.g_lst_Valores.OrderByDescending(m => m.GetType().GetProperty(((Selsaro_Aplicacion.General.INTERNO_ComboBox_Modelo)ex_cbo_P_Vencimiento_Bolsa_OrdenListado.SelectedItem).Identificador).GetValue(m, null)).ToList();
                        }
                        else
                        {
                            g_obj_Controladora.g_lst_Valores = g_obj_Controladora.g_lst_Valores.OrderBy(m => m.GetType().GetProperty(((Selsaro_Aplicacion.General.INTERNO_ComboBox_Modelo)ex_cbo_P_Vencimiento_Bolsa_OrdenListado.SelectedItem).Identificador).GetValue(m, null)).ToList();
                        }
                    }
                    else//ordenacion por defecto
                    {
                        //Ordenamos el DataGridViewSort de la columna indicada por defecto
                        ex_dgv_P_Vencimiento_Bolsa_Listado.Sort(ex_dgv_P_Vencimiento_Bolsa_Listado.Columns[g_obj_Controladora.g_obj_ABS_Listado_COM_Vencimientos_Bolsa.ORDENACION_NOMBRECOLUMNA_PORDEFECTO()], _lsd_Ordenacion);

                        //Ordenamos la lista
                        if (ex_btn_P_Vencimiento_Bolsa_OrdenListado.Tag.ToString().Equals("1"))
                        {
                            g_obj_Controladora.g_lst_Valores = g_obj_Controladora.g_lst_Valores.OrderByDescending(m => m.GetType().GetProperty(g_obj_Controladora.g_obj_ABS_Listado_COM_Vencimientos_Bolsa.ORDENACION_NOMBRECOLUMNA_PORDEFECTO()).GetValue(m, null)).ToList();
                        }
                        else
                        {
                            g_obj_Controladora.g_lst_Valores = g_obj_Controladora.g_lst_Valores.OrderBy(m => m.GetType().GetProperty(g_obj_Controladora.g_obj_ABS_Listado_COM_Vencimientos_Bolsa.ORDENACION_NOMBRECOLUMNA_PORDEFECTO()).GetValue(m, null)).ToList();
                        }
                    }

                    //Obtenemos el campo clave para el filtrar de las opciones
                    string str_NombreCampoClave = "id";
                    // The key column is the first definition entry marked ColumnaClave; when there
                    // is none, the property named "id" is used.
                    Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo _mdl_ColumnaDatosClave = g_obj_Controladora.g_obj_ABS_Listado_COM_Vencimientos_Bolsa.LISTADO_COLUMNAS().Values.Where(m => m.ColumnaClave).FirstOrDefault();
                    if (_mdl_ColumnaDatosClave != null)
                    {
                        str_NombreCampoClave = _mdl_ColumnaDatosClave.Descripcion_Interna;
                    }

                    //Ponemos en el filtro de las opciones el orden de las objetos de la lista para al llamar a un pantalla hija se pueda seleccionar el siguiente/anterior
                    base.P_Base_Objetos_Filtrados = (List<INTERNO_Listado_CamposClave_Modelo>)g_obj_Controladora.g_lst_Valores.Select(m => new INTERNO_Listado_CamposClave_Modelo { ID = m.GetType().GetProperty(str_NombreCampoClave).GetValue(m) }).ToList();

                    //Seleccionamos el primero de los datos
                    ex_dgv_P_Vencimiento_Bolsa_Listado.ClearSelection();
                    // Selection is cleared first so that only the first row is selected, even in a
                    // grid that allows several selected rows.
                    ex_dgv_P_Vencimiento_Bolsa_Listado.Rows[0].Selected = true;
                }
            }
            catch (Exception _exc_Exception)
            {
            }
        }

        #endregion


        #region METODOS PARA REFRESCAR

        /// <summary>
        /// Does nothing when the list is null or empty. Otherwise it passes the changes on to the
        /// screen that opened this one, when there is one, and then reloads this listing, so both
        /// screens show the new values.
        /// </summary>
        public override void P_Base_ActualizarRegistros_Campo(List<Selsaro_Aplicacion.General.INTERNO_ActualizarCampoListadoGeneral_Modelo> _lst_CamposActualizar, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION _enum_TipoAccion)
        {
            if (_lst_CamposActualizar != null && _lst_CamposActualizar.Count > 0)
            {
                if (P_Base_PantallaOrigen != null)
                {
                    this.P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(_lst_CamposActualizar, _enum_TipoAccion);
                }
                g_obj_Controladora.Recargar_Listado(true);
            }
        }

        #endregion


        #region METODOS PARA EXPORTAR A EXCEL

        private void ex_btn_P_Vencimiento_Bolsa_ExportarExcel_Click(object sender, EventArgs e)
        {
            Exportar_Excel();
        }

        /// <summary>
        /// Builds a workbook with one sheet. Row 1 holds the headers of the visible columns in
        /// their on-screen order, and every object in g_lst_Valores then fills one row below it.
        /// The user picks the file name, and the workbook is disposed whether the save happens, is
        /// cancelled or fails.
        /// </summary>
        private void Exportar_Excel()
        {
            // Permission 7 is checked for the screen's option; when it fails, no workbook is
            // created at all.
            if (Selsaro_General.Datos_Generales.Permisos_Comprobar(g_mdl_INTERNO_OpcionesDetalle_Modelo.opcion, g_lst_INTERNO_Permisos_Modelo, 7, true))//PERMISO DE IMPRIMIR (EXPORTAR A EXCEL)
            {
                ClosedXML.Excel.XLWorkbook wk_Excel = new ClosedXML.Excel.XLWorkbook();
                try
                {
                    ClosedXML.Excel.IXLWorksheet ws_Excel = wk_Excel.Worksheets.Add("Hoja 1");
                    int int_ColumnaActual = 1;
                    // Hidden columns are left out, and the rest are ordered by DisplayIndex rather
                    // than by their position in the Columns collection, so columns the user has
                    // dragged keep their on-screen order in the sheet.
                    List<DataGridViewColumn> _lcl_dgc_Columnas = ex_dgv_P_Vencimiento_Bolsa_Listado.Columns.Cast<DataGridViewColumn>().Where(r => r.Visible).OrderBy(r => r.DisplayIndex).ToList();
                    foreach (DataGridViewColumn _dgc_Columna in _lcl_dgc_Columnas)
                    {
                        ws_Excel.Cell(1, int_ColumnaActual).Value = _dgc_Columna.HeaderText;
                        ws_Excel.Cell(1, int_ColumnaActual).Style.Fill.BackgroundColor = ClosedXML.Excel.XLColor.FromHtml(Selsaro_Aplicacion.General.Funciones.Convertir_Color_Hexadecimal(Selsaro_Aplicacion.Visualizacion.Colores.G_COLOR_PRINCIPAL_BASE));
                        ws_Excel.Cell(1, int_ColumnaActual).Style.Font.FontColor = ClosedXML.Excel.XLColor.FromHtml(Selsaro_Aplicacion.General.Funciones.Convertir_Color_Hexadecimal(Selsaro_Aplicacion.Visualizacion.Colores.G_COLOR_LISTADO_CABECERA_LETRA));
                        int_ColumnaActual++;
                    }

                    // Both counters start at zero and are turned into 1-based Excel positions
                    // below: the row is int_FilaActual + 2, because row 1 holds the headers, and
                    // the column is int_ColumnaActual2 + 1. Example: the third visible column of
                    // the fifth object goes to cell (6, 3).
                    int int_FilaActual = 0;
                    int int_ColumnaActual2 = 0;
                    if (g_obj_Controladora.g_lst_Valores != null)
                    {
                        // Rows come from the controller's list, not from the grid, so their order
                        // is the one Ordenar_DataGridView last left in that list. A null list
                        // produces a sheet with headers only.
                        foreach (object _obj_Objeto in g_obj_Controladora.g_lst_Valores)
                        {
                            foreach (DataGridViewColumn _dgc_Columna in _lcl_dgc_Columnas)
                            {
                                string str_NombreColumnaDataGridView = _dgc_Columna.Name;
                                // The grid column's Name is its Descripcion_Interna, set when the
                                // columns were created, so it works as the key into the listing
                                // definition; the property read from each object uses that same
                                // name.
                                INTERNO_ABS_Listado_ColumnasDatos_Modelo _mdl_ModeloColumnaDatos = g_obj_Controladora.g_obj_ABS_Listado_COM_Vencimientos_Bolsa.LISTADO_COLUMNAS()[str_NombreColumnaDataGridView];

                                if (_mdl_ModeloColumnaDatos != null)
                                {
                                    if (_mdl_ModeloColumnaDatos.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.FECHA))
                                    {
                                        // The property is cast to DateTime?, so it has to hold a
                                        // DateTime or null; null produces an empty cell.
                                        DateTime? _dtt_Fecha = (DateTime?)_obj_Objeto.GetType().GetProperty(_mdl_ModeloColumnaDatos.Descripcion_Interna).GetValue(_obj_Objeto);
                                        if (_dtt_Fecha.HasValue)
                                        {
                                            // The date is written as day/month/four-digit-year
                                            // text, and a matching date format is set on the cell.
                                            ws_Excel.Cell(int_FilaActual + 2, int_ColumnaActual2 + 1).SetValue<string>(_dtt_Fecha.Value.ToString("dd/MM/yyyy")).Style.DateFormat.SetFormat("dd/mm/yyyy");
                                        }
                                        else
                                        {
                                            ws_Excel.Cell(int_FilaActual + 2, int_ColumnaActual2 + 1).Value = "";
                                        }
                                    }
                                    else if (_mdl_ModeloColumnaDatos.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.BOOLEANO))
                                    {
                                        bool? _bol_Valor = (bool?)_obj_Objeto.GetType().GetProperty(_mdl_ModeloColumnaDatos.Descripcion_Interna).GetValue(_obj_Objeto);
                                        // True is written as "X". False and null both produce an
                                        // empty text cell.
                                        string str_Valor = (_bol_Valor.HasValue && _bol_Valor.Value) ? "X" : "";
                                        ws_Excel.Cell(int_FilaActual + 2, int_ColumnaActual2 + 1).SetValue<string>(str_Valor).SetDataType(ClosedXML.Excel.XLDataType.Text);
                                    }
                                    else if (_mdl_ModeloColumnaDatos.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.DOBLE))
                                    {
                                        decimal? _dec_Valor = (decimal?)_obj_Objeto.GetType().GetProperty(_mdl_ModeloColumnaDatos.Descripcion_Interna).GetValue(_obj_Objeto);
                                        // The decimal is turned into text and any comma is
                                        // replaced by a point before the cell is typed as Number.
                                        // Example: in a culture that writes 12,5 the text becomes
                                        // "12.5". Null produces an empty string.
                                        string str_Valor = (_dec_Valor.HasValue ? _dec_Valor.ToString() : "").Replace(",", ".");
                                        ws_Excel.Cell(int_FilaActual + 2, int_ColumnaActual2 + 1).SetValue<string>(str_Valor).SetDataType(ClosedXML.Excel.XLDataType.Number);
                                        // The format shows at least one decimal and keeps up to
                                        // two more positions. ENTERO and LONG cells use "0"
                                        // instead.
                                        ws_Excel.Cell(int_FilaActual + 2, int_ColumnaActual2 + 1).Style.NumberFormat.Format = "0.0#?";
                                        ws_Excel.Cell(int_FilaActual + 2, int_ColumnaActual2 + 1).Style.Alignment.Horizontal = ClosedXML.Excel.XLAlignmentHorizontalValues.Right;
                                    }
                                    else if (_mdl_ModeloColumnaDatos.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.ENTERO))
                                    {
                                        // The cast requires the property to hold an int or null,
                                        // just as the LONG branch requires a long and the DOBLE
                                        // branch a decimal.
                                        int? _int_Valor = (int?)_obj_Objeto.GetType().GetProperty(_mdl_ModeloColumnaDatos.Descripcion_Interna).GetValue(_obj_Objeto);
                                        string str_Valor = (_int_Valor.HasValue ? _int_Valor.ToString() : "");
                                        ws_Excel.Cell(int_FilaActual + 2, int_ColumnaActual2 + 1).SetValue<string>(str_Valor).SetDataType(ClosedXML.Excel.XLDataType.Number);
                                        ws_Excel.Cell(int_FilaActual + 2, int_ColumnaActual2 + 1).Style.NumberFormat.Format = "0";
                                        ws_Excel.Cell(int_FilaActual + 2, int_ColumnaActual2 + 1).Style.Alignment.Horizontal = ClosedXML.Excel.XLAlignmentHorizontalValues.Right;
                                    }
                                    else if (_mdl_ModeloColumnaDatos.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.LONG))
                                    {
                                        long? _lng_Valor = (long?)_obj_Objeto.GetType().GetProperty(_mdl_ModeloColumnaDatos.Descripcion_Interna).GetValue(_obj_Objeto);
                                        string str_Valor = (_lng_Valor.HasValue ? _lng_Valor.ToString() : "");
                                        ws_Excel.Cell(int_FilaActual + 2, int_ColumnaActual2 + 1).SetValue<string>(str_Valor).SetDataType(ClosedXML.Excel.XLDataType.Number);
                                        ws_Excel.Cell(int_FilaActual + 2, int_ColumnaActual2 + 1).Style.NumberFormat.Format = "0";
                                        ws_Excel.Cell(int_FilaActual + 2, int_ColumnaActual2 + 1).Style.Alignment.Horizontal = ClosedXML.Excel.XLAlignmentHorizontalValues.Right;
                                    }
                                    else
                                    {
                                        // Every type without its own branch (PORCENTAJE among
                                        // them) is read as a string, and the cast assumes the
                                        // property holds a string or null.
                                        string str_Valor = (string)_obj_Objeto.GetType().GetProperty(_mdl_ModeloColumnaDatos.Descripcion_Interna).GetValue(_obj_Objeto);
                                        ws_Excel.Cell(int_FilaActual + 2, int_ColumnaActual2 + 1).SetValue<string>(str_Valor).SetDataType(ClosedXML.Excel.XLDataType.Text);
                                        ws_Excel.Cell(int_FilaActual + 2, int_ColumnaActual2 + 1).Style.Alignment.Horizontal = ClosedXML.Excel.XLAlignmentHorizontalValues.Left;
                                    }
                                }
                                else
                                {
                                    // Reached when the definition entry for the column name is
                                    // null; the cell is set to an empty value so the row still has
                                    // every column filled.
                                    ws_Excel.Cell(int_FilaActual + 2, int_ColumnaActual2 + 1).Value = "";
                                }
                                int_ColumnaActual2++;
                            }
                            int_FilaActual++;
                            int_ColumnaActual2 = 0;
                        }
                    }

                    // Widths are adjusted after all cells are filled, so they fit the longest
                    // header or value in each column.
                    ws_Excel.Columns().AdjustToContents();

                    SaveFileDialog _sfd_Dialogo = new SaveFileDialog();
                    _sfd_Dialogo.Filter = "Excel (*.xlsx)|*.xlsx";
                    _sfd_Dialogo.Title = "Excel";
                    // Cancelling the dialog saves nothing and shows no message; the workbook is
                    // still disposed in the finally block.
                    if (_sfd_Dialogo.ShowDialog() == DialogResult.OK)
                    {
                        wk_Excel.SaveAs(_sfd_Dialogo.FileName);
                        Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_EXPORTAREXCEL_CORRECTO());
                    }
                }
                catch (Exception _exc_Exception)
                {
                    Selsaro_Aplicacion.General.Control_Errores.Errores_Log(string.Empty, _exc_Exception, "P_Vencimiento_Bolsa/Exportar_Excel");
                    Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_EXPORTAREXCEL());
                }
                finally
                {
                    // Runs on success, on cancel and after a logged failure alike.
                    wk_Excel.Dispose();
                }
            }
        }
        #endregion


        #region METODOS PARA OBTENER LOS DATOS SELECCIONADOS

        //BORRAR
        private void ex_btn_P_Vencimiento_Bolsa_Borrar_Click(object sender, EventArgs e)
        {
            Borrar();
        }

        /// <summary>
        /// Gathers the key values of the selected rows and passes them, with the option, this form,
        /// the general values and the work date, to a non-public method of a type loaded from the
        /// purchases library. Permission 4 is checked first.
        /// </summary>
        private void Borrar()
        {
            try
            {
                // The check uses the option value from the option details, while FiltroAdd and
                // FiltroBorrar pass the bag option constant.
                if (Selsaro_General.Datos_Generales.Permisos_Comprobar(g_mdl_INTERNO_OpcionesDetalle_Modelo.opcion, g_lst_INTERNO_Permisos_Modelo, 4, true))//PERMISO DE BORRAR
                {
                    // With no rows or no selected rows this list stays empty, and the library
                    // method is still called with it.
                    List<object> lst_IdsSeleccionadas = new List<object>();
                    if (this.ex_dgv_P_Vencimiento_Bolsa_Listado.Rows.Count > 0)
                    {
                        string str_NombreCampoClave = "id";
                        INTERNO_ABS_Listado_ColumnasDatos_Modelo _mdl_ColumnaDatosClave = g_obj_Controladora.g_obj_ABS_Listado_COM_Vencimientos_Bolsa.LISTADO_COLUMNAS().Values.Where(m => m.ColumnaClave).FirstOrDefault();
                        if (_mdl_ColumnaDatosClave != null)
                        {
                            str_NombreCampoClave = _mdl_ColumnaDatosClave.Descripcion_Interna;
                        }
 
                        if (this.ex_dgv_P_Vencimiento_Bolsa_Listado.SelectedRows != null && this.ex_dgv_P_Vencimiento_Bolsa_Listado.SelectedRows.Count > 0)
                        {
                            foreach (DataGridViewRow _dgr_Fila in this.ex_dgv_P_Vencimiento_Bolsa_Listado.SelectedRows)
                            {
                                // Each key cell is parsed as a long and then boxed into the object
                                // list. A null or non-numeric key makes this throw, and the
                                // general catch logs it, so the library method is not called.
                                lst_IdsSeleccionadas.Add(long.Parse(_dgr_Fila.Cells[str_NombreCampoClave].Value.ToString()));
                            }
                        }
                    }

                    // The library path is the configured start folder, a backslash, then the
                    // library name plus ".dll", and the type name is the library name, a dot, then
                    // the options class name. These values must match the deployed library, or the
                    // load or the type lookup fails.
                    Assembly _asm_Compras = Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_COMPRAS + ".dll");
                    Type _typ_Opciones = _asm_Compras.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_COMPRAS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_OPCIONES);
                    object _obj_OperacionRecibida = Activator.CreateInstance(_typ_Opciones);

                    // The lookup covers non-public instance methods only. The parameter array
                    // below must match that method's signature in count, order and types, because
                    // Invoke checks them at run time.
                    MethodInfo _mti_OperacionRecibida = _obj_OperacionRecibida.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_BORRAR_BOLSA, BindingFlags.NonPublic | BindingFlags.Instance);
                    // "this" is passed so that the library can act on this screen.
                    object[] _obj_Parametros = new object[] { g_mdl_INTERNO_OpcionesDetalle_Modelo.opcion, this, Selsaro_Aplicacion.General.Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO, P_Base_FechaTrabajo, lst_IdsSeleccionadas };
                    _mti_OperacionRecibida.Invoke(_obj_OperacionRecibida, _obj_Parametros);
                }
            }
            catch (Control_Errores _exc_Errores)
            {
            }
            catch (Exception _exc_Exception)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log(string.Empty, _exc_Exception, "P_Vencimiento_Bolsa/Borrar");
            }
        }

        //FILTRO AÑADIR
        private void ex_btn_P_Vencimiento_Bolsa_FiltroAdd_Click(object sender, EventArgs e)
        {
            FiltroAdd();
        }

        /// <summary>
        /// Opens the filter screen. When the user accepts, it applies the chosen visible columns to
        /// the grid and then either reloads the listing or, when filters were given, asks the
        /// library for the matching ids and adds those ids to the bag. FiltroBorrar follows the
        /// same steps but removes the ids instead.
        /// </summary>
        private void FiltroAdd()
        {
            try
            {
                // Permission 1 is checked against the bag option constant.
                if (Selsaro_General.Datos_Generales.Permisos_Comprobar(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_VENCIMIENTO_BOLSA, g_lst_INTERNO_Permisos_Modelo, 1, true))//PERMISO DE NUEVO
                {
                    Dictionary<string, object> _dct_ListadoFiltros = new Dictionary<string, object>();
                    // The filter screen receives the listing definition, the grid's columns and an
                    // empty filter dictionary. The accepted filters are read back from its
                    // g_dct_ListadoFiltros property after it closes.
                    PE_Listados_Filtros _pe_Listados_Filtros = new PE_Listados_Filtros(g_obj_Controladora.g_obj_ABS_Listado_COM_Vencimientos_Bolsa, ex_dgv_P_Vencimiento_Bolsa_Listado.Columns, _dct_ListadoFiltros);
                    _pe_Listados_Filtros.ShowDialog();

                    //Si al aceptar los filtros a realizar el listado ha realizado cambios, añadimos al modelo
                    if (_pe_Listados_Filtros.g_bol_BotonAceptar)
                    {
                        // The controller's visible-columns list is replaced by the list returned
                        // from the filter screen. The loop below then shows or hides each grid
                        // column by name and records whether any column changed.
                        g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA = _pe_Listados_Filtros.g_lst_ColumnasAMostrar;
                        // Example: column A shown and column B hidden; the returned list holds
                        // only B. A becomes hidden and B shown, both are changes, and the flag
                        // ends true. If the list matches the current visibility exactly, the flag
                        // stays false.
                        Boolean bol_CambioCamposAMostrar = false;
                        foreach (DataGridViewColumn _dgc_Col in this.ex_dgv_P_Vencimiento_Bolsa_Listado.Columns)
                        {
                            if (g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA.Contains(_dgc_Col.Name))
                            {
                                if (!_dgc_Col.Visible)
                                {
                                    bol_CambioCamposAMostrar = true;
                                }
                                _dgc_Col.Visible = true;
                            }
                            else
                            {
                                if (_dgc_Col.Visible)
                                {
                                    bol_CambioCamposAMostrar = true;
                                }
                                _dgc_Col.Visible = false;
                            }
                        }

                        //Guardamos los filtros en un diccionario
                        _dct_ListadoFiltros = (Dictionary<String, Object>)_pe_Listados_Filtros.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key, entry => entry.Value);

                        //Si han cambiado las columnas a mostrar y no hay filtros, se recarga el listado siempre que se haya activado la propiedad al salir de la pantalla de Filtros.
                        if (bol_CambioCamposAMostrar && (_dct_ListadoFiltros == null || _dct_ListadoFiltros.Count == 0))
                        {
                            // Changed columns with no filters trigger a reload only when the
                            // filter screen asked for one. When the columns did not change and
                            // there are no filters, nothing happens.
                            if (_pe_Listados_Filtros.g_bol_RecargarListado)
                            {
                                g_obj_Controladora.Recargar_Listado(true);
                            }
                        }
                        else
                        {
                            // With filters present the library is always called, whether or not
                            // the columns changed.
                            if (_dct_ListadoFiltros != null && _dct_ListadoFiltros.Count > 0)//filtro de las objetos
                            {
                                // The same library and type as in Borrar; a new instance is
                                // created for each of the two calls below.
                                Assembly _asm_Compras = Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_COMPRAS + ".dll");
                                Type _typ_Opciones = _asm_Compras.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_COMPRAS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_OPCIONES);
                                object _obj_OperacionRecibida = Activator.CreateInstance(_typ_Opciones);

                                MethodInfo _mti_OperacionRecibida = _obj_OperacionRecibida.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_FILTRAR_REGISTROS_PARA_BOLSA, BindingFlags.NonPublic | BindingFlags.Instance);
                                // The search uses the plain vencimientos option, the company id,
                                // the EjercicioActivo id, the visible columns and the filters, and
                                // the result is cast to List<long>.
                                object[] _obj_Parametros = new object[] { g_mdl_INTERNO_OpcionesDetalle_Modelo.opcion, Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_VENCIMIENTO, P_Base_ValoresGenerales.lng_idEmpresa, P_Base_ValoresGenerales.EjercicioActivo.id, g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA, _dct_ListadoFiltros };

                                // A null or empty result means there is nothing to add; the
                                // listing is then reloaded only when the filter screen asked for
                                // it.
                                List<long> _lst_IdsParaBolsa = (List<long>)_mti_OperacionRecibida.Invoke(_obj_OperacionRecibida, _obj_Parametros);
                                if (_lst_IdsParaBolsa != null && _lst_IdsParaBolsa.Count > 0)
                                {
                                    // The add method receives a List<object>, the same type Borrar
                                    // builds, and a List<long> does not convert to List<object>,
                                    // so each id is boxed into a new list before Invoke.
                                    List<object> _lcl_lst_IdsParaBolsa = _lst_IdsParaBolsa.Cast<object>().ToList();

                                    // The same five arguments as in Borrar go to the add method,
                                    // with the ids found by the filter in place of the selected
                                    // rows.
                                    object _obj_OperacionRecibida2 = Activator.CreateInstance(_typ_Opciones);
                                    MethodInfo _mti_OperacionRecibida2 = _obj_OperacionRecibida2.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_AGREGAR_BOLSA, BindingFlags.NonPublic | BindingFlags.Instance);
                                    object[] _obj_Parametros2 = new object[] { g_mdl_INTERNO_OpcionesDetalle_Modelo.opcion, this, Selsaro_Aplicacion.General.Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO, P_Base_FechaTrabajo, _lcl_lst_IdsParaBolsa };
                                    _mti_OperacionRecibida2.Invoke(_obj_OperacionRecibida2, _obj_Parametros2);
                                }
                                else
                                {
                                    if (_pe_Listados_Filtros.g_bol_RecargarListado)
                                    {
                                        g_obj_Controladora.Recargar_Listado(true);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Control_Errores _exc_Errores)
            {
            }
            catch (Exception _exc_Exception)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log(string.Empty, _exc_Exception, "P_Vencimiento_Bolsa/FiltroAdd");
            }
        }

        //FILTRO BORRAR
        private void ex_btn_P_Vencimiento_Bolsa_FiltroBorrar_Click(object sender, EventArgs e)
        {
            FiltroBorrar();
        }

        /// <summary>
        /// Uses the same filter screen and the same id search as FiltroAdd, but passes the ids
        /// found to the bag delete method, so that records matching the filters are removed from
        /// the bag.
        /// </summary>
        private void FiltroBorrar()
        {
            try
            {
                // Checks permission 4 against the bag option constant, the same permission number
                // Borrar uses.
                if (Selsaro_General.Datos_Generales.Permisos_Comprobar(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_VENCIMIENTO_BOLSA, g_lst_INTERNO_Permisos_Modelo, 4, true))//PERMISO DE BORRAR
                {
                    Dictionary<string, object> _dct_ListadoFiltros = new Dictionary<string, object>();
                    PE_Listados_Filtros _pe_Listados_Filtros = new PE_Listados_Filtros(g_obj_Controladora.g_obj_ABS_Listado_COM_Vencimientos_Bolsa, ex_dgv_P_Vencimiento_Bolsa_Listado.Columns, _dct_ListadoFiltros);
                    _pe_Listados_Filtros.ShowDialog();

                    //Si al aceptar los filtros a realizar el listado ha realizado cambios, añadimos al modelo
                    if (_pe_Listados_Filtros.g_bol_BotonAceptar)
                    {
                        // The column visibility handling here is the same as in FiltroAdd, and it
                        // also replaces the controller's visible-columns list.
                        g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA = _pe_Listados_Filtros.g_lst_ColumnasAMostrar;
                        Boolean bol_CambioCamposAMostrar = false;
                        foreach (DataGridViewColumn _dgc_Col in this.ex_dgv_P_Vencimiento_Bolsa_Listado.Columns)
                        {
                            if (g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA.Contains(_dgc_Col.Name))
                            {
                                if (!_dgc_Col.Visible)
                                {
                                    bol_CambioCamposAMostrar = true;
                                }
                                _dgc_Col.Visible = true;
                            }
                            else
                            {
                                if (_dgc_Col.Visible)
                                {
                                    bol_CambioCamposAMostrar = true;
                                }
                                _dgc_Col.Visible = false;
                            }
                        }

                        //Guardamos los filtros en un diccionario
                        _dct_ListadoFiltros = (Dictionary<String, Object>)_pe_Listados_Filtros.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key, entry => entry.Value);

                        //Si han cambiado las columnas a mostrar y no hay filtros, se recarga el listado siempre que se haya activado la propiedad al salir de la pantalla de Filtros.
                        if (bol_CambioCamposAMostrar && (_dct_ListadoFiltros == null || _dct_ListadoFiltros.Count == 0))
                        {
                            if (_pe_Listados_Filtros.g_bol_RecargarListado)
                            {
                                g_obj_Controladora.Recargar_Listado(true);
                            }
                        }
                        else
                        {
                            if (_dct_ListadoFiltros != null && _dct_ListadoFiltros.Count > 0)//filtro de las objetos
                            {
                                Assembly _asm_Compras = Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_COMPRAS + ".dll");
                                Type _typ_Opciones = _asm_Compras.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_COMPRAS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_OPCIONES);
                                object _obj_OperacionRecibida = Activator.CreateInstance(_typ_Opciones);

                                MethodInfo _mti_OperacionRecibida = _obj_OperacionRecibida.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_FILTRAR_REGISTROS_PARA_BOLSA, BindingFlags.NonPublic | BindingFlags.Instance);
                                object[] _obj_Parametros = new object[] { g_mdl_INTERNO_OpcionesDetalle_Modelo.opcion, Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_VENCIMIENTO, P_Base_ValoresGenerales.lng_idEmpresa, P_Base_ValoresGenerales.EjercicioActivo.id, g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA, _dct_ListadoFiltros };
                                // The search call receives the same arguments as in FiltroAdd;
                                // only the method called afterwards differs.
                                List<long> _lst_IdsParaBolsa = (List<long>)_mti_OperacionRecibida.Invoke(_obj_OperacionRecibida, _obj_Parametros);
                                if (_lst_IdsParaBolsa != null && _lst_IdsParaBolsa.Count > 0)
                                {
                                    List<object> _lcl_lst_IdsParaBolsa = _lst_IdsParaBolsa.Cast<object>().ToList();

                                    object _obj_OperacionRecibida2 = Activator.CreateInstance(_typ_Opciones);
                                    // Calls the same delete method name as Borrar, with the
                                    // filtered ids boxed into the List<object> that this method
                                    // receives.
                                    MethodInfo _mti_OperacionRecibida2 = _obj_OperacionRecibida2.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_BORRAR_BOLSA, BindingFlags.NonPublic | BindingFlags.Instance);
                                    object[] _obj_Parametros2 = new object[] { g_mdl_INTERNO_OpcionesDetalle_Modelo.opcion, this, Selsaro_Aplicacion.General.Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO, P_Base_FechaTrabajo, _lcl_lst_IdsParaBolsa };
                                    _mti_OperacionRecibida2.Invoke(_obj_OperacionRecibida2, _obj_Parametros2);
                                }
                                else
                                {
                                    // With no ids found, only a reload requested by the filter
                                    // screen happens; nothing is deleted.
                                    if (_pe_Listados_Filtros.g_bol_RecargarListado)
                                    {
                                        g_obj_Controladora.Recargar_Listado(true);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Control_Errores _exc_Errores)
            {
            }
            catch (Exception _exc_Exception)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log(string.Empty, _exc_Exception, "P_Vencimiento_Bolsa/FiltroBorrar");
            }
        }

        #endregion


        #region METODOS PARA ACTUALIZAR

        /// <summary>
        /// Reloads the listing on demand.
        /// </summary>
        private void ex_btn_P_Vencimiento_Bolsa_Actualizar_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora != null)
            {
                // The null check keeps a click from failing when the constructor stopped before
                // the controller was created.
                g_obj_Controladora.Recargar_Listado(true);
            }
        }

        #endregion
    }
}
