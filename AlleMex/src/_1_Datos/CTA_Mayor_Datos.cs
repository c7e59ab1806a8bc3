using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Herencia.Capas;
using AlleMex._0_Modelos;
using BrireRio;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Transactions;
using static Selsaro_Aplicacion.General.Enumerados;
using static Selsaro_Aplicacion.General.Funciones;
using static Selsaro_Aplicacion.General.Variables;
using static Selsaro_General.Datos_Generales;

namespace AlleMex._1_Datos
{
    /// <summary>
    /// Clase que realiza la obtención de datos de la base de datos
    /// </summary>
    public class CTA_Mayor_Datos : ABS_Datos
    {
        // Indicador de cuantos hilos habra para obtener los datos (a más potencia de equipo usado)
        static int g_int_TotalHilos_Obtener = 1;

        #region Listado...

        /// <summary>
        /// Variable para almacenar el listado del resultado de la consulta principal pero de solo parte de los campos
        /// </summary>
        List<INTERNO_CTA_Mayor_Listado_Modelo> g_lst_INTERNO_CTA_Mayor_Listado_Modelo = null;

        /// <summary>
        /// Función que rellena listado con campos concretos según las ayudas, donde tendre la información que quiero mostrar por pantalla.
        /// </summary>
        /// <param name="_lng_idEmpresaSeleccionada">Empresa base del fichero</param>
        /// <param name="_lng_idEjercicioActual">Ejercicio de la empresa en el cual se está</param>
        /// <param name="_lst_CamposConRelacionABuscar">Campos a traer en la consulta que estan relacionados con otros ficheros</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">filtro padre (tendré un filtro principal que si unicamente tendré uno, solo vendrá uno, si no, vendrán varios)</param>
        /// <param name="_lst_INTERNO_Filtro_Modelo">filtro del resto de campos</param>
        /// <returns>Devuelve datos del listado</returns>
        public override List<object> Obtener_Listado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo = null, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo = null)
        {
            // BaseDatos
            Selsaro_Entities _obj_Selsaro_Entities = null;

            // Resultado
            List<object> _lst_Resultado = null;

            try
            {
                // Abro la base de datos
                _obj_Selsaro_Entities = new Selsaro_Entities();
                // Lazy loading is switched off so that the raw SQL result never triggers extra
                // queries after the context is disposed.
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                ConsultaRellenar_Listado(_obj_Selsaro_Entities
                                        , _lng_idEmpresaSeleccionada                                                                //Empresa seleccionada
                                        , _lng_idEjercicioActual                                                                    //Ejercicio actual
                                        , Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(                   // Empresas asociadas
                                            _lng_idEmpresaSeleccionada,
                                            nameof(BrireRio.CTA_Mayor))
                                        , _lst_CamposConRelacionABuscar                                                             // Campos con inner
                                        , -1                                                                                        //Filtro por Id de la tabla
                                        , null                                                                                      //Filtro por Ids de la tabla
                                        , _lst_INTERNO_Filtro_OpcionPadre_Modelo                                                    // Filtros del padre
                                        , _lst_INTERNO_Filtro_Modelo);                                                              // Filtros

                // An empty result is returned as null, not as an empty list.
                if (g_lst_INTERNO_CTA_Mayor_Listado_Modelo != null && g_lst_INTERNO_CTA_Mayor_Listado_Modelo.Count() > 0)
                {
                    _lst_Resultado = g_lst_INTERNO_CTA_Mayor_Listado_Modelo.Cast<object>().ToList();
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception _obj_Exception)
            {
                // Any exception other than Control_Errores is wrapped along with the method path;
                // a Control_Errores passes through unchanged so it is never wrapped twice.
                throw new Control_Errores("", _obj_Exception, "CTA_Mayor_Datos/Obtener_Listado");
            }
            finally
            {
                // If the context constructor threw, the context is still null here and this line
                // throws a NullReferenceException that hides the original error.
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }

            return _lst_Resultado;
        }

        /// <summary>
        /// Función que rellena un registro del listado con campos concretos según las ayudas, donde tendre la información que quiero mostrar por pantalla.
        /// </summary>
        /// <param name="_lng_idEmpresaSeleccionada">Empresa base del fichero</param>
        /// <param name="_lng_idEjercicioActual">Ejercicio de la empresa en el cual se está</param>
        /// <param name="_lst_CamposConRelacionABuscar">Campos a traer en la consulta que estan relacionados con otros ficheros</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">filtro padre (tendré un filtro principal que si unicamente tendré uno, solo vendrá uno, si no, vendrán varios)</param>
        /// <param name="_lst_INTERNO_Filtro_Modelo">filtro del resto de campos</param>
        /// <param name="_lng_id">Id</param>
        /// <param name="_lst_ids">Ids</param>
        /// <returns>Devuelve datos del listado</returns>
        public override object Obtener_RegistroListado(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            // BaseDatos
            Selsaro_Entities _obj_Selsaro_Entities = null;

            // Resultado
            object _obj_Resultado = null;

            try
            {
                // Abro la base de datos
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // The id and the id list are passed on, and the query applies both.
                ConsultaRellenar_Listado(_obj_Selsaro_Entities
                                        , _lng_idEmpresaSeleccionada                                                            //Empresa seleccionada
                                        , _lng_idEjercicioActual                                                                //Ejercicio actual
                                        , Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(               // Empresas asociadas
                                            _lng_idEmpresaSeleccionada,
                                            nameof(BrireRio.CTA_Mayor))
                                        , _lst_CamposConRelacionABuscar                                                         // Campos con inner
                                        , _lng_id                                                                               //Filtro por Id de la tabla
                                        , _lst_ids                                                                              //Filtro por Ids de la tabla
                                        , _lst_INTERNO_Filtro_OpcionPadre_Modelo                                                // Filtros del padre
                                        , _lst_INTERNO_Filtro_Modelo);                                                          // Filtros

                if (g_lst_INTERNO_CTA_Mayor_Listado_Modelo != null && g_lst_INTERNO_CTA_Mayor_Listado_Modelo.Count() > 0)
                {
                    // Although this method returns a single entry, the result is the whole list of
                    // matching rows, or null when nothing matches.
                    _obj_Resultado = g_lst_INTERNO_CTA_Mayor_Listado_Modelo.Cast<object>().ToList();
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception _obj_Exception)
            {
                throw new Control_Errores("", _obj_Exception, "CTA_Mayor_Datos/Obtener_RegistroListado");
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }

            return _obj_Resultado;
        }

        /// <summary>
        /// Rellenar variables del listado para mostrarlos en pantalla.
        /// </summary>
        protected override void ConsultaRellenar_Listado(Selsaro_Entities _obj_Selsaro_Entities
            , long _lng_idEmpresaSeleccionada
            , long _lng_idEjercicioActual
            , List<long> _lst_idEmpresasRelacionas
            , List<string> _lst_CamposConRelacionABuscar
            , long _lng_id
            , List<long> _lst_ids
            , List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo
            , List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                // Variables para la creación y usar el sql dinamico
                List<SqlParameter> _lst_SqlParameter = new List<SqlParameter>();

                // Para montar la consulta de empresas asociadas en caso de tenerlo
                string _str_EmpresasRelacionadasIN = Formar_ContenidoIN_ParaConsultaWhere(_lst_idEmpresasRelacionas);

                // Filtro
                long _lng_Filtro_Id_Padre = -1;
                string _str_Filtro_NombreCampo_Padre = "";
                // Only the first parent filter is used; any others in the list are ignored.
                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
                {
                    // Al tener dos tipos de aplicaciones el filtro idPadre en la propia tabla(eso solo me sirve para gen/empresas)
                    // o a traves de opción principal/opcion padre que eso me serivr para todo
                    _lng_Filtro_Id_Padre = _lst_INTERNO_Filtro_OpcionPadre_Modelo[0].VALOR;
                    _str_Filtro_NombreCampo_Padre = _lst_INTERNO_Filtro_OpcionPadre_Modelo[0].NOMBRE_CAMPO;
                }

                // He creado el modelo interno exacto a las columnas que estan en el gridview, añadiendo si tengo que añadir algo del padre.
                // Asi no cargaré tantos datos y todo será mucho más rapido
                string _str_SQL = " SELECT" +

                    // Campos de la tabla/relaciones
                    " id = CTA_Mayor.id" +
                    ",codigo = CTA_Mayor.codigo" +
                    ",descripcion = CTA_Mayor.descripcion" +
                    ",idEmpresa = CTA_Mayor.idEmpresa" +
                    // Aqui tengo que poner todos los campos que relaciona se pueden repetir ya que en el Entity estarán los mas concretos a lo que se relacionan
                    (_lst_CamposConRelacionABuscar.Contains(nameof(INTERNO_CTA_Mayor_Listado_Modelo.Empresa))
                    ? ",Empresa_Codigo = GEN_Empresas.codigo,Empresa_Descripcion = GEN_Empresas.descripcion,Empresa_FechaBorrado = GEN_Empresas.fechaBorrado"
                    : ",Empresa_Codigo = '',Empresa_Descripcion= '', Empresa_FechaBorrado = NULL ") +

                    // From
                    " FROM CTA_Mayor LEFT JOIN GEN_EjerciciosActivos_Empresa ON CTA_Mayor.idEjercicio_Baja=GEN_EjerciciosActivos_Empresa.id" +
                    (_lst_CamposConRelacionABuscar.Contains(nameof(INTERNO_CTA_Mayor_Listado_Modelo.Empresa))
                    ? " LEFT JOIN GEN_Empresas ON CTA_Mayor.idEmpresa=GEN_Empresas.id"
                    : "") +

                    // Where
                    " WHERE CTA_Mayor.fechaBorrado IS null AND " +
                    //  Condicion necesaria de Compartido entre empresas
                    " ( CTA_Mayor.idEmpresa=@idEmpresa " + (_lst_idEmpresasRelacionas != null && _lst_idEmpresasRelacionas.Count > 0
                    ? " OR CTA_Mayor.idEmpresa in (" + _str_EmpresasRelacionadasIN + ") "
                    : " ") + " ) AND " +
                    // Ver si el usuario me ha pedido filtrar por Id
                    (_lng_id > -1 ? "CTA_Mayor.id = " + _lng_id : " 1 = 1  ") + " AND " +
                    // Ver si el usuario me ha pedido filtrar por Ids
                    (_lst_ids != null && _lst_ids.Count > 0
                    ? " ( " + Formar_ContenidoIN_ParaConsultaWhere(nameof(BrireRio.CTA_Mayor), nameof(BrireRio.CTA_Mayor.id), G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.Todos, _lst_ids) + " ) "
                    : " 1 = 1  ") + " AND " +
                    // Delimitación Inicial
                    (_lng_id == -1
                    ? " ( CTA_Mayor.idEjercicio_Baja IS NULL OR GEN_EjerciciosActivos_Empresa.temporadaFechaFin >=@fecha  ) AND "
                    : " ") +

                    // Filtro del padre (utilizado en todos lados)
                    (!_str_Filtro_NombreCampo_Padre.Equals("")
                    ? (_str_Filtro_NombreCampo_Padre.Equals(Variables.G_STR_OPCION_GEN_EMPRESA)
                    ? nameof(BrireRio.CTA_Mayor) + ".idEmpresa=@id_Padre"
                    : "1 = 1")
                    : "1 = 1");

                // Parametros
                _lst_SqlParameter.Add(new SqlParameter("@idEmpresa", _lng_idEmpresaSeleccionada));
                // @id_Padre is always sent, and it stays -1 when there is no parent filter; the
                // SQL only refers to it when the company filter is active.
                _lst_SqlParameter.Add(new SqlParameter("@id_Padre", _lng_Filtro_Id_Padre));
                // The default initial date is the cut-off: accounts whose discontinuation year
                // ended before it are hidden.
                _lst_SqlParameter.Add(new SqlParameter("@fecha", G_DTT_FECHA_INICIAL_PORDEFECTO));

                // Paso a Array
                object[] _arr_Parametros = _lst_SqlParameter.ToArray();

                // Montar consulta
                g_lst_INTERNO_CTA_Mayor_Listado_Modelo = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_Mayor_Listado_Modelo>(_str_SQL, _arr_Parametros).ToList();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception _obj_Exception)
            {
                throw new Control_Errores("", _obj_Exception, "CTA_Mayor_Datos/ConsultaRellenar_Listado");
            }
        }
        #endregion Listado

        #region Listado_Secundario...

        /// <summary>
        /// Función que rellena listado con campos concretos(secundario) según las ayudas, donde tendre la información que quiero mostrar por pantalla.
        /// </summary>
        /// <param name="_lng_idEmpresaSeleccionada">Empresa base del fichero</param>
        /// <param name="_lng_idEjercicioActual">Ejercicio de la empresa en el cual se está</param>
        /// <param name="_lst_CamposConRelacionABuscar">Campos a traer en la consulta que estan relacionados con otros ficheros</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">filtro padre (tendré un filtro principal que si unicamente tendré uno, solo vendrá uno, si no, vendrán varios)</param>
        /// <param name="_lst_INTERNO_Filtro_Modelo">filtro del resto de campos</param>
        /// <returns>Devuelve datos del listado</returns>
        public override List<object> Obtener_Listado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo = null, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo = null)
        {
            // The secondary listing is not supported for accounts; it always returns null.
            return null;
        }

