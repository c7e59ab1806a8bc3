/*
 * Reads goods-receipt headers (COM_EntradasMercanciaCabecera) for a basket listing, for process
 * listings and for single-record loads. Obtener_Registros_Para_Bolsa builds raw SQL whose joins
 * depend on the requested relation fields and runs it through an Entity Framework context. It then
 * attaches the matching active exercise to each row with Agregar_Ejercicios_Bolsa and filters the
 * rows in memory to return their ids. Obtener_Procesos_LISTADO loads headers by basket or by id
 * list, loads their lines on a worker thread, waits on a shared flag array and then marks which
 * headers have lines. Obtener_Modelo_Por_Id builds its query from Obtener_Consulta_Modelo, runs it
 * in Ejecutar_Consulta_Modelo and reads the row back through an instance field.
 */
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using BrireRio;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;

namespace CalraVo._1_Datos
{
    public partial class COM_EntradasMercanciaCabecera_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {
        //Método de acceso a datos de bolsa de Albaranes de Compra
        public List<long> Obtener_Registros_Para_Bolsa(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, Dictionary<string, object> _dct_ListadoFiltros)
        {
            // Stays null unless rows survive both the SQL and the in-memory filter, so callers get
            // null rather than an empty list when nothing matches.
            List<long> _lst_id_Resultado = null;

            // The error pattern repeats in every method here: a Control_Errores is rethrown as is
            // so it is not wrapped twice, and any other exception is wrapped with the class name
            // and method path.
            try
            {
                // The using block disposes the context when the method leaves, including when the
                // query or the filter throws.
                using (Selsaro_Entities _mdl_Conexion_Bolsa = new Selsaro_Entities())
                {
                    //Desactivamos las cargas del modelo a excepción de lo indicado en el modelo del linq
                    _mdl_Conexion_Bolsa.Configuration.LazyLoadingEnabled = false;

                    //Obtenemos los registros a mostrar por defecto
                    List<INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo> _lst_INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo = null;

                    //Obtenemos las Empresas Compartidas con el Usuario para este fichero
                    List<long> _lst_idEmpresaIN = Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(BrireRio.COM_EntradasMercanciaCabecera).Name);
                    //Formamos el IN de la consulta
                    string _str_In_Empresas_Compartidas = Funciones.Formar_ContenidoIN_ParaConsultaWhere(_lst_idEmpresaIN);

                    //Formamos la consulta
                    string _str_Consulta = @" SELECT id = COM_EntradasMercanciaCabecera.id,numeroDocumento = COM_EntradasMercanciaCabecera.numeroDocumento,descripcion = COM_EntradasMercanciaCabecera.descripcion,fecha = COM_EntradasMercanciaCabecera.fecha,fechaAlbaran = COM_EntradasMercanciaCabecera.fechaAlbaran,guid = COM_EntradasMercanciaCabecera.guid,estado = COM_EntradasMercanciaCabecera.estado,fechaBorrado = COM_EntradasMercanciaCabecera.fechaBorrado,descuentoProntoPago = COM_EntradasMercanciaCabecera.descuentoProntoPago,descuentoFinalFactura = COM_EntradasMercanciaCabecera.descuentoFinalFactura,referencia = COM_EntradasMercanciaCabecera.referencia,recargo = COM_EntradasMercanciaCabecera.recargo,total=COM_EntradasMercanciaCabecera.total,total_baseImponible=COM_EntradasMercanciaCabecera.total_baseImponible,total_bruto=COM_EntradasMercanciaCabecera.total_bruto,total_descuentoFinalFactura=COM_EntradasMercanciaCabecera.total_descuentoFinalFactura,total_descuentoProntoPago=COM_EntradasMercanciaCabecera.total_descuentoProntoPago,total_impuesto=COM_EntradasMercanciaCabecera.total_impuesto,total_recargo=COM_EntradasMercanciaCabecera.total_recargo,idEmpresa = COM_EntradasMercanciaCabecera.idEmpresa,idDelegacion = COM_EntradasMercanciaCabecera.idDelegacion,idProveedor = COM_EntradasMercanciaCabecera.idProveedor,idMoneda = COM_EntradasMercanciaCabecera.idMoneda,idImpuestoCabecera = COM_EntradasMercanciaCabecera.idImpuestoCabecera,idEmpleado = COM_EntradasMercanciaCabecera.idEmpleado,idPredefinidoCabecera_EntradaMercancia = COM_EntradasMercanciaCabecera.idPredefinidoCabecera_EntradaMercancia,idClaveAnalitica = COM_EntradasMercanciaCabecera.idClaveAnalitica,"
                                            + (_lst_CamposConRelacionABuscar.Contains("Empresa") ? "Empresa_Codigo = GEN_Empresas.codigo,Empresa_Descripcion = GEN_Empresas.descripcion,Empresa_FechaBorrado = GEN_Empresas.fechaBorrado," : "Empresa_Codigo = '',Empresa_Descripcion = '',Empresa_FechaBorrado = NULL ,")
                                            + (_lst_CamposConRelacionABuscar.Contains("Delegacion") ? "Delegacion_Codigo = GEN_Delegaciones.codigo,Delegacion_Descripcion = GEN_Delegaciones.descripcion,Delegacion_FechaBorrado = GEN_Delegaciones.fechaBorrado," : "Delegacion_Codigo = '',Delegacion_Descripcion = '',Delegacion_FechaBorrado = NULL ,")
                                            + (_lst_CamposConRelacionABuscar.Contains("Proveedor_Codigo") ? "Proveedor_Codigo = MAE_Proveedores.codigo," : "Proveedor_Codigo = '',")
                                            + (_lst_CamposConRelacionABuscar.Contains("Proveedor_RazonSocial") ? "Proveedor_RazonSocial = MAE_Proveedores.razonSocial," : "Proveedor_RazonSocial = '',")
                                            + (_lst_CamposConRelacionABuscar.Contains("Proveedor_NombreComercial") ? "Proveedor_NombreComercial = MAE_Proveedores.nombreComercial," : "Proveedor_NombreComercial = '',")
                                            + (_lst_CamposConRelacionABuscar.Contains("Moneda") ? "Moneda_Codigo = GEN_Monedas.moneda,Moneda_Descripcion = GEN_Monedas.descripcion,Moneda_FechaBorrado = GEN_Monedas.fechaBorrado," : "Moneda_Codigo = '',Moneda_Descripcion = '',Moneda_FechaBorrado = NULL ,")
                                            + (_lst_CamposConRelacionABuscar.Contains("ImpuestoCabecera") ? "ImpuestoCabecera_Codigo = GEN_ImpuestosCabecera.codigo,ImpuestoCabecera_Descripcion = GEN_ImpuestosCabecera.descripcion,ImpuestoCabecera_FechaBorrado = GEN_ImpuestosCabecera.fechaBorrado," : "ImpuestoCabecera_Codigo = '',ImpuestoCabecera_Descripcion = '',ImpuestoCabecera_FechaBorrado = NULL ,")
                                            + (_lst_CamposConRelacionABuscar.Contains("Empleado") ? "Empleado_Codigo = MAE_Empleados.codigo,Empleado_Nombre = MAE_Empleados.nombre,Empleado_FechaBorrado = MAE_Empleados.fechaBorrado," : "Empleado_Codigo = '',Empleado_Nombre = '',Empleado_FechaBorrado = NULL ,")
                                            + (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraEntradaMercancia") ? "PredefinidoCabeceraEntradaMercancia_Codigo = CTA_PredefinidosCabeceras.codigo,PredefinidoCabeceraEntradaMercancia_Descripcion = CTA_PredefinidosCabeceras.descripcion,PredefinidoCabeceraEntradaMercancia_FechaBorrado = CTA_PredefinidosCabeceras.fechaBorrado," : "PredefinidoCabeceraEntradaMercancia_Codigo = '',PredefinidoCabeceraEntradaMercancia_Descripcion = '',PredefinidoCabeceraEntradaMercancia_FechaBorrado = NULL ,")
                                            + (_lst_CamposConRelacionABuscar.Contains("ClaveAnalitica") ? "ClaveAnalitica_Codigo = CTA_ClavesAnaliticas.codigo,ClaveAnalitica_Descripcion = CTA_ClavesAnaliticas.descripcion,ClaveAnalitica_FechaBorrado = CTA_ClavesAnaliticas.fechaBorrado" : "ClaveAnalitica_Codigo = '',ClaveAnalitica_Descripcion = '',ClaveAnalitica_FechaBorrado = NULL ")
                                            + @" FROM COM_EntradasMercanciaCabecera LEFT JOIN ( SELECT COM_EntradasMercanciaCabecera_Bolsa.id,COM_EntradasMercanciaCabecera_Bolsa.idUsuario,COM_EntradasMercanciaCabecera_Bolsa.idEntradaMercanciaCabecera FROM COM_EntradasMercanciaCabecera_Bolsa WHERE COM_EntradasMercanciaCabecera_Bolsa.idUsuario=" + Variables.G_MDL_USUARIOVALIDADO_MODELO.id.ToString() + @" ) AS COM_EntradasMercanciaCabecera_Bolsa_Filtrado ON COM_EntradasMercanciaCabecera_Bolsa_Filtrado.idEntradaMercanciaCabecera=COM_EntradasMercanciaCabecera.id"
                                            + (_lst_CamposConRelacionABuscar.Contains("Empresa") ? " LEFT JOIN GEN_Empresas ON COM_EntradasMercanciaCabecera.idEmpresa = GEN_Empresas.id" : "")
                                            + (_lst_CamposConRelacionABuscar.Contains("Delegacion") ? " LEFT JOIN GEN_Delegaciones ON COM_EntradasMercanciaCabecera.idDelegacion = GEN_Delegaciones.id" : "")
                                            + ((_lst_CamposConRelacionABuscar.Contains("Proveedor_Codigo") || _lst_CamposConRelacionABuscar.Contains("Proveedor_RazonSocial") || _lst_CamposConRelacionABuscar.Contains("Proveedor_NombreComercial")) ? " LEFT JOIN MAE_Proveedores ON COM_EntradasMercanciaCabecera.idProveedor = MAE_Proveedores.id" : "")
                                            + (_lst_CamposConRelacionABuscar.Contains("Moneda") ? " LEFT JOIN GEN_Monedas ON COM_EntradasMercanciaCabecera.idMoneda = GEN_Monedas.id" : "")
                                            + (_lst_CamposConRelacionABuscar.Contains("ImpuestoCabecera") ? " LEFT JOIN GEN_ImpuestosCabecera ON COM_EntradasMercanciaCabecera.idImpuestoCabecera = GEN_ImpuestosCabecera.id" : "")
                                            + (_lst_CamposConRelacionABuscar.Contains("Empleado") ? " LEFT JOIN MAE_Empleados ON COM_EntradasMercanciaCabecera.idEmpleado = MAE_Empleados.id" : "")
                                            + (_lst_CamposConRelacionABuscar.Contains("PredefinidoCabeceraEntradaMercancia") ? " LEFT JOIN CTA_PredefinidosCabeceras ON COM_EntradasMercanciaCabecera.idPredefinidoCabecera_EntradaMercancia = CTA_PredefinidosCabeceras.id" : "")
                                            + (_lst_CamposConRelacionABuscar.Contains("ClaveAnalitica") ? " LEFT JOIN CTA_ClavesAnaliticas ON COM_EntradasMercanciaCabecera.idClaveAnalitica = CTA_ClavesAnaliticas.id" : "")
                                            + @" WHERE  ( COM_EntradasMercanciaCabecera.fechaBorrado is null ) AND  ( COM_EntradasMercanciaCabecera.idEmpresa=@idEmpresa " + ((_lst_idEmpresaIN != null && _lst_idEmpresaIN.Count > 0) ? @" OR COM_EntradasMercanciaCabecera.idEmpresa in (" + _str_In_Empresas_Compartidas + @") " : " ") + " ) ";

                    //Formamos los parámetros de la consulta
                    List<SqlParameter> arrParameters = new List<SqlParameter>();
                    // Only the selected company travels as a SQL parameter. The shared-company ids
                    // and the current user id are written into the query text.
                    arrParameters.Add(new SqlParameter("@idEmpresa", _lng_idEmpresaSeleccionada));

                    //Añadimos los parámetros para la consulta
                    object[] arrParametersFinal = arrParameters.ToArray();

                    //Ejecutamos la consulta, recogemos los registros y formamos el listado final
                    _lst_INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo = _mdl_Conexion_Bolsa.Database.SqlQuery<INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo>(_str_Consulta, arrParametersFinal).ToList();

                    // Both the exercise assignment and the filter are skipped when the query
                    // returns no rows, and the result then stays null.
                    if (_lst_INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo != null && _lst_INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo.Count > 0)
                    {
                        //Agregamos los ejercicios para cada registro según la fecha de los datos mostrados y sus ejercicios activos
                        Agregar_Ejercicios_Bolsa(_lng_idEmpresaSeleccionada, ref _lst_INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo);
                        //Ahora filtramos los registros consultados cumpliendo las reglas de la expresión Lambda
                        var _qry_Filtrado = _lst_INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo.AsQueryable().Where(Funciones_Lambda.Formar_EmpresionLambda_Filtrado<INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo>(_dct_ListadoFiltros, new CalraVo._3_Vistas.Listados.ABS_Listado_COM_EntradasMercanciaCabecera_Bolsa(_lng_idEmpresaSeleccionada))); //Obtenemos la consulta filtrada

                        // The in-memory filter comes from _dct_ListadoFiltros and the basket
                        // listing definition for the selected company. It runs after
                        // Agregar_Ejercicios_Bolsa, so rows already carry Ejercicios_Empresa when
                        // they are tested. If nothing passes, the result stays null.
                        if (_qry_Filtrado != null && _qry_Filtrado.Count() > 0)
                        {
                            //Recogemos el listado de filtros
                            _lst_id_Resultado = _qry_Filtrado.Select(m => m.id).ToList();
                        }
                    }
                }
            }
            catch (Control_Errores)
            {
                // A Control_Errores is passed up unchanged so the caller sees the error as first
                // raised.
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure, such as SQL text that does not map onto the listing model, is
                // wrapped with the path "class/Obtener_Registros_Para_Bolsa".
                throw new Control_Errores("", ex, this.GetType().Name + @"/Obtener_Registros_Para_Bolsa", true);
            }
            // This holds the ids of the rows that passed the SQL and the lambda filter, in the
            // order the query returned them.
            return _lst_id_Resultado;
        }

