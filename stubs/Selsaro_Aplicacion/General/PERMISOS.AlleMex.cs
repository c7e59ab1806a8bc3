// Stand-in for the host's Selsaro_Aplicacion.General.PERMISOS, which AlleMex's journal (P_Diario) casts to the
// permission code it hands to Datos_Generales.Permisos_Comprobar (1 add, 2 modify, 3 delete).
namespace Selsaro_Aplicacion.General
{
    public enum PERMISOS
    {
        ADD = 1,
        MODIFY = 2,
        DELETE = 3
    }
}
