/*
 * Builds a promotion line for a bid request and runs three background operations on the request
 * header: changing its situation, closing it, and reopening it. Each operation follows the same
 * path: a public method opens the form stored in g_frm_PE_Esperando, starts a BackgroundWorker
 * whose DoWork handler calls g_obj_COM_SolicitudesOfertaCabecera_Datos and puts an
 * INTERNO_ValorDevuelto_Modelo in e.Result, and a Completed handler closes that form and either
 * shows the message or pushes the change to the origin screen's list. All of them share
 * g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo. Mostrar_CerradoAbierto and
 * Recargo_ActivarDesactivar bring the screen's buttons, read-only mode and surcharge checkbox into
 * line with that header and the active fiscal year.
 */
using System.Linq;

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_SolicitudOfertaCabecera_Controladora
    {
        /// <summary>
        /// Función para recalcular la promoción por unidad en los documentos de Solicitudes de oferta
        /// </summary>
        /// <param name="_obj_VentasCompras_Calculos">El objeto de venta compra para cálculos</param>
        /// <param name="_mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo">La línea principal de la promoción por unidad</param>
        /// <param name="_int_NumeroLinea">El número de línea</param>
        /// <returns>Devuelve la línea de la promoción por unidad</returns>
        public BrireRio.COM_SolicitudesOfertaLineas Obtener_SolicitudOfertasLineas_PromocionPorUnidad_Recalculadas(Selsaro_Aplicacion.Calculos.VentasCompras.VentasCompras_Calculos _obj_VentasCompras_Calculos, _0_Modelos.INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo _mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo, ref int _int_NumeroLinea)
        {
            // The result stays null unless the calculator reports a per-unit promotion, so callers
            // must handle null as "no extra line to add".
            BrireRio.COM_SolicitudesOfertaLineas _mdl_COM_SolicitudesOfertaLineas = null;
            if (_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Existe == true)
            {
                _mdl_COM_SolicitudesOfertaLineas = new BrireRio.COM_SolicitudesOfertaLineas();
                // New lines get id -1 rather than a stored id, and the same value is used for
                // idSolicitudOfertaLinea_Padre further down.
                _mdl_COM_SolicitudesOfertaLineas.id = -1;
                _mdl_COM_SolicitudesOfertaLineas.idSolicitudOfertaCabecera = this.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.id;
                // The supplier article code defaults to null and is filled only when a matching
                // code is found below.
                _mdl_COM_SolicitudesOfertaLineas.idProveedorCodigoArticuloProveedor = null;
                if (_obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_CodigosArticuloProveedor_Listado != null && _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_CodigosArticuloProveedor_Listado.Count > 0)
                {
                    // Keeps only codes that have no deletion date and belong to the header's
                    // supplier. For example, if the list holds codes for suppliers 4 and 7 and the
                    // header's supplier is 7, only supplier 7's undeleted codes remain.
                    System.Collections.Generic.List<BrireRio.MAE_Proveedores_CodigosArticuloProveedor> _lst_Temporal = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_CodigosArticuloProveedor_Listado.Where(m => !m.fechaBorrado.HasValue && m.idProveedor.Equals(this.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.idProveedor)).ToList();
                    if (_lst_Temporal != null && _lst_Temporal.Count > 0)
                    {
                        // When several codes match, the first one in list order is used.
                        _mdl_COM_SolicitudesOfertaLineas.idProveedorCodigoArticuloProveedor = _lst_Temporal.FirstOrDefault().id;
                    }
                }
                // Apart from the warehouse, which comes from the main line passed in, every value
                // on the line comes from the calculator's PROPIEDAD_PromocionPorUnidad_*
                // properties. The calculator must therefore have run its promotion calculation
                // before this method is called.
                _mdl_COM_SolicitudesOfertaLineas.idArticulo = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Articulo_Id;
                // The line number is read but not changed, even though it is passed by ref. The
                // caller has to advance its own counter if more lines follow.
                _mdl_COM_SolicitudesOfertaLineas.numeroLinea = _int_NumeroLinea;
                _mdl_COM_SolicitudesOfertaLineas.idAlmacen = _mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo.idAlmacen;
                // No location is assigned to the promotion line.
                _mdl_COM_SolicitudesOfertaLineas.idUbicacion = null;
                _mdl_COM_SolicitudesOfertaLineas.cantidad = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Principal;
                _mdl_COM_SolicitudesOfertaLineas.idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Embalaje_Id;
                _mdl_COM_SolicitudesOfertaLineas.relacion = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Principal_Relacion;
                _mdl_COM_SolicitudesOfertaLineas.operacion = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Embalaje_Operacion;
                // The second-unit fields describe the related packaging of the promoted article.
                // The integer price-per-second-unit value is copied as the calculator provides it.
                _mdl_COM_SolicitudesOfertaLineas.segundaUnidad_Precio_Cantidad_SegundaUnidad = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_PrecioPor_SegundaUnidad_Entero;
                _mdl_COM_SolicitudesOfertaLineas.segundaUnidad_relacion = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajeRelacionado_Relacion;
                _mdl_COM_SolicitudesOfertaLineas.segundaUnidad_idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajeRelacionado_Id;
                _mdl_COM_SolicitudesOfertaLineas.segundaUnidad_cantidad = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Cantidad_Relacional;
                _mdl_COM_SolicitudesOfertaLineas.idNomenclaturaPrecio = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_NomenclaturaPrecio_Id;
                _mdl_COM_SolicitudesOfertaLineas.precio = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Precio;
                _mdl_COM_SolicitudesOfertaLineas.numeroRedondeo = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_NumeroRedondeo;
                _mdl_COM_SolicitudesOfertaLineas.descuentoGeneral = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_DescuentoGeneral;
                _mdl_COM_SolicitudesOfertaLineas.importe = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_Importe;
                _mdl_COM_SolicitudesOfertaLineas.idImpuestoTipo = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_ImpuestoTipo_Id;
                _mdl_COM_SolicitudesOfertaLineas.idSolicitudOfertaLinea_Padre = -1;
                // These fields copy the article's main packaging data, including its price and
                // second-unit values, alongside the packaging actually used on the line.
                _mdl_COM_SolicitudesOfertaLineas.embalajePrincipalDelArticulo_idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_IdEmbalaje;
                _mdl_COM_SolicitudesOfertaLineas.embalajePrincipalDelArticulo_relacion = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_Cantidad_Principal_Relacion;
                _mdl_COM_SolicitudesOfertaLineas.embalajePrincipalDelArticulo_operacion = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_Embalaje_Operacion;
                _mdl_COM_SolicitudesOfertaLineas.embalajePrincipalDelArticulo_precio = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_Precio;
                _mdl_COM_SolicitudesOfertaLineas.embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_PrecioPor_SegundaUnidad_Entero;
                _mdl_COM_SolicitudesOfertaLineas.embalajePrincipalDelArticulo_segundaUnidad_relacion = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Relacion;
                _mdl_COM_SolicitudesOfertaLineas.embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje = _obj_VentasCompras_Calculos.PROPIEDAD_PromocionPorUnidad_EmbalajePrincipalDelArticulo_EmbalajeRelacionado_Id;

                // The line is created as not deleted.
                _mdl_COM_SolicitudesOfertaLineas.fechaBorrado = null;
            }
            return _mdl_COM_SolicitudesOfertaLineas;
        }

        /// <summary>
        /// Función para cambiar la situación del documento (Pendiente, Aceptado, Rechazado)
        /// </summary>
        /// <param name="_int_Situacion">La situación a la que se cambia el documento</param>
        public void Cambiar_Situacion(int _int_Situacion)
        {
            try
            {
                // The worker is kept in a field and reused. If a previous situation change is
                // still running, this loop pumps window messages until it finishes, because a
                // BackgroundWorker throws if RunWorkerAsync is called while IsBusy. Pumping also
                // lets the previous Completed handler run and close its form.
                if (this.g_obj_TareaAsincrona_CambiarSituacion != null)
                {
                    while (this.g_obj_TareaAsincrona_CambiarSituacion.IsBusy)
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
                else
                {
                    // Handlers are attached only when the worker is first created, so repeated
                    // calls never add the same handler twice.
                    this.g_obj_TareaAsincrona_CambiarSituacion = new System.ComponentModel.BackgroundWorker();
                    this.g_obj_TareaAsincrona_CambiarSituacion.DoWork += new System.ComponentModel.DoWorkEventHandler(this.TareaAsincrona_CambiarSituacion_DoWork);
                    this.g_obj_TareaAsincrona_CambiarSituacion.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.TareaAsincrona_CambiarSituacion_Completed);
                    this.g_obj_TareaAsincrona_CambiarSituacion.WorkerReportsProgress = false;
                }
                // The waiting form is created after the wait and before the worker starts, because the
                // completion handler closes whatever form is stored in this field.
                this.g_frm_PE_Esperando = new Selsaro_Formularios.PE_Esperando(Selsaro_Aplicacion.General.Mensajes.G_STR_ESPERANDO_GRABANDODATOS());

                // DoWork unpacks this list by position: index 0 is the header id, unboxed as long,
                // and index 1 is the situation, unboxed as int. Changing the order or the types
                // here breaks the casts there.
                System.Collections.Generic.List<object> _lst_Temporal = new System.Collections.Generic.List<object>();
                _lst_Temporal.Add(this.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.id);
                _lst_Temporal.Add(_int_Situacion);

                // Show is not modal, so this method returns right away while the worker runs. The
                // screen stays usable, and the waiting form is closed later by
                // TareaAsincrona_CambiarSituacion_Completed.
                this.g_obj_TareaAsincrona_CambiarSituacion.RunWorkerAsync(_lst_Temporal);
                this.g_frm_PE_Esperando.Show();
            }
            catch (System.Exception ex)
            {
                // If anything above throws, the form that may already have been created is closed
                // and cleared before the error is logged, so it is not left open with no worker to
                // close it.
                if (this.g_frm_PE_Esperando != null)
                {
                    this.g_frm_PE_Esperando.Close();
                    this.g_frm_PE_Esperando = null;
                }
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Controladora/Cambiar_Situacion");
            }
        }

        /// <summary>
        /// Hacemos la modificación de datos en un subproceso.
        /// Controlamos que la tarea se ha realizado o que ha habido un error.
        /// </summary>
        /// <param name="sender">Objeto enviador</param>
        /// <param name="e">Argumentos de evento del trabajo asíncrono</param>
        private void TareaAsincrona_CambiarSituacion_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The result starts as success with an empty message, and each catch below turns it
            // into a failure with the generic save-error text.
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = "";

            // Starts at -1 so that, if unpacking the argument fails, the result's Objeto still
            // holds an int. That -1 is returned only together with a failure.
            int _int_Situacion = -1;

            try
            {
                System.Collections.Generic.List<object> _lst_Temporal = (System.Collections.Generic.List<object>)e.Argument;
                long _lng_IdSolicitudOfertaCabecera = (long)_lst_Temporal[0];
                _int_Situacion = (int)_lst_Temporal[1];

                // The data call's own result replaces the initial one. The in-memory header's
                // situation is updated only when that call reports success, so a failed update
                // leaves the screen model unchanged.
                _mdl_INTERNO_ValorDevuelto_Modelo = this.g_obj_COM_SolicitudesOfertaCabecera_Datos.Actualizar_Situacion(_lng_IdSolicitudOfertaCabecera, _int_Situacion);
                if (_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto == true)
                {
                    this.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.situacion = _int_Situacion;
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Controladora/TareaAsincrona_CambiarSituacion_DoWork");
                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_ERROR_GRABAR();
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_ERROR_GRABAR();
            }
            catch (System.Exception ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Controladora/TareaAsincrona_CambiarSituacion_DoWork");
                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_ERROR_GRABAR();
            }
            finally
            {
                // Runs on every path, so Completed always receives a result whose Objeto is the
                // requested situation. Completed reads Objeto only on success.
                _mdl_INTERNO_ValorDevuelto_Modelo.Objeto = _int_Situacion;
                e.Result = _mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }

        /// <summary>
        /// Hacemos las acciones que necesitemos realizar cuando se haya completado el subproceso.
        /// Si ha habido algún problema se mostrarán los errores
        /// </summary>
        /// <param name="sender">Objeto enviador</param>
        /// <param name="e">Argumentos de evento del trabajo asíncrono</param>
        private void TareaAsincrona_CambiarSituacion_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Closing the waiting form comes first, so it closes on success, on failure, and
                // before any message box appears.
                if (this.g_frm_PE_Esperando != null)
                {
                    this.g_frm_PE_Esperando.Close();
                    this.g_frm_PE_Esperando = null;
                }
                Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo = (Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo)e.Result;
                // On failure, a message is shown only when one is set and is not blank. Failures
                // without text end silently.
                if (_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto == false)
                {
                    if (_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje != null && _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje.Trim().Length > 0)
                    {
                        Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
                    }
                }
                else
                {
                    // On success, the new situation is pushed as a "situacion" field change for
                    // this header id to the screen that opened this one, if there is such a
                    // screen, so its list reflects the change without a reload.
                    if (this.g_frm_P_SolicitudOfertaCabecera.P_Base_PantallaOrigen != null)
                    {
                        System.Collections.Generic.List<Selsaro_Aplicacion.General.INTERNO_ActualizarCampoListadoGeneral_Modelo> _lst_Campo = new System.Collections.Generic.List<Selsaro_Aplicacion.General.INTERNO_ActualizarCampoListadoGeneral_Modelo>();
                        _lst_Campo.Add(new Selsaro_Aplicacion.General.INTERNO_ActualizarCampoListadoGeneral_Modelo(this.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.id, "situacion", (int)_mdl_INTERNO_ValorDevuelto_Modelo.Objeto));
                        this.g_frm_P_SolicitudOfertaCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(_lst_Campo, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Modificar);
                    }
                }
            }
            catch (System.Exception ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Controladora/TareaAsincrona_CambiarSituacion_Completed");
            }
        }

        /// <summary>
        /// Si está activo el recargo de equivalencia lo activa y pone el sí o no en función de la configuración del proveedor,
        /// si no lo desactiva
        /// </summary>
        public void Recargo_ActivarDesactivar()
        {
            // The checkbox falls back to unchecked whenever the per-supplier value cannot be used.
            bool _bol_ValorPorDefecto = false;
            try
            {
                // The surcharge is offered only when the active fiscal year exists and has recargo
                // set to true. A null year or a null recargo counts as off.
                if (this.g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA != null && this.g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA.recargo != null && this.g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA.recargo.Value == true)
                {
                    // With the surcharge on, a known supplier setting decides the tick and the box
                    // becomes editable. For example, a supplier value of false gives an unticked,
                    // enabled box. An unknown supplier setting (null) gives an unticked, disabled
                    // box.
                    if (this.g_bol_Recargo_SEGUNPROVEEDOR != null)
                    {
                        this.g_frm_P_SolicitudOfertaCabecera.Selsaro_CheckBox_RecargoEquivalencia.Checked = this.g_bol_Recargo_SEGUNPROVEEDOR.Value;
                        this.g_frm_P_SolicitudOfertaCabecera.Selsaro_CheckBox_RecargoEquivalencia.Enabled = true;
                    }
                    else
                    {
                        this.g_frm_P_SolicitudOfertaCabecera.Selsaro_CheckBox_RecargoEquivalencia.Checked = _bol_ValorPorDefecto;
                        this.g_frm_P_SolicitudOfertaCabecera.Selsaro_CheckBox_RecargoEquivalencia.Enabled = false;
                    }
                }
                else
                {
                    // With the surcharge off for the year, the box is forced unticked and disabled
                    // regardless of the supplier.
                    this.g_frm_P_SolicitudOfertaCabecera.Selsaro_CheckBox_RecargoEquivalencia.Checked = _bol_ValorPorDefecto;
                    this.g_frm_P_SolicitudOfertaCabecera.Selsaro_CheckBox_RecargoEquivalencia.Enabled = false;
                }
            }
            catch (System.Exception _exc_Exception)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", _exc_Exception, "P_SolicitudOfertaCabecera_Controladora/Recargo_ActivarDesactivar");
            }
        }

        /// <summary>
        /// Mostramos en pantalla si está Cerrado o no
        /// </summary>
        public void Mostrar_CerradoAbierto() {
            // Defaults describe an open, pending document. They apply when the header model is
            // null, and also for estado when the model's estado is null or blank.
            int situacion = int.Parse(Selsaro_Aplicacion.General.Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_PENDIENTE.Codigo);
            g_str_Estado = Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;

            this.g_frm_P_SolicitudOfertaCabecera.Selsaro_Button_CerrarAbrir.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Documento_cerrar;
            Selsaro_Aplicacion.General.Imagenes.Asignar_Imagen(this.g_frm_P_SolicitudOfertaCabecera.Selsaro_Button_CerrarAbrir);

            // The Tag records which state the button currently shows: "0" for the close action and
            // "1" for the reopen action.
            this.g_frm_P_SolicitudOfertaCabecera.Selsaro_Button_CerrarAbrir.Tag = "0";
            if (this.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo != null)
            {
                if (this.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.estado != null && this.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.estado.Trim().Length > 0)
                {
                    this.g_str_Estado = this.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.estado;
                }
                // Unlike estado, situacion is taken from the model without a validity check.
                situacion = this.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.situacion;
            }
            // A closed document gets the reopen image and Tag "1", and the whole form is put into
            // read-only mode.
            if (this.g_str_Estado.Equals(Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
            {
                this.g_frm_P_SolicitudOfertaCabecera.Selsaro_Button_CerrarAbrir.Selsaro_Button_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.Documento_reabrir;
                Selsaro_Aplicacion.General.Imagenes.Asignar_Imagen(this.g_frm_P_SolicitudOfertaCabecera.Selsaro_Button_CerrarAbrir);
                this.g_frm_P_SolicitudOfertaCabecera.Selsaro_Button_CerrarAbrir.Tag = "1";

                Selsaro_Aplicacion.Visualizacion.SoloLectura.Empezar(this.g_frm_P_SolicitudOfertaCabecera, true);
                // The situation is compared as text against the accepted code. An accepted, closed
                // document cannot be moved to rejected or pending, while any other closed document
                // can. The accepted button's state is not changed here.
                if (situacion.ToString().Equals(Selsaro_Aplicacion.General.Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_ACEPTADO.Codigo))
                {
                    this.g_frm_P_SolicitudOfertaCabecera.Selsaro_Button_Situacion_Rechazado.Enabled = false;
                    this.g_frm_P_SolicitudOfertaCabecera.Selsaro_Button_Situacion_Pendiente.Enabled = false;
                }
                else
                {
                    this.g_frm_P_SolicitudOfertaCabecera.Selsaro_Button_Situacion_Rechazado.Enabled = true;
                    this.g_frm_P_SolicitudOfertaCabecera.Selsaro_Button_Situacion_Pendiente.Enabled = true;
                }

            }
            else
            {
                // An open document is editable, but both situation buttons are disabled and
                // pending is shown as the selected situation, whatever the stored situation is.
                Selsaro_Aplicacion.Visualizacion.SoloLectura.Empezar(this.g_frm_P_SolicitudOfertaCabecera, false);
                this.g_frm_P_SolicitudOfertaCabecera.Selsaro_Button_Situacion_Rechazado.Enabled = false;
                this.g_frm_P_SolicitudOfertaCabecera.Selsaro_Button_Situacion_Pendiente.Enabled = false;

                this.g_frm_P_SolicitudOfertaCabecera.Selsaro_Button_Situacion_Pendiente.Selsaro_Button_Situacion_Seleccionado = true;
                this.g_frm_P_SolicitudOfertaCabecera.Selsaro_Button_Situacion_Rechazado.Selsaro_Button_Situacion_Seleccionado = false;
                this.g_frm_P_SolicitudOfertaCabecera.Selsaro_Button_Situacion_Aceptado.Selsaro_Button_Situacion_Seleccionado = false;

                // Only the surcharge checkbox's Enabled state follows the fiscal year here. Its
                // Checked value is set by Recargo_ActivarDesactivar.
                if (this.g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA != null && this.g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA.recargo != null && this.g_mdl_GEN_EjerciciosActivos_Empresa_SEGUNFECHA.recargo.Value == true)
                {
                    this.g_frm_P_SolicitudOfertaCabecera.Selsaro_CheckBox_RecargoEquivalencia.Enabled = true;
                }
                else
                {
                    this.g_frm_P_SolicitudOfertaCabecera.Selsaro_CheckBox_RecargoEquivalencia.Enabled = false;
                }
            }
        }

        #region CERRAR Y ABRIR Documento
        /// <summary>
        /// Cierra el documento
        /// </summary>
        public void Cerrar_Documento()
        {
            try
            {
                // The waiting form must be stored in the field before the worker starts, because
                // the Completed handler closes whatever form is in that field.
                this.g_frm_PE_Esperando = new Selsaro_Formularios.PE_Esperando(Selsaro_Aplicacion.General.Mensajes.G_STR_ESPERANDO_CERRANDO_DOCUMENTO());

                // A new worker is created on each call. It is kept only in this local variable,
                // not in a field.
                System.ComponentModel.BackgroundWorker g_obj_TareaAsincrona_Guardar = new System.ComponentModel.BackgroundWorker();
                g_obj_TareaAsincrona_Guardar.DoWork += new System.ComponentModel.DoWorkEventHandler(this.TareaAsincrona_Cerrar_Documento_DoWork);
                g_obj_TareaAsincrona_Guardar.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.TareaAsincrona_Cerrar_Documento_Completed);
                g_obj_TareaAsincrona_Guardar.RunWorkerAsync();

                // ShowDialog blocks this method in a modal message loop until the Completed
                // handler closes the form, so Cerrar_Documento returns only after closing has
                // finished. When called on the UI thread, Completed is posted to that thread, so
                // it runs inside this loop and cannot run before the form is shown.
                this.g_frm_PE_Esperando.ShowDialog();
            }
            catch (System.Exception _exc_Exception)
            {
                if (this.g_frm_PE_Esperando != null)
                {
                    this.g_frm_PE_Esperando.Close();
                    this.g_frm_PE_Esperando = null;
                }
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", _exc_Exception, "P_SolicitudOfertaCabecera_Controladora/Cerrar_Documento");
            }
        }

        /// <summary>
        /// Hacemos la modificación de datos en un subproceso.
        /// Controlamos que la tarea se ha realizado o que ha habido un error.
        /// </summary>
        /// <param name="sender">Objeto enviador</param>
        /// <param name="e">Argumentos de evento del trabajo asíncrono</param>
        private void TareaAsincrona_Cerrar_Documento_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = "";
            try
            {
                // Validation runs on the worker thread before anything is written. The header's
                // estado is changed to closed only if validation passes. Otherwise the validation
                // result, with its message, becomes the result as it is.
                Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo_Temporal = ValidarDatos_CerrarDocumento();
                if (_mdl_INTERNO_ValorDevuelto_Modelo_Temporal.TodoCorrecto == true)
                {
                    // Only the stored estado changes here. The in-memory model is updated later in
                    // TareaAsincrona_Cerrar_Documento_Completed, on the UI thread.
                    _mdl_INTERNO_ValorDevuelto_Modelo = this.g_obj_COM_SolicitudesOfertaCabecera_Datos.Actualizar_Estado(this.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.id, Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO);
                }
                else
                {
                    _mdl_INTERNO_ValorDevuelto_Modelo = _mdl_INTERNO_ValorDevuelto_Modelo_Temporal;
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Controladora/TareaAsincrona_Cerrar_Documento_DoWork");
                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
            }
            catch (System.Exception ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Controladora/TareaAsincrona_Cerrar_Documento_DoWork");
                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
            }
            finally
            {
                // Runs on every path, so the Completed handler always has an
                // INTERNO_ValorDevuelto_Modelo to read.
                e.Result = _mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }

        /// <summary>
        /// Hacemos las acciones que necesitemos realizar cuando se haya completado el subproceso.
        /// Si ha habido algún problema se mostrarán los errores
        /// </summary>
        /// <param name="sender">Objeto enviador</param>
        /// <param name="e">Argumentos de evento del trabajo asíncrono</param>
        private void TareaAsincrona_Cerrar_Documento_Completed(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // This handler has no catch of its own, so an exception while refreshing the screen is
            // not logged here.
            if (this.g_frm_PE_Esperando != null)
            {
                this.g_frm_PE_Esperando.Close();
                this.g_frm_PE_Esperando = null;
            }
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo = (Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo)e.Result;
            if (_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto == true)
            {
                // The model's estado must be set before Mostrar_CerradoAbierto runs, because that
                // method reads it to choose read-only mode and the reopen button. Swapping these
                // two lines would leave the screen showing an open document.
                this.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.estado = Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO;
                Mostrar_CerradoAbierto();

                if (this.g_frm_P_SolicitudOfertaCabecera.P_Base_PantallaOrigen != null)
                {
                    System.Collections.Generic.List<Selsaro_Aplicacion.General.INTERNO_ActualizarCampoListadoGeneral_Modelo> _lst_Campo = new System.Collections.Generic.List<Selsaro_Aplicacion.General.INTERNO_ActualizarCampoListadoGeneral_Modelo>();
                    // The origin screen's list receives the new "estado" value for this header id.
                    _lst_Campo.Add(new Selsaro_Aplicacion.General.INTERNO_ActualizarCampoListadoGeneral_Modelo(this.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.id, "estado", Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO));
                    this.g_frm_P_SolicitudOfertaCabecera.P_Base_PantallaOrigen.P_Base_ActualizarRegistros_Campo(_lst_Campo, Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Modificar);
                }
            }
            else
            {
                // Unlike the situation change, the message is shown without checking whether it is
                // blank.
                Selsaro_Aplicacion.General.Mensajes.MostrarMensaje(_mdl_INTERNO_ValorDevuelto_Modelo.Mensaje);
            }
        }

        /// <summary>
        /// Comprobamos que la pantalla es correcta
        /// </summary>
        /// <returns>Devuelve el mensaje de error o el todo correcto</returns>
        public Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo ValidarDatos_CerrarDocumento()
        {
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            try
            {
                // The only rule checked is that the document has at least one line. A null list
                // and an empty list both fail.
                if (this.g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo == null ||
                    this.g_lst_INTERNO_COM_SolicitudesOfertasLineas_Listado_Modelo.Count == 0)
                {
                    _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                    _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_SOLICITUDOFERTA_VALIDACION_NOHAYLINEAS();
                    // On failure, Objeto carries the delegation code text box rather than a value.
                    _mdl_INTERNO_ValorDevuelto_Modelo.Objeto = this.g_frm_P_SolicitudOfertaCabecera.Selsaro_F3_Delegacion.Selsaro_F3_PRINCIPAL_TextBox_Codigo;
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (System.Exception ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Controladora/ValidarDatos_CerrarDocumento");
                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            return _mdl_INTERNO_ValorDevuelto_Modelo;
        }

        /// <summary>
        /// Abre el documento
        /// </summary>
        public void Abrir_Documento()
        {
            try
            {
                // This follows the same order as Cerrar_Documento: store the waiting form, start a
                // new local worker, then block in ShowDialog until the Abrir Completed handler
                // closes the form.
                this.g_frm_PE_Esperando = new Selsaro_Formularios.PE_Esperando(Selsaro_Aplicacion.General.Mensajes.G_STR_ESPERANDO_ABRIENNDO_DOCUMENTO());

                System.ComponentModel.BackgroundWorker g_obj_TareaAsincrona_Guardar = new System.ComponentModel.BackgroundWorker();
                g_obj_TareaAsincrona_Guardar.DoWork += new System.ComponentModel.DoWorkEventHandler(this.TareaAsincrona_Abrir_Documento_DoWork);
                g_obj_TareaAsincrona_Guardar.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.TareaAsincrona_Abrir_Documento_Completed);
                g_obj_TareaAsincrona_Guardar.RunWorkerAsync();

                this.g_frm_PE_Esperando.ShowDialog();
            }
            catch (System.Exception _exc_Exception)
            {
                if (this.g_frm_PE_Esperando != null)
                {
                    this.g_frm_PE_Esperando.Close();
                    this.g_frm_PE_Esperando = null;
                }
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", _exc_Exception, "P_SolicitudOfertaCabecera_Controladora/Abrir_Documento");
            }
        }

        /// <summary>
        /// Hacemos la modificación de datos en un subproceso.
        /// Controlamos que la tarea se ha realizado o que ha habido un error.
        /// </summary>
        /// <param name="sender">Objeto enviador</param>
        /// <param name="e">Argumentos de evento del trabajo asíncrono</param>
        private void TareaAsincrona_Abrir_Documento_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo = new Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo();
            _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = "";

            try
            {
                // Reopening takes two writes: estado becomes open, then the situation is reset to
                // pending.
                _mdl_INTERNO_ValorDevuelto_Modelo = this.g_obj_COM_SolicitudesOfertaCabecera_Datos.Actualizar_Estado(this.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.id, Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO);

                if (this.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo != null)
                {
                    // This result replaces the one from Actualizar_Estado, so the value returned
                    // reflects only the situation update. The in-memory situation becomes pending
                    // only if that update succeeds. The model's estado is not changed in this
                    // handler.
                    _mdl_INTERNO_ValorDevuelto_Modelo = this.g_obj_COM_SolicitudesOfertaCabecera_Datos.Actualizar_Situacion(this.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.id, int.Parse(Selsaro_Aplicacion.General.Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_PENDIENTE.Codigo));
                    if (_mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto == true)
                    {
                        this.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.situacion = int.Parse(Selsaro_Aplicacion.General.Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_PENDIENTE.Codigo);
                    }
                }
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Controladora/TareaAsincrona_Abrir_Documento_DoWork");
                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_ERROR_ABRIR_DOCUMENTO();
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                // As in the other handlers, this exception type is not logged. It only produces
                // the reopen error message.
                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_ERROR_ABRIR_DOCUMENTO();
            }
            catch (System.Exception ex)
            {
                Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaCabecera_Controladora/TareaAsincrona_Abrir_Documento_DoWork");
                _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = false;
                _mdl_INTERNO_ValorDevuelto_Modelo.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_ERROR_ABRIR_DOCUMENTO();
            }
            finally
            {
                // The result is set on every path, so the reopen Completed handler always receives
                // a value to read.
                e.Result = _mdl_INTERNO_ValorDevuelto_Modelo;
            }
        }
        #endregion
    }
}
