/*
 * Defines another ABS_Listado listing whose columns are id, codigo, descripcion and a related
 * Empresa column tied to GEN_Empresas through idEmpresa. The constructor fills a private
 * dictionary with these models, and the overrides give the base the columns, the option details
 * and configuration name from Variables.G_STR_OPCION_CTA_MAYOR, and a default sort on codigo with
 * type "0". The optional hooks return null. The layout matches the departments listing except for
 * two arguments, noted at the id and Empresa columns.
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
    public class ABS_Listado_CTA_Mayor : ABS_Listado
    {
        #region VARIABLES GLOBALES
        /// <summary>
        /// Holds the column models under the same key each one gets as its second argument.
        /// LISTADO_COLUMNAS returns this instance directly, not a copy.
        /// </summary>
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
        #endregion //VARIABLES GLOBALES

        #region **************************** CONSTRUCTOR/CARGA ******************************
        // -----------------------------------------------------------------------
        /// <summary>
        /// Constructor
        /// </summary>
        // -----------------------------------------------------------------------
        public ABS_Listado_CTA_Mayor()
            : base()
        {
            // Fills the dictionary right after the base constructor. The method adds fixed keys,
            // so calling it twice would throw from Dictionary.Add.
            Rellenar_Columnas();
        }


        // -----------------------------------------------------------------------
        /// <summary>
        /// Rellenar columnas
        /// </summary>
        // -----------------------------------------------------------------------
        private void Rellenar_Columnas()
        {
            // This id column passes false as its ninth argument, whereas the id columns of the
            // departments and auxiliary listings pass true there. It still passes true first and 0
            // as its integer argument, unlike the other columns.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Enumerados.G_ENUM_TIPOSDATOS.TIPODATO_ENTERO, true, 0, false, false, false, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("codigo", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "codigo", "Código", Enumerados.G_ENUM_TIPOSDATOS.TIPODATO_CODIGO, false, 90, true, true, true, false, "", null));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descripcion", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descripcion", "Descripción", Enumerados.G_ENUM_TIPOSDATOS.TIPODATO_TEXTO, false, 250, true, true, true, false, "", null));


            // The related model names idEmpresa, then GEN_Empresas with its id, codigo,
            // descripcion and fechaBorrado columns. It has to exist before the Empresa column,
            // which takes it as its final argument.
            INTERNO_Filtro_Relacionadas_Modelo ll_RelacionadasCentroCosteEmpresas = new INTERNO_Filtro_Relacionadas_Modelo
                ("idEmpresa",
                "GEN_Empresas",
                "id",
                "codigo",
                "descripcion",
                "fechaBorrado");
            // Passes 90 as its integer argument where the matching Empresa columns in the other
            // listings pass 250. It uses the fifteen-argument constructor, ending in false, null
            // and the related model, and is keyed Empresa rather than idEmpresa.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Empresa", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Empresa", "Empresa", Enumerados.G_ENUM_TIPOSDATOS.TIPODATO_RELACIONADA, false, 90, true, false, false, true, "", null, false, null, ll_RelacionadasCentroCosteEmpresas));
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
            // Returns the Registros member inherited from ABS_Listado without change.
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
            // The constant used here is also what NOMBRELISTADO_ALMACENARCONFIGURACION returns, so
            // the option lookup and the stored configuration share one name.
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_CTA_MAYOR);
        }

        // -----------------------------------------------------------------------
        /// <summary>
        /// Nombre con el que se guarda el listado
        /// </summary>
        /// <returns></returns>
        // -----------------------------------------------------------------------
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_CTA_MAYOR;
        }

        // -----------------------------------------------------------------------
        /// <summary>
        /// Devuelve las columnas a crear en el listado
        /// </summary>
        /// <returns></returns>
        // -----------------------------------------------------------------------		
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            // Returns the field itself, so callers share the four columns added in
            // Rellenar_Columnas.
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        /// <summary>
        /// "codigo" matches a key added in Rellenar_Columnas; the sort type "0" comes from the next
        /// override.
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
        /// Every one of the seven auxiliary-button overrides returns null here.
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
            // Returns null, like the paging-filter and maintenance-field overrides that follow.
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