        //Método que agrega a cada línea un modelo con los ejercicios pertinentes para poder ser mostrados en ese momento (por fecha)
        private void Agregar_Ejercicios_Bolsa(long _lng_idEmpresaSeleccionada, ref List<INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo> _lst_INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo)
        {
            // The caller's list items are changed in place. The ref parameter is never reassigned
            // here, so the caller keeps the same list object.
            try
            {
                //Obtenemos los Ejercicios Activos de la Empresa seleccionada
                List<BrireRio.GEN_EjerciciosActivos_Empresa> _lst_mdlEjercicios = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Listado_Por_Empresa(_lng_idEmpresaSeleccionada);

                // If the exercise list is null, no row is touched and each Ejercicios_Empresa
                // keeps whatever value the query mapping gave it.
                if (_lst_mdlEjercicios != null)
                {
                    //Agregamos los ejercicios pertinentes teniendo en cuenta la fecha de cada registro 
                    foreach (INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo _mdl_INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo in _lst_INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo)
                    {
                        //Agregamos los ejercicios que existan para que solo se muestren estos y no los que habría en los registros (SOLO MOSTRAR LO NECESARIO)
                        _mdl_INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo.Ejercicios_Empresa = _lst_mdlEjercicios.Where(m => m.temporadaFechaFin >= _mdl_INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo.fecha
                                                                                                                                                    && m.temporadaFechaInicio <= _mdl_INTERNO_COM_EntradasMercanciaCabecera_Bolsa_Listado_Modelo.fecha).FirstOrDefault();
                    }
                }
            }
            catch (Control_Errores)
            {
                // A Control_Errores from the exercise lookup goes up unchanged to
                // Obtener_Registros_Para_Bolsa, which rethrows it again.
                throw;
            }
            catch (Exception ex)
            {
                // Other exceptions are wrapped with the path "class/Agregar_Ejercicios_Bolsa"
                // before reaching the caller.
                throw new Control_Errores("", ex, this.GetType().Name + @"/Agregar_Ejercicios_Bolsa", true);
            }
        }

