using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.SqlClient;
using BrireRio;
using Selsaro_Aplicacion.General;
using Selsaro_General;
using System.Data;
using CalraVo._0_Modelos;
using System.Threading;
using Selsaro_Aplicacion.Herencia.Capas;
namespace CalraVo._1_Datos
{
    ///<summary>
    ///COM_SolicitudesOfertaCabecera_Datos
    ///</summary>
    public partial class COM_SolicitudesOfertaCabecera_Datos : ABS_Datos
    {
        #region METODOS ABSTRACTOS

        /// <summary>
        /// SE ENCARGA DE OBTENER UN LISTADO SECUNDARIO SELECCIONANDO EN EL PRINCIPAL CUALQUIER FILA.
        /// </summary>
        /// <param name="_obj_Selsaro_Entities">ENTRADA.VARIABLE_TIPO -> "Selsaro_Entities"</param>
        /// <param name="_lng_idEmpresaSeleccionada">ENTRADA.VARIABLE_TIPO -> "long" - id de la empresa seleccionada en el buscador.</param>
        /// <param name="_lng_idEjercicioActual">ENTRADA.VARIABLE_TIPO -> "long" - id del ejercicio activo en la temporada seleccionada.</param>
        /// <param name="_lst_idEmpresasRelacionadas">ENTRADA.VARIABLE_TIPO -> "List long" - listado que contiene los id's de las empresas relacionadas.</param>
        /// <param name="_lst_CamposConRelacionABuscar">ENTRADA.VARIABLE_TIPO -> "List string" - listado que contien campos que se deben buscar en sus clases relacionadas</param>
        /// <param name="_lng_id">ENTRADA.VARIABLE_TIPO -> "long" - id del registro unico que se quiere obtener.</param>
        /// <param name="_lst_ids">ENTRADA.VARIABLE_TIPO -> "List long" - listado de ids que se necesitan obtener</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">ENTRADA.VARIABLE_TIPO -> "INTERNO_Filtro_OpcionPadre_Modelo" - Objeto que contiene los datos necesarios para el filtro de la opcion padre, cuyo registro sera obtendio en el listado del buscador.</param>
        /// <param name="_lst_INTERNO_Filtro_Modelo">ENTRADA.VARIABLE_TIPO -> "INTERNO_Filtro_Modelo" - Objeto que contiene los datos necesarios del filtro para este listado.</param>
        protected override void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities, Int64 _lng_idEmpresaSeleccionada, Int64 _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, List<String> _lst_CamposConRelacionABuscar, Int64 _lng_id, List<Int64> _lst_ids, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                #region DEFINICION DE VARIABLES GENERALES

