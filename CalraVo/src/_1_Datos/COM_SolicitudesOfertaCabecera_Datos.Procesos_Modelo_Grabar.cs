/*
 * Reads and writes rows of COM_SolicitudesOfertaCabecera through raw SQL on short-lived
 * Selsaro_Entities contexts. Obtener_Procesos_LISTADO builds light listing rows and, on a worker
 * thread, fetches their lines to set TieneLineas. Obtener_Modelo_Por_Id loads one full header and
 * fills its company, branch, supplier, annexes and lines on up to five worker threads. Grabar
 * reads the stored header to choose between UPDATE and INSERT, then records an audit trail.
 * Workers and callers exchange results only through instance fields and a boolean done-flag array
 * per process, which the calling thread polls until every flag is true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsaro_Aplicacion.Herencia.Capas;
using System.Data.SqlClient;
using BrireRio;
using Selsaro_Aplicacion.General;
using Selsaro_General;
using CalraVo._0_Modelos;
using System.Reflection;
using System.Threading;

namespace CalraVo._1_Datos
{
    public partial class COM_SolicitudesOfertaCabecera_Datos : ABS_Datos 
    {
        #region DEVOLVER DATOS

        #region PROCESOS_LISTADO

            /// <summary>
            /// Builds the listing rows and sets TieneLineas on each. When _bol_Bolsa is true the
            /// ids are ignored and the rows come from the join with the current user's rows of
            /// COM_SolicitudesOfertaCabecera_Bolsa. When it is false and _lst_id is null or empty,
            /// no query runs and the field g_lst_INTERNO_AUX_Procesos_Modelo is returned as it
            /// already stood.
            /// </summary>
            public List<INTERNO_AUX_Procesos_Modelo> Obtener_Procesos_LISTADO(List<long> _lst_id, bool _bol_Bolsa)
            {
                // Declared before the try so the finally block can close and dispose it.
                Selsaro_Entities context = null;
                try
                {
                    #region OBTENER MODELOS PRINCIPALES  
                    context = new Selsaro_Entities();
                    // Lazy loading is off, so navigation properties on results stay empty unless
                    // the code below fills them.
                    context.Configuration.LazyLoadingEnabled = false;

                    // The aliases rename columns to the property names of
                    // INTERNO_AUX_Procesos_Modelo, because SqlQuery maps result columns to
                    // properties by name; Total_Consulta, for example, receives the total column.
                    string l_str_SQL = " SELECT Id=COM_SolicitudesOfertaCabecera.id,IdEmpresa=COM_SolicitudesOfertaCabecera.idEmpresa,Estado=COM_SolicitudesOfertaCabecera.estado,Codigo_Long=COM_SolicitudesOfertaCabecera.numeroDocumento,Fecha=COM_SolicitudesOfertaCabecera.fecha,Situacion=COM_SolicitudesOfertaCabecera.situacion,Total_Consulta=COM_SolicitudesOfertaCabecera.total FROM COM_SolicitudesOfertaCabecera";
                    bool l_bol_Condiciones = false;
                    List<SqlParameter> l_lst_Parametros = new List<SqlParameter>();
                    // Set only when a WHERE clause has been added, and only then does the query
                    // run.
                    if (_bol_Bolsa)
                    {
                        l_str_SQL += " INNER JOIN COM_SolicitudesOfertaCabecera_Bolsa ON COM_SolicitudesOfertaCabecera_Bolsa.idSolicitudOfertaCabecera=COM_SolicitudesOfertaCabecera.id AND COM_SolicitudesOfertaCabecera_Bolsa.idUsuario=@idUsuario WHERE  COM_SolicitudesOfertaCabecera.fechaBorrado IS null ";
                        // The join keeps only the headers placed in the logged-in user's bag; this
                        // @idUsuario is the only parameter either branch adds.
                        l_lst_Parametros.Add(new SqlParameter("@idUsuario", Variables.G_MDL_USUARIOVALIDADO_MODELO.id));

                        l_bol_Condiciones = true;
                    }
                    else
                    {
                        if (_lst_id != null && _lst_id.Count > 0)
                        {
                            // The returned text is placed directly before the fechaBorrado
                            // condition with no separator, so the SQL is valid only if it ends
                            // with its own connective.
                            string l_str_Contenido = Funciones.Formar_ContenidoIN_ParaConsultaWhere("COM_SolicitudesOfertaCabecera", "id", Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.CONDICIONANTE_INICIAL, _lst_id);
                            // Soft-deleted headers, those with a fechaBorrado value, are excluded
                            // in both branches.
                            l_str_SQL += " WHERE  " + l_str_Contenido + "COM_SolicitudesOfertaCabecera.fechaBorrado IS null ";

                            l_bol_Condiciones = true;
                        }
                    }

                    if (l_bol_Condiciones)
                    {
                        // Stored in the field rather than a local because the lines thread reads
                        // the header ids from it.
                        g_lst_INTERNO_AUX_Procesos_Modelo = context.Database.SqlQuery<INTERNO_AUX_Procesos_Modelo>(l_str_SQL, l_lst_Parametros.ToArray()).ToList();
                        if (g_lst_INTERNO_AUX_Procesos_Modelo != null && g_lst_INTERNO_AUX_Procesos_Modelo.Count > 0)
                        {
                            #region OBTENER MODELOS SECUNDARIOS

                            // Flags are cleared before the thread starts, so a true left over from
                            // an earlier call cannot end the wait early.
                            for (int i = 0; i < g_int_TotalHilos_Obtener_PROCESOS_LISTADO; i++)
                                g_bol_Hilos_Terminados_Obtener_PROCESOS_LISTADO[i] = false;

                            //Hilo
                            ThreadStart l_ts_Hilo = new ThreadStart(Obtener_SolicitudesOfertaLinea_Modelo_Obtener_PROCESOS_LISTADO);
                            Thread l_thr_Hilo = new Thread(l_ts_Hilo);
                            // Slot 0 is set true only by this thread's finally block.
                            l_thr_Hilo.Start();

                            //Recorrer variable que confirman si han terminado los hilos de procesamiento de datos.
                            bool l_bol_TerminadosTodosHilosDatos = false;
                            // The wait checks every flag in the array, so each slot must be set
                            // true by some thread, or the loop never ends.
                            while (!l_bol_TerminadosTodosHilosDatos)
                            {
                                l_bol_TerminadosTodosHilosDatos = true;
                                foreach (bool bol_Terminado in g_bol_Hilos_Terminados_Obtener_PROCESOS_LISTADO)
                                {
                                    if (!bol_Terminado)
                                    {
                                        l_bol_TerminadosTodosHilosDatos = false;
                                        break;
                                    }
                                }
                                // Polls every 10 ms instead of joining the thread.
                                Thread.Sleep(10);
                            }

                            #endregion

                            #region FORMAR MODELOS COMPLETOS                        
                            List<COM_SolicitudesOfertaLineas> l_lst_COM_SolicitudesOfertaLineas = null;
                            foreach (INTERNO_AUX_Procesos_Modelo mdl_INTERNO_AUX_Procesos_Modelo in g_lst_INTERNO_AUX_Procesos_Modelo)
                            {
                                //Obtener Datos Secundarios
                                if (g_lst_COM_SolicitudesOfertaLineas != null && g_lst_COM_SolicitudesOfertaLineas.Count > 0)
                                {
                                    // For example, header rows with Id 5, 6 and 7 and lines whose
                                    // idSolicitudOfertaCabecera values are 5, 5 and 7 give
                                    // TieneLineas true, false and true.
                                    l_lst_COM_SolicitudesOfertaLineas = g_lst_COM_SolicitudesOfertaLineas.Where(m => m.idSolicitudOfertaCabecera == mdl_INTERNO_AUX_Procesos_Modelo.Id).ToList();
                                    if (l_lst_COM_SolicitudesOfertaLineas != null && l_lst_COM_SolicitudesOfertaLineas.Count > 0)
                                        mdl_INTERNO_AUX_Procesos_Modelo.TieneLineas = true;
                                    else
                                        mdl_INTERNO_AUX_Procesos_Modelo.TieneLineas = false;
                                }
                                else
                                    mdl_INTERNO_AUX_Procesos_Modelo.TieneLineas = false;
                            }
                            #endregion
                        }
                    }
                    #endregion
                }
                catch (Control_Errores) { throw; }
                catch (Exception gEx)
                {
                    // Control_Errores passes through unchanged, so an error is wrapped only once;
                    // any other exception is wrapped with the class and method name.
                    throw new Control_Errores("", gEx, this.GetType().Name + "/" + System.Reflection.MethodBase.GetCurrentMethod().Name, true);
                }
                finally
                {
                    // Runs on success and on error, so the connection is released before the
                    // result is returned or the error propagates.
                    context.Database.Connection.Close();
                    context.Dispose();
                }
                // When no query ran, this is whatever the field held before the call.
                return g_lst_INTERNO_AUX_Procesos_Modelo;
            }

            /// <summary>
            /// Thread body for the listing: asks for the lines of every header id in
            /// g_lst_INTERNO_AUX_Procesos_Modelo in a single call. A Control_Errores is swallowed,
            /// and the done flag is still set in finally so the waiting caller can go on.
            /// </summary>
            private void Obtener_SolicitudesOfertaLinea_Modelo_Obtener_PROCESOS_LISTADO()
            {
                try
                {
                    COM_SolicitudesOfertaLineas_Datos l_COM_SolicitudesOfertaLineas_Datos = new COM_SolicitudesOfertaLineas_Datos();
                    // Replaces the whole list; the caller then filters it per header.
                    g_lst_COM_SolicitudesOfertaLineas = l_COM_SolicitudesOfertaLineas_Datos.Obtener_ModeloListado_Por_IdsSolicitudOfertaCabecera(g_lst_INTERNO_AUX_Procesos_Modelo.Select(m => m.Id).ToList(),false);
                }
                catch (Control_Errores) { }
                finally { g_bol_Hilos_Terminados_Obtener_PROCESOS_LISTADO[0] = true; }
            }
            
        #endregion


        #region MODELO
        /// <summary>
        /// Returns the header with the given id, or null when no row matches. Each flag chooses one
        /// related part to load; lines and annexes come from their own data classes, company and
        /// branch from Datos_Generales.
        /// </summary>
        public COM_SolicitudesOfertaCabecera Obtener_Modelo_Por_Id(long _lng_id, bool _bol_Cargar_Empresa, bool _bol_Cargar_Delegacion, bool _bol_Cargar_Proveedor, bool _bol_Cargar_Anexos, bool _bol_Cargar_Lineas)
        {
            try
            {
                // Uses the same column list as every single-header read, narrowed to one id.
                string l_str_SQL = Obtener_Consulta_Modelo()+ " WHERE COM_SolicitudesOfertaCabecera.id=@id";
                object[] l_arr_Parametros = { new SqlParameter("@id", _lng_id) };
                // The argument order differs from this method's parameters, but each flag is
                // matched to the parameter of the same name.
                Ejecutar_Consulta_Modelo(l_str_SQL, l_arr_Parametros, _bol_Cargar_Anexos, _bol_Cargar_Proveedor, _bol_Cargar_Delegacion, _bol_Cargar_Empresa, _bol_Cargar_Lineas);
            }
            catch (Control_Errores) { throw; }
            catch (Exception gEx)
            {
                throw new Control_Errores("", gEx, this.GetType().Name + "/" + System.Reflection.MethodBase.GetCurrentMethod().Name, true);
            }
            // Ejecutar_Consulta_Modelo always assigns this field, so a missing id yields null and
            // not a header from an earlier call.
            return g_mdl_COM_SolicitudesOfertaCabecera;
        }

        /// <summary>
        /// Runs the header query, then loads the requested related parts in parallel onto the same
        /// object. Every worker reads the header's ids and sets a different navigation property, so
        /// they do not write the same member. The method returns only after all five flag slots are
        /// true.
        /// </summary>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros, bool _bol_Cargar_Anexos, bool _bol_Cargar_Proveedor, bool _bol_Cargar_Delegacion, bool _bol_Cargar_Empresa, bool _bol_Cargar_Lineas)
        {
            Selsaro_Entities context = null;
            try
            {
                #region OBTENER MODELOS PRINCIPALES  
                context = new Selsaro_Entities();
                context.Configuration.LazyLoadingEnabled = false;
                // FirstOrDefault gives null when the id does not exist, and in that case no worker
                // starts.
                g_mdl_COM_SolicitudesOfertaCabecera = context.Database.SqlQuery<COM_SolicitudesOfertaCabecera>(_str_SQL, _arr_Parametros).FirstOrDefault();
                
                if (g_mdl_COM_SolicitudesOfertaCabecera != null)
                {
                    #region OBTENER MODELOS SECUNDARIOS

                    // Slots 0 to 4 are company, branch, supplier, annexes and lines. A part that
                    // is not requested has its slot set true at once, so the wait does not hang on
                    // it.
                    for (int i = 0; i < g_int_TotalHilos_Modelo; i++)
                        g_bol_Hilos_Terminados_Modelo[i] = false;
                    //Empresa
                    if (_bol_Cargar_Empresa)
                    {
                        //Hilo
                        ThreadStart l_ts_Hilo = new ThreadStart(Obtener_Empresa_Modelo);
                        Thread l_thr_Hilo = new Thread(l_ts_Hilo);
                        l_thr_Hilo.Start();
                    }
                    else
                        g_bol_Hilos_Terminados_Modelo[0] = true;
                    
                    //Delegaciones
                    if (_bol_Cargar_Delegacion)
                    {
                        //Hilo
                        ThreadStart l_ts_Hilo = new ThreadStart(Obtener_Delegacion_Modelo);
                        Thread l_thr_Hilo = new Thread(l_ts_Hilo);
                        l_thr_Hilo.Start();
                    }
                    else
                        g_bol_Hilos_Terminados_Modelo[1] = true;
                    
                    //Proveedor
                    if (_bol_Cargar_Proveedor)
                    {
                        //Hilo
                        ThreadStart l_ts_Hilo = new ThreadStart(Obtener_Proveedor_Modelo);
                        Thread l_thr_Hilo = new Thread(l_ts_Hilo);
                        l_thr_Hilo.Start();
                    }
                    else
                        g_bol_Hilos_Terminados_Modelo[2] = true;
                    
                    //Anexos
                    if (_bol_Cargar_Anexos)
                    {
                        //Hilo
                        ThreadStart l_ts_Hilo_COM_SolicitudesOfertaCabecera_Anexos = new ThreadStart(Obtener_Anexos_Modelo);
                        Thread l_thr_Hilo_COM_SolicitudesOfertaCabecera_Anexos = new Thread(l_ts_Hilo_COM_SolicitudesOfertaCabecera_Anexos);
                        l_thr_Hilo_COM_SolicitudesOfertaCabecera_Anexos.Start();
                    }
                    else
                        g_bol_Hilos_Terminados_Modelo[3] = true;
                    
                    //Líneas
                    if (_bol_Cargar_Lineas)
                    {
                        //Hilo
                        g_err_Obtener_Lineas_Modelo = null;
                        // The error field is cleared first, so a failure from an earlier call is
                        // not raised for this one.
                        ThreadStart l_ts_Hilo_COM_SolicitudesOfertaLineas = new ThreadStart(Obtener_Lineas_Modelo);
                        Thread l_thr_Hilo_COM_SolicitudesOfertaLineas = new Thread(l_ts_Hilo_COM_SolicitudesOfertaLineas);
                        l_thr_Hilo_COM_SolicitudesOfertaLineas.Start();
                    }
                    else
                        g_bol_Hilos_Terminados_Modelo[4] = true;
                    
                    //Recorrer variable que confirman si han terminado los hilos de procesamiento de datos.
                    bool l_bol_TerminadosTodosHilosDatos = false;
                    // Same 10 ms polling over every flag as in the listing; the header is complete
                    // only after this loop.
                    while (!l_bol_TerminadosTodosHilosDatos)
                    {
                        l_bol_TerminadosTodosHilosDatos = true;
                        foreach (bool bol_Terminado in g_bol_Hilos_Terminados_Modelo)
                        {
                            if (!bol_Terminado)
                            {
                                l_bol_TerminadosTodosHilosDatos = false;
                                break;
                            }
                        }
                        Thread.Sleep(10);
                    }

                    // A request whose lines could not be read is not returned without them.
                    if (_bol_Cargar_Lineas && g_err_Obtener_Lineas_Modelo != null)
                    {
                        throw g_err_Obtener_Lineas_Modelo;
                    }

                    #endregion
                }
                #endregion
            }
            catch (Control_Errores) { throw; }
            catch (Exception gEx)
            {
                throw new Control_Errores("", gEx, this.GetType().Name + "/" + System.Reflection.MethodBase.GetCurrentMethod().Name, true);
            }
            finally
            {
                // Closes the context that ran the header query; the workers open their own data
                // access.
                context.Database.Connection.Close();
                context.Dispose();
            }
        }

        #region MODELOS Y SUS ASOCIADOS

        /// <summary>
        /// Worker for slot 0: loads the company named by idEmpresa. A Control_Errores leaves
        /// GEN_Empresas unset, and the flag is still raised.
        /// </summary>
        private void Obtener_Empresa_Modelo()
        {
            try
            {
                // The four false arguments are passed unchanged to the company loader.
                g_mdl_COM_SolicitudesOfertaCabecera.GEN_Empresas = Datos_Generales.GEN_Empresas_Obtener_Modelo_Por_Id(g_mdl_COM_SolicitudesOfertaCabecera.idEmpresa, false, false, false, false);
            }
            catch(Control_Errores) {}
            finally { g_bol_Hilos_Terminados_Modelo[0] = true; }
        }

        /// <summary>
        /// Worker for slot 1: loads the branch named by idDelegacion, with the same
        /// swallow-and-flag handling as the company.
        /// </summary>
        private void Obtener_Delegacion_Modelo()
        {
            try
            {
                g_mdl_COM_SolicitudesOfertaCabecera.GEN_Delegaciones = Datos_Generales.GEN_Delegaciones_Obtener_Modelo_Por_Id(g_mdl_COM_SolicitudesOfertaCabecera.idDelegacion);
            }
            catch(Control_Errores) {}
            finally { g_bol_Hilos_Terminados_Modelo[1] = true; }
        }

        /// <summary>
        /// Worker for slot 2: loads the supplier through reflection, with no compile-time reference
        /// to the assembly. Every exception is swallowed, so any failure in loading, lookup or
        /// invocation leaves MAE_Proveedores unset while the flag is still raised.
        /// </summary>
        private void Obtener_Proveedor_Modelo()
        {
            try
            {
                //Con reflection no hay referencia a Selsaro_Maestros
                Assembly l_dll = Assembly.LoadFrom(Variables.G_STR_LIBRERIA_RUTAINICIAL + @"\" + Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                // The assembly path and the full type name are both built from Variables, so
                // renaming that library or class means changing those values, not this code.
                Type datosMaestros = l_dll.GetType(Variables.G_STR_LIBRERIA_MAESTROS + "." + Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                //Creamos una instancia del objeto
                object oMaestros = Activator.CreateInstance(datosMaestros);
                //Se invoca el método
                MethodInfo metMaestros = oMaestros.GetType().GetMethod(Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEPROVEEDORES_OBTENERMODELO_POR_ID_AUX1, BindingFlags.NonPublic | BindingFlags.Instance);
                // The target method is non-public and instance-level; these eight values must
                // match its parameter list in order and type, or Invoke throws, and that is
                // swallowed too.
                object[] parameters = { g_mdl_COM_SolicitudesOfertaCabecera.idProveedor, true, true, true, true, true, true, true };
                // The cast requires the invoked method to return MAE_Proveedores.
                g_mdl_COM_SolicitudesOfertaCabecera.MAE_Proveedores = (MAE_Proveedores)metMaestros.Invoke(oMaestros, parameters);
            }
            catch(Control_Errores) {}
            catch(Exception) {}
            finally { g_bol_Hilos_Terminados_Modelo[2] = true; }
        }

        /// <summary>
        /// Worker for slot 3: loads the annex list for the header's id, with the same
        /// swallow-and-flag handling.
        /// </summary>
        private void Obtener_Anexos_Modelo()
        {
            try
            {
                COM_SolicitudesOfertaCabecera_Anexos_Datos l_COM_SolicitudesOfertaCabecera_Anexos_Datos = new COM_SolicitudesOfertaCabecera_Anexos_Datos();
                g_mdl_COM_SolicitudesOfertaCabecera.COM_SolicitudesOfertaCabecera_Anexos = l_COM_SolicitudesOfertaCabecera_Anexos_Datos.Obtener_ModeloListado_Por_IdSolicitudOfertaCabecera(g_mdl_COM_SolicitudesOfertaCabecera.id);
            }
            catch(Control_Errores) {}
            finally { g_bol_Hilos_Terminados_Modelo[3] = true; }
        }

        // The lines' error, kept by their thread for Ejecutar_Consulta_Modelo to raise once every
        // thread is done.
        private Control_Errores g_err_Obtener_Lineas_Modelo = null;

        /// <summary>
        /// Worker for slot 4. Unlike the other parts, its Control_Errores is kept for the caller to
        /// raise, not swallowed.
        /// </summary>
        private void Obtener_Lineas_Modelo()
        {
            try
            {
                COM_SolicitudesOfertaLineas_Datos l_COM_SolicitudesOfertaLineas_Datos = new COM_SolicitudesOfertaLineas_Datos();
                // The lines are asked for with true as the second argument, while the listing path
                // passes false.
                g_mdl_COM_SolicitudesOfertaCabecera.COM_SolicitudesOfertaLineas = l_COM_SolicitudesOfertaLineas_Datos.Obtener_ModeloListado_Por_IdSolicitudOfertaCabecera(g_mdl_COM_SolicitudesOfertaCabecera.id,true);
            }
            catch(Control_Errores tError) { g_err_Obtener_Lineas_Modelo = tError; }
            finally { g_bol_Hilos_Terminados_Modelo[4] = true; }
        }

        #endregion

        /// <summary>
        /// The column list shared by single-header reads; the columns must match the properties of
        /// COM_SolicitudesOfertaCabecera that SqlQuery fills.
        /// </summary>
        private string Obtener_Consulta_Modelo()
        {
            return " SELECT id,numeroDocumento,descripcion,idDelegacion,idEmpresa,fecha,guid,estado,idProveedor,idMoneda,idImpuestoCabecera,descuentoProntoPago,descuentoFinalFactura,idEmpleado,idPedidoCompraCabecera,recargo,situacion,fechaBorrado,observaciones,total,total_baseImponible,total_bruto,total_descuentoFinalFactura,total_descuentoProntoPago,total_impuesto,total_recargo FROM COM_SolicitudesOfertaCabecera";
        }
        #endregion
       
        #endregion

        #region  GRABAR
        /// <summary>
        /// Saves a COM_SolicitudesOfertaCabecera: updates it when its id already exists, and
        /// inserts it otherwise. Returns the id and whether it was an insert or an update.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
        {
            Selsaro_Entities context = null;
            INTERNO_ValorDevuelto_Modelo l_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
            l_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

            try
            {
                #region GRABAR
                context = new Selsaro_Entities();

                // The argument must be a COM_SolicitudesOfertaCabecera; any other type fails the
                // cast and comes back as a Control_Errores.
                COM_SolicitudesOfertaCabecera l_mdlNuevo = (COM_SolicitudesOfertaCabecera)_mdl_obj;

                COM_SolicitudesOfertaCabecera l_mdlModificar = new COM_SolicitudesOfertaCabecera();//Para auditoria
                // The existence check runs in its own context with no related parts loaded,
                // separate from the context used for the write.
                COM_SolicitudesOfertaCabecera l_mdlOriginal = Obtener_Modelo_Por_Id(l_mdlNuevo.id, false, false, false, false, false);
                // The stored row decides the action: an id with no row, 0 for example, leads to an
                // INSERT.
                if (l_mdlOriginal != null)
                {
                    l_INTERNO_ValorDevuelto_Modelo.TipoAccion = Enumerados.G_ENUM_TIPOACCION.MODIFICAR;
                    //Auditoria
                    Funciones.CopiarPropiedadesObjetos(l_mdlOriginal, l_mdlModificar);
                    // Old values are copied into l_mdlModificar first, before this overwrites the
                    // original with the new ones. Reversing the two steps would make the audit's
                    // "before" state equal to the new one.
                    Funciones.CopiarPropiedadesObjetos(l_mdlNuevo, l_mdlOriginal);

                    // Writes every column except id from the merged model; the row is located by
                    // its id.
                    string l_str_SQL = @" UPDATE COM_SolicitudesOfertaCabecera SET 
                                            numeroDocumento=@numeroDocumento,
                                            descripcion=@descripcion,
                                            idDelegacion=@idDelegacion,
                                            idEmpresa=@idEmpresa,
                                            fecha=@fecha,
                                            guid=@guid,
                                            estado=@estado,
                                            idProveedor=@idProveedor,
                                            idMoneda=@idMoneda,
                                            idImpuestoCabecera=@idImpuestoCabecera,
                                            descuentoProntoPago=@descuentoProntoPago,
                                            descuentoFinalFactura=@descuentoFinalFactura,
                                            idEmpleado=@idEmpleado,
                                            idPedidoCompraCabecera=@idPedidoCompraCabecera,
                                            recargo=@recargo,
                                            situacion=@situacion,
                                            fechaBorrado=@fechaBorrado,
                                            observaciones=@observaciones,
                                            total=@total,
                                            total_baseImponible=@total_baseImponible,
                                            total_bruto=@total_bruto,
                                            total_descuentoFinalFactura=@total_descuentoFinalFactura,
                                            total_descuentoProntoPago=@total_descuentoProntoPago,
                                            total_impuesto=@total_impuesto,
                                            total_recargo=@total_recargo
                                            WHERE id=@id";

                    // A SqlParameter whose Value is null is not sent at all, so each nullable
                    // field is mapped to DBNull.Value to store a database NULL.
                    object[] l_arr_Parametros = new object[] {  new SqlParameter("@numeroDocumento", l_mdlOriginal.numeroDocumento),
                                                                new SqlParameter("@descripcion", l_mdlOriginal.descripcion),
                                                                new SqlParameter("@idDelegacion", l_mdlOriginal.idDelegacion),
                                                                new SqlParameter("@idEmpresa", l_mdlOriginal.idEmpresa),
                                                                new SqlParameter("@fecha", l_mdlOriginal.fecha),
                                                                l_mdlOriginal.guid != null ? new SqlParameter("@guid", l_mdlOriginal.guid) :  new SqlParameter("@guid", System.DBNull.Value),
                                                                l_mdlOriginal.estado != null ? new SqlParameter("@estado", l_mdlOriginal.estado) :  new SqlParameter("@estado", System.DBNull.Value),
                                                                new SqlParameter("@idProveedor", l_mdlOriginal.idProveedor),
                                                                new SqlParameter("@idMoneda", l_mdlOriginal.idMoneda),
                                                                new SqlParameter("@idImpuestoCabecera", l_mdlOriginal.idImpuestoCabecera),
                                                                l_mdlOriginal.descuentoProntoPago.HasValue ? new SqlParameter("@descuentoProntoPago", l_mdlOriginal.descuentoProntoPago.Value) : new SqlParameter("@descuentoProntoPago", System.DBNull.Value),
                                                                l_mdlOriginal.descuentoFinalFactura.HasValue ? new SqlParameter("@descuentoFinalFactura", l_mdlOriginal.descuentoFinalFactura.Value) : new SqlParameter("@descuentoFinalFactura", System.DBNull.Value),
                                                                l_mdlOriginal.idEmpleado.HasValue ? new SqlParameter("@idEmpleado", l_mdlOriginal.idEmpleado.Value) : new SqlParameter("@idEmpleado", System.DBNull.Value),
                                                                l_mdlOriginal.idPedidoCompraCabecera.HasValue ? new SqlParameter("@idPedidoCompraCabecera", l_mdlOriginal.idPedidoCompraCabecera.Value) : new SqlParameter("@idPedidoCompraCabecera", System.DBNull.Value),
                                                                l_mdlOriginal.recargo.HasValue ? new SqlParameter("@recargo", l_mdlOriginal.recargo.Value) : new SqlParameter("@recargo", System.DBNull.Value),
                                                                new SqlParameter("@situacion", l_mdlOriginal.situacion),
                                                                l_mdlOriginal.fechaBorrado.HasValue ? new SqlParameter("@fechaBorrado", l_mdlOriginal.fechaBorrado.Value) : new SqlParameter("@fechaBorrado", System.DBNull.Value),
                                                                l_mdlOriginal.observaciones != null ? new SqlParameter("@observaciones", l_mdlOriginal.observaciones) :  new SqlParameter("@observaciones", System.DBNull.Value),
                                                                l_mdlOriginal.total.HasValue ? new SqlParameter("@total", l_mdlOriginal.total.Value) : new SqlParameter("@total", System.DBNull.Value),
                                                                l_mdlOriginal.total_baseImponible.HasValue ? new SqlParameter("@total_baseImponible", l_mdlOriginal.total_baseImponible.Value) : new SqlParameter("@total_baseImponible", System.DBNull.Value),
                                                                l_mdlOriginal.total_bruto.HasValue ? new SqlParameter("@total_bruto", l_mdlOriginal.total_bruto.Value) : new SqlParameter("@total_bruto", System.DBNull.Value),
                                                                l_mdlOriginal.total_descuentoFinalFactura.HasValue ? new SqlParameter("@total_descuentoFinalFactura", l_mdlOriginal.total_descuentoFinalFactura.Value) : new SqlParameter("@total_descuentoFinalFactura", System.DBNull.Value),
                                                                l_mdlOriginal.total_descuentoProntoPago.HasValue ? new SqlParameter("@total_descuentoProntoPago", l_mdlOriginal.total_descuentoProntoPago.Value) : new SqlParameter("@total_descuentoProntoPago", System.DBNull.Value),
                                                                l_mdlOriginal.total_impuesto.HasValue ? new SqlParameter("@total_impuesto", l_mdlOriginal.total_impuesto.Value) : new SqlParameter("@total_impuesto", System.DBNull.Value),
                                                                l_mdlOriginal.total_recargo.HasValue ? new SqlParameter("@total_recargo", l_mdlOriginal.total_recargo.Value) : new SqlParameter("@total_recargo", System.DBNull.Value),
                                                                new SqlParameter("@id", l_mdlOriginal.id) };

                    context.Database.ExecuteSqlCommand(l_str_SQL, l_arr_Parametros);
                    // An update keeps the existing id.
                    l_INTERNO_ValorDevuelto_Modelo.Id = l_mdlOriginal.id;
                }
                else
                {
                    // For an insert, l_mdlModificar stays a blank object, so the audit gets no
                    // previous state.
                    l_mdlOriginal = new COM_SolicitudesOfertaCabecera();
                    l_INTERNO_ValorDevuelto_Modelo.TipoAccion = Enumerados.G_ENUM_TIPOACCION.INSERTAR;
                    Funciones.CopiarPropiedadesObjetos(l_mdlNuevo, l_mdlOriginal);

                    // id is not in the column list, so the database assigns it, and OUTPUT
                    // INSERTED.id returns it as the query's single result.
                    string l_str_SQL = @" INSERT INTO COM_SolicitudesOfertaCabecera 
                                            (numeroDocumento,
                                            descripcion,
                                            idDelegacion,
                                            idEmpresa,
                                            fecha,
                                            guid,
                                            estado,
                                            idProveedor,
                                            idMoneda,
                                            idImpuestoCabecera,
                                            descuentoProntoPago,
                                            descuentoFinalFactura,
                                            idEmpleado,
                                            idPedidoCompraCabecera,
                                            recargo,
                                            situacion,
                                            fechaBorrado,
                                            observaciones,
                                            total,
                                            total_baseImponible,
                                            total_bruto,
                                            total_descuentoFinalFactura,
                                            total_descuentoProntoPago,
                                            total_impuesto,
                                            total_recargo 
                                            ) 
                                            OUTPUT INSERTED.id VALUES 
                                            ( 
                                            @numeroDocumento,
                                            @descripcion,
                                            @idDelegacion,
                                            @idEmpresa,
                                            @fecha,
                                            @guid,
                                            @estado,
                                            @idProveedor,
                                            @idMoneda,
                                            @idImpuestoCabecera,
                                            @descuentoProntoPago,
                                            @descuentoFinalFactura,
                                            @idEmpleado,
                                            @idPedidoCompraCabecera,
                                            @recargo,
                                            @situacion,
                                            @fechaBorrado,
                                            @observaciones,
                                            @total,
                                            @total_baseImponible,
                                            @total_bruto,
                                            @total_descuentoFinalFactura,
                                            @total_descuentoProntoPago,
                                            @total_impuesto,
                                            @total_recargo 
                                            ) ";

                    // The same parameters as the UPDATE, without @id.
                    object[] l_arr_Parametros = new object[] {  new SqlParameter("@numeroDocumento", l_mdlOriginal.numeroDocumento),
                                                                new SqlParameter("@descripcion", l_mdlOriginal.descripcion),
                                                                new SqlParameter("@idDelegacion", l_mdlOriginal.idDelegacion),
                                                                new SqlParameter("@idEmpresa", l_mdlOriginal.idEmpresa),
                                                                new SqlParameter("@fecha", l_mdlOriginal.fecha),
                                                                l_mdlOriginal.guid != null ? new SqlParameter("@guid", l_mdlOriginal.guid) :  new SqlParameter("@guid", System.DBNull.Value),
                                                                l_mdlOriginal.estado != null ? new SqlParameter("@estado", l_mdlOriginal.estado) :  new SqlParameter("@estado", System.DBNull.Value),
                                                                new SqlParameter("@idProveedor", l_mdlOriginal.idProveedor),
                                                                new SqlParameter("@idMoneda", l_mdlOriginal.idMoneda),
                                                                new SqlParameter("@idImpuestoCabecera", l_mdlOriginal.idImpuestoCabecera),
                                                                l_mdlOriginal.descuentoProntoPago.HasValue ? new SqlParameter("@descuentoProntoPago", l_mdlOriginal.descuentoProntoPago.Value) : new SqlParameter("@descuentoProntoPago", System.DBNull.Value),
                                                                l_mdlOriginal.descuentoFinalFactura.HasValue ? new SqlParameter("@descuentoFinalFactura", l_mdlOriginal.descuentoFinalFactura.Value) : new SqlParameter("@descuentoFinalFactura", System.DBNull.Value),
                                                                l_mdlOriginal.idEmpleado.HasValue ? new SqlParameter("@idEmpleado", l_mdlOriginal.idEmpleado.Value) : new SqlParameter("@idEmpleado", System.DBNull.Value),
                                                                l_mdlOriginal.idPedidoCompraCabecera.HasValue ? new SqlParameter("@idPedidoCompraCabecera", l_mdlOriginal.idPedidoCompraCabecera.Value) : new SqlParameter("@idPedidoCompraCabecera", System.DBNull.Value),
                                                                l_mdlOriginal.recargo.HasValue ? new SqlParameter("@recargo", l_mdlOriginal.recargo.Value) : new SqlParameter("@recargo", System.DBNull.Value),
                                                                new SqlParameter("@situacion", l_mdlOriginal.situacion),
                                                                l_mdlOriginal.fechaBorrado.HasValue ? new SqlParameter("@fechaBorrado", l_mdlOriginal.fechaBorrado.Value) : new SqlParameter("@fechaBorrado", System.DBNull.Value),
                                                                l_mdlOriginal.observaciones != null ? new SqlParameter("@observaciones", l_mdlOriginal.observaciones) :  new SqlParameter("@observaciones", System.DBNull.Value),
                                                                l_mdlOriginal.total.HasValue ? new SqlParameter("@total", l_mdlOriginal.total.Value) : new SqlParameter("@total", System.DBNull.Value),
                                                                l_mdlOriginal.total_baseImponible.HasValue ? new SqlParameter("@total_baseImponible", l_mdlOriginal.total_baseImponible.Value) : new SqlParameter("@total_baseImponible", System.DBNull.Value),
                                                                l_mdlOriginal.total_bruto.HasValue ? new SqlParameter("@total_bruto", l_mdlOriginal.total_bruto.Value) : new SqlParameter("@total_bruto", System.DBNull.Value),
                                                                l_mdlOriginal.total_descuentoFinalFactura.HasValue ? new SqlParameter("@total_descuentoFinalFactura", l_mdlOriginal.total_descuentoFinalFactura.Value) : new SqlParameter("@total_descuentoFinalFactura", System.DBNull.Value),
                                                                l_mdlOriginal.total_descuentoProntoPago.HasValue ? new SqlParameter("@total_descuentoProntoPago", l_mdlOriginal.total_descuentoProntoPago.Value) : new SqlParameter("@total_descuentoProntoPago", System.DBNull.Value),
                                                                l_mdlOriginal.total_impuesto.HasValue ? new SqlParameter("@total_impuesto", l_mdlOriginal.total_impuesto.Value) : new SqlParameter("@total_impuesto", System.DBNull.Value),
                                                                l_mdlOriginal.total_recargo.HasValue ? new SqlParameter("@total_recargo", l_mdlOriginal.total_recargo.Value) : new SqlParameter("@total_recargo", System.DBNull.Value) };

                    // Single expects exactly one returned row, the new id.
                    l_INTERNO_ValorDevuelto_Modelo.Id = context.Database.SqlQuery<long>(l_str_SQL, l_arr_Parametros).Single();
                    // Copied back so the audit record carries the database-assigned id.
                    l_mdlOriginal.id = l_INTERNO_ValorDevuelto_Modelo.Id;
                }

                // Runs with the same context as the write, for both inserts and updates, after the
                // SQL has succeeded; if the write throws, no audit is recorded.
                Datos_Generales.USR_Trazabilidad_Grabar(typeof(COM_SolicitudesOfertaCabecera), l_mdlModificar, l_mdlOriginal, l_INTERNO_ValorDevuelto_Modelo.TipoAccion, context);
                #endregion
            }
            catch (Control_Errores) { throw; }
            catch (Exception gEx)
            {
                // Wrapping matches the read methods: the class name and "Grabar" mark where the
                // failure happened.
                throw new Control_Errores("", gEx, this.GetType().Name + "/" + System.Reflection.MethodBase.GetCurrentMethod().Name, true);
            }
            finally
            {
                // Closes the write context whether the save succeeded or failed.
                context.Database.Connection.Close();
                context.Dispose();
            }

            // Id and TipoAccion are always set by one of the two branches before this point.
            return l_INTERNO_ValorDevuelto_Modelo;
        }
        #endregion
    }
}
