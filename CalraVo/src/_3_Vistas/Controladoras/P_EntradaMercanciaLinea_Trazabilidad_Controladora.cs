/*
 * Drives the form that splits one goods-receipt line into traceability records, each tying a
 * quantity (and optionally a second-unit quantity) to a lot of the line's article. The constructor
 * fills the header labels and running totals from the line's existing traceability list.
 * RecargarDatos, GrabarDatos and BorrarDatos each run their work on a BackgroundWorker while a
 * modal waiting form blocks the screen; the matching Completed handler closes that form and
 * re-enables the screen. Saving writes the lot, the lot's daily movement and the traceability
 * record inside one transaction, then passes the result back to the screen that opened this one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Generales;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using BrireRio;
using Selsaro_Formularios;
using System.Reflection;
using System.Transactions;
using System.Globalization;

namespace CalraVo._3_Vistas.Controladoras
{
    /// <summary>
    /// Holds the form, the header and line models passed in by the caller, and the traceability
    /// record being edited. Its methods read input straight from the form's controls rather than
    /// from a bound model, so the control values are what gets validated and saved.
    /// </summary>
    public class P_EntradaMercanciaLinea_Trazabilidad_Controladora
    {
        #region "TAREAS ASINCRONAS"

        /// <summary>
        /// Modal waiting form shared by load, save and delete. Each operation creates it before
        /// starting its worker, and the matching Completed handler or catch block closes it and
        /// sets it back to null.
        /// </summary>
        PE_Esperando g_frm_PE_Esperando;
        /// <summary>
        /// Created on the first RecargarDatos and reused after that. Later calls wait until it is
        /// no longer busy before starting it again, because a BackgroundWorker cannot be started
        /// while it is still running.
        /// </summary>
        System.ComponentModel.BackgroundWorker g_obj_TareaAsincrona_CargarDatos;
        /// <summary>
        /// A new worker is created for each save. ComprobarCambios polls its IsBusy to wait for a
        /// save started from the unsaved-changes prompt.
        /// </summary>
        System.ComponentModel.BackgroundWorker g_obj_TareaAsincrona_GrabarDatos;
        /// <summary>
        /// Created anew for each confirmed delete, in the same way as the save worker.
        /// </summary>
        System.ComponentModel.BackgroundWorker g_obj_TareaAsincrona_BorrarDatos;

        #endregion

        #region "ATRIBUTOS LOCALES DE LA PANTALLA"

        /// <summary>
        /// Formulario
        /// </summary>
        P_EntradaMercanciaLinea_Trazabilidad g_frm_P_EntradaMercanciaLinea_Trazabilidad = null;
        /// <summary>
        /// Modelo
        /// </summary>
        public INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Modelo g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Modelo = null;

        /// <summary>
        /// Datos
        /// </summary>
        COM_EntradasMercanciaLineas_Trazabilidad_Datos g_obj_COM_EntradasMercanciaLineas_Trazabilidad_Datos = new COM_EntradasMercanciaLineas_Trazabilidad_Datos();
        /// <summary>
        /// Used only to re-read the line after a save that clears the screen, so that the
        /// traceability list and totals include the record just written.
        /// </summary>
        COM_EntradasMercanciaLineas_Datos g_obj_COM_EntradasMercanciaLineas_Datos = new COM_EntradasMercanciaLineas_Datos();

        /// <summary>
        /// Variables
        /// </summary>
        public bool g_bol_Termino_CargaDatos_Inicial = false;

        /// <summary>
        /// Ejercicio Activo
        /// </summary>
        public GEN_EjerciciosActivos_Empresa g_mdl_GEN_EjerciciosActivos_Empresa = null;

        /// <summary>
        /// Header of the receipt; supplies the document number, delegation, provider, date and
        /// delegation id used in labels and in the daily movement.
        /// </summary>
        public INTERNO_COM_EntradasMercanciaCabecera_Modelo g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo = null;
        /// <summary>
        /// Replaced by a fresh copy from the database in Datos_Iniciales(true). Its quantity and
        /// second-unit quantity are the targets that the traced totals are compared against.
        /// </summary>
        public INTERNO_COM_EntradasMercanciaLineas_Modelo g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo = null;

        /// <summary>
        /// Traceability records already attached to the line, summed to get how much of the line is
        /// already traced. It comes from the caller in the constructor and from the reloaded line
        /// after a save that clears the screen.
        /// </summary>
        List<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo> g_lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo = null;

        /// <summary>
        /// Artículo Trazabilidad
        /// </summary>
        public MAE_Articulos_Trazabilidad g_mdl_MAE_Articulos_Trazabilidad = null;

        /// <summary>
        /// Appended to the over-quantity warnings; it stays empty unless the constructor is told
        /// that the line is a promotional article.
        /// </summary>
        string g_str_ArticuloEnPromocion_Texto = "";
        /// <summary>
        /// Also sent back to the origin screen as the last element of the object list after a save
        /// or a delete.
        /// </summary>
        bool g_bol_EsLineaArticuloEnPromocion = false;

        /// <summary>
        /// Estado
        /// </summary>
        public string g_str_Estado = Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;

        /// <summary>
        /// Cierre de contabilidad
        /// </summary>
        public Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Sin_Cierre;

        /// <summary>
        /// Quantity already traced on the line in the main packaging. In new-record mode it is the
        /// sum of every listed record. When a record is loaded it excludes that record's own
        /// quantity, so the difference label shows how much this record may still take.
        /// </summary>
        decimal g_dcm_cantidadEmbalajePrincipal = decimal.Zero;
        /// <summary>
        /// Same running total as the main one, but built only from records that carry a second-unit
        /// quantity.
        /// </summary>
        decimal g_dcm_cantidadEmbalajeRelacional = decimal.Zero;

        #endregion

        /// <summary>
        /// Only stores the models and fills the screen from the given list; it does not load a
        /// traceability record. The record model therefore stays null, and a save from this state
        /// inserts a new record until CargarDatos loads one.
        /// </summary>
        public P_EntradaMercanciaLinea_Trazabilidad_Controladora(P_EntradaMercanciaLinea_Trazabilidad _frm_P_EntradaMercanciaLinea_Trazabilidad,
                                                        INTERNO_COM_EntradasMercanciaCabecera_Modelo _mdl_INTERNO_COM_EntradasMercanciasCabecera_Modelo,
                                                        INTERNO_COM_EntradasMercanciaLineas_Modelo _mdl_INTERNO_COM_EntradasMercanciasLineas_Modelo,
                                                        List<INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo> _lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo, bool _bol_EsLineaArticuloEnPromocion)
        {
            /// Formulario
            g_frm_P_EntradaMercanciaLinea_Trazabilidad = _frm_P_EntradaMercanciaLinea_Trazabilidad;
            /// Modelo
            g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo = _mdl_INTERNO_COM_EntradasMercanciasCabecera_Modelo;
            g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo = _mdl_INTERNO_COM_EntradasMercanciasLineas_Modelo;

            g_lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo = _lst_INTERNO_COM_EntradasMercanciasLineas_Trazabilidad_Listado_Modelo;

            // The flag alone decides the warning suffix; when it is false the suffix stays empty.
            g_bol_EsLineaArticuloEnPromocion = _bol_EsLineaArticuloEnPromocion;

            if (_bol_EsLineaArticuloEnPromocion)
                g_str_ArticuloEnPromocion_Texto = "(Artículo en Promoción)";

            /// Datos Iniciales
            Datos_Iniciales(false);

            // Set only after Datos_Iniciales returns. Datos_Iniciales catches its own exceptions,
            // so this line is reached even when the fill fails part-way.
            g_bol_Termino_CargaDatos_Inicial = true;
        }

        #region "MÉTODOS PARA INICIALIZAR VARIABLES Y PONER EL LABEL SUPERIOR"

        /// <summary>
        /// Método que rellena los datos iniciales de la pantalla
        /// </summary>
        private void Datos_Iniciales(bool _bol_Buscar_DatosLinea)
        {
            try
            {
                // True after a save that clears the screen: the line is re-read by id so that its
                // traceability list includes the new record. The constructor passes false and uses
                // the caller's list instead.
                if (_bol_Buscar_DatosLinea)
                {
                    /// Obtener datos de línea
                    g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo = g_obj_COM_EntradasMercanciaLineas_Datos.Obtener(g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.id);

                    // The reloaded line's own traceability collection replaces the list used here
                    // for the totals and later by CargarDatos.
                    g_lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.EntradaMercanciaTrazabilidades;
                }

                // The summary label shows the document number, followed by the delegation code and
                // description in upper case when the header has a delegation.
                g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_Label_SinColor_Resumen.Text = "Nº DE ENTRADA DE MERCANCIA : " + g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.numeroDocumento.ToString();
                if (g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.GEN_Delegaciones != null)
                    g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_Label_SinColor_Resumen.Text += " - (" + g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.GEN_Delegaciones.codigo.ToUpper() + ") " + g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.GEN_Delegaciones.descripcion.ToUpper();

                // The article label is left as it is when the line has no article.
                if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.MAE_Articulos != null)
                    g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_Label_SinColor_Articulo.Text = "(" + g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.MAE_Articulos.codigo.ToUpper() + ") " + g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.MAE_Articulos.descripcion.ToUpper();
                
                // Totals are recalculated only when the list has entries. With a null or empty
                // list the totals keep their current values, which start at zero.
                if (g_lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo != null && g_lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.Count > 0)
                {
                    // For listed quantities of 30 and 20, this gives a traced total of 50.
                    g_dcm_cantidadEmbalajePrincipal = g_lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.Sum(m => m.cantidad);
                    // Entries without a second-unit quantity are skipped, so entries of 4, null
                    // and 6 give 10.
                    g_dcm_cantidadEmbalajeRelacional = g_lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.Where(m => m.segundaUnidad_cantidad != null).Sum(m => m.segundaUnidad_cantidad.Value);
                }

                #region "EMBALAJE PRINCIPAL" 

                g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_Label_SinColor_TipoEmbalaje_Valor.Text = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.MAE_Embalajes.descripcion;

                // Movement is the line quantity, traced is the sum above, and difference is the
                // line quantity minus traced. For example, a line of 100 with 50 traced shows a
                // difference of 50.
                g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_Label_SinColor_MovimientoPrincipal_Valor.Text = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.cantidad.ToString();
                g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_Label_SinColor_TrazadoPrincipal_Valor.Text = g_dcm_cantidadEmbalajePrincipal.ToString();
                g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_Label_SinColor_DiferenciaPrincipal_Valor.Text = (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.cantidad - g_dcm_cantidadEmbalajePrincipal).ToString();

                // The remaining quantity is proposed as the new record's quantity, so in the
                // example above the box starts at 50. The quantity warning later compares the box
                // against this same difference label.
                g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_TextBox_Cantidad.Text = g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_Label_SinColor_DiferenciaPrincipal_Valor.Text;

                #endregion

                #region "EMBALAJE RELACIONADO"

                // Related packaging on the line turns on the second-unit panel.
                // Panel_SegundaUnidad.Visible is what ValidarDatos, the quantity warning and
                // GrabarDatos_Final later check to decide whether a second-unit quantity is
                // required, compared and saved.
                if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.MAE_Embalajes1 != null)
                {
                    g_frm_P_EntradaMercanciaLinea_Trazabilidad.Panel_SegundaUnidad.Visible = true;
                    g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_Label_SinColor_TipoEmbalajeRelacionado_Valor.Text = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.MAE_Embalajes1.descripcion;

                    // Shows the same movement, traced and difference trio for the second unit,
                    // built from the line's second-unit quantity and the second-unit total.
                    g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_Label_SinColor_MovimientoRelacionado_Valor.Text = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.segundaUnidad_cantidad.ToString();
                    g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_Label_SinColor_TrazadoRelacionado_Valor.Text = g_dcm_cantidadEmbalajeRelacional.ToString();
                    g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_Label_SinColor_DiferenciaRelacionado_Valor.Text = (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.segundaUnidad_cantidad - g_dcm_cantidadEmbalajeRelacional).ToString();

                    // Proposes the remaining second-unit quantity, in the same way as for the main
                    // quantity.
                    g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_TextBox_SegundaUnidad.Text = g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_Label_SinColor_DiferenciaRelacionado_Valor.Text;
                }
                else
                {
                    // Without related packaging, every second-unit label and the box are emptied,
                    // so no second-unit value is shown or later read.
                    g_frm_P_EntradaMercanciaLinea_Trazabilidad.Panel_SegundaUnidad.Visible = false;
                    g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_Label_SinColor_TipoEmbalajeRelacionado_Valor.Text = "";

                    g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_Label_SinColor_MovimientoRelacionado_Valor.Text = "";
                    g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_Label_SinColor_TrazadoRelacionado_Valor.Text = "";
                    g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_Label_SinColor_DiferenciaRelacionado_Valor.Text = "";

                    g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_TextBox_SegundaUnidad.Text = "";
                }

                #endregion

                // The selection tree is refilled after the labels on every call, including after
                // each save that clears the screen.
                Rellenar_ArbolSecundarioSeleccion();
            }
            catch (Control_Errores) { }
            catch (Exception ee)
            {
                // Control_Errores instances are dropped silently by the catch above. Any other
                // exception is logged with this method's location, and the screen stays as far as
                // it was filled.
                Control_Errores.Errores_Log("", ee, "P_EntradaMercanciaLinea_Trazabilidad_Controladora/Datos_Iniciales");
            }
        }

        private void Rellenar_ArbolSecundarioSeleccion()
        {
            try
            {
                // The tree options are the five provider option lists from Variables, appended in
                // the order shown.
                List<INTERNO_ArbolSecundarioSeleccion_Modelo> lst_ArbolSecundarioSeleccion = new List<INTERNO_ArbolSecundarioSeleccion_Modelo>();

                lst_ArbolSecundarioSeleccion.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR);
                lst_ArbolSecundarioSeleccion.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CARTERA);
                lst_ArbolSecundarioSeleccion.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CONTABILIDAD);
                lst_ArbolSecundarioSeleccion.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_ARTICULO_AUX_1);
                lst_ArbolSecundarioSeleccion.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_PROVEEDORARTICULO_AUX_1);

                // Cargar receives the combined list together with the form's general values, its
                // working date and the form itself.
                g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_ArbolSecundarioSeleccion_EntradaMercanciaLinea_Trazabilidad.Cargar(lst_ArbolSecundarioSeleccion, g_frm_P_EntradaMercanciaLinea_Trazabilidad.P_Base_ValoresGenerales, g_frm_P_EntradaMercanciaLinea_Trazabilidad.P_Base_FechaTrabajo,g_frm_P_EntradaMercanciaLinea_Trazabilidad);
            }
            catch (Exception ee)
            {
                Control_Errores.Errores_Log("", ee, "P_EntradaMercanciaLinea_Trazabilidad_Controladora/Rellenar_ArbolSecundarioSeleccion");
            }
        }

        #endregion

        #region "MÉTODOS SOBRE CONTROLES DE PANTALLA"

        /// <summary>
        /// Points the tree at a provider, the line's article and the lot currently chosen in the
        /// lot selector, then reloads the selected node. VaciarDatos calls it with -1 as the
        /// provider, right after resetting the selector's id to -1.
        /// </summary>
        public void ArbolSecundario_Cambiar_ProveedorArticuloTrazabilidad(Int64 lng_idProveedor)
        {
            try
            {
                g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_ArbolSecundarioSeleccion_EntradaMercanciaLinea_Trazabilidad.Selsaro_ArbolSecundarioSeleccion_IDPROVEEDOR = lng_idProveedor;
                g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_ArbolSecundarioSeleccion_EntradaMercanciaLinea_Trazabilidad.Selsaro_ArbolSecundarioSeleccion_IDARTICULO = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idArticulo;
                // The lot id is taken from the selector rather than from the loaded record, so it
                // reflects what the user has picked.
                g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_ArbolSecundarioSeleccion_EntradaMercanciaLinea_Trazabilidad.Selsaro_ArbolSecundarioSeleccion_IDARTICULOTRAZABILIDAD = g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_F3_SoloSeleccion_Simple_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_Id;
                
                g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_ArbolSecundarioSeleccion_EntradaMercanciaLinea_Trazabilidad.RecargarSeleccionNodo();
            }
            catch (Exception e)
            {
                // Failures are only logged; the tree keeps whatever ids were set before the
                // exception.
                Control_Errores.Errores_Log("", e, "P_EntradaMercanciaLinea_Trazabilidad_ControladoraArbolSecundario_Cambiar_ProveedorArticuloTrazabilidad");
            }
        }

        #endregion
        
        #region "MÉTODOS PARA CARGAR LOS DATOS DE LA PANTALLA"

        /// <summary>
        /// Método que vacía los datos de la pantalla
        /// </summary>
        public void VaciarDatos()
        {
            /// Vaciar Modelo
            g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Modelo = null;
            // Clearing the record model means a later save is treated as a new insert unless
            // CargarDatos runs again.
            g_mdl_MAE_Articulos_Trazabilidad = null;

            /// Campos
            g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_TextBox_Cantidad.Text = "";
            g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_TextBox_SegundaUnidad.Text = "";
            g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_TextBox_Observaciones.Text = "";

            // -1 marks that no existing lot is selected. Combined with a typed code, it makes
            // Advertencia_LoteNoExiste warn and GrabarDatos_Final create a new lot.
            g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_F3_SoloSeleccion_Simple_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
            g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_F3_SoloSeleccion_Simple_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
            g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_F3_SoloSeleccion_Simple_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;

            // Emptying the expiry text makes ValidarDatos and GrabarDatos_Final see an empty date
            // after they trim spaces and slashes.
            g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_FechaSeleccion_FechaCaducidad.Selsaro_FechaSeleccion_Fecha = "";

            /// Arbol Secundario
            ArbolSecundario_Cambiar_ProveedorArticuloTrazabilidad(-1);

            /// Limpiar título
            if (g_frm_P_EntradaMercanciaLinea_Trazabilidad.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None).Count() > 1)
                g_frm_P_EntradaMercanciaLinea_Trazabilidad.P_Base_TituloPantalla = g_frm_P_EntradaMercanciaLinea_Trazabilidad.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None)[0];

            // The title has just been cut back to the text before the first " [". For example,
            // "Screen [ 7] -Modificar" becomes "Screen". The top menu entry is then refreshed
            // using the form's Tag.
            Variables.G_EMS_CONTROL_MENUSUPERIOR.Update_Texto_NombrePantalla(g_frm_P_EntradaMercanciaLinea_Trazabilidad.Tag.ToString());
        }
        /// <summary>
        /// Método que comprueba los cambios realizados en la pantalla
        /// </summary>
        /// <returns>bool</returns>
        public bool ComprobarCambios()
        {
            // Asks only when the form reports unsaved changes; with none it returns true at once.
            if (g_frm_P_EntradaMercanciaLinea_Trazabilidad.P_Base_SeModificoDatosPantalla)
            {
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_GUARDARCAMBIOS()))
                {
                    // Reset before saving, so that declining one of the pre-save warnings makes
                    // this method return false. In that case GrabarDatos never starts a worker and
                    // never sets the flag.
                    g_bol_GrabarDatos_TerminoCorrectamente = false;

                    // Passing false keeps the saved record on screen instead of clearing it.
                    GrabarDatos(false);

                    // GrabarDatos normally returns only after its modal waiting form has been
                    // closed by the Completed handler. This loop pumps messages in case the worker
                    // is still reported busy, and it is skipped when no save worker has ever been
                    // created.
                    if (g_obj_TareaAsincrona_GrabarDatos != null)
                        while (g_obj_TareaAsincrona_GrabarDatos.IsBusy)
                            Application.DoEvents();

                    return g_bol_GrabarDatos_TerminoCorrectamente;
                }
            }

            return true;
        }
        /// <summary>
        /// Método que carga los datos de un registro de la pantalla
        /// </summary>
        public void RecargarDatos()
        {
            // Order matters here. The form is disabled and the load flag cleared before the worker
            // starts, and the screen is emptied so that no values from the previous record remain.
            // ShowDialog then blocks this method until TareaAsincrona_CargarDatos_Completed closes
            // the waiting form.
            try
            {
                /// Poner pantalla en modo espera
                g_frm_P_EntradaMercanciaLinea_Trazabilidad.Enabled = false;

                /// Indicar comienzo de la carga de datos
                g_bol_CargarDatos_Termino = false;

                /// Mostrar animación
                g_frm_PE_Esperando = new PE_Esperando();

                /// Si hay una llamada anterior sin terminar, bloquear el hilo
                if (g_obj_TareaAsincrona_CargarDatos != null)
                    while (g_obj_TareaAsincrona_CargarDatos.IsBusy)
                        Application.DoEvents();
                else
                {
                    // Handlers are attached only when the worker is first created. Attaching them
                    // again on each reload would add duplicate subscriptions, so each handler
                    // would run several times.
                    g_obj_TareaAsincrona_CargarDatos = new System.ComponentModel.BackgroundWorker();
                    g_obj_TareaAsincrona_CargarDatos.DoWork += new System.ComponentModel.DoWorkEventHandler(TareaAsincrona_CargarDatos_DoWork);
                    g_obj_TareaAsincrona_CargarDatos.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(TareaAsincrona_CargarDatos_Completed);
                    g_obj_TareaAsincrona_CargarDatos.WorkerReportsProgress = false;
                }
                    
                /// Vaciar datos
                VaciarDatos();

                /// Cargar los datos que podamos para mostrar rápido el registro
                g_obj_TareaAsincrona_CargarDatos.RunWorkerAsync();

                /// Abrir la venta de espera
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ee)
            {
                /// Poner pantalla en modo normal
                g_frm_P_EntradaMercanciaLinea_Trazabilidad.Enabled = true;

                /// Indicar que ha terminado el cargar datos
                g_bol_CargarDatos_Termino = true;

                /// Cerrar ventada de carga de datos de la pantalla
                if (g_frm_PE_Esperando != null)
                {
                    // Closed and cleared so that later operations start with no waiting form. The
                    // exception is then rethrown as a Control_Errores carrying the general load
                    // message.
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                /// Mostrar Error
                throw new Control_Errores(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA(), ee, "P_EntradaMercanciaLinea_Trazabilidad_Controladora/RecargarDatos", true);
            }
        }
        /// <summary>
        /// Tarea Asíncrona de la carga de datos de un registro
        /// </summary>
        private void TareaAsincrona_CargarDatos_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The result starts as success and is handed back through e.Result in finally. The
            // Completed handler therefore always receives an INTERNO_ValorDevuelto_Modelo, even
            // when CargarDatos throws.
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                // Loads the record whose id the form holds in P_Base_id. A false return becomes
                // the general load message, which makes the Completed handler show it and close
                // the screen.
                if (!CargarDatos(g_frm_P_EntradaMercanciaLinea_Trazabilidad.P_Base_id))
                {
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
                }
            }
            catch (System.Threading.ThreadAbortException Tae)
            {
                // A thread abort is logged and then reported in the same way as any other failure.
                Control_Errores.Errores_Log("", Tae, "P_EntradaMercanciaLinea_Trazabilidad_Controladora/TareaAsincrona_CargarDatos_DoWork");

                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                // Control_Errores is reported without logging again here; only the generic catch
                // below logs.
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Exception ee)
            {
                Control_Errores.Errores_Log("", ee, "P_EntradaMercanciaLinea_Trazabilidad_Controladora/TareaAsincrona_CargarDatos_DoWork");

                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            finally
            {
                e.Result = mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }
        /// <summary>
        /// Después de la Tarea Asíncrona de la carga de datos de un registro, si no ha habido excepciones
        /// </summary>
        private void TareaAsincrona_CargarDatos_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            /// Cerrar ventada de carga de datos de la pantalla
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            /// Poner pantalla en modo normal
            g_frm_P_EntradaMercanciaLinea_Trazabilidad.Enabled = true;

            try
            {
                // Every path in DoWork sets the result, so this cast receives the model. Any
                // exception here is caught below, shown to the user, and closes the screen.
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (!mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    // A failure with a blank message leaves the screen open. A failure with a
                    // message shows it and then exits the screen.
                    if (mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
                        g_frm_P_EntradaMercanciaLinea_Trazabilidad.Salir_P_Base();
                    }
                }
                else
                {
                    // On success, the tree is reloaded using the provider, article and lot ids
                    // that CargarDatos set on it.
                    g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_ArbolSecundarioSeleccion_EntradaMercanciaLinea_Trazabilidad.RecargarSeleccionNodo();
                }
            }
            catch (Exception ee)
            {
                Control_Errores.Errores_Log("", ee, "P_EntradaMercanciaLinea_Trazabilidad_Controladora/TareaAsincrona_CargarDatos_Completed");

                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                g_frm_P_EntradaMercanciaLinea_Trazabilidad.Salir_P_Base();
            }
            finally
            {
                /// Indicar que ha terminado el cargar datos
                g_bol_CargarDatos_Termino = true;

                // Runs after both success and failure: the load flag is set back to true and the
                // quantity box receives focus.
                Funciones.Poner_Foco_Objeto(g_frm_P_EntradaMercanciaLinea_Trazabilidad, g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_TextBox_Cantidad);

                // The read-only check runs only while the closing type equals Sin_Cierre, which is
                // the value this field starts with.
                if (g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Sin_Cierre))
                {
                    Mostrar_CerradoVolcado();
                }
            }
        }

        /// <summary>
        /// Carga los datos de un registro en la pantalla
        /// </summary>
        public bool CargarDatos(Int64 _lng_id)
        {
            // Returns false only when an exception occurs. An id with no record leaves the model
            // null, skips the fill and still returns true, so the screen stays empty in new-record
            // mode.
            bool bol_TodoCorrecto = true;

            try
            {
                // The loaded record decides the save mode. When it is non-null, GrabarDatos_Final
                // updates it and sends its stored lot and quantities as the previous values of the
                // daily movement.
                g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Modelo = g_obj_COM_EntradasMercanciaLineas_Trazabilidad_Datos.Obtener(_lng_id);

                if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Modelo != null)
                {
                    // The paginator is positioned only when the origin screen has a non-empty
                    // filtered list.
                    if (g_frm_P_EntradaMercanciaLinea_Trazabilidad.P_Base_PantallaOrigen != null && g_frm_P_EntradaMercanciaLinea_Trazabilidad.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados_AUX1 != null && g_frm_P_EntradaMercanciaLinea_Trazabilidad.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados_AUX1.Count > 0)
                    {
                        /// Posicionar Paginador
                        Int64 lng_id_ParaPaginacion = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Modelo.id;
                        // The page number is the index, within the origin screen's filtered list,
                        // of the entry whose ID equals the loaded record's id.
                        int int_NumeroPagina = g_frm_P_EntradaMercanciaLinea_Trazabilidad.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados_AUX1.IndexOf(g_frm_P_EntradaMercanciaLinea_Trazabilidad.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados_AUX1.Where(n => n.ID.Equals(lng_id_ParaPaginacion)).FirstOrDefault());

                        g_frm_P_EntradaMercanciaLinea_Trazabilidad.g_obj_Funciones_Paginador.SetPaginaActual(int_NumeroPagina);
                        // The paginator control is then set from the helper's current page, so
                        // that both show the same position.
                        g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_Paginador_EntradaMercanciaLinea_Trazabilidad.PaginaActual = g_frm_P_EntradaMercanciaLinea_Trazabilidad.g_obj_Funciones_Paginador.GetPaginaActual();

                    }

                    // Tree context is set from the header's provider, the line's article and the
                    // record's lot. TareaAsincrona_CargarDatos_Completed uses these ids when it
                    // reloads the node.
                    g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_ArbolSecundarioSeleccion_EntradaMercanciaLinea_Trazabilidad.Selsaro_ArbolSecundarioSeleccion_IDPROVEEDOR = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idProveedor;
                    g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_ArbolSecundarioSeleccion_EntradaMercanciaLinea_Trazabilidad.Selsaro_ArbolSecundarioSeleccion_IDARTICULO = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idArticulo;
                    g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_ArbolSecundarioSeleccion_EntradaMercanciaLinea_Trazabilidad.Selsaro_ArbolSecundarioSeleccion_IDARTICULOTRAZABILIDAD = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Modelo.idArticulo_Trazabilidad;

                    // The record's lot fills the selector with its id, lot code, deletion date and
                    // stock flag.
                    g_mdl_MAE_Articulos_Trazabilidad = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Modelo.MAE_Articulos_Trazabilidad;

                    g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_F3_SoloSeleccion_Simple_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_Id = g_mdl_MAE_Articulos_Trazabilidad.id;
                    g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_F3_SoloSeleccion_Simple_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_Codigo = g_mdl_MAE_Articulos_Trazabilidad.lote;
                    g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_F3_SoloSeleccion_Simple_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = g_mdl_MAE_Articulos_Trazabilidad.fechaBorrado;
                    // DatosAuxiliares_1 carries tieneStock, which GrabarDatos_Final reads back so
                    // that saving an existing lot keeps its stock flag.
                    g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_F3_SoloSeleccion_Simple_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_DatosAuxiliares_1 = g_mdl_MAE_Articulos_Trazabilidad.tieneStock;
                    
                    // Formatted as dd/MM/yyyy, the same pattern GrabarDatos_Final parses when
                    // saving. A lot without an expiry leaves the field as VaciarDatos emptied it.
                    if (g_mdl_MAE_Articulos_Trazabilidad.fechaCaducidad.HasValue)
                        g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_FechaSeleccion_FechaCaducidad.Selsaro_FechaSeleccion_Fecha = g_mdl_MAE_Articulos_Trazabilidad.fechaCaducidad.Value.ToString("dd/MM/yyyy");

                    g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_TextBox_Observaciones.Text = g_mdl_MAE_Articulos_Trazabilidad.observaciones;

                    g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_TextBox_Cantidad.Text = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Modelo.cantidad.ToString();
                    // The traced total excludes this record. If the list sums to 60 and this
                    // record holds 20, traced becomes 40.
                    g_dcm_cantidadEmbalajePrincipal = (g_lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo != null ? g_lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.Sum(m => m.cantidad) : decimal.Zero) - g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Modelo.cantidad;
                    g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_Label_SinColor_TrazadoPrincipal_Valor.Text = g_dcm_cantidadEmbalajePrincipal.ToString();
                    // The difference adds this record's quantity back as available room. A line of
                    // 100 gives 100 - 40 = 60, so the quantity warning only fires if the new
                    // quantity exceeds 60.
                    g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_Label_SinColor_DiferenciaPrincipal_Valor.Text = (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.cantidad - g_dcm_cantidadEmbalajePrincipal).ToString();

                    // Second-unit totals are recomputed only when the record has a second-unit
                    // quantity. Otherwise the box is emptied and the labels keep the values set by
                    // Datos_Iniciales.
                    if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Modelo.segundaUnidad_cantidad != null)
                    {
                        g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_TextBox_SegundaUnidad.Text = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Modelo.segundaUnidad_cantidad.ToString();
                        // The second unit uses the same exclusion: a list total of 10 with this
                        // record holding 4 gives 6 traced.
                        g_dcm_cantidadEmbalajeRelacional = (g_lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo != null ? g_lst_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Listado_Modelo.Where(m => m.segundaUnidad_cantidad != null).Sum(m => m.segundaUnidad_cantidad.Value) : decimal.Zero) - (decimal)g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Modelo.segundaUnidad_cantidad;
                        g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_Label_SinColor_TrazadoRelacionado_Valor.Text = g_dcm_cantidadEmbalajeRelacional.ToString();
                        g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_Label_SinColor_DiferenciaRelacionado_Valor.Text = (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.segundaUnidad_cantidad - g_dcm_cantidadEmbalajeRelacional).ToString();
                    }
                    else
                    {
                        g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_TextBox_SegundaUnidad.Text = "";
                    }

                    #region "PONER EN EL TÍTULO DE LA PANTALLA QUÉ DATOS SE MODIFICARAN CON EL MANTENIMIENTO SELECCIONADO"

                    // Passed as the description to the menu entry at the end of this region.
                    string str_TituloPantalla = "";

                    /// Nulo
                    if (g_frm_P_EntradaMercanciaLinea_Trazabilidad.g_mdl_PRV_OpcionesDetalle != null && g_frm_P_EntradaMercanciaLinea_Trazabilidad.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento != null && g_frm_P_EntradaMercanciaLinea_Trazabilidad.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Trim().Length > 0)
                    {
                        // Comma-separated property names from the detail options. Each name must
                        // be a public property of the traceability model; otherwise GetProperty
                        // returns null, the call throws, and the load fails through the generic
                        // catch.
                        string[] camposMostrar = g_frm_P_EntradaMercanciaLinea_Trazabilidad.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Split(',');
                        // Accumulates a leading space plus the value of each listed property that
                        // is not null.
                        string str_valor = "";

                        /// Limpiar t extensión del nombre pantalla
                        if (g_frm_P_EntradaMercanciaLinea_Trazabilidad.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None).Count() > 1)
                            g_frm_P_EntradaMercanciaLinea_Trazabilidad.P_Base_TituloPantalla = g_frm_P_EntradaMercanciaLinea_Trazabilidad.P_Base_TituloPantalla.Split(new string[] { " [" }, StringSplitOptions.None)[0];

                        // The title was just cut back to the text before " [", so repeated loads
                        // do not stack suffixes.
                        foreach (var stgCampo in camposMostrar)
                        {
                            // Properties with a null value are skipped. Values 7 and L1 give " 7
                            // L1", and the title then ends in " [ 7 L1] -Modificar".
                            if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Modelo.GetType().GetProperty(stgCampo).GetValue(g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Modelo, null) != null)
                            {
                                str_valor += " " + g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Modelo.GetType().GetProperty(stgCampo).GetValue(g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Modelo, null);
                            }
                        }

                        // When every listed value is null, no suffix is added and the title stays
                        // bare.
                        if (str_valor != "")
                            g_frm_P_EntradaMercanciaLinea_Trazabilidad.P_Base_TituloPantalla += " [" + str_valor + "] -Modificar";
                    }

                    // The top menu entry for this form is located by its Tag.
                    Variables.G_EMS_CONTROL_MENUSUPERIOR.Add_Texto_NombrePantalla_Descripciones(g_frm_P_EntradaMercanciaLinea_Trazabilidad.Tag.ToString(), str_TituloPantalla);

                    #endregion

                    // Filling the controls is not a user change, so the modified flag is cleared
                    // last, after every control has been set.
                    g_frm_P_EntradaMercanciaLinea_Trazabilidad.P_Base_SeModificoDatosPantalla = false;
                }

            }
            catch (Control_Errores)
            {
                // Control_Errores is not logged again here; any other exception is logged before
                // the method returns false.
                bol_TodoCorrecto = false;
            }
            catch (Exception ee)
            {
                Control_Errores.Errores_Log("", ee, "P_EntradaMercanciaLinea_Trazabilidad_Controladora/CargarDatos");

                bol_TodoCorrecto = false;
            }

            return bol_TodoCorrecto;
        }

        #endregion

        #region "MÉTODOS PARA GRABAR LOS DATOS DE LA PANTALLA"

        /// <summary>
        /// False while a load is running. RecargarDatos clears it before the worker starts, and the
        /// Completed handler or the failure path sets it back to true.
        /// </summary>
        public bool g_bol_CargarDatos_Termino = true;

        /// <summary>
        /// Outcome of the last save; ComprobarCambios returns it after waiting for the save worker.
        /// </summary>
        public bool g_bol_GrabarDatos_TerminoCorrectamente = true;

        /// <summary>
        /// Copied from the GrabarDatos argument so that the Completed handler, which runs later,
        /// knows whether to clear the screen.
        /// </summary>
        public bool g_bol_GrabarDatos_VaciarDatos = false;

        /// <summary>
        /// Método que graba los datos introducidos en la pantalla
        /// </summary>
        /// <param name="_bol_GrabarDatos_VaciarDatos">Indica si después de Grabar el registro, se vacian los datos de la pantalla. Sino se vacian es para modificar el registro grabado.</param>
        public void GrabarDatos(bool _bol_GrabarDatos_VaciarDatos)
        {
            try
            {
                // Two warnings run on the UI thread before any worker starts: an unknown lot code,
                // and quantities above what remains. Each one is a yes/no question, and answering
                // no to either stops the save without showing the waiting form.
                bool bol_HacerGrabado = true;

                g_bol_GrabarDatos_VaciarDatos = _bol_GrabarDatos_VaciarDatos;

                /// Posible advertencia
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = Advertencia_LoteNoExiste();

                if (!mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    /// Mensaje de validación
                    if (!Mensajes.MostrarMensaje_Pregunta(mdl_INTERNO_ValorDevuelto_Modelo.Mensaje))
                    {
                        bol_HacerGrabado = false;
                    }
                }

                // The quantity warning is evaluated only after the lot warning was either accepted
                // or not raised.
                if (bol_HacerGrabado)
                {
                    /// Posible advertencia
                    mdl_INTERNO_ValorDevuelto_Modelo = Advertencia_CantidadEntradaMercanciaLinea_Trazabilidad_Superior_CantidadEntradaMercanciaLinea();

                    if (!mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                    {
                        /// Mensaje de validación
                        if (!Mensajes.MostrarMensaje_Pregunta(mdl_INTERNO_ValorDevuelto_Modelo.Mensaje))
                        {
                            bol_HacerGrabado = false;
                        }
                    }
                }

                if (bol_HacerGrabado)
                {

                    /// Indicar que ha empezado el grabado
                    g_bol_GrabarDatos_TerminoCorrectamente = true;

                    /// Poner pantalla en modo espera
                    g_frm_P_EntradaMercanciaLinea_Trazabilidad.Enabled = false;

                    /// Mostrar animación
                    g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GRABANDODATOS());

                    // A fresh worker is created for each save. Validation runs inside the worker,
                    // so a validation error reaches the user through the Completed handler rather
                    // than here.
                    g_obj_TareaAsincrona_GrabarDatos = new System.ComponentModel.BackgroundWorker();
                    g_obj_TareaAsincrona_GrabarDatos.DoWork += new System.ComponentModel.DoWorkEventHandler(TareaAsincrona_GrabarDatos_DoWork);
                    g_obj_TareaAsincrona_GrabarDatos.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(TareaAsincrona_GrabarDatos_Completed);

                    g_obj_TareaAsincrona_GrabarDatos.RunWorkerAsync();

                    // Blocks until TareaAsincrona_GrabarDatos_Completed closes the waiting form,
                    // so callers such as ComprobarCambios usually see the save finished when this
                    // returns.
                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception ee)
            {
                /// Indicar que ha habido una excepción en el grabado
                g_bol_GrabarDatos_TerminoCorrectamente = false;

                /// Cerrar ventada de carga de datos de la pantalla
                if (g_frm_PE_Esperando != null)
                {
                    // A failure while preparing the save marks it failed, closes the waiting form,
                    // re-enables the screen, logs the error and shows the general save message.
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                g_frm_P_EntradaMercanciaLinea_Trazabilidad.Enabled = true;

                Control_Errores.Errores_Log("", ee, "P_EntradaMercanciaLinea_Trazabilidad_Controladora/GrabarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA());
            }
        }
        /// <summary>
        /// Tarea Asíncrona del grabado de datos
        /// </summary>
        private void TareaAsincrona_GrabarDatos_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Starts as success and is returned through e.Result in finally, as in the load
            // worker.
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                // Validation runs first. GrabarDatos_Final, which opens the transaction, is
                // reached only when every check passes; otherwise the validation result, with the
                // control to focus, is returned as is.
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo_Validar = ValidarDatos();

                if (mdl_INTERNO_ValorDevuelto_Modelo_Validar.TodoCorrecto)
                {
                    mdl_INTERNO_ValorDevuelto_Modelo = GrabarDatos_Final();
                }
                else
                {
                    mdl_INTERNO_ValorDevuelto_Modelo = mdl_INTERNO_ValorDevuelto_Modelo_Validar;
                }
            }
            catch (System.Threading.ThreadAbortException Tae)
            {
                // Each failure path replaces any message with the general save error. Only the
                // thread-abort and generic paths log.
                Control_Errores.Errores_Log("", Tae, "P_EntradaMercanciaLinea_Trazabilidad_Controladora/TareaAsincrona_GrabarDatos_DoWork");

                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
            }
            catch (Control_Errores)
            {
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
            }
            catch (Exception ee)
            {
                Control_Errores.Errores_Log("", ee, "P_EntradaMercanciaLinea_Trazabilidad_Controladora/TareaAsincrona_GrabarDatos_DoWork");

                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
            }
            finally
            {
                // Always set, so the Completed handler can cast e.Result without checking for
                // null.
                e.Result = mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }
        /// <summary>
        /// Después de la Tarea Asíncrona del grabado, si no ha habido excepciones
        /// </summary>
        private void TareaAsincrona_GrabarDatos_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            /// Cerrar ventada de carga de datos de la pantalla
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            // Re-enabled before the result is examined, so the message box and focus changes below
            // act on an enabled form.
            g_frm_P_EntradaMercanciaLinea_Trazabilidad.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (!mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    // Records the failure for ComprobarCambios, which returns this flag.
                    g_bol_GrabarDatos_TerminoCorrectamente = false;

                    if (mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);

                        // Objeto, set by ValidarDatos, names the control to focus; for example,
                        // the quantity box when it was empty.
                        if (mdl_INTERNO_ValorDevuelto_Modelo.Objeto != null)
                        {
                            Funciones.Poner_Foco_Objeto(g_frm_P_EntradaMercanciaLinea_Trazabilidad, mdl_INTERNO_ValorDevuelto_Modelo.Objeto);
                        }
                    }
                }
                else
                {
                    // The origin screen receives the option, then an id, then the promotion flag.
                    // The id is the saved record's id when opened from the line screen, or the
                    // line id when opened from the header screen; any other origin gets only two
                    // elements.
                    List<object> lstObject = new List<object>();

                    /// Tipo Acción
                    lstObject.Add(g_frm_P_EntradaMercanciaLinea_Trazabilidad.g_mdl_PRV_OpcionesDetalle.opcion);

                    /// Identificador del registro
                    if (g_frm_P_EntradaMercanciaLinea_Trazabilidad.P_Base_PantallaOrigen.Name.Equals("P_EntradaMercanciaLinea"))
                    {
                        lstObject.Add(mdl_INTERNO_ValorDevuelto_Modelo.Id);
                    }
                    else if (g_frm_P_EntradaMercanciaLinea_Trazabilidad.P_Base_PantallaOrigen.Name.Equals("P_EntradaMercanciaCabecera"))
                    {
                        lstObject.Add(g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.id);
                    }

                    lstObject.Add(g_bol_EsLineaArticuloEnPromocion);

                    // TipoAccion from the save result is passed along with the list so the origin
                    // screen can apply the change.
                    g_frm_P_EntradaMercanciaLinea_Trazabilidad.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(lstObject, mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion);

                    /// Vaciar datos
                    if (g_bol_GrabarDatos_VaciarDatos)
                    {
                        // In clearing mode the screen is emptied and the record model set to null,
                        // so the next save inserts. The line is then re-read so that the totals
                        // and proposed quantities include the record just saved.
                        VaciarDatos();
                        Datos_Iniciales(true);
                    }
                    else
                    {
                        // In keep mode the saved record is re-read by the returned id. A second
                        // save then updates it and sends its stored values as the previous ones.
                        g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Modelo = g_obj_COM_EntradasMercanciaLineas_Trazabilidad_Datos.Obtener(mdl_INTERNO_ValorDevuelto_Modelo.Id);
                    }

                    // Focus goes to the lot code so the next entry can start there.
                    Funciones.Poner_Foco_Objeto(g_frm_P_EntradaMercanciaLinea_Trazabilidad, g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_F3_SoloSeleccion_Simple_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TextBox_Codigo);

                    /// Indicar que no hay cambios pendientes de guardar en la pantalla
                    g_frm_P_EntradaMercanciaLinea_Trazabilidad.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Exception ee)
            {
                // Errors in this handler are only logged, with no message shown to the user.
                Control_Errores.Errores_Log("", ee, "P_EntradaMercanciaLinea_Trazabilidad_Controladora/TareaAsincrona_GrabarDatos_Completed");
            }
        }

        #region "ADVERTENCIAS ANTES DE GRABAR"

        /// <summary>
        /// Advertencia si el lote a grabar no existe, y es nuevo
        /// </summary>
        /// <returns></returns>
        public INTERNO_ValorDevuelto_Modelo Advertencia_LoteNoExiste()
        {
            // Starts as success, so an empty code or an already selected lot raises no warning;
            // ValidarDatos rejects an empty code later.
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                /// Comprobar que si el lote no existe, lo creará
                if (g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_F3_SoloSeleccion_Simple_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_Codigo.Trim().Length != 0 && g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_F3_SoloSeleccion_Simple_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_Id == -1)
                {
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_ADVERTENCIA_NOEXISTEREGISTRO_SEVAACREAR(g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_F3_SoloSeleccion_Simple_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_Titulo);
                }
            }
            catch (Control_Errores)
            {
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception ee)
            {
                Control_Errores.Errores_Log("", ee, "P_EntradaMercanciaLinea_Trazabilidad_Controladora/Advertencia_LoteNoExiste");

                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }


            return mdl_INTERNO_ValorDevuelto_Modelo;
        }

        /// <summary>
        /// Advertencia si la cantidad de la trazabilidad es superior a la cantidad de la línea de
        /// </summary>
        /// <returns></returns>
        public INTERNO_ValorDevuelto_Modelo Advertencia_CantidadEntradaMercanciaLinea_Trazabilidad_Superior_CantidadEntradaMercanciaLinea()
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                // Collects one line per exceeded quantity; it stays blank when neither check
                // fires.
                string str_Mensaje = "";

                /// Cantidad
                decimal dcm_CantidadTrazabilidadDiferencia = decimal.Parse(g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_Label_SinColor_DiferenciaPrincipal_Valor.Text.Replace(".", ","));
                // The difference label was filled by Datos_Iniciales or CargarDatos. Dots are
                // replaced by commas before decimal.Parse, which uses the current culture, and an
                // empty quantity box counts as zero.
                decimal dcm_CantidadTrazabilidadNueva = (g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_TextBox_Cantidad.Text.Trim().Length > 0 ? decimal.Parse(g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_TextBox_Cantidad.Text.Replace(".", ",")) : decimal.Zero);

                // Warns only when the new quantity exceeds the remaining difference. With a
                // difference of 40, entering 40 passes and 41 warns.
                if (dcm_CantidadTrazabilidadDiferencia < dcm_CantidadTrazabilidadNueva)
                {
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    // Each warning line names the field's label and, for promotional lines, adds
                    // the promotion text.
                    str_Mensaje = Mensajes.G_STR_ADVERTENCIA_CANTIDADMOVIMIENTO_SOBREPASADO(g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_Label_Cantidad.Text, g_str_ArticuloEnPromocion_Texto) + Environment.NewLine;
                }

                /// Segunda Unidad
                if (g_frm_P_EntradaMercanciaLinea_Trazabilidad.Panel_SegundaUnidad.Visible)
                {
                    // The second unit is checked the same way, but only when its panel is visible.
                    // Its line is appended after the main one.
                    decimal dcm_CantidadTrazabilidadDiferencia_2 = decimal.Parse(g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_Label_SinColor_DiferenciaRelacionado_Valor.Text.Replace(".", ","));
                    decimal dcm_CantidadTrazabilidadNueva_2 = (g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_TextBox_SegundaUnidad.Text.Trim().Length > 0 ? decimal.Parse(g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_TextBox_SegundaUnidad.Text.Replace(".", ",")) : decimal.Zero);

                    if (dcm_CantidadTrazabilidadDiferencia_2 < dcm_CantidadTrazabilidadNueva_2)
                    {
                        mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        str_Mensaje += Mensajes.G_STR_ADVERTENCIA_CANTIDADMOVIMIENTO_SOBREPASADO(g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_Label_SegundaUnidad.Text, g_str_ArticuloEnPromocion_Texto) + Environment.NewLine;
                    }
                }

                // When either check fired, the continue question is appended, giving the full text
                // that GrabarDatos asks.
                if (str_Mensaje.Trim().Length > 0)
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = str_Mensaje + Mensajes.G_STR_ADVERTENCIA_DESEACONTINUAR();

            }
            catch (Control_Errores)
            {
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception ee)
            {
                Control_Errores.Errores_Log("", ee, "P_EntradaMercanciaLinea_Trazabilidad_Controladora/Advertencia_CantidadEntradaMercanciaLinea_Trazabilidad_Superior_CantidadEntradaMercanciaLinea");

                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }

            return mdl_INTERNO_ValorDevuelto_Modelo;
        }

        #endregion

        /// <summary>
        /// Método que valida los datos introducidos en la pantalla
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo ValidarDatos()
        {
            // Checks run in order: expiry date, quantity, second unit, then lot code. Each is
            // skipped once an earlier one has failed, so only the first problem is reported, with
            // Objeto set to the control to focus.
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                /// Comprobar que la Fecha de Caducidad es correcta
                if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    // Spaces and slashes are trimmed from the masked date text before validation.
                    // Only result 2 of Fecha_Validacion is rejected here; any other value lets the
                    // save continue.
                    int int_ErrorFecha = Funciones.Fecha_Validacion(g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_FechaSeleccion_FechaCaducidad.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }));

                    /// Error 2: error de dato con formato
                    if (int_ErrorFecha == 2)
                    {
                        mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_FechaSeleccion_FechaCaducidad.Selsaro_FechaSeleccion_Descripcion);
                        mdl_INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_FechaSeleccion_FechaCaducidad;
                    }
                }

                /// Cantidad
                if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto && g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_TextBox_Cantidad.Text.Trim().Length == 0)
                {
                    // Only emptiness is checked here. The text is parsed later in
                    // GrabarDatos_Final, where a value that does not parse throws inside the
                    // transaction and fails the save with the general message.
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_Label_Cantidad.Text);
                    mdl_INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_TextBox_Cantidad;
                }

                /// Segunda Unidad
                if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto && g_frm_P_EntradaMercanciaLinea_Trazabilidad.Panel_SegundaUnidad.Visible && g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_TextBox_SegundaUnidad.Text.Trim().Length == 0)
                {
                    // The second-unit quantity is required only while its panel is visible, which
                    // depends on the line having related packaging.
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_Label_SegundaUnidad.Text);
                    mdl_INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_TextBox_SegundaUnidad;
                }
                
                /// Seleccionar Artículo Trazabilidad
                if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    // A lot code is required, but it need not exist: an unknown code with selector
                    // id -1 is created by GrabarDatos_Final.
                    if (g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_F3_SoloSeleccion_Simple_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_Codigo.Trim().Length == 0)
                    {
                        mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                        mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_F3_SoloSeleccion_Simple_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_Titulo);
                        mdl_INTERNO_ValorDevuelto_Modelo.Objeto = g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_F3_SoloSeleccion_Simple_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TextBox_Codigo;
                    }
                }
            }
            catch (Control_Errores)
            {
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception ee)
            {
                Control_Errores.Errores_Log("", ee, "P_EntradaMercanciaLinea_Trazabilidad_Controladora/ValidarDatos");

                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }


            return mdl_INTERNO_ValorDevuelto_Modelo;
        }

        /// <summary>
        /// Three writes share one TransactionScope: the lot through the masters library, the lot's
        /// daily movement, and the traceability record. Complete is called only after the last
        /// write succeeds. Every other exit disposes the scope without completing it, so enlisted
        /// writes are rolled back.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo GrabarDatos_Final()
        {
            /// Inicializar valor de devolución
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            /// Iniciar Transacción
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    // Stays -1 until the lot save returns its id.
                    Int64 lng_IdArticuloTrazabilidad_Nuevo = -1;

                    /// Fecha Caducidad
                    DateTime? dat_fechaCaducidad = null;
                    // Null second-unit quantity sent to the daily movement when the panel is
                    // hidden.
                    decimal? dcm_Cantidad_SegundaUnidad_Actual_Nulo = null;
                    // An empty date field, after trimming spaces and slashes, leaves the expiry
                    // null. Otherwise the text must match dd/MM/yyyy exactly: a two-digit day, a
                    // two-digit month and a four-digit year separated by slashes.
                    if (g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_FechaSeleccion_FechaCaducidad.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }) != "")
                        dat_fechaCaducidad = DateTime.ParseExact(g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_FechaSeleccion_FechaCaducidad.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture);

                    /// Actualizar tabla de artículos trazabilidad si el lote no existe.
                    MAE_Articulos_Trazabilidad mdl_MAE_Articulos_Trazabilidad = new MAE_Articulos_Trazabilidad();

                    // Same test as Advertencia_LoteNoExiste. A typed code with selector id -1
                    // creates a new lot (id -1); any other case updates the selected lot by its
                    // id.
                    if (g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_F3_SoloSeleccion_Simple_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_Codigo.Trim().Length != 0 && g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_F3_SoloSeleccion_Simple_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_Id == -1)
                    {
                        /// Crear lote
                        mdl_MAE_Articulos_Trazabilidad.id = -1;

                        // A new lot is marked as having stock when the entered quantity is above
                        // zero: 5 gives true, 0 gives false. This parse uses the current culture
                        // without the dot-to-comma replacement that the warnings apply.
                        if (decimal.Parse(g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_TextBox_Cantidad.Text) > decimal.Zero)
                            mdl_MAE_Articulos_Trazabilidad.tieneStock = true;
                        else
                            mdl_MAE_Articulos_Trazabilidad.tieneStock = false;
                    }
                    else
                    {
                        /// Actualizar lote
                        mdl_MAE_Articulos_Trazabilidad.id = g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_F3_SoloSeleccion_Simple_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_Id;
                        // An existing lot keeps the stock flag that CargarDatos stored in the
                        // selector.
                        mdl_MAE_Articulos_Trazabilidad.tieneStock = (bool?)g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_F3_SoloSeleccion_Simple_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_DatosAuxiliares_1;
                    }

                    // Code, expiry, observations and article always come from the form and the
                    // line, so saving a record also overwrites these fields on an existing lot.
                    mdl_MAE_Articulos_Trazabilidad.lote = g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_F3_SoloSeleccion_Simple_ArticuloTrazabilidad.Selsaro_F3_SoloSeleccion_Simple_Codigo;
                    mdl_MAE_Articulos_Trazabilidad.fechaCaducidad = dat_fechaCaducidad;

                    mdl_MAE_Articulos_Trazabilidad.observaciones = g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_TextBox_Observaciones.Text;

                    mdl_MAE_Articulos_Trazabilidad.idArticulo = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idArticulo;

                    // The masters library is loaded by file name from the configured folder, and
                    // its options class is instantiated to call a non-public instance method by
                    // name. The option code selects the article-lot table, and the model is the
                    // lot to insert or update.
                    Assembly oAssembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                    Type oType = oAssembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_OPCIONES);
                    object oInstance = Activator.CreateInstance(oType);
                    MethodInfo oMethodInfo = oInstance.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_GRABAR_REGISTRO, BindingFlags.Instance | BindingFlags.NonPublic);
                    object[] lst_parametros = new object[] { Variables.G_STR_OPCION_MAE_ARTICULOS_TRAZABILIDAD, mdl_MAE_Articulos_Trazabilidad };
                    mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)oMethodInfo.Invoke(oInstance, lst_parametros);

                    // A failed lot save is returned straight away; the scope is disposed without
                    // Complete.
                    if (!mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                    {
                        ts.Dispose();
                        return mdl_INTERNO_ValorDevuelto_Modelo;
                    }

                    lng_IdArticuloTrazabilidad_Nuevo = mdl_INTERNO_ValorDevuelto_Modelo.Id;

                    /// Actualizar ArticuloTrazabilidadDiario
                    INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo = new INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo();
                    // The daily movement is described as an entries document whose current values
                    // come from the form, the header and the line.
                    mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.TipoDocumento = Variables.G_MDL_TIPODOCUMENTOS_MOVIMIENTOSARTICULOS_ENTRADASMERCANCIA.Codigo;

                    mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdArticulotrazabilidad_Actual = lng_IdArticuloTrazabilidad_Nuevo;
                    mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdArticulo_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idArticulo;
                    mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Fecha_Actual = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;
                    mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdDelegacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion;
                    mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdAlmacen_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idAlmacen;
                    mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdUbicacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idUbicacion;
                    // The entered quantities are parsed again here; the second unit is sent only
                    // when its panel is visible.
                    mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Cantidad_Actual = decimal.Parse(g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_TextBox_Cantidad.Text);
                    mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Cantidad_SegundaUnidad_Actual = (g_frm_P_EntradaMercanciaLinea_Trazabilidad.Panel_SegundaUnidad.Visible ? (decimal?)decimal.Parse(g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_TextBox_SegundaUnidad.Text) : dcm_Cantidad_SegundaUnidad_Actual_Nulo);
                    mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.TipoCompraVentaOpcion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.GEN_TiposCompraVenta.opcion;
                    mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Relacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.relacion;
                    mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Operacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.operacion;

                    // When a record was loaded, the movement is a modification. The previous
                    // values carry the record's stored lot and quantities, together with the
                    // line's article, warehouse, location and the header's date and delegation.
                    if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Modelo != null)
                    {
                        mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Modificacion = true;

                        mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdArticulotrazabilidad_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Modelo.idArticulo_Trazabilidad;
                        mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdArticulo_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idArticulo;
                        mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Fecha_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;
                        mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdDelegacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion;
                        mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdAlmacen_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idAlmacen;
                        mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdUbicacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idUbicacion;
                        mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.TipoCompraVentaOpcion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.GEN_TiposCompraVenta.opcion;
                        mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Cantidad_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Modelo.cantidad;
                        mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Cantidad_SegundaUnidad_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Modelo.segundaUnidad_cantidad;
                        mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Relacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.relacion;
                        mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Operacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.operacion;
                    }
                    else
                    {
                        // For a new record Modificacion is false and every previous value is null,
                        // except the two text fields, which are set to empty strings.
                        mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Modificacion = false;

                        mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdArticulotrazabilidad_Anterior = null;
                        mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdArticulo_Anterior = null;
                        mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Fecha_Anterior = null;
                        mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdDelegacion_Anterior = null;
                        mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdAlmacen_Anterior = null;
                        mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdUbicacion_Anterior = null;
                        mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.TipoCompraVentaOpcion_Anterior = "";
                        mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Cantidad_Anterior = null;
                        mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Cantidad_SegundaUnidad_Anterior = null;
                        mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Relacion_Anterior = null;
                        mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Operacion_Anterior = "";
                    }

                    // The traceability record is written only when this movement update succeeds.
                    mdl_INTERNO_ValorDevuelto_Modelo = Funciones_ArticuloTrazabilidadMovimientosDiario.Actualizar_ArticuloTrazabilidadMovimientoDiario(mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo);

                    if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                    {
                        COM_EntradasMercanciaLineas_Trazabilidad mdl_COM_EntradasMercanciaLineas_Trazabilidad = new COM_EntradasMercanciaLineas_Trazabilidad();
                        // The loaded record's id updates that record; -1 is used for a new one.
                        mdl_COM_EntradasMercanciaLineas_Trazabilidad.id = (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Modelo != null ? g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Modelo.id : -1);
                        mdl_COM_EntradasMercanciaLineas_Trazabilidad.idArticulo_Trazabilidad = lng_IdArticuloTrazabilidad_Nuevo;
                        mdl_COM_EntradasMercanciaLineas_Trazabilidad.cantidad = decimal.Parse(g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_TextBox_Cantidad.Text);
                        
                        // The second-unit quantity is stored only while its panel is visible;
                        // otherwise it is null.
                        if (g_frm_P_EntradaMercanciaLinea_Trazabilidad.Panel_SegundaUnidad.Visible)
                            mdl_COM_EntradasMercanciaLineas_Trazabilidad.segundaUnidad_cantidad = decimal.Parse(g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_TextBox_SegundaUnidad.Text);
                        else
                            mdl_COM_EntradasMercanciaLineas_Trazabilidad.segundaUnidad_cantidad = null;

                        mdl_COM_EntradasMercanciaLineas_Trazabilidad.fechaBorrado = null;

                        mdl_COM_EntradasMercanciaLineas_Trazabilidad.idEntradaMercanciaLinea = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.id;

                        /// Grabar Registro
                        mdl_INTERNO_ValorDevuelto_Modelo = g_obj_COM_EntradasMercanciaLineas_Trazabilidad_Datos.Grabar(mdl_COM_EntradasMercanciaLineas_Trazabilidad);

                        // Complete is called only here. Disposing the scope without it, on any
                        // other path, rolls back the enlisted writes.
                        if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                            ts.Complete();
                    }

                    ts.Dispose();
                }
                catch (Control_Errores)
                {
                    // Errors replace the result with the general save message, and the scope is
                    // disposed without completing.
                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                    ts.Dispose();
                }
                catch (Exception ee)
                {
                    Control_Errores.Errores_Log("", ee, "P_EntradaMercanciaLinea_Trazabilidad_Controladora/GrabarDatos_Final");

                    mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                    ts.Dispose();
                }

                /// Terminar Transacción
            }

            // Returns the last result produced: a lot save failure, a movement failure, an
            // exception message, or the record save result with its Id.
            return mdl_INTERNO_ValorDevuelto_Modelo;
        }

        #endregion

        #region "MÉTODOS PARA BORRAR LOS DATOS DE LA PANTALLA"

        /// <summary>
        /// Método que borra los datos de la pantalla
        /// </summary>
        public void BorrarDatos()
        {
            try
            {
                // Nothing happens unless the user confirms the deletion.
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
                {
                    g_frm_P_EntradaMercanciaLinea_Trazabilidad.Enabled = false;

                    /// Mostrar animación
                    g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    // A fresh worker per delete; ShowDialog below blocks until the Completed
                    // handler closes the waiting form.
                    g_obj_TareaAsincrona_BorrarDatos = new System.ComponentModel.BackgroundWorker();
                    g_obj_TareaAsincrona_BorrarDatos.DoWork += new System.ComponentModel.DoWorkEventHandler(TareaAsincrona_BorrarDatos_DoWork);
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(TareaAsincrona_BorrarDatos_Completed);

                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerAsync();

                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception ee)
            {
                /// Cerrar ventada de carga de datos de la pantalla
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                g_frm_P_EntradaMercanciaLinea_Trazabilidad.Enabled = true;

                Control_Errores.Errores_Log("", ee, "P_EntradaMercanciaLinea_Trazabilidad_Controladora/BorrarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }
        /// <summary>
        /// Tarea Asíncrona del borrado de datos
        /// </summary>
        private void TareaAsincrona_BorrarDatos_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                // Any exception from BorrarDatos_Final is turned into the general delete message
                // in the catches below.
                mdl_INTERNO_ValorDevuelto_Modelo = BorrarDatos_Final();
            }
            catch (System.Threading.ThreadAbortException Tae)
            {
                Control_Errores.Errores_Log("", Tae, "P_EntradaMercanciaLinea_Trazabilidad_Controladora/TareaAsincrona_BorrarDatos_DoWork");

                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
            }
            catch (Control_Errores)
            {
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
            }
            catch (Exception ee)
            {
                Control_Errores.Errores_Log("", ee, "P_EntradaMercanciaLinea_Trazabilidad_Controladora/TareaAsincrona_BorrarDatos_DoWork");

                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
            }
            finally
            {
                e.Result = mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }
        /// <summary>
        /// Después de la Tarea Asíncrona del borrado, si no ha habido excepciones
        /// </summary>
        private void TareaAsincrona_BorrarDatos_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            /// Cerrar ventada de carga de datos de la pantalla
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            g_frm_P_EntradaMercanciaLinea_Trazabilidad.Enabled = true;

            try
            {
                INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = (INTERNO_ValorDevuelto_Modelo)e.Result;

                if (!mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                {
                    if (mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
                    }
                }
                else
                {
                    // The origin screen receives the option, an id and the promotion flag, as
                    // after a save.
                    List<object> lstObject = new List<object>();

                    /// Tipo Acción
                    lstObject.Add(g_frm_P_EntradaMercanciaLinea_Trazabilidad.g_mdl_PRV_OpcionesDetalle.opcion);

                    /// Identificador del registro
                    if (g_frm_P_EntradaMercanciaLinea_Trazabilidad.P_Base_PantallaOrigen.Name.Equals("P_EntradaMercanciaLinea"))
                    {
                        // For the line screen the deleted id is wrapped in a List<Int64>, whereas
                        // the save path passes a single id. For the header screen the line id is
                        // passed, as in the save path.
                        List<Int64> lstLng = new List<Int64>();
                        lstLng.Add(mdl_INTERNO_ValorDevuelto_Modelo.Id);
                        lstObject.Add(lstLng);
                    }
                    else if (g_frm_P_EntradaMercanciaLinea_Trazabilidad.P_Base_PantallaOrigen.Name.Equals("P_EntradaMercanciaCabecera"))
                    {
                        lstObject.Add(g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.id);
                    }

                    lstObject.Add(g_bol_EsLineaArticuloEnPromocion);

                    g_frm_P_EntradaMercanciaLinea_Trazabilidad.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(lstObject, mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion);

                    /// Indicar que no hay cambios pendientes de guardar en la pantalla
                    g_frm_P_EntradaMercanciaLinea_Trazabilidad.P_Base_SeModificoDatosPantalla = false;

                    // The modified flag is cleared first, so ComprobarCambios would find nothing
                    // to save, and then the screen exits.
                    g_frm_P_EntradaMercanciaLinea_Trazabilidad.Salir_P_Base();
                }
            }
            catch (Exception ee)
            {
                Control_Errores.Errores_Log("", ee, "P_EntradaMercanciaLinea_Trazabilidad_Controladora/TareaAsincrona_BorrarDatos_Completed");
            }
        }

        /// <summary>
        /// Método que borra los datos definitivamente en la BBDD
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final()
        {
            // Inside one TransactionScope, the daily movement is updated to zero quantities for
            // the record's lot, and then the record is deleted. Complete runs only when both steps
            // succeed. Nothing is written when no record is loaded.
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
                {
                /// Actualizar ArticuloTrazabilidadDiario
                if (g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Modelo != null)
                {
                    /// Actualizar ArticuloTrazabilidadDiario
                    INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo = new INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo();
                    mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.TipoDocumento = Variables.G_MDL_TIPODOCUMENTOS_MOVIMIENTOSARTICULOS_ENTRADASMERCANCIA.Codigo;

                    mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdArticulo_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idArticulo;
                    mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdArticulotrazabilidad_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Modelo.idArticulo_Trazabilidad;
                    mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Fecha_Actual = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;
                    mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdDelegacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion;
                    mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdAlmacen_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idAlmacen;
                    mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdUbicacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idUbicacion;
                    // Current quantities are zero and previous quantities are the stored ones. A
                    // record of 20 units is therefore sent as a change from 20 to 0 in the same
                    // lot, article, warehouse and location.
                    mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Cantidad_Actual = 0;
                    mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Cantidad_SegundaUnidad_Actual = (decimal?)0;
                    mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.TipoCompraVentaOpcion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.GEN_TiposCompraVenta.opcion;
                    mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Relacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.relacion;
                    mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Operacion_Actual = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.operacion;

                    mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Modificacion = true;

                    mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdArticulo_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idArticulo;
                    mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdArticulotrazabilidad_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Modelo.idArticulo_Trazabilidad;
                    mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Fecha_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha;
                    mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdDelegacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.idDelegacion;
                    mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdAlmacen_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idAlmacen;
                    mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.IdUbicacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.idUbicacion;
                    mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.TipoCompraVentaOpcion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.GEN_TiposCompraVenta.opcion;
                    mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Cantidad_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Modelo.cantidad;
                    mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Cantidad_SegundaUnidad_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Modelo.segundaUnidad_cantidad;
                    mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Relacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.relacion;
                    mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo.Operacion_Anterior = g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.operacion;

                    mdl_INTERNO_ValorDevuelto_Modelo = Funciones_ArticuloTrazabilidadMovimientosDiario.Actualizar_ArticuloTrazabilidadMovimientoDiario(mdl_INTERNO_ArticuloTrazabilidadDiarioActualizar_Documentos_Modelo);

                    if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                    {
                        /// Borrar línea
                        mdl_INTERNO_ValorDevuelto_Modelo = g_obj_COM_EntradasMercanciaLineas_Trazabilidad_Datos.Borrar(g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Modelo != null ? g_mdl_INTERNO_COM_EntradasMercanciaLineas_Trazabilidad_Modelo.id : -1);

                        if (mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
                            ts.Complete();
                    }
                }
                }
            }
            catch (Control_Errores)
            {
                // Both catches replace the result with the general delete message; the scope has
                // already been disposed by its using block.
                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
            }
            catch (Exception ee)
            {
                Control_Errores.Errores_Log("", ee, "P_EntradaMercanciaLinea_Trazabilidad_Controladora/BorrarDatos_Final");

                mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
            }

            return mdl_INTERNO_ValorDevuelto_Modelo;
        }

        #endregion

        #region "MÉTODOS DE SELECCIÓN"
        
        /// <summary>
        /// Takes the id of a lot picked in the selector. It reads that lot through the masters data
        /// class, found by name via reflection, and copies its expiry date and observations into
        /// the form.
        /// </summary>
        public void RecargarDatos_TrazabilidadArticulo_Seleccionado(Int64 _lng_idArticulo_Trazabilidad)
        {
            try
            {
                Assembly oAssembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type oType = oAssembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object oInstance = Activator.CreateInstance(oType);
                // The method is a non-public instance method whose name comes from Variables; its
                // single argument is the lot id.
                MethodInfo oMethodInfo = oInstance.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOSTRAZABILIDAD_OBTENERMODELO_POR_ID_AUX_1, BindingFlags.Instance | BindingFlags.NonPublic);
                object[] lst_parametros_MaestrosDatos = new object[] { _lng_idArticulo_Trazabilidad };
                g_mdl_MAE_Articulos_Trazabilidad = (MAE_Articulos_Trazabilidad)oMethodInfo.Invoke(oInstance, lst_parametros_MaestrosDatos);
                                
                // A null result leaves the controls untouched.
                if (g_mdl_MAE_Articulos_Trazabilidad != null)
                {
                    if(g_mdl_MAE_Articulos_Trazabilidad.fechaCaducidad.HasValue)
                        g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_FechaSeleccion_FechaCaducidad.Selsaro_FechaSeleccion_Fecha = g_mdl_MAE_Articulos_Trazabilidad.fechaCaducidad.Value.ToString("dd/MM/yyyy");

                    // Observations on the form are replaced with the lot's own text, and are saved
                    // back to the lot by GrabarDatos_Final.
                    g_frm_P_EntradaMercanciaLinea_Trazabilidad.Selsaro_TextBox_Observaciones.Text = g_mdl_MAE_Articulos_Trazabilidad.observaciones;
                }
            }
            catch (Exception ee)
            {
                // Failures are only logged; the form keeps its previous values.
                Control_Errores.Errores_Log("", ee, "P_EntradaMercanciaLinea_Trazabilidad_Controladora/RecargarDatos_TrazabilidadArticulo_Seleccionado");
            }
        }
                
        #endregion

        #region "MOSTRAR REGISTRO CERRADO/VOLCADO"

        /// <summary>
        /// Mostrar si cerrado/volcado
        /// </summary>
        public void Mostrar_CerradoVolcado()
        {
            // Read-only only when g_str_Estado equals the closed constant. The field starts as
            // open, so by default false is passed.
            bool bol_ReadOnly = false;

            if (g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
            {
                bol_ReadOnly = true;
            }

            // SoloLectura.Empezar receives the form and the flag on every call, whether the state
            // is closed or not.
            Selsaro_Aplicacion.Visualizacion.SoloLectura.Empezar(g_frm_P_EntradaMercanciaLinea_Trazabilidad, bol_ReadOnly);

        }
                
        #endregion
    }
}
