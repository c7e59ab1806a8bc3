using System.Linq;

namespace CalraVo._1_Datos
{
    /// <summary>
    /// Data layer for incoming goods receipt headers. Query results are kept in instance fields, so
    /// each call overwrites what the previous call on the same instance left there.
    /// </summary>
    public partial class COM_EntradasMercanciaCabecera_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
    {
        #region GLOBALES PARA TODA LA CLASE
        /// <summary>
        /// Holds the result of the last ConsultaRellenar_Listado_Secundario call. It is rebuilt on
        /// every call.
        /// </summary>
        // Declarado también en COM_EntradasMercanciaCabecera_Datos.Insertar_Borrar.cs, que es la copia que se compila.
#if false
        private System.Collections.Generic.List<_0_Modelos.INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo> g_lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo_LISTADOSECUNDARIO;
#endif
        /// <summary>
        /// Holds the result of the last ConsultaRellenar_F3 call. It is null when nothing matched,
        /// and the Obtener_F3 methods return null in that case.
        /// </summary>
        // Declarado también en COM_EntradasMercanciaCabecera_Datos.Insertar_Borrar.cs, que es la copia que se compila.
#if false
        private _0_Modelos.INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo_F3;
#endif
        #endregion

        #region LISTADO SECUNDARIO

        /// <summary>
        /// Consulta rellenar
        /// </summary>
        /// <param name="_obj_Selsaro_Entities"></param>
        /// <param name="_lng_idEmpresaSeleccionada"></param>
        /// <param name="_lng_idEjercicioActual"></param>
        /// <param name="_lst_idEmpresasRelacionadas"></param>
        /// <param name="_lst_CamposConRelacionABuscar"></param>
        /// <param name="_lng_id"></param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo"></param>
        /// <param name="_lst_INTERNO_Filtro_Modelo"></param>
        protected override void ConsultaRellenar_Listado_Secundario(BrireRio.Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, System.Collections.Generic.List<long> _lst_idEmpresasRelacionadas, System.Collections.Generic.List<string> _lst_CamposConRelacionABuscar, long _lng_id, System.Collections.Generic.List<long> _lst_ids, System.Collections.Generic.List<Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, System.Collections.Generic.List<Selsaro_Aplicacion.General.INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {

            // Builds the condition for the explicit id list. In the WHERE clause its text sits
            // directly between "AND" and the supplier group, so it must supply its own connector.
            string str_ids = Selsaro_Aplicacion.General.Funciones.Formar_ContenidoIN_ParaConsultaWhere("COM_EntradasMercanciaCabecera","id",Selsaro_Aplicacion.General.Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.IN_AND,_lst_ids);

            bool b_existe = false;
            System.DateTime? TemporadaFin = null;
            System.DateTime? TemporadaInicio = null;

            // The value -1 and an empty tipo string both mean "filter not given". The SQL and the
            // parameter list check the tipo strings, not the ids.
            long idProveedor = -1;
            string tipo1 = "";

            long idArticulo = -1;
            string tipo2 = "";

            // If the same field appears more than once in the filter list, the last entry wins
            // because each match overwrites the previous value.
            if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
            {
                foreach (Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo mdl_aux in _lst_INTERNO_Filtro_OpcionPadre_Modelo)
                {
                    // The period filter only turns on when the exercise id resolves to a record.
                    // An unknown id silently means "no date filter", not "no rows".
                    if (mdl_aux.NOMBRE_CAMPO.Equals("idEjercicio"))
                    {
                        BrireRio.GEN_EjerciciosActivos_Empresa mdl_EjercicioActivo = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_Id(mdl_aux.VALOR);
                        if (mdl_EjercicioActivo != null)
                        {
                            b_existe = true;
                            TemporadaInicio = mdl_EjercicioActivo.temporadaFechaInicio;
                            TemporadaFin = mdl_EjercicioActivo.temporadaFechaFin;
                        }

                    }
                    else if (mdl_aux.NOMBRE_CAMPO.Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_MAE_PROVEEDOR))
                    {
                        idProveedor = mdl_aux.VALOR;
                        tipo1 = mdl_aux.NOMBRE_CAMPO;
                    }
                    else if (mdl_aux.NOMBRE_CAMPO.Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_MAE_ARTICULO))
                    {
                        idArticulo = mdl_aux.VALOR;
                        tipo2 = mdl_aux.NOMBRE_CAMPO;
                    }
                }
            }

