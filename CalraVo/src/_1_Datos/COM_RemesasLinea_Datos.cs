/*
 * Reads and writes COM_RemesasLinea rows with raw SQL, each call through its own short-lived
 * Selsaro_Entities context, and treats a row as deleted once fechaBorrado is set. Each read runs
 * one main query and stores the result in an instance field. It then starts worker threads that
 * attach related data: vencimientos, pagos, provider addresses, the remesa header, and a bank
 * account loaded by reflection. The caller polls a bool array every 10 ms until every worker has
 * set its own slot. Because results move between caller and helpers through shared instance
 * fields, a read on an instance must finish before another read starts on the same instance.
 * Writes copy the incoming model onto a loaded or new object and send every column as a parameter,
 * and Grabar also records trazabilidad; each delete first calls
 * COM_Pagos_Datos.Borrar_Por_RemesasLineas and only then stamps fechaBorrado.
 */
using ClosedXML.Excel;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Herencia.Capas;
using Selsaro_Aplicacion.Modelos_Volcado;
using CalraVo._0_Modelos;
using CalraVo.General;
using BrireRio;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Transactions;
using System.Windows.Forms;

namespace CalraVo._1_Datos
{
    /// <summary>
    /// Overrides the ABS_Datos listing, F3, Obtener, Grabar and Borrar members. The listing and F3
    /// overrides are stubs that return null or do nothing, so the working code is in Obtener, the
    /// volcado and listado loaders, Grabar, Insertar, the Actualizar methods and the Borrar family.
    /// </summary>
    public class COM_RemesasLinea_Datos : ABS_Datos
    {

        #region Variables Globales Privadas


        /// <summary>
        /// Holds the row that Obtener loads and passes to its four helper threads, which write
        /// COM_RemesasAcumulados, COM_Vencimientos, COM_Pagos and MAE_CuentasBancariasSEPA_Pagos
        /// into it. It is declared dynamic, so every member read or write on it is bound at run
        /// time, and a misnamed member fails only when that statement executes.
        /// </summary>
        private dynamic g_dnm_Modelo_Obtener = null;

        /// <summary>
        /// Number of Obtener helper slots: 0 is the remesa acumulado, 1 the vencimiento, 2 the
        /// pagos, 3 the bank account. Because the field is static, it is set before any instance
        /// field initializer runs, so the array on the next line always gets length 4.
        /// </summary>
        private static int g_int_TotalHilos_Obtener = 4;
        /// <summary>
        /// One completion flag per Obtener helper. Each helper sets its own index to true in its
        /// finally block, and Obtener does not return until all four are true.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_Obtener = new bool[g_int_TotalHilos_Obtener];

        

       
        //VARIABLES PARA EL VOLCADO DE UN LISTADO
        private List<INTERNO_COM_RemesasLinea_Volcado_Modelo> g_lst_INTERNO_COM_RemesasLinea_Volcado_Modelo = null;

        //VARIABLES PARA LOS HILOS DE VOLCADO DE UN LISTADO
        private List<COM_Vencimientos> g_lst_COM_Vencimientos_VOLCADO = null;

        //VARIABLES PARA LOS HILOS DE VOLCADO DE UN LISTADO
        private static Int32 g_int_TotalHilos_Modelo_Listado_VOLCADO = 1;
        /// <summary>
        /// Single flag for the one helper thread of Obtener_Volcado. That helper reads the row list
        /// in g_lst_INTERNO_COM_RemesasLinea_Volcado_Modelo and writes
        /// g_lst_COM_Vencimientos_VOLCADO, so both lists are shared between the caller and the
        /// thread.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_Modelo_Listado_VOLCADO = new bool[g_int_TotalHilos_Modelo_Listado_VOLCADO];

        

        //VARIABLES PARA PARA EL LISTADO CON UN MODELO
        private INTERNO_COM_RemesasLinea_Listado_Modelo g_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO = null;

        //VARIABLES PARA LOS HILOS PARA PARA EL LISTADO CON UN MODELO
        private static Int32 g_int_TotalHilos_Modelo_PARALISTADO = 3;
        /// <summary>
        /// Three flags for Ejecutar_Consulta_Modelo_ParaListado: slot 0 for provider addresses, 1
        /// for Listado_Pagos, 2 for the single Pago. Slots 0 and 2 are set to true directly when
        /// idProveedor or idPago is null, because no thread is started for them in that case.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_Modelo_PARALISTADO = new bool[g_int_TotalHilos_Modelo_PARALISTADO];

       
        //VARIABLES PARA PARA EL LISTADO CON UN LISTADO
        private List<INTERNO_COM_RemesasLinea_Listado_Modelo> g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO = null;

        //VARIABLES PARA LOS HILOS PARA PARA EL LISTADO CON UN LISTADO
        private static Int32 g_int_TotalHilos_Modelo_Listado_PARALISTADO = 3;
        /// <summary>
        /// Three flags for Ejecutar_Consulta_Modelo_Listado_PARALISTADO, in the order of its
        /// helpers: 0 for addresses, 1 for pagos by line id, 2 for pagos by vencimiento id. All
        /// three threads always start, so no slot is ever preset here.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_Modelo_Listado_PARALISTADO = new bool[g_int_TotalHilos_Modelo_Listado_PARALISTADO];
        //ID PROVEEDOR
        private List<GEN_Direcciones> g_lst_GEN_Direccion_FISCAL_PROVEEDOR_PARALISTADO = null;
        /// <summary>
        /// The fiscal, facturación and envío lists each hold the addresses of every provider found
        /// on the listed rows, one query per tipoDireccion. The matching pass later picks an
        /// address for each row by idProveedor.
        /// </summary>
        private List<GEN_Direcciones> g_lst_GEN_Direccion_FACTURACION_PROVEEDOR_PARALISTADO = null;
        private List<GEN_Direcciones> g_lst_GEN_Direccion_ENVIO_PROVEEDOR_PARALISTADO = null;
        //ID PAGO
        private List<COM_Pagos> g_lst_COM_Pagos_idRemesaLinea_PARALISTADO = null;
        /// <summary>
        /// g_lst_COM_Pagos_idRemesaLinea_PARALISTADO feeds each row's Pago, matched on
        /// idRemesaLinea. This list feeds each row's Listado_Pagos, matched on idVencimiento.
        /// </summary>
        private List<COM_Pagos> g_lst_COM_Pagos_idNominaVencimiento_PARALISTADO = null;

        
        //VARIABLES PARA EL BORRADO DE UN MODELO DESDE LOGICA
        private COM_RemesasLinea g_mdl_COM_RemesasLinea = null;

        //VARIABLES PARA LOS HILOS PARA PARA EL BORRADO DE UN MODELO DESDE LOGICA
        private static Int32 g_int_TotalHilos_Modelo = 1;
        /// <summary>
        /// One flag for Ejecutar_Consulta_Modelo, whose only helper attaches the
        /// COM_RemesasCabecera to g_mdl_COM_RemesasLinea. Obtener_Modelo_Por_Id returns that same
        /// field.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_Modelo = new bool[g_int_TotalHilos_Modelo];


        #endregion Variables Globales Privadas
        #region Consultas Listados
        /// <summary>
        /// Returns null for every argument, so the ABS_Datos main listing yields no rows for this
        /// type.
        /// </summary>
        public override List<object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {

            //NO ES NECESARIO, NO HAY LISTADO

            return null;
        }



        /// <summary>
        /// Returns null whatever id or id list is passed.
        /// </summary>
        public override Object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {

            //NO ES NECESARIO, NO HAY LISTADO

            return null;

        }

        /// <summary>
        /// Empty body: it runs no query and changes no field.
        /// </summary>
        protected override void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {

            //NO ES NECESARIO, NO HAY LISTADO
        }



        #endregion Consultas Listados

        #region Consultas Listados Secundarios
        /// <summary>
        /// The secondary listing also returns null for every argument.
        /// </summary>
        public override List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {

            //NO ES NECESARIO, NO HAY LISTADO SECUNDARIO

            return null;
        }



        /// <summary>
        /// Returns null for any id or id list.
        /// </summary>
        public override Object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {

            //NO ES NECESARIO, NO HAY LISTADO SECUNDARIO

            return null;

        }

        protected override void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<string> _lst_CamposConRelacionABuscar, long _lng_id, List<long> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {

            //NO ES NECESARIO, NO HAY LISTADO SECUNDARIO
        }


        #endregion Consultas Listados Secundarios


        #region Consultas F3

        /// <summary>
        /// The F3 search returns null for any filter, field or filter list. The two F3 members
        /// below do the same: one returns null for any id, the other has an empty body.
        /// </summary>
        public override Object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {

            //NO ES NECESARIO, NO HAY BUSQUEDAS POR F3

            return null;
        }

        public override Object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {

            //NO ES NECESARIO, NO HAY BUSQUEDAS POR F3

            return null;
        }

        protected override void ConsultaRellenar_F3(Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, string _str_CampoBusqueda, string _str_Filtro, long _lng_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {

            //NO ES NECESARIO, NO HAY BUSQUEDAS POR F3
        }



        #endregion Consultas F3

        #region Consultas Obtener Modelo

        /// <summary>
        /// Loads one non-deleted row by id, attaches its related objects on worker threads, and
        /// waits for them. It returns null when the id is missing or the row is deleted, and in
        /// that case starts no threads. A Control_Errores raised inside a helper is caught in that
        /// helper, so the row comes back with that relation unset rather than Obtener failing.
        /// </summary>
        public override dynamic Obtener(long _lng_id)
        {


            // Declared before the try so that finally can reach it to close and dispose it.
            Selsaro_Entities mdl_Selsaro_EntitiesTransaction = null;

            try
            {

                mdl_Selsaro_EntitiesTransaction = new Selsaro_Entities();
                // Lazy loading is switched off on every context this class creates. Related
                // objects are attached explicitly by the helper threads or copied from joined
                // columns, not left to property access.
                mdl_Selsaro_EntitiesTransaction.Configuration.LazyLoadingEnabled = false;//NO HACER CONSULTAS JOIN
                // The column list names every COM_RemesasLinea field so SqlQuery can map each one
                // by name onto BrireRio.COM_RemesasLinea. 'fechaBorrado is null' excludes
                // soft-deleted rows, and the id travels as the @id parameter rather than inside
                // the text.
                var str_SQL = Constantes.Constantes.g_str_TAB + "SELECT id,idRemesaCabecera,idRemesaAcumulado,idVencimiento,idCuentaBancariaSEPA_Pago,importe,bloqueado,fechaBorrado,fechaVencimiento,concepto,tipoPago,prioridad,gastos,transferencia_MismoDia,tipoCheque,cruzado,carta,tipoEntrega " +
                               Constantes.Constantes.g_str_TAB + "FROM COM_RemesasLinea " +
                               Constantes.Constantes.g_str_TAB + "WHERE fechaBorrado is null and id=@id";
                var lst_parametros = new[]{new SqlParameter("@id",_lng_id)};
                // FirstOrDefault gives null when nothing matches. The result goes into the field
                // rather than a local because the helpers read idRemesaAcumulado, idVencimiento,
                // id and idCuentaBancariaSEPA_Pago from it.
                g_dnm_Modelo_Obtener = mdl_Selsaro_EntitiesTransaction.Database.SqlQuery<BrireRio.COM_RemesasLinea>(str_SQL, lst_parametros).FirstOrDefault();
                if (g_dnm_Modelo_Obtener != null)
                {

                    //SE HACEN OTRAS CONSUTLTAS SI HAY QUE HEREDAR
                    for (int i = 0; i < g_int_TotalHilos_Obtener; i++)
                    {
                        // Every flag is reset to false first. Otherwise flags left true by an
                        // earlier call on this instance would let the wait end before the new
                        // helpers finish.
                        g_bol_Hilos_Terminados_Obtener[i] = false;
                    }

                    // Slot 0: the acumulado thread starts only when idRemesaAcumulado has a value.
                    // Otherwise the slot is marked done right here, because no other code would
                    // ever set it.
                    if (g_dnm_Modelo_Obtener.idRemesaAcumulado != null)
                    {
                        ThreadStart delegado_Obtener_RemesasAcumulados_Modelo_OBTENER = new ThreadStart(Obtener_RemesasAcumulados_Modelo_OBTENER);
                        Thread th_Obtener_RemesasAcumulados_Modelo_OBTENER = new Thread(delegado_Obtener_RemesasAcumulados_Modelo_OBTENER);
                        th_Obtener_RemesasAcumulados_Modelo_OBTENER.Start();
                    }
                    else
                    {
                        // Marking a skipped slot as done before the wait is what lets the polling
                        // loop end; if this line were missing, the loop would never exit for rows
                        // with no acumulado.
                        g_bol_Hilos_Terminados_Obtener[0] = true;
                    }

                    //SIEMPRE TIENE DATOS, NO HAY QUE HACER LAS COMPROABCIONES
                    ThreadStart delegado_Obtener_Vencimientos_Modelo_OBTENER = new ThreadStart(Obtener_Vencimientos_Modelo_OBTENER);
                    Thread th_Obtener_Vencimientos_Modelo_OBTENER = new Thread(delegado_Obtener_Vencimientos_Modelo_OBTENER);
                    // Slots 1 and 2 always get a thread. The vencimiento lookup and the pagos
                    // lookup by line id start without checking any id first.
                    th_Obtener_Vencimientos_Modelo_OBTENER.Start();


                    ThreadStart delegado_Obtener_COM_Pagos_PorRemesaLinea = new ThreadStart(Obtener_Pagos_Modelo_OBTENER);
                    Thread th_Obtener_COM_Pagos_PorRemesaLinea = new Thread(delegado_Obtener_COM_Pagos_PorRemesaLinea);
                    th_Obtener_COM_Pagos_PorRemesaLinea.Start();

                    // Slot 3 follows the same rule as slot 0: with no idCuentaBancariaSEPA_Pago,
                    // no thread starts and the flag is set directly.
                    if (g_dnm_Modelo_Obtener.idCuentaBancariaSEPA_Pago != null)
                    {
                        ThreadStart delegado_Obtener_CuentasBanacarias_Modelo_OBTENER = new ThreadStart(Obtener_CuentasBanacarias_Modelo_OBTENER);
                        Thread th_Obtener_CuentasBanacarias_Modelo_OBTENER = new Thread(delegado_Obtener_CuentasBanacarias_Modelo_OBTENER);
                        th_Obtener_CuentasBanacarias_Modelo_OBTENER.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[3] = true;
                    }

                    //COMPROBAR QUE TODOS LOS HILOS HAN TERMINADO
                    bool bol_TodosTerminados = false;
                    // Each pass starts by assuming all helpers are done, resets that at the first
                    // false flag, and then sleeps 10 ms. The sleep also runs on the pass that
                    // finds all four true, so Obtener waits at least 10 ms whenever helpers were
                    // started. A helper that never returns keeps this loop running.
                    while (!bol_TodosTerminados)
                    {
                        bol_TodosTerminados = true;
                        foreach (bool bol_terminado in g_bol_Hilos_Terminados_Obtener)
                        {
                            if (!bol_terminado)
                            {
                                bol_TodosTerminados = false;
                                break;
                            }
                        }
                        System.Threading.Thread.Sleep(10);
                    }
                }
            }
            catch (Control_Errores mdl_Control_Errores)
            {
                // Control_Errores passes up unchanged. Any other exception is wrapped once with
                // this method's location string. An exception thrown inside a helper thread never
                // reaches these catches; each helper handles its own.
                throw;
            }
            catch (Exception mdl_Exception)
            {
                // Wraps the underlying exception in Control_Errores together with the location
                // "COM_RemesasLinea_Datos/Obtener". Every other method here follows the same
                // pattern with its own location.
                throw new Control_Errores("", mdl_Exception, "COM_RemesasLinea_Datos/Obtener", true);
            }
            finally
            {

                //CERRAR CONEXION
                mdl_Selsaro_EntitiesTransaction.Database.Connection.Close();
                // Close and Dispose run on success and on error alike, so every call here opens
                // and releases its own connection and none is held between calls.
                mdl_Selsaro_EntitiesTransaction.Dispose();
            }

            // Returns the field rather than a local, so the caller receives the same object the
            // helper threads have just filled.
            return g_dnm_Modelo_Obtener;
        }

        /// <summary>
        /// Slot 0 helper: fetches the COM_RemesasAcumulados for idRemesaAcumulado through
        /// COM_RemesasAcumulados_Datos and attaches it to the row. A Control_Errores is swallowed,
        /// which leaves the property unset, and the flag is set in finally either way.
        /// </summary>
        private void Obtener_RemesasAcumulados_Modelo_OBTENER()
        {

            try
            {

                COM_RemesasAcumulados_Datos mdl_COM_RemesasAcumulados_Datos = new COM_RemesasAcumulados_Datos();
                g_dnm_Modelo_Obtener.COM_RemesasAcumulados = mdl_COM_RemesasAcumulados_Datos.Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idRemesaAcumulado);

            }


            catch (Control_Errores mdl_Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[0] = true;
            }
        }

