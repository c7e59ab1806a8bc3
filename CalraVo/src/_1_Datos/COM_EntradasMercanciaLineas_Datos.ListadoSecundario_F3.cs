/*
 * Supplies two lookups over goods-receipt lines for a data layer: a secondary listing of lines,
 * and an "F3" single-line lookup by id or by line number within one receipt header. The listing
 * runs one raw SQL query through the Entity Framework context into the shared field
 * g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_SECUNDARIO. It then starts up to three
 * worker threads that load packagings, articles and purchase/sale types for those rows into other
 * shared fields. Each worker sets its own slot in g_bol_Hilos_Terminados_ListadoSecundario when it
 * ends, and the caller polls those slots before attaching the loaded records to each row. The F3
 * entry points open and dispose their own context and return whatever ConsultaRellenar_F3 leaves
 * in g_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_F3.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

//Otros
using System.Data.Entity;
using System.Data.SqlClient;
using System.Threading;

namespace CalraVo._1_Datos
{
    public partial class COM_EntradasMercanciaLineas_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {
        /// <summary>
        /// Fills the secondary listing of non-deleted, top-level receipt lines. Parent-option
        /// filters can narrow it by article, supplier or traceability article, and _lng_id or
        /// _lst_ids can narrow it by line id. Once rows are found, it loads their related records
        /// on parallel threads and waits for all of them. Only then does it link those records onto
        /// each row, so callers see complete rows when the method returns.
        /// </summary>
        protected override void ConsultaRellenar_Listado_Secundario(BrireRio.Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<Selsaro_Aplicacion.General.INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // Built before the check for an empty list, but it only reaches the SQL when _lst_ids
            // is non-null and has items.
            String str_InMultiple = Selsaro_Aplicacion.General.Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_ids);

            // A value of -1 with an empty field name means "no filter". The SQL tests the field
            // name, not the value, so a matched option always adds its condition, even when its
            // VALOR is -1.
            long lng_idArticulo = -1;
            string str_campo_idArticulo = "";

            long lng_idProveedor = -1;
            string str_campo_idProveedor = "";

            long lng_idArticulo_Trazabilidad = -1;
            string str_campo_idArticulo_Trazabilidad = "";

            if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
            {
                // Each option is compared by NOMBRE_CAMPO. If the same name appears more than
                // once, the later entry overwrites the earlier one.
                foreach (Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo mdl_INTERNO_Filtro_OpcionPadre_Modelo in _lst_INTERNO_Filtro_OpcionPadre_Modelo)
                {
                    if (mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_MAE_ARTICULO))
                    {
                        lng_idArticulo = mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR;
                        str_campo_idArticulo = mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO;
                    }
                    else if (mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_MAE_PROVEEDOR))
                    {
                        lng_idProveedor = mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR;
                        str_campo_idProveedor = mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO;
                    }
                    else if (mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals("articulotrazabilidad"))
                    {
                        lng_idArticulo_Trazabilidad = mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR;
                        str_campo_idArticulo_Trazabilidad = mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO;
                    }
                }
            }

            List<long> lst_IdsPorTrazabilidad = null;
            if (lng_idArticulo_Trazabilidad > -1)
            {
                COM_EntradasMercanciaLineas_Trazabilidad_Datos mdt_COM_EntradasMercanciaLineas_Trazabilidad_Datos = new COM_EntradasMercanciaLineas_Trazabilidad_Datos();
                lst_IdsPorTrazabilidad = mdt_COM_EntradasMercanciaLineas_Trazabilidad_Datos.Obtener_IdsEntradaMercanciaLinea_PorIdArticuloTrazabilidad(lng_idArticulo_Trazabilidad);
            }
            // Always computed, even when the list is null. The WHERE clause only uses it when the
            // traceability option was present and the list has items.
            string Condicion_IdsTrazabilidad = Selsaro_Aplicacion.General.Funciones.Formar_ContenidoIN_ParaConsultaWhere(Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS, "id", Selsaro_Aplicacion.General.Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.Include, lst_IdsPorTrazabilidad);

            // Selects line columns plus code and description columns from the purchase/sale type,
            // article and warehouse tables. The header is INNER JOINed so the supplier filter can
            // test its idProveedor. The other tables are LEFT JOINed, so lines without those links
            // still appear with null columns. Each optional filter becomes either a real condition
            // or " 1 = 1 ", which keeps the chain of ANDs valid. Deleted lines and child lines
            // (idEntradaMercanciaLinea_Padre set) are always excluded.
            String ssql = " SELECT " +
                                    "id = " + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS + "." + "id" + "," +
                                    "cantidad = " + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS + "." + "cantidad" + "," +
                                    "segundaUnidad_cantidad = " + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS + "." + "segundaUnidad_cantidad" + "," +                                    
                                    "precio = " + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS + "." + "precio" + "," +
                                    "descuentoGeneral = " + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS + "." + "descuentoGeneral" + "," +
                                    "importe = " + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS + "." + "importe" + "," +
                                    "segundaUnidad_Precio_Cantidad_SegundaUnidad = " + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS + "." + "segundaUnidad_Precio_Cantidad_SegundaUnidad" + "," +
                                    "numeroLinea = " + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS + "." + "numeroLinea" + "," +
                                    "idEntradaMercanciaCabecera = " + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS + "." + "idEntradaMercanciaCabecera" + "," +
                                    "idEntradaMercanciaLinea_PromocionesTarifasAsociadas = " + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS + "." + "idEntradaMercanciaLinea_PromocionesTarifasAsociadas" + "," +
                                    "idArticulo = " + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS + "." + "idArticulo" + "," +
                                    "idImpuestoTipo = " + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS + "." + "idImpuestoTipo" + "," +
                                    "idAlmacen = " + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS + "." + "idAlmacen" + "," +
                                    "idEmbalaje = " + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS + "." + "idEmbalaje" + "," +
                                    "segundaUnidad_idEmbalaje = " + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS + "." + "segundaUnidad_idEmbalaje" + "," +
                                    "idEntradaMercanciaLinea_Padre = " + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS + "." + "idEntradaMercanciaLinea_Padre" + "," +
                                    "idPedidoCompraLinea = " + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS + "." + "idPedidoCompraLinea" + "," +
                                    "idTipoCompraVenta = " + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS + "." + "idTipoCompraVenta" + "," +
                                    //GEN_TiposCompraVenta
                                    "TipoCompraVenta_Codigo = " + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_GEN_TIPOSCOMPRAVENTA + "." + "codigo" + "," +
                        /**/        "TipoCompraVenta_Descripcion = " + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_GEN_TIPOSCOMPRAVENTA + "." + "descripcion" + "," +
                        /**/        "TipoCompraVenta_Opcion = " + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_GEN_TIPOSCOMPRAVENTA + "." + "opcion" + "," +
                        /**/        "TipoCompraVenta_FechaBorrado = " + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_GEN_TIPOSCOMPRAVENTA + "." + "fechaBorrado" + "," +
                                    //MAE_Articulos
                                    "Articulo_Codigo = " + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_MAE_ARTICULOS + "." + "codigo" + "," +
                        /**/        "Articulo_Descripcion = " + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_MAE_ARTICULOS + "." + "descripcion" + "," +
                        /**/        "Articulo_ImpuestoTipo = " + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_MAE_ARTICULOS + "." + "idImpuestoTipo" + "," +
                        /**/        "Articulo_TipoTrazabilidad = " + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_MAE_ARTICULOS + "." + "tipoTrazabilidad_Entradas" + "," +
                                    //GEN_Almacenes
                                    "Almacen_Codigo = " + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_GEN_ALMACENES + "." + "codigo" + "," +
                        /**/        "Almacen_Descripcion = " + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_GEN_ALMACENES + "." + "descripcion" + "" +

                             " FROM " +
                                    Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS + " INNER JOIN " +
                                    Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIACABECERA + " ON " + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS + "." + "idEntradaMercanciaCabecera" + "=" + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIACABECERA + "." + "id" + " LEFT JOIN " +
                                    Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_GEN_TIPOSCOMPRAVENTA + " ON " + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS + "." + "idTipoCompraVenta" + "=" + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_GEN_TIPOSCOMPRAVENTA + "." + "id" + " LEFT JOIN " +
                                    Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_MAE_ARTICULOS + " ON " + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS + "." + "idArticulo" + "=" + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_MAE_ARTICULOS + "." + "id" + " LEFT JOIN " +
                                    Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_GEN_ALMACENES + " ON " + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS + "." + "idAlmacen" + "=" + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_GEN_ALMACENES + "." + "id" +

                             " WHERE " + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS + "." + "fechaBorrado" + " IS null AND " + (_lng_id > -1 ? Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS + "." + "id" + "=@id" : "1 = 1") +
                                    " AND " +
                                    (_lst_ids != null && _lst_ids.Count > 0 ? Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS + "." + "id" + " in (" + str_InMultiple + ") " : " 1 = 1 ") +
                                    " AND " +
                                    " ( " + (str_campo_idArticulo != "" ? Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS + "." + "idArticulo" + "=" + lng_idArticulo.ToString() : " 1 = 1 ") + " ) " +
                                    " AND " +
                                    " ( " + (str_campo_idArticulo_Trazabilidad != "" ? (lst_IdsPorTrazabilidad != null && lst_IdsPorTrazabilidad.Count > 0 ? Condicion_IdsTrazabilidad : " 1 <> 1 ") : " 1 = 1 ") + " ) " +
                                    " AND " +
                                    " ( " + (str_campo_idProveedor != "" ? Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIACABECERA + "." + "idProveedor" + "=" + lng_idProveedor.ToString() : " 1 = 1 ") + " ) " +
                                    " AND " +
                                    Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS + "." + "idEntradaMercanciaLinea_Padre" + " IS NULL ";

            // @id is always supplied, but the SQL only refers to it when _lng_id > -1.
            SqlParameter[] Parametros = new System.Data.SqlClient.SqlParameter[]
                { new System.Data.SqlClient.SqlParameter("@id", _lng_id)};

            //Ejecutamos la SQL y obtenemos los datos
            g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_SECUNDARIO = _obj_Selsaro_Entities.Database.SqlQuery<CalraVo._0_Modelos.INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo>(ssql, Parametros).ToList();

            // With no rows, no threads start and no relation fields are assigned.
            if (g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_SECUNDARIO != null && g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_SECUNDARIO.Count > 0)
            {
                // Flags must be reset before any worker starts. A true left over from an earlier
                // call would otherwise let the wait loop below finish before this call's workers
                // have.
                for (int int_1 = 0; int_1 < g_int_TotalHilos_ListadoSecundario; int_1++)
                {
                    g_bol_Hilos_Terminados_ListadoSecundario[int_1] = false;
                }

                // Gathers every row's main packaging id, plus the second-unit packaging id only
                // where it has a value. Duplicates are kept as they are.
                g_lst_Embalajes_ListadoSecundario = new List<long>();
                g_lst_Embalajes_ListadoSecundario.AddRange(g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_SECUNDARIO.Select(m => m.idEmbalaje).ToList());
                g_lst_Embalajes_ListadoSecundario.AddRange(g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_SECUNDARIO.Where(m => m.segundaUnidad_idEmbalaje.HasValue).Select(m => m.segundaUnidad_idEmbalaje.Value).ToList());
                if (g_lst_Embalajes_ListadoSecundario.Count > 0)
                {
                    //Obtenemos los Embalajes
                    ThreadStart mdl_ThreadStart_Embalajes = new ThreadStart(Obtener_Embalajes_Modelo_Obtener_Listado_SECUNDARIO);
                    // Packaging loader; it reports completion in flag slot 0.
                    Thread mdl_Thread_Embalajes = new Thread(mdl_ThreadStart_Embalajes);
                    mdl_Thread_Embalajes.Start();
                }
                else
                {
                    // No packaging thread runs on this path, so its slot is marked done here to
                    // let the wait loop finish.
                    g_bol_Hilos_Terminados_ListadoSecundario[0] = true;
                }

                //Obtenemos los Articulos
                ThreadStart mdl_ThreadStart_Articulos = new ThreadStart(Obtener_Articulos_Modelo_Obtener_Listado_SECUNDARIO);
                // Article loader; it reports completion in flag slot 1.
                Thread mdl_Thread_Articulos = new Thread(mdl_ThreadStart_Articulos);
                mdl_Thread_Articulos.Start();

                //Obtenemos los Tipos Compra/Venta
                ThreadStart mdl_ThreadStart_TipoCompraVenta = new ThreadStart(Obtener_TipoCompraventa_Modelo_Obtener_Listado_SECUNDARIO);
                // Purchase/sale type loader; it reports completion in flag slot 2.
                Thread mdl_Thread_TipoCompraVenta = new Thread(mdl_ThreadStart_TipoCompraVenta);
                mdl_Thread_TipoCompraVenta.Start();

                // Polls the flags every 10 ms until every slot is true. The workers set their slot
                // in finally blocks, so a worker that catches its exception still ends this loop.
                bool bol_Terminados = false;
                while (!bol_Terminados)
                {
                    bol_Terminados = true;
                    foreach (bool bol_Hilo in g_bol_Hilos_Terminados_ListadoSecundario)
                    {
                        if (!bol_Hilo)
                        {
                            bol_Terminados = false;
                            break;
                        }
                    }
                    Thread.Sleep(10);
                }

                //Vamos asignando
                foreach (CalraVo._0_Modelos.INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo in g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_SECUNDARIO)
                {
                    // Links each row to its loaded records by id. FirstOrDefault leaves a link
                    // null when no id matches. When a loaded list is null or empty, that link is
                    // not assigned at all.
                    if (g_lst_MAE_Embalajes_ListadoSecundario != null && g_lst_MAE_Embalajes_ListadoSecundario.Count > 0)
                    {
                        mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.EmbalajePrincipal_Modelo = g_lst_MAE_Embalajes_ListadoSecundario.Where(m => m.id == mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.idEmbalaje).FirstOrDefault();
                    }

                    // The second-unit packaging is only looked up when the row has a second-unit
                    // packaging id.
                    if (g_lst_MAE_Embalajes_ListadoSecundario != null && g_lst_MAE_Embalajes_ListadoSecundario.Count > 0 && mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.segundaUnidad_idEmbalaje.HasValue)
                    {
                        mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.EmbalajeRelacional_Modelo = g_lst_MAE_Embalajes_ListadoSecundario.Where(m => m.id == mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.segundaUnidad_idEmbalaje.Value).FirstOrDefault();
                    }

                    if (g_lst_MAE_Articulos_ListadoSecundario != null && g_lst_MAE_Articulos_ListadoSecundario.Count > 0)
                    {
                        mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.MAE_Articulos = g_lst_MAE_Articulos_ListadoSecundario.Where(m => m.id == mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.idArticulo).FirstOrDefault();
                    }

                    if (g_lst_GEN_TiposCompraVenta_ListadoSecundario != null && g_lst_GEN_TiposCompraVenta_ListadoSecundario.Count > 0)
                    {
                        mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.GEN_TiposCompraVenta = g_lst_GEN_TiposCompraVenta_ListadoSecundario.Where(m => m.id == mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.idTipoCompraVenta).FirstOrDefault();
                    }
                }
            }
        }

        /// <summary>
        /// Worker that loads the packagings for g_lst_Embalajes_ListadoSecundario from the masters
        /// library, storing them in g_lst_MAE_Embalajes_ListadoSecundario.
        /// </summary>
        void Obtener_Embalajes_Modelo_Obtener_Listado_SECUNDARIO()
        {
            try
            {
                // Loads the masters assembly from the configured folder, creates its masters data
                // type, and finds the named non-public instance method on it. The method is called
                // through reflection with the id list as its single argument.
                System.Reflection.Assembly mdl_Assembly = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type dlg_Tipo_DatosMaestros = mdl_Assembly.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                dynamic dlgt_Objeto_DatosMaestros = Activator.CreateInstance(dlg_Tipo_DatosMaestros);
                System.Reflection.MethodInfo dll_InfometodoRelacionadoLocal = dlgt_Objeto_DatosMaestros.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELOLISTADO_POR_IDS, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                // A copy of the id list is passed, so the called method gets its own list rather
                // than the shared field.
                dynamic[] ombr_args = { g_lst_Embalajes_ListadoSecundario.ToList() };
                g_lst_MAE_Embalajes_ListadoSecundario = (List<BrireRio.MAE_Embalajes>)dll_InfometodoRelacionadoLocal.Invoke(dlgt_Objeto_DatosMaestros, ombr_args);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores) { }
            catch (System.Reflection.TargetInvocationException) { }
            finally
            {
                // Set in finally so the waiting caller is released whether or not the load
                // succeeded.
                g_bol_Hilos_Terminados_ListadoSecundario[0] = true;
            }
        }

        /// <summary>
        /// Worker that loads the articles for every row's idArticulo (repeats included) through the
        /// same reflection route, storing them in g_lst_MAE_Articulos_ListadoSecundario and marking
        /// slot 1.
        /// </summary>
        void Obtener_Articulos_Modelo_Obtener_Listado_SECUNDARIO()
        {
            try
            {
                System.Reflection.Assembly mdl_Assembly = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type dlg_Tipo_DatosMaestros = mdl_Assembly.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                dynamic dlgt_Objeto_DatosMaestros = Activator.CreateInstance(dlg_Tipo_DatosMaestros);
                System.Reflection.MethodInfo dll_InfometodoRelacionadoLocal = dlgt_Objeto_DatosMaestros.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOS_OBTENERMODELOLISTADO_POR_IDS, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                dynamic[] ombr_args = { g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_SECUNDARIO.Select(x => x.idArticulo).ToList() };
                g_lst_MAE_Articulos_ListadoSecundario = (List<BrireRio.MAE_Articulos>)dll_InfometodoRelacionadoLocal.Invoke(dlgt_Objeto_DatosMaestros, ombr_args);
            }
            catch (Selsaro_Aplicacion.General.Control_Errores) { }
            catch (System.Reflection.TargetInvocationException) { }
            finally
            {
                g_bol_Hilos_Terminados_ListadoSecundario[1] = true;
            }
        }

        /// <summary>
        /// Worker that loads purchase/sale types for every row's idTipoCompraVenta through a direct
        /// call, so only Control_Errores is caught here. It always marks slot 2 in finally.
        /// </summary>
        void Obtener_TipoCompraventa_Modelo_Obtener_Listado_SECUNDARIO()
        {
            try
            {
                //Obtenemos los Tipos de Compra Venta relacionados
                g_lst_GEN_TiposCompraVenta_ListadoSecundario = Selsaro_General.Datos_Generales.GEN_TiposCompraVenta_Obtener_Modelo_Listado_Por_Ids(g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_SECUNDARIO.Select(x => x.idTipoCompraVenta).ToList());
            }
            catch (Selsaro_Aplicacion.General.Control_Errores) { }
            finally
            {
                g_bol_Hilos_Terminados_ListadoSecundario[2] = true;
            }
        }

        /// <summary>
        /// F3 lookup by typed text: opens a context and runs ConsultaRellenar_F3 with id -1, so the
        /// filter text is matched as a line number. It returns the found row, or null when nothing
        /// matched.
        /// </summary>
        public override System.Object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<Selsaro_Aplicacion.General.INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            BrireRio.Selsaro_Entities mdl_contexto = null;

            //Retornos
            System.Object mdl_retorno = null;

            try
            {
                //Obtenemos el modelo de la forma
                mdl_contexto = new BrireRio.Selsaro_Entities();
                // Lazy loading is turned off, so rows mapped by the raw query do not trigger
                // further loads through this context.
                mdl_contexto.Configuration.LazyLoadingEnabled = false;

                // The related-company list comes from the shared-companies helper for the lines
                // entity name.
                ConsultaRellenar_F3(mdl_contexto, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(BrireRio.COM_EntradasMercanciaLineas).Name), _str_CampoBusqueda, _str_filtro, -1, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                if (g_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_F3 != null)
                {
                    mdl_retorno = g_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_F3;
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                // Control_Errores passes through unchanged; any other exception is wrapped with
                // this method's location.
                throw;
            }
            catch (Exception ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_EntradasMercanciaLineas_Datos/Obtener_F3", true);
            }
            finally
            {
                // Closes the connection and disposes the context on every path, after the result
                // has been read into mdl_retorno.
                mdl_contexto.Database.Connection.Close();
                mdl_contexto.Dispose();
            }
            return mdl_retorno;
        }

        /// <summary>
        /// F3 lookup by line id: same flow as Obtener_F3, but with empty search and filter text and
        /// the given id, so the query matches on id instead of line number.
        /// </summary>
        public override System.Object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<Selsaro_Aplicacion.General.INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            BrireRio.Selsaro_Entities mdl_contexto = null;

            //Retornos
            System.Object mdl_retorno = null;

            try
            {
                //Obtenemos el modelo de la forma
                mdl_contexto = new BrireRio.Selsaro_Entities();
                mdl_contexto.Configuration.LazyLoadingEnabled = false;

                ConsultaRellenar_F3(mdl_contexto, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(BrireRio.COM_EntradasMercanciaLineas).Name), "", "", _lng_id, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                if (g_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_F3 != null)
                {
                    mdl_retorno = g_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_F3;
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_EntradasMercanciaLineas_Datos/Obtener_F3_PorId", true);
            }
            finally
            {
                mdl_contexto.Database.Connection.Close();
                mdl_contexto.Dispose();
            }
            return mdl_retorno;
        }

        /// <summary>
        /// Finds a single line of one receipt header, by id when _lng_id &gt; -1, otherwise by the
        /// line number parsed from _str_Filtro. The current line can be excluded. Only the first
        /// row, or null, is stored in g_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_F3.
        /// </summary>
        protected override void ConsultaRellenar_F3(BrireRio.Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, string _str_CampoBusqueda, string _str_Filtro, long _lng_id, List<Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<Selsaro_Aplicacion.General.INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                // Without a header option, -1 is sent as @idEntradaMercanciaCabecera. The header
                // condition is always part of the query.
                long lng_idEntradaMercanciaCabecera = -1;
                string str_campo_idEntradaMercanciaCabecera = "";

                // When set, this line id is excluded from the match, so the lookup skips the line
                // being edited.
                long lng_idLineaActual = -1;
                string str_campo_idLineaActual = "";
                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
                {
                    foreach (Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo mdl_INTERNO_Filtro_OpcionPadre_Modelo in _lst_INTERNO_Filtro_OpcionPadre_Modelo)
                    {
                        if (mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA))
                        {
                            lng_idEntradaMercanciaCabecera = mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR;
                            str_campo_idEntradaMercanciaCabecera = mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO;
                        }
                        else if (mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA))
                        {
                            lng_idLineaActual = mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR;
                            str_campo_idLineaActual = mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO;
                        }
                    }
                }

                Int32 int_NumeroLinea = 0;
                if (Selsaro_Aplicacion.General.Funciones.IsNumeric(_str_Filtro))
                {
                    int_NumeroLinea = Int32.Parse(_str_Filtro);
                }

                // Selects the id, line number and article code/description. The article is LEFT
                // JOINed, so a line without an article still matches, with null article columns.
                // Deleted lines and child lines are excluded.
                String ssql = " SELECT distinct " +
                                    "id = " + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS + "." + "id" + "," +
                                    "numeroLinea = " + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS + "." + "numeroLinea" + "," +
                                    //MAE_Articulos
                                    "Articulo_Codigo = " + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_MAE_ARTICULOS + "." + "codigo" + "," +
                        /**/        "Articulo_Descripcion = " + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_MAE_ARTICULOS + "." + "descripcion" + "" +

                             " FROM " +
                                    Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS + " LEFT JOIN " +
                                    Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_MAE_ARTICULOS + " ON " + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS + "." + "idArticulo" + "=" + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_MAE_ARTICULOS + "." + "id" + " " +

                             " WHERE " + Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS + "." + "fechaBorrado" + " IS null AND " +
                                    (_lng_id > -1 ? Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS + "." + "id" + "=@lng_id " : Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS + "." + "numeroLinea" + "=@numeroLinea ") +
                                    " AND " +
                                    Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS + "." + "idEntradaMercanciaCabecera" + "=@idEntradaMercanciaCabecera" +
                                    " AND " +
                                    (lng_idLineaActual > -1 ? Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS + "." + "id" + "<>@idLineaActual " : " 1 = 1 ") +
                                    " AND " +
                                    Selsaro_Aplicacion.General.Variables.G_STR_NOMBRE_TABLA_COM_ENTRADASMERCANCIALINEAS + "." + "idEntradaMercanciaLinea_Padre" + " IS NULL ";

                // All four parameters are always supplied, though the SQL uses either @lng_id or
                // @numeroLinea, and uses @idLineaActual only when a current line was given.
                SqlParameter[] Parametros = new System.Data.SqlClient.SqlParameter[]
                { 
                    new System.Data.SqlClient.SqlParameter("@lng_id", _lng_id),
                    new System.Data.SqlClient.SqlParameter("@numeroLinea", int_NumeroLinea),
                    new System.Data.SqlClient.SqlParameter("@idEntradaMercanciaCabecera", lng_idEntradaMercanciaCabecera),
                    new System.Data.SqlClient.SqlParameter("@idLineaActual", lng_idLineaActual)
                };

                //Ejecutamos la SQL y obtenemos los datos
                g_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_F3 = _obj_Selsaro_Entities.Database.SqlQuery<CalraVo._0_Modelos.INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo>(ssql, Parametros).FirstOrDefault();
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                // Control_Errores passes through unchanged; any other exception is wrapped with
                // this method's location.
                throw;
            }
            catch (Exception ex)
            {
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_EntradasMercanciaLineas_Datos/ConsultaRellenar_F3", true);
            }
        }
    }
}