            //Recibo el idarticulo
            System.Collections.Generic.List<long> lst_ids = null;
            // The article filter is resolved first: receipt header ids are taken from the lines
            // that carry the article, and headers are then filtered by that id list.
            if (idArticulo > -1)
            {
                
                //me busco el EntradaMercancia Cabecera
                COM_EntradasMercanciaLineas_Datos capa_datos = new COM_EntradasMercanciaLineas_Datos();
                lst_ids = capa_datos.Obtener_IdsEntradaMercanciaCabecera_PorIdArticulo(idArticulo);

                
            }
            // With a null list (no article filter), str_ids2 is built but the WHERE clause only
            // uses it when tipo2 is set and the list has items.
            string str_ids2 = Selsaro_Aplicacion.General.Funciones.Formar_ContenidoIN_ParaConsultaWhere("COM_EntradasMercanciaCabecera","id",Selsaro_Aplicacion.General.Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.IN,lst_ids);


              
            // Every column of the listing model is always selected. Relations that were not
            // requested get '' or NULL placeholders, so SqlQuery always sees the same column set
            // whatever the caller asks for. When adding a relation, add both branches and its LEFT
            // JOIN together. The last column carries no trailing comma because FROM follows it.
            string sqlString = 
	" SELECT " +
	"id = COM_EntradasMercanciaCabecera.id,"+
	"numeroDocumento = COM_EntradasMercanciaCabecera.numeroDocumento,"+
	"descripcion = COM_EntradasMercanciaCabecera.descripcion,"+
	"fecha = COM_EntradasMercanciaCabecera.fecha,"+
	"fechaAlbaran = COM_EntradasMercanciaCabecera.fechaAlbaran,"+
	"guid = COM_EntradasMercanciaCabecera.guid,"+
	"estado = COM_EntradasMercanciaCabecera.estado,"+
	"fechaBorrado = COM_EntradasMercanciaCabecera.fechaBorrado,"+
	"descuentoProntoPago = COM_EntradasMercanciaCabecera.descuentoProntoPago,"+
	"descuentoFinalFactura = COM_EntradasMercanciaCabecera.descuentoFinalFactura,"+
	"referencia = COM_EntradasMercanciaCabecera.referencia,"+
	"recargo = COM_EntradasMercanciaCabecera.recargo,"+
	"idEmpresa = COM_EntradasMercanciaCabecera.idEmpresa,"+
	"idDelegacion = COM_EntradasMercanciaCabecera.idDelegacion,"+
	"idProveedor = COM_EntradasMercanciaCabecera.idProveedor,"+
	"idMoneda = COM_EntradasMercanciaCabecera.idMoneda,"+
	"idImpuestoCabecera = COM_EntradasMercanciaCabecera.idImpuestoCabecera,"+
	"idEmpleado = COM_EntradasMercanciaCabecera.idEmpleado,"+
	"idPredefinidoCabecera_EntradaMercancia = COM_EntradasMercanciaCabecera.idPredefinidoCabecera_EntradaMercancia,"+
	"idClaveAnalitica = COM_EntradasMercanciaCabecera.idClaveAnalitica,"+
	
	( _lst_CamposConRelacionABuscar.Contains( "Empresa" ) ? " Empresa_Codigo = GEN_Empresas.codigo," : "Empresa_Codigo = ''," ) + 
	( _lst_CamposConRelacionABuscar.Contains( "Empresa" ) ? " Empresa_Descripcion = GEN_Empresas.descripcion," : "Empresa_Descripcion = ''," ) + 
	( _lst_CamposConRelacionABuscar.Contains( "Empresa" ) ? " Empresa_FechaBorrado = GEN_Empresas.fechaBorrado," : "Empresa_FechaBorrado = NULL ," ) + 


	( _lst_CamposConRelacionABuscar.Contains( "Delegacion" ) ? " Delegacion_Codigo = GEN_Delegaciones.codigo," : "Delegacion_Codigo = ''," ) + 
	( _lst_CamposConRelacionABuscar.Contains( "Delegacion" ) ? " Delegacion_Descripcion = GEN_Delegaciones.descripcion," : "Delegacion_Descripcion = ''," ) + 
	( _lst_CamposConRelacionABuscar.Contains( "Delegacion" ) ? " Delegacion_FechaBorrado = GEN_Delegaciones.fechaBorrado," : "Delegacion_FechaBorrado = NULL ," ) + 


