// Stand-in for the host's Selsaro_General.Datos_Generales: the host's shared queries on the database (companies that
// share a table's data, fiscal years, option details, general tables by id, the traceability of changes), run through
// BrireRio.Selsaro_Entities with parameters.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using BrireRio;
using Selsaro_Aplicacion.General;

namespace Selsaro_General
{
    public static partial class Datos_Generales
    {
        #region Auxiliares
        private static Selsaro_Entities Nueva_Conexion()
        {
            Selsaro_Entities obj_Selsaro_Entities = new Selsaro_Entities();
            obj_Selsaro_Entities.Configuration.LazyLoadingEnabled = false;
            return obj_Selsaro_Entities;
        }

        /// <summary>Fila de la tabla (de nombre el de la entidad) con ese id, o null.</summary>
        private static T Obtener_Por_Id<T>(long _lng_id) where T : class
        {
            using (Selsaro_Entities dbc = Nueva_Conexion())
            {
                return dbc.Database.SqlQuery<T>("SELECT * FROM " + typeof(T).Name + " WHERE id=@id", new SqlParameter("@id", _lng_id)).FirstOrDefault();
            }
        }

        /// <summary>Filas de la tabla (de nombre el de la entidad) cuyo campo vale el valor.</summary>
        private static List<T> Obtener_Por_Campo<T>(Selsaro_Entities _dbc, string _str_Campo, object _obj_Valor) where T : class
        {
            return _dbc.Database.SqlQuery<T>("SELECT * FROM " + typeof(T).Name + " WHERE " + _str_Campo + "=@valor", new SqlParameter("@valor", _obj_Valor)).ToList();
        }

        /// <summary>Filas de la tabla cuyo id está en la lista (se ignoran los nulos y repetidos).</summary>
        private static List<T> Obtener_Por_Ids<T>(IEnumerable _lst_ids) where T : class
        {
            List<long> lst_ids = new List<long>();
            if (_lst_ids != null)
            {
                foreach (object obj_id in _lst_ids)
                {
                    if (obj_id != null) lst_ids.Add(Convert.ToInt64(obj_id));
                }
            }
            lst_ids = lst_ids.Distinct().ToList();
            if (lst_ids.Count == 0) return new List<T>();
            using (Selsaro_Entities dbc = Nueva_Conexion())
            {
                List<SqlParameter> lst_Parametros = lst_ids.Select((id, i) => new SqlParameter("@id" + i, id)).ToList();
                string str_SQL = "SELECT * FROM " + typeof(T).Name + " WHERE id IN (" + string.Join(",", lst_Parametros.Select(p => p.ParameterName)) + ")";
                return dbc.Database.SqlQuery<T>(str_SQL, lst_Parametros.Cast<object>().ToArray()).ToList();
            }
        }
        #endregion

        #region Empresas
        /// <summary>
        /// Empresas con las que _lng_idEmpresa comparte los datos de la tabla (GEN_Empresas_CompartirDatos, en cualquiera de
        /// los dos sentidos). Lista vacía cuando no comparte.
        /// </summary>
        public static List<long> GEN_Empresas_Devolver_EmpresasCompartidas_SegunFichero(long _lng_idEmpresa, string _str_Tabla)
        {
            using (Selsaro_Entities dbc = Nueva_Conexion())
            {
                return dbc.Database.SqlQuery<long>(
                    "SELECT idEmpresa2 FROM GEN_Empresas_CompartirDatos WHERE idEmpresa1=@idEmpresa AND tabla=@tabla " +
                    "UNION SELECT idEmpresa1 FROM GEN_Empresas_CompartirDatos WHERE idEmpresa2=@idEmpresa AND tabla=@tabla",
                    new SqlParameter("@idEmpresa", _lng_idEmpresa), new SqlParameter("@tabla", _str_Tabla)).ToList()
                    .Where(id => id != _lng_idEmpresa).Distinct().ToList();
            }
        }

