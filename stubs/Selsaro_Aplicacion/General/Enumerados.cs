// Stand-in for the host's Selsaro_Aplicacion.General.Enumerados: the nested enums the modules use, with the values they name.
namespace Selsaro_Aplicacion.General
{
    public partial class Enumerados
    {
        public enum G_ENUM_APERTURA_PANTALLA
        {
            Alta,
            Mantenimiento
        }
        /// <summary>Todos estos nombres (cada listado escribe el suyo) son el proveedor.</summary>
        public enum G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES
        {
            Proveedor,
            ARBOLSECUNDARIOSELECCION_PROVEEDOR = Proveedor,
            PROVEEDORES = Proveedor,
            IDPROVEEDOR = Proveedor,
            proveedor_id = Proveedor,
            ENUM_ARBOLSECUNDARIO_IDENTIFICADORES_PROVEEDOR = Proveedor,
            idProveedor = Proveedor,
            IDENTIFICADORPROVEEDOR = Proveedor,
            PROVEEDOR = Proveedor
        }
        public enum G_ENUM_BOTONESPERMISOS
        {
            EXPORTAR_EXCEL,
            BORRAR,
            AGREGAR_DESDEFILTRO
        }
        public enum G_ENUM_CBO_COLUMNA_ORDEN
        {
            ASCENDENTE,
            DESCENDENTE
        }
        public enum G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO
        {
            Factura,
            Facturas,
            TODOS,
            Todos,
            PEDIDOS,
            FACTURA_CABECERA,
            idFacturaCabecera,
            NoFiltrar,
            MODOTODOS,
            FACTURA,
            NINGUNO
        }
        // The values are the codes the requests' progress handler reads: 1 maximum, 2 position, 3 text, 4 line.
        public enum G_ENUM_ESPERANDO_OPCIONES
        {
            TEXTO = 3,
            BARRAPROGRESO_ACTUALIZAR = 2,
            BARRAPROGRESO_ACTUALIZAR_MAX = 1,
            COMANDO_1 = 4
        }
        public enum G_ENUM_ESTADOREGISTRO
        {
            ESTADO_REGISTRO_ALTA,
            ESTADO_REGISTRO_DETALLE,
            ESTADO_REGISTRO_BORRAR
        }
        public enum G_ENUM_EVENTOS_PT
        {
            EventoEjecutado
        }
        public enum G_ENUM_F3_CODIGO
        {
            Normal,
            Codigo120,
            Ancho_NORMAL,
            NORMAL,
            _145,
            F3_CODIGO_70,
            TRADICIONAL,
            ANCHO_DEFECTO,
            F3_Codigo,
            enum_F3_Codigo_Normal,
            enum_F3_Codigo_Medio,
            Ancho100,
            Grande,
            ANCHO_DEFECTO_100,
            G_ENUM_F3_CODIGO_10,
            _70,
            SinCodigo,
            Codigo_Normal
        }
        public enum G_ENUM_F3_TITULO
        {
            Normal,
            Titulo500,
            Titulo120,
            Ancho_NORMAL,
            NORMAL,
            _370,
            F3_TITULO_FULL,
            COMPLETO,
            ANCHO_DEFECTO,
            F3_Normal,
            enum_F3_Codigo_Normal,
            Ancho725,
            Ancho100,
            MuyGrande,
            Grande,
            ANCHO_DEFECTO_100,
            G_ENUM_F3_TITULO_AUTO,
            _100,
            SinTitulo
        }
        public enum G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES
        {
            SIN_ENTRECOMILLAS,
            WHERE_SINALIAS,
            AND,
            SOLOENTEROS,
            NONE,
            NINGUNO,
            NORMAL,
            Normal,
            IN_AND,
            IN,
            DATOS_DENTRO_DEL_INTERVALO,
            Usar_AND_Final,
            Ninguno,
            NO_QUOTED,
            INTEGER,
            id_needEqual,
            Nunguno,
            AND_FINAL,
            ninguno,
            Sin_Condicionantes,
            COND_NONE,
            Include,
            MULTPARAMETROSINTERNO,
            where,
            CONDICIONANTES_ID,
            SinNVarChar,
            NING_CONDICIONANTE,
            _cIN,
            G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES_NADA,
            NADA,
            COMPROBAR_USACT_USUUACT,
            NO_COMPROBAR,
            CONDICIONANTE_INICIAL,
            Diferente,
            // used by AlleMex
            EN_AND,
            Nulo,
            Todos
        }
        public enum G_ENUM_MANTENIMIENTOS_TIPO
        {
            Nuevo
        }
        public enum G_ENUM_OPCIONESDETALLE_TIPOAPERTURAPANTALLA
        {
            Alta,
            Ver
        }
        public enum G_ENUM_OPCIONESROLUSUARIO
        {
            MODIFICAR,
            VER,
            VERREVISAR,
            GUARDAR,
            BORRAR
        }
        public enum G_ENUM_ORDENLISTADO_DIRECCION
        {
            ASCENDENTE,
            DESCENDENTE
        }
        public enum G_ENUM_PERMISOS
        {
            Update,
            IMPRIMIR_INFORME_CONTABLE,
            Borrar,
            CONSULTAR,
            BORRAR,
            VER,
            ESCRIBIR,
            INSERTAR,
            EXPORTAR_EXCEL,
            CREAR,
            Listado,
            ALTA,
            VISUALIZACION,
            BAJA,
            AÑADIR,
            Consulta,
            ELIMINAR,
            Eliminar,
            MODIFICACION,
            Nuevo,
            VALIDACION
        }
        /// <summary>Permisos de una opción por acción (Visualizar 1, Crear/Agregar 2... como G_ENUM_PERMISOS).</summary>
        public enum G_ENUM_Permisos
        {
            Visualizar = 1,
            Crear = 2,
            Agregar = 2,
            Modificar = 3,
            Borrar = 4
        }
        public enum G_ENUM_PERMISOSACCIONES
        {
            PERMISOACCION_EXPORTAREXCEL,
            PERMISOACCION_BORRAR,
            PERMISOACCION_FILTROAVANZADO
        }
        public enum G_ENUM_PERMISOS_ACCIONES
        {
            Borrar_Registro
        }
        public enum G_ENUM_PERMISOS_MANTENIMIENTOS
        {
            MODIFICAR
        }
        public enum G_ENUM_PERMISOTIPOCAMPO
        {
            MODIFICAR,
            ALTA,
            BORRAR,
            CERRADO_ABIERTO
        }
        public enum G_ENUM_RETENCIONES_Aplicar_BaseImponible_O_Total
        {
            Total
        }
        public enum G_ENUM_TEXTBOX_TIPODATO
        {
            Texto,
            Decimal,
            Entero,
            TEXTO,
            NUMERO_ENTERO,
            Alfanumerico,
            CHAR,
            Normal,
            DECIMAL,
            ENTERO,
            Libre,
            I4,
            STRING,
            ENTEROPOSITIVO,
            ENUM_TEXTBOX_TIPODATO_NORMAL,
            ENUM_TEXTBOX_TIPODATO_ENTERO,
            TEXTBOX_TIPO_STANDARD,
            TEXTBOX_TIPO_NUMERICO_ENTEROS,
            IMPORTE,
            NORMAL,
            texto,
            Numerico,
            TextoGeneral,
            TextoDecimal,
            TIPO_DECIMAL,
            NUMERICO,
            ALFANUMERICO,
            DECIMALPOSITIVO,
            TEXTO_NORMAL,
            TEXTO_DECIMAL,
            TEXTO_ENTERO,
            // used by AlleMex
            LETROSNUMEROS,
            NUMEROS,
            General
        }
        public enum G_ENUM_TIPOACCESOS
        {
            ENUM_TIPOACCESOS_INSERTAR,
            ENUM_TIPOACCESOS_EDITAR,
            ENUM_TIPOACCESOS_BORRAR
        }
        public enum G_ENUM_TIPOACCION
        {
            INSERTAR,
            MODIFICAR,
            ActualizarRegistro,
            BORRAR,
            CARGAR,
            M,
            Todos,
            GrabadoRegistro,
            BajaProcesoConValidacion,
            NORMAL,
            InsertarModificar,
            Carteras,
            NADA,
            VISUALIZAR,
            ModificarActivos,
            EXEC_NON_QUERY,
            GRABAR,
            Desvolcar_Documento,
            BUSCAR,
            // used by AlleMex
            Recargar,
            // What the data classes answer and the screens compare for a saved record (inserted or modified), and what
            // the purchase-order line screen tells its header (line saved, with the list of operations; or deleted): one
            // side names it one way and the other another, so the names of one meaning are one value.
            Alta = INSERTAR,
            Modificacion = MODIFICAR,
            TipoAccion4 = GrabadoRegistro,
            TipoAccion1 = INSERTAR,
            TipoAccion2 = MODIFICAR,
            TipoAccion3 = BORRAR,
            // The goods-receipt line screen tells its header "saved" (with the list of operations) as GRABAR and each
            // line's action as the data class answers it (CREAR/MODIFICAR); the header reads them as CONTINUAR, Insercion, Edicion.
            CONTINUAR = GRABAR,
            Insercion = CREAR,
            Edicion = MODIFICAR,
            // Every screen and data class names an inserted, modified or deleted record its own way, and the screen told of it
            // compares its own name (a line screen tells its header; a data class answers its screen): the names of one action
            // are one value.
            INSERT = INSERTAR, Insert = INSERTAR, Insertar = INSERTAR, alta = INSERTAR, ALTA = INSERTAR, Nuevo = INSERTAR, NUEVO = INSERTAR, Nuevo_Registro = INSERTAR,
            NUEVOREGISTRO = INSERTAR, AGREGAR = INSERTAR, Añadir = INSERTAR, ADD = INSERTAR, AL = INSERTAR, _0_INSERTAR = INSERTAR, INSERCION = INSERTAR, Creacion = INSERTAR,
            CREANDO = INSERTAR, Crear = INSERTAR, CREAR = INSERTAR, C_G_ENUM_TIPOACCION_INSERTAR = INSERTAR,
            Modificar = MODIFICAR, modificar = MODIFICAR, MODIFICACION = MODIFICAR, MOD = MODIFICAR, UPDATE = MODIFICAR, Update = MODIFICAR, ACTUALIZAR = MODIFICAR, Actualizar = MODIFICAR,
            EDITAR = MODIFICAR, Editar = MODIFICAR, EDICION = MODIFICAR, ED = MODIFICAR, _1_MODIFICAR = MODIFICAR, MODIFICANDO = MODIFICAR, MODIFICARREGISTRO = MODIFICAR, Modificado = MODIFICAR,
            EDITADO = MODIFICAR, Editando = MODIFICAR, REFRESCO = MODIFICAR, Salir = MODIFICAR,
            borrar = BORRAR, Borrar = BORRAR, _Borrar = BORRAR, BAJA = BORRAR, Baja = BORRAR, ELIMINAR = BORRAR, Eliminar = BORRAR, Eliminacion = BORRAR,
            DELETE = BORRAR, Delete = BORRAR, DEL = BORRAR, BO = BORRAR, _2_ELIMINAR = BORRAR, BORRADO = BORRAR, Borrado = BORRAR, BORRANDO = BORRAR,
            BORRARREGISTRO = BORRAR, Borrado_Logico = BORRAR, BORRAR_FISICO = BORRAR
        }
        public enum G_ENUM_TIPOAPERTURAPANTALLA
        {
            ADD,
            GET,
            ALTA = 0, // new, then existing record: the 0 and 1 the screens compare P_Base_TipoAperturaPantalla with
            VISUALIZACION,
            SOLOLECTURA,
            // used by AlleMex
            AÑADIR_OBJETO
        }
        public enum G_ENUM_TIPOAPERTURAPANTALLAS
        {
            EMPOTRADA = 1 // a record of the grid opened in the panel: the existing record's 1 (0 is a new one)
        }
        public enum G_ENUM_TIPODESCRIPCION_MENSAJEERROR
        {
            Femenino,
            Sigular,
            ERRORABRIR,
            FEMENINO
        }
        public enum G_ENUM_TIPOORDENLISTADO
        {
            DESCENDENTE,
            ASCENDENTE
        }
        public enum G_ENUM_TIPOPERMISO
        {
            Modificar,
            Añadir,
            Borrar
        }
        public enum G_ENUM_TIPOPERMISOS
        {
            ADMINISTRADOR,
            CONSULTAR
        }
        public enum G_ENUM_TIPOSAPERTURAPANTALLAS
        {
            Nuevo
        }
        public enum G_ENUM_TIPOSDATOS
        {
            FECHA,
            ENTERO,
            LONG,
            PORCENTAJE,
            BOOLEANO,
            Clase,
            Cantidad,
            Importe,
            Porcentaje,
            NUMERICONEGRITA,
            TEXTOSINCONVERTIR,
            G_DECIMAL,
            Entero_SEL,
            Texto,
            Numerico,
            Booleano,
            INT,
            NUMDOC,
            STRING,
            RELACIONADA,
            SELECT,
            TEXTOSINCONVERTIRSINUNION,
            LIST_CENTRO_CUENTAS,
            Texto_Entero,
            CADENA,
            IMPORTE,
            BOTON,
            DATE,
            DECIMAL,
            DATETIME,
            STRING_NUM_INT,
            STRING_NUM_STR_INT,
            RELACIONADAS,
            Codigo,
            Decimal_2,
            TIPODATO_ENTERO,
            TIPODATO_CODIGO,
            TIPODATO_TEXTO,
            TIPODATO_RELACIONADA,
            Relacionada,
            Opciones,
            EnteroCorto,
            DATOINT,
            DATOSHORT,
            DATOSTRING,
            DATOSRELACIONADAS,
            MonedaEconomica,
            DATOSFORMATO,
            _Texto,
            INTERGER,
            DECIMALS,
            BUTTON,
            SINFORMATO,
            STRING10MAYUSCULAS,
            DECIMAL0x2_N2,
            STRINGRELACIONADO,
            CARACTERES_NUMERICOS,
            CARACTERES,
            DECIMALES,
            FECHA_HORAS,
            BooleanoColor_Check,
            Texto_Numerico,
            MultiBotones,
            FECHACORTA,
            BOLEANO_TEXTO2,
            NOMBREOPCION,
            String,
            TIPODATO_NUMERODECIMAL,
            TIPODATO_BOOLEANO,
            TIPODATO_LITERAL,
            ENUM_TD_BOTON,
            ENUM_TD_INT,
            ENUM_TD_DECIMAL,
            ENUM_TD_MONEDA,
            IMAGEN,
            NUMERO,
            DateTime,
            Int,
            String_ConFormato,
            Button,
            Double,
            Numeric,
            ENTERO_LARGO,
            ENTERO_PEQUENO,
            IDENTIFICADOR,
            Boton,
            Moneda,
            ENTERO_INT,
            ENTERO_LONG,
            ID,
            SI_O_NO,
            BOOL,
            INT64,
            INT32,
            STRING_NUMERIC,
            DOUBLE,
            FLOAT,
            VALORREFERENCIAMAS1,
            Bool,
            INTSTRING,
            Imagen,
            ACCION,
            NUMERICO_ENTERO,
            MONEDA,
            BIT,
            NUMERIC,
            BIGINT,
            CODIGO,
            Descripciones,
            TIPO_DATETIME,
            TIPO_BIT,
            TIPO_DECIMAL,
            TIPO_BIGINT,
            TIPO_INT,
            TIPO_NUMERICO_TEXTO,
            DocumentoFecha,
            DocumentoBoleano,
            DocumentoDecimal,
            DocumentoEntero64,
            DocumentoEntero,
            DocumentoStringBuscar,
            Texto_Long,
            Key,
            Boleano,
            Numero_Coma,
            Numero_64,
            Numero_32,
            Enumerado,
            Numero_64_Texto,
            INT_Porcentaje,
            BYTE,
            Numerico_Corto,
            CADENANUMERICA,
            FECHANULA,
            DECIMALNULO,
            NUMEROLARGONULO,
            NUMERONULO,
            NumericoLargo,
            NumericoEntero,
            Caracter,
            Alfanumerico,
            TEXTO_NUMERO_BASE_36,
            TEXTO,
            NUMERO_DECIMAL,
            NUMERO_ENTERO_GRANDE,
            NUMERO_ENTERO,
            TEXTO_NUMERICO,
            FECHAHORA,
            NUMERICO,
            G_ENUM_TIPOSDATOS_TEXTO_IZQ,
            G_ENUM_TIPOSDATOS_TEXTO_NORMAL,
            IntFeo,
            INTEGER,
            LIST,
            DATE_TIME,
            CURRENCY,
            TIME,
            NUMERICO_LARGO,
            Integer,
            INT16,
            SINGLE,
            TIPOFECHA,
            TIPOBOLEANO,
            TIPODECIMAL,
            TIPOLONG,
            TIPOINT,
            TIPOCLAVE,
            EsBoton,
            Monetario,
            Entero_Pequeño,
            EntradoSeleccion,
            F_FECHA,
            F_DECIMAL,
            F_NUMERICO,
            F_LARGO,
            F_DESPLEGABLE,
            F_BOOLEANO,
            TIPODATO_NUMERICO_ENTERO,
            TIPODATO_NUMERICO_TIEMPO,
            MODELO_COMPLEJO,
            TEXTO_OPCIONES,
            RELACIONADOS,
            OPCION,
            CANTIDAD,
            Str_Texto_IdRelacionadas,
            Str_Texto,
            Str_Texto_IdOpciones,
            TIPO_LONG,
            TIPO_BOOLEAN,
            TIPO_STRING,
            TEXTOSIMPLE,
            NUMEROENTERO,
            TEXT,
            CODIGODESCRIPCION,
            NUMERODECIMAL,
            OPCIONES,
            EXTERNO,
            ENUMERADO,
            TEXTO_RELACIONADO,
            FECHA_HORA,
            SELECTOR,
            PRECIO,
            INT_NUMERICO,
            STR_NUMERICO,
            LST_OPCIONES,
            STR_NORMAL,
            Descuento,
            Numeros_enteros,
            Booleanos,
            Enteros,
            Filtrados_foraneos,
            Filtrados_sin_foranea,
            Textos,
            MONEY,
            LISTADOOPCIONES,
            relacionado,
            texto,
            opciones,
            TEXTO_ENTERO,
            AUTORELACIONADAS_TEXTO,
            TIPO_INTEGER,
            TIPO_STRINGCODIGODESCRIPCION,
            TIPO_STRINGMAYUSCULAS,
            NUMERICO_ENTERO_LARGO,
            SI_NO,
            LISTA,
            NUMERICO_DECIMAL,
            INTERNO,
            G_INT,
            G_STRING,
            G_DATETIME,
            G_CHECKBOX,
            G_COMBO,
            G_RELACIONADA,
            REFERENCIA,
            Cadena,
            Euro5_Decimales_Large_Right,
            Dinero,
            SearchCodigo,
            Search,
            Decimales,
            PRODUCTO_CODIGO,
            PRODUCTO_NOMBRE,
            PRODUCTO_EMBALAJE_PRINCIPAL,
            CHECKBOX,
            FILTRO_DE_RELACIONES,
            SELECTOR_MULTIPLE,
            TextoCorto,
            TextoLargo,
            MODELO,
            FKRELACIONADA,
            ENUM_TIPOSDATOS_NUMERO,
            ENUM_TIPOSDATOS_TEXTO,
            ENUM_TIPOSDATOS_MONEDA,
            ENUM_TIPOSDATOS_OPCIONES,
            ENUM_TIPOSDATOS_FECHA,
            ENUM_TIPOSDATOS_BUSQUEDASIMPLE,
            EnteroLargo,
            ENTERO_64BITS,
            DECIMAL_2DECIMALES,
            LOGICO,
            EnteroGrande,
            LabelRelacionada,
            ListadoMantenimientos,
            SiONo,
            SistemaPorcentaje,
            E_CHECKBOX,
            E_LONG,
            E_STRING,
            E_DOUBLE,
            E_BOOL,
            E_INT,
            E_DATE,
            Int32,
            Int16,
            ENTERO_BIG,
            ENUM_TIPOSDATOS_ENTERO,
            ENUM_TIPOSDATOS_DECIMAL,
            ENUM_TIPOSDATOS_LARGO,
            ENUM_TIPOSDATOS_IMPORTE,
            EnteroSinFormato,
            TextoLibre,
            ImporteSinDecimales,
            SiNo,
            OBJECT_KEY_CODE,
            Control,
            RELACIONADAS_TEXTO,
            TEXTO_DECIMAL,
            Fechas,
            Entero_Largo,
            Rellenar,
            Condicion,
            BOLSA,
            CampoCompletoSql,
            ENTERORELACIONADA,
            G_ENUM_TIPODATO_OPCIONES,
            G_ENUM_TIPODATO_TEXTO,
            G_ENUM_TIPODATO_VINCULADA,
            G_STR_BIT,
            G_STR_FECHA,
            G_STR_INT,
            G_STR_LISTADO_FILTROS,
            G_STR_LISTADO_OPCIONES,
            G_STR_MONEDA,
            G_STR_NVARCHAR,
            IS_COMBO,
            IS_DATETIME,
            IS_DECIMAL,
            IS_DOUBLE,
            IS_DOUBLEDESCRIPCION,
            IS_STRING,
            LISTADOVERTICAL,
            LISTADO_OPCIONES,
            LLAMADA_DESDE_PROGRAMA,
            LetraSiNo,
            LetraSql,
            MANTENIMIENTO_RELACIONADO,
            RELACIONADO,
            Relacion,
            TEXTOCOMBOBOX,
            VALORRELACIONADO,
            VARCHAR,
            b,
            booleano,
            cadena,
            d,
            dinero,
            l,
            lista,
            o,
            r,
            relacionada,
            s,
            v,
            // used by AlleMex
            DATOSCOMBINADO,
            Letras,
            Lista,
            Listado_Check,
            Numerico_Entero,
            Numerico_Texto,
            DECIMALO,
            DECIMALSEP,
            ENTEROLARGO,
            ENTERO_AUTOINCREMENTAL,
            IMPORTESEP,
            NÚMERO,
            TipoDato_Boolean,
            TipoDato_DecimalConPuntoPorMilesYComaPorDecimales,
            TipoDato_Fecha,
            TipoDato_NumeroEnteroInt,
            TipoDato_NumeroEnteroLong,
            TipoDato_NumeroTelefono,
            VALOR,
            // The bags' and grids' exports (and their columns' formats) compare the column types under one set of names while
            // the listings declare them under another; the names of one type (and one cast of the row's value) are one value.
            // ENTERO stays apart from LONG: exports that name both read ENTERO as int.
            Fecha = FECHA, DtT_Date = FECHA, TIPODATO_FECHA = FECHA, G_ENUM_TIPODATO_FECHA = FECHA, fecha = FECHA, Datetime = FECHA,
            Decimal = DECIMAL, Dec_Dinero = DECIMAL, NUMERODECIMAL2 = DECIMAL, TIPODATO_NUMERICO_DECIMAL = DECIMAL, numerico = DECIMAL, NUM = DECIMAL, G_ENUM_TIPODATO_DECIMALIN = DECIMAL, DOBLE = DECIMAL,
            Boolean = BOOLEANO, CheckBox = BOOLEANO, Check = BOOLEANO, BOOLEAN = BOOLEANO, BOLEANO = BOOLEANO, Logico = BOOLEANO, TIPODATO_CHECK = BOOLEANO, buleanos = BOOLEANO,
            Long = LONG, entero = LONG, Lng_IdRegistro = LONG, Numero = LONG, G_ENUM_TIPODATO_BIGINT = LONG,
            Entero = ENTERO, TIPODATO_NUMERICO_LONGITUD = ENTERO
        }
        public enum G_ENUM_TIPOSELECCION_LISTADO
        {
            SelecciMultiples,
            UNA_SELECCION_DE_LISTADO_ACTUAL,
            MULTIPLE,
            SIMPLE,
            TODO,
            PERMANENTE,
            SINREGISTROSELECCIONADOS,
            UNREGISTROSELECCIONADO,
            TODOSREGISTROS,
            SINREGISTROSVISUALIZADO,
            NINGUNO_TODOS_1_N,
            MENU,
            MULTIPLE_1,
            NINGUNO,
            SelectionRequerido,
            DESPLEGABLE_BOTON,
            FICHASUNAOMULTIPLE,
            INDEPENDIENTE,
            LIBRE,
            Listado,
            Ninguno,
            SIN_ACCION,
            TODOS,
            TODOS_REGISTROS_FILTRADOS,
            Todos,
            UNICO,
            UNO_O_MAS,
            Uno
        }
        public enum G_ENUM_TIPOSFILTROS
        {
            TEXTO
        }
        public enum G_ENUM_TIPOSOPCIONES
        {
            ELEGIR_UNO
        }
        public enum G_ENUM_TIPOSORDENACION
        {
            ASCENDIENTE
        }
        public enum G_ENUM_TIPOSORDENACIONGRID
        {
            DESCENDENTE
        }
        public enum G_ENUM_TIPOSPERMISOS
        {
            MODIFICAR
        }
        public enum G_ENUM_TIPOVISUALIZACION
        {
            Listado,
            Borrar,
            Filtrar
        }
        // Answer of Datos_Generales.GEN_EjerciciosActivos_Empresa_Validar_Por_FechaEjercicio when a date changes. Each screen
        // compares it under its own name, so the names of one meaning are one value.
        public enum G_ENUM_VALIDACIONFECHAS
        {
            // Valid date (active year, not closed): no message.
            Continuar = 0,
            CONTINUAR = Continuar,
            CERRARPROVISIONALEJERCICIOACTIVO = Continuar,
            NINGUNA = Continuar,
            Retorno0 = Continuar,
            VALIDA_SIN_MENSAJE = Continuar,
            // Date not allowed (closed year or none): message, focus back to the date.
            BLOQUEARFECHA = 2,
            CERRARYNOANIADIRNUEVOS = BLOQUEARFECHA,
            SalirEnumerado = BLOQUEARFECHA,
            SalirMetodo = BLOQUEARFECHA,
            Retorno2 = BLOQUEARFECHA,
            Retorno3 = BLOQUEARFECHA,
            LIMPIARFOCO = BLOQUEARFECHA,
            LIMPIAR = BLOQUEARFECHA,
            ATRAS = BLOQUEARFECHA,
            CORREGIR = BLOQUEARFECHA,
            NOVALIDA_VOLVERAPONER = BLOQUEARFECHA,
            NOVALIDA_YADEVUELTOFOCO = BLOQUEARFECHA,
            // Date in another open year than the active one: message and "out of year" warning, the date is kept.
            FUERAEJERCICIOACTIVO = 1
        }
        public enum G_ENUM_VALIDACIONFECHAS_QUEUSA
        {
            Fecha
        }
        // Answer of Datos_Generales.ComprobarBloquear_EjercicioCierre (the closing that covers a document's date). Each screen keeps
        // it in g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE (line screens get it from their header) and compares it under its own name,
        // so the names of one meaning are one value.
        public enum G_ENUM_VALIDACIONFECHAS_TIPOCIERRE
        {
            // No closing (open year): the value each screen resets to before loading and compares with to apply the document's
            // own open/closed state (Mostrar_CerradoAbierto / Mostrar_CerradoVolcado / Mostrar_Cerrado).
            Sin_Cierre = 0,
            ABIERTO = Sin_Cierre,
            Ningun_Cierre = Sin_Cierre,
            Ninguno = Sin_Cierre,
            SINMENSAJE_SINBLOQUEO = Sin_Cierre,
            CERRADO_SINAVISO = Sin_Cierre,
            EJERCICIOCERRADO = Sin_Cierre,
            EjercicioCerrado = Sin_Cierre,
            Cerrado = Sin_Cierre,
            EjercicioActivo_NO = Sin_Cierre,
            Correcto = Sin_Cierre,
            ContabilidadAbierta = Sin_Cierre,
            ContabilidadCerrada = Sin_Cierre,
            SinComprobar = Sin_Cierre,
            Lectura = Sin_Cierre,
            Cerrados_Bloqueo_Visualizacion = Sin_Cierre,
            MostrarMensaje_Y_PonerSoloLectura = Sin_Cierre,
            CerradoEditarGrabarVolcarMes = Sin_Cierre,
            HISTORICO_CONSULTA_ESCRITURA = Sin_Cierre,
            // Initial field values before the first load (the load replaces them).
            HASTA_AÑO = Sin_Cierre,
            INVESTIGACIONGASTOS = Sin_Cierre,
            CONTABILIDAD = Sin_Cierre,
            TODAS = Sin_Cierre,
            CIERRE_ANUAL = Sin_Cierre,
            TipoCierre_EnFallo = Sin_Cierre,
            // Administrative closing on or after the date.
            CierreAdministrativo = 1,
            ADMINISTRATIVO = CierreAdministrativo,
            Administrativo = CierreAdministrativo,
            Administrativa = CierreAdministrativo,
            AdministrativoMensual = CierreAdministrativo,
            TieneCierreAdministrativo = CierreAdministrativo,
            TIENECIERREADMINISTRATIVO = CierreAdministrativo,
            ADMINISTRATIVO_TIENECIERREADMINISTRATIVO = CierreAdministrativo,
            ENUM_VALIDACIONFECHAS_TIPOCIERRE_ADMINISTRATIVO = CierreAdministrativo,
            ES_CIERRE_ADMINISTRATIVO = CierreAdministrativo,
            ESTIPOCIERREADMINISTRATIVO = CierreAdministrativo,
            CIERREADMINISTRATIVO = CierreAdministrativo,
            CIERRE_ADMINISTRATIVO = CierreAdministrativo,
            CONCERRADMIN = CierreAdministrativo,
            AmbosCierres_Administrativo = CierreAdministrativo,
            AMBOS = CierreAdministrativo,
            TipoCierre0 = CierreAdministrativo,
            // Accounting closing on or after the date.
            CierreContable = 2,
            CONTABLE = CierreContable,
            Contable = CierreContable,
            TieneCierreContable = CierreContable,
            TIENECIERRECONTABLE = CierreContable,
            TieneCierreContableAbierto = CierreContable,
            CONTABLE_TIENECIERRECONTABLE = CierreContable,
            ENUM_VALIDACIONFECHAS_TIPOCIERRE_CONTABLE = CierreContable,
            ES_CIERRE_CONTABLE = CierreContable,
            ESTIPOCIERRECONTABLE = CierreContable,
            CIERRECONTABLE = CierreContable,
            CIERRE_CONTABLE = CierreContable,
            CONCERRACONT = CierreContable,
            AmbosCierres_Contable = CierreContable,
            TipoCierre1 = CierreContable
        }
    }
}
