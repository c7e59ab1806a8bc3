/*
 * Defines the columns, default sort and option lookup for a paged list of payment records tied to
 * invoice headers, to be consumed through the ABS_Listado overrides. The constructor stores the
 * company id and then fills one dictionary of column models keyed by column name. Most related
 * columns carry a filter that points at a lookup table, and a state column carries a fixed option
 * list. The base list reads the columns, rows, option details, stored-configuration name and
 * default sort back through the overrides. The remaining hooks (auxiliary buttons, secondary tree,
 * paging filter, maintenance fields) all return null.
 */
namespace CalraVo._3_Vistas.Listados
{
    using System.Collections.Generic;

    using Selsaro_Aplicacion.General;

    using Selsaro_Aplicacion.Modelos_Listado_Filtros;
    using Selsaro_General;

    /// <summary>
    /// The column set is built once per instance, and every override except LISTADO reads only
    /// fields or constants, so the result does not depend on call order after construction.
    /// </summary>
    public class ABS_Listado_COM_Pagos_Bolsa : ABS_Listado
    {
        /// <summary>
        /// Holds the company id captured into the Ejercicio filter; the -1 initializer is always
        /// replaced by the constructor before any column is built.
        /// </summary>
        long g_lng_idEmpresa = -1;
        /// <summary>
        /// Keyed by column name, and each key equals the name passed as the model's second
        /// argument, so lookups by key and by model name agree.
        /// </summary>
        Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        /// <summary>
        /// The id must be assigned before Rellenar_Columnas runs, because the Ejercicio filter
        /// copies its value at build time; swapping these two lines would bake -1 into that filter.
        /// </summary>
        public ABS_Listado_COM_Pagos_Bolsa(long _lng_idEmpresa)
        {
            g_lng_idEmpresa = _lng_idEmpresa;

            Rellenar_Columnas();
        }

