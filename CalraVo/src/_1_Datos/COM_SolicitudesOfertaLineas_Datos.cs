using Selsaro_Aplicacion.Herencia.Capas;
using System;
using System.Collections.Generic;
using System.Linq;
using BrireRio;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using System.Reflection;
using System.Data.SqlClient;
using System.Threading;
using Selsaro_General;

namespace CalraVo._1_Datos
{
    /// <summary>
    /// This data layer lists supplier quote-request lines. It supports only the secondary listing,
    /// with packaging and item records filled in on two background threads. The primary listing and
    /// F3 lookups return null.
    /// </summary>
    public partial class COM_SolicitudesOfertaLineas_Datos : ABS_Datos
    {
        //Listado Secundario
        // Declarado también en COM_SolicitudesOfertaLineas_Datos.Globales.cs, que es la copia que se compila.
#if false
        private List<INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo> g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_SECUNDARIO;
#endif

        // Declarado también en COM_SolicitudesOfertaLineas_Datos.Globales.cs, que es la copia que se compila.
#if false
        private List<MAE_Embalajes> g_lst_MAE_Embalajes_ListadoSecundario;
#endif
        // Declarado también en COM_SolicitudesOfertaLineas_Datos.Globales.cs, que es la copia que se compila.
#if false
        private List<Int64> g_lst_Embalajes_ListadoSecundario;
#endif

        // Declarado también en COM_SolicitudesOfertaLineas_Datos.Globales.cs, que es la copia que se compila.
#if false
        private List<MAE_Articulos> g_lst_MAE_Articulos_ListadoSecundario;
#endif

        //Variables para control hilos Listado Secundario
        // Declarado también en COM_SolicitudesOfertaLineas_Datos.Globales.cs, que es la copia que se compila.
#if false
        private Boolean[] g_bol_Hilos_Terminados_ListadoSecundario;
#endif
        // Declarado también en COM_SolicitudesOfertaLineas_Datos.Globales.cs, que es la copia que se compila.
#if false
        private static int g_int_TotalHilos_ListadoSecundario;
#endif

        #region OBTENER Listado
        public override List<object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<String> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {

            return null;
        }

        public override object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<String> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            return null;
        }

        protected override void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionas, List<String> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {

        }
        #endregion //OBTENER Listado

        #region OBTENER Listado Secundario
        public override List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<String> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities l_Selsaro_Entities = null;
            List<object> l_lst_object_Listado = null;

            try
            {
                l_Selsaro_Entities = new Selsaro_Entities();
                // Lazy loading is turned off because detail records are attached by hand after the
                // query, and the context is disposed before the models are used.
                l_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // The call passes id -1 and a null id list, so the whole filtered listing is
                // returned rather than a single record.
                ConsultaRellenar_Listado_Secundario(l_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero
                                                                                                                                    (_lng_idEmpresaSeleccionada, typeof(COM_SolicitudesOfertaLineas).Name),
                                                                                                                                                                _lst_CamposConRelacionABuscar, -1, null, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                // An empty result returns null, not an empty list.
                if (g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_SECUNDARIO != null && g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_SECUNDARIO.Count() > 0)
                {
                    l_lst_object_Listado = g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_SECUNDARIO.Cast<object>().ToList();
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_SolicitudesOfertaLineas_Datos/Obtener_Listado_Secundario", true);
            }
            finally
            {
                // This assumes the constructor succeeded. If creating the context throws, this
                // line itself throws a NullReferenceException.
                l_Selsaro_Entities.Database.Connection.Close();
                l_Selsaro_Entities.Dispose();
            }

            return l_lst_object_Listado;
        }

        public override object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<String> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            Selsaro_Entities l_Selsaro_Entities = null;
            object l_obj_object_RegistroListado = null;

            try
            {
                l_Selsaro_Entities = new Selsaro_Entities();
                l_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // This passes the requested id and id list through, so only those lines are
                // selected.
                ConsultaRellenar_Listado_Secundario(l_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual,
                                                                Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_SolicitudesOfertaLineas).Name)
                                                                    , _lst_CamposConRelacionABuscar, _lng_id, _lst_ids, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                if (g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_SECUNDARIO != null && g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_SECUNDARIO.Count() > 0)
                {
                    // The result is still a list, even though a single record was requested.
                    // Callers receive a List<object> boxed as object, or null when nothing
                    // matched.
                    l_obj_object_RegistroListado = g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_SECUNDARIO.Cast<object>().ToList();
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_SolicitudesOfertaLineas_Datos/Obtener_RegistroListado_Secundario", true);
            }
            finally
            {
                l_Selsaro_Entities.Database.Connection.Close();
                l_Selsaro_Entities.Dispose();
            }

            return l_obj_object_RegistroListado;
        }

