/*
 * A Windows Forms screen for maintaining one fixed asset. It checks the user's permissions, sets
 * up its lookup fields and hands every load, save and delete to a controller built around this
 * form. The constructor records failures in a flag instead of throwing, and Shown reads that flag
 * to choose between new-record mode, browse mode or closing the screen. In browse mode a paginator
 * walks the origin screen's filtered records one at a time. Page clicks are grouped by a
 * one-second timer, so only the last one loads data. Edits mark the form as modified only after
 * the first load has finished.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Visualizacion;
using Selsaro_Controles;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;
using AlleMex._3_Vistas.Controladoras;

namespace AlleMex._3_Vistas
{
    /// <summary>
    /// Mantenimiento de los inmovilizados: datos del bien, cuentas contables, datos de amortización, factura de compra y baja.
    /// </summary>
    public partial class P_Inmovilizado : P_Base_Mantenimientos
    {
        #region DECLARACION VARIABLES

        /// <summary>
        /// Controller that receives this form in its constructor. Defaults, reloading, saving,
        /// deleting, checking for pending changes and filling invoice data are all delegated to it.
        /// </summary>
        private P_Inmovilizado_Controladora g_obj_Controladora;
        /// <summary>
        /// Stays true unless the constructor's outer try fails. Shown reads it and, when it is
        /// false, shows the load-error message and closes instead of loading data.
        /// </summary>
        private bool g_bol_ConstructorPantalla_Terminado_Correctamente = true;
        public PRV_OpcionesDetalle g_mdl_PRV_OpcionesDetalle = null;
        /// <summary>
        /// Loaded once in the constructor for this screen's option and passed to every
        /// Permisos_Comprobar call, so each later check reuses the same list.
        /// </summary>
        internal List<INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo = null;
        /// <summary>
        /// Holds the origin screen's filtered records. Shown sets it up with a page size of 1, so
        /// each page is exactly one record.
        /// </summary>
        public Funciones_Paginador g_obj_Funciones_Paginador;
        /// <summary>
        /// Groups page clicks together. Paginar restarts the timer on each click, and the Tick
        /// handler set up in Load reloads once the timer fires. For example, three Siguiente clicks
        /// 0.3 s apart give a single reload 1 s after the last click.
        /// </summary>
        private Timer g_timer_Paginar = new Timer();

        #endregion

        #region PROPIEDADES

        /// <summary>
        /// Internal wrappers that let other classes in the assembly read and set the designer
        /// controls through descriptive names.
        /// </summary>
        internal Selsaro_CheckBox Selsaro_CheckBox_NoAmortizar => ex_chk_P_Inmovilizado_NoAmortizar;
        internal Selsaro_ComboBox Selsaro_ComboBox_Naturaleza => ex_cbo_P_Inmovilizado_Naturaleza;
        internal Selsaro_ComboBox Selsaro_ComboBox_TipoCalculoTiempo => ex_cbo_P_Inmovilizado_TipoCalculoTiempo;
        internal Selsaro_F3 Selsaro_F3_Delegacion => ex_usc_F3_P_Inmovilizado_Delegacion;
        internal Selsaro_F3 Selsaro_F3_Departamento => ex_usc_F3_P_Inmovilizado_Departamento;
        internal Selsaro_F3 Selsaro_F3_MayorAmortizacionAcumulada => ex_usc_F3_P_Inmovilizado_MayorAmortizacionAcumulada;
        internal Selsaro_F3 Selsaro_F3_MayorAuxiliar => ex_usc_F3_P_Inmovilizado_MayorAuxiliar;
        internal Selsaro_F3 Selsaro_F3_MayorCuentaInmovilizado => ex_usc_F3_P_Inmovilizado_MayorCuentaInmovilizado;
        internal Selsaro_F3 Selsaro_F3_MayorDotacion => ex_usc_F3_P_Inmovilizado_MayorDotacion;
        internal Selsaro_F3 Selsaro_F3_MotivoBaja => ex_usc_F3_P_Inmovilizado_MotivoBaja;
        internal Selsaro_F3_SoloSeleccion Selsaro_F3_SoloSeleccion_Ejercicio => ex_usc_F3_SoloSeleccion_P_Inmovilizado_Ejercicio;
        internal Selsaro_F3_SoloSeleccion_Simple Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera => ex_usc_F3_P_Inmovilizado_FacturaCabecera;
        internal Selsaro_FechaSeleccion Selsaro_FechaSeleccion_FechaAmortizacion => ex_usc_P_Inmovilizado_FechaAmortizacion;
        internal Selsaro_FechaSeleccion Selsaro_FechaSeleccion_FechaBaja => ex_usc_P_Inmovilizado_FechaBaja;
        internal Selsaro_Label Selsaro_Label_AmortizacionMaxima => ex_lbl_P_Inmovilizado_AmortizacionMaxima;
        internal Selsaro_Label Selsaro_Label_Concepto => ex_lbl_P_Inmovilizado_Concepto;
        internal Selsaro_Label Selsaro_Label_DatosFactura_FechaCompra => ex_lbl_P_Inmovilizado_DatosFactura_FechaCompra;
        internal Selsaro_Label Selsaro_Label_ImporteAmortizable => ex_lbl_P_Inmovilizado_ImporteAmortizable;
        internal Selsaro_Label Selsaro_Label_ImporteAmortizado_Titulo => ex_lbl_P_Inmovilizado_ImporteAmortizado_Titulo;
        internal Selsaro_Label Selsaro_Label_NumeroOrden => ex_lbl_P_Inmovilizado_NumeroOrden;
        internal Selsaro_Label Selsaro_Label_RangoTiempo => ex_lbl_P_Inmovilizado_RangoTiempo;
        internal Selsaro_Label Selsaro_Label_TipoAmortizacion => ex_lbl_P_Inmovilizado_TipoAmortizacion;
        internal Selsaro_Label_SinColor Selsaro_Label_SinColor_ImporteAmortizado_Valor => ex_lbl_P_Inmovilizado_ImporteAmortizado_Valor;
        internal Selsaro_Paginador Selsaro_Paginador_Inmovilizados => ex_Paginador;
        internal Selsaro_TextBox Selsaro_TextBox_AmortizacionMaxima => ex_txt_P_Inmovilizado_AmortizacionMaxima;
        internal Selsaro_TextBox Selsaro_TextBox_AmortizadoEnAlta => ex_txt_P_Inmovilizado_AmortizadoEnAlta;
        internal Selsaro_TextBox Selsaro_TextBox_Concepto => ex_txt_P_Inmovilizado_Concepto;
        internal Selsaro_TextBox Selsaro_TextBox_DatosFactura_FechaCompra => ex_txt_P_Inmovilizado_DatosFactura_FechaCompra;
        internal Selsaro_TextBox Selsaro_TextBox_DatosFactura_ImporteCompra => ex_txt_P_Inmovilizado_DatosFactura_ImporteCompra;
        internal Selsaro_TextBox Selsaro_TextBox_DatosFactura_NumeroFactura => ex_txt_P_Inmovilizado_DatosFactura_NumeroFactura;
        internal Selsaro_TextBox Selsaro_TextBox_DatosFactura_Proveedor_Codigo => ex_txt_P_Inmovilizado_DatosFactura_Proveedor_Codigo;
        internal Selsaro_TextBox Selsaro_TextBox_DatosFactura_Proveedor_Descripcion => ex_txt_P_Inmovilizado_DatosFactura_Proveedor_Descripcion;
        internal Selsaro_TextBox Selsaro_TextBox_ImporteAmortizable => ex_txt_P_Inmovilizado_ImporteAmortizable;
        internal Selsaro_TextBox Selsaro_TextBox_NumeroOrden => ex_txt_P_Inmovilizado_NumeroOrden;
        internal Selsaro_TextBox Selsaro_TextBox_RangoTiempo => ex_txt_P_Inmovilizado_RangoTiempo;
        internal Selsaro_TextBox Selsaro_TextBox_TipoAmortizacion => ex_txt_P_Inmovilizado_TipoAmortizacion;

        #endregion

        public P_Inmovilizado(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo, INTERNO_OpcionesDetalle_Modelo _mdl_INTERNO_OpcionesDetalle_Modelo)
        {
            // Runs outside the try, so an exception here propagates to the caller instead of
            // setting the failure flag.
            InitializeComponent();
            try
            {
                Repintar.Empezar(this);
                // This is a static property of Control, so it changes the cross-thread check for
                // every control in the process, not only for this form.
                CheckForIllegalCrossThreadCalls = false;
                P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
                P_Base_FechaTrabajo = _dtt_FechaTrabajo;
                // Created before any event handler can run.
                // Controlar_Modificaciones_TextBox_TextChanged still checks it for null because
                // designer events can fire earlier.
                g_obj_Controladora = new P_Inmovilizado_Controladora(this);
                //PERMISOS
                g_mdl_PRV_OpcionesDetalle = _mdl_INTERNO_OpcionesDetalle_Modelo;
                // If the options model is null, the exception lands in the generic catch below.
                // That clears the success flag, and Shown then closes the screen.
                g_lst_INTERNO_Permisos_Modelo = Datos_Generales.Permisos_Buscar(g_mdl_PRV_OpcionesDetalle.opcion);
                ex_btn_P_Inmovilizado_Borrar.Selsaro_Button_Bloqueable = false;
                ex_btn_P_Inmovilizado_Grabar.Selsaro_Button_Bloqueable = false;
                // Applies only when an existing record is opened (type not 0). Without MODIFICAR
                // permission the whole form becomes read-only. New-record mode is not affected
                // here.
                if (P_Base_TipoAperturaPantalla != 0 && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_OPCIONESROLUSUARIO.MODIFICAR, false) == false)
                {
                    SoloLectura.Empezar(this, true);
                }
                //F3 DE LA PANTALLA
                ex_usc_F3_P_Inmovilizado_Delegacion.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_DELEGACION;
                ex_usc_F3_P_Inmovilizado_Delegacion.Selsaro_F3_PantallaContenedora = this;
                ex_usc_F3_P_Inmovilizado_Departamento.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_DEPARTAMENTO;
                ex_usc_F3_P_Inmovilizado_Departamento.Selsaro_F3_PantallaContenedora = this;
                // The three general-ledger lookups share the same search option, and each one
                // turns off title search and turns on ledger auto-completion.
                ex_usc_F3_P_Inmovilizado_MayorAmortizacionAcumulada.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_MAYOR;
                ex_usc_F3_P_Inmovilizado_MayorAmortizacionAcumulada.Selsaro_F3_PantallaContenedora = this;
                ex_usc_F3_P_Inmovilizado_MayorAmortizacionAcumulada.Selsaro_F3_PRINCIPAL_BUSCARTITULO = false;
                ex_usc_F3_P_Inmovilizado_MayorAmortizacionAcumulada.Selsaro_F3_PRINCIPAL_AutoCompletado_Mayor = true;
                ex_usc_F3_P_Inmovilizado_MayorAuxiliar.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_MAYORAUXILIAR;
                ex_usc_F3_P_Inmovilizado_MayorAuxiliar.Selsaro_F3_PantallaContenedora = this;
                ex_usc_F3_P_Inmovilizado_MayorCuentaInmovilizado.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_MAYOR;
                ex_usc_F3_P_Inmovilizado_MayorCuentaInmovilizado.Selsaro_F3_PantallaContenedora = this;
                ex_usc_F3_P_Inmovilizado_MayorCuentaInmovilizado.Selsaro_F3_PRINCIPAL_BUSCARTITULO = false;
                ex_usc_F3_P_Inmovilizado_MayorCuentaInmovilizado.Selsaro_F3_PRINCIPAL_AutoCompletado_Mayor = true;
                ex_usc_F3_P_Inmovilizado_MayorDotacion.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_MAYOR;
                ex_usc_F3_P_Inmovilizado_MayorDotacion.Selsaro_F3_PantallaContenedora = this;
                ex_usc_F3_P_Inmovilizado_MayorDotacion.Selsaro_F3_PRINCIPAL_BUSCARTITULO = false;
                ex_usc_F3_P_Inmovilizado_MayorDotacion.Selsaro_F3_PRINCIPAL_AutoCompletado_Mayor = true;
                ex_usc_F3_P_Inmovilizado_MotivoBaja.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_CTA_INMOVILIZADOSMOTIVOSBAJA;
                ex_usc_F3_P_Inmovilizado_MotivoBaja.Selsaro_F3_PantallaContenedora = this;
                // The selection-only lookups use their own property names for the same option and
                // container setup as the F3 controls above.
                ex_usc_F3_SoloSeleccion_P_Inmovilizado_Ejercicio.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_EJERCICIOACTIVO;
                ex_usc_F3_SoloSeleccion_P_Inmovilizado_Ejercicio.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                ex_usc_F3_P_Inmovilizado_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX;
                ex_usc_F3_P_Inmovilizado_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_PantallaContenedora = this;
                // Shown appends "- Añadir" to this title in new-record mode.
                P_Base_TituloPantalla = g_mdl_PRV_OpcionesDetalle.descripcion_TituloMantenimiento;
                if (P_Base_ValoresGenerales != null)
                {
                    try
                    {
                        // Shows the company description followed by the work date in
                        // day/month/year form in brackets. Its own try only logs the error, so the
                        // screen can still finish constructing.
                        P_Base_Mantenimientos_InformacionEmpresaSeleccionada = P_Base_ValoresGenerales.str_Empresa_Descripcion + " - (" + P_Base_FechaTrabajo.ToString("dd/MM/yyyy") + ")";
                    }
                    catch (Exception Exe)
                    {
                        Control_Errores.Errores_Log(Exe.Message, Exe, "P_Inmovilizado/P_Inmovilizado");
                    }
                }
                // Disabled for the rest of construction, so any TextChanged raised meanwhile is
                // ignored by the modification check. The finally block re-enables the form whether
                // construction succeeded or failed.
                Enabled = false;
                g_obj_Funciones_Paginador = new Funciones_Paginador();
            }
            catch (Control_Errores)
            {
                // Only clears the flag. The generic branch below also logs the exception.
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
            }
            catch (Exception Exe)
            {
                g_bol_ConstructorPantalla_Terminado_Correctamente = false;
                Control_Errores.Errores_Log(Exe.Message, Exe, "P_Inmovilizado/P_Inmovilizado");
            }
            finally
            {
                Enabled = true;
            }
        }

        #region EVENTOS DE PANTALLA

        private void P_Inmovilizado_Load(object sender, EventArgs e)
        {
            // The Tick handler stops the timer before reloading, so each countdown causes one
            // reload. A Control_Errores during the reload shows the load-error message and closes
            // the screen.
            g_timer_Paginar.Interval = 1000;
            g_timer_Paginar.Tick += (s, ee) =>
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
        }

        private void P_Inmovilizado_Shown(object sender, EventArgs e)
        {
            try
            {
                if (g_bol_ConstructorPantalla_Terminado_Correctamente)
                {
                    // Type 0 opens a new record. The paginator and delete button are turned off,
                    // and defaults are loaded with the initial-load flag false so their
                    // TextChanged events don't mark the form as modified. The flag is set back to
                    // true after the focus moves to the order number.
                    if (P_Base_TipoAperturaPantalla == 0)
                    {
                        P_Base_TituloPantalla += "- Añadir";
                        ActivarBotones(false);
                        g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = false;
                        g_obj_Controladora.Datos_PorDefecto();
                        ex_txt_P_Inmovilizado_NumeroOrden.Selsaro_TextBox_Foco();
                        g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = true;
                    }
                    else
                    {
                        ActivarBotones(true);
                        if (P_Base_PantallaOrigen != null && P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null && P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                        {
                            // With a page size of 1, the total page count equals the record count.
                            // For example, 5 filtered records give 5 pages.
                            g_obj_Funciones_Paginador.Listado_ARecorrer(P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.ToList(), 1);
                            ex_Paginador.PaginasTotales = g_obj_Funciones_Paginador.Numero_Paginas_Totales;
                        }
                        else
                        {
                            // With no filtered records from the origin screen there is nothing to
                            // browse, so the paginator is hidden and only the record in P_Base_id
                            // is loaded.
                            ex_Paginador.Visible = false;
                        }
                        g_obj_Controladora.Datos_PorDefecto();
                        g_obj_Controladora.RecargarDatos();
                    }
                }
                else
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                    Salir_P_Base();
                }
            }
            catch (Control_Errores)
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
            catch (Exception Exe)
            {
                Control_Errores.Errores_Log(Exe.Message, Exe, "P_Inmovilizado/P_Inmovilizado_Shown");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                Salir_P_Base();
            }
        }

        /// <summary>
        /// Only ever switches off something that is currently on. Passing true leaves a hidden
        /// paginator or a disabled delete button as it was, so this call can't bring back a control
        /// that was turned off elsewhere.
        /// </summary>
        public void ActivarBotones(bool _bol_Activar)
        {
            if (ex_Paginador.Visible)
            {
                ex_Paginador.Visible = _bol_Activar;
            }
            if (ex_btn_P_Inmovilizado_Borrar.Enabled)
            {
                ex_btn_P_Inmovilizado_Borrar.Enabled = _bol_Activar;
            }
        }

        /// <summary>
        /// Keyboard shortcuts use the same paths as the buttons, including the permission checks in
        /// Grabar and Borrar. Returning true consumes the key so the focused control doesn't
        /// receive it.
        /// </summary>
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
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region OPERACIONES CON BOTONES DE LA BOTONERA

        private void ex_btn_P_Inmovilizado_Grabar_Click(object sender, EventArgs e)
        {
            Grabar();
        }

        private void Grabar()
        {
            // The required permission depends on the mode: GUARDAR when adding a new record (type
            // 0), MODIFICAR when editing an existing one.
            if ((P_Base_TipoAperturaPantalla == 0 && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_OPCIONESROLUSUARIO.GUARDAR, true)) || (P_Base_TipoAperturaPantalla != 0 && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_OPCIONESROLUSUARIO.MODIFICAR, true)))
            {
                g_obj_Controladora.GrabarDatos();
            }
        }

        private void ex_btn_P_Inmovilizado_Borrar_Click(object sender, EventArgs e)
        {
            Borrar();
        }

        private void Borrar()
        {
            // Deleting needs BORRAR in either mode.
            if (Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_OPCIONESROLUSUARIO.BORRAR, true))
            {
                g_obj_Controladora.BorrarDatos();
            }
        }

        #endregion

        #region EVENTOS DE CONTROLES

        private void ex_btn_P_Inmovilizado_BuscarCodigoSiguiente_Click(object sender, EventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_ValorDevuelto = g_obj_Controladora.Buscar_CodigoSiguiente();
            if (!mdl_ValorDevuelto.TodoCorrecto)
            {
                Mensajes.MostrarMensaje(mdl_ValorDevuelto.Mensaje);
            }
        }

        /// <summary>
        /// Al elegir la factura de compra se rellenan sus datos (proveedor, número, fecha, importe y ejercicio).
        /// </summary>
        private void ex_usc_F3_P_Inmovilizado_FacturaCabecera_Selsaro_F3_SoloSeleccion_Simple_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            // An Id of -1 means no invoice is selected, so the invoice fields are cleared. Any
            // other Id fills supplier, number, date, amount and year through the controller.
            // Either way the form is then marked as modified, subject to the usual guards.
            if (ex_usc_F3_P_Inmovilizado_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id != -1)
            {
                g_obj_Controladora.FacturaCabecera_RellenarDatosAuxiliares(ex_usc_F3_P_Inmovilizado_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id, null);
            }
            else
            {
                g_obj_Controladora.FacturaCabecera_VaciarDatos();
            }
            Controlar_Modificaciones_TextBox_TextChanged(sender, e);
        }

        #endregion

        #region OPERATIVA PAGINACIÓN

        protected void ctu_Paginacion_Primera_Click(object sender, EventArgs e)
        {
            // The && short-circuits, so ComprobarCambios runs first. When it returns false the
            // paginator is not moved and nothing reloads. The same order is used by the other
            // three buttons.
            if (g_obj_Controladora.ComprobarCambios() && g_obj_Funciones_Paginador.Primera())
            {
                Paginar();
            }
        }

        protected void ctu_Paginacion_Anterior_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios() && g_obj_Funciones_Paginador.Anterior())
            {
                Paginar();
            }
        }

        protected void ctu_Paginacion_Siguiente_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios() && g_obj_Funciones_Paginador.Siguiente())
            {
                Paginar();
            }
        }

        protected void ctu_Paginacion_Ultima_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios() && g_obj_Funciones_Paginador.Ultima())
            {
                Paginar();
            }
        }

        private void Paginar()
        {
            // Because each page holds one record, the first object of the current page gives the
            // ID to load. The load itself is deferred to the timer.
            ex_Paginador.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
            P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;
            g_timer_Paginar.Stop();
            g_timer_Paginar.Start();
        }

        protected void txt_PaginaActual_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals((char)Keys.Return) && g_obj_Controladora.ComprobarCambios())
            {
                // The number typed in the box has one subtracted before it goes to the paginator.
                // Typing 3 passes 2.
                g_obj_Funciones_Paginador.SetPaginaActual(ex_Paginador.txt_ValorPaginaActual - 1);
                ex_Paginador.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();
                P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;
                // Enter reloads immediately instead of waiting for the timer, and stopping the
                // timer first keeps a countdown from an earlier click from reloading a second
                // time.
                g_timer_Paginar.Stop();
                g_obj_Controladora.RecargarDatos();
            }
        }

        #endregion

        #region OPERATIVA MODIFICACIÓN REGISTRO

        private void Controlar_Modificaciones_TextBox_TextChanged(object sender, EventArgs e)
        {
            // All three conditions must hold. The form must be enabled, so changes during
            // construction are ignored. The controller must exist. Its initial data load must have
            // finished, so values filled in by defaults or loading are not counted as user edits.
            if (Enabled && g_obj_Controladora != null && g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial)
            {
                P_Base_SeModificoDatosPantalla = true;
            }
        }

        #endregion
    }
}
