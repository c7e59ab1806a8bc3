using ClosedXML.Excel;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Generales;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using CalraVo._0_Modelos;
using CalraVo._3_Vistas.Controladoras;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CalraVo._3_Vistas
{
    public partial class P_SolicitudOfertaLinea : P_Base_Mantenimientos
    {
        //Controladora
        // Declarado también en P_SolicitudOfertaLinea.Designer.cs, que es la copia que se compila.
#if false
        private P_SolicitudOfertaLinea_Controladora g_obj_Controladora;
#endif

        private int g_int_CentroInformacion_Ancho = 150; //150 valor por defecto cuando no hay configuración o datos para el mismo
        public bool g_bol_ConstructorPantalla_Terminado_Correctamente = true;

        //Objetos
        private Selsaro_Entities g_obj_Contexto;

        //Modelos
        internal PRV_OpcionesDetalle g_mdl_PRV_OpcionesDetalle = null;
        private INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TARIFASPROMOCIONES = null;
        private INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS = null;

        //Los permisos del usuario
        private List<INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo = null;

        //Bloqueo del evento Validated del componente F3 cuando el centro de información está mostrando la información del artículo
        //Esto es útil para que ejecute changed (y además evitar llamadas infinitas de consultas) cuando se seleccione un valor pero no cuando se modifique el centro de información
        public bool g_bol_Cambio_Cantidad = false;
        public bool g_bol_Cambio_CantidadSecundaria = false;
        public bool g_bol_Cambio_Precio = false;
        public bool g_bol_Cambio_Descuento = false;
        public bool g_bol_Cambio_PromocionPorUnidad_CantidadSecundaria = false;

        //Mientras se está indicando el orden de las columnas desde el combo box a true no debe ejecutar la función de ordenación
        public bool g_bol_Modificando_Orden_Lineas = false;

        //Temporizador requerido para refrescar los datos del Paginados, cuando el centro de información esté mostrando todos los datos recibidos
        public Timer g_timer_Paginar = new Timer();

        //Colocar el foco en sus respectivos componentes en la pestaña de condiciones 
        public TabPage TabPage_TarifasPromociones_Principal = null;
        public TabPage TabPage_TarifasPromociones_ArticuloEnPromocion = null;

        #region Constructor

        public P_SolicitudOfertaLinea(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo,
                                      DateTime _dtt_FechaTrabajo,
                                      PRV_OpcionesDetalle _mdl_PRV_OpcionesDetalle,
                                      INTERNO_COM_SolicitudesOfertaCabecera_Modelo _mdl_INTERNO_COM_SolicitudesOfertasCabecera_Modelo,
                                      List<INTERNO_ImportesImpuestos_Modelo> _lst_INTERNO_ImportesImpuestos_Modelo,
                                      Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE _obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE,
                                      string _str_Estado,
                                      int _int_TotalLineas)
        {
            InitializeComponent();

            try
            {
                Selsaro_Aplicacion.Visualizacion.Repintar.Empezar(this);

                Control.CheckForIllegalCrossThreadCalls = false;

                P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
                P_Base_FechaTrabajo = _dtt_FechaTrabajo;
                TabPage_TarifasPromociones_Principal = ex_tbc_P_SolicitudOfertaLinea_TarifasPromociones.TabPages["tbc_TarifasPromociones_Principal"];
                TabPage_TarifasPromociones_ArticuloEnPromocion = ex_tbc_P_SolicitudOfertaLinea_TarifasPromociones.TabPages["tbc_TarifasPromociones_ArticuloEnPromocion"];

                g_obj_Controladora = new P_SolicitudOfertaLinea_Controladora(this, _mdl_INTERNO_COM_SolicitudesOfertasCabecera_Modelo, _lst_INTERNO_ImportesImpuestos_Modelo, _int_TotalLineas);
                g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = _obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE;
                g_obj_Controladora.g_str_Estado = _str_Estado;
                g_obj_Controladora.g_mdl_GEN_EjerciciosActivos_Empresa = Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.EjercicioActivo;

                g_mdl_PRV_OpcionesDetalle = _mdl_PRV_OpcionesDetalle;
                g_lst_INTERNO_Permisos_Modelo = Datos_Generales.Permisos_Buscar(g_mdl_PRV_OpcionesDetalle.opcion);

                ex_btn_P_SolicitudOfertaLinea_Borrar.Selsaro_Button_Bloqueable = false; //No boqueable porque debe estar activado siempre pero solo ejercerá de botón si parámetros es el que aperturó la pantalla
                ex_btn_P_SolicitudOfertaLinea_Grabar.Selsaro_Button_Bloqueable = false;
                ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Add.Selsaro_Button_Bloqueable = false;
                ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Borrar.Selsaro_Button_Bloqueable = false;
                ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Ver.Selsaro_Button_Bloqueable = false;
                ex_btn_P_SolicitudOfertaLinea_Lineas_Filtros.Selsaro_Button_Bloqueable = false;
                ex_btn_P_SolicitudOfertaLinea_Lineas_OrdenListado.Selsaro_Button_Bloqueable = false;
                ex_cbo_P_SolicitudOfertaLinea_Lineas_OrdenListado.Selsaro_ComboBox_Bloqueable = false;
                ex_btn_P_SolicitudOfertaLinea_Lineas_Actualizar.Selsaro_Button_Bloqueable = false;
                ex_btn_P_SolicitudOfertaLinea_ArbolSecundarioSeleccion_MostrarOcultar.Selsaro_Button_Bloqueable = false;

                //Ver si hay que carga en modo solo lectura la pantalla (Aplica en todos los casos de apertura de pantalla en modo Modificación (Lupa) excepto al ejecutarse como Parámetros()
                if (P_Base_TipoAperturaPantalla == 0 || !Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 2, false))
                {
                    Selsaro_Aplicacion.Visualizacion.SoloLectura.Empezar(this, true);
                }

                P_Base_TituloPantalla = _mdl_PRV_OpcionesDetalle.descripcion_TituloMantenimiento;


                if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_COM_SolicitudesOfertasLineas_TarifasPromociones.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                    {
                        g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TARIFASPROMOCIONES = Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_COM_SolicitudesOfertasLineas_TarifasPromociones.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                    }

                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_COM_SolicitudesOfertaLineas_P_SolicitudOfertaLinea.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                    {
                        g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS = Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_COM_SolicitudesOfertaLineas_P_SolicitudOfertaLinea.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                    }

                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(ex_tbc_P_SolicitudOfertaLinea_Principal.Name))
                    {
                        INTERNO_ConfiguracionPantalla_Modelo mdl_INTERNO_ConfiguracionPantalla_ModeloTemp = Variables.G_DCT_CONFIGURACIONPANTALLA[ex_tbc_P_SolicitudOfertaLinea_Principal.Name];

                        if (mdl_INTERNO_ConfiguracionPantalla_ModeloTemp != null && mdl_INTERNO_ConfiguracionPantalla_ModeloTemp.P_TAB_ACTIVO.HasValue && mdl_INTERNO_ConfiguracionPantalla_ModeloTemp.P_TAB_ACTIVO.Value > -1)
                        {
                            try { ex_tbc_P_SolicitudOfertaLinea_Principal.SelectedIndex = mdl_INTERNO_ConfiguracionPantalla_ModeloTemp.P_TAB_ACTIVO.Value; } catch (Exception) { }
                        }
                    }

                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey("P_SolicitudOfertaLinea"))
                    {
                        g_int_CentroInformacion_Ancho = Variables.G_DCT_CONFIGURACIONPANTALLA["P_SolicitudOfertaLinea"].CENTROINFORMACION_Ancho;
                    }
                }

                //Recoger el identificador de la empresa
                if (P_Base_ValoresGenerales != null)
                {
                    try
                    {
                        P_Base_Mantenimientos_InformacionEmpresaSeleccionada = P_Base_ValoresGenerales.str_Empresa_Descripcion + " - (" + P_Base_FechaTrabajo.ToString("dd/MM/yyyy") + ")";
                    }
                    catch (Exception ex)
                    {
                        //Error Log
                        Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaLinea/P_SolicitudOfertaLinea");
                    }
                }

                //Crear el objeto de la clase FuncionesPaginador
                g_obj_Funciones_Paginador = new Funciones_Paginador(); //Instancio el objeto

                Enabled = false; //Muy importante para que no se desencadenen eventos que puedan producir interferencias

                ex_usc_F3_P_SolicitudOfertaLinea_Articulo.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_ARTICULO;
                ex_usc_F3_P_SolicitudOfertaLinea_Articulo.Selsaro_F3_PantallaContenedora = this;

                ex_usc_F3_P_SolicitudOfertaLinea_Ubicacion.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_UBICACION;
                ex_usc_F3_P_SolicitudOfertaLinea_Ubicacion.Selsaro_F3_PantallaContenedora = this;
                if (P_Base_ValoresGenerales.Control_SGA != null && P_Base_ValoresGenerales.Control_SGA.esObligatorioUbicacion) { ex_usc_F3_P_SolicitudOfertaLinea_Ubicacion.Selsaro_F3_PRINCIPAL_Obligatorio = true; }

                ex_usc_F3_P_SolicitudOfertaLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR; 
                ex_usc_F3_P_SolicitudOfertaLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PantallaContenedora = this;
                ex_usc_F3_P_SolicitudOfertaLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_BUSCARTITULO = false;
                List<INTERNO_Filtro_OpcionPadre_Modelo> lst_INTERNO_Filtro_OpcionPadre_Modelo_F3_Codigo = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                INTERNO_Filtro_OpcionPadre_Modelo mdl_INTERNO_Filtro_OpcionPadre_Modelo_F3_Codigo = new INTERNO_Filtro_OpcionPadre_Modelo
                                                                                                        (Variables.G_STR_OPCION_MAE_PROVEEDOR, _mdl_INTERNO_COM_SolicitudesOfertasCabecera_Modelo.idProveedor);
                lst_INTERNO_Filtro_OpcionPadre_Modelo_F3_Codigo.Add(mdl_INTERNO_Filtro_OpcionPadre_Modelo_F3_Codigo);
                ex_usc_F3_P_SolicitudOfertaLinea_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = lst_INTERNO_Filtro_OpcionPadre_Modelo_F3_Codigo;

                ex_usc_F3_P_SolicitudOfertaLinea_Almacen.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_ALMACEN;
                ex_usc_F3_P_SolicitudOfertaLinea_Almacen.Selsaro_F3_PantallaContenedora = this;
                ex_usc_F3_P_SolicitudOfertaLinea_Almacen.Selsaro_F3_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_GEN_DELEGACION;
                ex_usc_F3_P_SolicitudOfertaLinea_Almacen.Selsaro_F3_RELACIONADOS_Padre_ID = _mdl_INTERNO_COM_SolicitudesOfertasCabecera_Modelo.idDelegacion;

                //ARTICULOS EN PROMOCION
                ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_PROVEEDORES_CODIGOSARTICULOPROVEEDOR; 
                ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PantallaContenedora = this;
                ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_BUSCARTITULO = false;
                List<INTERNO_Filtro_OpcionPadre_Modelo> lst_INTERNO_Filtro_OpcionPadre_Modelo_F3_ArticuloEnPromocion_Codigo = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                INTERNO_Filtro_OpcionPadre_Modelo mdl_INTERNO_Filtro_OpcionPadre_Modelo_F3_ArticuloEnPromocion_Codigo = new INTERNO_Filtro_OpcionPadre_Modelo
                                                                                                      (Variables.G_STR_OPCION_MAE_PROVEEDOR, _mdl_INTERNO_COM_SolicitudesOfertasCabecera_Modelo.idProveedor);
                lst_INTERNO_Filtro_OpcionPadre_Modelo_F3_ArticuloEnPromocion_Codigo.Add(mdl_INTERNO_Filtro_OpcionPadre_Modelo_F3_ArticuloEnPromocion_Codigo);
                ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_CodigoArticuloProveedor.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = lst_INTERNO_Filtro_OpcionPadre_Modelo_F3_ArticuloEnPromocion_Codigo;

                ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_ALMACEN;
                ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_PantallaContenedora = this;
                ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_GEN_DELEGACION;
                ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Almacen.Selsaro_F3_RELACIONADOS_Padre_ID = _mdl_INTERNO_COM_SolicitudesOfertasCabecera_Modelo.idDelegacion;

                ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_MAE_UBICACION;
                ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_PantallaContenedora = this;
                if (P_Base_ValoresGenerales.Control_SGA != null && P_Base_ValoresGenerales.Control_SGA.esObligatorioUbicacion) { ex_usc_F3_P_SolicitudOfertaLinea_ArticuloEnPromocion_Ubicacion.Selsaro_F3_PRINCIPAL_Obligatorio = true; }

            }
            catch (Control_Errores ex_errores)
            {
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
            catch (Exception ex)
            {
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
                
                //Error Log
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaLinea/P_SolicitudOfertaLinea");
            }
            finally
            {
                Enabled = true;
            }
        }

        #endregion

        #region Load

        private void P_SolicitudOfertaLinea_Load(object sender, EventArgs e)
        {
            try
            {
                g_obj_Controladora.Datos_Iniciales();

                g_timer_Paginar.Interval = 1000; //Configurar el temporizador
                g_timer_Paginar.Tick += delegate (object s, EventArgs ee)
                {
                    g_timer_Paginar.Stop();

                    try
                    {
                        g_obj_Controladora.RecargarDatos();
                    }
                    catch (Control_Errores ex_errores)
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                        Salir_P_Base();
                    }
                };

                CrearColumnas_Listado_TarifasPromociones();

                g_bol_Modificando_Orden_Lineas = true;
                CrearColumnas_Listado_Lineas();

                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_ORDEN_DIRECCION_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Trim().Length > 0)
                {
                    if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Equals("1"))
                    {
                        Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_SolicitudOfertaLinea_Lineas_OrdenListado);
                        ex_btn_P_SolicitudOfertaLinea_Lineas_OrdenListado.Tag = "1";
                    }
                    else
                    {
                        Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_SolicitudOfertaLinea_Lineas_OrdenListado);
                        ex_btn_P_SolicitudOfertaLinea_Lineas_OrdenListado.Tag = "0";
                    }
                }
                else
                {
                    if (g_obj_Controladora.g_obj_ABS_Listado_COM_SolicitudesOfertaLineas_P_SolicitudOfertaLinea.ORDENACION_TIPO_PORDEFECTO().Trim().Length > 0)
                    {
                        if (g_obj_Controladora.g_obj_ABS_Listado_COM_SolicitudesOfertaLineas_P_SolicitudOfertaLinea.ORDENACION_TIPO_PORDEFECTO().Equals("1"))
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(0, ex_btn_P_SolicitudOfertaLinea_Lineas_OrdenListado);
                            ex_btn_P_SolicitudOfertaLinea_Lineas_OrdenListado.Tag = "1";
                        }
                        else
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden(1, ex_btn_P_SolicitudOfertaLinea_Lineas_OrdenListado);
                            ex_btn_P_SolicitudOfertaLinea_Lineas_OrdenListado.Tag = "0";
                        }
                    }
                }

                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_ORDEN_COLUMNA_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_ORDEN_COLUMNA_PORDEFECTO.Trim().Length > 0)
                {
                    ex_cbo_P_SolicitudOfertaLinea_Lineas_OrdenListado.SelectedItem = ex_cbo_P_SolicitudOfertaLinea_Lineas_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Descripcion.Equals(g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS.LISTADO_ORDEN_COLUMNA_PORDEFECTO)).FirstOrDefault();
                }
                else
                {
                    if (g_obj_Controladora.g_obj_ABS_Listado_COM_SolicitudesOfertaLineas_P_SolicitudOfertaLinea.ORDENACION_NOMBRECOLUMNA_PORDEFECTO().Trim().Length > 0)
                    {
                        ex_cbo_P_SolicitudOfertaLinea_Lineas_OrdenListado.SelectedItem = ex_cbo_P_SolicitudOfertaLinea_Lineas_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(g_obj_Controladora.g_obj_ABS_Listado_COM_SolicitudesOfertaLineas_P_SolicitudOfertaLinea.ORDENACION_NOMBRECOLUMNA_PORDEFECTO())).FirstOrDefault();
                    }
                    else
                    {
                        ex_cbo_P_SolicitudOfertaLinea_Lineas_OrdenListado.SelectedItem = ex_cbo_P_SolicitudOfertaLinea_Lineas_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().FirstOrDefault();
                    }
                }
                g_bol_Modificando_Orden_Lineas = false;
            }
            catch (Exception ex)
            {
                //Error Log
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaLinea/P_SolicitudOfertaLinea_Load");
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
        }

        #endregion

        #region Apertura (Shown)
        private void P_SolicitudOfertaLinea_Shown(object sender, EventArgs e)
        {
            try
            {
                if (g_bol_ConstructorPantalla_Terminado_Correctamente)
                {
                    g_obj_Controladora.Rellenar_DataGrid_Lineas(true);
                    
                    if (P_Base_TipoAperturaPantalla == 0)
                    {
                        //Título
                        P_Base_TituloPantalla += " - Añadir";

                        //Solo realizar estas acciones si el maestro de la línea esté aperturado en Modalidad Añadir
                        ActivarBotones(false);
                        Funciones.Poner_Foco_Objeto(this, ex_usc_F3_P_SolicitudOfertaLinea_Articulo.Selsaro_F3_PRINCIPAL_TextBox_Codigo);

                        g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = true;
                        P_Base_SeModificoDatosPantalla = false;
                    }
                    else
                    {
                        ActivarBotones(true);

                        if (P_Base_PantallaOrigen != null && P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null && P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                        {
                            g_obj_Funciones_Paginador.Listado_ARecorrer<INTERNO_Listado_CamposClave_Modelo>(P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.ToList(), 1); //Forzar a que me actualice la variable privada _g_lst_ListaCompletaIndexado( La colección recibida desde Pantalla origen ) del objeto g_obj_Funciones_Paginador
                            Selsaro_Paginador_SolicitudOfertaLinea.PaginasTotales = g_obj_Funciones_Paginador.Numero_Paginas_Totales;
                        }
                        else
                        {
                            Selsaro_Paginador_SolicitudOfertaLinea.Visible = false;
                        }

                        g_obj_Controladora.RecargarDatos();
                    }

                    Funciones.Poner_Imagen_Boton_Orden_Inicial(ex_btn_P_SolicitudOfertaLinea_Lineas_OrdenListado);
                }
                else
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                    Salir_P_Base();
                }
            }
            catch (Control_Errores ex_errores)
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
            catch (Exception ex)
            {
                //Error Log
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaLinea/P_SolicitudOfertaLinea_Shown");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
        }
        #endregion

        #region Enter

        private void P_SolicitudOfertaLinea_Enter(object sender, EventArgs e)
        {
            try
            {
                Activate();
            }
            catch (Exception ex)
            {
                //*************************
                //Se debe a un error de la gestión de TABS
                //*************************
            }
        }

        #endregion

        #region Activar/Desactivar Objetos
        public void ActivarBotones(bool _bol_Activar)
        {
            if (Selsaro_Paginador_SolicitudOfertaLinea.Visible) { Selsaro_Paginador_SolicitudOfertaLinea.Visible = _bol_Activar; }
            if (ex_btn_P_SolicitudOfertaLinea_Borrar.Enabled) { ex_btn_P_SolicitudOfertaLinea_Borrar.Enabled = _bol_Activar; };
        }
        #endregion

        #region Bótón Grabar
        private void ex_btn_P_SolicitudOfertaLinea_Grabar_Click(object sender, EventArgs e)
        {
            Grabar();
        }
        
        private void Grabar()
        {
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Administrativo))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else
            {
                if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Contable))
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
                }
                else
                {
                    //Solo ejecutar el método GrabarDatos() si cumple el permiso o si es irrelevante y el tipo de apertura es como Lupa
                    if ((P_Base_TipoAperturaPantalla == 0 && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 1, true)) ||
                        (P_Base_TipoAperturaPantalla != 0 && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 2, true)))
                    {
                        if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                        {
                            Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                        }
                        else
                        {
                            if (P_Base_TipoAperturaPantalla == 0) { g_obj_Controladora.GrabarDatos(true); } else { g_obj_Controladora.GrabarDatos(false); }
                        }
                    }
                }
            }
        }
        #endregion

        #region Bótón Borrar
        private void ex_btn_P_SolicitudOfertaLinea_Borrar_Click(object sender, EventArgs e)
        {
            Borrar();
        }
        #endregion
    }
}