        /// <summary>
        /// Slot 1 helper: loads the vencimiento for idVencimiento, passing false as the second
        /// argument, and stores it as COM_Vencimientos.
        /// </summary>
        private void Obtener_Vencimientos_Modelo_OBTENER()
        {

            try
            {

                COM_Vencimientos_Datos mdl_COM_Vencimientos_Datos = new COM_Vencimientos_Datos();
                g_dnm_Modelo_Obtener.COM_Vencimientos = mdl_COM_Vencimientos_Datos.Obtener_Modelo_Por_Id(g_dnm_Modelo_Obtener.idVencimiento,false);

            }
            catch (Control_Errores mdl_Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[1] = true;
            }
        }

        /// <summary>
        /// Slot 2 helper: loads every pago tied to this row's id into COM_Pagos, passing false as
        /// the second argument. Only a Control_Errores is caught here.
        /// </summary>
        private void Obtener_Pagos_Modelo_OBTENER()
        {

            try
            {

                COM_Pagos_Datos mdl_COM_Pagos_Datos = new COM_Pagos_Datos();
                g_dnm_Modelo_Obtener.COM_Pagos = mdl_COM_Pagos_Datos.Obtener_ModeloListado_Por_RemesaLinea(g_dnm_Modelo_Obtener.id, false);

            }
            catch (Control_Errores mdl_Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[2] = true;
            }
        }

        /// <summary>
        /// Slot 3 helper: reaches the bank-account loader by reflection instead of a compile-time
        /// reference. It loads the maestros DLL, builds the type name from Variables, creates the
        /// type with its parameterless constructor, and invokes a non-public instance method whose
        /// name also comes from Variables.
        /// </summary>
        private void Obtener_CuentasBanacarias_Modelo_OBTENER()
        {

            try
            {

                // The path is folder + "\\" + library + ".dll". For example, folder X and library
                // M load X\M.dll. The type name on the next line is then "M." followed by the
                // datos class name.
                Assembly a = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                Type c = a.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                object Instance = Activator.CreateInstance(c);
                // With BindingFlags.NonPublic | Instance, only a non-public instance method can
                // match; a public method with that name is not found. A null MethodInfo then makes
                // Invoke throw, and the catch-all below absorbs that.
                MethodInfo mtd_Obtener = Instance.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAECUENTASBANCARIASPAGOS_OBTENER, BindingFlags.NonPublic | BindingFlags.Instance);
                object[] arr_Param_Obtener_SEPA_Metodo = new object[1];
                // The invoked method receives exactly one argument, the row's
                // idCuentaBancariaSEPA_Pago. Obtener has already checked that it is not null
                // before starting this thread.
                arr_Param_Obtener_SEPA_Metodo[0] = g_dnm_Modelo_Obtener.idCuentaBancariaSEPA_Pago;
                // The result is cast directly. If the invoked method returns another type, the
                // cast throws and the account stays unset.
                g_dnm_Modelo_Obtener.MAE_CuentasBancariasSEPA_Pagos = (MAE_CuentasBancariasSEPA_Pagos)mtd_Obtener.Invoke(Instance, arr_Param_Obtener_SEPA_Metodo);

            }
            catch (Control_Errores mdl_Control_Errores)
            {
            }
            catch (Exception mdl_Exception)
            {
            }
            finally
            {
                // Unlike the other helpers, this one also catches every other exception. Any
                // loading, reflection or cast failure therefore still sets slot 3 and leaves
                // MAE_CuentasBancariasSEPA_Pagos unset.
                g_bol_Hilos_Terminados_Obtener[3] = true;
            }
        }


      



        /// <summary>
        /// Returns null for any filter, search field, company or year.
        /// </summary>
        public override Object Obtener_Registro_PorCampo(string _str_Filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual)
        {

            return null;
        }

        #endregion Consultas Obtener Modelo

        #region Consultas para Volcado

        /// <summary>
        /// Returns all non-deleted rows of one remesa header as volcado models, each with its
        /// Vencimiento attached. The list is kept in a field because the single helper thread reads
        /// the idVencimiento values from it. A header with no rows skips the thread and returns an
        /// empty list.
        /// </summary>
        public List<INTERNO_COM_RemesasLinea_Volcado_Modelo> Obtener_Volcado(long _lng_idRemesaCabecera)
        {


            Selsaro_Entities mdl_Selsaro_EntitiesTransaction = null;

            try
            {
                mdl_Selsaro_EntitiesTransaction = new Selsaro_Entities();
                mdl_Selsaro_EntitiesTransaction.Configuration.LazyLoadingEnabled = false;//NO HACER CONSULTAS JOIN
                // Every column is aliased to its own name, as in id=COM_RemesasLinea.id, so
                // SqlQuery maps it onto the matching property of
                // INTERNO_COM_RemesasLinea_Volcado_Modelo.
                var str_SQL = Constantes.Constantes.g_str_TAB + " SELECT id=COM_RemesasLinea.id,idRemesaCabecera=COM_RemesasLinea.idRemesaCabecera,idRemesaAcumulado=COM_RemesasLinea.idRemesaAcumulado,idVencimiento=COM_RemesasLinea.idVencimiento,idCuentaBancariaSEPA_Pago=COM_RemesasLinea.idCuentaBancariaSEPA_Pago,importe=COM_RemesasLinea.importe,bloqueado=COM_RemesasLinea.bloqueado,fechaBorrado=COM_RemesasLinea.fechaBorrado,fechaVencimiento=COM_RemesasLinea.fechaVencimiento,concepto=COM_RemesasLinea.concepto,tipoPago=COM_RemesasLinea.tipoPago,prioridad=COM_RemesasLinea.prioridad,gastos=COM_RemesasLinea.gastos,transferencia_MismoDia=COM_RemesasLinea.transferencia_MismoDia,tipoCheque=COM_RemesasLinea.tipoCheque,cruzado=COM_RemesasLinea.cruzado,carta=COM_RemesasLinea.carta,tipoEntrega=COM_RemesasLinea.tipoEntrega " +
                               Constantes.Constantes.g_str_TAB + " FROM COM_RemesasLinea " +
                               Constantes.Constantes.g_str_TAB + " WHERE COM_RemesasLinea.fechaBorrado IS null AND idRemesaCabecera=@idRemesaCabecera ";
                // The header id is bound as @idRemesaCabecera instead of being written into the
                // text.
                var lst_parametros = new[] { new SqlParameter("@idRemesaCabecera", _lng_idRemesaCabecera) };
                g_lst_INTERNO_COM_RemesasLinea_Volcado_Modelo = mdl_Selsaro_EntitiesTransaction.Database.SqlQuery<INTERNO_COM_RemesasLinea_Volcado_Modelo>(str_SQL, lst_parametros).ToList();

                // ToList returns an empty list rather than null when nothing matches. The Count
                // check then skips the thread, the wait and the pairing loop.
                if (g_lst_INTERNO_COM_RemesasLinea_Volcado_Modelo != null && g_lst_INTERNO_COM_RemesasLinea_Volcado_Modelo.Count > 0)
                {
                    //SE HACEN OTRAS CONSUTLTAS SI HAY QUE HEREDAR
                    for (int i = 0; i < g_int_TotalHilos_Modelo_Listado_VOLCADO; i++)
                    {
                        // Resets the single flag so that a value left true by an earlier call
                        // cannot end this wait before the helper runs.
                        g_bol_Hilos_Terminados_Modelo_Listado_VOLCADO[i] = false;
                    }


                    //SIEMPRE TIENE DATOS, NO HAY QUE HACER LAS COMPROABCIONES
                    ThreadStart delegado_Obtener_Vencimientos_Modelo_Listado_VOLCADO = new ThreadStart(Obtener_Vencimientos_Modelo_Listado_VOLCADO);
                    Thread th_Obtener_Vencimientos_Modelo_Listado_VOLCADO = new Thread(delegado_Obtener_Vencimientos_Modelo_Listado_VOLCADO);
                    // The vencimiento thread starts without any id check, because every row found
                    // has been given to it.
                    th_Obtener_Vencimientos_Modelo_Listado_VOLCADO.Start();

                    //COMPROBAR QUE TODOS LOS HILOS HAN TERMINADO
                    bool bol_TodosTerminados = false;
                    while (!bol_TodosTerminados)
                    {
                        bol_TodosTerminados = true;
                        foreach (bool bol_terminado in g_bol_Hilos_Terminados_Modelo_Listado_VOLCADO)
                        {
                            if (!bol_terminado)
                            {
                                bol_TodosTerminados = false;
                                break;
                            }
                        }
                        // Same polling as Obtener, but over a one-slot array, so it ends on the
                        // first pass after the helper's finally block runs.
                        System.Threading.Thread.Sleep(10);
                    }

                    //SEPARAMOS TODAS LAS LISTAS
                    foreach (var mdl_INTERNO_COM_RemesasLinea_Volcado_Modelo in g_lst_INTERNO_COM_RemesasLinea_Volcado_Modelo)
                    {

                        // Pairs each row with its vencimiento in memory by taking the first entry
                        // whose id equals the row's idVencimiento. For example, rows with
                        // idVencimiento 4, 4 and 9 and a fetched list {4, 9} give the first two
                        // rows the same vencimiento-4 object and the third row vencimiento 9. When
                        // the list is null or empty, Vencimiento stays unset.
                        if (g_lst_COM_Vencimientos_VOLCADO != null && g_lst_COM_Vencimientos_VOLCADO.Count > 0)
                        {
                            mdl_INTERNO_COM_RemesasLinea_Volcado_Modelo.Vencimiento = g_lst_COM_Vencimientos_VOLCADO.Where(m => m.id.Equals(mdl_INTERNO_COM_RemesasLinea_Volcado_Modelo.idVencimiento)).FirstOrDefault();
                        }
                    }
                }
            }
            catch (Control_Errores mdl_Control_Errores)
            {
                // A Control_Errores passes through unchanged; other exceptions are wrapped with
                // the Obtener_Volcado location.
                throw;
            }
            catch (Exception mdl_Exception)
            {
                throw new Control_Errores("", mdl_Exception, "COM_RemesasLinea_Datos/Obtener_Volcado", true);
            }
            finally
            {
                //CERRAR CONEXION
                mdl_Selsaro_EntitiesTransaction.Database.Connection.Close();
                mdl_Selsaro_EntitiesTransaction.Dispose();
            }

            return g_lst_INTERNO_COM_RemesasLinea_Volcado_Modelo;

        }


