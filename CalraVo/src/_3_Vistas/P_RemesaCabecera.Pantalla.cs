using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using CalraVo._3_Vistas.Controladoras;
using Selsaro_Controles;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace CalraVo._3_Vistas
{
    public partial class P_RemesaCabecera : P_Base_Mantenimientos
    {
        #region DECLARACIONES
        public PRV_OpcionesDetalle g_mdl_PRV_OpcionesDetalle = null;
        public List<INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo = null;
        public P_RemesaCabecera_Controladora g_obj_Controladora;
        public bool g_bol_ConstructorPantalla_Terminado_Correctamente = true;

        // Declarado también en P_RemesaCabecera.cs, que es la copia que se compila.
#if false
        public Funciones_Paginador g_obj_Funciones_Paginador;
#endif
        public Timer g_timer_Paginar = new Timer();

        public INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaLinea = null;
        public INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaAcumulados = null;
        #endregion DECLARACIONES

        #region PANTALLA

        // CONSTRUCTOR
        public P_RemesaCabecera(
            INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo,
            DateTime _dtt_FechaTrabajo,
            PRV_OpcionesDetalle _mdl_PRV_OpcionesDetalle
            )
        {
            this.InitializeComponent();
            try
            {
                Selsaro_Aplicacion.Visualizacion.Repintar.Empezar(this);
                // Cross-thread checks are switched off process-wide, so controls on this and every
                // other form can be touched from background threads without an exception being
                // raised.
                Control.CheckForIllegalCrossThreadCalls = false;

                this.P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
                this.P_Base_FechaTrabajo = _dtt_FechaTrabajo;
                this.g_mdl_PRV_OpcionesDetalle = _mdl_PRV_OpcionesDetalle;

                this.g_obj_Controladora = new Controladoras.P_RemesaCabecera_Controladora(this);
                this.g_lst_INTERNO_Permisos_Modelo = Datos_Generales.Permisos_Buscar(this.g_mdl_PRV_OpcionesDetalle.opcion);

                this.ex_btn_P_RemesaCabecera_Borrar.Selsaro_Button_Bloqueable = false;
                this.ex_btn_P_RemesaCabecera_Grabar.Selsaro_Button_Bloqueable = false;

                this.ex_btn_P_RemesaCabecera_Contabilidad_CerrarAbrir.Selsaro_Button_Bloqueable = false;
                this.ex_btn_P_RemesaCabecera_Contabilidad_Volcado.Selsaro_Button_Bloqueable = false;
                this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Envio.Selsaro_Button_Bloqueable = false;
                this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Pago.Selsaro_Button_Bloqueable = false;
                this.ex_btn_P_RemesaCabecera_Contabilidad_Cuentas.Selsaro_Button_Bloqueable = false;

                this.ex_btn_P_RemesaCabecera_Lineas_Add.Selsaro_Button_Bloqueable = false;
                this.ex_btn_P_RemesaCabecera_Lineas_Ver.Selsaro_Button_Bloqueable = false;
                this.ex_btn_P_RemesaCabecera_Lineas_Filtros.Selsaro_Button_Bloqueable = false;
                this.ex_btn_P_RemesaCabecera_Lineas_Delete.Selsaro_Button_Bloqueable = false;
                this.ex_btn_P_RemesaCabecera_Linea_OrdenListado.Selsaro_Button_Bloqueable = false;
                this.ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado.Selsaro_ComboBox_Bloqueable = false;

                this.ex_btn_P_RemesaCabecera_Acumulados_Ver.Selsaro_Button_Bloqueable = false;
                this.ex_btn_P_RemesaCabecera_Acumulados_Filtros.Selsaro_Button_Bloqueable = false;
                this.ex_btn_P_RemesaCabecera_Acumulados_Delete.Selsaro_Button_Bloqueable = false;
                this.ex_btn_P_RemesaCabecera_Acumulados_OrdenListado.Selsaro_Button_Bloqueable = false;
                this.ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado.Selsaro_ComboBox_Bloqueable = false;

                this.ex_btn_P_RemesaCabecera_Pagos_Confirmar.Selsaro_Button_Bloqueable = false;
                this.ex_btn_P_RemesaCabecera_Pagos_Desconfirmar.Selsaro_Button_Bloqueable = false;

                this.ex_btn_P_RemesaCabecera_SEPA_Cuaderno19.Selsaro_Button_Bloqueable = false;
                this.ex_btn_P_RemesaCabecera_SEPA_Actualizar.Selsaro_Button_Bloqueable = false;

                this.ex_rdb_P_RemesaCabecera_TipoPago_Ninguna.Selsaro_RadioButton_Bloqueable = false;
                this.ex_rdb_P_RemesaCabecera_TipoPago_OrdenBancaria.Selsaro_RadioButton_Bloqueable = false;
                this.ex_usc_P_RemesaCabecera_OrdenBancaria_FechaEnvioFichero.Selsaro_FechaSeleccion_Bloqueable = false;
                this.ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_CabeceraRemesa.Selsaro_RadioButton_Bloqueable = false;
                this.ex_rdb_P_RemesaCabecera_OrdenBancaria_FechaVtoAUtilizar_FechaVencimiento.Selsaro_RadioButton_Bloqueable = false;

                this.ex_rdb_P_RemesaCabecera_TipoPago_Cheque.Selsaro_RadioButton_Bloqueable = false;
                this.ex_usc_P_RemesaCabecera_Talon_FechaEmision.Selsaro_FechaSeleccion_Bloqueable = false;
                this.ex_txt_P_RemesaCabecera_Talon_NumeroTalonPagare.Selsaro_TextBox_Bloqueable = false;

                // The screen is made read-only when it opens in mode 0 or when permission level 2
                // is not granted for this option; the button and radio flags set to false above
                // are the controls exempt from that locking.
                if (this.P_Base_TipoAperturaPantalla == 0 || !Datos_Generales.Permisos_Comprobar(this.g_mdl_PRV_OpcionesDetalle.opcion, this.g_lst_INTERNO_Permisos_Modelo, 2, false))
                {
                    Selsaro_Aplicacion.Visualizacion.SoloLectura.Empezar(this, true);
                }

                this.P_Base_TituloPantalla = _mdl_PRV_OpcionesDetalle.descripcion_TituloMantenimiento;

                // Saved list settings are keyed by each listing's storage name; when no entry
                // exists the model stays null and Load falls back to the listing's own defaults.
                if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(this.g_obj_Controladora.g_obj_ABS_Listado_RemesaLinea.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                    {
                        this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaLinea = Variables.G_DCT_CONFIGURACIONPANTALLA[this.g_obj_Controladora.g_obj_ABS_Listado_RemesaLinea.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                    }
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(this.g_obj_Controladora.g_obj_ABS_Listado_RemesaAcumulados.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                    {
                        this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaAcumulados = Variables.G_DCT_CONFIGURACIONPANTALLA[this.g_obj_Controladora.g_obj_ABS_Listado_RemesaAcumulados.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                    }
                }

                if (this.P_Base_ValoresGenerales != null)
                {
                    try
                    {
                        // The header text combines the company description with the working date
                        // formatted as dd/MM/yyyy, for example "Company - (05/03/2024)".
                        this.P_Base_Mantenimientos_InformacionEmpresaSeleccionada =
                            this.P_Base_ValoresGenerales.str_Empresa_Descripcion +
                            " - (" + this.P_Base_FechaTrabajo.ToString("dd/MM/yyyy") + ")";
                    }
                    catch (Exception exß)
                    {
                        Control_Errores.Errores_Log("", exß, "P_RemesaCabecera/P_RemesaCabecera");
                    }
                }

                // The form stays disabled while the rest of construction runs; the finally block
                // re-enables it even when construction fails, and the failure is reported later
                // through the completion flag.
                this.Enabled = false;
                this.g_obj_Funciones_Paginador = new Funciones_Paginador();

                this.ex_usc_F3_P_RemesaCabecera_Delegacion.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_DELEGACION;
                this.ex_usc_F3_P_RemesaCabecera_Delegacion.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;

                this.ex_usc_F3_P_RemesaCabecera_Tesoreria.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_TESORERIA;
                this.ex_usc_F3_P_RemesaCabecera_Tesoreria.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;

                this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_PREDEFINIDOCABECERA;
                this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;
                this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO;
                this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_Remesa.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_ID = Variables.G_PREDEFINIDOFICHEROS_REMESASDEEFECTOSCOMPRA.Id;

                this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_PREDEFINIDOCABECERA;
                this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;
                this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_CTA_PREDEFINIDOFICHERO;
                this.ex_usc_F3_P_RemesaCabecera_Contabilidad_ClavePredefinida_PagoManual.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_ID = Variables.G_PREDEFINIDOFICHEROS_PAGOS.Id;
            }
            catch (Control_Errores)
            {
                // A Control_Errores has already been handled where it was thrown, so it is not
                // logged again here; only the completion flag is cleared, and Shown then closes
                // the screen.
                this.g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
            catch (Exception exß)
            {
                this.g_bol_ConstructorPantalla_Terminado_Correctamente = false;
                Control_Errores.Errores_Log("", exß, "P_RemesaCabecera/P_RemesaCabecera");
            }
            finally
            {
                this.Enabled = true;
            }

        }

        // RESTO FUNCIONES
        private void P_RemesaCabecera_Load(object sender, EventArgs e)
        {
            try
            {
                // The pager fires at most once per burst: each tick stops the timer, so repeated
                // restarts within one second collapse into a single reload.
                this.g_timer_Paginar.Interval = 1000;
                // The handler is added on every Load, so a form that loads more than once would
                // reload several times per tick.
                this.g_timer_Paginar.Tick += delegate (System.Object s, System.EventArgs ee)
                {
                    this.g_timer_Paginar.Stop();
                    try
                    {
                        // A load failure while paging is treated as fatal for the screen: the
                        // message is shown and the screen is closed rather than left half filled.
                        this.g_obj_Controladora.RecargarDatos();
                    }
                    catch (Control_Errores)
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                        this.Salir_P_Base();
                    }
                };

                // Columns must exist before a sort column is selected, because the sort combo is
                // matched against the items that column creation puts into it.
                this.CrearColumnas_Listado_RemesaLinea();
                if (this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaLinea != null &&
                    this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaLinea.LISTADO_ORDEN_DIRECCION_PORDEFECTO != null && this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaLinea.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Trim().Length > 0)
                {
                    // Direction "1" is stored in the button Tag as "1" with image 0, and any other
                    // non-empty value becomes "0" with image 1; the Tag is what later sort code
                    // reads.
                    if (this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaLinea.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Equals("1"))
                    {
                        Funciones.Cambiar_Imagen_Boton_Orden(0, this.ex_btn_P_RemesaCabecera_Linea_OrdenListado);
                        this.ex_btn_P_RemesaCabecera_Linea_OrdenListado.Tag = "1";
                    }
                    else
                    {
                        Funciones.Cambiar_Imagen_Boton_Orden(1, this.ex_btn_P_RemesaCabecera_Linea_OrdenListado);
                        this.ex_btn_P_RemesaCabecera_Linea_OrdenListado.Tag = "0";
                    }
                }
                else
                {
                    // With no saved direction and an empty listing default, the button keeps its
                    // designer image and Tag.
                    if (this.g_obj_Controladora.g_obj_ABS_Listado_RemesaLinea.ORDENACION_TIPO_PORDEFECTO().Trim().Length > 0)
                    {
                        if (this.g_obj_Controladora.g_obj_ABS_Listado_RemesaLinea.ORDENACION_TIPO_PORDEFECTO().Equals("1"))
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(0, this.ex_btn_P_RemesaCabecera_Linea_OrdenListado);
                            this.ex_btn_P_RemesaCabecera_Linea_OrdenListado.Tag = "1";
                        }
                        else
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(1, this.ex_btn_P_RemesaCabecera_Linea_OrdenListado);
                            this.ex_btn_P_RemesaCabecera_Linea_OrdenListado.Tag = "0";
                        }
                    }
                }

                if (this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaLinea != null &&
                    this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaLinea.LISTADO_ORDEN_COLUMNA_PORDEFECTO != null && this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaLinea.LISTADO_ORDEN_COLUMNA_PORDEFECTO.Trim().Length > 0)
                {
                    // A saved column is matched by Descripcion, while the listing default below is
                    // matched by Identificador; if nothing matches, SelectedItem becomes null and
                    // the combo shows no selection.
                    this.ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado.SelectedItem = this.ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Descripcion.Equals(this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaLinea.LISTADO_ORDEN_COLUMNA_PORDEFECTO)).FirstOrDefault();
                }
                else
                {
                    if (this.g_obj_Controladora.g_obj_ABS_Listado_RemesaLinea.ORDENACION_NOMBRECOLUMNA_PORDEFECTO().Trim().Length > 0)
                    {
                        this.ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado.SelectedItem = this.ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(this.g_obj_Controladora.g_obj_ABS_Listado_RemesaLinea.ORDENACION_NOMBRECOLUMNA_PORDEFECTO())).FirstOrDefault();
                    }
                    else
                    {
                        // With neither a saved column nor a default, the first combo item is used,
                        // or nothing when the combo is empty.
                        this.ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado.SelectedItem = this.ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().FirstOrDefault();
                    }
                }


                // The accumulated-totals listing follows the same order of steps and the same
                // fallback rules as the line listing above.
                this.CrearColumnas_Listado_RemesaAcumulados();
                if (this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaAcumulados != null &&
                    this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaAcumulados.LISTADO_ORDEN_DIRECCION_PORDEFECTO != null && this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaAcumulados.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Trim().Length > 0)
                {
                    if (this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaAcumulados.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Equals("1"))
                    {
                        Funciones.Cambiar_Imagen_Boton_Orden(0, this.ex_btn_P_RemesaCabecera_Acumulados_OrdenListado);
                        this.ex_btn_P_RemesaCabecera_Acumulados_OrdenListado.Tag = "1";
                    }
                    else
                    {
                        Funciones.Cambiar_Imagen_Boton_Orden(1, this.ex_btn_P_RemesaCabecera_Acumulados_OrdenListado);
                        this.ex_btn_P_RemesaCabecera_Acumulados_OrdenListado.Tag = "0";
                    }
                }
                else
                {
                    if (this.g_obj_Controladora.g_obj_ABS_Listado_RemesaAcumulados.ORDENACION_TIPO_PORDEFECTO().Trim().Length > 0)
                    {
                        if (this.g_obj_Controladora.g_obj_ABS_Listado_RemesaAcumulados.ORDENACION_TIPO_PORDEFECTO().Equals("1"))
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(0, this.ex_btn_P_RemesaCabecera_Acumulados_OrdenListado);
                            this.ex_btn_P_RemesaCabecera_Acumulados_OrdenListado.Tag = "1";
                        }
                        else
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(1, this.ex_btn_P_RemesaCabecera_Acumulados_OrdenListado);
                            this.ex_btn_P_RemesaCabecera_Acumulados_OrdenListado.Tag = "0";
                        }
                    }
                }

                if (this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaAcumulados != null &&
                    this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaAcumulados.LISTADO_ORDEN_COLUMNA_PORDEFECTO != null && this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaAcumulados.LISTADO_ORDEN_COLUMNA_PORDEFECTO.Trim().Length > 0)
                {
                    this.ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado.SelectedItem = this.ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Descripcion.Equals(this.g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaAcumulados.LISTADO_ORDEN_COLUMNA_PORDEFECTO)).FirstOrDefault();
                }
                else
                {
                    if (this.g_obj_Controladora.g_obj_ABS_Listado_RemesaAcumulados.ORDENACION_NOMBRECOLUMNA_PORDEFECTO().Trim().Length > 0)
                    {
                        this.ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado.SelectedItem = this.ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(this.g_obj_Controladora.g_obj_ABS_Listado_RemesaAcumulados.ORDENACION_NOMBRECOLUMNA_PORDEFECTO())).FirstOrDefault();
                    }
                    else
                    {
                        this.ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado.SelectedItem = this.ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().FirstOrDefault();
                    }
                }
            }
            catch (Exception exß)
            {
                Control_Errores.Errores_Log("", exß, "P_RemesaCabecera/P_RemesaCabecera_Load");
                // A Load failure sets the same flag as a constructor failure, so Shown closes the
                // screen instead of showing it partly set up.
                this.g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
        }

        private void P_RemesaCabecera_Shown(object sender, EventArgs e)
        {
            try
            {
                // Shown is where a failed constructor or Load is reported, because the form cannot
                // be closed cleanly while it is still being constructed.
                if (this.g_bol_ConstructorPantalla_Terminado_Correctamente)
                {

                    // Mode 0 adds a new remesa: there is nothing to page through yet and Borrar
                    // has no record, so both are switched off before default data is loaded.
                    if (this.P_Base_TipoAperturaPantalla == 0)
                    {
                        this.P_Base_TituloPantalla += " - Añadir";
                        this.ActivarBotones(false);
                        this.g_obj_Controladora.Datos_PorDefecto();
                        this.ex_usc_F3_P_RemesaCabecera_Delegacion.Selsaro_F3_SoloSeleccion_Foco();
                        // The defaults filled in above trigger change events, so the modified flag
                        // is cleared afterwards to keep a new, untouched screen from asking to
                        // save on exit.
                        this.P_Base_SeModificoDatosPantalla = false;
                    }
                    else
                    {
                        this.ActivarBotones(true);
                        //PAGINADOR
                        if (this.P_Base_PantallaOrigen != null && this.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null && this.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                        {
                            // Paging walks the records filtered on the calling screen, starting at
                            // position 1; without that list the pager is hidden.
                            this.g_obj_Funciones_Paginador.Listado_ARecorrer(this.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.ToList(), 1);
                            this.Selsaro_Paginador_RemesaCabecera.PaginasTotales = this.g_obj_Funciones_Paginador.Numero_Paginas_Totales;
                        }
                        else
                        {
                            this.Selsaro_Paginador_RemesaCabecera.Visible = false;
                        }
                        this.g_obj_Controladora.RecargarDatos();
                    }
                }
                else
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                    this.Salir_P_Base();
                }
            }
            catch (Control_Errores)
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                this.Salir_P_Base();
            }
            catch (Exception exß)
            {
                Control_Errores.Errores_Log("", exß, "P_RemesaCabecera/P_RemesaCabecera_Shown");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                this.Salir_P_Base();
            }
        }

        /// <summary>
        /// This only ever turns the pager and Borrar off, never back on: a control that is already
        /// hidden or disabled, for example by read-only mode, stays that way when true is passed.
        /// </summary>
        public void ActivarBotones(Boolean _bol_Activar)
        {
            if (this.Selsaro_Paginador_RemesaCabecera.Visible)
            {
                this.Selsaro_Paginador_RemesaCabecera.Visible = _bol_Activar;
            }
            if (this.ex_btn_P_RemesaCabecera_Borrar.Enabled)
            {
                this.ex_btn_P_RemesaCabecera_Borrar.Enabled = _bol_Activar;
            }
        }

        /// <summary>
        /// Only function type 1 is handled here; other values do nothing.
        /// </summary>
        public override void P_Base_EjecutarFuncion(int _int_Tipo)
        {
            try
            {
                if (_int_Tipo == 1)
                {
                    this.g_obj_Controladora.Mostrar_CerradoVolcado();
                }
            }
            catch (Exception exß)
            {
                Control_Errores.Errores_Log("", exß, "P_RemesaCabecera/P_Base_EjecutarFuncion");
            }
        }

        /// <summary>
        /// _obj is a list whose element 0 names the child option; element 1 is a single id (long)
        /// for Añadir or Modificar, and a List&lt;long&gt; of ids for Borrar. A different layout
        /// throws an InvalidCastException, which is logged and otherwise ignored.
        /// </summary>
        public override void P_Base_ActualizarRegistro_ConObjeto(object _obj, Enumerados.G_ENUM_TIPOACCION _enum_TipoAccion)
        {
            try
            {
                if (_obj != null)
                {
                    if (_enum_TipoAccion.Equals(Enumerados.G_ENUM_TIPOACCION.Añadir) || _enum_TipoAccion.Equals(Enumerados.G_ENUM_TIPOACCION.Modificar))
                    {
                        List<Object> _lst = (List<Object>)_obj;
                        String _str_TIPO = (String)_lst[0];

                        /// REMESA LINEA
                        if (_str_TIPO.Equals(Variables.G_STR_OPCION_COM_REMESASLINEA))
                        {
                            this.g_obj_Controladora.RemesaLinea_Actualizar_Registro((long)_lst[1], _enum_TipoAccion);
                        }
                        /// REMESA ACUMULADO
                        else if (_str_TIPO.Equals(Variables.G_STR_OPCION_COM_REMESASACUMULADO))
                        {
                            this.g_obj_Controladora.RemesaAcumulados_Actualizar_Registro((long)_lst[1], _enum_TipoAccion);
                        }

                    }
                    else if (_enum_TipoAccion.Equals(Enumerados.G_ENUM_TIPOACCION.Borrar))
                    {
                        List<Object> _lst = (List<Object>)_obj;
                        String _str_TIPO = (String)_lst[0];

                        /// REMESA LINEA
                        if (_str_TIPO.Equals(Variables.G_STR_OPCION_COM_REMESASLINEA))
                        {
                            this.g_obj_Controladora.RemesaLinea_Borrar_Registro((List<long>)_lst[1]);
                        }
                        /// REMESA ACUMULADO
                        else if (_str_TIPO.Equals(Variables.G_STR_OPCION_COM_REMESASACUMULADO))
                        {
                            this.g_obj_Controladora.RemesaAcumulados_Borrar_Registro((List<long>)_lst[1]);
                        }
                    }

                    /// ACTUALIZAR EL IMPORTE FINAL DE LA CABECERA
                    this.g_obj_Controladora.Calcular_Actualizar_Importe();


                }
            }
            catch (Exception exß)
            {
                Control_Errores.Errores_Log("", exß, "P_RemesaCabecera/P_Base_ActualizarRegistro_ConObjeto");
            }
        }
        #endregion PANTALLA

        #region CONTROLES

        private void ex_rdb_P_RemesaCabecera_Automatico_Manual_CheckedChanged(object sender, EventArgs e)
        {
            // The handler runs only once loading has finished and only when manual is the option
            // being checked, so filling the screen and unchecking this option leave the automatic
            // settings unchanged.
            if (
                       this.g_obj_Controladora != null
                    && this.g_obj_Controladora.g_bol_CargarDatos_Termino
                    && this.ex_rdb_P_RemesaCabecera_Automatico_Manual.Checked
                )
            {
                this.ex_pnl_TipoCaptura_Documentos.Visible = false;
                this.pnl_Automatico_Fechas.Visible = false;

                this.ex_chk_P_RemesaCabecera_Automatico_CapturarNegativos.Enabled = false;
                this.ex_chk_P_RemesaCabecera_Automatico_CapturarNegativos.Checked = false;

                this.ex_chk_P_RemesaCabecera_Automatico_UtilizarBolsa.Enabled = false;
                this.ex_chk_P_RemesaCabecera_Automatico_UtilizarBolsa.Checked = false;

                // Manual capture always generates the remesa, so this box is checked and locked,
                // while negative capture and the bolsa are cleared and locked.
                this.ex_chk_P_RemesaCabecera_Automatico_GeneraRemesa.Enabled = false;
                this.ex_chk_P_RemesaCabecera_Automatico_GeneraRemesa.Checked = true;

                // Changing these boxes in code does not mark the screen as modified on its own, so
                // it is reported here explicitly.
                this.Controlar_Modificaciones();
            }
        }


        #endregion CONTROLES






    }
}
