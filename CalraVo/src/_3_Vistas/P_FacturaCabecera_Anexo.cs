/*
 * Edits the annex data of one invoice header: company, address, a chain of location pickers, tax
 * ID, phones and notes, with loading, saving and deleting handed to a controller. The constructor
 * records the invoice-header and supplier IDs on that controller and configures the four pickers.
 * The Shown handler then picks add mode or edit mode. Picking a country, province or municipality
 * clears and re-enables the levels below it, in the order country, province, municipality, town.
 * Text changes in the wired fields mark the screen as modified, but only after the controller
 * reports its first load as finished. F2, F5 and F10 trigger save, delete and exit.
 */
#region "REGION USING"
using System;
using System.Windows.Forms;

using Selsaro_Controles;
using Selsaro_Formularios;
using Selsaro_Aplicacion.General;
using BrireRio;
using Selsaro_Aplicacion.Visualizacion;

using CalraVo._3_Vistas.Controladoras;
using System.Collections.Generic;
#endregion


namespace CalraVo._3_Vistas
{
    public partial class P_FacturaCabecera_Anexo : P_Base_Mantenimientos
    {
        #region "REGION VARIABLES GLOBALES"
        
        // CONTROLADORA 
        private P_FacturaCabecera_Anexo_Controladora g_obj_Controladora = null;
        /// <summary>
        /// Starts true and is set to false only by the constructor's catch blocks. Shown reads it
        /// to choose between loading data and showing the load-error message and closing.
        /// </summary>
        private bool g_bol_ConstructorPantalla_Terminado_Correctamente = true;

        // MODELOS PARA LA CARGA AUTOMÁTICA DE DATOS.
        public PRV_OpcionesDetalle g_mdl_PRV_OpcionesDetalle = null;
        internal List<INTERNO_Permisos_Modelo> g_lst_INTERNO_Permisos_Modelo = null;

        #endregion

        #region "PROPIEDADES FORMULARIO"

        /// <summary>
        /// Internal read-only accessors over the designer's private control fields, so code
        /// elsewhere in the assembly can reach these controls without changing the fields' access.
        /// </summary>
        internal Selsaro_F3 Selsaro_F3_Anexos_Pais { get { return ex_usc_F3_P_FacturaCabecera_Anexo_Pais; } }
        internal Selsaro_F3 Selsaro_F3_Anexos_Provincia { get { return ex_usc_F3_P_FacturaCabecera_Anexo_Provincia; } }
        internal Selsaro_F3 Selsaro_F3_Anexos_Municipio { get { return ex_usc_F3_P_FacturaCabecera_Anexo_Municipio; } }
        internal Selsaro_F3 Selsaro_F3_Anexos_Poblacion { get { return ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion; } }

        internal Selsaro_Label Selsaro_Label_Anexos_Empresa { get { return ex_lbl_P_FacturaCabecera_Anexo_Empresa; } }
        internal Selsaro_Label Selsaro_Label_Anexos_Direccion { get { return ex_lbl_P_FacturaCabecera_Anexo_Direccion; } }
        internal Selsaro_Label Selsaro_Label_Anexos_Telefono1 { get { return ex_lbl_P_FacturaCabecera_Anexo_Telefono1; } }
        internal Selsaro_Label Selsaro_Label_Anexos_Telefono2 { get { return ex_lbl_P_FActuraCabecera_Anexo_Telefono2; } }
        internal Selsaro_Label Selsaro_Label_Anexos_Fax { get { return ex_lbl_P_FacturaCabecera_Anexo_Fax; } }
        internal Selsaro_Label Selsaro_Label_Anexos_Observaciones { get { return ex_lbl_P_FacturaCabecera_Anexo_Observaciones; } }

        internal Selsaro_TextBox Selsaro_TextBox_Anexos_Empresa { get { return ex_txt_P_FacturaCabecera_Anexo_Empresa; } }
        internal Selsaro_TextBox Selsaro_TextBox_Anexos_Direccion { get { return ex_txt_P_FacturaCabecera_Anexo_Direccion; } }
        internal Selsaro_TextBox Selsaro_TextBox_Anexos_Telefono1 { get { return ex_txt_P_FacturaCabecera_Anexo_Telefono1; } }
        internal Selsaro_TextBox Selsaro_TextBox_Anexos_Telefono2 { get { return ex_txt_P_FacturaCabecera_Anexo_Telefono2; } }
        internal Selsaro_TextBox Selsaro_TextBox_Anexos_Fax { get { return ex_txt_P_FacturaCabecera_Anexo_Fax; } }
        internal Selsaro_TextBox Selsaro_TextBox_Anexos_Observaciones { get { return ex_txt_P_FacturaCabecera_Anexo_Observaciones; } }
        internal Selsaro_TextBox Selsaro_TextBox_Anexos_CodigoPostal { get { return ex_txt_P_FacturaCabecera_Anexo_CodigoPostal; } }