        /// <summary>
        /// Fetches the vencimientos for every row's idVencimiento in one call, passing false as the
        /// second argument. Duplicate ids are passed as they are, with no distinct step.
        /// </summary>
        private void Obtener_Vencimientos_Modelo_Listado_VOLCADO()
        {

            try
            {

                COM_Vencimientos_Datos mdl_COM_Vencimientos_Datos = new COM_Vencimientos_Datos();
                g_lst_COM_Vencimientos_VOLCADO = mdl_COM_Vencimientos_Datos.Obtener_ModeloListado_Por_Ids(g_lst_INTERNO_COM_RemesasLinea_Volcado_Modelo.Select(m => m.idVencimiento).ToList(),false);


            }
            catch (Control_Errores mdl_Control_Errores)
            {
            }
            finally
            {
                // Set in finally, so a failed lookup still releases the wait in Obtener_Volcado.
                g_bol_Hilos_Terminados_Modelo_Listado_VOLCADO[0] = true;
            }
        }

       



        #endregion Consultas para Volcado



        #region Consultas para Listado de un Modelo
        /// <summary>
        /// Narrows the shared listing query to one non-deleted row by id, runs it through
        /// Ejecutar_Consulta_Modelo_ParaListado, and returns the PARALISTADO model field that
        /// method sets. The result is null when the id is missing or deleted.
        /// </summary>
        public INTERNO_COM_RemesasLinea_Listado_Modelo Obtener_Registro_Para_Listado_Por_Id(long _lng_id)
        {
            try
            {

                // The WHERE is appended to the SELECT and LEFT JOIN text from
                // Obtener_Consulta_Para_Listado. The filter must use qualified names such as
                // COM_RemesasLinea.id because the joined tables also have id and fechaBorrado
                // columns.
                var str_SQL = this.Obtener_Consulta_Para_Listado() +
                              Constantes.Constantes.g_str_TAB + " WHERE COM_RemesasLinea.fechaBorrado  is null AND COM_RemesasLinea.id =@id ";
                List<SqlParameter> lst_parametros = new List<SqlParameter>();
                lst_parametros.Add(new SqlParameter("@id", _lng_id));
                // The parameter list is converted to object[] because
                // Ejecutar_Consulta_Modelo_ParaListado and SqlQuery take the parameters as an
                // array.
                object[] arr_parametros = lst_parametros.ToArray();
                this.Ejecutar_Consulta_Modelo_ParaListado(str_SQL, arr_parametros);

            }
            catch (Control_Errores mdl_Control_Errores)
            {
                throw;
            }
            catch (Exception mdl_Exception)
            {
                throw new Control_Errores("", mdl_Exception, "COM_RemesasLinea_Datos/Obtener_Registro_Para_Listado_Por_Id", true);
            }

            return g_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO;
        }

        /// <summary>
        /// Runs the given SQL and keeps the first row in the PARALISTADO model field. It then fills
        /// provider addresses, Listado_Pagos and Pago on up to three threads and waits for all of
        /// them. When no row comes back, none of that happens and the field is left null.
        /// </summary>
        private void Ejecutar_Consulta_Modelo_ParaListado(string _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities mdl_Selsaro_EntitiesTransaction = null;

            try
            {

                mdl_Selsaro_EntitiesTransaction = new Selsaro_Entities();
                mdl_Selsaro_EntitiesTransaction.Configuration.LazyLoadingEnabled = false;//NO HACER CONSULTAS JOIN
                // FirstOrDefault overwrites the field on every call, so a previous call's row
                // never leaks into this result.
                g_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO = mdl_Selsaro_EntitiesTransaction.Database.SqlQuery<INTERNO_COM_RemesasLinea_Listado_Modelo>(_str_SQL, _arr_Parametros).FirstOrDefault();
                if (g_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO != null)
                {

                    //SE HACEN OTRAS CONSUTLTAS SI HAY QUE HEREDAR
                    for (int i = 0; i < g_int_TotalHilos_Modelo_PARALISTADO; i++)
                    {
                        // All three flags start false on every call, and the branches below either
                        // start a thread or mark the slot done.
                        g_bol_Hilos_Terminados_Modelo_PARALISTADO[i] = false;
                    }

                    //AHORA VANOS A COMPROBAR LOS IDS, SI HAY, SE BUSCAN LOS DATOS Y LO COGEMOS.
                    if (g_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.idProveedor != null)
                    {
                        // Slot 0 runs only when the joined factura header supplied an idProveedor.
                        // Through the LEFT JOINs, a row with no vencimiento or no factura gets
                        // null there, and the slot is marked done directly.
                        ThreadStart delegado_Obtener_Direcciones_Proveedor_Modelo_ParaListado = new ThreadStart(Obtener_Direcciones_Proveedor_Modelo_ParaListado);
                        Thread th_Obtener_Direcciones_Proveedor_Modelo_ParaListado = new Thread(delegado_Obtener_Direcciones_Proveedor_Modelo_ParaListado);
                        th_Obtener_Direcciones_Proveedor_Modelo_ParaListado.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Modelo_PARALISTADO[0] = true;
                    }

                    // Slot 1 always runs: Listado_Pagos is requested for the row's idVencimiento
                    // together with its idPago, which may be null.
                    ThreadStart delegado_Obtener_ListadoPagos_Modelo_ParaListado = new ThreadStart(Obtener_ListadoPagos_Modelo_ParaListado);
                    Thread th_Obtener_ListadoPagos_Modelo_ParaListado = new Thread(delegado_Obtener_ListadoPagos_Modelo_ParaListado);
                    th_Obtener_ListadoPagos_Modelo_ParaListado.Start();


                    // Slot 2: the single Pago is loaded only when idPago has a value, because its
                    // helper reads idPago.Value.
                    if (g_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.idPago != null)
                    {
                        ThreadStart delegado_Obtener_Pagos_Modelo_ParaListado = new ThreadStart(Obtener_Pagos_Modelo_ParaListado);
                        Thread th_Obtener_Pagos_Modelo_ParaListado = new Thread(delegado_Obtener_Pagos_Modelo_ParaListado);
                        th_Obtener_Pagos_Modelo_ParaListado.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Modelo_PARALISTADO[2] = true;
                    }



                    //COMPROBAR QUE TODOS LOS HILOS HAN TERMINADO
                    bool bol_TodosTerminados = false;
                    // The wait ends once all three slots are true, whether they were set by a
                    // helper's finally or by an else branch above.
                    while (!bol_TodosTerminados)
                    {
                        bol_TodosTerminados = true;
                        foreach (bool bol_terminado in g_bol_Hilos_Terminados_Modelo_PARALISTADO)
                        {
                            if (!bol_terminado)
                            {
                                bol_TodosTerminados = false;
                                break;
                            }
                        }
                        System.Threading.Thread.Sleep(10);
                    }


                }
            }
            catch (Control_Errores mdl_Control_Errores)
            {
                throw;
            }
            catch (Exception mdl_Exception)
            {
                throw new Control_Errores("", mdl_Exception, "COM_RemesasLinea_Datos/Ejecutar_Consulta_Modelo_ParaListado", true);
            }
            finally
            {

                //CERRAR CONEXION
                mdl_Selsaro_EntitiesTransaction.Database.Connection.Close();
                mdl_Selsaro_EntitiesTransaction.Dispose();
            }
        }

        /// <summary>
        /// Fetches every address of the row's provider and copies the first of each tipoDireccion
        /// into flat FacturaCabecera_Proveedor_* properties. Fiscal copies the full street detail
        /// plus the five GEN_* objects. Facturación and envío copy only nombreVia, codigoPostal and
        /// the GEN_* objects. When a type has no address, its properties keep the values the query
        /// returned.
        /// </summary>
        private void Obtener_Direcciones_Proveedor_Modelo_ParaListado()
        {

            try
            {
                // The .Value here is reached only because the thread is started after idProveedor
                // was checked for null.
                List<GEN_Direcciones> lst_Direcciones = Datos_Generales.GEN_Direcciones_Obtener_Modelo_Listado_Por_IdProveedor(g_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.idProveedor.Value);

                if (lst_Direcciones != null && lst_Direcciones.Count > 0)
                {

                    // FirstOrDefault keeps only the first match, so a provider with two fiscal
                    // addresses shows whichever one the call returned first.
                    var mdl_GEN_Direccion_FISCAL_PROVEEDOR = lst_Direcciones.Where(m => m.tipoDireccion.Equals(Variables.G_STR_TIPODIRECCION_FISCAL)).FirstOrDefault();
                    if (mdl_GEN_Direccion_FISCAL_PROVEEDOR != null)
                    {
                        g_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFiscal_Nombrevia = mdl_GEN_Direccion_FISCAL_PROVEEDOR.nombreVia;
                        g_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFiscal_CodigoPostal = mdl_GEN_Direccion_FISCAL_PROVEEDOR.codigoPostal;
                        g_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFiscal_NumeroCasa = mdl_GEN_Direccion_FISCAL_PROVEEDOR.numeroCasa;
                        g_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFiscal_Bloque = mdl_GEN_Direccion_FISCAL_PROVEEDOR.bloque;
                        g_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFiscal_Portal = mdl_GEN_Direccion_FISCAL_PROVEEDOR.portal;
                        g_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFiscal_Escalera = mdl_GEN_Direccion_FISCAL_PROVEEDOR.escalera;
                        g_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFiscal_Planta = mdl_GEN_Direccion_FISCAL_PROVEEDOR.planta;
                        g_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFiscal_Puerta = mdl_GEN_Direccion_FISCAL_PROVEEDOR.puerta;
                        // GEN_Paises, GEN_Provincias, GEN_Municipios, GEN_Poblaciones and
                        // GEN_TiposVias are copied as the objects attached to the address, not as
                        // text, so they hold whatever the address lookup attached.
                        g_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFiscal_Pais = mdl_GEN_Direccion_FISCAL_PROVEEDOR.GEN_Paises;
                        g_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFiscal_Provincia = mdl_GEN_Direccion_FISCAL_PROVEEDOR.GEN_Provincias;
                        g_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFiscal_Municipio = mdl_GEN_Direccion_FISCAL_PROVEEDOR.GEN_Municipios;
                        g_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFiscal_Poblacion = mdl_GEN_Direccion_FISCAL_PROVEEDOR.GEN_Poblaciones;
                        g_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFiscal_TipoVia = mdl_GEN_Direccion_FISCAL_PROVEEDOR.GEN_TiposVias;
                    }

                    var mdl_GEN_Direccion_FACTURACION_PROVEEDOR = lst_Direcciones.Where(m => m.tipoDireccion.Equals(Variables.G_STR_TIPODIRECCION_FACTURACION)).FirstOrDefault();
                    if (mdl_GEN_Direccion_FACTURACION_PROVEEDOR != null)
                    {
                        // For facturación and envío, nombreVia is written into the _Direccion
                        // property; only the fiscal block has a _Nombrevia property.
                        g_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFacturacion_Direccion = mdl_GEN_Direccion_FACTURACION_PROVEEDOR.nombreVia;
                        g_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFacturacion_CodigoPostal = mdl_GEN_Direccion_FACTURACION_PROVEEDOR.codigoPostal;
                        g_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFacturacion_Pais = mdl_GEN_Direccion_FACTURACION_PROVEEDOR.GEN_Paises;
                        g_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFacturacion_Provincia = mdl_GEN_Direccion_FACTURACION_PROVEEDOR.GEN_Provincias;
                        g_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFacturacion_Municipio = mdl_GEN_Direccion_FACTURACION_PROVEEDOR.GEN_Municipios;
                        g_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFacturacion_Poblacion = mdl_GEN_Direccion_FACTURACION_PROVEEDOR.GEN_Poblaciones;
                        g_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFacturacion_TipoVia = mdl_GEN_Direccion_FACTURACION_PROVEEDOR.GEN_TiposVias;
                    }

                    var mdl_GEN_Direccion_ENVIO_PROVEEDOR = lst_Direcciones.Where(m => m.tipoDireccion.Equals(Variables.G_STR_TIPODIRECCION_ENVIO)).FirstOrDefault();
                    if (mdl_GEN_Direccion_ENVIO_PROVEEDOR != null)
                    {
                        g_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionEnvio_Direccion = mdl_GEN_Direccion_ENVIO_PROVEEDOR.nombreVia;
                        g_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionEnvio_CodigoPostal = mdl_GEN_Direccion_ENVIO_PROVEEDOR.codigoPostal;
                        g_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionEnvio_Pais = mdl_GEN_Direccion_ENVIO_PROVEEDOR.GEN_Paises;
                        g_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionEnvio_Provincia = mdl_GEN_Direccion_ENVIO_PROVEEDOR.GEN_Provincias;
                        g_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionEnvio_Municipio = mdl_GEN_Direccion_ENVIO_PROVEEDOR.GEN_Municipios;
                        g_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionEnvio_Poblacion = mdl_GEN_Direccion_ENVIO_PROVEEDOR.GEN_Poblaciones;
                        g_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionEnvio_TipoVia = mdl_GEN_Direccion_ENVIO_PROVEEDOR.GEN_TiposVias;
                    }




                }

            }


            catch (Control_Errores mdl_Control_Errores)
            {
            }
            finally
            {
                // Set in finally, so a Control_Errores from the address lookup still lets the
                // caller's wait finish, with the address fields left as they were.
                g_bol_Hilos_Terminados_Modelo_PARALISTADO[0] = true;
            }
        }

