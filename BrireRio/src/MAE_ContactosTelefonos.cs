/*
 * Holds one phone number for a contact. idTelefonoTipo is a required long, so an unset type reads
 * as 0.
 */
namespace BrireRio
{
    public class MAE_ContactosTelefonos
    {
        public long id { get; set; }
        public long idContacto { get; set; }
        public string telefono { get; set; }
        public long idTelefonoTipo { get; set; }
    
        public virtual MAE_TelefonosTipos MAE_TelefonosTipos { get; set; }
        public virtual MAE_Contactos MAE_Contactos { get; set; }
    }
}
