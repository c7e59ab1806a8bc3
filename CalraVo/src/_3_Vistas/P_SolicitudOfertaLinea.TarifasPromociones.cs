/*
 * Manages the tariffs and promotions grid of a purchase offer request line, plus deletion of the
 * line itself. Add, delete, search and the line delete first reject the action when the controller
 * reports an administrative or accounting closure, then check a permission code, then refuse when
 * the document state equals the closed-accounting constant; viewing skips the closure check. Add
 * and view embed a maintenance screen that receives the controller's calculation object by ref.
 * Search loads a library by reflection, wires a selection event to this screen and runs its
 * listing. The grid columns come from the controller's column definitions combined with the user's
 * saved screen settings, and the visible ones are recorded back into the controller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using Selsaro_Aplicacion.General;
using BrireRio;

namespace CalraVo._3_Vistas
{
    public partial class P_SolicitudOfertaLinea : Selsaro_Formularios.P_Base_Mantenimientos
    {
        /// <summary>
        /// Deletes the whole record through the controller's BorrarDatos. Unlike
        /// Borrar_TarifaPromocion, the permission check here uses this screen's own option
        /// (g_mdl_PRV_OpcionesDetalle.opcion) rather than the tariff option key, with permission
        /// code 4.
        /// </summary>
        private void Borrar()
        {
            // The closure type is a single enum value, so at most one of the two closure messages
            // is shown. Either one stops the action before any permission check runs.
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.TieneCierreAdministrativo))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.TieneCierreContable))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                //Comprobar Permisos
                if (Selsaro_General.Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, 4, true))
                {
                    // The state check runs only after the permission check succeeds, so a user
                    // without permission never sees the closed-document message.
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

        /// <summary>
        /// Only a non-null argument is examined. It must be a List&lt;Object&gt;, or the cast
        /// throws; an empty list throws on the index. Both cases end in the catch and are only
        /// logged.
        /// </summary>
        public override void P_Base_ActualizarRegistro_ConObjeto(object _obj, Enumerados.G_ENUM_TIPOACCION _enum_TipoAccion)
        {
            try
            {
                if (_obj != null)
                {
                    List<Object> lst_Obj = (List<Object>)_obj;

                    // Only a list whose first element equals the tariff-promotion option key
                    // triggers a refresh; any other key is ignored. A null first element throws on
                    // Equals and is logged.
                    if (lst_Obj[0].Equals(Variables.G_STR_OPCION_COM_SOLICITUDOFERTALINEA_TARIFASPROMOCIONES))
                    {
                        // The tariff list itself is refreshed by the controller; nothing in this
                        // screen rebinds the grid here.
                        g_obj_Controladora.Cambio_TarifaPromocion();
                    }
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaLinea/P_Base_ActualizarRegistro_ConObjeto");
            }
        }

        /// <summary>
        /// Builds one read-only text column per definition in the controller's tariff-promotion
        /// column list, in that list's order. Each visible column name is appended to the
        /// controller's list of shown columns; that list is not cleared first.
        /// </summary>
        private void CrearColumnas_Listado_TarifasPromociones()
        {
            // With auto-generation off, only the columns added below appear, and each binds
            // through its DataPropertyName.
            ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.AutoGenerateColumns = false;

            // The definitions are copied into a controller field so other code can read the same
            // column set this grid was built from.
            g_obj_Controladora.g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_TarifasPromociones_Columnas = g_obj_Controladora.g_obj_ABS_Listado_COM_SolicitudesOfertasLineas_TarifasPromociones.LISTADO_COLUMNAS().Values.ToList();

            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo lst_IABS_LColumnDatosItem in g_obj_Controladora.g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_TarifasPromociones_Columnas)
            {
                DataGridViewColumn dgvc = new DataGridViewTextBoxColumn();
                // Name equals the bound property, so cells can be read by that name, as the delete
                // and view methods do with the Id column.
                dgvc.DataPropertyName = lst_IABS_LColumnDatosItem.Descripcion_Interna;
                dgvc.Name = lst_IABS_LColumnDatosItem.Descripcion_Interna;
                dgvc.HeaderText = lst_IABS_LColumnDatosItem.Descripcion_AMostrar;
                // Sorting is disabled on every column, so row order is whatever the bound data
                // provides.
                dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;

                // Visibility precedence: a hidden definition always stays hidden. Otherwise a
                // non-empty saved column list from the user settings decides alone, and only when
                // there is no such list does the default flag apply. Example: a column with
                // Mostrado_PorDefecto false but listed in the user settings is shown. A
                // default-visible column missing from a non-empty user list is hidden.
                bool boo_Mostrar = true;

                if (lst_IABS_LColumnDatosItem.Oculto)
                {
                    boo_Mostrar = false;
                }
                else if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TARIFASPROMOCIONES != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TARIFASPROMOCIONES.LISTADO_COLUMNASAMOSTRAR != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TARIFASPROMOCIONES.LISTADO_COLUMNASAMOSTRAR.Count > 0)
                {
                    if (!g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TARIFASPROMOCIONES.LISTADO_COLUMNASAMOSTRAR.Contains(lst_IABS_LColumnDatosItem.Descripcion_Interna))
                    {
                        boo_Mostrar = false;
                    }
                }
                else if (!lst_IABS_LColumnDatosItem.Mostrado_PorDefecto)
                {
                    boo_Mostrar = false;
                }

                dgvc.Visible = boo_Mostrar;
                if (boo_Mostrar)
                {
                    // Only visible columns are recorded, so the controller's list mirrors what the
                    // user actually sees.
                    g_obj_Controladora.g_lst_ColumnasAMostrar_COM_SolicitudesOfertasLineas_TarifasPromociones.Add(lst_IABS_LColumnDatosItem.Descripcion_Interna);
                }

                if (lst_IABS_LColumnDatosItem.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DATE))
                {
                    // "d" is the .NET short date pattern, so dates follow the current culture.
                    dgvc.DefaultCellStyle.Format = "d";
                }

                //Establezco la anchura (de todas formas esto al ser relleno no creo que se vea).
                //11/07/2019.- Primero miro si ha sido definido su ancho por configuración del usuario, sino el predefinido en el programa.
                if (g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TARIFASPROMOCIONES != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TARIFASPROMOCIONES.LISTADO_COLUMNAS_ANCHO != null && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TARIFASPROMOCIONES.LISTADO_COLUMNAS_ANCHO.Count > 0 && g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TARIFASPROMOCIONES.LISTADO_COLUMNAS_ANCHO.ContainsKey(lst_IABS_LColumnDatosItem.Descripcion_Interna))
                {
                    dgvc.Width = g_mdl_INTERNO_ConfiguracionPantalla_Modelo_TARIFASPROMOCIONES.LISTADO_COLUMNAS_ANCHO[lst_IABS_LColumnDatosItem.Descripcion_Interna];
                }
                else
                {
                    // A program width of zero or less leaves the grid's default column width in
                    // place. This branch is reached only when the user settings hold no width for
                    // this column.
                    if (lst_IABS_LColumnDatosItem.Ancho > 0)
                    {
                        dgvc.Width = lst_IABS_LColumnDatosItem.Ancho;
                    }
                }


                // The grid is display-only; changes go through the embedded maintenance screen
                // opened by Add_TarifaPromocion and Ver_TarifaPromocion.
                dgvc.ReadOnly = true;

                // INT, FLOAT, VALORREFERENCIAMAS1 and DECIMAL columns are right-aligned; every
                // other data type, dates included, is left-aligned.
                if (lst_IABS_LColumnDatosItem.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.INT) || lst_IABS_LColumnDatosItem.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.FLOAT)
                    || lst_IABS_LColumnDatosItem.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.VALORREFERENCIAMAS1) || lst_IABS_LColumnDatosItem.TipoDato.Equals(Enumerados.G_ENUM_TIPOSDATOS.DECIMAL))
                {
                    dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else
                {

                    dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }

                ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.Columns.Add(dgvc);
            }
        }

        private void ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Add_Click(object sender, EventArgs e)
        {
            Add_TarifaPromocion();
        }
        /// <summary>
        /// Opens the tariff-promotion maintenance screen in ADD mode. It passes the same gates as
        /// the other edits and additionally requires an article chosen in the F3 selector (Id above
        /// zero).
        /// </summary>
        private void Add_TarifaPromocion()
        {
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.TieneCierreAdministrativo))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.TieneCierreContable))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                //Comprobar Permisos
                if (Selsaro_General.Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_SOLICITUDOFERTALINEA_TARIFASPROMOCIONES, g_lst_INTERNO_Permisos_Modelo, Variables.G_INT_PERMISOS_ADD, true))
                {
                    if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                    }
                    else
                    {
                        if (ex_usc_F3_P_SolicitudOfertaLinea_Articulo.Selsaro_F3_Id > 0)
                        {
                            //Aqui es distinto el tema, debemos obtener las opciones buscando por la opcion del mantenimiento asociado en compras (sino se les aplicarian
                            //los numeradores de las facturas de ventas)
                            PRV_OpcionesDetalle opcDet = (PRV_OpcionesDetalle)Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_SOLICITUDOFERTALINEA_TARIFASPROMOCIONES);

                            // The calculation object is passed by ref, so the embedded screen can
                            // replace the controller's own field. The header date, supplier type
                            // code, article and price-nomenclature option keys, closure type,
                            // state and purchase/sale type code are handed over as they are at
                            // this moment.
                            Selsaro_Formularios.P_MantenimientoTarifaPromocion P_MantenimientoTarifaPromocion = new Selsaro_Formularios.P_MantenimientoTarifaPromocion(base.P_Base_ValoresGenerales, base.P_Base_FechaTrabajo, opcDet, ref g_obj_Controladora.g_obj_VentasCompras_Calculos, g_obj_Controladora.g_lst_MAE_Embalajes, g_obj_Controladora.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.fecha, Variables.G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO, Variables.G_STR_OPCION_MAE_ARTICULO, Variables.G_STR_OPCION_MAE_NOMENCLATURAPRECIO, g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE, g_obj_Controladora.g_str_Estado, Variables.G_MDL_TIPOCOMPRAVENTA_OPCION_9.Codigo);

                            P_MantenimientoTarifaPromocion.P_Base_TipoAperturaPantalla = (int)Enumerados.G_ENUM_TIPOAPERTURAPANTALLA.ADD;
                            // The parent tag and origin link the embedded screen back to this one.
                            // The tariff-option lookup above supplies the breadcrumb title.
                            P_MantenimientoTarifaPromocion.P_Base_PantallaPadre_IdentificadorTAG = this.Tag.ToString();
                            P_MantenimientoTarifaPromocion.P_Base_PantallaOrigen = this;
                            P_MantenimientoTarifaPromocion.P_Base_TituloPantalla_CaminoHormigas = opcDet.descripcion_TituloMantenimiento.ToUpper() + " -> " + "Alta";
                            // The screen is embedded in the main panel under the tariff-promotion
                            // option key, which is the same key
                            // P_Base_ActualizarRegistro_ConObjeto compares against.
                            Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(P_MantenimientoTarifaPromocion, Variables.G_STR_OPCION_COM_SOLICITUDOFERTALINEA_TARIFASPROMOCIONES);
                        }
                        else
                        {
                            Mensajes.MostrarMensaje(Mensajes.G_STR_GENERAL_VALIDACIONES_NOSELECCIONADO(ex_usc_F3_P_SolicitudOfertaLinea_Articulo.Selsaro_F3_Titulo));
                        }
                    }
                }
            }
        }

        private void ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Ver_Click(object sender, EventArgs e)
        {
            Ver_TarifaPromocion();
        }
        private void ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Ver_TarifaPromocion();
        }
        /// <summary>
        /// Opens the selected tariff promotion in GET mode. This path checks only the GET
        /// permission and the closed state, not the closure type. It needs at least one selected
        /// row and a chosen article.
        /// </summary>
        private void Ver_TarifaPromocion()
        {
            //Comprobar Permisos
            if (Selsaro_General.Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_SOLICITUDOFERTALINEA_TARIFASPROMOCIONES, g_lst_INTERNO_Permisos_Modelo, Variables.G_INT_PERMISOS_GET, true))
            {
                if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                }
                else
                {
                    // Both conditions are tested because a grid with rows may still have no
                    // full-row selection.
                    if (ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.Rows.Count > 0 && ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.SelectedRows.Count > 0)
                    {
                        if (ex_usc_F3_P_SolicitudOfertaLinea_Articulo.Selsaro_F3_Id > 0)
                        {
                            //Aqui es distinto el tema, debemos obtener las opciones buscando por la opcion del mantenimiento asociado en compras (sino se les aplicarian
                            //los numeradores de las facturas de ventas)
                            PRV_OpcionesDetalle opcDet = (PRV_OpcionesDetalle)Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_SOLICITUDOFERTALINEA_TARIFASPROMOCIONES);

                            Selsaro_Formularios.P_MantenimientoTarifaPromocion P_MantenimientoTarifaPromocion = new Selsaro_Formularios.P_MantenimientoTarifaPromocion(base.P_Base_ValoresGenerales, base.P_Base_FechaTrabajo, opcDet, ref g_obj_Controladora.g_obj_VentasCompras_Calculos, g_obj_Controladora.g_lst_MAE_Embalajes, g_obj_Controladora.g_mdl_INTERNO_COM_SolicitudesOfertaCabecera_Modelo.fecha, Variables.G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO, Variables.G_STR_OPCION_MAE_ARTICULO, Variables.G_STR_OPCION_MAE_NOMENCLATURAPRECIO, g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE, g_obj_Controladora.g_str_Estado, Variables.G_MDL_TIPOCOMPRAVENTA_OPCION_9.Codigo);

                            P_MantenimientoTarifaPromocion.P_Base_TipoAperturaPantalla = (int)Enumerados.G_ENUM_TIPOAPERTURAPANTALLA.GET;
                            P_MantenimientoTarifaPromocion.P_Base_PantallaPadre_IdentificadorTAG = this.Tag.ToString();
                            P_MantenimientoTarifaPromocion.P_Base_PantallaOrigen = this;
                            // Only the first entry of SelectedRows is opened, even when several
                            // rows are selected. The id column is looked up by the shared
                            // column-name constant and parsed as long.
                            P_MantenimientoTarifaPromocion.P_Base_id = long.Parse(ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.SelectedRows[0].Cells[Variables.G_WIN_COMMON_ELEMENTO_LISTADO_ID].Value.ToString());
                            P_MantenimientoTarifaPromocion.P_Base_TituloPantalla_CaminoHormigas = opcDet.descripcion_TituloMantenimiento.ToUpper() + " -> " + "Alta";
                            Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(P_MantenimientoTarifaPromocion, Variables.G_STR_OPCION_COM_SOLICITUDOFERTALINEA_TARIFASPROMOCIONES);
                        }
                        else
                        {
                            Mensajes.MostrarMensaje(Mensajes.G_STR_GENERAL_VALIDACIONES_NOSELECCIONADO(ex_usc_F3_P_SolicitudOfertaLinea_Articulo.Selsaro_F3_Titulo));
                        }
                    }
                    else
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
                    }
                }
            }
        }

        private void ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_Borrar_Click(object sender, EventArgs e)
        {
            Borrar_TarifaPromocion();
        }
        /// <summary>
        /// Deletes every selected tariff promotion in one controller call, after the closure,
        /// permission (code 4 against the tariff option) and closed-state checks.
        /// </summary>
        private void Borrar_TarifaPromocion()
        {
            if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.TieneCierreAdministrativo))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
            }
            else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.TieneCierreContable))
            {
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
            }
            else
            {
                //Comprobar Permisos
                if (Selsaro_General.Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_SOLICITUDOFERTALINEA_TARIFASPROMOCIONES, g_lst_INTERNO_Permisos_Modelo, 4, true))
                {
                    if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                    {
                        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                    }
                    else
                    {
                        if (ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.Rows.Count > 0 && ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.SelectedRows.Count > 0)
                        {
                            // Ids are gathered first so the controller receives the whole
                            // selection at once rather than one call per row.
                            List<long> lst_Ids = new List<long>();

                            foreach (DataGridViewRow _DG in ex_dgv_P_SolicitudOfertaLinea_TarifasPromociones.SelectedRows)
                            {
                                // Every selected row must carry a numeric value in the column
                                // named "Id". A null or non-numeric value throws here, and this
                                // method has no catch.
                                lst_Ids.Add(long.Parse(_DG.Cells["Id"].Value.ToString()));
                            }

                            // The grid is not touched here; removing rows and refreshing are left
                            // to the controller.
                            g_obj_Controladora.TarifasPromociones_BorrarDatos(lst_Ids);
                        }
                        else
                        {
                            Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS());
                        }
                    }
                }
            }
        }

        private void ex_btn_P_SolicitudOfertaLinea_TarifasPromociones_BuscarTarifasPromocionesYaCreadas_Click(object sender, EventArgs e)
        {
            Buscar_TarifaPromocion();
        }
        /// <summary>
        /// Opens the shared listing from the masters library to pick existing tariff promotions.
        /// The whole body sits in a try, so any failure, from a missing DLL to a wrong parameter
        /// list, is only logged under this screen's name and nothing opens.
        /// </summary>
        private void Buscar_TarifaPromocion()
        {
            try
            {
                if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.TieneCierreAdministrativo))
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
                }
                else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.TieneCierreContable))
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
                }
                else
                {
                    //Comprobar Permisos
                    if (Selsaro_General.Datos_Generales.Permisos_Comprobar(Variables.G_STR_OPCION_COM_SOLICITUDOFERTALINEA_TARIFASPROMOCIONES, g_lst_INTERNO_Permisos_Modelo, 1, true))
                    {
                        if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                        {
                            Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
                        }
                        else
                        {
                            if (ex_usc_F3_P_SolicitudOfertaLinea_Articulo.Selsaro_F3_Id > 0)
                            {
                                //Cargamos la libreria
                                Assembly objAssembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");

                                //Obtenemos el Type correspondiente
                                Type tObject = objAssembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_OPCIONES);

                                //Creamos el objeto correspondiente
                                object objLibrary = Activator.CreateInstance(tObject);

                                //Buscamos el metodo correspondiente
                                MethodInfo mi = objLibrary.GetType().GetMethod(Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_CARGAR_LISTADO, BindingFlags.Instance | BindingFlags.NonPublic);

                                //Preparamos el evento
                                MethodInfo miEvento = typeof(P_SolicitudOfertaLinea).GetMethod("Evento_TarifaPromocion_Seleccionada", BindingFlags.Instance | BindingFlags.NonPublic);

                                EventInfo ee = objLibrary.GetType().GetEvent(Variables.G_STR_LIBRERIA_OPCIONES_EVENTO_REGISTROSELECCIONADO);
                                // The handler is bound by the method name string
                                // "Evento_TarifaPromocion_Seleccionada", so renaming that method
                                // compiles fine but makes miEvento null at run time. Its signature must
                                // also match the library event's handler type, or CreateDelegate
                                // throws. Either failure ends in the catch below and is only
                                // logged, so the search screen never opens.
                                ee.AddEventHandler(objLibrary, Delegate.CreateDelegate(ee.EventHandlerType, this, miEvento));

                                // The parent filter pairs the supplier option key with the
                                // supplier type code, so the listing runs in the supplier context.
                                List<INTERNO_Filtro_OpcionPadre_Modelo> objFiltroPadre = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                                objFiltroPadre.Add(new INTERNO_Filtro_OpcionPadre_Modelo(Variables.G_STR_OPCION_MAE_PROVEEDOR, (long)Variables.G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO));

                                //Preparamos los parámetros
                                object[] parametersArray = new object[] {
                                    Variables.G_STR_OPCION_MAE_TARIFAPROMOCION,                             //_Opcion
                                    true,                                                                   //Verbose
                                    (int)Enumerados.G_ENUM_TIPOAPERTURAPANTALLA.ADD,                        //Tipo Apertura Pantalla
                                    this,                                                                   //Origen
                                    base.P_Base_ValoresGenerales,                                           //Datos Generales
                                    base.P_Base_FechaTrabajo,                                               //Fecha Trabajo
                                    "",                                                                     //Titulo Camino Hormigas
                                    "",                                                                     //Path
                                    false,                                                                  //Cargar primera vez
                                    false,                                                                  //Solo seleccionar 1 registro
                                    objFiltroPadre,                                                         //Filtros de la sentencia Where a nivel de C#
                                    null,                                                                   //Lista predefinida
                                    null,                                                                   //Objeto que se le envia a la pantalla de mantenimiento
                                    long.Parse(Variables.G_INT_TIPOCLIENTEPROVEEDOR_PROVEEDOR_CODIGO.ToString()),   //Id a Buscar
                                    null,                                                                   //Referencia de cliente
                                    null
                                };

                                //Ejecutamos la Busqueda
                                mi.Invoke(objLibrary, parametersArray);
                            }
                            else
                            {
                                // Without an article in the F3 selector nothing is loaded; the
                                // message names the selector by its title.
                                Mensajes.MostrarMensaje(Mensajes.G_STR_GENERAL_VALIDACIONES_NOSELECCIONADO(ex_usc_F3_P_SolicitudOfertaLinea_Articulo.Selsaro_F3_Titulo));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_SolicitudOfertaLineaBuscar_TarifaPromocion");
            }
        }
    }
}