        /// <summary>
        /// Slot 1 helper: assigns Listado_Pagos from
        /// COM_Pagos_Datos.Obtener_ModeloListado_Por_VencimientoPago, using the row's idVencimiento
        /// and idPago.
        /// </summary>
        private void Obtener_ListadoPagos_Modelo_ParaListado()
        {
            try
            {
                COM_Pagos_Datos mdl_COM_Pagos_Datos = new COM_Pagos_Datos();
                g_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.Listado_Pagos = mdl_COM_Pagos_Datos.Obtener_ModeloListado_Por_VencimientoPago(g_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.idVencimiento, g_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.idPago);



            }
            catch (Control_Errores mdl_Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Modelo_PARALISTADO[1] = true;
            }
        }

        /// <summary>
        /// Slot 2 helper: loads one pago by idPago, passing false as the second argument, and
        /// stores it as Pago. The .Value relies on the null check made before the thread was
        /// started.
        /// </summary>
        private void Obtener_Pagos_Modelo_ParaListado()
        {
            try
            {

                COM_Pagos_Datos mdl_COM_Pagos_Datos = new COM_Pagos_Datos();
                g_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.Pago = mdl_COM_Pagos_Datos.Obtener_Modelo_Por_Id(g_mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.idPago.Value,false);
               

            }
            catch (Control_Errores mdl_Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Modelo_PARALISTADO[2] = true;
            }
        }






        #endregion Consultas para Listado de un modelo


        #region Consultas para Listado de un Listado
        /// <summary>
        /// Returns every non-deleted row of one remesa header with addresses, Pago and
        /// Listado_Pagos filled. An empty header gives an empty list. The list returned is the
        /// PARALISTADO list field itself.
        /// </summary>
        public List<INTERNO_COM_RemesasLinea_Listado_Modelo> Obtener_Registros_Para_Listado_Por_RemesaCabecera(long _lng_idRemesaCabecera)
        {

            try
            {

                var str_SQL = this.Obtener_Consulta_Para_Listado() +
                              Constantes.Constantes.g_str_TAB + " WHERE COM_RemesasLinea.fechaBorrado is null and COM_RemesasLinea.idRemesaCabecera=@idRemesaCabecera ";
                // A SqlParameter[] is passed where object[] is expected; C# array covariance lets
                // that conversion happen implicitly.
                var lst_parametros = new[] { new SqlParameter("@idRemesaCabecera", _lng_idRemesaCabecera) };
                this.Ejecutar_Consulta_Modelo_Listado_PARALISTADO(str_SQL, lst_parametros);

            }
            catch (Control_Errores mdl_Control_Errores)
            {
                throw;
            }
            catch (Exception mdl_Exception)
            {
                throw new Control_Errores("", mdl_Exception, "COM_RemesasLinea_Datos/Obtener_Registros_Para_Listado_Por_RemesaCabecera", true);
            }

            return g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO;
        }

        /// <summary>
        /// List version of the listing load. It runs one query for all rows, then three batch
        /// lookups in parallel, then an in-memory pass that gives each row its own addresses and
        /// pagos. The number of helper queries stays the same however many rows the header has.
        /// </summary>
        private void Ejecutar_Consulta_Modelo_Listado_PARALISTADO(string _str_SQL, object[] _arr_Parametros)
        {
            Selsaro_Entities mdl_Selsaro_EntitiesTransaction = null;

            try
            {

                mdl_Selsaro_EntitiesTransaction = new Selsaro_Entities();
                mdl_Selsaro_EntitiesTransaction.Configuration.LazyLoadingEnabled = false;//NO HACER CONSULTAS JOIN
                // ToList never returns null, so an empty header reaches the Count check below with
                // zero rows and skips every helper.
                g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO = mdl_Selsaro_EntitiesTransaction.Database.SqlQuery<INTERNO_COM_RemesasLinea_Listado_Modelo>(_str_SQL, _arr_Parametros).ToList();
                if (g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO != null && g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.Count > 0)
                {

                    //SE HACEN OTRAS CONSUTLTAS SI HAY QUE HEREDAR
                    for (int i = 0; i < g_int_TotalHilos_Modelo_Listado_PARALISTADO; i++)
                    {
                        g_bol_Hilos_Terminados_Modelo_Listado_PARALISTADO[i] = false;
                    }

                    // All three helpers start unconditionally. The address helper itself skips its
                    // queries when no row has a provider.
                    ThreadStart delegado_Obtener_Direcciones_Proveedor_Modelo_Listado_PARALISTADO = new ThreadStart(Obtener_Direcciones_Proveedor_Modelo_Listado_PARALISTADO);
                    Thread th_Obtener_Direcciones_Proveedor_Modelo_Listado_PARALISTADO = new Thread(delegado_Obtener_Direcciones_Proveedor_Modelo_Listado_PARALISTADO);
                    th_Obtener_Direcciones_Proveedor_Modelo_Listado_PARALISTADO.Start();

                    ThreadStart delegado_Obtener_Pagos_Modelo_Listado_PARALISTADO = new ThreadStart(Obtener_Pagos_Modelo_Listado_PARALISTADO);
                    Thread th_Obtener_Pagos_Modelo_Listado_PARALISTADO = new Thread(delegado_Obtener_Pagos_Modelo_Listado_PARALISTADO);
                    th_Obtener_Pagos_Modelo_Listado_PARALISTADO.Start();

                    ThreadStart delegado_Obtener_Pago_PorVencimiento_Listado_PARALISTADO = new ThreadStart(Obtener_Pago_PorVencimiento_Listado_PARALISTADO);
                    Thread th_Obtener_Pago_PorVencimiento_Listado_PARALISTADO = new Thread(delegado_Obtener_Pago_PorVencimiento_Listado_PARALISTADO);
                    th_Obtener_Pago_PorVencimiento_Listado_PARALISTADO.Start();

                    //COMPROBAR QUE TODOS LOS HILOS HAN TERMINADO
                    bool bol_TodosTerminados = false;
                    // The wait ends only after all three batch lists have been assigned or their
                    // helpers have failed, because the pairing pass below reads all of them.
                    while (!bol_TodosTerminados)
                    {
                        bol_TodosTerminados = true;
                        foreach (bool bol_terminado in g_bol_Hilos_Terminados_Modelo_Listado_PARALISTADO)
                        {
                            if (!bol_terminado)
                            {
                                bol_TodosTerminados = false;
                                break;
                            }
                        }
                        System.Threading.Thread.Sleep(10);
                    }

                    //SEPARAMOS TODAS LAS LISTAS
                    foreach (var mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO in g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO)
                    {
                        // Address matching runs only for rows with an idProveedor; other rows keep
                        // the null provider fields from the query.
                        if (mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.idProveedor != null)
                        {
                            if (g_lst_GEN_Direccion_FISCAL_PROVEEDOR_PARALISTADO != null && g_lst_GEN_Direccion_FISCAL_PROVEEDOR_PARALISTADO.Count > 0)
                            {
                                // For each address type, the first address whose idProveedor
                                // equals the row's is copied. For example, rows for providers 3, 3
                                // and 8 give both provider-3 rows identical fiscal fields and the
                                // provider-8 row its own. A provider with no address of a type
                                // leaves that block untouched.
                                var mdl_GEN_Direccion_FISCAL_PROVEEDOR = g_lst_GEN_Direccion_FISCAL_PROVEEDOR_PARALISTADO.Where(m => m.idProveedor != null && m.idProveedor.Value.Equals(mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.idProveedor.Value)).FirstOrDefault();
                                if (mdl_GEN_Direccion_FISCAL_PROVEEDOR != null)
                                {
                                    mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFiscal_Nombrevia = mdl_GEN_Direccion_FISCAL_PROVEEDOR.nombreVia;
                                    mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFiscal_CodigoPostal = mdl_GEN_Direccion_FISCAL_PROVEEDOR.codigoPostal;
                                    mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFiscal_NumeroCasa = mdl_GEN_Direccion_FISCAL_PROVEEDOR.numeroCasa;
                                    mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFiscal_Bloque = mdl_GEN_Direccion_FISCAL_PROVEEDOR.bloque;
                                    mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFiscal_Portal = mdl_GEN_Direccion_FISCAL_PROVEEDOR.portal;
                                    mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFiscal_Escalera = mdl_GEN_Direccion_FISCAL_PROVEEDOR.escalera;
                                    mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFiscal_Planta = mdl_GEN_Direccion_FISCAL_PROVEEDOR.planta;
                                    mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFiscal_Puerta = mdl_GEN_Direccion_FISCAL_PROVEEDOR.puerta;
                                    mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFiscal_Pais = mdl_GEN_Direccion_FISCAL_PROVEEDOR.GEN_Paises;
                                    mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFiscal_Provincia = mdl_GEN_Direccion_FISCAL_PROVEEDOR.GEN_Provincias;
                                    mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFiscal_Municipio = mdl_GEN_Direccion_FISCAL_PROVEEDOR.GEN_Municipios;
                                    mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFiscal_Poblacion = mdl_GEN_Direccion_FISCAL_PROVEEDOR.GEN_Poblaciones;
                                    mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFiscal_TipoVia = mdl_GEN_Direccion_FISCAL_PROVEEDOR.GEN_TiposVias;
                                }
                            }

                            if (g_lst_GEN_Direccion_FACTURACION_PROVEEDOR_PARALISTADO != null && g_lst_GEN_Direccion_FACTURACION_PROVEEDOR_PARALISTADO.Count > 0)
                            {
                                // The m.idProveedor != null guard skips addresses with no provider
                                // before .Value is read; the row's own .Value is reached only
                                // inside the idProveedor check above.
                                var mdl_GEN_Direccion_FACTURACION_PROVEEDOR = g_lst_GEN_Direccion_FACTURACION_PROVEEDOR_PARALISTADO.Where(m => m.idProveedor != null && m.idProveedor.Value.Equals(mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.idProveedor.Value)).FirstOrDefault();
                                if (mdl_GEN_Direccion_FACTURACION_PROVEEDOR != null)
                                {
                                    mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFacturacion_Direccion = mdl_GEN_Direccion_FACTURACION_PROVEEDOR.nombreVia;
                                    mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFacturacion_CodigoPostal = mdl_GEN_Direccion_FACTURACION_PROVEEDOR.codigoPostal;
                                    mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFacturacion_Pais = mdl_GEN_Direccion_FACTURACION_PROVEEDOR.GEN_Paises;
                                    mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFacturacion_Provincia = mdl_GEN_Direccion_FACTURACION_PROVEEDOR.GEN_Provincias;
                                    mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFacturacion_Municipio = mdl_GEN_Direccion_FACTURACION_PROVEEDOR.GEN_Municipios;
                                    mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFacturacion_Poblacion = mdl_GEN_Direccion_FACTURACION_PROVEEDOR.GEN_Poblaciones;
                                    mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionFacturacion_TipoVia = mdl_GEN_Direccion_FACTURACION_PROVEEDOR.GEN_TiposVias;
                                }
                            }

                            if (g_lst_GEN_Direccion_ENVIO_PROVEEDOR_PARALISTADO != null && g_lst_GEN_Direccion_ENVIO_PROVEEDOR_PARALISTADO.Count > 0)
                            {
                                var mdl_GEN_Direccion_ENVIO_PROVEEDOR = g_lst_GEN_Direccion_ENVIO_PROVEEDOR_PARALISTADO.Where(m => m.idProveedor != null && m.idProveedor.Value.Equals(mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.idProveedor.Value)).FirstOrDefault();
                                if (mdl_GEN_Direccion_ENVIO_PROVEEDOR != null)
                                {
                                    mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionEnvio_Direccion = mdl_GEN_Direccion_ENVIO_PROVEEDOR.nombreVia;
                                    mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionEnvio_CodigoPostal = mdl_GEN_Direccion_ENVIO_PROVEEDOR.codigoPostal;
                                    mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionEnvio_Pais = mdl_GEN_Direccion_ENVIO_PROVEEDOR.GEN_Paises;
                                    mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionEnvio_Provincia = mdl_GEN_Direccion_ENVIO_PROVEEDOR.GEN_Provincias;
                                    mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionEnvio_Municipio = mdl_GEN_Direccion_ENVIO_PROVEEDOR.GEN_Municipios;
                                    mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionEnvio_Poblacion = mdl_GEN_Direccion_ENVIO_PROVEEDOR.GEN_Poblaciones;
                                    mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.FacturaCabecera_Proveedor_DireccionEnvio_TipoVia = mdl_GEN_Direccion_ENVIO_PROVEEDOR.GEN_TiposVias;
                                }
                            }
                        }

                        // Pago is the first pago in the by-line list whose idRemesaLinea equals
                        // this row's id. For example, row id 10 with idVencimiento 4, pago A
                        // (idRemesaLinea 10) in the first list, and B and C (idVencimiento 4) in
                        // the second give Pago = A and Listado_Pagos = [B, C].
                        if (g_lst_COM_Pagos_idRemesaLinea_PARALISTADO != null && g_lst_COM_Pagos_idRemesaLinea_PARALISTADO.Count > 0)
                        {
                            mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.Pago = g_lst_COM_Pagos_idRemesaLinea_PARALISTADO.Where(m => m.idRemesaLinea == mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.id).FirstOrDefault();
                        }

                        if (g_lst_COM_Pagos_idNominaVencimiento_PARALISTADO != null && g_lst_COM_Pagos_idNominaVencimiento_PARALISTADO.Count > 0)
                        {
                            // Whenever the by-vencimiento list is non-empty, each row gets its own
                            // new list, possibly empty. When that list is null or empty,
                            // Listado_Pagos is not assigned at all.
                            mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.Listado_Pagos = g_lst_COM_Pagos_idNominaVencimiento_PARALISTADO.Where(m => m.idVencimiento == mdl_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.idVencimiento).ToList();
                        }
                    }
                }
            }
            catch (Control_Errores mdl_Control_Errores)
            {
                throw;
            }
            catch (Exception mdl_Exception)
            {
                throw new Control_Errores("", mdl_Exception, "COM_RemesasLinea_Datos/Ejecutar_Consulta_Modelo_Listado_PARALISTADO", true);
            }
            finally
            {

                //CERRAR CONEXION
                mdl_Selsaro_EntitiesTransaction.Database.Connection.Close();
                mdl_Selsaro_EntitiesTransaction.Dispose();
            }
        }

