/*
 * Sets up the list of fixed-asset removal reasons by overriding the ABS_Listado hooks. The
 * constructor fills a per-instance dictionary with three columns: id, codigo and descripcion.
 * LISTADO_COLUMNAS returns that same dictionary, while rows come from the base class's Registros.
 * Both the option details and the saved-configuration name use
 * G_STR_OPCION_CTA_INMOVILIZADOSMOTIVOSBAJA, the default sort is on codigo, and every remaining
 * hook returns null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using System.Transactions;
using Selsaro_Formularios;
using AlleMex.General;
using CalraVo.General;


namespace AlleMex._3_Vistas.Listados
{
    public class ABS_Listado_CTA_InmovilizadosMotivosBaja : Selsaro_Aplicacion.General.ABS_Listado
    {
        #region Declaraciones

        /// <summary>
        /// Initialized before the base constructor runs, but empty until Rellenar_Columnas runs in
        /// this class's constructor.
        /// </summary>
        Dictionary<String, Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        #endregion

        #region Constructores

        /// <summary>
        /// A second call to Rellenar_Columnas would throw, because Dictionary.Add rejects existing
        /// keys.
        /// </summary>
        public ABS_Listado_CTA_InmovilizadosMotivosBaja()
        {
            Rellenar_Columnas();
        }

        #endregion

        #region Funciones Privadas

        private void Rellenar_Columnas()
        {
            // Same id definition as in the fixed-asset list: first argument true, width 0.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Entero, true, 0, false, false, true, false, ""));
            // codigo is typed Numerico and is the default sort column. If this key is renamed,
            // ORDENACION_NOMBRECOLUMNA_PORDEFECTO must be changed to match.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("codigo", new Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "codigo", "Código", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Numerico, false, 90, true, true, true, false, ""));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("descripcion", new Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "descripcion", "Descripción", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Texto, false, 250, true, true, true, false, ""));
        }

        #endregion

        #region Funciones Publicas

        /// <summary>
        /// Hands back the base class's Registros as they are.
        /// </summary>
        public override List<object> LISTADO()
        {
            return base.Registros;
        }

        public override Selsaro_Aplicacion.General.INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            // Uses the same constant as NOMBRELISTADO_ALMACENARCONFIGURACION.
            return Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_CTA_INMOVILIZADOSMOTIVOSBAJA);
        }

        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Selsaro_Aplicacion.General.Variables.G_STR_OPCION_CTA_INMOVILIZADOSMOTIVOSBAJA;
        }

        /// <summary>
        /// Returns the live dictionary, not a copy.
        /// </summary>
        public override Dictionary<String, Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            // Must match the codigo key added in Rellenar_Columnas.
            return "codigo";
        }

        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }

        /// <summary>
        /// All seven button hooks, and the tree, paging and fields hooks below them, return null.
        /// </summary>
        public override Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1()
        {
            return null;
        }

        public override Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_2()
        {
            return null;
        }

        public override Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_3()
        {
            return null;
        }

        public override Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_4()
        {
            return null;
        }

        public override Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_5()
        {
            return null;
        }

        public override Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_6()
        {
            return null;
        }

        public override Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_7()
        {
            return null;
        }

        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            return null;
        }

        public override List<Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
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