	( _lst_CamposConRelacionABuscar.Contains( "Proveedor_Codigo" ) ? "Proveedor_Codigo = MAE_Proveedores.codigo," : "Proveedor_Codigo = '',"  ) + 
	( _lst_CamposConRelacionABuscar.Contains( "Proveedor_RazonSocial" ) ? "Proveedor_RazonSocial = MAE_Proveedores.razonSocial," : "Proveedor_RazonSocial = ''," ) + 
	( _lst_CamposConRelacionABuscar.Contains( "Proveedor_NombreComercial" ) ? "Proveedor_NombreComercial = MAE_Proveedores.nombreComercial," : "Proveedor_NombreComercial = ''," ) + 


	( _lst_CamposConRelacionABuscar.Contains( "Moneda" ) ? "Moneda_Codigo = GEN_Monedas.moneda," : "Moneda_Codigo = ''," ) + 
	( _lst_CamposConRelacionABuscar.Contains( "Moneda" ) ? "Moneda_Descripcion = GEN_Monedas.descripcion," : "Moneda_Descripcion = ''," ) + 
	( _lst_CamposConRelacionABuscar.Contains( "Moneda" ) ? "Moneda_FechaBorrado = GEN_Monedas.fechaBorrado," : "Moneda_FechaBorrado = NULL ," ) + 


	( _lst_CamposConRelacionABuscar.Contains( "ImpuestoCabecera" ) ? "ImpuestoCabecera_Codigo = GEN_ImpuestosCabecera.codigo," : "ImpuestoCabecera_Codigo = ''," ) + 
	( _lst_CamposConRelacionABuscar.Contains( "ImpuestoCabecera" ) ? "ImpuestoCabecera_Descripcion = GEN_ImpuestosCabecera.descripcion," : "ImpuestoCabecera_Descripcion = ''," ) + 
	( _lst_CamposConRelacionABuscar.Contains( "ImpuestoCabecera" ) ? "ImpuestoCabecera_FechaBorrado = GEN_ImpuestosCabecera.fechaBorrado," : "ImpuestoCabecera_FechaBorrado = NULL ," ) + 


	( _lst_CamposConRelacionABuscar.Contains( "Empleado" ) ? "Empleado_Codigo = MAE_Empleados.codigo," : "Empleado_Codigo = ''," ) + 
	( _lst_CamposConRelacionABuscar.Contains( "Empleado" ) ? "Empleado_Nombre = MAE_Empleados.nombre," : "Empleado_Nombre = ''," ) + 
	( _lst_CamposConRelacionABuscar.Contains( "Empleado" ) ? "Empleado_FechaBorrado = MAE_Empleados.fechaBorrado," : "Empleado_FechaBorrado = NULL ," ) + 


	( _lst_CamposConRelacionABuscar.Contains( "PredefinidoCabeceraEntradaMercancia" ) ? "PredefinidoCabeceraEntradaMercancia_Codigo = CTA_PredefinidosCabeceras.codigo," : "PredefinidoCabeceraEntradaMercancia_Codigo = ''," ) + 
	( _lst_CamposConRelacionABuscar.Contains( "PredefinidoCabeceraEntradaMercancia" ) ? "PredefinidoCabeceraEntradaMercancia_Descripcion = CTA_PredefinidosCabeceras.descripcion," : "PredefinidoCabeceraEntradaMercancia_Descripcion = ''," ) + 
	( _lst_CamposConRelacionABuscar.Contains( "PredefinidoCabeceraEntradaMercancia" ) ? "PredefinidoCabeceraEntradaMercancia_FechaBorrado = CTA_PredefinidosCabeceras.fechaBorrado," : "PredefinidoCabeceraEntradaMercancia_FechaBorrado = NULL ," ) + 


	( _lst_CamposConRelacionABuscar.Contains( "ClaveAnalitica" ) ? "ClaveAnalitica_Codigo = CTA_ClavesAnaliticas.codigo," : "ClaveAnalitica_Codigo = ''," ) + 
	( _lst_CamposConRelacionABuscar.Contains( "ClaveAnalitica" ) ? "ClaveAnalitica_Descripcion = CTA_ClavesAnaliticas.descripcion," : "ClaveAnalitica_Descripcion = ''," ) + 
	( _lst_CamposConRelacionABuscar.Contains( "ClaveAnalitica" ) ? "ClaveAnalitica_FechaBorrado = CTA_ClavesAnaliticas.fechaBorrado" : "ClaveAnalitica_FechaBorrado = NULL " ) + 
	
