/*
 * Holds one email address for a contact, by idContacto.
 */
namespace BrireRio
{
    public class MAE_ContactosEmails
    {
        public long id { get; set; }
        public long idContacto { get; set; }
        public string email { get; set; }
    
        public virtual MAE_Contactos MAE_Contactos { get; set; }
    }
}
