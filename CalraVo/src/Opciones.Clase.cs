namespace CalraVo
{
    // CLASE: Opciones
    public partial class Opciones
    {
    }
}
