/*
 * Records one piece of work done on a MYT_Partes object: text, a timestamp, an optional duration,
 * a guid, GPS data, optional technician, installation and state links, and a set of signatures.
 * The constructor only creates the empty signature set.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MYT_Partes_TrabajosRealizados
    {
        public MYT_Partes_TrabajosRealizados()
        {
            // Starting empty lets signatures be added without a null check. Nothing here sets a
            // signature's MYT_Partes_TrabajosRealizados reference when it is added.
            this.MYT_Partes_TrabajosRealizados_Firmas = new HashSet<MYT_Partes_TrabajosRealizados_Firmas>();
        }
    
        public long id { get; set; }
        public long idParte { get; set; }
        public Nullable<long> idTerminal { get; set; }
        public System.DateTime fechaHora { get; set; }
        public string trabajoRealizado { get; set; }
        /// <summary>
        /// Nullable long, so a missing duration stays null rather than reading as zero seconds.
        /// </summary>
        public Nullable<long> duracionSegundos { get; set; }
        public string guid { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        /// <summary>
        /// Latitude and longitude are strings. Any parsing into numbers, including the choice of
        /// decimal separator, is left to the code that reads them.
        /// </summary>
        public string gps_posicionLatitud { get; set; }
        public string gps_posicionLongitud { get; set; }
        public Nullable<int> gps_zoom { get; set; }
        public Nullable<int> gps_tipoProveedor { get; set; }
        public Nullable<long> idTecnico { get; set; }
        public Nullable<long> idInstalacionCabecera { get; set; }
        public Nullable<long> idInstalacionLinea { get; set; }
        public Nullable<long> idParteEstado { get; set; }
    
        public virtual MYT_InstalacionesCabecera MYT_InstalacionesCabecera { get; set; }
        public virtual MYT_InstalacionesLineas MYT_InstalacionesLineas { get; set; }
        public virtual MYT_PartesEstados MYT_PartesEstados { get; set; }
        public virtual MYT_Tecnicos MYT_Tecnicos { get; set; }
        public virtual ICollection<MYT_Partes_TrabajosRealizados_Firmas> MYT_Partes_TrabajosRealizados_Firmas { get; set; }
        public virtual GEN_Terminales GEN_Terminales { get; set; }
        public virtual MYT_Partes MYT_Partes { get; set; }
    }
}