        public static GEN_Empresas GEN_Empresas_Obtener_Modelo_Por_Id(long _lng_id)
        {
            // Con sus direcciones y el país, la provincia y la población de cada una (el fichero SEPA de las remesas lee la de facturación).
            GEN_Empresas mdl = GEN_Empresas_Obtener_Modelo_Por_Id(_lng_id, true, false, false, false);
            foreach (GEN_Direcciones dir in mdl?.GEN_Direcciones ?? new List<GEN_Direcciones>())
            {
                dir.GEN_Paises = Obtener_Por_Id<GEN_Paises>(dir.idPais);
                dir.GEN_Provincias = Obtener_Por_Id<GEN_Provincias>(dir.idProvincia);
                if (dir.idPoblacion.HasValue) dir.GEN_Poblaciones = Obtener_Por_Id<GEN_Poblaciones>(dir.idPoblacion.Value);
            }
            return mdl;
        }

        /// <summary>Empresa por id; _bol_Direcciones carga también sus direcciones (GEN_Direcciones).</summary>
        public static GEN_Empresas GEN_Empresas_Obtener_Modelo_Por_Id(long _lng_id, bool _bol_Direcciones, bool _bol_Logos, bool _bol_RegistrosSanitarios, bool _bol_ValoresGenerales)
        {
            GEN_Empresas mdl = Obtener_Por_Id<GEN_Empresas>(_lng_id);
            if (mdl == null) return null;
            using (Selsaro_Entities dbc = Nueva_Conexion())
            {
                if (_bol_Direcciones) mdl.GEN_Direcciones = Obtener_Por_Campo<GEN_Direcciones>(dbc, "idEmpresa", mdl.id);
                if (_bol_Logos) mdl.GEN_EmpresasLogos = Obtener_Por_Campo<GEN_EmpresasLogos>(dbc, "idEmpresa", mdl.id);
                if (_bol_RegistrosSanitarios) mdl.GEN_Empresas_RegistrosSanitarios = Obtener_Por_Campo<GEN_Empresas_RegistrosSanitarios>(dbc, "idEmpresa", mdl.id);
                if (_bol_ValoresGenerales) mdl.GEN_ValoresGenerales = Obtener_Por_Campo<GEN_ValoresGenerales>(dbc, "idEmpresa", mdl.id);
            }
            return mdl;
        }
        #endregion

        #region Ejercicios
        public static GEN_EjerciciosActivos_Empresa GEN_EjerciciosActivos_Empresa_Obtener_Por_Id(long _lng_id)
        {
            return Obtener_Por_Id<GEN_EjerciciosActivos_Empresa>(_lng_id);
        }

        /// <summary>Ejercicios no borrados de la empresa, del más reciente al más antiguo.</summary>
        public static List<GEN_EjerciciosActivos_Empresa> GEN_EjerciciosActivos_Empresa_Obtener_Listado_Por_Empresa(long _lng_idEmpresa)
        {
            using (Selsaro_Entities dbc = Nueva_Conexion())
            {
                return dbc.Database.SqlQuery<GEN_EjerciciosActivos_Empresa>(
                    "SELECT * FROM GEN_EjerciciosActivos_Empresa WHERE idEmpresa=@idEmpresa AND fechaBorrado IS NULL ORDER BY temporadaFechaInicio DESC",
                    new SqlParameter("@idEmpresa", _lng_idEmpresa)).ToList();
            }
        }
        #endregion

        #region Opciones
        /// <summary>Detalle de la opción (PRV_OpcionesDetalle) con la librería que la sirve (PRV_Opciones.libreria).</summary>
        public static INTERNO_OpcionesDetalle_Modelo PRV_Opciones_Buscar_Detalles(string _str_Opcion)
        {
            return Consultas_Opciones.Buscar_Detalles(_str_Opcion);
        }
        #endregion

