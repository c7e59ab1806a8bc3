/*
 * Handles the tariff and promotion part of the goods-receipt line screen. It builds the read-only
 * columns of the tariff/promotion grid from a listing definition and any saved screen
 * configuration. It opens the embedded maintenance screen to add or view an entry, deletes the
 * selected rows through the controller, and opens a reflection-loaded search listing. It also
 * receives refresh calls from child screens and reacts by the option code in their parameter list.
 * Traceability changes are saved through the controller and then forwarded to this screen's own
 * origin. The screen's state is held in g_obj_Controladora.
 */
using Selsaro_Aplicacion.General;
using CalraVo._3_Vistas.Controladoras;
using BrireRio;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static Selsaro_Aplicacion.General.Enumerados;
using static Selsaro_Aplicacion.General.Variables;
using static Selsaro_General.Datos_Generales;
using static Selsaro_Aplicacion.General.Funciones_PanelPrincipal;
using static Selsaro_Aplicacion.General.Mensajes;
using static Selsaro_Aplicacion.General.Control_Errores;
using System.Reflection;

namespace CalraVo._3_Vistas
{
    public partial class P_EntradaMercanciaLinea : P_Base_Mantenimientos
    {
        #region Refrescos pantalla
        /// <summary>
        /// Entry point for child screens that report a change. _obj must be a List&lt;object&gt;:
        /// [0] is an option code, [1] is a long id (ALTA/MODIFICACION) or a List&lt;long&gt; of ids
        /// (BAJA), and [2] is a bool, read only for traceability. When [2] is true, the
        /// traceability belongs to the article on promotion; otherwise it belongs to the line
        /// itself. A null _obj does nothing. Any other option code, or another action value, ends
        /// without saving.
        /// </summary>
        public override void P_Base_ActualizarRegistro_ConObjeto(object _obj, G_ENUM_TIPOACCION _enum_TipoAccion)
        {
            try
            {
                if (_obj != null)
                {
                    // A non-list argument throws InvalidCastException here, and an empty list
                    // throws when [0] is read. Both end in the catch below.
                    List<object> _obj_Parametros = (List<object>)_obj;
                    bool _bol_Guardado = false;

                    // object.Equals on a boxed string compares by value, so any string equal to
                    // the option constant matches, not only the same instance.
                    if (_obj_Parametros[0].Equals(G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TARIFASPROMOCIONES))
                    {
                        // A tariff/promotion change needs no parameters beyond the code; the
                        // controller recomputes from its own state.
                        g_obj_Controladora.Cambio_TarifaPromocion();
                    }
                    else if (_obj_Parametros[0].Equals(G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD))
                    {
                        // Position [2] must hold a boxed bool, or the unboxing cast throws.
                        if ((bool)_obj_Parametros[2])
                        {
                            #region Trazabilidad en Artículo en Tarifa Promoción
                            // ALTA and MODIFICACION share one save path; the action itself is
                            // passed on so the controller can tell them apart.
                            if (_enum_TipoAccion.Equals(G_ENUM_TIPOACCION.ALTA) || _enum_TipoAccion.Equals(G_ENUM_TIPOACCION.MODIFICACION))
                            {
                                string _str_Mensaje = (string)_obj_Parametros[0];

                                // [1] must be a boxed long; a boxed int would fail this unboxing
                                // cast.
                                g_obj_Controladora.EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Actualizar_Registro((long)_obj_Parametros[1], _enum_TipoAccion);

                                _bol_Guardado = true;

                                // The parent is sent a fresh list [option code, id of the line on
                                // promotion] rather than the incoming ids. Both ALTA and
                                // MODIFICACION reach it as a MODIFICACION of that line.
                                List<object> _obj_ParametrosTrazabilidad = new List<object>();
                                _obj_ParametrosTrazabilidad.Add(G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD);
                                _obj_ParametrosTrazabilidad.Add(g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.id);
                                P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(_obj_ParametrosTrazabilidad, G_ENUM_TIPOACCION.MODIFICACION);
                            }
                            else if (_enum_TipoAccion.Equals(G_ENUM_TIPOACCION.BAJA))
                            {
                                // For BAJA, position [1] holds a List<long> of every id being
                                // removed, not a single id.
                                g_obj_Controladora.EntradasMercanciasLineas_Trazabilidad_ArticuloEnPromocion_Borrar_Registro((List<long>)_obj_Parametros[1]);

                                _bol_Guardado = true;

                                List<object> _obj_ParametrosTrazabilidad = new List<object>();
                                _obj_ParametrosTrazabilidad.Add(G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD);
                                _obj_ParametrosTrazabilidad.Add(g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.Linea_EnPromocion.id);
                                P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(_obj_ParametrosTrazabilidad, G_ENUM_TIPOACCION.BAJA);
                            }

                            // Totals are recalculated only after one of the two branches above
                            // ran; any other action leaves them as they were.
                            if (_bol_Guardado)
                            {
                                g_obj_Controladora.Rellenar_Resumen_Totales_Trazabilidad_ArticuloEnPromocion();
                            }
                            #endregion Trazabilidad en Artículo en Tarifa Promoción
                        }
                        else
                        {
                            #region Trazabilidad en Entrada Mercancía Línea
                            // Same flow as the promotion case, but it uses the line's own
                            // traceability methods and the line id (g_mdl_..._Modelo.id) instead
                            // of Linea_EnPromocion.id.
                            if (_enum_TipoAccion.Equals(G_ENUM_TIPOACCION.ALTA) || _enum_TipoAccion.Equals(G_ENUM_TIPOACCION.MODIFICACION))
                            {
                                string _str_Mensaje = (string)_obj_Parametros[0];

                                g_obj_Controladora.EntradasMercanciasLineas_Trazabilidad_Actualizar_Registro((long)_obj_Parametros[1], _enum_TipoAccion);

                                _bol_Guardado = true;

                                List<object> _obj_ParametrosTrazabilidad = new List<object>();
                                _obj_ParametrosTrazabilidad.Add(G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD);
                                // Here the parent is told about the line model's own id, so the
                                // refresh it does targets the receipt line.
                                _obj_ParametrosTrazabilidad.Add(g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.id);
                                P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(_obj_ParametrosTrazabilidad, G_ENUM_TIPOACCION.MODIFICACION);
                            }
                            else if (_enum_TipoAccion.Equals(G_ENUM_TIPOACCION.BAJA))
                            {
                                g_obj_Controladora.EntradasMercanciasLineas_Trazabilidad_Borrar_Registro((List<long>)_obj_Parametros[1]);

                                _bol_Guardado = true;

                                List<object> _obj_ParametrosTrazabilidad = new List<object>();
                                _obj_ParametrosTrazabilidad.Add(G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD);
                                _obj_ParametrosTrazabilidad.Add(g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaLineas_Modelo.id);
                                P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(_obj_ParametrosTrazabilidad, G_ENUM_TIPOACCION.BAJA);
                            }

                            // The summary recalculation runs after the origin screen has been
                            // notified.
                            if (_bol_Guardado)
                            {
                                g_obj_Controladora.Rellenar_Resumen_Totales_Trazabilidad();
                            }
                            #endregion Trazabilidad en Entrada Mercancía Línea
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged with an empty message and the method path, and are not
                // rethrown; the caller gets no failure signal.
                Errores_Log("", ex, "P_EntradaMercanciaLinea/P_Base_ActualizarRegistro_ConObjeto");
            }
        }
        #endregion Refrescos pantalla

        #region Listado
        /// <summary>
        /// Builds one read-only, non-sortable text column per listing definition. A column is
        /// always hidden if the definition marks it Oculto. Otherwise, a saved non-empty list of
        /// columns to show decides, and only names in that list are visible. With no saved list,
        /// Mostrado_PorDefecto decides. Each visible name is added to the controller's list of
        /// shown columns.
        /// </summary>
        void CrearColumnas_Listado_TarifasPromociones()
        {
            // Without this, the DataGridView would add a column for every property of the bound
            // data, besides these.
            ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones.AutoGenerateColumns = false;

            // The definitions are kept in the controller as well; the column order follows the
            // enumeration order of the dictionary returned by LISTADO_COLUMNAS.
            g_obj_Controladora.g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_TarifasPromociones_Columnas = g_obj_Controladora.g_obj_ABS_Listado_COM_EntradasMercanciaLineas_TarifasPromociones.LISTADO_COLUMNAS().Values.ToList();

            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo _mdl in g_obj_Controladora.g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_TarifasPromociones_Columnas)
            {
                DataGridViewTextBoxColumn _obj_columna = new DataGridViewTextBoxColumn();
                // Binding and name both use Descripcion_Interna, so the cell lookups by name
                // elsewhere, such as Cells["Id"], need a definition whose internal name is exactly
                // "Id".
                _obj_columna.DataPropertyName = _mdl.Descripcion_Interna;
                _obj_columna.Name = _mdl.Descripcion_Interna;
                _obj_columna.HeaderText = _mdl.Descripcion_AMostrar;

                _obj_columna.SortMode = DataGridViewColumnSortMode.NotSortable;

                //Ocultación de columnas
                bool _bol_Mostrar = true;

                // Oculto wins over any saved configuration, so a hidden definition can't be shown
                // by listing it in LISTADO_COLUMNASAMOSTRAR.
                if (_mdl.Oculto)
                {
                    _bol_Mostrar = false;
                }
                else if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TARIFASPROMOCIONES != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TARIFASPROMOCIONES.LISTADO_COLUMNASAMOSTRAR != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TARIFASPROMOCIONES.LISTADO_COLUMNASAMOSTRAR.Count > 0)
                {
                    //Las columnas ocultas son las que no están incluídas dentro de la lista de la tabla de Bdatos
                    if (!g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TARIFASPROMOCIONES.LISTADO_COLUMNASAMOSTRAR.Contains(_mdl.Descripcion_Interna))
                    {
                        _bol_Mostrar = false;
                    }
                }
                else
                {
                    // This default is used only when there is no configuration, or its list is
                    // null or empty.
                    if (!_mdl.Mostrado_PorDefecto)
                    {
                        _bol_Mostrar = false;
                    }
                }

                _obj_columna.Visible = _bol_Mostrar;

                if (_bol_Mostrar)
                {
                    // Only visible columns are recorded here; hidden ones still exist in the grid
                    // with Visible false.
                    g_obj_Controladora.g_lst_ColumnasAMostrar_COM_EntradasMercanciasLineas_TarifasPromociones.Add(_mdl.Descripcion_Interna);
                }

                //Formatos columnas
                if (_mdl.TipoDato.Equals(G_ENUM_TIPOSDATOS.FECHA))
                {
                    // "d" is the short date pattern of the current culture.
                    _obj_columna.DefaultCellStyle.Format = "d";
                }

                //Anchos permanentes y temporales
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TARIFASPROMOCIONES != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TARIFASPROMOCIONES.LISTADO_COLUMNAS_ANCHO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TARIFASPROMOCIONES.LISTADO_COLUMNAS_ANCHO.Count > 0 && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TARIFASPROMOCIONES.LISTADO_COLUMNAS_ANCHO.ContainsKey(_mdl.Descripcion_Interna))
                {
                    // A saved width overrides the definition. If the saved widths hold {"Id": 60}
                    // and the definition says 80, the column gets 60.
                    _obj_columna.Width = g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TARIFASPROMOCIONES.LISTADO_COLUMNAS_ANCHO[_mdl.Descripcion_Interna];
                }
                else
                {
                    // An Ancho of zero or less leaves the DataGridView default width.
                    if (_mdl.Ancho > 0)
                    {
                        _obj_columna.Width = _mdl.Ancho;
                    }
                }

                //Solo lectura para todas
                _obj_columna.ReadOnly = true;

                //Alineacion columnas numéricas a la derecha
                if (_mdl.TipoDato.Equals(G_ENUM_TIPOSDATOS.NÚMERO) || _mdl.TipoDato.Equals(G_ENUM_TIPOSDATOS.DECIMAL) || _mdl.TipoDato.Equals(G_ENUM_TIPOSDATOS.VALOR) || _mdl.TipoDato.Equals(G_ENUM_TIPOSDATOS.PORCENTAJE))
                {
                    // NÚMERO, DECIMAL, VALOR and PORCENTAJE are right-aligned; every other type,
                    // dates included, is left-aligned.
                    _obj_columna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else
                {
                    _obj_columna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }

                ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones.Columns.Add(_obj_columna);
            }
        }
        #endregion Listado

        #region Operativa de las Tarifas Promoción
        private void ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Add_Click(object sender, EventArgs e)
        {
            Add_TarifaPromocion();
        }

        /// <summary>
        /// Checks run in this order, and the first that fails shows its message and stops. First,
        /// an administrative closure, then an accounting closure, then permission level 1 for the
        /// option, then a closed document state, and last, whether an article is selected.
        /// </summary>
        void Add_TarifaPromocion()
        {
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ADMINISTRATIVO))
            {
                MostrarMensaje(G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CONTABLE))
            {
                MostrarMensaje(G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                // Add and search check level 1, view checks 3 and delete checks 4 for the same
                // option code.
                if (Permisos_Comprobar(G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TARIFASPROMOCIONES, g_lst_INTERNO_Permisos_Modelo, 1))
                {
                    if (g_obj_Controladora.g_str_Estado.Equals(G_STR_ESTADO_CONTABILIDAD_CERRADO))
                    {
                        MostrarMensaje(G_STR_MENSAJES_DOCUMENTO_CERRADO());
                    }
                    else
                    {
                        // Selsaro_F3_Id greater than zero is taken as an article being chosen;
                        // zero or less shows the not-selected message with the field's title.
                        if (ex_usc_F3_P_EntradaMercanciaLinea_Articulo.Selsaro_F3_Id > 0)
                        {
                            INTERNO_OpcionesDetalle_Modelo _mdl_Opciones = PRV_Opciones_Buscar_Detalles(G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TARIFASPROMOCIONES);
                            // The calculation object is passed by ref, so the child works on the
                            // controller's instance. The child also gets the header date,
                            // packaging list, closure type, document state and the selected
                            // purchase type's option.
                            P_MantenimientoTarifaPromocion _P_Mantenimiento = new P_MantenimientoTarifaPromocion(P_Base_ValoresGenerales, P_Base_FechaTrabajo, _mdl_Opciones, ref g_obj_Controladora.g_obj_VentasCompras_Calculos, g_obj_Controladora.g_lst_MAE_Embalajes, g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha,
                                              G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO, G_STR_OPCION_MAE_ARTICULO, G_STR_OPCION_MAE_NOMENCLATURAPRECIO, g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE, g_obj_Controladora.g_str_Estado, g_obj_Controladora.g_mdl_GEN_TiposCompraVenta_SELECCIONADA.opcion);
                            // Opening type 0 is used for a new entry, and no P_Base_id is set;
                            // viewing uses 1 with an id.
                            _P_Mantenimiento.P_Base_TipoAperturaPantalla = 0;
                            _P_Mantenimiento.P_Base_PantallaPadre_IdentificadorTAG = Tag.ToString();
                            // With this screen as origin, the child's refresh calls land in
                            // P_Base_ActualizarRegistro_ConObjeto above.
                            _P_Mantenimiento.P_Base_PantallaOrigen = this;
                            _P_Mantenimiento.P_Base_TituloPantalla_CaminoHormigas = _mdl_Opciones.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";
                            // The child is shown embedded under the tariff/promotion option code,
                            // the same code the refresh method checks for.
                            Cargar_PantallaEmpotrada(_P_Mantenimiento, G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TARIFASPROMOCIONES);
                        }
                        else
                        {
                            MostrarMensaje(G_STR_GENERAL_VALIDACIONES_NOSELECCIONADO(ex_usc_F3_P_EntradaMercanciaLinea_Articulo.Selsaro_F3_Titulo));
                        }
                    }
                }
            }
        }