        #region Obtener_PROCESOS_LISTADO

        /// <summary>
        /// If _bol_Bolsa is false and _lst_id is null or empty, no query runs and the method
        /// returns g_lst_INTERNO_AUX_Procesos_Modelo with the value it already held on this
        /// instance. The header list and the lines list are instance fields shared with the worker
        /// thread, so a call must finish before another starts on the same instance.
        /// </summary>
        public List<INTERNO_AUX_Procesos_Modelo> Obtener_Procesos_LISTADO(List<long> _lst_id, bool _bol_Bolsa)
        {
            // This is declared outside the try so the finally block can close and dispose it even
            // when building the query throws.
            Selsaro_Entities _mdl_Conexion = null;
            string _str_SQL;
            // This is set only by one of the two filter branches. Without it, a query with no
            // WHERE clause would never run and load every header.
            bool _bol_Empezar_Consulta = false;
            List<SqlParameter> _lst_Parametros = new List<SqlParameter>();

            try
            {
                // Lazy loading is turned off so the raw SqlQuery results do not trigger extra
                // loads through navigation properties.
                _mdl_Conexion = new Selsaro_Entities();
                _mdl_Conexion.Configuration.LazyLoadingEnabled = false;
                // Columns are aliased to the property names of INTERNO_AUX_Procesos_Modelo because
                // SqlQuery maps by column name. For example, numeroDocumento fills Codigo_Long and
                // total fills Total_Consulta.
                _str_SQL = " SELECT Id=COM_EntradasMercanciaCabecera.id,IdEmpresa=COM_EntradasMercanciaCabecera.idEmpresa,Estado=COM_EntradasMercanciaCabecera.estado,Codigo_Long=COM_EntradasMercanciaCabecera.numeroDocumento,Fecha=COM_EntradasMercanciaCabecera.fecha,Total_Consulta=COM_EntradasMercanciaCabecera.total FROM COM_EntradasMercanciaCabecera";

                //Añadimos validacion de Bolsa
                if (_bol_Bolsa == true)
                {
                    // The basket branch takes precedence over _lst_id, which is then ignored. A
                    // receipt appears once for each matching row of the current user in
                    // COM_EntradasMercanciaCabecera_Bolsa, and deleted receipts are excluded.
                    _str_SQL = _str_SQL + @" INNER JOIN COM_EntradasMercanciaCabecera_Bolsa ON COM_EntradasMercanciaCabecera_Bolsa.idEntradaMercanciaCabecera=COM_EntradasMercanciaCabecera.id AND COM_EntradasMercanciaCabecera_Bolsa.idUsuario=@idUsuario WHERE  COM_EntradasMercanciaCabecera.fechaBorrado IS null ";
                    // The user id is sent as the @idUsuario parameter, so only basket rows of the
                    // validated user join in.
                    _lst_Parametros.Add(new SqlParameter("@idUsuario", Variables.G_MDL_USUARIOVALIDADO_MODELO.id));
                    // This marks the basket branch as ready so the query runs.
                    _bol_Empezar_Consulta = true;
                }
                //Añadimos validación Registros Seleccionados
                else if (_lst_id != null && _lst_id.Count > 0)
                {
                    // This builds an id condition from _lst_id with the id_needEqual mode, using
                    // the helper's own rules for one id or many.
                    string _str_SQL_Filtros = Funciones.Formar_ContenidoIN_ParaConsultaWhere("COM_EntradasMercanciaCabecera", "id", Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.id_needEqual, _lst_id);
                    // The fragment sits directly before the deletion test with no connector added,
                    // so the helper's output must end with its own connector for the SQL to be
                    // valid.
                    _str_SQL = _str_SQL + " WHERE  " + _str_SQL_Filtros + "COM_EntradasMercanciaCabecera.fechaBorrado IS null ";
                    _bol_Empezar_Consulta = true;
                }

                //Ya realizado los filtros ejecutas la continuación de la consulta
                if (_bol_Empezar_Consulta == true)
                {
                    // The headers go into the shared field before the worker starts, because the
                    // worker reads its ids from this list.
                    g_lst_INTERNO_AUX_Procesos_Modelo =  _mdl_Conexion.Database.SqlQuery<INTERNO_AUX_Procesos_Modelo>(_str_SQL, _lst_Parametros.ToArray()).ToList();
                    if (g_lst_INTERNO_AUX_Procesos_Modelo != null && g_lst_INTERNO_AUX_Procesos_Modelo.Count > 0)
                    {
                        // This becomes true only when a pass over the flag array finds no false
                        // entry.
                        bool _bol_Terminados = false;

                        //Inicializamos los controles de hilos a false
                        for (int _int_Indice = 0; _int_Indice < g_int_TotalHilos_Obtener_PROCESOS_LISTADO; _int_Indice++)
                        {
                            // Every flag is reset before the worker starts, so a true left over
                            // from an earlier call cannot end the wait early.
                            g_bol_Hilos_Terminados_Obtener_PROCESOS_LISTADO[_int_Indice] = false;
                        }

                        // The worker runs
                        // Obtener_EntradasMercanciaLineas_Modelo_Obtener_PROCESOS_LISTADO. That
                        // method fills g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo
                        // and sets flag index 0 in its finally block.
                        ThreadStart ThreadStart_Obtener_CLAVESANALITICAS_LINEAS = new ThreadStart(Obtener_EntradasMercanciaLineas_Modelo_Obtener_PROCESOS_LISTADO);
                        Thread Thread_Obtener_CLAVESANALITICAS_LINEAS = new Thread(ThreadStart_Obtener_CLAVESANALITICAS_LINEAS);
                        // The thread is started and never joined. Completion is found only through
                        // the flag array polled below.
                        Thread_Obtener_CLAVESANALITICAS_LINEAS.Start();

                        //Comprobamos para ir agregando los resultados a la lista final
                        while (_bol_Terminados == false)
                        {
                            // Each pass first assumes all threads are done, and the scan clears
                            // this on the first false flag.
                            _bol_Terminados = true; //La ponemos en true para validar que todos sean true

                            // The wait ends only when every entry in
                            // g_bol_Hilos_Terminados_Obtener_PROCESOS_LISTADO is true. Between
                            // passes the loop sleeps 10 ms.
                            foreach (bool _bol_Hilo_Terminado in g_bol_Hilos_Terminados_Obtener_PROCESOS_LISTADO)
                            {
                                if (_bol_Hilo_Terminado == false)
                                {
                                    _bol_Terminados = false;
                                    // One unfinished thread is enough to need another pass, so the
                                    // scan stops at the first false flag.
                                    break;
                                }
                            }

                            //Paramos la ejecución 10 milisegundos
                            Thread.Sleep(10);
                        }

                        //Recorremos el resultado todal para determinar los campos extra de cada documento
                        foreach (INTERNO_AUX_Procesos_Modelo _mdl_INTERNO_AUX_Procesos_Modelo in g_lst_INTERNO_AUX_Procesos_Modelo)
                        {
                            //EntradasMercancia Lineas
                            if (g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo != null && g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.Count > 0)
                            {
                                //Consultamos si hay 1 o más líneas para este registro de Albarán
                                _mdl_INTERNO_AUX_Procesos_Modelo.Lineas_EntradasMercancia = g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo.Where(m => m.idEntradaMercanciaCabecera == _mdl_INTERNO_AUX_Procesos_Modelo.Id).ToList();
                                //Determinamos si el registro tiene líneas o no en 2 campos para facilitar los filtros
                                if (_mdl_INTERNO_AUX_Procesos_Modelo.Lineas_EntradasMercancia != null && _mdl_INTERNO_AUX_Procesos_Modelo.Lineas_EntradasMercancia.Count > 0)
                                {
                                    // For example, header Id 7 with two line rows whose
                                    // idEntradaMercanciaCabecera is 7 gets both lines attached and
                                    // TieneLineas true.
                                    _mdl_INTERNO_AUX_Procesos_Modelo.TieneLineas = true;
                                }
                                else
                                {
                                    _mdl_INTERNO_AUX_Procesos_Modelo.TieneLineas = false;
                                }
                            }
                            else
                            {
                                // If the worker loaded no lines at all, every header is marked
                                // false and Lineas_EntradasMercancia is left unset.
                                _mdl_INTERNO_AUX_Procesos_Modelo.TieneLineas = false;
                            }
                        }
                    }
                }
            }
            catch (Control_Errores)
            {
                // A Control_Errores from the query or the lines step goes up unchanged.
                throw;
            }
            catch (Exception ex)
            {
                // Other exceptions are wrapped with the path "class/Obtener_Procesos_LISTADO".
                throw new Control_Errores("", ex, this.GetType().Name + @"/Obtener_Procesos_LISTADO", true);
            }
            finally
            {
                // The null check covers a failure inside the Selsaro_Entities constructor, when
                // nothing was assigned.
                if (_mdl_Conexion != null)
                {
                    // The connection is closed and the context disposed whether the method
                    // returned normally or threw.
                    _mdl_Conexion.Database.Connection.Close();
                    _mdl_Conexion.Dispose();
                }
            }
            // This returns the shared field, which now holds the headers with TieneLineas set when
            // the query ran.
            return g_lst_INTERNO_AUX_Procesos_Modelo;
        }

