/*
 * Shows the records held in the goods-entry "bolsa" listing, and lets the user sort them, export
 * them to Excel, delete selected ones, add or remove records chosen through a filter dialog, and
 * reload. The constructor gathers the option details, permissions, controller and saved screen
 * configuration. Load builds the grid columns and sort controls from the controller's listing
 * definition and that configuration, and Shown asks the controller to reload data only if setup
 * succeeded. Sorting keeps the grid and the controller's g_lst_Valores in the same order, and the
 * order button's Tag carries the direction ("1" descending). Delete, add and remove load a library
 * at runtime and invoke non-public methods on it by name, passing this form along.
 */
using ClosedXML.Excel;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Visualizacion;
using CalraVo._3_Vistas.Controladoras;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace CalraVo._3_Vistas
{
    /// <summary>
    /// Sets several properties inherited from P_Base_Mantenimientos: general values, work date,
    /// title, company caption, filtered IDs and the origin screen. The controller receives this
    /// form in its constructor and holds the data and column state that the methods below read and
    /// replace.
    /// </summary>
    public class P_EntradaMercanciaCabecera_Bolsa : P_Base_Mantenimientos
    {
        #region Controladores

        /// <summary>
        /// Created in the constructor with this form as argument. It holds the listing definition
        /// (g_obj_ABS_Listado_COM_EntradasMercanciaCabecera_Bolsa), the loaded items
        /// (g_lst_Valores) and the visible-column names (g_lst_ColumnasAMostrar_BOLSA), which this
        /// form reads and overwrites. Most methods dereference it, so they assume the constructor
        /// got past its creation.
        /// </summary>
        private Controladoras.P_EntradaMercanciaCabecera_Bolsa_Controladora g_obj_Controladora;

        #endregion


        #region Variables Globales




        /// <summary>
        /// Gives code in the same assembly access to the private designer progress bar.
        /// </summary>
        internal Selsaro_Controles.Selsaro_BarraProgreso Selsaro_BarraProgreso_Bolsa
        {
            get
            {
                return this.ex_pgb_P_EntradaMercanciaCabecera_Bolsa_BarraProgreso;
            }
        }
        /// <summary>
        /// Gives code in the same assembly the grid under a shorter name; the designer field itself
        /// is also public.
        /// </summary>
        internal Selsaro_Controles.Selsaro_DataGridView Selsaro_DataGridView_Listado
        {
            get
            {
                return this.ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado;
            }
        }





        /// <summary>
        /// Variable interna que contendrá todas las opciones de detalle de la opcion actual.
        /// </summary>
        public INTERNO_OpcionesDetalle_Modelo g_mdl_INTERNO_OpcionesDetalle_Modelo = null;

        /// <summary>
        /// Variable para saber si el construtor de la pantalla se han ejecutado correctamente.
        /// </summary>
        private bool g_bol_ConstructorPantalla_Terminado_Correctamente = true;

        /// <summary>
        /// Variables interna que contendrá los permisos para la clase actual.
        /// </summary>
        internal List<INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo = null;

        /// <summary>
        /// Configuracion del listado.
        /// </summary>
        private INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA = null;

        #endregion


        #region Constructores

        /// <summary>
        /// InitializeComponent runs outside the try, so the designer controls exist even if the
        /// rest of setup fails. Any failure inside the try is caught and recorded in
        /// g_bol_ConstructorPantalla_Terminado_Correctamente instead of being rethrown, so the form
        /// is still constructed and Shown decides whether to close it.
        /// </summary>
        public P_EntradaMercanciaCabecera_Bolsa(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo,
                                                 DateTime _dtt_FechaTrabajo)
        {
            //Iniciar componentes
            this.InitializeComponent();

            // The order of steps matters: the controller must exist before the saved configuration
            // is looked up, because the dictionary key comes from the controller's listing
            // definition, and the title cast needs the option details loaded just before.
            try
            {
                Selsaro_Aplicacion.Visualizacion.Repintar.Empezar(this);


                //Pongo que el CrossThread sea false para que pueda ejecutar los hilos sin problemas.
                Control.CheckForIllegalCrossThreadCalls = false;

                //Para que la informacion del usuario suba al control base de la pantalla
                base.P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;

                //Para que la informacion de la empresa suba al control base de la pantalla
                base.P_Base_FechaTrabajo = _dtt_FechaTrabajo;

                //Obtenemos la descripcion detalle de la opcion actual.
                this.g_mdl_INTERNO_OpcionesDetalle_Modelo = Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA_BOLSA);

                //Llamada al nuevo Controladora.
                g_obj_Controladora = new Controladoras.P_EntradaMercanciaCabecera_Bolsa_Controladora(this);


                //Obtenemos los permisos del usuario actual.
                this.g_lst_INTERNO_Permisos_Modelo = Selsaro_General.Datos_Generales.Permisos_Buscar(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA_BOLSA);

                //Miramos que la clase tenga titulo para la pantalla
                base.P_Base_TituloPantalla = ((PRV_OpcionesDetalle)g_mdl_INTERNO_OpcionesDetalle_Modelo).descripcion_TituloMantenimiento;

                //Obtenermos /Cargamos la configurarion de la pantalla
                if (Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA != null && Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    // The key is the listing's NOMBRELISTADO_ALMACENARCONFIGURACION name. If the
                    // global dictionary is null or empty, or lacks the key, the configuration
                    // model stays null, and every later configuration check in Load and
                    // CrearColumnas_Listado falls back to the listing definition's defaults.
                    if (Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(this.g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaCabecera_Bolsa.NOMBRELISTADO_ALMACENARCONFIGURACION()) == true)
                    {
                        // From here on this form only reads from the configuration model; it never
                        // writes to it.
                        this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA = Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA[this.g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaCabecera_Bolsa.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                    }

                }

                //Ponemos la info de la empresa
                if (base.P_Base_ValoresGenerales != null)
                {
                    // A failure while building the company caption is logged but does not mark the
                    // constructor as failed, unlike failures in the outer try. The caption is the
                    // company description followed by the work date in dd/MM/yyyy inside brackets.
                    try
                    {
                        //Cargo la informacion de la empresa
                        base.P_Base_Mantenimientos_InformacionEmpresaSeleccionada = base.P_Base_ValoresGenerales.str_Empresa_Descripcion + " - (" + base.P_Base_FechaTrabajo.ToString("dd/MM/yyyy") + ")";
                    }
                    catch (Exception ex)
                    {
                        Control_Errores.Errores_Log(string.Empty, ex, "P_EntradaMercanciaCabecera_Bolsa/P_EntradaMercanciaCabecera_Bolsa");
                    }

                }

                // The form stays disabled for the rest of the constructor. The finally block turns
                // Enabled back on whether or not an exception occurred, so the form always leaves
                // the constructor enabled.
                this.Enabled = false;

            }
            catch (Control_Errores ex)
            {
                //Marco como que el constructor no se ha terminado bien.
                this.g_bol_ConstructorPantalla_Terminado_Correctamente = false;

            }
            catch (Exception ex)
            {
                //Marco como que el constructor no se ha terminado bien.
                this.g_bol_ConstructorPantalla_Terminado_Correctamente = false;
                // Only general exceptions are logged here; a Control_Errores exception just clears
                // the flag. Either way, Shown later shows the load error message and leaves the
                // screen.
                Control_Errores.Errores_Log(string.Empty, ex, "P_EntradaMercanciaCabecera_Bolsa/P_EntradaMercanciaCabecera_Bolsa");

            }
            finally
            {
                this.Enabled = true;


            }
        }


        #endregion


        #region Eventos



        /// <summary>
        /// Columns are created first because that step fills the sort combo, and the selection
        /// below searches the combo's items. Setting SelectedItem raises the combo's selection
        /// handler, which calls Ordenar_DataGridView. That call does nothing while the grid still
        /// has no rows, and data is loaded later, in Shown.
        /// </summary>
        private void P_EntradaMercanciaCabecera_Bolsa_Load(object sender, EventArgs e)
        {
            try
            {
                //Cargo las columnas del listado.
                CrearColumnas_Listado();

                //Cambio la ordenacion del listado según el tipo
                if (this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA != null &&
                   this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_DIRECCION_PORDEFECTO != null &&
                   this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Trim().Length > 0
                    )
                {
                    // A saved direction of "1" calls the image helper with 0 and sets Tag to "1",
                    // which Ordenar_DataGridView reads as descending. Any other non-blank value,
                    // for example "0", calls the helper with 1 and sets Tag to "0", which means
                    // ascending.
                    if (this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Equals("1") == true)
                    {
                        //Establezco el orden que he encontrado en la configuracion
                        Funciones.Cambiar_Imagen_Boton_Orden(0, this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado);
                        this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.Tag = "1";
                    }
                    else
                    {
                        Funciones.Cambiar_Imagen_Boton_Orden(1, this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado);
                        this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.Tag = "0";
                    }
                }
                else
                {
                    //Le establezco la orderacion por defecto de la pantalla.
                    if (this.g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaCabecera_Bolsa.ORDENACION_TIPO_PORDEFECTO().Trim().Length > 0)
                    {
                        //Establezco el orden que he encontrado en la configuracion
                        if (this.g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaCabecera_Bolsa.ORDENACION_TIPO_PORDEFECTO().Equals("1") == true)
                        {
                            // This is the same mapping, taken from the listing definition's
                            // ORDENACION_TIPO_PORDEFECTO. When that is blank, neither branch runs
                            // and Tag keeps its designer value "0", ascending.
                            Funciones.Cambiar_Imagen_Boton_Orden(0, this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado);
                            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.Tag = "1";
                        }
                        else
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(1, this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado);
                            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.Tag = "0";
                        }
                    }
                }


                //Cargo o no la configuración del listado, según lo que haya guardado
                //Cambio la ordenacion del listado según el tipo
                if (this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA != null &&
                    this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_COLUMNA_PORDEFECTO != null &&
                    this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_COLUMNA_PORDEFECTO.Trim().Length > 0
                     )
                {
                    // The saved column is matched against the combo items' Descripcion, while the
                    // listing default below is matched against Identificador. If nothing matches,
                    // FirstOrDefault returns null and the combo is left with no selection.
                    this.ex_cbo_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.SelectedItem = this.ex_cbo_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Descripcion.Equals(this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_ORDEN_COLUMNA_PORDEFECTO)).FirstOrDefault();
                }
                else
                {
                    //Le establezco la orderacion por defecto de la pantalla.
                    if (this.g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaCabecera_Bolsa.ORDENACION_NOMBRECOLUMNA_PORDEFECTO().Trim().Length > 0)
                    {
                        // Identificador is the value Ordenar_DataGridView later uses both as the
                        // grid column name and as the property name read by reflection.
                        this.ex_cbo_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.SelectedItem = this.ex_cbo_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(this.g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaCabecera_Bolsa.ORDENACION_NOMBRECOLUMNA_PORDEFECTO())).FirstOrDefault();
                    }
                    else
                    {
                        // With no saved column and no default, the first combo item is selected.
                        // Only columns not marked Oculto were added to the combo.
                        this.ex_cbo_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.SelectedItem = this.ex_cbo_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().FirstOrDefault();
                    }
                }



            }
            catch (Exception ex)
            {
                //Miro que tipo de excepción he encontrado.
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log(string.Empty, ex, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name + "/" + System.Reflection.MethodInfo.GetCurrentMethod().Name);

                // A Load failure is logged and also clears
                // g_bol_ConstructorPantalla_Terminado_Correctamente. Load runs before Shown, so
                // Shown treats this like a constructor failure and closes the screen instead of
                // loading data.
                this.g_bol_ConstructorPantalla_Terminado_Correctamente = false;

            }



        }

        /// <summary>
        /// Data loading is deferred until the form has been shown. Recargar_Listado(true) is the
        /// same controller call used by the refresh button, the filter dialogs and
        /// P_Base_ActualizarRegistros_Campo.
        /// </summary>
        private void P_EntradaMercanciaCabecera_Bolsa_Shown(object sender, EventArgs e)
        {
            try
            {
                if (this.g_bol_ConstructorPantalla_Terminado_Correctamente == true)
                {
                    //Cargo la informacón del listado.
                    this.g_obj_Controladora.Recargar_Listado(true);

                }
                else
                {
                    //Mensaje de error
                    Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());

                    //Se sale de la pantalla
                    base.Salir_P_Base();

                }
            }
            catch (Control_Errores ex)
            {
                //Mensaje de error
                Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());

                //Se sale de la pantalla
                base.Salir_P_Base();

            }
            catch (Exception ex)
            {
                //Mensaje de error
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log(string.Empty, ex, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name + "/" + System.Reflection.MethodInfo.GetCurrentMethod().Name);
                // Every failure path in Shown shows the same load error message and calls
                // Salir_P_Base; only general exceptions are also logged.
                Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());

                //Se sale de la pantalla
                base.Salir_P_Base();
            }

        }

        #region Eventos Listado


        /// <summary>
        /// Builds one read-only text column for each entry in the listing definition's
        /// LISTADO_COLUMNAS, in the order of its Values. The method also appends the names of
        /// visible columns to the controller's g_lst_ColumnasAMostrar_BOLSA and fills the sort
        /// combo. It adds to the grid, the combo and that list without clearing them first, and is
        /// called only from Load.
        /// </summary>
        private void CrearColumnas_Listado()
        {
            //Pongo que no genere automaticamente las columnas
            this.ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado.AutoGenerateColumns = false;


            // Hidden columns are still added to the grid, with Visible set to false. This is why
            // Borrar and the sort code can find a column such as the key column by name even when
            // it is not shown.
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl_Columna in this.g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaCabecera_Bolsa.LISTADO_COLUMNAS().Values.ToList())
            {



                // Name is set equal to DataPropertyName, so every later lookup by name uses the
                // property name: saved widths, saved order, Sort, the Excel export and the key
                // cell in Borrar.
                DataGridViewTextBoxColumn dgvc_Columna = new DataGridViewTextBoxColumn();
                dgvc_Columna.DataPropertyName = mdl_Columna.Descripcion_Interna;
                dgvc_Columna.Name = mdl_Columna.Descripcion_Interna;
                dgvc_Columna.HeaderText = mdl_Columna.Descripcion_AMostrar;

                // A NoOcultable column is always shown. Otherwise Oculto hides it. Otherwise, when
                // a non-empty saved column list exists, the column is shown only if it is listed;
                // without such a list, Mostrado_PorDefecto decides. Example: a non-Oculto column
                // missing from a non-empty saved list is hidden even if Mostrado_PorDefecto is
                // true.
                bool bol_MostrarColumna = true;

                if (mdl_Columna.NoOcultable == false)
                {
                    //Miramos si el campo es no mostrable.
                    if (mdl_Columna.Oculto == true)
                    {
                        bol_MostrarColumna = false;
                    }
                    else
                    {
                        //Miramos si existe la configuración de la columna
                        if (this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA != null && this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNASAMOSTRAR != null && this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNASAMOSTRAR.Count > 0)
                        {
                            if (this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNASAMOSTRAR.Contains(mdl_Columna.Descripcion_Interna) == false)
                            {
                                bol_MostrarColumna = false;
                            }
                        }
                        else
                        {
                            if (mdl_Columna.Mostrado_PorDefecto == false)
                            {
                                bol_MostrarColumna = false;
                            }
                        }
                    }

                }


                dgvc_Columna.Visible = bol_MostrarColumna;

                //Añadimos las columnas a mostrar
                if (bol_MostrarColumna == true)
                {
                    // Only shown columns are recorded here. The filter dialogs later replace this
                    // list as a whole and pass it to the filtering procedure.
                    this.g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA.Add(mdl_Columna.Descripcion_Interna);
                }


                //Miramos si es de tipo fecha
                if (mdl_Columna.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.FECHA) == true)
                {
                    // "d" is the standard short date format, so dates are rendered in the current
                    // culture's short pattern.
                    dgvc_Columna.DefaultCellStyle.Format = "d";
                }




                //Miramos si esta el ancho estipulado en la configuracion
                if (this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA != null &&
                    this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ANCHO != null &&
                    this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ANCHO.Count > 0 &&
                    this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ANCHO.ContainsKey(mdl_Columna.Descripcion_Interna) == true)
                {
                    // A saved width takes precedence. Otherwise the definition's Ancho is used
                    // only when it is positive, so 0 or a negative value keeps the grid's default
                    // width.
                    dgvc_Columna.Width = this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ANCHO[mdl_Columna.Descripcion_Interna];
                }
                else
                {
                    //Miramos si tiene establecido el ancho
                    if (mdl_Columna.Ancho > 0)
                    {
                        dgvc_Columna.Width = mdl_Columna.Ancho;
                    }
                }


                dgvc_Columna.ReadOnly = true;

                //*********
                //ALINEACIÓN
                //*********
                //Miramos si es numerico
                if (
                    (mdl_Columna.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.DECIMAL) == true)
                    || (mdl_Columna.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.ENTERO) == true)
                    || (mdl_Columna.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.DOUBLE) == true)
                    || (mdl_Columna.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.LONG) == true))
                {
                    // DECIMAL, ENTERO, DOUBLE and LONG columns are right-aligned. Every other
                    // type, dates and booleans included, is left-aligned.
                    dgvc_Columna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else
                {
                    dgvc_Columna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }


                // The column goes into the grid before its combo item is added, and columns marked
                // Oculto never reach the combo, so they cannot be chosen as the sort column.
                this.ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado.Columns.Add(dgvc_Columna);


                //1º Cargamos el filtro de columnas a mostrar/ocultar, siempre que no esté oculto.
                if (mdl_Columna.Oculto == false)
                {
                    //2º Lo cargo en el combombo de orden de filas
                    this.ex_cbo_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.Items.Add(new INTERNO_ComboBox_Modelo(mdl_Columna.Descripcion_Interna, mdl_Columna.Descripcion_AMostrar));
                }
            }




            // Saved display positions are applied after all columns exist. A saved key that no
            // longer names a column is skipped.
            if (this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA != null && this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ORDEN != null && this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ORDEN.Count > 0)
            {
                //Cambiamos el orden de las columnas dependiendo de como lo haya guardado el usuario en la configuración
                foreach (var columnas in this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_BOLSA.LISTADO_COLUMNAS_ORDEN)
                {
                    if (this.ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado.Columns.Contains(columnas.Key) == true)
                    {
                        // DisplayIndex values are applied in the dictionary's enumeration order.
                        // Assigning one column's DisplayIndex shifts the indexes of the others, so
                        // the final layout depends on that order as well as on the stored numbers.
                        this.ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado.Columns[columnas.Key].DisplayIndex = columnas.Value;
                    }
                }
            }
        }

        /// <summary>
        /// The handler never writes Tag itself. It passes the opposite of the current state to
        /// Funciones.Cambiar_Imagen_Boton_Orden and then sorts by whatever Tag holds afterwards.
        /// </summary>
        private void ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado_Click(object sender, EventArgs e)
        {
            //Pongo el orden del ListadoNegocios
            if (ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.Tag.ToString().Equals("1") == true)
            {
                //Cambio la imagen del botón
                Funciones.Cambiar_Imagen_Boton_Orden(1, this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado);
            }
            else
            {
                //Cambio la imagen del botón
                Funciones.Cambiar_Imagen_Boton_Orden(0, this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado);
            }

            //Establezco los registros
            Ordenar_DataGridView();
        }

        /// <summary>
        /// Any change of the combo selection re-sorts, including the selections made in code during
        /// Load.
        /// </summary>
        private void ex_cbo_P_EntradaMercanciaCabecera_Bolsa_OrdenListado_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Establezco los registros
            Ordenar_DataGridView();
        }

        /// <summary>
        /// Sorts the grid and the controller's g_lst_Valores by the same property and direction. It
        /// then rebuilds base.P_Base_Objetos_Filtrados as the key IDs in the new order and selects
        /// the first row. Nothing happens when the grid has no rows, and any exception is caught
        /// with no log or message.
        /// </summary>
        private void Ordenar_DataGridView()
        {
            try
            {
                if (this.ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado.Rows.Count > 0)
                {
                    ListSortDirection drcAscending = ListSortDirection.Ascending;


                    // A Tag of "1" means descending; any other text, including the designer's
                    // initial "0", means ascending.
                    if (this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.Tag.ToString().Equals("1") == true)
                    {
                        drcAscending = ListSortDirection.Descending;
                    }


                    // The selected item's Identificador serves both as the grid column name for
                    // DataGridView.Sort and as the property name read by reflection from each
                    // item, so it has to match both.
                    if (this.ex_cbo_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.SelectedItem != null && ((INTERNO_ComboBox_Modelo)this.ex_cbo_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.SelectedItem).Identificador.Trim().Length > 0)
                    {
                        this.ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado.Sort(this.ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado.Columns[((INTERNO_ComboBox_Modelo)this.ex_cbo_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.SelectedItem).Identificador], drcAscending);

                        //Pongo el orden
                        if (this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.Tag.ToString().Equals("1") == true)
                        {
                            // Each sort key is fetched through GetProperty(...).GetValue on the
                            // item's runtime type. OrderBy and OrderByDescending compare the boxed
                            // values with the default comparer, and ToList replaces the
                            // controller's list with a new, reordered one.
                            this.g_obj_Controladora.g_lst_Valores = this.g_obj_Controladora.g_lst_Valores.OrderByDescending(m => m.GetType().GetProperty(((INTERNO_ComboBox_Modelo)this.ex_cbo_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.SelectedItem).Identificador).GetValue(m, null)).ToList();
                        }
                        else
                        {
                            this.g_obj_Controladora.g_lst_Valores = this.g_obj_Controladora.g_lst_Valores.OrderBy(m => m.GetType().GetProperty(((INTERNO_ComboBox_Modelo)this.ex_cbo_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.SelectedItem).Identificador).GetValue(m, null)).ToList();
                        }

                    }
                    else
                    {
                        // With no usable combo selection, the listing's
                        // ORDENACION_NOMBRECOLUMNA_PORDEFECTO is used as the column and property
                        // name for both sorts.
                        this.ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado.Sort(this.ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado.Columns[this.g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaCabecera_Bolsa.ORDENACION_NOMBRECOLUMNA_PORDEFECTO()], drcAscending);

                        //Pongo el orden
                        if (this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.Tag.ToString().Equals("1") == true)
                        {
                            this.g_obj_Controladora.g_lst_Valores = this.g_obj_Controladora.g_lst_Valores.OrderByDescending(m => m.GetType().GetProperty(this.g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaCabecera_Bolsa.ORDENACION_NOMBRECOLUMNA_PORDEFECTO()).GetValue(m, null)).ToList();
                        }
                        else
                        {
                            this.g_obj_Controladora.g_lst_Valores = this.g_obj_Controladora.g_lst_Valores.OrderBy(m => m.GetType().GetProperty(this.g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaCabecera_Bolsa.ORDENACION_NOMBRECOLUMNA_PORDEFECTO()).GetValue(m, null)).ToList();
                        }
                    }


                    //Para ordenar la lista actual de los datos
                    string str_NombreCampoClave = "id";
                    // The key column is the first LISTADO_COLUMNAS entry marked ColumnaClave. When
                    // none is marked, the property name "id" is assumed. Borrar uses the same
                    // rule.
                    INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl_CampoClave = this.g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaCabecera_Bolsa.LISTADO_COLUMNAS().Values.Where(m => m.ColumnaClave == true).FirstOrDefault();
                    if (mdl_CampoClave != null)
                    {
                        str_NombreCampoClave = mdl_CampoClave.Descripcion_Interna;
                    }

                    //Cargamos todos los identificadores
                    base.P_Base_Objetos_Filtrados = (from m in this.g_obj_Controladora.g_lst_Valores
                                                     select new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_CamposClave_Modelo
                                                     {
                                                         // Convert.ToInt64 turns each key value into a long;
                                                         // a null value gives 0. A value that cannot be
                                                         // converted throws, and the method's catch then ends
                                                         // the sort without selecting a row.
                                                         ID = Convert.ToInt64(m.GetType().GetProperty(str_NombreCampoClave).GetValue(m, null))
                                                     }).ToList();



                    this.ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado.ClearSelection();
                    // Rows[0] exists because this code is reached only when Rows.Count > 0.
                    // Clearing first leaves only the first row selected, so Borrar then works on
                    // that single row unless the user selects more.
                    this.ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado.Rows[0].Selected = true;
                }
            }
            catch (Exception ex)
            {

            }

        }

        #endregion








        #endregion

        #region Metodos Cruzados

        /// <summary>
        /// Ignores a null or empty list of changes. Otherwise it forwards the same list and action
        /// to the origin screen, if there is one, and then reloads this listing whatever the action
        /// type is.
        /// </summary>
        public override void P_Base_ActualizarRegistros_Campo(List<Selsaro_Aplicacion.General.INTERNO_ActualizarCampoListadoGeneral_Modelo> _lst_CamposActualizar, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION _enum_TipoAccion)
        {
            if (_lst_CamposActualizar != null && _lst_CamposActualizar.Count > 0)
            {
                //Enviamos al padre actualizado, que de paso se encargara de actualizar todos los padres hacendentes desde el
                if (base.P_Base_PantallaOrigen != null)
                {
                    base.P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(_lst_CamposActualizar, _enum_TipoAccion);
                }


                this.g_obj_Controladora.Recargar_Listado(true);
            }
        }




        #endregion






        #region Exportar_Excel

        private void ex_btn_P_EntradaMercanciaCabecera_Bolsa_ExportarExcel_Click(object sender, EventArgs e)
        {
            Exportar_Excel();
        }

        /// <summary>
        /// After the EXPORTAR_EXCEL permission check, builds a one-sheet workbook. Row 1 holds the
        /// headers of the visible grid columns in display order, and each item of g_lst_Valores
        /// fills one row below it. Values are read by reflection from the property named like the
        /// grid column. Rows follow g_lst_Valores, which Ordenar_DataGridView keeps in the grid's
        /// sort order. The using block disposes the workbook whether or not it is saved.
        /// </summary>
        private void Exportar_Excel()
        {
            //Comprueba los permiso del usuario conectado
            if (Selsaro_General.Datos_Generales.Permisos_Comprobar(((PRV_OpcionesDetalle)this.g_mdl_INTERNO_OpcionesDetalle_Modelo).opcion, this.g_lst_INTERNO_Permisos_Modelo, (int)Selsaro_Aplicacion.General.Enumerados.G_ENUM_PERMISOS.EXPORTAR_EXCEL, true) == true)
            {
                //Cargamos el libro
                using (XLWorkbook xlw_Excel = new XLWorkbook())
                {
                    try
                    {
                        //Cargo la hoja excel principal
                        var ws = xlw_Excel.Worksheets.Add("Hoja 1");


                        //Añadir la cabecera
                        int col = 1;

                        //Cargamos todas las columnas del grid
                        List<DataGridViewColumn> lst_Columnas = (from r in this.ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado.Columns.Cast<DataGridViewColumn>().Where(r => r.Visible == true)
                                                                 orderby r.DisplayIndex
                                                                 select r).ToList();




                        // col starts at 1 because ClosedXML cells are 1-based. Header cells take
                        // the application's main color as background and its header-text color as
                        // font, both converted to hex for XLColor.FromHtml.
                        foreach (DataGridViewColumn dgvc_Columna in lst_Columnas)
                        {
                            //Añadir la cabecera
                            ws.Cell(1, col).Value = dgvc_Columna.HeaderText;
                            ws.Cell(1, col).Style.Fill.BackgroundColor = XLColor.FromHtml(Selsaro_Aplicacion.General.Funciones.Convertir_Color_Hexadecimal(Selsaro_Aplicacion.Visualizacion.Colores.G_COLOR_PRINCIPAL_BASE));
                            ws.Cell(1, col).Style.Font.FontColor = XLColor.FromHtml(Selsaro_Aplicacion.General.Funciones.Convertir_Color_Hexadecimal(Selsaro_Aplicacion.Visualizacion.Colores.G_COLOR_LISTADO_CABECERA_LETRA));

                            col++;
                        }

                        //Añadir el cuerpo
                        int rw = 0;
                        // rw and col2 are 0-based, and row 1 is the header, so data goes to cell
                        // (rw + 2, col2 + 1). Example: the third item's second visible column has
                        // rw = 2 and col2 = 1, and lands in cell (4, 2).
                        int col2 = 0;


                        //Cargamos los datos a exportar
                        if (this.g_obj_Controladora.g_lst_Valores != null)
                        {
                            // The rows written are every loaded item, not only the grid's selected
                            // rows.
                            foreach (var row in this.g_obj_Controladora.g_lst_Valores)
                            {

                                foreach (DataGridViewColumn dgvc_Columna in lst_Columnas)
                                {
                                    // The grid column's Name equals the definition's
                                    // Descripcion_Interna, as set in CrearColumnas_Listado, so it
                                    // serves as the key into LISTADO_COLUMNAS.
                                    string str_NombreColumna = dgvc_Columna.Name;

                                    // Cargamos los datos
                                    INTERNO_ABS_Listado_ColumnasDatos_Modelo mdlColumna = this.g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaCabecera_Bolsa.LISTADO_COLUMNAS()[str_NombreColumna];

                                    // When the definition yields no model for the column name, the
                                    // cell is written empty and the column counter still advances,
                                    // so later columns keep their positions.
                                    if (mdlColumna != null)
                                    {
                                        //Miramos si es fecha
                                        if (mdlColumna.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.FECHA) == true)
                                        {
                                            // The property must hold a DateTime or null. The date
                                            // is passed to the cell as a dd/MM/yyyy string, with a
                                            // date format set on its style, and a null date gives
                                            // an empty cell.
                                            DateTime? ddt_Fecha = (DateTime?)row.GetType().GetProperty(mdlColumna.Descripcion_Interna).GetValue(row, null);
                                            if (ddt_Fecha != null)
                                            {
                                                ws.Cell(rw + 2, col2 + 1).SetValue(ddt_Fecha.Value.ToString("dd/MM/yyyy")).Style.DateFormat.SetFormat("dd/mm/yyyy");
                                            }
                                            else
                                            {
                                                ws.Cell(rw + 2, col2 + 1).Value = string.Empty;
                                            }


                                        }
                                        else if (mdlColumna.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.BOOLEAN) == true)
                                        {
                                            bool? bol_valor = (bool?)row.GetType().GetProperty(mdlColumna.Descripcion_Interna).GetValue(row, null);

                                            // Booleans become the text "X" when true, and an empty
                                            // string when false or null.
                                            string str_Valor = (bol_valor != null && (bool)bol_valor == true) ? "X" : string.Empty;


                                            ws.Cell(rw + 2, col2 + 1).SetValue(str_Valor).SetDataType(XLDataType.Text);
                                        }
                                        else if (mdlColumna.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.DECIMAL) == true)
                                        {
                                            decimal? decValor = (decimal?)row.GetType().GetProperty(mdlColumna.Descripcion_Interna).GetValue(row, null);

                                            // The decimal is turned into a string with the current
                                            // culture, and any comma is replaced by a dot before
                                            // the cell is typed as a number. Example: 1234,5 under
                                            // a comma-decimal culture becomes "1234.5".
                                            string str_Valor = (decValor != null ? decValor.ToString() : string.Empty).Replace(",", ".");

                                            ws.Cell(rw + 2, col2 + 1).SetValue(str_Valor).SetDataType(XLDataType.Number);
                                            ws.Cell(rw + 2, col2 + 1).Style.NumberFormat.Format = "0.0#?";
                                            ws.Cell(rw + 2, col2 + 1).Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Right;
                                        }
                                        else if (mdlColumna.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.ENTERO) == true)
                                        {
                                            // The property must hold an int or null. Unboxing into
                                            // int? fails for other numeric types, and the outer
                                            // catch then reports an export error. The LONG branch
                                            // below has the same rule for long.
                                            int? intValor = (int?)row.GetType().GetProperty(mdlColumna.Descripcion_Interna).GetValue(row, null);


                                            string str_Valor = (intValor != null ? intValor.ToString() : string.Empty);

                                            ws.Cell(rw + 2, col2 + 1).SetValue(str_Valor).SetDataType(XLDataType.Number);
                                            ws.Cell(rw + 2, col2 + 1).Style.NumberFormat.Format = "0";
                                            ws.Cell(rw + 2, col2 + 1).Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Right;
                                        }
                                        else if (mdlColumna.TipoDato.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.LONG) == true)
                                        {
                                            long? lngValor = (long?)row.GetType().GetProperty(mdlColumna.Descripcion_Interna).GetValue(row, null);


                                            string str_Valor = (lngValor != null ? lngValor.ToString() : string.Empty);

                                            ws.Cell(rw + 2, col2 + 1).SetValue(str_Valor).SetDataType(XLDataType.Number);
                                            ws.Cell(rw + 2, col2 + 1).Style.NumberFormat.Format = "0";
                                            ws.Cell(rw + 2, col2 + 1).Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Right;
                                        }
                                        else
                                        {

                                            // Any other data type, DOUBLE included, is cast to
                                            // string, so such properties must hold a string or
                                            // null.
                                            string str_Valor = (string)row.GetType().GetProperty(mdlColumna.Descripcion_Interna).GetValue(row, null);

                                            ws.Cell(rw + 2, col2 + 1).SetValue(str_Valor).SetDataType(XLDataType.Text);
                                            ws.Cell(rw + 2, col2 + 1).Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left;

                                        }

                                    }
                                    else
                                    {
                                        ws.Cell(rw + 2, col2 + 1).Value = string.Empty;
                                    }


                                    // col2 advances once per visible column, in step with the
                                    // header loop, so headers and values stay aligned.
                                    col2 = col2 + 1;

                                }

                                rw = rw + 1;
                                // Resetting col2 starts each item's row at column 1 again.
                                col2 = 0;
                            }
                        }



                        //Titulo donde se guardara el excel.
                        SaveFileDialog theDialog = new SaveFileDialog();
                        // The workbook is fully built before the dialog opens; cancelling the
                        // dialog discards it without writing a file.
                        theDialog.Filter = "Excel (*.xlsx)|*.xlsx";
                        theDialog.Title = "Excel";

                        //Establece la opcion de fit
                        ws.Columns().AdjustToContents();


                        //Miramos que el usuario no cancele la exportación.
                        if (theDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            //**
                            //Guardamos el excel
                            //**
                            xlw_Excel.SaveAs(theDialog.FileName);

                            //Mensaje del guardado
                            Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_EXPORTAREXCEL_CORRECTO());

                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure while building or saving is logged, and the generic export
                        // error message is shown.
                        Control_Errores.Errores_Log(string.Empty, ex, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name + "/" + System.Reflection.MethodInfo.GetCurrentMethod().Name);
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_EXPORTAREXCEL());
                    }

                }
            }

        }



        #endregion








        #region BOTONES

        #region Borrar



        private void ex_btn_P_EntradaMercanciaCabecera_Bolsa_Borrar_Click(object sender, EventArgs e)
        {
            Borrar();
        }



        /// <summary>
        /// Needs the BORRAR permission. Collects the key IDs of the selected grid rows as boxed
        /// longs and passes them to a non-public method named by
        /// G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_BORRAR_BOLSA, on a new instance of a type from a
        /// library loaded from disk. The method is invoked even when no row is selected, with an
        /// empty list. Control_Errores exceptions are dropped without logging; others are logged.
        /// </summary>
        private void Borrar()
        {
            try
            {
                //Miramos si tiene los permisos necesarios
                if (Selsaro_General.Datos_Generales.Permisos_Comprobar(((PRV_OpcionesDetalle)g_mdl_INTERNO_OpcionesDetalle_Modelo).opcion, this.g_lst_INTERNO_Permisos_Modelo, (int)Selsaro_Aplicacion.General.Enumerados.G_ENUM_PERMISOS.BORRAR, true) == true)
                {
                    //Variables basicas, usadas en los dos casos.
                    List<object> lst_Datos = new List<object>();

                    //Primero miro que tiene registros para borrar
                    if (this.ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado.Rows.Count > 0)
                    {

                        //Carga el nombre de como esta en la clase
                        string str_NombreCampo = "id";
                        // The key ID is read from the grid cell named by the key column.
                        // CrearColumnas_Listado adds hidden columns too, so that cell exists even
                        // when the column is not shown.
                        INTERNO_ABS_Listado_ColumnasDatos_Modelo mdlColumna = this.g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaCabecera_Bolsa.LISTADO_COLUMNAS().Values.Where(m => m.ColumnaClave == true).FirstOrDefault();
                        if (mdlColumna != null)
                        {
                            str_NombreCampo = mdlColumna.Descripcion_Interna;
                        }



                        //Miramos que haya alguna selección para realizar el proceso
                        if (this.ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado.SelectedRows != null && this.ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado.SelectedRows.Count > 0)
                        {
                            //Proceso de relizar
                            foreach (DataGridViewRow drg_fila in this.ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado.SelectedRows)
                            {
                                //*********
                                //PROCESO
                                //*********
                                //Mete los ids de los registros marcados para borrar
                                lst_Datos.Add(Convert.ToInt64(drg_fila.Cells[str_NombreCampo].Value.ToString()));

                            }
                        }
                    }




                    //*********
                    //PROCESO
                    //*********

                    //Carga los proceso de la clase objeto con sus instancias.
                    System.Reflection.Assembly DLL = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_COMPRAS + ".dll");
                    // The assembly path is G_STR_LIBRERIA_RUTAINICIAL, a backslash,
                    // G_STR_LIBRERIA_COMPRAS and ".dll". The type name is G_STR_LIBRERIA_COMPRAS,
                    // a dot and G_STR_LIBRERIA_OPCIONES. Both settings have to agree with the
                    // library on disk.
                    Type type = DLL.GetType(Variables.G_STR_LIBRERIA_COMPRAS + "." + Variables.G_STR_LIBRERIA_OPCIONES);


                    //Necesitamos inicializar una instancia de la clase objetos
                    object objClase = Activator.CreateInstance(type);

                    //Cargo el método de forma o privada o publica.
                    MethodInfo oMethodInfo = objClase.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_BORRAR_BOLSA, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

                    // BindingFlags.NonPublic | Instance finds only non-public instance methods.
                    // MethodInfo.Invoke binds the array by position, so the five arguments must
                    // match the target method's parameters in order and type: option code, this
                    // form, the global values model, the work date and the ID list.
                    object[] param_PyG = new object[] { ((PRV_OpcionesDetalle)this.g_mdl_INTERNO_OpcionesDetalle_Modelo).opcion,
                                                        this,
                                                        Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO,
                                                        base.P_Base_FechaTrabajo,
                                                        lst_Datos};

                    //Lanzo el método para que borre los documentos o documento.
                    oMethodInfo.Invoke(objClase, param_PyG);
                }

            }
            catch (Control_Errores ex)
            {
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(string.Empty, ex, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name + "/" + System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }
        }

        #endregion


        #region Añadir Filtros

        private void ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroAdd_Click(object sender, EventArgs e)
        {
            FiltroAdd();
        }


        /// <summary>
        /// Needs the CREAR permission. Opens the filter dialog on the listing definition and the
        /// grid columns. On accept, it applies the dialog's column choice to the grid, then either
        /// reloads or runs the filtering procedure, and adds the IDs that procedure returns to the
        /// bolsa through the add procedure.
        /// </summary>
        private void FiltroAdd()
        {
            try
            {
                //Miramos si tiene los permisos necesarios
                if (Selsaro_General.Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA_BOLSA, this.g_lst_INTERNO_Permisos_Modelo, (int)Selsaro_Aplicacion.General.Enumerados.G_ENUM_PERMISOS.CREAR, true) == true)
                {
                    // This dictionary is handed to the dialog, but it is later replaced by a copy
                    // of the dialog's g_dct_ListadoFiltros, so only the dialog's dictionary
                    // decides which filters apply.
                    Dictionary<string, object> dct_Retorno = new Dictionary<string, object>();


                    PE_Listados_Filtros pe_ListadosFiltros = new PE_Listados_Filtros(this.g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaCabecera_Bolsa, this.ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado.Columns, dct_Retorno);
                    // ShowDialog is modal, so the code below runs only after the dialog closes.
                    pe_ListadosFiltros.ShowDialog();

                    if (pe_ListadosFiltros.g_bol_BotonAceptar == true)
                    {
                        // The controller's visible-column list is replaced by the dialog's list,
                        // not merged with it.
                        this.g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA = pe_ListadosFiltros.g_lst_ColumnasAMostrar;

                        //Establezco las columnas a mostrar y a ocultar
                        bool bol_Refrescar = false;
                        // bol_Refrescar records whether any column's visibility actually changed.
                        // Example: hiding one column that was visible sets it to true, while
                        // re-confirming the current set leaves it false.
                        foreach (DataGridViewColumn dgvc_DataGridViewColumn in this.ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado.Columns)
                        {
                            if (this.g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA.Contains(dgvc_DataGridViewColumn.Name) == true)
                            {
                                if (dgvc_DataGridViewColumn.Visible == false)
                                {
                                    bol_Refrescar = true;
                                }

                                dgvc_DataGridViewColumn.Visible = true;


                            }
                            else
                            {
                                if (dgvc_DataGridViewColumn.Visible == true)
                                {
                                    bol_Refrescar = true;
                                }

                                dgvc_DataGridViewColumn.Visible = false;
                            }
                        }


                        //Lo hago de esta manera, para no sacar el warking del convert.todictionary
                        dct_Retorno = pe_ListadosFiltros.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key,
                                                        entry => entry.Value);

                        //Comprovamos que hallan cargado algún filtro
                        if (bol_Refrescar == true && (dct_Retorno == null || dct_Retorno.Count == 0))
                        {
                            //Recargamos el listado
                            if (pe_ListadosFiltros.g_bol_RecargarListado == true)
                            {
                                // A reload happens only when visibility changed, no filter was
                                // entered and the dialog's g_bol_RecargarListado is set. With
                                // unchanged visibility and no filters, nothing further happens.
                                this.g_obj_Controladora.Recargar_Listado(true);
                            }

                        }
                        else if (dct_Retorno != null && dct_Retorno.Count > 0)
                        {
                            //Carga los proceso de la clase objeto con sus instancias.
                            System.Reflection.Assembly DLL = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_COMPRAS + ".dll");
                            Type type = DLL.GetType(Variables.G_STR_LIBRERIA_COMPRAS + "." + Variables.G_STR_LIBRERIA_OPCIONES);


                            //Necesitamos inicializar una instancia de la clase objetos
                            object objClase = Activator.CreateInstance(type);

                            //Cargo el método de forma o privada o publica.
                            MethodInfo oMethodInfo = objClase.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_FILTRAR_REGISTROS_PARA_BOLSA, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

                            // The filtering procedure receives the option code,
                            // G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA (without the _BOLSA
                            // suffix), the company id, the EjercicioActivo id, the visible columns
                            // and the filters. Its result is cast to List<long>: a null result
                            // passes the cast, and any other type throws into the catch below.
                            object[] param_PyG = new object[] { ((PRV_OpcionesDetalle)this.g_mdl_INTERNO_OpcionesDetalle_Modelo).opcion,
                                                                Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA,
                                                                base.P_Base_ValoresGenerales.lng_idEmpresa,
                                                                base.P_Base_ValoresGenerales.EjercicioActivo.id,
                                                                this.g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA,
                                                                dct_Retorno};

                            //Lanzo el método para que filtre los registros.
                            List<long> lst_RegistrosMarcados = (List<long>)oMethodInfo.Invoke(objClase, param_PyG);

                            //Miramos si ya tiene que es encadenar a los documentos asociados
                            if (lst_RegistrosMarcados != null && lst_RegistrosMarcados.Count > 0)
                            {
                                //Pasamos toda la lista de long a object
                                List<object> lst_Datos = lst_RegistrosMarcados.Cast<object>().ToList();


                                //Creamos un objeto con el namespace de la clase
                                object objClase2 = Activator.CreateInstance(type);

                                //Cargo el método de forma o privada o publica.
                                MethodInfo oMethodInfo2 = objClase2.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_AGREGAR_BOLSA, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

                                // A second new instance of the same type runs the add procedure
                                // with the same five-argument layout that Borrar uses, with the
                                // matched IDs boxed as objects. When the filter matches nothing,
                                // the listing is reloaded only if the dialog asked for it.
                                object[] param_PyG2 = new object[] { ((PRV_OpcionesDetalle)this.g_mdl_INTERNO_OpcionesDetalle_Modelo).opcion,
                                                                    this,
                                                                    Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO,
                                                                    base.P_Base_FechaTrabajo,
                                                                    lst_Datos};

                                //Lanzo el método para que añada los documentos a la bolsa.
                                oMethodInfo2.Invoke(objClase2, param_PyG2);
                            }
                            else
                            {
                                //Recargamos el listado
                                if (pe_ListadosFiltros.g_bol_RecargarListado == true)
                                {
                                    this.g_obj_Controladora.Recargar_Listado(true);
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
                // Control_Errores exceptions from the dialog or the invoked procedures are
                // dropped; any other exception is logged.
                Control_Errores.Errores_Log(string.Empty, ex, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name + "/" + System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }
        }


        #endregion


        #region Borrar Filtros

        private void ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroBorrar_Click(object sender, EventArgs e)
        {
            FiltroBorrar();
        }


        /// <summary>
        /// Follows the same flow as FiltroAdd, but is gated by the BORRAR permission and ends in
        /// the bolsa delete procedure instead of the add procedure, so records that match the
        /// filters are removed.
        /// </summary>
        private void FiltroBorrar()
        {
            try
            {
                //Miramos si tiene los permisos necesarios
                if (Selsaro_General.Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA_BOLSA, this.g_lst_INTERNO_Permisos_Modelo, (int)Selsaro_Aplicacion.General.Enumerados.G_ENUM_PERMISOS.BORRAR, true) == true)
                {
                    Dictionary<string, object> dct_Retorno = new Dictionary<string, object>();


                    PE_Listados_Filtros pe_ListadosFiltros = new PE_Listados_Filtros(this.g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaCabecera_Bolsa, this.ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado.Columns, dct_Retorno);
                    pe_ListadosFiltros.ShowDialog();

                    if (pe_ListadosFiltros.g_bol_BotonAceptar == true)
                    {
                        // As in FiltroAdd, the dialog's column list replaces the controller's list
                        // before the grid columns are updated from it.
                        this.g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA = pe_ListadosFiltros.g_lst_ColumnasAMostrar;

                        //Establezco las columnas a mostrar y a ocultar
                        bool bol_Refrescar = false;
                        foreach (DataGridViewColumn dgvc_DataGridViewColumn in this.ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado.Columns)
                        {
                            if (this.g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA.Contains(dgvc_DataGridViewColumn.Name) == true)
                            {
                                if (dgvc_DataGridViewColumn.Visible == false)
                                {
                                    bol_Refrescar = true;
                                }

                                dgvc_DataGridViewColumn.Visible = true;


                            }
                            else
                            {
                                if (dgvc_DataGridViewColumn.Visible == true)
                                {
                                    bol_Refrescar = true;
                                }

                                dgvc_DataGridViewColumn.Visible = false;
                            }
                        }


                        //Lo hago de esta manera, para no sacar el warking del convert.todictionary
                        dct_Retorno = pe_ListadosFiltros.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key,
                                                        entry => entry.Value);

                        //Comprovamos que hallan cargado algún filtro
                        if (bol_Refrescar == true && (dct_Retorno == null || dct_Retorno.Count == 0))
                        {
                            //Recargamos el listado
                            if (pe_ListadosFiltros.g_bol_RecargarListado == true)
                            {
                                this.g_obj_Controladora.Recargar_Listado(true);
                            }

                        }
                        else if (dct_Retorno != null && dct_Retorno.Count > 0)
                        {
                            //Carga los proceso de la clase objeto con sus instancias.
                            System.Reflection.Assembly DLL = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_COMPRAS + ".dll");
                            Type type = DLL.GetType(Variables.G_STR_LIBRERIA_COMPRAS + "." + Variables.G_STR_LIBRERIA_OPCIONES);


                            //Necesitamos inicializar una instancia de la clase objetos
                            object objClase = Activator.CreateInstance(type);

                            //Cargo el método de forma o privada o publica.
                            MethodInfo oMethodInfo = objClase.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_FILTRAR_REGISTROS_PARA_BOLSA, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

                            object[] param_PyG = new object[] { ((PRV_OpcionesDetalle)this.g_mdl_INTERNO_OpcionesDetalle_Modelo).opcion,
                                                                Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA,
                                                                base.P_Base_ValoresGenerales.lng_idEmpresa,
                                                                base.P_Base_ValoresGenerales.EjercicioActivo.id,
                                                                this.g_obj_Controladora.g_lst_ColumnasAMostrar_BOLSA,
                                                                dct_Retorno};

                            //Lanzo el método para que filtre los registros.
                            List<long> lst_RegistrosMarcados = (List<long>)oMethodInfo.Invoke(objClase, param_PyG);

                            //Miramos si ya tiene que es encadenar a los documentos asociados
                            if (lst_RegistrosMarcados != null && lst_RegistrosMarcados.Count > 0)
                            {
                                //Pasamos toda la lista de long a object
                                List<object> lst_Datos = lst_RegistrosMarcados.Cast<object>().ToList();


                                //Creamos un objeto con el namespace de la clase
                                object objClase2 = Activator.CreateInstance(type);

                                //Cargo el método de forma o privada o publica.
                                MethodInfo oMethodInfo2 = objClase2.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_BORRAR_BOLSA, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

                                // This is the same five-argument layout as Borrar, so records
                                // chosen by filter and records chosen by row selection reach the
                                // same delete procedure.
                                object[] param_PyG2 = new object[] { ((PRV_OpcionesDetalle)this.g_mdl_INTERNO_OpcionesDetalle_Modelo).opcion,
                                                                    this,
                                                                    Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO,
                                                                    base.P_Base_FechaTrabajo,
                                                                    lst_Datos};

                                //Lanzo el método para que borre los documentos o documento.
                                oMethodInfo2.Invoke(objClase2, param_PyG2);
                            }
                            else
                            {
                                //Recargamos el listado
                                if (pe_ListadosFiltros.g_bol_RecargarListado == true)
                                {
                                    this.g_obj_Controladora.Recargar_Listado(true);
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
                Control_Errores.Errores_Log(string.Empty, ex, System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name + "/" + System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }
        }


        #endregion





        /// <summary>
        /// The null check covers a constructor that failed before it created the controller.
        /// </summary>
        private void ex_btn_P_EntradaMercanciaCabecera_Bolsa_Actualizar_Click(object sender, EventArgs e)
        {
            if (this.g_obj_Controladora != null)
            {
                //Establezco los registros
                this.g_obj_Controladora.Recargar_Listado(true);
            }
        }

        #endregion


        #region Diseñador

        /// <summary>
        /// Container for designer components; Dispose releases it when the form is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroBorrar;
        private System.Windows.Forms.Panel pnl_Contenedor_Inferior;
        private Selsaro_Controles.Selsaro_BarraProgreso ex_pgb_P_EntradaMercanciaCabecera_Bolsa_BarraProgreso;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado;
        private Selsaro_Controles.Selsaro_ComboBox ex_cbo_P_EntradaMercanciaCabecera_Bolsa_OrdenListado;
        private Selsaro_Controles.Selsaro_Label selsaro_Label1;
        /// <summary>
        /// Public, unlike the other designer controls; the Selsaro_DataGridView_Listado property
        /// also exposes it.
        /// </summary>
        public Selsaro_Controles.Selsaro_DataGridView ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaCabecera_Bolsa_ExportarExcel;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroAdd;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaCabecera_Bolsa_Borrar;
        private Selsaro_Controles.Selsaro_Button ex_btn_P_EntradaMercanciaCabecera_Bolsa_Actualizar;

        /// <summary>
        /// Standard designer Dispose: releases the components container, then lets the base form
        /// dispose its controls.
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
        /// Designer layout. The grid, the order combo and button, the refresh button and the
        /// progress bar sit in pnl_Contenedor_Inferior, while export, delete and the two filter
        /// buttons sit on the form's right edge, anchored top-right. It wires Load, Shown and the
        /// click and selection handlers, gives the order button an initial Tag of "0" (ascending),
        /// and sets the grid to full-row selection with no user add or delete.
        /// </summary>
        private void InitializeComponent()
        {
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroBorrar = new Selsaro_Controles.Selsaro_Button();
            this.pnl_Contenedor_Inferior = new System.Windows.Forms.Panel();
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Actualizar = new Selsaro_Controles.Selsaro_Button();
            this.ex_pgb_P_EntradaMercanciaCabecera_Bolsa_BarraProgreso = new Selsaro_Controles.Selsaro_BarraProgreso();
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado = new Selsaro_Controles.Selsaro_Button();
            this.ex_cbo_P_EntradaMercanciaCabecera_Bolsa_OrdenListado = new Selsaro_Controles.Selsaro_ComboBox();
            this.selsaro_Label1 = new Selsaro_Controles.Selsaro_Label();
            this.ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado = new Selsaro_Controles.Selsaro_DataGridView();
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_ExportarExcel = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroAdd = new Selsaro_Controles.Selsaro_Button();
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Borrar = new Selsaro_Controles.Selsaro_Button();
            this.pnl_Contenedor_Inferior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado)).BeginInit();
            this.SuspendLayout();
            // 
            // ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroBorrar
            // 
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroBorrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroBorrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroBorrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroBorrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroBorrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.FILTRO_BORRAR;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroBorrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroBorrar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroBorrar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroBorrar.Selsaro_Button_ToolTip = "Borrar presupuestos de la bolsa";
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroBorrar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroBorrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroBorrar.Location = new System.Drawing.Point(754, 227);
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroBorrar.Name = "ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroBorrar";
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroBorrar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroBorrar.TabIndex = 70;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroBorrar.TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroBorrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroBorrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroBorrar.Click += new System.EventHandler(this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroBorrar_Click);
            // 
            // pnl_Contenedor_Inferior
            // 
            this.pnl_Contenedor_Inferior.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_Contenedor_Inferior.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Contenedor_Inferior.Controls.Add(this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Actualizar);
            this.pnl_Contenedor_Inferior.Controls.Add(this.ex_pgb_P_EntradaMercanciaCabecera_Bolsa_BarraProgreso);
            this.pnl_Contenedor_Inferior.Controls.Add(this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado);
            this.pnl_Contenedor_Inferior.Controls.Add(this.ex_cbo_P_EntradaMercanciaCabecera_Bolsa_OrdenListado);
            this.pnl_Contenedor_Inferior.Controls.Add(this.selsaro_Label1);
            this.pnl_Contenedor_Inferior.Controls.Add(this.ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado);
            this.pnl_Contenedor_Inferior.Location = new System.Drawing.Point(5, 72);
            this.pnl_Contenedor_Inferior.Name = "pnl_Contenedor_Inferior";
            this.pnl_Contenedor_Inferior.Size = new System.Drawing.Size(743, 583);
            this.pnl_Contenedor_Inferior.TabIndex = 69;
            // 
            // ex_btn_P_EntradaMercanciaCabecera_Bolsa_Actualizar
            // 
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Actualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Actualizar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Actualizar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Actualizar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ACTUALIZAR;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Actualizar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Actualizar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Actualizar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Actualizar.Selsaro_Button_ToolTip = "Actualizar el listado";
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Actualizar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Actualizar.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Actualizar.Location = new System.Drawing.Point(719, 9);
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Actualizar.Name = "ex_btn_P_EntradaMercanciaCabecera_Bolsa_Actualizar";
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Actualizar.Size = new System.Drawing.Size(21, 21);
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Actualizar.TabIndex = 49;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Actualizar.TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Actualizar.Tag = "0";
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Actualizar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Actualizar.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Actualizar.Click += new System.EventHandler(this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Actualizar_Click);
            // 
            // ex_pgb_P_EntradaMercanciaCabecera_Bolsa_BarraProgreso
            // 
            this.ex_pgb_P_EntradaMercanciaCabecera_Bolsa_BarraProgreso.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_pgb_P_EntradaMercanciaCabecera_Bolsa_BarraProgreso.BackColor = System.Drawing.Color.Transparent;
            this.ex_pgb_P_EntradaMercanciaCabecera_Bolsa_BarraProgreso.Selsaro_BarraProgreso_Total = 0;
            this.ex_pgb_P_EntradaMercanciaCabecera_Bolsa_BarraProgreso.Location = new System.Drawing.Point(4, 558);
            this.ex_pgb_P_EntradaMercanciaCabecera_Bolsa_BarraProgreso.Name = "ex_pgb_P_EntradaMercanciaCabecera_Bolsa_BarraProgreso";
            this.ex_pgb_P_EntradaMercanciaCabecera_Bolsa_BarraProgreso.Size = new System.Drawing.Size(736, 21);
            this.ex_pgb_P_EntradaMercanciaCabecera_Bolsa_BarraProgreso.TabIndex = 48;
            // 
            // ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado
            // 
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.ORDEN_ASCENDENTE;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.Selsaro_Button_ToolTip = "Cambiar Orden del Listado";
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.Location = new System.Drawing.Point(296, 8);
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.Name = "ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado";
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.Size = new System.Drawing.Size(21, 21);
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.TabIndex = 47;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.Tag = "0";
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.Click += new System.EventHandler(this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_OrdenListado_Click);
            // 
            // ex_cbo_P_EntradaMercanciaCabecera_Bolsa_OrdenListado
            // 
            this.ex_cbo_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ex_cbo_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ex_cbo_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ex_cbo_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.Selsaro_ComboBox_Bloqueable = true;
            this.ex_cbo_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.Selsaro_ComboBox_BorderColor = System.Drawing.Color.Black;
            this.ex_cbo_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.Selsaro_ComboBox_BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ex_cbo_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.Selsaro_ComboBox_Obligatorio = false;
            this.ex_cbo_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ex_cbo_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.FormattingEnabled = true;
            this.ex_cbo_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.Location = new System.Drawing.Point(47, 8);
            this.ex_cbo_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.Name = "ex_cbo_P_EntradaMercanciaCabecera_Bolsa_OrdenListado";
            this.ex_cbo_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.Size = new System.Drawing.Size(246, 21);
            this.ex_cbo_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.TabIndex = 41;
            this.ex_cbo_P_EntradaMercanciaCabecera_Bolsa_OrdenListado.SelectedIndexChanged += new System.EventHandler(this.ex_cbo_P_EntradaMercanciaCabecera_Bolsa_OrdenListado_SelectedIndexChanged);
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
            // ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado
            // 
            this.ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado.AllowUserToAddRows = false;
            this.ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado.AllowUserToDeleteRows = false;
            this.ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado.AllowUserToOrderColumns = true;
            this.ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado.EnableHeadersVisualStyles = false;
            this.ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado.Location = new System.Drawing.Point(3, 35);
            this.ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado.Name = "ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado";
            this.ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado.RowHeadersVisible = false;
            this.ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado.ShowCellErrors = false;
            this.ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado.Size = new System.Drawing.Size(737, 520);
            this.ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado.TabIndex = 43;
            // 
            // ex_btn_P_EntradaMercanciaCabecera_Bolsa_ExportarExcel
            // 
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_ExportarExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_ExportarExcel.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_ExportarExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_ExportarExcel.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_ExportarExcel.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.EXPORTAR_EXCEL;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_ExportarExcel.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_ExportarExcel.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_ExportarExcel.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_ExportarExcel.Selsaro_Button_ToolTip = "Exportar a Excel ()";
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_ExportarExcel.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_ExportarExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_ExportarExcel.Location = new System.Drawing.Point(754, 72);
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_ExportarExcel.Name = "ex_btn_P_EntradaMercanciaCabecera_Bolsa_ExportarExcel";
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_ExportarExcel.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_ExportarExcel.TabIndex = 68;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_ExportarExcel.TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_ExportarExcel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_ExportarExcel.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_ExportarExcel.Click += new System.EventHandler(this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_ExportarExcel_Click);
            // 
            // ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroAdd
            // 
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroAdd.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroAdd.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroAdd.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.FILTRO_AGREGAR;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroAdd.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroAdd.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroAdd.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroAdd.Selsaro_Button_ToolTip = "Añadir presupuestos a la bolsa";
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroAdd.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroAdd.Location = new System.Drawing.Point(754, 185);
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroAdd.Name = "ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroAdd";
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroAdd.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroAdd.TabIndex = 67;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroAdd.TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroAdd.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroAdd.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroAdd.Click += new System.EventHandler(this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroAdd_Click);
            // 
            // ex_btn_P_EntradaMercanciaCabecera_Bolsa_Borrar
            // 
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Borrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Borrar.BackColor = System.Drawing.Color.Maroon;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Borrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Borrar.Selsaro_Button_Bloqueable = true;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Borrar.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.BORRAR;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Borrar.Selsaro_Button_Permitir_CambioFuenteAutomatico = true;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Borrar.Selsaro_Button_ReadOnly = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Borrar.Selsaro_Button_TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Borrar.Selsaro_Button_ToolTip = "Borrar (F5)";
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Borrar.FlatAppearance.BorderSize = 0;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Borrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Borrar.Location = new System.Drawing.Point(754, 114);
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Borrar.Name = "ex_btn_P_EntradaMercanciaCabecera_Bolsa_Borrar";
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Borrar.Size = new System.Drawing.Size(31, 36);
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Borrar.TabIndex = 66;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Borrar.TabStop = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Borrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Borrar.UseVisualStyleBackColor = false;
            this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Borrar.Click += new System.EventHandler(this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Borrar_Click);
            // 
            // P_EntradaMercanciaCabecera_Bolsa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(797, 670);
            this.Controls.Add(this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroBorrar);
            this.Controls.Add(this.pnl_Contenedor_Inferior);
            this.Controls.Add(this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_ExportarExcel);
            this.Controls.Add(this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroAdd);
            this.Controls.Add(this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Borrar);
            this.Name = "P_EntradaMercanciaCabecera_Bolsa";
            this.Load += new System.EventHandler(this.P_EntradaMercanciaCabecera_Bolsa_Load);
            this.Shown += new System.EventHandler(this.P_EntradaMercanciaCabecera_Bolsa_Shown);
            this.Controls.SetChildIndex(this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_Borrar, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroAdd, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_ExportarExcel, 0);
            this.Controls.SetChildIndex(this.pnl_Contenedor_Inferior, 0);
            this.Controls.SetChildIndex(this.ex_btn_P_EntradaMercanciaCabecera_Bolsa_FiltroBorrar, 0);
            this.pnl_Contenedor_Inferior.ResumeLayout(false);
            this.pnl_Contenedor_Inferior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ex_dgv_P_EntradaMercanciaCabecera_Bolsa_Listado)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
