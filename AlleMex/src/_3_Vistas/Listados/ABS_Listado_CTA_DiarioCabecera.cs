/*
 * Defines the listing of diary headers for the ABS_Listado base. The constructor fills a private
 * column dictionary with id, numeroAsiento, fecha, three decimal columns (Total_Debe, Total_Haber,
 * Saldo), the boolean Descuadre, a related Volcado_TipoFichero column tied to
 * CTA_PredefinidosFicheros, and the literal Punteado_Texto. The overrides pass these columns, the
 * option constant Variables.G_STR_OPCION_CTA_DIARIOCABECERA and the default sort to the base.
 * Auxiliary buttons, the secondary tree, paging filters and fields sent to maintenance all return
 * null.
 */
using System.Collections.Generic;
using System.Transactions;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_Controles;
using BrireRio;
using Selsaro_General;
using Selsaro_Formularios;
using AlleMex;
using AlleMex._3_Vistas.Listados;
using System;

namespace AlleMex._3_Vistas.Listados
{
    public class ABS_Listado_CTA_DiarioCabecera : ABS_Listado
    {
        #region VARIABLES GLOBALES
        /// <summary>
        /// Column models keyed by the string each model also gets as its second argument. It is
        /// filled only in the constructor and returned as the same instance by LISTADO_COLUMNAS.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
        #endregion //VARIABLES GLOBALES

        #region **************************** CONSTRUCTOR/CARGA ******************************
        // -----------------------------------------------------------------------
        /// <summary>
        /// Constructor
        /// </summary>
        // -----------------------------------------------------------------------
        public ABS_Listado_CTA_DiarioCabecera()
            : base()
        {
            // Must run once per instance: calling it again would make Dictionary.Add throw on the
            // first key that is already present, "id".
            Rellenar_Columnas();
        }

        // -----------------------------------------------------------------------
        /// <summary>
        /// Rellenar columnas
        /// </summary>
        // -----------------------------------------------------------------------
        private void Rellenar_Columnas()
        {
            // Unlike the three other listings in this folder, every column here passes a
            // thirteenth boolean argument. It is false for the first seven columns and true for
            // Volcado_TipoFichero and Punteado_Texto. The id column alone passes true first and 0
            // as its integer argument.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Enumerados.G_ENUM_TIPOSDATOS.TIPODATO_ENTERO, true, 0, false, false, false, false, "", null, false));
            // numeroAsiento is typed TIPODATO_ENTERO like id but is given 150 as its integer
            // argument. It is also the column that ORDENACION_NOMBRECOLUMNA_PORDEFECTO returns.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("numeroAsiento", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "numeroAsiento", "Nº de Asiento", Enumerados.G_ENUM_TIPOSDATOS.TIPODATO_ENTERO, false, 150, true, true, true, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fecha", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fecha", "Fecha", Enumerados.G_ENUM_TIPOSDATOS.TIPODATO_FECHA, false, 100, true, true, true, false, "", null, false));
            // Total_Debe, Total_Haber and Saldo are declared alike, as TIPODATO_NUMERODECIMAL with
            // 120. Nothing in this class computes their values.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Total_Debe", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Total_Debe", "Total debe", Enumerados.G_ENUM_TIPOSDATOS.TIPODATO_NUMERODECIMAL, false, 120, true, true, true, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Total_Haber", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Total_Haber", "Total haber", Enumerados.G_ENUM_TIPOSDATOS.TIPODATO_NUMERODECIMAL, false, 120, true, true, true, false, "", null, false));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Saldo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Saldo", "Saldo", Enumerados.G_ENUM_TIPOSDATOS.TIPODATO_NUMERODECIMAL, false, 120, true, true, true, false, "", null, false));
            // Descuadre passes false as its eighth argument where the neighbouring plain columns
            // pass true, the same value the related column passes there.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Descuadre", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Descuadre", "Descuadre", Enumerados.G_ENUM_TIPOSDATOS.TIPODATO_BOOLEANO, false, 90, true, false, true, false, "", null, false));

            // Names Volcado_idPredefinidoFichero, then CTA_PredefinidosFicheros with its id,
            // codigo, descripcion and fechaBorrado columns. It is built first because the next
            // column takes it as its last argument.
            INTERNO_Filtro_Relacionadas_Modelo ll_relacionada = new INTERNO_Filtro_Relacionadas_Modelo
                ("Volcado_idPredefinidoFichero", "CTA_PredefinidosFicheros", "id", "codigo", "descripcion", "fechaBorrado");
            // Keyed Volcado_TipoFichero, which is not the Volcado_idPredefinidoFichero string
            // inside the related model. Compared with the Empresa columns of the other listings,
            // it passes true as its ninth and thirteenth arguments where they pass false.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Volcado_TipoFichero", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Volcado_TipoFichero", "Fichero", Enumerados.G_ENUM_TIPOSDATOS.TIPODATO_RELACIONADA, false, 250, true, false, true, true, "", null, true, null, ll_relacionada));
                
            // The only TIPODATO_LITERAL column; it closes the dictionary with 80 as its integer
            // argument and true as its last argument.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Punteado_Texto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Punteado_Texto", "Punteado", Enumerados.G_ENUM_TIPOSDATOS.TIPODATO_LITERAL, false, 80, true, true, true, false, "", null, true));
        }

