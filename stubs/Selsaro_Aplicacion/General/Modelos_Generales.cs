// Stand-in for the host's Selsaro_Aplicacion.General models that the modules build and read (code/description pairs,
// the values a data call returns, the parent-option filters of a listing, the session user and values, option details).
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Selsaro_Aplicacion.General
{
    public partial class INTERNO_CodigoDescripcion_Modelo
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public INTERNO_CodigoDescripcion_Modelo() { }
        public INTERNO_CodigoDescripcion_Modelo(string _str_Codigo, string _str_Descripcion)
        {
            Codigo = _str_Codigo;
            Descripcion = _str_Descripcion;
        }
        public override string ToString() { return Descripcion; }
    }

    /// <summary>Registro identificado por id con su descripción (p. ej. los ficheros de predefinidos).</summary>
    public partial class INTERNO_IdDescripcion_Modelo
    {
        public long Id { get; set; }
        public string Descripcion { get; set; }
        public INTERNO_IdDescripcion_Modelo(long _lng_Id, string _str_Descripcion)
        {
            Id = _lng_Id;
            Descripcion = _str_Descripcion;
        }
    }

    /// <summary>Resultado de una operación de datos: si fue bien, el mensaje, el id o ids tratados y los objetos devueltos.</summary>
    public partial class INTERNO_ValorDevuelto_Modelo
    {
        public bool TodoCorrecto { get; set; }
        public string Mensaje { get; set; }
        public Enumerados.G_ENUM_TIPOACCION TipoAccion { get; set; }
        public long Id { get; set; }
        public List<long> Listado_Id { get; set; }
        public object Objeto { get; set; }
        public object Objeto_Auxiliar_1 { get; set; }
        public object Objeto_Auxiliar_2 { get; set; }
        public object Objeto_Auxiliar_3 { get; set; }
        public object Valor_Anterior { get; set; }
    }

    /// <summary>Filtro que una opción padre impone a un listado: campo y valor (y un valor auxiliar).</summary>
    public partial class INTERNO_Filtro_OpcionPadre_Modelo
    {
        public string NOMBRE_CAMPO { get; set; }
        public long VALOR { get; set; }
        public object VALOR_AUXILIAR { get; set; }
        public INTERNO_Filtro_OpcionPadre_Modelo() { }
        /// <summary>Filtro por la opción padre _int_CodigoOpcionPadre (su nombre; el parámetro se llama así en los módulos) con el id _int_Id.</summary>
        public INTERNO_Filtro_OpcionPadre_Modelo(string _int_CodigoOpcionPadre, long _int_Id)
        {
            NOMBRE_CAMPO = _int_CodigoOpcionPadre;
            VALOR = _int_Id;
        }
        public INTERNO_Filtro_OpcionPadre_Modelo(string _str_NombreCampo, long _lng_Valor, object _obj_ValorAuxiliar) : this(_str_NombreCampo, _lng_Valor)
        {
            VALOR_AUXILIAR = _obj_ValorAuxiliar;
        }
    }

    /// <summary>Filtro de usuario sobre un campo de un listado.</summary>
    public partial class INTERNO_Filtro_Modelo
    {
        public string NOMBRE_CAMPO { get; set; }
        public string CONDICION { get; set; }
        public object VALOR { get; set; }
    }

    /// <summary>Usuario que ha iniciado la sesión; empleado_Asociado es su fila de MAE_Empleados (o null).</summary>
    public partial class INTERNO_UsuarioValidado_Modelo
    {
        public long id { get; set; }
        public string codigo { get; set; }
        public string nombre { get; set; }
        public dynamic empleado_Asociado { get; set; }
    }

    /// <summary>
    /// Valores generales de la sesión tal como se leen de Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO: la empresa, el
    /// ejercicio activo y la fila de control. Los implementa INTERNO_ValoresGenerales_Modelo (Selsaro_Aplicacion_Capas), que
    /// usa BrireRio, y BrireRio lee esta librería.
    /// </summary>
    public interface INTERNO_ValoresGenerales_Sesion_Modelo
    {
        long lng_idEmpresa { get; }
        /// <summary>El GEN_EjerciciosActivos_Empresa de la sesión.</summary>
        dynamic EjercicioActivo { get; }
        INTERNO_Control_Sesion_Modelo Control { get; }
    }

    /// <summary>Los campos de la fila de control (GEN_Control) que se leen de la sesión.</summary>
    public partial class INTERNO_Control_Sesion_Modelo
    {
        public string tipoContabilidad { get; set; }
        public long? idVolcadoExportacion { get; set; }
    }

    /// <summary>Configuración guardada de una pantalla o listado (columnas, anchos, orden, pestaña activa).</summary>
    public partial class INTERNO_ConfiguracionPantalla_Modelo
    {
        /// <summary>Columnas visibles del listado, por su nombre interno.</summary>
        public List<string> LISTADO_COLUMNASAMOSTRAR { get; set; }
        /// <summary>Ancho de cada columna, por su nombre interno.</summary>
        public Dictionary<string, int> LISTADO_COLUMNAS_ANCHO { get; set; }
        /// <summary>Posición de cada columna, por su nombre interno.</summary>
        public Dictionary<string, int> LISTADO_COLUMNAS_ORDEN { get; set; }
        public string LISTADO_ORDEN_DIRECCION_PORDEFECTO { get; set; }
        public string LISTADO_ORDEN_COLUMNA_PORDEFECTO { get; set; }
        public int CENTROINFORMACION_Ancho { get; set; }
        public int? P_TAB_ACTIVO { get; set; }
    }


    /// <summary>Entrada del árbol secundario de un listado (pantallas relacionadas con el registro seleccionado).</summary>
    public partial class INTERNO_ArbolSecundarioSeleccion_Modelo
    {
        public string Descripcion { get; set; }
        public Enumerados.G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES Identificador { get; set; }
        /// <summary>Campo de la fila del listado que enlaza con la pantalla de la entrada.</summary>
        public string CampoConexion { get; set; }
        /// <summary>
        /// Lo que abre la entrada para el registro en vista (el id de la OpcionPadre, el proveedor o el artículo, como filtro
        /// padre): con Tipo 0 el listado secundario de la Opcion (Opciones.MOSTRAR_LISTADO_SECUNDARIO de la Libreria), con -1 su
        /// listado (CARGAR_LISTADO), con otro la pantalla secundaria de ese tipo (MOSTRAR_PANTALLA_SECUNDARIO). Con Entradas, solo
        /// las agrupa.
        /// </summary>
        public string Libreria { get; set; }
        public string Opcion { get; set; }
        public int Tipo { get; set; }
        public string OpcionPadre { get; set; }
        public List<INTERNO_ArbolSecundarioSeleccion_Modelo> Entradas { get; set; }
        public INTERNO_ArbolSecundarioSeleccion_Modelo() { }
        public INTERNO_ArbolSecundarioSeleccion_Modelo(string _str_Descripcion, Enumerados.G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES _enm_Identificador)
        {
            Descripcion = _str_Descripcion;
            Identificador = _enm_Identificador;
        }
    }

    /// <summary>Elemento de un ComboBox: identificador, texto y objeto auxiliar.</summary>
    public partial class INTERNO_ComboBox_Modelo
    {
        /// <summary>Valor del elemento (un id o el nombre interno de una columna), como texto.</summary>
        public string Identificador { get; set; }
        public string Descripcion { get; set; }
        public object ObjetoAuxiliar_1 { get; set; }
        public INTERNO_ComboBox_Modelo(string _str_Identificador, string _str_Descripcion) { Identificador = _str_Identificador; Descripcion = _str_Descripcion; }
        public INTERNO_ComboBox_Modelo(object _obj_Identificador, string _str_Descripcion) : this(Convert.ToString(_obj_Identificador, System.Globalization.CultureInfo.InvariantCulture), _str_Descripcion) { }
        public INTERNO_ComboBox_Modelo(object _obj_Identificador, string _str_Descripcion, object _obj_Auxiliar) : this(_obj_Identificador, _str_Descripcion) { ObjetoAuxiliar_1 = _obj_Auxiliar; }
        public override string ToString() { return Descripcion; }
    }

    /// <summary>Barra superior del host que muestra el nombre de la pantalla activa y la descripción de su registro.</summary>
    public partial class Selsaro_MenuSuperior : MenuStrip
    {
        private readonly Dictionary<string, string> g_dct_Descripciones = new Dictionary<string, string>();
        private readonly ToolStripLabel g_tsl_NombrePantalla = new ToolStripLabel();

        public Selsaro_MenuSuperior()
        {
            Items.Add(g_tsl_NombrePantalla);
        }

        public void Add_Texto_NombrePantalla_Descripciones(string _str_Pantalla, string _str_Descripcion)
        {
            g_dct_Descripciones[_str_Pantalla] = _str_Descripcion;
            Update_Texto_NombrePantalla(_str_Pantalla);
        }

        public void Update_Texto_NombrePantalla(string _str_Pantalla)
        {
            string str_Descripcion;
            g_tsl_NombrePantalla.Text = g_dct_Descripciones.TryGetValue(_str_Pantalla, out str_Descripcion) && !string.IsNullOrEmpty(str_Descripcion)
                ? _str_Pantalla + " - " + str_Descripcion : _str_Pantalla;
        }
    }
}

namespace Selsaro_Aplicacion.General
{
    /// <summary>Cambio de un campo de un registro que la pantalla de origen aplica a su listado (id, campo, valor nuevo).</summary>
    public partial class INTERNO_ActualizarCampoListadoGeneral_Modelo
    {
        public long Id { get; set; }
        public string Campo { get; set; }
        public object Valor { get; set; }
        public INTERNO_ActualizarCampoListadoGeneral_Modelo(long _lng_Id, string _str_Campo, object _obj_Valor)
        {
            Id = _lng_Id;
            Campo = _str_Campo;
            Valor = _obj_Valor;
        }
    }
}

namespace Selsaro_Aplicacion.Modelos_Listado_Filtros
{
    /// <summary>Clave (id) de un registro de un listado.</summary>
    public partial class INTERNO_Listado_CamposClave_Modelo
    {
        public long ID { get; set; }
        /// <summary>Segundo id de la fila (en las líneas de documento, el artículo).</summary>
        public long ID_Aux1 { get; set; }
        /// <summary>Texto de la fila para los mensajes (en las líneas, el artículo).</summary>
        public string Dato_Auxiliar { get; set; }
    }
}
