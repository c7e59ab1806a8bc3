// Stand-in for the host's sibling module Selsaro_Maestros: the row of its suppliers listing (a supplier with the
// listing's selection mark), as Opciones.OBTENER_LISTADO returns it for MAE_PROVEEDOR.
using BrireRio;

namespace Selsaro_Maestros
{
    public class INTERNO_MAE_Proveedores_Listado_Modelo : MAE_Proveedores
    {
        public bool Seleccionar { get; set; }
    }
}