        //------------------------------------------------------------------------------------------------------------------------

        void Obtener_EntradasMercanciaLineas_Modelo_Obtener_PROCESOS_LISTADO()
        {
            // This runs on the worker thread started by Obtener_Procesos_LISTADO and talks to it
            // only through the two shared fields.
            try
            {
                // A separate data object loads the lines for all header ids in a single call.
                COM_EntradasMercanciaLineas_Datos _mdl_COM_EntradasMercanciaLineas_Datos = new COM_EntradasMercanciaLineas_Datos();
                // If this call throws a Control_Errores, the assignment is skipped and the lines
                // field keeps its previous value. The finally block still sets flag 0, so the
                // waiting loop ends either way.
                g_lst_INTERNO_COM_EntradasMercanciaLineas_Listado_Modelo = _mdl_COM_EntradasMercanciaLineas_Datos.Obtener_EntradaMercanciaLinea_PorIdsCabecera(g_lst_INTERNO_AUX_Procesos_Modelo.Select(m => m.Id).ToList());
            }
            catch (Control_Errores)
            {
                //Lo dejamos en Blanco, ya que el método encargado de controlar los errores es /Obtener_EntradaMercanciaLinea_PorIdsCabecera
            }
            finally
            {
                //Att. ha terminado el hilo
                g_bol_Hilos_Terminados_Obtener_PROCESOS_LISTADO[0] = true;
            }
        }

