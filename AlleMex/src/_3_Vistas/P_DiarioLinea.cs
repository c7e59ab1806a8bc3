using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_Aplicacion.Visualizacion;
using Selsaro_Controles;
using Selsaro_Controles.ControlesAuxiliares;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;
using ClosedXML.Excel;

namespace AlleMex._3_Vistas
{
    public partial class P_DiarioLinea : P_Base_Mantenimientos
    {
        //DATOS AUXILIARES
        private Controladoras.P_DiarioLinea_Controladora g_obj_Controladora;
        private bool g_bol_ConstructorPantalla_Terminado_Correctamente = true;
        //DATOS RECIBIDOS
        public PRV_OpcionesDetalle g_mdl_PRV_OpcionesDetalle = null;
        //DATOS REFERENTES A LOS PERMISOS DE LA PANTALLA
        internal List<INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo = null;
        internal List<INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo_EXTRACTOS = null;
        internal List<INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo_SALDO = null;
        //Datos referentes a la lógica del Paginador
        public Funciones_Paginador g_obj_Funciones_Paginador;
        private Timer g_timer_Paginar = new Timer();
        //Lógica temporizador para el doble ENTER del campo Debe/Haber
        private Timer g_obj_Timer_DobleEnter_DebeHaber = new Timer();
        private bool g_bol_PrimeraPulsacion_DobleEnter_DebeHaber = true;
        private bool g_bol_SegundaPulsacion_DobleEnter_DebeHaber = false;
        private int g_int_Milisegundos_Trascurridos_DobleEnter_DebeHaber = 0;
        private int g_int_Milisegundos_PorDefecto_DobleEnter_DebeHaber = 100;
        //Lógica Listado de Asientos (Apuntes)
        private bool g_bol_Modificando_Orden_Apuntes = false;
        private INTERNO_ConfiguracionPantalla_Modelo g_mdl_INTERNO_ConfiguracionPantalla_Modelo_APUNTES = null;

        internal CTU_Contabilidad_Extracto CTU_Contabilidad_Extracto_Lineas
        {
            get { return usc_Contabilidad_Extracto; }
        }

        internal CTU_Contabilidad_Saldo CTU_Contabilidad_Saldo_Lineas
        {
            get { return usc_Contabilidad_Saldo; }
        }

        internal Selsaro_Controles.Selsaro_BarraProgreso Selsaro_BarraProgreso_Apuntes
        {
            get { return ex_pgb_P_DiarioLinea_Apuntes; }
        }

        internal Selsaro_Controles.Selsaro_Button Selsaro_Button_Apuntes_OrdenListado
        {
            get { return ex_btn_P_DiarioLinea_Apuntes_OrdenListado; }
        }

        internal Selsaro_Controles.Selsaro_Button_ConBorde Selsaro_Button_ConBorde_Puntear
        {
            get { return ex_btn_P_DiarioLinea_Puntear; }
        }

        internal Selsaro_Controles.Selsaro_ComboBox Selsaro_ComboBox_Apuntes_OrdenListado
        {
            get { return ex_cbo_P_DiarioLinea_Apuntes_OrdenListado; }
        }

        internal Selsaro_Controles.Selsaro_DataGridView Selsaro_DataGridView_Apuntes
        {
            get { return ex_dgv_P_DiarioLinea_Apuntes; }
        }

        internal Selsaro_Controles.Selsaro_FechaSeleccion Selsaro_FechaSeleccion_Fecha_NumeroFacturaDocumentoTalon
        {
            get { return ex_usc_P_DiarioLinea_Fecha_NumeroFacturaDocumentoTalon; }
        }

        internal Selsaro_Controles.Selsaro_F3 Selsaro_F3_Mayor_Cuenta
        {
            get { return ex_usc_P_DiarioLinea_Mayor_Cuenta; }
        }

        internal Selsaro_Controles.Selsaro_F3_Auxiliar Selsaro_F3_Auxiliar_Concepto
        {
            get { return ex_usc_P_DiarioLinea_Concepto; }
        }

        internal Selsaro_Controles.Selsaro_Label Selsaro_Label_Importe
        {
            get { return ex_lbl_P_DiarioLinea_Importe; }
        }

        internal Selsaro_Controles.Selsaro_Label Selsaro_Label_DH
        {
            get { return ex_lbl_P_DiarioLinea_DH; }
        }

        internal Selsaro_Controles.Selsaro_Paginador Selsaro_Paginador_DiarioLinea
        {
            get { return ex_Paginador; }
        }

        internal Selsaro_Controles.Selsaro_TabControl Selsaro_TabControl_Lineas
        {
            get { return ex_tbc_P_DiarioLinea; }
        }

        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_Importe
        {
            get { return ex_txt_P_DiarioLinea_Importe; }
        }

        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_DH
        {
            get { return ex_txt_P_DiarioLinea_DH; }
        }

        internal Selsaro_Controles.Selsaro_TextBox Selsaro_TextBox_NumeroFacturaDocumentoTalon
        {
            get { return ex_txt_P_DiarioLinea_NumeroFacturaDocumentoTalon; }
        }

        internal TabPage TabPage_Extracto
        {
            get { return tbp_Extracto; }
        }

        internal TabPage TabPage_Saldo
        {
            get { return tbp_Saldo; }
        }