        #endregion //**************************** CONSTRUCTOR/CARGA ******************************

        #region **************************** INTERFACE ABS_LISTADO ******************************
        // -----------------------------------------------------------------------
        /// <summary>
        /// Devuelie los registros del listado
        /// </summary>
        /// <returns></returns>
        // -----------------------------------------------------------------------
        public override List<Object> LISTADO()
        {
            // Returns the inherited Registros member untouched; this class does not build the
            // records.
            return Registros;
        }

        // -----------------------------------------------------------------------
        /// <summary>
        /// Devuelve clase con los datos de la tabla LC_Opciones
        /// </summary>
        /// <returns></returns>
        // -----------------------------------------------------------------------
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            // Keyed by the same constant that NOMBRELISTADO_ALMACENARCONFIGURACION returns, so
            // both must change together.
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_DIARIOCABECERA);
        }

        // -----------------------------------------------------------------------
        /// <summary>
        /// Nombre con el que se guarda el listado
        /// </summary>
        /// <returns></returns>
        // -----------------------------------------------------------------------
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_CTA_DIARIOCABECERA;
        }

        // -----------------------------------------------------------------------
        /// <summary>
        /// Devuelve las columnas a crear en el listado
        /// </summary>
        /// <returns></returns>
        // -----------------------------------------------------------------------		
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            // Hands out the field itself, so callers see and share the nine columns added in
            // Rellenar_Columnas.
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        /// <summary>
        /// "numeroAsiento" is a key added in Rellenar_Columnas. The other three listings here sort
        /// on "codigo".
        /// </summary>
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            return "numeroAsiento";
        }

        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            // "1" is the only sort type in these four listings that is not "0".
            return "1";
        }

        /// <summary>
        /// All seven auxiliary-button slots return null for this listing.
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

        // ----------------------------------------------------------------
        /// <summary>
        /// Permite añadir un listado secundario en el listado principal
        /// Mediante un arbol
        /// </summary>
        // ----------------------------------------------------------------
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            // Returns null, and so do the paging-filter and maintenance-field overrides below.
            return null;
        }

        // ----------------------------------------------------------------
        /// <summary>
        /// Permite añadir campos para realizar paginacion
        /// Filtro que se realiza sobre el listado
        /// </summary>
        // ----------------------------------------------------------------
        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            return null;
        }
        
        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            return null;            
        }
        #endregion//**************************** INTERFACE ABS_LISTADO ******************************
    }
}
