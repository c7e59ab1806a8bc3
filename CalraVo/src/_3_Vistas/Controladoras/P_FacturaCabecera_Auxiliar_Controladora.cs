/*
 * Sets up the controller behind the auxiliary purchase-invoice header form and fills that form's
 * first values. The constructor keeps the form, builds the goods-receipt listing model from the
 * form's general values, then runs Datos_Iniciales, which loads tax types into memory and fills
 * the secondary selection tree with supplier nodes. Datos_Pordefecto is a separate call that
 * writes the work date, the delegation, the logged-in employee and the default predefined
 * accounting keys into the form's controls. The remaining fields hold data-access objects,
 * background workers and values captured for asynchronous tasks, and are shared by the other parts
 * of this partial class.
 */
#region "Referencias y temas por defecto"
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Generales;
using CalraVo._0_Modelos;
using System;
using System.Collections.Generic;
#endregion

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_FacturaCabecera_Auxiliar_Controladora
    {
        #region Variables globales
        //Global
        P_FacturaCabecera_Auxiliar g_frm_P_FacturaCabecera_Auxiliar = null;
        private Selsaro_Formularios.PE_Esperando g_frm_PE_Esperando;
        /// <summary>
        /// These data-access objects are created by field initializers, which run before the
        /// constructor body, so each controller instance has its own set ready before
        /// Datos_Iniciales starts.
        /// </summary>
        private _1_Datos.COM_FacturasCabecera_Datos g_obj_COM_FacturasCabecera_Datos = new _1_Datos.COM_FacturasCabecera_Datos();
        private _1_Datos.COM_EntradasMercanciaCabecera_Datos g_obj_COM_EntradasMercanciaCabecera_Datos = new _1_Datos.COM_EntradasMercanciaCabecera_Datos();
        private _1_Datos.COM_FacturasCabecera_Anexos_Datos g_obj_COM_FacturasCabecera_Anexos_Datos = new _1_Datos.COM_FacturasCabecera_Anexos_Datos();
        private _1_Datos.COM_FacturasCabecera_Resumen_Datos g_obj_COM_FacturasCabecera_Resumen_Datos = new _1_Datos.COM_FacturasCabecera_Resumen_Datos();
        private _1_Datos.COM_Vencimientos_Datos g_obj_COM_Vencimientos_Datos = new _1_Datos.COM_Vencimientos_Datos();
        private _1_Datos.COM_FacturasCabecera_EntradasMercanciaCabecera_Datos g_obj_COM_FacturasCabecera_EntradasMercanciaCabecera_Datos = new _1_Datos.COM_FacturasCabecera_EntradasMercanciaCabecera_Datos();
        public long g_lng_idFacturaCabecera_Anexos = -1;
        /// <summary>
        /// Stays false while the constructor runs and becomes true at its end; it is set even when
        /// Datos_Iniciales hit an error, because that method logs and swallows its exceptions.
        /// </summary>
        public bool g_bol_Termino_CargaDatos_Inicial = false;
        public bool g_bol_ModificacionDatosAfectaLineas = true;

        #region "Variables Globales para ajustar manualmente cambios de lineas"
        //Utilizados en las tareas asincronas (para asegurarme que el usuario puede modificar los datos mientras otra tarea asincrona se ejecuta) para mantener
        //un valor de lo que estaba el SetValue cuando se lanzo la TareaAsincrona
        public BrireRio.GEN_EjerciciosActivos_Empresa g_mdl_GEN_EjerciciosActivos_Empresa = null;
        /// <summary>
        /// Null until Datos_Pordefecto looks up the active fiscal year for the form's work date and
        /// company.
        /// </summary>
        public BrireRio.GEN_EjerciciosActivos_Empresa g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA = null;
        public bool? g_bol_AplicarRecargo_SegunProveedor = null;
        #endregion

        public INTERNO_COM_FacturasCabecera_Modelo g_mdl_INTERNO_COM_FacturasCabecera_Modelo = null;

        public System.ComponentModel.BackgroundWorker g_obj_TareaAsincrona_CargarDatos = null;
        private System.ComponentModel.BackgroundWorker g_obj_TareaAsincrona_BorrarDatos = null;
        public System.ComponentModel.BackgroundWorker g_obj_TareaAsincrona_GrabarDatos = null;
        public System.ComponentModel.BackgroundWorker g_obj_TareaAsincrona_Cambio_Proveedor = null;
        public System.ComponentModel.BackgroundWorker g_obj_TareaAsincrona_CambiarSituacion = null;
        public System.ComponentModel.BackgroundWorker g_obj_TareaAsincrona_Cambio_ImpuestoCabecera = null;
        public System.ComponentModel.BackgroundWorker g_obj_TareaAsincrona_Cambio_RetencionTipo = null;
        public System.ComponentModel.BackgroundWorker g_obj_TareaAsincrona_Cambio_Fecha = null;
        private System.ComponentModel.BackgroundWorker g_TareaAsincrona_Rellenar_Panel_Resumen = null;
        private System.ComponentModel.BackgroundWorker g_TareaAsincrona_Rellenar_DataGrid_EntradasMercancias = null;
        private System.ComponentModel.BackgroundWorker g_TareaAsincrona_Grabar_EntradasMercancias = null;
        public List<INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_EntradasMercancias_Columnas;
        //Lo separamos en funciones asincronas de carga de datos y rellenado. Por lo que en el momento de la carga de datos terminar devolvemos la lista y la informamos al pago
        public List<INTERNO_ImportesImpuestos_Modelo> g_lst_INTERNO_ImportesImpuestos_Modelo = new List<INTERNO_ImportesImpuestos_Modelo>();
        private BrireRio.GEN_Retenciones g_mdl_GEN_Retenciones = null;
        /// <summary>
        /// Filled once by Datos_Iniciales when the controller is built; it stays null if that
        /// lookup throws, since the error is logged there and not passed on.
        /// </summary>
        private List<INTERNO_GEN_ImpuestosTipos_Listado_Modelo> g_lst_INTERNO_GEN_ImpuestosTipos_Listado_Modelo = null;
        private List<BrireRio.GEN_ImpuestosLineas> g_lst_GEN_ImpuestosLineas = null;
        public bool g_bol_CargarDatos_Termino = true;
        public bool g_bol_GrabarDatos_TerminoCorrectamente = true;
        public bool g_bol_TareaAsincrona_Cambio_Fecha_PerdioFoco = false;

        //Para comprobar cuando tenemos que borrar de nuevo la lista de g_lst_CTA_VolcadoCabecera
        public List<BrireRio.CTA_VolcadoCabecera> g_lst_CTA_VolcadoCabecera = null;
        #endregion

        /// <summary>
        /// New instances start with the accounting closing type and the open accounting state until
        /// other code changes them.
        /// </summary>
        public Selsaro_Aplicacion.General.Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = Selsaro_Aplicacion.General.Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CONTABILIDAD;
        public string g_str_Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;

        private int g_int_NumeroLineas_Resumen = 0;
        private List<int> g_Array_ListadoLineas_Resumen = new List<int>();
        public List<long> g_lst_idsEntradasMercancias = null;
        public List<INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo> g_lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo = null;
        /// <summary>
        /// Created empty rather than null, so entries can be added without a null check; the filter
        /// dictionary below follows the same rule.
        /// </summary>
        public List<string> g_lst_ColumnasAMostrar_COM_EntradasMercanciaCabecera = new List<string>();
        public CalraVo._3_Vistas.Listados.ABS_Listado_COM_EntradasMercanciaCabecera_P_FacturaCabecera_Auxiliar g_obj_ABS_Listado_COM_EntradasMercanciaCabecera_P_FacturaCabecera_Auxiliar = null;
        public Dictionary<string, object> g_dct_ListadoFiltros_COM_EntradasMercanciaCabecera = new Dictionary<string, object>();
        /// <summary>
        /// Both goods-receipt counters start at zero for each new controller.
        /// </summary>
        private int g_int_TotalRegistrosInsertados_EntradasMercancias = 0;
        private int g_int_TotalRegistros_EntradasMercancias = 0;


        /// <summary>
        /// The order of steps matters: the form must be stored first, because the listing model
        /// reads P_Base_ValoresGenerales from it and Datos_Iniciales fills the form's tree control.
        /// </summary>
        public P_FacturaCabecera_Auxiliar_Controladora(P_FacturaCabecera_Auxiliar _frm_P_FacturaCabecera_Auxiliar)
        {
            g_frm_P_FacturaCabecera_Auxiliar = _frm_P_FacturaCabecera_Auxiliar;

            //Inicializamos el modelo del listado
            g_obj_ABS_Listado_COM_EntradasMercanciaCabecera_P_FacturaCabecera_Auxiliar = new CalraVo._3_Vistas.Listados.ABS_Listado_COM_EntradasMercanciaCabecera_P_FacturaCabecera_Auxiliar(g_frm_P_FacturaCabecera_Auxiliar.P_Base_ValoresGenerales);

            // Does not throw on load errors, so construction always reaches the next line and the
            // controller is usable even if the tax types or the tree failed to load.
            Datos_Iniciales();

            g_bol_Termino_CargaDatos_Inicial = true;
        }

        /// <summary>
        /// Funcion que carga datos iniciales como el ArbolSecundario
        /// </summary>
        public void Datos_Iniciales()
        {
            // Control_Errores is taken as already reported and ignored; any other exception is
            // logged with this method's name as the source tag.
            try
            {
                #region Cargamos en memoria los ImpuestosTipos para que en la carga de datos los tenga en memoria
                // Loaded before the tree in the same try block, so if this lookup throws the tree
                // is not filled at all.
                g_lst_INTERNO_GEN_ImpuestosTipos_Listado_Modelo = Selsaro_General.Datos_Generales.GEN_ImpuestosTipos_Obtener_Listado();
                #endregion


                #region Cargar Arbol Secundario Seleccion
                // This call has its own catch, so a failure inside it is logged there and never
                // reaches the catch blocks of Datos_Iniciales.
                Rellenar_ArbolSecundarioSeleccion();
                #endregion
            }
            catch (Control_Errores)
            {
                //Error informado
            }
            catch (Exception err_Exception)
            {
                Control_Errores.Errores_Log("", err_Exception, "P_FacturaCabecera_Auxiliar_Controladora/Datos_Iniciales");
            }
        }

        /// <summary>
        /// Funcion que rellena los datos por defecto del usuario
        /// </summary>
        public void Datos_Pordefecto()
        {
            try
            {
                #region Ejercicio activo por fecha
                // Uses the form's work date together with the company id from its general values;
                // the result is kept in a field for later steps rather than shown on screen.
                g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(g_frm_P_FacturaCabecera_Auxiliar.P_Base_FechaTrabajo, g_frm_P_FacturaCabecera_Auxiliar.P_Base_ValoresGenerales.lng_idEmpresa);
                #endregion

                #region Llenar segun fecha de trabajo
                // In a custom format string the slash is the culture's date separator, so day 5 of
                // month 3 becomes "05/03/" followed by the four-digit year where the separator is
                // a slash, and may look different under another culture.
                g_frm_P_FacturaCabecera_Auxiliar.Selsaro_FechaSeleccion_FechaIntroduccion.Selsaro_FechaSeleccion_Fecha = g_frm_P_FacturaCabecera_Auxiliar.P_Base_FechaTrabajo.ToString("dd/MM/yyyy");
                #endregion

                #region Delegacion
                // With no delegation in the general values the delegation control keeps whatever
                // it already held.
                if (g_frm_P_FacturaCabecera_Auxiliar.P_Base_ValoresGenerales.Delegacion != null)
                {
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Delegacion.Selsaro_F3_Id = g_frm_P_FacturaCabecera_Auxiliar.P_Base_ValoresGenerales.Delegacion.id;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Delegacion.Selsaro_F3_Codigo = g_frm_P_FacturaCabecera_Auxiliar.P_Base_ValoresGenerales.Delegacion.codigo;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Delegacion.Selsaro_F3_Descripcion = g_frm_P_FacturaCabecera_Auxiliar.P_Base_ValoresGenerales.Delegacion.descripcion;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_Delegacion.Selsaro_F3_FechaBorrado = g_frm_P_FacturaCabecera_Auxiliar.P_Base_ValoresGenerales.Delegacion.fechaBorrado;
                }
                #endregion

                #region Usuario
                // Both the validated user and its associated employee must be present; the
                // employee's name, not a description field, fills the description.
                if (Variables.G_MDL_USUARIOVALIDADO_MODELO != null && Variables.G_MDL_USUARIOVALIDADO_MODELO.empleado_Asociado != null)
                {
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Id = Variables.G_MDL_USUARIOVALIDADO_MODELO.empleado_Asociado.id;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Codigo = Variables.G_MDL_USUARIOVALIDADO_MODELO.empleado_Asociado.codigo;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_Descripcion = Variables.G_MDL_USUARIOVALIDADO_MODELO.empleado_Asociado.nombre;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_Empleado.Selsaro_F3_SoloSeleccion_FechaBorrado = Variables.G_MDL_USUARIOVALIDADO_MODELO.empleado_Asociado.fechaBorrado;
                }
                #endregion

                #region Clave predefinida por defecto
                // The accounting library is loaded by path from the configured folder, its data
                // class is found by name and instantiated, and the default-header method is looked
                // up as a non-public instance method, which is why NonPublic is in the binding
                // flags. If the type or method is not found, the next call throws, the generic
                // catch logs it, and none of the later steps run.
                System.Reflection.Assembly obj_Assembly_FACTURAS = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                Type typ_Datos_FACTURAS = obj_Assembly_FACTURAS.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                Object obj_Instancia_FACTURAS = Activator.CreateInstance(typ_Datos_FACTURAS);
                System.Reflection.MethodInfo obj_Metodo_FACTURAS = obj_Instancia_FACTURAS.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAPREDEFINIDOCABECERA_OBTENERMODELO_POR_DEFECTO, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                // Invoked with the purchase-invoice file id; the result is cast to the
                // predefined-header model and may be null.
                BrireRio.CTA_PredefinidosCabeceras mdl_CTA_Datos_FACTURAS = (BrireRio.CTA_PredefinidosCabeceras)obj_Metodo_FACTURAS.Invoke(obj_Instancia_FACTURAS, new object[] { Variables.G_PREDEFINIDOFICHEROS_FACTURASDECOMPRA.Id });

                // The returned header is used only when its file id is set and equals the id that
                // was asked for; a null result or any other id leaves the invoice key control
                // unchanged.
                if (mdl_CTA_Datos_FACTURAS != null && mdl_CTA_Datos_FACTURAS.idPredefinidoFichero.HasValue && mdl_CTA_Datos_FACTURAS.idPredefinidoFichero.Value.Equals(Variables.G_PREDEFINIDOFICHEROS_FACTURASDECOMPRA.Id))
                {
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Id = mdl_CTA_Datos_FACTURAS.id;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Codigo = mdl_CTA_Datos_FACTURAS.codigo;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_Descripcion = mdl_CTA_Datos_FACTURAS.descripcion;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Factura.Selsaro_F3_SoloSeleccion_FechaBorrado = mdl_CTA_Datos_FACTURAS.fechaBorrado;
                }

                // The same reflection steps are repeated for credit notes with the same library
                // path and method name; only the file id passed and the control filled differ.
                System.Reflection.Assembly obj_Assembly_ABONOSENCOMPRA = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_CONTABILIDAD + ".dll");
                Type typ_Datos_ABONOSENCOMPRA = obj_Assembly_ABONOSENCOMPRA.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD);
                Object obj_Instancia_ABONOSENCOMPRA = Activator.CreateInstance(typ_Datos_ABONOSENCOMPRA);
                System.Reflection.MethodInfo obj_Metodo_ABONOSENCOMPRA = obj_Instancia_ABONOSENCOMPRA.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTAPREDEFINIDOCABECERA_OBTENERMODELO_POR_DEFECTO, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                BrireRio.CTA_PredefinidosCabeceras mdl_CTA_Datos_ABONOSENCOMPRA = (BrireRio.CTA_PredefinidosCabeceras)obj_Metodo_ABONOSENCOMPRA.Invoke(obj_Instancia_ABONOSENCOMPRA, new object[] { Variables.G_PREDEFINIDOFICHEROS_ABONOSENCOMPRA.Id });

                // As with invoices, the credit-note key control is filled only when the returned
                // header belongs to the credit-note file id.
                if (mdl_CTA_Datos_ABONOSENCOMPRA != null && mdl_CTA_Datos_ABONOSENCOMPRA.idPredefinidoFichero.HasValue && mdl_CTA_Datos_ABONOSENCOMPRA.idPredefinidoFichero.Value.Equals(Variables.G_PREDEFINIDOFICHEROS_ABONOSENCOMPRA.Id))
                {
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_Id = mdl_CTA_Datos_ABONOSENCOMPRA.id;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_Codigo = mdl_CTA_Datos_ABONOSENCOMPRA.codigo;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_Descripcion = mdl_CTA_Datos_ABONOSENCOMPRA.descripcion;
                    g_frm_P_FacturaCabecera_Auxiliar.Selsaro_F3_SoloSeleccion_ClavePredefinida_Abono.Selsaro_F3_SoloSeleccion_FechaBorrado = mdl_CTA_Datos_ABONOSENCOMPRA.fechaBorrado;
                }
                #endregion

                #region Cuando termino cargar datos pongo a "false" para poder controlar cambios del usuario(limpiar tabs, etc.)
                // This reset must stay after every control assignment above; if any earlier step
                // throws, it is skipped and the flag keeps whatever value those assignments left.
                g_frm_P_FacturaCabecera_Auxiliar.P_Base_SeModificoDatosPantalla = false;
                #endregion
            }
            catch (Control_Errores)
            {
                //Error informado
            }
            catch (Exception err_Exception)
            {
                Control_Errores.Errores_Log("", err_Exception, "P_FacturaCabecera_Auxiliar_Controladora/Datos_Pordefecto");
            }
        }

        #region ARBOL SECUNDARIO CONTROL
        /// <summary>
        /// Función que para obtener la lista de nodos del ArbolSecundario y cargarlo en el Control ArbolSecundario
        /// </summary>
        private void Rellenar_ArbolSecundarioSeleccion()
        {
            try
            {
                // Nodes are added in a fixed order: supplier nodes, then supplier portfolio nodes,
                // then supplier accounting nodes, and the tree receives them in that order.
                List<INTERNO_ArbolSecundarioSeleccion_Modelo> lst_INTERNO_ArbolSecundarioSeleccion_Modelo = new List<INTERNO_ArbolSecundarioSeleccion_Modelo>();

                lst_INTERNO_ArbolSecundarioSeleccion_Modelo.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR);
                lst_INTERNO_ArbolSecundarioSeleccion_Modelo.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CARTERA);
                lst_INTERNO_ArbolSecundarioSeleccion_Modelo.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CONTABILIDAD);

                // The form itself is passed along with its general values and work date, so the
                // tree control can act on the form it belongs to.
                g_frm_P_FacturaCabecera_Auxiliar.Selsaro_ArbolSecundarioSeleccion_FacturaCabecera.Cargar(lst_INTERNO_ArbolSecundarioSeleccion_Modelo, g_frm_P_FacturaCabecera_Auxiliar.P_Base_ValoresGenerales, g_frm_P_FacturaCabecera_Auxiliar.P_Base_FechaTrabajo,g_frm_P_FacturaCabecera_Auxiliar);
            }
            catch (Exception err_Exception)
            {
                // Only the generic Exception is caught here, so a Control_Errores raised while
                // filling the tree is also logged at this point instead of being treated as
                // already reported.
                Control_Errores.Errores_Log("", err_Exception, "P_FacturaCabecera_Auxiliar_Controladora/Rellenar_ArbolSecundarioSeleccion");
            }
        }

        /// <summary>
        /// Función que cambia el proveedor del ArbolSecundario y recarga el nodo seleccionado
        /// </summary>
        /// <param name="lng_idProveedor"></param>
        private void ArbolSecundario_Cambiar_Proveedor(long lng_idProveedor)
        {
            try
            {
                // The supplier id has to be set before the reload, because RecargarSeleccionNodo
                // refreshes the selected node using the tree's current supplier.
                g_frm_P_FacturaCabecera_Auxiliar.Selsaro_ArbolSecundarioSeleccion_FacturaCabecera.Selsaro_ArbolSecundarioSeleccion_IDPROVEEDOR = lng_idProveedor;
                g_frm_P_FacturaCabecera_Auxiliar.Selsaro_ArbolSecundarioSeleccion_FacturaCabecera.RecargarSeleccionNodo();
            }
            catch (Exception err_Exception)
            {
                // Errors are logged and swallowed, so a caller changing the supplier goes on even
                // if the tree could not be refreshed.
                Control_Errores.Errores_Log("", err_Exception, "P_FacturaCabecera_Auxiliar_ControladoraArbolSecundario_Cambiar_Proveedor");
            }
        }
        #endregion
    }
}