        public P_DiarioLinea(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo, PRV_OpcionesDetalle _mdl_PRV_OpcionesDetalle, long _lng_idDiarioCabecera = -1, long _lng_idVolcadoCabecera = -1, bool _bol_Asiento_ConCierreContable = false)
        {
            InitializeComponent();
            try
            {
                //Aplicar modo repintado para incrementar velocidad de aparición de la pantalla
                Repintar.Empezar(this);
                //Forzar que se pueda trabajar con los controles del hilo de la pantalla principal
                CheckForIllegalCrossThreadCalls = false;
                //ASIGNACION DE VARIABLES GENERICAS Y CUADROS DE TEXTO DE LAS BASES
                P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
                P_Base_FechaTrabajo = _dtt_FechaTrabajo;
                g_obj_Controladora = new Controladoras.P_DiarioLinea_Controladora(this, _bol_Asiento_ConCierreContable);
                // With an accounting close, the data fields are made read-only right after the
                // controller exists, before permissions run. The buttons stay clickable, and each
                // action shows the closed-period message instead.
                if (_bol_Asiento_ConCierreContable == true)
                {
                    SoloLectura.Empezar(ex_usc_P_DiarioLinea_Concepto, true);
                    SoloLectura.Empezar(ex_usc_P_DiarioLinea_Mayor_Cuenta, true);
                    ex_txt_P_DiarioLinea_Importe.Selsaro_TextBox_ReadOnly = true;
                    ex_txt_P_DiarioLinea_DH.Selsaro_TextBox_ReadOnly = true;
                    ex_txt_P_DiarioLinea_NumeroFacturaDocumentoTalon.Selsaro_TextBox_ReadOnly = true;
                    SoloLectura.Empezar(ex_usc_P_DiarioLinea_Fecha_NumeroFacturaDocumentoTalon, true);
                }
                //ASIGNACION DE VARIABLES GENERICAS DE LA PANTALLA
                g_obj_Controladora.g_lng_idDiarioCabecera = _lng_idDiarioCabecera;
                g_obj_Controladora.g_lng_idVolcadoCabecera = _lng_idVolcadoCabecera;
                g_obj_Controladora.g_mdl_GEN_EjerciciosActivos_Empresa = Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.EjercicioActivo;
                //PERMISOS
                g_mdl_PRV_OpcionesDetalle = _mdl_PRV_OpcionesDetalle;
                g_lst_INTERNO_Permisos_Modelo = Datos_Generales.Permisos_Buscar(g_mdl_PRV_OpcionesDetalle.opcion);
                g_lst_INTERNO_Permisos_Modelo_EXTRACTOS = Datos_Generales.Permisos_Buscar(Variables.G_STR_OPCION_OTROS_EXTRACTO);
                g_lst_INTERNO_Permisos_Modelo_SALDO = Datos_Generales.Permisos_Buscar(Variables.G_STR_OPCION_OTROS_SALDO);
                //PASO DE LA LÓGICA GENERAL DE PERMISOS PARA LOS BOTONES DE GUARDAR Y BORRAR AL CUERPO DE LA PANTALLA
                ex_btn_P_DiarioLinea_Borrar.Selsaro_Button_Bloqueable = false;
                ex_btn_P_DiarioLinea_Grabar.Selsaro_Button_Bloqueable = false;
                //BLOQUEO PANTALLA POR PERMISOS EN CASO DE NO PODER MODIFICAR
                if (P_Base_TipoAperturaPantalla != 0 && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_OPCIONESROLUSUARIO.MODIFICAR, false) == false)
                {
                    SoloLectura.Empezar(this, true);
                }
                // Si no tiene permisos para ver los Extractos, elimino la pestaña
                if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_OTROS_EXTRACTO, g_lst_INTERNO_Permisos_Modelo_EXTRACTOS, (int)Enumerados.G_ENUM_OPCIONESROLUSUARIO.VER, false) == false)
                {
                    ex_tbc_P_DiarioLinea.TabPages.RemoveByKey("tbp_Extracto");
                }
                else
                {
                    if(Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_OTROS_EXTRACTO, g_lst_INTERNO_Permisos_Modelo_EXTRACTOS, (int)Enumerados.G_ENUM_OPCIONESROLUSUARIO.VERREVISAR, false) == false)
                    {
                        ex_tbc_P_DiarioLinea.TabPages["tbp_Extracto"].Enabled = false;
                    }
                }
                // Runs even when the tab was removed, so the control always gets its data;
                // Recargar_ExtractoSaldo only asks for a reload when the tab is selected.
                usc_Contabilidad_Extracto.Cargar_DatosAuxiliares(P_Base_ValoresGenerales, P_Base_FechaTrabajo, g_lst_INTERNO_Permisos_Modelo_EXTRACTOS, g_obj_Controladora.g_mdl_GEN_EjerciciosActivos_Empresa);

                // Si no tiene permisos para ver los Saldos, elimino la pestaña
                if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_OTROS_SALDO, g_lst_INTERNO_Permisos_Modelo_SALDO, (int)Enumerados.G_ENUM_OPCIONESROLUSUARIO.VER, false) == false)
                {
                    ex_tbc_P_DiarioLinea.TabPages.RemoveByKey("tbp_Saldo");
                }
                else
                {
                    if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_OTROS_SALDO, g_lst_INTERNO_Permisos_Modelo_SALDO, (int)Enumerados.G_ENUM_OPCIONESROLUSUARIO.VERREVISAR, false) == false)
                    {
                        ex_tbc_P_DiarioLinea.TabPages["tbp_Saldo"].Enabled = false;
                    }
                }
                usc_Contabilidad_Saldo.Cargar_DatosAuxiliares(P_Base_ValoresGenerales, P_Base_FechaTrabajo);
                //CARGAR TITULO
                P_Base_TituloPantalla = _mdl_PRV_OpcionesDetalle.descripcion_TituloMantenimiento;

                //CARGAMOS MANUALMENTE LA CONFIGURACIÓN DE LA PANTALLA PARA EL LISTADO DE APUNTES ALMACENADAS EN MEMORIA
                if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_APUNTES.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                    {
                        g_mdl_INTERNO_ConfiguracionPantalla_Modelo_APUNTES = Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_APUNTES.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                    }
                }

                //CARGAR LOS CAMPOS QUE VENGAN POR PARAMETROS
                if (P_Base_ValoresGenerales != null)
                {
                    try
                    {
                        // Any failure while building the company/date caption is logged and
                        // ignored, so it never aborts the screen.
                        P_Base_Mantenimientos_InformacionEmpresaSeleccionada = P_Base_ValoresGenerales.str_Empresa_Descripcion + " - (" + P_Base_FechaTrabajo.ToString("dd/MM/yyyy") + ")";
                    }
                    catch (Exception Exe)
                    {
                        Control_Errores.Errores_Log(Exe.Message, Exe, "P_DiarioLinea/P_DiarioLinea");
                    }
                }

                //BLOQUEAR LOS CONTROLES, YA QUE NO SE PUEDEN MODIFICAR HASTA QUE NO CARGUEN LOS DATOS. UNA VEZ HEMOS CARGADO LOS DATOS AQUÍ, EN EL DATALOAD YA NO SE PUEDE,
                //PORQUE SI NO BORRA EL CONTENIDO DE LOS CONTROLES QUE HEMOS CARGADO AQUÍ
                Enabled = false;

                #region PONER MANUALMENTE LO REFERENTE AL PAGINADOR
                g_obj_Funciones_Paginador = new Funciones_Paginador();
                #endregion

                #region MANUALMENTE PONEMOS LOS OBJETOS QUE PROCEDEN DEL PL DE CONTABILIDAD
                //M A Y O R
                ex_usc_P_DiarioLinea_Mayor_Cuenta.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_MAYOR;
                ex_usc_P_DiarioLinea_Mayor_Cuenta.Selsaro_F3_PantallaContenedora = this;
                ex_usc_P_DiarioLinea_Mayor_Cuenta.Selsaro_F3_PRINCIPAL_BUSCARTITULO = false;
                ex_usc_P_DiarioLinea_Mayor_Cuenta.Selsaro_F3_PRINCIPAL_AutoCompletado_Mayor = true;
                //C O N C E P T O
                ex_usc_P_DiarioLinea_Concepto.Selsaro_F3_Auxiliar_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_CONCEPTO;
                ex_usc_P_DiarioLinea_Concepto.Selsaro_F3_Auxiliar_PantallaContenedora = this;
                ex_usc_P_DiarioLinea_Concepto.Selsaro_F3_Auxiliar_PRINCIPAL_Obligatorio = true;
                #endregion
            }
            catch (Control_Errores)
            {
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
            catch (Exception Exe)
            {
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
                Control_Errores.Errores_Log(Exe.Message, Exe, "P_DiarioLinea/P_DiarioLinea");
            }
            finally
            {
                Enabled = true;
            }
        }

        private void P_DiarioLinea_Load(object sender, EventArgs e)
        {
            try
            {
                #region PAGINADOR, TEMPORIZADOR DE PAGINACION Y DE DOBLE ENTER
                // Paging timer: each page click restarts it, so the record is reloaded only 1 s
                // after the last click. Three quick clicks on Siguiente cause one reload, not
                // three.
                g_timer_Paginar.Interval = 1000;
                g_timer_Paginar.Tick += (s, ee) =>
                {
                    // Stopped first so one burst of clicks triggers a single reload even if the
                    // reload is slow.
                    g_timer_Paginar.Stop();
                    try
                    {
                        g_obj_Controladora.RecargarDatos();
                    }
                    catch (Control_Errores)
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());             //No se han podido cargar los datos de la pantalla. Revise el Log de Errores.
                        Salir_P_Base();
                    }
                };

                // The tick interval is also the step added in Tick_DobleEnter_DebeHaber; change
                // both together or the elapsed time will be miscounted.
                g_obj_Timer_DobleEnter_DebeHaber.Interval = g_int_Milisegundos_PorDefecto_DobleEnter_DebeHaber;
                g_obj_Timer_DobleEnter_DebeHaber.Tick += Tick_DobleEnter_DebeHaber;
                #endregion

                #region LÓGICA DE LA CARGA DEL LISTADO DE APUNTES
                //Lógica del Listado de Apuntes (Orden de la consulta)
                g_bol_Modificando_Orden_Apuntes = true;
                //Crear las columnas del Listado
                CrearColumnas_Listado_Apuntes();
                //Poner el tipo de ordenación por defecto
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_APUNTES != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_APUNTES.LISTADO_ORDEN_DIRECCION_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_APUNTES.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Trim().Length > 0)
                {
                    if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_APUNTES.LISTADO_ORDEN_DIRECCION_PORDEFECTO.Equals("1"))
                    {
                        Funciones.Cambiar_Imagen_Boton_Orden((int)Enumerados.G_ENUM_ORDENLISTADO_DIRECCION.ASCENDENTE, ex_btn_P_DiarioLinea_Apuntes_OrdenListado); 
                        ex_btn_P_DiarioLinea_Apuntes_OrdenListado.Tag = "1";
                    }
                    else
                    {
                        Funciones.Cambiar_Imagen_Boton_Orden((int)Enumerados.G_ENUM_ORDENLISTADO_DIRECCION.DESCENDENTE, ex_btn_P_DiarioLinea_Apuntes_OrdenListado);
                        ex_btn_P_DiarioLinea_Apuntes_OrdenListado.Tag = "0";
                    }
                }
                else
                {
                    if (g_obj_Controladora.g_obj_ABS_Listado_APUNTES.ORDENACION_TIPO_PORDEFECTO().Trim().Length > 0)
                    {
                        if (g_obj_Controladora.g_obj_ABS_Listado_APUNTES.ORDENACION_TIPO_PORDEFECTO().Equals("1"))
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden((int)Enumerados.G_ENUM_ORDENLISTADO_DIRECCION.ASCENDENTE, ex_btn_P_DiarioLinea_Apuntes_OrdenListado);
                            ex_btn_P_DiarioLinea_Apuntes_OrdenListado.Tag = "1";
                        }
                        else
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden((int)Enumerados.G_ENUM_ORDENLISTADO_DIRECCION.DESCENDENTE, ex_btn_P_DiarioLinea_Apuntes_OrdenListado);
                            ex_btn_P_DiarioLinea_Apuntes_OrdenListado.Tag = "0";
                        }
                    }
                }
                //Poner la columna de ordenación por defecto
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_APUNTES != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_APUNTES.LISTADO_ORDEN_COLUMNA_PORDEFECTO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_APUNTES.LISTADO_ORDEN_COLUMNA_PORDEFECTO.Trim().Length > 0)
                {
                    ex_cbo_P_DiarioLinea_Apuntes_OrdenListado.SelectedItem = ex_cbo_P_DiarioLinea_Apuntes_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Descripcion.Equals(g_mdl_INTERNO_ConfiguracionPantalla_Modelo_APUNTES.LISTADO_ORDEN_COLUMNA_PORDEFECTO)).FirstOrDefault();
                }
                else
                {
                    if (g_obj_Controladora.g_obj_ABS_Listado_APUNTES.ORDENACION_NOMBRECOLUMNA_PORDEFECTO().Trim().Length > 0)
                    {
                        ex_cbo_P_DiarioLinea_Apuntes_OrdenListado.SelectedItem = ex_cbo_P_DiarioLinea_Apuntes_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(g_obj_Controladora.g_obj_ABS_Listado_APUNTES.ORDENACION_NOMBRECOLUMNA_PORDEFECTO())).FirstOrDefault();
                    }
                    else
                    {
                        ex_cbo_P_DiarioLinea_Apuntes_OrdenListado.SelectedItem = ex_cbo_P_DiarioLinea_Apuntes_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().FirstOrDefault();
                    }
                }
                // Must be cleared, or later changes in the combo would never reload the grid.
                g_bol_Modificando_Orden_Apuntes = false;
                #endregion
            }
            catch (Exception Exe)
            {
                Control_Errores.Errores_Log(Exe.Message, Exe, "P_DiarioLinea/P_DiarioLinea_Load");
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
        }

        private void P_DiarioLinea_Shown(object sender, EventArgs e)
        {
            try
            {
                //COMPROBAR SI NO HA SALTADO UNA EXCEPCION EN EL CONSTRUCTOR
                if (g_bol_ConstructorPantalla_Terminado_Correctamente == true)
                {
                    // Runs only if the constructor and Load finished cleanly. The Apuntes grid is
                    // always filled first, in both add and edit modes.
                    g_obj_Controladora.Rellenar_DataGrid_Apuntes(true);
                    if (P_Base_TipoAperturaPantalla == 0)
                    {
                        P_Base_TituloPantalla += "- Añadir";
                        ActivarBotones(false);
                        // The flag is false while focus moves to the account, so events raised by
                        // that focus do not mark the screen as modified.
                        g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = false;
                        ex_usc_P_DiarioLinea_Mayor_Cuenta.Selsaro_F3_Foco();
                        g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = true;
                    }
                    else
                    {
                        ActivarBotones(true);
                        #region CARGAR PAGINADOR
                        //Comprobar que el procedimiento irá paginado
                        if (P_Base_PantallaOrigen != null && P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null && P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                        {
                            // INICIALIZAMOS EL PROCESO
                            g_obj_Funciones_Paginador.Listado_ARecorrer(P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.ToList(), 1);
                            Selsaro_Paginador_DiarioLinea.PaginasTotales = g_obj_Funciones_Paginador.Numero_Paginas_Totales;
                        }
                        else
                        {
                            Selsaro_Paginador_DiarioLinea.Visible = false;
                        }
                        #endregion
                        g_obj_Controladora.RecargarDatos();
                    }
                }
                else
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());               //No se han podido cargar los datos de la pantalla. Revise el Log de Errores.
                    Salir_P_Base();
                }
            }
            catch (Control_Errores)
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());                 //No se han podido cargar los datos de la pantalla. Revise el Log de Errores.
                Salir_P_Base();
            }
            catch (Exception Exe)
            {
                Control_Errores.Errores_Log(Exe.Message, Exe, "P_DiarioLinea/P_DiarioLinea_Shown");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());                 //No se han podido cargar los datos de la pantalla. Revise el Log de Errores.
                Salir_P_Base();
            }
        }

        /// <summary>
        /// Movido a un procedimiento para poder utilizarlo desde fuera
        /// </summary>
        /// <param name="_bol_Activar"></param>
        public void ActivarBotones(bool _bol_Activar)
        {
            if (Selsaro_Paginador_DiarioLinea.Visible)
            {
                Selsaro_Paginador_DiarioLinea.Visible = _bol_Activar;
            }
            if (ex_btn_P_DiarioLinea_Borrar.Enabled)
            {
                ex_btn_P_DiarioLinea_Borrar.Enabled = _bol_Activar;
            }
        }

        private void ex_btn_P_DiarioLineaGrabar_Click(object sender, EventArgs e)
        {
            Grabar();
        }

        /// <summary>
        /// Mode 0 needs GUARDAR and any other mode needs MODIFICAR. The permission check's last
        /// argument is true here and false in the constructor; the save is skipped without
        /// permission, and the closed-period message appears only once permission passes.
        /// </summary>
        private void Grabar()
        {
            //Comprobar si tiene permiso para añadir y estamos en el apartado de añadir o permiso para modificar y estamos en el apartado de modificar
            if ((P_Base_TipoAperturaPantalla == 0 && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_OPCIONESROLUSUARIO.GUARDAR, true)) || (P_Base_TipoAperturaPantalla != 0 && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_OPCIONESROLUSUARIO.MODIFICAR, true)))
            {
                if (g_obj_Controladora.g_bol_Asiento_ConCierreContable == false)
                {
                    //Comprobar si estamos ante la apertura para añadir un nueva (0) o no (1,2,3)
                    if (P_Base_TipoAperturaPantalla == 0)
                    {
                        // New line: save and clear the form for the next one (GrabarDatos takes clear, exit).
                        g_obj_Controladora.GrabarDatos(true, false);
                    }
                    else
                    {
                        // Existing line: save and stay on it.
                        g_obj_Controladora.GrabarDatos(false, false);
                    }
                }
                else
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());                  //Hay cierres contables en el periodo (CIERRE POSTERIOR)\nno se pueden incluir nuevos movimientos en el Ej/Per seleccionado.
                }
            }
        }

        private void ex_btn_P_DiarioLinea_Borrar_Click(object sender, EventArgs e)
        {
            Borrar();
        }

        /// <summary>
        /// BORRAR is checked before the closed-period rule, so without permission no message about
        /// the close is shown.
        /// </summary>
        private void Borrar()
        {
            //Comprobar si tiene permiso para borrar
            if (Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_OPCIONESROLUSUARIO.BORRAR, true))
            {
                if (g_obj_Controladora.g_bol_Asiento_ConCierreContable == false)
                {
                    g_obj_Controladora.BorrarDatos();
                }
                else
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());                  //Hay cierres contables en el periodo (CIERRE POSTERIOR)\nno se pueden incluir nuevos movimientos en el Ej/Per seleccionado.
                }
            }
        }

        private void ex_btn_P_DiarioLinea_Puntear_Click(object sender, EventArgs e)
        {
            Puntear();
        }

        /// <summary>
        /// Flips the button between the punteado and no punteado code kept in its Tag, comparing
        /// the Tag with the punteado code; any other Tag value, the designer's empty one included,
        /// becomes punteado. Only with a loaded line is the change passed to the controller; in add
        /// mode the button just toggles.
        /// </summary>
        private void Puntear()
        {
            if (g_obj_Controladora.g_bol_Asiento_ConCierreContable == false)
            {
                //Lógica para el cambio del contenido del botón del Punteo
                if (ex_btn_P_DiarioLinea_Puntear.Tag.ToString().Equals(Variables.G_MDL_TIPOPUNTEO_PUNTEADO.Codigo))
                {
                    ex_btn_P_DiarioLinea_Puntear.Text = Variables.G_MDL_TIPOPUNTEO_NOPUNTEADO.Descripcion;
                    ex_btn_P_DiarioLinea_Puntear.Tag = Variables.G_MDL_TIPOPUNTEO_NOPUNTEADO.Codigo;
                }
                else
                {
                    ex_btn_P_DiarioLinea_Puntear.Text = Variables.G_MDL_TIPOPUNTEO_PUNTEADO.Descripcion;
                    ex_btn_P_DiarioLinea_Puntear.Tag = Variables.G_MDL_TIPOPUNTEO_PUNTEADO.Codigo;
                }
                //Si estoy utilizando la pantalla para Consultar y consultamos un diario
                if (g_obj_Controladora.g_mdl_CTA_DiarioLinea != null)
                {
                    g_obj_Controladora.Punteado();
                }
            }
            else
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());                  //Hay cierres contables en el periodo (CIERRE POSTERIOR)\nno se pueden incluir nuevos movimientos en el Ej/Per seleccionado.
            }
        }

        private void ex_btn_P_DiarioLinea_Cuadrar_Click(object sender, EventArgs e)
        {
            Cuadrar_Asiento();
        }

        /// <summary>
        /// The closed-period flag is read before the null check on the controller, so the null
        /// check never runs before the first read.
        /// </summary>
        private void Cuadrar_Asiento()
        {
            if (g_obj_Controladora.g_bol_Asiento_ConCierreContable == false)
            {
                if (g_obj_Controladora != null)
                {
                    g_obj_Controladora.Cuadrar_Asiento();
                }
            }
            else
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());                  //Hay cierres contables en el periodo (CIERRE POSTERIOR)\nno se pueden incluir nuevos movimientos en el Ej/Per seleccionado.
            }
        }

        /// <summary>
        /// Utilizado para el autocompletado de la cuenta para que cargue el Extracto y el Saldo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_usc_P_DiarioLinea_Mayor_Cuenta_Selsaro_F3_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            Recargar_ExtractoSaldo();
        }

        private void ex_tbc_P_DiarioLinea_SelectedIndexChanged(object sender, EventArgs e)
        {
            Recargar_ExtractoSaldo();
        }

        /// <summary>
        /// Refuses selection of a tab disabled for lack of VERREVISAR, since a disabled TabPage can
        /// still be clicked in WinForms.
        /// </summary>
        private void ex_tab_P_DiarioLinea_Selecting(object sender, TabControlCancelEventArgs e)
        {
            e.Cancel = !e.TabPage.Enabled;
        }

        /// <summary>
        /// Recarga los datos del extracto o saldo, dependiendo de la pestaña activa
        /// </summary>
        private void Recargar_ExtractoSaldo()
        {
            try
            {
                if (ex_tbc_P_DiarioLinea.SelectedTab != null)
                {
                    if (ex_tbc_P_DiarioLinea.SelectedTab.Name.Equals("tbp_Extracto"))
                    {
                        if (ex_usc_P_DiarioLinea_Mayor_Cuenta.Selsaro_F3_Id != -1)
                        {
                            usc_Contabilidad_Extracto.Recargar_Datos(ex_usc_P_DiarioLinea_Mayor_Cuenta.Selsaro_F3_Id, ex_usc_P_DiarioLinea_Mayor_Cuenta.Selsaro_F3_Codigo, ex_usc_P_DiarioLinea_Mayor_Cuenta.Selsaro_F3_Descripcion);
                        }
                        else
                        {
                            usc_Contabilidad_Extracto.Vaciar_Datos();
                        }
                    }
                    else if (ex_tbc_P_DiarioLinea.SelectedTab.Name.Equals("tbp_Saldo"))
                    {
                        if (ex_usc_P_DiarioLinea_Mayor_Cuenta.Selsaro_F3_Id != -1)
                        {
                            usc_Contabilidad_Saldo.Recargar_Datos(ex_usc_P_DiarioLinea_Mayor_Cuenta.Selsaro_F3_Id, ex_usc_P_DiarioLinea_Mayor_Cuenta.Selsaro_F3_Codigo, ex_usc_P_DiarioLinea_Mayor_Cuenta.Selsaro_F3_Descripcion, g_obj_Controladora.g_mdl_GEN_EjerciciosActivos_Empresa);
                        }
                        else
                        {
                            usc_Contabilidad_Saldo.Vaciar_Datos();
                        }
                    }
                }
            }
            catch (Exception Exe)
            {
                Control_Errores.Errores_Log("", Exe, "P_DiarioLinea/Recargar_ExtractoSaldo");
            }
        }

        /// <summary>
        /// Crear las columnas en el datagridview para que se pueda ordenar por cualquier campo
        /// </summary>
        private void CrearColumnas_Listado_Apuntes()
        {
            //Primero hay que decir que no se van a crear las columnas automáticamente
            ex_dgv_P_DiarioLinea_Apuntes.AutoGenerateColumns = false;
            //Ahora que no se crean automáticamente, hay que crearlas manualmente basándonos en la colección de datos en el constructor Listado_Columnas
            //* Además, hay que saber que no todos los campos se deben de mostrar
            List<INTERNO_ABS_Listado_ColumnasDatos_Modelo> lc = g_obj_Controladora.g_obj_ABS_Listado_APUNTES.LISTADO_COLUMNAS().Values.ToList();
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo cd in lc)
            {
                //Comprobar que si es de tipo boton, crearlas como ese tipo, pero si no, hacerlo normal
                dynamic dc = null;
                // A column becomes a button if its type is BOTON or it has the EsBoton flag set.
                if (cd.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.BOTON) || cd.EsBoton /* a bool (the column model's constructor takes it as one) */)
                {
                    dc = new DataGridViewButtonColumn();
                }
                else
                {
                    dc = new DataGridViewTextBoxColumn();
                }
                //Propiedades de la cabecera del campo
                dc.DataPropertyName = cd.Descripcion_Interna;
                dc.Name = cd.Descripcion_Interna;
                dc.HeaderText = cd.Descripcion_AMostrar;
                //Tiene por defecto true la propiedad de ser visible, por lo que si no se encuentra en los defectos sólo es preguntar si es visible
                bool bol_Visible = true;
                if (cd.Oculto == true)
                {
                    bol_Visible = false;
                }
                else
                {
                    //Si hay datos de la configuración almacenada en memoria, hay que obtener los que están marcados para mostrar
                    if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_APUNTES != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_APUNTES.LISTADO_COLUMNASAMOSTRAR != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_APUNTES.LISTADO_COLUMNASAMOSTRAR.Count > 0)
                    {
                        if (!g_mdl_INTERNO_ConfiguracionPantalla_Modelo_APUNTES.LISTADO_COLUMNASAMOSTRAR.Contains(cd.Descripcion_Interna))
                        {
                            bol_Visible = false;
                        }
                    }
                    else
                    {
                        //Y si no los hay miramos los que están marcados por defecto
                        if (cd.Mostrado_PorDefecto == false)
                        {
                            bol_Visible = false;
                        }
                    }
                }
                dc.Visible = bol_Visible;
                if (bol_Visible == true)
                {
                    g_obj_Controladora.g_lst_ColumnasAMostrar_APUNTES.Add(cd.Descripcion_Interna);
                }
                //Si hay datos de la configuración almacenada en memoria y en el ancho de las columnas que hay para esta pantalla
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_APUNTES != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_APUNTES.LISTADO_COLUMNAS_ANCHO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_APUNTES.LISTADO_COLUMNAS_ANCHO.Count > 0 && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_APUNTES.LISTADO_COLUMNAS_ANCHO.ContainsKey(cd.Descripcion_Interna))
                {
                    dc.Width = g_mdl_INTERNO_ConfiguracionPantalla_Modelo_APUNTES.LISTADO_COLUMNAS_ANCHO[cd.Descripcion_Interna];
                }
                else
                {
                    //Y si no los hay miramos el ancho por defecto
                    if (cd.Ancho > 0)
                    {
                        dc.Width = cd.Ancho;
                    }
                }
                //Todos los campos son de sólo lectura porque te vas a mantenimientos
                dc.ReadOnly = true;
                //Alineamiento, por esto de aquí abajo, los campos de importe numéricos los pone SIEMPRE a la derecha, y el resto siempre a la izquierda
                if (cd.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.IMPORTE) || cd.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL) || cd.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.ENTERO))
                {
                    dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else
                {
                    dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }                
                //Añadir la columna al Grid
                ex_dgv_P_DiarioLinea_Apuntes.Columns.Add(dc);
                //Además, cada vez que creamos una columna la añadimos al control que ordena el Grid
                // * El interno ordena el nombre del campo interno y muestra el del descriptivo
                if (cd.Oculto == false)
                {
                    ex_cbo_P_DiarioLinea_Apuntes_OrdenListado.Items.Add(new INTERNO_ComboBox_Modelo(cd.Descripcion_Interna, cd.Descripcion_AMostrar));
                }
            }
            //Si hay datos de la configuración almacenada en memoria y hay los correspondientes al orden de los campos, colocamos aquí el orden que había
            if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_APUNTES != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_APUNTES.LISTADO_COLUMNAS_ORDEN != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_APUNTES.LISTADO_COLUMNAS_ORDEN.Count > 0)
            {
                foreach (var kvp in g_mdl_INTERNO_ConfiguracionPantalla_Modelo_APUNTES.LISTADO_COLUMNAS_ORDEN)
                {
                    if (ex_dgv_P_DiarioLinea_Apuntes.Columns.Contains(kvp.Key))
                        ex_dgv_P_DiarioLinea_Apuntes.Columns[kvp.Key].DisplayIndex = kvp.Value;
                }
            }
        }

        /// <summary>
        /// Only the image is changed here; the Tag holding "1"/"0" is not touched by this handler.
        /// </summary>
        private void ex_btn_P_DiarioLinea_Apuntes_OrdenListado_Click(object sender, EventArgs e)
        {
            //Cada vez que estamos cambiando el orden, estamos cambiando la imagen
            if (ex_btn_P_DiarioLinea_Apuntes_OrdenListado.Tag.ToString().Equals("1"))
            {
                Funciones.Cambiar_Imagen_Boton_Orden((int)Enumerados.G_ENUM_ORDENLISTADO_DIRECCION.DESCENDENTE, ex_btn_P_DiarioLinea_Apuntes_OrdenListado);
            }
            else
            {
                Funciones.Cambiar_Imagen_Boton_Orden((int)Enumerados.G_ENUM_ORDENLISTADO_DIRECCION.ASCENDENTE, ex_btn_P_DiarioLinea_Apuntes_OrdenListado);
            }
            g_obj_Controladora.Rellenar_DataGrid_Apuntes(false);
        }

        private void ex_cbo_P_DiarioLinea_Apuntes_OrdenListado_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!g_bol_Modificando_Orden_Apuntes)
            {
                g_obj_Controladora.Rellenar_DataGrid_Apuntes(false);
            }
        }

        /// <summary>
        /// A left click on a header selects that column in the combo with reloads suppressed, so
        /// the grid is reloaded once at the end. If it was already the order column, the direction
        /// image flips based on the grid's SortOrder.
        /// </summary>
        private void ex_dgv_P_DiarioLinea_Apuntes_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                g_bol_Modificando_Orden_Apuntes = true;
                if (e.Button == MouseButtons.Left)
                {
                    string s_Valor = "";
                    if (ex_cbo_P_DiarioLinea_Apuntes_OrdenListado.SelectedItem != null)
                    {
                        s_Valor = ((INTERNO_ComboBox_Modelo)ex_cbo_P_DiarioLinea_Apuntes_OrdenListado.SelectedItem).Identificador;
                    }
                    #region CAMBIAR SELECCIÓN DE LA COLUMNA
                    //Cambiar el campo seleccionado
                    ex_cbo_P_DiarioLinea_Apuntes_OrdenListado.SelectedItem = ex_cbo_P_DiarioLinea_Apuntes_OrdenListado.Items.Cast<INTERNO_ComboBox_Modelo>().Where(m => m.Identificador.Equals(ex_dgv_P_DiarioLinea_Apuntes.Columns[e.ColumnIndex].Name)).FirstOrDefault();
                    //Mandar recargar el listado "sin" manipular la dirección del orden (sólo si la selección del combo ha sido la misa que la que hay actualmente)
                    if (s_Valor.Equals(((INTERNO_ComboBox_Modelo)ex_cbo_P_DiarioLinea_Apuntes_OrdenListado.SelectedItem).Identificador))
                    {
                        //Manipular la imagen de la dirección del orden de la consulta
                        if (ex_dgv_P_DiarioLinea_Apuntes.SortOrder == SortOrder.Ascending)
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden((int)Enumerados.G_ENUM_ORDENLISTADO_DIRECCION.DESCENDENTE, ex_btn_P_DiarioLinea_Apuntes_OrdenListado);
                        }
                        else
                        {
                            Funciones.Cambiar_Imagen_Boton_Orden((int)Enumerados.G_ENUM_ORDENLISTADO_DIRECCION.ASCENDENTE, ex_btn_P_DiarioLinea_Apuntes_OrdenListado);
                        }
                    }
                    #endregion
                    g_obj_Controladora.Rellenar_DataGrid_Apuntes(false);
                }
                g_bol_Modificando_Orden_Apuntes = false;
            }
            catch
            {
                g_bol_Modificando_Orden_Apuntes = false;
            }
        }

        private void ex_btn_P_DiarioLinea_Apuntes_Filtros_Click(object sender, EventArgs e)
        {
            MostrarOcultar_Columnas_Y_Fitros_Apuntes(ex_btn_P_DiarioLinea_Apuntes_Filtros.Location.X, 0);
        }

        /// <summary>
        /// The dialog edits visible columns and filters. Nothing changes unless it closes with
        /// Aceptar. The filters are copied into a new dictionary, and the filter button shows
        /// LUPAUP while any filter is active and LUPADN when none is.
        /// </summary>
        private void MostrarOcultar_Columnas_Y_Fitros_Apuntes(int _int_PosicionX, int _int_PosicionY)
        {
            //Pantalla que muestra las columnas (asiento) y los filtros (diario)
            PE_Listados_Filtros frm_Listados_Filtros = new PE_Listados_Filtros((ABS_Listado)g_obj_Controladora.g_obj_ABS_Listado_APUNTES, ex_dgv_P_DiarioLinea_Apuntes.Columns, g_obj_Controladora.g_dct_ListadoFiltros_APUNTES);
            frm_Listados_Filtros.ShowDialog();

            if (frm_Listados_Filtros.g_bol_BotonAceptar)
            {
                g_obj_Controladora.g_lst_ColumnasAMostrar_APUNTES = frm_Listados_Filtros.g_lst_ColumnasAMostrar;
                //Hacer visible o invisible la columna en cuestión
                foreach (DataGridViewColumn dgvc in ex_dgv_P_DiarioLinea_Apuntes.Columns)
                {
                    if (g_obj_Controladora.g_lst_ColumnasAMostrar_APUNTES.Contains(dgvc.Name))
                    {
                        dgvc.Visible = true;
                    }
                    else
                   {
                        dgvc.Visible = false;
                    }
                }
                //Filtros
                g_obj_Controladora.g_dct_ListadoFiltros_APUNTES = frm_Listados_Filtros.g_dct_ListadoFiltros.ToDictionary(entry => entry.Key, entry => entry.Value);
                if (g_obj_Controladora.g_dct_ListadoFiltros_APUNTES != null && g_obj_Controladora.g_dct_ListadoFiltros_APUNTES.Count > 0)
                {
                    ex_btn_P_DiarioLinea_Apuntes_Filtros.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.LUPAUP;
                }
                else
                {
                    ex_btn_P_DiarioLinea_Apuntes_Filtros.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.LUPADN;
                }
                Imagenes.Asignar_Imagen((Control)ex_btn_P_DiarioLinea_Apuntes_Filtros);
                //Actualizar
                g_obj_Controladora.Rellenar_DataGrid_Apuntes(false);
            }
        }

        private void ex_btn_P_DiarioLinea_Apuntes_Actualizar_Click(object sender, EventArgs e)
        {
            Actualizar_Apuntes();
        }

        private void Actualizar_Apuntes()
        {
            if (g_obj_Controladora != null)
            {
                g_obj_Controladora.Rellenar_DataGrid_Apuntes(true);
            }
        }

        /// <summary>
        /// Clicking the Mayor column opens the account's maintenance screen. The account id is read
        /// from column index 1 of the row, so that column's position must not change.
        /// </summary>
        private void ex_dgv_P_DiarioLinea_Apuntes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (ex_dgv_P_DiarioLinea_Apuntes.Columns[e.ColumnIndex].Name == "Mayor")
                {
                    long l_id_Mayor = long.Parse(ex_dgv_P_DiarioLinea_Apuntes[1, e.RowIndex].Value.ToString());
                    //Cargar el Ensamblado dinamicamente
                    Assembly objeto_ensamblado = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                    var objeto_tipo = objeto_ensamblado.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_OPCIONES);
                    object objeto_instancia = Activator.CreateInstance(objeto_tipo);
                    //LLamamos a la función privada (Mostrar_en_Mantenimiento)
                    MethodInfo objeto_llamada = objeto_instancia.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_MOSTRAR_EN_MANTENIMIENTO, BindingFlags.NonPublic | BindingFlags.Instance);
                    // The argument array must match the invoked method's parameters in count,
                    // order and type, or Invoke throws.
                    object[] objeto_parametros = { Variables.G_STR_OPCION_CTA_MAYOR, this/*No tratarse de una F3*/, null, P_Base_ValoresGenerales, P_Base_FechaTrabajo, g_obj_Controladora.g_mdl_INTERNO_OpcionesDetalle_Modelo_MAYOR,
                                                     l_id_Mayor, "", "", -1, null };
                    //Hago la llamada
                    objeto_llamada.Invoke(objeto_instancia, objeto_parametros);
                }
            }
            catch (Exception Exe)
            {
                Control_Errores.Errores_Log("", Exe, "P_DiarioLinea/ex_dgv_P_DiarioLinea_Apuntes_CellClick");
            }
        }

        /// <summary>
        /// Lógica del DebeHaber para que no se puede modificar el valor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_txt_P_DiarioLinea_DH_Selsaro_TextBox_Evento_KeyDown(object sender, KeyEventArgs e)
        {
            // In an entry with an accounting close, Enter presses are ignored here, so the double
            // Enter can never reach Grabar.
            if (g_obj_Controladora.g_bol_Asiento_ConCierreContable == false)
            {
                //Lógica para el doble ENTER
                if (e.KeyData == Keys.Return)
                {
                    // The first Enter only arms the timer. A later Enter counts as the second
                    // press only while the elapsed time is below the double-click time, so two
                    // slow Enters never save.
                    if (g_bol_PrimeraPulsacion_DobleEnter_DebeHaber)
                    {
                        g_bol_PrimeraPulsacion_DobleEnter_DebeHaber = false;
                        g_obj_Timer_DobleEnter_DebeHaber.Start();
                    }
                    else
                    {
                        if (g_int_Milisegundos_Trascurridos_DobleEnter_DebeHaber < SystemInformation.DoubleClickTime)
                        {
                            g_bol_SegundaPulsacion_DobleEnter_DebeHaber = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs every 100 ms once the first Enter starts it, adding 100 ms per tick. When the total
        /// reaches the system double-click time it stops, saves only if a second Enter came in that
        /// window, and resets the three flags for the next pair. With a 500 ms double-click time,
        /// the save happens on the fifth tick, about half a second after the first Enter, not at
        /// the moment of the second.
        /// </summary>
        private void Tick_DobleEnter_DebeHaber(object sender, EventArgs e)
        {
            g_int_Milisegundos_Trascurridos_DobleEnter_DebeHaber += g_int_Milisegundos_PorDefecto_DobleEnter_DebeHaber;
            if (g_int_Milisegundos_Trascurridos_DobleEnter_DebeHaber >= SystemInformation.DoubleClickTime)
            {
                g_obj_Timer_DobleEnter_DebeHaber.Stop();
                if (g_bol_SegundaPulsacion_DobleEnter_DebeHaber)
                {
                    Grabar();
                }
                //Dejar todo como estaba
                g_bol_PrimeraPulsacion_DobleEnter_DebeHaber = true;
                g_bol_SegundaPulsacion_DobleEnter_DebeHaber = false;
                g_int_Milisegundos_Trascurridos_DobleEnter_DebeHaber = 0;
            }
        }

        /// <summary>
        /// Normalises the Debe/Haber key: 1 or d/D becomes 'D', 2 or h/H becomes 'H'. Control keys
        /// such as backspace pass through, and every other character is swallowed before the
        /// modified flag is set.
        /// </summary>
        private void ex_txt_P_DiarioLinea_DH_Selsaro_TextBox_Evento_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (g_obj_Controladora != null && g_obj_Controladora.g_bol_Asiento_ConCierreContable == false)
            {
                //Convertir a D o H lo que se ha marcado (así, hemos estipulado para que el inicializador del campo no tenga que poner esto cuando se lo encuentre)
                //Si es un número
                if (Char.IsDigit(e.KeyChar))
                {
                    //Si es 1, D
                    if (e.KeyChar.ToString().Equals("1"))
                    {
                        // The text is cleared first so the typed letter replaces the current one.
                        // The box allows one character, so without this a second key would be
                        // rejected instead of switching the side.
                        ex_txt_P_DiarioLinea_DH.Text = "";
                        e.KeyChar = 'D';
                    }
                    else
                    {
                        //Si es 2, H
                        if (e.KeyChar.ToString().Equals("2"))
                        {
                            ex_txt_P_DiarioLinea_DH.Text = "";
                            e.KeyChar = 'H';
                        }
                        //Si no es 1 ni 2 (pero si es un número, controles de borrado, cursores, etc...) no capture la pulsación del teclado
                        else
                        {
                            if (Char.IsControl(e.KeyChar))
                            {
                                e.Handled = false;
                            }
                            else
                            {
                                e.Handled = true;
                                return;
                            }
                        }
                    }
                }
                else
                {
                    //Si es una letra
                    //Si es D
                    if (e.KeyChar.ToString().Equals("D") || e.KeyChar.ToString().Equals("d"))
                    {
                        ex_txt_P_DiarioLinea_DH.Text = "";
                        e.KeyChar = 'D';
                    }
                    else
                    {
                        //Si es H
                        if (e.KeyChar.ToString().Equals("H") || e.KeyChar.ToString().Equals("h"))
                        {
                            ex_txt_P_DiarioLinea_DH.Text = "";
                            e.KeyChar = 'H';
                        }
                        //Si no es D ni H (pero si es un número/letra, controles de borrado, cursores, etc...) no capture la pulsación del teclado
                        else
                        {
                            if (Char.IsControl(e.KeyChar))
                            {
                                e.Handled = false;
                            }
                            else
                            {
                                e.Handled = true;
                                return;                                 //Esto es para controlar todos aquellos caracteres que NO sean Dd/Hh/1/2
                            }

                        }
                    }
                }
                // Only accepted keys reach this point and mark the screen as modified.
                Controlar_Modificaciones();
            }
            else
            {
                // When the entry has an accounting close, every key is swallowed, so the side
                // cannot change.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Every page move first asks the controller about unsaved changes and does nothing if that
        /// returns false. It then takes the ID of the first returned object as the record to show
        /// and restarts the 1 s timer.
        /// </summary>
        protected void ctu_Paginacion_Primera_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            {
                if (g_obj_Funciones_Paginador.Primera())
                {
                    Selsaro_Paginador_DiarioLinea.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }

        protected void ctu_Paginacion_Anterior_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            {
                if (g_obj_Funciones_Paginador.Anterior())
                {
                    Selsaro_Paginador_DiarioLinea.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }

        protected void ctu_Paginacion_Siguiente_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            {
                if (g_obj_Funciones_Paginador.Siguiente())
                {
                    Selsaro_Paginador_DiarioLinea.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }

        protected void ctu_Paginacion_Ultima_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            {
                if (g_obj_Funciones_Paginador.Ultima())
                {
                    Selsaro_Paginador_DiarioLinea.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }
        /// <summary>
        /// Enter in the page box jumps at once. The typed number minus one goes to the pager, and
        /// any pending timer reload is cancelled because the data is reloaded right here.
        /// </summary>
        protected void txt_PaginaActual_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals((char)Keys.Return))
            {
                if (g_obj_Controladora.ComprobarCambios())
                {
                    g_obj_Funciones_Paginador.SetPaginaActual(Selsaro_Paginador_DiarioLinea.txt_ValorPaginaActual - 1);
                    Selsaro_Paginador_DiarioLinea.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;
                    g_timer_Paginar.Stop();
                    g_obj_Controladora.RecargarDatos();
                }
            }
        }

        private void Controlar_Modificaciones_TextBox_TextChanged(object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }

        private void Controlar_Modificaciones_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }

        private void Controlar_Modificaciones_Selsaro_FechaSeleccion_TextChanged(object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }

        /// <summary>
        /// The screen counts as modified only when enabled, with a controller, and after the first
        /// load. This stops the constructor's filling and the initial focus from counting as user
        /// edits.
        /// </summary>
        private void Controlar_Modificaciones()
        {
            if (Enabled && g_obj_Controladora != null && g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial)
            {
                P_Base_SeModificoDatosPantalla = true;
            }
        }

        // Shortcuts para los botones
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.F10))
            {
                Salir_P_Base();
                return true;
            }
            else if (keyData == (Keys.F2))
            {
                Grabar();
                return true;
            }
            else if (keyData == (Keys.F5))
            {
                Borrar();
                return true;
            }
            else if (keyData == (Keys.F9))
            {
                Cuadrar_Asiento();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Saves the Apuntes list layout (visible columns, display order, widths, order column and
        /// direction) in the shared dictionary under the list name, replacing any older entry. Only
        /// visible columns are stored, so hidden ones get default width and position next time. Any
        /// failure is only logged, since losing the layout does not matter.
        /// </summary>
        private void P_DiarioLinea_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                INTERNO_ConfiguracionPantalla_Modelo i_ConfiguracionGuardar = new INTERNO_ConfiguracionPantalla_Modelo();
                //Colección de la configuración de las columnas que tienen y no tienen visbilidad
                Dictionary<string, int> dct_ColumnasVisibles = new Dictionary<string, int>();
                Dictionary<string, int> dct_ColumnasVisibles_Ancho = new Dictionary<string, int>();
                foreach (DataGridViewColumn dgvc in ex_dgv_P_DiarioLinea_Apuntes.Columns)
                {
                    if (dgvc.Visible)
                    {
                        dct_ColumnasVisibles.Add(dgvc.Name, dgvc.DisplayIndex);
                        dct_ColumnasVisibles_Ancho.Add(dgvc.Name, dgvc.Width);
                    }
                }
                //Pasar los datos al objeto de configuración que se almacenará para el listado de apuntes
                i_ConfiguracionGuardar.LISTADO_COLUMNASAMOSTRAR = g_obj_Controladora.g_lst_ColumnasAMostrar_APUNTES;
                i_ConfiguracionGuardar.LISTADO_COLUMNAS_ORDEN = dct_ColumnasVisibles;
                i_ConfiguracionGuardar.LISTADO_COLUMNAS_ANCHO = dct_ColumnasVisibles_Ancho;
                if (ex_cbo_P_DiarioLinea_Apuntes_OrdenListado.SelectedItem != null)
                {
                    // The description is stored, which is what Load compares saved settings with.
                    i_ConfiguracionGuardar.LISTADO_ORDEN_COLUMNA_PORDEFECTO = ((INTERNO_ComboBox_Modelo)ex_cbo_P_DiarioLinea_Apuntes_OrdenListado.SelectedItem).Descripcion;
                }
                // The direction is the button Tag: "1" ascending, "0" descending.
                i_ConfiguracionGuardar.LISTADO_ORDEN_DIRECCION_PORDEFECTO = ex_btn_P_DiarioLinea_Apuntes_OrdenListado.Tag.ToString();
                //Almacenamos la configuración del listado y nombre del listado al que pertenece
                if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    //Guardando la nueva información (existiendo)
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_APUNTES.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                    {
                        Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_APUNTES.NOMBRELISTADO_ALMACENARCONFIGURACION()] = i_ConfiguracionGuardar;
                    }
                    //Guardando la nueva información (no existiendo)
                    else
                    {
                        Variables.G_DCT_CONFIGURACIONPANTALLA.Add(g_obj_Controladora.g_obj_ABS_Listado_APUNTES.NOMBRELISTADO_ALMACENARCONFIGURACION(), i_ConfiguracionGuardar);
                    }
                }
                else
                {
                    //Guardando por primera vez
                    Variables.G_DCT_CONFIGURACIONPANTALLA = new Dictionary<string, INTERNO_ConfiguracionPantalla_Modelo>();
                    Variables.G_DCT_CONFIGURACIONPANTALLA.Add(g_obj_Controladora.g_obj_ABS_Listado_APUNTES.NOMBRELISTADO_ALMACENARCONFIGURACION(), i_ConfiguracionGuardar);
                }
            }
            catch (Control_Errores)
            {
                //Por si hubiera problema no mostrar nada más, ya que esto no es crucial
            }
            catch (Exception Exe)
            {
                //Por si hubiera problema no mostrar nada más, ya que esto no es crucial
                Control_Errores.Errores_Log("", Exe, "P_DiarioLinea/P_DiarioLinea_FormClosed");
            }
        }
    }
}
