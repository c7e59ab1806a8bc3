/*
 * Defines the columns and fixed settings of the listing for amortization lines on top of
 * ABS_Listado. The parameterless constructor fills the column dictionary once, and
 * LISTADO_COLUMNAS returns that same dictionary to the base class. Only the Inmovilizado column
 * has a related filter; the other columns are plain integer, text, amount or date columns. Rows
 * come from the base's Registros, sorting defaults to linea, and every remaining hook returns
 * null.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_Aplicacion.Visualizacion;
using System.Collections.Generic;

namespace AlleMex._3_Vistas.Listados
{
    public class ABS_Listado_CTA_AmortizacionesLinea : ABS_Listado 
    {
        /// <summary>
        /// Column models keyed by column name, filled only by the constructor; Dictionary.Add
        /// throws ArgumentException on a repeated key, so each name may appear only once.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        public ABS_Listado_CTA_AmortizacionesLinea() 
        {
            Rellenar_columnas();
        }

        private void Rellenar_columnas ()
        {
            // Every column in this listing passes false as its thirteenth argument, and only id
            // passes true as its first; each key matches the column's second argument.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.INT, true, 0, false, false, false, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("linea", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "linea", "Linea", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.CADENA, false, 150, true, true, true, false, "", null, false));

            // The Inmovilizado filter uses the CTA_Inmovilizados table with numeroOrden and
            // concepto in the places where other filters use codigo and descripcion, and it is
            // passed as the last argument of the RELACIONADA column.
            INTERNO_Filtro_Relacionadas_Modelo mdl_INTERNO_Filtro_Relacionadas_Modelo_Inmovilizado = new INTERNO_Filtro_Relacionadas_Modelo("idInmovilizado", "CTA_Inmovilizados", "id", "numeroOrden", "concepto", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Inmovilizado", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Inmovilizado", "Inmovilizado", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.RELACIONADA, false, 300, true, true, true, true, "", null, false, null, mdl_INTERNO_Filtro_Relacionadas_Modelo_Inmovilizado));

            // The remaining columns carry no filter model and pass false in the eighth through
            // tenth positions, unlike linea and Inmovilizado, which pass true in those positions.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Inmovilizado_ImporteAmortizable", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Inmovilizado_ImporteAmortizable", "Importe amortizable", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.IMPORTE, false, 120, true, false, false, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("tipoAmortizacion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "tipoAmortizacion", "Tipo amortización", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.IMPORTE, false, 100, true, false, false, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fechaCalculoInicio", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fechaCalculoInicio", "F. Inicio calculo", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.FECHA, false, 120, true, false, false, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fechaCalculoFin", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fechaCalculoFin", "F. Fin Calculo", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.FECHA, false, 120, true, false, false, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("importeAmortizar", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "importeAmortizar", "Importe amortizar", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.IMPORTE, false, 100, true, false, false, false, "", null, false));
        }

        public override List<object> LISTADO()
        {
            // Returns the rows already held by the base class, with no filtering done here.
            return base.Registros;
        }

        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            // Option details and the stored-configuration name both come from the
            // amortization-line option constant; ABS_Listado_CTA_AmortizacionesLinea_Resumen uses
            // the same constant for its option details.
            return Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_AMORTIZACIONESLINEA);
        }

        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_CTA_AMORTIZACIONESLINEA;
        }

        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            // Default sort column; linea is one of the keys added in Rellenar_columnas.
            return "linea";
        }

        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }

        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1()
        {
            // All seven auxiliary button hooks return null, as do the secondary tree, paging
            // filter and maintenance field hooks below.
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