	" FROM COM_EntradasMercanciaCabecera"+

	  ( _lst_CamposConRelacionABuscar.Contains( "Empresa" ) ? " LEFT JOIN GEN_Empresas ON COM_EntradasMercanciaCabecera.idEmpresa = GEN_Empresas.id" : "" ) +

	  ( _lst_CamposConRelacionABuscar.Contains( "Delegacion" ) ? " LEFT JOIN GEN_Delegaciones ON COM_EntradasMercanciaCabecera.idDelegacion = GEN_Delegaciones.id" : "" ) +

	  ( (_lst_CamposConRelacionABuscar.Contains( "Proveedor_Codigo" ) || _lst_CamposConRelacionABuscar.Contains( "Proveedor_RazonSocial" ) || _lst_CamposConRelacionABuscar.Contains( "Proveedor_NombreComercial" )) ? " LEFT JOIN MAE_Proveedores ON COM_EntradasMercanciaCabecera.idProveedor = MAE_Proveedores.id" : "" ) +

	  ( _lst_CamposConRelacionABuscar.Contains( "Moneda" ) ? " LEFT JOIN GEN_Monedas ON COM_EntradasMercanciaCabecera.idMoneda = GEN_Monedas.id" : "" ) +

	  ( _lst_CamposConRelacionABuscar.Contains( "ImpuestoCabecera" ) ? " LEFT JOIN GEN_ImpuestosCabecera ON COM_EntradasMercanciaCabecera.idImpuestoCabecera = GEN_ImpuestosCabecera.id" : "" ) +

	  ( _lst_CamposConRelacionABuscar.Contains( "Empleado" ) ? " LEFT JOIN MAE_Empleados ON COM_EntradasMercanciaCabecera.idEmpleado = MAE_Empleados.id" : "" ) +

	  ( _lst_CamposConRelacionABuscar.Contains( "PredefinidoCabeceraEntradaMercancia" ) ? " LEFT JOIN CTA_PredefinidosCabeceras ON COM_EntradasMercanciaCabecera.idPredefinidoCabecera_EntradaMercancia = CTA_PredefinidosCabeceras.id" : "" ) +

	  ( _lst_CamposConRelacionABuscar.Contains( "ClaveAnalitica" ) ? " LEFT JOIN CTA_ClavesAnaliticas ON COM_EntradasMercanciaCabecera.idClaveAnalitica = CTA_ClavesAnaliticas.id" : "" ) +

	" WHERE " + 
	" ( COM_EntradasMercanciaCabecera.fechaBorrado is null ) " + 
	   "AND " + 
	" ( " + ( _lng_id>-1 ? "COM_EntradasMercanciaCabecera.id=@id " : " 1 = 1 " ) + " ) " +
	"  AND " + str_ids +" " + 
	" ( " + ( tipo1 != "" ? "COM_EntradasMercanciaCabecera.idProveedor=@idProveedor ": " 1 = 1 " )  + " ) " + 
	"  AND " + 	" ( " + ( tipo2 != "" ? lst_ids!=null && lst_ids.Count>0 ? str_ids2 : " 1 <> 1 ": " 1 = 1 " )  + " ) " + 
	"  AND " +
		   " ( " + ( b_existe ? "COM_EntradasMercanciaCabecera.fecha <=@TemporadaFin AND COM_EntradasMercanciaCabecera.fecha >=@TemporadaInicio " : " 1 = 1 " ) + " ) " ;
    
   
	// Each parameter is added under the same condition that put its placeholder into the SQL.
	// Changing one condition without the other leaves a placeholder unbound or an extra parameter.
	System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> param = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();

	if ( _lng_id > -1 ) { param.Add( new System.Data.SqlClient.SqlParameter("@id", _lng_id )); }
	if ( tipo1 != "" ) { param.Add( new System.Data.SqlClient.SqlParameter("@idProveedor", idProveedor )); }
	// The .Value reads rely on b_existe being set only together with both dates. A record with a
	// null season date would throw here.
	if ( b_existe ) { param.Add(new System.Data.SqlClient.SqlParameter("@TemporadaFin", TemporadaFin.Value )); param.Add(new System.Data.SqlClient.SqlParameter("@TemporadaInicio", TemporadaInicio.Value )); }

	
	object[] parametrosSql = param.ToArray();
		g_lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo_LISTADOSECUNDARIO = _obj_Selsaro_Entities.Database.SqlQuery<_0_Modelos.INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo>(sqlString, parametrosSql).ToList();