        /// <summary>
        /// Slot 0 helper: collects the idProveedor of every row that has one, duplicates included.
        /// It then runs three address lookups, one per tipoDireccion, each with five true
        /// arguments. When no row has a provider, none of the lookups run and the three lists are
        /// not reassigned.
        /// </summary>
        private void Obtener_Direcciones_Proveedor_Modelo_Listado_PARALISTADO()
        {
            try
            {
                List<long> lst_idsProveedor = g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.Where(m => m.idProveedor != null).Select(m => m.idProveedor.Value).ToList();

                if (lst_idsProveedor != null && lst_idsProveedor.Count > 0)
                {
                    // Each call returns the addresses of one type for all listed providers, so the
                    // pairing pass can search a single list per type.
                    g_lst_GEN_Direccion_FISCAL_PROVEEDOR_PARALISTADO = Datos_Generales.GEN_Direcciones_Obtener_Modelo_Listado_Por_IdsProveedorTipoDireccion(lst_idsProveedor, Variables.G_STR_TIPODIRECCION_FISCAL, true, true, true, true, true);
                    g_lst_GEN_Direccion_FACTURACION_PROVEEDOR_PARALISTADO = Datos_Generales.GEN_Direcciones_Obtener_Modelo_Listado_Por_IdsProveedorTipoDireccion(lst_idsProveedor, Variables.G_STR_TIPODIRECCION_FACTURACION, true, true, true, true, true);
                    g_lst_GEN_Direccion_ENVIO_PROVEEDOR_PARALISTADO = Datos_Generales.GEN_Direcciones_Obtener_Modelo_Listado_Por_IdsProveedorTipoDireccion(lst_idsProveedor, Variables.G_STR_TIPODIRECCION_ENVIO, true, true, true, true, true);
                }
            }
            catch (Control_Errores mdl_Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Modelo_Listado_PARALISTADO[0] = true;
            }
        }

        /// <summary>
        /// Slot 1 helper: loads in one call all pagos whose remesa line is any of the listed row
        /// ids, passing false as the last argument.
        /// </summary>
        private void Obtener_Pagos_Modelo_Listado_PARALISTADO()
        {
            try
            {
                COM_Pagos_Datos mdl_COM_Pagos_Datos = new COM_Pagos_Datos();
                g_lst_COM_Pagos_idRemesaLinea_PARALISTADO = mdl_COM_Pagos_Datos.Obtener_ModeloListado_Por_IdsRemesaLinea(g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.Select(x => x.id).ToList(), false);
            }
            catch (Control_Errores mdl_Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Modelo_Listado_PARALISTADO[1] = true;
            }
        }

        /// <summary>
        /// Slot 2 helper: loads in one call all pagos for the rows' idVencimiento values, passing
        /// false as the last argument.
        /// </summary>
        private void Obtener_Pago_PorVencimiento_Listado_PARALISTADO()
        {
            try
            {
                COM_Pagos_Datos mdl_COM_Pagos_Datos = new COM_Pagos_Datos();
                g_lst_COM_Pagos_idNominaVencimiento_PARALISTADO = mdl_COM_Pagos_Datos.Obtener_ModeloListado_Por_IdsVencimiento(g_lst_INTERNO_COM_RemesasLinea_Listado_Modelo_PARALISTADO.Select(x => x.idVencimiento).ToList(), false);
            }
            catch (Control_Errores mdl_Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Modelo_Listado_PARALISTADO[2] = true;
            }
        }

        /// <summary>
        /// Shared SELECT for both listing paths. It has no WHERE, so callers append their own
        /// filter. The joins go from the row to its vencimiento, then to the factura header, then
        /// to empresa and proveedor, and separately from the row to its SEPA pago bank account. All
        /// joins are LEFT, so a row is kept when a related record is missing, and those columns
        /// come back null.
        /// </summary>
        private string Obtener_Consulta_Para_Listado()
        {
            // Aliases such as FacturaCabecera_Proveedor_CIF must match properties of
            // INTERNO_COM_RemesasLinea_Listado_Modelo, because SqlQuery maps columns by name. Note
            // that GEN_Empresas.razonSocial feeds FacturaCabecera_Empresa_Descripcion and
            // COM_Vencimientos.observaciones feeds Vencimiento_Descripcion. Related fechaBorrado
            // values come back as columns and are not filtered.
            return Constantes.Constantes.g_str_TAB + " SELECT id=COM_RemesasLinea.id,idRemesaCabecera=COM_RemesasLinea.idRemesaCabecera,idRemesaAcumulado=COM_RemesasLinea.idRemesaAcumulado,idVencimiento=COM_RemesasLinea.idVencimiento,idCuentaBancariaSEPA_Pago=COM_RemesasLinea.idCuentaBancariaSEPA_Pago,importe=COM_RemesasLinea.importe,bloqueado=COM_RemesasLinea.bloqueado,fechaBorrado=COM_RemesasLinea.fechaBorrado,fechaVencimiento=COM_RemesasLinea.fechaVencimiento,concepto=COM_RemesasLinea.concepto,tipoPago=COM_RemesasLinea.tipoPago,prioridad=COM_RemesasLinea.prioridad,gastos=COM_RemesasLinea.gastos,transferencia_MismoDia=COM_RemesasLinea.transferencia_MismoDia,tipoCheque=COM_RemesasLinea.tipoCheque,cruzado=COM_RemesasLinea.cruzado,carta=COM_RemesasLinea.carta,tipoEntrega=COM_RemesasLinea.tipoEntrega,FacturaCabecera_Id=COM_FacturasCabecera.id,FacturaCabecera_NumeroFactura=COM_FacturasCabecera.numeroFactura,FacturaCabecera_Fecha=COM_FacturasCabecera.fecha,FacturaCabecera_Total=COM_FacturasCabecera.total,idProveedor=COM_FacturasCabecera.idProveedor,FacturaCabecera_Proveedor_Codigo=MAE_Proveedores.codigo,FacturaCabecera_Proveedor_CIF=MAE_Proveedores.cif,FacturaCabecera_Proveedor_RazonSocial=MAE_Proveedores.razonSocial,FacturaCabecera_Proveedor_FechaBorrado=MAE_Proveedores.fechaBorrado,FacturaCabecera_Empresa_Codigo=GEN_Empresas.codigo,FacturaCabecera_Empresa_Descripcion=GEN_Empresas.razonSocial,FacturaCabecera_Empresa_FechaBorrado=GEN_Empresas.fechaBorrado,Vencimiento_Fecha=COM_Vencimientos.fechaVencimiento,Vencimiento_Codigo=COM_Vencimientos.codigo,Vencimiento_Descripcion=COM_Vencimientos.observaciones,Vencimiento_FechaBorrado=COM_Vencimientos.fechaBorrado,Vencimiento_Importe=COM_Vencimientos.importe,CuentaBancaria_IBAN=MAE_CuentasBancariasSEPA_Pagos.iban,CuentaBancaria_PorDefecto=MAE_CuentasBancariasSEPA_Pagos.porDefecto,CuentaBancaria_BicSwift=MAE_CuentasBancariasSEPA_Pagos.bicSwift,CuentaBancaria_Descripcion=MAE_CuentasBancariasSEPA_Pagos.descripcion,CuentaBancaria_FechaBorrado=MAE_CuentasBancariasSEPA_Pagos.fechaBorrado " +
                              Constantes.Constantes.g_str_TAB + " FROM COM_RemesasLinea" +
                              Constantes.Constantes.g_str_TAB + " LEFT JOIN COM_Vencimientos ON COM_RemesasLinea.idVencimiento = COM_Vencimientos.id" +
                              Constantes.Constantes.g_str_TAB + " LEFT JOIN COM_FacturasCabecera ON COM_Vencimientos.idFacturaCabecera = COM_FacturasCabecera.id" +
                              Constantes.Constantes.g_str_TAB + " LEFT JOIN GEN_Empresas ON COM_FacturasCabecera.idEmpresa = GEN_Empresas.id" +
                              Constantes.Constantes.g_str_TAB + " LEFT JOIN MAE_Proveedores ON COM_FacturasCabecera.idProveedor = MAE_Proveedores.id" +
                              Constantes.Constantes.g_str_TAB + " LEFT JOIN MAE_CuentasBancariasSEPA_Pagos ON COM_RemesasLinea.idCuentaBancariaSEPA_Pago = MAE_CuentasBancariasSEPA_Pagos.id";
        }



        #endregion Consultas para Listado de un Listado



        #region Consultas Generales
        /// <summary>
        /// Reports whether any COM_RemesasLinea row uses the given SEPA pago bank account. An
        /// _lng_id of -1 or lower drops the id condition and checks the whole table; 0 or more
        /// checks only that row. There is no fechaBorrado condition, so soft-deleted rows also
        /// count.
        /// </summary>
        public bool Hay_RemesasLineas_Relacionadas_CuentaBancaria_SEPA_Pago(long _lng_id, long _lng_idCuentaBancaria_SEPA_Pago)
        {
            Selsaro_Entities mdl_Selsaro_EntitiesTransaction = null;
            bool bol_Existe = false;

            try
            {

                mdl_Selsaro_EntitiesTransaction = new Selsaro_Entities();
                mdl_Selsaro_EntitiesTransaction.Configuration.LazyLoadingEnabled = false;//NO HACER CONSULTAS JOIN

                // The two longs are written into the SQL as text. For example, (-1, 7) gives '( 1
                // = 1 ) AND idCuentaBancariaSEPA_Pago=7', and (12, 7) gives '( id=12 ) AND
                // idCuentaBancariaSEPA_Pago=7'.
                var str_SQL = Constantes.Constantes.g_str_TAB + " SELECT id FROM COM_RemesasLinea WHERE " +
                                                                      " ( " +
                                                                         ((_lng_id > -1) ? "id=" + _lng_id : " 1 = 1 ") +
                                                                      " ) " +
                                                                      " AND idCuentaBancariaSEPA_Pago=" + _lng_idCuentaBancaria_SEPA_Pago;

                // FirstOrDefault on Int64? yields null when no row matches. Only a found id above
                // 0 counts as a match.
                Int64? lng_idEncontrado = mdl_Selsaro_EntitiesTransaction.Database.SqlQuery<Int64?>(str_SQL).FirstOrDefault();
                if (lng_idEncontrado != null && lng_idEncontrado > 0)
                {
                    bol_Existe = true;
                }

            }
            catch (Exception mdl_Exception)
            {
                // This method has no separate Control_Errores catch, so every exception raised
                // here, of any type, is wrapped with this location.
                throw new Control_Errores("", mdl_Exception, "COM_RemesasLinea_Datos/Hay_RemesasLineas_Relacionadas_CuentaBancaria_SEPA_Pago", true);
            }
            finally
            {
                mdl_Selsaro_EntitiesTransaction.Database.Connection.Close();
                mdl_Selsaro_EntitiesTransaction.Dispose();
            }


            return bol_Existe;
        }


