namespace AlleMex._1_Datos
{
    /// <summary>
    /// Nombre de la tabla CTA_Conceptos, con el que escriben su SQL las clases de datos que la leen.
    /// </summary>
    internal static class ctCTA_Conceptos
    {
        public const string ctNombreTabla = "CTA_Conceptos";
    }
}
