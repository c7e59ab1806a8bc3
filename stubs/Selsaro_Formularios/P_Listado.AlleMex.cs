// Stand-in for the host's generic listing window: the related fields it asks the option's data class to fill.
// The data classes (AlleMex's and CalraVo's) join a related table when the list names the relation ("Empresa",
// "Delegacion", ...) or one of its columns ("Proveedor_Codigo"); they need the list (never null). The listing asks
// for every column it has: each column's name and the relation it belongs to (the part before its first "_").
using System.Collections.Generic;
using System.Linq;

namespace Selsaro_Aplicacion.General
{
    public partial class P_Listado
    {
        private List<string> Campos_ConRelacion()
        {
            HashSet<string> hs_Campos = new HashSet<string>();
            foreach (INTERNO_ABS_Listado_ColumnasDatos_Modelo mdl in g_obj_ABS.LISTADO_COLUMNAS().Values)
            {
                string str_Nombre = mdl.Descripcion_Interna ?? "";
                if (str_Nombre.Length == 0) continue;
                hs_Campos.Add(str_Nombre);
                int int_Guion = str_Nombre.IndexOf('_');
                if (int_Guion > 0) hs_Campos.Add(str_Nombre.Substring(0, int_Guion));
            }
            return hs_Campos.ToList();
        }
    }
}
