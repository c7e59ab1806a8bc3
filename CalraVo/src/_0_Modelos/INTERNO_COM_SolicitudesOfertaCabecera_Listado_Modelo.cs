/*
 * Holds one row of the COM_SolicitudesOfertaCabecera listing. It is filled by the raw SQL query in
 * COM_SolicitudesOfertaCabecera_Datos, which maps result columns to these properties by alias
 * name. The row carries the header's own columns and totals, foreign-key ids, and display columns
 * for each related table. After the query, the data layer attaches the row's annex records and the
 * active exercise whose season dates contain the row's date.
 */
using BrireRio;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Windows.Forms;

namespace CalraVo._0_Modelos
{
    /// <summary>
    /// Each property name must match a column alias in the listing query, because the SqlQuery
    /// mapping pairs them by name; renaming one here without the query leaves it unfilled.
    /// </summary>
    public class INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo
    {
        /*-----------------------------------------
         * Generados automaticamente desde las bases de datos
         * -------------------------------------------*/
        public long id { get; set; }
        public string numeroDocumento { get; set; }
        public string descripcion { get; set; }
        public DateTime fecha { get; set; }
        public int estado { get; set; }
        public int situacion { get; set; }
        public decimal descuentoProntoPago { get; set; }
        public decimal descuentoFinalFactura { get; set; }
        public decimal recargo { get; set; }
        public decimal total { get; set; }
        public decimal total_baseImponible { get; set; }
        public decimal total_bruto { get; set; }
        public decimal total_descuentoFinalFactura { get; set; }
        public decimal total_descuentoProntoPago { get; set; }
        public decimal total_impuesto { get; set; }
        public decimal total_recargo { get; set; }
        /// <summary>
        /// True when the current user has a matching COM_SolicitudesOfertaCabecera_Bolsa row for
        /// this header, false otherwise; it is computed in the query, not read from a column.
        /// </summary>
        public bool Bolsa { get; set; }
        public long idEmpresa { get; set; }
        public long idDelegacion { get; set; }
        public long idProveedor { get; set; }
        public long idMoneda { get; set; }
        public long idImpuestoCabecera { get; set; }
        public long idEmpleado { get; set; }
        public long idPedidoCompraCabecera { get; set; }

        /// <summary>
        /// The related-table fields below hold real values only when their group was requested in
        /// the listing's field list; otherwise the query returns '' for text and NULL for dates,
        /// which is why the date properties are nullable.
        /// </summary>
        public string Empresa_Codigo { get; set; }
        public string Empresa_Descripcion { get; set; }
        public DateTime? Empresa_FechaBorrado { get; set; }

        public string Delegacion_Codigo { get; set; }
        public string Delegacion_Descripcion { get; set; }
        public DateTime? Delegacion_FechaBorrado { get; set; }

        public string Proveedor_Codigo { get; set; }
        public string Proveedor_RazonSocial { get; set; }
        public string Proveedor_NombreComercial { get; set; }
        /// <summary>
        /// Read-only, built on each read by joining code, legal name and trade name with " - ";
        /// e.g. codes "P01", "Acme SL", "Acme" give "P01 - Acme SL - Acme", and unrequested parts
        /// show as empty segments.
        /// </summary>
        public string Proveedor_CadenaParaBusqueda
        { get { return Proveedor_Codigo + " - " + Proveedor_RazonSocial + " - " + Proveedor_NombreComercial; } }

        public string Moneda_Codigo { get; set; }
        public string Moneda_Descripcion { get; set; }
        public DateTime? Moneda_FechaBorrado { get; set; }

        public string ImpuestoCabecera_Codigo { get; set; }
        public string ImpuestoCabecera_Descripcion { get; set; }
        public DateTime? ImpuestoCabecera_FechaBorrado { get; set; }

        public string Empleado_Codigo { get; set; }
        public string Empleado_Nombre { get; set; }
        public DateTime? Empleado_FechaBorrado { get; set; }

        /// <summary>
        /// A long, not a string: the query returns the purchase order's numeroDocumento here, or
        /// convert(bigint,0) when the group is not requested, so 0 means not loaded.
        /// </summary>
        public long PedidoCompraCabecera_Codigo { get; set; }
        public string PedidoCompraCabecera_Delegacion { get; set; }
        public DateTime? PedidoCompraCabecera_Fecha { get; set; }
        public DateTime? PedidoCompraCabecera_FechaBorrado { get; set; }
        
        /*-----------------------------------------
         * Generados como virtuales porque se usan para cargar y guardar los dataGrid
         * -------------------------------------------*/
        public ICollection<COM_SolicitudesOfertaCabecera_Anexos> COM_SolicitudesOfertaCabecera_Anexos { get; set; }
        /*-----------------------------------------
         * Desde aqui solo campos de busqueda
         * -------------------------------------------*/
        public GEN_EjerciciosActivos_Empresa Ejercicios_Empresa { get; set; }
    }
}
