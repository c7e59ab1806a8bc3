namespace BrireRio.Script_Actualizacion
{
    /// <summary>
    /// Kinds of update script, the values that G_INT_TIPO holds (0 = database script).
    /// </summary>
    public class ScriptAplicar
    {
        public enum TipoScript
        {
            Tipo_Cliente = 0
        }
    }
}
