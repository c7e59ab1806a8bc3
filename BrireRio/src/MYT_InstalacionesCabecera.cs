/*
 * Holds the header of one installation: code, description, customer, state, optional administrator
 * and installer company, date, GPS settings and notes. It gathers the installation lines, part
 * notes, work done, parts, addresses and contacts tied to it. Each collection starts as an empty
 * set in the constructor, while each single reference stays null until it is set. Required ids sit
 * beside nullable ones, so only the customer and state must always be given.
 */
namespace BrireRio
{
    using System;
    using System.Collections.Generic;
    
    public partial class MYT_InstalacionesCabecera
    {
        /// <summary>
        /// Starts the six collections as empty sets.
        /// </summary>
        public MYT_InstalacionesCabecera()
        {
            this.MYT_InstalacionesLineas = new HashSet<MYT_InstalacionesLineas>();
            this.MYT_Partes_Notas = new HashSet<MYT_Partes_Notas>();
            this.MYT_Partes_TrabajosRealizados = new HashSet<MYT_Partes_TrabajosRealizados>();
            this.MYT_Partes = new HashSet<MYT_Partes>();
            this.GEN_Direcciones = new HashSet<GEN_Direcciones>();
            this.MAE_Contactos = new HashSet<MAE_Contactos>();
        }
    
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// Required customer and state ids, matching the MAE_Clientes and MYT_InstalacionesEstados
        /// references.
        /// </summary>
        public long idCliente { get; set; }
        public long idInstalacionEstado { get; set; }
        /// <summary>
        /// Administrator and installer company are optional; null means none is linked.
        /// </summary>
        public Nullable<long> idAdministrador { get; set; }
        public Nullable<long> idEmpresaInstaladora { get; set; }
        public string observaciones { get; set; }
        /// <summary>
        /// Non-nullable date, so it holds DateTime.MinValue until it is assigned.
        /// </summary>
        public System.DateTime fecha { get; set; }
        /// <summary>
        /// Coordinates are stored as strings, while zoom and provider type are nullable ints.
        /// </summary>
        public string gps_posicionLatitud { get; set; }
        public string gps_posicionLongitud { get; set; }
        public Nullable<int> gps_zoom { get; set; }
        public Nullable<int> gps_tipoProveedor { get; set; }
        /// <summary>
        /// Null while the installation has no deletion time.
        /// </summary>
        public Nullable<System.DateTime> fechaBorrado { get; set; }
    
        public virtual MYT_EmpresasInstaladoras MYT_EmpresasInstaladoras { get; set; }
        public virtual MYT_InstalacionesEstados MYT_InstalacionesEstados { get; set; }
        public virtual ICollection<MYT_InstalacionesLineas> MYT_InstalacionesLineas { get; set; }
        public virtual MYT_Administradores MYT_Administradores { get; set; }
        public virtual ICollection<MYT_Partes_Notas> MYT_Partes_Notas { get; set; }
        public virtual ICollection<MYT_Partes_TrabajosRealizados> MYT_Partes_TrabajosRealizados { get; set; }
        public virtual ICollection<MYT_Partes> MYT_Partes { get; set; }
        public virtual ICollection<GEN_Direcciones> GEN_Direcciones { get; set; }
        public virtual ICollection<MAE_Contactos> MAE_Contactos { get; set; }
        /// <summary>
        /// Customer reference paired with the required idCliente.
        /// </summary>
        public virtual MAE_Clientes MAE_Clientes { get; set; }
    }
}
