/*
 * Sets up the working state for closing documents: per-instance data-access objects plus
 * string-keyed dictionaries whose fixed key sets are created with null values when the object is
 * built. The constructor fills every dictionary through Inicializar_Vectores, so all keys already
 * exist before any other member runs. The public Cerrar_Documento overload adds -1 as a fifth
 * argument and forwards to the overload that takes it.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
namespace AlleMex
{
    public partial class Funciones_Volcado
    {
        #region Campos
        /// <summary>
        /// Starts as null; nothing here assigns it.
        /// </summary>
        AlleMex._0_Modelos.INTERNO_CTA_PredefinidosCabeceras_Volcado_Modelo g_mdl_INTERNO_CTA_PredefinidosCabeceras_Volcado_Modelo = null;
        /// <summary>
        /// Each instance creates its own data-access objects, so two Funciones_Volcado instances
        /// share none of them.
        /// </summary>
        AlleMex._1_Datos.CTA_VolcadoCabecera_Datos g_obj_CTA_VolcadoCabecera_Datos = new _1_Datos.CTA_VolcadoCabecera_Datos();
        AlleMex._1_Datos.CTA_VolcadoLineas_Datos g_obj_CTA_VolcadoLineas_Datos = new _1_Datos.CTA_VolcadoLineas_Datos();
        AlleMex._1_Datos.CTA_DiarioCabecera_Datos g_obj_CTA_DiarioCabecera_Datos = new _1_Datos.CTA_DiarioCabecera_Datos();
        AlleMex._1_Datos.CTA_DiarioLinea_Datos g_obj_CTA_DiarioLinea_Datos = new _1_Datos.CTA_DiarioLinea_Datos();
        AlleMex._1_Datos.CTA_PredefinidosCabeceras_Datos g_obj_CTA_PredefinidosCabeceras_Datos = new _1_Datos.CTA_PredefinidosCabeceras_Datos();
        /// <summary>
        /// Keys are unpadded decimal strings ("7", not "07"), so lookups must use the same form.
        /// </summary>
        Dictionary<string, decimal?> g_dct_Vectores_Importe = new Dictionary<string, decimal?>();
        Dictionary<string, DateTime?> g_dct_Vectores_Fecha = new Dictionary<string, DateTime?>();
        Dictionary<string, long?> g_dct_Vectores_Cuentas = new Dictionary<string, long?>();
        Dictionary<string, long?> g_dct_Vectores_CuentasAuxiliares = new Dictionary<string, long?>();
        Dictionary<string, string> g_dct_Vectores_Conceptos = new Dictionary<string, string>();
        Dictionary<string, long?> g_dct_Vectores_Departamentos = new Dictionary<string, long?>();
        /// <summary>
        /// Starts at -1.
        /// </summary>
        long g_lng_idTesoreria = -1;

        #endregion

        #region Funciones Públicas

        #region Constructores

        public Funciones_Volcado()
        {
            // Must run before any dictionary lookup, because reading a key that was never added
            // with the indexer throws KeyNotFoundException.
            Inicializar_Vectores();
        }

        #endregion

        /// <summary>
        /// Each helper clears only its own dictionary, so the call order does not matter, and
        /// calling this again resets every value to null.
        /// </summary>
        private void Inicializar_Vectores()
        {
            Inicializar_Vectores_Importes();
            Inicializar_Vectores_Fechas();
            Inicializar_Vectores_Cuentas();
            Inicializar_Vectores_CuentasAuxiliares();
            Inicializar_Vectores_Conceptos();
            Inicializar_Vectores_Departamentos();
        }

        private void Inicializar_Vectores_Importes()
        {
            // Clear is needed because Dictionary.Add throws ArgumentException on a duplicate key,
            // so a second fill without it would fail.
            g_dct_Vectores_Importe.Clear();
            for (int lng_Indice = 1; (lng_Indice <= 50); lng_Indice++)
            {
                g_dct_Vectores_Importe.Add(lng_Indice.ToString(), null);
            }
            // Keys 51 to 100 are never added, giving 50 + 30 = 80 keys in all.
            for (int lng_Indice = 101; (lng_Indice <= 130); lng_Indice++)
            {
                g_dct_Vectores_Importe.Add(lng_Indice.ToString(), null);
            }
        }

        private void Inicializar_Vectores_Departamentos()
        {
            g_dct_Vectores_Departamentos.Clear();
            // Adds 15 keys, "1" to "15".
            for (int lng_Indice = 1; (lng_Indice <= 15); lng_Indice++)
            {
                g_dct_Vectores_Departamentos.Add(lng_Indice.ToString(), null);
            }
        }

        private void Inicializar_Vectores_Fechas()
        {
            g_dct_Vectores_Fecha.Clear();
            // Adds 5 keys, "1" to "5".
            for (int lng_Indice = 1; (lng_Indice <= 5); lng_Indice++)
            {
                g_dct_Vectores_Fecha.Add(lng_Indice.ToString(), null);
            }
        }

        private void Inicializar_Vectores_Cuentas()
        {
            g_dct_Vectores_Cuentas.Clear();
            for (int lng_Indice = 1; (lng_Indice <= 40); lng_Indice++)
            {
                g_dct_Vectores_Cuentas.Add(lng_Indice.ToString(), null);
            }
            // This loop adds only "100" and "101".
            for (int lng_Indice = 100; (lng_Indice <= 101); lng_Indice++)
            {
                g_dct_Vectores_Cuentas.Add(lng_Indice.ToString(), null);
            }
            // This loop adds 101 keys, so the total is 40 + 2 + 101 = 143 keys.
            for (int lng_Indice = 200; (lng_Indice <= 300); lng_Indice++)
            {
                g_dct_Vectores_Cuentas.Add(lng_Indice.ToString(), null);
            }
        }

        private void Inicializar_Vectores_CuentasAuxiliares()
        {
            g_dct_Vectores_CuentasAuxiliares.Clear();
            // Adds only two keys, "1" and "2".
            for (int lng_Indice = 1; (lng_Indice <= 2); lng_Indice++)
            {
                g_dct_Vectores_CuentasAuxiliares.Add(lng_Indice.ToString(), null);
            }
        }

        private void Inicializar_Vectores_Conceptos()
        {
            g_dct_Vectores_Conceptos.Clear();
            for (int lng_Indice = 1; (lng_Indice <= 19); lng_Indice++)
            {
                g_dct_Vectores_Conceptos.Add(lng_Indice.ToString(), null);
            }
            // Adds "101" to "105" after "1" to "19", giving 24 keys with nothing between 20 and
            // 100.
            for (int lng_Indice = 101; (lng_Indice <= 105); lng_Indice++)
            {
                g_dct_Vectores_Conceptos.Add(lng_Indice.ToString(), null);
            }
        }

        /// <summary>
        /// Passes the four arguments through unchanged and adds -1 as the last one.
        /// </summary>
        public Selsaro_Aplicacion.General.INTERNO_ValorDevuelto_Modelo Cerrar_Documento(List<long> _lst_idPredefinidoCabecera, long _lng_idDocumento, string _str_Opcion_Auxiliar, List<long> _lst_idDocumento_Auxiliar)
        {
            return Cerrar_Documento(_lst_idPredefinidoCabecera, _lng_idDocumento, _str_Opcion_Auxiliar, _lst_idDocumento_Auxiliar, -1);
        }
        #endregion
    }
}
