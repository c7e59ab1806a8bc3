namespace CalraVo._3_Vistas
{
    using Selsaro_Aplicacion.General;
    using Selsaro_Aplicacion.Modelos_Listado_Filtros;
    using CalraVo._3_Vistas.Controladoras;
    using Selsaro_Controles;
    using BrireRio;
    using Selsaro_General;
    using System;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Clase para el pantalla de Mantenimiento / Opción Detalle de Líneas de Remesa
    /// </summary>
    public partial class P_RemesaLinea : Selsaro_Formularios.P_Base_Mantenimientos
    {
        #region FUNCIONES
        /// <summary>
        /// Evento que salta cuando la pantalla es puesta en primer plano
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void P_RemesaLinea_Shown(object sender, EventArgs e)
        {
            try
            {
                // If the constructor did not finish, the controller and controls may be in an
                // incomplete state. The form reports the error and closes instead of loading data.
                if (g_bol_ConstructorPantalla_Terminado_Correctamente)
                {
                    // A value of 0 means the form was opened to add a new line. Every other value
                    // works on an existing record identified by P_Base_id.
                    if (P_Base_TipoAperturaPantalla == 0)
                    {
                        // Modificar titulo de la pantalla
                        P_Base_TituloPantalla += " - Añadir";

                        // Cargar Datos por defecto
                        g_obj_Controladora.Datos_PorDefecto();

                        // Desactiva los botones de paginación
                        ActivarBotones(false);
                    }
                    else
                    {
                        // Activa los botones de paginación
                        ActivarBotones(true);

                        // Carga el listado para recorrerlo
                        if (P_Base_PantallaOrigen != null &&
                            P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null &&
                            P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                        {
                            // Se configura el recorrido del listado
                            g_obj_Funciones_Paginador.Listado_ARecorrer(P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.ToList(), 1);
                            // The paginator is set up with page size 1, so each page holds one
                            // record. The page count equals the number of filtered rows on the
                            // parent screen, for example 12 rows gives 12 pages.
                            Selsaro_Paginador_RemesaLinea.PaginasTotales = g_obj_Funciones_Paginador.Numero_Paginas_Totales;
                        }
                        else
                        {
                            // Desactiva el modo paginación
                            Selsaro_Paginador_RemesaLinea.Visible = false;
                        }

                        // Cargar datos con el ID enviado
                        g_obj_Controladora.RecargarDatos();
                    }

                    // Desde aquí los cambios del usuario marcan la pantalla como modificada
                    g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial = true;
                }
                else
                {
                    // Mostramos el mensaje de error
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());

                    // Salimos de la ventana
                    this.Salir_P_Base();
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                // Mostramos el mensaje de error
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());

                // Salimos de la ventana
                this.Salir_P_Base();
            }
            catch (Exception ex)
            {
                // Guardamos en el logs el error
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_RemesaLinea/P_RemesaLinea_Shown");

                // Mostramos el mensaje de error
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());

                // Salimos de la ventana
                this.Salir_P_Base();
            }
        }

        /// <summary>
        /// Actividad Botones el paginador
        /// </summary>
        public void ActivarBotones(Boolean _bol_Activar)
        {
            // Each control is changed only if it is currently visible or enabled. So a false call
            // hides the pager and disables Delete, but a true call never brings back one that was
            // already hidden or disabled. The else branch of the Shown handler relies on this,
            // since it hides the pager again when there is no list.
            if (Selsaro_Paginador_RemesaLinea.Visible)
            {
                Selsaro_Paginador_RemesaLinea.Visible = _bol_Activar;
            }
            if (ex_btn_P_RemesaLinea_Borrar.Enabled)
            {
                ex_btn_P_RemesaLinea_Borrar.Enabled = _bol_Activar;
            }
        }
        #endregion

        #region EVENTOS
        /// <summary>
        /// Evento que salta una vez se ha completado la búsqueda de un F3
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_usc_F3_P_RemesaLinea_Ejercicio_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            // An Id of -1 means the selector was cleared. Any non-negative Id is a real selection.
            if (ex_usc_F3_P_RemesaLinea_Ejercicio.Selsaro_F3_SoloSeleccion_Id > -1L)
            {
                // Invoice filtering is only recalculated when the fiscal year actually changes.
                // Re-selecting the same year leaves the chosen invoice untouched.
                if (!g_obj_Controladora.g_lng_idEjercicio.Equals(ex_usc_F3_P_RemesaLinea_Ejercicio.Selsaro_F3_SoloSeleccion_Id))
                {
                    // Cambiamos valores
                    this.g_obj_Controladora.g_lng_idEjercicio = ex_usc_F3_P_RemesaLinea_Ejercicio.Selsaro_F3_SoloSeleccion_Id;

                    // Bloqueamos hijos si estan cargados
                    g_obj_Controladora.Bloquea_Desbloquea(P_RemesaLinea_Controladora.G_ENUM_NIVELES.Factura, P_RemesaLinea_Controladora.G_ENUM_ACCIONES_BLOQUEO.Desbloquear_SiActual);

                    // Actualizar
                    g_obj_Controladora.FacturaCabecera_Actualizar_DatosFiltro();
                }
            }
            else
            {
                // Cambiamos valores
                this.g_obj_Controladora.g_lng_idEjercicio = -1L;

                // F3 sin relacionados
                ex_usc_F3_P_RemesaLinea_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = null;

                // Bloqueamos hijos si estan cargados
                g_obj_Controladora.Bloquea_Desbloquea(P_RemesaLinea_Controladora.G_ENUM_NIVELES.Factura, P_RemesaLinea_Controladora.G_ENUM_ACCIONES_BLOQUEO.Bloquear_SiActual);
            }
        }


        /// <summary>
        /// Evento que salta una vez se ha completado la búsqueda de un F3
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_usc_F3_P_RemesaLinea_Delegacion_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Evento que salta una vez se ha completado la búsqueda de un F3
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_usc_F3_P_RemesaLinea_Proveedor_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            // This follows the same pattern as the fiscal year handler: -1 means cleared, and
            // invoice data is only refreshed on a real change of supplier.
            if (ex_usc_F3_P_RemesaLinea_Proveedor.Selsaro_F3_SoloSeleccion_Id > -1L)
            {
                if (!g_obj_Controladora.g_lng_idProveedor.Equals(ex_usc_F3_P_RemesaLinea_Proveedor.Selsaro_F3_SoloSeleccion_Id))
                {
                    // Cambiamos valores
                    this.g_obj_Controladora.g_lng_idProveedor = ex_usc_F3_P_RemesaLinea_Proveedor.Selsaro_F3_SoloSeleccion_Id;

                    // Bloqueamos hijos si estan cargados
                    g_obj_Controladora.Bloquea_Desbloquea(P_RemesaLinea_Controladora.G_ENUM_NIVELES.Factura, P_RemesaLinea_Controladora.G_ENUM_ACCIONES_BLOQUEO.Desbloquear_SiActual);

                    // Actualizar
                    g_obj_Controladora.FacturaCabecera_Actualizar_DatosFiltro();
                }
            }
            else
            {
                // Cambiamos valores
                this.g_obj_Controladora.g_lng_idProveedor = -1L;

                // F3 sin relacionados
                ex_usc_F3_P_RemesaLinea_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = null;

                // Bloqueamos hijos si estan cargados
                g_obj_Controladora.Bloquea_Desbloquea(P_RemesaLinea_Controladora.G_ENUM_NIVELES.Factura, P_RemesaLinea_Controladora.G_ENUM_ACCIONES_BLOQUEO.Desbloquear_SiActual);

                // Actualizar
                g_obj_Controladora.FacturaCabecera_Actualizar_DatosFiltro();
            }
        }

        /// <summary>
        /// Evento que salta una vez se ha completado la búsqueda de un F3
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_usc_F3_P_RemesaLinea_FacturaCabecera_Selsaro_F3_SoloSeleccion_Simple_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            // An Id of -1 means no invoice is selected. In that case the invoice data and the
            // portfolio grid are emptied, and the due-date level is blocked.
            if (ex_usc_F3_P_RemesaLinea_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id > -1L)
            {
                if (g_obj_Controladora.g_mdl_INTERNO_COM_FacturasCabecera_Modelo == null ||
                    (g_obj_Controladora.g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null && !g_obj_Controladora.g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id.Equals(this.ex_usc_F3_P_RemesaLinea_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id)))
                {
                    // Bloqueamos hijos si estan cargados
                    g_obj_Controladora.Bloquea_Desbloquea(P_RemesaLinea_Controladora.G_ENUM_NIVELES.Vencimento, P_RemesaLinea_Controladora.G_ENUM_ACCIONES_BLOQUEO.Desbloquear_SiActual);

                    // Relleno la factura
                    g_obj_Controladora.Rellenar_Datos_FacturaCabecera(this.ex_usc_F3_P_RemesaLinea_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id);

                    // Relleno la cartera
                    ctu_P_RemesaLinea_CarteraCompras.Rellenar_DataGrid(Enumerados.G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.Factura, this.ex_usc_F3_P_RemesaLinea_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id, true);
                }
            }
            else
            {
                // Vaciamos hijos
                g_obj_Controladora.Vaciar_Datos(P_RemesaLinea_Controladora.G_ENUM_NIVELES.Factura, P_RemesaLinea_Controladora.G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual, true);

                // Bloqueamos hijos si estan cargados
                g_obj_Controladora.Bloquea_Desbloquea(P_RemesaLinea_Controladora.G_ENUM_NIVELES.Vencimento, P_RemesaLinea_Controladora.G_ENUM_ACCIONES_BLOQUEO.Bloquear_SiActual);

                // Vaciamos cartera
                ctu_P_RemesaLinea_CarteraCompras.Rellenar_DataGrid(Enumerados.G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.Factura, -1L, true);
            }
        }


        /// <summary>
        /// Evento que salta una vez se ha completado la búsqueda de un F3
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_usc_F3_P_RemesaLinea_Vencimiento_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            if (ex_usc_F3_P_RemesaLinea_Vencimiento.Selsaro_F3_SoloSeleccion_Id > -1L)
            {
                // The due-date data is reloaded only when no due date is held yet or when the
                // selected Id differs from the one held, so a repeated selection causes no reload.
                if (g_obj_Controladora.g_mdl_INTERNO_COM_Vencimientos_Modelo == null ||
                    (g_obj_Controladora.g_mdl_INTERNO_COM_Vencimientos_Modelo != null && !g_obj_Controladora.g_mdl_INTERNO_COM_Vencimientos_Modelo.id.Equals(this.ex_usc_F3_P_RemesaLinea_Vencimiento.Selsaro_F3_SoloSeleccion_Id)))
                {
                    // Rellenamos datos
                    g_obj_Controladora.Rellenar_Datos_Vencimiento(this.ex_usc_F3_P_RemesaLinea_Vencimiento.Selsaro_F3_SoloSeleccion_Id);
                }
            }
            else
            {
                // Vaciamos datos
                g_obj_Controladora.Vaciar_Datos(P_RemesaLinea_Controladora.G_ENUM_NIVELES.Vencimento, P_RemesaLinea_Controladora.G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual, true);
            }
        }

        /// <summary>
        /// Evento que salta cuando el cliente pulsa sobre los radio buttons del tipo de pago
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_rdb_P_RemesaLinea_TipoPagos_CheckedChanged(object sender, EventArgs e)
        {
            if (g_obj_Controladora != null)
            {
                // The flag stops re-entry. Changing one radio button unchecks another in the same
                // group, which fires this handler again, and the panels must be switched only once
                // per user click. It also keeps the panels untouched while the controller is still
                // loading a record.
                if (g_obj_Controladora.g_bol_CargarDatos_Termino && !g_bol_TipoPago_Modificando)
                {
                    g_bol_TipoPago_Modificando = true;

                    // The sender is cast without a check, so this handler must only be wired to
                    // Selsaro_RadioButton controls. Each one needs a Tag, because Tag.ToString()
                    // is read below.
                    Selsaro_RadioButton ex_rdb_P_Remesas_TipoPagos_SELECCIONADO = (Selsaro_RadioButton)sender;

                    // Transferencias y Giros
                    if (ex_rdb_P_Remesas_TipoPagos_SELECCIONADO.Tag.ToString() == "1" || ex_rdb_P_Remesas_TipoPagos_SELECCIONADO.Tag.ToString() == "2")
                    {
                        pnl_P_RemesaLinea_Transferencias.Enabled = true;
                        pnl_P_RemesaLinea_Cheque.Enabled = false;
                    }
                    // Cheques
                    else if (ex_rdb_P_Remesas_TipoPagos_SELECCIONADO.Tag.ToString() == "3")
                    {
                        pnl_P_RemesaLinea_Cheque.Enabled = true;
                        pnl_P_RemesaLinea_Transferencias.Enabled = false;
                    }
                    // Efectivo y Tarjeta Crédito
                    else
                    {
                        pnl_P_RemesaLinea_Cheque.Enabled = false;
                        pnl_P_RemesaLinea_Transferencias.Enabled = false;
                    }

                    Controlar_Modificaciones();

                    // The flag is reset only on this path. If anything above throws, it stays true
                    // and the panels stop following the payment type until the form is reopened.
                    g_bol_TipoPago_Modificando = false;
                }
            }
        }

        /// <summary>
        /// Evento que salta al hacer click en el botón grabar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_btn_P_RemesaLinea_Grabar_Click(object sender, EventArgs e)
        {
            Grabar();
        }

        /// <summary>
        /// Grabar
        /// </summary>
        private void Grabar()
        {
            // Hay cierre administrativo
            if (this.g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.AmbosCierres_Administrativo))
            {
                // Informamos al usuario que a causa de estar activo el cierre administrativo, no permitimos ni borrar ni grabar
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            // Hay cierre contable
            else if (this.g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.AmbosCierres_Contable))
            {
                // Informamos al usuario que a causa de estar activo el cierre contable, no permitimos ni borrar ni grabar
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                // Permiso de añadir y estamos ante un documento nuevo o tenemos permiso de actualizar y no estamos ante documento nuevo
                if ((P_Base_TipoAperturaPantalla == 0 && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 1, true)) ||
                    (P_Base_TipoAperturaPantalla != 0 && Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 2, true)))
                {
                    // Compruebo si el estado del doc es en un estado bloqueado
                    if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO))
                    {
                        // Mostramos un mensaje
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_VOLCADO());
                    }
                    else if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                    {
                        // Mostramos un mensaje
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                    }
                    else
                    {
                        // Puedo grabar si no hay lineas acumuladas
                        if (g_obj_Controladora.g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo == null || g_obj_Controladora.g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo.Count == 0)
                        {
                            // A new line is saved with the exit flag set to true, while an
                            // existing line is saved with it set to false. The flag's name says
                            // the form exits after saving in the first case and stays open for
                            // further paging in the second.
                            if (P_Base_TipoAperturaPantalla == 0)
                            {
                                // Grabar con Salida
                                g_obj_Controladora.GrabarDatos(true);
                            }
                            else
                            {
                                // Grabar con estamos en Modo Update
                                g_obj_Controladora.GrabarDatos(false);
                            }
                        }
                        else
                        {
                            // A list of accumulated lines that is not empty blocks both save and
                            // delete. Only a null or empty list lets the action go ahead.
                            Mensajes.MostrarMensaje(Mensajes.G_STR_PREMESACABECERA_VALIDACION_ACUMULADOS_HAYLINEAS());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Evento que salta al hacer click en el botón borrar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ex_btn_P_RemesaLinea_Borrar_Click(object sender, EventArgs e)
        {
            Borrar();
        }

        /// <summary>
        /// Borrar
        /// </summary>
        private void Borrar()
        {
            // Hay cierre administrativo
            if (this.g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.AmbosCierres_Administrativo))
            {
                // Informamos al usuario que a causa de estar activo el cierre administrativo, no permitimos ni borrar ni grabar
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            // Hay cierre contable
            else if (this.g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Selsaro_Aplicacion.General.Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.AmbosCierres_Contable))
            {
                // Informamos al usuario que a causa de estar activo el cierre contable, no permitimos ni borrar ni grabar
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                // Permiso de borrado
                if (Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 4, true))
                {
                    // Compruebo si el estado del doc es en un estado bloqueado
                    if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO))
                    {
                        // Mostramos un mensaje
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_VOLCADO());
                    }
                    else if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                    {
                        // Mostramos un mensaje
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                    }
                    else
                    {
                        // Puedo borrar si no hay lineas acumuladas
                        if (g_obj_Controladora.g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo == null || g_obj_Controladora.g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo.Count == 0)
                        {
                            // Borrar
                            g_obj_Controladora.BorrarDatos();
                        }
                        else
                        {
                            // This is the same accumulated-lines rule that applies to saving.
                            Mensajes.MostrarMensaje(Mensajes.G_STR_PREMESACABECERA_VALIDACION_ACUMULADOS_HAYLINEAS());
                        }
                    }
                }
            }
        }

        #region Eventos de Paginación
        /// <summary>
        /// Paginar a la primera página de resultados
        /// </summary>
        protected void ctu_Paginacion_Primera_Click(object sender, EventArgs e)
        {

            // ComprobarCambios returning false means the user kept unsaved edits, so the page does
            // not move. This check runs before the pager advances, so a cancelled prompt leaves
            // the page number and P_Base_id unchanged.
            if (g_obj_Controladora.ComprobarCambios())
            { // true = ha guardado los cambios, false = no ha guardado los cambios
                if (g_obj_Funciones_Paginador.Primera())
                {
                    // Actualiza página seleccionada
                    Selsaro_Paginador_RemesaLinea.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();

                    // Actualiza el ID
                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;

                    // Volvemos a resetear el timer
                    g_timer_Paginar.Stop();
                    // Restarting the timer, rather than reloading directly, lets fast repeated
                    // clicks move through pages without loading each record. Only the last page
                    // reached is loaded when the timer fires.
                    g_timer_Paginar.Start();
                }
            }
        }

        /// <summary>
        /// Paginar a la página anterior
        /// </summary>
        protected void ctu_Paginacion_Anterior_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            { // true = ha guardado los cambios, false = no ha guardado los cambios
                if (g_obj_Funciones_Paginador.Anterior())
                {
                    // Actualiza página seleccionada
                    Selsaro_Paginador_RemesaLinea.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();

                    // Actualiza el ID
                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;

                    // Volvemos a resetear el timer
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }

        /// <summary>
        /// Paginar a la página siguiente
        /// </summary>
        protected void ctu_Paginacion_Siguiente_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            { // true = ha guardado los cambios, false = no ha guardado los cambios
                if (g_obj_Funciones_Paginador.Siguiente())
                {
                    // Actualiza página seleccionada
                    Selsaro_Paginador_RemesaLinea.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();

                    // Actualiza el ID
                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;

                    // Volvemos a resetear el timer
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }

        /// <summary>
        /// Paginar a la última página de resultados
        /// </summary>
        protected void ctu_Paginacion_Ultima_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            { // true = ha guardado los cambios, false = no ha guardado los cambios
                if (g_obj_Funciones_Paginador.Ultima())
                {
                    // Actualiza página seleccionada
                    Selsaro_Paginador_RemesaLinea.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();

                    // Actualiza el ID
                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;

                    // Volvemos a resetear el timer
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }

        /// <summary>
        /// Evento que comprueba que se ha escrito un valor en el cuadro de texto del paginador
        /// para poder realizar el slato a la pagina del listado que se ha indicado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void txt_PaginaActual_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter commits the typed page number; other keys keep their normal text-box
            // behaviour.
            if (e.KeyChar.Equals('\r'))
            {
                if (g_obj_Controladora.ComprobarCambios())
                {
                    // Se actualiza el contador en el paginador
                    g_obj_Funciones_Paginador.SetPaginaActual(Selsaro_Paginador_RemesaLinea.txt_ValorPaginaActual - 1);

                    // Se deja en pantalla el valor obtenido
                    Selsaro_Paginador_RemesaLinea.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();

                    // Actualiza el ID
                    P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.FirstOrDefault().ID;

                    // Detenemos el timer y recargamos los datos
                    g_timer_Paginar.Stop();
                    // Enter reloads at once instead of going through the timer, because a typed
                    // jump is a single deliberate move.
                    g_obj_Controladora.RecargarDatos();
                }
            }
        }
        #endregion

        #region EVENTO_MODIFICACION_VENTANA
        /// <summary>
        /// Evento que salta cuando siguen habiendo cambios en la pantalla
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Controlar_Modificaciones_TextBox_TextChanged(object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }

        /// <summary>
        /// Evento que salta cuando siguen habiendo cambios en la pantalla
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Controlar_Modificaciones_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }

        /// <summary>
        /// Evento que salta cuando siguen habiendo cambios en la pantalla
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Controlar_Modificaciones_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }

        /// <summary>
        /// Evento que salta cuando siguen habiendo cambios en la pantalla
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Controlar_Modificaciones_Selsaro_FechaSeleccion_TextChanged(object sender, EventArgs e)
        {
            Controlar_Modificaciones();
        }

        /// <summary>
        /// Marca la pantalla como modificada si ya ha terminado la carga de datos
        /// </summary>
        private void Controlar_Modificaciones()
        {
            // Edits only count after both the initial load and the current reload have finished.
            // Otherwise, filling the controls from the database would mark the screen as modified.
            // A disabled form never marks changes.
            if (Enabled && g_obj_Controladora != null && g_obj_Controladora.g_bol_Termino_CargaDatos_Inicial && g_obj_Controladora.g_bol_CargarDatos_Termino)
            {
                // Habilito el guardar cambios
                P_Base_SeModificoDatosPantalla = true;
            }
        }
        #endregion

        #region ATAJOS TECLAS
        /// <summary>
        ///     Sobrescribe la función para utilizar los métodos de los métodos por teclado
        /// </summary>
        /// <param name="msg">Variables de texto propias de control</param>
        /// <param name="keyData">Tecla pulsada</param>
        /// <returns>En caso de que la tecla esté programada devuelve un true</returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F10 -> Cancelar y salir
            if (keyData.Equals(Keys.F10))
            {
                // Returning true tells Windows Forms the key was handled, so the focused control
                // does not also process F10, F2 or F5.
                Salir_P_Base();
                return true;
            }

            // F2 -> Opción de Grabar
            if (keyData.Equals(Keys.F2))
            {
                Grabar();
                return true;
            }

            // F5 -> Opción de Borrar
            if (keyData.Equals(Keys.F5))
            {
                Borrar();
                return true;
            }

            // Any other key falls back to the base handling so that normal navigation and editing
            // keys keep working.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region MÉTODOS INTERNOS - DISPOSE
        /// <summary>
        /// Métodos sobreescritos del Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only when disposing is true. During
            // finalization, managed objects must not be touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #endregion
    }
}
