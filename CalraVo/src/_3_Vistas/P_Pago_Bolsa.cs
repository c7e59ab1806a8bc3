/*
 * Builds and runs the P_Pago_Bolsa listing screen. The constructor loads the option details, the
 * user's permissions and any saved listing configuration, Load creates the grid columns and the
 * sort selector from the controladora's list definition, and Shown asks the controladora to fill
 * the grid. Sorting reorders both the grid and the controladora's g_lst_Valores, so the Excel
 * export, which reads that list rather than the grid rows, follows the on-screen order. Borrar,
 * FiltroAdd and FiltroBorrar check permissions and then call procedures of a compras library
 * loaded by reflection, passing it lists of record IDs. One flag carries any failure from the
 * constructor or Load to Shown, which then shows an error and closes the screen.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Informes;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_Aplicacion.Visualizacion;
using Selsaro_Formularios;
using Selsaro_General;
using Selsaro_Controles;
using BrireRio;
using CalraVo._3_Vistas.Controladoras;
using ClosedXML.Excel;
using System.Data.Entity.Core.Objects;

namespace CalraVo._3_Vistas
{
    /// <summary>
    /// CLASE DE CONFIGURACIÓN DE LA VENTANA DEL LISTADO DE COMPRAS BOLSA
    /// </summary>
    public partial class P_Pago_Bolsa : P_Base_Mantenimientos
    {
        #region DECLARACIÓN DE CONTROLADORAS

        /// <summary>
        /// Created in the constructor with this form as its argument, before anything reads it.
        /// Every later step goes through it: its list-definition object supplies columns, default
        /// sort and the configuration key, its g_lst_Valores holds the loaded records, its
        /// g_lst_ColumnasAMostrar_BOLSA holds the visible column names, and its Recargar_Listado
        /// refreshes the grid.
        /// </summary>
        private CalraVo._3_Vistas.Controladoras.P_Pago_Bolsa_Controladora g_obj_Controladora;

        #endregion



        #region DECLARACIÓN DE VARIABLES

        //VARIABLE PARA ALMACENAR LOS DATOS DE LA OPCIÓN
        public INTERNO_OpcionesDetalle_Modelo g_mdl_INTERNO_OpcionesDetalle_Modelo;
        //VARIABLE PARA SABER SI SE HA CARGADO TODA LA INFORMACIÓN NECESARIA 
        private bool g_bol_ConstructorPantalla_Terminado_Correctamente;
        //VARIABLE PARA ALMACENAR LOS PERMISOS DE LA PERSONA
        internal List<INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo;
        //VARIABLE PARA ALMACENAR LA CONFIGURACIÓN DEL LISTADO
        private INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA;

        #endregion



        #region PORPIEDADES EXTERNAS

        /// <summary>
        /// Exposes the designer's private progress bar to other types in the same assembly, since
        /// the designer field itself is private.
        /// </summary>
        internal Selsaro_Controles.Selsaro_BarraProgreso Selsaro_BarraProgreso_Bolsa
        {
            get { return ex_pgb_P_Pago_Bolsa_BarraProgreso; }
        }
        /// <summary>
        /// Returns the same grid the designer declares as a public field; this property gives
        /// internal callers a named accessor for it.
        /// </summary>
        internal Selsaro_Controles.Selsaro_DataGridView Selsaro_DataGridView_Listado
        {
            get { return ex_dgv_P_Pago_Bolsa_Listado; }
        }

        #endregion



        #region CONSTRUCTORES Y DESTRUCTORES

        //CONSTRUCTOR DE LA CLASE DE LA PANTALLA
        public P_Pago_Bolsa(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo)
        {
            //ASIGNAR VALORES
            g_mdl_INTERNO_OpcionesDetalle_Modelo = null;
            // Starts true and is only ever set to false, by a caught exception in the constructor
            // or in Load. Shown reads it once to decide between loading the list and closing the
            // screen with an error message.
            g_bol_ConstructorPantalla_Terminado_Correctamente = true;
            g_lst_INTERNO_Permisos_Modelo = null;
            // Stays null unless the global configuration dictionary holds an entry for this
            // listing. Load and CrearColumnas_Listado test it for null before each use and fall
            // back to the list definition's defaults when it is null.
            g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA = null;


            //COMPONENTES DE LA PANTALLA
            InitializeComponent();


            //ZONA SEGURA
            try
            {
                //DESACTIVAR REPINTADO
                Selsaro_Aplicacion.Visualizacion.Repintar.Empezar(this);
                //PERMITIR SINCRONIZACIÓN CONTROLES
                Control.CheckForIllegalCrossThreadCalls = false;


                //DEFINIR VALORES GENERALES Y FECHA DE TRABAJO 
                this.P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
                // The working date is used in the header text built below and is passed again as
                // an argument to the library procedures called by Borrar, FiltroAdd and
                // FiltroBorrar.
                this.P_Base_FechaTrabajo = _dtt_FechaTrabajo;


                //BUSCAR INFORMACIÓN DE LA OPCIÓN
                g_mdl_INTERNO_OpcionesDetalle_Modelo = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_PAGO_BOLSA);
                //ASIGNAR CONTROLADORA DE LA PANTALLA
                g_obj_Controladora = new CalraVo._3_Vistas.Controladoras.P_Pago_Bolsa_Controladora(this);
                //BUSCAR INFORMACIÓN DE LA PERSONA
                g_lst_INTERNO_Permisos_Modelo = Datos_Generales.Permisos_Buscar(Variables.G_STR_OPCION_COM_PAGO_BOLSA);
                //ASIGNAR LA DESCRIPCIÓN DE LA OPCIÓN
                this.P_Base_TituloPantalla = g_mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento;

                
                //BUSCAR CONFIGURACIÓN PANTALLA
                if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    // The lookup key comes from the controladora's list object, so the
                    // controladora must already exist at this point. If the dictionary is null,
                    // empty or has no such key, the configuration field stays null and the
                    // defaults apply.
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_COM_Pagos_Bolsa.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                    {
                        // Keeps the stored configuration object itself. Saved column visibility,
                        // widths, display order, sort column and sort direction are all read from
                        // it in Load and CrearColumnas_Listado.
                        g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA = Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_COM_Pagos_Bolsa.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                    }
                }


                //COMPROBAR SI HAY VALORES GENERALES
                if (this.P_Base_ValoresGenerales != null)
                {
                    // This inner try catches its own exception, so a failure while building the
                    // header text is only logged and does not clear the construction flag.
                    try
                    {
                        // Produces text of the form "<company description> - (dd/MM/yyyy)". The
                        // explicit format string fixes day-month-year order whatever the current
                        // culture is.
                        this.P_Base_Mantenimientos_InformacionEmpresaSeleccionada = this.P_Base_ValoresGenerales.str_Empresa_Descripcion + " - (" + this.P_Base_FechaTrabajo.ToString("dd/MM/yyyy") + ")";
                    }
                    catch (Exception exc)
                    {
                        // Logging here does not clear the construction flag, so the screen still
                        // goes on to load normally.
                        Control_Errores.Errores_Log("", exc, "P_Pago_Bolsa/P_Pago_Bolsa");
                    }
                }

                //DESHABILITAR PANTALLA HASTA QUE NO ACABE DE CARGARSE
                this.Enabled = false;
            }
            //CONTROLAR ERRORES TIPO Control_Errores
            catch (Control_Errores)
            {
                // Errors of type Control_Errores only clear the flag and are not logged in this
                // block. Shown then shows the generic load error and closes the screen.
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
            //CONTROLAR ERRORES
            catch (Exception exc)
            {
                // Any other exception clears the flag and is logged. Because of the finally block
                // below, the form ends up enabled whichever way construction ended, including the
                // disabling done just above.
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
                //GUARDAR EN EL LOG DE ERRORES
                Control_Errores.Errores_Log("", exc, "P_Pago_Bolsa/P_Pago_Bolsa");
            }
            finally
            {
                //HABILITAR PANTALLA
                this.Enabled = true;
            }
        }

        #endregion


        #region EVENTOS DE LOS CONTROLES

        //EVENTO AL CARGAR LOS CONTROLES DE LA PANTALLA (ANTES DE VISUALIZARLA)
        private void P_Pago_Bolsa_Load(object sender, EventArgs e)
        {
            // Runs after the constructor and before the form is first shown. Columns are created
            // first because the sort combo gets its items in CrearColumnas_Listado, and the
            // default sort column below is chosen from those items.
            try
            {
                //COLUMNAS LISTADO
                CrearColumnas_Listado();

                //ORDEN PREDETERMINADO LISTADO --> BASE DE DATOS
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_DIRECCION_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Trim().Length > 0)
                {
                    // A saved direction of "1" gives image 0 and Tag "1", which
                    // Ordenar_DataGridView reads as Descending. Any other non-blank saved value
                    // gives image 1 and Tag "0", which it reads as Ascending.
                    if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Equals("1"))
                    {
                        Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_Pago_Bolsa_OrdenListado);
                        ex_btn_P_Pago_Bolsa_OrdenListado.Tag = "1";
                    }
                    else
                    {
                        Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_Pago_Bolsa_OrdenListado);
                        ex_btn_P_Pago_Bolsa_OrdenListado.Tag = "0";
                    }
                }
                else
                {
                    // Used only when no direction has been saved. If the list definition's default
                    // is also blank, the designer's Tag value "0" stays in place, so the listing
                    // sorts ascending.
                    if (g_obj_Controladora.g_obj_ABS_Listado_COM_Pagos_Bolsa.ORDENACION_TIPO_PORDEFECTO().Trim().Length > 0)
                    {
                        if (g_obj_Controladora.g_obj_ABS_Listado_COM_Pagos_Bolsa.ORDENACION_TIPO_PORDEFECTO().Equals("1"))
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_Pago_Bolsa_OrdenListado);
                            ex_btn_P_Pago_Bolsa_OrdenListado.Tag = "1";
                        }
                        else
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_Pago_Bolsa_OrdenListado);
                            ex_btn_P_Pago_Bolsa_OrdenListado.Tag = "0";
                        }
                    }
                }

                //COLUMNA POR LA QUE SE ORDENA EL LISTADO --> BASE DE DATOS
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_COLUMNA_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_COLUMNA_PORDEFECTO.Trim().Length > 0)
                {
                    // The saved column is matched on Descripcion, while the list default below is
                    // matched on Identificador, the value Ordenar_DataGridView uses as a column
                    // name. If nothing matches, FirstOrDefault yields null and no sort column is
                    // selected. Setting SelectedItem raises SelectedIndexChanged, which runs
                    // Ordenar_DataGridView; that method does nothing while the grid has no rows.
                    ex_cbo_P_Pago_Bolsa_OrdenListado.SelectedItem = ex_cbo_P_Pago_Bolsa_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Descripcion.Equals(g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_COLUMNA_PORDEFECTO)).FirstOrDefault();
                }
                else
                {
                    if (g_obj_Controladora.g_obj_ABS_Listado_COM_Pagos_Bolsa.ORDENACION_NOMBRECOLUMNA_PORDEFECTO().Trim().Length > 0)
                    {
                        // Picks the combo item whose Identificador equals the list definition's
                        // default column name.
                        ex_cbo_P_Pago_Bolsa_OrdenListado.SelectedItem = ex_cbo_P_Pago_Bolsa_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(g_obj_Controladora.g_obj_ABS_Listado_COM_Pagos_Bolsa.ORDENACION_NOMBRECOLUMNA_PORDEFECTO())).FirstOrDefault();
                    }
                    else
                    {
                        // When neither a saved column nor a list default exists, the first item
                        // added to the combo is used. If the combo has no items, this is null.
                        ex_cbo_P_Pago_Bolsa_OrdenListado.SelectedItem = ex_cbo_P_Pago_Bolsa_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().FirstOrDefault();
                    }
                }
            }
            catch (Exception exc)
            {
                //GUARDAR EN EL LOG DE ERRORES
                Control_Errores.Errores_Log("", exc, "P_Pago_Bolsa/P_Pago_Bolsa_Load");
                // Any failure in Load clears the construction flag, so Shown will show the error
                // message and close the screen.
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
        }

        //EVENTO AL MOSTRAR LA PANTALLA
        private void P_Pago_Bolsa_Shown(object sender, EventArgs e)
        {
            // Shown fires once the form is visible. The flag set by the constructor and Load
            // decides between filling the list and closing.
            try
            {
                //COMPROBAR SI HAY ERRORES PENDIENTES DE VISUALIZAR
                if (g_bol_ConstructorPantalla_Terminado_Correctamente)
                {
                    // The first fill of the grid happens here, after the columns exist and the
                    // sort selector has been set up.
                    g_obj_Controladora.Recargar_Listado(true);
                }
                else
                {
                    // Construction or Load failed: the user sees the generic load error and the
                    // screen is closed through the base class.
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                    Salir_P_Base();
                }
            }
            //CONTROLAR ERRORES TIPO Control_Errores
            catch (Control_Errores)
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
            //CONTROLAR ERRORES
            catch (Exception exc)
            {
                //GUARDAR EN EL LOG DE ERRORES
                Control_Errores.Errores_Log("", exc, "P_Pago_Bolsa/P_Pago_Bolsa_Shown");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
        }

        #endregion



        #region EVENTOS Y PROCEDIMIENTOS DE LAS PANTALLAS DE PERSONAS

        //PROCEDIMIENTO PARA CREAR LAS COLUMNAS DEL LISTADO
        private void CrearColumnas_Listado()
        {
            //CAMBIAR AUTOGENERATE A FALSE (PARA QUE NO CREE LAS COLUMNAS AUTOMATICAMENTE)
            ex_dgv_P_Pago_Bolsa_Listado.AutoGenerateColumns = false;

            //RECORREMOS EL LISTADO
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl_Columnas in g_obj_Controladora.g_obj_ABS_Listado_COM_Pagos_Bolsa.LISTADO_COLUMNAS().Values.ToList())
            {
                //CREAMOS COLUMNA
                DataGridViewTextBoxColumn Columna = new DataGridViewTextBoxColumn();
                //ASIGNAMOS PROPIEDADES
                Columna.DataPropertyName = mdl_Columnas.Descripcion_Interna;
                // The column name equals the internal property name. Sorting, the saved display
                // order, filter visibility, key lookups in Borrar and the export's
                // column-definition lookup all address the column by this name.
                Columna.Name = mdl_Columnas.Descripcion_Interna;
                // Only the header text shows the display description. Everything else refers to
                // the column by its internal name.
                Columna.HeaderText = mdl_Columnas.Descripcion_AMostrar;


                //COMPROBAR SI LA COLUMNA SE MOSTRARÁ AL INICIAR LA PANTALLA
                bool bol_VisibleAlIniciar = true;
                // Order of precedence: a NoOcultable column is always visible; otherwise Oculto
                // hides it; otherwise a non-empty saved list decides; otherwise
                // Mostrado_PorDefecto decides. For example, a column that is not Oculto but is
                // missing from a saved list of two names stays hidden even if it is
                // Mostrado_PorDefecto.
                if (!mdl_Columnas.NoOcultable)
                {
                    if (mdl_Columnas.Oculto)
                    {
                        bol_VisibleAlIniciar = false;
                    }
                    else
                    {
                        //VERIFICAR LO QUE YA HAYAMOS GUARDADO
                        if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNASAMOSTRAR != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNASAMOSTRAR.Count > 0)
                        {
                            // A saved list that is non-empty completely replaces
                            // Mostrado_PorDefecto for every column that can be hidden.
                            if (!g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNASAMOSTRAR.Contains(mdl_Columnas.Descripcion_Interna))
                            {
                                bol_VisibleAlIniciar = false;
                            }
                        }
                        else if (!mdl_Columnas.Mostrado_PorDefecto)
                        {
                            bol_VisibleAlIniciar = false;
                        }
                    }
                }
                // Each column shown at start is also added to the controladora's list of visible
                // columns. That list starts in step with the grid and is later replaced by
                // FiltroAdd and FiltroBorrar.
                Columna.Visible = bol_VisibleAlIniciar;
                if (bol_VisibleAlIniciar)
                {
                    g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA.Add(mdl_Columnas.Descripcion_Interna);
                }

                //COMPROBAR QUE COLUMNAS SON DE TIPO DATETIME Y APLICAR EL FORMATO APROPIADO
                if (mdl_Columnas.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Datetime))
                {
                    // "d" is the short-date pattern of the current culture, so dates display
                    // without a time part.
                    Columna.DefaultCellStyle.Format = "d";
                }

                //AJUSTAR TAMAÑO DE LAS COLUMNAS
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ANCHO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ANCHO.Count > 0 && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ANCHO.ContainsKey(mdl_Columnas.Descripcion_Interna))
                {
                    // A saved width takes precedence. If none is saved, a positive Ancho is used;
                    // otherwise the column keeps the grid's default width.
                    Columna.Width = g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ANCHO[mdl_Columnas.Descripcion_Interna];
                }
                else
                {
                    if (mdl_Columnas.Ancho > 0)
                    {
                        Columna.Width = mdl_Columnas.Ancho;
                    }
                }

                //ASIGNAMOS QUE ES DE SOLO LECTURA LOS CAMPOS
                Columna.ReadOnly = true;
                // Decimal, Int, Long and Descuento columns are right-aligned; every other type is
                // left-aligned.
                if (mdl_Columnas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Decimal) || mdl_Columnas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Int) || mdl_Columnas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Long) || mdl_Columnas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Descuento))
                {
                    Columna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else
                {
                    Columna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }

                //AÑADIMOS LA COLUMNA AL DATAGRIDVIEW
                ex_dgv_P_Pago_Bolsa_Listado.Columns.Add(Columna);


                //AÑADIMOS COLUMNA EN EL ORDEN DEL DATAGRIDVIEW
                if (mdl_Columnas.Oculto == false)
                {
                    // Only columns that are not Oculto can be chosen as the sort column. A column
                    // that is both Oculto and NoOcultable is visible in the grid but cannot be
                    // picked in the combo.
                    ex_cbo_P_Pago_Bolsa_OrdenListado.Items.Add(new INTERNO_ComboBox_Modelo(mdl_Columnas.Descripcion_Interna, mdl_Columnas.Descripcion_AMostrar));
                }
            }

            //AJUSTAR EL ORDEN DE COLUMNAS
            if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ORDEN != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ORDEN.Count > 0)
            {
                // Runs after every column has been added, so that each saved position refers to a
                // column that already exists. Saved names that no longer match a column are
                // skipped.
                foreach (KeyValuePair<string, int> prm in g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ORDEN)
                {
                    // A saved key that no longer names a column is skipped.
                    if (ex_dgv_P_Pago_Bolsa_Listado.Columns.Contains(prm.Key))
                        ex_dgv_P_Pago_Bolsa_Listado.Columns[prm.Key].DisplayIndex = prm.Value;
                }
            }
        }

        //EVENTO PARA CAMBIAR EL TIPO DE ORDEN (ASC - DSC)
        private void ex_btn_P_Pago_Bolsa_OrdenListado_Click(object sender, EventArgs e)
        {
            //MODIFICAMOS EL TIPO DE ORDEN DEL LISTADO
            if (ex_btn_P_Pago_Bolsa_OrdenListado.Tag.ToString().Equals("1"))
            {
                // Nothing in this handler writes Tag. The direction Ordenar_DataGridView reads
                // next is whatever Tag holds after Cambiar_Imagen_Boton_Orden returns.
                Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_Pago_Bolsa_OrdenListado);
            }
            else
            {
                Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_Pago_Bolsa_OrdenListado);
            }
            //ORDENAMOS EL DGV
            Ordenar_DataGridView();
        }

        //EVENTO PARA EL CAMBIO DE LA COLUMNA POR LA QUE SE QUIERE ORDENAR EL LISTADO
        private void ex_cbo_P_Pago_Bolsa_OrdenListado_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the sort column re-sorts straight away, keeping the current direction.
            Ordenar_DataGridView();
        }

        //PROCEDIMIENTO PARA ORDENAR EL DATAGRIDVIEW SEGUN LA COLUMNA Y TIPO DE ORDEN DE LA QUE SE QUIERE MOSTRAR EL LISTADO
        private void Ordenar_DataGridView()
        {
            // Sorts the grid and, in the same order, the controladora's g_lst_Valores, which the
            // Excel export iterates. It then rebuilds the base class's filtered-object ID list
            // from that reordered list and selects the first row. An empty grid makes this a
            // no-op.
            try
            {
                //COMPROBAR LISTADO VACIO
                if (ex_dgv_P_Pago_Bolsa_Listado.Rows.Count > 0)
                {
                    //GUARDAMOS EL TIPO DE ORDEN
                    ListSortDirection TipoOrden = ListSortDirection.Ascending;
                    // Tag "1" means Descending; any other Tag value means Ascending.
                    if (ex_btn_P_Pago_Bolsa_OrdenListado.Tag.ToString().Equals("1"))
                    {
                        TipoOrden = ListSortDirection.Descending;
                    }

                    //ORDENAMOS EL LISTADO
                    if (ex_cbo_P_Pago_Bolsa_OrdenListado.SelectedItem != null && ((INTERNO_ComboBox_Modelo)ex_cbo_P_Pago_Bolsa_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
                    {
                        // The combo item's Identificador is used directly as the grid column name.
                        // This works because the columns were created with Name set to the
                        // internal description.
                        ex_dgv_P_Pago_Bolsa_Listado.Sort(this.ex_dgv_P_Pago_Bolsa_Listado.Columns[((INTERNO_ComboBox_Modelo)ex_cbo_P_Pago_Bolsa_OrdenListado.SelectedItem).Identificador], TipoOrden);
                        //ORDENAR VALORES EXPORTACIÓN
                        if (ex_btn_P_Pago_Bolsa_OrdenListado.Tag.ToString().Equals("1"))
                        {
                            // Reads the property with the same name on each record by reflection
                            // and orders by it. For example, Tag "1" with Identificador "importe"
                            // orders the list by that property, largest first, matching the grid
                            // sort.
                            g_obj_Controladora.g_lst_Valores = g_obj_Controladora.g_lst_Valores.OrderByDescending(m => m.GetType().GetProperty(((INTERNO_ComboBox_Modelo)ex_cbo_P_Pago_Bolsa_OrdenListado.SelectedItem).Identificador).GetValue(m, null)).ToList();
                        }
                        else
                        {
                            g_obj_Controladora.g_lst_Valores = g_obj_Controladora.g_lst_Valores.OrderBy(m => m.GetType().GetProperty(((INTERNO_ComboBox_Modelo)ex_cbo_P_Pago_Bolsa_OrdenListado.SelectedItem).Identificador).GetValue(m, null)).ToList();
                        }
                    }
                    else
                    {
                        // Used when no combo item is selected or its Identificador is blank. Both
                        // the grid and the list are then sorted on the list definition's default
                        // column name.
                        ex_dgv_P_Pago_Bolsa_Listado.Sort(this.ex_dgv_P_Pago_Bolsa_Listado.Columns[g_obj_Controladora.g_obj_ABS_Listado_COM_Pagos_Bolsa.ORDENACION_NOMBRECOLUMNA_PORDEFECTO()], TipoOrden);
                        //ORDENAR VALORES EXPORTACIÓN
                        if (ex_btn_P_Pago_Bolsa_OrdenListado.Tag.ToString().Equals("1"))
                        {
                            g_obj_Controladora.g_lst_Valores = g_obj_Controladora.g_lst_Valores.OrderByDescending(m => m.GetType().GetProperty(g_obj_Controladora.g_obj_ABS_Listado_COM_Pagos_Bolsa.ORDENACION_NOMBRECOLUMNA_PORDEFECTO()).GetValue(m, null)).ToList();
                        }
                        else
                        {
                            g_obj_Controladora.g_lst_Valores = g_obj_Controladora.g_lst_Valores.OrderBy(m => m.GetType().GetProperty(g_obj_Controladora.g_obj_ABS_Listado_COM_Pagos_Bolsa.ORDENACION_NOMBRECOLUMNA_PORDEFECTO()).GetValue(m, null)).ToList();
                        }
                    }

                    //GUARDAR VALORES - OBJETOS
                    string str_NombreCampoClave = "id";
                    // The key column is the first definition flagged ColumnaClave. When no column
                    // has that flag, the property name "id" is used.
                    INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl_ColumnaClave = g_obj_Controladora.g_obj_ABS_Listado_COM_Pagos_Bolsa.LISTADO_COLUMNAS().Values.Where(m => m.ColumnaClave).FirstOrDefault();
                    if (mdl_ColumnaClave != null)
                    {
                        str_NombreCampoClave = mdl_ColumnaClave.Descripcion_Interna;
                    }
                    // The key property's value is unboxed straight to long, so this only works
                    // when the key property is a long. The resulting ID list keeps the new sort
                    // order.
                    this.P_Base_Objetos_Filtrados = g_obj_Controladora.g_lst_Valores.Select(m => new INTERNO_Listado_CamposClave_Modelo { ID = (long)m.GetType().GetProperty(str_NombreCampoClave).GetValue(m, null) }).ToList();

                    //SELECCIONAR SIEMPRE LA PRIMERA LINEA
                    ex_dgv_P_Pago_Bolsa_Listado.ClearSelection();
                    // The first row is selected after every sort so that the current selection
                    // matches the top of the newly ordered list.
                    ex_dgv_P_Pago_Bolsa_Listado.Rows[0].Selected = true;
                }
            }
            catch (Exception)
            {

            }
        }


        //PROCEDIMIENTO QUE SE LLAMA CUANDO SE HAN ACTUALIZADO REGISTROS
        public override void P_Base_ActualizarRegistros_Campo(List<INTERNO_ActualizarCampoListadoGeneral_Modelo> _lst_CamposActualizar, Enumerados.G_ENUM_TIPOACCION _enum_TipoAccion)
        {
            //COMPROBAR QUE SE HAYAN ENVIADO DATOS
            if (_lst_CamposActualizar != null && _lst_CamposActualizar.Count > 0)
            {
                //LLAMAR A LA ACTUALIZACIÓN EN LA PANTALLA DE ORIGEN
                if (this.P_Base_PantallaOrigen != null)
                {
                    // The origin screen is told about the change first, so it can update too, and
                    // then this listing reloads itself. A null or empty list of changes does
                    // neither.
                    this.P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(_lst_CamposActualizar, _enum_TipoAccion);
                }

                //RECARGAR LISTADO
                g_obj_Controladora.Recargar_Listado(true);
            }
        }

        //EVENTO PARA PROCEDIMIENTO DE LA EXPORTACIÓN A EXCEL
        private void ex_btn_P_Pago_Bolsa_ExportarExcel_Click(object sender, EventArgs e)
        {
            // Export only runs when the permission check inside Exportar_Excel passes for code 7.
            Exportar_Excel();
        }
        //PROCEDIMIENTO PARA LA EXPORTACIÓN A EXCEL
        private void Exportar_Excel()
        {
            //EXPORTAR EXCEL --> PERMISOS
            if (Datos_Generales.Permisos_Comprobar(g_mdl_INTERNO_OpcionesDetalle_Modelo.opcion, g_lst_INTERNO_Permisos_Modelo, 7, true))
            {
                //CREAR WORKBOOK
                using (XLWorkbook xlWrkB = new XLWorkbook())
                {
                    // Row 1 holds the headers of the visible columns in their on-screen order, and
                    // each later row holds one record from g_lst_Valores. A record in list
                    // position n goes to sheet row n + 2, and the column at position c goes to
                    // sheet column c + 1.
                    try
                    {
                        //AÑADIMOS HOJA AL WORKBOOK
                        var xlWrkHoja_1 = xlWrkB.Worksheets.Add("Hoja 1");

                        //RECORREMOS LAS COLUMNAS CABECERA Y ESTABLECEMOS SU FORMATO
                        int int_NumColumna = 1;
                        // Hidden columns are left out, and DisplayIndex order makes the sheet
                        // follow the column order the user dragged on screen rather than the order
                        // the columns were created.
                        List<DataGridViewColumn> lst_DataGridViewColumn = ex_dgv_P_Pago_Bolsa_Listado.Columns.Cast<DataGridViewColumn>().Where(r => r.Visible).OrderBy(r => r.DisplayIndex).ToList();
                        foreach (DataGridViewColumn Columna in lst_DataGridViewColumn)
                        {
                            // Header cells take the listing's main colour as background and the
                            // header text colour, each converted to hexadecimal for ClosedXML.
                            xlWrkHoja_1.Cell(1, int_NumColumna).Value = Columna.HeaderText;
                            xlWrkHoja_1.Cell(1, int_NumColumna).Style.Fill.BackgroundColor = XLColor.FromHtml(Funciones.Convertir_Color_Hexadecimal(Colores.G_COLOR_PRINCIPAL_BASE));
                            xlWrkHoja_1.Cell(1, int_NumColumna).Style.Font.FontColor = XLColor.FromHtml(Funciones.Convertir_Color_Hexadecimal(Colores.G_COLOR_LISTADO_CABECERA_LETRA));
                            int_NumColumna += 1;
                        }

                        //RECORREMOS LOS DATOS Y EXPORTAMOS
                        int int_NumFila = 0;
                        int int_NumColumnaDatos = 0;
                        //COMPROBAR DATOS PARA EXPORTAR
                        if (g_obj_Controladora.g_lst_Valores != null)
                        {
                            // Rows come from the controladora's list and not from the grid, which
                            // is why Ordenar_DataGridView re-sorts that list. If the list is null,
                            // the sheet gets only the header row.
                            foreach (dynamic mdl_Modelo in g_obj_Controladora.g_lst_Valores)
                            {
                                foreach (DataGridViewColumn Columna in lst_DataGridViewColumn)
                                {
                                    //MODELO DE COLUMNA
                                    string str_NombreColumna = Columna.Name;
                                    // The column's Name is the internal description, so it works
                                    // as the key into the column definitions. The value on each
                                    // record is then read by reflection using that same name.
                                    INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl_Columnas = g_obj_Controladora.g_obj_ABS_Listado_COM_Pagos_Bolsa.LISTADO_COLUMNAS()[str_NombreColumna];


                                    //AÑADIR DATOS A EXPORTAR
                                    if (mdl_Columnas != null)
                                    {
                                        //COMPROBAR EL TIPO DE DATO DEL CAMPO PARA EL FORMATO ADECUADO
                                        if (mdl_Columnas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Datetime))
                                        {
                                            // A date is written as dd/MM/yyyy text, with a date
                                            // format applied to the cell. A null date leaves an
                                            // empty cell.
                                            Nullable<DateTime> dtt_Valor = mdl_Modelo.GetType().GetProperty(mdl_Columnas.Descripcion_Interna).GetValue(mdl_Modelo, null);
                                            if (dtt_Valor != null)
                                            {
                                                // SetValue is given a string here, not a DateTime,
                                                // so the day-month-year order stays fixed whatever
                                                // the current culture.
                                                xlWrkHoja_1.Cell(int_NumFila + 2, int_NumColumnaDatos + 1).SetValue(dtt_Valor.Value.ToString("dd/MM/yyyy")).Style.DateFormat.SetFormat("dd/mm/yyyy");
                                            }
                                            else
                                            {
                                                xlWrkHoja_1.Cell(int_NumFila + 2, int_NumColumnaDatos + 1).Value = "";
                                            }
                                        }
                                        else if (mdl_Columnas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Boolean))
                                        {
                                            Nullable<bool> mdl_Valor = mdl_Modelo.GetType().GetProperty(mdl_Columnas.Descripcion_Interna).GetValue(mdl_Modelo, null);
                                            string dsc_Valor = "";
                                            // Only a true value is written, as "X". False and null
                                            // both give an empty text cell.
                                            if (mdl_Valor != null && mdl_Valor.Value == true)
                                            {
                                                dsc_Valor = "X";
                                            }
                                            xlWrkHoja_1.Cell(int_NumFila + 2, int_NumColumnaDatos + 1).SetValue(dsc_Valor).SetDataType(XLDataType.Text);
                                        }
                                        else if (mdl_Columnas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Decimal))
                                        {
                                            Nullable<decimal> mdl_Valor = mdl_Modelo.GetType().GetProperty(mdl_Columnas.Descripcion_Interna).GetValue(mdl_Modelo, null);
                                            string dsc_Valor = mdl_Valor.HasValue ? mdl_Valor.ToString() : "";
                                            // The comma is swapped for a dot before the cell is
                                            // typed as a number, so a value that ToString formats
                                            // as "12,50" under a comma-decimal culture is written
                                            // as "12.50". A null value gives an empty string.
                                            xlWrkHoja_1.Cell(int_NumFila + 2, int_NumColumnaDatos + 1).SetValue(dsc_Valor.Replace(",", ".")).SetDataType(XLDataType.Number);
                                            // "0.0#?" shows at least one decimal place. For
                                            // example, 12.5 displays as 12.5 and 3 displays as
                                            // 3.0.
                                            xlWrkHoja_1.Cell(int_NumFila + 2, int_NumColumnaDatos + 1).Style.NumberFormat.Format = "0.0#?";
                                            xlWrkHoja_1.Cell(int_NumFila + 2, int_NumColumnaDatos + 1).Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Right;
                                        }
                                        else if (mdl_Columnas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Long))
                                        {
                                            Nullable<long> mdl_Valor = mdl_Modelo.GetType().GetProperty(mdl_Columnas.Descripcion_Interna).GetValue(mdl_Modelo, null);
                                            string dsc_Valor = mdl_Valor.HasValue ? mdl_Valor.ToString() : "";
                                            // Long and Int values are written the same way: the
                                            // text of the number is typed as Number, shown with
                                            // format "0" and right-aligned. Null values give an
                                            // empty string.
                                            xlWrkHoja_1.Cell(int_NumFila + 2, int_NumColumnaDatos + 1).SetValue(dsc_Valor).SetDataType(XLDataType.Number);
                                            xlWrkHoja_1.Cell(int_NumFila + 2, int_NumColumnaDatos + 1).Style.NumberFormat.Format = "0";
                                            xlWrkHoja_1.Cell(int_NumFila + 2, int_NumColumnaDatos + 1).Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Right;
                                        }
                                        else if (mdl_Columnas.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.Int))
                                        {
                                            Nullable<int> mdl_Valor = mdl_Modelo.GetType().GetProperty(mdl_Columnas.Descripcion_Interna).GetValue(mdl_Modelo, null);
                                            string dsc_Valor = mdl_Valor.HasValue ? mdl_Valor.ToString() : "";
                                            xlWrkHoja_1.Cell(int_NumFila + 2, int_NumColumnaDatos + 1).SetValue(dsc_Valor).SetDataType(XLDataType.Number);
                                            xlWrkHoja_1.Cell(int_NumFila + 2, int_NumColumnaDatos + 1).Style.NumberFormat.Format = "0";
                                            xlWrkHoja_1.Cell(int_NumFila + 2, int_NumColumnaDatos + 1).Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Right;
                                        }
                                        else
                                        {
                                            // Any other type is read directly into a string
                                            // variable through dynamic binding, so it only works
                                            // when the property value is a string or null. The
                                            // cell is written as left-aligned text.
                                            string dsc_Valor = mdl_Modelo.GetType().GetProperty(mdl_Columnas.Descripcion_Interna).GetValue(mdl_Modelo, null);
                                            xlWrkHoja_1.Cell(int_NumFila + 2, int_NumColumnaDatos + 1).SetValue(dsc_Valor).SetDataType(XLDataType.Text);
                                            xlWrkHoja_1.Cell(int_NumFila + 2, int_NumColumnaDatos + 1).Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left;
                                        }
                                    }
                                    else
                                    {
                                        // A grid column with no matching definition gives an empty
                                        // cell, so the columns that follow stay lined up with
                                        // their headers.
                                        xlWrkHoja_1.Cell(int_NumFila + 2, int_NumColumnaDatos + 1).Value = "";
                                    }
                                    int_NumColumnaDatos += 1;
                                }
                                int_NumFila += 1;
                                // The column counter is reset for each record; the header loop
                                // used its own counter, which started at 1.
                                int_NumColumnaDatos = 0;
                            }
                        }

                        //AJUSTAR COLUMNAS
                        xlWrkHoja_1.Columns().AdjustToContents();

                        //ABRIR PARA GUARDAR EL INFORME
                        var saveFileDialog1 = new SaveFileDialog();
                        saveFileDialog1.Filter = "Excel (*.xlsx)|*.xlsx";
                        saveFileDialog1.Title = "Excel";
                        // The workbook is only written if the user confirms the save dialog.
                        // Cancelling discards it when the using block ends.
                        if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                        {
                            // The success message is shown only after SaveAs returns. An exception
                            // from SaveAs goes to the catch block below instead.
                            xlWrkB.SaveAs(saveFileDialog1.FileName);
                            //MOSTRAR MENSAJE DE VALIDACIÓN
                            Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_EXPORTAREXCEL_CORRECTO());
                        }
                    }
                    catch (Exception exc)
                    {
                        // Any failure while building or saving the workbook is logged and reported
                        // to the user with the export error message.
                        Control_Errores.Errores_Log("", exc, "P_Pago_Bolsa/Exportar_Excel");
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_EXPORTAREXCEL());
                    }
                }
            }
        }

        //EVENTO PARA EL PROCEDIMIENTO DE BORRAR
        private void ex_btn_P_Pago_Bolsa_Borrar_Click(object sender, EventArgs e)
        {
            Borrar();
        }
        //PROCEDIMIENTO PARA BORRAR
        private void Borrar()
        {
            // Collects the key values of the selected rows and hands them to the compras library's
            // remove-from-bag procedure. Nothing runs unless the permission check for code 4
            // passes.
            try
            {
                //COMPROBAR PERMISOS BORRAR
                if (Datos_Generales.Permisos_Comprobar(g_mdl_INTERNO_OpcionesDetalle_Modelo.opcion, g_lst_INTERNO_Permisos_Modelo, 4, true))
                {
                    //----------------SELECCIÓN REGISTROS LISTADO Y CLAVES--------------------------
                    //GUARDAR REGISTROS SELECCIONADOS (FILAS DEL LISTADO)
                    List<object> lst_Registros = new List<object>();

                    //COMPROBAR REGISTROS
                    if (ex_dgv_P_Pago_Bolsa_Listado.Rows.Count > 0)
                    {
                        //BUSCAR PRIMERO LA CLAVE
                        string str_NombreCampoClave = "id";
                        // Same key choice as in Ordenar_DataGridView: the first ColumnaClave
                        // definition, otherwise "id". Each selected row's cell in that column is
                        // parsed as a long. If the grid has no rows or no selection, the list
                        // stays empty and is still passed to the procedure.
                        INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl_ColumnaClave = g_obj_Controladora.g_obj_ABS_Listado_COM_Pagos_Bolsa.LISTADO_COLUMNAS().Values.Where(m => m.ColumnaClave).FirstOrDefault();
                        if (mdl_ColumnaClave != null)
                        {
                            str_NombreCampoClave = mdl_ColumnaClave.Descripcion_Interna;
                        }

                        //COMPROBAR REGISTROS SELECCIONADOS
                        if (ex_dgv_P_Pago_Bolsa_Listado.SelectedRows != null && ex_dgv_P_Pago_Bolsa_Listado.SelectedRows.Count > 0)
                        {
                            //RECORREMOS LOS REGISTROS
                            foreach (DataGridViewRow Fila in ex_dgv_P_Pago_Bolsa_Listado.SelectedRows)
                            {
                                //AÑADIMOS LA CLAVE
                                lst_Registros.Add(long.Parse(Fila.Cells[str_NombreCampoClave].Value.ToString()));
                            }
                        }
                    }

                    //CREAMOS INSTANCIA
                    //BUSCAR DE O.O.D.D EL ARCHIVO
                    Assembly Libreria = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_COMPRAS + ".dll");
                    // The type's full name is the library name and the opciones name joined by a
                    // dot, loaded from the DLL at the configured initial path.
                    Type GestionType = Libreria.GetType(Variables.G_STR_LIBRERIA_COMPRAS + "." + Variables.G_STR_LIBRERIA_OPCIONES);
                    // CreateInstance uses the type's parameterless constructor, so a new instance
                    // is built for each call.
                    object Instance = Activator.CreateInstance(GestionType);

                    //UTILIZAR PROCEDIMIENTO
                    MethodInfo Metodo = Instance.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_BORRAR_BOLSA, BindingFlags.NonPublic | BindingFlags.Instance);
                    // Argument order must match the non-public instance method's signature: option
                    // code, this form, the global general values, the working date, and the list
                    // of IDs as objects. The global values model is passed here, not this screen's
                    // P_Base_ValoresGenerales.
                    object[] ArrParametros = new object[] { g_mdl_INTERNO_OpcionesDetalle_Modelo.opcion, this, Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO, this.P_Base_FechaTrabajo, lst_Registros };
                    // Any result the procedure returns is ignored, and this method does not reload
                    // the listing itself after the call.
                    Metodo.Invoke(Instance, ArrParametros);
                }
            }
            //CONTROLAR ERRORES TIPO Control_Errores
            catch (Control_Errores)
            {
            }
            //CONTROLAR ERRORES
            catch (Exception exc)
            {
                //GUARDAR EN EL LOG DE ERRORES
                Control_Errores.Errores_Log("", exc, "P_Pago_Bolsa/Borrar");
            }
        }

        //EVENTO PARA EL PROCEDIMIENTO DE AÑADIR A LA BOLSA
        private void ex_btn_P_Pago_Bolsa_FiltroAdd_Click(object sender, EventArgs e)
        {
            FiltroAdd();
        }
        //PROCEDIMIENTO PARA AÑADIR A LA BOLSA
        private void FiltroAdd()
        {
            // Shows the filter dialog, applies the column visibility chosen there, and, if filters
            // were entered, asks the library for matching IDs and then adds those records through
            // its add-to-bag procedure. Nothing runs unless the permission check for code 1 passes
            // on the bag option.
            try
            {
                //COMPROBAR PERMISOS NUEVO Y MODIFICAR
                if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_PAGO_BOLSA, g_lst_INTERNO_Permisos_Modelo, 1, true))
                {
                    //CREAMOS DICCIONARIO VALORES FILTROS
                    Dictionary<string, object> dct_Nuevos = new Dictionary<string, object>();

                    //MOSTRAR FILTROS
                    PE_Listados_Filtros frm_Listados_Filtros = new PE_Listados_Filtros(g_obj_Controladora.g_obj_ABS_Listado_COM_Pagos_Bolsa, ex_dgv_P_Pago_Bolsa_Listado.Columns, dct_Nuevos);
                    // The dialog is modal and is given the list definition, the current grid
                    // columns and an empty dictionary. After it closes, its accept flag, chosen
                    // columns, filters and reload flag are read from its fields.
                    frm_Listados_Filtros.ShowDialog();

                    //COMPROBAR BOTON DE ACEPTAR
                    if (frm_Listados_Filtros.g_bol_BotonAceptar)
                    {
                        //ASIGNAR COLUMNAS A MOSTRAR
                        g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA = frm_Listados_Filtros.g_lst_ColumnasAMostrar;

                        //MODIFICAR VISUALIZACIÓN LISTADO
                        bool bol_HaModidicadoAlgunaColumnaMostrarOculta = false;
                        // Each column is shown or hidden to match the dialog's selection, and the
                        // flag records whether any column actually changed state.
                        foreach (DataGridViewColumn Columna in ex_dgv_P_Pago_Bolsa_Listado.Columns)
                        {
                            if (g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA.Contains(Columna.Name))
                            {
                                if (Columna.Visible == false)
                                {
                                    bol_HaModidicadoAlgunaColumnaMostrarOculta = true;
                                }
                                Columna.Visible = true;
                            }
                            else
                            {
                                if (Columna.Visible)
                                {
                                    bol_HaModidicadoAlgunaColumnaMostrarOculta = true;
                                }
                                Columna.Visible = false;
                            }
                        }

                        //ASIGNAMOS VARIABLE QUE FILTRARÁ EL LISTADO
                        dct_Nuevos = frm_Listados_Filtros.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key, entry => entry.Value);
                        //COMPROBAMOS QUE HAYA CAMBIADO ALGO
                        if (bol_HaModidicadoAlgunaColumnaMostrarOculta == true && (dct_Nuevos == null || dct_Nuevos.Count == 0))
                        {
                            //RECARGAR
                            if (frm_Listados_Filtros.g_bol_RecargarListado)
                            {
                                //RECARGAR LISTADO
                                g_obj_Controladora.Recargar_Listado(true);
                            }
                        }
                        else if (dct_Nuevos != null && dct_Nuevos.Count > 0)
                        {
                            //CREAMOS INSTANCIA DE LA LIBRERIA CON EL PROCEDIMIENTO
                            //BUSCAR DE O.O.D.D EL ARCHIVO
                            Assembly Libreria = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_COMPRAS + ".dll");
                            // The filters are copied into a new dictionary just before this
                            // branch. With column changes and no filters, the listing reloads only
                            // if the dialog requested it. With filters, this branch runs. With
                            // neither, nothing happens.
                            Type GestionType = Libreria.GetType(Variables.G_STR_LIBRERIA_COMPRAS + "." + Variables.G_STR_LIBRERIA_OPCIONES);
                            object Instance = Activator.CreateInstance(GestionType);

                            //UTILIZAR PROCEDIMIENTO
                            MethodInfo Metodo = Instance.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_FILTRAR_REGISTROS_PARA_BOLSA, BindingFlags.NonPublic | BindingFlags.Instance);
                            // Passes the payment option code (G_STR_OPCION_COM_PAGO), not the bag
                            // option, along with the company ID, the active exercise ID, the
                            // visible columns and the filters. The method must return a
                            // List<long>, or the cast below throws.
                            object[] ArrParametros = new object[] { this.g_mdl_INTERNO_OpcionesDetalle_Modelo.opcion, Variables.G_STR_OPCION_COM_PAGO, this.P_Base_ValoresGenerales.lng_idEmpresa, this.P_Base_ValoresGenerales.EjercicioActivo.id, g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA, dct_Nuevos };
                            // The IDs returned are the records that match the filters. An empty or
                            // null result only reloads the listing if the dialog requested it.
                            List<long> lst_IdsSeleccionados = (List<long>)Metodo.Invoke(Instance, ArrParametros);

                            //COMPROBAR SI HAY ALGUN DOCUMENTO SELECCIONADO
                            if (lst_IdsSeleccionados != null && lst_IdsSeleccionados.Count > 0)
                            {
                                //----------------SELECCIÓN REGISTROS LISTADO Y CLAVES--------------------------
                                //GUARDAR REGISTROS SELECCIONADOS (FILAS DEL LISTADO)
                                List<object> lst_Registros = lst_IdsSeleccionados.Cast<object>().ToList();

                                //CREAMOS INSTANCIA
                                //BUSCAR DE O.O.D.D EL ARCHIVO
                                Instance = Activator.CreateInstance(GestionType);

                                //UTILIZAR PROCEDIMIENTO
                                Metodo = Instance.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_AGREGAR_BOLSA, BindingFlags.NonPublic | BindingFlags.Instance);
                                // A new instance of the same type runs the add-to-bag procedure,
                                // with the same argument layout Borrar uses: option, form, global
                                // values, working date and the IDs as objects.
                                ArrParametros = new object[] { this.g_mdl_INTERNO_OpcionesDetalle_Modelo.opcion, this, Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO, this.P_Base_FechaTrabajo, lst_Registros };
                                Metodo.Invoke(Instance, ArrParametros);
                            }
                            else
                            {
                                //RECARGAR
                                if (frm_Listados_Filtros.g_bol_RecargarListado)
                                {
                                    //RECARGAR LISTADO
                                    g_obj_Controladora.Recargar_Listado(true);
                                }
                            }
                        }
                    }
                }
            }
            //CONTROLAR ERRORES TIPO Control_Errores
            catch (Control_Errores)
            {
            }
            //CONTROLAR ERRORES
            catch (Exception exc)
            {
                //GUARDAR EN EL LOG DE ERRORES
                Control_Errores.Errores_Log("", exc, "P_Pago_Bolsa/FiltroAdd");
            }
        }

        //EVENTO PARA EL PROCEDIMIENTO DEL BORRADO DE FILTROS
        private void ex_btn_P_Pago_Bolsa_FiltroBorrar_Click(object sender, EventArgs e)
        {
            FiltroBorrar();
        }
        //PROCEDIMIENTO PARA EL BORRADO DE FILTROS
        private void FiltroBorrar()
        {
            // Follows the same dialog, visibility and filter steps as FiltroAdd. The differences
            // are the permission code 4 and that the matched IDs are passed to the remove-from-bag
            // procedure instead of the add procedure.
            try
            {
                //COMPROBAR PERMISOS BORRAR
                if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_PAGO_BOLSA, g_lst_INTERNO_Permisos_Modelo, 4, true))
                {
                    //CREAMOS DICCIONARIO VALORES FILTROS
                    Dictionary<string, object> dct_Nuevos = new Dictionary<string, object>();

                    //MOSTRAR FILTROS
                    PE_Listados_Filtros frm_Listados_Filtros = new PE_Listados_Filtros(g_obj_Controladora.g_obj_ABS_Listado_COM_Pagos_Bolsa, ex_dgv_P_Pago_Bolsa_Listado.Columns, dct_Nuevos);
                    frm_Listados_Filtros.ShowDialog();

                    //COMPROBAR BOTON DE ACEPTAR
                    if (frm_Listados_Filtros.g_bol_BotonAceptar)
                    {
                        //ASIGNAR COLUMNAS A MOSTRAR
                        g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA = frm_Listados_Filtros.g_lst_ColumnasAMostrar;

                        //MODIFICAR VISUALIZACIÓN LISTADO
                        bool bol_HaModidicadoAlgunaColumnaMostrarOculta = false;
                        foreach (DataGridViewColumn Columna in ex_dgv_P_Pago_Bolsa_Listado.Columns)
                        {
                            if (g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA.Contains(Columna.Name))
                            {
                                if (Columna.Visible == false)
                                {
                                    bol_HaModidicadoAlgunaColumnaMostrarOculta = true;
                                }
                                Columna.Visible = true;
                            }
                            else
                            {
                                if (Columna.Visible)
                                {
                                    bol_HaModidicadoAlgunaColumnaMostrarOculta = true;
                                }
                                Columna.Visible = false;
                            }
                        }

                        //ASIGNAMOS VARIABLE QUE FILTRARÁ EL LISTADO
                        dct_Nuevos = frm_Listados_Filtros.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key, entry => entry.Value);
                        //COMPROBAMOS QUE HAYA CAMBIADO ALGO
                        if (bol_HaModidicadoAlgunaColumnaMostrarOculta == true && (dct_Nuevos == null || dct_Nuevos.Count == 0))
                        {
                            //RECARGAR
                            if (frm_Listados_Filtros.g_bol_RecargarListado)
                            {
                                //RECARGAR LISTADO
                                g_obj_Controladora.Recargar_Listado(true);
                            }
                        }
                        else if (dct_Nuevos != null && dct_Nuevos.Count > 0)
                        {
                            //CREAMOS INSTANCIA DE LA LIBRERIA CON EL PROCEDIMIENTO
                            //BUSCAR DE O.O.D.D EL ARCHIVO
                            Assembly Libreria = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_COMPRAS + ".dll");
                            Type GestionType = Libreria.GetType(Variables.G_STR_LIBRERIA_COMPRAS + "." + Variables.G_STR_LIBRERIA_OPCIONES);
                            object Instance = Activator.CreateInstance(GestionType);

                            //UTILIZAR PROCEDIMIENTO
                            MethodInfo Metodo = Instance.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_FILTRAR_REGISTROS_PARA_BOLSA, BindingFlags.NonPublic | BindingFlags.Instance);
                            object[] ArrParametros = new object[] { this.g_mdl_INTERNO_OpcionesDetalle_Modelo.opcion, Variables.G_STR_OPCION_COM_PAGO, this.P_Base_ValoresGenerales.lng_idEmpresa, this.P_Base_ValoresGenerales.EjercicioActivo.id, g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA, dct_Nuevos };
                            List<long> lst_IdsSeleccionados = (List<long>)Metodo.Invoke(Instance, ArrParametros);

                            //COMPROBAR SI HAY ALGUN DOCUMENTO SELECCIONADO
                            if (lst_IdsSeleccionados != null && lst_IdsSeleccionados.Count > 0)
                            {
                                //----------------SELECCIÓN REGISTROS LISTADO Y CLAVES--------------------------
                                //GUARDAR REGISTROS SELECCIONADOS (FILAS DEL LISTADO)
                                List<object> lst_Registros = lst_IdsSeleccionados.Cast<object>().ToList();

                                //CREAMOS INSTANCIA
                                //BUSCAR DE O.O.D.D EL ARCHIVO
                                Instance = Activator.CreateInstance(GestionType);

                                //UTILIZAR PROCEDIMIENTO
                                Metodo = Instance.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_BORRAR_BOLSA, BindingFlags.NonPublic | BindingFlags.Instance);
                                // Uses the same remove procedure as Borrar, but the IDs come from
                                // the filter result instead of the selected grid rows.
                                ArrParametros = new object[] { this.g_mdl_INTERNO_OpcionesDetalle_Modelo.opcion, this, Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO, this.P_Base_FechaTrabajo, lst_Registros };
                                Metodo.Invoke(Instance, ArrParametros);
                            }
                            else
                            {
                                //RECARGAR
                                if (frm_Listados_Filtros.g_bol_RecargarListado)
                                {
                                    //RECARGAR LISTADO
                                    g_obj_Controladora.Recargar_Listado(true);
                                }
                            }
                        }
                    }
                }
            }
            //CONTROLAR ERRORES TIPO Control_Errores
            catch (Control_Errores)
            {
            }
            //CONTROLAR ERRORES
            catch (Exception exc)
            {
                //GUARDAR EN EL LOG DE ERRORES
                Control_Errores.Errores_Log("", exc, "P_Pago_Bolsa/FiltroBorrar");
            }
        }


        #endregion

        //EVENTO PARA ACTUALIZAR EL LISTADO
        private void ex_btn_P_Pago_Bolsa_Actualizar_Click(object sender, EventArgs e)
        {
            // The controladora is null if the constructor failed before creating it, so the check
            // keeps this button from throwing in that case.
            if (g_obj_Controladora != null)
            {
                g_obj_Controladora.Recargar_Listado(true);
            }
        }
    }
}
