namespace CalraVo.Datos
{
    /// <summary>
    /// Posición, en g_bol_Hilos_Terminados_Obtener de COM_SolicitudesOfertaCabecera_Datos, del hilo que carga cada relación
    /// de la solicitud de oferta (las posiciones 0 a 5 son las de empresa, delegación, proveedor, moneda, impuestos y
    /// empleado; el total de hilos es 9).
    /// </summary>
    public enum EN_COM_SolicitudesOfertaCabecera_Relaciones
    {
        SolicitudOfertaLineas = 6,
        COM_SolicitudesOfertaCabecera_Anexos = 7,
        COM_SolicitudesOfertaCabecera_Resumen = 8
    }
}
