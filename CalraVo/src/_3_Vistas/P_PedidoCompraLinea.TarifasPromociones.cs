/*
 * Handles deleting a purchase order line and managing the list of tariffs and promotions attached
 * to that line. Each action that changes data runs the same chain of guards before doing anything:
 * an administrative period close blocks it, then an accounting period close, then a permission
 * check at a given level, then a closed document status. Each refusal shows a message and nothing
 * else happens. The grid's columns are built from the controller's column definitions and from the
 * saved screen configuration. Add and view open an embedded maintenance screen, delete passes the
 * selected Ids to the controller, and search opens a listing from a library loaded at runtime.
 * When a child screen reports back with the tariff/promotion option key, the controller reloads
 * through Cambio_TarifaPromocion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using Selsaro_Aplicacion.General;
using Selsaro_Controles;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;


namespace CalraVo._3_Vistas
{
    public partial class P_PedidoCompraLinea : P_Base_Mantenimientos
    {

        #region COMUN

        // BOTONES COMUNES DE LAS CABECERAS
        #region BOTONES NAVEGACION - GUARDAR CABECERA - BORRAR

        private void Borrar()
        {
            // The order of the checks matters: the two period-close states are tested before
            // permissions, so a user with delete rights still gets the close message and no
            // permission prompt. The permission check here uses the option of the current screen
            // at level 4, while the tariff/promotion delete uses the tariff/promotion option at
            // the same level.
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ESTIPOCIERREADMINISTRATIVO))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else
            {
                if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ESTIPOCIERRECONTABLE))
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
                }
                else
                {
                    if (Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 4, true))
                    {
                        // A closed document status is checked only after permission passes, so a
                        // user without rights never sees the closed message. The actual delete is
                        // delegated entirely to the controller.
                        if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                        {
                            Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                        }
                        else
                        {
                            g_obj_Controladora.BorrarDatos();
                        }
                    }
                }
            }
        }

        #endregion

        #region PADRES EXTERNOS ABM (OPCIONES)

        /// <summary>
        /// Called when another screen reports an update. The object is expected to be a
        /// List&lt;object&gt; whose first element is an option key. Only the tariff/promotion key
        /// triggers a reload, and any other key is ignored.
        /// </summary>
        public override void P_Base_ActualizarRegistro_ConObjeto(object _obj, Enumerados.G_ENUM_TIPOACCION _enum_TipoAccion)
        {
            try
            {
                if (_obj != null)
                {
                    // A non-list object causes an InvalidCastException, and an empty list causes
                    // an index exception. Both are caught below and logged, so the screen stays
                    // open with no reload.
                    List<object> _lst_obj = (List<object>)_obj;
                    if (_lst_obj[0].Equals(Variables.G_STR_OPCION_COM_PEDIDOCOMPRALINEA_TARIFASPROMOCIONES))
                    {
                        g_obj_Controladora.Cambio_TarifaPromocion();
                    }
                }

            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraLinea/P_Base_ActualizarRegistro_ConObjeto");
            }
        }

        #endregion

        #endregion

        #region TARIFAS Y PROMOCIONES

        #region "LISTADOS"

        /// <summary>
        /// Builds the tariff/promotion grid columns from the controller's column definitions. The
        /// same definitions list is kept on the controller for later use. Every column is a
        /// read-only, non-sortable text column bound by its internal name.
        /// </summary>
        void CrearColumnas_Listado_TarifasPromociones()
        {
            // Without this, the grid would add its own columns for every bound property next to
            // the ones created here.
            this.ex_dgv_P_PedidoCompraLinea_TarifasPromociones.AutoGenerateColumns = false;
            g_obj_Controladora.g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_TarifasPromociones_Columnas = g_obj_Controladora.g_obj_ABS_Listado_COM_PedidosCompraLineas_TarifasPromociones.LISTADO_COLUMNAS().Values.ToList();
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo _obj_COL in g_obj_Controladora.g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_TarifasPromociones_Columnas)
            {
                DataGridViewTextBoxColumn txt_COLUMN = new DataGridViewTextBoxColumn();
                txt_COLUMN.DataPropertyName = _obj_COL.Descripcion_Interna;
                txt_COLUMN.Name = _obj_COL.Descripcion_Interna;
                txt_COLUMN.HeaderText = _obj_COL.Descripcion_AMostrar;
                txt_COLUMN.SortMode = DataGridViewColumnSortMode.NotSortable;
                // Visibility rule, checked in order: a hidden definition is always invisible.
                // Otherwise, if the saved configuration has a non-empty column list, only the
                // columns in that list show. Otherwise the definition's default flag decides.
                // Example: configuration list {"Codigo"} and a column "Id" that is not hidden
                // gives an invisible column, even if Mostrado_PorDefecto is true.
                bool _bool_Visible = true;
                if (_obj_COL.Oculto)
                {
                    _bool_Visible = false;
                }
                else if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TARIFASPROMOCIONES != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TARIFASPROMOCIONES.LISTADO_COLUMNASAMOSTRAR != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TARIFASPROMOCIONES.LISTADO_COLUMNASAMOSTRAR.Count > 0)
                {
                    if (!g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TARIFASPROMOCIONES.LISTADO_COLUMNASAMOSTRAR.Contains(_obj_COL.Descripcion_Interna))
                    {
                        _bool_Visible = false;
                    }
                }
                else if (!_obj_COL.Mostrado_PorDefecto)
                {
                    _bool_Visible = false;
                }
                txt_COLUMN.Visible = _bool_Visible;
                // Only visible columns are recorded in the controller's list of columns to show.
                // That list is appended to here and not cleared.
                if (_bool_Visible)
                {
                    g_obj_Controladora.g_lst_ColumnasAMostrar_COM_PedidosCompraLineas_TarifasPromociones.Add(_obj_COL.Descripcion_Interna);
                }

                // Date columns use the short date format of the current culture.
                if (_obj_COL.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DATETIME))
                {
                    txt_COLUMN.DefaultCellStyle.Format = "d";
                }

                // Width follows the same precedence as visibility: a saved width for this column
                // wins. Otherwise the definition's Ancho is used if it is positive. Otherwise the
                // grid's default width stays.
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TARIFASPROMOCIONES != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TARIFASPROMOCIONES.LISTADO_COLUMNAS_ANCHO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TARIFASPROMOCIONES.LISTADO_COLUMNAS_ANCHO.Count > 0 && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TARIFASPROMOCIONES.LISTADO_COLUMNAS_ANCHO.ContainsKey(_obj_COL.Descripcion_Interna))
                {
                    txt_COLUMN.Width = g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TARIFASPROMOCIONES.LISTADO_COLUMNAS_ANCHO[_obj_COL.Descripcion_Interna];
                }
                else
                {
                    if (_obj_COL.Ancho > 0)
                    {
                        txt_COLUMN.Width = _obj_COL.Ancho;
                    }
                }

                txt_COLUMN.ReadOnly = true;
                // Numeric types (INT32, DECIMAL, INT16, SINGLE) align right and everything else
                // aligns left.
                if (_obj_COL.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.INT32) || _obj_COL.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL) || _obj_COL.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.INT16) || _obj_COL.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.SINGLE))
                {
                    txt_COLUMN.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else
                {
                    txt_COLUMN.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }
                this.ex_dgv_P_PedidoCompraLinea_TarifasPromociones.Columns.Add(txt_COLUMN);
            }
        }

        #endregion "LISTADOS"

        #region BOTONES OPERACIONES - listados

        private void ex_btn_P_PedidoCompraLinea_TarifasPromociones_Add_Click(object sender, EventArgs e)
        {
            Add_TarifaPromocion();
        }

        /// <summary>
        /// Opens the tariff/promotion maintenance screen with opening type 0 and no record Id. It
        /// needs an article chosen in the article picker, since a tariff/promotion belongs to that
        /// line's article. The permission is checked on the tariff/promotion option at level 1.
        /// </summary>
        private void Add_TarifaPromocion()
        {
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ESTIPOCIERREADMINISTRATIVO))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else
            {
                if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ESTIPOCIERRECONTABLE))
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
                }
                else
                {
                    if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_PEDIDOCOMPRALINEA_TARIFASPROMOCIONES, g_lst_INTERNO_Permisos_Modelo, 1, true))
                    {
                        if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                        {
                            Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                        }
                        else
                        {
                            if (this.ex_usc_F3_P_PedidoCompraLinea_Articulo.Selsaro_F3_Id > 0)
                            {
                                INTERNO_OpcionesDetalle_Modelo _OpcionesDetalle = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_PEDIDOCOMPRALINEA_TARIFASPROMOCIONES);
                                // The calculations object is passed by ref, so the child screen
                                // can replace the controller's instance as well as change it. The
                                // order header date, the supplier type code and the current close
                                // state and status are passed so the child can apply the same
                                // rules.
                                var _F = new P_MantenimientoTarifaPromocion(P_Base_ValoresGenerales, P_Base_FechaTrabajo, _OpcionesDetalle, ref g_obj_Controladora.g_obj_VentasCompras_Calculos, g_obj_Controladora.g_lst_MAE_Embalajes, g_obj_Controladora.g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.fecha,
                        Variables.G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO, Variables.G_STR_OPCION_MAE_ARTICULO, Variables.G_STR_OPCION_MAE_NOMENCLATURAPRECIO, g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE, g_obj_Controladora.g_str_Estado, g_obj_Controladora.g_mdl_GEN_TiposCompraVenta_SELECCIONADA.opcion)
                                {
                                    P_Base_TipoAperturaPantalla = 0,
                                    P_Base_PantallaPadre_IdentificadorTAG = this.Tag.ToString(),
                                    P_Base_PantallaOrigen = this,
                                    P_Base_TituloPantalla_CaminoHormigas = _OpcionesDetalle.descripcion_TituloMantenimiento.ToUpper() + " -> Alta"
                                };
                                // The new screen is embedded in the main panel under the
                                // tariff/promotion option key. That is the key
                                // P_Base_ActualizarRegistro_ConObjeto later matches to trigger a
                                // reload.
                                Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(_F, Variables.G_STR_OPCION_COM_PEDIDOCOMPRALINEA_TARIFASPROMOCIONES);
                            }
                            else
                            {
                                Mensajes.MostrarMensaje(Mensajes.G_STR_GENERAL_VALIDACIONES_NOSELECCIONADO(this.ex_usc_F3_P_PedidoCompraLinea_Articulo.Selsaro_F3_Titulo));
                            }
                        }
                    }
                }
            }
        }

        private void ex_btn_P_PedidoCompraLinea_TarifasPromociones_Ver_Click(object sender, EventArgs e)
        {
            Ver_TarifaPromocion();
        }
        private void ex_dgv_P_PedidoCompraLinea_TarifasPromociones_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Ver_TarifaPromocion();
        }

        /// <summary>
        /// Opens the selected tariff/promotion with opening type 1. Unlike add and delete, it does
        /// not test the period-close state, only permission level 3 and the closed document status.
        /// A double click on any cell takes this same path.
        /// </summary>
        private void Ver_TarifaPromocion()
        {
            if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_PEDIDOCOMPRALINEA_TARIFASPROMOCIONES, g_lst_INTERNO_Permisos_Modelo, 3, true))
            {
                if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                }
                else
                {
                    // Both a non-empty grid and at least one selected row are required. With
                    // several rows selected, only the first entry of SelectedRows is opened.
                    if (this.ex_dgv_P_PedidoCompraLinea_TarifasPromociones.Rows.Count > 0 && this.ex_dgv_P_PedidoCompraLinea_TarifasPromociones.SelectedRows.Count > 0)
                    {
                        if (this.ex_usc_F3_P_PedidoCompraLinea_Articulo.Selsaro_F3_Id > 0)
                        {
                            INTERNO_OpcionesDetalle_Modelo _OpcionesDetalle = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_PEDIDOCOMPRALINEA_TARIFASPROMOCIONES);
                            var _F = new P_MantenimientoTarifaPromocion(P_Base_ValoresGenerales, P_Base_FechaTrabajo, _OpcionesDetalle, ref g_obj_Controladora.g_obj_VentasCompras_Calculos, g_obj_Controladora.g_lst_MAE_Embalajes, g_obj_Controladora.g_mdl_INTERNO_COM_PedidosCompraCabecera_Modelo.fecha,
                        Variables.G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO, Variables.G_STR_OPCION_MAE_ARTICULO, Variables.G_STR_OPCION_MAE_NOMENCLATURAPRECIO, g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE, g_obj_Controladora.g_str_Estado, g_obj_Controladora.g_mdl_GEN_TiposCompraVenta_SELECCIONADA.opcion)
                            {
                                P_Base_TipoAperturaPantalla = 1,
                                P_Base_PantallaPadre_IdentificadorTAG = this.Tag.ToString(),
                                P_Base_PantallaOrigen = this,
                                P_Base_id = long.Parse(this.ex_dgv_P_PedidoCompraLinea_TarifasPromociones.SelectedRows[0].Cells["Id"].Value.ToString()),
                                P_Base_TituloPantalla_CaminoHormigas = _OpcionesDetalle.descripcion_TituloMantenimiento.ToUpper() + " -> Alta"
                            };
                            Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(_F, Variables.G_STR_OPCION_COM_PEDIDOCOMPRALINEA_TARIFASPROMOCIONES);
                        }
                        else
                        {
                            Mensajes.MostrarMensaje(Mensajes.G_STR_GENERAL_VALIDACIONES_NOSELECCIONADO(this.ex_usc_F3_P_PedidoCompraLinea_Articulo.Selsaro_F3_Titulo));
                        }
                    }
                    else
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
                    }
                }
            }
        }

        private void ex_btn_P_PedidoCompraLinea_TarifasPromociones_Borrar_Click(object sender, EventArgs e)
        {
            Borrar_TarifaPromocion();
        }

        /// <summary>
        /// Deletes every selected tariff/promotion in one call to the controller. It uses the full
        /// guard chain with the tariff/promotion option at level 4.
        /// </summary>
        private void Borrar_TarifaPromocion()
        {
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ESTIPOCIERREADMINISTRATIVO))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else
            {
                if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ESTIPOCIERRECONTABLE))
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
                }
                else
                {
                    if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_PEDIDOCOMPRALINEA_TARIFASPROMOCIONES, g_lst_INTERNO_Permisos_Modelo, 4, true))
                    {
                        if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                        {
                            Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                        }
                        else
                        {
                            if (this.ex_dgv_P_PedidoCompraLinea_TarifasPromociones.Rows.Count > 0 && this.ex_dgv_P_PedidoCompraLinea_TarifasPromociones.SelectedRows.Count > 0)
                            {
                                // Ids are collected in the order SelectedRows returns them. Each
                                // row's "Id" cell must parse as a long.
                                List<long> lst_Id_Seleccionados = new List<long>();
                                foreach (DataGridViewRow _drv in this.ex_dgv_P_PedidoCompraLinea_TarifasPromociones.SelectedRows)
                                {
                                    lst_Id_Seleccionados.Add(long.Parse(_drv.Cells["Id"].Value.ToString()));
                                }
                                g_obj_Controladora.TarifasPromociones_BorrarDatos(lst_Id_Seleccionados);
                            }
                            else
                            {
                                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
                            }
                        }
                    }
                }
            }
        }

        private void ex_btn_P_PedidoCompraLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas_Click(object sender, EventArgs e)
        {
            Buscar_TarifaPromocion();
        }

        /// <summary>
        /// Opens the existing tariff/promotion listing from a separately loaded library, so the
        /// user can pick an already created entry. Selection comes back through an event handler on
        /// this form, found by name. The permission level matches add (1), and an article must be
        /// chosen first.
        /// </summary>
        private void Buscar_TarifaPromocion()
        {
            try
            {
                if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ESTIPOCIERREADMINISTRATIVO))
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
                }
                else
                {
                    if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ESTIPOCIERRECONTABLE))
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
                    }
                    else
                    {
                        if (Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_PEDIDOCOMPRALINEA_TARIFASPROMOCIONES, g_lst_INTERNO_Permisos_Modelo, 1, true))
                        {
                            if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                            {
                                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                            }
                            else
                            {
                                if (this.ex_usc_F3_P_PedidoCompraLinea_Articulo.Selsaro_F3_Id > 0)
                                {
                                    Assembly _ensamblado;
                                    // The library path is the configured root folder, a backslash,
                                    // and the library name plus ".dll". The type is looked up as
                                    // "<library name>.<options class name>" and created through
                                    // its parameterless constructor.
                                    _ensamblado = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                                    Type _type = _ensamblado.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_OPCIONES);
                                    object obj = Activator.CreateInstance(_type);
                                    // Both the listing method on the loaded object and the handler
                                    // on this form are non-public instance methods, so the binding
                                    // flags must include NonPublic and Instance or the lookups
                                    // return null.
                                    MethodInfo _method = obj.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_CARGAR_LISTADO, BindingFlags.NonPublic | BindingFlags.Instance);
                                    MethodInfo Manejador = typeof(P_PedidoCompraLinea).GetMethod("Evento_TarifaPromocion_Seleccionada", BindingFlags.NonPublic | BindingFlags.Instance);
                                    EventInfo _evento = obj.GetType().GetEvent(Variables.G_STR_LIBRERIA_OPCIONES_EVENTO_REGISTROSELECCIONADO);
                                    Type handlerType = _evento.EventHandlerType;
                                    // The handler is bound to this form and attached before the
                                    // listing method is invoked, so a selection raised during or
                                    // after loading reaches Evento_TarifaPromocion_Seleccionada.
                                    // If the handler's signature does not fit the event's delegate
                                    // type, CreateDelegate throws, and the catch below logs it.
                                    Delegate del = Delegate.CreateDelegate(handlerType, this, Manejador);
                                    _evento.AddEventHandler(obj, del);
                                    List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                                    // The filter limits the listing to the supplier parent option
                                    // with the supplier type code.
                                    _lst_INTERNO_Filtro_OpcionPadre_Modelo.Add(new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_PROVEEDOR, Variables.G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO));
                                    // The array must match the invoked method's parameters in
                                    // count and order, which here is 16 values. The supplier type
                                    // code is converted to a long through its string form.
                                    object[] parametros = { Variables.G_STR_OPCION_MAE_TARIFAPROMOCION, true, 0, this, P_Base_ValoresGenerales, P_Base_FechaTrabajo,
                            "",
                            "",
                            false,
                            false,
                            _lst_INTERNO_Filtro_OpcionPadre_Modelo,
                            null,
                            null,
                            long.Parse(Variables.G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO.ToString()),
                            null,null};
                                    // An exception thrown inside the invoked method arrives
                                    // wrapped in a TargetInvocationException. A failed load, a
                                    // missing type or a missing method also ends in the catch
                                    // below.
                                    _method.Invoke(obj, parametros);
                                }
                                else
                                {
                                    Mensajes.MostrarMensaje(Mensajes.G_STR_GENERAL_VALIDACIONES_NOSELECCIONADO(this.ex_usc_F3_P_PedidoCompraLinea_Articulo.Selsaro_F3_Titulo));
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not shown, so a failed search leaves the screen unchanged
                // with no message.
                Control_Errores.Errores_Log("", ex, "P_PedidoCompraLineaBuscar_TarifaPromocion");
            }
        }

        #endregion

        #endregion

    }
}