        #endregion

        /// <summary>
        /// Obtiene la cabecera de la entrada de mercancía por su id
        /// </summary>
        /// <param name="_lng_id"></param>
        /// <returns></returns>
        public BrireRio.COM_EntradasMercanciaCabecera Obtener_Modelo_Por_Id(long _lng_id)
        {
            // The header is read through the shared field g_mdl_COM_EntradasMercanciaCabecera,
            // which Ejecutar_Consulta_Modelo sets.
            try
            {
                string _str_SQL;

                // The id condition is added to the base SELECT from Obtener_Consulta_Modelo. This
                // lookup does not filter on fechaBorrado, so deleted headers are returned too.
                _str_SQL = this.Obtener_Consulta_Modelo() + " WHERE COM_EntradasMercanciaCabecera.id=@id";

                // The id is sent as the @id parameter instead of being written into the SQL text.
                object[] Parametros = { new SqlParameter("@id", _lng_id) };

                // This must run before the return below, because it is the only step here that
                // sets the field being returned.
                this.Ejecutar_Consulta_Modelo(_str_SQL, Parametros);
            }
            catch (Control_Errores)
            {
                // A Control_Errores from Ejecutar_Consulta_Modelo, which is already wrapped there,
                // goes up unchanged.
                throw;
            }
            catch (Exception ex)
            {
                throw new Control_Errores("", ex, this.GetType().Name + @"/Obtener_Modelo_Por_Id", true);
            }
            // If no row has the given id, FirstOrDefault leaves the field null and the method
            // returns null.
            return g_mdl_COM_EntradasMercanciaCabecera;
        }

