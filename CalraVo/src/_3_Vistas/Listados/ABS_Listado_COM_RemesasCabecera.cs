/*
 * Defines the columns, filter choices and fixed settings of the grid listing bound to the
 * G_STR_OPCION_COM_REMESASCABECERA option, as an ABS_Listado subclass. The constructor stores the
 * general-values model and then fills a dictionary of column models, which LISTADO_COLUMNAS hands
 * out unchanged. Each combo column gets an option-list model built just before it. Each relation
 * column gets a model that names a lookup source and the field names passed to it. The other
 * overrides return constants or null, except LISTADO, which returns the inherited Registros list,
 * and DATOS_OPCION, which looks up option details by the same constant used as the configuration
 * name.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_General;
using System.Collections.Generic;

namespace CalraVo._3_Vistas.Listados
{
    /// <summary>
    /// Each instance builds its own column dictionary, so changes made to one instance's columns do
    /// not reach another instance.
    /// </summary>
    public class ABS_Listado_COM_RemesasCabecera : ABS_Listado
    {
        /// <summary>
        /// Read only while the Ejercicio relation filter is built, to take lng_idEmpresa; no other
        /// member touches it.
        /// </summary>
        INTERNO_ValoresGenerales_Modelo g_mdl_INTERNO_ValoresGenerales_Modelo = null;
        /// <summary>
        /// Keys are the field names, each equal to the second argument of its column model, and Add
        /// calls fill it in the order written in Rellenar_Columnas.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        public ABS_Listado_COM_RemesasCabecera(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo)
        {
            // This assignment must come before Rellenar_Columnas, because the Ejercicio filter
            // reads lng_idEmpresa from this field. If the argument is null, construction throws
            // NullReferenceException while that filter is built.
            g_mdl_INTERNO_ValoresGenerales_Modelo = _mdl_INTERNO_ValoresGenerales_Modelo;
            Rellenar_Columnas();
        }

        /// <summary>
        /// Runs once, from the constructor. Dictionary.Add throws ArgumentException on a repeated
        /// key, so a second call on the same instance would fail at "id", and a new column needs a
        /// key not used elsewhere. Keys are compared case-sensitively, so "TipoCaptura_Texto" and
        /// the "tipoCaptura_..." keys stay distinct.
        /// </summary>
        private void Rellenar_Columnas()
        {
            // The "id" entry is the only one whose first and fifth arguments are true and whose
            // width is 0. Every other column passes false in both places and a width from 50 to
            // 300.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Enumerados.G_ENUM_TIPOSDATOS.G_INT, true, 0, false, false, true, false, "", null));
            // "codigo", "observaciones", "fecha" and "importe" share the flag pattern true, true,
            // true, false in the seventh to tenth arguments. Most other columns pass true, false,
            // false, false.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "codigo", "Código ", Enumerados.G_ENUM_TIPOSDATOS.G_INT, false, 100, true, true, true, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("observaciones", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "observaciones", "Observaciones ", Enumerados.G_ENUM_TIPOSDATOS.G_STRING, false, 300, true, true, true, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fecha", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fecha", "Fecha ", Enumerados.G_ENUM_TIPOSDATOS.G_DATETIME, false, 100, true, true, true, false, "", null));
            // From here on, several columns pass a thirteenth argument of true. This overload is
            // not used by the id, codigo, observaciones, fecha and importe entries.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fechaPago", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fechaPago", "Fecha pago", Enumerados.G_ENUM_TIPOSDATOS.G_DATETIME, false, 100, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fechaEmision", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fechaEmision", "Fecha emisión", Enumerados.G_ENUM_TIPOSDATOS.G_DATETIME, false, 100, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("envio_Bloqueado", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "envio_Bloqueado", "Envio bloqueado", Enumerados.G_ENUM_TIPOSDATOS.G_CHECKBOX, false, 50, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("pago_Bloqueado", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "pago_Bloqueado", "Pago bloqueado", Enumerados.G_ENUM_TIPOSDATOS.G_CHECKBOX, false, 50, true, false, false, false, "", null, true));
            // The only G_DECIMAL column. It keeps the same flag pattern as codigo, but with width
            // 50.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("importe", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "importe", "Importe", Enumerados.G_ENUM_TIPOSDATOS.G_DECIMAL, false, 50, true, true, true, false, "", null));

            // Each of the four combo option models is built in the same way. MULTISELECCION is
            // true, TIPO is 1, and every option passes the same string as both constructor
            // arguments. The model is complete before the column that uses it is added.
            INTERNO_Filtro_Opciones_Modelo mdl_INTERNO_Filtro_Opciones_archivo_TipoCaptura_Texto = new INTERNO_Filtro_Opciones_Modelo();
            mdl_INTERNO_Filtro_Opciones_archivo_TipoCaptura_Texto.MULTISELECCION = true;
            mdl_INTERNO_Filtro_Opciones_archivo_TipoCaptura_Texto.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            mdl_INTERNO_Filtro_Opciones_archivo_TipoCaptura_Texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo("Manual", "Manual"));
            mdl_INTERNO_Filtro_Opciones_archivo_TipoCaptura_Texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo("Fechas", "Fechas"));
            mdl_INTERNO_Filtro_Opciones_archivo_TipoCaptura_Texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo("Documentos", "Documentos"));
            mdl_INTERNO_Filtro_Opciones_archivo_TipoCaptura_Texto.TIPO = 1;

            // Combo columns pass false as the thirteenth argument and their option model as the
            // fourteenth. Relation columns pass null in that slot instead.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("TipoCaptura_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "TipoCaptura_Texto", "Tipo captura", Enumerados.G_ENUM_TIPOSDATOS.G_COMBO, false, 100, true, false, false, false, "", null, false, mdl_INTERNO_Filtro_Opciones_archivo_TipoCaptura_Texto));
            // These keys start with a lowercase "t", unlike "TipoCaptura_Texto". Lookups must
            // match the exact case.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("tipoCaptura_Fecha_Inicio", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "tipoCaptura_Fecha_Inicio", "Autom. Fecha Inicio", Enumerados.G_ENUM_TIPOSDATOS.G_DATETIME, false, 100, true, false, false, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("tipoCaptura_Fecha_Final", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "tipoCaptura_Fecha_Final", "Autom. Fecha Fin", Enumerados.G_ENUM_TIPOSDATOS.G_DATETIME, false, 100, true, false, false, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("tipoCaptura_Negativos", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "tipoCaptura_Negativos", "Autom. Negativos", Enumerados.G_ENUM_TIPOSDATOS.G_CHECKBOX, false, 50, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("tipoCaptura_Bolsa", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "tipoCaptura_Bolsa", "Autom. Bolsa", Enumerados.G_ENUM_TIPOSDATOS.G_CHECKBOX, false, 50, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("tipoCaptura_GeneraRemesa", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "tipoCaptura_GeneraRemesa", "Solo formas de pago 'Genera remesa'", Enumerados.G_ENUM_TIPOSDATOS.G_CHECKBOX, false, 50, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fechaEnvioFichero", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fechaEnvioFichero", "Fecha Envio Fich.", Enumerados.G_ENUM_TIPOSDATOS.G_DATETIME, false, 100, true, false, false, false, "", null));

            // Same construction as the capture-type options above, with three fixed choices.
            INTERNO_Filtro_Opciones_Modelo mdl_INTERNO_Filtro_Opciones_archivo_TipoPago_Texto = new INTERNO_Filtro_Opciones_Modelo();
            mdl_INTERNO_Filtro_Opciones_archivo_TipoPago_Texto.MULTISELECCION = true;
            mdl_INTERNO_Filtro_Opciones_archivo_TipoPago_Texto.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            mdl_INTERNO_Filtro_Opciones_archivo_TipoPago_Texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo("Ninguna", "Ninguna"));
            mdl_INTERNO_Filtro_Opciones_archivo_TipoPago_Texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo("Orden bancaria", "Orden bancaria"));
            mdl_INTERNO_Filtro_Opciones_archivo_TipoPago_Texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo("Cheque", "Cheque"));
            mdl_INTERNO_Filtro_Opciones_archivo_TipoPago_Texto.TIPO = 1;
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("TipoPago_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "TipoPago_Texto", "Tipo pago", Enumerados.G_ENUM_TIPOSDATOS.G_COMBO, false, 100, true, false, false, false, "", null, false, mdl_INTERNO_Filtro_Opciones_archivo_TipoPago_Texto));

            // Two fixed choices. Both constructor arguments repeat the displayed text, as
            // elsewhere.
            INTERNO_Filtro_Opciones_Modelo mdl_INTERNO_Filtro_Opciones_archivo_TipoFecha_Texto = new INTERNO_Filtro_Opciones_Modelo();
            mdl_INTERNO_Filtro_Opciones_archivo_TipoFecha_Texto.MULTISELECCION = true;
            mdl_INTERNO_Filtro_Opciones_archivo_TipoFecha_Texto.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            mdl_INTERNO_Filtro_Opciones_archivo_TipoFecha_Texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo("Cabecera de remesa", "Cabecera de remesa"));
            mdl_INTERNO_Filtro_Opciones_archivo_TipoFecha_Texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo("Fecha del Vencimiento", "Fecha del Vencimiento"));
            mdl_INTERNO_Filtro_Opciones_archivo_TipoFecha_Texto.TIPO = 1;
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("TipoFecha_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "TipoFecha_Texto", "Norma tipo fecha", Enumerados.G_ENUM_TIPOSDATOS.G_COMBO, false, 100, true, false, false, false, "", null, false, mdl_INTERNO_Filtro_Opciones_archivo_TipoFecha_Texto));

            // A checkbox column with width 50 and the trailing true. It follows the same shape as
            // the other G_CHECKBOX entries.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("resumen_Acumular", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "resumen_Acumular", "Resumen acumular", Enumerados.G_ENUM_TIPOSDATOS.G_CHECKBOX, false, 50, true, false, false, false, "", null, true));

            INTERNO_Filtro_Opciones_Modelo mdl_INTERNO_Filtro_Opciones_archivo_Estado_Texto = new INTERNO_Filtro_Opciones_Modelo();
            mdl_INTERNO_Filtro_Opciones_archivo_Estado_Texto.MULTISELECCION = true;
            mdl_INTERNO_Filtro_Opciones_archivo_Estado_Texto.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            // The three Estado choices come from Variables constants rather than literals.
            // Changing those constants changes the filter choices offered here, and the value text
            // stays identical to the shown text.
            mdl_INTERNO_Filtro_Opciones_archivo_Estado_Texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO));
            mdl_INTERNO_Filtro_Opciones_archivo_Estado_Texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO));
            mdl_INTERNO_Filtro_Opciones_archivo_Estado_Texto.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO_TEXTO));
            mdl_INTERNO_Filtro_Opciones_archivo_Estado_Texto.TIPO = 1;
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Estado_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Estado_Texto", "Estado", Enumerados.G_ENUM_TIPOSDATOS.G_COMBO, false, 100, true, false, false, false, "", null, false, mdl_INTERNO_Filtro_Opciones_archivo_Estado_Texto));

            // Plain G_STRING column of width 150, with none of the extra trailing arguments.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("numeroTalonPagare", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "numeroTalonPagare", "Nº Talón / Pagaré ", Enumerados.G_ENUM_TIPOSDATOS.G_STRING, false, 150, true, false, false, false, "", null));

            // Relation columns are the only ones whose tenth argument is true, and they pass their
            // relation model as the fifteenth argument. Each relation model takes six strings
            // here: an id field of the record, a source name, and then "id", "codigo",
            // "descripcion" and "fechaBorrado".
            INTERNO_Filtro_Relacionadas_Modelo mdl_INTERNO_Filtro_Relacionadas_Modelo_Tesoreria = new INTERNO_Filtro_Relacionadas_Modelo("idTesoreria", "MAE_Tesorerias", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Tesoreria", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Tesoreria", "Tesorería", Enumerados.G_ENUM_TIPOSDATOS.G_RELACIONADA, false, 250, true, false, false, true, "", null, false, null, mdl_INTERNO_Filtro_Relacionadas_Modelo_Tesoreria));

            // Same six-string shape as Tesoreria, with only the id field and source name changed.
            INTERNO_Filtro_Relacionadas_Modelo mdl_INTERNO_Filtro_Relacionadas_Modelo_Empresa = new INTERNO_Filtro_Relacionadas_Modelo("idEmpresa", "GEN_Empresas", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Empresa", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Empresa", "Empresa", Enumerados.G_ENUM_TIPOSDATOS.G_RELACIONADA, false, 250, true, false, false, true, "", null, false, null, mdl_INTERNO_Filtro_Relacionadas_Modelo_Empresa));

            INTERNO_Filtro_Relacionadas_Modelo mdl_INTERNO_Filtro_Relacionadas_Modelo_Delegacion = new INTERNO_Filtro_Relacionadas_Modelo("idDelegacion", "GEN_Delegaciones", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Delegacion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Delegacion", "Delegación", Enumerados.G_ENUM_TIPOSDATOS.G_RELACIONADA, false, 250, true, false, false, true, "", null, false, null, mdl_INTERNO_Filtro_Relacionadas_Modelo_Delegacion));

            // This model and the next one both name "CTA_PredefinidosCabeceras", but through
            // different id fields. They therefore appear as two separate columns, each with its
            // own model instance.
            INTERNO_Filtro_Relacionadas_Modelo mdl_INTERNO_Filtro_Relacionadas_Modelo_Predefinido = new INTERNO_Filtro_Relacionadas_Modelo("idPredefinidoCabecera_Remesa", "CTA_PredefinidosCabeceras", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PredefinidoCabecera_Remesa", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "PredefinidoCabecera_Remesa", "Predefinido (Remesa)", Enumerados.G_ENUM_TIPOSDATOS.G_RELACIONADA, false, 250, true, false, false, true, "", null, false, null, mdl_INTERNO_Filtro_Relacionadas_Modelo_Predefinido));

            INTERNO_Filtro_Relacionadas_Modelo mdl_INTERNO_Filtro_Relacionadas_Modelo_PredefinidoPML = new INTERNO_Filtro_Relacionadas_Modelo("idPredefinidoCabecera_PagoManual", "CTA_PredefinidosCabeceras", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PredefinidoCabecera_PagoManual", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "PredefinidoCabecera_PagoManual", "Predefinido (Pago manual)", Enumerados.G_ENUM_TIPOSDATOS.G_RELACIONADA, false, 250, true, false, false, true, "", null, false, null, mdl_INTERNO_Filtro_Relacionadas_Modelo_PredefinidoPML));

            // Unlike the other relation models, this one passes "anioControl" where the others
            // pass "codigo". It also adds further arguments: five empty strings, "idEmpresa" with
            // the current lng_idEmpresa, "anioControl" and 1. lng_idEmpresa is read once, here,
            // while the constructor runs.
            INTERNO_Filtro_Relacionadas_Modelo mdl_INTERNO_Filtro_Relacionadas_Modelo_Ejercicio = new INTERNO_Filtro_Relacionadas_Modelo("idEjercicio", "GEN_EjerciciosActivos_Empresa", "id", "anioControl", "descripcion", "fechaBorrado", "", "", "", "", "", "idEmpresa", g_mdl_INTERNO_ValoresGenerales_Modelo.lng_idEmpresa, "anioControl", 1);
            // Two more arguments follow the relation model here, "" and true, which no other
            // column passes. Its width is 100 instead of the 250 used by the other relation
            // columns.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Ejercicio", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Ejercicio", "Ejercicio", Enumerados.G_ENUM_TIPOSDATOS.G_RELACIONADA, false, 100, true, false, false, true, "", null, false, null, mdl_INTERNO_Filtro_Relacionadas_Modelo_Ejercicio, "", true));

        }
        /// <summary>
        /// Returns the inherited Registros list itself, without copying or filtering. Callers that
        /// change it change the same list.
        /// </summary>
        public override List<object> LISTADO()
        {
            return Registros;
        }
        /// <summary>
        /// Looks up option details with the same constant that NOMBRELISTADO_ALMACENARCONFIGURACION
        /// returns. Keep the two in step if the option changes.
        /// </summary>
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_REMESASCABECERA);
        }
        /// <summary>
        /// Returns the option constant as the name under which this listing's configuration is
        /// stored.
        /// </summary>
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_COM_REMESASCABECERA;
        }
        /// <summary>
        /// Hands out the live dictionary, not a copy. Additions or removals by the caller affect
        /// every later call on this instance.
        /// </summary>
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }
        /// <summary>
        /// Must match a key in the column dictionary. "codigo" is added in Rellenar_Columnas, so
        /// renaming that key requires changing this string too.
        /// </summary>
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            return "codigo";
        }
        /// <summary>
        /// Returned as the string "0", not as a number.
        /// </summary>
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }
        /// <summary>
        /// BOTONAUXILIAR_1 through BOTONAUXILIAR_7 all return null. This listing defines no
        /// auxiliary button models.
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
        /// Returns null. No secondary tree-selection list is built for this listing.
        /// </summary>
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            return null;
        }
        /// <summary>
        /// Returns null. No filter models for paging are supplied.
        /// </summary>
        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            return null;
        }
        /// <summary>
        /// Returns null. No field list is supplied for sending to maintenance.
        /// </summary>
        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            return null;
        }
    }
}
