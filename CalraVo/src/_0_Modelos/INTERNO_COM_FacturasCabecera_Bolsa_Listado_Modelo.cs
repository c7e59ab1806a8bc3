/*
 * Each row holds one purchase invoice, with its amounts, flags and foreign keys, and the code,
 * description and fechaBorrado of each related record, all filled by column name from a SELECT.
 * Its subclass INTERNO_COM_FacturasCabecera_Listado_Modelo adds columns and reads
 * Ejercicios_Empresa to get idEjercicio. The three text properties at the end do not come from the
 * query. They are built on demand by INTERNO_COM_Pagos_Bolsa_Listado_Modelo.Relacionado, so both
 * bag listings format related records the same way.
 */
using System;
using System.Collections.Generic;
using BrireRio;

namespace CalraVo._0_Modelos
{
    /// <summary>
    /// Fila de COM_FacturasCabecera_Bolsa_Listado rellenada por Database.SqlQuery: cada propiedad es una columna
    /// (alias) de la SELECT de su clase de datos, con el tipo de la columna de la tabla.
    /// </summary>
    public partial class INTERNO_COM_FacturasCabecera_Bolsa_Listado_Modelo
    {
        /// <summary>
        /// Every SELECT alias must match one of these property names, because the rows are filled
        /// by column name and an alias with another spelling leaves the property unfilled.
        /// </summary>
        public long id { get; set; }
        public string numeroFactura { get; set; }
        public DateTime fecha { get; set; }
        public DateTime fechaIntroduccion { get; set; }
        public string estado { get; set; }
        public decimal total_sinRetencion { get; set; }
        public decimal total { get; set; }
        public bool? autoliquidacion { get; set; }
        public string descripcion { get; set; }
        public decimal? descuentoProntoPago { get; set; }
        public decimal? total_descuentoProntoPago { get; set; }
        public decimal? descuentoFinalFactura { get; set; }
        public decimal? total_descuentoFinalFactura { get; set; }
        public bool? noDeclararEnInformativas { get; set; }
        public bool? facturaArrendamiento { get; set; }
        public bool? facturaAduana { get; set; }
        public bool? bienesInversion { get; set; }
        public bool? gasto { get; set; }
        public bool? criterioCaja { get; set; }
        public decimal? total_retencion { get; set; }
        public decimal? total_retencion_Base { get; set; }
        public string numeroFacturaProveedor { get; set; }
        public decimal? total_bruto { get; set; }
        public decimal? total_baseImponible { get; set; }
        public decimal? total_impuesto { get; set; }
        public decimal? total_recargo { get; set; }
        /// <summary>
        /// These ids are non-nullable longs, so the query must return a value for each of them on
        /// every row; a NULL in one of these columns makes the row fail to load.
        /// </summary>
        public long idEmpresa { get; set; }
        public long idDelegacion { get; set; }
        public long idProveedor { get; set; }
        public long idFormaPago { get; set; }
        public long idImpuestoCabecera { get; set; }
        public long idEmpleado { get; set; }
        /// <summary>
        /// These relations are optional, so their ids are nullable and a NULL simply leaves the
        /// property null.
        /// </summary>
        public long? idClaveAnalitica { get; set; }
        public long? idPredefinidoCabecera { get; set; }
        public long? idPredefinidoCabecera_Abono { get; set; }
        public long? idExpediente { get; set; }
        public long? idContrato { get; set; }
        public long? idConcepto { get; set; }
        public long? idRetencionTipo { get; set; }
        public string Proveedor_Codigo { get; set; }
        public string Proveedor_RazonSocial { get; set; }
        public string Proveedor_NombreComercial { get; set; }
        public string Delegacion_Codigo { get; set; }
        public string Delegacion_Descripcion { get; set; }
        public DateTime? Delegacion_FechaBorrado { get; set; }
        public string RetencionTipo_Codigo { get; set; }
        public string RetencionTipo_Descripcion { get; set; }
        public DateTime? RetencionTipo_FechaBorrado { get; set; }
        public string Empresa_Codigo { get; set; }
        public string Empresa_Descripcion { get; set; }
        public DateTime? Empresa_FechaBorrado { get; set; }
        public string ImpuestoCabecera_Codigo { get; set; }
        public string ImpuestoCabecera_Descripcion { get; set; }
        public DateTime? ImpuestoCabecera_FechaBorrado { get; set; }
        public string Empleado_Codigo { get; set; }
        public string Empleado_Nombre { get; set; }
        public DateTime? Empleado_FechaBorrado { get; set; }
        public string FormaPago_Codigo { get; set; }
        public string FormaPago_Nombre { get; set; }
        public DateTime? FormaPago_FechaBorrado { get; set; }
        public string PredefinidoCabeceraFactura_Codigo { get; set; }
        public string PredefinidoCabeceraFactura_Descripcion { get; set; }
        public DateTime? PredefinidoCabeceraFactura_FechaBorrado { get; set; }
        public string PredefinidoCabeceraAbono_Codigo { get; set; }
        public string PredefinidoCabeceraAbono_Descripcion { get; set; }
        public DateTime? PredefinidoCabeceraAbono_FechaBorrado { get; set; }
        public string ClaveAnalitica_Codigo { get; set; }
        public string ClaveAnalitica_Descripcion { get; set; }
        public DateTime? ClaveAnalitica_FechaBorrado { get; set; }
        /// <summary>
        /// The expediente code is numeric while the other codes are strings; Relacionado takes an
        /// object, so both kinds format the same way.
        /// </summary>
        public long? Expediente_Codigo { get; set; }
        public string Expediente_Descripcion { get; set; }
        public DateTime? Expediente_FechaBorrado { get; set; }
        public string Contrato_Codigo { get; set; }
        public string Contrato_Descripcion { get; set; }
        public DateTime? Contrato_FechaBorrado { get; set; }
        public string Concepto_Codigo { get; set; }
        public string Concepto_Descripcion { get; set; }
        public DateTime? Concepto_FechaBorrado { get; set; }
        /// <summary>
        /// This is not a query column, so it stays null unless code assigns it after the query. The
        /// subclass's idEjercicio turns that null into -1.
        /// </summary>
        public GEN_EjerciciosActivos_Empresa Ejercicios_Empresa { get; set; }

        #region Textos de las columnas de la bolsa
        // Las columnas de ABS_Listado_COM_FacturasCabecera_AUX_Bolsa leen estos nombres: "(código) descripción" de cada relación.
        public string Delegacion { get { return INTERNO_COM_Pagos_Bolsa_Listado_Modelo.Relacionado(Delegacion_Codigo, Delegacion_Descripcion); } }
        /// <summary>
        /// The text is built from code and name, for example "(01) Contado". An empty code, or one
        /// equal to -1, leaves only the name, and a null name leaves only "(01) ".
        /// </summary>
        public string FormaPago { get { return INTERNO_COM_Pagos_Bolsa_Listado_Modelo.Relacionado(FormaPago_Codigo, FormaPago_Nombre); } }
        /// <summary>
        /// Built the same way from the company code and description; only a non-empty code other
        /// than -1 adds the parenthesised part.
        /// </summary>
        public string Empresa { get { return INTERNO_COM_Pagos_Bolsa_Listado_Modelo.Relacionado(Empresa_Codigo, Empresa_Descripcion); } }
        #endregion
    }
}
