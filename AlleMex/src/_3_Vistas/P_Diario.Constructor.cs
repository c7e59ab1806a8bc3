/*
 * Sets up the P_Diario screen: it stores the values it is given, creates the controladora and
 * loads the permissions for the screen option. It then marks the filter, header and line controls
 * as not lockable. If the opening type or the permission check calls for it, it puts the form into
 * read-only mode. It also takes each listing's saved screen configuration from a shared dictionary
 * and builds the company and date caption. Any failure clears
 * g_bol_ConstructorPantalla_Terminado_Correctamente instead of reaching the caller, and the outer
 * finally sets the form back to enabled on every path.
 */
using System;
using System.Windows.Forms;

namespace AlleMex._3_Vistas
{
    //#############################################################################################################################
    //|   C L A S E
    //#############################################################################################################################

    //-----------------------------------------------------------------------------------------------------------------------------
    /// <summary>
    /// Mantenimiento de Diario
    /// </summary>
    //-----------------------------------------------------------------------------------------------------------------------------
    public partial class P_Diario : Selsaro_Formularios.P_Base_Mantenimientos
    {
        /// <summary>
        /// Runs the setup in a fixed order that later steps depend on. g_mdl_PRV_OpcionesDetalle
        /// must be assigned before the permission lookup reads its opcion. g_obj_Controladora must
        /// exist before the security block sets its lock flag and before the configuration block
        /// asks its listings for their keys. _lng_idEjercicio is not read anywhere in this body.
        /// </summary>
        private void Constructor(Selsaro_Aplicacion.General.INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, System.DateTime _dtt_FechaTrabajo, BrireRio.PRV_OpcionesDetalle _mdl_PRV_OpcionesDetalle, string _str_NumeroAsiento_paraFiltro, long _lng_idEjercicio)
        {
            // The outer try exists only for its finally, so the form's Enabled state is restored
            // however the inner block ends.
            try
            {
                // The inner try catches every exception raised during setup, so nothing propagates
                // to the caller. The outcome is reported only through
                // g_bol_ConstructorPantalla_Terminado_Correctamente.
                try
                {
                    Selsaro_Aplicacion.Visualizacion.Repintar.Empezar(this);

                    //Forzamos a que no cheque el estado de la UI impidiendo el acceso desde otro hilo,
                    //Esto es un parche de momento.
                    System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;

                    //------------------------------------------------
                    // FORMATEAR LOS DATOS RECIBIDOS COMO PARÁMETROS,
                    // PARA ALMACENARLOS EN LAS PROPIEDADES BASE
                    //------------------------------------------------
                    P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
                    // The working date is stored here before it is used for the caption built
                    // further down.
                    P_Base_FechaTrabajo = _dtt_FechaTrabajo;
                    g_mdl_PRV_OpcionesDetalle = _mdl_PRV_OpcionesDetalle;
                    // A null or whitespace-only value leaves the search box untouched; for
                    // example, "   " trims to length 0 and is ignored. A non-blank value is copied
                    // exactly as given, so " 12 " goes in with its spaces.
                    if (_str_NumeroAsiento_paraFiltro != null && _str_NumeroAsiento_paraFiltro.Trim().Length > 0)
                    {
                        ex_txt_P_Diario_Busqueda_NumeroAsiento.Text = _str_NumeroAsiento_paraFiltro;
                    }


                    //------------------------------------------------
                    // INICIAMOS CONTROLADORA Y
                    // PERMISOS DE LA PANTALLA
                    //------------------------------------------------
                    g_obj_Controladora = new Controladoras.P_Diario_Controladora(this);
                    // Reads opcion from the options model stored just above. If that model is
                    // null, the resulting NullReferenceException lands in the generic catch, which
                    // clears the success flag and logs it.
                    g_lst_INTERNO_Permisos_Modelo = Selsaro_General.Datos_Generales.Permisos_Buscar(g_mdl_PRV_OpcionesDetalle.opcion);


                    //------------------------------------------------
                    // DESHABILITAR CONTROLES EDITABLES
                    //------------------------------------------------
                    ex_btn_P_Diario_Cabecera_Grabar.Selsaro_Button_Bloqueable = false;
                    
                    //Filtro
                    ex_txt_P_Diario_Busqueda_NumeroAsiento.Selsaro_TextBox_Bloqueable = false;
                    // The search controls (filter combo, text, case and whole-word checkboxes) are
                    // left unlockable together with the asiento number box.
                    ex_cbo_P_Diario_Filtros.Selsaro_ComboBox_Bloqueable = false;
                    ex_txt_P_Diario_Busqueda.Selsaro_TextBox_Bloqueable = false;
                    ex_chk_P_Diario_MayusculasMinusculas.Selsaro_CheckBox_Bloqueable = false;
                    ex_chk_P_Diario_PalabraCompleta.Selsaro_CheckBox_Bloqueable = false;

                    // The account filter is a pair of conditions, each with a search-type combo
                    // and a text box, joined by the Y or O radio button. Every control in it gets
                    // the same flag.
                    ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Primero.Selsaro_ComboBox_Bloqueable = false;
                    ex_txt_P_Diario_Filtro_PorCuenta_Texto_Primero.Selsaro_TextBox_Bloqueable = false;
                    ex_rdb_P_Diario_Filtro_PorCuenta_Y.Selsaro_RadioButton_Bloqueable = false;
                    ex_rdb_P_Diario_Filtro_PorCuenta_O.Selsaro_RadioButton_Bloqueable = false;
                    ex_cbo_P_Diario_Filtro_PorCuenta_TipoBusqueda_Segundo.Selsaro_ComboBox_Bloqueable = false;
                    ex_txt_P_Diario_Filtro_PorCuenta_Texto_Segundo.Selsaro_TextBox_Bloqueable = false;
                    
                    // The amount filter has the same two-condition shape as the account filter,
                    // with number boxes in place of text boxes.
                    ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Primero.Selsaro_ComboBox_Bloqueable = false;
                    ex_txt_P_Diario_Filtro_PorImporte_Numero_Primero.Selsaro_TextBox_Bloqueable = false;
                    ex_rdb_P_Diario_Filtro_PorImporte_Y.Selsaro_RadioButton_Bloqueable = false;
                    ex_rdb_P_Diario_Filtro_PorImporte_O.Selsaro_RadioButton_Bloqueable = false;
                    ex_cbo_P_Diario_Filtro_PorImporte_TipoBusqueda_Segundo.Selsaro_ComboBox_Bloqueable = false;
                    ex_txt_P_Diario_Filtro_PorImporte_Numero_Segundo.Selsaro_TextBox_Bloqueable = false;

                    //Cabeceras
                    ex_btn_P_Diario_Cabeceras_Add.Selsaro_Button_Bloqueable = false;
                    // The main header list and each of the four variants below (DelDia,
                    // DeLaSemana, DelMes, Descuadre) get the same four buttons: Add, Filtros,
                    // Delete and Actualizar.
                    ex_btn_P_Diario_Cabeceras_Filtros.Selsaro_Button_Bloqueable = false;
                    ex_btn_P_Diario_Cabeceras_Delete.Selsaro_Button_Bloqueable = false;
                    ex_btn_P_Diario_Cabeceras_Actualizar.Selsaro_Button_Bloqueable = false;

                    ex_btn_P_Diario_Cabeceras_DelDia_Add.Selsaro_Button_Bloqueable = false;
                    ex_btn_P_Diario_Cabeceras_DelDia_Filtros.Selsaro_Button_Bloqueable = false;
                    ex_btn_P_Diario_Cabeceras_DelDia_Delete.Selsaro_Button_Bloqueable = false;
                    ex_btn_P_Diario_Cabeceras_DelDia_Actualizar.Selsaro_Button_Bloqueable = false;

                    ex_btn_P_Diario_Cabeceras_DeLaSemana_Add.Selsaro_Button_Bloqueable = false;
                    ex_btn_P_Diario_Cabeceras_DeLaSemana_Filtros.Selsaro_Button_Bloqueable = false;
                    ex_btn_P_Diario_Cabeceras_DeLaSemana_Delete.Selsaro_Button_Bloqueable = false;
                    ex_btn_P_Diario_Cabeceras_DeLaSemana_Actualizar.Selsaro_Button_Bloqueable = false;

                    ex_btn_P_Diario_Cabeceras_DelMes_Add.Selsaro_Button_Bloqueable = false;
                    ex_btn_P_Diario_Cabeceras_DelMes_Filtros.Selsaro_Button_Bloqueable = false;
                    ex_btn_P_Diario_Cabeceras_DelMes_Delete.Selsaro_Button_Bloqueable = false;
                    ex_btn_P_Diario_Cabeceras_DelMes_Actualizar.Selsaro_Button_Bloqueable = false;

                    ex_btn_P_Diario_Cabeceras_Descuadre_Add.Selsaro_Button_Bloqueable = false;
                    ex_btn_P_Diario_Cabeceras_Descuadre_Filtros.Selsaro_Button_Bloqueable = false;
                    ex_btn_P_Diario_Cabeceras_Descuadre_Delete.Selsaro_Button_Bloqueable = false;
                    ex_btn_P_Diario_Cabeceras_Descuadre_Actualizar.Selsaro_Button_Bloqueable = false;

                    //Lineas
                    ex_btn_P_Diario_Lineas_Add.Selsaro_Button_Bloqueable = false;
                    // The lines list has a Ver button in addition to the four buttons the header
                    // lists have.
                    ex_btn_P_Diario_Lineas_Ver.Selsaro_Button_Bloqueable = false;
                    ex_btn_P_Diario_Lineas_Delete.Selsaro_Button_Bloqueable = false;
                    ex_btn_P_Diario_Lineas_Filtros.Selsaro_Button_Bloqueable = false;
                    ex_btn_P_Diario_Lineas_Actualizar.Selsaro_Button_Bloqueable = false;


                    //------------------------------------------------
                    // SEGURIDAD
                    //------------------------------------------------
                    if(P_Base_TipoAperturaPantalla == 0 || (Selsaro_General.Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 2, false) == false))
                    {
                        // Reached when P_Base_TipoAperturaPantalla is 0, or when
                        // Permisos_Comprobar returns false for this option with argument 2.
                        // Because || short-circuits, the permission check is skipped entirely when
                        // the type is 0.
                        Selsaro_Aplicacion.Visualizacion.SoloLectura.Empezar(this, true);
                        // Besides the form-level read-only mode, the controladora also records the
                        // full lock in its own flag.
                        g_obj_Controladora.g_bol_Bloqueado_Completo = true;
                    }


                    //------------------------------------------------
                    // TÍTULO DE LA PANTALLA
                    //------------------------------------------------
                    P_Base_TituloPantalla = _mdl_PRV_OpcionesDetalle.descripcion_TituloMantenimiento;


                    //------------------------------------------------
                    // CONFIGURACIÓN DE LA PANTALLA
                    //------------------------------------------------
                    if (Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA != null && Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                    { 
                        //CABECERAS
                        if (Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_CABECERAS.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                        {
                            // Each listing's configuration is looked up under the key returned by
                            // its NOMBRELISTADO_ALMACENARCONFIGURACION(). Checking ContainsKey
                            // first avoids a KeyNotFoundException and leaves the field unchanged
                            // when there is no entry. The same pattern covers all six listings,
                            // and the outer null/Count check skips all six when the dictionary is
                            // missing or empty.
                            g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS = Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_CABECERAS.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                        }

                        //DEL DIA
                        if (Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_CABECERAS_DELDIA.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                        {
                            g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELDIA = Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_CABECERAS_DELDIA.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                        }

                        //DE LA SEMANA
                        if (Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_CABECERAS_DELASEMANA.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                        {
                            g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELASEMANA = Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_CABECERAS_DELASEMANA.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                        }

                        //DEL MES
                        if (Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_CABECERAS_DELMES.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                        {
                            g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DELMES = Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_CABECERAS_DELMES.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                        }

                        //DEL DESCUADRE
                        if (Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_CABECERAS_DESCUADRE.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                        {
                            g_mdl_INTERNO_ConfiguracionPantalla_Modelo_CABECERAS_DESCUADRE = Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_CABECERAS_DESCUADRE.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                        }


                        //LINEAS
                        if (Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_LINEAS.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                        {
                            g_mdl_INTERNO_ConfiguracionPantalla_Modelo_LINEAS = Selsaro_Aplicacion.General.Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_LINEAS.NOMBRELISTADO_ALMACENARCONFIGURACION()];
                        }
                    }


                    //------------------------------------------------
                    // CREAR 
                    // VALORES GENERALES
                    // DE LA PANTALLA
                    //------------------------------------------------
                    if (P_Base_ValoresGenerales != null)
                    {
                        //Información
                        try
                        {
                            // Builds "<empresa> - (<fecha>)", with the date as two-digit day,
                            // two-digit month and four-digit year. In a .NET custom format string
                            // the "/" is replaced by the current culture's date separator.
                            P_Base_Mantenimientos_InformacionEmpresaSeleccionada = $@"{P_Base_ValoresGenerales.str_Empresa_Descripcion} - ({P_Base_FechaTrabajo.ToString("dd/MM/yyyy")})";                            
                        }
                        catch (Exception e)
                        {
                            // This inner catch logs the error and carries on. A caption failure
                            // therefore leaves the information text unset, but it does not mark
                            // the construction as failed.
                            Selsaro_Aplicacion.General.Control_Errores.Errores_Log(string.Empty, e, "P_Diario/Constructor");                            
                        }
                    }

                    //Deshabilitamos la pantalla mientras se carga
                    this.Enabled = false;
                }
                catch (Selsaro_Aplicacion.General.Control_Errores)
                {
                    // This catch must come before the general Exception catch, since C# rejects a
                    // catch that an earlier catch already covers. On this path the flag is cleared
                    // without logging anything here.
                    g_bol_ConstructorPantalla_Terminado_Correctamente = false;
                }
                catch (Exception e)
                {
                    g_bol_ConstructorPantalla_Terminado_Correctamente = false;
                    // Other exceptions both clear the flag and are logged under the
                    // "P_Diario/Constructor" context.
                    Selsaro_Aplicacion.General.Control_Errores.Errores_Log(string.Empty, e, "P_Diario/Constructor");
                }
            } 
            finally 
            { 
                // Runs on every exit from the outer try, so the form ends up enabled whether the
                // setup completed or threw.
                this.Enabled = true; 
            }
        }
    }
}
