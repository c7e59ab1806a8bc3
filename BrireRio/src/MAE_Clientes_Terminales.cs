/*
 * Holds one terminal entry for a client: codes and credentials, a tipoTerminal number, an
 * activation time, device details, a duration setting and an optional link to GEN_Terminales. It
 * also owns a set of synchronization entries.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public class MAE_Clientes_Terminales
    {
        /// <summary>
        /// Starts the synchronization set empty, so entries can be added to a new terminal without
        /// a null check.
        /// </summary>
        public MAE_Clientes_Terminales()
        {
            this.MAE_Clientes_Terminales_Sincronizacion = new HashSet<MAE_Clientes_Terminales_Sincronizacion>();
        }
    
        public long id { get; set; }
        public long idCliente { get; set; }
        public string codigoValidacion { get; set; }
        public string codigoUnicoTerminal { get; set; }
        /// <summary>
        /// tipoTerminal is a plain int that defaults to 0. This class gives no meaning to any
        /// value.
        /// </summary>
        public int tipoTerminal { get; set; }
        public string usuario { get; set; }
        public string clave { get; set; }
        /// <summary>
        /// utilizado is a non-nullable bool, so a new terminal reads false until set.
        /// </summary>
        public bool utilizado { get; set; }
        public string patron { get; set; }
        public Nullable<System.DateTime> fechaHoraActivacion { get; set; }
        public string dispositivo_Fabricante { get; set; }
        public string dispositivo_Marca { get; set; }
        public string dispositivo_Modelo { get; set; }
        public string dispositivo_MAC { get; set; }
        public string ip { get; set; }
        /// <summary>
        /// duracion defaults to 0, and duracion_FechaHoraServidor cannot be null, so an unset one
        /// carries DateTime.MinValue. Nothing here relates the two.
        /// </summary>
        public int duracion { get; set; }
        public System.DateTime duracion_FechaHoraServidor { get; set; }
        public string observaciones { get; set; }
        public Nullable<System.DateTime> fechaBorrado { get; set; }
        /// <summary>
        /// idTerminal is optional, and GEN_Terminales is not filled from it by this class.
        /// </summary>
        public Nullable<long> idTerminal { get; set; }
    
        public virtual GEN_Terminales GEN_Terminales { get; set; }
        public virtual ICollection<MAE_Clientes_Terminales_Sincronizacion> MAE_Clientes_Terminales_Sincronizacion { get; set; }
        public virtual MAE_Clientes MAE_Clientes { get; set; }
    }
}
