/*
 * Handles the remittance form's events. On close, it records the visible column order and width of
 * two grids, plus the chosen sort column and direction, into a shared in-memory dictionary and an
 * XML file, keyed by each listing's name. When the date control loses focus, a typed date is
 * checked against the company's fiscal years and the warning label and focus are set from the
 * result. Two buttons check that the remittance is in a closed or dumped accounting state. One
 * then opens the matching accounting dump header through a library loaded by reflection, and the
 * other has the controller generate the Cuaderno 19 direct debits.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using Selsaro_Aplicacion.General;
using CalraVo._3_Vistas.Controladoras;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;

namespace CalraVo._3_Vistas
{
    public partial class P_RemesaCabecera : P_Base_Mantenimientos
    {
        #region [EVENTOS]

        /// <summary>
        /// Persists the layout of both grids, the lines grid first and then the accumulated-totals
        /// grid, each under its own listing name so the two entries never overwrite each other.
        /// </summary>
        private void P_RemesaCabecera_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                INTERNO_ConfiguracionPantalla_Modelo _Modelo = new INTERNO_ConfiguracionPantalla_Modelo();

                // Only visible columns are recorded, so a hidden column keeps no saved position or
                // width from this close.
                Dictionary<string, int> g_dct_ListadoColumnasOrden = new Dictionary<string, int>();
                Dictionary<string, int> g_dct_ListadoColumnasAncho = new Dictionary<string, int>();
                foreach (DataGridViewColumn _Columna in ex_dgv_P_RemesaCabecera_Lineas.Columns)
                {
                    if (_Columna.Visible)
                    {
                        // DisplayIndex is the position the user sees after dragging columns, not
                        // the column's index in the Columns collection; a column dragged to the
                        // far left is stored as 0 whatever its collection index.
                        g_dct_ListadoColumnasOrden.Add(_Columna.Name, _Columna.DisplayIndex);
                        g_dct_ListadoColumnasAncho.Add(_Columna.Name, _Columna.Width);
                    }
                }

                _Modelo.LISTADO_COLUMNASAMOSTRAR = g_obj_Controladora.g_lst_ColumnasAMostrar_COM_RemesaLinea;
                _Modelo.LISTADO_COLUMNAS_ORDEN = g_dct_ListadoColumnasOrden;
                _Modelo.LISTADO_COLUMNAS_ANCHO = g_dct_ListadoColumnasAncho;
                // With no sort column selected, LISTADO_ORDEN_COLUMNA_PORDEFECTO keeps whatever
                // value a new model starts with.
                if (ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado.SelectedItem != null)
                {
                    _Modelo.LISTADO_ORDEN_COLUMNA_PORDEFECTO = ((INTERNO_ComboBox_Modelo)ex_cbo_P_RemesaCabecera_RemesaLinea_OrdenListado.SelectedItem).Descripcion;
                }
                // The sort direction is taken from the text of the sort button's Tag rather than
                // from any column property.
                _Modelo.LISTADO_ORDEN_DIRECCION_PORDEFECTO = ex_btn_P_RemesaCabecera_Linea_OrdenListado.Tag.ToString();

                // A null or empty shared dictionary is replaced by a new one. Otherwise the entry
                // is overwritten when the key already exists, so closing the form again replaces
                // the stored layout instead of failing on a duplicate Add.
                if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                { 
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_RemesaLinea.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                    {
                        Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_RemesaLinea.NOMBRELISTADO_ALMACENARCONFIGURACION()] = _Modelo;
                    }
                    else
                    {
                        Variables.G_DCT_CONFIGURACIONPANTALLA.Add(g_obj_Controladora.g_obj_ABS_Listado_RemesaLinea.NOMBRELISTADO_ALMACENARCONFIGURACION(), _Modelo);
                    }
                }
                else 
                {
                    Variables.G_DCT_CONFIGURACIONPANTALLA = new Dictionary<string, INTERNO_ConfiguracionPantalla_Modelo>();
                    Variables.G_DCT_CONFIGURACIONPANTALLA.Add(g_obj_Controladora.g_obj_ABS_Listado_RemesaLinea.NOMBRELISTADO_ALMACENARCONFIGURACION(), _Modelo);
                }
                // The same model is also written to the XML file under the listings screen type,
                // which keeps the saved file in step with the in-memory dictionary for this
                // listing.
                Funciones_FicherosXML.ModificarXML_ConfiguracionPantallas(Variables.G_STR_CONFIGURACIONPANTALLA_TIPOPANTALLA_LISTADOS, g_obj_Controladora.g_obj_ABS_Listado_RemesaLinea.NOMBRELISTADO_ALMACENARCONFIGURACION(), _Modelo);



                // Repeats the lines-grid steps for the accumulated-totals grid, with its own combo
                // box, sort button and column list.
                INTERNO_ConfiguracionPantalla_Modelo _Modelo2 = new INTERNO_ConfiguracionPantalla_Modelo();
                Dictionary<string, int> g_dct_ListadoColumnasOrden2 = new Dictionary<string, int>();
                Dictionary<string, int> g_dct_ListadoColumnasAncho2 = new Dictionary<string, int>();
                foreach (DataGridViewColumn _Columna in ex_dgv_P_RemesaCabecera_Acumulados.Columns)
                {
                    if (_Columna.Visible)
                    {
                        g_dct_ListadoColumnasOrden2.Add(_Columna.Name, _Columna.DisplayIndex);
                        g_dct_ListadoColumnasAncho2.Add(_Columna.Name, _Columna.Width);
                    }
                }

                _Modelo2.LISTADO_COLUMNASAMOSTRAR = g_obj_Controladora.g_lst_ColumnasAMostrar_COM_RemesaAcumulados;
                _Modelo2.LISTADO_COLUMNAS_ORDEN = g_dct_ListadoColumnasOrden2;
                _Modelo2.LISTADO_COLUMNAS_ANCHO = g_dct_ListadoColumnasAncho2;
                if (ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado.SelectedItem != null)
                {
                    _Modelo2.LISTADO_ORDEN_COLUMNA_PORDEFECTO = ((INTERNO_ComboBox_Modelo)ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado.SelectedItem).Descripcion;
                }
                _Modelo2.LISTADO_ORDEN_DIRECCION_PORDEFECTO = ex_btn_P_RemesaCabecera_Acumulados_OrdenListado.Tag.ToString();

                if (Variables.G_DCT_CONFIGURACIONPANTALLA != null && Variables.G_DCT_CONFIGURACIONPANTALLA.Count > 0)
                {
                    if (Variables.G_DCT_CONFIGURACIONPANTALLA.ContainsKey(g_obj_Controladora.g_obj_ABS_Listado_RemesaAcumulados.NOMBRELISTADO_ALMACENARCONFIGURACION()))
                    {
                        Variables.G_DCT_CONFIGURACIONPANTALLA[g_obj_Controladora.g_obj_ABS_Listado_RemesaAcumulados.NOMBRELISTADO_ALMACENARCONFIGURACION()] = _Modelo2;
                    }
                    else
                    {
                        Variables.G_DCT_CONFIGURACIONPANTALLA.Add(g_obj_Controladora.g_obj_ABS_Listado_RemesaAcumulados.NOMBRELISTADO_ALMACENARCONFIGURACION(), _Modelo2);
                    }
                }
                else
                {
                    Variables.G_DCT_CONFIGURACIONPANTALLA = new Dictionary<string, INTERNO_ConfiguracionPantalla_Modelo>();
                    Variables.G_DCT_CONFIGURACIONPANTALLA.Add(g_obj_Controladora.g_obj_ABS_Listado_RemesaAcumulados.NOMBRELISTADO_ALMACENARCONFIGURACION(), _Modelo2);
                }
                Funciones_FicherosXML.ModificarXML_ConfiguracionPantallas(Variables.G_STR_CONFIGURACIONPANTALLA_TIPOPANTALLA_LISTADOS, g_obj_Controladora.g_obj_ABS_Listado_RemesaAcumulados.NOMBRELISTADO_ALMACENARCONFIGURACION(), _Modelo2);



            }
            catch (Control_Errores)
            {
                //Si hay un control_errores es que se ha producido una excepción y ya lo ha gestionado.
                //No hacemos nada, solo evitamos que el programa se pare. El error de control_errores es una excepción lanzada por el sistema, para evitar
                //seguir ejecutando código dentro de los try-catch (Se ha producido un error y se ha controlado por lo que no seguimos).
            }
            catch (Exception ge)
            {
                // Any other failure is logged with the class and method name and then swallowed,
                // so an error while saving the layout does not stop the form from closing.
                Control_Errores.Errores_Log("", ge, this.GetType().Name + "/" + MethodInfo.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Checks the typed date when focus leaves the date control. A read-only control is skipped
        /// entirely, and an empty or invalid date only clears the warning label.
        /// </summary>
        private void ex_usc_P_RemesaCabecera_Fecha_Selsaro_FechaSeleccion_LostFocus(object sender, EventArgs e)
        {
            if (!this.ex_usc_P_RemesaCabecera_Fecha.Selsaro_FechaSeleccion_ReadOnly)
            {
                // Spaces and slashes are trimmed before comparing with empty, so a value made only
                // of those characters counts as nothing entered.
                if (this.ex_usc_P_RemesaCabecera_Fecha.Selsaro_FechaSeleccion_Fecha.Trim(new Char[] { ' ', '/' }) != "")
                {
                    // The exact "dd/MM/yyyy" parse is reached only after Fecha_Validacion returns
                    // 0, which is the value this code treats as a valid date.
                    if (Funciones.Fecha_Validacion(this.ex_usc_P_RemesaCabecera_Fecha.Selsaro_FechaSeleccion_Fecha) == 0)
                    {
                        // Checks the date against the active fiscal year and the company's list of
                        // fiscal years. The returned Accion decides the branch and Mensaje is what
                        // gets shown.
                        INTERNO_ValidacionFechas_Modelo _VALIDACIONFECHAS = Datos_Generales.GEN_EjerciciosActivos_Empresa_Validar_Por_FechaEjercicio(DateTime.ParseExact(this.ex_usc_P_RemesaCabecera_Fecha.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture), this.P_Base_ValoresGenerales.EjercicioActivo, this.P_Base_ValoresGenerales.Ejercicios_Listado.ToList<GEN_EjerciciosActivos_Empresa>());
                        if (!_VALIDACIONFECHAS.Accion.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS.Continuar))
                        {
                            Mensajes.MostrarMensaje(_VALIDACIONFECHAS.Mensaje);
                            // SalirEnumerado and SalirMetodo both reject the date and send focus
                            // back to the date control. Any other non-Continuar action only warns
                            // and moves focus to the main tab control so the user can go on.
                            if (_VALIDACIONFECHAS.Accion.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS.SalirEnumerado) || _VALIDACIONFECHAS.Accion.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS.SalirMetodo))
                            {
                                //Quiere decir que ha seleccionado una fecha errónea y que le obligamos a ponerla correctamente 
                                this.ex_lbl_Advertencia_Ejercicio.Text = "";

                                // g_bol_Activo is cleared in both rejection branches before focus
                                // moves.
                                this.ex_usc_P_RemesaCabecera_Fecha.g_bol_Activo = false;
                                this.ex_usc_P_RemesaCabecera_Fecha.Focus();
                            }
                            else
                            {
                                //Quiere decir que ha encontrado una fecha fuera de ejercicios marcados y dejamos que continuen dandole a aceptar
                                this.ex_lbl_Advertencia_Ejercicio.Text = Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_FUERAEJERCICIO();

                                this.ex_usc_P_RemesaCabecera_Fecha.g_bol_Activo = false;
                                this.ex_tbc_Principal.Focus();
                            }
                        }
                        else
                        {
                            //FECHA OK
                            this.ex_lbl_Advertencia_Ejercicio.Text = "";
                        }
                    }
                    else
                    {
                        //No es una fecha correcta, la dejamos vacia, estamos en un control usuario, no hace falta mostrar el error de fecha correcta.
                        this.ex_lbl_Advertencia_Ejercicio.Text = "";
                    }
                }
                else
                {
                    //No ha introducido nada en la fecha así que nos olvidámos, no es obligatoria.
                    this.ex_lbl_Advertencia_Ejercicio.Text = "";
                }
            }
        }

        /// <summary>
        /// The accounting-accounts button only delegates to Ver_Volcado.
        /// </summary>
        private void ex_btn_P_RemesaCabecera_Contabilidad_Cuentas_Click(object sender, EventArgs e)
        {
            Ver_Volcado();
        }

        /// <summary>
        /// Opens the accounting dump header of this remittance. It stops with a message when the
        /// accounting module is inactive, the remittance is not closed or dumped, or no matching
        /// dump header exists.
        /// </summary>
        private void Ver_Volcado()
        {
            try
            {
                if (!Variables.G_BOL_MODULO_CONTABILIDAD_ACTIVA)
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_NOTIENEMODULOCONTABILIDADACTIVO());
                    return;
                }

                // Only the closed and dumped accounting states go on. Any other state shows the
                // not-closed message.
                if (this.g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO) || this.g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO))
                {
                    #region [LLAMAMOS A LA LIBRERIA DE VOLCADOCABECERA]

                    //Instanciamos PRV_OPCIONES para buscar el nombre del ENSAMBLADO y la DESCRIPCION de la OPCION de menú.
                    INTERNO_OpcionesDetalle_Modelo _opcionDetalle = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_VOLCADOCABECERA);
                    //Poder acceder a la DLL, en la ruta de la aplicación, la libreria va a ser la que se ha definido en con PRV_OPCIONES
                    Assembly _Assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + _opcionDetalle.nombreLibreria + ".dll");
                    //Del assembly en busca de _Nombre_Ventana = "CTA_VolcadoCabecera"
                    Type _Type = _Assembly.GetType(_opcionDetalle.nombreLibreria + "." + Variables.G_STR_LIBRERIA_OPCIONES);
                    //Activamos para poder después llamar a sus propiedades y procedimientos.
                    object _Objecto = Activator.CreateInstance(_Type);
                    //INSTANCIAMOS LO QUE NECESITEMOS, MÉTODOS, VARIABLES, FUNCIONES.
                    MethodInfo _Procedimiento = _Objecto.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_MOSTRAR_EN_MANTENIMIENTO, BindingFlags.Instance | BindingFlags.NonPublic);


                    //BUSCAR EL VOLCADO CABECERA CORRESPONDIENTE
                    CTA_VolcadoCabecera _VolcadoCabecera;

                    // Filters the controller's dump headers by the predefined-file id
                    // Variables.G_PREDEFINIDOFICHEROS_REMESASDEEFECTOSCOMPRA. If several match,
                    // only the first is opened.
                    IEnumerable<CTA_VolcadoCabecera> g_lst_VolcadoCabecera = g_obj_Controladora.g_lst_CTA_VolcadoCabecera.Where(m => m.idPredefinidoFichero.Equals(Variables.G_PREDEFINIDOFICHEROS_REMESASDEEFECTOSCOMPRA.Id));
                    _VolcadoCabecera = _VolcadoCabecera = g_lst_VolcadoCabecera.FirstOrDefault();

                    if (_VolcadoCabecera != null)
                    {
                        // The eleven entries are passed to the invoked method by position, so
                        // their order and count must match its parameter list exactly. The dump
                        // header's id is the record to open, and the remaining entries are passed
                        // as empty strings or null.
                        object[] _Proceso = { Variables.G_STR_OPCION_CTA_VOLCADOCABECERA, // G_STR_COD_OPCION Código de opción de menú correspondiente
                                                 this, // pForm Formulario que llama
                                                 null, // g_str_PantallaPrincipal Solo se utiliza en Navision que es Local (Listado _ Mantenimiento) 
                                                 P_Base_ValoresGenerales, // MF
                                                 P_Base_FechaTrabajo, // UserControl Fecha
                                                 _opcionDetalle, // INTERNO_OpcionesDetalle_Modelo _opcionDetalle
                                                 _VolcadoCabecera.id, // g_str_Id = PRIMARY_KEY
                                                 "", // g_str_PosicionX
                                                 "", // g_str_PosicionY
                                                 null, // g_obj_ISegPar_07
                                                 null //g_obj_ISegPar_08
                                               };
                        // Exceptions thrown inside the invoked method arrive wrapped in a
                        // TargetInvocationException and end up in the general catch below.
                        _Procedimiento.Invoke(_Objecto, _Proceso);
                    }
                    else
                    {
                        //Quiere decir que el VOLCADO CABECERA no está creado.
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_ERROR_ABRIR_DOCUMENTO());
                        return;
                    }


                    #endregion
                }
                else
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_NOCERRADO());
                }
            }
            catch (Exception ee)
            {
                // This method has only the general catch, so a Control_Errores thrown inside it is
                // logged here as well, unlike in the close handler.
                Control_Errores.Errores_Log("", ee, this.GetType().Name + "/" + MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Checks run in a fixed order: an administrative close blocks first, then an accounting
        /// close, and only then is the document state checked.
        /// </summary>
        private void ex_btn_P_RemesaCabecera_SEPA_Cuaderno19_Click(object sender, EventArgs e)
        {
            //Verificamos los tipos de cierres
            if (this.g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CierreAdministrativo))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
                return;
            }
            if (this.g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CierreContable))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
                return;
            }


            // Uses the same closed-or-dumped rule as Ver_Volcado before asking the controller to
            // generate the direct debits.
            if (this.g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO) || this.g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO))
            {
                this.g_obj_Controladora.Generar_AdeudosDirectos_Cuaderno19();
            }
            else
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_NOCERRADO());
            }
        }

        /// <summary>
        /// Replaces the code text box with the next code from the controller, overwriting any code
        /// already typed.
        /// </summary>
        private void ex_btn_P_FacturaCabecera_BuscarCodigoSiguiente_Click(object sender, EventArgs e)
        {
            this.ex_txt_P_RemesaCabecera_Codigo.Text = this.g_obj_Controladora.GenerarCodigoSiguiente().ToString();
        }

        #endregion

        /// <summary>
        /// The designer components are disposed only when disposing is true, so a call from the
        /// finalizer with false leaves them alone. The base Dispose runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