            // Exercise information is only attached when there is at least one row, which avoids
            // fetching the company's exercises for an empty result.
            if (g_lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo_LISTADOSECUNDARIO != null && g_lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo_LISTADOSECUNDARIO.Count > 0)
	        {
                Agregar_Ejercicios_ListadoSecundario( _lng_idEmpresaSeleccionada);
	        }
        }

        /// <summary>
        /// Agregar información de los ejercicios activos / inactivos
        /// </summary>
        private void Agregar_Ejercicios_ListadoSecundario(long _lng_idEmpresaSeleccionada)
        {
	        try
	        {
                System.Collections.Generic.List<BrireRio.GEN_EjerciciosActivos_Empresa> lst_EjerciciosEmpresa = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Listado_Por_Empresa(_lng_idEmpresaSeleccionada);

                if (lst_EjerciciosEmpresa != null)
                {

                    foreach (_0_Modelos.INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo mdl_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo in g_lst_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo_LISTADOSECUNDARIO)
                    {                                                                    //Si la fecha de la cabecera, está entre las fecha del Ejercicio activo
                        // Each receipt gets the first exercise of the selected company whose
                        // inclusive range contains its date. It gets null when none does, or when
                        // the receipt date is null.
                        mdl_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo.Ejercicios_Empresa = lst_EjerciciosEmpresa.Where(m => m.temporadaFechaFin >= mdl_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo.fecha && m.temporadaFechaInicio <= mdl_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo.fecha).FirstOrDefault();
                    }
                }
	        }
	        catch (Selsaro_Aplicacion.General.Control_Errores) { throw; }
	        catch (System.Exception ex)
	        {
		        // Unexpected errors are wrapped with the method path. Errors that are already
		        // Control_Errores pass through unchanged so they are not wrapped twice.
		        throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_EntradasMercanciaCabecera_Datos/Agregar_Ejercicios_ListadoSecundario", true);
	        }
        }

        #endregion

        #region F3
        
        /// <summary>
        /// Obtener f3
        /// </summary>
        /// <param name="_str_filtro"></param>
        /// <param name="_str_CampoBusqueda"></param>
        /// <param name="_lng_idEmpresaSeleccionada"></param>
        /// <param name="_lng_idEjercicioActual"></param>
        /// <returns></returns>
        public override object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, System.Collections.Generic.List<Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, System.Collections.Generic.List<Selsaro_Aplicacion.General.INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // Each lookup opens its own context and closes it in finally. The result is taken from
            // the instance field that ConsultaRellenar_F3 fills.
            BrireRio.Selsaro_Entities Selsaro_Entities = null;
            object mdl_retorno = null;
            try
            {
	            Selsaro_Entities = new BrireRio.Selsaro_Entities();
                // Lazy loading is switched off because only raw SqlQuery results are used. No
                // navigation properties need to be loaded.
                Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
                // Passing -1 as the id makes ConsultaRellenar_F3 search by _str_CampoBusqueda and
                // _str_filtro. The related company list is resolved per table name.
                ConsultaRellenar_F3(Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(BrireRio.COM_EntradasMercanciaCabecera).Name), _str_CampoBusqueda, _str_filtro, -1, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);