        private void ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Ver_Click(object sender, EventArgs e)
        {
            Ver_TarifaPromocion();
        }

        private void ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Ver_TarifaPromocion();
        }

        /// <summary>
        /// Unlike add and delete, viewing does not check the closure type; it needs permission
        /// level 3, an open document, a selected grid row and a chosen article.
        /// </summary>
        void Ver_TarifaPromocion()
        {
            if (Permisos_Comprobar(G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TARIFASPROMOCIONES, g_lst_INTERNO_Permisos_Modelo, 3))
            {
                if (g_obj_Controladora.g_str_Estado.Equals(G_STR_ESTADO_CONTABILIDAD_CERRADO))
                {
                    MostrarMensaje(G_STR_MENSAJES_DOCUMENTO_CERRADO());
                }
                else
                {
                    // Both counts are required: a grid with rows but no selection shows the
                    // no-records-selected message.
                    if (ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones.Rows.Count > 0 && ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones.SelectedRows.Count > 0)
                    {
                        if (ex_usc_F3_P_EntradaMercanciaLinea_Articulo.Selsaro_F3_Id > 0)
                        {
                            INTERNO_OpcionesDetalle_Modelo _mdl_Opciones = PRV_Opciones_Buscar_Detalles(G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TARIFASPROMOCIONES);
                            P_MantenimientoTarifaPromocion _P_Mantenimiento = new P_MantenimientoTarifaPromocion(P_Base_ValoresGenerales, P_Base_FechaTrabajo, _mdl_Opciones, ref g_obj_Controladora.g_obj_VentasCompras_Calculos, g_obj_Controladora.g_lst_MAE_Embalajes, g_obj_Controladora.g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Modelo.fecha,
                                                                                 G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO, G_STR_OPCION_MAE_ARTICULO, G_STR_OPCION_MAE_NOMENCLATURAPRECIO, g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE, g_obj_Controladora.g_str_Estado, g_obj_Controladora.g_mdl_GEN_TiposCompraVenta_SELECCIONADA.opcion);
                            _P_Mantenimiento.P_Base_TipoAperturaPantalla = 1;
                            _P_Mantenimiento.P_Base_PantallaPadre_IdentificadorTAG = Tag.ToString();
                            _P_Mantenimiento.P_Base_PantallaOrigen = this;
                            // Only the first selected row is opened when several are selected. Its
                            // "Id" cell must hold a value whose text parses as a long.
                            _P_Mantenimiento.P_Base_id = long.Parse(ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones.SelectedRows[0].Cells["Id"].Value.ToString());
                            _P_Mantenimiento.P_Base_TituloPantalla_CaminoHormigas = _mdl_Opciones.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";
                            Cargar_PantallaEmpotrada(_P_Mantenimiento, G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TARIFASPROMOCIONES);
                        }
                        else
                        {
                            MostrarMensaje(G_STR_GENERAL_VALIDACIONES_NOSELECCIONADO(ex_usc_F3_P_EntradaMercanciaLinea_Articulo.Selsaro_F3_Titulo));
                        }
                    }
                    else
                    {
                        MostrarMensaje(G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
                    }
                }
            }
        }

        private void ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_Borrar_Click(object sender, EventArgs e)
        {
            Borrar_TarifaPromocion();
        }

        /// <summary>
        /// Uses the same closure and document checks as add, with permission level 4. It asks for
        /// no confirmation here before deleting.
        /// </summary>
        void Borrar_TarifaPromocion()
        {
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ADMINISTRATIVO))
            {
                MostrarMensaje(G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CONTABLE))
            {
                MostrarMensaje(G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                if (Permisos_Comprobar(G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TARIFASPROMOCIONES, g_lst_INTERNO_Permisos_Modelo, 4))
                {
                    if (g_obj_Controladora.g_str_Estado.Equals(G_STR_ESTADO_CONTABILIDAD_CERRADO))
                    {
                        MostrarMensaje(G_STR_MENSAJES_DOCUMENTO_CERRADO());
                    }
                    else
                    {
                        //Se borran las filas seleccionadas en el grid
                        if (ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones.Rows.Count > 0 && ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones.SelectedRows.Count > 0)
                        {
                            // Collects the id of every selected row. Selecting rows with Id 5, 9
                            // and 12 gives a three-item list passed to the controller in one call.
                            List<long> _lng_Ids = new List<long>();
                            foreach (DataGridViewRow _obj_Fila in ex_dgv_P_EntradaMercanciaLinea_TarifasPromociones.SelectedRows)
                            {
                                _lng_Ids.Add(long.Parse(_obj_Fila.Cells["Id"].Value.ToString()));
                            }

                            // The controller performs the deletion and any grid refresh; this
                            // screen does not reload the rows itself.
                            g_obj_Controladora.TarifasPromociones_BorrarDatos(_lng_Ids);
                        }
                        else
                        {
                            MostrarMensaje(G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
                        }
                    }
                }
            }
        }

        private void ex_btn_P_EntradaMercanciaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas_Click(object sender, EventArgs e)
        {
            Buscar_TarifaPromocion();
        }

        /// <summary>
        /// Uses the same checks as add. It then loads the masters library at run time, creates its
        /// options class, and hooks its selection event to this screen. Last, it calls its private
        /// listing method for tariff/promotion records, filtered by supplier. A failure anywhere in
        /// the reflection calls is caught and logged.
        /// </summary>
        void Buscar_TarifaPromocion()
        {
            try
            {
                if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ADMINISTRATIVO))
                {
                    MostrarMensaje(G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
                }
                else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.CONTABLE))
                {
                    MostrarMensaje(G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
                }
                else
                {
                    if (Permisos_Comprobar(G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TARIFASPROMOCIONES, g_lst_INTERNO_Permisos_Modelo, 1))
                    {
                        if (g_obj_Controladora.g_str_Estado.Equals(G_STR_ESTADO_CONTABILIDAD_CERRADO))
                        {
                            MostrarMensaje(G_STR_MENSAJES_DOCUMENTO_CERRADO());
                        }
                        else
                        {
                            if (ex_usc_F3_P_EntradaMercanciaLinea_Articulo.Selsaro_F3_Id > 0)
                            {
                                #region Carga objetos listado
                                //Cargar Librería
                                System.Reflection.Assembly _assembly;
                                // The path is the library root, a backslash, the library name and
                                // ".dll"; LoadFrom throws if the file is absent.
                                _assembly = System.Reflection.Assembly.LoadFrom(G_STR_LIBRERIA_RUTAINICIAL + "\\" + G_STR_LIBRERIA_MAESTROS + ".dll");


                                //Buscar el tipo declarado en la clase
                                Type type = _assembly.GetType(G_STR_LIBRERIA_MAESTROS + "." + G_STR_LIBRERIA_OPCIONES);

                                //Crear instancia
                                object instanciaclase = Activator.CreateInstance(type);

                                //Ejecutar Procedimiento CargarListado
                                MethodInfo method = instanciaclase.GetType().GetMethod(G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_CARGAR_LISTADO, BindingFlags.NonPublic | BindingFlags.Instance);
                                // The callback is found by its string name, as a non-public
                                // instance method of this class. Renaming
                                // Evento_TarifaPromocion_Seleccionada gives null here and a
                                // failure in CreateDelegate.
                                MethodInfo methodCallback = typeof(P_EntradaMercanciaLinea).GetMethod("Evento_TarifaPromocion_Seleccionada", BindingFlags.NonPublic | BindingFlags.Instance);
                                //Assign eventhandler
                                EventInfo eventinfo = instanciaclase.GetType().GetEvent(G_STR_LIBRERIA_OPCIONES_EVENTO_REGISTROSELECCIONADO);
                                Type eventhandlertype = eventinfo.EventHandlerType;
                                // The delegate is bound to this instance, and the callback's
                                // signature must match the event's handler type or CreateDelegate
                                // throws.
                                Delegate deleg = Delegate.CreateDelegate(eventhandlertype, this, methodCallback);
                                eventinfo.AddEventHandler(instanciaclase, deleg);
                                List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_OpcionPadre = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                                // This filter limits the listing to the supplier parent option,
                                // using the supplier type code.
                                _lst_OpcionPadre.Add(new INTERNO_Filtro_OpcionPadre_Modelo(G_STR_OPCION_MAE_PROVEEDOR, G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO));
                                // Arguments are positional and must match the private listing
                                // method's parameter list in count and type. A mismatch throws
                                // TargetParameterCountException or ArgumentException at Invoke.
                                // The first one is the tariff/promotion master option to list.
                                object[] parametros = new object[] { G_STR_OPCION_MAE_TARIFAPROMOCION, true, 0, this, P_Base_ValoresGenerales, P_Base_FechaTrabajo, "", "", false, false, _lst_OpcionPadre, null, null, long.Parse(G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO.ToString()), null, null };
                                // Invoke runs the listing; the chosen record arrives later through
                                // the event handler hooked above, not as a return value.
                                method.Invoke(instanciaclase, parametros);

                                #endregion Carga objetos listado
                            }
                            else
                            {
                                MostrarMensaje(G_STR_GENERAL_VALIDACIONES_NOSELECCIONADO(ex_usc_F3_P_EntradaMercanciaLinea_Articulo.Selsaro_F3_Titulo));
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // The log path string differs in form from the one in the refresh method, so
                // search logs for this exact text.
                Errores_Log("", exc, "P_EntradaMercanciaLineaBuscar_TarifaPromocion");
            }
        }
        #endregion Operativa de las Tarifas Promoción        
    }
}
