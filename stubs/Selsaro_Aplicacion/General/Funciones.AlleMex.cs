// Stand-in for the host's Selsaro_Aplicacion.General.Funciones: the helpers that only the accounting module
// (AlleMex) calls.
namespace Selsaro_Aplicacion.General
{
    public static partial class Funciones
    {
        /// <summary>
        /// Copia las propiedades de un objeto en otro (forma genérica de CopiarPropiedadesObjetos).
        /// </summary>
        public static void CopiarPropiedadesObjetos<T1, T2>(T1 _obj_Origen, T2 _obj_Destino, bool _bol_CopiarRelaciones, bool _bol_CopiarColecciones)
        {
            CopiarPropiedadesObjetos((object)_obj_Origen, (object)_obj_Destino, _bol_CopiarRelaciones, _bol_CopiarColecciones);
        }
    }
}
