/*
 * Drives a purchase-invoice header maintenance form. The constructor sets field defaults, reads
 * permissions and saved screen configuration, and wires each F3 lookup control to its search
 * option. Load sets up the reload timer and the default sort of the goods-entries listing, and
 * Shown either prepares a new record (opening type 0) or sets up the paginator and reloads data.
 * g_bol_ConstructorPantalla_Terminado_Correctamente is shared along that chain: the constructor
 * and Load clear it on failure, and Shown reads it to decide between loading and showing an error
 * and closing. Data work is handed to g_obj_Controladora, and Grabar checks closures, permissions
 * and document state before saving and refreshing the cartera grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_Aplicacion.Visualizacion;
using CalraVo._3_Vistas.Controladoras;
using CalraVo.General;
using Selsaro_Formularios;

namespace CalraVo._3_Vistas
{
    public partial class P_FacturaCabecera_Auxiliar : Selsaro_Formularios.P_Base_Mantenimientos
    {
        /// <summary>
        /// The form's fields are reset to known values first. A failure inside the try clears the
        /// success flag rather than throwing, so the form is still built and Shown reports the
        /// error.
        /// </summary>
        public P_FacturaCabecera_Auxiliar(Selsaro_Aplicacion.General.INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo,
                                             DateTime _dtt_FechaTrabajo,
                                             Selsaro_Aplicacion.General.INTERNO_OpcionesDetalle_Modelo _mdl_INTERNO_OpcionesDetalle_Modelo)
        {
            // Default width of 150, replaced only when the saved configuration has an entry keyed
            // "P_FacturaCabecera_Auxiliar".
            g_int_CentroInformacion_Ancho = 150;
            // Starts true. Each catch in the constructor and in Load sets it false, and Shown
            // checks it before any data is loaded.
            g_bol_ConstructorPantalla_Terminado_Correctamente = true;
            g_mdl_PRV_OpcionesDetalle = null;
            g_lst_INTERNO_Permisos_Modelo = null;
            g_bol_Cambio_Fecha = false;
            g_bol_Cambio_FechaIntroduccion = false;
            g_bol_CambioProveedor_AplicarRetencion = false;

            // Only the timer object is created here. Its interval and Tick handler are attached in
            // Load.
            g_timer_Paginar = new Timer();

            g_mdl_INTERNO_ConfiguracionPantalla_Modelo_EntradasMercancias = null;
            g_bol_BloquearPorCargaInicial_EntradasMercancias = false;

            g_dcm_DescuentoFinalFactura_Porcentaje_GotFocus = 0;
            g_dcm_DescuentoProntoPago_Porcentaje_GotFocus = 0;

            // Called before the try because every step inside it uses designer-created controls.
            InitializeComponent();

            try
            {
                Selsaro_Aplicacion.Visualizacion.Repintar.Empezar(this);//'Manda mensaje (WM_SETREDRAW) para suspender posibles redibujados de la pantalla.
                // Turns off the Windows Forms check that throws on cross-thread control access, so
                // such access from other threads is not stopped by that check.
                CheckForIllegalCrossThreadCalls = false;

                P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
                P_Base_FechaTrabajo = _dtt_FechaTrabajo;

                g_mdl_PRV_OpcionesDetalle = _mdl_INTERNO_OpcionesDetalle_Modelo;
                // The controller is built after the base values and options model are set. The
                // next steps read g_mdl_PRV_OpcionesDetalle.opcion and the controller's listing
                // object; a null options model fails here and clears the success flag through the
                // general catch.
                g_obj_Controladora = new P_FacturaCabecera_Auxiliar_Controladora(this);

                // Permissions are fetched once for the option and reused by the read-only check
                // below and by Grabar.
                g_lst_INTERNO_Permisos_Modelo = Selsaro_General.Datos_Generales.Permisos_Buscar(g_mdl_PRV_OpcionesDetalle.opcion);

                // These seven buttons get their blockable flag turned off before the read-only
                // switch below runs.
                ex_btn_P_FacturaCabecera_Auxiliar_Borrar.Selsaro_Button_Bloqueable = false;
                ex_btn_P_FacturaCabecera_Auxiliar_Grabar.Selsaro_Button_Bloqueable = false;
                ex_btn_P_FacturaCabecera_Auxiliar_Volcado.Selsaro_Button_Bloqueable = false;
                ex_btn_P_FacturaCabecera_Auxiliar_Cuentas.Selsaro_Button_Bloqueable = false;
                ex_btn_P_FacturaCabecera_Auxiliar_CerrarAbrir.Selsaro_Button_Bloqueable = false;
                ex_btn_P_FacturaCabecera_Auxiliar_Resfrecar.Selsaro_Button_Bloqueable = false;
                ex_btn_P_FacturaCabecera_Auxiliar_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Bloqueable = false;

                Selsaro_Label_Error_DiferenciaTotales_FacturaAlbaranes.Text = Variables_Compras.G_STR_FACTURASCABECERACOMPRA_DIFERENCIA_ENTRADASMERCANCIA_NOHAY;

                // Read-only mode is applied when the opening type is 0, or when the permission
                // check at level 2 fails. Level 2 is the same level Grabar requires for a non-zero
                // opening type.
                if (P_Base_TipoAperturaPantalla == 0 || !Selsaro_General.Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 2, false)) Selsaro_Aplicacion.Visualizacion.SoloLectura.Empezar(this, true);

                P_Base_TituloPantalla = g_mdl_PRV_OpcionesDetalle.descripcion_TituloMantenimiento;

                // Two lookups in the global configuration: listing settings under the key returned
                // by the listing object, and screen settings under the form's literal name. Any
                // missing key leaves the defaults already set (null and 150).
                if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaCabecera_P_FacturaCabecera_Auxiliar.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                    {
                        g_mdl_INTERNO_ConfiguracionPantalla_Modelo_EntradasMercancias = Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaCabecera_P_FacturaCabecera_Auxiliar.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                    }

                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey("P_FacturaCabecera_Auxiliar"))
                    {
                        g_int_CentroInformacion_Ancho = Variables.G_DCT_CONFIGURACIONPANTALLA["P_FacturaCabecera_Auxiliar"].CENTROINFORMACION_Ancho;
                    }
                }

                // Builds "company description - (work date)", with the date formatted
                // day/month/four-digit year. A failure here is only logged and does not clear the
                // success flag.
                if (P_Base_ValoresGenerales != null)
                {
                    try
                    {
                        P_Base_Mantenimientos_InformacionEmpresaSeleccionada = P_Base_ValoresGenerales.str_Empresa_Descripcion + " - (" + P_Base_FechaTrabajo.ToString("dd/MM/yyyy") + ")";
                    }
                    catch (Exception ex)
                    {
                        Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar/P_FacturaCabecera_Auxiliar");
                    }
                }

                // The form stays disabled while it is set up. The finally block re-enables it
                // whether setup succeeded or not.
                Enabled = false;

                // The paginator helper is created here and filled in Shown when an origin screen
                // supplies filtered records.
                g_obj_Funciones_Paginador = new Funciones_Paginador();

                // Each lookup gets the search option it queries and this form as its container.
                // Some controls use the PRINCIPAL properties and others the
                // SoloSeleccion_PRINCIPAL ones.
                ex_usc_F3_P_FacturaCabecera_Auxiliar_Delegacion.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_DELEGACION;
                ex_usc_F3_P_FacturaCabecera_Auxiliar_Delegacion.Selsaro_F3_PantallaContenedora = this;

                ex_usc_F3_P_FacturaCabecera_Auxiliar_FormaPago.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_FORMADEPAGO;
                ex_usc_F3_P_FacturaCabecera_Auxiliar_FormaPago.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;

                ex_usc_F3_P_FacturaCabecera_Auxiliar_Empleado.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_EMPLEADO;
                ex_usc_F3_P_FacturaCabecera_Auxiliar_Empleado.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;

                ex_usc_F3_P_FacturaCabecera_Auxiliar_Proveedor.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_PROVEEDOR;
                ex_usc_F3_P_FacturaCabecera_Auxiliar_Proveedor.Selsaro_F3_PantallaContenedora = this;

                ex_usc_F3_P_FacturaCabecera_Auxiliar_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_IMPUESTOCABECERA;
                ex_usc_F3_P_FacturaCabecera_Auxiliar_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;

                // Both predefined-key lookups search the same option. They differ in the parent
                // record: the invoices predefined file here, and the credit-notes file for the
                // Abono control below.
                ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_PREDEFINIDOCABECERA;
                ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;
                ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO;
                ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_ID = Variables.G_PREDEFINIDOFICHEROS_FACTURASDECOMPRA.Id;

                ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_PREDEFINIDOCABECERA;
                ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;
                ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO;
                ex_usc_F3_P_FacturaCabecera_Auxiliar_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_ID = Variables.G_PREDEFINIDOFICHEROS_ABONOSENCOMPRA.Id;

                ex_usc_F3_P_FacturaCabecera_Auxiliar_ClaveAnalitica.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_CLAVEANALITICA;
                ex_usc_F3_P_FacturaCabecera_Auxiliar_ClaveAnalitica.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                ex_usc_F3_P_FacturaCabecera_Auxiliar_ClaveAnalitica.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;

                ex_usc_F3_P_FacturaCabecera_Auxiliar_Anexo_Pais.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_PAIS;
                ex_usc_F3_P_FacturaCabecera_Auxiliar_Anexo_Pais.Selsaro_F3_PantallaContenedora = this;

                ex_usc_F3_P_FacturaCabecera_Auxiliar_Anexo_Provincia.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_PROVINCIA;
                ex_usc_F3_P_FacturaCabecera_Auxiliar_Anexo_Provincia.Selsaro_F3_PantallaContenedora = this;

                ex_usc_F3_P_FacturaCabecera_Auxiliar_Anexo_Municipio.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_MUNICIPIO;
                ex_usc_F3_P_FacturaCabecera_Auxiliar_Anexo_Municipio.Selsaro_F3_PantallaContenedora = this;

                ex_usc_F3_P_FacturaCabecera_Auxiliar_Anexo_Poblacion.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_POBLACION;
                ex_usc_F3_P_FacturaCabecera_Auxiliar_Anexo_Poblacion.Selsaro_F3_PantallaContenedora = this;

                ex_usc_F3_P_FacturaCabecera_Auxiliar_TipoRetencion.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_RETENCIONTIPO;
                ex_usc_F3_P_FacturaCabecera_Auxiliar_TipoRetencion.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                ex_usc_F3_P_FacturaCabecera_Auxiliar_TipoRetencion.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;
            }
            catch (Control_Errores)
            {
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
            catch (Exception ex)
            {
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar/P_FacturaCabecera_Auxiliar");
            }
            finally
            {
                Enabled = true;
            }
        }

        /// <summary>
        /// Load sets the timer, builds the listing columns and order combo, then applies the
        /// default sort direction and column. Columns and combo items must exist before the
        /// selection steps below can match anything.
        /// </summary>
        private void P_FacturaCabecera_Auxiliar_Load(object sender, EventArgs e)
        {
            try
            {
                // One-second delay. The handler stops the timer before reloading, so each start
                // produces a single RecargarDatos call.
                g_timer_Paginar.Interval = 1000;
                g_timer_Paginar.Tick += delegate (object s, EventArgs ee)
                {
                    g_timer_Paginar.Stop();
                    try
                    {
                        g_obj_Controladora.RecargarDatos();
                    }
                    catch (Control_Errores)
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                        Salir_P_Base();
                    }
                };

                CrearColumnas_Listado_EntradasMercancias();
                EntradasMercancias_Cargar_Combo_Orden();

                // Sort direction comes from the saved configuration if it is non-blank, otherwise
                // from the listing's default, and the button is left untouched when both are
                // blank. A value of "1" gives image 0 and Tag "1"; any other value, for example
                // "0", gives image 1 and Tag "0".
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_EntradasMercancias != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_EntradasMercancias.LISTADO_ORDEN_DIRECCION_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_EntradasMercancias.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Trim().Length > 0)
                {
                    if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_EntradasMercancias.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Equals("1"))
                    {
                        Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado);
                        ex_btn_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado.Tag = "1";
                    }
                    else
                    {
                        Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado);
                        ex_btn_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado.Tag = "0";
                    }
                }
                else
                {
                    if (g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaCabecera_P_FacturaCabecera_Auxiliar.ORDENACION_TIPO_PORDEFECTO().Trim().Length > 0)
                    {
                        if (g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaCabecera_P_FacturaCabecera_Auxiliar.ORDENACION_TIPO_PORDEFECTO().Equals("1"))
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado);
                            ex_btn_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado.Tag = "1";
                        }
                        else
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado);
                            ex_btn_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado.Tag = "0";
                        }
                    }
                }

                // Sort column comes from the saved configuration, matched against the combo's
                // Descripcion, or from the listing default, matched against Identificador.
                // Otherwise the first item is used. When nothing matches, FirstOrDefault returns
                // null and no item is selected.
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_EntradasMercancias != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_EntradasMercancias.LISTADO_ORDEN_COLUMNA_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_EntradasMercancias.LISTADO_ORDEN_COLUMNA_PORDEFECTO.Trim().Length > 0)
                {
                    ex_cbo_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado.SelectedItem = ex_cbo_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Descripcion.Equals(g_mdl_INTERNO_ConfiguracionPantalla_Modelo_EntradasMercancias.LISTADO_ORDEN_COLUMNA_PORDEFECTO)).FirstOrDefault();
                }
                else
                {
                    if (g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaCabecera_P_FacturaCabecera_Auxiliar.ORDENACION_NOMBRECOLUMNA_PORDEFECTO().Trim().Length > 0)
                    {
                        ex_cbo_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado.SelectedItem = ex_cbo_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaCabecera_P_FacturaCabecera_Auxiliar.ORDENACION_NOMBRECOLUMNA_PORDEFECTO())).FirstOrDefault();
                    }
                    else
                    {
                        ex_cbo_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado.SelectedItem = ex_cbo_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().FirstOrDefault();
                    }
                }

                // The cartera control is initialised last, with the same base values and work date
                // as the form.
                ctu_P_FacturaCabecera_Auxiliar_CarteraCompra.Inicializar_Control(P_Base_ValoresGenerales, P_Base_FechaTrabajo, this);
            }
            catch (Exception ex)
            {
                // Load failures are logged and clear the success flag, so Shown shows the error
                // and closes instead of loading.
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar/P_FacturaCabecera_Auxiliar_Load");
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
        }

        /// <summary>
        /// Runs after the form is first displayed, so errors from the constructor or Load are
        /// reported once the window exists.
        /// </summary>
        private void P_FacturaCabecera_Auxiliar_Shown(object sender, EventArgs e)
        {
            try
            {
                if (g_bol_ConstructorPantalla_Terminado_Correctamente)
                {
                    // Opening type 0 is the add path. It appends " - Añadir" to the title, hides
                    // the paginator, disables delete, and loads defaults.
                    if (P_Base_TipoAperturaPantalla == 0)
                    {
                        P_Base_TituloPantalla += " - Añadir";

                        ActivarBotones(false);

                        g_obj_Controladora.Datos_Pordefecto();
                        // The flag is set false after Datos_Pordefecto and back to true after the
                        // focus moves, so it is false only while focus moves to the supplier code
                        // box.
                        g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = false;

                        Funciones.Poner_Foco_Objeto(this, ex_usc_F3_P_FacturaCabecera_Auxiliar_Proveedor.Selsaro_F3_PRINCIPAL_TextBox_Codigo);

                        g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = true;
                    }
                    else
                    {
                        // Non-zero opening type: buttons keep their state, and the paginator is
                        // filled from the origin screen's filtered records.
                        ActivarBotones(true);
                        if (P_Base_PantallaOrigen != null && P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null && P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                        {
                            // The filtered records are copied to a list and passed with 1 as the
                            // second argument, and the resulting total page count is shown on the
                            // paginator.
                            g_obj_Funciones_Paginador.Listado_ARecorrer<INTERNO_Listado_CamposClave_Modelo>(P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.ToList(), 1);
                            this.ex_Paginador.PaginasTotales = g_obj_Funciones_Paginador.Numero_Paginas_Totales;
                        }
                        else
                        {
                            // Without an origin screen or with no filtered records there is
                            // nothing to page through, so the paginator is hidden.
                            ex_Paginador.Visible = false;
                        }
                        g_obj_Controladora.RecargarDatos();
                    }
                }
                else
                {
                    // Reached when the constructor or Load cleared the success flag. The user sees
                    // the load error and the form exits.
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                    Salir_P_Base();
                }
            }
            catch (Control_Errores)
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
            catch (Exception ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar/P_FacturaCabecera_Auxiliar_Shown");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
        }

        /// <summary>
        /// Brings the form to the front whenever focus enters it.
        /// </summary>
        private void P_FacturaCabecera_Auxiliar_Enter(object sender, EventArgs e)
        {
            Activate();
        }

        #region Métodos Pantalla

        /// <summary>
        /// Each control is changed only while it is visible or enabled, so this can hide or disable
        /// but never bring back. For example, after ActivarBotones(false) hides the paginator,
        /// ActivarBotones(true) leaves it hidden.
        /// </summary>
        public void ActivarBotones(bool _bol_Activar)
        {
            if ((ex_Paginador.Visible)) ex_Paginador.Visible = _bol_Activar;
            if ((ex_btn_P_FacturaCabecera_Auxiliar_Borrar.Enabled)) ex_btn_P_FacturaCabecera_Auxiliar_Borrar.Enabled = _bol_Activar;
        }

        #endregion

        #region P_Base

        /// <summary>
        /// Receives notifications from screens opened from this one, either a string option code or
        /// a payload for a record action. Any exception ends the method without a message or log
        /// entry.
        /// </summary>
        public override void P_Base_ActualizarRegistro_ConObjeto(object _obj, Enumerados.G_ENUM_TIPOACCION _enum_TipoAccion)
        {
            try
            {
                if (_obj != null)
                {
                    if (_obj.GetType().Name.Equals("String"))
                    {
                        // A string matching the vencimiento, pago or devolución de pago option
                        // refreshes the cartera grid for the current invoice. The id -1 is used
                        // when the controller has no invoice model.
                        if (_obj.ToString().Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_VENCIMIENTO) || _obj.ToString().Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_PAGO) || _obj.ToString().Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO))
                        {
                            ctu_P_FacturaCabecera_Auxiliar_CarteraCompra.Rellenar_DataGrid(Enumerados.G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.FACTURA, g_obj_Controladora.g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null ? g_obj_Controladora.g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id : -1, true);
                        }
                    }
                    else
                    {
                        // For NUEVO or EDITAR, the object must be a List<object> whose first
                        // element is a boxed long id. That id is stored as the invoice id for
                        // annexes.
                        if (_enum_TipoAccion.Equals(Enumerados.G_ENUM_TIPOACCION.NUEVO) || _enum_TipoAccion.Equals(Enumerados.G_ENUM_TIPOACCION.EDITAR))
                        {
                            List<object> lst_Temporal = (List<object>)_obj;
                            long lng_idFacturaCabecera = (long)lst_Temporal[0];
                            g_obj_Controladora.g_lng_idFacturaCabecera_Anexos = lng_idFacturaCabecera;
                        }
                        else if (_enum_TipoAccion.Equals(Enumerados.G_ENUM_TIPOACCION.ELIMINAR))
                        {
                            // Deletion clears the stored annexes invoice id by setting it to -1.
                            g_obj_Controladora.g_lng_idFacturaCabecera_Anexos = -1;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion
        
        #region Botonera

        //'*****************************************************
        //'Métodos Generales
        //'*****************************************************

        #region Grabar

        private void ex_btn_P_FacturaCabecera_Auxiliar_Grabar_Click(object sender, EventArgs e)
        {
            Grabar();
        }

        /// <summary>
        /// Checks run in order: administrative closure, accounting closure, permission, closed
        /// document, then save. Each closure or closed-document case shows its message and stops;
        /// failing the permission check stops without showing a message here.
        /// </summary>
        private void Grabar()
        {
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ADMINISTRATIVO))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CONTABLE))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                // Adding (opening type 0) needs permission level 1, and any other opening type
                // needs level 2. Both checks pass true as the last argument.
                if ((P_Base_TipoAperturaPantalla == 0 && Selsaro_General.Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 1, true)) || (P_Base_TipoAperturaPantalla != 0 && Selsaro_General.Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 2, true)))
                {
                    // Uses g_str_Estado held by the controller. When it equals the
                    // closed-accounting state, the document is not saved.
                    if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                    }
                    else
                    {
                        g_obj_Controladora.GrabarDatos();
                        // The controller records whether the save succeeded. The grid is refreshed
                        // only then, using the saved invoice model's id.
                        if (g_obj_Controladora.g_bol_GrabarDatos_TerminoCorrectamente)
                        {
                            ctu_P_FacturaCabecera_Auxiliar_CarteraCompra.Rellenar_DataGrid(Enumerados.G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.FACTURA, g_obj_Controladora.g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id, true);
                        }
                    }
                }
            }
        }

        #endregion

        #region Borrar

        /// <summary>
        /// Delegates to Borrar, which handles the delete.
        /// </summary>
        private void ex_btn_P_FacturaCabecera_Auxiliar_Borrar_Click(object sender, EventArgs e)
        {
            Borrar();
        }

        #endregion

        #endregion
    }
}
