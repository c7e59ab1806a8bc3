// Stand-in for the host's listing definitions (Selsaro_Aplicacion.General.ABS_Listado, ABS_ListadoSeleccion and the
// models of Selsaro_Aplicacion.Modelos_Listado_Filtros): what an option's listing shows (its columns, default order,
// auxiliary buttons, secondary tree) and the rows it holds. The host's generic listing window (Funciones_Listado) reads
// them.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using BrireRio;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;

namespace Selsaro_Aplicacion.General
{
    /// <summary>Consulta de los detalles de una opción (PRV_OpcionesDetalle y la librería de PRV_Opciones).</summary>
    public static partial class Consultas_Opciones
    {
        public static INTERNO_OpcionesDetalle_Modelo Buscar_Detalles(string _str_Opcion)
        {
            using (Selsaro_Entities dbc = new Selsaro_Entities())
            {
                return dbc.Database.SqlQuery<INTERNO_OpcionesDetalle_Modelo>(
                    "SELECT g_int_ID_INTERNO_GENERICO=0, opcion=PRV_Opciones.opcion, nombreLibreria=PRV_Opciones.libreria, " +
                    "descripcion_TituloListado=PRV_OpcionesDetalle.descripcion_TituloListado, descripcion_TituloMantenimiento=PRV_OpcionesDetalle.descripcion_TituloMantenimiento, " +
                    "descripcion_Plural=PRV_OpcionesDetalle.descripcion_Plural, descripcion_Singular=PRV_OpcionesDetalle.descripcion_Singular, " +
                    "camposMostrar_TituloMantenimiento=PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento, mascara=PRV_OpcionesDetalle.mascara " +
                    "FROM PRV_Opciones LEFT JOIN PRV_OpcionesDetalle ON PRV_OpcionesDetalle.opcion=PRV_Opciones.opcion WHERE PRV_Opciones.opcion=@opcion",
                    new SqlParameter("@opcion", _str_Opcion)).FirstOrDefault();
            }
        }
    }

    /// <summary>Definición del listado de una opción.</summary>
    public abstract partial class ABS_Listado
    {
        /// <summary>Filas del listado: las carga la ventana de listado (Opciones.OBTENER_LISTADO) antes de mostrarlas.</summary>
        public List<object> Registros { get; set; }

        private NotSupportedException No_Definido(string _str_Metodo)
        {
            return new NotSupportedException(GetType().Name + " no define " + _str_Metodo);
        }

        public virtual List<object> LISTADO() { return Registros; }
        public virtual INTERNO_OpcionesDetalle_Modelo DATOS_OPCION() { return PRV_Opciones_Buscar_Detalles(NOMBRELISTADO_ALMACENARCONFIGURACION()); }
        public virtual string NOMBRELISTADO_ALMACENARCONFIGURACION() { return GetType().Name; }
        public virtual Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS() { throw No_Definido("LISTADO_COLUMNAS"); }
        public virtual string ORDENACION_NOMBRECOLUMNA_PORDEFECTO() { throw No_Definido("ORDENACION_NOMBRECOLUMNA_PORDEFECTO"); }
        /// <summary>"0" ascendente, "1" descendente.</summary>
        public virtual string ORDENACION_TIPO_PORDEFECTO() { return "0"; }
        /// <summary>Botones auxiliares de la ventana de listado; null: sin botón en ese hueco.</summary>
        public virtual INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1() { return null; }
        public virtual INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_2() { return null; }
        public virtual INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_3() { return null; }
        public virtual INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_4() { return null; }
        public virtual INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_5() { return null; }
        public virtual INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_6() { return null; }
        public virtual INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_7() { return null; }
        /// <summary>Pantallas relacionadas del árbol secundario; null: sin árbol.</summary>
        public virtual List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION() { return null; }
        /// <summary>Filtros adicionales del paginado; null: ninguno.</summary>
        public virtual List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO() { return null; }
        /// <summary>Campos de la fila seleccionada que se pasan al mantenimiento al crear un registro; null: ninguno.</summary>
        public virtual List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO() { return null; }

