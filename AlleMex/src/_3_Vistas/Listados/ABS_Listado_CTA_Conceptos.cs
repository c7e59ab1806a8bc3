using System.Collections.Generic;

using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;

using Selsaro_General;
using System.Transactions;

namespace AlleMex._3_Vistas.Listados
{
    /// <summary>
    /// List definition for posting concepts, with the same structure as the analytic key list but
    /// without a related-table column.
    /// </summary>
    class ABS_Listado_CTA_Conceptos : ABS_Listado
    {
        #region "Variables Globales"
        /// <summary>
        /// Dictionary.Add throws on a repeated column name, so each name goes in once.
        /// </summary>
        Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
        #endregion

        #region "Constructores"
        public ABS_Listado_CTA_Conceptos()
        {

            // Columns exist from construction onward.
            Rellenar_Columnas();


        }
        #endregion

        #region "Rellenar Columnas"
        void Rellenar_Columnas()
        {

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo( true , "id", "id",     Enumerados.G_ENUM_TIPOSDATOS.SINFORMATO,          true  ,  0,                    false, false, true , false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo( false, "codigo", "Código", Enumerados.G_ENUM_TIPOSDATOS.STRING10MAYUSCULAS, false , 90,                   true , true , true , false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descripcion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo( false, "descripcion", "Descripción", Enumerados.G_ENUM_TIPOSDATOS.STRING, false , 250,    true , true , true , false, "", null));
            // The saltarCampo flag is shown under the caption No Modificable as a boolean column.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("saltarCampo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo( false, "saltarCampo", "No Modificable", Enumerados.G_ENUM_TIPOSDATOS.BOLEANO,  false , 90,   true , true , true , false, "", null));

        }
        #endregion

        #region "Implementación de las funciones Abstractas."
        //Esta es la función que devuelve el listado. El Registro DEBE DE ESTAR en el listado antes de pasar por aquí.
        public override List<object> LISTADO()
        {
            // Returns the base list's records unchanged.
            return this.Registros;
        }
        //Esta función está OBLIGADA y nos tiene que DEVOLVER los datos que contienen este listado
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_CONCEPTO);
        }
        //Identificador del Listado
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            // Settings key equals the concept option key used in DATOS_OPCION.
            return Variables.G_STR_OPCION_CTA_CONCEPTO;
        }

        //Colunas del listado.
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }
        //Columna por la que quiero ordenar
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            // Must name a key added in Rellenar_Columnas.
            return "codigo";
        }
        //Dirección de la ordenación. 0-> Ascendente; 1->Descendente
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            // "0" means ascending.
            return "0";
        }
           
        //------------------------------
        //Funciones para los botones Auxiliares. Es opcional su uso.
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
        //------------------------------                

        //Cuando la selecion se hace con un arbol secundario.
        //En vista de Listado
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            return null;
        }
        //en Vista de Mantenimiento
        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            return null;
        }
        //Datos que quiero enviar a través de la selección al formulario de mantenimiento.
        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            return null;
        }
        #endregion

    }
}
