/*
 * Defines, for the shared ABS_Listado base, a summary listing of amounts per tax type: gross, two
 * discounts, taxable base, tax and surcharge percentages and amounts, and total. The constructor
 * builds the column dictionary once, and LISTADO_COLUMNAS hands out that same instance. LISTADO
 * returns the inherited Registros as is; nothing here builds, filters or sorts the rows. Default
 * ordering is on the ImpuestoTipo column. The option detail, all seven auxiliary buttons, the
 * secondary tree, the paging filter and the maintenance field list return null.
 */
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using System.Collections.Generic;
using Selsaro_Aplicacion.General;

namespace CalraVo._3_Vistas.Listados
{
    public class ABS_Listado_COM_EntradasMercanciaCabecera_Resumen : Selsaro_Aplicacion.General.ABS_Listado
    {
        /// <summary>
        /// Column definitions keyed by the same string each entry passes as its second argument.
        /// The initializer's dictionary is thrown away, because the constructor's call to
        /// Rellenar_Columnas replaces it.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        public ABS_Listado_COM_EntradasMercanciaCabecera_Resumen()
        {
            Rellenar_Columnas();
        }

        /// <summary>
        /// Creates a new dictionary before adding entries, so calling this again rebuilds the set
        /// instead of failing: Dictionary.Add throws ArgumentException on a key that is already
        /// present. A dictionary handed out earlier by LISTADO_COLUMNAS stays with the caller,
        /// unchanged.
        /// </summary>
        private void Rellenar_Columnas()
        {
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
            // Only IdImpuestoTipo passes true as the first argument. It and IdImpuestoLinea both
            // pass true and 0 in the fifth and sixth positions, but they differ in the last one.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("IdImpuestoTipo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "IdImpuestoTipo", "IdImpuestoTipo", Enumerados.G_ENUM_TIPOSDATOS.TIPO_LONG, true, 0, false, false, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("IdImpuestoLinea", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "IdImpuestoLinea", "IdImpuestoLinea", Enumerados.G_ENUM_TIPOSDATOS.TIPO_LONG, true, 0, false, false, false));
            // Uses the four-argument overload, so every later option takes the constructor's
            // default.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("EsLineaTotal", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EsLineaTotal", "EsLineaTotal", Enumerados.G_ENUM_TIPOSDATOS.TIPO_BOOLEAN));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("ImpuestoTipo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "ImpuestoTipo", "Tipo impuesto", Enumerados.G_ENUM_TIPOSDATOS.TIPO_STRING, false, 100, true, false, true));

            // All amount columns use the same thirteen-argument form. The third argument differs
            // from the key where a shorter text is wanted, as "Dto. F.F." for
            // DescuentoFacturaFinal_Calculado.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Bruto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Bruto", "Bruto", Enumerados.G_ENUM_TIPOSDATOS.TIPO_DECIMAL, false, 100, true, false, true, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("DescuentoFacturaFinal_Calculado", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "DescuentoFacturaFinal_Calculado", "Dto. F.F.", Enumerados.G_ENUM_TIPOSDATOS.TIPO_DECIMAL, false, 100, true, false, true, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("DescuentoProntoPago_Calculado", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "DescuentoProntoPago_Calculado", "Dto. P.P.", Enumerados.G_ENUM_TIPOSDATOS.TIPO_DECIMAL, false, 100, true, false, true, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("BaseImponible", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "BaseImponible", "Base I.(€)", Enumerados.G_ENUM_TIPOSDATOS.TIPO_DECIMAL, false, 100, true, false, true, false, "", null, false));
            // Impuesto_Porcentaje and Recargo_Porcentaje are the only columns here passing true as
            // the last argument; every other amount column passes false.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Impuesto_Porcentaje", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Impuesto_Porcentaje", "Impuesto (%)", Enumerados.G_ENUM_TIPOSDATOS.TIPO_DECIMAL, false, 100, true, false, true, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Impuesto_Calculado", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Impuesto_Calculado", "Impuesto", Enumerados.G_ENUM_TIPOSDATOS.TIPO_DECIMAL, false, 100, true, false, true, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Recargo_Porcentaje", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Recargo_Porcentaje", "Recargo (%)", Enumerados.G_ENUM_TIPOSDATOS.TIPO_DECIMAL, false, 100, true, false, true, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Recargo_Calculado", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Recargo_Calculado", "Recargo", Enumerados.G_ENUM_TIPOSDATOS.TIPO_DECIMAL, false, 100, true, false, true, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Total", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Total", "Total", Enumerados.G_ENUM_TIPOSDATOS.TIPO_DECIMAL, false, 100, true, false, true, false, "", null, false));
        }

        public override List<object> LISTADO()
        {
            return Registros;
        }

        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            return null;
        }

        /// <summary>
        /// A fixed literal, unlike the purchase-line listing, which derives its name from an option
        /// constant. Changing it changes the name the base receives for stored configuration.
        /// </summary>
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return "INTERNO_ImportesImpuestos_Modelo_COM_EntradasMercanciasCabecera_Resumen";
        }

        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        /// <summary>
        /// Must match a key in the column dictionary; "ImpuestoTipo" is added in Rellenar_Columnas.
        /// </summary>
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            return "ImpuestoTipo";
        }

        /// <summary>
        /// Returned as the string "0", the same value the purchase-line listing uses.
        /// </summary>
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }

        /// <summary>
        /// Auxiliary buttons 1 to 7 all return null.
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
        /// The secondary tree, the paging filter and the fields sent to maintenance are all null
        /// for this listing.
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
    }
}
