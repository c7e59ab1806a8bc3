/*
 * Reads purchase order lines for a secondary listing and attaches their related packaging, article
 * and purchase/sale type records. Obtener_Listado_Secundario and
 * Obtener_RegistroListado_Secundario each open a fresh Selsaro_Entities context and call
 * ConsultaRellenar_Listado_Secundario, which builds one SQL SELECT from the filters and stores the
 * rows in the shared field g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_SECUNDARIO. That
 * method then starts one thread per kind of related record, polls the
 * g_bol_Hilos_Terminados_ListadoSecundario flags until every slot is true, and copies the loaded
 * entities onto each row by id. The primary listing, F3 and saving members return null or do
 * nothing.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Herencia.Capas;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Threading;
using BrireRio;
using CalraVo._0_Modelos;

namespace CalraVo._1_Datos
{
    public partial class COM_PedidosComprasLineas_Datos : ABS_Datos
    {
        #region Pantallas

        #region Listado

        #region Opcion Padre


        #endregion

        #region Opcion Hijo


        #endregion

        #endregion

        #endregion

        #region Listados

        #region Respuesta Estructura 1
        // No Implementado
        public override List<object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar = null, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo = null, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo = null)
        {
            // Returns null whatever arguments are given, so callers of the primary listing get no
            // rows from this class.
            return null;
        }
        // No Implementado
        public override object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar = null, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo = null, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo = null, long _lng_id = -1, List<long> _lst_ids = null)
        {
            return null;
        }
        // No Implementado
        protected override void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionas, List<string> _lst_CamposConRelacionABuscar, long _lng_id = -1, List<long> _lst_id = null, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo = null, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo = null)
        {

        }
        #endregion

        #region Respuesta Estructura 2
        /// <summary>
        /// Returns every non-deleted top-level line that matches the parent-option and filter
        /// lists, with no id restriction, because -1 and null are passed for the id arguments.
        /// </summary>
        public override List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar = null, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo = null, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo = null)
        {
            // Declared outside the try so the finally block can close and dispose the context
            // created inside it.
            Selsaro_Entities obj_Selsaro_Entities = null;
            List<object> lst_Resultado = null;
            try
            {
                //Obtenemos el objeto Entities
                obj_Selsaro_Entities = new Selsaro_Entities();
                //Eliminamos la proteccion de Lazy Loading para que solo se carguen los registros necesarios en las consultas
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Also passes the list of companies returned for this company and the entity type
                // name. The rows are read back from the shared field that the call fills, not from
                // a return value.
                ConsultaRellenar_Listado_Secundario(obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_PedidosComprasLineas).Name), _lst_CamposConRelacionABuscar, -1, null, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                
                // An empty query result is returned as null rather than as an empty list.
                if (g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_SECUNDARIO != null && g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_SECUNDARIO.Count() > 0)
                {
                    lst_Resultado = g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_SECUNDARIO.Cast<object>().ToList();
                }
            }
            catch (Control_Errores ex)
            {
                // Errors already wrapped as Control_Errores pass up unchanged, so they are not
                // wrapped a second time by the general catch below.
                throw;
            }

            catch (Exception ex)
            {
                // Any other exception is wrapped with the class and method name, for example
                // "COM_PedidosComprasLineas_Datos/Obtener_Listado_Secundario".
                throw new Control_Errores("", ex, typeof(COM_PedidosComprasLineas_Datos).Name + "/" + MethodBase.GetCurrentMethod().Name, true);
            }
            finally
            {
                //Liberamos la CollectionDBEntities
                obj_Selsaro_Entities.Database.Connection.Close();
                // Runs on success and on failure, so each call closes and releases its own context
                // before returning or rethrowing.
                obj_Selsaro_Entities.Dispose();
            }
            //Devolvemos el resultado
            return lst_Resultado;
        }
        /// <summary>
        /// Same flow as Obtener_Listado_Secundario, but it forwards _lng_id and _lst_ids so the
        /// query can be narrowed to specific lines.
        /// </summary>
        public override object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar = null, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo = null, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo = null, long _lng_id = -1, List<long> _lst_ids = null)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;
            object obj_Resultado = null;
            try
            {
                //Obtenemos el objeto Entities
                obj_Selsaro_Entities = new Selsaro_Entities();
                //Eliminamos la proteccion de Lazy Loading para que solo se carguen los registros necesarios en las consultas
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Passing _lng_id = 5 adds the condition id=@id. Passing _lst_ids adds an IN list.
                // When both are given, both conditions must hold.
                ConsultaRellenar_Listado_Secundario(obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_PedidosComprasLineas).Name), _lst_CamposConRelacionABuscar, _lng_id, _lst_ids, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);
                
                if (g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_SECUNDARIO != null && g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_SECUNDARIO.Count() > 0)
                {
                    // The result is still a List<object> held in an object, even when a single id
                    // was requested, so callers must unpack it as a list.
                    obj_Resultado = g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_SECUNDARIO.Cast<object>().ToList();
                }
            }
            catch (Control_Errores ex)
            {
                throw;
            }

            catch (Exception ex)
            {
                throw new Control_Errores("", ex, typeof(COM_PedidosComprasLineas_Datos).Name + "/" + MethodBase.GetCurrentMethod().Name, true);
            }
            finally
            {
                //Liberamos la CollectionDBEntities
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }
            //Devolvemos el resultado
            return obj_Resultado;
        }
        /// <summary>
        /// Order matters here: the query must store its rows in the shared field before the loader
        /// threads start, because each thread reads its ids from that field. The method returns
        /// only after all three flag slots are set.
        /// </summary>
        protected override void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id = -1, List<long> _lst_ids = null, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo = null, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo = null)
        {
            #region Opciones variables
            // Builds the text for the IN clause from _lst_ids. It is only placed into the SQL when
            // _lst_ids has items.
            string str_ContenidoIN = Selsaro_Aplicacion.General.Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_ids);

            //Filtro opciones variables
            long lng_idArticulo = -1;
            string str_NombreCampoOpcion_Articulo = "";

            long lng_idProveedor = -1;
            string str_NombreCampoOpcion_Proveedor = "";

            // Only entries whose NOMBRE_CAMPO equals the article or supplier option constant are
            // used, and others are ignored. If one name appears more than once, the last entry's
            // VALOR wins.
            if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
            {
                foreach (var mdl_INTERNO_Filtro_OpcionPadre_Modelo in _lst_INTERNO_Filtro_OpcionPadre_Modelo)
                {
                    // Keeping the field name along with the id lets the WHERE builder test for a
                    // non-empty name to decide whether the article filter applies. It does not
                    // check the id against -1.
                    if (mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals(Variables.G_STR_OPCION_MAE_ARTICULO))
                    {
                        lng_idArticulo = mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR;
                        str_NombreCampoOpcion_Articulo = mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO;
                    }
                    else if (mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals(Variables.G_STR_OPCION_MAE_PROVEEDOR))
                    {
                        lng_idProveedor = mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR;
                        str_NombreCampoOpcion_Proveedor = mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO;
                    }
                }
            }
            #endregion

            #region Consulta Principal
            // Each column is given an alias so that SqlQuery can map it by name onto
            // INTERNO_COM_PedidosComprasLineas_Listado_Modelo. The aliases must match that model's
            // property names.
            string x = " SELECT ";

            x += "id = COM_PedidosComprasLineas.id,";
            x += "cantidad = COM_PedidosComprasLineas.cantidad,";
            x += "segundaUnidad_cantidad = COM_PedidosComprasLineas.segundaUnidad_cantidad,";
            x += "precio = COM_PedidosComprasLineas.precio,";
            x += "descuentoGeneral = COM_PedidosComprasLineas.descuentoGeneral,";
            x += "importe = COM_PedidosComprasLineas.importe,";
            x += "segundaUnidad_Precio_Cantidad_SegundaUnidad = COM_PedidosComprasLineas.segundaUnidad_Precio_Cantidad_SegundaUnidad,";
            x += "numeroLinea = COM_PedidosComprasLineas.numeroLinea,";
            x += "idPedidoCompraCabecera = COM_PedidosComprasLineas.idPedidoCompraCabecera,";
            x += "idArticulo = COM_PedidosComprasLineas.idArticulo,";
            x += "idImpuestoTipo = COM_PedidosComprasLineas.idImpuestoTipo,";
            x += "idAlmacen = COM_PedidosComprasLineas.idAlmacen,";
            x += "idEmbalaje = COM_PedidosComprasLineas.idEmbalaje,";
            x += "segundaUnidad_idEmbalaje = COM_PedidosComprasLineas.segundaUnidad_idEmbalaje,";
            x += "idPedidoCompraLinea_Padre = COM_PedidosComprasLineas.idPedidoCompraLinea_Padre,";
            x += "idTipoCompraVenta = COM_PedidosComprasLineas.idTipoCompraVenta,";

            // Columns from the joined tables are flattened into the row with a table prefix. They
            // come back null when the LEFT JOIN finds no match.
            x += "TipoCompraVenta_Codigo = GEN_TiposCompraVenta.codigo,";
            x += "TipoCompraVenta_Descripcion = GEN_TiposCompraVenta.descripcion,";
            x += "TipoCompraVenta_Opcion = GEN_TiposCompraVenta.opcion,";
            x += "TipoCompraVenta_FechaBorrado = GEN_TiposCompraVenta.fechaBorrado,";

            x += "Articulo_Codigo = MAE_Articulos.codigo,";
            x += "Articulo_Descripcion = MAE_Articulos.descripcion,";
            x += "Articulo_ImpuestoTipo = MAE_Articulos.idImpuestoTipo,";
            x += "Articulo_TipoTrazabilidad = MAE_Articulos.tipoTrazabilidad_Entradas,";

            x += "Almacen_Codigo = GEN_Almacenes.codigo,";
            x += "Almacen_Descripcion = GEN_Almacenes.descripcion";

            // The string is built with no separating spaces before FROM, so each fragment carries
            // its own leading or trailing space to keep the SQL valid.
            x += " FROM COM_PedidosComprasLineas ";
            // The INNER JOIN to the header drops any line without a matching header row. It also
            // supplies COM_PedidosComprasCabecera.idProveedor for the supplier filter.
            x += "INNER JOIN COM_PedidosComprasCabecera ON COM_PedidosComprasLineas.idPedidoCompraCabecera = COM_PedidosComprasCabecera.id ";
            // LEFT JOINs keep a line even when its purchase/sale type, article or warehouse id has
            // no matching row.
            x += "LEFT JOIN GEN_TiposCompraVenta ON COM_PedidosComprasLineas.idTipoCompraVenta = GEN_TiposCompraVenta.id ";
            x += "LEFT JOIN MAE_Articulos ON COM_PedidosComprasLineas.idArticulo = MAE_Articulos.id ";
            x += "LEFT JOIN GEN_Almacenes ON COM_PedidosComprasLineas.idAlmacen = GEN_Almacenes.id ";

                        
            //WHERE
            x += "WHERE COM_PedidosComprasLineas.fechaBorrado IS null AND ";
            // "1 = 1" stands in for a filter that is not active, so the chain of ANDs stays valid.
            // For example, with no id, no ids and article 12: "fechaBorrado IS null AND 1 = 1 AND
            // 1 = 1 AND ( idArticulo=@idArticulo ) AND ( 1 = 1 ) AND idPedidoCompraLinea_Padre IS
            // NULL".
            x += (_lng_id > -1 ? "COM_PedidosComprasLineas.id=@id" : "1 = 1");
            x += " AND ";
            // The id values are inserted into the SQL text, not passed as parameters, through the
            // string built from _lst_ids.
            x += (_lst_ids != null && _lst_ids.Count > 0 ? "COM_PedidosComprasLineas.id in (" + str_ContenidoIN + ") " : " 1 = 1 ");

            //Filtro opciones variables
            x += " AND ";
            x += " ( ";
            // The filter is active only when an article option entry was found, and the id is
            // bound through @idArticulo.
            x += (str_NombreCampoOpcion_Articulo != "" ? "COM_PedidosComprasLineas.idArticulo=@idArticulo" : " 1 = 1 ");
            x += " )";
            x += " AND ";
            x += " ( ";
            // The supplier is matched on the header table, so it filters lines by the supplier of
            // their order.
            x += (str_NombreCampoOpcion_Proveedor != "" ? "COM_PedidosComprasCabecera.idProveedor=@idProveedor" : " 1 = 1 ");
            x += " )";

            // Restricts the listing to lines with no parent line. Lines that have
            // idPedidoCompraLinea_Padre set never appear, even when asked for by id.
            x += " AND COM_PedidosComprasLineas.idPedidoCompraLinea_Padre IS NULL ";
            #endregion

            
            //Añadimos los parámetros
            List<SqlParameter> dbParameterCollection_Parametros = new List<SqlParameter>();
            // All three parameters are always supplied, using -1 when a filter is off. Only those
            // named in the conditions actually written into the SQL affect the result.
            dbParameterCollection_Parametros.Add(new SqlParameter("@id", _lng_id));
            dbParameterCollection_Parametros.Add(new SqlParameter("@idArticulo", lng_idArticulo));
            dbParameterCollection_Parametros.Add(new SqlParameter("@idProveedor", lng_idProveedor));
            // SqlQuery takes the parameters as an object array, so the typed list is converted
            // here.
            object[] obj_parameters = dbParameterCollection_Parametros.ToArray();

            //Y ahora si la consulta
            g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_SECUNDARIO = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_COM_PedidosComprasLineas_Listado_Modelo>(x, obj_parameters).ToList();


            #region Rellenar entidades relacionadas
            // Related records are loaded only when the query returned rows. Otherwise the flags
            // are left as they were and no threads start.
            if (g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_SECUNDARIO != null && g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_SECUNDARIO.Count > 0)
            {
                // Resets every completion slot before the threads start, so the wait loop below
                // cannot end early on flags left over from a previous call on this instance.
                for (int i = 0; i < g_int_TotalHilos_ListadoSecundario; i++)
                {
                    g_bol_Hilos_Terminados_ListadoSecundario[i] = false;
                }

                //Embalajes
                g_lst_Embalajes_ListadoSecundario = new List<long>();
                // Collects the main packaging id of each row. The next line adds the second-unit
                // packaging id only for rows where it has a value.
                g_lst_Embalajes_ListadoSecundario.AddRange(g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_SECUNDARIO.Select(m => m.idEmbalaje).ToList());
                // For example, rows with packaging 5, 5 and 7, and one second-unit packaging 9,
                // give [5, 5, 7, 9]. The loader reduces this to the distinct ids [5, 7, 9].
                g_lst_Embalajes_ListadoSecundario.AddRange(g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_SECUNDARIO.Where(m => m.segundaUnidad_idEmbalaje.HasValue).Select(m => m.segundaUnidad_idEmbalaje.Value).ToList());
                if (g_lst_Embalajes_ListadoSecundario.Count > 0)
                {
                    ThreadStart t_ss_Obtener_Embalajes = new ThreadStart(Obtener_Embalajes_Modelo_Obtener_Listado_SECUNDARIO);
                    Thread th_Obtener_Embalajes = new Thread(t_ss_Obtener_Embalajes);
                    th_Obtener_Embalajes.Start();
                }
                else
                {
                    // With no packaging ids, slot 0 is marked done here, because no thread will be
                    // started to set it.
                    g_bol_Hilos_Terminados_ListadoSecundario[0] = true;
                }

                //Articulos
                ThreadStart t_ss_Obtener_Articulos = new ThreadStart(Obtener_Articulos_Modelo_Obtener_Listado_SECUNDARIO);
                // The article and purchase/sale type loaders always start. They set slots 1 and 2
                // when they finish.
                Thread th_Obtener_Articulos = new Thread(t_ss_Obtener_Articulos);
                th_Obtener_Articulos.Start();

                //Tipos de compra venta
                ThreadStart t_ss_Obtener_TipoCompraventa = new ThreadStart(Obtener_TipoCompraventa_Modelo_Obtener_Listado_SECUNDARIO);
                Thread th_Obtener_TipoCompraventa = new Thread(t_ss_Obtener_TipoCompraventa);
                th_Obtener_TipoCompraventa.Start();

                //Esperemos que los hilos terminen
                bool bol_Salir = false;
                // Busy-waits on the shared flags: each pass is true only if every slot is true,
                // and otherwise sleeps and checks again. The loop ends only when each loader has
                // reached its finally block.
                while (!bol_Salir)
                {
                    bol_Salir = true;
                    foreach (bool bol_FinHilo in g_bol_Hilos_Terminados_ListadoSecundario)
                    {
                        if (!bol_FinHilo)
                        {
                            bol_Salir = false;
                            break;
                        }
                    }
                    // The 10 ms sleep runs on every pass, including the last, so each call waits
                    // at least that long.
                    Thread.Sleep(10);
                }

                // Links loaded entities to rows by id, using the first match or null. When a
                // loaded list is null or empty, the assignment is skipped and the property keeps
                // its current value.
                foreach (var mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo in g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_SECUNDARIO)
                {
                    //Embalajes
                    if (g_lst_MAE_Embalajes_ListadoSecundario != null && g_lst_MAE_Embalajes_ListadoSecundario.Count > 0)
                    {
                        // The main packaging is matched on idEmbalaje.
                        mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.EmbalajePrincipal_Modelo = g_lst_MAE_Embalajes_ListadoSecundario.Where(m => m.id == mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.idEmbalaje).FirstOrDefault();
                    }
                    if (g_lst_MAE_Embalajes_ListadoSecundario != null && g_lst_MAE_Embalajes_ListadoSecundario.Count > 0 && mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.segundaUnidad_idEmbalaje.HasValue)
                    {
                        // The second-unit packaging is only looked up when
                        // segundaUnidad_idEmbalaje has a value, so rows without one keep their
                        // existing EmbalajeRelacional_Modelo.
                        mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.EmbalajeRelacional_Modelo = g_lst_MAE_Embalajes_ListadoSecundario.Where(m => m.id == mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.segundaUnidad_idEmbalaje).FirstOrDefault();
                    }
                    //Articulos
                    if (g_lst_MAE_Articulos_ListadoSecundario != null && g_lst_MAE_Articulos_ListadoSecundario.Count > 0)
                    {
                        // A row whose idArticulo has no loaded article gets null here.
                        mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.MAE_Articulos = g_lst_MAE_Articulos_ListadoSecundario.Where(m => m.id == mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.idArticulo).FirstOrDefault();
                    }
                    //Tipos de venta
                    if (g_lst_GEN_TiposCompraVenta_ListadoSecundario != null && g_lst_GEN_TiposCompraVenta_ListadoSecundario.Count > 0)
                    {
                        mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.GEN_TiposCompraVenta = g_lst_GEN_TiposCompraVenta_ListadoSecundario.Where(m => m.id == mdl_INTERNO_COM_PedidosComprasLineas_Listado_Modelo.idTipoCompraVenta).FirstOrDefault();
                    }
                }
            }
            #endregion
        }
        /// <summary>
        /// Runs on its own thread. It reads the packaging id list prepared before it started and
        /// writes g_lst_MAE_Embalajes_ListadoSecundario, which the caller reads only after slot 0
        /// is true.
        /// </summary>
        private void Obtener_Embalajes_Modelo_Obtener_Listado_SECUNDARIO()
        {
            try
            {
                Assembly ass_Dll;
                Type tpe_Clase;
                object obj_Objeto;
                MethodInfo met_Metodo;

                // Loads the masters library from the path built from the Variables constants, then
                // creates its data class by name.
                ass_Dll = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                tpe_Clase = ass_Dll.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                obj_Objeto = Activator.CreateInstance(tpe_Clase);
                // The method is looked up as a non-public instance method, so a public method with
                // the same name would not be found with these flags.
                met_Metodo = obj_Objeto.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELOLISTADO_POR_IDS, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                // The result is cast to List<MAE_Embalajes>. Any exception here, including a
                // failed cast, is caught below and leaves the list unassigned.
                g_lst_MAE_Embalajes_ListadoSecundario = (List<MAE_Embalajes>)met_Metodo.Invoke(obj_Objeto, new object[] { g_lst_Embalajes_ListadoSecundario.Distinct().ToList() });
            }
            catch (Exception)
            {
            }
            finally
            {
                // Setting the flag in finally lets the wait loop end whether or not the load
                // succeeded.
                g_bol_Hilos_Terminados_ListadoSecundario[0] = true;
            }
        }
        /// <summary>
        /// Runs on its own thread and follows the packaging loader, but writes
        /// g_lst_MAE_Articulos_ListadoSecundario and signals on slot 1.
        /// </summary>
        private void Obtener_Articulos_Modelo_Obtener_Listado_SECUNDARIO()
        {
            try
            {
                Assembly ass_Dll;
                Type tpe_Clase;
                object obj_Objeto;
                MethodInfo met_Metodo;

                ass_Dll = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                tpe_Clase = ass_Dll.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                obj_Objeto = Activator.CreateInstance(tpe_Clase);
                met_Metodo = obj_Objeto.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOS_OBTENERMODELOLISTADO_POR_IDS, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                // The article ids are passed with duplicates and in row order, because no Distinct
                // is applied here.
                g_lst_MAE_Articulos_ListadoSecundario = (List<MAE_Articulos>)met_Metodo.Invoke(obj_Objeto, new object[] { g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_SECUNDARIO.Select(x => x.idArticulo).ToList() });
            }
            catch (Exception)
            {
            }
            finally
            {
                // Slot 1 is set in finally, so a failed load still lets the waiting loop finish.
                g_bol_Hilos_Terminados_ListadoSecundario[1] = true;
            }
        }
        /// <summary>
        /// Loads the purchase/sale types through Datos_Generales directly, without reflection, and
        /// signals on slot 2.
        /// </summary>
        private void Obtener_TipoCompraventa_Modelo_Obtener_Listado_SECUNDARIO()
        {
            try
            {
                // Only Control_Errores is caught here. The finally block sets slot 2 in either
                // case.
                g_lst_GEN_TiposCompraVenta_ListadoSecundario = Selsaro_General.Datos_Generales.GEN_TiposCompraVenta_Obtener_Modelo_Listado_Por_Ids(g_lst_INTERNO_COM_PedidosComprasLineas_Listado_Modelo_SECUNDARIO.Select(x => x.idTipoCompraVenta).ToList());
            }
            catch (Control_Errores)
            {
            }
            finally
            {
                // This is the third slot tested by the waiting loop.
                g_bol_Hilos_Terminados_ListadoSecundario[2] = true;
            }
        }
        #endregion


        #endregion

        #region F3

        #region Secundaria
        /// <summary>
        /// Devuelve un objeto dinámico
        /// </summary>
        /// <param name="_str_filtro">Cadena introducida para buscar</param>
        /// <param name="_str_CampoBusqueda">campo que se desea buscar</param>
        /// <param name="_lng_idEmpresaSeleccionada">Empresa en la que estamos</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">Si hay listado de opciones filtros para el padre</param>
        /// <param name="_lst_INTERNO_Filtro_Modelo">Si hay listado de filtros para este listado</param>
        public override object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo = null, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo = null)
        {
            // Returns null for any search text, field or filters.
            return null;
        }

        /// <summary>
        /// Devuelve un objeto dinámico
        /// </summary>
        /// <param name="_lng_idEmpresaSeleccionada">Empresa en la que estamos</param>
        /// <param name="_lng_id">Id del registro</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">Si hay listado de opciones filtros para el padre</param>
        /// <param name="_lst_INTERNO_Filtro_Modelo">Si hay listado de filtros para este listado</param>
        public override object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo = null, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo = null)
        {
            // Returns null for any id.
            return null;
        }


        #endregion

        #region Principal
        /// <summary>
        /// The body is empty, so a call leaves every field unchanged.
        /// </summary>
        protected override void ConsultaRellenar_F3(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, string _str_CampoBusqueda, string _str_Filtro, long _lng_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo = null, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo = null)
        {

        }

        #endregion
        #endregion

        #region Guardado

        #region Principal


        #endregion

        #region Secundario

        #endregion

        #endregion
    }
}