        internal Selsaro_TextBox_CIFNIF Selsaro_TextBox_Anexos_CIFNIF_NIF { get { return ex_usc_P_FacutraCabecera_Anexos_CIFNIF; } }

        #endregion
               
        #region "EVENTOS FORMULARIO"

        /// <summary>
        /// InitializeComponent sits outside the try, so a failure there leaves the constructor
        /// without being caught here. Inside the try, the base properties are set before the
        /// controller is created. The form stays disabled during setup, and the finally block
        /// enables it again whether setup succeeded or failed.
        /// </summary>
        public P_FacturaCabecera_Anexo(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo, String _str_TituloAuxiliar, Int64 _lng_idFacturaCabecera, Int64 _lng_idProveedor)
        {
            InitializeComponent();
            try 
            {
                Repintar.Empezar(this);

                // VARIABLE PARA PODER REPINTAR DESDE OTROS FORM
                Control.CheckForIllegalCrossThreadCalls = false;
                // PROPIEDADES DE BASE
                base.P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
                // The working date must be set before the company caption below, which formats it
                // as dd/MM/yyyy.
                base.P_Base_FechaTrabajo = _dtt_FechaTrabajo;
                // ACTIVAMOS EL CONTROLADORA QUE CONTENGA LAS FUNCIONES
                g_obj_Controladora = new P_FacturaCabecera_Anexo_Controladora(this);
                // The controller's constructor receives only the form, so these IDs are assigned
                // to its fields afterwards and are not available while the controller is being
                // constructed.
                g_obj_Controladora.g_lng_idFacturaCabecera = _lng_idFacturaCabecera;
                g_obj_Controladora.g_lng_idProveedor = _lng_idProveedor;

                // BLOQUEAMOS LOS BOTONES
                this.ex_btn_P_FacturaCabecera_Anexo_Borrar.Selsaro_Button_Bloqueable = false;
                // Both buttons' Selsaro_Button_Bloqueable values are overridden here, replacing
                // the true set in the designer.
                this.ex_btn_P_FacturaCabecera_Anexo_Grabar.Selsaro_Button_Bloqueable = false;
                // MOSTRAMOS EL TITULO DE LA VENTANA
                base.P_Base_TituloPantalla = "Anexo de la factura " + _str_TituloAuxiliar;
                // MOSTRAMOS LA INFORMACIÓN SELECCIONADA DE LA EMPRESA
                if (base.P_Base_ValoresGenerales != null)
                {
                    // The inner try logs a failure to build the company caption and lets the rest
                    // of the constructor continue.
                    try
                    {
                        base.P_Base_Mantenimientos_InformacionEmpresaSeleccionada = base.P_Base_ValoresGenerales.str_Empresa_Descripcion + " - (" + base.P_Base_FechaTrabajo.ToString("dd/MM/yyyy") + ")";
                    }
                    catch (Exception xEX) { Control_Errores.Errores_Log("", xEX, "P_FacturaCabecera_Auxiliar/P_FacturaCabecera_Auxiliar"); }
                }

                // Controlar_Modificaciones checks Enabled, so text-change events raised while the
                // pickers are configured below are not counted as user edits.
                base.Enabled = false;

                #region "F3 -> INICIALIZAR"

                // Each picker gets the search option it queries and the form that contains it. In
                // the designer, only the country picker starts enabled; the other three wait for
                // the cascade in the Actualizar_ methods to enable them.
                Selsaro_F3_Anexos_Pais.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_PAIS;
                Selsaro_F3_Anexos_Pais.Selsaro_F3_PantallaContenedora = this;

                Selsaro_F3_Anexos_Provincia.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_PROVINCIA;
                Selsaro_F3_Anexos_Provincia.Selsaro_F3_PantallaContenedora = this;

                Selsaro_F3_Anexos_Municipio.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_MUNICIPIO;
                Selsaro_F3_Anexos_Municipio.Selsaro_F3_PantallaContenedora = this;

                Selsaro_F3_Anexos_Poblacion.Selsaro_F3_PRINCIPAL_Opcion_BuscarDatos = Variables.G_STR_OPCION_GEN_POBLACION;
                Selsaro_F3_Anexos_Poblacion.Selsaro_F3_PantallaContenedora = this;

                #endregion
            }
            catch (Control_Errores) { g_bol_ConstructorPantalla_Terminado_Correctamente = false; }
            catch (Exception xEX) { g_bol_ConstructorPantalla_Terminado_Correctamente = false; Control_Errores.Errores_Log("", xEX, "P_FacturaCabecera_Anexo/P_FacturaCabecera_Anexo"); }
            finally { base.Enabled = true; }
        }

