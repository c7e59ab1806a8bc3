/*
 * Reads and writes rows of the COM_RemesasAcumulados table in SQL Server through raw SQL run on an
 * Entity Framework context, opening a new Selsaro_Entities for each call and closing and disposing
 * it in a finally block. Obtener loads one row and then fills its bank account and supplier
 * objects on two background threads, which call methods found by reflection in a separately loaded
 * assembly and report back through a shared array of completion flags. The listing methods share
 * one joined query that adds supplier, fiscal address and bank account columns, and only return
 * rows that some non-deleted COM_RemesasLinea row points to. Grabar updates or inserts depending
 * on whether Obtener_Modelo_Por_Id finds the id, then records traceability. Borrar first deletes
 * physically and falls back to setting fechaBorrado when SQL Server reports error 547.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Data.Entity;
using System.Data.SqlClient;
using Selsaro_Aplicacion.Herencia.Capas;
using Selsaro_Aplicacion.General;
using BrireRio;
using Selsaro_General;
using CalraVo.General;
using CalraVo._0_Modelos;

namespace CalraVo._1_Datos
{
    /// <summary>
    /// Data-access class derived from ABS_Datos. Its inherited listing and F3 lookup members are
    /// empty or return null, so its work is done by Obtener, the two listing queries, the model
    /// lookup, Grabar, Insertar, Actualizar_TipoPago and the Borrar overloads. Obtener and
    /// Obtener_Modelo_Por_Id hand back their results through instance fields, so each call
    /// overwrites what the previous call left in them.
    /// </summary>
    public class COM_RemesasAcumulados_Datos : ABS_Datos
    {
        #region Métodos Públicos Heredados

        /// <summary>
        /// Returns null and runs no query, so a caller asking this class for the main listing gets
        /// null, not an empty list.
        /// </summary>
        public override List <object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual,List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }

        /// <summary>
        /// Returns null for any id or id list; single listing rows come from
        /// Obtener_Registro_Para_Listado_Por_Id instead.
        /// </summary>
        public override object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            return null;
        }

        /// <summary>
        /// Empty body: the base class's listing fill step does nothing for this entity.
        /// </summary>
        protected override void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
        }

        /// <summary>
        /// Returns null; there is no secondary listing for this entity.
        /// </summary>
        public override List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }

        /// <summary>
        /// Returns null for any id; the secondary listing is not served here.
        /// </summary>
        public override object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            return null;
        }

        /// <summary>
        /// Empty body; there is no secondary listing query to fill.
        /// </summary>
        protected override void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual,List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
        }

        /// <summary>
        /// Returns null whatever the filter or search field, so an F3 search over this entity
        /// yields null.
        /// </summary>
        public override object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }

        /// <summary>
        /// Returns null for any id; there is no F3 lookup by id for this entity.
        /// </summary>
        public override object Obtener_F3_PorId(long _lng_id,long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo,List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            return null;
        }

        /// <summary>
        /// Empty body; no F3 query is built for this entity.
        /// </summary>
        protected override void ConsultaRellenar_F3(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas,string _str_CampoBusqueda, string _str_Filtro, long _lng_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
        }

        /// <summary>
        /// Returns one COM_RemesasAcumulados row by id, with MAE_CuentasBancariasSEPA_Pagos and
        /// MAE_Proveedores filled when their foreign ids are set, or null when no row has that id.
        /// The returned object is the instance field g_dnm_Modelo_Obtener, which the worker threads
        /// write into before this method returns.
        /// </summary>
        public override dynamic Obtener(long _lng_id)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                // Turned off as in every method of this class; the related objects are filled
                // explicitly by the worker threads below rather than on access.
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                //CONSULTA PARA REMESAS ORDENES
                string l_str_SQL = " SELECT COM_RemesasAcumulados.id , COM_RemesasAcumulados.idCuentaBancariaSEPA_Pago , COM_RemesasAcumulados.idProveedor , COM_RemesasAcumulados.importe , COM_RemesasAcumulados.fechaBorrado , COM_RemesasAcumulados.concepto , COM_RemesasAcumulados.tipoPago , COM_RemesasAcumulados.prioridad , COM_RemesasAcumulados.gastos , COM_RemesasAcumulados.transferencia_MismoDia , COM_RemesasAcumulados.tipoCheque , COM_RemesasAcumulados.cruzado , COM_RemesasAcumulados.carta , COM_RemesasAcumulados.tipoEntrega FROM COM_RemesasAcumulados WHERE id=@id ";

                // The id goes in as a SQL parameter, not as concatenated text.
                object[] l_arr_Parametros = new object[] { new SqlParameter("@id", _lng_id) };

                // SqlQuery maps each selected column to the property of the same name;
                // FirstOrDefault yields null when no row matches. The result is kept in the
                // instance field because the thread methods take their ids from it and write the
                // related objects back into it.
                g_dnm_Modelo_Obtener = _obj_Selsaro_Entities.Database.SqlQuery<COM_RemesasAcumulados>(l_str_SQL, l_arr_Parametros).FirstOrDefault();

                //PARA EVITAR CONSULTAS INNECESARIAS SALE DEL METODO SI NO SE HA ENCONTRADO REGISTRO
                if (g_dnm_Modelo_Obtener == null) return g_dnm_Modelo_Obtener;

                //INICIA LA FLAG DE LOS HILOS QUE TIENEN QUE EJECUTARSE
                for (int i = 0; i < g_int_TotalHilos_Obtener; i++)
                {
                    // Must run before any thread starts: each thread sets its own flag to true
                    // when it finishes, and a flag left true by an earlier call would let the wait
                    // loop below end before the new load completes.
                    g_bol_Hilos_Terminados_Obtener[i] = false;
                }

                // Flag index 0 belongs to the bank account load. When idCuentaBancariaSEPA_Pago is
                // null no thread is started, so the flag is set directly below; without that the
                // wait loop would never see all flags true.
                if (g_dnm_Modelo_Obtener.idCuentaBancariaSEPA_Pago != null)
                {
                    // The thread method takes no arguments; it reads the id from
                    // g_dnm_Modelo_Obtener, which is already set at this point.
                    ThreadStart delegado = new ThreadStart(Obtener_CuentasBancariasPagos_Modelo_OBTENER);
                    Thread l_tabla = new Thread(delegado);
                    l_tabla.Start();
                }
                else
                {
                    //MARCA EL PROCESO COMO TERMINADO AUNQUE NO SE EJECUTA HILO AL SER NULL
                    g_bol_Hilos_Terminados_Obtener[0] = true;
                }

                // Flag index 1 belongs to the supplier load and follows the same rule: start a
                // thread when idProveedor has a value, otherwise mark the flag done at once.
                if (g_dnm_Modelo_Obtener.idProveedor != null)
                {
                    // Runs Obtener_Proveedor_Modelo_OBTENER on its own thread, which reads
                    // idProveedor from the shared field.
                    ThreadStart delegado = new ThreadStart(Obtener_Proveedor_Modelo_OBTENER);
                    Thread l_tabla = new Thread(delegado);
                    l_tabla.Start();
                }
                else
                {
                    //MARCA EL PROCESO COMO TERMINADO AUNQUE NO SE EJECUTA HILO AL SER NULL
                    g_bol_Hilos_Terminados_Obtener[1] = true;
                }

                //ESPERAR A QUE TERMINEN TODOS LOS PROCESOS
                bool l_bol_Todos_Terminados = false;
                // Polls until every flag is true. Each pass assumes completion, scans the array
                // and stops at the first false flag. With flags {true, false} the pass ends false,
                // sleeps 10 ms and scans again; once both are true the loop exits after that pass.
                while (!l_bol_Todos_Terminados)
                {
                    // Reset to true on every pass so a pass with no false flag ends the loop.
                    l_bol_Todos_Terminados = true;
                    // Scans every slot of the array, whose length is g_int_TotalHilos_Obtener, so
                    // a slot without a thread must still be set true to count as finished.
                    foreach (bool p_bol_Hilo_Terminado in g_bol_Hilos_Terminados_Obtener)
                    {
                        if (!p_bol_Hilo_Terminado)
                        {
                            l_bol_Todos_Terminados = false;
                            break;
                        }
                    }
                    // The sleep also runs on the pass that finds all flags true, so each call that
                    // reaches this loop takes at least 10 ms here.
                    Thread.Sleep(10);
                }
            }
            catch (Control_Errores)
            {
                // Errors already wrapped in Control_Errores pass up unchanged so they are not
                // wrapped a second time.
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure is wrapped in Control_Errores with this class and method as
                // its location text.
                throw new Control_Errores("", ex, "COM_RemesasAcumulados_Datos/Obtener", true);
            }
            finally
            {
                // Runs on every path, including the early return when no row is found, so the
                // connection is closed and the context disposed before the caller gets the result.
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }

            // Returns the same object the threads filled; its related properties hold whatever the
            // threads managed to set, since their failures are not reported.
            return g_dnm_Modelo_Obtener;
        }

        /// <summary>
        /// Worker for flag 0. It loads the masters assembly from a configured folder, creates the
        /// configured data class with its parameterless constructor, and invokes a configured
        /// non-public instance method with idCuentaBancariaSEPA_Pago, casting the result to
        /// MAE_CuentasBancariasSEPA_Pagos. Any exception is swallowed, leaving the property unset,
        /// and the finally block always marks flag 0 so Obtener's wait loop can end.
        /// </summary>
        private void Obtener_CuentasBancariasPagos_Modelo_OBTENER()
        {
            try
            {
                // The path is the configured folder, a backslash, and the configured library name
                // with ".dll" appended.
                Assembly l_asm_Assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");

                // The type name is built as library name, a dot, and the data class name.
                Type l_typ_ClassType = l_asm_Assembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);

                object l_obj_DLLObjeto = Activator.CreateInstance(l_typ_ClassType);

                // With NonPublic | Instance only private, protected or internal instance methods
                // are searched; if none has that name GetMethod returns null, the Invoke below
                // throws, and the catch swallows it.
                MethodInfo l_mi_Metodo = l_obj_DLLObjeto.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAECUENTASBANCARIASPAGOS_OBTENER, BindingFlags.NonPublic | BindingFlags.Instance);
                object[] l_object_Array = new object[1];
                // Passed boxed as the single argument; this method only runs when the id has a
                // value, since Obtener starts the thread only then.
                l_object_Array[0] = g_dnm_Modelo_Obtener.idCuentaBancariaSEPA_Pago;
                // The cast requires the invoked method to return a MAE_CuentasBancariasSEPA_Pagos
                // or null; any other type throws here and the property stays unset.
                g_dnm_Modelo_Obtener.MAE_CuentasBancariasSEPA_Pagos = (MAE_CuentasBancariasSEPA_Pagos)l_mi_Metodo.Invoke(l_obj_DLLObjeto, l_object_Array);
            }
            catch (Exception)
            {
            }
            finally
            {
                // Set in finally so that even a failed load counts as finished for the wait loop
                // in Obtener.
                g_bol_Hilos_Terminados_Obtener[0] = true;
            }
        }

        /// <summary>
        /// Worker for flag 1: same reflection path as the bank account worker, but it invokes the
        /// configured supplier lookup method with idProveedor and stores the result in
        /// MAE_Proveedores. Failures are swallowed and flag 1 is always set in finally.
        /// </summary>
        private void Obtener_Proveedor_Modelo_OBTENER()
        {
            try
            {
                Assembly l_asm_Assembly = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");

                Type l_typ_ClassType = l_asm_Assembly.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);

                object l_obj_DLLObjeto = Activator.CreateInstance(l_typ_ClassType);

                // Found as a non-public instance method, like the bank account lookup; a missing
                // method makes Invoke fail and leaves MAE_Proveedores unset.
                MethodInfo l_mi_Metodo = l_obj_DLLObjeto.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEPROVEEDORES_OBTENERMODELO_POR_ID, BindingFlags.NonPublic | BindingFlags.Instance);
                object[] l_object_Array = new object[1];
                l_object_Array[0] = g_dnm_Modelo_Obtener.idProveedor;
                // Writes into the same shared object the bank account thread writes into, but into
                // a different property.
                g_dnm_Modelo_Obtener.MAE_Proveedores = (MAE_Proveedores)l_mi_Metodo.Invoke(l_obj_DLLObjeto, l_object_Array);
            }
            catch (Exception)
            {
            }
            finally
            {
                // Marks the supplier load finished on every path, including failure.
                g_bol_Hilos_Terminados_Obtener[1] = true;
            }
        }

        /// <summary>
        /// Lookup by field is not supported for this entity; every call throws.
        /// </summary>
        public override object Obtener_Registro_PorCampo(string _str_Filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region Métodos Públicos para Listado

        /// <summary>
        /// Returns one listing row for an accumulated remittance id, with supplier, fiscal address
        /// and bank account columns, or null. A row is only found when at least one
        /// COM_RemesasLinea with no fechaBorrado points to it through idRemesaAcumulado; otherwise
        /// the result is null even if the COM_RemesasAcumulados row exists.
        /// </summary>
        public INTERNO_COM_RemesasAcumulados_Listado_Modelo Obtener_Registro_Para_Listado_Por_Id(long _lng_id)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            INTERNO_COM_RemesasAcumulados_Listado_Modelo _mdl_COM_RemesasAcumulados_Listado_Modelo = null;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // The shared query ends with its last JOIN and has no WHERE, so this appended
                // clause is the only filter. The IS NOT NULL test on idRemesaAcumulado repeats
                // what the INNER JOIN already requires.
                string l_str_SQL = Obtener_Consulta_Para_Listado() + " WHERE COM_RemesasLinea.fechaBorrado is null and ( not COM_RemesasLinea.idRemesaAcumulado is null) and COM_RemesasAcumulados.id=@id";
                List<SqlParameter> l_lst_Parametros = new List<SqlParameter>();
                l_lst_Parametros.Add(new SqlParameter("@id", _lng_id));
                // Turned into an object[] because SqlQuery takes its parameters as a params object
                // array.
                object[] l_arr_Parametros = l_lst_Parametros.ToArray();

                // DISTINCT collapses the duplicate rows that several lines pointing to the same
                // remittance produce; if the joins still give several distinct rows,
                // FirstOrDefault takes the first one returned.
                _mdl_COM_RemesasAcumulados_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_COM_RemesasAcumulados_Listado_Modelo>(l_str_SQL, l_arr_Parametros).FirstOrDefault();
            }

            catch (Exception ex)
            {
                // There is no separate Control_Errores catch here, so every exception, including
                // an already wrapped one, is wrapped again with this method's location.
                throw new Control_Errores("", ex, "COM_RemesasAcumulados_Datos/Obtener_Registro_Para_Listado_Por_Id", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _mdl_COM_RemesasAcumulados_Listado_Modelo;
        }

        /// <summary>
        /// Obtiene las remesas acumuladas por la id de la remesa de cabecera
        /// </summary>
        /// <param name="_lng_idRemesaCabecera">Id de la remesa por la que se busca en las remesas de linea</param>
        public List<INTERNO_COM_RemesasAcumulados_Listado_Modelo> Obtener_RemesasAcumulados_PorRemesa(long _lng_idRemesaCabecera)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            List<INTERNO_COM_RemesasAcumulados_Listado_Modelo> _mdl_COM_RemesasAcumulados_Listado_Modelo = null;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Filters by the header id on the line table. For example, a header whose three
                // live lines point to accumulated rows 7, 7 and 9 gives two results: the two
                // joined rows for 7 are identical in every selected column and DISTINCT merges
                // them. No matching lines give an empty list.
                string l_str_SQL = Obtener_Consulta_Para_Listado() + " WHERE COM_RemesasLinea.fechaBorrado is null and ( not COM_RemesasLinea.idRemesaAcumulado is null) and COM_RemesasLinea.idRemesaCabecera=@idRemesaCabecera";
                List<SqlParameter> l_lst_Parametros = new List<SqlParameter>();
                l_lst_Parametros.Add(new SqlParameter("@idRemesaCabecera", _lng_idRemesaCabecera));
                object[] l_arr_Parametros = l_lst_Parametros.ToArray();

                // ToList runs the query and materialises the rows here, before the finally block
                // disposes the context; results enumerated after disposal would fail.
                _mdl_COM_RemesasAcumulados_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_COM_RemesasAcumulados_Listado_Modelo>(l_str_SQL, l_arr_Parametros).ToList();
            }

            catch (Exception ex)
            {
                // Every exception is wrapped with this method's location, with no pass-through for
                // Control_Errores.
                throw new Control_Errores("", ex, "COM_RemesasAcumulados_Datos/Obtener_RemesasAcumulados_PorRemesa", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _mdl_COM_RemesasAcumulados_Listado_Modelo;
        }

        /// <summary>
        /// Builds the SELECT, FROM and JOIN text shared by both listing queries; callers append
        /// their own WHERE clause.
        /// </summary>
        private string Obtener_Consulta_Para_Listado()
        {
            // Each column is aliased to the name SqlQuery maps onto the listing model's
            // properties. The INNER JOIN to COM_RemesasLinea keeps only accumulated rows
            // referenced by some line, while the LEFT JOINs keep rows without a supplier, bank
            // account or fiscal address and return those columns as NULL. The subquery, also
            // aliased GEN_Direcciones, restricts addresses to supplier addresses of the fiscal
            // type, whose constant is concatenated into the text as it stands.
            return " SELECT"
                    + " distinct"
                    + " id = COM_RemesasAcumulados.id," +
                    "idCuentaBancariaSEPA_Pago = COM_RemesasAcumulados.idCuentaBancariaSEPA_Pago," +
                    "importe = COM_RemesasAcumulados.importe," +
                    "concepto = COM_RemesasAcumulados.concepto," +
                    "tipoPago = COM_RemesasAcumulados.tipoPago , "+
                    "prioridad = COM_RemesasAcumulados.prioridad , " +
                    "gastos = COM_RemesasAcumulados.gastos , " +
                   "transferencia_MismoDia = COM_RemesasAcumulados.transferencia_MismoDia , " +
                    "tipoCheque = COM_RemesasAcumulados.tipoCheque , " + 
                    "cruzado = COM_RemesasAcumulados.cruzado , " +
                    "carta = COM_RemesasAcumulados.carta , " +
                    "tipoEntrega = COM_RemesasAcumulados.tipoEntrega , " +
                    "idProveedor = COM_RemesasAcumulados.idProveedor,"+
                    "Proveedor_Codigo = MAE_Proveedores.codigo,"+
                    "Proveedor_RazonSocial = MAE_Proveedores.razonSocial,"+
                    "Proveedor_FechaBorrado = MAE_Proveedores.fechaBorrado,"+
                    "Proveedor_CIF = MAE_Proveedores.cif,"+
                    "Proveedor_DireccionFiscal_Nombrevia = GEN_Direcciones.nombreVia , "+
                    "Proveedor_DireccionFiscal_CodigoPostal = GEN_Direcciones.codigoPostal , " +
                    "Proveedor_DireccionFiscal_Pais_Codigo_ISO2D ="+
                    "GEN_Paises.codigo_ISO2D," +
                    "Proveedor_DireccionFiscal_Poblacion_Descripcion ="+
                    "GEN_Poblaciones.descripcion," +
                    "Proveedor_DireccionFiscal_Provincia_Descripcion ="+
                    "GEN_Provincias.descripcion," +
                    "CuentaBancaria_IBAN = MAE_CuentasBancariasSEPA_Pagos.iban,"+
                    "CuentaBancaria_Descripcion = MAE_CuentasBancariasSEPA_Pagos.descripcion,"+
                    "CuentaBancaria_FechaBorrado = MAE_CuentasBancariasSEPA_Pagos.fechaBorrado,"+
                    "CuentaBancaria_PorDefecto = MAE_CuentasBancariasSEPA_Pagos.porDefecto,"+
                    "CuentaBancaria_BicSwift = MAE_CuentasBancariasSEPA_Pagos.bicSwift"+
                    " FROM COM_RemesasAcumulados "+
                    "INNER JOIN COM_RemesasLinea"+
                    " ON COM_RemesasAcumulados.id=COM_RemesasLinea.idRemesaAcumulado"+
                    " LEFT JOIN MAE_Proveedores"+
                    " ON COM_RemesasAcumulados.idProveedor=MAE_Proveedores.id"+
                    " LEFT JOIN MAE_CuentasBancariasSEPA_Pagos"+
                    " ON COM_RemesasAcumulados.idCuentaBancariaSEPA_Pago=MAE_CuentasBancariasSEPA_Pagos.id"+
                    " LEFT JOIN ("+
                    " SELECT"+
                    " GEN_Direcciones.id,GEN_Direcciones.idProveedor,GEN_Direcciones.idPais,GEN_Direcciones.idProvincia,GEN_Direcciones.idMunicipio,GEN_Direcciones.idPoblacion,GEN_Direcciones.nombreVia,GEN_Direcciones.codigoPostal"+
                   " FROM"+
                    " GEN_Direcciones"+
                    " WHERE"+
                    " ("+
                    " NOT GEN_Direcciones.idProveedor IS NULL"+
                    ")"+
                    " AND GEN_Direcciones.tipoDireccion=" + Variables.G_STR_TIPODIRECCION_FISCAL +
                    " ) AS GEN_Direcciones"+
                    " ON GEN_Direcciones.idProveedor=COM_RemesasAcumulados.idProveedor"+
                    " LEFT JOIN GEN_Paises ON GEN_Paises.id=GEN_Direcciones.idPais"+
                    " LEFT JOIN GEN_Poblaciones ON GEN_Poblaciones.id=GEN_Direcciones.idPoblacion"+
                    " LEFT JOIN GEN_Provincias ON GEN_Provincias.id=GEN_Direcciones.idProvincia";
        }

        #endregion

        #region Métodos Públicos Modelo

        /// <summary>
        /// Returns the plain row for an id, without related objects, or null when it does not
        /// exist. Grabar uses it to choose between update and insert, and Borrar uses it to capture
        /// the row before deleting.
        /// </summary>
        public COM_RemesasAcumulados Obtener_Modelo_Por_Id(long _lng_id)
        {
            try
            {
                // Appends the id filter to the bare SELECT built by Obtener_Consulta_Modelo.
                string l_str_SQL = Obtener_Consulta_Modelo() + " WHERE COM_RemesasAcumulados.id=@id";
                object[] l_arr_Parametros = new object[]{new SqlParameter("@id", _lng_id)};
                // Runs the query on its own context and leaves the result in
                // g_mdl_COM_RemesasAcumulados instead of returning it.
                Ejecutar_Consulta_Modelo(l_str_SQL, l_arr_Parametros);
            }
            catch(Control_Errores)
            {
                // Errors already wrapped by Ejecutar_Consulta_Modelo pass up unchanged.
                throw;
            }
            catch(Exception ex)
            {
                // Wraps anything else with this method's location.
                throw new Control_Errores("", ex, "COM_RemesasAcumulados_Datos/Obtener_Modelo_Por_Id", true);
            }

            // Reads the field the call above wrote; it keeps that value until the next lookup
            // overwrites it.
            return g_mdl_COM_RemesasAcumulados;
        }

        /// <summary>
        /// Runs a query expected to return one COM_RemesasAcumulados row and stores the first
        /// result, or null, in g_mdl_COM_RemesasAcumulados. It opens its own context, so when
        /// Grabar or Borrar call it they hold two contexts at once.
        /// </summary>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // FirstOrDefault reads only the first row; with an id filter there is at most one
                // match.
                g_mdl_COM_RemesasAcumulados = _obj_Selsaro_Entities.Database.SqlQuery<COM_RemesasAcumulados>(_str_SQL, _arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores)
            {
                // Passes already wrapped errors through unchanged.
                throw;
            }
            catch (Exception ex)
            {
                // Wraps any other failure with this method's location.
                throw new Control_Errores("", ex, "COM_RemesasAcumulados_Datos/Ejecutar_Consulta_Modelo", true);
            }
            finally
            {
                // Closes and disposes this method's own context, leaving the caller's context
                // untouched.
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
        }

        /// <summary>
        /// Lists the same columns, in the same order, as the query in Obtener, and has no WHERE so
        /// callers append one.
        /// </summary>
        private string Obtener_Consulta_Modelo()
        {
            return " SELECT COM_RemesasAcumulados.id , COM_RemesasAcumulados.idCuentaBancariaSEPA_Pago , COM_RemesasAcumulados.idProveedor , COM_RemesasAcumulados.importe , COM_RemesasAcumulados.fechaBorrado , COM_RemesasAcumulados.concepto , COM_RemesasAcumulados.tipoPago , COM_RemesasAcumulados.prioridad , COM_RemesasAcumulados.gastos , COM_RemesasAcumulados.transferencia_MismoDia , COM_RemesasAcumulados.tipoCheque , COM_RemesasAcumulados.cruzado , COM_RemesasAcumulados.carta , COM_RemesasAcumulados.tipoEntrega FROM COM_RemesasAcumulados";
        }
        #endregion

        #region Métodos Heredados Modelo Grabar/Borrar

        /// <summary>
        /// Saves a COM_RemesasAcumulados passed as object; a different type fails the cast below
        /// and the error is wrapped in Control_Errores. If a row with the incoming id exists, every
        /// column is updated; otherwise a new row is inserted and its database-assigned id
        /// returned. Either way the returned model carries TipoAccion and Id, and traceability is
        /// written with the before and after states.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            // Starts as true and is never set false; failures reach the caller only as exceptions.
            _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                COM_RemesasAcumulados _mdl_COM_RemesasAcumulados_AGrabar = (COM_RemesasAcumulados)_mdl_obj;
                // Stays empty on the insert path, where it is what traceability receives as the
                // previous state.
                COM_RemesasAcumulados _mdl_COM_RemesasAcumulados_Anterior = new COM_RemesasAcumulados();
                //OBTENGO EL REGISTRO A GRABAR
                COM_RemesasAcumulados _mdl_COM_RemesasAcumulados_Grabar = Obtener_Modelo_Por_Id(_mdl_COM_RemesasAcumulados_AGrabar.id);

                // The branch depends only on whether the lookup found the incoming id. For
                // example, with id 15 present the row is updated as Edicion; with an id that has
                // no row a new one is inserted as Nuevo_Registro, and the incoming id is not
                // written because the INSERT has no id column.
                if (_mdl_COM_RemesasAcumulados_Grabar != null)
                {
                    // The old values are copied out first so they survive the next copy, which
                    // overwrites the loaded object with the new data.
                    _mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Edicion;
                    //COPIO LOS DATOS DEL REGISTRO ACTUAL EL CUÁL SE ACTUALIZARÁ, PARA AL FINALIZAR LA ACTUALIZACIÓN, REGISTRAR LA TRAZABILIDAD
                    Funciones.CopiarPropiedadesObjetos<COM_RemesasAcumulados, COM_RemesasAcumulados>(_mdl_COM_RemesasAcumulados_Grabar, _mdl_COM_RemesasAcumulados_Anterior);

                    //COPIO LOS DATOS NUEVOS PARA ACTUALIZAR EL REGISTRO
                    Funciones.CopiarPropiedadesObjetos<COM_RemesasAcumulados, COM_RemesasAcumulados>(_mdl_COM_RemesasAcumulados_AGrabar, _mdl_COM_RemesasAcumulados_Grabar);

                    // Sets every column of the row from the loaded object after the new data has
                    // been copied over it, keyed by id.
                    string l_str_SQLUPD = " UPDATE COM_RemesasAcumulados SET"
                            + " idCuentaBancariaSEPA_Pago=@idCuentaBancariaSEPA_Pago,"
                            + "idProveedor=@idProveedor,"
                            + "importe=@importe,"
                            + "fechaBorrado=@fechaBorrado,"
                            + "concepto=@concepto,"
                            + "tipoPago=@tipoPago,"
                            + "prioridad=@prioridad,"
                            + "gastos=@gastos,"
                            + "transferencia_MismoDia=@transferencia_MismoDia,"
                            + "tipoCheque=@tipoCheque,"
                            + "cruzado=@cruzado,"
                            + "carta=@carta,"
                            + "tipoEntrega=@tipoEntrega " +
                        " WHERE id=@id";
                    // Each nullable value is sent as DBNull.Value when null, because ADO.NET
                    // writes DBNull.Value as SQL NULL, whereas a parameter whose value is null
                    // counts as not supplied. tipoPago, transferencia_MismoDia and id are passed
                    // as they are, without a null check.
                    object[] l_arr_ParametrosUPD ={
												_mdl_COM_RemesasAcumulados_Grabar.idCuentaBancariaSEPA_Pago != null ? new SqlParameter("@idCuentaBancariaSEPA_Pago", _mdl_COM_RemesasAcumulados_Grabar.idCuentaBancariaSEPA_Pago) : new SqlParameter("@idCuentaBancariaSEPA_Pago", DBNull.Value),
												_mdl_COM_RemesasAcumulados_Grabar.idProveedor != null ? new SqlParameter("@idProveedor", _mdl_COM_RemesasAcumulados_Grabar.idProveedor) : new SqlParameter("@idProveedor", DBNull.Value),
												 _mdl_COM_RemesasAcumulados_Grabar.importe != null ? new SqlParameter("@importe", _mdl_COM_RemesasAcumulados_Grabar.importe) : new SqlParameter("@importe", DBNull.Value),
												 _mdl_COM_RemesasAcumulados_Grabar.fechaBorrado != null ? new SqlParameter("@fechaBorrado", _mdl_COM_RemesasAcumulados_Grabar.fechaBorrado) : new SqlParameter("@fechaBorrado", DBNull.Value),
												_mdl_COM_RemesasAcumulados_Grabar.concepto != null ? new SqlParameter("@concepto", _mdl_COM_RemesasAcumulados_Grabar.concepto) : new SqlParameter("@concepto", DBNull.Value),
												new SqlParameter("@tipoPago", _mdl_COM_RemesasAcumulados_Grabar.tipoPago),
                                             _mdl_COM_RemesasAcumulados_Grabar.prioridad != null ? new SqlParameter("@prioridad", _mdl_COM_RemesasAcumulados_Grabar.prioridad) : new SqlParameter("@prioridad", DBNull.Value),
                                             _mdl_COM_RemesasAcumulados_Grabar.gastos != null ? new SqlParameter("@gastos", _mdl_COM_RemesasAcumulados_Grabar.gastos) : new SqlParameter("@gastos", DBNull.Value),
                                            new SqlParameter("@transferencia_MismoDia", _mdl_COM_RemesasAcumulados_Grabar.transferencia_MismoDia),
                                             _mdl_COM_RemesasAcumulados_Grabar.tipoCheque != null ? new SqlParameter("@tipoCheque", _mdl_COM_RemesasAcumulados_Grabar.tipoCheque) : new SqlParameter("@tipoCheque", DBNull.Value),
                                             _mdl_COM_RemesasAcumulados_Grabar.cruzado != null ? new SqlParameter("@cruzado", _mdl_COM_RemesasAcumulados_Grabar.cruzado) : new SqlParameter("@cruzado", DBNull.Value),
                                             _mdl_COM_RemesasAcumulados_Grabar.carta != null ? new SqlParameter("@carta", _mdl_COM_RemesasAcumulados_Grabar.carta) : new SqlParameter("@carta", DBNull.Value),
                                             _mdl_COM_RemesasAcumulados_Grabar.tipoEntrega != null ? new SqlParameter("@tipoEntrega", _mdl_COM_RemesasAcumulados_Grabar.tipoEntrega) : new SqlParameter("@tipoEntrega", DBNull.Value),
											new SqlParameter("@id", _mdl_COM_RemesasAcumulados_Grabar.id)
        									};
                    // Runs the UPDATE at once on this method's context.
                    _obj_Selsaro_Entities.Database.ExecuteSqlCommand(l_str_SQLUPD,l_arr_ParametrosUPD);
                    // On the update path the returned id is the existing one.
                    _mdl_INTERNO_ValorDevuelto_Modelo.Id = _mdl_COM_RemesasAcumulados_Grabar.id;
                }
                else
                {
                    // A fresh object is filled by the copy below, so the INSERT uses only the
                    // incoming data.
                    _mdl_COM_RemesasAcumulados_Grabar =new COM_RemesasAcumulados();
                    _mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Nuevo_Registro;

                    //COPIO LOS DATOS NUEVOS PARA INSERTAR  A GRABAR
                    Funciones.CopiarPropiedadesObjetos<COM_RemesasAcumulados, COM_RemesasAcumulados>(_mdl_COM_RemesasAcumulados_AGrabar, _mdl_COM_RemesasAcumulados_Grabar);

                    // OUTPUT INSERTED.id returns the generated identity as a one-row result set,
                    // which lets SqlQuery<long> read it straight from the INSERT.
                    string l_str_SQLINS = " INSERT INTO COM_RemesasAcumulados (idCuentaBancariaSEPA_Pago,idProveedor,importe,fechaBorrado,concepto,tipoPago,prioridad,gastos,transferencia_MismoDia,tipoCheque,cruzado,carta,tipoEntrega ) " +
                        " OUTPUT INSERTED.id VALUES " + 
                        " ( @idCuentaBancariaSEPA_Pago,@idProveedor,@importe,@fechaBorrado,@concepto,@tipoPago,@prioridad,@gastos,@transferencia_MismoDia,@tipoCheque,@cruzado,@carta,@tipoEntrega ) ";
                        // Same parameter rules as the UPDATE, minus @id, since the database
                        // assigns it.
                        object[] l_arr_ParametrosINS ={
													_mdl_COM_RemesasAcumulados_Grabar.idCuentaBancariaSEPA_Pago != null ? new SqlParameter("@idCuentaBancariaSEPA_Pago", _mdl_COM_RemesasAcumulados_Grabar.idCuentaBancariaSEPA_Pago) : new SqlParameter("@idCuentaBancariaSEPA_Pago", DBNull.Value),
													_mdl_COM_RemesasAcumulados_Grabar.idProveedor != null ? new SqlParameter("@idProveedor", _mdl_COM_RemesasAcumulados_Grabar.idProveedor) : new SqlParameter("@idProveedor", DBNull.Value),
													 _mdl_COM_RemesasAcumulados_Grabar.importe != null ? new SqlParameter("@importe", _mdl_COM_RemesasAcumulados_Grabar.importe) : new SqlParameter("@importe", DBNull.Value),
													 _mdl_COM_RemesasAcumulados_Grabar.fechaBorrado != null ? new SqlParameter("@fechaBorrado", _mdl_COM_RemesasAcumulados_Grabar.fechaBorrado) : new SqlParameter("@fechaBorrado", DBNull.Value),
													_mdl_COM_RemesasAcumulados_Grabar.concepto != null ? new SqlParameter("@concepto", _mdl_COM_RemesasAcumulados_Grabar.concepto) : new SqlParameter("@concepto", DBNull.Value),
													new SqlParameter("@tipoPago", _mdl_COM_RemesasAcumulados_Grabar.tipoPago),
                                                 _mdl_COM_RemesasAcumulados_Grabar.prioridad != null ? new SqlParameter("@prioridad", _mdl_COM_RemesasAcumulados_Grabar.prioridad) : new SqlParameter("@prioridad", DBNull.Value),
                                                 _mdl_COM_RemesasAcumulados_Grabar.gastos != null ? new SqlParameter("@gastos", _mdl_COM_RemesasAcumulados_Grabar.gastos) : new SqlParameter("@gastos", DBNull.Value),
                                                new SqlParameter("@transferencia_MismoDia", _mdl_COM_RemesasAcumulados_Grabar.transferencia_MismoDia),
                                                 _mdl_COM_RemesasAcumulados_Grabar.tipoCheque != null ? new SqlParameter("@tipoCheque", _mdl_COM_RemesasAcumulados_Grabar.tipoCheque) : new SqlParameter("@tipoCheque", DBNull.Value),
                                                 _mdl_COM_RemesasAcumulados_Grabar.cruzado != null ? new SqlParameter("@cruzado", _mdl_COM_RemesasAcumulados_Grabar.cruzado) : new SqlParameter("@cruzado", DBNull.Value),
                                                 _mdl_COM_RemesasAcumulados_Grabar.carta != null ? new SqlParameter("@carta", _mdl_COM_RemesasAcumulados_Grabar.carta) : new SqlParameter("@carta", DBNull.Value),
                                                 _mdl_COM_RemesasAcumulados_Grabar.tipoEntrega != null ? new SqlParameter("@tipoEntrega", _mdl_COM_RemesasAcumulados_Grabar.tipoEntrega) : new SqlParameter("@tipoEntrega", DBNull.Value) 
                                                    };
                    // Single requires exactly one row, which the OUTPUT clause of a one-row VALUES
                    // insert returns. The id is written back to the object so traceability records
                    // the new row with its real id.
                    _mdl_COM_RemesasAcumulados_Grabar.id = _obj_Selsaro_Entities.Database.SqlQuery<long>(l_str_SQLINS,l_arr_ParametrosINS).Single();
                    // The caller gets the new id through the returned model.
                    _mdl_INTERNO_ValorDevuelto_Modelo.Id = _mdl_COM_RemesasAcumulados_Grabar.id;
                }

                // Gets the entity type, the previous state (a copy of the old row, or the empty
                // object on insert), the saved state, the action, and this method's own context.
                Datos_Generales.USR_Trazabilidad_Grabar(typeof (COM_RemesasAcumulados), _mdl_COM_RemesasAcumulados_Anterior, _mdl_COM_RemesasAcumulados_Grabar, _mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion, _obj_Selsaro_Entities);

            }
            catch(Control_Errores)
            {
                throw;
            }
            catch(Exception ex)
            {
                throw new Control_Errores("",ex,"COM_RemesasAcumulados_Datos/Grabar",true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _mdl_INTERNO_ValorDevuelto_Modelo;
        }

        /// <summary>
        /// Always inserts, with no lookup by id and no traceability, and returns the new id with
        /// TipoAccion Nuevo_Registro. The incoming id is ignored because the INSERT does not list
        /// it.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Insertar(COM_RemesasAcumulados _mdl_COM_RemesasAcumulados_AGrabar)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;


                // Filled from the incoming model so the parameters below read from a separate
                // object.
                COM_RemesasAcumulados _mdl_COM_RemesasAcumulados_Grabar = new COM_RemesasAcumulados();
                _mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Nuevo_Registro;

                //COPIO LOS DATOS NUEVOS PARA INSERTAR  A GRABAR
                Funciones.CopiarPropiedadesObjetos<COM_RemesasAcumulados, COM_RemesasAcumulados>(_mdl_COM_RemesasAcumulados_AGrabar, _mdl_COM_RemesasAcumulados_Grabar);

                string l_str_SQLINS = " INSERT INTO COM_RemesasAcumulados (idCuentaBancariaSEPA_Pago,idProveedor,importe,fechaBorrado,concepto,tipoPago,prioridad,gastos,transferencia_MismoDia,tipoCheque,cruzado,carta,tipoEntrega ) " +
                    " OUTPUT INSERTED.id VALUES " +
                    " ( @idCuentaBancariaSEPA_Pago,@idProveedor,@importe,@fechaBorrado,@concepto,@tipoPago,@prioridad,@gastos,@transferencia_MismoDia,@tipoCheque,@cruzado,@carta,@tipoEntrega ) ";
                // Null values become DBNull.Value; tipoPago and transferencia_MismoDia are passed
                // as they are.
                object[] l_arr_ParametrosINS ={
															_mdl_COM_RemesasAcumulados_Grabar.idCuentaBancariaSEPA_Pago != null ? new SqlParameter("@idCuentaBancariaSEPA_Pago", _mdl_COM_RemesasAcumulados_Grabar.idCuentaBancariaSEPA_Pago) : new SqlParameter("@idCuentaBancariaSEPA_Pago", DBNull.Value),
															_mdl_COM_RemesasAcumulados_Grabar.idProveedor != null ? new SqlParameter("@idProveedor", _mdl_COM_RemesasAcumulados_Grabar.idProveedor) : new SqlParameter("@idProveedor", DBNull.Value),
															 _mdl_COM_RemesasAcumulados_Grabar.importe != null ? new SqlParameter("@importe", _mdl_COM_RemesasAcumulados_Grabar.importe) : new SqlParameter("@importe", DBNull.Value),
															 _mdl_COM_RemesasAcumulados_Grabar.fechaBorrado != null ? new SqlParameter("@fechaBorrado", _mdl_COM_RemesasAcumulados_Grabar.fechaBorrado) : new SqlParameter("@fechaBorrado", DBNull.Value),
															_mdl_COM_RemesasAcumulados_Grabar.concepto != null ? new SqlParameter("@concepto", _mdl_COM_RemesasAcumulados_Grabar.concepto) : new SqlParameter("@concepto", DBNull.Value),
															new SqlParameter("@tipoPago", _mdl_COM_RemesasAcumulados_Grabar.tipoPago),
                                                             _mdl_COM_RemesasAcumulados_Grabar.prioridad != null ? new SqlParameter("@prioridad", _mdl_COM_RemesasAcumulados_Grabar.prioridad) : new SqlParameter("@prioridad", DBNull.Value),
                                                             _mdl_COM_RemesasAcumulados_Grabar.gastos != null ? new SqlParameter("@gastos", _mdl_COM_RemesasAcumulados_Grabar.gastos) : new SqlParameter("@gastos", DBNull.Value),
                                                            new SqlParameter("@transferencia_MismoDia", _mdl_COM_RemesasAcumulados_Grabar.transferencia_MismoDia),
                                                             _mdl_COM_RemesasAcumulados_Grabar.tipoCheque != null ? new SqlParameter("@tipoCheque", _mdl_COM_RemesasAcumulados_Grabar.tipoCheque) : new SqlParameter("@tipoCheque", DBNull.Value),
                                                             _mdl_COM_RemesasAcumulados_Grabar.cruzado != null ? new SqlParameter("@cruzado", _mdl_COM_RemesasAcumulados_Grabar.cruzado) : new SqlParameter("@cruzado", DBNull.Value),
                                                             _mdl_COM_RemesasAcumulados_Grabar.carta != null ? new SqlParameter("@carta", _mdl_COM_RemesasAcumulados_Grabar.carta) : new SqlParameter("@carta", DBNull.Value),
                                                             _mdl_COM_RemesasAcumulados_Grabar.tipoEntrega != null ? new SqlParameter("@tipoEntrega", _mdl_COM_RemesasAcumulados_Grabar.tipoEntrega) : new SqlParameter("@tipoEntrega", DBNull.Value)
                                                                };
                // Single reads the one id returned by OUTPUT INSERTED.id; that id is the method's
                // only result besides the flags.
                _mdl_INTERNO_ValorDevuelto_Modelo.Id = _obj_Selsaro_Entities.Database.SqlQuery<long>(l_str_SQLINS, l_arr_ParametrosINS).Single();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, "COM_RemesasAcumulados_Datos/Insertar", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _mdl_INTERNO_ValorDevuelto_Modelo;
        }

        public INTERNO_ValorDevuelto_Modelo Actualizar_TipoPago(List<long> _lst_id, int _int_TipoPagoCabecera)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                if (_lst_id != null && _lst_id.Count > 0)
                {

                    // Builds the text placed inside IN ( ... ) from the ids; the values go into
                    // the statement text, not into parameters.
                    string l_str_IN = Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_id);
                    string l_str_SQLUPD = "";

                    // Only the value 1 selects the SEPA transfer code; any other value, such as 0
                    // or 2, selects the cheque code.
                    if (_int_TipoPagoCabecera == 1)
                    {
                        // The configured Codigo is a string run through int.Parse and back to
                        // text, so a code with surrounding spaces or leading zeros is written as
                        // plain digits; a non-numeric code throws FormatException here, which is
                        // wrapped below.
                        l_str_SQLUPD = " UPDATE COM_RemesasAcumulados SET " +
                               " tipoPago=" + int.Parse(Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_SEPA.Codigo).ToString() +
                               " WHERE id in (" + l_str_IN + ")";
                    }
                    else
                    {
                        // Same statement with the cheque code in place of the transfer code.
                        l_str_SQLUPD = " UPDATE COM_RemesasAcumulados SET " +
                              " tipoPago=" + int.Parse(Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUE.Codigo).ToString() +
                              " WHERE id in (" + l_str_IN + ")";
                    }


                    // Runs without parameters since all values are already in the text.
                    _obj_Selsaro_Entities.Database.ExecuteSqlCommand(l_str_SQLUPD);
                }
            }
            catch (Exception ex)
            {
                // Every exception is wrapped with this method's location, with no pass-through for
                // Control_Errores.
                throw new Control_Errores("", ex, "COM_RemesasAcumulados_Datos/Actualizar_TipoPago", true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _mdl_INTERNO_ValorDevuelto_Modelo;
        }

        /// <summary>
        /// Deletes one row by id. It reads the row first, tries a physical DELETE, and if SQL
        /// Server reports error 547 it sets fechaBorrado to the current time instead. Traceability
        /// is written after either kind of deletion; when no row has the id nothing runs and the id
        /// is still returned.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            _mdl_INTERNO_ValorDevuelto_Modelo.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Borrar;
            // Set only by the 547 branch below and decides whether the logical delete runs.
            bool l_bol_Recordset = false;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Read before deleting so traceability can record the row's contents after it is
                // gone.
                COM_RemesasAcumulados _mdl_COM_RemesasAcumulados = Obtener_Modelo_Por_Id(_lng_id);

                if (_mdl_COM_RemesasAcumulados!=null)
                {
                    try
                    {
                        string l_str_SQLDEL = " DELETE FROM  COM_RemesasAcumulados WHERE id=@id";
                        object[] l_arr_ParametrosDEL ={new SqlParameter("@id", _lng_id)};
                        _obj_Selsaro_Entities.Database.ExecuteSqlCommand(l_str_SQLDEL,l_arr_ParametrosDEL);
                        // Reached only when the DELETE succeeded; if it throws, this call is
                        // skipped and the fallback below writes the trace instead.
                        Datos_Generales.USR_Trazabilidad_Grabar(typeof (COM_RemesasAcumulados), null, _mdl_COM_RemesasAcumulados, Enumerados.G_ENUM_TIPOACCION.Borrar, _obj_Selsaro_Entities);
                    }
                    catch (Exception ex)
                    {
                        // GetBaseException returns the innermost exception, so a SqlException
                        // wrapped by Entity Framework is still found. Only the number of the first
                        // error in its list is checked.
                        SqlException sql_Ex = ex.GetBaseException() as SqlException;
                        if (sql_Ex != null)
                        {
                            if (sql_Ex.Errors.Count > 0)
                            {
                                switch (sql_Ex.Errors[0].Number)
                                {
                                    case 547://ERROR DE FOREING KEY 
                                        // Sends control to the logical delete after this catch
                                        // instead of failing.
                                        l_bol_Recordset = true;
                                        break;
                                    default:
                                        // Rethrows the original exception, which the outer catch
                                        // wraps in Control_Errores unless it already is one.
                                        throw;
                                }
                            }
                        }
                        else
                        {
                            // Failures that are not SQL errors at the root, including one from the
                            // traceability call, are rethrown.
                            throw;
                        }
                    }
                }

                // Runs only after a 547 error; the row stays in place and is marked with
                // fechaBorrado.
                if (l_bol_Recordset)
                {
                    //BORRADO LÓGICO
                    string l_str_SQLDEL = " UPDATE COM_RemesasAcumulados SET fechaBorrado=@fechaBorrado " +
                    " WHERE id=@id";
                    // DateTime.Now is the local time of the machine running this code, not the
                    // database server's clock.
                    object[] l_arr_ParametrosDEL ={
				  new SqlParameter("@fechaBorrado", DateTime.Now),
				 new SqlParameter("@id", _lng_id)
				 };
                    _obj_Selsaro_Entities.Database.ExecuteSqlCommand(l_str_SQLDEL, l_arr_ParametrosDEL);
                    // Records the same Borrar action as a physical delete, with the row read
                    // before the attempt.
                    Datos_Generales.USR_Trazabilidad_Grabar(typeof (COM_RemesasAcumulados), null, _mdl_COM_RemesasAcumulados, Enumerados.G_ENUM_TIPOACCION.Borrar, _obj_Selsaro_Entities);
                }

                // Set whether the row was deleted, marked deleted or not found at all.
                _mdl_INTERNO_ValorDevuelto_Modelo.Id=_lng_id;
            }
            catch(Control_Errores)
            {
                throw;
            }
            catch(Exception ex)
            {
                throw new Control_Errores("",ex,"COM_RemesasAcumulados_Datos/Borrar",true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _mdl_INTERNO_ValorDevuelto_Modelo;
        }

        /// <summary>
        /// The two-id overload is not supported; every call throws.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id, long _lng_idAuxiliar)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Physically deletes every row whose id is in a List&lt;long&gt; passed as object; any
        /// other type fails the cast and is wrapped. There is no 547 fallback and no traceability,
        /// and a null or empty list runs nothing.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
        {
            Selsaro_Entities _obj_Selsaro_Entities = null;
            INTERNO_ValorDevuelto_Modelo _mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            _mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
            try
            {
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                List<long> _lst_id = (List<long>)_mdl_obj;
                if (_lst_id != null && _lst_id.Count > 0)
                {
                    // This helper overload takes the table, the column and the where mode and
                    // returns a condition placed directly after WHERE.
                    string l_str_IN = Funciones.Formar_ContenidoIN_ParaConsultaWhere("COM_RemesasAcumulados", "id", Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.where, _lst_id);
                    // The condition is concatenated into the statement text; no parameters are
                    // used.
                    string l_str_SQLDEL = " DELETE FROM COM_RemesasAcumulados WHERE " + l_str_IN;
                    _obj_Selsaro_Entities.Database.ExecuteSqlCommand(l_str_SQLDEL);
                }
            }
            catch(Exception ex)
            {
                // Wraps every exception, with no pass-through for Control_Errores.
                throw new Control_Errores("",ex,"COM_RemesasAcumulados_Datos/Borrar",true);
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
            return _mdl_INTERNO_ValorDevuelto_Modelo;
        }

        #endregion

        #region Variables Locales

        /// <summary>
        /// Holds the row Obtener is assembling; the worker threads read its ids and write its
        /// related objects. Declared dynamic, so member access on it is resolved at run time.
        /// </summary>
        dynamic g_dnm_Modelo_Obtener = null;
        /// <summary>
        /// Number of related loads in Obtener and the length of the flag array: index 0 is the bank
        /// account, index 1 the supplier. A new related load needs its own index and a higher
        /// count.
        /// </summary>
        static int g_int_TotalHilos_Obtener = 2;
        /// <summary>
        /// Created once per instance with every slot false and reset by each call to Obtener before
        /// its threads start.
        /// </summary>
        bool[] g_bol_Hilos_Terminados_Obtener = new bool[g_int_TotalHilos_Obtener];

        /// <summary>
        /// Result slot written by Ejecutar_Consulta_Modelo and read back by Obtener_Modelo_Por_Id.
        /// </summary>
        private COM_RemesasAcumulados g_mdl_COM_RemesasAcumulados = null;

        #endregion
    }
}
