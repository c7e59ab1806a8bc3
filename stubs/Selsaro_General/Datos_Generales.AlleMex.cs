// Stand-in for the host's Selsaro_General.Datos_Generales: the shared queries that only the accounting module
// (AlleMex) calls, run through BrireRio.Selsaro_Entities.
using System;
using System.Collections.Generic;
using System.Linq;
using BrireRio;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;

namespace Selsaro_General
{
    public static partial class Datos_Generales
    {
        /// <summary>
        /// Permission that lets a maintenance screen modify its record (Permisos_Comprobar's code: 1 add,
        /// 2 modify, as the screens ask for them).
        /// </summary>
        public const int G_INT_MODOS_PERMISOS_MANTENIMIENTO = 2;
        /// <summary>Permission to add a record (Permisos_Comprobar's code 1).</summary>
        public const int G_INT_MODOS_PERMISOS_ANADIR = 1;
        /// <summary>Permission to delete a record (Permisos_Comprobar's code 3).</summary>
        public const int G_INT_MODOS_PERMISOS_BORRAR = 3;

        /// <summary>
        /// Ejercicio por id (null si no hay id), cargando si se pide su empresa, sus impuestos y su moneda.
        /// </summary>
        public static GEN_EjerciciosActivos_Empresa GEN_EjerciciosActivos_Empresa_Obtener_Por_Id(long? _lng_id, bool _bol_Empresa, bool _bol_ImpuestosCabecera, bool _bol_Moneda)
        {
            if (!_lng_id.HasValue)
            {
                return null;
            }
            GEN_EjerciciosActivos_Empresa mdl = Obtener_Por_Id<GEN_EjerciciosActivos_Empresa>(_lng_id.Value);
            if (mdl == null) return null;
            if (_bol_Empresa) mdl.GEN_Empresas = Obtener_Por_Id<GEN_Empresas>(mdl.idEmpresa);
            if (_bol_ImpuestosCabecera && mdl.idImpuestoCabecera.HasValue) mdl.GEN_ImpuestosCabecera = Obtener_Por_Id<GEN_ImpuestosCabecera>(mdl.idImpuestoCabecera.Value);
            if (_bol_Moneda && mdl.idMoneda.HasValue) mdl.GEN_Monedas = Obtener_Por_Id<GEN_Monedas>(mdl.idMoneda.Value);
            return mdl;
        }
            /// <summary>
        /// Tabla de cada opción (opcion de PRV_Opciones) cuyos documentos cambian de estado contable al
        /// volcarlos, cerrarlos o abrirlos.
        /// </summary>
        private static readonly Dictionary<string, string> g_dct_TablaPorOpcion = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "CTG_ANTICIPOS", "CTG_Anticipos" },
            { "CTG_GASTOSCABECERA", "CTG_GastosCabecera" },
            { "CTG_PAGOS", "CTG_Pagos" },
            { "CTA_AMORTIZACIONESCABECERA", "CTA_AmortizacionesCabecera" },
            { "VTA_COBRO", "VTA_Cobros" },
            { "VTA_COBROALBARAN", "VTA_CobrosAlbaranes" },
            { "VTA_DEVOLUCIONCOBRO", "VTA_DevolucionesCobros" },
            { "VTA_FACTURACABECERA", "VTA_FacturasCabecera" },
            { "VTA_FACTURACABECERA_AUX_1", "VTA_FacturasCabecera" },
            { "VTA_VENCIMIENTO", "VTA_Vencimientos" },
            { "VTA_VENCIMIENTO_AUX_1", "VTA_Vencimientos" },
            { "VTA_REMESASCABECERA", "VTA_RemesasCabecera" },
            { "COM_DEVOLUCIONPAGO", "COM_DevolucionesPagos" },
            { "COM_FACTURACABECERA_AUX", "COM_FacturasCabecera" },
            { "COM_FACTURACABECERA_AUX_2", "COM_FacturasCabecera" },
            { "COM_PAGO", "COM_Pagos" },
            { "COM_VENCIMIENTO", "COM_Vencimientos" },
            { "COM_REMESASCABECERA", "COM_RemesasCabecera" },
            { "PER_NOMINA", "PER_Nominas" },
            { "PER_NOMINAPAGO", "PER_NominasPagos" },
            { "PER_NOMINAREMESASCABECERA", "PER_NominasRemesasCabecera" },
        };

        /// <summary>
        /// Pone el estado contable (A abierto, V volcado, C cerrado) a los documentos de la opción con esos
        /// ids: UPDATE de la tabla de la opción. Una lista vacía no hace nada; una opción sin tabla de
        /// documentos es un error.
        /// </summary>
        public static void Cambiar_Estado_Registro(List<long> _lst_Ids, string _str_Opcion, string _str_Estado)
        {
            if (_lst_Ids == null || _lst_Ids.Count == 0)
            {
                return;
            }
            string str_Tabla;
            if (_str_Opcion == null || !g_dct_TablaPorOpcion.TryGetValue(_str_Opcion.Trim(), out str_Tabla))
            {
                throw new ArgumentException("La opción '" + _str_Opcion + "' no tiene documentos con estado contable.", nameof(_str_Opcion));
            }
            string str_Ids = string.Join(",", _lst_Ids.Distinct());
            using (Selsaro_Entities dbc = Nueva_Conexion())
            {
                dbc.Database.ExecuteSqlCommand("UPDATE " + str_Tabla + " SET estado=@estado WHERE id IN (" + str_Ids + ")",
                    new System.Data.SqlClient.SqlParameter("@estado", _str_Estado));
            }
        }
                /// <summary>
        /// Next code of a table's field within one filter (an empty field name skips it): the next number of the
        /// common Buscar_CodigoSiguiente_Numerico, empty when it no longer fits the field's maximum length.
        /// The form AlleMex's departments, fixed assets and posting templates ask for.
        /// </summary>
        public static string Buscar_CodigoSiguiente(string _str_Tabla, string _str_Campo, string _str_CampoFiltro, object _obj_ValorFiltro, bool _bol_EmpresasCompartidas, int _int_Longitud)
        {
            return Buscar_CodigoSiguiente_Numerico(_str_Tabla, _str_Campo, string.IsNullOrEmpty(_str_CampoFiltro) ? null : _str_CampoFiltro, _obj_ValorFiltro, _bol_EmpresasCompartidas, _int_Longitud);
        }
    }
}