        #region Tablas generales
        public static GEN_Almacenes GEN_Almacenes_Obtener_Modelo_Por_Id(long _lng_id) { return Obtener_Por_Id<GEN_Almacenes>(_lng_id); }
        public static GEN_Almacenes GEN_Almacenes_Obtener_Modelo_Por_Id(long? _lng_id) { return _lng_id.HasValue ? Obtener_Por_Id<GEN_Almacenes>(_lng_id.Value) : null; }
        /// <summary>Almacenes de los ids; _bol_SoloNoBorrados deja fuera los borrados.</summary>
        public static List<GEN_Almacenes> GEN_Almacenes_Obtener_Modelo_Listado_Por_Ids(IEnumerable _lst_ids, bool _bol_SoloNoBorrados)
        {
            List<GEN_Almacenes> lst = Obtener_Por_Ids<GEN_Almacenes>(_lst_ids);
            return _bol_SoloNoBorrados ? lst.Where(m => m.fechaBorrado == null).ToList() : lst;
        }
        public static GEN_Delegaciones GEN_Delegaciones_Obtener_Modelo_Por_Id(long _lng_id) { return Obtener_Por_Id<GEN_Delegaciones>(_lng_id); }
        public static GEN_ImpuestosCabecera GEN_ImpuestosCabecera_Obtener_Modelo_Por_Id(long _lng_id) { return Obtener_Por_Id<GEN_ImpuestosCabecera>(_lng_id); }
        /// <summary>Cabecera de impuestos por id; _bol_Lineas carga también sus líneas (GEN_ImpuestosLineas).</summary>
        public static GEN_ImpuestosCabecera GEN_ImpuestosCabecera_Obtener_Modelo_Por_Id_Aux_1(long _lng_id, bool _bol_Lineas)
        {
            GEN_ImpuestosCabecera mdl = Obtener_Por_Id<GEN_ImpuestosCabecera>(_lng_id);
            if (mdl != null && _bol_Lineas)
            {
                using (Selsaro_Entities dbc = Nueva_Conexion())
                {
                    mdl.GEN_ImpuestosLineas = Obtener_Por_Campo<GEN_ImpuestosLineas>(dbc, "idImpuestoCabecera", mdl.id);
                }
            }
            return mdl;
        }
        public static GEN_ImpuestosTipos GEN_ImpuestosTipos_Obtener_Modelo_Por_Id(long _lng_id) { return Obtener_Por_Id<GEN_ImpuestosTipos>(_lng_id); }
        public static GEN_ImpuestosTipos GEN_ImpuestosTipos_Obtener_Modelo_Por_Id(long? _lng_id) { return _lng_id.HasValue ? Obtener_Por_Id<GEN_ImpuestosTipos>(_lng_id.Value) : null; }
        /// <summary>Tipos de impuesto vigentes (sin fecha de baja), por código.</summary>
        public static List<Selsaro_Aplicacion.Modelos_Generales.INTERNO_GEN_ImpuestosTipos_Listado_Modelo> GEN_ImpuestosTipos_Obtener_Listado()
        {
            using (Selsaro_Entities dbc = Nueva_Conexion())
            {
                return dbc.Database.SqlQuery<Selsaro_Aplicacion.Modelos_Generales.INTERNO_GEN_ImpuestosTipos_Listado_Modelo>(
                    "SELECT id, codigo, descripcion, fechaBorrado, vectorPreasiento FROM GEN_ImpuestosTipos WHERE fechaBorrado IS NULL ORDER BY codigo").ToList();
            }
        }
        public static List<GEN_ImpuestosTipos> GEN_ImpuestosTipos_Obtener_Modelo_Listado_Por_Ids(IEnumerable _lst_ids) { return Obtener_Por_Ids<GEN_ImpuestosTipos>(_lst_ids); }
        public static GEN_Monedas GEN_Monedas_Obtener_Modelo_Por_Id(long _lng_id) { return Obtener_Por_Id<GEN_Monedas>(_lng_id); }
        public static GEN_Paises GEN_Paises_Obtener_Modelo_Por_Id(long _lng_id) { return Obtener_Por_Id<GEN_Paises>(_lng_id); }
        public static GEN_Provincias GEN_Provincias_Obtener_Modelo_Por_Id(long _lng_id) { return Obtener_Por_Id<GEN_Provincias>(_lng_id); }
        public static GEN_Municipios GEN_Municipios_Obtener_Modelo_Por_Id(long _lng_id) { return Obtener_Por_Id<GEN_Municipios>(_lng_id); }
        public static GEN_Poblaciones GEN_Poblaciones_Obtener_Modelo_Por_Id(long _lng_id) { return Obtener_Por_Id<GEN_Poblaciones>(_lng_id); }
        public static GEN_RetencionesTipos GEN_RetencionesTipos_Obtener_Modelo_Por_Id(long _lng_id) { return Obtener_Por_Id<GEN_RetencionesTipos>(_lng_id); }
        public static GEN_TiposCompraVenta GEN_TiposCompraVenta_Obtener_Modelo_Por_Id(long _lng_id) { return Obtener_Por_Id<GEN_TiposCompraVenta>(_lng_id); }
        public static GEN_TiposCompraVenta GEN_TiposCompraVenta_Obtener_Modelo_Por_Id(long? _lng_id) { return _lng_id.HasValue ? Obtener_Por_Id<GEN_TiposCompraVenta>(_lng_id.Value) : null; }
        public static List<GEN_TiposCompraVenta> GEN_TiposCompraVenta_Obtener_Modelo_Listado_Por_Ids(IEnumerable _lst_ids) { return Obtener_Por_Ids<GEN_TiposCompraVenta>(_lst_ids); }

