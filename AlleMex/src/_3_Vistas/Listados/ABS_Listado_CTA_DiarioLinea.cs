/*
 * Sets up the columns and fixed settings for a listing with line, concept, account (Mayor), Debe
 * and Haber columns, built on ABS_Listado. The constructor fills a private dictionary of column
 * descriptors once, and LISTADO_COLUMNAS hands that same dictionary to the base listing. In every
 * entry, the dictionary key is the same as the descriptor's second argument. The other overrides
 * return the base class's records, an option key used both for option details and for stored
 * configuration, and a default ordering on "linea". They return null for every auxiliary button,
 * the secondary tree, the paging filter and the maintenance field list.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_General;

namespace AlleMex._3_Vistas.Listados
{
    public class ABS_Listado_CTA_DiarioLinea : ABS_Listado
    {
        #region VARIABLES GLOBALES

        /// <summary>
        /// Returned by reference from LISTADO_COLUMNAS, so a change a caller makes to it is seen by
        /// this listing too. Dictionary.Add throws ArgumentException on a repeated key, so every
        /// key added below must be distinct.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        #endregion
        #region METODOS Y FUNCIONES

        #region PROPIOS

        public ABS_Listado_CTA_DiarioLinea()
        {
            // The field initializer has created the dictionary before ABS_Listado's constructor
            // ran, but it stays empty until this call adds the columns.
            Rellenar_columnas();
        }

        private void Rellenar_columnas()
        {
            //Nombre de la columna en el listado, Al ser propiedades .Net anteponemos un "_"                                            
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Enumerados.G_ENUM_TIPOSDATOS.Entero, true, 0, false, false, false, false, "", null, false));
            // Same arguments as id except the first. Its name is also the first argument of the
            // related-filter model built for the Mayor column below.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("idMayor", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "idMayor", "idMayor", Enumerados.G_ENUM_TIPOSDATOS.Entero, true, 0, false, false, false, false, "", null, false));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("linea", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,
                "linea", "Linea", Enumerados.G_ENUM_TIPOSDATOS.Texto_Numerico, false, 150, true, true, true, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("concepto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,
                "concepto", "Concepto", Enumerados.G_ENUM_TIPOSDATOS.Texto, false, 300, true, true, true, false, "", null, false));
            
            // Related-filter model for the Mayor column, given idMayor, the table name CTA_Mayor
            // and the field names id, codigo, descripcion and fechaBorrado.
            INTERNO_Filtro_Relacionadas_Modelo _mdl_INTERNO_Filtro_Relacionadas_Modelo = new INTERNO_Filtro_Relacionadas_Modelo(
                "idMayor", "CTA_Mayor", "id", "codigo", "descripcion", "fechaBorrado");
            // The only Entero_SEL column in this listing and the only one whose tenth argument is
            // true. It uses the longer constructor, which carries the related-filter model and a
            // trailing 1.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Mayor", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Mayor",
                "Cuenta", Enumerados.G_ENUM_TIPOSDATOS.Entero_SEL, false, 300, true, true, true, true, "", null, false, null, _mdl_INTERNO_Filtro_Relacionadas_Modelo, 1));
            
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Debe", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,
                "Debe", "Debe", Enumerados.G_ENUM_TIPOSDATOS.Numerico, false, 100, true, true, true, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Haber", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,
                "Haber", "Haber", Enumerados.G_ENUM_TIPOSDATOS.Numerico, false, 100, true, true, true, false, "", null, false));

            // This column and the next pass false as the eighth and ninth arguments, unlike the
            // columns above. Together with Punteado_Texto, they also pass true as the thirteenth.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("numeroFacturaDocumentoTalon", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false,
                "numeroFacturaDocumentoTalon", "Nº Factura/Documento/Talon", Enumerados.G_ENUM_TIPOSDATOS.Texto, false, 100, true, false, false, false, "", null, true));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fechaFacturaDocumentoTalon", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fechaFacturaDocumentoTalon",
                "Fecha Factura/Documento/Talon", Enumerados.G_ENUM_TIPOSDATOS.Fecha, false, 100, true, false, false, false, "", null, true));
            // Punteado_Texto is the only MultiBotones column.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Punteado_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Punteado_Texto",
                "Punteado", Enumerados.G_ENUM_TIPOSDATOS.MultiBotones, false, 80, true, true, true, false, "", null, true));
        }
        #endregion

        #region SOBREESCRITOS

        public override List<object> LISTADO()
        {
            // Hands back the rows held by the base class; this listing adds none of its own.
            return base.Registros;
        }

        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            // Uses the same option constant that NOMBRELISTADO_ALMACENARCONFIGURACION returns, so
            // option details and stored configuration share one key.
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_CTA_DIARIOLINEA);
        }

        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Selsaro_Aplicacion.General.Variables.G_STR_OPCION_CTA_DIARIOLINEA;
        }

        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            // Names the linea column added above; it is paired with ordering type "0".
            return "linea";
        }

        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }

        /// <summary>
        /// No auxiliary buttons are defined for this listing; BOTONAUXILIAR_1 through
        /// BOTONAUXILIAR_7 all return null.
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
        /// No secondary tree, paging filter or maintenance field list is supplied either.
        /// </summary>
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            return null;
        }

        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            return null;
        }

        /// <summary>
        /// Lista de campos a pasar al maestro anexado en el listado grupal.
        /// </summary>
        /// <returns></returns>
        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            return null;
        }
        #endregion

        #endregion
    }
}
