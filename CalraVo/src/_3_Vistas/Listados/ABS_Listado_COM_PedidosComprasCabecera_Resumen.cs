/*
 * Defines the column layout and fixed settings of a summary listing for purchase order headers,
 * built on the ABS_Listado base. Its columns cover a tax type, gross amount, two discounts,
 * taxable base, tax and surcharge percentages and amounts, and a total. The constructor fills a
 * dictionary of column models keyed by field name, and LISTADO_COLUMNAS hands that same dictionary
 * to the base. LISTADO passes on the inherited Registros list unchanged, so the rows come from
 * whatever fills Registros. Every other override returns a constant: a configuration name, a
 * default sort column and type, or null.
 */
using System.Collections.Generic;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;

namespace CalraVo._3_Vistas.Listados
{
    public class ABS_Listado_COM_PedidosComprasCabecera_Resumen : ABS_Listado
    {
        /// <summary>
        /// Holds the column models keyed by field name. The instance created here is replaced by
        /// Rellenar_Columnas during construction, so the one the base sees is always the rebuilt
        /// dictionary.
        /// </summary>
        Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        #region CONSTRUCTOR E INICIALIZADORES

        /// <summary>
        /// Builds the columns at construction, so LISTADO_COLUMNAS never returns an empty set on a
        /// new instance.
        /// </summary>
        public ABS_Listado_COM_PedidosComprasCabecera_Resumen()
        {
            Rellenar_Columnas();
        }

        /// <summary>
        /// Recreates the dictionary and adds thirteen columns in display order. Each key equals the
        /// column model's second argument. Dictionary.Add throws ArgumentException on a repeated
        /// key, so a duplicate name fails construction instead of overwriting a column.
        /// </summary>
        private void Rellenar_Columnas()
        {
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

            // Only this column passes true as the first argument. Like IdImpuestoLinea, it has 0
            // as its size and true as its fifth argument.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("IdImpuestoTipo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "IdImpuestoTipo", "IdImpuestoTipo", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Entero, true, 0, false, false, true, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("IdImpuestoLinea", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "IdImpuestoLinea", "IdImpuestoLinea", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Entero, true, 0, false, false, false, false, "", null));

            // The two id columns and this flag pass false as the ninth argument, where every later
            // column passes true.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("EsLineaTotal", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EsLineaTotal", "EsLineaTotal", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Logico, false, 0, false, false, false, false, "", null));
            // This is the column named by ORDENACION_NOMBRECOLUMNA_PORDEFECTO. Renaming this key
            // without changing that method leaves the default sort pointing at no column.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("ImpuestoTipo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "ImpuestoTipo", "Tipo impuesto", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Cadena, false, 100, true, false, true, false, "", null));
            // From here on, the amount columns use the overload with a thirteenth argument, which
            // is false except on the two percentage columns.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Bruto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Bruto", "Bruto", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Euro5_Decimales_Large_Right, false, 100, true, false, true, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("DescuentoFacturaFinal_Calculado", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "DescuentoFacturaFinal_Calculado", "Dto. F.F.", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Euro5_Decimales_Large_Right, false, 100, true, false, true, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("DescuentoProntoPago_Calculado", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "DescuentoProntoPago_Calculado", "Dto. P.P.", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Euro5_Decimales_Large_Right, false, 100, true, false, true, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("BaseImponible", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "BaseImponible", "Base I.(€)", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Euro5_Decimales_Large_Right, false, 100, true, false, true, false, "", null, false));
            // One of only two columns, with Recargo_Porcentaje, that pass true as the final
            // argument.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Impuesto_Porcentaje", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Impuesto_Porcentaje", "Impuesto (%)", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Euro5_Decimales_Large_Right, false, 100, true, false, true, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Impuesto_Calculado", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Impuesto_Calculado", "Impuesto", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Euro5_Decimales_Large_Right, false, 100, true, false, true, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Recargo_Porcentaje", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Recargo_Porcentaje", "Recargo (%)", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Euro5_Decimales_Large_Right, false, 100, true, false, true, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Recargo_Calculado", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Recargo_Calculado", "Recargo", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Euro5_Decimales_Large_Right, false, 100, true, false, true, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Total", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Total", "Total", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Euro5_Decimales_Large_Right, false, 100, true, false, true, false, "", null, false));
        }

        #endregion

        #region OBLIGATORIOS

        /// <summary>
        /// Returns the inherited Registros reference itself, not a copy, so rows added to Registros
        /// elsewhere appear here.
        /// </summary>
        public override List<object> LISTADO()
        {
            return Registros;
        }

        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            return null;
        }

        /// <summary>
        /// The returned name is distinct from the one the solicitudes-oferta listing returns, so
        /// the two listings do not share stored settings.
        /// </summary>
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return "INTERNO_ImportesImpuestos_Modelo_COM_PedidosCompraCabecera_Resumen";
        }

        /// <summary>
        /// Returns the live dictionary, not a copy, so a caller that changes it alters this
        /// instance's columns.
        /// </summary>
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        /// <summary>
        /// Must match a key added in Rellenar_Columnas.
        /// </summary>
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            return "ImpuestoTipo";
        }

        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }

        #endregion

        #region BOTONES AUXILIARES
        /// <summary>
        /// All seven auxiliary button slots return null; none defines a button model.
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

        #endregion

        #region OPCIONAL

        /// <summary>
        /// These three overrides return null: no secondary tree list, no paging filters and no
        /// field list.
        /// </summary>
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            return null;
        }

        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            return null;
        }
        
        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            return null;
        }

        #endregion
    }
}
