/*
 * Defines the auxiliary-ledger listing for the ABS_Listado base. The constructor fills a private
 * dictionary with id, codigo, descripcion and a related Empresa column tied to GEN_Empresas
 * through idEmpresa. The overrides pass those columns to the base, along with the option details
 * and configuration name from Variables.G_STR_OPCION_CTA_MAYORAUXILIAR. The default sort is codigo
 * with type "0", and null is returned for buttons, tree, paging filters and maintenance fields.
 * Apart from that constant, the column arguments and returned values match the departments
 * listing.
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
    public class ABS_Listado_CTA_MayorAuxiliar : ABS_Listado
    {
        #region VARIABLES GLOBALES
        /// <summary>
        /// Column models keyed by the string also passed as each model's second argument. It is
        /// filled in the constructor and shared, not copied, through LISTADO_COLUMNAS.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
        #endregion //VARIABLES GLOBALES

        #region **************************** CONSTRUCTOR/CARGA ******************************
        // -----------------------------------------------------------------------
        /// <summary>
        /// Constructor
        /// </summary>
        // -----------------------------------------------------------------------
        public ABS_Listado_CTA_MayorAuxiliar()
            : base()
        {
            // Fills the columns once, after the base constructor has run. A repeated call would
            // throw, since Dictionary.Add refuses keys that are already present.
            Rellenar_Columnas();
        }


        // -----------------------------------------------------------------------
        /// <summary>
        /// Rellenar columnas
        /// </summary>
        // -----------------------------------------------------------------------
        private void Rellenar_Columnas()
        {
            // The id column is the only one with true first and 0 as its integer argument. Its
            // ninth argument is true, as in the departments listing, where the ledger listing
            // passes false.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Enumerados.G_ENUM_TIPOSDATOS.TIPODATO_ENTERO, true, 0, false, false, true, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "codigo", "Código", Enumerados.G_ENUM_TIPOSDATOS.TIPODATO_CODIGO, false, 90, true, true, true, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descripcion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descripcion", "Descripción", Enumerados.G_ENUM_TIPOSDATOS.TIPODATO_TEXTO, false, 250, true, true, true, false, "", null));


            // Holds idEmpresa, then GEN_Empresas with its id, codigo, descripcion and fechaBorrado
            // columns. It is created before the Empresa column, which receives it last.
            INTERNO_Filtro_Relacionadas_Modelo ll_RelacionadasCentroCosteEmpresas = new INTERNO_Filtro_Relacionadas_Modelo
                ("idEmpresa",
                "GEN_Empresas",
                "id",
                "codigo",
                "descripcion",
                "fechaBorrado");
            // Takes the fifteen-argument constructor: the usual twelve, then false, null and the
            // related model. The column is reached under the key Empresa, not idEmpresa.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Empresa", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Empresa", "Empresa", Enumerados.G_ENUM_TIPOSDATOS.TIPODATO_RELACIONADA, false, 250, true, false, false, true, "", null, false, null, ll_RelacionadasCentroCosteEmpresas));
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
            // Passes through the inherited Registros member; nothing here adds to it or filters
            // it.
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
            // Looks up option details by the same constant that
            // NOMBRELISTADO_ALMACENARCONFIGURACION returns, so the two stay tied to one name.
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_MAYORAUXILIAR);
        }

        // -----------------------------------------------------------------------
        /// <summary>
        /// Nombre con el que se guarda el listado
        /// </summary>
        /// <returns></returns>
        // -----------------------------------------------------------------------
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_CTA_MAYORAUXILIAR;
        }

        // -----------------------------------------------------------------------
        /// <summary>
        /// Devuelve las columnas a crear en el listado
        /// </summary>
        /// <returns></returns>
        // -----------------------------------------------------------------------		
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            // Returns the field instance with the four columns from Rellenar_Columnas, so callers
            // share it.
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        /// <summary>
        /// "codigo" is one of the keys added in Rellenar_Columnas; its sort type "0" is returned by
        /// the next method.
        /// </summary>
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            return "codigo";
        }

        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }

        /// <summary>
        /// The seven auxiliary-button slots all return null in this listing.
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
            // Returns null, as do the paging-filter and maintenance-field overrides below it.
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
