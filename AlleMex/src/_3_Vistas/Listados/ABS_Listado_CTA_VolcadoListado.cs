/*
 * Defines the columns and fixed settings for a list of dumped entry lines built on ABS_Listado.
 * The constructor fills a private dictionary with six columns: the id, the account shown under the
 * caption "Cuenta", a concept, decimal Debe and Haber amounts, and observations. LISTADO_COLUMNAS
 * returns that dictionary by reference, the option and stored configuration both use
 * G_STR_OPCION_CTA_VOLCADOLINEA, and the rows come from the inherited Registros.
 */
using System.Collections.Generic;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_General;

#region COMENTARIOS

//Comentario:   ABS_Listado_CTA_VolcadoListado

#endregion COMENTARIOS

#region MIGRACION

//Se ha creado siguiendo la estructura del objeto Base Abstracto.

#endregion MIGRACION

namespace AlleMex._3_Vistas.Listados
{
    /// <summary>
    /// Public list class; unlike the predefined lines list, none of its columns carries a related
    /// table filter.
    /// </summary>
    public class ABS_Listado_CTA_VolcadoListado : ABS_Listado
    {
        #region declaraciones

        /// <summary>
        /// Keyed by column name; filled once in the constructor and handed out unchanged by
        /// LISTADO_COLUMNAS.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo =
            new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        #endregion declaraciones

        #region constructores

        public ABS_Listado_CTA_VolcadoListado()
        {
            Rellenar_Columnas();
        }

        #endregion constructores

        #region metodos privados

        /// <summary>
        /// Dictionary.Add throws on a repeated key, so every key added here must be unique or the
        /// constructor fails.
        /// </summary>
        private void Rellenar_Columnas()
        {
            #region COLUMNAS

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id",
               new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Enumerados.G_ENUM_TIPOSDATOS.NUMERICONEGRITA, true, 0, false, false, true, false, "", null));

            #region datos cuenta

            // The key "Mayor" is shown with the caption "Cuenta" and is also the default sort
            // column, so this key must not be renamed without changing
            // ORDENACION_NOMBRECOLUMNA_PORDEFECTO.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Mayor",
              new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Mayor", "Cuenta",
              Enumerados.G_ENUM_TIPOSDATOS.TEXTOSINCONVERTIR, false, 250, true, true, true, true, "", null));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("concepto",
              new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "concepto", "Concepto",
              Enumerados.G_ENUM_TIPOSDATOS.TEXTOSINCONVERTIR, false, 100, true, true, true, false, "", null));

            #endregion datos cuenta

            // Debe and Haber use the G_DECIMAL type and the thirteen-argument constructor ending
            // in false.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Debe",
               new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Debe", "Debe",
               Enumerados.G_ENUM_TIPOSDATOS.G_DECIMAL, false, 100, true, true, true, false, "", null, false));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Haber",
               new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Haber", "Haber",
               Enumerados.G_ENUM_TIPOSDATOS.G_DECIMAL, false, 100, true, true, true, false, "", null, false));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("observaciones",
               new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "observaciones", "Observaciones",
                Enumerados.G_ENUM_TIPOSDATOS.TEXTOSINCONVERTIR, false, 250, true, false, true, false, "", null));

            #endregion COLUMNAS
        }

        #endregion metodos privados

        /// <summary>
        /// Returns the inherited Registros as is, with no extra processing.
        /// </summary>
        public override List<object> LISTADO()
        {
            return Registros;
        }

        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            // Shares its constant with NOMBRELISTADO_ALMACENARCONFIGURACION, so the option details
            // and the saved layout use one key.
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_VOLCADOLINEA);
        }

        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_CTA_VOLCADOLINEA;
        }

        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            // Must match a registered key; "Mayor" is added in Rellenar_Columnas.
            return "Mayor";
        }

        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }

        /// <summary>
        /// This slot and the six that follow return null, leaving the list with no auxiliary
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
        /// No secondary tree selection, paging filter or field list for maintenance is provided;
        /// each returns null.
        /// </summary>
        public override List<Selsaro_Aplicacion.General.INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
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
