/*
 * Extends the stored Modelo 347 line with joined client, supplier, country and province columns,
 * and derives display text for whichever party the line belongs to.
 */
using System;

namespace AlleMex._0_Modelos
{
    public class INTERNO_CTA_Modelo347Lineas_Modelo : BrireRio.CTA_Modelo347Lineas
    {
        public INTERNO_CTA_Modelo347Lineas_Modelo() { }

        public long? Cliente_Id { get; set; }
        public DateTime? Cliente_FechaBorrado { get; set; }
        public string Cliente_Codigo { get; set; }
        public string Cliente_Descripcion { get; set; }
        /// <summary>
        /// Prefixes "(code) " only when the code is non-empty, without trimming, then appends the
        /// description. A null description formats as nothing, so code "C1" with no description
        /// gives "(C1) ".
        /// </summary>
        public string Cliente
        {
            get
            {
                string Codigo = !String.IsNullOrEmpty(this.Cliente_Codigo) ? "(" + this.Cliente_Codigo + ") " : "";

                return string.Format("{0}{1}", Codigo, this.Cliente_Descripcion);
            }
        }

        public long? Proveedor_Id { get; set; }
        public DateTime? Proveedor_FechaBorrado { get; set; }
        public string Proveedor_Codigo { get; set; }
        public string Proveedor_Descripcion { get; set; }
        public string Proveedor
        {
            get
            {
                string Codigo = !String.IsNullOrEmpty(this.Proveedor_Codigo) ? "(" + this.Proveedor_Codigo + ") " : "";

                return string.Format("{0}{1}", Codigo, this.Proveedor_Descripcion);
            }
        }

        public long? Pais_Id { get; set; }
        public DateTime? Pais_FechaBorrado { get; set; }
        public string Pais_Codigo { get; set; }
        public string Pais_Descripcion { get; set; }

        public long? Provincia_Id { get; set; }
        public DateTime? Provincia_FechaBorrado { get; set; }
        public string Provincia_Codigo { get; set; }
        public string Provincia_Descripcion { get; set; }


        /// <summary>
        /// Uses Cliente when its text is non-empty and otherwise falls back to Proveedor. A line
        /// with any client code or description is therefore shown as the client, even if the
        /// supplier fields are also filled.
        /// </summary>
        public string Entidad
        {
            get
            {
                return !String.IsNullOrEmpty(this.Cliente) ? this.Cliente : this.Proveedor;
            }
        }
    }
}
