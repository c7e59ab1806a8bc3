/*
 * Defines the column layout and fixed settings of a summary listing for quotation request headers,
 * on the ABS_Listado base. The columns match the purchase order summary key for key, in the same
 * order and with the same arguments. Only the name returned for stored configuration differs. The
 * constructor fills the column dictionary that LISTADO_COLUMNAS returns. LISTADO passes on the
 * inherited Registros list, and the remaining overrides return a fixed sort column and type or
 * null.
 */
using System.Collections.Generic;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;

namespace CalraVo._3_Vistas.Listados
{
    public class ABS_Listado_COM_SolicitudesOfertaCabecera_Resumen : ABS_Listado
    {
        /// <summary>
        /// Column models keyed by field name. It is swapped for a new dictionary by
        /// Rellenar_Columnas before the constructor ends.
        /// </summary>
        Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        #region CONSTRUCTOR E INICIALIZADORES

        /// <summary>
        /// Fills the columns immediately, so the column set is complete before any base member can
        /// ask for it.
        /// </summary>
        public ABS_Listado_COM_SolicitudesOfertaCabecera_Resumen()
        {
            Rellenar_Columnas();
        }

        /// <summary>
        /// Starts from a fresh dictionary and adds thirteen entries whose keys repeat each model's
        /// second argument. Because Add rejects a repeated key with ArgumentException, a duplicated
        /// column name stops construction.
        /// </summary>
        private void Rellenar_Columnas()
        {
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

            // The only column with true as the first argument. The id columns both use a size of
            // 0.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("IdImpuestoTipo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "IdImpuestoTipo", "IdImpuestoTipo", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Entero, true, 0, false, false, true, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("IdImpuestoLinea", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "IdImpuestoLinea", "IdImpuestoLinea", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Entero, true, 0, false, false, false, false, "", null));

            // Ninth argument false, as on IdImpuestoLinea; every column after this one sets it to
            // true.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("EsLineaTotal", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "EsLineaTotal", "EsLineaTotal", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Logico, false, 0, false, false, false, false, "", null));
            // Default sort column. ORDENACION_NOMBRECOLUMNA_PORDEFECTO returns this same key, so
            // the two must be renamed together.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("ImpuestoTipo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "ImpuestoTipo", "Tipo impuesto", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Cadena, false, 100, true, false, true, false, "", null));
            // Amount columns call the overload with an extra trailing boolean, set to true only on
            // Impuesto_Porcentaje and Recargo_Porcentaje.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Bruto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Bruto", "Bruto", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Euro5_Decimales_Large_Right, false, 100, true, false, true, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("DescuentoFacturaFinal_Calculado", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "DescuentoFacturaFinal_Calculado", "Dto. F.F.", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Euro5_Decimales_Large_Right, false, 100, true, false, true, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("DescuentoProntoPago_Calculado", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "DescuentoProntoPago_Calculado", "Dto. P.P.", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Euro5_Decimales_Large_Right, false, 100, true, false, true, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("BaseImponible", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "BaseImponible", "Base I.(€)", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Euro5_Decimales_Large_Right, false, 100, true, false, true, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Impuesto_Porcentaje", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Impuesto_Porcentaje", "Impuesto (%)", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Euro5_Decimales_Large_Right, false, 100, true, false, true, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Impuesto_Calculado", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Impuesto_Calculado", "Impuesto", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Euro5_Decimales_Large_Right, false, 100, true, false, true, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Recargo_Porcentaje", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Recargo_Porcentaje", "Recargo (%)", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Euro5_Decimales_Large_Right, false, 100, true, false, true, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Recargo_Calculado", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Recargo_Calculado", "Recargo", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Euro5_Decimales_Large_Right, false, 100, true, false, true, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Total", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Total", "Total", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Euro5_Decimales_Large_Right, false, 100, true, false, true, false, "", null, false));
        }

        #endregion

        #region OBLIGATORIOS

        /// <summary>
        /// Hands back the inherited Registros list as is; this class neither filters nor copies it.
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
        /// Differs from the purchase order summary's name, so saved settings of the two listings
        /// stay separate.
        /// </summary>
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return "INTERNO_ImportesImpuestos_Modelo_COM_SolicitudesOfertasCabecera_Resumen";
        }

        /// <summary>
        /// The dictionary is returned by reference, so outside changes to it affect this listing.
        /// </summary>
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            return "ImpuestoTipo";
        }

        /// <summary>
        /// The default sort type is the string "0"; both summaries return the same value.
        /// </summary>
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }

        #endregion

        #region BOTONES AUXILIARES
        /// <summary>
        /// BOTONAUXILIAR_1 through BOTONAUXILIAR_7 each return null, so none supplies a button
        /// model.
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
        /// The three optional members return null rather than empty lists.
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