        public INTERNO_OpcionesDetalle_Modelo PRV_Opciones_Buscar_Detalles(string _str_Opcion)
        {
            return Consultas_Opciones.Buscar_Detalles(_str_Opcion);
        }
    }

    /// <summary>Definición de un listado que solo sirve para elegir registros.</summary>
    public abstract partial class ABS_ListadoSeleccion : ABS_Listado
    {
    }

    /// <summary>Una columna de un listado.</summary>
    public partial class INTERNO_ABS_Listado_ColumnasDatos_Modelo
    {
        /// <summary>La columna identifica la fila (id).</summary>
        public bool ColumnaClave { get; set; }
        /// <summary>Propiedad de la fila que muestra la columna.</summary>
        public string Descripcion_Interna { get; set; }
        /// <summary>Título de la columna.</summary>
        public string Descripcion_AMostrar { get; set; }
        public Enumerados.G_ENUM_TIPOSDATOS TipoDato { get; set; }
        /// <summary>Columna que nunca se muestra (ancho 0).</summary>
        public bool Oculto { get; set; }
        public int Ancho { get; set; }
        public bool Mostrado_PorDefecto { get; set; }
        public bool Permitir_Ordenacion { get; set; }
        /// <summary>La columna entra en el filtro rápido del listado.</summary>
        public bool Mostrar_ParaFiltrar { get; set; }
        /// <summary>La columna muestra un registro relacionado (Filtro_Relacionadas).</summary>
        public bool Filtro_Relacionado { get; set; }
        /// <summary>Formato de presentación (.NET) del valor.</summary>
        public string Formato { get; set; }
        public List<INTERNO_ABS_Listado_CondicionesColores_Modelo> CondicionesColores { get; set; }
        /// <summary>La columna no se puede ocultar desde la configuración del listado.</summary>
        public bool NoOcultable { get; set; }
        public INTERNO_Filtro_Opciones_Modelo Filtro_Opciones { get; set; }
        public INTERNO_Filtro_Relacionadas_Modelo Filtro_Relacionadas { get; set; }
        /// <summary>Columna cuyo valor decide el color de esta (condiciones de color); vacío: la propia.</summary>
        public string DescripcionInterna_CampoAPintar { get; set; } = "";
        public int Posicion { get; set; }
        public bool EsBoton { get; set; }

        public INTERNO_ABS_Listado_ColumnasDatos_Modelo(bool _bol_ColumnaClave, string _str_Descripcion_Interna, string _str_Descripcion_AMostrar, Enumerados.G_ENUM_TIPOSDATOS _enm_TipoDato,
            bool _bol_Oculto = false, int _int_Ancho = 100, bool _bol_Mostrado_PorDefecto = true, bool _bol_Permitir_Ordenacion = true, bool _bol_Mostrar_ParaFiltrar = false,
            bool _bol_Filtro_Relacionado = false, string _str_Formato = "", List<INTERNO_ABS_Listado_CondicionesColores_Modelo> _lst_CondicionesColores = null, bool _bol_NoOcultable = false,
            INTERNO_Filtro_Opciones_Modelo _mdl_Filtro_Opciones = null, INTERNO_Filtro_Relacionadas_Modelo _mdl_Filtro_Relacionadas = null)
        {
            ColumnaClave = _bol_ColumnaClave;
            Descripcion_Interna = _str_Descripcion_Interna;
            Descripcion_AMostrar = _str_Descripcion_AMostrar;
            TipoDato = _enm_TipoDato;
            Oculto = _bol_Oculto;
            Ancho = _int_Ancho;
            Mostrado_PorDefecto = _bol_Mostrado_PorDefecto;
            Permitir_Ordenacion = _bol_Permitir_Ordenacion;
            Mostrar_ParaFiltrar = _bol_Mostrar_ParaFiltrar;
            Filtro_Relacionado = _bol_Filtro_Relacionado;
            Formato = _str_Formato;
            CondicionesColores = _lst_CondicionesColores;
            NoOcultable = _bol_NoOcultable;
            Filtro_Opciones = _mdl_Filtro_Opciones;
            Filtro_Relacionadas = _mdl_Filtro_Relacionadas;
        }