        /// <summary>
        /// Función que rellena un registro del listado (secundario) con campos concretos según las ayudas, donde tendre la información que quiero mostrar por pantalla.
        /// </summary>
        /// <param name="_lng_idEmpresaSeleccionada">Empresa base del fichero</param>
        /// <param name="_lng_idEjercicioActual">Ejercicio de la empresa en el cual se está</param>
        /// <param name="_lst_CamposConRelacionABuscar">Campos a traer en la consulta que estan relacionados con otros ficheros</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">filtro padre (tendré un filtro principal que si unicamente tendré uno, solo vendrá uno, si no, vendrán varios)</param>
        /// <param name="_lst_INTERNO_Filtro_Modelo">filtro del resto de campos</param>
        /// <param name="_lng_id">Id</param>
        /// <param name="_lst_ids">Ids</param>
        /// <returns>Devuelve datos del listado</returns>
        public override object Obtener_RegistroListado_Secundario(long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<string> _lst_CamposConRelacionABuscar, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo, long _lng_id, List<long> _lst_ids)
        {
            // The secondary single entry always returns null.
            return null;
        }

        /// <summary>
        /// Rellenar variables del listado secundario para mostrarlos en pantalla.
        /// </summary>
        protected override void ConsultaRellenar_Listado_Secundario(Selsaro_Entities _obj_Selsaro_Entities
            , long _lng_idEmpresaSeleccionada
            , long _lng_idEjercicioActual
            , List<long> _lst_idEmpresasRelacionadas
            , List<string> _lst_CamposConRelacionABuscar
            , long _lng_id
            , List<long> _lst_ids
            , List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo
            , List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
        }

