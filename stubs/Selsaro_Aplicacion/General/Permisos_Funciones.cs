// Stand-in for the host's Selsaro_Aplicacion.General.Permisos_Funciones and E_Permisos: the permission kinds a screen checks by function.
namespace Selsaro_Aplicacion.General
{
    public enum Permisos_Funciones
    {
        Modificar = 2
    }

    public enum E_Permisos
    {
        ACTUALIZAR = 2
    }
}