        #region Variables Globales y Funciones

        /// <summary>
        /// This runs the given SQL and stores only the first mapped row in
        /// g_mdl_COM_EntradasMercanciaCabecera. Any further rows are ignored.
        /// </summary>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros)
        {
            // Each call opens its own context, so no connection is kept between lookups.
            using (Selsaro_Entities _mdl_Conexion = new Selsaro_Entities())
            {
                try
                {
                    _mdl_Conexion.Configuration.LazyLoadingEnabled = false;
                    // SqlQuery maps the columns by name onto the entity, so the SQL must return
                    // column names that match its properties.
                    g_mdl_COM_EntradasMercanciaCabecera = _mdl_Conexion.Database.SqlQuery<BrireRio.COM_EntradasMercanciaCabecera>(_str_SQL, _arr_Parametros).FirstOrDefault();
                }
                catch (Control_Errores)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new Control_Errores("", ex, this.GetType().Name + @"/Ejecutar_Consulta_Modelo", true);
                }
                finally
                {
                    // The connection is closed explicitly before the using block disposes the
                    // context.
                    _mdl_Conexion.Database.Connection.Close();
                    _mdl_Conexion.Dispose();
                }
            }
        }

        /// <summary>
        /// This supplies the shared SELECT that callers complete with their own WHERE clause, as
        /// Obtener_Modelo_Por_Id does.
        /// </summary>
        private string Obtener_Consulta_Modelo()
        {
            // Unlike the listing queries, this one also reads observaciones and leaves the column
            // names unaliased so they match the entity properties. It ends without a WHERE clause
            // so callers can append one.
            return @" SELECT id,numeroDocumento,descripcion,idDelegacion,idEmpresa,fecha,fechaAlbaran,guid,fechaBorrado,estado,idProveedor,idMoneda,idImpuestoCabecera,descuentoProntoPago,descuentoFinalFactura,idEmpleado,referencia,idPredefinidoCabecera_EntradaMercancia,idClaveAnalitica,recargo,observaciones,total,total_baseImponible,total_bruto,total_descuentoFinalFactura,total_descuentoProntoPago,total_impuesto,total_recargo FROM COM_EntradasMercanciaCabecera";
        }
        #endregion
    }
}
