using System;
using System.Collections.Generic;
using System.Linq;
using Selsaro_Aplicacion.General;
using BrireRio;
using System.Threading;
using System.Data.SqlClient;
using Selsaro_General;
using CalraVo._0_Modelos;

namespace CalraVo._1_Datos
{
    public partial class COM_EntradasMercanciaLineas_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {


        /// <summary>
        /// The query result is held as instance state shared by the query method, the worker
        /// threads and the public getters. Two overlapping calls on the same instance would
        /// overwrite each other's lines.
        /// </summary>
        // Declarado también en COM_EntradasMercanciaLineas_Datos.Quitar_Borrar_Globales.cs, que es la copia que se compila.
#if false
        private List<INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo> g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo;
#endif





        /// <summary>
        /// Lists the top-level lines of the receipt header given in the parent-option filters, with
        /// packaging, item and purchase type attached.
        /// </summary>
        public override List<object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;

            List<object> lst_Retorno = null;

            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();
                // Lazy loading is off because related data is attached by hand after the query.
                // Navigation properties are not fetched on access.
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                ConsultaRellenar_Listado(obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual,
                                        Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_EntradasMercanciaLineas).Name),
                                        _lst_CamposConRelacionABuscar,
                                        -1,
                                        null,
                                        _lst_INTERNO_Filtro_OpcionPadre_Modelo,
                                        _lst_INTERNO_Filtro_Modelo
                                        );

                // If no line is found, the method returns null rather than an empty list.
                if (g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo != null && g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.Count() > 0)
                {
                    lst_Retorno = g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.Cast<object>().ToList();
                }


            }
            catch (Control_Errores) { throw; }
            catch (Exception m_Exception) { throw new Control_Errores("", m_Exception, "COM_EntradasMercanciaLineas_Datos/Obtener_Listado", true); }
            finally
            {
                // The connection is closed before the context is disposed, so the context is
                // released on every path that reaches finally.
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            return lst_Retorno;
        }
        /// <summary>
        /// This is the same query as Obtener_Listado, narrowed by _lng_id (with -1 meaning no
        /// filter) and by _lst_ids (with null or empty meaning no filter).
        /// </summary>
        public override object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;

            object obj_Retorno = null;

            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                ConsultaRellenar_Listado(obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual,
                                        Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_EntradasMercanciaLineas).Name),
                                        _lst_CamposConRelacionABuscar,
                                        _lng_id,
                                       _lst_ids,
                                       _lst_INTERNO_Filtro_OpcionPadre_Modelo,
                                       _lst_INTERNO_Filtro_Modelo
                                     );

                if (g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo != null && g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.Count() > 0)
                {
                    // Despite the object return type, the result is a List<object> holding every
                    // matching line, or null when none match.
                    obj_Retorno = g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.Cast<object>().ToList();
                }



            }
            catch (Control_Errores) { throw; }
            catch (Exception m_Exception) { throw new Control_Errores("", m_Exception, "COM_EntradasMercanciaLineas_Datos/Obtener_RegistroListado", true); }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            return obj_Retorno;
        }



        /// <summary>
        /// Runs the line query for one receipt header and fills
        /// g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo. It then starts three worker
        /// threads that load packaging, items and purchase types, waits for all of them, and
        /// attaches the results to each line. The lines are returned through the field, not as a
        /// return value.
        /// </summary>
        protected override void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada,
                                                             long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                List<System.Data.Common.DbParameter> lstParametros = new List<System.Data.Common.DbParameter>();

                // The ids are written into the SQL text for the IN clause rather than passed as
                // parameters. The list is only used when it is non-empty.
                string str_ids_WhereIN = Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_ids);

                long lng_idEntradaMercanciaCabecera = -1;
                string str_campo_idEntradaMercanciaCabecera = "";
                long lng_idLineaActual = -1;
                string str_campo_idLineaActual = "";

                // When several entries share the same NOMBRE_CAMPO, the last one in the list wins.
                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
                {
                    foreach (INTERNO_Filtro_OpcionPadre_Modelo mdl_INTERNO_Filtro_OpcionPadre_Modelo in _lst_INTERNO_Filtro_OpcionPadre_Modelo)
                    {
                        if (mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA))
                        {
                            lng_idEntradaMercanciaCabecera = mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR;
                            str_campo_idEntradaMercanciaCabecera = mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO;
                        }
                        else if (mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA))
                        {
                            lng_idLineaActual = mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR;
                            str_campo_idLineaActual = mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO;
                        }
                    }
                }


                string str_SQL = @" SELECT id = COM_EntradasMercanciaLineas.id,"
                                 + @" cantidad = COM_EntradasMercanciaLineas.cantidad,"
                                 + @" segundaUnidad_cantidad = COM_EntradasMercanciaLineas.segundaUnidad_cantidad,"
                                 + @" precio = COM_EntradasMercanciaLineas.precio,"
                                 + @" descuentoGeneral = COM_EntradasMercanciaLineas.descuentoGeneral,"
                                 + @" importe = COM_EntradasMercanciaLineas.importe,"
                                 + @" segundaUnidad_Precio_Cantidad_SegundaUnidad = COM_EntradasMercanciaLineas.segundaUnidad_Precio_Cantidad_SegundaUnidad,"
                                 + @" numeroLinea = COM_EntradasMercanciaLineas.numeroLinea,"
                                 + @" idEntradaMercanciaCabecera = COM_EntradasMercanciaLineas.idEntradaMercanciaCabecera,"
                                 + @" idEntradaMercanciaLinea_PromocionesTarifasAsociadas = COM_EntradasMercanciaLineas.idEntradaMercanciaLinea_PromocionesTarifasAsociadas,"
                                 + @" idArticulo = COM_EntradasMercanciaLineas.idArticulo,"
                                 + @" idImpuestoTipo = COM_EntradasMercanciaLineas.idImpuestoTipo,"
                                 + @" idAlmacen = COM_EntradasMercanciaLineas.idAlmacen,"
                                 + @" idEmbalaje = COM_EntradasMercanciaLineas.idEmbalaje,"
                                 + @" segundaUnidad_idEmbalaje = COM_EntradasMercanciaLineas.segundaUnidad_idEmbalaje,"
                                 + @" idEntradaMercanciaLinea_Padre = COM_EntradasMercanciaLineas.idEntradaMercanciaLinea_Padre,"
                                 + @" idPedidoCompraLinea = COM_EntradasMercanciaLineas.idPedidoCompraLinea,"
                                 + @" idTipoCompraVenta = COM_EntradasMercanciaLineas.idTipoCompraVenta,"
                                 + @" TipoCompraVenta_Codigo = GEN_TiposCompraVenta.codigo,"
                                 + @" TipoCompraVenta_Descripcion = GEN_TiposCompraVenta.descripcion,"

                                 + @" TipoCompraVenta_Opcion = GEN_TiposCompraVenta.opcion,"
                                 + @" TipoCompraVenta_FechaBorrado = GEN_TiposCompraVenta.fechaBorrado,"


                                 + @" Articulo_Codigo = MAE_Articulos.codigo,"
                                 + @" Articulo_Descripcion = MAE_Articulos.descripcion,"

                                 + @" Articulo_ImpuestoTipo = MAE_Articulos.idImpuestoTipo,"

                                 + @" Articulo_TipoTrazabilidad = MAE_Articulos.tipoTrazabilidad_Entradas,"

                                 + @" Almacen_Codigo = GEN_Almacenes.codigo,"
                                 + @" Almacen_Descripcion = GEN_Almacenes.descripcion "

                                 + @"FROM COM_EntradasMercanciaLineas "
                                 + @" LEFT JOIN GEN_TiposCompraVenta ON COM_EntradasMercanciaLineas.idTipoCompraVenta = GEN_TiposCompraVenta.id"
                                 + @" LEFT JOIN MAE_Articulos ON COM_EntradasMercanciaLineas.idArticulo = MAE_Articulos.id"
                                 + @" LEFT JOIN GEN_Almacenes ON COM_EntradasMercanciaLineas.idAlmacen = GEN_Almacenes.id"
                                 + @" WHERE COM_EntradasMercanciaLineas.fechaBorrado IS null"
                                 + @" AND " + (_lng_id > -1 ? @"COM_EntradasMercanciaLineas.id=@id" : @"1 = 1")
                                 + @" AND " + ((_lst_ids == null || _lst_ids.Count <= 0) ? @" 1 = 1 " : @"COM_EntradasMercanciaLineas.id in (" + str_ids_WhereIN + @") ")
                                 + @" AND " + @"COM_EntradasMercanciaLineas.idEntradaMercanciaCabecera=@idEntradaMercanciaCabecera"
                                 + @" AND " + (lng_idLineaActual > -1 ? @"COM_EntradasMercanciaLineas.id<>@idLineaActual " : @" 1 = 1 ")
                                 + @" AND COM_EntradasMercanciaLineas.idEntradaMercanciaLinea_Padre IS NULL ";

                // All three parameters are added every time, even when the SQL text does not
                // reference them, so their names must match the clauses above.
                lstParametros.Add(new System.Data.SqlClient.SqlParameter("@id", _lng_id));
                // The header clause is always part of the WHERE. If no parent-option entry matches
                // G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA, this stays -1, so only lines whose
                // idEntradaMercanciaCabecera is -1 can come back.
                lstParametros.Add(new System.Data.SqlClient.SqlParameter("@idEntradaMercanciaCabecera", lng_idEntradaMercanciaCabecera));
                lstParametros.Add(new System.Data.SqlClient.SqlParameter("@idLineaActual", lng_idLineaActual));


                object[] parametros = lstParametros.ToArray();


                g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo>(str_SQL, parametros).ToList();



                if (g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo != null && g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.Count() > 0)
                {

                    // Slot 0 belongs to packaging, slot 1 to items and slot 2 to purchase types.
                    // Every slot must be reset before any thread starts, or the wait loop below
                    // could pass on flags left over from an earlier call.
                    for (int i = 0; i < g_int_TotalHilos_Listado; i++)
                    {
                        g_bol_Hilos_Terminados_Listado[i] = false;
                    }


                    g_lst_Embalajes_Listado = new List<long>();
                    // idEmbalaje is added for every line, so this list is never empty when lines
                    // exist. The second unit adds its packaging only when it is set. For example,
                    // 3 lines with 1 second unit give 4 entries before Distinct.
                    g_lst_Embalajes_Listado.AddRange(g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.Select(m => m.idEmbalaje).ToList());
                    g_lst_Embalajes_Listado.AddRange(g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.Where(m => m.segundaUnidad_idEmbalaje != null).Select(m => m.segundaUnidad_idEmbalaje.Value).ToList());

                    if (g_lst_Embalajes_Listado.Count > 0)
                    {
                        ThreadStart myThreadDelegate = new ThreadStart(Obtener_Embalajes_Modelo_Obtener_Listado);
                        Thread myThread = new Thread(myThreadDelegate);
                        myThread.Start();
                    }
                    else
                    {
                        // A thread that is not started still has to mark its slot done. Otherwise
                        // the wait loop would never finish.
                        g_bol_Hilos_Terminados_Listado[0] = true;
                    }



                    ThreadStart myThreadDelegate1 = new ThreadStart(Obtener_Articulos_Modelo_Obtener_Listado);
                    Thread myThread1 = new Thread(myThreadDelegate1);
                    myThread1.Start();

                    ThreadStart myThreadDelegate6 = new ThreadStart(Obtener_TipoCompraventa_Modelo_Obtener_Listado);
                    Thread myThread6 = new Thread(myThreadDelegate6);
                    myThread6.Start();





                    bool bol_continuar = false;

                    // This is a busy-wait that checks every 10 ms until all three flags are true.
                    // If a slot were never set, the caller would block forever.
                    while (bol_continuar == false)
                    {
                        bol_continuar = true;

                        foreach (bool bol in g_bol_Hilos_Terminados_Listado)
                        {
                            if (bol == false)
                            {
                                bol_continuar = false;
                                break;
                            }
                        }

                        Thread.Sleep(10);
                    }


                    // Attachment runs only after every thread has signalled, so the shared lists
                    // are no longer being written. A missing match leaves the property null
                    // through FirstOrDefault.
                    foreach (INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo in g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo)
                    {


                        if (g_lst_MAE_Embalajes_Listado != null && g_lst_MAE_Embalajes_Listado.Count > 0)
                        {
                            mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.EmbalajePrincipal_Modelo = g_lst_MAE_Embalajes_Listado.Where(m => m.id == mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.idEmbalaje).FirstOrDefault();
                        }

                        // The relational packaging is looked up only when a second unit exists.
                        // Otherwise EmbalajeRelacional_Modelo stays unset.
                        if (g_lst_MAE_Embalajes_Listado != null && g_lst_MAE_Embalajes_Listado.Count > 0 && mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.segundaUnidad_idEmbalaje != null)
                        {
                            mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.EmbalajeRelacional_Modelo = g_lst_MAE_Embalajes_Listado.Where(m => m.id == mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.segundaUnidad_idEmbalaje).FirstOrDefault();
                        }


                        if (g_lst_MAE_Articulos_Listado != null && g_lst_MAE_Articulos_Listado.Count > 0)
                        {
                            mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.MAE_Articulos = g_lst_MAE_Articulos_Listado.Where(m => m.id == mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.idArticulo).FirstOrDefault();
                        }
                        if (g_lst_GEN_TiposCompraVenta_Listado != null && g_lst_GEN_TiposCompraVenta_Listado.Count > 0)
                        {
                            mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.GEN_TiposCompraVenta = g_lst_GEN_TiposCompraVenta_Listado.Where(m => m.id == mdl_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.idTipoCompraVenta).FirstOrDefault();
                        }

                    }


                }


            }
            catch (Control_Errores) { throw; }
            catch (Exception m_Exception) { throw new Control_Errores("", m_Exception, "COM_EntradasMercanciaLineas_Datos/ConsultaRellenar_Listado", true); }
        }

        private void Obtener_Embalajes_Modelo_Obtener_Listado()
        {
            try
            {

                // The maestros library is loaded from disk by name and its data class is created
                // through reflection. The target method is looked up as a non-public instance
                // method, so it must keep that visibility and accept a single List<long>.
                System.Reflection.Assembly m_FicheroDll = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + @".dll");
                Type m_Tipos = m_FicheroDll.GetType(Variables.G_STR_LIBRERIA_MAESTROS + @"." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                dynamic m_Descendiente = Activator.CreateInstance(m_Tipos);

                var datos = m_Descendiente.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEMBALAJES_OBTENERMODELOLISTADO_POR_IDS,
                                     System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

                // Duplicates are removed here because lines often share packaging. For example,
                // ids 5, 5, 7 are sent as 5, 7.
                var parametro1 = g_lst_Embalajes_Listado.Distinct().ToList();

                object[] parametros = { parametro1 };
                this.g_lst_MAE_Embalajes_Listado = (List<MAE_Embalajes>)datos.Invoke(m_Descendiente, parametros);

            }
            catch (Exception)
            {

            }
            finally
            {
                // The flag is set in finally so the wait loop still ends when the lookup throws.
                // In that case g_lst_MAE_Embalajes_Listado keeps whatever value it had before.
                g_bol_Hilos_Terminados_Listado[0] = true;
            }
        }
        private void Obtener_Articulos_Modelo_Obtener_Listado()
        {
            try
            {

                System.Reflection.Assembly m_FicheroDll = System.Reflection.Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + @".dll");
                Type m_Tipos = m_FicheroDll.GetType(Variables.G_STR_LIBRERIA_MAESTROS + @"." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                dynamic m_Descendiente = Activator.CreateInstance(m_Tipos);

                var datos = m_Descendiente.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEARTICULOS_OBTENERMODELOLISTADO_POR_IDS,
                                     System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

                // Article ids are sent as they are, one per line, so repeated items appear more
                // than once in this list.
                var parametro1 = g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.Select(x => x.idArticulo).ToList();

                object[] parametros = { parametro1 };
                this.g_lst_MAE_Articulos_Listado = (List<MAE_Articulos>)datos.Invoke(m_Descendiente, parametros);

            }
            catch (Exception)
            {

            }
            finally
            {
                g_bol_Hilos_Terminados_Listado[1] = true;
            }
        }
        private void Obtener_TipoCompraventa_Modelo_Obtener_Listado()
        {
            try
            {

                // Purchase-type ids are passed one per line, without removing duplicates.
                this.g_lst_GEN_TiposCompraVenta_Listado = Datos_Generales.GEN_TiposCompraVenta_Obtener_Modelo_Listado_Por_Ids(g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.Select(x => x.idTipoCompraVenta).ToList());


            }
            catch (Control_Errores)
            {

            }
            finally
            {
                g_bol_Hilos_Terminados_Listado[2] = true;
            }
        }


        /// <summary>
        /// Uses the secondary query and its own result field,
        /// g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_SECUNDARIO. It returns null
        /// when that field is null or empty.
        /// </summary>
        public override List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;

            List<object> lst_Retorno = null;

            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                ConsultaRellenar_Listado_Secundario(obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual,
                                        Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_EntradasMercanciaLineas).Name),
                                        _lst_CamposConRelacionABuscar,
                                        -1,
                                        null,
                                        _lst_INTERNO_Filtro_OpcionPadre_Modelo,
                                        _lst_INTERNO_Filtro_Modelo
                                        );

                if (g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_SECUNDARIO != null && g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_SECUNDARIO.Count() > 0)
                {
                    lst_Retorno = g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_SECUNDARIO.Cast<object>().ToList();
                }


            }
            catch (Control_Errores) { throw; }
            catch (Exception m_Exception) { throw new Control_Errores("", m_Exception, "COM_EntradasMercanciaLineas_Datos/Obtener_Listado_Secundario", true); }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            return lst_Retorno;
        }
        /// <summary>
        /// This is the secondary counterpart of Obtener_RegistroListado. It narrows by _lng_id and
        /// _lst_ids and returns a List&lt;object&gt; or null.
        /// </summary>
        public override object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            Selsaro_Entities obj_Selsaro_Entities = null;

            object obj_Retorno = null;

            try
            {
                obj_Selsaro_Entities = new Selsaro_Entities();
                obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                ConsultaRellenar_Listado_Secundario(obj_Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual,
                                        Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(COM_EntradasMercanciaLineas).Name),
                                        _lst_CamposConRelacionABuscar,
                                        _lng_id,
                                       _lst_ids,
                                       _lst_INTERNO_Filtro_OpcionPadre_Modelo,
                                       _lst_INTERNO_Filtro_Modelo
                                     );


                if (g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_SECUNDARIO != null && g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_SECUNDARIO.Count() > 0)
                {
                    obj_Retorno = g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo_SECUNDARIO.Cast<object>().ToList();
                }

            }
            catch (Control_Errores) { throw; }
            catch (Exception m_Exception) { throw new Control_Errores("", m_Exception, "COM_EntradasMercanciaLineas_Datos/Obtener_RegistroListado_Secundario", true); }
            finally
            {
                obj_Selsaro_Entities.Database.Connection.Close();
                obj_Selsaro_Entities.Dispose();
            }

            return obj_Retorno;
        }




    }
}