        public INTERNO_ABS_Listado_ColumnasDatos_Modelo(bool _bol_ColumnaClave, string _str_Descripcion_Interna, string _str_Descripcion_AMostrar, Enumerados.G_ENUM_TIPOSDATOS _enm_TipoDato,
            bool _bol_Oculto, int _int_Ancho, bool _bol_Mostrado_PorDefecto, bool _bol_Permitir_Ordenacion, bool _bol_Mostrar_ParaFiltrar, bool _bol_Filtro_Relacionado, string _str_Formato,
            List<INTERNO_ABS_Listado_CondicionesColores_Modelo> _lst_CondicionesColores, bool _bol_NoOcultable, INTERNO_Filtro_Opciones_Modelo _mdl_Filtro_Opciones,
            INTERNO_Filtro_Relacionadas_Modelo _mdl_Filtro_Relacionadas, int _int_Posicion)
            : this(_bol_ColumnaClave, _str_Descripcion_Interna, _str_Descripcion_AMostrar, _enm_TipoDato, _bol_Oculto, _int_Ancho, _bol_Mostrado_PorDefecto, _bol_Permitir_Ordenacion,
                  _bol_Mostrar_ParaFiltrar, _bol_Filtro_Relacionado, _str_Formato, _lst_CondicionesColores, _bol_NoOcultable, _mdl_Filtro_Opciones, _mdl_Filtro_Relacionadas)
        {
            Posicion = _int_Posicion;
        }

        public INTERNO_ABS_Listado_ColumnasDatos_Modelo(bool _bol_ColumnaClave, string _str_Descripcion_Interna, string _str_Descripcion_AMostrar, Enumerados.G_ENUM_TIPOSDATOS _enm_TipoDato,
            bool _bol_Oculto, int _int_Ancho, bool _bol_Mostrado_PorDefecto, bool _bol_Permitir_Ordenacion, bool _bol_Mostrar_ParaFiltrar, bool _bol_Filtro_Relacionado, string _str_Formato,
            List<INTERNO_ABS_Listado_CondicionesColores_Modelo> _lst_CondicionesColores, bool _bol_NoOcultable, INTERNO_Filtro_Opciones_Modelo _mdl_Filtro_Opciones,
            INTERNO_Filtro_Relacionadas_Modelo _mdl_Filtro_Relacionadas, string _str_DescripcionInterna_CampoAPintar, bool _bol_EsBoton)
            : this(_bol_ColumnaClave, _str_Descripcion_Interna, _str_Descripcion_AMostrar, _enm_TipoDato, _bol_Oculto, _int_Ancho, _bol_Mostrado_PorDefecto, _bol_Permitir_Ordenacion,
                  _bol_Mostrar_ParaFiltrar, _bol_Filtro_Relacionado, _str_Formato, _lst_CondicionesColores, _bol_NoOcultable, _mdl_Filtro_Opciones, _mdl_Filtro_Relacionadas)
        {
            DescripcionInterna_CampoAPintar = _str_DescripcionInterna_CampoAPintar;
            EsBoton = _bol_EsBoton;
        }
    }

    /// <summary>Color de letra y fondo (y fuente) que toma una celda cuando su valor cumple la comparación.</summary>
    public partial class INTERNO_ABS_Listado_CondicionesColores_Modelo
    {
        /// <summary>Comparación (Codigo "=", ">", "&lt;", ...).</summary>
        public INTERNO_CodigoDescripcion_Modelo MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA { get; set; }
        public object VALOR_DECOMPRACION { get; set; }
        public Color COLOR_LETRA { get; set; }
        public Color COLOR_FONDO { get; set; }
        public bool CAMBIARCOLORFONDO { get; set; } = true;
        public Font FUENTE { get; set; }

