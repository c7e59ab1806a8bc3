/*
 * Defines the columns and fixed settings of the listing for analytic-key records by implementing
 * the abstract hooks of ABS_Listado. The constructor builds one dictionary of column models, and
 * LISTADO_COLUMNAS hands back that same instance, so the columns exist from construction onward.
 * The rows come from the inherited Registros. The option details and the configuration name are
 * both derived from the one option constant. Every hook for auxiliary buttons, secondary trees,
 * paging filters and fields sent to maintenance returns null.
 */
using System.Collections.Generic;

using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;

using Selsaro_General;

namespace AlleMex._3_Vistas.Listados
{
    public class ABS_Listado_CTA_ClavesAnaliticas : ABS_Listado
    {
        #region "Variables Globales"
        /// <summary>
        /// Keyed by column name, with each key equal to the second argument of its model. It is
        /// filled once in the constructor and returned by reference from LISTADO_COLUMNAS, so any
        /// change a caller makes to it is seen by this listing as well.
        /// </summary>
        Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
        #endregion

        #region "Constructores"
        public ABS_Listado_CTA_ClavesAnaliticas()
        {

            // This must run here, before any hook is called, or LISTADO_COLUMNAS would return an
            // empty dictionary.
            Rellenar_Columnas();


        }
        #endregion

        #region "Rellenar Columnas"
        void Rellenar_Columnas()
        {

            // Dictionary.Add throws ArgumentException on a repeated key, so every column key added
            // here must be distinct; adding a second "codigo" would make the constructor throw.
            // Only the id column passes true as its first argument.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo( true , "id", "id",     Enumerados.G_ENUM_TIPOSDATOS.SINFORMATO,          true  ,  0,                    false, false, true , false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo( false, "codigo", "Código", Enumerados.G_ENUM_TIPOSDATOS.STRING10MAYUSCULAS, false , 90,                   true , true , true , false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descripcion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo( false, "descripcion", "Descripción", Enumerados.G_ENUM_TIPOSDATOS.STRING, false , 250,    true , true , true , false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("presupuesto", new INTERNO_ABS_Listado_ColumnasDatos_Modelo( false, "presupuesto", "Presupuesto", Enumerados.G_ENUM_TIPOSDATOS.DECIMAL0x2_N2,  false , 100,   true , false, false, false, "", null));

            // The related-filter model is built from idEmpresa, GEN_Empresas and the column names
            // id, codigo, descripcion and fechaBorrado, and is attached only to the Empresa column
            // below.
            INTERNO_Filtro_Relacionadas_Modelo   modelo = new INTERNO_Filtro_Relacionadas_Modelo("idEmpresa", "GEN_Empresas", "id","codigo", "descripcion","fechaBorrado");
            // Empresa is the only column typed STRINGRELACIONADO and the only one built with the
            // longer constructor, whose last argument carries the related-filter model.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Empresa", new INTERNO_ABS_Listado_ColumnasDatos_Modelo( false, "Empresa", "Empresa",  Enumerados.G_ENUM_TIPOSDATOS.STRINGRELACIONADO,     false , 250, true, false, false, true, "", null, false, null, modelo));
            

        }
        #endregion

        #region "Implementación de las funciones Abstractas."
        //Esta es la función que devuelve el listado. El Registro DEBE DE ESTAR en el listado antes de pasar por aquí.
        public override List<object> LISTADO()
        {
            return this.Registros;
        }
        //Esta función está OBLIGADA y nos tiene que DEVOLVER los datos que contienen este listado
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            // The details are looked up with the same constant that
            // NOMBRELISTADO_ALMACENARCONFIGURACION returns, so both are tied to one option.
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_CLAVEANALITICA);
        }
        //Identificador del Listado
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_CTA_CLAVEANALITICA;
        }

        //Colunas del listado.
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }
        //Columna por la que quiero ordenar
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            // "codigo" matches a key added in Rellenar_Columnas.
            return "codigo";
        }
        //Dirección de la ordenación. 0-> Ascendente; 1->Descendente
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }
           
        //------------------------------
        //Funciones para los botones Auxiliares. Es opcional su uso.
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1()
        {
            // Each of the seven button hooks returns null, so this listing supplies no auxiliary
            // button models.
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
            // No secondary-tree selection, paging filter or field list is supplied; this hook and
            // the two below all return null.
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