        /// <summary>Entidad bancaria por su código (las cuatro cifras de entidad del IBAN).</summary>
        public static GEN_EntidadesBancarias GEN_EntidadesBancarias_Obtener_Modelo_Por_Codigo(string _str_Codigo)
        {
            using (Selsaro_Entities dbc = Nueva_Conexion())
            {
                return dbc.Database.SqlQuery<GEN_EntidadesBancarias>("SELECT * FROM GEN_EntidadesBancarias WHERE codigo=@codigo", new SqlParameter("@codigo", _str_Codigo)).FirstOrDefault();
            }
        }

        public static List<GEN_Direcciones> GEN_Direcciones_Obtener_Modelo_Listado_Por_IdProveedor(long _lng_idProveedor)
        {
            using (Selsaro_Entities dbc = Nueva_Conexion())
            {
                return dbc.Database.SqlQuery<GEN_Direcciones>("SELECT * FROM GEN_Direcciones WHERE idProveedor=@idProveedor", new SqlParameter("@idProveedor", _lng_idProveedor)).ToList();
            }
        }

        /// <summary>
        /// Direcciones de ese tipo de los proveedores, con el país, la provincia, el municipio, la población y el tipo de vía
        /// cargados según cada indicador.
        /// </summary>
        public static List<GEN_Direcciones> GEN_Direcciones_Obtener_Modelo_Listado_Por_IdsProveedorTipoDireccion(List<long> _lst_idsProveedor, string _str_TipoDireccion, bool _bol_Pais, bool _bol_Provincia, bool _bol_Municipio, bool _bol_Poblacion, bool _bol_TipoVia)
        {
            if (_lst_idsProveedor == null || _lst_idsProveedor.Count == 0) return new List<GEN_Direcciones>();
            List<GEN_Direcciones> lst;
            using (Selsaro_Entities dbc = Nueva_Conexion())
            {
                List<SqlParameter> lst_Parametros = _lst_idsProveedor.Distinct().Select((id, i) => new SqlParameter("@id" + i, id)).ToList();
                string str_SQL = "SELECT * FROM GEN_Direcciones WHERE idProveedor IN (" + string.Join(",", lst_Parametros.Select(p => p.ParameterName)) + ")" +
                                 " AND (tipoDireccion=@tipo OR (tipoDireccion IS NULL AND @tipo IS NULL))";
                lst_Parametros.Add(new SqlParameter("@tipo", (object)_str_TipoDireccion ?? DBNull.Value));
                lst = dbc.Database.SqlQuery<GEN_Direcciones>(str_SQL, lst_Parametros.Cast<object>().ToArray()).ToList();
            }
            foreach (GEN_Direcciones mdl in lst)
            {
                if (_bol_Pais) mdl.GEN_Paises = Obtener_Por_Id<GEN_Paises>(mdl.idPais);
                if (_bol_Provincia) mdl.GEN_Provincias = Obtener_Por_Id<GEN_Provincias>(mdl.idProvincia);
                if (_bol_Municipio && mdl.idMunicipio.HasValue) mdl.GEN_Municipios = Obtener_Por_Id<GEN_Municipios>(mdl.idMunicipio.Value);
                if (_bol_Poblacion && mdl.idPoblacion.HasValue) mdl.GEN_Poblaciones = Obtener_Por_Id<GEN_Poblaciones>(mdl.idPoblacion.Value);
                if (_bol_TipoVia && mdl.idTipoVia.HasValue) mdl.GEN_TiposVias = Obtener_Por_Id<GEN_TiposVias>(mdl.idTipoVia.Value);
            }
            return lst;
        }
        #endregion

