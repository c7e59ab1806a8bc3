// Stand-in for the host library Selsaro_Aplicacion: INTERNO_Permisos_Modelo, one permission of an option
// (the rows of PRV_Opcion_Objeto_Permiso with their PRV_Permisos and, where the permission is tied to a
// control, the PRV_Objetos name) as the sign-in service hands it to a screen.
namespace Selsaro_Aplicacion.General
{
    public partial class INTERNO_Permisos_Modelo
    {
        public long id { get; set; }
        public string opcion { get; set; }
        public string opcionPadre { get; set; }
        public int idPermiso { get; set; }
        public string permiso { get; set; }
        public long? idObjeto { get; set; }
        public string objeto { get; set; }
        public bool conPermiso { get; set; }
    }
}
