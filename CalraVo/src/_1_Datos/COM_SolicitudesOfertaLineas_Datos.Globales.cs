/*
 * Holds the per-instance working state of the partial data class, grouped by operation: listing,
 * secondary listing, obtain, obtain in promotion, internal model and by ids. Each group pairs a
 * static count with a bool array of that length, plus null holders for its lists or models. Every
 * array is sized once, when an instance is built, and all flags start false.
 */
using Selsaro_Aplicacion;
using Selsaro_Aplicacion.Herencia.Capas;
using CalraVo._0_Modelos;
using BrireRio;
using Selsaro_General;
using Microsoft.CSharp.RuntimeBinder;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Transactions;

namespace CalraVo._1_Datos
{
    public partial class COM_SolicitudesOfertaLineas_Datos : ABS_Datos
    {
        /// <summary>
        /// The counts are static and not readonly, so changing one later only sizes arrays of
        /// instances built afterwards, never arrays that already exist.
        /// </summary>
        private static int g_int_TotalHilos_ListadoSecundario = 2;
        private List<INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo> g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_SECUNDARIO = null;
        private List<MAE_Embalajes> g_lst_MAE_Embalajes_ListadoSecundario = null;
        private List<long> g_lst_Embalajes_ListadoSecundario = null;
        private List<MAE_Articulos> g_lst_MAE_Articulos_ListadoSecundario = null;
        /// <summary>
        /// One flag per count entry: with the count at 2 this is a two-element array, both false at
        /// construction.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_ListadoSecundario = new bool[g_int_TotalHilos_ListadoSecundario];

        private static int g_int_TotalHilos_Obtener = 12;
        /// <summary>
        /// Typed dynamic, so member access on it is bound at run time, not checked when compiling.
        /// </summary>
        dynamic g_dnm_Modelo_Obtener = null;
        private bool[] g_bol_Hilos_Terminados_Obtener = new bool[g_int_TotalHilos_Obtener];

        private static int g_int_TotalHilos_Obtener_EnPromocion = 10;
        private INTERNO_COM_SolicitudesOfertaLineas_Modelo g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Modelo_EnPromocion = null;
        private bool[] g_bol_Hilos_Terminados_Obtener_EnPromocion = new bool[g_int_TotalHilos_Obtener_EnPromocion];

        private static int g_int_TotalHilos_InternoModeloListado = 2;
        private List<INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo> g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_InternoModeloListado = null;
        private List<MAE_Embalajes> g_lst_MAE_Embalajes_InternoModeloListado = null;
        private List<long> g_lst_Embalajes_InternoModeloListado = null;
        private List<MAE_Articulos> g_lst_MAE_Articulos_InternoModeloListado = null;
        private bool[] g_bol_Hilos_Terminados_InternoModeloListado = new bool[g_int_TotalHilos_InternoModeloListado];

        private static int g_int_TotalHilos_InternoModelo = 3;
        private INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo g_mdl_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_InternoModelo = null;
        private bool[] g_bol_Hilos_Terminados_InternoModelo = new bool[g_int_TotalHilos_InternoModelo];

        private static int g_int_TotalHilos_Porids = 2;
        /// <summary>
        /// Unlike the other listing groups, this one holds dynamic elements rather than the typed
        /// listing model.
        /// </summary>
        private List<dynamic> g_lst_INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo_Porids = null;
        private List<MAE_Embalajes> g_lst_MAE_Embalajes_Porids = null;
        private List<long> g_lst_Embalajes_Porids = null;
        private List<MAE_Articulos> g_lst_MAE_Articulos_Porids = null;
        private bool[] g_bol_Hilos_Terminados_Porids = new bool[g_int_TotalHilos_Porids];

        /// <summary>
        /// Empty constructor: all state comes from the field initializers around it.
        /// </summary>
        public COM_SolicitudesOfertaLineas_Datos()
        {
        }

        private COM_SolicitudesOfertaLineas g_mdl_COM_SolicitudesOfertaLineas = null;
        private List<COM_SolicitudesOfertaLineas> g_lst_COM_SolicitudesOfertaLineas = null;
        private List<COM_SolicitudesOfertaLineas_TarifasPromociones> g_lst_COM_SolicitudesOfertaLineas_TarifasPromociones = null;
        /// <summary>
        /// All static initializers run before any instance initializer, so this count is already 1
        /// when the next array is sized, even though it is declared after the constructor.
        /// </summary>
        private static int g_int_TotalHilos_Modelo_Listado = 1;
        private bool[] g_bol_Hilos_Terminados_Modelo_Listado = new bool[g_int_TotalHilos_Modelo_Listado];
    }
}
