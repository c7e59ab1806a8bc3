/*
 * Runs the payment-entry screen P_Pago by filling its controls, locking and clearing them, and
 * loading invoice data in the background. The constructor loads the supplier selection tree.
 * Datos_PorDefecto then fills the work date, branch and fiscal year, and loads the payment
 * predefined key through reflection. Bloquea_Desbloquea and Vaciar_Datos work as a cascade over
 * the levels Inicio/Factura, Vencimento and RestoDatos: locking, unlocking or clearing one level
 * also locks and clears the levels below it. Rellenar_Datos_FacturaCabecera runs the invoice load
 * on a BackgroundWorker while a waiting form is shown and the payment form is disabled. All
 * methods share state through the g_ fields: the form, the selected ids and the loaded models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using CalraVo._3_Vistas;
using BrireRio;
using Selsaro_Aplicacion.Visualizacion;
using System.ComponentModel;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using Selsaro_Formularios;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_Pago_Controladora
    {
        /// <summary>
        /// Creamos los objetos necesarios para realizar las tareas asíncronas
        /// </summary>
        PE_Esperando g_frm_PE_Esperando;
        /// <summary>
        /// Each worker field stays null until it is first needed. Rellenar_Datos_FacturaCabecera
        /// shows the pattern: create the worker once, wire its handlers, then reuse it on later
        /// calls.
        /// </summary>
        BackgroundWorker g_obj_TareaAsincrona_CargarDatos;
        public BackgroundWorker g_obj_TareaAsincrona_GrabarDatos;
        BackgroundWorker g_obj_TareaAsincrona_BorrarDatos;
        BackgroundWorker g_obj_TareaAsincrona_RellenarDatos_FacturaCabecera;
        BackgroundWorker g_obj_TareaAsincrona_RellenarDatos_Vencimiento;
        BackgroundWorker g_TareaAsincrona_Actualizar_FechaConfirmacion_Pagos;

        /// <summary>
        /// Every method reaches the screen through this reference, so the constructor must set it
        /// before anything else runs.
        /// </summary>
        P_Pago g_frm_P_Pago = null;
        /// <summary>
        /// Each controller creates its own data-access objects once and keeps them for its whole
        /// life.
        /// </summary>
        private COM_Pagos_Datos g_obj_COM_Pagos_Datos = new COM_Pagos_Datos();
        private COM_FacturasCabecera_Datos g_obj_COM_FacturasCabecera_Datos = new COM_FacturasCabecera_Datos();
        private COM_Vencimientos_Datos g_obj_COM_Vencimientos_Datos = new COM_Vencimientos_Datos();

        /// <summary>
        /// Vaciar_Datos sets this back to null when it clears at the Inicio level.
        /// </summary>
        public COM_Pagos g_mdl_COM_Pagos = null;

        /// <summary>
        /// Datos_PorDefecto reads this model without a null check. If it is still null there, the
        /// read throws, the catch only logs it, and the fiscal year and predefined key stay empty.
        /// </summary>
        public GEN_EjerciciosActivos_Empresa g_mdl_GEN_EjerciciosActivos_Empresa = null;
        /// <summary>
        /// Clearing the Factura level resets this to null, and clearing the Vencimento level resets
        /// the model on the next line.
        /// </summary>
        public INTERNO_COM_FacturasCabecera_Modelo g_mdl_INTERNO_COM_FacturasCabecera_Modelo = null;
        public INTERNO_COM_Vencimientos_Modelo g_mdl_INTERNO_COM_Vencimientos_Modelo = null;
        /// <summary>
        /// Objeto global para indicar que ha terminado la carga inicial de datos
        /// </summary>
        public bool g_bol_Termino_CargaDatos_Inicial = false;
        /// <summary>
        /// Variable global para indicar que ha terminado el grabado de datos correctamente
        /// </summary>
        public bool g_bol_GrabarDatos_TerminoCorrectamente = true;
        /// <summary>
        /// TRUE: Tras Grabar datos o borrar datos, y no haya ninguna advertencia, redirige al listado
        /// FALSE: Tras Grabar datos o borrar datos, no redirige al listado en ningún caso
        /// </summary>
        private bool g_bol_VolverAlListado = true;

        //Variables globales
        /// <summary>
        /// Indica el EJERCICIO que estás filtrando
        /// </summary>
        public long g_lng_idEjercicio = -1;
        /// <summary>
        /// -1 means nothing is selected; Vaciar_Datos puts all three ids back to -1 at the Inicio
        /// level.
        /// </summary>
        public long g_lng_idDelegacion = -1;
        public long g_lng_idProveedor = -1;

        /// <summary>
        /// Lista de VolcadoCabecera cuyo estado es distinto a Abierto y al mismo tiempo que la fecha del documento está dentro del rango de fechas y el Ejercicio es el seleccionado y la delegación es la seleccionada
        /// </summary>
        public List<CTA_VolcadoCabecera> g_lst_CTA_VolcadoCabecera = null;
        /// <summary>
        /// Indica el ESTADO de la fecha del Mes.
        /// </summary>
        public string g_str_Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;
        /// <summary>
        /// Indica el Resultado de la función de validación de las fechas. Valor inicial: TipoCierre_EnFallo  .
        /// </summary>
        public Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.TipoCierre_EnFallo;
        public PRE_Previsiones g_mdl_PRE_Previsiones = null;
        public bool g_bol_CargandoDatosFactura = false;
        /// <summary>
        /// Controladora que controla el modelo y vista de las relaciones de datos del formulario
        /// </summary>
        /// <param name="_frm_P_Pago">Es el formulario principal dónde se van a relacionar los datos y dónde se cargarán los datos iniciales</param>
        public P_Pago_Controladora(P_Pago _frm_P_Pago)
        {
            // The form must be stored first, because the tree load on the next line reaches its
            // controls through g_frm_P_Pago.
            g_frm_P_Pago = _frm_P_Pago;
            Rellenar_ArbolSecundarioSeleccion();
            // The flag becomes true even if the tree load failed, because that method catches and
            // logs its own exceptions.
            g_bol_Termino_CargaDatos_Inicial = true;
        }

        public void Datos_PorDefecto()
        {
            // Any exception in the steps below is only logged. The finally block still marks the
            // screen as unmodified, so filling in defaults never counts as a change on the screen.
            try
            {
                // The date is passed as text in day/month/year form; for example, a work date of 5
                // March 2024 becomes "05/03/2024".
                g_frm_P_Pago.Selsaro_FechaSeleccion_FechaPago.Selsaro_FechaSeleccion_Fecha = ((P_Base)g_frm_P_Pago).P_Base_FechaTrabajo.ToString("dd/MM/yyyy");
                // The branch is copied only when the general values hold one; otherwise the branch
                // control keeps whatever it had.
                if (((P_Base)g_frm_P_Pago).P_Base_ValoresGenerales.Delegacion != null)
                {
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Id = ((P_Base)g_frm_P_Pago).P_Base_ValoresGenerales.Delegacion.id;
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Codigo = ((P_Base)g_frm_P_Pago).P_Base_ValoresGenerales.Delegacion.codigo;
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Descripcion = ((P_Base)g_frm_P_Pago).P_Base_ValoresGenerales.Delegacion.descripcion;
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_FechaBorrado = ((P_Base)g_frm_P_Pago).P_Base_ValoresGenerales.Delegacion.fechaBorrado;
                }
                g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Id = g_mdl_GEN_EjerciciosActivos_Empresa.id;
                g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_GEN_EjerciciosActivos_Empresa.anioControl;
                g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_GEN_EjerciciosActivos_Empresa.descripcion;
                g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_GEN_EjerciciosActivos_Empresa.fechaBorrado;
                // The filter id is set to the same fiscal year that was just shown, so the control
                // and g_lng_idEjercicio agree.
                g_lng_idEjercicio = g_mdl_GEN_EjerciciosActivos_Empresa.id;
                // This unlock cascades. The invoice selector is enabled, the due-date selector is
                // disabled, the data panel is disabled, the due-date fields are cleared, and
                // finally the invoice selector and the tree are cleared.
                Bloquea_Desbloquea(G_ENUM_NIVELES.Factura, G_ENUM_ACCIONES_BLOQUEO.Desbloquear_SiActual);
                FacturaCabecera_Actualizar_DatosFiltro();
                //Cargamos las predefinidos para la cabecera de Pagos
                //Creamos la referencia que apunta a la clase
                Assembly Librerias_objWSAssembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                Type tipoWS = Librerias_objWSAssembly.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                Object objWS = Activator.CreateInstance(tipoWS);

                // Creamos la referencia a la función
                MethodInfo function = objWS.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAPREDEFINIDOCABECERA_OBTENERMODELO_POR_DEFECTO, BindingFlags.NonPublic | BindingFlags.Instance);
                // Preparamos los parámetros de entrada que tiene la función
                Object[] vetr_objParameters = new object[1];
                // The single argument is the id of the payments predefined file, so the method is
                // asked for the default header of payments.
                vetr_objParameters[0] = Variables.G_PREDEFINIDOFICHEROS_PAGOS.Id;

                //Ejecutamos la función con los parámetros indicados
                CTA_PredefinidosCabeceras g_mdl_CTA_PredefinidosCabeceras = (CTA_PredefinidosCabeceras)function.Invoke(objWS, vetr_objParameters);
                // The result is used only when it is non-null, has a file id, and that id equals
                // the payments id. A default header that belongs to any other file type leaves the
                // key control untouched.
                if (g_mdl_CTA_PredefinidosCabeceras != null && g_mdl_CTA_PredefinidosCabeceras.idPredefinidoFichero != null && ((int)g_mdl_CTA_PredefinidosCabeceras.idPredefinidoFichero).Equals(Variables.G_PREDEFINIDOFICHEROS_PAGOS.Id))
                {
                    //Cargamos el predefinido asignado a la contabilidad, siempre que el tipo de predefinido sea de Pagos
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Id = g_mdl_CTA_PredefinidosCabeceras.id;
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_CTA_PredefinidosCabeceras.codigo;
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_CTA_PredefinidosCabeceras.descripcion;
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_CTA_PredefinidosCabeceras.fechaBorrado;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged with this method's name as the location and are not rethrown,
                // so the caller goes on with whatever defaults were set before the failure.
                Control_Errores.Errores_Log("", ex, "P_Pago_Controladora/Datos_PorDefecto");
            }
            finally
            {
                ((P_Base)g_frm_P_Pago).P_Base_SeModificoDatosPantalla = false;
            }
        }

        #region ArbolSecundario

        /// <summary>
        /// Rellenamos los datos del Arbol Secundario que escoge el proveedor
        /// </summary>
        private void Rellenar_ArbolSecundarioSeleccion()
        {
            try
            {
                // The tree gets three groups of selection entries, in this order: supplier,
                // supplier portfolio and supplier accounting.
                List<INTERNO_ArbolSecundarioSeleccion_Modelo> _lst_Where = new List<INTERNO_ArbolSecundarioSeleccion_Modelo>();
                _lst_Where.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR);

                _lst_Where.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CARTERA);

                _lst_Where.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CONTABILIDAD);

                // The tree is loaded with the screen's general values, its work date and the
                // screen itself as the base form.
                g_frm_P_Pago.Selsaro_ArbolSecundarioSeleccion_Pagos.Cargar(_lst_Where, ((P_Base)g_frm_P_Pago).P_Base_ValoresGenerales, ((P_Base)g_frm_P_Pago).P_Base_FechaTrabajo, (P_Base)g_frm_P_Pago);
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Pago_Controladora/Rellenar_ArbolSecundarioSeleccion");
            }
        }

        /// <summary>
        /// Se ha escogido un proveedor diferente en el arbol. Cambiamos el proveedor escogido en el arbol
        /// </summary>
        /// <param name="lng_idProveedor">Proveedor escogido</param>
        public void ArbolSecundario_Cambiar_Proveedor(long lng_idProveedor)
        {
            try
            {
                // The id must be set before the reload so that the reload selects the new
                // supplier's node. Vaciar_Datos passes -1 here when it clears the invoice.
                g_frm_P_Pago.Selsaro_ArbolSecundarioSeleccion_Pagos.Selsaro_ArbolSecundarioSeleccion_IDPROVEEDOR = lng_idProveedor;
                g_frm_P_Pago.Selsaro_ArbolSecundarioSeleccion_Pagos.RecargarSeleccionNodo();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Pago_ControladoraArbolSecundario_Cambiar_Proveedor");
            }
        }

        #endregion ArbolSecundario

        /// <summary>
        /// Vaciar todo lo que tenga que limpiarse en relación
        /// </summary>
        /// <param name="_enum_Nivel">En qué nivel de relación se aplica el vaciado</param>
        /// <param name="_enum_Accion">Cómo se vacían los datos. G_ENUM_ACCIONES_VACIADO: VaciarNoActual,  VaciarSiActual</param>
        /// <param name="_bol_DesbloquearTodo">Desbloquea todos los distintos textbox del formulario, es decir, es un vaciado total</param>
        /// <param name="_bol_VaciarHijos">Coge en cuenta el vaciar los datos de los hijos, es usado por ejemplo cuando selecciona un proveedor nuevo</param>
        public void Vaciar_Datos(G_ENUM_NIVELES _enum_Nivel, G_ENUM_ACCIONES_VACIADO _enum_Accion, bool _bol_DesbloquearTodo, bool _bol_VaciarHijos)
        {
            // Inicio is the widest level: it resets the filter state, the payment model and every
            // header control to their starting values.
            if (G_ENUM_NIVELES.Inicio.Equals(_enum_Nivel))
            {
                g_lng_idEjercicio = -1;
                g_lng_idDelegacion = -1;
                g_lng_idProveedor = -1;
                g_str_Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;
                g_lst_CTA_VolcadoCabecera = null;
                // The validation result goes back to TipoCierre_EnFallo, the same value the field
                // starts with.
                g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.TipoCierre_EnFallo;

                g_mdl_COM_Pagos = null;

                g_frm_P_Pago.Selsaro_Label_SinColor_Advertencia_Ejercicio.Text = "";
                g_frm_P_Pago.Selsaro_TextBox_Codigo.Text = "";
                g_frm_P_Pago.Selsaro_CheckBox_Efecto.Checked = false;

                // The read-only mode is set first and the Save and Delete buttons are enabled
                // afterwards, so both buttons end up enabled whatever Empezar did to them.
                SoloLectura.Empezar(g_frm_P_Pago, false);
                g_frm_P_Pago.Selsaro_Button_Grabar.Enabled = true;
                g_frm_P_Pago.Selsaro_Button_Borrar.Enabled = true;

                g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Id = -1;
                g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Codigo = "";
                g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Descripcion = "";
                g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_FechaBorrado = null;

                g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Id = -1;
                g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Codigo = "";
                g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Descripcion = "";
                g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_FechaBorrado = null;

                g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_Id = -1;
                g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_Codigo = "";
                g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_Descripcion = "";
                g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_FechaBorrado = null;

                g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Id = -1;
                g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Codigo = "";
                g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_Descripcion = "";
                g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClavePredefinida_Pago.Selsaro_F3_SoloSeleccion_FechaBorrado = null;

                // Only a full clear enables the invoice selector, the due-date selector and the
                // data panel again.
                if (_bol_DesbloquearTodo)
                {
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Enabled = true;
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Vencimiento.Enabled = true;

                    g_frm_P_Pago.Panel_DatosPantalla.Enabled = true;
                }
                // With _bol_VaciarHijos the clear moves down one level: Inicio clears Factura, and
                // Factura in turn clears Vencimento.
                if (_bol_VaciarHijos)
                {
                    Vaciar_Datos(G_ENUM_NIVELES.Factura, G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual, false, _bol_VaciarHijos);
                }
            }
            else if (G_ENUM_NIVELES.Factura.Equals(_enum_Nivel))
            {
                // Removing the parent link means the due-date selector is no longer tied to the
                // cleared invoice.
                g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_OPCION = "";
                g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_ID = -1;

                g_mdl_INTERNO_COM_FacturasCabecera_Modelo = null;

                // Vaciar_SiActual also empties the invoice selector itself and resets the tree.
                // Vaciar_NoActual clears only the loaded model and the due-date link.
                if (G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual.Equals(_enum_Accion))
                {
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;

                    ArbolSecundario_Cambiar_Proveedor(-1);
                }

                if (_bol_VaciarHijos)
                {
                    Vaciar_Datos(G_ENUM_NIVELES.Vencimento, G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual, false, _bol_VaciarHijos);
                }
            }
            else if (G_ENUM_NIVELES.Vencimento.Equals(_enum_Nivel))
            {
                // The due-date level clears the model and every detail field of the payment:
                // treasury, commission, VAT, email, notes, effect flag, confirmation date,
                // analytic key and amount.
                g_mdl_INTERNO_COM_Vencimientos_Modelo = null;

                g_frm_P_Pago.Selsaro_TextBox_Codigo.Text = "";

                g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Id = -1;
                g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Codigo = "";
                g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_Descripcion = "";
                g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Tesoreria.Selsaro_F3_SoloSeleccion_FechaBorrado = null;

                g_frm_P_Pago.Selsaro_TextBox_Comision.Text = "";
                g_frm_P_Pago.Selsaro_TextBox_IVAComision.Text = "";
                g_frm_P_Pago.Selsaro_TextBox_IVAComisionCalculo.Text = "";
                g_frm_P_Pago.Selsaro_TextBox_Correo.Text = "";
                g_frm_P_Pago.Selsaro_TextBox_Observaciones.Text = "";
                g_frm_P_Pago.Selsaro_CheckBox_Efecto.Checked = false;
                g_frm_P_Pago.Selsaro_FechaSeleccion_Confirmado.Selsaro_FechaSeleccion_Fecha = "";

                g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Id = -1;
                g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Codigo = "";
                g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_Descripcion = "";
                g_frm_P_Pago.Selsaro_F3_SoloSeleccion_ClaveAnalitica.Selsaro_F3_SoloSeleccion_FechaBorrado = null;

                g_frm_P_Pago.Selsaro_TextBox_Importe.Text = "";

                // The due-date selector itself is emptied only for Vaciar_SiActual.
                // Vaciar_NoActual keeps the chosen due date and clears just its details.
                if (G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual.Equals(_enum_Accion))
                {
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Id = -1;
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Codigo = "";
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Descripcion = "";
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                }
            }

            // This runs only in the outermost call, because the nested calls pass false.
            // Everything from the first " [" onward is cut from the title; for example, "Pagos
            // [0001]" becomes "Pagos", and a title without " [" is left as it is.
            if (_bol_DesbloquearTodo)
            {
                string[] _str_String = new string[] { " [" };
                if (g_frm_P_Pago.P_Base_TituloPantalla.Split(_str_String, StringSplitOptions.None).Count() > 1)
                {
                    g_frm_P_Pago.P_Base_TituloPantalla = g_frm_P_Pago.P_Base_TituloPantalla.Split(_str_String, StringSplitOptions.None)[0];
                }
                // The top menu shows the screen name taken from the form's Tag.
                Variables.G_EMS_CONTROL_MENUSUPERIOR.Update_Texto_NombrePantalla(g_frm_P_Pago.Tag.ToString());
            }
        }

        /// <summary>
        /// Bloquear o Desbloquear distintos componentes de la pantalla
        /// </summary>
        /// <param name="_enum_Nivel">Distintos bloques de bloqueo o desbloqueo: RestoDatos,  Vencimento,  Factura</param>
        /// <param name="_enum_Accion">Distintas acciones posibles: BloquearNoActual, BloquearSiActual, DesbloquearSiActual</param>
        public void Bloquea_Desbloquea(G_ENUM_NIVELES _enum_Nivel, G_ENUM_ACCIONES_BLOQUEO _enum_Accion)
        {
            // Unlocking or locking a level always locks the level below it, and that lower level
            // clears itself. A maintainer can follow the order of these calls to see which fields
            // end up enabled.
            if (G_ENUM_NIVELES.Factura.Equals(_enum_Nivel))
            {
                // Bloquear_NoActual leaves the invoice selector as it is and only locks the
                // due-date level below it.
                if (G_ENUM_ACCIONES_BLOQUEO.Bloquear_NoActual.Equals(_enum_Accion))
                {
                    //Cómo esta bloqueando NO DESBLOQUEA...se tiene que bloquear el Vencimiento
                    Bloquea_Desbloquea(G_ENUM_NIVELES.Vencimento, G_ENUM_ACCIONES_BLOQUEO.Bloquear_SiActual);

                }
                else if (G_ENUM_ACCIONES_BLOQUEO.Bloquear_SiActual.Equals(_enum_Accion))
                {
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Enabled = false;

                    Bloquea_Desbloquea(G_ENUM_NIVELES.Vencimento, G_ENUM_ACCIONES_BLOQUEO.Bloquear_SiActual);

                    //Se limpian los campos de Factura
                    Vaciar_Datos(G_ENUM_NIVELES.Factura, G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual, false, false);
                }
                else if (G_ENUM_ACCIONES_BLOQUEO.Desbloquear_SiActual.Equals(_enum_Accion))
                {
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Enabled = true;
                    Bloquea_Desbloquea(G_ENUM_NIVELES.Vencimento, G_ENUM_ACCIONES_BLOQUEO.Bloquear_SiActual);

                    //Se limpian los campos de Factura
                    Vaciar_Datos(G_ENUM_NIVELES.Factura, G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual, false, false);
                }
            }
            else if (G_ENUM_NIVELES.Vencimento.Equals(_enum_Nivel))
            {
                // Here Bloquear_NoActual disables only the data panel. The due-date selector stays
                // enabled and nothing is cleared.
                if (G_ENUM_ACCIONES_BLOQUEO.Bloquear_NoActual.Equals(_enum_Accion))
                {
                    g_frm_P_Pago.Panel_DatosPantalla.Enabled = false;
                }
                else if (G_ENUM_ACCIONES_BLOQUEO.Bloquear_SiActual.Equals(_enum_Accion))
                {
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Vencimiento.Enabled = false;

                    Bloquea_Desbloquea(G_ENUM_NIVELES.RestoDatos, G_ENUM_ACCIONES_BLOQUEO.Bloquear_SiActual);

                    Vaciar_Datos(G_ENUM_NIVELES.Vencimento, G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual, false, false);
                }
                else if (G_ENUM_ACCIONES_BLOQUEO.Desbloquear_SiActual.Equals(_enum_Accion))
                {
                    g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Vencimiento.Enabled = true;
                    Bloquea_Desbloquea(G_ENUM_NIVELES.RestoDatos, G_ENUM_ACCIONES_BLOQUEO.Bloquear_SiActual);

                    Vaciar_Datos(G_ENUM_NIVELES.Vencimento, G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual, false, false);
                }
            }
            else if (G_ENUM_NIVELES.RestoDatos.Equals(_enum_Nivel))
            {
                // The RestoDatos level has nothing below it, so its Bloquear_NoActual branch does
                // nothing.
                if (G_ENUM_ACCIONES_BLOQUEO.Bloquear_NoActual.Equals(_enum_Accion))
                {
                    //No contemplado porque no tiene lógica
                }
                else if (G_ENUM_ACCIONES_BLOQUEO.Bloquear_SiActual.Equals(_enum_Accion))
                {
                    g_frm_P_Pago.Panel_DatosPantalla.Enabled = false;
                }
                else if (G_ENUM_ACCIONES_BLOQUEO.Desbloquear_SiActual.Equals(_enum_Accion))
                {
                    g_frm_P_Pago.Panel_DatosPantalla.Enabled = true;

                    // Unlocking the panel clears the due-date details with Vaciar_NoActual, which
                    // keeps the selected due date so the user can fill in new payment data for it.
                    Vaciar_Datos(G_ENUM_NIVELES.Vencimento, G_ENUM_ACCIONES_VACIADO.Vaciar_NoActual, false, true);
                }
            }
        }

        #region Tareas_Asincronas

        /// <summary>
        /// Rellenar Datos Factura desde su tabla
        /// </summary>
        /// <param name="_lng_id_FacturaCabecera">Id de la FacturaCabecera para obtener todos sus datos</param>
        public void Rellenar_Datos_FacturaCabecera(long _lng_id_FacturaCabecera)
        {
            try
            {
                // The form stays disabled until the completion handler enables it again, so the
                // user cannot start another load or edit while the invoice loads.
                g_frm_P_Pago.Enabled = false;
                g_frm_PE_Esperando = new PE_Esperando();
                // If the worker already exists, the message loop is pumped until any earlier run
                // finishes, because RunWorkerAsync cannot start a worker that is still busy.
                if (g_obj_TareaAsincrona_RellenarDatos_FacturaCabecera != null)
                {
                    while (g_obj_TareaAsincrona_RellenarDatos_FacturaCabecera.IsBusy) Application.DoEvents();
                }
                else
                {
                    // The handlers are attached only when the worker is created, so reusing it
                    // never wires them twice.
                    g_obj_TareaAsincrona_RellenarDatos_FacturaCabecera = new BackgroundWorker();
                    g_obj_TareaAsincrona_RellenarDatos_FacturaCabecera.DoWork += new DoWorkEventHandler(TareaAsincrona_RellenarDatos_FacturaCabecera_DoWork);
                    g_obj_TareaAsincrona_RellenarDatos_FacturaCabecera.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_RellenarDatos_FacturaCabecera_Completed);
                    g_obj_TareaAsincrona_RellenarDatos_FacturaCabecera.WorkerReportsProgress = false;
                }
                // The id goes in as a boxed long, which DoWork unboxes with a cast to long.
                g_obj_TareaAsincrona_RellenarDatos_FacturaCabecera.RunWorkerAsync(_lng_id_FacturaCabecera);

                // The waiting form is shown after the worker starts and is closed again by the
                // completion handler.
                g_frm_PE_Esperando.Show();
            }
            catch (Exception ex)
            {
                // On a failure here, the form is enabled again and the waiting form is closed
                // before the error is rethrown wrapped in Control_Errores.
                g_frm_P_Pago.Enabled = true;
                if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
                throw new Control_Errores("", ex, "P_Pago_Controladora/Rellenar_Datos_FacturaCabecera", true);
            }
        }
        /// <summary>
        /// Método ejecutado por la tarea asíncrona (Tercer Plano) - TareaAsincrona_RellenarDatos_FacturaCabecera
        /// </summary>
        private void TareaAsincrona_RellenarDatos_FacturaCabecera_DoWork(object sender, DoWorkEventArgs e)
        {
            // The invoice's fiscal year, supplier, branch and keys are written to the form's
            // controls, which only the form's thread may touch, so the work is re-sent there, as in
            // TareaAsincrona_GrabarDatos_DoWork.
            if (g_frm_P_Pago.InvokeRequired)
            {
                // Invoke blocks the worker thread until the UI thread has run the nested call. In
                // that nested call InvokeRequired is false, so it falls through to the load below,
                // and the return stops the outer call from loading a second time.
                g_frm_P_Pago.Invoke(new MethodInvoker(delegate { TareaAsincrona_RellenarDatos_FacturaCabecera_DoWork(sender, e); }));
                return;
            }
            try
            {
                long _lng_id_FacturaCabecera = (long)e.Argument;
                // The completion handler casts this result to bool, so the load must return true
                // for success or false for failure.
                e.Result = RellenarDatos_FacturaCabecera_Final(_lng_id_FacturaCabecera);
            }
            catch (System.Threading.ThreadAbortException tae)
            {
                // Every failure path sets the result to false. A Control_Errores exception is
                // caught without another log call here, and the other exceptions are logged with
                // this method's name.
                Control_Errores.Errores_Log("", tae, "P_Pago_Controladora/TareaAsincrona_RellenarDatos_FacturaCabecera_DoWork");
                e.Result = false;
            }
            catch (Control_Errores) { e.Result = false; }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Pago_Controladora/TareaAsincrona_RellenarDatos_FacturaCabecera_DoWork");
                e.Result = false;
            }
        }
        /// <summary>
        /// Método ejecutado cuando ha acabado la tarea asíncrona TareaAsincrona_RellenarDatos_FacturaCabecera
        /// </summary>
        private void TareaAsincrona_RellenarDatos_FacturaCabecera_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // The result starts as false, so if the cast below throws, the finally block treats
            // the load as failed.
            bool _bol_Resultado = false;
            try
            {
                // The waiting form is closed first, so the error message below does not appear
                // behind it.
                if (g_frm_PE_Esperando != null) { g_frm_PE_Esperando.Close(); g_frm_PE_Esperando = null; }
               _bol_Resultado = (bool)e.Result;
                // A false result shows the general "could not load screen data" message to the
                // user.
                if (!_bol_Resultado) { Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA()); }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_Pago_Controladora/TareaAsincrona_RellenarDatos_FacturaCabecera_Completed");
            }
            finally
            {
                // The finally block runs whatever the result was. It always enables the form again
                // and then moves focus on: to the due-date selector after a successful load, or
                // back to the invoice selector so the user can choose again.
                g_frm_P_Pago.Enabled = true;
                if (_bol_Resultado) { g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Foco(); } else { g_frm_P_Pago.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Foco(); }
            }
        }

        #endregion

    }
}