        /// <summary>
        /// Sums importe over the header's non-deleted rows. SQL SUM over zero rows returns NULL,
        /// which arrives as a null decimal? and leaves the result at 0. For example, rows of 100.50
        /// and 20 return 120.50.
        /// </summary>
        public decimal Obtener_ImporteTotal_Por_RemesaCabecera(long _lng_idRemesaCabecera)
        {
            Selsaro_Entities mdl_Selsaro_EntitiesTransaction = null;
            decimal dcm_Importe = 0;

            try
            {

                mdl_Selsaro_EntitiesTransaction = new Selsaro_Entities();
                mdl_Selsaro_EntitiesTransaction.Configuration.LazyLoadingEnabled = false;//NO HACER CONSULTAS JOIN

                var str_SQL = Constantes.Constantes.g_str_TAB + " SELECT sum(COM_RemesasLinea.importe) as total FROM COM_RemesasLinea WHERE " +
                                                                      " COM_RemesasLinea.fechaBorrado IS null AND COM_RemesasLinea.idRemesaCabecera=@idRemesaCabecera ";
                var lst_parametros = new[]{new SqlParameter("@idRemesaCabecera",_lng_idRemesaCabecera)};
                decimal? dcm_Encontrado = mdl_Selsaro_EntitiesTransaction.Database.SqlQuery<decimal?>(str_SQL, lst_parametros).FirstOrDefault();
                if (dcm_Encontrado != null)
                {
                    dcm_Importe = dcm_Encontrado.Value;
                }

            }
            catch (Control_Errores mdl_Control_Errores)
            {
                throw;
            }
            catch (Exception mdl_Exception)
            {
                throw new Control_Errores("", mdl_Exception, "COM_RemesasLinea_Datos/Obtener_ImporteTotal_Por_RemesaCabecera", true);
            }
            finally
            {
                mdl_Selsaro_EntitiesTransaction.Database.Connection.Close();
                mdl_Selsaro_EntitiesTransaction.Dispose();
            }


            return dcm_Importe;
        }

        /// <summary>
        /// Lists the ids of the header's non-deleted rows. An empty header yields an empty list,
        /// not null, and Borrar_Por_IdRemesaCabecera passes that list on as it is.
        /// </summary>
        public List<Int64> Obtener_IDS_Por_RemesaCabecera(long _lng_idRemesaCabecera)
        {
            Selsaro_Entities mdl_Selsaro_EntitiesTransaction = null;
            List<Int64> lst_ids = null;

            try
            {

                mdl_Selsaro_EntitiesTransaction = new Selsaro_Entities();
                mdl_Selsaro_EntitiesTransaction.Configuration.LazyLoadingEnabled = false;//NO HACER CONSULTAS JOIN

                var str_SQL = Constantes.Constantes.g_str_TAB + " SELECT COM_RemesasLinea.id FROM COM_RemesasLinea WHERE " +
                                                                      " COM_RemesasLinea.fechaBorrado IS null AND COM_RemesasLinea.idRemesaCabecera=@idRemesaCabecera ";
                var lst_parametros = new[] { new SqlParameter("@idRemesaCabecera", _lng_idRemesaCabecera) };
                lst_ids = mdl_Selsaro_EntitiesTransaction.Database.SqlQuery<Int64>(str_SQL, lst_parametros).ToList();


            }
            catch (Control_Errores mdl_Control_Errores)
            {
                throw;
            }
            catch (Exception mdl_Exception)
            {
                throw new Control_Errores("", mdl_Exception, "COM_RemesasLinea_Datos/Obtener_IDS_Por_RemesaCabecera", true);
            }
            finally
            {
                mdl_Selsaro_EntitiesTransaction.Database.Connection.Close();
                mdl_Selsaro_EntitiesTransaction.Dispose();
            }


            return lst_ids;
        }

        #endregion Consultas Generales

        #region Consultar Modelo


        /// <summary>
        /// Loads one row by id with no fechaBorrado condition, so a deleted row is still returned;
        /// Grabar relies on this to choose UPDATE over INSERT. The result is the
        /// g_mdl_COM_RemesasLinea field, with COM_RemesasCabecera attached only when asked.
        /// </summary>
        public BrireRio.COM_RemesasLinea Obtener_Modelo_Por_Id(long _lng_id, bool _bol_Cargar_RemesaCabecera)
        {
            try
            {

                // Obtener_Consulta_Modelo supplies the unfiltered SELECT, and only the id
                // condition is added here.
                var str_SQL = this.Obtener_Consulta_Modelo() +
                              " WHERE COM_RemesasLinea.id=@id";
                object[] arr_parametros ={
                                                 new SqlParameter("@id",_lng_id)
                                         };
                this.Ejecutar_Consulta_Modelo(str_SQL, arr_parametros, _bol_Cargar_RemesaCabecera);

            }
            catch (Control_Errores mdl_Control_Errores)
            {
                throw;
            }
            catch (Exception mdl_Exception)
            {
                throw new Control_Errores("", mdl_Exception, "COM_RemesasLinea_Datos/Obtener_Modelo_Por_Id", true);
            }

            return g_mdl_COM_RemesasLinea;
        }

        /// <summary>
        /// Same pattern as the other loaders, with one optional helper. The header is fetched on a
        /// thread only when _bol_Cargar_RemesaCabecera is true; otherwise slot 0 is set at once and
        /// the wait exits on its first pass.
        /// </summary>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros, bool _bol_Cargar_RemesaCabecera)
        {
            Selsaro_Entities mdl_Selsaro_EntitiesTransaction = null;

            try
            {

                mdl_Selsaro_EntitiesTransaction = new Selsaro_Entities();
                mdl_Selsaro_EntitiesTransaction.Configuration.LazyLoadingEnabled = false;//NO HACER CONSULTAS JOIN
                // FirstOrDefault leaves the field null when no row has that id, and the rest of
                // the method is then skipped.
                g_mdl_COM_RemesasLinea = mdl_Selsaro_EntitiesTransaction.Database.SqlQuery<COM_RemesasLinea>(_str_SQL, _arr_Parametros).FirstOrDefault();
                if (g_mdl_COM_RemesasLinea != null)
                {

                    //SE HACEN OTRAS CONSUTLTAS SI HAY QUE HEREDAR
                    for (int i = 0; i < g_int_TotalHilos_Modelo; i++)
                    {
                        g_bol_Hilos_Terminados_Modelo[i] = false;
                    }

                    if (_bol_Cargar_RemesaCabecera == true)
                    {
                        ThreadStart delegado_Obtener_RemesaCabecera_Modelo = new ThreadStart(Obtener_RemesaCabecera_Modelo);
                        Thread th_Obtener_RemesaCabecera_Modelo = new Thread(delegado_Obtener_RemesaCabecera_Modelo);
                        th_Obtener_RemesaCabecera_Modelo.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Modelo[0] = true;
                    }


                    //COMPROBAR QUE TODOS LOS HILOS HAN TERMINADO
                    bool bol_TodosTerminados = false;
                    // With only one slot, this loop ends right after
                    // Obtener_RemesaCabecera_Modelo's finally block, or on the first pass when no
                    // header was requested.
                    while (!bol_TodosTerminados)
                    {
                        bol_TodosTerminados = true;
                        foreach (bool bol_terminado in g_bol_Hilos_Terminados_Modelo)
                        {
                            if (!bol_terminado)
                            {
                                bol_TodosTerminados = false;
                                break;
                            }
                        }
                        System.Threading.Thread.Sleep(10);
                    }
                }
            }
            catch (Control_Errores mdl_Control_Errores)
            {
                throw;
            }
            catch (Exception mdl_Exception)
            {
                throw new Control_Errores("", mdl_Exception, "COM_RemesasLinea_Datos/Ejecutar_Consulta_Modelo", true);
            }
            finally
            {

                //CERRAR CONEXION
                mdl_Selsaro_EntitiesTransaction.Database.Connection.Close();
                mdl_Selsaro_EntitiesTransaction.Dispose();
            }
        }

        /// <summary>
        /// Slot 0 helper: loads the header for idRemesaCabecera and attaches it as
        /// COM_RemesasCabecera. A Control_Errores leaves it unset, and the flag is still set.
        /// </summary>
        private void Obtener_RemesaCabecera_Modelo()
        {

            try
            {

                COM_RemesasCabecera_Datos mdl_COM_RemesasCabecera_Datos = new COM_RemesasCabecera_Datos();
                g_mdl_COM_RemesasLinea.COM_RemesasCabecera = mdl_COM_RemesasCabecera_Datos.Obtener_Modelo_Por_Id(g_mdl_COM_RemesasLinea.idRemesaCabecera);

            }


            catch (Control_Errores mdl_Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Modelo[0] = true;
            }
        }



        /// <summary>
        /// Base SELECT for Obtener_Modelo_Por_Id. It lists the same columns as Obtener's query but
        /// has no filter, so the caller's WHERE decides everything.
        /// </summary>
        private string Obtener_Consulta_Modelo()
        {
            return Constantes.Constantes.g_str_TAB + " SELECT id,idRemesaCabecera,idRemesaAcumulado,idVencimiento,idCuentaBancariaSEPA_Pago,importe,bloqueado,fechaBorrado,fechaVencimiento,concepto,tipoPago,prioridad,gastos,transferencia_MismoDia,tipoCheque,cruzado,carta,tipoEntrega FROM COM_RemesasLinea";
        }


        #endregion Consultar Modelo




        #region Grabar