        /// <summary>
        /// Uses Dictionary.Add, so a second call on the same instance would throw ArgumentException
        /// on the first repeated key ("id"); the constructor is its only caller.
        /// </summary>
        void Rellenar_Columnas()
        {
            // This is the only column whose first argument is true, and the only one built with
            // the twelve-argument form ending in an empty string and null.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Enumerados.G_ENUM_TIPOSDATOS.entero, true, 0, false, false, true, false, "", null));

            // From here on, each column repeats the pattern of key, model name, visible caption,
            // data type, then positional flags and a number; captions may carry a trailing space,
            // as in "Código ".
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "codigo", "Código ", Enumerados.G_ENUM_TIPOSDATOS.entero, false, 100, true, true));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fecha", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fecha", "Fecha ", Enumerados.G_ENUM_TIPOSDATOS.fecha, false, 100, true, true));

            // Each related column builds a filter from six strings in the same order, such as a
            // field, a table, then "id", "codigo", a text column and "fechaBorrado"; the later
            // ones differ only in field, table and the fifth string.
            INTERNO_Filtro_Relacionadas_Modelo g_claseFiltroRelacioandas = new INTERNO_Filtro_Relacionadas_Modelo("idTesoreria", "MAE_Tesorerias", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Tesoreria", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Tesoreria", "Tesorería", Enumerados.G_ENUM_TIPOSDATOS.relacionado, false, 250, true, false, false, true, "", null, false, null, g_claseFiltroRelacioandas));

            // These four columns share one argument list apart from key and caption; only the key,
            // name and caption tell them apart.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("comision", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "comision", "Comisión", Enumerados.G_ENUM_TIPOSDATOS.numerico, false, 50, true, false, false, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("correo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "correo", "Correo", Enumerados.G_ENUM_TIPOSDATOS.numerico, false, 50, true, false, false, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("porcentajeComision", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "porcentajeComision", "Porcentaje Comisión", Enumerados.G_ENUM_TIPOSDATOS.numerico, false, 50, true, false, false, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("importeComision", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "importeComision", "Importe Comisión", Enumerados.G_ENUM_TIPOSDATOS.numerico, false, 50, true, false, false, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("observaciones", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "observaciones", "Observaciones", Enumerados.G_ENUM_TIPOSDATOS.texto, false, 150, true, false, false, false));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fechaVencimientoTalon", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fechaVencimientoTalon", "Fecha Vto. Talón", Enumerados.G_ENUM_TIPOSDATOS.fecha, false, 100, true, false, false, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("confirmado", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "confirmado", "Confirmado", Enumerados.G_ENUM_TIPOSDATOS.fecha, false, 100, true, false, false, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("efecto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "efecto", "Efecto", Enumerados.G_ENUM_TIPOSDATOS.buleanos, false, 100, true, false, false, false));

            // The option filter is filled before being attached to the Estado_Texto column below,
            // so the list must be complete before that Add.
            INTERNO_Filtro_Opciones_Modelo g_clasefiltroOpciones = new INTERNO_Filtro_Opciones_Modelo();

            g_clasefiltroOpciones.MULTISELECCION = true;
            g_clasefiltroOpciones.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            // Each entry passes the same constant twice, so the two values of an option are always
            // identical; changing one constant changes both.
            g_clasefiltroOpciones.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO));
            g_clasefiltroOpciones.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO));
            g_clasefiltroOpciones.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO_TEXTO));
            // TIPO is set to 1 together with MULTISELECCION true; the meaning of the number is
            // defined in the option model, not here.
            g_clasefiltroOpciones.TIPO = 1;

            // Option columns pass the options model in the fourteenth argument; related columns
            // pass null there and their relation filter in the fifteenth.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Estado_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Estado_Texto", "Estado", Enumerados.G_ENUM_TIPOSDATOS.opciones, false, 100, true, false, false, false, "", null, false, g_clasefiltroOpciones));

            // These two invoice-header columns end in true, true, false in their last three flags,
            // where most other columns end in false, false, false.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("FacturaCabecera_NumeroFactura", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "FacturaCabecera_NumeroFactura", "Nº Documento", Enumerados.G_ENUM_TIPOSDATOS.texto, false, 120, true, true, true, false));
            // ORDENACION_NOMBRECOLUMNA_PORDEFECTO returns this key, so renaming it here without
            // changing that method would point the default sort at a missing column.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("FacturaCabecera_Fecha", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "FacturaCabecera_Fecha", "Fecha Generación", Enumerados.G_ENUM_TIPOSDATOS.fecha, false, 120, true, true, true, false));

            INTERNO_Filtro_Relacionadas_Modelo g_claseFiltroRelacioandasEmpresa = new INTERNO_Filtro_Relacionadas_Modelo("idEmpresa", "GEN_Empresas", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("FacturaCabecera_Empresa", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "FacturaCabecera_Empresa", "Empresa", Enumerados.G_ENUM_TIPOSDATOS.relacionado, false, 250, true, false, false, true, "", null, false, null, g_claseFiltroRelacioandasEmpresa));

            // Suppliers use "razonSocial" as the fifth string, where the other relations use
            // "descripcion" or, for Vencimiento, "observaciones".
            INTERNO_Filtro_Relacionadas_Modelo g_claseFiltroRelacioandasP_Proveedores = new INTERNO_Filtro_Relacionadas_Modelo("idProveedor", "MAE_Proveedores", "id", "codigo", "razonSocial", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("FacturaCabecera_Proveedor", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "FacturaCabecera_Proveedor", "Proveedor", Enumerados.G_ENUM_TIPOSDATOS.relacionado, false, 250, true, false, false, true, "", null, false, null, g_claseFiltroRelacioandasP_Proveedores));

            INTERNO_Filtro_Relacionadas_Modelo g_claseFiltroRelacioandasP_Vencimiento = new INTERNO_Filtro_Relacionadas_Modelo("idVencimiento", "COM_Vencimientos", "id", "codigo", "observaciones", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Vencimiento", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Vencimiento", "Vencimiento", Enumerados.G_ENUM_TIPOSDATOS.relacionado, false, 250, true, false, false, true, "", null, false, null, g_claseFiltroRelacioandasP_Vencimiento));

            INTERNO_Filtro_Relacionadas_Modelo g_claseFiltroRelacionadasClaveAnalitica = new INTERNO_Filtro_Relacionadas_Modelo("idClaveAnalitica", "CTA_ClavesAnaliticas", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("ClaveAnalitica", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "ClaveAnalitica", "Clave Analítica", Enumerados.G_ENUM_TIPOSDATOS.relacionado, false, 250, true, false, false, true, "", null, false, null, g_claseFiltroRelacionadasClaveAnalitica));

            // The key and field name are the display name, as in the other related columns; the lookup field is the id.
            INTERNO_Filtro_Relacionadas_Modelo g_claseFiltroRelacioandasP_CuentasContables = new INTERNO_Filtro_Relacionadas_Modelo("idPredefinidoCabecera_Pago", "CTA_PredefinidosCabeceras", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PredefinidoCabecera_Pago", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "PredefinidoCabecera_Pago", "Asiento Predefinido (Cobro)", Enumerados.G_ENUM_TIPOSDATOS.relacionado, false, 250, true, false, false, true, "", null, false, null, g_claseFiltroRelacioandasP_CuentasContables));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("importe", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "importe", "Importe", Enumerados.G_ENUM_TIPOSDATOS.numerico, false, 50, true, true, true, false));

            // This filter uses the long form: after the six strings come five empty strings, then
            // "idEmpresa" with the stored company id, then "anioControl" and 1; "anioControl" also
            // replaces "codigo" in the fourth slot.
            INTERNO_Filtro_Relacionadas_Modelo g_claseFiltroRelacioandasEjercicio = new INTERNO_Filtro_Relacionadas_Modelo("idEjercicio", "GEN_EjerciciosActivos_Empresa", "id", "anioControl", "descripcion", "fechaBorrado", "", "", "", "", "", "idEmpresa", g_lng_idEmpresa, "anioControl", 1);
            // This is the only column that passes the two trailing arguments, an empty string and
            // true, after its relation filter.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Ejercicio", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Ejercicio", "Ejercicio", Enumerados.G_ENUM_TIPOSDATOS.relacionado, false, 100, true, false, false, true, "", null, false, null, g_claseFiltroRelacioandasEjercicio, "", true));
        }

        /// <summary>
        /// LISTADO
        /// </summary>
        /// <returns></returns>
        public override List<object> LISTADO()
        {
            // Returns the base class's Registros as is, with no filtering or mapping of its own.
            return base.Registros;

        }

        /// <summary>
        /// DATOS_OPCION
        /// </summary>
        /// <returns></returns>
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            // Looks up option details by the same constant that
            // NOMBRELISTADO_ALMACENARCONFIGURACION returns, so both hooks stay tied to one option.
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_PAGO_BOLSA);
        }

        /// <summary>
        /// NOMBRELISTADO_ALMACENARCONFIGURACION
        /// </summary>
        /// <returns></returns>
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_COM_PAGO_BOLSA;
        }

        /// <summary>
        /// LISTADO_COLUMNAS
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            // Returns the field itself, not a copy, so any change a caller makes to the dictionary
            // also changes the columns every later call sees.
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        /// <summary>
        /// ORDENACION_NOMBRECOLUMNA_PORDEFECTO
        /// </summary>
        /// <returns></returns>
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            return "FacturaCabecera_Fecha";
        }
        /// <summary>
        /// ORDENACION_TIPO_PORDEFECTO
        /// </summary>
        /// <returns></returns>
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            // Returned as the string "0", not as a number; its meaning is interpreted by the
            // caller.
            return "0";
        }

        /// <summary>
        /// All seven auxiliary-button hooks return null, so this list supplies no auxiliary
        /// buttons.
        /// </summary>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1()
        {
            return null;
        }

        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_2()
        {
            return null;
        }

        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_3()
        {
            return null;
        }
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_4()
        {
            return null;
        }


        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_5()
        {
            return null;
        }

        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_6()
        {
            return null;
        }

        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_7()
        {
            return null;
        }

        /// <summary>
        /// Returns null, so this list supplies no secondary tree selection.
        /// </summary>
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            return null;
        }

        /// <summary>
        /// Returns null, so this list adds no paging filter of its own.
        /// </summary>
        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            return null;
        }

        /// <summary>
        /// Returns null, so this list names no fields to pass on to maintenance.
        /// </summary>
        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            return null;
        }
    }
}
