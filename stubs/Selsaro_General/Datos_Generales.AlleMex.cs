// Stand-in for the host's Selsaro_General.Datos_Generales: the shared queries that only the accounting module
// (AlleMex) calls, run through BrireRio.Selsaro_Entities.
using System.Data.Entity;
using System.Linq;
using BrireRio;

namespace Selsaro_General
{
    public static partial class Datos_Generales
    {
        /// <summary>
        /// Ejercicio por id (null si no hay id), cargando si se pide su empresa, sus impuestos y su moneda.
        /// </summary>
        public static GEN_EjerciciosActivos_Empresa GEN_EjerciciosActivos_Empresa_Obtener_Por_Id(long? _lng_id, bool _bol_Empresa, bool _bol_ImpuestosCabecera, bool _bol_Moneda)
        {
            if (!_lng_id.HasValue)
            {
                return null;
            }
            using (Selsaro_Entities dbc = Nueva_Conexion())
            {
                IQueryable<GEN_EjerciciosActivos_Empresa> qry = dbc.GEN_EjerciciosActivos_Empresa.AsNoTracking();
                if (_bol_Empresa) qry = qry.Include(m => m.GEN_Empresas);
                if (_bol_ImpuestosCabecera) qry = qry.Include(m => m.GEN_ImpuestosCabecera);
                if (_bol_Moneda) qry = qry.Include(m => m.GEN_Monedas);
                long lng_id = _lng_id.Value;
                return qry.FirstOrDefault(m => m.id == lng_id);
            }
        }
    }
}