                string str_Where_Ids = Funciones.Formar_ContenidoIN_ParaConsultaWhere("COM_SolicitudesOfertaCabecera", "id", Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.COMPROBAR_USACT_USUUACT, _lst_ids);
                #region FILTROS OPCIONES PADRE
                bool bol_EsTriPadre = false;
                DateTime? date_TemporadaFechaInicio = null;
                DateTime? date_TemporadaFechaFin = null;
                Int64 int_Id_Proveedor = -1;
                String str_OpcionPadre_NombreCampo_Proveedor = "";
                Int64 Id_Articulo = -1;
                string  str_OpcionPadre_NombreCampo_Articulo = "";
                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo !=null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
                {
                    // When the same field name appears more than once, the later entry overwrites
                    // the values taken from the earlier one.
                    foreach (INTERNO_Filtro_OpcionPadre_Modelo mdl_INTERNO_Filtro_OpcionPadre_Modelo in _lst_INTERNO_Filtro_OpcionPadre_Modelo)
                    {
                        if (mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals("idEjercicio"))
                        {
                            // The date range filter only applies when the fiscal year id resolves
                            // to a record; an unknown id does not filter by date at all.
                            GEN_EjerciciosActivos_Empresa mdl_GEN_EjerciciosActivos_Empresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_Id(mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR);
                            if (mdl_GEN_EjerciciosActivos_Empresa != null)
                            {
                                bol_EsTriPadre = true;
                                date_TemporadaFechaInicio = mdl_GEN_EjerciciosActivos_Empresa.temporadaFechaInicio;
                                date_TemporadaFechaFin = mdl_GEN_EjerciciosActivos_Empresa.temporadaFechaFin;
                            }
                        }
                        else if (mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals(Variables.G_STR_OPCION_MAE_PROVEEDOR))
                        {
                            int_Id_Proveedor = mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR;
                            str_OpcionPadre_NombreCampo_Proveedor = mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO;
                        }
                        else if (mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO.Equals(Variables.G_STR_OPCION_MAE_ARTICULO))
                        {
                            Id_Articulo = mdl_INTERNO_Filtro_OpcionPadre_Modelo.VALOR;
                            str_OpcionPadre_NombreCampo_Articulo = mdl_INTERNO_Filtro_OpcionPadre_Modelo.NOMBRE_CAMPO;
                        }
                    }
                }
                #endregion
                //Declaramos los arrays de los ids de las opciones relacionadas para obtener los ids de cada componente.
                List<long> lst_Ids=null;
                                // -1 means no article filter was given; the matching request ids
                                // are then never looked up.
                                if (Id_Articulo >-1)
                {
                    COM_SolicitudesOfertaLineas_Datos dat_COM_SolicitudesOfertaLineas_Datos = new COM_SolicitudesOfertaLineas_Datos();
                    lst_Ids = dat_COM_SolicitudesOfertaLineas_Datos.Obtener_IdsSolicitudesOfertaCabecera_PorIdArticulo(Id_Articulo) ;
                    
                }
                // The IN clause is built from the request ids whose lines hold the article. It is
                // only used in the WHERE when that list has items.
                String str_Where_Id = Funciones.Formar_ContenidoIN_ParaConsultaWhere("COM_SolicitudesOfertaCabecera", "id", Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.NO_COMPROBAR, lst_Ids);


                #endregion
                #region CONSULTA

                #region DEFINICION DE LOS PARAMETROS