        public INTERNO_ABS_Listado_CondicionesColores_Modelo(INTERNO_CodigoDescripcion_Modelo _mdl_TipoBusqueda, object _obj_Valor, Color _clr_Letra, Color _clr_Fondo)
        {
            MDL_INTERNO_CODIGODESCRIPCION_TIPOBUSQUEDA = _mdl_TipoBusqueda;
            VALOR_DECOMPRACION = _obj_Valor;
            COLOR_LETRA = _clr_Letra;
            COLOR_FONDO = _clr_Fondo;
        }

        public INTERNO_ABS_Listado_CondicionesColores_Modelo(INTERNO_CodigoDescripcion_Modelo _mdl_TipoBusqueda, object _obj_Valor, Color _clr_Letra, Color _clr_Fondo, bool _bol_CambiarColorFondo, Font _fnt_Fuente)
            : this(_mdl_TipoBusqueda, _obj_Valor, _clr_Letra, _clr_Fondo)
        {
            CAMBIARCOLORFONDO = _bol_CambiarColorFondo;
            FUENTE = _fnt_Fuente;
        }
    }
}

namespace Selsaro_Aplicacion.Modelos_Listado_Filtros
{
    /// <summary>Botón auxiliar de la ventana de listado: llama a un método de una clase de una librería (Opciones.COM_LISTADOPROCESOS...).</summary>
    public partial class INTERNO_Listado_BotonesAuxiliares_Modelo
    {
        public bool Boton_Visible { get; set; }
        public string Boton_Nombre { get; set; }
        public Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES Boton_Imagen { get; set; }
        public Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSELECCION_LISTADO Tipo_Seleccion_Registros { get; set; }
        public string Nombre_Libreria { get; set; }
        public string Nombre_Clase { get; set; }
        public string Nombre_Procedimiento { get; set; }
        public string Opcion_Principal { get; set; }
        /// <summary>El botón abre un menú con los botones de Listado_Botones_Izquierdos.</summary>
        public bool MenuBotonesIzquierdo { get; set; }
        public List<INTERNO_Listado_BotonesAuxiliares_Modelo> Listado_Botones_Izquierdos { get; set; }
        public Selsaro_Aplicacion.General.Enumerados.G_ENUM_PERMISOS TipoPermiso { get; set; }
        public System.Windows.Forms.Keys Tecla_AccesoRapido { get; set; }
    }

    /// <summary>Filtro adicional del paginado: campo y valores.</summary>
    public partial class INTERNO_Listado_Paginado_Filtro_Modelo
    {
        public string CAMPO { get; set; }
        public List<object> VALORES { get; set; }
    }

    /// <summary>
    /// Registro relacionado que muestra una columna: el campo de la fila con su id, la tabla y sus campos de id, código,
    /// descripción y fecha de borrado, y opcionalmente un dato auxiliar, la librería/clase/método que busca los datos, un
    /// campo de filtro con su valor y el campo y sentido del orden.
    /// </summary>
    public partial class INTERNO_Filtro_Relacionadas_Modelo
    {
        public string CAMPO { get; set; }
        public string TABLA { get; set; }
        public string CAMPO_ID { get; set; }
        public string CAMPO_CODIGO { get; set; }
        public string CAMPO_DESCRIPCION { get; set; }
        public string CAMPO_FECHABORRADO { get; set; }
        public string CAMPO_AUXILIAR { get; set; }
        public string LIBRERIA { get; set; }
        public string CLASE { get; set; }
        public string PROCEDIMIENTO { get; set; }
        public string PARAMETRO_1 { get; set; }
        public string PARAMETRO_2 { get; set; }
        public string CAMPO_FILTRO { get; set; }
        public object VALOR_FILTRO { get; set; }
        public string CAMPO_ORDEN { get; set; }
        public object TIPO_ORDEN { get; set; }

