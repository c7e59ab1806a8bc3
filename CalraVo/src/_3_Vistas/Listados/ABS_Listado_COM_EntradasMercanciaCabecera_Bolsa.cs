/*
 * Defines the columns and fixed settings of a grid listing of goods-receipt headers, as a subclass
 * of ABS_Listado. The constructor stores a company id and then fills a dictionary of column models
 * keyed by field name, which the base listing reads through LISTADO_COLUMNAS. The company id is
 * used only in the Ejercicio column's related-table filter, so it must be stored before the
 * columns are built. The other overrides return the inherited records, the option details, a
 * configuration key and a default sort. The seven auxiliary buttons, the secondary tree, the
 * paging filter and the fields sent to maintenance all return null.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_General;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Listados
{
    public class ABS_Listado_COM_EntradasMercanciaCabecera_Bolsa : ABS_Listado
    {
        #region Globales

        /// <summary>
        /// Starts at -1 and is overwritten in the constructor before any column is built; it is
        /// read only when the Ejercicio filter is created.
        /// </summary>
        long g_lng_idEmpresa = -1;
        /// <summary>
        /// Column definitions keyed by field name. Dictionary.Add throws ArgumentException on a
        /// repeated key, so adding the same column name twice makes the constructor fail.
        /// </summary>
        Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        #endregion
        #region Contructor

        public ABS_Listado_COM_EntradasMercanciaCabecera_Bolsa(long _lng_idEmpresa)
        {
            g_lng_idEmpresa = _lng_idEmpresa;
            // Must run after the company id is stored. Constructed with 7, the Ejercicio filter
            // receives 7; if the two lines were swapped, it would receive -1.
            Rellenar_Columnas();
        }

        #endregion
        #region Metodos generales

        /// <summary>
        /// Builds every column in one pass with positional constructor arguments; each entry
        /// repeats its key as the second argument and gives a caption as the third. The first
        /// argument is true only for the id column.
        /// </summary>
        void Rellenar_Columnas()
        {
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Enumerados.G_ENUM_TIPOSDATOS.Lng_IdRegistro, true, 0, false, false, true, false));
            // Columns of type Str_Texto_IdRelacionadas pass null as the fourteenth argument and an
            // INTERNO_Filtro_Relacionadas_Modelo as the fifteenth. That filter names the
            // foreign-key field, the related table and its id column, then two more column names
            // and "fechaBorrado". Moneda, ImpuestoCabecera, Empresa, Empleado and the columns
            // after them repeat this pattern.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Delegacion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Delegacion", "Delegación", Enumerados.G_ENUM_TIPOSDATOS.Str_Texto_IdRelacionadas, false, 250, true, false, true, true, "", null, false, null, new INTERNO_Filtro_Relacionadas_Modelo("idDelegacion", "GEN_Delegaciones", "id", "codigo", "descripcion", "fechaBorrado")));
            // Uses the Lng_IdRegistro type like id, and is the default sort column returned by
            // ORDENACION_NOMBRECOLUMNA_PORDEFECTO, so renaming this key also means changing that
            // override.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("numeroDocumento", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "numeroDocumento", "Nº Documento", Enumerados.G_ENUM_TIPOSDATOS.Lng_IdRegistro, false, 100, true, true, true, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fecha", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fecha", "Fecha almacen", Enumerados.G_ENUM_TIPOSDATOS.DtT_Date, false, 100, true, true, true, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fechaAlbaran", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fechaAlbaran", "Fecha del albaran", Enumerados.G_ENUM_TIPOSDATOS.DtT_Date, false, 100, true, true, true, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Proveedor_Codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Proveedor_Codigo", "Proveedor código", Enumerados.G_ENUM_TIPOSDATOS.Str_Texto, false, 200, true, false, true, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Proveedor_RazonSocial", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Proveedor_RazonSocial", "Proveedor razón social", Enumerados.G_ENUM_TIPOSDATOS.Str_Texto, false, 200, true, false, true, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Proveedor_NombreComercial", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Proveedor_NombreComercial", "Proveedor nombre comercial", Enumerados.G_ENUM_TIPOSDATOS.Str_Texto, false, 200, true, false, false, false));

			// Estado_Texto is filtered from a fixed options list instead of a related table: two
			// entries, the open and closed accounting-state texts, each passing the same text for
			// both of its arguments, with MULTISELECCION enabled.
			INTERNO_Filtro_Opciones_Modelo v_obj_Filtro_Opciones = new INTERNO_Filtro_Opciones_Modelo();
			v_obj_Filtro_Opciones.MULTISELECCION = true;
			v_obj_Filtro_Opciones.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
			v_obj_Filtro_Opciones.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO));
			v_obj_Filtro_Opciones.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO));
			v_obj_Filtro_Opciones.TIPO = 1;
			// The options object goes in the fourteenth argument, where related-table columns pass
			// null, and the fifteenth argument is left out.
			g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Estado_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Estado_Texto", "Estado", Enumerados.G_ENUM_TIPOSDATOS.Str_Texto_IdOpciones, false, 100, true, false, true, false, "", null, false, v_obj_Filtro_Opciones));


            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descripcion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descripcion", "Descripción", Enumerados.G_ENUM_TIPOSDATOS.Str_Texto, false, 200, true, false, false, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("referencia", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "referencia", "Referencia", Enumerados.G_ENUM_TIPOSDATOS.Str_Texto, false, 200, true, false, false, false));
            // Money columns of type Dec_Dinero pass true as the thirteenth argument; the other
            // columns pass false or stop before it.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descuentoProntoPago", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descuentoProntoPago", "Dto. P.P.", Enumerados.G_ENUM_TIPOSDATOS.Dec_Dinero, false, 200, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descuentoFinalFactura", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descuentoFinalFactura", "Dto. F.F.", Enumerados.G_ENUM_TIPOSDATOS.Dec_Dinero, false, 200, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Moneda", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Moneda", "Moneda", Enumerados.G_ENUM_TIPOSDATOS.Str_Texto_IdRelacionadas, false, 250, true, false, false, true, "", null, false, null, new INTERNO_Filtro_Relacionadas_Modelo("idMoneda", "GEN_Monedas", "id", "moneda", "descripcion", "fechaBorrado")));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("ImpuestoCabecera", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "ImpuestoCabecera", "Impuesto", Enumerados.G_ENUM_TIPOSDATOS.Str_Texto_IdRelacionadas, false, 250, true, false, false, true, "", null, false, null, new INTERNO_Filtro_Relacionadas_Modelo("idImpuestoCabecera", "GEN_ImpuestosCabecera", "id", "codigo", "descripcion", "fechaBorrado")));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Empresa", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Empresa", "Empresa", Enumerados.G_ENUM_TIPOSDATOS.Str_Texto_IdRelacionadas, false, 250, true, false, false, true, "", null, false, null, new INTERNO_Filtro_Relacionadas_Modelo("idEmpresa", "GEN_Empresas", "id", "codigo", "descripcion", "fechaBorrado")));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Empleado", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Empleado", "Empleado", Enumerados.G_ENUM_TIPOSDATOS.Str_Texto_IdRelacionadas, false, 250, true, false, false, true, "", null, false, null, new INTERNO_Filtro_Relacionadas_Modelo("idEmpleado", "MAE_Empleados", "id", "codigo", "nombre", "fechaBorrado")));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("PredefinidoCabeceraEntradaMercancia", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "PredefinidoCabeceraEntradaMercancia", "Predefinido (Entrada mercancia)", Enumerados.G_ENUM_TIPOSDATOS.Str_Texto_IdRelacionadas, false, 250, true, false, false, true, "", null, false, null, new INTERNO_Filtro_Relacionadas_Modelo("idPredefinidoCabecera_EntradaMercancia", "CTA_PredefinidosCabeceras", "id", "codigo", "descripcion", "fechaBorrado")));
            // ClaveAnalitica filters through idClaveAnalitica and points at the
            // CTA_ClavesAnaliticas table.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("ClaveAnalitica", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "ClaveAnalitica", "Clave analítica", Enumerados.G_ENUM_TIPOSDATOS.Str_Texto_IdRelacionadas, false, 250, true, false, false, true, "", null, false, null, new INTERNO_Filtro_Relacionadas_Modelo("idClaveAnalitica", "CTA_ClavesAnaliticas", "id", "codigo", "descripcion", "fechaBorrado")));

            // The only related filter built with the long constructor. The usual six values are
            // followed by five empty strings, then "idEmpresa" with g_lng_idEmpresa, "anioControl"
            // and 1. The column model also takes two extra arguments, "" and true. Because a long
            // is passed by value, the filter keeps the company id held at construction, and a
            // later change to the field would not reach it.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Ejercicio", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Ejercicio", "Ejercicio", Enumerados.G_ENUM_TIPOSDATOS.Str_Texto_IdRelacionadas, false, 100, true, false, false, true, "", null, false
                , null
                , new INTERNO_Filtro_Relacionadas_Modelo("idEjercicio", "GEN_EjerciciosActivos_Empresa", "id", "anioControl", "descripcion", "fechaBorrado", "", "", "", "", "", "idEmpresa", g_lng_idEmpresa, "anioControl", 1)
                , ""
                , true));

            // Totals block. Of these money columns, only "total" passes true as the ninth
            // argument; the rest pass false there.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_bruto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_bruto", "Total bruto", Enumerados.G_ENUM_TIPOSDATOS.Dec_Dinero, false, 100, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_descuentoProntoPago", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_descuentoProntoPago", "Total dto. por pronto pago", Enumerados.G_ENUM_TIPOSDATOS.Dec_Dinero, false, 130, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_descuentoFinalFactura", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_descuentoFinalFactura", "Total dto. final de factura", Enumerados.G_ENUM_TIPOSDATOS.Dec_Dinero, false, 130, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_baseImponible", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_baseImponible", "Total base imponible", Enumerados.G_ENUM_TIPOSDATOS.Dec_Dinero, false, 100, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_impuesto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_impuesto", "Total impuesto", Enumerados.G_ENUM_TIPOSDATOS.Dec_Dinero, false, 100, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total_recargo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total_recargo", "Total recargo", Enumerados.G_ENUM_TIPOSDATOS.Dec_Dinero, false, 100, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("total", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "total", "Total", Enumerados.G_ENUM_TIPOSDATOS.Dec_Dinero, false, 100, true, false, true, false, "", null, true));
        }

        #endregion
        #region Interfaz


        /// <summary>
        /// Returns the inherited Registros as is; this class neither loads nor filters records.
        /// </summary>
        public override List<object> LISTADO()
        {
            return Registros;
        }

        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            // Looks up the option details with the same constant that
            // NOMBRELISTADO_ALMACENARCONFIGURACION returns, so the option record and the stored
            // configuration share one key, and changing that constant affects both.
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA_BOLSA);
        }

        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            //Importante que el nombre no estara duplicado por ninguna contrante
            return Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA_BOLSA;
        }

        /// <summary>
        /// Returns the field itself, not a new dictionary, so anything a caller adds or removes
        /// changes the columns seen by later calls on this instance.
        /// </summary>
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            return "numeroDocumento";
        }

        /// <summary>
        /// The default sort direction is given as the string "0", not as a number.
        /// </summary>
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }

        /// <summary>
        /// None of the seven auxiliary buttons is defined for this listing; each override returns
        /// null.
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
        /// No secondary selection tree; returns null.
        /// </summary>
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            return null;
        }

        /// <summary>
        /// Adds no extra filter for paging; returns null.
        /// </summary>
        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            return null;
        }

        /// <summary>
        /// Names no fields to pass to a maintenance form; returns null.
        /// </summary>
        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            return null;
        }
        #endregion


    }
}