                // Each related block either reads the joined table or returns an empty string,
                // NULL or 0 under the same alias. This way the result always has the same columns
                // whether or not the join was requested.
                string str_Select = " SELECT " +
                        " id = COM_SolicitudesOfertaCabecera.id" +
",numeroDocumento = COM_SolicitudesOfertaCabecera.numeroDocumento" +
",descripcion = COM_SolicitudesOfertaCabecera.descripcion" +
",fecha = COM_SolicitudesOfertaCabecera.fecha" +
",estado = COM_SolicitudesOfertaCabecera.estado" +
",situacion = COM_SolicitudesOfertaCabecera.situacion" +
",descuentoProntoPago = COM_SolicitudesOfertaCabecera.descuentoProntoPago" +
",descuentoFinalFactura = COM_SolicitudesOfertaCabecera.descuentoFinalFactura" +
",recargo = COM_SolicitudesOfertaCabecera.recargo" +
",total=COM_SolicitudesOfertaCabecera.total" +
",total_baseImponible=COM_SolicitudesOfertaCabecera.total_baseImponible"+
",total_bruto=COM_SolicitudesOfertaCabecera.total_bruto"+
",total_descuentoFinalFactura=COM_SolicitudesOfertaCabecera.total_descuentoFinalFactura"+
",total_descuentoProntoPago=COM_SolicitudesOfertaCabecera.total_descuentoProntoPago"+
",total_impuesto=COM_SolicitudesOfertaCabecera.total_impuesto"+
",total_recargo=COM_SolicitudesOfertaCabecera.total_recargo"+
",idEmpresa = COM_SolicitudesOfertaCabecera.idEmpresa" +
",idDelegacion = COM_SolicitudesOfertaCabecera.idDelegacion" +
",idProveedor = COM_SolicitudesOfertaCabecera.idProveedor" +
",idMoneda = COM_SolicitudesOfertaCabecera.idMoneda" +
",idImpuestoCabecera = COM_SolicitudesOfertaCabecera.idImpuestoCabecera" +
",idEmpleado = COM_SolicitudesOfertaCabecera.idEmpleado" +
",idPedidoCompraCabecera = COM_SolicitudesOfertaCabecera.idPedidoCompraCabecera"+ (_lst_CamposConRelacionABuscar.Contains("Empresa") ? ",Empresa_Codigo = GEN_Empresas.codigo" + ",Empresa_Descripcion = GEN_Empresas.descripcion" + ",Empresa_FechaBorrado = GEN_Empresas.fechaBorrado" : ",Empresa_Codigo = ''" + ",Empresa_Descripcion = ''" + ",Empresa_FechaBorrado = NULL ") + (_lst_CamposConRelacionABuscar.Contains("Delegacion") ? ",Delegacion_Codigo = GEN_Delegaciones.codigo" + ",Delegacion_Descripcion = GEN_Delegaciones.descripcion" + ",Delegacion_FechaBorrado = GEN_Delegaciones.fechaBorrado" : ",Delegacion_Codigo = ''" + ",Delegacion_Descripcion = ''" + ",Delegacion_FechaBorrado = NULL ") + (_lst_CamposConRelacionABuscar.Contains("Proveedor_Codigo") ? ",Proveedor_Codigo = MAE_Proveedores.codigo" : ",Proveedor_Codigo = ''") + (_lst_CamposConRelacionABuscar.Contains("Proveedor_RazonSocial") ? ",Proveedor_RazonSocial = MAE_Proveedores.razonSocial" : ",Proveedor_RazonSocial = ''") + (_lst_CamposConRelacionABuscar.Contains("Proveedor_NombreComercial") ? ",Proveedor_NombreComercial = MAE_Proveedores.nombreComercial" : ",Proveedor_NombreComercial = ''") + (_lst_CamposConRelacionABuscar.Contains("Moneda") ? ",Moneda_Codigo = GEN_Monedas.moneda" + ",Moneda_Descripcion = GEN_Monedas.descripcion" + ",Moneda_FechaBorrado = GEN_Monedas.fechaBorrado" : ",Moneda_Codigo = ''" + ",Moneda_Descripcion = ''" + ",Moneda_FechaBorrado = NULL ") + (_lst_CamposConRelacionABuscar.Contains("ImpuestoCabecera") ? ",ImpuestoCabecera_Codigo = GEN_ImpuestosCabecera.codigo" + ",ImpuestoCabecera_Descripcion = GEN_ImpuestosCabecera.descripcion" + ",ImpuestoCabecera_FechaBorrado = GEN_ImpuestosCabecera.fechaBorrado" : ",ImpuestoCabecera_Codigo = ''" + ",ImpuestoCabecera_Descripcion = ''" + ",ImpuestoCabecera_FechaBorrado = NULL ") + (_lst_CamposConRelacionABuscar.Contains("Empleado") ? ",Empleado_Codigo = MAE_Empleados.codigo" + ",Empleado_Nombre = MAE_Empleados.nombre" + ",Empleado_FechaBorrado = MAE_Empleados.fechaBorrado" : ",Empleado_Codigo = ''" + ",Empleado_Nombre = ''" + ",Empleado_FechaBorrado = NULL ") + (_lst_CamposConRelacionABuscar.Contains("PedidoCompraCabecera") ? ",PedidoCompraCabecera_Codigo = COM_PedidosComprasCabecera.numeroDocumento"+ ",PedidoCompraCabecera_Delegacion = AXU1.codigo" + ",PedidoCompraCabecera_Fecha = COM_PedidosComprasCabecera.fecha" + ",PedidoCompraCabecera_FechaBorrado = COM_PedidosComprasCabecera.fechaBorrado" : ",PedidoCompraCabecera_Codigo = convert(bigint,0)"+ ",PedidoCompraCabecera_Delegacion = ''"+ ",PedidoCompraCabecera_Fecha = NULL,PedidoCompraCabecera_FechaBorrado = NULL ");
                // A LEFT JOIN is added only when its columns are requested in str_Select, and both
                // must test the same names. The supplier table is joined when any of its three
                // columns is requested. Delegaciones is joined a second time as AXU1 for the
                // purchase order's branch.
                String str_From = " FROM COM_SolicitudesOfertaCabecera"+(_lst_CamposConRelacionABuscar.Contains("Empresa") ?" LEFT JOIN GEN_Empresas ON COM_SolicitudesOfertaCabecera.idEmpresa = GEN_Empresas.id" : "") + (_lst_CamposConRelacionABuscar.Contains("Delegacion") ?" LEFT JOIN GEN_Delegaciones ON COM_SolicitudesOfertaCabecera.idDelegacion = GEN_Delegaciones.id" : "") + ((_lst_CamposConRelacionABuscar.Contains("Proveedor_Codigo") || _lst_CamposConRelacionABuscar.Contains("Proveedor_RazonSocial") || _lst_CamposConRelacionABuscar.Contains("Proveedor_NombreComercial")) ?" LEFT JOIN MAE_Proveedores ON COM_SolicitudesOfertaCabecera.idProveedor = MAE_Proveedores.id" : "") + (_lst_CamposConRelacionABuscar.Contains("Moneda") ?" LEFT JOIN GEN_Monedas ON COM_SolicitudesOfertaCabecera.idMoneda = GEN_Monedas.id" : "") + (_lst_CamposConRelacionABuscar.Contains("ImpuestoCabecera") ?" LEFT JOIN GEN_ImpuestosCabecera ON COM_SolicitudesOfertaCabecera.idImpuestoCabecera = GEN_ImpuestosCabecera.id" : "") + (_lst_CamposConRelacionABuscar.Contains("Empleado") ?" LEFT JOIN MAE_Empleados ON COM_SolicitudesOfertaCabecera.idEmpleado = MAE_Empleados.id" : "")+(_lst_CamposConRelacionABuscar.Contains("PedidoCompraCabecera") ?" LEFT JOIN COM_PedidosComprasCabecera ON COM_SolicitudesOfertaCabecera.idPedidoCompraCabecera = COM_PedidosComprasCabecera.id LEFT JOIN GEN_Delegaciones AS AXU1 ON COM_PedidosComprasCabecera.idDelegacion = AXU1.id" : "");
                // Rows with a deletion date are always left out. Each optional filter falls back
                // to " 1 = 1 " so the AND chain stays valid.
                String str_Where = 
                    " WHERE " +
                    " ( COM_SolicitudesOfertaCabecera.fechaBorrado is null ) AND " +
                    " ( " + (_lng_id > -1 ? "COM_SolicitudesOfertaCabecera.id=@id " : " 1 = 1 ") + " ) AND " +
                    str_Where_Ids+
                    " ( " + (str_OpcionPadre_NombreCampo_Proveedor != "" ? "COM_SolicitudesOfertaCabecera.idProveedor=@idProveedor " : " 1 = 1 ") + " ) AND " +
                    " ( " + (str_OpcionPadre_NombreCampo_Articulo != "" ? (lst_Ids!=null &&  lst_Ids.Count>0) ?str_Where_Id: " 1 <> 1 " : " 1 = 1 ") + " ) AND " +
                    " ( " + (bol_EsTriPadre ? "COM_SolicitudesOfertaCabecera.fecha <=@TemporadaFin AND COM_SolicitudesOfertaCabecera.fecha >=@TemporadaInicio " : " 1 = 1 ") + " ) ";
                // Parameters are added under the same conditions that put @id, @idProveedor and
                // the season placeholders into the WHERE text. A parameter without a placeholder,
                // or a placeholder without a parameter, makes the query fail.
                List<SqlParameter> lst_Param = new List<SqlParameter>();
                if (_lng_id > -1)
                {
                    lst_Param.Add(new SqlParameter("@id", _lng_id));
                }
                if (str_OpcionPadre_NombreCampo_Proveedor != "")
                {
                    lst_Param.Add(new SqlParameter("@idProveedor", int_Id_Proveedor));
                }
                if (bol_EsTriPadre)
                {
                    // bol_EsTriPadre is only true when the fiscal year was found, and both dates
                    // come from that fiscal year.
                    lst_Param.Add(new SqlParameter("@TemporadaFin", date_TemporadaFechaFin.Value));
                    lst_Param.Add(new SqlParameter("@TemporadaInicio", date_TemporadaFechaInicio.Value));
                }
                #endregion

