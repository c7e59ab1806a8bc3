/*
 * Describes a grid listing for one payment option: its columns, filters, default order and a
 * secondary selection tree keyed by supplier, all handed to the ABS_Listado base through
 * overrides. The constructor first stores the general values model, then builds the tree list,
 * then calls Rellenar_Columnas, which fills a dictionary of column models. Relation columns carry
 * a table-lookup filter model, and the status column carries a fixed option list. Each override
 * then returns these stored collections, constant names or null, while the rows come from the
 * inherited Registros.
 */
using System.Collections.Generic;
using Selsaro_Aplicacion.General;
using static Selsaro_Aplicacion.General.Enumerados;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;

namespace CalraVo._3_Vistas.Listados
{
    /// <summary>
    /// Holds no row data of its own; it only describes how the inherited listing shows and filters
    /// records.
    /// </summary>
    public class ABS_Listado_COM_Pagos_CentroInformacion : ABS_Listado
    {
        /// <summary>
        /// The model argument must be non-null, because Rellenar_Columnas reads its lng_idEmpresa
        /// for the Ejercicio filter and would throw a NullReferenceException otherwise.
        /// </summary>
        public ABS_Listado_COM_Pagos_CentroInformacion(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo)
        {
            g_mdl_INTERNO_ValoresGenerales_Modelo = null;
            // Both collections are created before anything fills them, since Rellenar_Columnas
            // adds straight into the dictionary and the tree helper receives the list field by
            // reference.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
            g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo = new List<INTERNO_ArbolSecundarioSeleccion_Modelo>();

            // This must be stored before the Rellenar_Columnas call at the end of the constructor,
            // which uses the company id it carries.
            g_mdl_INTERNO_ValoresGenerales_Modelo = _mdl_INTERNO_ValoresGenerales_Modelo;

            // Maps the single Proveedor tree identifier to the field name idProveedor; no other
            // identifier gets a field name here.
            Dictionary<G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES, string> dct_Identificador = new Dictionary<G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES, string>();
            dct_Identificador.Add(G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES.Proveedor, "idProveedor");

            List<INTERNO_ArbolSecundarioSeleccion_Modelo> lst_ArbolSecundarioSeleccion = new List<INTERNO_ArbolSecundarioSeleccion_Modelo>();

            // The three predefined supplier lists are appended in this order, and AddRange keeps
            // their order; duplicates across them are not removed at this step.
            lst_ArbolSecundarioSeleccion.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR);
            lst_ArbolSecundarioSeleccion.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CARTERA);
            lst_ArbolSecundarioSeleccion.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CONTABILIDAD);

            // The field is passed by ref, so the helper may fill it or replace it; whatever it
            // holds afterwards is what LISTADO_ARBOLSECUNDARIOSELECCION returns.
            Funciones_PanelSecundario.Rellenar_Listado_ArbolSecundarioSeleccion(dct_Identificador, lst_ArbolSecundarioSeleccion, ref g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo);

            // Called last and only once; a second call would throw, because Dictionary.Add rejects
            // a key that is already present.
            Rellenar_Columnas();
        }

        private INTERNO_ValoresGenerales_Modelo g_mdl_INTERNO_ValoresGenerales_Modelo;

        /// <summary>
        /// Keyed by the column key, which in every entry equals the second constructor argument of
        /// the column model.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;

        /// <summary>
        /// Filled by the Funciones_PanelSecundario helper in the constructor and afterwards only
        /// read.
        /// </summary>
        private List<INTERNO_ArbolSecundarioSeleccion_Modelo> g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo;

        /// <summary>
        /// Every column model is built with positional arguments: a leading flag, key, header text,
        /// data type, a flag, width, four more flags, an empty string and, for the longer forms,
        /// filter models.
        /// </summary>
        private void Rellenar_Columnas()
        {
            // The id column is the only entry whose leading flag is true and whose width is 0.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", G_ENUM_TIPOSDATOS.G_STR_INT, true, 0, false, false, true, false, ""));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "codigo", "Código ", G_ENUM_TIPOSDATOS.G_STR_INT, false, 100, true, true, true, false, ""));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fecha", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fecha", "Fecha ", G_ENUM_TIPOSDATOS.G_STR_FECHA, false, 100, true, true, true, false, ""));

            // A relation filter names the row's foreign-key field, the related table and its id,
            // code, text and fechaBorrado columns; the same six-argument shape recurs for every
            // G_STR_LISTADO_FILTROS column below.
            INTERNO_Filtro_Relacionadas_Modelo mdl_Filtro_Tesoreria = new INTERNO_Filtro_Relacionadas_Modelo("idTesoreria", "MAE_Tesorerias", "id", "codigo", "descripcion", "fechaBorrado");
            // For G_STR_LISTADO_FILTROS columns the relation filter goes in the fifteenth
            // argument, with null in the fourteenth slot that the status column uses for its
            // option list.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Tesoreria", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Tesoreria", "Tesorería", G_ENUM_TIPOSDATOS.G_STR_LISTADO_FILTROS, false, 250, true, false, false, true, "", null, false, null, mdl_Filtro_Tesoreria));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("comision", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "comision", "Comisión", G_ENUM_TIPOSDATOS.G_STR_MONEDA, false, 50, true, false, false, false, ""));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("correo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "correo", "Correo", G_ENUM_TIPOSDATOS.G_STR_MONEDA, false, 50, true, false, false, false, ""));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("porcentajeComision", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "porcentajeComision", "Porcentaje Comisión", G_ENUM_TIPOSDATOS.G_STR_MONEDA, false, 50, true, false, false, false, ""));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("importeComision", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "importeComision", "Importe Comisión", G_ENUM_TIPOSDATOS.G_STR_MONEDA, false, 50, true, false, false, false, ""));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("observaciones", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "observaciones", "Observaciones", G_ENUM_TIPOSDATOS.G_STR_NVARCHAR, false, 150, true, false, false, false, ""));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fechaVencimientoTalon", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fechaVencimientoTalon", "Fecha Vto. Talón", G_ENUM_TIPOSDATOS.G_STR_FECHA, false, 100, true, false, false, false, ""));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("confirmado", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "confirmado", "Confirmado", G_ENUM_TIPOSDATOS.G_STR_FECHA, false, 100, true, false, false, false, ""));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("efecto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "efecto", "Efecto", G_ENUM_TIPOSDATOS.G_STR_BIT, false, 100, true, false, false, false, ""));

            // Fixed option list for the status column; MULTISELECCION allows several states to be
            // picked at once.
            INTERNO_Filtro_Opciones_Modelo mdl_Filtro_Opciones = new INTERNO_Filtro_Opciones_Modelo();
            mdl_Filtro_Opciones.MULTISELECCION = true;
            mdl_Filtro_Opciones.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            // Each state entry uses the same text constant as both of its values, so the value
            // that is filtered equals the text that is shown.
            mdl_Filtro_Opciones.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO));
            mdl_Filtro_Opciones.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO));
            mdl_Filtro_Opciones.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO_TEXTO));
            // TIPO is set to 1 with no further meaning shown here.
            mdl_Filtro_Opciones.TIPO = 1;

            // The option filter sits in the fourteenth argument, the slot where relation columns
            // pass null.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Estado_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Estado_Texto", "Estado", G_ENUM_TIPOSDATOS.G_STR_LISTADO_OPCIONES, false, 100, true, false, false, false, "", null, false, mdl_Filtro_Opciones));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("FacturaCabecera_NumeroFactura", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "FacturaCabecera_NumeroFactura", "Nº Documento", G_ENUM_TIPOSDATOS.G_STR_NVARCHAR, false, 120, true, true, true, false, ""));
            // The key FacturaCabecera_Fecha is also the default sort column returned by
            // ORDENACION_NOMBRECOLUMNA_PORDEFECTO, so both places must change together.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("FacturaCabecera_Fecha", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "FacturaCabecera_Fecha", "Fecha Generación", G_ENUM_TIPOSDATOS.G_STR_FECHA, false, 120, true, true, true, false, ""));

            INTERNO_Filtro_Relacionadas_Modelo mdl_Filtro_FacturaCabecera_Empresa = new INTERNO_Filtro_Relacionadas_Modelo("idEmpresa", "GEN_Empresas", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("FacturaCabecera_Empresa", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "FacturaCabecera_Empresa", "Empresa", G_ENUM_TIPOSDATOS.G_STR_LISTADO_FILTROS, false, 250, true, false, false, true, "", null, false, null, mdl_Filtro_FacturaCabecera_Empresa));

            // Unlike the other relation filters, the supplier lookup uses razonSocial as its text
            // column.
            INTERNO_Filtro_Relacionadas_Modelo mdl_Filtro_FacturaCabecera_Proveedor = new INTERNO_Filtro_Relacionadas_Modelo("idProveedor", "MAE_Proveedores", "id", "codigo", "razonSocial", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("FacturaCabecera_Proveedor", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "FacturaCabecera_Proveedor", "Proveedor", G_ENUM_TIPOSDATOS.G_STR_LISTADO_FILTROS, false, 250, true, false, false, true, "", null, false, null, mdl_Filtro_FacturaCabecera_Proveedor));

            // The due-date lookup uses observaciones as its text column.
            INTERNO_Filtro_Relacionadas_Modelo mdl_Filtro_Vencimientos = new INTERNO_Filtro_Relacionadas_Modelo("idVencimiento", "COM_Vencimientos", "id", "codigo", "observaciones", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Vencimiento", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Vencimiento", "Vencimiento", G_ENUM_TIPOSDATOS.G_STR_LISTADO_FILTROS, false, 250, true, false, false, true, "", null, false, null, mdl_Filtro_Vencimientos));

            INTERNO_Filtro_Relacionadas_Modelo mdl_Filtro_ClavesAnaliticas = new INTERNO_Filtro_Relacionadas_Modelo("idClaveAnalitica", "CTA_ClavesAnaliticas", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("ClaveAnalitica", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "ClaveAnalitica", "Clave Analítica", G_ENUM_TIPOSDATOS.G_STR_LISTADO_FILTROS, false, 250, true, false, false, true, "", null, false, null, mdl_Filtro_ClavesAnaliticas));

            INTERNO_Filtro_Relacionadas_Modelo mdl_Filtro_Predefinidos = new INTERNO_Filtro_Relacionadas_Modelo("idPredefinidoCabecera_Pago", "CTA_PredefinidosCabeceras", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PredefinidoCabecera_Pago", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "PredefinidoCabecera_Pago", "Asiento Predefinido (Cobro)", G_ENUM_TIPOSDATOS.G_STR_LISTADO_FILTROS, false, 250, true, false, false, true, "", null, false, null, mdl_Filtro_Predefinidos));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("importe", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "importe", "Importe", G_ENUM_TIPOSDATOS.G_STR_MONEDA, false, 50, true, true, true, false, ""));

            // The long form adds five empty strings, then the field name idEmpresa with the
            // company id from the general values model, then anioControl and 1, so this filter's
            // data depends on the model passed to the constructor.
            INTERNO_Filtro_Relacionadas_Modelo mdl_Filtro_Ejercicios = new INTERNO_Filtro_Relacionadas_Modelo("idEjercicio", "GEN_EjerciciosActivos_Empresa", "id", "anioControl", "descripcion", "fechaBorrado", "", "", "", "", "", "idEmpresa", g_mdl_INTERNO_ValoresGenerales_Modelo.lng_idEmpresa, "anioControl", 1);
            // This is the only column passing the extra trailing empty string and true.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Ejercicio", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Ejercicio", "Ejercicio", G_ENUM_TIPOSDATOS.G_STR_LISTADO_FILTROS, false, 100, true, false, false, true, "", null, false, null, mdl_Filtro_Ejercicios, "", true));
        }

        /// <summary>
        /// Registros is inherited from ABS_Listado; this class neither fills it nor copies it.
        /// </summary>
        public override List<object> LISTADO()
        {
            return Registros;
        }

        /// <summary>
        /// Option details are looked up by the same payment option constant that also prefixes the
        /// stored configuration name.
        /// </summary>
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            return Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_PAGO);
        }

        /// <summary>
        /// Appending _CentroInformacion makes the stored configuration name differ from the bare
        /// option constant.
        /// </summary>
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_COM_PAGO + "_CentroInformacion";
        }

        /// <summary>
        /// Returns the live dictionary rather than a copy, so a caller that changes it changes this
        /// listing's columns.
        /// </summary>
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        /// <summary>
        /// Must match a key in the column dictionary.
        /// </summary>
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            return "FacturaCabecera_Fecha";
        }

        /// <summary>
        /// The default sort type is returned as the string "0", not as a number.
        /// </summary>
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }

        /// <summary>
        /// None of the seven auxiliary button slots defines a button; every one returns null.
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
        /// Returns the list built in the constructor from the three supplier tree lists.
        /// </summary>
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            return g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo;
        }

        /// <summary>
        /// No paging filter is supplied; null is returned rather than an empty list.
        /// </summary>
        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            return null;
        }

        /// <summary>
        /// No field list is supplied for sending to maintenance; the method returns null.
        /// </summary>
        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            return null;
        }
    }
}