        public INTERNO_Filtro_Relacionadas_Modelo(string _str_Campo, string _str_Tabla, string _str_CampoId, string _str_CampoCodigo, string _str_CampoDescripcion, string _str_CampoFechaBorrado, string _str_CampoAuxiliar = "")
        {
            CAMPO = _str_Campo; TABLA = _str_Tabla; CAMPO_ID = _str_CampoId; CAMPO_CODIGO = _str_CampoCodigo; CAMPO_DESCRIPCION = _str_CampoDescripcion; CAMPO_FECHABORRADO = _str_CampoFechaBorrado;
            CAMPO_AUXILIAR = _str_CampoAuxiliar;
        }

        public INTERNO_Filtro_Relacionadas_Modelo(string _str_Campo, string _str_Tabla, string _str_CampoId, string _str_CampoCodigo, string _str_CampoDescripcion, string _str_CampoFechaBorrado,
            string _str_Libreria, string _str_Clase, string _str_Procedimiento, string _str_Parametro_1, string _str_Parametro_2 = "")
            : this(_str_Campo, _str_Tabla, _str_CampoId, _str_CampoCodigo, _str_CampoDescripcion, _str_CampoFechaBorrado)
        {
            LIBRERIA = _str_Libreria; CLASE = _str_Clase; PROCEDIMIENTO = _str_Procedimiento; PARAMETRO_1 = _str_Parametro_1; PARAMETRO_2 = _str_Parametro_2;
        }

        public INTERNO_Filtro_Relacionadas_Modelo(string _str_Campo, string _str_Tabla, string _str_CampoId, string _str_CampoCodigo, string _str_CampoDescripcion, string _str_CampoFechaBorrado,
            string _str_CampoAuxiliar, string _str_Libreria, string _str_Clase, string _str_Procedimiento, string _str_Parametro_1, string _str_CampoFiltro, object _obj_ValorFiltro, string _str_CampoOrden, object _obj_TipoOrden)
            : this(_str_Campo, _str_Tabla, _str_CampoId, _str_CampoCodigo, _str_CampoDescripcion, _str_CampoFechaBorrado, _str_CampoAuxiliar)
        {
            LIBRERIA = _str_Libreria; CLASE = _str_Clase; PROCEDIMIENTO = _str_Procedimiento; PARAMETRO_1 = _str_Parametro_1;
            CAMPO_FILTRO = _str_CampoFiltro; VALOR_FILTRO = _obj_ValorFiltro; CAMPO_ORDEN = _str_CampoOrden; TIPO_ORDEN = _obj_TipoOrden;
        }
    }

    /// <summary>Filtro avanzado de un listado por una columna de opciones: las filas cuyo CAMPO tiene uno de los valores VALOR_TEXTO.</summary>
    public partial class INTERNO_Listado_Filtros_Opciones_Modelo
    {
        public string CAMPO { get; set; }
        public List<string> VALOR_TEXTO { get; set; }
    }

    /// <summary>Valores fijos (opciones) de una columna, para filtrarla.</summary>
    public partial class INTERNO_Filtro_Opciones_Modelo
    {
        public bool MULTISELECCION { get; set; }
        public List<INTERNO_Filtro_Opciones_Listado_Modelo> LISTADO { get; set; }
        public object TIPO { get; set; }
    }

    /// <summary>Un valor de una columna de opciones: el valor guardado y el texto mostrado.</summary>
    public partial class INTERNO_Filtro_Opciones_Listado_Modelo
    {
        public string VALOR { get; set; }
        public string DESCRIPCION { get; set; }
        public INTERNO_Filtro_Opciones_Listado_Modelo(string _str_Valor, string _str_Descripcion)
        {
            VALOR = _str_Valor;
            DESCRIPCION = _str_Descripcion;
        }
    }

    /// <summary>Filtro de un listado por los ids de un registro relacionado (p. ej. el ejercicio).</summary>
    public partial class INTERNO_Listado_Filtros_Relacionadas_Modelo
    {
        public string CAMPO { get; set; }
        public List<long> ID { get; set; }
    }
}