        #endregion Listado_Secundario

        #region F3...

        /// <summary>
        /// Variable para almacenar el resultado de la consulta principal pero de solo parte de los campos
        /// </summary>
        INTERNO_CTA_Mayor_Listado_Modelo g_mdl_INTERNO_CTA_Mayor_Listado_Modelo_F3 = null;

        /// <summary>
        /// Función que rellena un registro de la F3 con campos concretos según las ayudas, donde tendre la información que quiero mostrar por pantalla.
        /// </summary>
        /// <param name="_str_filtro">Filtro a aplicar</param>
        /// <param name="_str_CampoBusqueda">Campo por el que buscar</param>
        /// <param name="_lng_idEmpresaSeleccionada">Empresa base del fichero</param>
        /// <param name="_lng_idEjercicioActual">Ejercicio de la empresa en el cual se está</param> 
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">filtro padre (tendré un filtro principal que si unicamente tendré uno, solo vendrá uno, si no, vendrán varios)</param>
        /// <param name="_lst_INTERNO_Filtro_Modelo">filtro del resto de campos</param>
        /// <returns>Devuelve datos del listado</returns>
        public override object Obtener_F3(string _str_filtro, string _str_CampoBusqueda, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // BaseDatos
            Selsaro_Entities _obj_Selsaro_Entities = null;

            // Resultado            
            object _obj_Resultado = null;

            try
            {
                // Abro la base de datos
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                //Realizo la consulta
                ConsultaRellenar_F3(_obj_Selsaro_Entities
                                    , _lng_idEmpresaSeleccionada                        //Empresa seleccionada
                                    , _lng_idEjercicioActual                            //Ejercicio actual
                                    , Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(       // Empresas asociadas
                                        _lng_idEmpresaSeleccionada,
                                        nameof(BrireRio.CTA_Mayor))
                                    , _str_CampoBusqueda                                //Campo de busqueda
                                    , _str_filtro                                       // Filtro
                                    , -1                                                //Filtro por id
                                    , _lst_INTERNO_Filtro_OpcionPadre_Modelo            // Filtros del padre
                                    , _lst_INTERNO_Filtro_Modelo);                      // Filtros

                // Comprobar que hay registros con esos filtros
                if (g_mdl_INTERNO_CTA_Mayor_Listado_Modelo_F3 != null)
                {
                    // When no row matches, null is returned.
                    _obj_Resultado = g_mdl_INTERNO_CTA_Mayor_Listado_Modelo_F3;
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception _obj_Exception)
            {
                throw new Control_Errores("", _obj_Exception, "CTA_Mayor_Datos/Obtener_F3");
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }

            return _obj_Resultado;
        }

        /// <summary>
        /// Función que rellena un registro de la F3 con campos concretos según las ayudas, donde tendre la información que quiero mostrar por pantalla.
        /// </summary>
        /// <param name="_lng_idEmpresaSeleccionada">Empresa base del fichero</param>
        /// <param name="_lng_idEjercicioActual">Ejercicio de la empresa en el cual se está</param>
        /// <param name="_lng_id">Id del registro</param>
        /// <param name="_lst_INTERNO_Filtro_OpcionPadre_Modelo">filtro padre (tendré un filtro principal que si unicamente tendré uno, solo vendrá uno, si no, vendrán varios)</param>
        /// <param name="_lst_INTERNO_Filtro_Modelo">filtro del resto de campos</param>
        /// <returns>Devuelve datos del listado</returns>
        public override object Obtener_F3_PorId(long _lng_id, long _lng_idEmpresaSeleccionada, long _lng_idEjercicioActual, List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo, List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            // BaseDatos
            Selsaro_Entities _obj_Selsaro_Entities = null;

            // Resultado            
            object _obj_Resultado = null;

            try
            {
                // Abro la base de datos
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                //Realizo la consulta
                ConsultaRellenar_F3(_obj_Selsaro_Entities
                                    , _lng_idEmpresaSeleccionada                        //Empresa seleccionada
                                    , _lng_idEjercicioActual                            //Ejercicio actual
                                    , Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(       // Empresas asociadas
                                        _lng_idEmpresaSeleccionada,
                                        nameof(BrireRio.CTA_Mayor))
                                    , ""                                                //Campo de busqueda
                                    , ""                                                                          // Filtro
                                    , _lng_id                                           //Filtro por id
                                    , _lst_INTERNO_Filtro_OpcionPadre_Modelo            // Filtros del padre
                                    , _lst_INTERNO_Filtro_Modelo);                      // Filtros

                // Comprobar que hay registros con esos filtros
                if (g_mdl_INTERNO_CTA_Mayor_Listado_Modelo_F3 != null)
                {
                    _obj_Resultado = g_mdl_INTERNO_CTA_Mayor_Listado_Modelo_F3;
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception _obj_Exception)
            {
                throw new Control_Errores("", _obj_Exception, "CTA_Mayor_Datos/Obtener_F3_PorId");
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }

            return _obj_Resultado;
        }

        /// <param name="_lng_id">Realiza un filtrado por id (en caso de ser distinto a -1, no tendrá en cuenta el filtro) </param>
        /// <param name="_str_Filtro">Filtro a aplicar</param>
        /// <param name="_str_CampoBusqueda">Campo por el que buscar</param>
        /// <param name="_lng_idEmpresaSeleccionada">Empresa base del fichero</param>
        /// <param name="_lng_idEjercicioActual">Ejercicio de la empresa en el cual se está</param>
        protected override void ConsultaRellenar_F3(Selsaro_Entities _obj_Selsaro_Entities
            , long _lng_idEmpresaSeleccionada
            , long _lng_idEjercicioActual
            , List<long> _lst_idEmpresasRelacionas
            , string _str_CampoBusqueda
            , string _str_Filtro
            , long _lng_id
            , List<INTERNO_Filtro_OpcionPadre_Modelo> _lst_INTERNO_Filtro_OpcionPadre_Modelo
            , List<INTERNO_Filtro_Modelo> _lst_INTERNO_Filtro_Modelo)
        {
            try
            {
                // Variables para la creación y usar el sql dinamico
                List<SqlParameter> _lst_SqlParameter = new List<SqlParameter>();

                // Para montar la consulta de empresas asociadas en caso de tenerlo
                string _str_EmpresasRelacionadasIN = Formar_ContenidoIN_ParaConsultaWhere(_lst_idEmpresasRelacionas);

                // Filtro
                long _lng_Filtro_Id_Padre = -1;
                string _str_Filtro_NombreCampo_Padre = "";
                if (_lst_INTERNO_Filtro_OpcionPadre_Modelo != null && _lst_INTERNO_Filtro_OpcionPadre_Modelo.Count > 0)
                {
                    // Al tener dos tipos de aplicaciones el filtro idPadre en la propia tabla(eso solo me sirve para gen/empresas)
                    // o a traves de opción principal/opcion padre que eso me serivr para todo
                    _lng_Filtro_Id_Padre = _lst_INTERNO_Filtro_OpcionPadre_Modelo[0].VALOR;
                    _str_Filtro_NombreCampo_Padre = _lst_INTERNO_Filtro_OpcionPadre_Modelo[0].NOMBRE_CAMPO;
                }

                // He creado el modelo interno exacto a las columnas que estan en el gridview, añadiendo si tengo que añadir algo del padre.
                // Asi no cargaré tantos datos y todo será mucho más rapido
                string _str_SQL = " SELECT distinct" +

                    // Campos de la tabla/relaciones
                    " id = id" +
                    ",codigo = codigo" +
                    ",descripcion = descripcion" +
                    ",idEjercicio_Baja = idEjercicio_Baja" +

                    // From
                    " FROM CTA_Mayor" +

                    // Where
                    " WHERE CTA_Mayor.fechaBorrado IS null AND " +
                    //  Condicion necesaria de Compartido entre empresas
                    " ( CTA_Mayor.idEmpresa=@idEmpresa " + (_lst_idEmpresasRelacionas != null && _lst_idEmpresasRelacionas.Count > 0
                    ? " OR CTA_Mayor.idEmpresa in (" + _str_EmpresasRelacionadasIN + ") "
                    : " ") + " ) AND " +
                    // Ver si el usuario me ha pedido filtrar por Id
                    (_lng_id > -1 ? "id = " + _lng_id : (_str_CampoBusqueda.Equals("codigo") ? "codigo=@Filtro" : "descripcion=@Filtro")) + " AND " +

                    // Filtro del padre (utilizado en todos lados)
                    (!_str_Filtro_NombreCampo_Padre.Equals("")
                    ? (_str_Filtro_NombreCampo_Padre.Equals(Variables.G_STR_OPCION_GEN_EMPRESA)
                    ? nameof(BrireRio.CTA_Mayor) + ".idEmpresa=@id_Padre"
                    : "1 = 1")
                    : "1 = 1");

                // Parametros
                _lst_SqlParameter.Add(new SqlParameter("@idEmpresa", _lng_idEmpresaSeleccionada));
                // @Filtro is sent even for an id lookup, where it comes as an empty string and is
                // not used.
                _lst_SqlParameter.Add(new SqlParameter("@Filtro", _str_Filtro));
                _lst_SqlParameter.Add(new SqlParameter("@id_Padre", _lng_Filtro_Id_Padre));

                // Paso a Array
                object[] _arr_Parametros = _lst_SqlParameter.ToArray();

                // Montar consulta
                g_mdl_INTERNO_CTA_Mayor_Listado_Modelo_F3 = _obj_Selsaro_Entities.Database.SqlQuery<INTERNO_CTA_Mayor_Listado_Modelo>(_str_SQL, _arr_Parametros).FirstOrDefault();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception _obj_Exception)
            {
                throw new Control_Errores("", _obj_Exception, "CTA_Mayor_Datos/ConsultaRellenar_F3");
            }
        }
        #endregion F3

        #region Obtener...

        /// <summary>
        /// Variable para almacenar el resultado de la consulta principal
        /// </summary>
        dynamic g_dnm_Modelo_Obtener = null;

        /// <summary>
        /// Variable para indicar que hilos han terminado
        /// </summary>
        bool[] g_bol_Hilos_Terminados_Obtener = new bool[g_int_TotalHilos_Obtener];

        /// <summary>
        /// Función que trae los datos según filtro para visualizarlos
        /// </summary>
        /// <param name="_lng_id">Id del registro</param>
        /// <returns>Devuelve el registro</returns>
        public override dynamic Obtener(long _lng_id)
        {
            // BaseDatos
            Selsaro_Entities _obj_Selsaro_Entities = null;

            try
            {
                // Abro la base de datos
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Query que ejecutara
                string _str_SQL = " SELECT" +

                                  // Campos de la tabla normal
                                  " CTA_Mayor.id " +
                                  ", CTA_Mayor.codigo " +
                                  ", CTA_Mayor.descripcion " +
                                  ", CTA_Mayor.idEmpresa " +
                                  ", CTA_Mayor.idEjercicio_Baja " +
                                  ", CTA_Mayor.fechaBorrado" +

                                  // From
                                  " FROM CTA_Mayor" +

                                  // Where
                                  " WHERE id=@id ";

                // Preparo los parametros que se usara en la query
                object[] _arr_Parametros = {
                           new SqlParameter("@id",_lng_id)
                };

                // Ejecuto la consulta
                g_dnm_Modelo_Obtener = (_obj_Selsaro_Entities.Database.SqlQuery<BrireRio.CTA_Mayor>(_str_SQL, _arr_Parametros).FirstOrDefault());

                // Si se ha encontrado el registro, relleno sus relaciones
                if (g_dnm_Modelo_Obtener != null)
                {
                    // Inicio los hilos
                    for (int _int_Contador = 0; _int_Contador < g_int_TotalHilos_Obtener; _int_Contador++)
                    {
                        // The flags reset before each fetch because the same instance can be
                        // reused; each entry stands for one filling thread, and
                        // g_int_TotalHilos_Obtener is 1.
                        g_bol_Hilos_Terminados_Obtener[_int_Contador] = false;
                    }

                    // Los rellenos
                    if (g_dnm_Modelo_Obtener.idEjercicio_Baja != null)
                    {
                        // The fiscal year is filled on a separate thread only when the account has
                        // a discontinuation year; otherwise its flag is set as done straight away
                        // so the wait below ends.
                        ThreadStart _get_Obtener_Ejercicio_Modelo_Obtener = new ThreadStart(Obtener_Ejercicio_Modelo_Obtener);
                        Thread _thr_Obtener_Ejercicio_Modelo_Obtener = new Thread(_get_Obtener_Ejercicio_Modelo_Obtener);
                        _thr_Obtener_Ejercicio_Modelo_Obtener.Start();
                    }
                    else
                    {
                        g_bol_Hilos_Terminados_Obtener[0] = true;
                    }

                    // Espero a que terminen los threads
                    bool _bol_Hilos_Terminados = false;
                    // The method polls every 10 ms until every flag is set; the filling thread
                    // sets its flag in finally, so the wait also ends when the thread fails.
                    while (!_bol_Hilos_Terminados)
                    {
                        _bol_Hilos_Terminados = true;
                        foreach (bool _bol_Valor_Terminado in g_bol_Hilos_Terminados_Obtener)
                        {
                            if (!_bol_Valor_Terminado)
                            {
                                _bol_Hilos_Terminados = false;
                                break;
                            }
                        }
                        Thread.Sleep(10);
                    }
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception _obj_Exception)
            {
                throw new Control_Errores("", _obj_Exception, "CTA_Mayor_Datos/Obtener");
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }

            return g_dnm_Modelo_Obtener;
        }

        /// <summary>
        /// Rellenar variables del registro para mostrarlas en pantalla.
        /// </summary>
        private void Obtener_Ejercicio_Modelo_Obtener()
        {
            try
            {
                // The related fiscal year is loaded through a general helper; its three false
                // arguments are passed as they stand.
                g_dnm_Modelo_Obtener.GEN_EjerciciosActivos_Empresa = GEN_EjerciciosActivos_Empresa_Obtener_Por_Id(g_dnm_Modelo_Obtener.idEjercicio_Baja, false, false, false);
            }
            catch (Control_Errores)
            {
            }
            finally
            {
                g_bol_Hilos_Terminados_Obtener[0] = true;
            }
        }
        #endregion Obtener

        #region ModeloPorId...

        /// <summary>
        /// Variable que servira para guardar el registro
        /// </summary>
        CTA_Mayor g_mdl_CTA_Mayor = null;

        // Devuelve datos para el modelo del registro
        public CTA_Mayor Obtener_Modelo_Por_Id(long _lng_id)
        {
            try
            {
                // The query ends at the FROM clause, so the WHERE added here must start with a
                // space.
                string _str_SQL = Obtener_Consulta_Modelo() +
                                  " WHERE CTA_Mayor.id=@id";

                object[] _arr_Parametros = {
                        new SqlParameter("@id", _lng_id)                            // id
                };

                Ejecutar_Consulta_Modelo(_str_SQL, _arr_Parametros);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception _obj_Exception)
            {
                throw new Control_Errores("", _obj_Exception, "CTA_Mayor_Datos/Obtener_Modelo_Por_Id");
            }

            // The result is an instance field, so a later call on the same instance overwrites the
            // model returned earlier.
            return g_mdl_CTA_Mayor;
        }

        /// <summary>
        /// Función que rellena el modelo
        /// </summary>
        /// <param name="_str_SQL">Filtro a realizar</param>
        /// <param name="_arr_Parametros">Parametros para la consulta</param>
        private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros)
        {
            // BaseDatos
            Selsaro_Entities _obj_Selsaro_Entities = null;

            try
            {
                // Abro la base de datos
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Consulta con parametros
                g_mdl_CTA_Mayor = (_obj_Selsaro_Entities.Database.SqlQuery<CTA_Mayor>(_str_SQL, _arr_Parametros).FirstOrDefault());
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception _obj_Exception)
            {
                throw new Control_Errores("", _obj_Exception, "CTA_Mayor_Datos/Ejecutar_Consulta_Modelo");
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
        }
        #endregion ModeloPorId

        #region ModeloPorEmpresa...

        List<CTA_Mayor> g_lst_CTA_Mayor = null;

        /// <summary>
        /// Trae un listado de modelo por idEmpresa
        /// </summary>
        /// <param name="_lng_idEmpresaSeleccionada">Empresa base del fichero</param>
        /// <param name="_dtt_FechaTrabajo">Fecha de trabajo</param>
        /// <returns>Devuelve el listado de registros</returns>
        public List<CTA_Mayor> Obtener_ModeloListado_Por_IdEmpresaFechaTrabajo(long _lng_idEmpresaSeleccionada, DateTime _dtt_FechaTrabajo)
        {
            try
            {
                // Filtro
                // ----> Empresas asociadas
                List<long> _lst_idEmpresasRelacionadas = Datos_Generales.GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(_lng_idEmpresaSeleccionada, nameof(CTA_Mayor));

                // Variables para la creación y usar el sql dinamico
                List<SqlParameter> _lst_SqlParameter = new List<SqlParameter>();

                // Para montar la consulta de empresas asociadas en caso de tenerlo
                _lst_SqlParameter.Add(new SqlParameter("@idEmpresa", _lng_idEmpresaSeleccionada));
                string _str_EmpresasRelacionadasIN = Formar_ContenidoIN_ParaConsultaWhere(_lst_idEmpresasRelacionadas);

                // Fecha trabajo
                _lst_SqlParameter.Add(new SqlParameter("@fechaTrabajo", _dtt_FechaTrabajo));

                // Query
                string _str_SQL = Obtener_Consulta_Modelo() +
                                  " LEFT JOIN GEN_EjerciciosActivos_Empresa ON CTA_Mayor.idEjercicio_Baja = GEN_EjerciciosActivos_Empresa.id " +

                                  // Filtro
                                  // ----> Empresa que tiene la tabla + empresas que comparte
                                  "WHERE " +
                                  " ( CTA_Mayor.idEmpresa =@idEmpresa " + (_lst_idEmpresasRelacionadas != null && _lst_idEmpresasRelacionadas.Count > 0
                                  ? " OR CTA_Mayor.idEmpresa in (" + _str_EmpresasRelacionadasIN + ") "
                                  : "") + " ) AND " +
                                  // ----> Fecha baja + fecha trabajo
                                  " ( CTA_Mayor.idEjercicio_Baja IS NULL OR GEN_EjerciciosActivos_Empresa.temporadaFechaFin >=@fechaTrabajo  ) ";

                object[] _arr_Parametros = _lst_SqlParameter.ToArray();

                Ejecutar_Consulta_Modelo_Listado(_str_SQL, _arr_Parametros);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception _obj_Exception)
            {
                throw new Control_Errores("", _obj_Exception, "CTA_Mayor_Datos/Obtener_ModeloListado_Por_IdEmpresaFechaTrabajo");
            }

            return g_lst_CTA_Mayor;
        }

        /// <summary>
        /// Trae un listado de modelo por ids
        /// </summary>
        /// <param name="_lst_Ids">Ids de los registros</param>
        /// <returns>Devuelve el listado de registros</returns>
        public List<CTA_Mayor> Obtener_ModeloListado_Por_Ids(List<long> _lst_Ids)
        {
            try
            {
                // Filtro
                if (_lst_Ids != null && _lst_Ids.Count > 0)
                {
                    // The ids are written into the SQL text by a general helper, which is why no
                    // parameters are passed.
                    string _str_IN = Formar_ContenidoIN_ParaConsultaWhere(nameof(CTA_Mayor), nameof(CTA_Mayor.id), G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.Todos, _lst_Ids);

                    // Query
                    string _str_SQL = Obtener_Consulta_Modelo() +
                                  " WHERE " + _str_IN;

                    // An empty array is passed because the query carries no parameters.
                    Ejecutar_Consulta_Modelo_Listado(_str_SQL, new object[] { });
                }
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception _obj_Exception)
            {
                throw new Control_Errores("", _obj_Exception, "CTA_Mayor_Datos/Obtener_ModeloListado_Por_Ids");
            }

            return g_lst_CTA_Mayor;
        }

        /// <summary>
        /// Función que rellena el modelo
        /// </summary>
        /// <param name="_str_SQL">Filtro a realizar</param>
        /// <param name="_arr_Parametros">Parametros para la consulta</param>
        private void Ejecutar_Consulta_Modelo_Listado(string _str_SQL, object[] _arr_Parametros)
        {
            // BaseDatos
            Selsaro_Entities _obj_Selsaro_Entities = null;

            try
            { // Abro la base de datos
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Consulta con parametros
                g_lst_CTA_Mayor = _obj_Selsaro_Entities.Database.SqlQuery<CTA_Mayor>(_str_SQL, _arr_Parametros).ToList();
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception _obj_Exception)
            {
                throw new Control_Errores("", _obj_Exception, "CTA_Mayor_Datos/Ejecutar_Consulta_Modelo_Listado");
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }
        }
        #endregion ModeloPorEmpresa

        #region Funciones Globales...

        /// <summary>
        /// Shared column list for the full model: id, codigo, descripcion, idEmpresa,
        /// idEjercicio_Baja, fechaBorrado, ending at FROM with no trailing space.
        /// </summary>
        private string Obtener_Consulta_Modelo()
        {
            return " SELECT" +

                // Campos de la tabla normal
                " CTA_Mayor.id " +
                    ", CTA_Mayor.codigo " +
                    ", CTA_Mayor.descripcion " +
                    ", CTA_Mayor.idEmpresa " +
                    ", CTA_Mayor.idEjercicio_Baja " +
                    ", CTA_Mayor.fechaBorrado" +

                    // From
                    " FROM CTA_Mayor";
        }
        #endregion Funciones Globales

        #region Grabar...

        public override INTERNO_ValorDevuelto_Modelo Grabar(object _mdl_obj)
        {
            // BaseDatos
            Selsaro_Entities _obj_Selsaro_Entities = null;

            // ValorDevuelto
            INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                // Abro la base de datos
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Preparo el modelo para hacer la consulta
                CTA_Mayor _mdl_RellenarModelo = (BrireRio.CTA_Mayor)_mdl_obj;

                // Obtengo el registro para comprobar los valores antes de guardar
                BrireRio.CTA_Mayor _mdl_RegistroActual = new BrireRio.CTA_Mayor();

                //Consulta
                BrireRio.CTA_Mayor _obj_Modelo = Obtener_Modelo_Por_Id(_mdl_RellenarModelo.id);

                // An existing row with the given id means update; when none is found, the model is
                // inserted and the database assigns a new id, so the incoming id is ignored.
                if (_obj_Modelo != null)
                {
                    // Voy a modificar
                    _mdl_ValorDevuelto.TipoAccion = G_ENUM_TIPOACCION.Modificar;

                    // Asigno valor para auditoria
                    CopiarPropiedadesObjetos(_obj_Modelo, _mdl_RegistroActual, false);

                    // Asigno los nuevos valores al registro
                    CopiarPropiedadesObjetos(_mdl_RellenarModelo, _obj_Modelo, false);

                    // Actualizar registro
                    string _tsql_SQL = " UPDATE CTA_Mayor SET" +
                                        " codigo=@codigo" +
                                        ",descripcion=@descripcion" +
                                        ",idEmpresa=@idEmpresa" +
                                        ",idEjercicio_Baja=@idEjercicio_Baja" +
                                        ",fechaBorrado=@fechaBorrado " +

                                        " WHERE id=@id";

                    // Preparo los parametros para la query
                    object[] _arr_Parametros = { _obj_Modelo.codigo != null ? new SqlParameter("@codigo", _obj_Modelo.codigo) : new SqlParameter("@codigo", DBNull.Value),
                                                 _obj_Modelo.descripcion != null ? new SqlParameter("@descripcion", _obj_Modelo.descripcion) : new SqlParameter("@descripcion", DBNull.Value),
                                                 new SqlParameter("@idEmpresa",_obj_Modelo.idEmpresa),
                                                 _obj_Modelo.idEjercicio_Baja.HasValue ? new SqlParameter("@idEjercicio_Baja", _obj_Modelo.idEjercicio_Baja.Value) : new SqlParameter("@idEjercicio_Baja", DBNull.Value),
                                                 _obj_Modelo.fechaBorrado.HasValue ? new SqlParameter("@fechaBorrado", _obj_Modelo.fechaBorrado.Value) : new SqlParameter("@fechaBorrado", DBNull.Value),
                                                 new SqlParameter("@id",_obj_Modelo.id)
                                                  };

                    // Ejecutar la grabación
                    _obj_Selsaro_Entities.Database.ExecuteSqlCommand(_tsql_SQL, _arr_Parametros);

                    // Obtener id
                    _mdl_ValorDevuelto.Id = _obj_Modelo.id;
                }
                else
                {
                    _obj_Modelo = new BrireRio.CTA_Mayor();

                    // Voy a insertar
                    _mdl_ValorDevuelto.TipoAccion = G_ENUM_TIPOACCION.Insertar;

                    // Asigno valor para auditoria
                    CopiarPropiedadesObjetos(_mdl_RellenarModelo, _obj_Modelo, false);

                    // Nuevo registro
                    string _tsql_SQL = " INSERT INTO CTA_Mayor" +

                                        " (codigo" +
                                        ",descripcion" +
                                        ",idEmpresa" +
                                        ",idEjercicio_Baja" +
                                        ",fechaBorrado" +
                                        " ) " +

                                        " OUTPUT INSERTED.id" +

                                        " VALUES " +
                                        " ( @codigo" +
                                        ",@descripcion" +
                                        ",@idEmpresa" +
                                        ",@idEjercicio_Baja" +
                                        ",@fechaBorrado" +
                                        " ) ";

                    // Preparo los parametros para la query
                    object[] _arr_Parametros = { _obj_Modelo.codigo != null ? new SqlParameter("@codigo", _obj_Modelo.codigo) : new SqlParameter("@codigo", DBNull.Value),
                                                 _obj_Modelo.descripcion != null ? new SqlParameter("@descripcion", _obj_Modelo.descripcion) : new SqlParameter("@descripcion", DBNull.Value),
                                                 new SqlParameter("@idEmpresa",_obj_Modelo.idEmpresa),
                                                 _obj_Modelo.idEjercicio_Baja.HasValue ? new SqlParameter("@idEjercicio_Baja", _obj_Modelo.idEjercicio_Baja.Value) : new SqlParameter("@idEjercicio_Baja", DBNull.Value),
                                                 _obj_Modelo.fechaBorrado.HasValue ? new SqlParameter("@fechaBorrado", _obj_Modelo.fechaBorrado.Value) : new SqlParameter("@fechaBorrado", DBNull.Value)
                                                  };

                    // Ejecutar la grabación y obtener Id
                    _mdl_ValorDevuelto.Id = _obj_Selsaro_Entities.Database.SqlQuery<long>(_tsql_SQL, _arr_Parametros).Single();
                    _obj_Modelo.id = _mdl_ValorDevuelto.Id;
                }

                // Realizo el registro en la tabla de usuario de trazabilidad
                USR_Trazabilidad_Grabar(typeof(BrireRio.CTA_Mayor), _mdl_RegistroActual, _obj_Modelo, _mdl_ValorDevuelto.TipoAccion, _obj_Selsaro_Entities);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception _obj_Exception)
            {
                throw new Control_Errores("", _obj_Exception, "CTA_Mayor_Datos/Grabar");
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }

            return _mdl_ValorDevuelto;
        }
        #endregion Grabar

        #region Actualizar...
        // Cambia el ejercicio de baja, para facilitar los procesos de baja/restaurar
        public INTERNO_ValorDevuelto_Modelo Actualizar_Baja(long _lng_id, long? _lng_idEjercicioBaja)
        {
            // BaseDatos
            Selsaro_Entities _obj_Selsaro_Entities = null;

            // Resultado            
            INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _mdl_ValorDevuelto.TodoCorrecto = true;

            try
            {
                // Creamos el modelo de base de datos principal con sus funciones
                _obj_Selsaro_Entities = new Selsaro_Entities();
                _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                // Actualización
                string _tsql_SQL = " UPDATE CTA_Mayor SET idEjercicio_Baja=@idEjercicio_Baja WHERE id=@id";

                // A null fiscal year is sent as DBNull, which leaves the column empty in the
                // database.
                object[] _arr_Parametros = { _lng_idEjercicioBaja.HasValue ? new SqlParameter("@idEjercicio_Baja", _lng_idEjercicioBaja.Value) : new SqlParameter("@idEjercicio_Baja", DBNull.Value),
                                             new SqlParameter("@id",_lng_id)
                                               };

                _obj_Selsaro_Entities.Database.ExecuteSqlCommand(_tsql_SQL, _arr_Parametros);
            }
            catch (Control_Errores)
            {
                throw;
            }
            catch (Exception _obj_Exception)
            {
                throw new Control_Errores("", _obj_Exception, "CTA_Mayor_Datos/Actualizar_Baja");
            }
            finally
            {
                _obj_Selsaro_Entities.Database.Connection.Close();
                _obj_Selsaro_Entities.Dispose();
            }

            return _mdl_ValorDevuelto;
        }
        #endregion Actualizar

        #region Borrar...

        //Opcion que realiza borrados + actualiza
        // Borrar física o bajas logicas
        public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
        {
            // BaseDatos
            Selsaro_Entities _obj_Selsaro_Entities = null;

            // Resultado            
            INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            _mdl_ValorDevuelto.TodoCorrecto = true;

            // Tipo de Acción siempre será de borrado
            _mdl_ValorDevuelto.TipoAccion = G_ENUM_TIPOACCION.Borrar;

            //Variable que utilizo para ver si se ha ejecutado borrado logico o borrado fisico
            bool _bol_Borrado_Logico = false;

            //Transacción 
            // Usar: Ambos ficheros están en la misma base de datos
            // Require: al no indicarlo ademas de como está configurado predeterminado
            using (TransactionScope _obj_TransactionScope = new TransactionScope(TransactionScopeOption.Required))
            {
                // The delete, the soft-delete update and the audit entries all run inside one
                // Required transaction scope, so either all of them are kept or none.
                try
                {
                    // Creamos el modelo de base de datos principal con sus funciones
                    _obj_Selsaro_Entities = new Selsaro_Entities();
                    _obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;

                    //Consulta
                    BrireRio.CTA_Mayor _obj_Modelo = Obtener_Modelo_Por_Id(_lng_id);

                    // En caso de que el registro principal no sea nulo
                    if (_obj_Modelo != null)
                    {
                        try
                        {
                            // Intenta eliminarlo de la base de datos
                            string _tsql_SQL = " DELETE FROM " +
                                                " CTA_Mayor" +
                                                " WHERE id=@id";

                            object[] _arr_Parametros = { new SqlParameter("@id",_lng_id) };

                            _obj_Selsaro_Entities.Database.ExecuteSqlCommand(_tsql_SQL, _arr_Parametros);

                            // Realizo el registro en la tabla de usuario de trazabilidad Nuevo registro
                            USR_Trazabilidad_Grabar(typeof(BrireRio.CTA_Mayor), null, _obj_Modelo, G_ENUM_TIPOACCION.Borrar, _obj_Selsaro_Entities);
                        }
                        catch (Exception _Exception)
                        {
                            // Si se volviera a capturar el mismo error se podria realizar un borrado por Update
                            SqlException _SqlException = _Exception.GetBaseException() as SqlException;
                            // When the innermost exception is not a SqlException the original
                            // exception propagates unchanged and the outer handler wraps it.
                            if (_SqlException != null)
                            {
                                //Viene de una excepción de SQL
                                if (_SqlException.Errors.Count > 0)
                                {
                                    // Only the first SQL error is inspected; 547 is the SQL Server
                                    // code for a constraint conflict, which here means other
                                    // records still reference this account, so the row is kept and
                                    // marked as deleted instead of removed.
                                    SqlError _SqlError = _SqlException.Errors[0];
                                    // 547: The DELETE statement conflicted with the REFERENCE constraint (el registro está siendo utilizado)
                                    switch (_SqlError.Number)
                                    {
                                        // A reference conflict is not an error for the caller: the
                                        // flag switches the flow to the soft delete below, and the
                                        // transaction still completes.
                                        case 547:
                                            _bol_Borrado_Logico = true;
                                            break;
                                        // Any other SQL error is rethrown, which leaves the scope
                                        // without Complete, so nothing done inside it is
                                        // committed.
                                        default:
                                            throw;
                                    }
                                }
                            }
                            else
                            {
                                //Viene de una excepción que no ha sido de SQL
                                throw;
                            }
                        }

                        // Soft delete sets fechaBorrado to the current local time; every listing
                        // and search query here filters on fechaBorrado IS null, so the row
                        // disappears from them while its references stay valid.
                        if (_bol_Borrado_Logico)
                        {
                            // Modificar registro
                            string _tsql_SQL = " UPDATE CTA_Mayor SET" +
                                               " fechaBorrado=@fechaBorrado " +

                                               " WHERE id=@id";

                            // Preparo los parametros para la query
                            object[] _arr_Parametros = {
                                                   new SqlParameter("@fechaBorrado", DateTime.Now),
                                                   new SqlParameter("@id",_lng_id)
                                                  };

                            // Ejecutar la grabación
                            _obj_Selsaro_Entities.Database.ExecuteSqlCommand(_tsql_SQL, _arr_Parametros);

                            // Realizo el registro en la tabla de usuario de trazabilidad Nuevo registro
                            USR_Trazabilidad_Grabar(typeof(BrireRio.CTA_Mayor), null, _obj_Modelo, G_ENUM_TIPOACCION.Borrar, _obj_Selsaro_Entities);
                        }
                    }

                    // The id is returned even when no account with that id exists; in that case
                    // nothing is deleted and no audit entry is written.
                    _mdl_ValorDevuelto.Id = _lng_id;

                    // Guardar
                    _obj_TransactionScope.Complete();
                }
                catch (Control_Errores)
                {
                    throw;
                }
                catch (Exception _obj_Exception)
                {
                    throw new Control_Errores("", _obj_Exception, "CTA_Mayor_Datos/Borrar");
                }
                finally
                {
                    // If the context constructor threw, the context is still null here and this
                    // line throws a NullReferenceException that replaces the original error.
                    _obj_Selsaro_Entities.Database.Connection.Close();
                    _obj_Selsaro_Entities.Dispose();
                    // The scope is also disposed by the enclosing using block; disposing it before
                    // Complete has been called rolls the work back.
                    _obj_TransactionScope.Dispose();
                }

            }
            return _mdl_ValorDevuelto;
        }

        /// <summary>
        /// The object overload always returns null; deletion only works through the id overload.
        /// </summary>
        public override INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
        {
            return null;
        }
        #endregion Borrar
    }
}