                if (g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo_F3 != null) { mdl_retorno = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo_F3; }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores){throw;}
            catch (System.Exception ex)
            { throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_EntradasMercanciaCabecera_Datos/Obtener_F3", true); }
            finally
            {
	            // Closing the connection here assumes the context was created. If the constructor
	            // throws, Selsaro_Entities is still null at this point.
	            Selsaro_Entities.Database.Connection.Close();
                Selsaro_Entities.Dispose();
            }

            return mdl_retorno;
        }

        /// <summary>
        /// Obtener f3 por id
        /// </summary>
        /// <param name="_lng_id"></param>
        /// <param name="_lng_idEmpresaSeleccionada"></param>
        /// <param name="_lng_idEjercicioActual"></param>
        /// <returns></returns>
        public override object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, System.Collections.Generic.List<Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, System.Collections.Generic.List<Selsaro_Aplicacion.General.INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            BrireRio.Selsaro_Entities Selsaro_Entities = null;
            object mdl_retorno = null;
            try
            {
                Selsaro_Entities = new BrireRio.Selsaro_Entities();
                Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // The search field and the filter are passed empty because a real id takes
                // precedence over them in the WHERE clause.
                ConsultaRellenar_F3(Selsaro_Entities, _lng_idEmpresaSeleccionada, _lng_idEjercicioActual, Selsaro_General.Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, typeof(BrireRio.COM_EntradasMercanciaCabecera).Name), "", "", _lng_id, _lst_INTERNO_Filtro_OpcionPadre_Modelo, _lst_INTERNO_Filtro_Modelo);


                if (g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo_F3 != null) { mdl_retorno = g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo_F3; }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores){throw;}
            catch (System.Exception ex)
            { 
                throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_EntradasMercanciaCabecera_Datos/Obtener_F3_PorId", true); 
            }
            finally
            {
                Selsaro_Entities.Database.Connection.Close();
                Selsaro_Entities.Dispose();
            }

            return mdl_retorno;
        }

        /// <summary>
        /// Consulta rellenar f3
        /// </summary>
        /// <param name="_obj_Selsaro_Entities"></param>
        /// <param name="_lng_idEmpresaSeleccionada"></param>
        /// <param name="_lng_idEjercicioActual"></param>
        /// <param name="_str_CampoBusqueda"></param>
        /// <param name="_str_Filtro"></param>
        /// <param name="_lng_id"></param>
        /// <returns></returns>
        protected override void ConsultaRellenar_F3(BrireRio.Selsaro_Entities _obj_Selsaro_Entities, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, System.Collections.Generic.List<long> _lst_idEmpresasRelacionadas, string _str_CampoBusqueda, string _str_Filtro, long _lng_id, System.Collections.Generic.List<Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, System.Collections.Generic.List<Selsaro_Aplicacion.General.INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // Looks up a single receipt (id, document number and description) by id or by an exact
            // match on one field. The result is limited to the selected company or to the
            // companies sharing the table.
            try
            {
	            System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> param = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();

                // This list is only inserted into the SQL when it has items. Otherwise the company
                // condition reduces to idEmpresa=@idEmpresa.
                string str_idsEmpresa = Selsaro_Aplicacion.General.Funciones.Formar_ContenidoIN_ParaConsultaWhere( _lst_idEmpresasRelacionadas );

                bool b_existe = false;
                System.DateTime? TemporadaFin = null;
                System.DateTime? TemporadaInicio = null;

                long idProveedor = -1;
	            string tipo1 = "";
                long idEntradasMercanciasCabecera = -1;
                string tipo2 = "";
                long idDelegacion = -1;
                string tipo3 = "";
                // In this lookup, the receipt option excludes that receipt id from the match, and
                // the branch option restricts the match to one branch.
                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
                {
	                foreach (Selsaro_Aplicacion.General.INTERNO_Filtro_OpcionPadre_Modelo mdl_aux in _lst_INTERNO_Filtro_OpcionPadre_Modelo)
	                {
                        if (mdl_aux.NOMBRE_CAMPO.Equals("idEjercicio"))
                        {
                            BrireRio.GEN_EjerciciosActivos_Empresa mdl_EjercicioActivo = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_Id(mdl_aux.VALOR);
                            if (mdl_EjercicioActivo != null)
                            {
                                b_existe = true;
                                TemporadaInicio = mdl_EjercicioActivo.temporadaFechaInicio;
                                TemporadaFin = mdl_EjercicioActivo.temporadaFechaFin;
                            }

                        }
                        else if (mdl_aux.NOMBRE_CAMPO.Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_MAE_PROVEEDOR))
	                    {
		                    idProveedor = mdl_aux.VALOR;
		                    tipo1 = mdl_aux.NOMBRE_CAMPO;
	                    }
                        else if (mdl_aux.NOMBRE_CAMPO.Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA))
	                    {
		                    idEntradasMercanciasCabecera = mdl_aux.VALOR;
		                    tipo2 = mdl_aux.NOMBRE_CAMPO;
	                    }
                        else if (mdl_aux.NOMBRE_CAMPO.Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_GEN_DELEGACION))
                        {
                            idDelegacion = mdl_aux.VALOR;
                            tipo3 = mdl_aux.NOMBRE_CAMPO;
                        }
	                }
                }
                long idfiltro = 0;

                if (Selsaro_Aplicacion.General.Funciones.IsNumeric(_str_Filtro))
                {
                    idfiltro = long.Parse(_str_Filtro);
                }

                // The filter is an exact equality, not a LIKE match. Any search field other than
                // "numeroDocumento" searches the description.
                string sqlString =

			    " SELECT " +
			    "distinct id = id," +
			    "numeroDocumento = numeroDocumento," +
			    "descripcion = descripcion " +

                " FROM COM_EntradasMercanciaCabecera" +
			    " WHERE " +
			    " ( COM_EntradasMercanciaCabecera.fechaBorrado is null ) " +
			    "  AND " +
			    " ( COM_EntradasMercanciaCabecera.idEmpresa=@idEmpresa" +
                ( !(_lst_idEmpresasRelacionadas == null || _lst_idEmpresasRelacionadas.Count <= 0) ? " OR COM_EntradasMercanciaCabecera.idEmpresa in (" + str_idsEmpresa + ") " : " " ) +
			    " ) " +
			    "  AND " +
			    " ( " + (_lng_id > -1 ? "id = " + _lng_id.ToString() : (_str_CampoBusqueda.Equals("numeroDocumento") ? "numeroDocumento=@Filtro" : "descripcion=@Filtro")) +  " ) " +
		       "  AND " + 	" ( " + ( tipo1 != "" ? "COM_EntradasMercanciaCabecera.idProveedor=@idProveedor " : " 1 = 1 " )  + " ) " + 
		       "  AND " + " ( " + ( tipo2 != "" ? "COM_EntradasMercanciaCabecera.id<>@idEntradasMercanciasCabecera " : " 1 = 1 " )  + " ) " + 
               "  AND " + " ( " + ( idDelegacion > -1 ? "COM_EntradasMercanciaCabecera.idDelegacion=@idDelegacion" : " 1 = 1 " )  + " ) " + 
               "  AND " +
                " ( " + ( b_existe ? "COM_EntradasMercanciaCabecera.fecha <=@TemporadaFin AND COM_EntradasMercanciaCabecera.fecha >=@TemporadaInicio " : " 1 = 1 " ) + " ) ";


		       // @idEmpresa is always bound because the company condition is always present in the
		       // SQL.
		       param.Add(new System.Data.SqlClient.SqlParameter("@idEmpresa", _lng_idEmpresaSeleccionada));

		       // @Filtro is bound only when no id is given, which matches the only branch of the
		       // SQL that uses it.
		       if ( _lng_id > -1 ) { param.Add( new System.Data.SqlClient.SqlParameter("@id", _lng_id )); } else { param.Add( new System.Data.SqlClient.SqlParameter("@Filtro", _str_Filtro )); }
		       if ( tipo1 != "" ) { param.Add( new System.Data.SqlClient.SqlParameter("@idProveedor", idProveedor )); }
		       if ( tipo2 != "" ) { param.Add( new System.Data.SqlClient.SqlParameter("@idEntradasMercanciasCabecera", idEntradasMercanciasCabecera )); }
               if ( idDelegacion > -1 ) { param.Add( new System.Data.SqlClient.SqlParameter("@idDelegacion", idDelegacion )); }
               if (b_existe) { param.Add(new System.Data.SqlClient.SqlParameter("@TemporadaFin", TemporadaFin.Value)); param.Add(new System.Data.SqlClient.SqlParameter("@TemporadaInicio", TemporadaInicio.Value)); }

                      object[] parametrosSql = param.ToArray();
		        // FirstOrDefault leaves the field null when nothing matches, and the callers turn
		        // that into a null result.
		        g_mdl_INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo_F3 = _obj_Selsaro_Entities.Database.SqlQuery<_0_Modelos.INTERNO_COM_EntradasMercanciaCabecera_Listado_Modelo>(sqlString, parametrosSql).FirstOrDefault();

	        }
            catch (Selsaro_Aplicacion.General.Control_Errores){throw;}
            catch (System.Exception ex)
	        {
		        throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_EntradasMercanciaCabecera_Datos/ConsultaRellenar_F3", true);
	        }
        }
        #endregion
    }
}
