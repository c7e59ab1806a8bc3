// P_FacturaCabecera_Auxiliar: the handlers its designers wire and the methods its pieces call (next number,
// supplier/tax/withholding/annex look-ups, dates, discounts, new summary line, posting and its view, goods-receipt grid columns and
// sort combo); the work is the controller's.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrireRio;
using Selsaro_Aplicacion.General;
using Selsaro_Controles;
using Selsaro_General;

namespace CalraVo._3_Vistas
{
    public partial class P_FacturaCabecera_Auxiliar
    {
        #region BOTONES

        /// <summary>
        /// Asks the controller for the next document number. Only a failure is reported, using the
        /// message carried by the returned model; success shows nothing here.
        /// </summary>
        private void ex_btn_P_FacturaCabecera_Auxiliar_BuscarCodigoSiguiente_Click(object sender, EventArgs e)
        {
            INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = g_obj_Controladora.Buscar_CodigoSiguiente();
            if (!mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto)
            {
                Mensajes.MostrarMensaje(mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
            }
        }

        private void ex_btn_P_FacturaCabecera_Auxiliar_Lineas_Add_Click(object sender, EventArgs e)
        {
            Resumen_Add_Linea();
        }

        /// <summary>Una línea de resumen nueva, vacía (botón y F4); solo con el documento abierto.</summary>
        private void Resumen_Add_Linea()
        {
            // New lines are allowed only in the open accounting state; every other state, not only
            // closed, shows the closed-document message.
            if (!g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
            }
            else
            {
                g_obj_Controladora.Crear_Resumen_Linea(null, false);
            }
        }

        /// <summary>Suma las líneas del resumen (la piden las propias líneas al cambiar).</summary>
        public void Calcular_Totales()
        {
            // Only forwards to the controller; it is public so code outside this form, such as the
            // summary lines, can trigger a recount.
            g_obj_Controladora.Calcular_Totales();
        }

        // Tag "1" (volcado) desvuelca; si no, graba y vuelca.
        private void ex_btn_P_FacturaCabecera_Auxiliar_Volcado_Click(object sender, EventArgs e)
        {
            // Checks run in order and the first failure wins: accounting module off, accounting
            // close on the period, invoice never saved (controller model still null), then the
            // permission check. A failed permission check adds nothing here.
            if (!Variables.G_BOL_MODULO_CONTABILIDAD_ACTIVA)
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_NOTIENEMODULOCONTABILIDADACTIVO());
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CONTABLE))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else if (g_obj_Controladora.g_mdl_INTERNO_COM_FacturasCabecera_Modelo == null)
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_DEBEGRABARPRIMERO(g_mdl_PRV_OpcionesDetalle.descripcion_Singular));
            }
            else if (Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 8, true, "ex_btn_P_FacturaCabecera_Auxiliar_Volcado"))
            {
                // The button's Tag records whether the invoice is already posted: "1" reverses the
                // posting, and any other value saves and then posts. Tag must be set, since
                // ToString is called on it.
                if (ex_btn_P_FacturaCabecera_Auxiliar_Volcado.Tag.ToString().Equals("1"))
                {
                    g_obj_Controladora.Desvolcar_Documento();
                }
                else
                {
                    g_obj_Controladora.GrabarDatos();
                    while (g_obj_Controladora.g_obj_TareaAsincrona_GrabarDatos.IsBusy) Application.DoEvents();
                    // Posting happens only if the save reported success; a failed save leaves the
                    // document unposted with no extra message here.
                    if (g_obj_Controladora.g_bol_GrabarDatos_TerminoCorrectamente)
                    {
                        g_obj_Controladora.Volcar_Documento();
                    }
                }
            }
        }

        // Abre en contabilidad el volcado de la factura (la lista del controlador solo tiene el fichero de la factura o del abono).
        private void Ver_Volcado()
        {
            try
            {
                if (!Variables.G_BOL_MODULO_CONTABILIDAD_ACTIVA)
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_NOTIENEMODULOCONTABILIDADACTIVO());
                }
                else if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO) || g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO))
                {
                    // The accounting screen is reached by reflection. The posting-header option
                    // names a library, which is loaded as that name plus ".dll" from the library
                    // folder. The options type inside it is created, and its non-public instance
                    // method for showing a record in maintenance is looked up by name.
                    INTERNO_OpcionesDetalle_Modelo mdl_INTERNO_OpcionesDetalle_Modelo = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_VOLCADOCABECERA);
                    Assembly assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + mdl_INTERNO_OpcionesDetalle_Modelo.nombreLibreria + ".dll");
                    Type type = assembly.GetType(mdl_INTERNO_OpcionesDetalle_Modelo.nombreLibreria + "." + Variables.G_STR_LIBRERIA_OPCIONES);
                    object obj = Activator.CreateInstance(type);
                    MethodInfo method = obj.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_MOSTRAR_EN_MANTENIMIENTO, BindingFlags.Instance | BindingFlags.NonPublic);

                    // Only the first entry of the controller's posting list is opened; an empty
                    // list shows the error-opening-document message instead.
                    CTA_VolcadoCabecera mdl_CTA_VolcadoCabecera = g_obj_Controladora.g_lst_CTA_VolcadoCabecera.FirstOrDefault();
                    if (mdl_CTA_VolcadoCabecera != null)
                    {
                        // Arguments go by position: option code, this form, general values,
                        // working date, option details and the posting id, with the other slots
                        // null or empty. Their count and order must match the reflected method, or
                        // Invoke throws.
                        object[] objs = new object[] { Variables.G_STR_OPCION_CTA_VOLCADOCABECERA, this, null, P_Base_ValoresGenerales, P_Base_FechaTrabajo, mdl_INTERNO_OpcionesDetalle_Modelo, mdl_CTA_VolcadoCabecera.id, "", "", null, null };
                        method.Invoke(obj, objs);
                    }
                    else
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_ERROR_ABRIR_DOCUMENTO());
                    }
                }
                else
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_NOCERRADO());
                }
            }
            catch (Exception ex)
            {
                // Any exception, from loading the library to inside the invoked method, is logged
                // under this method's name and shows nothing to the user.
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar/Ver_Volcado");
            }
        }

        #endregion

        #region BUSQUEDAS

        private void ex_usc_F3_P_FacturaCabecera_Auxiliar_Proveedor_Selsaro_F3_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            // An id of -1 or below means nothing was chosen, so the controller is not told; any id
            // from 0 up is passed on.
            if (ex_usc_F3_P_FacturaCabecera_Auxiliar_Proveedor.Selsaro_F3_Id > -1)
            {
                g_obj_Controladora.Cambio_Proveedor(ex_usc_F3_P_FacturaCabecera_Auxiliar_Proveedor.Selsaro_F3_Id);
            }
        }

        private void ex_usc_F3_P_FacturaCabecera_Auxiliar_ImpuestoCabecera_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            if (ex_usc_F3_P_FacturaCabecera_Auxiliar_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id > -1)
            {
                g_obj_Controladora.Cambio_ImpuestoCabecera(ex_usc_F3_P_FacturaCabecera_Auxiliar_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id);
            }
        }

        private void ex_usc_F3_P_FacturaCabecera_Auxiliar_TipoRetencion_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            // Unlike the tax search, the id is passed on even when it is -1.
            g_obj_Controladora.Cambio_RetencionTipo(ex_usc_F3_P_FacturaCabecera_Auxiliar_TipoRetencion.Selsaro_F3_SoloSeleccion_Id);
        }

        // Elegir país, provincia o municipio vacía los niveles de debajo y habilita el siguiente, filtrado por el elegido.
        private void ex_usc_F3_P_FacturaCabecera_Auxiliar_Anexo_Pais_Selsaro_F3_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            Anexo_Actualizar_Niveles(ex_usc_F3_P_FacturaCabecera_Auxiliar_Anexo_Pais, Variables.G_STR_OPCION_GEN_PAIS, ex_usc_F3_P_FacturaCabecera_Auxiliar_Anexo_Provincia, ex_usc_F3_P_FacturaCabecera_Auxiliar_Anexo_Municipio, ex_usc_F3_P_FacturaCabecera_Auxiliar_Anexo_Poblacion);
        }

        private void ex_usc_F3_P_FacturaCabecera_Auxiliar_Anexo_Provincia_Selsaro_F3_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            Anexo_Actualizar_Niveles(ex_usc_F3_P_FacturaCabecera_Auxiliar_Anexo_Provincia, Variables.G_STR_OPCION_GEN_PROVINCIA, ex_usc_F3_P_FacturaCabecera_Auxiliar_Anexo_Municipio, ex_usc_F3_P_FacturaCabecera_Auxiliar_Anexo_Poblacion);
        }

        private void ex_usc_F3_P_FacturaCabecera_Auxiliar_Anexo_Municipio_Selsaro_F3_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            Anexo_Actualizar_Niveles(ex_usc_F3_P_FacturaCabecera_Auxiliar_Anexo_Municipio, Variables.G_STR_OPCION_GEN_MUNICIPIO, ex_usc_F3_P_FacturaCabecera_Auxiliar_Anexo_Poblacion);
        }

        /// <summary>
        /// The params array lists the lower levels from nearest to farthest. At least one child is
        /// required, because the first one is indexed below.
        /// </summary>
        private void Anexo_Actualizar_Niveles(Selsaro_F3 _usc_F3_Padre, string _str_OpcionPadre, params Selsaro_F3[] _arr_usc_F3_Hijos)
        {
            foreach (Selsaro_F3 usc_F3_Hijo in _arr_usc_F3_Hijos)
            {
                // Each lower level is emptied to id -1 with blank code and description and then
                // disabled, so no stale province or town can remain under a newly chosen parent.
                usc_F3_Hijo.Selsaro_F3_Id = -1;
                usc_F3_Hijo.Selsaro_F3_Codigo = "";
                usc_F3_Hijo.Selsaro_F3_Descripcion = "";
                usc_F3_Hijo.Selsaro_F3_FechaBorrado = null;
                usc_F3_Hijo.Enabled = false;
            }
            // Only an id above 0 reopens the next level, filtered by the parent's option and id.
            // Example: a country with id 5 enables the province search filtered to country 5,
            // while municipality and town stay empty and disabled. A cleared parent leaves every
            // lower level disabled.
            if (_usc_F3_Padre.Selsaro_F3_Id > 0)
            {
                _arr_usc_F3_Hijos[0].Enabled = true;
                _arr_usc_F3_Hijos[0].Selsaro_F3_RELACIONADOS_Padre_OPCION = _str_OpcionPadre;
                _arr_usc_F3_Hijos[0].Selsaro_F3_RELACIONADOS_Padre_ID = _usc_F3_Padre.Selsaro_F3_Id;
            }
        }

        #endregion

        #region FECHAS

        // La fecha de la factura da los tipos de impuesto de las líneas de resumen: al cambiarla se vuelven a tomar los del impuesto elegido.
        private void ex_usc_P_FacturaCabecera_Auxiliar_Fecha_Selsaro_FechaSeleccion_LostFocus(object sender, EventArgs e)
        {
            // Runs only when the date is editable and a change was flagged. The flag is reset
            // first, so later focus losses without a new change do nothing.
            if (!ex_usc_P_FacturaCabecera_Auxiliar_Fecha.Selsaro_FechaSeleccion_ReadOnly && g_bol_Cambio_Fecha)
            {
                g_bol_Cambio_Fecha = false;
                // The reload is skipped when the mask holds only spaces and slashes, when
                // Fecha_Validacion does not return 0, or when no tax is chosen.
                if (ex_usc_P_FacturaCabecera_Auxiliar_Fecha.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/') != "" && Funciones.Fecha_Validacion(ex_usc_P_FacturaCabecera_Auxiliar_Fecha.Selsaro_FechaSeleccion_Fecha) == 0 &&
                    ex_usc_F3_P_FacturaCabecera_Auxiliar_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id > -1)
                {
                    g_obj_Controladora.Cambio_ImpuestoCabecera(ex_usc_F3_P_FacturaCabecera_Auxiliar_ImpuestoCabecera.Selsaro_F3_SoloSeleccion_Id);
                }
            }
        }

        private void ex_usc_P_FacturaCabecera_Auxiliar_FechaIntroduccion_Selsaro_FechaSeleccion_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any key pressed in the entry-date box marks it as changed, which arms the focus-loss
            // handler below.
            g_bol_Cambio_FechaIntroduccion = true;
        }

        // La fecha de introducción da el ejercicio (así lo carga el controlador) y la retención.
        private void ex_usc_P_FacturaCabecera_Auxiliar_FechaIntroduccion_Selsaro_FechaSeleccion_LostFocus(object sender, EventArgs e)
        {
            try
            {
                if (!ex_usc_P_FacturaCabecera_Auxiliar_FechaIntroduccion.Selsaro_FechaSeleccion_ReadOnly && g_bol_Cambio_FechaIntroduccion)
                {
                    g_bol_Cambio_FechaIntroduccion = false;
                    if (ex_usc_P_FacturaCabecera_Auxiliar_FechaIntroduccion.Selsaro_FechaSeleccion_Fecha.Trim(' ', '/') != "" && Funciones.Fecha_Validacion(ex_usc_P_FacturaCabecera_Auxiliar_FechaIntroduccion.Selsaro_FechaSeleccion_Fecha) == 0)
                    {
                        // The text is parsed as dd/MM/yyyy with the invariant culture; a parse
                        // failure is caught below and only logged.
                        DateTime dtt_Fecha = DateTime.ParseExact(ex_usc_P_FacturaCabecera_Auxiliar_FechaIntroduccion.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                        // The date is checked against the company's fiscal years. Any result other
                        // than Continuar shows the returned message and sets the out-of-year
                        // label, while Continuar clears it.
                        INTERNO_ValidacionFechas_Modelo mdl_ValidacionFecha = Datos_Generales.GEN_EjerciciosActivos_Empresa_Validar_Por_FechaEjercicio(dtt_Fecha, P_Base_ValoresGenerales.EjercicioActivo, P_Base_ValoresGenerales.Ejercicios_Listado.ToList());
                        if (!mdl_ValidacionFecha.Accion.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS.Continuar))
                        {
                            Mensajes.MostrarMensaje(mdl_ValidacionFecha.Mensaje);
                            ex_lbl_Advertencia_Ejercicio.Text = Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_FUERAEJERCICIO();
                        }
                        else
                        {
                            ex_lbl_Advertencia_Ejercicio.Text = "";
                        }
                        // The controller keeps the year object the validation returned, whether or
                        // not the warning was shown.
                        g_obj_Controladora.g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA = (GEN_EjerciciosActivos_Empresa)mdl_ValidacionFecha.Objeto;

                        // Withholding is recalculated for the new date only when a withholding
                        // type is chosen.
                        if (ex_usc_F3_P_FacturaCabecera_Auxiliar_TipoRetencion.Selsaro_F3_SoloSeleccion_Id > -1)
                        {
                            g_obj_Controladora.Cambio_RetencionTipo(ex_usc_F3_P_FacturaCabecera_Auxiliar_TipoRetencion.Selsaro_F3_SoloSeleccion_Id);
                        }
                    }
                    else
                    {
                        // An empty or invalid entry date clears the warning label and leaves the
                        // stored year and withholding untouched.
                        ex_lbl_Advertencia_Ejercicio.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_FacturaCabecera_Auxiliar/ex_usc_P_FacturaCabecera_Auxiliar_FechaIntroduccion_Selsaro_FechaSeleccion_LostFocus");
            }
        }

        #endregion

        #region DESCUENTOS

        // Solo si el porcentaje cambió desde que el campo tomó el foco se pasa a las líneas del resumen.
        private void ex_txt_P_FacturaCabecera_Auxiliar_DescuentoProntoPago_Selsaro_TextBox_Evento_GotFocus(object sender, EventArgs e)
        {
            // The value on entering the field is remembered, so that leaving it can tell a real
            // change from a mere visit.
            g_dcm_DescuentoProntoPago_Porcentaje_GotFocus = Leer_Porcentaje(ex_txt_P_FacturaCabecera_Auxiliar_DescuentoProntoPago.Text);
        }

        private void ex_txt_P_FacturaCabecera_Auxiliar_DescuentoProntoPago_Selsaro_TextBox_Evento_LostFocus(object sender, EventArgs e)
        {
            decimal dcm_Porcentaje = Leer_Porcentaje(ex_txt_P_FacturaCabecera_Auxiliar_DescuentoProntoPago.Text);
            // Example: 2 on entry and 2.5 on exit pushes 2.5 to the summary lines and recomputes
            // totals. 2 and 2 does nothing, and an empty field both times reads as 0 and does
            // nothing.
            if (dcm_Porcentaje != g_dcm_DescuentoProntoPago_Porcentaje_GotFocus)
            {
                g_obj_Controladora.LineaResumen_Actualizar_DescuentoProntoPago(dcm_Porcentaje);
                g_obj_Controladora.Calcular_Totales();
            }
        }

        private void ex_txt_P_FacturaCabecera_Auxiliar_DescuentoFinalFactura_Selsaro_TextBox_Evento_GotFocus(object sender, EventArgs e)
        {
            g_dcm_DescuentoFinalFactura_Porcentaje_GotFocus = Leer_Porcentaje(ex_txt_P_FacturaCabecera_Auxiliar_DescuentoFinalFactura.Text);
        }

        private void ex_txt_P_FacturaCabecera_Auxiliar_DescuentoFinalFactura_Selsaro_TextBox_Evento_LostFocus(object sender, EventArgs e)
        {
            decimal dcm_Porcentaje = Leer_Porcentaje(ex_txt_P_FacturaCabecera_Auxiliar_DescuentoFinalFactura.Text);
            if (dcm_Porcentaje != g_dcm_DescuentoFinalFactura_Porcentaje_GotFocus)
            {
                g_obj_Controladora.LineaResumen_Actualizar_DescuentoFinalFactura(dcm_Porcentaje);
                g_obj_Controladora.Calcular_Totales();
            }
        }

        /// <summary>Porcentaje escrito en un campo de descuento; vacío o no numérico cuenta como 0.</summary>
        private static decimal Leer_Porcentaje(string _str_Texto)
        {
            decimal dcm_Valor;
            // TryParse uses the current culture, so the decimal separator follows the machine's
            // settings; null, blank or non-numeric text yields 0.
            return _str_Texto != null && decimal.TryParse(_str_Texto.Trim(), out dcm_Valor) ? dcm_Valor : 0;
        }

        #endregion

        #region ENTRADAS DE MERCANCÍA

        /// <summary>
        /// Una columna de solo lectura por columna del listado; la configuración guardada manda
        /// sobre visibilidad, ancho y orden. Las columnas visibles quedan en la lista del controlador.
        /// </summary>
        private void CrearColumnas_Listado_EntradasMercancias()
        {
            // Columns are built by hand here, so automatic generation is switched off to keep the
            // data source from adding its own columns.
            ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia.AutoGenerateColumns = false;
            // The column definitions are stored on the controller, and the sort combo reads them
            // together with the visible-name list filled below. This method must therefore run
            // before EntradasMercancias_Cargar_Combo_Orden.
            g_obj_Controladora.g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_EntradasMercancias_Columnas = g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaCabecera_P_FacturaCabecera_Auxiliar.LISTADO_COLUMNAS().Values.ToList();
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl in g_obj_Controladora.g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_EntradasMercancias_Columnas)
            {
                DataGridViewTextBoxColumn dgv_Columna = new DataGridViewTextBoxColumn();
                dgv_Columna.DataPropertyName = mdl.Descripcion_Interna;
                dgv_Columna.Name = mdl.Descripcion_Interna;
                dgv_Columna.HeaderText = mdl.Descripcion_AMostrar;

                // Visibility order: a hidden column is never shown. Otherwise a non-empty saved
                // list decides, and failing that, the shown-by-default flag does. Example: with a
                // saved list {A, B}, column C stays invisible even if it is shown by default.
                bool bol_Visible = true;
                if (mdl.Oculto)
                {
                    bol_Visible = false;
                }
                else if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_EntradasMercancias != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_EntradasMercancias.LISTADO_COLUMNASAMOSTRAR != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_EntradasMercancias.LISTADO_COLUMNASAMOSTRAR.Count > 0)
                {
                    bol_Visible = g_mdl_INTERNO_ConfiguracionPantalla_Modelo_EntradasMercancias.LISTADO_COLUMNASAMOSTRAR.Contains(mdl.Descripcion_Interna);
                }
                else if (!mdl.Mostrado_PorDefecto)
                {
                    bol_Visible = false;
                }
                dgv_Columna.Visible = bol_Visible;
                if (bol_Visible)
                {
                    // Visible names are appended in definition order to the controller's list.
                    g_obj_Controladora.g_lst_ColumnasAMostrar_COM_EntradasMercanciaCabecera.Add(mdl.Descripcion_Interna);
                }

                if (mdl.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DATETIME))
                {
                    // Date columns use the short date pattern of the current culture.
                    dgv_Columna.DefaultCellStyle.Format = "d";
                }
                // Width order: a saved width wins, then the listing's own width if it is above 0;
                // otherwise the grid's default width stays.
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_EntradasMercancias != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_EntradasMercancias.LISTADO_COLUMNAS_ANCHO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_EntradasMercancias.LISTADO_COLUMNAS_ANCHO.ContainsKey(mdl.Descripcion_Interna))
                {
                    dgv_Columna.Width = g_mdl_INTERNO_ConfiguracionPantalla_Modelo_EntradasMercancias.LISTADO_COLUMNAS_ANCHO[mdl.Descripcion_Interna];
                }
                else if (mdl.Ancho > 0)
                {
                    dgv_Columna.Width = mdl.Ancho;
                }
                dgv_Columna.ReadOnly = true;
                // Integer and decimal columns align right; all other types align left.
                if (mdl.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.INT) || mdl.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL))
                {
                    dgv_Columna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else
                {
                    dgv_Columna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }
                ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia.Columns.Add(dgv_Columna);
            }
            // Saved display positions are applied only after every column exists; saved names with
            // no matching column are skipped.
            if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_EntradasMercancias != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_EntradasMercancias.LISTADO_COLUMNAS_ORDEN != null)
            {
                foreach (KeyValuePair<string, int> kvp in g_mdl_INTERNO_ConfiguracionPantalla_Modelo_EntradasMercancias.LISTADO_COLUMNAS_ORDEN)
                {
                    if (ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia.Columns.Contains(kvp.Key))
                    {
                        ex_dgv_P_FacturaCabecera_Auxiliar_EntradasMercancia.Columns[kvp.Key].DisplayIndex = kvp.Value;
                    }
                }
            }
        }

        /// <summary>El combo de orden ofrece las columnas mostradas que no son ocultas (se rehace al cambiar las columnas a mostrar).</summary>
        private void EntradasMercancias_Cargar_Combo_Orden()
        {
            // The combo is cleared and rebuilt on each call, so repeated calls do not duplicate
            // entries.
            ex_cbo_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado.Items.Clear();
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl in g_obj_Controladora.g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_EntradasMercancias_Columnas)
            {
                // A column is offered only if it is not hidden and is in the visible list. Each
                // item pairs the internal name with its display text.
                if (!mdl.Oculto && g_obj_Controladora.g_lst_ColumnasAMostrar_COM_EntradasMercanciaCabecera.Contains(mdl.Descripcion_Interna))
                {
                    ex_cbo_P_FacturaCabecera_Auxiliar_EntradasMercancia_OrdenListado.Items.Add(new INTERNO_ComboBox_Modelo(mdl.Descripcion_Interna, mdl.Descripcion_AMostrar));
                }
            }
        }

        #endregion
    }
}