        public override INTERNO_ValorDevuelto_Modelo Grabar(Object _mdl_obj)
        {
            Selsaro_Entities mdl_Selsaro_EntitiesTransaction = null;
            var mdl_INTERNOValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNOValorDevuelto.TodoCorrecto = true;

            try
            {

                mdl_Selsaro_EntitiesTransaction = new Selsaro_Entities();
                mdl_Selsaro_EntitiesTransaction.Configuration.LazyLoadingEnabled = false;//NO HACER CONSULTAS JOIN
                // The cast throws for anything other than a BrireRio.COM_RemesasLinea, and the
                // general catch wraps that exception as Control_Errores.
                BrireRio.COM_RemesasLinea mdl_COM_RemesasLinea_AGrabar = (BrireRio.COM_RemesasLinea)_mdl_obj;

                //PARA GUARDAR LOS DATOS DE LA TRAZABILIDAD
                BrireRio.COM_RemesasLinea mdl_COM_RemesasLinea_ModeloTrazabilidadAntiguo = new BrireRio.COM_RemesasLinea();
                // Runs on its own context and returns the instance field g_mdl_COM_RemesasLinea,
                // so the object edited below is that field.
                BrireRio.COM_RemesasLinea mdl_COM_RemesasLinea_ModeloAGrabarAntiguo = Obtener_Modelo_Por_Id(mdl_COM_RemesasLinea_AGrabar.id, false);

                if (mdl_COM_RemesasLinea_ModeloAGrabarAntiguo != null)
                {
                    // Order matters here: the stored values are first copied into the trazabilidad
                    // snapshot, and only then are the incoming values copied over the loaded
                    // object. Swapping the two copies would log the new values as the old ones.
                    mdl_INTERNOValorDevuelto.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Modificar;
                    //PROPIEDADES ANTIGUAS
                    Funciones.CopiarPropiedadesObjetos(mdl_COM_RemesasLinea_ModeloAGrabarAntiguo, mdl_COM_RemesasLinea_ModeloTrazabilidadAntiguo, false);
                    //PROPIEDADES NUEVAS
                    Funciones.CopiarPropiedadesObjetos(mdl_COM_RemesasLinea_AGrabar, mdl_COM_RemesasLinea_ModeloAGrabarAntiguo, false);

                    //ACTUALIZAR
                    string str_SQL = Constantes.Constantes.g_str_TAB + " UPDATE COM_RemesasLinea SET idRemesaCabecera=@idRemesaCabecera,idRemesaAcumulado=@idRemesaAcumulado,idVencimiento=@idVencimiento,idCuentaBancariaSEPA_Pago=@idCuentaBancariaSEPA_Pago,importe=@importe,bloqueado=@bloqueado,fechaBorrado=@fechaBorrado,fechaVencimiento=@fechaVencimiento,concepto=@concepto,tipoPago=@tipoPago,prioridad=@prioridad,gastos=@gastos,transferencia_MismoDia=@transferencia_MismoDia,tipoCheque=@tipoCheque,cruzado=@cruzado,carta=@carta,tipoEntrega=@tipoEntrega " +
                                     Constantes.Constantes.g_str_TAB + " WHERE id=@id";

                    // Nullable columns are sent as DBNull.Value when null, since ADO.NET sends SQL
                    // NULL through DBNull. The other columns are passed directly, and @id comes
                    // from the loaded row.
                    object[] lst_parametros = new object[]{

                                         new SqlParameter("@idRemesaCabecera",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.idRemesaCabecera),
                                         (mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.idRemesaAcumulado==null)?new SqlParameter("@idRemesaAcumulado",DBNull.Value):new SqlParameter("@idRemesaAcumulado",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.idRemesaAcumulado),
                                         new SqlParameter("@idVencimiento",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.idVencimiento),
                                         (mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.idCuentaBancariaSEPA_Pago==null)?new SqlParameter("@idCuentaBancariaSEPA_Pago",DBNull.Value):new SqlParameter("@idCuentaBancariaSEPA_Pago",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.idCuentaBancariaSEPA_Pago),
                                         new SqlParameter("@importe",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.importe),
                                         new SqlParameter("@bloqueado",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.bloqueado),
                                         (mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.fechaBorrado==null)?new SqlParameter("@fechaBorrado",DBNull.Value):new SqlParameter("@fechaBorrado",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.fechaBorrado),
                                         (mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.fechaVencimiento==null)?new SqlParameter("@fechaVencimiento",DBNull.Value):new SqlParameter("@fechaVencimiento",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.fechaVencimiento),
                                         new SqlParameter("@concepto",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.concepto),
                                         new SqlParameter("@tipoPago",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.tipoPago),
                                         (mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.prioridad==null)?new SqlParameter("@prioridad",DBNull.Value):new SqlParameter("@prioridad",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.prioridad),
                                         (mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.gastos==null)?new SqlParameter("@gastos",DBNull.Value):new SqlParameter("@gastos",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.gastos),
                                         new SqlParameter("@transferencia_MismoDia",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.transferencia_MismoDia),
                                         (mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.tipoCheque==null)?new SqlParameter("@tipoCheque",DBNull.Value):new SqlParameter("@tipoCheque",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.tipoCheque),
                                         (mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.cruzado==null)?new SqlParameter("@cruzado",DBNull.Value):new SqlParameter("@cruzado",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.cruzado),
                                         (mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.carta==null)?new SqlParameter("@carta",DBNull.Value):new SqlParameter("@carta",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.carta),
                                         (mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.tipoEntrega==null)?new SqlParameter("@tipoEntrega",DBNull.Value):new SqlParameter("@tipoEntrega",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.tipoEntrega),
                                         new SqlParameter("@id",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.id)
                                       };

                    // The affected-row count is not read. The id returned is the loaded row's id.
                    mdl_Selsaro_EntitiesTransaction.Database.ExecuteSqlCommand(str_SQL, lst_parametros);
                    mdl_INTERNOValorDevuelto.Id = mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.id;
                }
                else
                {
                    // For an insert, the target is a fresh object and the trazabilidad snapshot
                    // keeps only default values. The log therefore pairs a blank old state with
                    // the new row.
                    mdl_COM_RemesasLinea_ModeloAGrabarAntiguo = new BrireRio.COM_RemesasLinea();

                    //INSERTAR
                    mdl_INTERNOValorDevuelto.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Insertar;
                    Funciones.CopiarPropiedadesObjetos(mdl_COM_RemesasLinea_AGrabar, mdl_COM_RemesasLinea_ModeloAGrabarAntiguo, false);


                    // OUTPUT INSERTED.id returns the id SQL Server assigned as a one-row result.
                    // That is why the insert runs through SqlQuery<long> rather than
                    // ExecuteSqlCommand.
                    string str_SQL = Constantes.Constantes.g_str_TAB + " INSERT INTO COM_RemesasLinea (idRemesaCabecera,idRemesaAcumulado,idVencimiento,idCuentaBancariaSEPA_Pago,importe,bloqueado,fechaBorrado,fechaVencimiento,concepto,tipoPago,prioridad,gastos,transferencia_MismoDia,tipoCheque,cruzado,carta,tipoEntrega ) " +
                                     Constantes.Constantes.g_str_TAB + " OUTPUT INSERTED.id VALUES " +
                                     Constantes.Constantes.g_str_TAB + " ( @idRemesaCabecera,@idRemesaAcumulado,@idVencimiento,@idCuentaBancariaSEPA_Pago,@importe,@bloqueado,@fechaBorrado,@fechaVencimiento,@concepto,@tipoPago,@prioridad,@gastos,@transferencia_MismoDia,@tipoCheque,@cruzado,@carta,@tipoEntrega ) ";

                    // Same parameters as the UPDATE except @id, which the INSERT does not supply.
                    object[] lst_parametros = new object[]{
                                         new SqlParameter("@idRemesaCabecera",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.idRemesaCabecera),
                                         (mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.idRemesaAcumulado==null)?new SqlParameter("@idRemesaAcumulado",DBNull.Value):new SqlParameter("@idRemesaAcumulado",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.idRemesaAcumulado),
                                         new SqlParameter("@idVencimiento",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.idVencimiento),
                                         (mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.idCuentaBancariaSEPA_Pago==null)?new SqlParameter("@idCuentaBancariaSEPA_Pago",DBNull.Value):new SqlParameter("@idCuentaBancariaSEPA_Pago",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.idCuentaBancariaSEPA_Pago),
                                         new SqlParameter("@importe",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.importe),
                                         new SqlParameter("@bloqueado",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.bloqueado),
                                         (mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.fechaBorrado==null)?new SqlParameter("@fechaBorrado",DBNull.Value):new SqlParameter("@fechaBorrado",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.fechaBorrado),
                                         (mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.fechaVencimiento==null)?new SqlParameter("@fechaVencimiento",DBNull.Value):new SqlParameter("@fechaVencimiento",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.fechaVencimiento),
                                         new SqlParameter("@concepto",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.concepto),
                                         new SqlParameter("@tipoPago",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.tipoPago),
                                         (mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.prioridad==null)?new SqlParameter("@prioridad",DBNull.Value):new SqlParameter("@prioridad",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.prioridad),
                                         (mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.gastos==null)?new SqlParameter("@gastos",DBNull.Value):new SqlParameter("@gastos",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.gastos),
                                         new SqlParameter("@transferencia_MismoDia",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.transferencia_MismoDia),
                                         (mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.tipoCheque==null)?new SqlParameter("@tipoCheque",DBNull.Value):new SqlParameter("@tipoCheque",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.tipoCheque),
                                         (mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.cruzado==null)?new SqlParameter("@cruzado",DBNull.Value):new SqlParameter("@cruzado",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.cruzado),
                                         (mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.carta==null)?new SqlParameter("@carta",DBNull.Value):new SqlParameter("@carta",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.carta),
                                         (mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.tipoEntrega==null)?new SqlParameter("@tipoEntrega",DBNull.Value):new SqlParameter("@tipoEntrega",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.tipoEntrega)
                                       };

                    // Single throws unless exactly one id comes back. The new id is written onto
                    // the inserted object so that the trazabilidad call records it.
                    mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.id = mdl_Selsaro_EntitiesTransaction.Database.SqlQuery<long>(str_SQL, lst_parametros).Single();
                    mdl_INTERNOValorDevuelto.Id = mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.id;

                }

                // Runs after either branch on the same context. It receives the type, the old
                // snapshot, the object now stored and the action taken.
                Datos_Generales.USR_Trazabilidad_Grabar(typeof(BrireRio.COM_RemesasLinea), mdl_COM_RemesasLinea_ModeloTrazabilidadAntiguo, mdl_COM_RemesasLinea_ModeloAGrabarAntiguo, mdl_INTERNOValorDevuelto.TipoAccion, mdl_Selsaro_EntitiesTransaction);


            }
            catch (Control_Errores mdl_Control_Errores)
            {
                throw;
            }
            catch (Exception mdl_Exception)
            {
                throw new Control_Errores("", mdl_Exception, "COM_RemesasLinea_Datos/Grabar", true);
            }
            finally
            {
                mdl_Selsaro_EntitiesTransaction.Database.Connection.Close();
                mdl_Selsaro_EntitiesTransaction.Dispose();
            }

            return mdl_INTERNOValorDevuelto;
        }


        /// <summary>
        /// Always inserts, even when the model's id already exists, and writes no trazabilidad. It
        /// returns TipoAccion Insertar and the new id; only Grabar checks for an existing row
        /// first.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Insertar(BrireRio.COM_RemesasLinea _mdl_COM_RemesasLinea_AGrabar)
        {
            Selsaro_Entities mdl_Selsaro_EntitiesTransaction = null;
            var mdl_INTERNOValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNOValorDevuelto.TodoCorrecto = true;

            try
            {
                mdl_Selsaro_EntitiesTransaction = new Selsaro_Entities();
                mdl_Selsaro_EntitiesTransaction.Configuration.LazyLoadingEnabled = false;//NO HACER CONSULTAS JOIN
                BrireRio.COM_RemesasLinea mdl_COM_RemesasLinea_ModeloTrazabilidadAntiguo = new BrireRio.COM_RemesasLinea();
                BrireRio.COM_RemesasLinea mdl_COM_RemesasLinea_ModeloAGrabarAntiguo = new BrireRio.COM_RemesasLinea();

                //INSERTAR
                mdl_INTERNOValorDevuelto.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Insertar;
                // The parameters are read from this copy, not from the passed model.
                Funciones.CopiarPropiedadesObjetos(_mdl_COM_RemesasLinea_AGrabar, mdl_COM_RemesasLinea_ModeloAGrabarAntiguo, false);


                string str_SQL = Constantes.Constantes.g_str_TAB + " INSERT INTO COM_RemesasLinea (idRemesaCabecera,idRemesaAcumulado,idVencimiento,idCuentaBancariaSEPA_Pago,importe,bloqueado,fechaBorrado,fechaVencimiento,concepto,tipoPago,prioridad,gastos,transferencia_MismoDia,tipoCheque,cruzado,carta,tipoEntrega ) " +
                                 Constantes.Constantes.g_str_TAB + " OUTPUT INSERTED.id VALUES " +
                                 Constantes.Constantes.g_str_TAB + " ( @idRemesaCabecera,@idRemesaAcumulado,@idVencimiento,@idCuentaBancariaSEPA_Pago,@importe,@bloqueado,@fechaBorrado,@fechaVencimiento,@concepto,@tipoPago,@prioridad,@gastos,@transferencia_MismoDia,@tipoCheque,@cruzado,@carta,@tipoEntrega ) ";

                object[] lst_parametros = new object[]{
                                         new SqlParameter("@idRemesaCabecera",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.idRemesaCabecera),
                                         (mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.idRemesaAcumulado==null)?new SqlParameter("@idRemesaAcumulado",DBNull.Value):new SqlParameter("@idRemesaAcumulado",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.idRemesaAcumulado),
                                         new SqlParameter("@idVencimiento",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.idVencimiento),
                                         (mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.idCuentaBancariaSEPA_Pago==null)?new SqlParameter("@idCuentaBancariaSEPA_Pago",DBNull.Value):new SqlParameter("@idCuentaBancariaSEPA_Pago",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.idCuentaBancariaSEPA_Pago),
                                         new SqlParameter("@importe",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.importe),
                                         new SqlParameter("@bloqueado",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.bloqueado),
                                         (mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.fechaBorrado==null)?new SqlParameter("@fechaBorrado",DBNull.Value):new SqlParameter("@fechaBorrado",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.fechaBorrado),
                                         (mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.fechaVencimiento==null)?new SqlParameter("@fechaVencimiento",DBNull.Value):new SqlParameter("@fechaVencimiento",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.fechaVencimiento),
                                         new SqlParameter("@concepto",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.concepto),
                                         new SqlParameter("@tipoPago",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.tipoPago),
                                         (mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.prioridad==null)?new SqlParameter("@prioridad",DBNull.Value):new SqlParameter("@prioridad",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.prioridad),
                                         (mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.gastos==null)?new SqlParameter("@gastos",DBNull.Value):new SqlParameter("@gastos",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.gastos),
                                         new SqlParameter("@transferencia_MismoDia",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.transferencia_MismoDia),
                                         (mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.tipoCheque==null)?new SqlParameter("@tipoCheque",DBNull.Value):new SqlParameter("@tipoCheque",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.tipoCheque),
                                         (mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.cruzado==null)?new SqlParameter("@cruzado",DBNull.Value):new SqlParameter("@cruzado",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.cruzado),
                                         (mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.carta==null)?new SqlParameter("@carta",DBNull.Value):new SqlParameter("@carta",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.carta),
                                         (mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.tipoEntrega==null)?new SqlParameter("@tipoEntrega",DBNull.Value):new SqlParameter("@tipoEntrega",mdl_COM_RemesasLinea_ModeloAGrabarAntiguo.tipoEntrega)
                                       };

                // The new id is stored only in the returned model; neither the passed object nor
                // the copy is given it.
                mdl_INTERNOValorDevuelto.Id = mdl_Selsaro_EntitiesTransaction.Database.SqlQuery<long>(str_SQL, lst_parametros).Single();

            }
            catch (Control_Errores mdl_Control_Errores)
            {
                throw;
            }
            catch (Exception mdl_Exception)
            {
                throw new Control_Errores("", mdl_Exception, "COM_RemesasLinea_Datos/Insertar", true);
            }
            finally
            {
                mdl_Selsaro_EntitiesTransaction.Database.Connection.Close();
                mdl_Selsaro_EntitiesTransaction.Dispose();
            }

            return mdl_INTERNOValorDevuelto;
        }






        #endregion Grabar

