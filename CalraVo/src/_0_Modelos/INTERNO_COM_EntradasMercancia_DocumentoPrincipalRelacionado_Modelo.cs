/*
 * Holds one goods-receipt line together with its header and branch data, as a flat row for a
 * receipt whose invoice already exists. All members are plain settable values except
 * EntradaMercanciaLinea_Articulo, which joins the item code and description into one caption when
 * read.
 */
using System;

namespace CalraVo._0_Modelos
{
    /// <summary>
    /// Contiene las Entradas de mercancia donde se ha creado una factura
    /// </summary>
    public class INTERNO_COM_EntradasMercancia_DocumentoPrincipalRelacionado_Modelo
    {
        // -----------------
        public long EntradaMercanciaCabecera_Id { get; set; }

        public DateTime EntradaMercanciaCabecera_Fecha { get; set; }

        public long EntradaMercanciaCabecera_IdEmpresa { get; set; }

        public long EntradaMercanciaCabecera_NumeroDocumento { get; set; }

        public string EntradaMercanciaCabecera_Descripcion { get; set; }

        /// <summary>
        /// Null means the header carries no deletion date; the branch has its own deletion date
        /// below.
        /// </summary>
        public System.Nullable<System.DateTime> EntradaMercanciaCabecera_FechaBorrado { get; set; }

        public System.Nullable<long> EntradaMercanciaCabecera_Delegacion_Id { get; set; }

        public string EntradaMercanciaCabecera_Delegacion_Codigo { get; set; }

        public string EntradaMercanciaCabecera_Delegacion_Descripcion { get; set; }

        public System.Nullable<System.DateTime> EntradaMercanciaCabecera_Delegacion_FechaBorrado { get; set; }

        public long EntradaMercanciaLinea_Id { get; set; }

        public int EntradaMercanciaLinea_NumeroLinea { get; set; }

        public string EntradaMercanciaLinea_Articulo_Codigo { get; set; }

        public string EntradaMercanciaLinea_Articulo_Descripcion { get; set; }

        /// <summary>
        /// Builds "(code) description" from the two item fields, e.g. code "A1" and description
        /// "Tornillo" give "(A1) Tornillo". A null or blank part is skipped, so code alone gives
        /// "(A1) " with its trailing space and neither gives "". Non-blank parts are used
        /// untrimmed.
        /// </summary>
        public string EntradaMercanciaLinea_Articulo
        {
            get
            {
                string resultado = "";

                if (EntradaMercanciaLinea_Articulo_Codigo != null && EntradaMercanciaLinea_Articulo_Codigo.Trim().Length > 0)
                    resultado = "(" + EntradaMercanciaLinea_Articulo_Codigo + ") ";

                if (EntradaMercanciaLinea_Articulo_Descripcion != null && EntradaMercanciaLinea_Articulo_Descripcion.Trim().Length > 0)
                    resultado += EntradaMercanciaLinea_Articulo_Descripcion;

                return resultado;
            }
        }
        // -----------------
    }
}