                #region CONSULTA
                Object[] ParametrosFinal = lst_Param.ToArray();
                // SqlQuery maps columns to INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo by
                // name, so every alias in str_Select must match a property of the model.
                g_lst_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo_LISTADOSECUNDARIO = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo>(str_Select + str_From + str_Where, ParametrosFinal).ToList();
                #endregion

                #endregion

                //Una vez obtenido el contenido del ABS_ListadoSecundario_Modelo, continuamos donde corresponda con esta opcion en concreto.

                if (g_lst_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo_LISTADOSECUNDARIO != null && g_lst_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo_LISTADOSECUNDARIO.Count > 0)
                {
                    //Buscamos los ejercicios que coinciden con cada registro.
					Agregar_Ejercicios_ListadoSecundario(_lng_idEmpresaSeleccionada);
                	
                    
                    //EN caso de que se necesite información de Anexos.
                    //Para ello se crean hilos para mejorar la velocidad de la información.
                    //Inicializamos las variables de los hilos.
                    for (int int_Contador = 0; int_Contador < g_int_TotalHilos_ListadoSecundario; int_Contador++)
                    {
                        // Every flag is set back to false before the worker starts; otherwise
                        // flags left true by an earlier call would end the wait below at once,
                        // before the attachments are loaded.
                        g_bol_Hilos_Terminados_ListadoSecundario[int_Contador] = false;
                    }

                    // Attachments are loaded on a separate thread. This method waits for it below
                    // before it assigns them.
                    ThreadStart obj_ThreadStart_Obtener_Anexos_Modelo_Obtener_ListadoSecundario = new ThreadStart(Obtener_Anexos_Modelo_Obtener_ListadoSecundario);
                    Thread obj_Thread_Obtener_Anexos_Modelo_Obtener_ListadoSecundario = new Thread(obj_ThreadStart_Obtener_Anexos_Modelo_Obtener_ListadoSecundario);
                    obj_Thread_Obtener_Anexos_Modelo_Obtener_ListadoSecundario.Start();



                    bool bol_Terminado = false;

                    // Loops until every entry in g_bol_Hilos_Terminados_ListadoSecundario is true,
                    // checking again every 10 ms.
                    while (bol_Terminado == false)
                    {
                        //Ponemos la variable Terminado en true para establecer que todos los hilos estan completados.
                        bol_Terminado = true;
                        //Miramos si alguno de los hilos no esta terminado, en ese caso cambiaremos la variable de acabado a false.
                        foreach (bool bol_Hilos_Terminados in g_bol_Hilos_Terminados_ListadoSecundario)
                        {
                            if (bol_Hilos_Terminados == false)
                            {
                                bol_Terminado = false;
                                break;
                            }
                        }

                        Thread.Sleep(10);
                    }


                    //Ahora recorremos nuevamente todo los registros y les añadimos los anexos correspondientes.
                    foreach (INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo mdl_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo in g_lst_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo_LISTADOSECUNDARIO)
                    {
                        // When no attachments were loaded, each record keeps whatever
                        // COM_SolicitudesOfertaCabecera_Anexos value it already had.
                        if (g_lst_COM_SolicitudesOfertaCabecera_Anexos_ListadoSecundario != null && g_lst_COM_SolicitudesOfertaCabecera_Anexos_ListadoSecundario.Count > 0)
                        {
                            // Each record gets only the attachments whose
                            // idSolicitudOfertaCabecera equals its own id.
                            mdl_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo.COM_SolicitudesOfertaCabecera_Anexos = g_lst_COM_SolicitudesOfertaCabecera_Anexos_ListadoSecundario.Where(m => m.idSolicitudOfertaCabecera == mdl_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo.id).ToList();
                        }
                    }
                }
            }
            catch (Control_Errores Err_Controlado)//No hacemos nada, simplemente lanzamos la excepcion.
            {
                // Errors already wrapped in Control_Errores are rethrown unchanged so they are not
                // wrapped twice.
                throw;
            }
            catch (Exception Err_Ex)//Creamos la excepcion y la lanzamos como propia.
            {
                // Any other error is wrapped in Control_Errores, with this class and method as its
                // origin.
                throw new Control_Errores("", Err_Ex, "COM_SolicitudesOfertaCabecera_Datos/ConsultaRellenar_Listado", true);
            }
        }

        /// <summary>
        /// Se encarga de agregar los ejercicios activos para cada fecha de la lista Principal en la lista ListadoSecundario. 
        /// </summary>
        /// <param name="_lng_idEmpresaSeleccionada"></param>
        private void Agregar_Ejercicios_ListadoSecundario(Int64 _lng_idEmpresaSeleccionada)
        {
            try
            {
                List<GEN_EjerciciosActivos_Empresa> lst_GEN_EjerciciosActivos_Empresa = Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Listado_Por_Empresa(_lng_idEmpresaSeleccionada);
                // If no list comes back for the company, Ejercicios_Empresa is left untouched on
                // every record.
                if (lst_GEN_EjerciciosActivos_Empresa != null)
                {
                    foreach (INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo mdl_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo in g_lst_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo_LISTADOSECUNDARIO)
                    {
                        //Comprobamos si la fecha esta dentro de algun ejercicio activo.
                        mdl_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo.Ejercicios_Empresa = lst_GEN_EjerciciosActivos_Empresa.Where(m => m.temporadaFechaFin >= mdl_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo.fecha && m.temporadaFechaInicio <= mdl_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo.fecha).FirstOrDefault();
                    }
                }
            }
            catch (Control_Errores Err_Controlado)//No hacemos nada, simplemente lanzamos la excepcion.
            {
                throw;
            }
            catch (Exception Err_Ex)//Creamos la excepcion y la lanzamos como propia.
            {
                // Any other error is wrapped in Control_Errores, with this method named as its
                // origin.
                throw new Control_Errores("", Err_Ex, "COM_SolicitudesOfertaCabecera_Datos/Agregar_Ejercicios_ListadoSecundario", true);
            }
        }

        /// <summary>
        /// Se encarga de obtener los anexos para el modelo ABS_ListadoSecundario_Modelo.
        /// </summary>
        private void Obtener_Anexos_Modelo_Obtener_ListadoSecundario()
        {
            try
            {
                    COM_SolicitudesOfertaCabecera_Anexos_Datos dat_COM_SolicitudesOfertaCabecera_Anexos_Datos = new COM_SolicitudesOfertaCabecera_Anexos_Datos();
                    // Attachments for all loaded requests are fetched in one call using the ids of
                    // the rows already in the list. That is why this runs only after the main
                    // query has filled it.
                    g_lst_COM_SolicitudesOfertaCabecera_Anexos_ListadoSecundario = dat_COM_SolicitudesOfertaCabecera_Anexos_Datos.Obtener_ModeloListado_Por_IdsSolicitudOfertaCabecera(g_lst_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo_LISTADOSECUNDARIO.Select(x => x.id).ToList());
            }
            catch (Control_Errores Err_Controlado)
            {
            }
            finally
            {
                // This runs in finally so the flag is set even when the attachment query throws;
                // the wait loop in the caller only ends once this flag is true.
                g_bol_Hilos_Terminados_ListadoSecundario[0] = true;
            }
        }

        /// <summary>
        /// Se encarga de obtener 1 registro que coincida con el criterio enviado con este registro obtendremos: [id][numDocumento][CampoDescriptivo].
        /// </summary>
        /// <param name="_str_filtro">ENTRADA.VARIABLE_TIPO -> "String" - Filtro a buscar.</param>
        /// <param name="_str_CampoBusqueda">ENTRADA.VARIABLE_TIPO -> "String" - Campo en el que buscará el filtro.</param>
        /// <param name="_lng_idEmpresaSeleccionada">ENTRADA.VARIABLE_TIPO -> "long" - id de la empresa seleccionada en el buscador.</param>
        /// <param name="_lng_idEjercicioActual">ENTRADA.VARIABLE_TIPO -> "long" - id del ejercicio activo en la temporada seleccionada.</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">ENTRADA.VARIABLE_TIPO -> "List INTERNO_Filtro_OpcionPadre_Modelo" - Listado de Objetos que contienen los datos necesarios para el filtro de las opciones padre para el correcto buscador de este registro. </param>
        /// <param name="_lst_INTERNO_Filtro_Modelo">ENTRADA.VARIABLE_TIPO -> "List INTERNO_Filtro_Modelo" - Listado de Objetos que contienen los datos necesarios del filtro para este buscador.</param>
        public override object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, Int64 _lng_idEmpresaSeleccionada, Int64 _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // This listing gives no F3 lookup; the method always returns null.
            return null;
        }

        /// <summary>
        /// Se encarga de obtener 1 registro segun la id que coincida con el criterio enviado con este registro obtendremos: [id][numDocumento][CampoDescriptivo].
        /// </summary>
        /// <param name="_lng_id">ENTRADA.VARIABLE_TIPO -> "long" - id de la linea seleccionada en el buscador.</param>
        /// <param name="_lng_idEmpresaSeleccionada">ENTRADA.VARIABLE_TIPO -> "long" - id de la empresa seleccionada en el buscador.</param>
        /// <param name="_lng_idEjercicioActual">ENTRADA.VARIABLE_TIPO -> "long" - id del ejercicio activo en la temporada seleccionada.</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">ENTRADA.VARIABLE_TIPO -> "List INTERNO_Filtro_OpcionPadre_Modelo" - Listado de Objetos que contienen los datos necesarios para el filtro de las opciones padre para el correcto buscador de este registro.</param>
        /// <param name="_lst_INTERNO_Filtro_Modelo">ENTRADA.VARIABLE_TIPO -> "List INTERNO_Filtro_Modelo" - Listado de Objetos que contienen los datos necesarios del filtro para este buscador.</param>
        public override object Obtener_F3_PorId(long _lng_id, Int64 _lng_idEmpresaSeleccionada, Int64 _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // No lookup by id is done here either; the method always returns null.
            return null;
        }

        /// <summary>
        /// Se encarga de obtener un registro que coincida con el criterio enviado en el buscador.
        /// </summary>
        /// <param name="_obj_Selsaro_Entities">ENTRADA.VARIABLE_TIPO -> "Selsaro_Entities"</param>
        /// <param name="_lng_idEmpresaSeleccionada">ENTRADA.VARIABLE_TIPO -> "long" - id de la empresa seleccionada en el buscador.</param>
        /// <param name="_lng_idEjercicioActual">ENTRADA.VARIABLE_TIPO -> "long" - id del ejercicio activo en la temporada seleccionada.</param>
        /// <param name="_lst_idEmpresasRelacionadas">ENTRADA.VARIABLE_TIPO -> "List long" - listado que contiene los id's de las empresas relacionadas.</param>
        /// <param name="_str_CampoBusqueda">ENTRADA.VARIABLE_TIPO -> "String" - Campo en el que buscará el filtro.</param>
        /// <param name="_str_Filtro">ENTRADA.VARIABLE_TIPO -> "String" - Filtro a buscar.</param>
        /// <param name="_lng_id">ENTRADA.VARIABLE_TIPO -> "long" - id del registro unico que se quiere obtener.</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">ENTRADA.VARIABLE_TIPO -> "List INTERNO_Filtro_OpcionPadre_Modelo" - Listado de Objetos que contienen los datos necesarios para el filtro de las opciones padre para el correcto buscador de este registro.</param>
        /// <param name="_lst_INTERNO_Filtro_Modelo">ENTRADA.VARIABLE_TIPO -> "List INTERNO_Filtro_Modelo" - Listado de Objetos que contienen los datos necesarios del filtro para este buscador.</param>
        protected override void ConsultaRellenar_F3(Selsaro_Entities _obj_Selsaro_Entities, Int64 _lng_idEmpresaSeleccionada, Int64 _lng_idEjercicioActual, List<long> _lst_idEmpresasRelacionadas, String _str_CampoBusqueda, String _str_Filtro, Int64 _lng_id, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
        }

        #endregion
    }
}