        #region Actualizar
        public INTERNO_ValorDevuelto_Modelo Actualizar_RemesaAcumulado(List<long> _lst_id,long _lng_idRemesaAcumulado)
        {
            Selsaro_Entities mdl_Selsaro_EntitiesTransaction = null;
            var mdl_INTERNOValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNOValorDevuelto.TodoCorrecto = true;

            try
            {

                mdl_Selsaro_EntitiesTransaction = new Selsaro_Entities();
                mdl_Selsaro_EntitiesTransaction.Configuration.LazyLoadingEnabled = false;//NO HACER CONSULTAS JOIN
               

                if (_lst_id != null && _lst_id.Count > 0)
                {
                    // The id list becomes the text placed inside IN ( ), and the acumulado id is
                    // written as a numeric literal, so the statement carries no parameters.
                    string str_param = Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_id);
                    //ACTUALIZAR
                    string str_SQL = Constantes.Constantes.g_str_TAB + " UPDATE COM_RemesasLinea SET " +
                                                                          Constantes.Constantes.g_str_TAB + " idRemesaAcumulado=" + _lng_idRemesaAcumulado.ToString() +
                                                                        Constantes.Constantes.g_str_TAB + " WHERE id in (" + str_param + ")";

                    mdl_Selsaro_EntitiesTransaction.Database.ExecuteSqlCommand(str_SQL);
                }
             

            }
            catch (Exception mdl_Exception)
            {
                throw new Control_Errores("", mdl_Exception, "COM_RemesasLinea_Datos/Actualizar_RemesaAcumulado", true);
            }
            finally
            {
                mdl_Selsaro_EntitiesTransaction.Database.Connection.Close();
                mdl_Selsaro_EntitiesTransaction.Dispose();
            }

            return mdl_INTERNOValorDevuelto;
        }

        /// <summary>
        /// Sets tipoPago on every listed row to one of two codes chosen by _int_TipoPagoCabecera: 1
        /// picks the SEPA transfer code, and any other value, such as 0, 2 or -5, picks the cheque
        /// code. A null or empty list changes nothing.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Actualizar_TipoPago(List<long> _lst_id, int _int_TipoPagoCabecera)
        {
            Selsaro_Entities mdl_Selsaro_EntitiesTransaction = null;
            var mdl_INTERNOValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNOValorDevuelto.TodoCorrecto = true;

            try
            {

                mdl_Selsaro_EntitiesTransaction = new Selsaro_Entities();
                mdl_Selsaro_EntitiesTransaction.Configuration.LazyLoadingEnabled = false;//NO HACER CONSULTAS JOIN


                if (_lst_id != null && _lst_id.Count > 0)
                {
                    string str_param = Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_id);
                    //ACTUALIZAR
                    string str_SQL = "";

                    //si es transferencia
                    if(_int_TipoPagoCabecera==1)
                    {
                         // Each code is the Codigo text of a Variables_Compras model parsed to
                         // int. For example, a Codigo of "07" is written as tipoPago=7. A
                         // non-numeric Codigo throws FormatException, which the catch wraps.
                         str_SQL = Constantes.Constantes.g_str_TAB + " UPDATE COM_RemesasLinea SET " +
                                                                          Constantes.Constantes.g_str_TAB + " tipoPago=" + int.Parse(Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_SEPA.Codigo).ToString() +
                                                                        Constantes.Constantes.g_str_TAB + " WHERE id in (" + str_param + ")";
                    }
                    else//si es cheque
                    {
                         str_SQL = Constantes.Constantes.g_str_TAB + " UPDATE COM_RemesasLinea SET " +
                                                                          Constantes.Constantes.g_str_TAB + " tipoPago=" + int.Parse(Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUE.Codigo).ToString() +
                                                                        Constantes.Constantes.g_str_TAB + " WHERE id in (" + str_param + ")";
                    }
                    

                    // One statement updates all listed rows at once, whichever branch built it.
                    mdl_Selsaro_EntitiesTransaction.Database.ExecuteSqlCommand(str_SQL);
                }


            }
            catch (Exception mdl_Exception)
            {
                throw new Control_Errores("", mdl_Exception, "COM_RemesasLinea_Datos/Actualizar_TipoPago", true);
            }
            finally
            {
                mdl_Selsaro_EntitiesTransaction.Database.Connection.Close();
                mdl_Selsaro_EntitiesTransaction.Dispose();
            }

            return mdl_INTERNOValorDevuelto;
        }


        #endregion Actualizar

        #region Borrar
        /// <summary>
        /// Soft-deletes one row. Its pagos are removed first through Borrar_Por_RemesasLineas with
        /// a one-item list, and then fechaBorrado is set to the local DateTime.Now. If the pagos
        /// step throws, the row is never stamped. The method returns TipoAccion Borrar and the id
        /// whether or not a row matched.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            Selsaro_Entities mdl_Selsaro_EntitiesTransaction = null;
            var mdl_INTERNOValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNOValorDevuelto.TodoCorrecto = true;
            mdl_INTERNOValorDevuelto.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Borrar;

            try
            {

                mdl_Selsaro_EntitiesTransaction = new Selsaro_Entities();
                mdl_Selsaro_EntitiesTransaction.Configuration.LazyLoadingEnabled = false;//NO HACER CONSULTAS JOIN


                COM_Pagos_Datos mdl_COM_Pagos_Datos = new COM_Pagos_Datos();
                List<Int64> lst_ids = new List<long>();
                lst_ids.Add(_lng_id);
                mdl_COM_Pagos_Datos.Borrar_Por_RemesasLineas(lst_ids);




                // There is no fechaBorrado condition, so an already deleted row has its date
                // replaced.
                string str_SQL = Constantes.Constantes.g_str_TAB + " UPDATE COM_RemesasLinea SET fechaBorrado=@fechaBorrado " +
                                 Constantes.Constantes.g_str_TAB + " WHERE id=@id";

                object[] lst_parametros = new object[]{
                                         new SqlParameter("@fechaBorrado",DateTime.Now),
                                         new SqlParameter("@id",_lng_id)
                                       };

                mdl_Selsaro_EntitiesTransaction.Database.ExecuteSqlCommand(str_SQL, lst_parametros);
                mdl_INTERNOValorDevuelto.Id = _lng_id;

            }
            catch (Control_Errores mdl_Control_Errores)
            {
                throw;
            }
            catch (Exception mdl_Exception)
            {
                throw new Control_Errores("", mdl_Exception, "COM_RemesasLinea_Datos/Borrar", true);
            }
            finally
            {
                mdl_Selsaro_EntitiesTransaction.Database.Connection.Close();
                mdl_Selsaro_EntitiesTransaction.Dispose();
            }


            return mdl_INTERNOValorDevuelto;
        }

        /// <summary>
        /// Returns null for any pair of ids.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id, long _lng_idAuxiliar)
        {
            return null;
        }

        public override INTERNO_ValorDevuelto_Modelo Borrar(Object _mdl_obj)
        {
            Selsaro_Entities mdl_Selsaro_EntitiesTransaction = null;
            var mdl_INTERNOValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNOValorDevuelto.TodoCorrecto = true;

            try
            {

                mdl_Selsaro_EntitiesTransaction = new Selsaro_Entities();
                mdl_Selsaro_EntitiesTransaction.Configuration.LazyLoadingEnabled = false;//NO HACER CONSULTAS JOIN
                List<Int64> lst_ids = (List<Int64>)_mdl_obj;
                if (lst_ids != null && lst_ids.Count > 0)
                {

                    COM_Pagos_Datos mdl_COM_Pagos_Datos = new COM_Pagos_Datos();
                    mdl_COM_Pagos_Datos.Borrar_Por_RemesasLineas(lst_ids);


                    // The date travels as a parameter, while the ids are spliced into the IN text
                    // returned by Formar_ContenidoIN_ParaConsultaWhere.
                    string str_Param = Funciones.Formar_ContenidoIN_ParaConsultaWhere(lst_ids);
                    string str_SQL = Constantes.Constantes.g_str_TAB + " UPDATE  COM_RemesasLinea set fechaBorrado=@fechaBorrado " +
                                     Constantes.Constantes.g_str_TAB + " WHERE id in (" + str_Param + ")";

                    object[] lst_parametros = new object[]{
                                         new SqlParameter("@fechaBorrado",DateTime.Now)
                                       };

                    mdl_Selsaro_EntitiesTransaction.Database.ExecuteSqlCommand(str_SQL, lst_parametros);

                }

            }
            catch (Exception mdl_Exception)
            {
                throw new Control_Errores("", mdl_Exception, "COM_RemesasLinea_Datos/Borrar", true);
            }
            finally
            {
                mdl_Selsaro_EntitiesTransaction.Database.Connection.Close();
                mdl_Selsaro_EntitiesTransaction.Dispose();
            }

            return mdl_INTERNOValorDevuelto;
        }

        /// <summary>
        /// Detaches rows from the given remesa acumulados by setting idRemesaAcumulado to NULL on
        /// every row that points to one of them. Rows are found by acumulado id, not by row id, and
        /// deleted rows are included. A null or empty list changes nothing.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Borrar_idRemesaAcumulado(List<long> _lst_idRemesaAcumulado)
        {
            Selsaro_Entities mdl_Selsaro_EntitiesTransaction = null;
            var mdl_INTERNOValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNOValorDevuelto.TodoCorrecto = true;

            try
            {

                mdl_Selsaro_EntitiesTransaction = new Selsaro_Entities();
                mdl_Selsaro_EntitiesTransaction.Configuration.LazyLoadingEnabled = false;//NO HACER CONSULTAS JOIN

                if (_lst_idRemesaAcumulado != null && _lst_idRemesaAcumulado.Count > 0)
                {
                    // Builds the IN list by hand: each id is followed by a comma, and the
                    // Substring drops the last one. For example, [5, 9] gives '5,9,' and then
                    // '5,9'. The Count check above keeps the string non-empty, so Substring never
                    // gets a negative length.
                    string str_Param = "";
                    foreach (var id in _lst_idRemesaAcumulado)
                    {
                        str_Param = str_Param + id.ToString() + ",";
                    }


                    //ACTUALIZAR
                    string str_SQL = Constantes.Constantes.g_str_TAB + " UPDATE COM_RemesasLinea SET " +
                                                                          Constantes.Constantes.g_str_TAB + " idRemesaAcumulado = null " +
                                                                        Constantes.Constantes.g_str_TAB + " WHERE idRemesaAcumulado in (" + str_Param.Substring(0, str_Param.Length - 1) + ")";

                    mdl_Selsaro_EntitiesTransaction.Database.ExecuteSqlCommand(str_SQL);
                }


            }
            catch (Exception mdl_Exception)
            {
                throw new Control_Errores("", mdl_Exception, "COM_RemesasLinea_Datos/Borrar_idRemesaAcumulado", true);
            }
            finally
            {
                mdl_Selsaro_EntitiesTransaction.Database.Connection.Close();
                mdl_Selsaro_EntitiesTransaction.Dispose();
            }

            return mdl_INTERNOValorDevuelto;
        }

        /// <summary>
        /// Soft-deletes every row of one header after removing their pagos. The ids come from
        /// Obtener_IDS_Por_RemesaCabecera, which skips already deleted rows, so only live rows lose
        /// their pagos. The UPDATE, however, matches every row of the header and replaces any
        /// existing fechaBorrado as well.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo Borrar_Por_IdRemesaCabecera(long _lng_idRemesaCabecera)
        {
            Selsaro_Entities mdl_Selsaro_EntitiesTransaction = null;
            var mdl_INTERNOValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            mdl_INTERNOValorDevuelto.TodoCorrecto = true;
            mdl_INTERNOValorDevuelto.TipoAccion = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOACCION.Borrar;
            try
            {

                mdl_Selsaro_EntitiesTransaction = new Selsaro_Entities();
                mdl_Selsaro_EntitiesTransaction.Configuration.LazyLoadingEnabled = false;//NO HACER CONSULTAS JOIN

                COM_Pagos_Datos mdl_COM_Pagos_Datos = new COM_Pagos_Datos();
                // An empty header gives an empty list, and that list is passed to
                // Borrar_Por_RemesasLineas as it is.
                List<Int64> lst_ids =Obtener_IDS_Por_RemesaCabecera(_lng_idRemesaCabecera);
                mdl_COM_Pagos_Datos.Borrar_Por_RemesasLineas(lst_ids);


                string str_SQL = Constantes.Constantes.g_str_TAB + " UPDATE COM_RemesasLinea SET fechaBorrado=@fechaBorrado " +
                                 Constantes.Constantes.g_str_TAB + " WHERE idRemesaCabecera=@idRemesaCabecera";

                object[] lst_parametros = new object[]{
                                         new SqlParameter("@fechaBorrado",DateTime.Now),
                                         new SqlParameter("@idRemesaCabecera",_lng_idRemesaCabecera)
                                       };

                mdl_Selsaro_EntitiesTransaction.Database.ExecuteSqlCommand(str_SQL, lst_parametros);
               

            }
            catch (Control_Errores mdl_Control_Errores)
            {
                throw;
            }
            catch (Exception mdl_Exception)
            {
                throw new Control_Errores("", mdl_Exception, "COM_RemesasLinea_Datos/Borrar_Por_IdRemesaCabecera", true);
            }
            finally
            {
                mdl_Selsaro_EntitiesTransaction.Database.Connection.Close();
                mdl_Selsaro_EntitiesTransaction.Dispose();
            }


            return mdl_INTERNOValorDevuelto;
        }



        #endregion Borrar

        

    }
}