        /// <summary>
        /// Handles the first display of the form. A P_Base_TipoAperturaPantalla of 0 is treated as
        /// adding: the first data load runs, the delete button is turned off and focus goes to the
        /// company field. Any other value turns the delete button on and reloads the data. If the
        /// constructor failed, or loading throws, a load-error message is shown and the form exits
        /// through Salir_P_Base.
        /// </summary>
        private void P_FacturaCabecera_Anexo_Shown(object sender, EventArgs e)
        {
            try
            {
                if (this.g_bol_ConstructorPantalla_Terminado_Correctamente)
                {
                    if (base.P_Base_TipoAperturaPantalla == 0)
                    {
                        //AÑADIR
                        base.P_Base_TituloPantalla = base.P_Base_TituloPantalla + " - Añadir";
                        this.g_obj_Controladora.Datos_PrimeraCarga();
                        this.ActivarBotones(false);
                        this.ex_txt_P_FacturaCabecera_Anexo_Empresa.Selsaro_TextBox_Foco();
                    }
                    else
                    {
                        // Here the buttons are enabled before the data is reloaded, whereas in add
                        // mode the load runs before they are disabled.
                        this.ActivarBotones(true);
                        this.g_obj_Controladora.RecargarDatos();
                    }
                }
                else
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                    base.Salir_P_Base();
                }
            }
            catch (Control_Errores) { Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA()); base.Salir_P_Base(); }
            catch (Exception xEX) { Control_Errores.Errores_Log("", xEX, "P_FacturaCabecera_Anexo/P_FacturaCabecera_Anexo_Shown"); Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA()); base.Salir_P_Base(); }
        }

        #endregion

        #region "CONTROL BOTONES"

        /// <summary>
        /// Only the delete button is affected, and only while it is currently enabled. Once
        /// disabled it stays disabled, because calling this with true on a disabled button changes
        /// nothing. The save button is never touched here.
        /// </summary>
        private void ActivarBotones(Boolean _bol_Activar)
        {
            if (this.ex_btn_P_FacturaCabecera_Anexo_Borrar.Enabled) this.ex_btn_P_FacturaCabecera_Anexo_Borrar.Enabled = _bol_Activar;
        }

        private void ex_btn_P_FacturaCabecera_Anexo_Grabar_Click(object sender, EventArgs e)
        {
            Grabar();
        }

        /// <summary>
        /// The save button and the F2 key both come through this method, so they always run the
        /// same controller call.
        /// </summary>
        private void Grabar()
        {
            g_obj_Controladora.GrabarDatos();
        }

        private void ex_btn_P_FacturaCabecera_Anexo_Borrar_Click(object sender, EventArgs e)
        {
            Borrar();
        }

        /// <summary>
        /// The delete button and the F5 key share this path, just as saving does.
        /// </summary>
        private void Borrar()
        {
            g_obj_Controladora.BorrarDatos();
        }

        #endregion

        #region "F3 -> ACCIONES"

        /// <summary>
        /// When a search finishes on one picker, everything below it is cleared, and the cascade
        /// runs from there down to the town picker.
        /// </summary>
        private void ex_usc_F3_P_FacturaCabecera_Anexo_Pais_Selsaro_F3_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            Actualizar_Provincia(true);
        }

        private void ex_usc_F3_P_FacturaCabecera_Anexo_Provincia_Selsaro_F3_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            Actualizar_Municipio(true);
        }

        private void ex_usc_F3_P_FacturaCabecera_Anexo_Municipio_Selsaro_F3_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            Actualizar_Poblacion(true);
        }

        /// <summary>
        /// With _bol_Vaciar true, the province is reset to Id -1 with an empty code, an empty
        /// description and no deletion date. It is then enabled and linked to the country when the
        /// country Id is above 0, or disabled otherwise. With false, the values are kept and only
        /// the enabled state and the parent link are recomputed. The call then passes on to
        /// Actualizar_Municipio with the same flag. Example: picking a country with Id 34 clears
        /// the province, enables it and sets its parent ID to 34. The municipality is cleared next
        /// and, because the province Id is now -1, it is disabled, and so is the town.
        /// </summary>
        public void Actualizar_Provincia(Boolean _bol_Vaciar)
        {
            if (_bol_Vaciar)
            {
                ex_usc_F3_P_FacturaCabecera_Anexo_Provincia.Selsaro_F3_Id = -1;
                ex_usc_F3_P_FacturaCabecera_Anexo_Provincia.Selsaro_F3_Codigo = "";
                ex_usc_F3_P_FacturaCabecera_Anexo_Provincia.Selsaro_F3_Descripcion = "";
                ex_usc_F3_P_FacturaCabecera_Anexo_Provincia.Selsaro_F3_FechaBorrado = null;
            }

            if (ex_usc_F3_P_FacturaCabecera_Anexo_Pais.Selsaro_F3_Id > 0)
            {
                ex_usc_F3_P_FacturaCabecera_Anexo_Provincia.Enabled = true;
                ex_usc_F3_P_FacturaCabecera_Anexo_Provincia.Selsaro_F3_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_GEN_PAIS;
                ex_usc_F3_P_FacturaCabecera_Anexo_Provincia.Selsaro_F3_RELACIONADOS_Padre_ID = ex_usc_F3_P_FacturaCabecera_Anexo_Pais.Selsaro_F3_Id;
            }
            else
            {
                ex_usc_F3_P_FacturaCabecera_Anexo_Provincia.Enabled = false;
            }

            Actualizar_Municipio(_bol_Vaciar);
        }

        /// <summary>
        /// Same steps as Actualizar_Provincia, one level down. The province Id controls the
        /// municipality, and the call passes on to Actualizar_Poblacion.
        /// </summary>
        public void Actualizar_Municipio(Boolean _bol_Vaciar)
        {
            if (_bol_Vaciar)
            {
                ex_usc_F3_P_FacturaCabecera_Anexo_Municipio.Selsaro_F3_Id = -1;
                ex_usc_F3_P_FacturaCabecera_Anexo_Municipio.Selsaro_F3_Codigo = "";
                ex_usc_F3_P_FacturaCabecera_Anexo_Municipio.Selsaro_F3_Descripcion = "";
                ex_usc_F3_P_FacturaCabecera_Anexo_Municipio.Selsaro_F3_FechaBorrado = null;
            }

            if (ex_usc_F3_P_FacturaCabecera_Anexo_Provincia.Selsaro_F3_Id > 0)
            {
                ex_usc_F3_P_FacturaCabecera_Anexo_Municipio.Enabled = true;
                ex_usc_F3_P_FacturaCabecera_Anexo_Municipio.Selsaro_F3_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_GEN_PROVINCIA;
                ex_usc_F3_P_FacturaCabecera_Anexo_Municipio.Selsaro_F3_RELACIONADOS_Padre_ID = ex_usc_F3_P_FacturaCabecera_Anexo_Provincia.Selsaro_F3_Id;
            }
            else
            {
                ex_usc_F3_P_FacturaCabecera_Anexo_Municipio.Enabled = false;
            }

            Actualizar_Poblacion(_bol_Vaciar);
        }

        /// <summary>
        /// The last level of the cascade. The municipality Id decides whether the town picker is
        /// enabled and which parent it searches under, and nothing further is called.
        /// </summary>
        public void Actualizar_Poblacion(Boolean _bol_Vaciar)
        {
            if (_bol_Vaciar)
            {
                ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion.Selsaro_F3_Id = -1;
                ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion.Selsaro_F3_Codigo = "";
                ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion.Selsaro_F3_Descripcion = "";
                ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion.Selsaro_F3_FechaBorrado = null;
            }

            if (ex_usc_F3_P_FacturaCabecera_Anexo_Municipio.Selsaro_F3_Id > 0)
            {
                ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion.Enabled = true;
                ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion.Selsaro_F3_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_GEN_MUNICIPIO;
                ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion.Selsaro_F3_RELACIONADOS_Padre_ID = ex_usc_F3_P_FacturaCabecera_Anexo_Municipio.Selsaro_F3_Id;
            }
            else
            {
                ex_usc_F3_P_FacturaCabecera_Anexo_Poblacion.Enabled = false;
            }
        }

        #endregion

        #region "ATAJOS TECLADO"

        /// <summary>
        /// Returning true stops F10, F2 and F5 from reaching the focused control; every other key
        /// goes to the base class. The keys are compared with ==, so combinations with Ctrl, Shift
        /// or Alt do not match.
        /// </summary>
        protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.F10))
            {
                base.Salir_P_Base();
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

        #region "CONTROL DE MODIFICACIONES -> TIPO PRIMAVERA"

        /// <summary>
        /// Shared handler for the text-change events wired in the designer on the text boxes, the
        /// tax-ID control and the four pickers.
        /// </summary>
        private void ex_txt_P_Contactos_Codigo_Selsaro_TextBox_Evento_TextChanged(object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }

        /// <summary>
        /// The modified flag is set only when all three conditions hold: the form is enabled, the
        /// controller exists and the controller's first load is finished. This keeps values filled
        /// in during construction or the initial load from counting as user changes. This method
        /// only ever sets the flag to true and never clears it.
        /// </summary>
        public void Controlar_Modificaciones()
        {
            if (this.Enabled == true && this.g_obj_Controladora != null && this.g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial == true)
            {
                base.P_Base_SeModificoDatosPantalla = true;
            }
        }

        #endregion

    }
}