        #region Trazabilidad
        /// <summary>
        /// Anota en USR_Trazabilidad, con la conexión (y transacción) del que graba, un cambio del registro: en un alta o
        /// una baja una fila con el registro; en una modificación una fila por cada campo cuyo valor cambió, con el valor
        /// anterior y el nuevo. Usuario y fecha/hora de la sesión.
        /// </summary>
        public static void USR_Trazabilidad_Grabar(Type _typ_Tabla, object _mdl_Anterior, object _mdl_Nuevo, Enumerados.G_ENUM_TIPOACCION _enm_TipoAccion, Selsaro_Entities conexion)
        {
            object obj_Registro = _mdl_Nuevo ?? _mdl_Anterior;
            if (obj_Registro == null) return;
            long? lng_Clave = null;
            PropertyInfo pi_id = obj_Registro.GetType().GetProperty("id");
            if (pi_id != null && pi_id.GetValue(obj_Registro, null) != null) lng_Clave = Convert.ToInt64(pi_id.GetValue(obj_Registro, null));
            long lng_idUsuario = Variables.G_MDL_USUARIOVALIDADO_MODELO != null ? Variables.G_MDL_USUARIOVALIDADO_MODELO.id : 0;
            List<Tuple<string, string, string>> lst_Cambios = new List<Tuple<string, string, string>>();
            if (_mdl_Anterior != null && _mdl_Nuevo != null)
            {
                // Los campos son las propiedades sin índice (string, que se anota en el grabado múltiple, tiene el indexador Chars).
                foreach (PropertyInfo pi in _typ_Tabla.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0))
                {
                    Type tpy = Nullable.GetUnderlyingType(pi.PropertyType) ?? pi.PropertyType;
                    if (!(tpy.IsPrimitive || tpy == typeof(string) || tpy == typeof(decimal) || tpy == typeof(DateTime))) continue;
                    PropertyInfo pi_Anterior = _mdl_Anterior.GetType().GetProperty(pi.Name);
                    PropertyInfo pi_Nuevo = _mdl_Nuevo.GetType().GetProperty(pi.Name);
                    if (pi_Anterior == null || pi_Nuevo == null) continue;
                    string str_Viejo = Convert.ToString(pi_Anterior.GetValue(_mdl_Anterior, null));
                    string str_Nuevo = Convert.ToString(pi_Nuevo.GetValue(_mdl_Nuevo, null));
                    if (str_Viejo != str_Nuevo) lst_Cambios.Add(Tuple.Create(pi.Name, str_Viejo, str_Nuevo));
                }
                if (lst_Cambios.Count == 0) return;
            }
            else
            {
                lst_Cambios.Add(Tuple.Create("id", _mdl_Anterior == null ? null : Convert.ToString(lng_Clave), _mdl_Nuevo == null ? null : Convert.ToString(lng_Clave)));
            }
            foreach (Tuple<string, string, string> tpl in lst_Cambios)
            {
                conexion.Database.ExecuteSqlCommand(
                    "INSERT INTO USR_Trazabilidad (idUsuario,campo,tabla,tipoAccion,clave_Modificado,clave_Modificado_Texto,fechaHora,textoViejo,textoNuevo) " +
                    "VALUES (@idUsuario,@campo,@tabla,@tipoAccion,@clave,@claveTexto,@fechaHora,@textoViejo,@textoNuevo)",
                    new SqlParameter("@idUsuario", lng_idUsuario), new SqlParameter("@campo", tpl.Item1), new SqlParameter("@tabla", _typ_Tabla.Name),
                    new SqlParameter("@tipoAccion", (int)_enm_TipoAccion), new SqlParameter("@clave", (object)lng_Clave ?? DBNull.Value),
                    new SqlParameter("@claveTexto", (object)Convert.ToString(lng_Clave) ?? DBNull.Value), new SqlParameter("@fechaHora", DateTime.Now),
                    new SqlParameter("@textoViejo", (object)tpl.Item2 ?? DBNull.Value), new SqlParameter("@textoNuevo", (object)tpl.Item3 ?? DBNull.Value));
            }
        }
        #endregion
    }
}
