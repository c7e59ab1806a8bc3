
/*
 * Carries a remittance header together with its line and accumulated-line listing models, kept in
 * two public lists that start null.
 */
namespace CalraVo._0_Modelos
{
    public class INTERNO_COM_RemesasCabecera_Modelo : BrireRio.COM_RemesasCabecera
    {
        public INTERNO_COM_RemesasCabecera_Modelo() { }

        public System.Collections.Generic.List<INTERNO_COM_RemesasLinea_Listado_Modelo> RemesaLineas { get; set; }

        public System.Collections.Generic.List<INTERNO_COM_RemesasAcumulados_Listado_Modelo> RemesaAcumulados { get; set; }
    }
}
