/*
 * Drives the returned-payment screen, where the user picks an invoice, then one of its due dates,
 * then one of that due date's payments, and then fills in the return's date, treasury, fees, keys
 * and amount. Enabling and clearing of the selectors cascade down that chain through
 * Bloquea_Desbloquea and Vaciar_Datos. Each pick loads the next level's data and lookup filter on
 * a BackgroundWorker while the form is disabled under a wait window. Loading, saving and deleting
 * a whole record use their own workers. Close, open, post and unpost call an accounting library
 * found by reflection inside a transaction. Afterwards Mostrar_CerradoVolcado re-reads the stored
 * state to set the buttons and read-only mode.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using System.Reflection;
using System.Globalization;
using Selsaro_Formularios;
using Selsaro_Aplicacion.General;
using Selsaro_General;
using Selsaro_Aplicacion;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using BrireRio;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;

namespace CalraVo._3_Vistas.Controladoras
{
    /// <summary>
    /// Controller behind the returned-payment screen. It keeps the selected invoice, due date,
    /// payment and return record, and drives every load, save, delete and accounting action through
    /// BackgroundWorker tasks while a wait window is shown.
    /// </summary>
    public class P_DevolucionPago_Controladora
    {
        //Enumerados
        public enum G_ENUM_NIVELES
        {
            /// <summary>
            /// The levels cascade in this order: Inicio, Factura, Vencimento, Pago, RestoDatos.
            /// Locking or clearing one level also resets every level after it.
            /// </summary>
            Inicio
            , Factura
            , Vencimento
            , Pago
            , RestoDatos
        }

        /// <summary>
        /// Bloquear_NoActual does something different at each level. At Factura it locks the chain
        /// below. At Vencimento and Pago it only disables the data panel. At RestoDatos it does
        /// nothing.
        /// </summary>
        public enum G_ENUM_ACCIONES_BLOQUEO
        {
            /// <summary>
            /// NoActual acts only on the levels below. SiActual also acts on the level named in the
            /// call.
            /// </summary>
            Bloquear_NoActual
            , Bloquear_SiActual
            , Desbloquear_SiActual
        }

        /// <summary>
        /// Only the Factura, Vencimento and Pago branches of Vaciar_Datos read this value. Inicio
        /// clears its own fields whichever action is passed. Pago clears its data fields in both
        /// cases and keeps only the payment selector under Vaciar_NoActual.
        /// </summary>
        public enum G_ENUM_ACCIONES_VACIADO
        {
            /// <summary>
            /// Vaciar_NoActual keeps the selector of the named level and clears only its dependent
            /// data. Vaciar_SiActual also clears the selector itself.
            /// </summary>
            Vaciar_NoActual
            , Vaciar_SiActual
        }

        //Variables globales
        //Objetos del formulario principal
        P_DevolucionPago g_frm_P_DevolucionPago = null;
        /// <summary>
        /// Each action stores a new wait window here. The Completed handler or catch block of that
        /// action closes whatever window the field holds at that moment and sets the field back to
        /// null.
        /// </summary>
        PE_Esperando g_frm_PE_Esperando;
        /// <summary>
        /// The three loader workers are created once and then reused. The save and delete workers
        /// are recreated on every call.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_CargarDatos;
        /// <summary>
        /// ComprobarCambios and ComprobarCambios_SinPreguntar poll IsBusy on this worker after
        /// calling GrabarDatos. It stays null until the first save, and each save replaces it with
        /// a new instance that has its own handlers.
        /// </summary>
        public BackgroundWorker g_obj_TareaAsincrona_GrabarDatos;
        /// <summary>
        /// Replaced by a new worker on every confirmed BorrarDatos call. Only the delete path uses
        /// it.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_BorrarDatos;
        /// <summary>
        /// Reused by Rellenar_Datos_FacturaCabecera. Its DoWork and Completed handlers are attached
        /// only once, when the worker is first created, and later calls wait while it is busy.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_RellenarDatos_FacturaCabecera;
        /// <summary>
        /// Reused by Rellenar_Datos_Vencimiento on the same terms as the invoice worker.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_RellenarDatos_Vencimiento;
        /// <summary>
        /// Reused by Rellenar_Datos_Pago on the same terms as the invoice worker.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_RellenarDatos_Pago;

        //Objetos y variables del propio programa
        COM_DevolucionesPagos_Datos g_obj_COM_DevolucionesPagos_Datos = new COM_DevolucionesPagos_Datos();
        /// <summary>
        /// Data-access objects for invoices, due dates and payments. The loaders call
        /// Obtener_Auxiliar or Obtener on them, sometimes from a worker thread and sometimes from
        /// the calling thread, as in CargarDatos and CargarDatos_Desde_Pago.
        /// </summary>
        COM_FacturasCabecera_Datos g_obj_COM_FacturasCabecera_Datos = new COM_FacturasCabecera_Datos();
        COM_Vencimientos_Datos g_obj_COM_Vencimientos_Datos = new COM_Vencimientos_Datos();
        COM_Pagos_Datos g_obj_COM_Pagos_Datos = new COM_Pagos_Datos();
        /// <summary>
        /// The loaded return record, or null for a new one. GrabarDatos_Final takes its id and code
        /// from here, so when it is null the save sends id -1 and asks for a fresh code. The close,
        /// open, post and unpost paths read its id, date and stored predefined key.
        /// </summary>
        public COM_DevolucionesPagos g_mdl_COM_DevolucionesPagos = null;
        /// <summary>
        /// Set to true only at the end of the constructor, once the secondary tree has been filled.
        /// </summary>
        public bool g_bol_Termino_CargaDatos_Inicial = false; //Variable para saber si ha terminado de cargar los datos inicials de arranque del formulario. Para que la primera vez el Focus se reaccione
        /// <summary>
        /// The caller must set this before Datos_PorDefecto runs. It supplies the default year
        /// shown in the year selector and the value of g_lng_idEjercicio.
        /// </summary>
        public GEN_EjerciciosActivos_Empresa g_mdl_GEN_EjerciciosActivos_Empresa = null;
        /// <summary>
        /// Outcome of the latest save. GrabarDatos sets it to true before launching the worker. It
        /// becomes false when the user declines a warning, when launching throws, or when
        /// TareaAsincrona_GrabarDatos_Completed receives a failed result.
        /// </summary>
        public bool g_bol_GrabarDatos_TerminoCorrectamente = true;
        /// <summary>
        /// Copied from the GrabarDatos argument. When true, a successful save closes the screen.
        /// When false, GrabarDatos_Final re-reads the saved record so the screen keeps working with
        /// its new id and code.
        /// </summary>
        private bool g_bol_VolverAlListado = true;
        /// <summary>
        /// Throughout this class, -1 means that nothing is selected for an id.
        /// </summary>
        public long g_lng_idEjercicio = -1;
        /// <summary>
        /// Set from the invoice's branch in RellenarDatos_FacturaCabecera_Final and reset to -1 by
        /// Vaciar_Datos at Inicio. Datos_PorDefecto fills the branch selector but does not set this
        /// field.
        /// </summary>
        public long g_lng_idDelegacion = -1;
        /// <summary>
        /// Set from the invoice's supplier when an invoice loads. Only Vaciar_Datos at Inicio
        /// resets it.
        /// </summary>
        public long g_lng_idProveedor = -1;
        /// <summary>
        /// Filled by RellenarDatos_FacturaCabecera_Final and set to null by Vaciar_Datos at
        /// Factura. The load, close and open Completed handlers, and CargarDatos_Desde_Pago, read
        /// its id to refill the portfolio grid, so an invoice has to be loaded by then.
        /// </summary>
        public INTERNO_COM_FacturasCabecera_Modelo g_mdl_INTERNO_COM_FacturasCabecera_Modelo = null; //Se utiliza el interno para poder luego pasar por referencia los datos
        /// <summary>
        /// Filled by RellenarDatos_Vencimiento_Final and cleared by Vaciar_Datos at Vencimento. Its
        /// id becomes the parent filter of the payment lookup.
        /// </summary>
        public INTERNO_COM_Vencimientos_Modelo g_mdl_INTERNO_COM_Vencimientos_Modelo = null; //Se utiliza el interno para poder luego pasar por referencia los datos
        /// <summary>
        /// The payment being returned. Its importe is the upper limit checked by
        /// Validar_ParaAvisos. Mostrar_CerradoVolcado sets the accounting buttons and read-only
        /// mode only while this is not null.
        /// </summary>
        public COM_Pagos g_mdl_COM_Pagos = null;
        /// <summary>
        /// Posting headers found for this return by Mostrar_CerradoVolcado. Abrir, Volcar and
        /// Desvolcar use its first element, and -1 when the list is null or empty. Vaciar_Datos at
        /// Inicio sets it back to null.
        /// </summary>
        public List<CTA_VolcadoCabecera> g_lst_CTA_VolcadoCabecera = null;
        /// <summary>
        /// This state is what gets saved with the record. Mostrar_CerradoVolcado overwrites it with
        /// the stored state after any accounting action.
        /// </summary>
        public string g_str_Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;
        /// <summary>
        /// Result of the closed-year check made in TareaAsincrona_CargarDatos_Completed. Any value
        /// other than Correcto stops Mostrar_CerradoVolcado from running after a load, so the
        /// screen stays as the year check left it.
        /// </summary>
        public Selsaro_Aplicacion.General.Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = Selsaro_Aplicacion.General.Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Correcto;
        /// <summary>
        /// True only while RellenarDatos_FacturaCabecera_Final runs. It is reset in a finally
        /// block, so a failed load never leaves it set.
        /// </summary>
        public bool g_bol_CargandoDatosFactura = false;

        //Constructor
        public P_DevolucionPago_Controladora(P_DevolucionPago _frm_P_DevolucionPago)
        {
            // The form must be assigned before the tree is filled, because
            // Rellenar_ArbolSecundarioSeleccion reads it.
            g_frm_P_DevolucionPago = _frm_P_DevolucionPago;

            //Rellenar arbol secundario
            this.Rellenar_ArbolSecundarioSeleccion();

            g_bol_Termino_CargaDatos_Inicial = true; //Indicamos que ha termiando de cargar los datos inicales
        }

        //Publicos

        //Rellenar los datos por defecto del formulario
        public void Datos_PorDefecto()
        {
            // Fills a new screen with defaults: the working date, the active year, the user's
            // branch when there is one, and the default predefined key for returned payments. It
            // unlocks the invoice level, which in turn locks and clears the due date, payment and
            // remaining levels. It then rebuilds the invoice filter from the selectors just set.
            // The finally block marks the screen as unmodified, so filling in defaults alone never
            // triggers the save question in ComprobarCambios.
            try
            {
                // The screen is used both as its own type and as P_Base. P_Base holds the working
                // date, the general values and the modified flag.
                P_Base _frm_P_Base = (P_Base)g_frm_P_DevolucionPago;
                // This format must match the ParseExact pattern in GrabarDatos_Final, or saving a
                // default date would fail to parse.
                g_frm_P_DevolucionPago.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha = _frm_P_Base.P_Base_FechaTrabajo.ToString("dd/MM/yyyy");
                // The year selector shows anioControl as its code and the year's description
                // beside it. fechaBorrado is passed on so the selector has the year's deletion
                // date.
                g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Id = this.g_mdl_GEN_EjerciciosActivos_Empresa.id;
                g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Codigo = this.g_mdl_GEN_EjerciciosActivos_Empresa.anioControl;
                g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Descripcion = this.g_mdl_GEN_EjerciciosActivos_Empresa.descripcion;
                g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_FechaBorrado = this.g_mdl_GEN_EjerciciosActivos_Empresa.fechaBorrado;
                // The year id comes from g_mdl_GEN_EjerciciosActivos_Empresa, which has to be set
                // before this method runs. If it is not, the NullReferenceException is only
                // logged.
                g_lng_idEjercicio = this.g_mdl_GEN_EjerciciosActivos_Empresa.id;
                // The branch selector is filled only when the general values carry a branch.
                // Otherwise it keeps what it held, which after Vaciar_Datos at Inicio is -1 with
                // empty text.
                if (_frm_P_Base.P_Base_ValoresGenerales.Delegacion != null)
                {
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Id = _frm_P_Base.P_Base_ValoresGenerales.Delegacion.id;
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Codigo = _frm_P_Base.P_Base_ValoresGenerales.Delegacion.codigo;
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Descripcion = _frm_P_Base.P_Base_ValoresGenerales.Delegacion.descripcion;
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_FechaBorrado = _frm_P_Base.P_Base_ValoresGenerales.Delegacion.fechaBorrado;
                }

                //Aplicaciones especificas
                this.Bloquea_Desbloquea(G_ENUM_NIVELES.Factura, G_ENUM_ACCIONES_BLOQUEO.Desbloquear_SiActual);
                // Runs after the year and branch selectors are filled, because the invoice filter
                // reads their ids.
                this.FacturaCabecera_Actualizar_DatosFiltro();

                //Valores por defecto de devolución del pago
                Assembly _assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                // The full type name is the library name and the data class name joined with a
                // dot.
                Type _type = _assembly.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                dynamic _dynamic = Activator.CreateInstance(_type);
                MethodInfo _Metodo_Buscar = _dynamic.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAPREDEFINIDOCABECERA_OBTENERMODELO_POR_DEFECTO, BindingFlags.NonPublic | BindingFlags.Instance);
                // The only argument is the id of the returned-payments predefined file. The
                // returned key may be null, which the next check allows for.
                object[] _Parametros_Metodo_Buscar = { Variables.G_PREDEFINIDOFICHEROS_DEVOLUCIONESDEPAGOS.Id };
                CTA_PredefinidosCabeceras _mdl_CTA_PredefinidosCabeceras = (CTA_PredefinidosCabeceras)_Metodo_Buscar.Invoke(_dynamic, _Parametros_Metodo_Buscar);
                // A default key is applied only if it belongs to the returned-payments file. Any
                // other key returned is ignored.
                if (_mdl_CTA_PredefinidosCabeceras != null && _mdl_CTA_PredefinidosCabeceras.idPredefinidoFichero != null && _mdl_CTA_PredefinidosCabeceras.idPredefinidoFichero.Value.Equals(Variables.G_PREDEFINIDOFICHEROS_DEVOLUCIONESDEPAGOS.Id))
                {
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_Id = _mdl_CTA_PredefinidosCabeceras.id;
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_Codigo = _mdl_CTA_PredefinidosCabeceras.codigo;
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_Descripcion = _mdl_CTA_PredefinidosCabeceras.descripcion;
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_FechaBorrado = _mdl_CTA_PredefinidosCabeceras.fechaBorrado;
                }
            }
            catch (Exception _Exception)
            {
                // Any failure here is only logged, and the screen stays partly filled with
                // defaults.
                Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/Datos_PorDefecto");
            }
            finally
            {
                ((P_Base)g_frm_P_DevolucionPago).P_Base_SeModificoDatosPantalla = false;
            }
        }

        //Rellenar ArbolSecundarioSeleccion
        private void Rellenar_ArbolSecundarioSeleccion()
        {
            // Builds the secondary tree once, from the constructor. Cargar receives the node list
            // together with the screen's general values, working date and the form itself. A
            // failure is only logged, and the constructor still marks the initial load as
            // finished.
            try
            {
                // The tree shows the supplier, portfolio and accounting nodes together, in that
                // order.
                List<INTERNO_ArbolSecundarioSeleccion_Modelo> _lst_GEN_ArbolSecundarioSeleccion = new List<INTERNO_ArbolSecundarioSeleccion_Modelo>();
                _lst_GEN_ArbolSecundarioSeleccion.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR);
                _lst_GEN_ArbolSecundarioSeleccion.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CARTERA);
                _lst_GEN_ArbolSecundarioSeleccion.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CONTABILIDAD);
                // Both the screen type and its P_Base view are passed. The general values and
                // working date are read from the base view at this moment.
                g_frm_P_DevolucionPago.Selsaro_ArbolSecundarioSeleccion_DevolucionesPagos.Cargar(_lst_GEN_ArbolSecundarioSeleccion, ((P_Base)g_frm_P_DevolucionPago).P_Base_ValoresGenerales, ((P_Base)g_frm_P_DevolucionPago).P_Base_FechaTrabajo, g_frm_P_DevolucionPago);
            }
            catch (Exception _Exception)
            {
                Control_Errores.Errores_Log("", _Exception, "P_Pago_Controladora/Rellenar_ArbolSecundarioSeleccion");
            }
        }

        //Funciones que llama el arbol secuncadia cuando cambia las selecciones
        public void ArbolSecundario_Cambiar_Proveedor(long lng_idProveedor)
        {
            // Sets the supplier id the tree filters by and reloads the selected node, so the tree
            // follows the supplier of the current invoice. This is called with the invoice's
            // idProveedor after an invoice loads, and with -1 when the invoice selector is cleared
            // by Vaciar_Datos.
            try
            {
                // -1 clears the supplier filter of the tree, as Vaciar_Datos does.
                g_frm_P_DevolucionPago.Selsaro_ArbolSecundarioSeleccion_DevolucionesPagos.Selsaro_ArbolSecundarioSeleccion_IDPROVEEDOR = lng_idProveedor;
                g_frm_P_DevolucionPago.Selsaro_ArbolSecundarioSeleccion_DevolucionesPagos.RecargarSeleccionNodo();
            }
            catch (Exception _Exception)
            {
                Control_Errores.Errores_Log("", _Exception, "P_Pago_ControladoraArbolSecundario_Cambiar_Proveedor");
            }
        }

        //Bloquear o desbloquear objetos
        public void Bloquea_Desbloquea(G_ENUM_NIVELES _enum_Nivel, G_ENUM_ACCIONES_BLOQUEO _enum_Accion)
        {
            // Each unlock at one level locks and clears the levels below it. The user can then
            // move forward only one step at a time.
            if (G_ENUM_NIVELES.Factura.Equals(_enum_Nivel))
            {
                // Example of the cascade: Bloquea_Desbloquea(Factura, Desbloquear_SiActual)
                // enables the invoice selector and calls (Vencimento, Bloquear_SiActual). That
                // disables the due-date selector and calls (Pago, Bloquear_SiActual), which
                // disables the payment selector and calls (RestoDatos, Bloquear_SiActual) to
                // disable the data panel. As the calls unwind, Pago, Vencimento and Factura are
                // each cleared with Vaciar_SiActual, in that order.
                if (G_ENUM_ACCIONES_BLOQUEO.Bloquear_NoActual.Equals(_enum_Accion))
                {
                    // Bloquear_NoActual on the invoice leaves the invoice selector enabled and
                    // locks only the levels below.
                    this.Bloquea_Desbloquea(G_ENUM_NIVELES.Vencimento, G_ENUM_ACCIONES_BLOQUEO.Bloquear_SiActual);
                }
                else if (G_ENUM_ACCIONES_BLOQUEO.Bloquear_SiActual.Equals(_enum_Accion))
                {
                    // Locking the invoice also empties its selector, so a locked level never shows
                    // a stale choice. The recursive lock runs before the clear, so the lower
                    // levels are already emptied when the invoice is cleared.
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Enabled = false;
                    this.Bloquea_Desbloquea(G_ENUM_NIVELES.Vencimento, G_ENUM_ACCIONES_BLOQUEO.Bloquear_SiActual);
                    this.Vaciar_Datos(G_ENUM_NIVELES.Factura, G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual, false, false);
                }
                else if (G_ENUM_ACCIONES_BLOQUEO.Desbloquear_SiActual.Equals(_enum_Accion))
                {
                    // Unlocking re-enables the selector but still empties it and locks every level
                    // below. The user must therefore pick again starting from the invoice.
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Enabled = true;
                    this.Bloquea_Desbloquea(G_ENUM_NIVELES.Vencimento, G_ENUM_ACCIONES_BLOQUEO.Bloquear_SiActual);
                    this.Vaciar_Datos(G_ENUM_NIVELES.Factura, G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual, false, false);
                }
            }
            else if (G_ENUM_NIVELES.Vencimento.Equals(_enum_Nivel))
            {
                if (G_ENUM_ACCIONES_BLOQUEO.Bloquear_NoActual.Equals(_enum_Accion))
                {
                    // Bloquear_NoActual at the due date and payment levels disables the whole data
                    // panel. It does not walk down the chain.
                    g_frm_P_DevolucionPago.Panel_DatosPantalla.Enabled = false;
                }
                else if (G_ENUM_ACCIONES_BLOQUEO.Bloquear_SiActual.Equals(_enum_Accion))
                {
                    // The same pattern one level down. The due-date selector is disabled, the
                    // payment level is locked in turn, and the due-date selector is emptied last.
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Vencimiento.Enabled = false;
                    this.Bloquea_Desbloquea(G_ENUM_NIVELES.Pago, G_ENUM_ACCIONES_BLOQUEO.Bloquear_SiActual);
                    this.Vaciar_Datos(G_ENUM_NIVELES.Vencimento, G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual, false, false);
                }
                else if (G_ENUM_ACCIONES_BLOQUEO.Desbloquear_SiActual.Equals(_enum_Accion))
                {
                    // Opens only the due-date selector. Payment and remaining data stay locked and
                    // empty until their own level is unlocked.
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Vencimiento.Enabled = true;
                    this.Bloquea_Desbloquea(G_ENUM_NIVELES.Pago, G_ENUM_ACCIONES_BLOQUEO.Bloquear_SiActual);
                    this.Vaciar_Datos(G_ENUM_NIVELES.Vencimento, G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual, false, false);
                }
            }
            else if (G_ENUM_NIVELES.Pago.Equals(_enum_Nivel))
            {
                if (G_ENUM_ACCIONES_BLOQUEO.Bloquear_NoActual.Equals(_enum_Accion))
                {
                    g_frm_P_DevolucionPago.Panel_DatosPantalla.Enabled = false;
                }
                else if (G_ENUM_ACCIONES_BLOQUEO.Bloquear_SiActual.Equals(_enum_Accion))
                {
                    // Disabling the payment selector also disables the data panel through
                    // RestoDatos, then empties both the payment's data fields and its selector.
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_Pago.Enabled = false;
                    this.Bloquea_Desbloquea(G_ENUM_NIVELES.RestoDatos, G_ENUM_ACCIONES_BLOQUEO.Bloquear_SiActual);
                    this.Vaciar_Datos(G_ENUM_NIVELES.Pago, G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual, false, false);
                }
                else if (G_ENUM_ACCIONES_BLOQUEO.Desbloquear_SiActual.Equals(_enum_Accion))
                {
                    // Enables only the payment selector. The data panel stays disabled until
                    // RestoDatos is unlocked.
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_Pago.Enabled = true;
                    this.Bloquea_Desbloquea(G_ENUM_NIVELES.RestoDatos, G_ENUM_ACCIONES_BLOQUEO.Bloquear_SiActual);
                    this.Vaciar_Datos(G_ENUM_NIVELES.Pago, G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual, false, false);
                }
            }
            else if (G_ENUM_NIVELES.RestoDatos.Equals(_enum_Nivel))
            {
                // Deliberately empty. RestoDatos is the last level and has nothing below it.
                if (G_ENUM_ACCIONES_BLOQUEO.Bloquear_NoActual.Equals(_enum_Accion))
                {
                }
                else if (G_ENUM_ACCIONES_BLOQUEO.Bloquear_SiActual.Equals(_enum_Accion))
                {
                    // Locking the last level disables the whole data panel in one step. There are
                    // no lower selectors to walk to.
                    g_frm_P_DevolucionPago.Panel_DatosPantalla.Enabled = false;
                }
                else if (G_ENUM_ACCIONES_BLOQUEO.Desbloquear_SiActual.Equals(_enum_Accion))
                {
                    // When the remaining data is unlocked, the fields filled from a previous
                    // payment are cleared. The payment selector itself is kept, because of
                    // Vaciar_NoActual.
                    g_frm_P_DevolucionPago.Panel_DatosPantalla.Enabled = true;
                    this.Vaciar_Datos(G_ENUM_NIVELES.Pago, G_ENUM_ACCIONES_VACIADO.Vaciar_NoActual, false, true);
                }
            }
        }

        //Vaciar los datos de objetos
        public void Vaciar_Datos(G_ENUM_NIVELES _enum_Nivel, G_ENUM_ACCIONES_VACIADO _enum_Accion, bool _bol_DesbloquearTodo, bool _bol_VaciarHijos)
        {
            // Clears a level and, when _bol_VaciarHijos is true, the levels below it. Inicio also
            // resets all cached models and the accounting state.
            if (G_ENUM_NIVELES.Inicio.Equals(_enum_Nivel))
            {
                // Setting the three ids to -1 marks year, branch and supplier as unselected. The
                // selectors below are also set to -1, and the invoice filter reads its values from
                // those selectors, not from these fields.
                g_lng_idEjercicio = -1;
                g_lng_idDelegacion = -1;
                g_lng_idProveedor = -1;
                // A cleared screen always counts as an open document, so it is editable again.
                g_str_Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;
                // Dropping the posting list makes Abrir, Volcar and Desvolcar see no previous
                // posting until Mostrar_CerradoVolcado fills the list again.
                g_lst_CTA_VolcadoCabecera = null;
                g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = Selsaro_Aplicacion.General.Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Correcto;
                // With the return set to null, the next save inserts a new record, because
                // GrabarDatos_Final then uses id -1 and asks for a new code.
                g_mdl_COM_DevolucionesPagos = null;
                // The closed-year warning label is blanked here. The year check writes to it again
                // on the next full load.
                g_frm_P_DevolucionPago.Selsaro_Label_SinColor_Advertencia_Ejercicio.Text = "";
                g_frm_P_DevolucionPago.Selsaro_TextBox_Codigo.Text = "";
                g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Id = -1;
                g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Codigo = "";
                g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Descripcion = "";
                g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Id = -1;
                g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Codigo = "";
                g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Descripcion = "";
                g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_Id = -1;
                g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_Codigo = "";
                g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_Descripcion = "";
                g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                // The predefined key is cleared as well. A reload takes it from the stored record,
                // and CargarDatos_Desde_Pago takes it from the library default.
                g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_Id = -1;
                g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_Codigo = "";
                g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_Descripcion = "";
                g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                // Re-enables every selector and the panel. This is used before a full reload, when
                // the cascade has to start unlocked.
                if (_bol_DesbloquearTodo)
                {
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Enabled = true;
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Vencimiento.Enabled = true;
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_Pago.Enabled = true;
                    g_frm_P_DevolucionPago.Panel_DatosPantalla.Enabled = true;
                }
                if (_bol_VaciarHijos)
                {
                    // The recursion goes Inicio, then Factura, then Vencimento. Vencimento does
                    // not recurse into Pago, so payment fields are cleared only by
                    // Bloquea_Desbloquea or an explicit call.
                    this.Vaciar_Datos(G_ENUM_NIVELES.Factura, G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual, false, _bol_VaciarHijos);
                }
            }
            else if (G_ENUM_NIVELES.Factura.Equals(_enum_Nivel))
            {
                // Without a parent invoice the due-date lookup loses its parent filter, so it
                // cannot offer due dates of a previous invoice.
                g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_OPCION = "";
                g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_ID = -1;
                // The cached invoice is dropped along with its selector filter. Any code that
                // reads its id afterwards needs a new invoice loaded first.
                g_mdl_INTERNO_COM_FacturasCabecera_Modelo = null;
                if (G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual.Equals(_enum_Accion))
                {
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
                    // The tree stops filtering by the supplier of the cleared invoice.
                    this.ArbolSecundario_Cambiar_Proveedor(-1);
                }
                if (_bol_VaciarHijos)
                {
                    // The due date is cleared with Vaciar_SiActual whatever action was given for
                    // the invoice level, so its selector is always emptied too.
                    this.Vaciar_Datos(G_ENUM_NIVELES.Vencimento, G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual, false, _bol_VaciarHijos);
                }
            }
            else if (G_ENUM_NIVELES.Vencimento.Equals(_enum_Nivel))
            {
                // Clearing the due date leaves the payment lookup filter as it was. That filter is
                // only replaced when another due date loads.
                g_mdl_INTERNO_COM_Vencimientos_Modelo = null;
                if (G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual.Equals(_enum_Accion))
                {
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Id = -1;
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Codigo = "";
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Descripcion = "";
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                }
            }
            else if (G_ENUM_NIVELES.Pago.Equals(_enum_Nivel))
            {
                // The Pago branch clears the payment model and the remaining-data fields:
                // treasury, fees, mail, notes, analytic key and amount. It does not clear the
                // return date or the predefined key.
                g_mdl_COM_Pagos = null;
                g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Id = -1;
                g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Codigo = "";
                g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Descripcion = "";
                g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                g_frm_P_DevolucionPago.Selsaro_TextBox_Comision.Text = "";
                g_frm_P_DevolucionPago.Selsaro_TextBox_IVAComision.Text = "";
                g_frm_P_DevolucionPago.Selsaro_TextBox_IVAComisionCalculo.Text = "";
                g_frm_P_DevolucionPago.Selsaro_TextBox_Correo.Text = "";
                g_frm_P_DevolucionPago.Selsaro_TextBox_Observaciones.Text = "";
                g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id = -1;
                g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Codigo = "";
                g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Descripcion = "";
                g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                g_frm_P_DevolucionPago.Selsaro_TextBox_Importe.Text = "";
                if (G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual.Equals(_enum_Accion))
                {
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_Pago.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_Pago.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_Pago.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
                }
            }

            // This part runs after any level, but only when _bol_DesbloquearTodo is true. In this
            // class that happens only for the Inicio calls from RecargarDatos and
            // CargarDatos_Desde_Pago, because recursive and lock calls pass false. Example: the
            // title "Returns [ 12 50] -Modificar" splits on " [" into two parts, and the first
            // part, "Returns", is kept.
            if (_bol_DesbloquearTodo)
            {
                // Strips the " [...] -Modificar" suffix added by CargarDatos, so the next load
                // does not stack a second suffix.
                if (((P_Base)g_frm_P_DevolucionPago).P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None).Count() > 1)
                {
                    ((P_Base)g_frm_P_DevolucionPago).P_Base_TituloPantalla = ((P_Base)g_frm_P_DevolucionPago).P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None)[0];
                }
                // Tag holds the key under which the top menu knows this screen.
                Variables.G_EMS_CONTROL_MENUSUPERIOR.Update_Texto_NombrePantalla(((Form)g_frm_P_DevolucionPago).Tag.ToString());
            }
        }

        //Rellenar los datos de la factura-cabecera mediante una tarea asincrona
        public void Rellenar_Datos_FacturaCabecera(long _lng_id_FacturaCabecera)
        {
            // The form is disabled and a non-modal wait window is shown. Unlike RecargarDatos,
            // this call returns right away and Completed re-enables the form.
            try
            {
                //Deshabilitar la pantalla
                ((Form)g_frm_P_DevolucionPago).Enabled = false;

                //Mostrar la ventana de espera
                g_frm_PE_Esperando = new PE_Esperando();

                //Lanzar tarea asincrona
                if (g_obj_TareaAsincrona_RellenarDatos_FacturaCabecera != null)
                {
                    // If a previous load of the same worker is still running, this pumps messages
                    // until it ends, because RunWorkerAsync would throw on a busy worker.
                    while (g_obj_TareaAsincrona_RellenarDatos_FacturaCabecera.IsBusy)
                    {
                        // DoEvents lets the UI thread keep processing messages, including the
                        // previous worker's RunWorkerCompleted, while this loop waits for IsBusy
                        // to turn false.
                        Application.DoEvents();
                    }
                }
                else
                {
                    // Handlers are attached only when the worker is first created. Attaching them
                    // on every call would run DoWork and Completed more than once.
                    g_obj_TareaAsincrona_RellenarDatos_FacturaCabecera = new BackgroundWorker();
                    // Because RunWorkerAsync is called from the UI thread, RunWorkerCompleted is
                    // raised back on that thread. That is why Completed can re-enable the form and
                    // move focus.
                    this.g_obj_TareaAsincrona_RellenarDatos_FacturaCabecera.DoWork += new DoWorkEventHandler(this.TareaAsincrona_RellenarDatos_FacturaCabecera_DoWork);
                    this.g_obj_TareaAsincrona_RellenarDatos_FacturaCabecera.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.TareaAsincrona_RellenarDatos_FacturaCabecera_Completed);
                    this.g_obj_TareaAsincrona_RellenarDatos_FacturaCabecera.WorkerReportsProgress = false;
                }
                // The id is passed as the worker argument and unboxed as a long in DoWork.
                g_obj_TareaAsincrona_RellenarDatos_FacturaCabecera.RunWorkerAsync(_lng_id_FacturaCabecera);
                // Show, not ShowDialog. The wait window is modeless and input is blocked by the
                // disabled form instead, so this method returns before the invoice has loaded.
                g_frm_PE_Esperando.Show();
            }
            catch (Exception _Exception)
            {
                ((Form)g_frm_P_DevolucionPago).Enabled = true;
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                // A launch failure is rethrown wrapped in Control_Errores with the method path.
                // This happens only after the form is re-enabled and the wait window closed, so
                // the caller is left with a usable screen.
                throw new Control_Errores("", _Exception, "P_DevolucionPago_Controladora/Rellenar_Datos_FacturaCabecera");
            }
        }

        //Do Work
        private void TareaAsincrona_RellenarDatos_FacturaCabecera_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread and hands the loader's bool back through e.Result for the
            // Completed handler.
            try
            {
                // The argument is passed boxed as a long. Passing any other numeric type would
                // make this cast throw.
                long _lng_id = (long)e.Argument;
                e.Result = this.RellenarDatos_FacturaCabecera_Final(_lng_id);
            }
            catch (System.Threading.ThreadAbortException _Exception)
            {
                Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/TareaAsincrona_RellenarDatos_FacturaCabecera_DoWork");
                // Every failure path sets Result to false, so Completed can always cast it to
                // bool.
                e.Result = false;
            }
            catch (Control_Errores)
            {
                // A Control_Errores is not logged again here. Only the result is set to false.
                e.Result = false;
            }
            catch (Exception _Exception)
            {
                Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/TareaAsincrona_RellenarDatos_FacturaCabecera_DoWork");
                e.Result = false;
            }
        }

        //Completed
        private void TareaAsincrona_RellenarDatos_FacturaCabecera_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closes the wait window, re-enables the form and moves focus according to the bool
            // from DoWork. Reading e.Result throws when the worker ended with an error. That case
            // lands in the catch with _bol_Correcto still false, so focus returns to the invoice
            // selector.
            bool _bol_Correcto = false;
            try
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                _bol_Correcto = (bool)e.Result;
            }
            catch (Exception _Exception)
            {
                Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/TareaAsincrona_RellenarDatos_FacturaCabecera_Completed");
            }
            finally
            {
                ((Form)g_frm_P_DevolucionPago).Enabled = true;
                // Focus moves on to the due-date selector only when the invoice loaded. Otherwise
                // it returns to the invoice field so the user can retry.
                if (_bol_Correcto)
                {
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Foco();
                }
                else
                {
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Foco();
                }
            }
        }

        //Rellenar los datos de la factura-cabecera
        private bool RellenarDatos_FacturaCabecera_Final(long _lng_id)
        {
            // Loads the invoice with its year, supplier and branch, copies them to the header
            // selectors and the id fields, and points the due-date lookup at this invoice. It
            // returns false when the invoice is not found or any step throws. Exceptions are
            // logged, not rethrown, so callers such as CargarDatos carry on and check the model
            // for null themselves.
            bool _bol_Correcto = false;
            try
            {
                g_bol_CargandoDatosFactura = true;
                // The returned model carries the related year, supplier and branch objects read
                // below. Null means there is no invoice with that id, and the method then returns
                // false without touching the screen.
                g_mdl_INTERNO_COM_FacturasCabecera_Modelo = g_obj_COM_FacturasCabecera_Datos.Obtener_Auxiliar(_lng_id);
                if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null)
                {
                    // The year is optional. If it is missing, the year shown earlier stays in
                    // place.
                    if(g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Ejercicio != null)
                    {
                        g_lng_idEjercicio = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Ejercicio.id;
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Ejercicio.id;
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Ejercicio.anioControl;
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Ejercicio.descripcion;
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Ejercicio.fechaBorrado;
                    }
                    // Unlike the year and branch, the supplier object is read without a null
                    // check. An invoice whose supplier object is not loaded throws here, and the
                    // method returns false after logging.
                    g_lng_idProveedor = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores.id;
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores.id;
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores.codigo;
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores.razonSocial;
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores.fechaBorrado;
                    // The branch is optional. If it is missing, the previous branch id and
                    // selector stay.
                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_Delegaciones != null)
                    {
                        g_lng_idDelegacion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_Delegaciones.id;
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_Delegaciones.id;
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_Delegaciones.codigo;
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_Delegaciones.descripcion;
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_Delegaciones.fechaBorrado;
                    }

                    //Vencimientos relacionados
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX;
                    // The due-date lookup lists only the due dates of this invoice.
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_ID = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id;

                    //Filtrar
                    List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_Filtros = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                    // -1 with a text value filters by that value instead of an id, so only due
                    // dates in the open state are offered.
                    _lst_Filtros.Add(new INTERNO_Filtro_OpcionPadre_Modelo("estado", -1, Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO));
                    // This list replaces any earlier filter on the due-date lookup, so due dates
                    // of a previously chosen invoice are no longer offered.
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_RELACIONADOS = _lst_Filtros;

                    //Aplicaciones especificas
                    this.FacturaCabecera_Actualizar_DatosFiltro();
                    this.ArbolSecundario_Cambiar_Proveedor(g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idProveedor);

                    //Pasamos a correcto
                    _bol_Correcto = true;
                }
            }
            catch (Control_Errores)
            {
            }
            catch (Exception _Exception)
            {
                Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/RellenarDatos_FacturaCabecera_Final");
            }
            finally
            {
                // Cleared in finally so the flag cannot stay set after an exception.
                g_bol_CargandoDatosFactura = false;
            }
            return (_bol_Correcto);
        }

        //Filtros de la Factura-Cabecera
        public void FacturaCabecera_Actualizar_DatosFiltro()
        {
            // Builds the invoice lookup filter from the current year, branch and supplier selector
            // ids plus the open state, and replaces the lookup's filter with it. For example, year
            // 7, branch -1 and supplier 42 give idEjercicio=7, estado=open, idDelegacion=-1 and
            // idProveedor=42. There is no try block, so exceptions reach the caller.
            // Datos_PorDefecto logs them, and RellenarDatos_FacturaCabecera_Final logs them and
            // returns false.
            List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_Filtros = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
            _lst_Filtros.Add(new INTERNO_Filtro_OpcionPadre_Modelo("idEjercicio", g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Id));
            _lst_Filtros.Add(new INTERNO_Filtro_OpcionPadre_Modelo("estado", -1, Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO));
            _lst_Filtros.Add(new INTERNO_Filtro_OpcionPadre_Modelo("idDelegacion", g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Id));
            _lst_Filtros.Add(new INTERNO_Filtro_OpcionPadre_Modelo("idProveedor", g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_Id));
            g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = _lst_Filtros;
        }

        //Rellenar los datos de vencimiento mediante una tarea asincrona
        public void Rellenar_Datos_Vencimiento(long _lng_id_Vencimiento)
        {
            try
            {
                //Deshabilitar la pantalla
                ((Form)g_frm_P_DevolucionPago).Enabled = false;

                //Mostrar la ventana de espera
                g_frm_PE_Esperando = new PE_Esperando();

                //Lanzar tarea asincrona
                if (g_obj_TareaAsincrona_RellenarDatos_Vencimiento != null)
                {
                    // Same wait-for-busy loop as for the invoice. A second call cannot start while
                    // a load is running.
                    while (g_obj_TareaAsincrona_RellenarDatos_Vencimiento.IsBusy)
                    {
                        // Same launch sequence as the invoice loader: form disabled, modeless wait
                        // window, a reused worker that is waited for while busy, and
                        // RunWorkerAsync returning right away.
                        Application.DoEvents();
                    }
                }
                else
                {
                    // Handlers are attached only on first creation, for the same reason as on the
                    // invoice worker.
                    g_obj_TareaAsincrona_RellenarDatos_Vencimiento = new BackgroundWorker();
                    this.g_obj_TareaAsincrona_RellenarDatos_Vencimiento.DoWork += new DoWorkEventHandler(this.TareaAsincrona_RellenarDatos_Vencimiento_DoWork);
                    this.g_obj_TareaAsincrona_RellenarDatos_Vencimiento.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.TareaAsincrona_RellenarDatos_Vencimiento_Completed);
                    this.g_obj_TareaAsincrona_RellenarDatos_Vencimiento.WorkerReportsProgress = false;
                }
                g_obj_TareaAsincrona_RellenarDatos_Vencimiento.RunWorkerAsync(_lng_id_Vencimiento);
                g_frm_PE_Esperando.Show();
            }
            catch (Exception _Exception)
            {
                ((Form)g_frm_P_DevolucionPago).Enabled = true;
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                // A launch failure is rethrown after the form is re-enabled and the wait window
                // closed.
                throw new Control_Errores("", _Exception, "P_DevolucionPago_Controladora/Rellenar_Datos_Vencimiento");
            }
        }

        //Do Work
        private void TareaAsincrona_RellenarDatos_Vencimiento_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The argument from Rellenar_Datos_Vencimiento is boxed as a long, so this
                // unboxing cast holds.
                long _lng_id = (long)e.Argument;
                e.Result = this.RellenarDatos_Vencimiento_Final(_lng_id);
            }
            catch (System.Threading.ThreadAbortException _Exception)
            {
                Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/TareaAsincrona_RellenarDatos_Vencimiento_DoWork");
                e.Result = false;
            }
            catch (Control_Errores)
            {
                e.Result = false;
            }
            catch (Exception _Exception)
            {
                Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/TareaAsincrona_RellenarDatos_Vencimiento_DoWork");
                e.Result = false;
            }
        }

        //Completed
        private void TareaAsincrona_RellenarDatos_Vencimiento_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Same as the invoice Completed handler. A failed load, or an unreadable e.Result,
            // leaves _bol_Correcto false.
            bool _bol_Correcto = false;
            try
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                _bol_Correcto = (bool)e.Result;
            }
            catch (Exception _Exception)
            {
                Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/TareaAsincrona_RellenarDatos_Vencimiento_Completed");
            }
            finally
            {
                ((Form)g_frm_P_DevolucionPago).Enabled = true;
                // After a due date loads, focus goes to the payment selector. After a failure it
                // stays on the due date.
                if (_bol_Correcto)
                {
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_Pago.Selsaro_F3_SoloSeleccion_Simple_Foco();
                }
                else
                {
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Foco();
                }
            }
        }

        //Rellenar los datos de vencimiento
        private bool RellenarDatos_Vencimiento_Final(long _lng_id)
        {
            // Loads the due date and points the payment lookup at it, offering only open payments.
            // Unlike the invoice loader, it fills no selector itself. CargarDatos and
            // CargarDatos_Desde_Pago copy the due date's id, code and notes to the selector after
            // it returns. The result is false when the due date is not found or an exception is
            // caught and logged.
            bool _bol_Correcto = false;
            try
            {
                g_mdl_INTERNO_COM_Vencimientos_Modelo = g_obj_COM_Vencimientos_Datos.Obtener_Auxiliar(_lng_id);
                if (g_mdl_INTERNO_COM_Vencimientos_Modelo != null)
                {
                    //Pagos relacionados
                    List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_Filtros = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                    // The payment filter pairs the due-date option with this due date's id, next
                    // to the open-state filter. Both are set together, replacing the previous
                    // payment filter.
                    _lst_Filtros.Add(new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_COM_VENCIMIENTO, g_mdl_INTERNO_COM_Vencimientos_Modelo.id));
                    _lst_Filtros.Add(new INTERNO_Filtro_OpcionPadre_Modelo("estado", -1, Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO));
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_Pago.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = _lst_Filtros;

                    //Pasamos a correcto
                    _bol_Correcto = true;
                }
            }
            catch (Control_Errores)
            {
            }
            catch (Exception _Exception)
            {
                Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/RellenarDatos_Vencimiento_Final");
            }
            return (_bol_Correcto);
        }

        //Rellenar los datos de pago mediante una tarea asincrona
        public void Rellenar_Datos_Pago(long _lng_id_Pago)
        {
            // Same launch sequence as the invoice and due-date loaders, with its own reused
            // worker. On success, Completed moves focus to the return date.
            try
            {
                //Deshabilitar la pantalla
                ((Form)g_frm_P_DevolucionPago).Enabled = false;

                //Mostrar la ventana de espera
                g_frm_PE_Esperando = new PE_Esperando();

                //Lanzar tarea asincrona
                if (g_obj_TareaAsincrona_RellenarDatos_Pago != null)
                {
                    while (g_obj_TareaAsincrona_RellenarDatos_Pago.IsBusy)
                    {
                        Application.DoEvents();
                    }
                }
                else
                {
                    // Handlers are attached only once, when this worker is first created.
                    g_obj_TareaAsincrona_RellenarDatos_Pago = new BackgroundWorker();
                    this.g_obj_TareaAsincrona_RellenarDatos_Pago.DoWork += new DoWorkEventHandler(this.TareaAsincrona_RellenarDatos_Pago_DoWork);
                    this.g_obj_TareaAsincrona_RellenarDatos_Pago.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.TareaAsincrona_RellenarDatos_Pago_Completed);
                    this.g_obj_TareaAsincrona_RellenarDatos_Pago.WorkerReportsProgress = false;
                }
                g_obj_TareaAsincrona_RellenarDatos_Pago.RunWorkerAsync(_lng_id_Pago);
                g_frm_PE_Esperando.Show();
            }
            catch (Exception _Exception)
            {
                ((Form)g_frm_P_DevolucionPago).Enabled = true;
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                throw new Control_Errores("", _Exception, "P_DevolucionPago_Controladora/Rellenar_Datos_Pago");
            }
        }

        //Do Work
        private void TareaAsincrona_RellenarDatos_Pago_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The argument from Rellenar_Datos_Pago is boxed as a long.
                long _lng_id = (long)e.Argument;
                e.Result = this.RellenarDatos_Pago_Final(_lng_id);
            }
            catch (System.Threading.ThreadAbortException _Exception)
            {
                Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/TareaAsincrona_RellenarDatos_Pago_DoWork");
                e.Result = false;
            }
            catch (Control_Errores)
            {
                e.Result = false;
            }
            catch (Exception _Exception)
            {
                Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/TareaAsincrona_RellenarDatos_Pago_DoWork");
                e.Result = false;
            }
        }

        //Completed
        private void TareaAsincrona_RellenarDatos_Pago_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Same as the other loader Completed handlers. Any failure sends focus back to the
            // payment selector.
            bool _bol_Correcto = false;
            try
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                _bol_Correcto = (bool)e.Result;
            }
            catch (Exception _Exception)
            {
                Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/TareaAsincrona_RellenarDatos_Pago_Completed");
            }
            finally
            {
                ((Form)g_frm_P_DevolucionPago).Enabled = true;
                // After a payment loads, focus goes to the return date, which is the first field
                // of the remaining data.
                if (_bol_Correcto)
                {
                    g_frm_P_DevolucionPago.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Foco();
                }
                else
                {
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_Pago.Selsaro_F3_SoloSeleccion_Simple_Foco();
                }
            }
        }

        //Rellenar los datos de pago
        private bool RellenarDatos_Pago_Final(long _lng_id)
        {
            // Loads the payment with Obtener, keeps it in g_mdl_COM_Pagos, and copies its amount
            // and treasury to the screen. Fees, analytic key and predefined key are left as they
            // were. CargarDatos_Desde_Pago fills those from the payment on its own. The method
            // returns false when the payment is not found or an exception is caught and logged.
            bool _bol_Correcto = false;
            try
            {
                g_mdl_COM_Pagos = g_obj_COM_Pagos_Datos.Obtener(_lng_id);
                if (g_mdl_COM_Pagos != null)
                {
                    //Rellenar datos
                    g_frm_P_DevolucionPago.Selsaro_TextBox_Importe.Text = g_mdl_COM_Pagos.importe.ToString();
                    // A payment without a treasury leaves any treasury shown earlier in place.
                    // Only Vaciar_Datos at the Pago level clears it.
                    if (g_mdl_COM_Pagos.MAE_Tesorerias != null)
                    {
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Id = g_mdl_COM_Pagos.MAE_Tesorerias.id;
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_COM_Pagos.MAE_Tesorerias.codigo;
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_COM_Pagos.MAE_Tesorerias.descripcion;
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_COM_Pagos.MAE_Tesorerias.fechaBorrado;
                    }

                    //Pasamos a correcto
                    _bol_Correcto = true;
                }
            }
            catch (Control_Errores)
            {
            }
            catch (Exception _Exception)
            {
                Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/RellenarDatos_Pago_Final");
            }
            return (_bol_Correcto);
        }

        //Comprobar si ahi datos modificados con posibilidad de ser guardados
        public bool ComprobarCambios()
        {
            // Asks to save only when P_Base reports modified data. No changes, or a No answer,
            // returns true so the caller can go on. A Yes saves without leaving the screen and
            // returns that save's outcome.
            if (((P_Base)g_frm_P_DevolucionPago).P_Base_SeModificoDatosPantalla)
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_GUARDARCAMBIOS()))
                {
                    //Grabamos los datos
                    this.GrabarDatos(false);

                    //Comprobar que ha termiando la tarea asincrona
                    if (g_obj_TareaAsincrona_GrabarDatos != null)
                    {
                        // GrabarDatos can return without starting a worker when a warning is
                        // declined. In that case this polls the previous save's worker, or nothing
                        // at all when no save has run yet. DoEvents keeps messages flowing while
                        // it waits.
                        while (g_obj_TareaAsincrona_GrabarDatos.IsBusy)
                        {
                            Application.DoEvents();
                        }
                    }
                    // This is the flag written by TareaAsincrona_GrabarDatos_Completed, so it
                    // reflects the save that just ran.
                    return (this.g_bol_GrabarDatos_TerminoCorrectamente);
                }
            }
            return (true);
        }

        //Comprobar si ahi datos modificados con posibilidad de ser guardados sin Preguntar
        public bool ComprobarCambios_SinPreguntar()
        {
            //Grabamos los datos
            this.GrabarDatos(false);

            //Comprobar que ha termiando la tarea asincrona
            if (g_obj_TareaAsincrona_GrabarDatos != null)
            {
                // Saves without checking for changes and without asking first, then reports the
                // outcome of that save. The wait loop works the same way as in ComprobarCambios.
                while (g_obj_TareaAsincrona_GrabarDatos.IsBusy)
                {
                    Application.DoEvents();
                }
            }

            return (this.g_bol_GrabarDatos_TerminoCorrectamente);
        }

        //Funciones y metodos propis de cada programa y pantalla

        //Recargar los datos de la pantalla
        public void RecargarDatos()
        {
            // Reloads the record whose id the base screen holds. It clears and unlocks everything,
            // runs CargarDatos on the load worker, and blocks on a modal wait window until
            // Completed closes it. Completed then either closes the screen on failure, or fills
            // the portfolio grid, checks the year and applies the accounting state.
            try
            {
                //Deshabilitar la pantalla
                ((Form)g_frm_P_DevolucionPago).Enabled = false;

                //Mostrar la ventana de espera
                g_frm_PE_Esperando = new PE_Esperando();

                //Lanzar tarea asincrona
                if (g_obj_TareaAsincrona_CargarDatos != null)
                {
                    while (g_obj_TareaAsincrona_CargarDatos.IsBusy)
                    {
                        Application.DoEvents();
                    }
                }
                else
                {
                    // This is the only worker with a ProgressChanged handler and
                    // WorkerReportsProgress set to true.
                    g_obj_TareaAsincrona_CargarDatos = new BackgroundWorker();
                    this.g_obj_TareaAsincrona_CargarDatos.DoWork += new DoWorkEventHandler(this.TareaAsincrona_CargarDatos_DoWork);
                    this.g_obj_TareaAsincrona_CargarDatos.ProgressChanged += new ProgressChangedEventHandler(this.TareaAsincrona_CargarDatos_ProgressChanged);
                    this.g_obj_TareaAsincrona_CargarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.TareaAsincrona_CargarDatos_Completed);
                    this.g_obj_TareaAsincrona_CargarDatos.WorkerReportsProgress = true;
                }
                // The screen is fully cleared and unlocked before loading, so nothing from a
                // previous record survives a failed load.
                this.Vaciar_Datos(G_ENUM_NIVELES.Inicio, G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual, true, true);
                // RunWorkerAsync comes before ShowDialog. Once the modal loop is running,
                // RunWorkerCompleted is dispatched through it, and Completed's Close call ends the
                // dialog.
                g_obj_TareaAsincrona_CargarDatos.RunWorkerAsync();
                // Modal on purpose. The caller continues only after the record has loaded or the
                // screen has been closed.
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception _Exception)
            {
                ((Form)g_frm_P_DevolucionPago).Enabled = true;
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                // Unlike the loaders, the rethrown error carries the general load-failure message
                // for the caller to show.
                throw new Control_Errores(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA(), _Exception, "P_DevolucionPago_Controladora/RecargarDatos");
            }
        }

        //Do Work
        private void TareaAsincrona_CargarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs CargarDatos on the worker thread with the id held by P_Base and wraps the
            // outcome in a result model. The finally block leaves e.Result set on every path, so
            // Completed can always cast it.
            INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _mdl_ValorDevuelto.TodoCorrecto = true;
            try
            {
                // Any load failure becomes a generic message. Completed then closes the screen.
                if (this.CargarDatos(((P_Base)g_frm_P_DevolucionPago).P_Base_id) == false)
                {
                    _mdl_ValorDevuelto.TodoCorrecto = false;
                    _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
                }
            }
            catch (System.Threading.ThreadAbortException _Exception)
            {
                Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/TareaAsincrona_CargarDatos_DoWork");
                _mdl_ValorDevuelto.TodoCorrecto = false;
                _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                _mdl_ValorDevuelto.TodoCorrecto = false;
                _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Exception _Exception)
            {
                Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/TareaAsincrona_CargarDatos_DoWork");
                _mdl_ValorDevuelto.TodoCorrecto = false;
                _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            finally
            {
                e.Result = _mdl_ValorDevuelto;
            }
        }

        //Progreso
        private void TareaAsincrona_CargarDatos_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Empty. Progress is enabled on this worker but nothing is reported.
            try
            {
            }
            catch (Exception _Exception)
            {
                Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/TareaAsincrona_CargarDatos_ProgressChanged");
            }
        }

        //Completed
        private void TareaAsincrona_CargarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Reset first, so a failed load does not keep the closed-year state of the previous
            // record.
            g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = Selsaro_Aplicacion.General.Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Correcto;
            // The wait window is closed and the form re-enabled before anything else, so even a
            // failed load leaves the form enabled for the message box and for Salir_P_Base.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            ((Form)g_frm_P_DevolucionPago).Enabled = true;
            try
            {
                // A result that is not the expected model throws here. The catch then shows the
                // load error and closes the screen.
                INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (_mdl_ValorDevuelto.TodoCorrecto == false)
                {
                    // A failed load closes the screen rather than leaving it half filled.
                    Mensajes.MostrarMensaje(_mdl_ValorDevuelto.Mensaje);
                    ((P_Base)g_frm_P_DevolucionPago).Salir_P_Base();
                }
                else
                {
                    //Rellenar el DataGrid CarteraCompra con los datos de la factura
                    g_frm_P_DevolucionPago.CTU_Cartera_Compras_Devolucion.Rellenar_DataGrid(Selsaro_Aplicacion.General.Enumerados.G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.idFacturaCabecera, g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id, true);

                    //Actualizar los objetos para pintar que el ejercicio esta cerrado
                    g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = Datos_Generales.ComprobarBloquear_EjercicioCierre(g_frm_P_DevolucionPago, ((P_Base)g_frm_P_DevolucionPago).P_Base_ValoresGenerales.EjercicioActivo, ((P_Base)g_frm_P_DevolucionPago).P_Base_ValoresGenerales.Ejercicios_Listado.ToList(), g_frm_P_DevolucionPago.Selsaro_Label_SinColor_Advertencia_Ejercicio, g_mdl_COM_DevolucionesPagos.fecha);

                    //Actualiza el Arbol secundario
                    g_frm_P_DevolucionPago.Selsaro_ArbolSecundarioSeleccion_DevolucionesPagos.RecargarSeleccionNodo();
                }
            }
            catch (Exception _Exception)
            {
                Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/TareaAsincrona_CargarDatos_Completed");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                ((P_Base)g_frm_P_DevolucionPago).Salir_P_Base();
            }
            finally
            {
                // Focus is set to the year selector after both success and failure.
                g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Foco();
                // Accounting state and read-only mode are applied only when the year of the date
                // is not closed.
                if (g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Correcto))
                {
                    Mostrar_CerradoVolcado();
                }
            }
        }

        //Cargar datos de la pantalla
        public bool CargarDatos(long _lng_id)
        {
            // Loads the return and fills every control from it, calling the invoice, due-date and
            // payment loaders directly on this thread instead of through their workers. The result
            // starts as true and turns false only when an exception is caught. A return id with no
            // record leaves the controls empty and still returns true.
            bool _bol_Correcto = true;
            try
            {
                g_mdl_COM_DevolucionesPagos = g_obj_COM_DevolucionesPagos_Datos.Obtener(_lng_id);
                if (g_mdl_COM_DevolucionesPagos != null)
                {
                    //Apunte anterior y siguiente
                    if (((P_Base)g_frm_P_DevolucionPago).P_Base_PantallaOrigen != null && ((P_Base)g_frm_P_DevolucionPago).P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null && ((P_Base)g_frm_P_DevolucionPago).P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                    {
                        long lng_id_ParaPaginacion = g_mdl_COM_DevolucionesPagos.id;
                        // Position of this record in the filtered list of the calling screen, for
                        // the pager. If the id is not in that list, FirstOrDefault gives null and
                        // the position is -1.
                        var _PosicionPaginacion = ((P_Base)g_frm_P_DevolucionPago).P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.IndexOf((((P_Base)g_frm_P_DevolucionPago).P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Where(n => n.ID.Equals(lng_id_ParaPaginacion))).FirstOrDefault());
                        // Example: if the calling list holds ids 5, 9 and 14 and this return is 9,
                        // IndexOf gives 1 and the pager is set to position 1.
                        g_frm_P_DevolucionPago.g_obj_Funciones_Paginador.SetPaginaActual(_PosicionPaginacion);
                        // The pager control shows the position the helper has just stored, read
                        // back through GetPaginaActual.
                        g_frm_P_DevolucionPago.Selsaro_Paginador_Devolucions.PaginaActual = g_frm_P_DevolucionPago.g_obj_Funciones_Paginador.GetPaginaActual();
                    }

                    g_frm_P_DevolucionPago.Selsaro_TextBox_Codigo.Text = g_mdl_COM_DevolucionesPagos.codigo.ToString();
                    // The stored state decides later whether the screen becomes read-only.
                    g_str_Estado = g_mdl_COM_DevolucionesPagos.estado;
                    // The order is invoice, due date, payment. Each step sets the lookup filter
                    // the next one depends on. The ids are reached through the payment's
                    // navigation properties, which must be loaded.
                    this.RellenarDatos_FacturaCabecera_Final(g_mdl_COM_DevolucionesPagos.COM_Pagos.COM_Vencimientos.idFacturaCabecera);
                    // Selectors are filled only for the levels that loaded. A level that did not
                    // load keeps the empty selector left by the earlier clear in RecargarDatos.
                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null)
                    {
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id;
                        // The invoice selector shows the invoice number as its code.
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.numeroFactura.ToString();
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.fechaBorrado;
                        //Aplicaciones especificas
                        g_frm_P_DevolucionPago.Selsaro_ArbolSecundarioSeleccion_DevolucionesPagos.Selsaro_ArbolSecundarioSeleccion_IDPROVEEDOR = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idProveedor;
                    }
                    this.RellenarDatos_Vencimiento_Final(g_mdl_COM_DevolucionesPagos.COM_Pagos.idVencimiento);
                    if (g_mdl_INTERNO_COM_Vencimientos_Modelo != null)
                    {
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_Vencimientos_Modelo.id;
                        // The due-date selector shows the due date's code, with its notes as the
                        // description.
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_Vencimientos_Modelo.codigo.ToString();
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_Vencimientos_Modelo.observaciones;
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_Vencimientos_Modelo.fechaBorrado;
                    }
                    // This also writes the payment amount into Importe. Importe is set again at
                    // the end, so the stored return amount is what the user sees.
                    this.RellenarDatos_Pago_Final(g_mdl_COM_DevolucionesPagos.idPago);
                    if (g_mdl_COM_Pagos != null)
                    {
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_Pago.Selsaro_F3_SoloSeleccion_Simple_Id = g_mdl_COM_Pagos.id;
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_Pago.Selsaro_F3_SoloSeleccion_Simple_Codigo = g_mdl_COM_Pagos.codigo.ToString();
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_Pago.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = g_mdl_COM_Pagos.fechaBorrado;
                    }
                    // The date is written as dd/MM/yyyy, the pattern GrabarDatos_Final parses
                    // back.
                    g_frm_P_DevolucionPago.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha = g_mdl_COM_DevolucionesPagos.fecha.ToString("dd/MM/yyyy");
                    // Treasury, analytic key and predefined key are always written, with -1 and
                    // empty text when the record has none. Nothing from the payment load is left
                    // in these selectors. In particular, the payment's treasury set by
                    // RellenarDatos_Pago_Final is replaced by the return's.
                    if (g_mdl_COM_DevolucionesPagos.MAE_Tesorerias != null)
                    {
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Id = g_mdl_COM_DevolucionesPagos.MAE_Tesorerias.id;
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_COM_DevolucionesPagos.MAE_Tesorerias.codigo;
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_COM_DevolucionesPagos.MAE_Tesorerias.descripcion;
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_COM_DevolucionesPagos.MAE_Tesorerias.fechaBorrado;
                    }
                    else
                    {
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Id = -1;
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Codigo = String.Empty;
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Descripcion = String.Empty;
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    }
                    // Null fees show as empty text. For example, comision 3 and a null
                    // porcentajeComision give "3" and an empty box.
                    g_frm_P_DevolucionPago.Selsaro_TextBox_Comision.Text = g_mdl_COM_DevolucionesPagos.comision != null ? g_mdl_COM_DevolucionesPagos.comision.Value.ToString() : "";
                    g_frm_P_DevolucionPago.Selsaro_TextBox_IVAComision.Text = g_mdl_COM_DevolucionesPagos.porcentajeComision != null ? g_mdl_COM_DevolucionesPagos.porcentajeComision.Value.ToString() : "";
                    g_frm_P_DevolucionPago.Selsaro_TextBox_IVAComisionCalculo.Text = g_mdl_COM_DevolucionesPagos.importeComision != null ? g_mdl_COM_DevolucionesPagos.importeComision.Value.ToString() : "";
                    // Correo is stored as a nullable decimal, not as text.
                    g_frm_P_DevolucionPago.Selsaro_TextBox_Correo.Text = g_mdl_COM_DevolucionesPagos.correo != null ? g_mdl_COM_DevolucionesPagos.correo.Value.ToString() : "";
                    g_frm_P_DevolucionPago.Selsaro_TextBox_Observaciones.Text = g_mdl_COM_DevolucionesPagos.observaciones;
                    if (g_mdl_COM_DevolucionesPagos.CTA_ClavesAnaliticas != null)
                    {
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id = g_mdl_COM_DevolucionesPagos.CTA_ClavesAnaliticas.id;
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_COM_DevolucionesPagos.CTA_ClavesAnaliticas.codigo;
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_COM_DevolucionesPagos.CTA_ClavesAnaliticas.descripcion;
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_COM_DevolucionesPagos.CTA_ClavesAnaliticas.fechaBorrado;
                    }
                    else
                    {
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id = -1;
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Codigo = String.Empty;
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Descripcion = String.Empty;
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    }

                    if (g_mdl_COM_DevolucionesPagos.CTA_PredefinidosCabeceras != null)
                    {
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_Id = g_mdl_COM_DevolucionesPagos.CTA_PredefinidosCabeceras.id;
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_COM_DevolucionesPagos.CTA_PredefinidosCabeceras.codigo;
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_COM_DevolucionesPagos.CTA_PredefinidosCabeceras.descripcion;
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_COM_DevolucionesPagos.CTA_PredefinidosCabeceras.fechaBorrado;
                    }
                    else
                    {
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_Id = -1;
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_Codigo = String.Empty;
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_Descripcion = String.Empty;
                        g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    }
                    
                    // Overrides the payment amount set by RellenarDatos_Pago_Final with the amount
                    // stored on the return.
                    g_frm_P_DevolucionPago.Selsaro_TextBox_Importe.Text = g_mdl_COM_DevolucionesPagos.importe.ToString();
                    // _str_Descripcion stays empty unless "importe" is one of the title fields.
                    // The empty text is still passed to the top menu.
                    string _str_Descripcion = "";
                    // camposMostrar_TituloMantenimiento is a comma-separated list of property
                    // names of COM_DevolucionesPagos, read by reflection for the title. A name
                    // that is not a property makes GetProperty return null and the load fail.
                    if (g_frm_P_DevolucionPago.g_mdl_PRV_OpcionesDetalle != null && g_frm_P_DevolucionPago.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento != null && g_frm_P_DevolucionPago.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Trim().Length > 0)
                    {
                        // Names are used exactly as split, so the configured list must have no
                        // spaces around the commas.
                        string[] _str_Campos = g_frm_P_DevolucionPago.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Split(',');
                        string _str_Titulo = "";
                        //Limpiamos el titulo de la pantalla para que no se superponga
                        if (((P_Base)g_frm_P_DevolucionPago).P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None).Count() > 1)
                        {
                            ((P_Base)g_frm_P_DevolucionPago).P_Base_TituloPantalla = ((P_Base)g_frm_P_DevolucionPago).P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None)[0];
                        }

                        // dynamic only carries the object here. The property lookup itself is
                        // plain reflection on its runtime type.
                        dynamic _dynamic_Objeto = g_mdl_COM_DevolucionesPagos;
                        foreach (string _Campo in _str_Campos)
                        {
                            // Null values are skipped, so for example "codigo,importe" with a null
                            // importe gives only " 12" in the title.
                            dynamic _Valor = _dynamic_Objeto.GetType().GetProperty(_Campo).GetValue(_dynamic_Objeto, null);
                            if (_Valor != null)
                            {
                                _str_Titulo += " " + _Valor;
                            }
                            // The amount goes into the top menu entry only when "importe" is one
                            // of the listed fields.
                            if(_Campo.Equals("importe"))
                            {
                                _str_Descripcion = g_mdl_COM_DevolucionesPagos.importe.ToString();
                            }
                        }
                        // Example: the fields "codigo,importe" with code 12 and amount 50 give "
                        // 12 50", and the title becomes "Title [ 12 50] -Modificar".
                        if (_str_Titulo != "")
                        {
                            ((P_Base)g_frm_P_DevolucionPago).P_Base_TituloPantalla += (" [" + _str_Titulo + "] -" + "Modificar");
                        }
                    }
                    //Añadimos el titulo al menu superior
                    Variables.G_EMS_CONTROL_MENUSUPERIOR.Add_Texto_NombrePantalla_Descripciones(((Form)g_frm_P_DevolucionPago).Tag.ToString(), _str_Descripcion);

                    //Indicar que estan los datos iniciales cargados y que no haya cambios
                    ((P_Base)g_frm_P_DevolucionPago).P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Control_Errores)
            {
                _bol_Correcto = false;
            }
            catch (Exception _Exception)
            {
                Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/CargarDatos");
                _bol_Correcto = false;
            }
            return (_bol_Correcto);
        }

        //Grabar datos de la pantalla
        public void GrabarDatos(bool _bol_VolverAlListado)
        {
            // Runs the warning check on the UI thread, where questions can be asked. It then
            // starts a new save worker that validates and saves, and blocks on a modal wait window
            // until that worker's Completed handler closes it. Returning early after a declined
            // warning starts no worker at all.
            try
            {
                //Comprobar si hay validaciones a preguntar en para ejecutar llamando a una función
                INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = this.Validar_ParaAvisos();
                // Warnings are only questions. Answering No cancels the save and focuses the field
                // involved. Answering Yes continues to the hard validations.
                if (_mdl_ValorDevuelto.TodoCorrecto == false && _mdl_ValorDevuelto.Mensaje.Trim().Length > 0)
                {
                    if (!Mensajes.MostrarMensaje_Pregunta(_mdl_ValorDevuelto.Mensaje))
                    {
                        g_bol_GrabarDatos_TerminoCorrectamente = false;
                        if (_mdl_ValorDevuelto.Objeto != null)
                        {
                            Funciones.Poner_Foco_Objeto(g_frm_P_DevolucionPago, _mdl_ValorDevuelto.Objeto);
                        }
                        return; //Salimos
                    }
                }

                //Actualizar variable interna
                g_bol_VolverAlListado = _bol_VolverAlListado;

                // Assumed true and set to false by Completed on failure. ComprobarCambios reads it
                // after the wait.
                g_bol_GrabarDatos_TerminoCorrectamente = true;
                //Deshabilitar la pantalla
                ((Form)g_frm_P_DevolucionPago).Enabled = false;

                //Mostrar la ventana de espera
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GRABANDODATOS());

                //Lanzar tarea asincrona
                g_obj_TareaAsincrona_GrabarDatos = new BackgroundWorker();
                // Handlers are attached to a newly created worker on each call, so each save
                // raises them exactly once.
                this.g_obj_TareaAsincrona_GrabarDatos.DoWork += new DoWorkEventHandler(this.TareaAsincrona_GrabarDatos_DoWork);
                this.g_obj_TareaAsincrona_GrabarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.TareaAsincrona_GrabarDatos_Completed);
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerAsync();
                // ShowDialog holds GrabarDatos here until the Completed handler closes the window.
                // This is why ComprobarCambios can read the outcome flag right after the call.
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception _Exception)
            {
                // If launching fails, the save counts as failed, the form is re-enabled, and the
                // user gets the general save error instead of an exception.
                g_bol_GrabarDatos_TerminoCorrectamente = false;
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                ((Form)g_frm_P_DevolucionPago).Enabled = true;
                Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/GrabarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA());
            }
        }

        //Tarea para realizar las validaciones y para grabar los datos
        private void TareaAsincrona_GrabarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            // Validation and saving both run on the worker thread and read the controls directly.
            // The finally block sets e.Result on every path.
            INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _mdl_ValorDevuelto.TodoCorrecto = true;
            try
            {
                //Validar datos de la pantalla
                INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto_Aux = this.ValidarDatos();
                // Saving is attempted only after every validation has passed. Otherwise the
                // validation result, with its message and focus target, is returned as is.
                if (_mdl_ValorDevuelto_Aux.TodoCorrecto)
                {
                    _mdl_ValorDevuelto = this.GrabarDatos_Final();
                }
                else
                {
                    _mdl_ValorDevuelto = _mdl_ValorDevuelto_Aux;
                }
            }
            catch (System.Threading.ThreadAbortException _Exception)
            {
                Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                _mdl_ValorDevuelto.TodoCorrecto = false;
                _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                _mdl_ValorDevuelto.TodoCorrecto = false;
                _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Exception _Exception)
            {
                Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                _mdl_ValorDevuelto.TodoCorrecto = false;
                _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            finally
            {
                e.Result = _mdl_ValorDevuelto;
            }
        }

        //Tarea para controlar que la tarea esta finalizada
        private void TareaAsincrona_GrabarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // The wait window and form are reset first, so the message boxes and focus changes
            // below work on an enabled form.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            ((Form)g_frm_P_DevolucionPago).Enabled = true;
            try
            {
                INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (_mdl_ValorDevuelto.TodoCorrecto == false)
                {
                    // An empty message means the failure was already reported elsewhere, so only
                    // the flag is set.
                    if (_mdl_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(_mdl_ValorDevuelto.Mensaje);
                        if (_mdl_ValorDevuelto.Objeto != null)
                        {
                            Funciones.Poner_Foco_Objeto(g_frm_P_DevolucionPago, _mdl_ValorDevuelto.Objeto);
                        }
                    }
                    // The flag is set to false whether or not a message was shown.
                    g_bol_GrabarDatos_TerminoCorrectamente = false;
                }
                else
                {
                    //Avisamos a la pantalla origen(si exsite) de que tiene que actualizar los datos del DataGrid
                    if (((P_Base)g_frm_P_DevolucionPago).P_Base_PantallaOrigen != null)
                    {
                        ((P_Base)g_frm_P_DevolucionPago).P_Base_PantallaOrigen.P_Base_ActualizarRegistro(_mdl_ValorDevuelto.Id, _mdl_ValorDevuelto.TipoAccion);
                    }
                    else if (((P_Base)g_frm_P_DevolucionPago).P_Base_F3Origen != null)
                    {
                        ((P_Base)g_frm_P_DevolucionPago).P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(_mdl_ValorDevuelto.Id, _mdl_ValorDevuelto.TipoAccion);
                    }

                    //Indicar que estan los datos iniciales cargados y que no haya cambios
                    ((P_Base)g_frm_P_DevolucionPago).P_Base_SeModificoDatosPantalla = false;

                    //Cerramos la ventana
                    if (g_bol_VolverAlListado)
                    {
                        ((P_Base)g_frm_P_DevolucionPago).Salir_P_Base();
                    }
                }
            }
            catch (Exception _Exception)
            {
                // Errors while notifying the caller or closing are only logged. By the time the
                // success branch runs, GrabarDatos_Final has already completed its transaction.
                Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/TareaAsincrona_GrabarDatos_Completed");
            }
        }

        //Validación de los datos de la pantalla
        public INTERNO_ValorDevuelto_Modelo ValidarDatos()
        {
            INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _mdl_ValorDevuelto.TodoCorrecto = true;
            try
            {
                // The invoice and payment selectors are the simple kind, which only have a code,
                // so an empty code means nothing was chosen.
                if (_mdl_ValorDevuelto.TodoCorrecto && g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Codigo.Trim().Length == 0)
                {
                    _mdl_ValorDevuelto.TodoCorrecto = false;
                    _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Titulo);
                    _mdl_ValorDevuelto.Objeto = g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TextBox_Codigo;
                }
                // Text typed without being resolved to a record leaves the id at -1. It is
                // rejected as not valid rather than as empty.
                if (_mdl_ValorDevuelto.TodoCorrecto && g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Codigo.Trim().Length != 0 && g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id == -1)
                {
                    _mdl_ValorDevuelto.TodoCorrecto = false;
                    _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Titulo);
                    _mdl_ValorDevuelto.Objeto = g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TextBox_Codigo;
                }
                // The due date counts as empty only when both code and description are blank.
                if (_mdl_ValorDevuelto.TodoCorrecto && g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length == 0 && g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length == 0)
                {
                    _mdl_ValorDevuelto.TodoCorrecto = false;
                    _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Titulo);
                    _mdl_ValorDevuelto.Objeto = g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }
                // Example: a code "3" typed but never resolved keeps the id at -1 and fails here.
                // A blank code and blank description fail the check above instead.
                if (_mdl_ValorDevuelto.TodoCorrecto && (g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) && g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Id == -1)
                {
                    _mdl_ValorDevuelto.TodoCorrecto = false;
                    _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Titulo);
                    _mdl_ValorDevuelto.Objeto = g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }
                if (_mdl_ValorDevuelto.TodoCorrecto && g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_Pago.Selsaro_F3_SoloSeleccion_Simple_Codigo.Trim().Length == 0)
                {
                    _mdl_ValorDevuelto.TodoCorrecto = false;
                    _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_Pago.Selsaro_F3_SoloSeleccion_Simple_Titulo);
                    _mdl_ValorDevuelto.Objeto = g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_Pago.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TextBox_Codigo;
                }
                if (_mdl_ValorDevuelto.TodoCorrecto && g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_Pago.Selsaro_F3_SoloSeleccion_Simple_Codigo.Trim().Length != 0 && g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_Pago.Selsaro_F3_SoloSeleccion_Simple_Id == -1)
                {
                    _mdl_ValorDevuelto.TodoCorrecto = false;
                    _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_Pago.Selsaro_F3_SoloSeleccion_Simple_Titulo);
                    _mdl_ValorDevuelto.Objeto = g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_Pago.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TextBox_Codigo;
                }
                if (_mdl_ValorDevuelto.TodoCorrecto)
                {
                    // Spaces and slashes are trimmed so an untouched date mask counts as empty.
                    // Fecha_Validacion returns 1 for empty and 2 for a date that is not valid.
                    int _int_Resultado = Funciones.Fecha_Validacion(g_frm_P_DevolucionPago.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }));
                    // Any result other than 1 or 2 counts as a valid date.
                    if (_int_Resultado == 1)
                    {
                        _mdl_ValorDevuelto.TodoCorrecto = false;
                        _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_DevolucionPago.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Descripcion);
                        _mdl_ValorDevuelto.Objeto = g_frm_P_DevolucionPago.Selsaro_FechaSeleccion_Fecha;
                    }
                    else if (_int_Resultado == 2)
                    {
                        _mdl_ValorDevuelto.TodoCorrecto = false;
                        _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_DevolucionPago.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Descripcion);
                        _mdl_ValorDevuelto.Objeto = g_frm_P_DevolucionPago.Selsaro_FechaSeleccion_Fecha;
                    }
                }
                // Treasury, analytic key and predefined key are optional. They are rejected only
                // when text was typed that did not resolve to an id.
                if (_mdl_ValorDevuelto.TodoCorrecto && (g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) && g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Id == -1)
                {
                    _mdl_ValorDevuelto.TodoCorrecto = false;
                    _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Titulo);
                    _mdl_ValorDevuelto.Objeto = g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }
                if (_mdl_ValorDevuelto.TodoCorrecto && (g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) && g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id == -1)
                {
                    _mdl_ValorDevuelto.TodoCorrecto = false;
                    _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Titulo);
                    _mdl_ValorDevuelto.Objeto = g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }
                if (_mdl_ValorDevuelto.TodoCorrecto && (g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) && g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_Id == -1)
                {
                    _mdl_ValorDevuelto.TodoCorrecto = false;
                    _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_Titulo);
                    _mdl_ValorDevuelto.Objeto = g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }
                if (_mdl_ValorDevuelto.TodoCorrecto && g_frm_P_DevolucionPago.Selsaro_TextBox_Importe.Text.Trim().Length == 0)
                {
                    _mdl_ValorDevuelto.TodoCorrecto = false;
                    _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_DevolucionPago.Selsaro_Label_Importe.Text);
                    _mdl_ValorDevuelto.Objeto = g_frm_P_DevolucionPago.Selsaro_TextBox_Importe;
                }
                // A zero amount is rejected with the same message as an empty one. Text that is
                // not numeric makes Convert.ToDecimal throw, which ends in the generic validation
                // error.
                if (_mdl_ValorDevuelto.TodoCorrecto && Convert.ToDecimal(g_frm_P_DevolucionPago.Selsaro_TextBox_Importe.Text.Trim()).Equals(decimal.Zero))
                {
                    _mdl_ValorDevuelto.TodoCorrecto = false;
                    _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_DevolucionPago.Selsaro_Label_Importe.Text);
                    _mdl_ValorDevuelto.Objeto = g_frm_P_DevolucionPago.Selsaro_TextBox_Importe;
                }
            }
            catch (Control_Errores)
            {
                _mdl_ValorDevuelto.TodoCorrecto = false;
                _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception _Exception)
            {
                Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/ValidarDatos");
                _mdl_ValorDevuelto.TodoCorrecto = false;
                _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            return (_mdl_ValorDevuelto);
        }

        //Grabar datos
        private INTERNO_ValorDevuelto_Modelo GrabarDatos_Final()
        {
            // Builds a new entity from the screen, with the loaded record's id or -1, and passes
            // it to Grabar inside a TransactionScope. The scope is completed only when Grabar
            // reports success. On any other outcome, including a caught exception, disposing it
            // without Complete rolls the work back. The method returns Grabar's result, whose Id
            // and TipoAccion the Completed handler passes to the calling list or lookup.
            INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            using (TransactionScope _Transaccion = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    COM_DevolucionesPagos _obj_GEN_Articulos_Modelo = new COM_DevolucionesPagos();
                    _obj_GEN_Articulos_Modelo.id = g_mdl_COM_DevolucionesPagos != null ? g_mdl_COM_DevolucionesPagos.id : -1;
                    long _lng_Codigo = default(long);
                    // An existing code is kept. Only a new record, or one with code 0 or less,
                    // takes the next free code.
                    if (g_mdl_COM_DevolucionesPagos != null && g_mdl_COM_DevolucionesPagos.codigo > 0)
                    {
                        _lng_Codigo = g_mdl_COM_DevolucionesPagos.codigo;
                    }
                    else
                    {
                        // Buscar_CodigoSiguiente_Numerico is given the table and column names and
                        // returns the next code as text, which long.Parse converts. Text that is
                        // not a whole number throws, and the save fails with the general save
                        // error.
                        _lng_Codigo = long.Parse(Datos_Generales.Buscar_CodigoSiguiente_Numerico("COM_DevolucionesPagos", "codigo", "", -1, true, 21));
                    }
                    _obj_GEN_Articulos_Modelo.codigo = _lng_Codigo;
                    // The state saved is the one this controller holds, not a value read from the
                    // screen. It is open for a new record, or the record's stored state as last
                    // set by CargarDatos or Mostrar_CerradoVolcado.
                    _obj_GEN_Articulos_Modelo.estado = g_str_Estado;
                    // idPago comes from the payment selector, which ValidarDatos has already
                    // required to hold a resolved id.
                    _obj_GEN_Articulos_Modelo.idPago = g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_Pago.Selsaro_F3_SoloSeleccion_Simple_Id;
                    // ParseExact with the invariant culture accepts only a two-digit day, a
                    // two-digit month and a four-digit year separated by slashes. Anything else
                    // throws and ends in the general save error.
                    _obj_GEN_Articulos_Modelo.fecha = DateTime.ParseExact(g_frm_P_DevolucionPago.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                    // Empty fee fields are saved as 0, not null. A record saved once therefore
                    // never reloads with blank fee fields.
                    _obj_GEN_Articulos_Modelo.comision = g_frm_P_DevolucionPago.Selsaro_TextBox_Comision.Text.Trim().Length > 0 ? Convert.ToDecimal(g_frm_P_DevolucionPago.Selsaro_TextBox_Comision.Text.Trim()) : (Decimal?)decimal.Zero;
                    _obj_GEN_Articulos_Modelo.correo = g_frm_P_DevolucionPago.Selsaro_TextBox_Correo.Text.Trim().Length > 0 ? Convert.ToDecimal(g_frm_P_DevolucionPago.Selsaro_TextBox_Correo.Text.Trim()) : (Decimal?)decimal.Zero;
                    _obj_GEN_Articulos_Modelo.porcentajeComision = g_frm_P_DevolucionPago.Selsaro_TextBox_IVAComision.Text.Trim().Length > 0 ? Convert.ToDecimal(g_frm_P_DevolucionPago.Selsaro_TextBox_IVAComision.Text.Trim()) : (Decimal?)decimal.Zero;
                    _obj_GEN_Articulos_Modelo.importeComision = g_frm_P_DevolucionPago.Selsaro_TextBox_IVAComisionCalculo.Text.Trim().Length > 0 ? Convert.ToDecimal(g_frm_P_DevolucionPago.Selsaro_TextBox_IVAComisionCalculo.Text.Trim()) : (Decimal?)decimal.Zero;
                    _obj_GEN_Articulos_Modelo.observaciones = g_frm_P_DevolucionPago.Selsaro_TextBox_Observaciones.Text;
                    // -1 on a selector is saved as null, so the optional relations stay unset.
                    if (g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Id != -1)
                    {
                        _obj_GEN_Articulos_Modelo.idTesoreria = g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Id;
                    }
                    else
                    {
                        _obj_GEN_Articulos_Modelo.idTesoreria = null;
                    }
                    if (g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id != -1)
                    {
                        _obj_GEN_Articulos_Modelo.idClaveAnalitica = g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id;
                    }
                    else
                    {
                        _obj_GEN_Articulos_Modelo.idClaveAnalitica = null;
                    }
                    if (g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_Id != -1)
                    {
                        _obj_GEN_Articulos_Modelo.idPredefinidoCabecera_DevolucionPago = g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_Id;
                    }
                    else
                    {
                        _obj_GEN_Articulos_Modelo.idPredefinidoCabecera_DevolucionPago = null;
                    }
                    // The amount has passed ValidarDatos, so it parses and is not zero.
                    _obj_GEN_Articulos_Modelo.importe = Convert.ToDecimal(g_frm_P_DevolucionPago.Selsaro_TextBox_Importe.Text.Trim());
                    _mdl_ValorDevuelto = g_obj_COM_DevolucionesPagos_Datos.Grabar(_obj_GEN_Articulos_Modelo);
                    if (_mdl_ValorDevuelto.TodoCorrecto)
                    {
                        // Complete must come before Dispose. Disposing without Complete rolls back
                        // the save.
                        _Transaccion.Complete();
                        _Transaccion.Dispose();

                        //Obtenemos el registro de nuevo por si es un registro nuevo
                        if (!g_bol_VolverAlListado)
                        {
                            // Re-reading gives g_mdl_COM_DevolucionesPagos the saved id and code,
                            // so a second save from the same screen updates this record instead of
                            // inserting another.
                            g_mdl_COM_DevolucionesPagos = g_obj_COM_DevolucionesPagos_Datos.Obtener(_mdl_ValorDevuelto.Id);
                        }
                    }
                    _Transaccion.Dispose();
                }
                catch (Control_Errores)
                {
                    _mdl_ValorDevuelto.TodoCorrecto = false;
                    _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                    _Transaccion.Dispose();
                }
                catch (Exception _Exception)
                {
                    Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/GrabarDatos_Final");
                    _mdl_ValorDevuelto.TodoCorrecto = false;
                    _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                    _Transaccion.Dispose();
                }
            }
            return (_mdl_ValorDevuelto);
        }

        //Validar Para Avisos
        public INTERNO_ValorDevuelto_Modelo Validar_ParaAvisos()
        {
            INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _mdl_ValorDevuelto.TodoCorrecto = true;
            try
            {
                //Validar si El Importe a devolver es mayor que el Importe del cobro asociado
                decimal _dec_ValorNuevo = g_frm_P_DevolucionPago.Selsaro_TextBox_Importe.Text.Trim().Length > 0 ? Convert.ToDecimal(g_frm_P_DevolucionPago.Selsaro_TextBox_Importe.Text.Trim()) : decimal.Zero;
                // With no payment loaded the limit is 0, so any amount above 0 warns. For example,
                // a payment of 100 and a return of 120 warn, while a return of 100 does not.
                decimal _dec_ValorAntiguo = g_mdl_COM_Pagos != null ? g_mdl_COM_Pagos.importe : decimal.Zero;
                if (_dec_ValorAntiguo < _dec_ValorNuevo)
                {
                    _mdl_ValorDevuelto.TodoCorrecto = false;
                    // The warning names the payment option in its singular form, read from the
                    // option details.
                    INTERNO_OpcionesDetalle_Modelo _mdl_PRV_OpcionesDetalle = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_PAGO);
                    _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_PDEVOLUCION_VALIDACION_IMPORTE_SUPERIOR_COBROASOCIADO(((PRV_OpcionesDetalle)_mdl_PRV_OpcionesDetalle).descripcion_Singular);
                    _mdl_ValorDevuelto.Objeto = g_frm_P_DevolucionPago.Selsaro_TextBox_Importe;
                }
                //Comprobar si ahi Avido o Aviso
                if (_mdl_ValorDevuelto.TodoCorrecto != true)
                {
                    // The question is appended only when there is a warning, so an empty message
                    // means nothing needs asking.
                    _mdl_ValorDevuelto.Mensaje = _mdl_ValorDevuelto.Mensaje + Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_DESEASCONTINUAR();
                }
            }
            catch (Control_Errores)
            {
                _mdl_ValorDevuelto.TodoCorrecto = false;
                _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception _Exception)
            {
                Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/ValidarDatos");
                _mdl_ValorDevuelto.TodoCorrecto = false;
                _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            return (_mdl_ValorDevuelto);
        }

        //Borrar datos de la pantalla
        public void BorrarDatos()
        {
            try
            {
                // Deletes only after the user confirms. A No does nothing. A Yes starts a new
                // delete worker and waits on a modal wait window until the Completed handler
                // closes it.
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
                {
                    //Deshabilitar la pantalla
                    ((Form)g_frm_P_DevolucionPago).Enabled = false;

                    //Mostrar la ventana de espera
                    g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    //Lanzar tarea asincrona
                    g_obj_TareaAsincrona_BorrarDatos = new BackgroundWorker();
                    // Handlers are attached to a new worker on each delete, so they run once per
                    // call.
                    this.g_obj_TareaAsincrona_BorrarDatos.DoWork += new DoWorkEventHandler(this.TareaAsincrona_BorrarDatos_DoWork);
                    this.g_obj_TareaAsincrona_BorrarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.TareaAsincrona_BorrarDatos_Completed);
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerAsync();
                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception _Exception)
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                ((Form)g_frm_P_DevolucionPago).Enabled = true;
                Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/BorrarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }

        //Do Work
        private void TareaAsincrona_BorrarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            // The initial model is replaced by the result of BorrarDatos_Final. The catch blocks
            // here run only if that call throws past its own handlers.
            INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _mdl_ValorDevuelto.TodoCorrecto = true;
            try
            {
                _mdl_ValorDevuelto = this.BorrarDatos_Final();
            }
            catch (System.Threading.ThreadAbortException _Exception)
            {
                Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                _mdl_ValorDevuelto.TodoCorrecto = false;
                _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                _mdl_ValorDevuelto.TodoCorrecto = false;
                _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception _Exception)
            {
                Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                _mdl_ValorDevuelto.TodoCorrecto = false;
                _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            finally
            {
                e.Result = _mdl_ValorDevuelto;
            }
        }

        //Completed
        private void TareaAsincrona_BorrarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // On success, the calling list or lookup is told which row changed and the screen is
            // closed. On failure the screen stays open, and a message is shown when there is one.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            ((Form)g_frm_P_DevolucionPago).Enabled = true;
            try
            {
                INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (_mdl_ValorDevuelto.TodoCorrecto == false)
                {
                    if (_mdl_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(_mdl_ValorDevuelto.Mensaje);
                    }
                }
                else
                {
                    //Avisamos a la pantalla origen(si exsite) de que tiene que actualizar los datos del DataGrid
                    if (((P_Base)g_frm_P_DevolucionPago).P_Base_PantallaOrigen != null)
                    {
                        ((P_Base)g_frm_P_DevolucionPago).P_Base_PantallaOrigen.P_Base_ActualizarRegistro(_mdl_ValorDevuelto.Id, _mdl_ValorDevuelto.TipoAccion);
                    }
                    else if (((P_Base)g_frm_P_DevolucionPago).P_Base_F3Origen != null)
                    {
                        ((P_Base)g_frm_P_DevolucionPago).P_Base_F3Origen.Selsaro_F3_ActualizarRegistro(_mdl_ValorDevuelto.Id, _mdl_ValorDevuelto.TipoAccion);
                    }

                    //Indicar que estan los datos iniciales cargados y que no haya cambios
                    ((P_Base)g_frm_P_DevolucionPago).P_Base_SeModificoDatosPantalla = false;

                    //Cerramos la ventana
                    ((P_Base)g_frm_P_DevolucionPago).Salir_P_Base();
                }
            }
            catch (Exception _Exception)
            {
                Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/TareaAsincrona_BorrarDatos_Completed");
            }
        }

        //Borrar Datos
        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final()
        {
            // Passes the loaded return id to Borrar and returns its result model as is. That model
            // carries the Id and TipoAccion used to update the calling list.
            INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            try
            {
                // With no record loaded, -1 is passed to Borrar.
                _mdl_ValorDevuelto = g_obj_COM_DevolucionesPagos_Datos.Borrar(g_mdl_COM_DevolucionesPagos != null ? g_mdl_COM_DevolucionesPagos.id : -1);
            }
            catch (Control_Errores)
            {
                _mdl_ValorDevuelto.TodoCorrecto = false;
                _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception _Exception)
            {
                Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/BorrarDatos_Final");
                _mdl_ValorDevuelto.TodoCorrecto = false;
                _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            return (_mdl_ValorDevuelto);
        }

        /// <summary>
        /// Reads the stored accounting state and the postings of this return, then sets the close
        /// and post buttons and read-only mode. Tag "1" means closed or posted, and "0" means open.
        /// </summary>
        public void Mostrar_CerradoVolcado()
        {
            // Starts from open. With no payment loaded, only this state reset and the posting
            // lookup run, and the buttons and read-only mode are left untouched.
            g_str_Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;
            if (g_lst_CTA_VolcadoCabecera != null)
            {
                // Cleared before the lookup, so if there is no return the list stays empty rather
                // than stale.
                g_lst_CTA_VolcadoCabecera.Clear();
            }
            // Posting headers are looked up only when a return record is loaded. Otherwise the
            // list stays null or cleared.
            if (g_mdl_COM_DevolucionesPagos != null)
            {
                List<long> _lst_idDocumentos = new List<long>();
                // The document filter holds a single id, that of the returned-payments file.
                _lst_idDocumentos.Add(Variables.G_PREDEFINIDOFICHEROS_DEVOLUCIONESDEPAGOS.Id);
                Assembly _assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                Type _type = _assembly.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                dynamic _dynamic = Activator.CreateInstance(_type);
                MethodInfo _Metodo_Buscar = _dynamic.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAVOLCADOCABECERA_OBTENERMODELOLISTADO_POR_DOCUMENTOPREDEFINIDOFICHERO, BindingFlags.NonPublic | BindingFlags.Instance);
                // The posting headers are looked up by return id and limited to the
                // returned-payments file.
                object[] _Parametros_Metodo_Buscar = { g_mdl_COM_DevolucionesPagos.id, _lst_idDocumentos };
                // The reflected method is invoked on a new instance of the library's data class,
                // as is every accounting call in this class.
                g_lst_CTA_VolcadoCabecera = (List<CTA_VolcadoCabecera>)_Metodo_Buscar.Invoke(_dynamic, _Parametros_Metodo_Buscar);
            }
            if (g_mdl_COM_Pagos != null)
            {
                #region Cerrar/Abrir y Volcar
                // The state is read from the database, not from the cached model, because the
                // close, open, post and unpost actions change it outside this controller.
                g_str_Estado = g_obj_COM_DevolucionesPagos_Datos.Obtener_Estado(g_mdl_COM_DevolucionesPagos.id);
                // The comparison is exact. Any state that is neither closed nor posted is treated
                // as open.
                if (g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                {
                    // Closed: the post button shows the unlocked image with Tag "0", and the close
                    // button shows the locked image with Tag "1".
                    g_frm_P_DevolucionPago.Selsaro_Button_Volcado.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.Unlocked_24x24;
                    Selsaro_Aplicacion.General.Imagenes.Asignar_Imagen(g_frm_P_DevolucionPago.Selsaro_Button_Volcado);
                    g_frm_P_DevolucionPago.Selsaro_Button_Volcado.Tag = "0";
                    g_frm_P_DevolucionPago.Selsaro_Button_CerrarAbrir.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.Locked_24x24_x2;
                    Selsaro_Aplicacion.General.Imagenes.Asignar_Imagen(g_frm_P_DevolucionPago.Selsaro_Button_CerrarAbrir);
                    g_frm_P_DevolucionPago.Selsaro_Button_CerrarAbrir.Tag = "1";
                    // Both closed and posted make the screen read-only. Only the open state makes
                    // it editable again.
                    Selsaro_Aplicacion.Visualizacion.SoloLectura.Empezar(g_frm_P_DevolucionPago, true);
                }
                else if (g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO))
                {
                    // Posted: both buttons carry Tag "1". The close button shows the locked image
                    // and the post button the posted image.
                    g_frm_P_DevolucionPago.Selsaro_Button_CerrarAbrir.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.Locked_24x24_x2;
                    Selsaro_Aplicacion.General.Imagenes.Asignar_Imagen(g_frm_P_DevolucionPago.Selsaro_Button_CerrarAbrir);
                    g_frm_P_DevolucionPago.Selsaro_Button_CerrarAbrir.Tag = "1";
                    g_frm_P_DevolucionPago.Selsaro_Button_Volcado.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.ContaPlus_x2;
                    Selsaro_Aplicacion.General.Imagenes.Asignar_Imagen(g_frm_P_DevolucionPago.Selsaro_Button_Volcado);
                    g_frm_P_DevolucionPago.Selsaro_Button_Volcado.Tag = "1";
                    Selsaro_Aplicacion.Visualizacion.SoloLectura.Empezar(g_frm_P_DevolucionPago, true);
                }
                else
                {
                    // Open: both buttons show unlocked images with Tag "0", and read-only mode is
                    // switched off.
                    g_frm_P_DevolucionPago.Selsaro_Button_CerrarAbrir.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.Unlocked_24x24_x2;
                    Selsaro_Aplicacion.General.Imagenes.Asignar_Imagen(g_frm_P_DevolucionPago.Selsaro_Button_CerrarAbrir);
                    g_frm_P_DevolucionPago.Selsaro_Button_CerrarAbrir.Tag = "0";
                    g_frm_P_DevolucionPago.Selsaro_Button_Volcado.Selsaro_Button_Imagen = Imagenes.G_ENUM_IMAGENES.Unlocked_24x24;
                    Selsaro_Aplicacion.General.Imagenes.Asignar_Imagen(g_frm_P_DevolucionPago.Selsaro_Button_Volcado);
                    g_frm_P_DevolucionPago.Selsaro_Button_Volcado.Tag = "0";
                    Selsaro_Aplicacion.Visualizacion.SoloLectura.Empezar(g_frm_P_DevolucionPago, false);
                }
                #endregion
            }
        }

        //Cerrar/Abrir Documento
        public void Cerrar_Documento()
        {
            // Runs the close action on a new worker behind a modal wait window. The form itself is
            // not disabled here, unlike for load and save. The modal window blocks input to it
            // instead.
            try
            {
                //Mostrar la ventana de espera
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_CERRANDO_DOCUMENTO());

                //Lanzar tarea asincrona
                BackgroundWorker _obj_TareaAsincrona = new BackgroundWorker();
                _obj_TareaAsincrona.DoWork += new DoWorkEventHandler(this.TareaAsincrona_Cerrar_Documento_DoWork);
                _obj_TareaAsincrona.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.TareaAsincrona_Cerrar_Documento_Completed);
                _obj_TareaAsincrona.RunWorkerAsync();
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception _Exception)
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                // A launch failure is only logged, and the user sees no message.
                Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/Cerrar_Documento");
            }
        }

        //Do Work
        private void TareaAsincrona_Cerrar_Documento_DoWork(object sender, DoWorkEventArgs e)
        {
            // Mensaje starts empty, so a success leaves no text behind.
            INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _mdl_ValorDevuelto.TodoCorrecto = true;
            _mdl_ValorDevuelto.Mensaje = "";
            // The external close action runs inside this transaction scope. If it fails, nothing
            // it wrote is committed.
            using (TransactionScope _Transaccion = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    //Validaciones de la pantalla
                    INTERNO_ValorDevuelto_Modelo _INTERNO_ValorDevuelto_Modelo_Aux = this.ValidarDatos_CerrarDocumento();
                    // A validation failure skips the library call and returns the validation
                    // result with its message.
                    if (_INTERNO_ValorDevuelto_Modelo_Aux.TodoCorrecto)
                    {
                        //Cerrar el documento
                        List<long> _Parametro_lng_idClavePredefinida = new List<long>();
                        List<object> _Parametros = new List<object>();
                        // The external close method takes four arguments, whose contents depend on
                        // whether accounting is active. With accounting it gets the predefined key
                        // list and return id. Without it, it gets -1 and the return id list.
                        if (Variables.G_BOL_MODULO_CONTABILIDAD_ACTIVA)
                        {
                            // Value is read without a null check. ValidarDatos_CerrarDocumento
                            // only checks the selector on screen, not the saved model.
                            _Parametro_lng_idClavePredefinida.Add(g_mdl_COM_DevolucionesPagos.idPredefinidoCabecera_DevolucionPago.Value);
                            _Parametros.Add(_Parametro_lng_idClavePredefinida);
                            _Parametros.Add(g_mdl_COM_DevolucionesPagos.id);
                            _Parametros.Add(g_frm_P_DevolucionPago.g_mdl_PRV_OpcionesDetalle.opcion);
                            _Parametros.Add(null);
                        }
                        else
                        {
                            List<long> _Parametro_lng_ID_Campos = new List<long>();
                            _Parametro_lng_ID_Campos.Add(g_mdl_COM_DevolucionesPagos.id);
                            // Example with return id 40 and key 3: with accounting the arguments
                            // are { [3], 40, option, null }, and without accounting they are {
                            // null, -1, option, [40] }.
                            _Parametros.Add(null);
                            _Parametros.Add(-1);
                            _Parametros.Add(g_frm_P_DevolucionPago.g_mdl_PRV_OpcionesDetalle.opcion);
                            _Parametros.Add(_Parametro_lng_ID_Campos);
                        }

                        Assembly _assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                        Type _type = _assembly.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                        dynamic _dynamic = Activator.CreateInstance(_type);
                        // The method name comes from a configured constant. If it does not
                        // resolve, the Invoke call throws and the catch reports the close error.
                        MethodInfo _Metodo_Buscar = _dynamic.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_CERRAR, BindingFlags.NonPublic | BindingFlags.Instance);
                        object[] _Parametros_Metodo_Buscar = _Parametros.ToArray();
                        _mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)_Metodo_Buscar.Invoke(_dynamic, _Parametros_Metodo_Buscar);
                    }
                    else
                    {
                        _mdl_ValorDevuelto = _INTERNO_ValorDevuelto_Modelo_Aux;
                    }

                    //Si todo correcto, Fin
                    if (_mdl_ValorDevuelto.TodoCorrecto)
                    {
                        _Transaccion.Complete();
                    }
                    _Transaccion.Dispose();
                }
                catch (System.Threading.ThreadAbortException _Exception)
                {
                    // Each catch block disposes the scope first, which rolls back the action, and
                    // then sets the close-error message.
                    _Transaccion.Dispose();
                    Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/TareaAsincrona_Cerrar_Documento_DoWork");
                    _mdl_ValorDevuelto.TodoCorrecto = false;
                    _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
                }
                catch (Control_Errores)
                {
                    _Transaccion.Dispose();
                    _mdl_ValorDevuelto.TodoCorrecto = false;
                    _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
                }
                catch (Exception _Exception)
                {
                    _Transaccion.Dispose();
                    Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/TareaAsincrona_Cerrar_Documento_DoWork");
                    _mdl_ValorDevuelto.TodoCorrecto = false;
                    _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
                }
                finally
                {
                    //Devolvemos el valor
                    e.Result = _mdl_ValorDevuelto;
                }
            }
        }

        //Tarea para controlar que la tarea esta finalizada
        private void TareaAsincrona_Cerrar_Documento_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // The form was not disabled for this action, so only the wait window is closed here.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;
            if (_mdl_ValorDevuelto.TodoCorrecto)
            {
                // The state shown is re-read from the database before the calling list is told
                // that the row is now closed.
                this.Mostrar_CerradoVolcado();

                //Avisamos a la pantalla origen(si exsite) de que tiene que actualizar los datos del DataGrid
                if (((P_Base)g_frm_P_DevolucionPago).P_Base_PantallaOrigen != null)
                {
                    // Two updates go to the calling list. The estado column of this row is set to
                    // closed, and the active rows for the returned-payments option are refreshed.
                    List<INTERNO_ActualizarCampoListadoGeneral_Modelo> _lst_ActualizarCampos = new List<INTERNO_ActualizarCampoListadoGeneral_Modelo>();
                    _lst_ActualizarCampos.Add(new INTERNO_ActualizarCampoListadoGeneral_Modelo(g_mdl_COM_DevolucionesPagos.id, "estado", Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO));
                    ((P_Base)g_frm_P_DevolucionPago).P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(_lst_ActualizarCampos, Enumerados.G_ENUM_TIPOACCION.Editar);
                    ((P_Base)g_frm_P_DevolucionPago).P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO, Enumerados.G_ENUM_TIPOACCION.ModificarActivos);
                }

                //Rellenar el DataGrid CarteraCompra con los datos de la factura
                g_frm_P_DevolucionPago.CTU_Cartera_Compras_Devolucion.Rellenar_DataGrid(Selsaro_Aplicacion.General.Enumerados.G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.idFacturaCabecera, g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id, true);
            }
            else
            {
                Mensajes.MostrarMensaje(_mdl_ValorDevuelto.Mensaje);
            }
        }

        //Validación de los datos de la pantalla de cerrar documento
        public INTERNO_ValorDevuelto_Modelo ValidarDatos_CerrarDocumento()
        {
            // Without the accounting module, nothing is checked and the result stays correct. With
            // it, the predefined key selector must be filled and must resolve to an id.
            INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _mdl_ValorDevuelto.TodoCorrecto = true;
            try
            {
                //Solo comprobar si ahi Contabilidad
                if (Variables.G_BOL_MODULO_CONTABILIDAD_ACTIVA)
                {
                    //Clave Predefinida
                    if (_mdl_ValorDevuelto.TodoCorrecto && g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length == 0 && g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length == 0)
                    {
                        _mdl_ValorDevuelto.TodoCorrecto = false;
                        _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_Titulo);
                        _mdl_ValorDevuelto.Objeto = g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                    }
                    if (_mdl_ValorDevuelto.TodoCorrecto && (g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) && g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_Id == -1)
                    {
                        _mdl_ValorDevuelto.TodoCorrecto = false;
                        _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_Titulo);
                        _mdl_ValorDevuelto.Objeto = g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                    }
                }
            }
            catch (Control_Errores)
            {
                _mdl_ValorDevuelto.TodoCorrecto = false;
                _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception _Exception)
            {
                Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/ValidarDatos_CerrarDocumento");
                _mdl_ValorDevuelto.TodoCorrecto = false;
                _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            return (_mdl_ValorDevuelto);
        }

        //Abrir Documeto
        public void Abrir_Documento()
        {
            // Same launch pattern as Cerrar_Documento, with the opening message on the wait
            // window.
            try
            {
                //Mostrar la ventana de espera
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_ABRIENNDO_DOCUMENTO());

                //Lanzar tarea asincrona
                BackgroundWorker _obj_TareaAsincrona = new BackgroundWorker();
                _obj_TareaAsincrona.DoWork += new DoWorkEventHandler(this.TareaAsincrona_Abrir_Documento_DoWork);
                _obj_TareaAsincrona.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.TareaAsincrona_Abrir_Documento_Completed);
                _obj_TareaAsincrona.RunWorkerAsync();
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception _Exception)
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/Abrir_Documento");
            }
        }

        //Do Work
        private void TareaAsincrona_Abrir_Documento_DoWork(object sender, DoWorkEventArgs e)
        {
            // Unlike closing, opening has no validation step and goes straight to the library
            // call.
            INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _mdl_ValorDevuelto.TodoCorrecto = true;
            _mdl_ValorDevuelto.Mensaje = "";
            using (TransactionScope _Transaccion = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    //Abrir el documento
                    List<object> _Parametros = new List<object>();
                    if (Variables.G_BOL_MODULO_CONTABILIDAD_ACTIVA)
                    {
                        List<long> _Parametro_lng_IdDocumentosGeneradosAntes = new List<long>();
                        if (g_lst_CTA_VolcadoCabecera != null)
                        {
                            // These are the ids of the predefined files from the postings found in
                            // Mostrar_CerradoVolcado. They are empty if no posting was found.
                            _Parametro_lng_IdDocumentosGeneradosAntes.AddRange(g_lst_CTA_VolcadoCabecera.Select(m => m.idPredefinidoFichero).ToList());
                        }
                        long _lng_idVolcadoCabecera = -1;
                        if (g_lst_CTA_VolcadoCabecera != null && g_lst_CTA_VolcadoCabecera.Count > 0)
                        {
                            // Only the first posting header is passed. -1 means that none exists.
                            _lng_idVolcadoCabecera = g_lst_CTA_VolcadoCabecera.FirstOrDefault().id;
                        }
                        // Argument order with accounting: return id, ids of earlier generated
                        // documents, first posting id or -1, option, null, returned-payments file
                        // id. Example: return 40 with one posting header 7 whose file is 2 gives {
                        // 40, [2], 7, option, null, file id }.
                        _Parametros.Add(g_mdl_COM_DevolucionesPagos.id);
                        _Parametros.Add(_Parametro_lng_IdDocumentosGeneradosAntes);
                        _Parametros.Add(_lng_idVolcadoCabecera);
                        _Parametros.Add(g_frm_P_DevolucionPago.g_mdl_PRV_OpcionesDetalle.opcion);
                        _Parametros.Add(null);
                        _Parametros.Add(Variables.G_PREDEFINIDOFICHEROS_DEVOLUCIONESDEPAGOS.Id);
                    }
                    else
                    {
                        // Without accounting, the return id goes in both the first argument and
                        // the id list, and -1 is used for the file. The argument count, six, must
                        // stay the same in both branches.
                        List<long> _Parametro_lng_ID_Campos = new List<long>();
                        _Parametro_lng_ID_Campos.Add(g_mdl_COM_DevolucionesPagos.id);
                        _Parametros.Add(g_mdl_COM_DevolucionesPagos.id);
                        _Parametros.Add(null);
                        _Parametros.Add(-1);
                        _Parametros.Add(g_frm_P_DevolucionPago.g_mdl_PRV_OpcionesDetalle.opcion);
                        _Parametros.Add(_Parametro_lng_ID_Campos);
                        _Parametros.Add(-1);
                    }

                    Assembly _assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                    Type _type = _assembly.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                    dynamic _dynamic = Activator.CreateInstance(_type);
                    MethodInfo _Metodo_Buscar = _dynamic.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_ABRIR, BindingFlags.NonPublic | BindingFlags.Instance);
                    object[] _Parametros_Metodo_Buscar = _Parametros.ToArray();
                    _mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)_Metodo_Buscar.Invoke(_dynamic, _Parametros_Metodo_Buscar);

                    //Si todo correcto, Fin
                    if (_mdl_ValorDevuelto.TodoCorrecto)
                    {
                        _Transaccion.Complete();
                    }
                    _Transaccion.Dispose();
                }
                catch (System.Threading.ThreadAbortException _Exception)
                {
                    _Transaccion.Dispose();
                    Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/TareaAsincrona_Abrir_Documento_DoWork");
                    _mdl_ValorDevuelto.TodoCorrecto = false;
                    _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_ABRIR_DOCUMENTO();
                }
                catch (Control_Errores)
                {
                    _Transaccion.Dispose();
                    _mdl_ValorDevuelto.TodoCorrecto = false;
                    _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_ABRIR_DOCUMENTO();
                }
                catch (Exception _Exception)
                {
                    _Transaccion.Dispose();
                    Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/TareaAsincrona_Abrir_Documento_DoWork");
                    _mdl_ValorDevuelto.TodoCorrecto = false;
                    _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_ABRIR_DOCUMENTO();
                }
                finally
                {
                    //Devolvemos el valor
                    e.Result = _mdl_ValorDevuelto;
                }
            }
        }

        //Tarea para controlar que la tarea esta finalizada
        private void TareaAsincrona_Abrir_Documento_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // After a successful open, the calling list's estado column is set to open and the
            // portfolio grid is refilled, as after closing.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;
            if (_mdl_ValorDevuelto.TodoCorrecto)
            {
                this.Mostrar_CerradoVolcado();

                //Avisamos a la pantalla origen(si exsite) de que tiene que actualizar los datos del DataGrid
                if (((P_Base)g_frm_P_DevolucionPago).P_Base_PantallaOrigen != null)
                {
                    List<INTERNO_ActualizarCampoListadoGeneral_Modelo> _lst_ActualizarCampos = new List<INTERNO_ActualizarCampoListadoGeneral_Modelo>();
                    _lst_ActualizarCampos.Add(new INTERNO_ActualizarCampoListadoGeneral_Modelo(g_mdl_COM_DevolucionesPagos.id, "estado", Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO));
                    ((P_Base)g_frm_P_DevolucionPago).P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(_lst_ActualizarCampos, Enumerados.G_ENUM_TIPOACCION.Editar);
                    ((P_Base)g_frm_P_DevolucionPago).P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO, Enumerados.G_ENUM_TIPOACCION.ModificarActivos);
                }

                //Rellenar el DataGrid CarteraCompra con los datos de la factura
                g_frm_P_DevolucionPago.CTU_Cartera_Compras_Devolucion.Rellenar_DataGrid(Selsaro_Aplicacion.General.Enumerados.G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.idFacturaCabecera, g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id, true);
            }
            else
            {
                Mensajes.MostrarMensaje(_mdl_ValorDevuelto.Mensaje);
            }
        }

        //Volcar Documento
        public void Volcar_Documento()
        {
            // Same launch pattern as Cerrar_Documento, with the posting message on the wait
            // window.
            try
            {
                //Mostrar la ventana de espera
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_VOLCANDO_DOCUMENTO());

                //Lanzar tarea asincrona
                BackgroundWorker _obj_TareaAsincrona = new BackgroundWorker();
                _obj_TareaAsincrona.DoWork += new DoWorkEventHandler(this.TareaAsincrona_Volcar_Documento_DoWork);
                _obj_TareaAsincrona.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.TareaAsincrona_Volcar_Documento_Completed);
                _obj_TareaAsincrona.RunWorkerAsync();
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception _Exception)
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/Volcar_Documento");
            }
        }

        //Do Work
        private void TareaAsincrona_Volcar_Documento_DoWork(object sender, DoWorkEventArgs e)
        {
            // Posting needs the predefined key stored on the saved return. It calls the library's
            // post method and, when the general values configure the export, the export method
            // too. Both run in one transaction that completes only if every step reports success.
            INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _mdl_ValorDevuelto.TodoCorrecto = true;
            _mdl_ValorDevuelto.Mensaje = "";
            using (TransactionScope _Transaccion = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    //Validar que tenga Clave de mantenimiento
                    List<long> _Parametro_lng_idPredefinidoCabecera_DevolucionPago = new List<long>();
                    // The key stored on the saved record is what counts, not the selector on
                    // screen. A key chosen but not yet saved is rejected.
                    if (g_mdl_COM_DevolucionesPagos.idPredefinidoCabecera_DevolucionPago != null && g_mdl_COM_DevolucionesPagos.idPredefinidoCabecera_DevolucionPago.Value > 0)
                    {
                        _Parametro_lng_idPredefinidoCabecera_DevolucionPago.Add(g_mdl_COM_DevolucionesPagos.idPredefinidoCabecera_DevolucionPago.Value);
                    }
                    else
                    {
                        // The message names the key selector, but no control is set for focus.
                        // Completed only shows the message.
                        _mdl_ValorDevuelto.TodoCorrecto = false;
                        _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_Titulo);
                    }

                    if (_mdl_ValorDevuelto.TodoCorrecto)
                    {
                        bool _Parametro_bolEditarAsientos = true;
                        long _Parametro_lng_idVolcado = -1;
                        // If a posting already exists, its id is reused and the entries are not
                        // edited. Otherwise -1 and editable entries are sent.
                        if (g_lst_CTA_VolcadoCabecera != null && g_lst_CTA_VolcadoCabecera.Count > 0)
                        {
                            _Parametro_bolEditarAsientos = false;
                            _Parametro_lng_idVolcado = g_lst_CTA_VolcadoCabecera.FirstOrDefault().id;
                        }

                        Assembly _assembly_2 = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                        Type _type_2 = _assembly_2.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                        dynamic _dynamic_2 = Activator.CreateInstance(_type_2);
                        MethodInfo _Metodo_Buscar_2 = _dynamic_2.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_VOLCAR, BindingFlags.NonPublic | BindingFlags.Instance);
                        // The eleven arguments, in order: posting id or -1, company id, active
                        // year id, the return's stored date, the list of years, the
                        // returned-payments file id, the edit flag, the key list, the return id,
                        // the option, and null.
                        object[] _Parametros_Metodo_Buscar_2 = { _Parametro_lng_idVolcado, g_frm_P_DevolucionPago.P_Base_ValoresGenerales.lng_idEmpresa, g_frm_P_DevolucionPago.P_Base_ValoresGenerales.EjercicioActivo.id, g_mdl_COM_DevolucionesPagos.fecha, g_frm_P_DevolucionPago.P_Base_ValoresGenerales.Ejercicios_Listado.ToList(), Variables.G_PREDEFINIDOFICHEROS_DEVOLUCIONESDEPAGOS.Id, _Parametro_bolEditarAsientos, _Parametro_lng_idPredefinidoCabecera_DevolucionPago, g_mdl_COM_DevolucionesPagos.id, g_frm_P_DevolucionPago.g_mdl_PRV_OpcionesDetalle.opcion, null };
                        _mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)_Metodo_Buscar_2.Invoke(_dynamic_2, _Parametros_Metodo_Buscar_2);
                        if (_mdl_ValorDevuelto.TodoCorrecto)
                        {
                            //Generar fichero de exportación contaplus
                            if (Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.Control != null && Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.Control.idVolcadoExportacion != null && Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.Control.idVolcadoExportacion.Equals(Variables.G_LNG_VOLCADOEXPORTACION_CONTAPLUS))
                            {
                                // The export is given at most one document id.
                                List<long> _Parametro_lstlng_DocumentosVolcados = new List<long>();
                                if (_mdl_ValorDevuelto.Objeto_Auxiliar_3 != null && _mdl_ValorDevuelto.Objeto_Auxiliar_3.ToString().Trim().Length > 0)
                                {
                                    // The posted document id comes back in Objeto_Auxiliar_3 and
                                    // must parse as a long. If it is blank, an empty list is
                                    // exported.
                                    _Parametro_lstlng_DocumentosVolcados.Add(long.Parse(_mdl_ValorDevuelto.Objeto_Auxiliar_3.ToString()));
                                }
                                Assembly _assembly_3 = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                                Type _type_3 = _assembly_3.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                                dynamic _dynamic_3 = Activator.CreateInstance(_type_3);
                                MethodInfo _Metodo_Buscar_3 = _dynamic_3.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_EXPORTAR_CONTAPLUS, BindingFlags.NonPublic | BindingFlags.Instance);
                                object[] _Parametros_Metodo_Buscar_3 = { _Parametro_lstlng_DocumentosVolcados };
                                INTERNO_ValorDevuelto_Modelo _INT_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)_Metodo_Buscar_3.Invoke(_dynamic_3, _Parametros_Metodo_Buscar_3);
                                if (_INT_ValorDevuelto.TodoCorrecto)
                                {
                                    _Transaccion.Complete();
                                }
                                else
                                {
                                    // If export fails, the transaction is not completed, so the
                                    // posting made just before it is rolled back together with it.
                                    _mdl_ValorDevuelto = _INT_ValorDevuelto;
                                }
                            }
                            else
                            {
                                // With no export configured, a successful posting completes on its
                                // own.
                                _Transaccion.Complete();
                            }
                        }
                    }
                    _Transaccion.Dispose();
                }
                catch (System.Threading.ThreadAbortException _Exception)
                {
                    _Transaccion.Dispose();
                    Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/TareaAsincrona_Volcar_Documento_DoWork");
                    _mdl_ValorDevuelto.TodoCorrecto = false;
                    _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_VOLCAR_DOCUMENTO();
                }
                catch (Control_Errores)
                {
                    _Transaccion.Dispose();
                    _mdl_ValorDevuelto.TodoCorrecto = false;
                    _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_VOLCAR_DOCUMENTO();
                }
                catch (Exception _Exception)
                {
                    _Transaccion.Dispose();
                    Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/TareaAsincrona_Volcar_Documento_DoWork");
                    _mdl_ValorDevuelto.TodoCorrecto = false;
                    _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_VOLCAR_DOCUMENTO();
                }
                finally
                {
                    //Devolvemos el valor
                    e.Result = _mdl_ValorDevuelto;
                }
            }
        }

        //Tarea para controlar que la tarea esta finalizada
        private void TareaAsincrona_Volcar_Documento_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // After posting, only the estado column of the calling list is updated. The portfolio
            // grid is not refilled here.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;
            if (_mdl_ValorDevuelto.TodoCorrecto)
            {
                this.Mostrar_CerradoVolcado();

                //Avisamos a la pantalla origen(si exsite) de que tiene que actualizar los datos del DataGrid
                if (((P_Base)g_frm_P_DevolucionPago).P_Base_PantallaOrigen != null)
                {
                    List<INTERNO_ActualizarCampoListadoGeneral_Modelo> _lst_ActualizarCampos = new List<INTERNO_ActualizarCampoListadoGeneral_Modelo>();
                    _lst_ActualizarCampos.Add(new INTERNO_ActualizarCampoListadoGeneral_Modelo(g_mdl_COM_DevolucionesPagos.id, "estado", Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO));
                    ((P_Base)g_frm_P_DevolucionPago).P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(_lst_ActualizarCampos, Enumerados.G_ENUM_TIPOACCION.Editar);
                }
            }
            else
            {
                Mensajes.MostrarMensaje(_mdl_ValorDevuelto.Mensaje);
            }
        }

        //Desvolcar Documepnto
        public void Desvolcar_Documento()
        {
            // Same launch pattern as Cerrar_Documento, with the unposting message on the wait
            // window.
            try
            {
                //Mostrar la ventana de espera
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_DESVOLCANDO_DOCUMENTO());

                //Lanzar tarea asincrona
                BackgroundWorker _obj_TareaAsincrona = new BackgroundWorker();
                _obj_TareaAsincrona.DoWork += new DoWorkEventHandler(this.TareaAsincrona_Desvolcar_Documento_DoWork);
                _obj_TareaAsincrona.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.TareaAsincrona_Desvolcar_Documento_Completed);
                _obj_TareaAsincrona.RunWorkerAsync();
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception _Exception)
            {
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/Desvolcar_Documento");
            }
        }

        //Do Work
        private void TareaAsincrona_Desvolcar_Documento_DoWork(object sender, DoWorkEventArgs e)
        {
            // Unposting takes the first posting header found by Mostrar_CerradoVolcado, with its
            // id and date, and passes them to the library's unpost method inside a transaction.
            INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _mdl_ValorDevuelto.TodoCorrecto = true;
            _mdl_ValorDevuelto.Mensaje = "";
            using (TransactionScope _Transaccion = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    long _Parametro_lng_idVolcado = -1;
                    DateTime? _Parametro_dat_FechaDocumentoVolcado = null;
                    if (g_lst_CTA_VolcadoCabecera != null && g_lst_CTA_VolcadoCabecera.Count > 0)
                    {
                        CTA_VolcadoCabecera _mdl_CTA_VolcadoCabecera = g_lst_CTA_VolcadoCabecera.FirstOrDefault();
                        _Parametro_lng_idVolcado = _mdl_CTA_VolcadoCabecera.id;
                        // The header's own date, not the return's date, goes to the unpost call.
                        _Parametro_dat_FechaDocumentoVolcado = _mdl_CTA_VolcadoCabecera.fecha;
                    }
                    Assembly _assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                    Type _type = _assembly.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                    dynamic _dynamic = Activator.CreateInstance(_type);
                    MethodInfo _Metodo_Buscar = _dynamic.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_ACCIONDOCUMENTO_DESVOLCAR, BindingFlags.NonPublic | BindingFlags.Instance);
                    // .Value throws when no posting header was found. That exception is caught
                    // below and reported as the unposting error.
                    object[] _Parametros_Metodo_Buscar = { _Parametro_lng_idVolcado, _Parametro_dat_FechaDocumentoVolcado.Value, g_frm_P_DevolucionPago.P_Base_ValoresGenerales.Ejercicios_Listado.ToList(), Variables.G_PREDEFINIDOFICHEROS_DEVOLUCIONESDEPAGOS.Id, null, g_mdl_COM_DevolucionesPagos.id, g_frm_P_DevolucionPago.g_mdl_PRV_OpcionesDetalle.opcion, null };
                    // The eight arguments, in order: posting id, posting date, list of years,
                    // returned-payments file id, null, return id, option, null.
                    _mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)_Metodo_Buscar.Invoke(_dynamic, _Parametros_Metodo_Buscar);

                    //Si todo correcto, Fin
                    if (_mdl_ValorDevuelto.TodoCorrecto)
                    {
                        _Transaccion.Complete();
                    }
                    _Transaccion.Dispose();
                }
                catch (System.Threading.ThreadAbortException _Exception)
                {
                    _Transaccion.Dispose();
                    Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/TareaAsincrona_Desvolcar_Documento_DoWork");
                    _mdl_ValorDevuelto.TodoCorrecto = false;
                    _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_DESVOLCAR_DOCUMENTO();
                }
                catch (Control_Errores)
                {
                    _Transaccion.Dispose();
                    _mdl_ValorDevuelto.TodoCorrecto = false;
                    _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_DESVOLCAR_DOCUMENTO();
                }
                catch (Exception _Exception)
                {
                    _Transaccion.Dispose();
                    Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/TareaAsincrona_Desvolcar_Documento_DoWork");
                    _mdl_ValorDevuelto.TodoCorrecto = false;
                    _mdl_ValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_DESVOLCAR_DOCUMENTO();
                }
                finally
                {
                    //Devolvemos el valor
                    e.Result = _mdl_ValorDevuelto;
                }
            }
        }

        //Tarea para controlar que la tarea esta finalizada
        private void TareaAsincrona_Desvolcar_Documento_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // As after posting, only the calling list's estado column is updated when the call
            // succeeds.
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;
            if (_mdl_ValorDevuelto.TodoCorrecto)
            {
                this.Mostrar_CerradoVolcado();

                //Avisamos a la pantalla origen(si exsite) de que tiene que actualizar los datos del DataGrid
                if (((P_Base)g_frm_P_DevolucionPago).P_Base_PantallaOrigen != null)
                {
                    List<INTERNO_ActualizarCampoListadoGeneral_Modelo> _lst_ActualizarCampos = new List<INTERNO_ActualizarCampoListadoGeneral_Modelo>();
                    // After unposting, the document goes back to closed, not to open.
                    _lst_ActualizarCampos.Add(new INTERNO_ActualizarCampoListadoGeneral_Modelo(g_mdl_COM_DevolucionesPagos.id, "estado", Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO));
                    ((P_Base)g_frm_P_DevolucionPago).P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(_lst_ActualizarCampos, Enumerados.G_ENUM_TIPOACCION.Editar);
                }
            }
            else
            {
                Mensajes.MostrarMensaje(_mdl_ValorDevuelto.Mensaje);
            }
        }

        //Cargar datos de la pantalla(desde un pago en concreto)
        public void CargarDatos_Desde_Pago(COM_Pagos _mdl_COM_Pagos)
        {
            // Prepares a new return for a given payment. It clears everything, loads the invoice,
            // due date and payment on this thread, then copies the payment's treasury, fees and
            // analytic key, the default predefined key and the payment amount, and uses the
            // working date as the return date. The record model stays null after the clear, so the
            // first save inserts a new return. Any exception is logged and reported, and the
            // screen is closed.
            try
            {
                //Vaciar
                this.Vaciar_Datos(G_ENUM_NIVELES.Inicio, G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual, true, true);
                // A new return always starts open, whatever was loaded before.
                g_str_Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;

                //FacturaCabecera
                this.RellenarDatos_FacturaCabecera_Final(_mdl_COM_Pagos.COM_Vencimientos.idFacturaCabecera);
                if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null)
                {
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id;
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.numeroFactura.ToString();
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.fechaBorrado;
                }

                //Vencimientos
                this.RellenarDatos_Vencimiento_Final(_mdl_COM_Pagos.idVencimiento);
                if (g_mdl_INTERNO_COM_Vencimientos_Modelo != null)
                {
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_Vencimientos_Modelo.id;
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_Vencimientos_Modelo.codigo.ToString();
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_Vencimientos_Modelo.observaciones;
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_Vencimientos_Modelo.fechaBorrado;
                }

                //Pagos
                this.RellenarDatos_Pago_Final(_mdl_COM_Pagos.id);
                if (g_mdl_COM_Pagos != null)
                {
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_Pago.Selsaro_F3_SoloSeleccion_Simple_Id = g_mdl_COM_Pagos.id;
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_Pago.Selsaro_F3_SoloSeleccion_Simple_Codigo = g_mdl_COM_Pagos.codigo.ToString();
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Simple_Pago.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = g_mdl_COM_Pagos.fechaBorrado;
                }

                //Resto de datos
                g_frm_P_DevolucionPago.Selsaro_FechaSeleccion_Fecha.Selsaro_FechaSeleccion_Fecha = ((P_Base)g_frm_P_DevolucionPago).P_Base_FechaTrabajo.ToString("dd/MM/yyyy");
                // Treasury and analytic key come from the payment, with -1 and empty text when it
                // has none.
                if (_mdl_COM_Pagos.MAE_Tesorerias != null)
                {
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Id = _mdl_COM_Pagos.MAE_Tesorerias.id;
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Codigo = _mdl_COM_Pagos.MAE_Tesorerias.codigo;
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Descripcion = _mdl_COM_Pagos.MAE_Tesorerias.descripcion;
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_FechaBorrado = _mdl_COM_Pagos.MAE_Tesorerias.fechaBorrado;
                }
                else
                {
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Id = -1;
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Codigo = String.Empty;
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Descripcion = String.Empty;
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                }
                // The fee fields copy the payment's values and are empty when null. A later save
                // stores empty fee fields as 0.
                g_frm_P_DevolucionPago.Selsaro_TextBox_Comision.Text = _mdl_COM_Pagos.comision != null ? _mdl_COM_Pagos.comision.Value.ToString() : "";
                g_frm_P_DevolucionPago.Selsaro_TextBox_IVAComision.Text = _mdl_COM_Pagos.porcentajeComision != null ? _mdl_COM_Pagos.porcentajeComision.Value.ToString() : "";
                g_frm_P_DevolucionPago.Selsaro_TextBox_IVAComisionCalculo.Text = _mdl_COM_Pagos.importeComision != null ? _mdl_COM_Pagos.importeComision.Value.ToString() : "";
                g_frm_P_DevolucionPago.Selsaro_TextBox_Correo.Text = _mdl_COM_Pagos.correo != null ? _mdl_COM_Pagos.correo.Value.ToString() : "";
                if (_mdl_COM_Pagos.CTA_ClavesAnaliticas != null)
                {
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id = _mdl_COM_Pagos.CTA_ClavesAnaliticas.id;
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Codigo = _mdl_COM_Pagos.CTA_ClavesAnaliticas.codigo;
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Descripcion = _mdl_COM_Pagos.CTA_ClavesAnaliticas.descripcion;
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_FechaBorrado = _mdl_COM_Pagos.CTA_ClavesAnaliticas.fechaBorrado;
                }
                else
                {
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id = -1;
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Codigo = String.Empty;
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Descripcion = String.Empty;
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                }
                #region Valores por defecto de devolución del pago
                // Same default-key lookup as in Datos_PorDefecto. The key is applied only when it
                // belongs to the returned-payments file. Otherwise the selector stays empty, as
                // Vaciar_Datos left it.
                Assembly _assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                Type _type = _assembly.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                dynamic _dynamic = Activator.CreateInstance(_type);
                MethodInfo _Metodo_Buscar = _dynamic.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAPREDEFINIDOCABECERA_OBTENERMODELO_POR_DEFECTO, BindingFlags.NonPublic | BindingFlags.Instance);
                object[] _Parametros_Metodo_Buscar = { Variables.G_PREDEFINIDOFICHEROS_DEVOLUCIONESDEPAGOS.Id };
                CTA_PredefinidosCabeceras _mdl_CTA_PredefinidosCabeceras = (CTA_PredefinidosCabeceras)_Metodo_Buscar.Invoke(_dynamic, _Parametros_Metodo_Buscar);
                if (_mdl_CTA_PredefinidosCabeceras != null && _mdl_CTA_PredefinidosCabeceras.idPredefinidoFichero != null && _mdl_CTA_PredefinidosCabeceras.idPredefinidoFichero.Value.Equals(Variables.G_PREDEFINIDOFICHEROS_DEVOLUCIONESDEPAGOS.Id))
                {
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_Id = _mdl_CTA_PredefinidosCabeceras.id;
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_Codigo = _mdl_CTA_PredefinidosCabeceras.codigo;
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_Descripcion = _mdl_CTA_PredefinidosCabeceras.descripcion;
                    g_frm_P_DevolucionPago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Devolucion.Selsaro_F3_SoloSeleccion_FechaBorrado = _mdl_CTA_PredefinidosCabeceras.fechaBorrado;
                }
                #endregion
                // The return amount starts as the full payment amount. Validar_ParaAvisos warns
                // only if the user raises it above that.
                g_frm_P_DevolucionPago.Selsaro_TextBox_Importe.Text = _mdl_COM_Pagos.importe.ToString();

                //Rellenar el DataGrid CarteraCompra con los datos de la factura
                g_frm_P_DevolucionPago.CTU_Cartera_Compras_Devolucion.Rellenar_DataGrid(Selsaro_Aplicacion.General.Enumerados.G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.idFacturaCabecera, g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id, true);
            }
            catch (Exception _Exception)
            {
                Control_Errores.Errores_Log("", _Exception, "P_DevolucionPago_Controladora/CargarDatos_Desde_Pago");
                // Any failure here closes the screen instead of leaving it partly filled.
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                ((P_Base)g_frm_P_DevolucionPago).Salir_P_Base();
            }
        }
    }
}