        protected override void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<String> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            String l_str_ContenidoIN = Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_ids);

            long l_lng_idArticulo = -1;
            string l_str_nombre_campo_idArticulo = "";
            long l_lng_idProveedor = -1;
            string l_str_nombre_campo_idProveedor = "";

            // The parent-option filters are scanned here. If the same field appears more than
            // once, the last matching entry wins. Filters other than item and supplier are
            // ignored.
            if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
            {
                foreach (INTERNO_Filtro_OpcionPadre_Modelo mdl_INTERNO_Filtro_OpcionPadre_Modelo in _lst_INTERNO_Filtro_OpcionPadre_Modelo)
                {
                    if (mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals(Variables.G_STR_OPCION_MAE_ARTICULO))
                    {
                        l_lng_idArticulo = mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR;
                        l_str_nombre_campo_idArticulo = mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO;
                    }
                    else if (mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals(Variables.G_STR_OPCION_MAE_PROVEEDOR))
                    {
                        l_lng_idProveedor = mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR;
                        l_str_nombre_campo_idProveedor = mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO;
                    }
                }
            }

            // Lines are joined to their header so they can be filtered by supplier. Item and
            // warehouse use LEFT JOIN, so a line with a missing item or warehouse is still listed,
            // with null detail columns. Soft-deleted lines, meaning those with fechaBorrado set,
            // are excluded.
            String l_str_Sentencia_SQL = " SELECT " +
                                     "   id = COM_SolicitudesOfertaLineas.id" +
                                     "   ,cantidad = COM_SolicitudesOfertaLineas.cantidad" +
                                     "   ,segundaUnidad_cantidad = COM_SolicitudesOfertaLineas.segundaUnidad_cantidad" +
                                     "   ,precio = COM_SolicitudesOfertaLineas.precio" +
                                     "   ,descuentoGeneral = COM_SolicitudesOfertaLineas.descuentoGeneral" +
                                     "   ,importe = COM_SolicitudesOfertaLineas.importe" +
                                     "   ,segundaUnidad_Precio_Cantidad_SegundaUnidad = COM_SolicitudesOfertaLineas.segundaUnidad_Precio_Cantidad_SegundaUnidad" +
                                     "   ,numeroLinea = COM_SolicitudesOfertaLineas.numeroLinea" +
                                     "   ,idSolicitudOfertaCabecera = COM_SolicitudesOfertaLineas.idSolicitudOfertaCabecera" +
                                     "   ,idArticulo = COM_SolicitudesOfertaLineas.idArticulo" +
                                     "   ,idImpuestoTipo = COM_SolicitudesOfertaLineas.idImpuestoTipo" +
                                     "   ,idAlmacen = COM_SolicitudesOfertaLineas.idAlmacen" +
                                     "   ,idEmbalaje = COM_SolicitudesOfertaLineas.idEmbalaje" +
                                     "   ,segundaUnidad_idEmbalaje = COM_SolicitudesOfertaLineas.segundaUnidad_idEmbalaje" +
                                     "   ,idSolicitudOfertaLinea_Padre = COM_SolicitudesOfertaLineas.idSolicitudOfertaLinea_Padre" +
                                     "   ,Articulo_Codigo = MAE_Articulos.codigo" +
                                     "   ,Articulo_Descripcion = MAE_Articulos.descripcion" +
                                     "   ,Articulo_ImpuestoTipo = MAE_Articulos.idImpuestoTipo" +
                                     "   ,Almacen_Codigo = GEN_Almacenes.codigo" +
                                     "   ,Almacen_Descripcion = GEN_Almacenes.descripcion" +
                                     " FROM " +
                                                    "      COM_SolicitudesOfertaLineas" +
                                                    " INNER JOIN" +
                                                    "      COM_SolicitudesOfertaCabecera ON COM_SolicitudesOfertaLineas.idSolicitudOfertaCabecera=COM_SolicitudesOfertaCabecera.id" +
                                                    " LEFT JOIN" +
                                                    "      MAE_Articulos ON COM_SolicitudesOfertaLineas.idArticulo=MAE_Articulos.id" +
                                                    " LEFT JOIN" +
                                                    "      GEN_Almacenes ON COM_SolicitudesOfertaLineas.idAlmacen=GEN_Almacenes.id" +
                                                    " WHERE COM_SolicitudesOfertaLineas.fechaBorrado IS null AND " +
                //Si me pasa algún registro concreto
                                                                        ((_lng_id > -1) ? "COM_SolicitudesOfertaLineas.id=@id" : "1 = 1") + " AND  " +
                //Si me pasa lista de ids que quiero que relleno no uso el where del formulario
                                                                        ((_lst_ids != null && _lst_ids.Count > 0) ? " COM_SolicitudesOfertaLineas.id in (" + l_str_ContenidoIN + ") " : " 1 = 1 ") + " AND " +

                                                        " ( " + ((l_str_nombre_campo_idArticulo != "") ? " COM_SolicitudesOfertaLineas.idArticulo=" + l_lng_idArticulo : " 1 = 1 ") + " ) " +
                                                        " AND " +
                                                        " ( " + ((l_str_nombre_campo_idProveedor != "") ? " COM_SolicitudesOfertaCabecera.idProveedor=" + l_lng_idProveedor : " 1 = 1 ") +
                                " ) " +
                " AND COM_SolicitudesOfertaLineas.idSolicitudOfertaLinea_Padre IS NULL ";

            List<SqlParameter> l_Lst_SqlParameter = new List<SqlParameter>();
            // The @id parameter is always added, even when the id filter is replaced by "1 = 1".
            // In that case the value -1 is passed but not referenced.
            l_Lst_SqlParameter.Add(new SqlParameter("@id", _lng_id));

            Object[] l_sp_Parameter;
            l_sp_Parameter = l_Lst_SqlParameter.ToArray();

            // The query results are stored in an instance field rather than returned. The two
            // worker threads read this field, and the public callers copy it afterwards. Because
            // of this, a single instance should not run two listings at the same time.
            this.g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_SECUNDARIO = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo>(l_str_Sentencia_SQL, l_sp_Parameter).ToList();

            if (this.g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_SECUNDARIO != null && this.g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_SECUNDARIO.Count > 0)
            {

                // Every completion flag is reset to false before either worker starts, because the
                // wait loop below exits only when all flags are true. Any flag left true from an
                // earlier call would let the loop finish before that worker has written its list.
                for (int y = 0; y < g_int_TotalHilos_ListadoSecundario; y++)
                {
                    g_bol_Hilos_Terminados_ListadoSecundario[y] = false;
                }

                this.g_lst_Embalajes_ListadoSecundario = new List<Int64>();
                // The main packaging ids are always added. Second-unit ids are added only when
                // they are present. With at least one row returned, the count is at least 1, so
                // the else branch below only runs if the list is empty.
                g_lst_Embalajes_ListadoSecundario.AddRange(g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_SECUNDARIO.Select(m => m.idEmbalaje).ToList());
                g_lst_Embalajes_ListadoSecundario.AddRange(g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_SECUNDARIO.Where(m => m.segundaUnidad_idEmbalaje != null).Select(m => m.segundaUnidad_idEmbalaje.Value).ToList());
                if (g_lst_Embalajes_ListadoSecundario.Count > 0)
                {
                    ThreadStart ThreadStart = new ThreadStart(Obtener_Embalajes_Modelo_Obtener_Listado_SECUNDARIO);
                    Thread Thread = new Thread(ThreadStart);
                    Thread.Start();
                }
                else
                {
                    // No packaging worker is started in this case, so its flag is set directly.
                    // Without this, the wait loop would never end.
                    g_bol_Hilos_Terminados_ListadoSecundario[0] = true;
                }

                // The item worker always starts when rows exist, because every line has an
                // idArticulo to look up.
                ThreadStart ThreadStart2 = new ThreadStart(Obtener_Articulos_Modelo_Obtener_Listado_SECUNDARIO);
                Thread Thread2 = new Thread(ThreadStart2);
                Thread2.Start();

                // This busy-wait polls every 10 ms until both workers have set their flags. The
                // flags are set in each worker's finally block, so the loop also ends when a
                // worker fails. There is no timeout, so a worker that never returns blocks this
                // call indefinitely.
                Boolean l_bol_EsperarFinalizarHilos = false;

                //Esperar hasta finalizar todos los hilos
                while (!l_bol_EsperarFinalizarHilos)
                {
                    l_bol_EsperarFinalizarHilos = true;

                    foreach (Boolean l_bol_Hilo_Terminado in g_bol_Hilos_Terminados_ListadoSecundario)
                    {
                        if (!l_bol_Hilo_Terminado)
                        {
                            l_bol_EsperarFinalizarHilos = false;
                            break;
                        }
                    }

                    Thread.Sleep(10);
                }

                // Each line is matched to its loaded packaging and item records by id. A line with
                // no match gets null from FirstOrDefault. When a loaded list is null or empty, the
                // property is left unassigned.
                foreach (INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo in g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_SECUNDARIO)
                {
                    if (g_lst_MAE_Embalajes_ListadoSecundario != null && g_lst_MAE_Embalajes_ListadoSecundario.Count > 0)
                    {
                        mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo.EmbalajePrincipal_Modelo =
                                    g_lst_MAE_Embalajes_ListadoSecundario.Where(m => m.id == mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo.idEmbalaje).FirstOrDefault();
                    }

                    // The relational packaging is looked up only when the line has a second unit.
                    // Otherwise it stays unset.
                    if (g_lst_MAE_Embalajes_ListadoSecundario != null && g_lst_MAE_Embalajes_ListadoSecundario.Count > 0 && mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo.segundaUnidad_idEmbalaje != null)
                    {
                        mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo.EmbalajeRelacional_Modelo =
                                    g_lst_MAE_Embalajes_ListadoSecundario.Where(m => m.id == mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo.segundaUnidad_idEmbalaje).FirstOrDefault();
                    }

                    if (g_lst_MAE_Articulos_ListadoSecundario != null && g_lst_MAE_Articulos_ListadoSecundario.Count > 0)
                    {
                        mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo.MAE_Articulos =
                            g_lst_MAE_Articulos_ListadoSecundario.Where(m => m.id == mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo.idArticulo).FirstOrDefault();
                    }
                }
            }
        }

        private void Obtener_Embalajes_Modelo_Obtener_Listado_SECUNDARIO()
        {
            try
            {
                // The master-data library is loaded by path at runtime, and its data class is
                // built by reflection. The target method is non-public instance, so a name change
                // in the library makes GetMethod return null and Invoke throw.
                Assembly l_Assembly_Aplicacion_Name = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type l_Type_Datos = l_Assembly_Aplicacion_Name.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                Object l_Objct_CompraVenta_Datos = Activator.CreateInstance(l_Type_Datos);
                MethodInfo l_MethodInfo_Obtener_Listado = l_Objct_CompraVenta_Datos.GetType().GetMethod
                                            (Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELOLISTADO_POR_IDS, BindingFlags.NonPublic | BindingFlags.Instance);

                // The packaging id list is passed here, with both the main and the second-unit
                // packaging ids of the lines.
                object[] l_Objects_Parametros = { g_lst_Embalajes_ListadoSecundario };

                // If the Invoke fails, this field keeps whatever value it held before. The attach
                // loop only reads the field when it is non-null and non-empty.
                this.g_lst_MAE_Embalajes_ListadoSecundario = (List<MAE_Embalajes>)l_MethodInfo_Obtener_Listado.Invoke(l_Objct_CompraVenta_Datos, l_Objects_Parametros);
            }
            catch (Control_Errores) { }
            catch (TargetInvocationException ex) when (ex.InnerException is Control_Errores) { }
            finally
            {
                // This flag is set in finally so that the waiting loop is released even when
                // loading fails. Index 0 belongs to the packaging worker, and index 1 to the item
                // worker.
                g_bol_Hilos_Terminados_ListadoSecundario[0] = true;
            }
        }

        private void Obtener_Articulos_Modelo_Obtener_Listado_SECUNDARIO()
        {
            try
            {
                Assembly l_Assembly_Aplicacion_Name = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type l_Type_Datos = l_Assembly_Aplicacion_Name.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                Object l_Objct_CompraVenta_Datos = Activator.CreateInstance(l_Type_Datos);
                MethodInfo l_MethodInfo_Obtener_Listado = l_Objct_CompraVenta_Datos.GetType().GetMethod
                                            (Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOS_OBTENERMODELOLISTADO_POR_IDS, BindingFlags.NonPublic | BindingFlags.Instance);

                // One id is passed per line, so an item that appears on several lines is passed
                // more than once.
                object[] l_Objects_Parametros = { g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_SECUNDARIO.Select(x => x.idArticulo).ToList() };

                this.g_lst_MAE_Articulos_ListadoSecundario = (List<MAE_Articulos>)l_MethodInfo_Obtener_Listado.Invoke(l_Objct_CompraVenta_Datos, l_Objects_Parametros);
            }
            catch (Control_Errores) { }
            catch (TargetInvocationException ex) when (ex.InnerException is Control_Errores) { }
            finally
            {
                // This marks the item worker as finished, whether it succeeded or failed.
                g_bol_Hilos_Terminados_ListadoSecundario[1] = true;
            }
        }
        #endregion //OBTENER Listado Secundario

        #region Metodos Obtener Registro
        public override object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {

            return null;
        }

        public override object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {

            return null;
        }

        protected override void ConsultaRellenar_F3(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, String _str_CampoBusqueda, String _str_Filtro, long _lng_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {

        }
        #endregion //Metodos Obtener Registro
    }
}
