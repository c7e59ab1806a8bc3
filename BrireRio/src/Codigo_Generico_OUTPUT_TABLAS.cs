/*
 * Defines plain data classes under the HRM, INF and INV prefixes; each is only auto-properties,
 * with no methods or validation. Related records appear twice: as a scalar id property and as a
 * virtual reference or collection of the related class. Header classes hold collections of their
 * line classes, and line classes point back by both an id and a reference. Nothing here keeps an
 * id and its reference in step, so code that builds or edits a graph must set both consistently.
 * Constructors only create empty HashSet collections, so a new object can be added to without null
 * checks.
 */
using System;
using System.Collections.Generic;
namespace BrireRio
{
    /// <summary>
    /// Header for a set of HRM_AlbaranPerfil_Lineas, and the target of HRM_Configuracion and
    /// VTA_AlbaranesCabecera_Anexos_1 references through its three collections.
    /// </summary>
    public class HRM_AlbaranPerfil_Cabecera
    {
        /// <summary>
        /// Each collection starts as an empty HashSet. These classes do not override Equals or
        /// GetHashCode, so a set uses reference equality: adding the same instance twice keeps one
        /// entry, but two separate objects with the same id are both kept.
        /// </summary>
        public HRM_AlbaranPerfil_Cabecera()
        {
            this.HRM_Configuracion = new HashSet<HRM_Configuracion>();
            this.HRM_AlbaranPerfil_Lineas = new HashSet<HRM_AlbaranPerfil_Lineas>();
            this.VTA_AlbaranesCabecera_Anexos_1 = new HashSet<VTA_AlbaranesCabecera_Anexos_1>();
        }
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// Null until assigned. Nothing in these classes reads or filters on it, so any meaning
        /// given to a set date lives in the calling code.
        /// </summary>
        public Nullable<DateTime> fechaBorrado { get; set; }

        public virtual ICollection<HRM_Configuracion> HRM_Configuracion { get; set; }
        public virtual ICollection<HRM_AlbaranPerfil_Lineas> HRM_AlbaranPerfil_Lineas { get; set; }
        public virtual ICollection<VTA_AlbaranesCabecera_Anexos_1> VTA_AlbaranesCabecera_Anexos_1 { get; set; }
    }
    public class HRM_AlbaranPerfil_Lineas
    {
        public long id { get; set; }
        /// <summary>
        /// Both article ids are nullable and independent. The class allows one, both or neither to
        /// be set, so readers must check each one.
        /// </summary>
        public Nullable<long> idArticulo { get; set; }
        public Nullable<long> idArticuloComodin { get; set; }
        public string descripcionArticuloComodin { get; set; }
        /// <summary>
        /// A non-nullable long, so a line created without a header id holds 0 rather than null.
        /// </summary>
        public long idAlbaranPerfilCabecera { get; set; }
        public string tipo { get; set; }
        /// <summary>
        /// A plain int with default 0. The class does not enforce uniqueness or any ordering among
        /// lines of the same header.
        /// </summary>
        public int orden { get; set; }
        public Nullable<DateTime> fechaBorrado { get; set; }
        /// <summary>
        /// Nullable bool with three states. Null is distinct from false, so consumers must decide
        /// explicitly how a missing value is treated.
        /// </summary>
        public Nullable<bool> noMostrarSiCero { get; set; }

        public virtual HRM_AlbaranPerfil_Cabecera HRM_AlbaranPerfil_Cabecera { get; set; }
        /// <summary>
        /// The two article references pair with idArticulo and idArticuloComodin; setting one side
        /// does not update the other.
        /// </summary>
        public virtual MAE_Articulos MAE_Articulos { get; set; }
        public virtual MAE_ArticulosComodin MAE_ArticulosComodin { get; set; }
    }
    /// <summary>
    /// The header id is nullable, so a configuration may reference no profile at all, and the
    /// reference below is then expected to be null.
    /// </summary>
    public class HRM_Configuracion
    {
        public long id { get; set; }
        public Nullable<long> idAlbaranPerfilCabecera { get; set; }

        public virtual HRM_AlbaranPerfil_Cabecera HRM_AlbaranPerfil_Cabecera { get; set; }
    }
    /// <summary>
    /// Has no collections, so it needs no constructor. Its client id is nullable, and fecha stays
    /// null until set.
    /// </summary>
    public class HRM_Contratos
    {
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public Nullable<long> idCliente { get; set; }
        public Nullable<DateTime> fecha { get; set; }
        public Nullable<DateTime> fechaBorrado { get; set; }
        public virtual MAE_Clientes MAE_Clientes { get; set; }
    }
    /// <summary>
    /// One price entry per row, with its date.
    /// </summary>
    public class HRM_PreciosCombustible_Historico
    {
        public long id { get; set; }
        /// <summary>
        /// A non-nullable decimal that defaults to 0, so an unset price cannot be told apart from a
        /// real zero.
        /// </summary>
        public decimal precio { get; set; }
        /// <summary>
        /// A non-nullable DateTime that defaults to DateTime.MinValue when not assigned.
        /// </summary>
        public DateTime fecha { get; set; }
        public Nullable<DateTime> fechaBorrado { get; set; }
        /// <summary>
        /// Nullable, so a price row may exist without a link to ERP_ValoresGenerales.
        /// </summary>
        public Nullable<long> idValoresGenerales { get; set; }

        public virtual ERP_ValoresGenerales ERP_ValoresGenerales { get; set; }
    }
    /// <summary>
    /// Both the client id and the transport-type id are required longs. The two insurance amounts
    /// are optional.
    /// </summary>
    public class HRM_PrecioSeguro
    {
        public long id { get; set; }
        public long idCliente { get; set; }
        public long idTipoTransporte { get; set; }
        /// <summary>
        /// Both insurance values are nullable decimals. Any arithmetic on them must handle null,
        /// because lifted decimal operators yield null when either operand is null.
        /// </summary>
        public Nullable<decimal> seguro_Porcentaje { get; set; }
        public Nullable<decimal> seguro_minimo { get; set; }
        public Nullable<DateTime> fechaBorrado { get; set; }

        public virtual MAE_Clientes MAE_Clientes { get; set; }
        public virtual MAE_TiposTransportes MAE_TiposTransportes { get; set; }
    }
    /// <summary>
    /// Owns its HRM_TarifasLineas and is referenced from the client and agency link collections,
    /// all three created empty by the constructor.
    /// </summary>
    public class HRM_TarifasCabecera
    {
        public HRM_TarifasCabecera()
        {
            this.MAE_Clientes_TarifasCabecera = new HashSet<MAE_Clientes_TarifasCabecera>();
            this.HRM_Agencias_TarifasCabecera = new HashSet<HRM_Agencias_TarifasCabecera>();
            this.HRM_TarifasLineas = new HashSet<HRM_TarifasLineas>();
        }
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// A required transport-type id, kept alongside the MAE_TiposTransportes reference below.
        /// </summary>
        public long idTipoTransporte { get; set; }
        public Nullable<DateTime> fechaBorrado { get; set; }
        /// <summary>
        /// A nullable decimal. Null means no amount was stored, which differs from 0.
        /// </summary>
        public Nullable<decimal> importeAmericano { get; set; }

        public virtual MAE_TiposTransportes MAE_TiposTransportes { get; set; }
        public virtual ICollection<MAE_Clientes_TarifasCabecera> MAE_Clientes_TarifasCabecera { get; set; }
        public virtual ICollection<HRM_Agencias_TarifasCabecera> HRM_Agencias_TarifasCabecera { get; set; }
        public virtual ICollection<HRM_TarifasLineas> HRM_TarifasLineas { get; set; }
    }
    /// <summary>
    /// A tariff line belongs to one tariff header, one zone header and one soporte, each through a
    /// required id.
    /// </summary>
    public class HRM_TarifasLineas
    {
        /// <summary>
        /// Builds four separate sets, two for each anexo type. Each numbered collection is its own
        /// instance, so adding an item to one does not put it in the other.
        /// </summary>
        public HRM_TarifasLineas()
        {
            this.VTA_AlbaranesCabecera_Anexos_2 = new HashSet<VTA_AlbaranesCabecera_Anexos_2>();
            this.VTA_AlbaranesCabecera_Anexos_21 = new HashSet<VTA_AlbaranesCabecera_Anexos_2>();
            this.VTA_AlbaranesCabecera_Anexos_1 = new HashSet<VTA_AlbaranesCabecera_Anexos_1>();
            this.VTA_AlbaranesCabecera_Anexos_11 = new HashSet<VTA_AlbaranesCabecera_Anexos_1>();
        }
        public long id { get; set; }
        public long idTarifaCabecera { get; set; }
        public long idZonaCabecera { get; set; }
        public long idSoporte { get; set; }
        /// <summary>
        /// Quantity and amount are both nullable, so a line may carry either, both or neither.
        /// </summary>
        public Nullable<decimal> cantidad { get; set; }
        public Nullable<decimal> importe { get; set; }
        public Nullable<DateTime> fechaBorrado { get; set; }
        /// <summary>
        /// The neto flag is a nullable bool, so null stays distinct from false.
        /// </summary>
        public Nullable<bool> neto { get; set; }
        public Nullable<decimal> costePremium { get; set; }
        /// <summary>
        /// Held as a nullable long rather than a bool, so any integer, or none, can be stored.
        /// </summary>
        public Nullable<long> esPremium { get; set; }

        public virtual HRM_TarifasCabecera HRM_TarifasCabecera { get; set; }
        public virtual HRM_ZonasCabecera HRM_ZonasCabecera { get; set; }
        public virtual SGA_Soportes SGA_Soportes { get; set; }
        /// <summary>
        /// Two collections share one element type; the property name is the only thing that
        /// separates them.
        /// </summary>
        public virtual ICollection<VTA_AlbaranesCabecera_Anexos_2> VTA_AlbaranesCabecera_Anexos_2 { get; set; }
        public virtual ICollection<VTA_AlbaranesCabecera_Anexos_2> VTA_AlbaranesCabecera_Anexos_21 { get; set; }
        public virtual ICollection<VTA_AlbaranesCabecera_Anexos_1> VTA_AlbaranesCabecera_Anexos_1 { get; set; }
        public virtual ICollection<VTA_AlbaranesCabecera_Anexos_1> VTA_AlbaranesCabecera_Anexos_11 { get; set; }
    }
    /// <summary>
    /// A zone header is tied to one country through a required idPais. It collects its zone lines
    /// and also the tariff lines that use the zone, so a tariff line appears under both its tariff
    /// header and its zone header.
    /// </summary>
    public class HRM_ZonasCabecera
    {
        public HRM_ZonasCabecera()
        {
            this.HRM_ZonasLineas = new HashSet<HRM_ZonasLineas>();
            this.HRM_TarifasLineas = new HashSet<HRM_TarifasLineas>();
        }
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public long idPais { get; set; }
        public Nullable<DateTime> fechaBorrado { get; set; }

        public virtual GEN_Paises GEN_Paises { get; set; }
        public virtual ICollection<HRM_ZonasLineas> HRM_ZonasLineas { get; set; }
        public virtual ICollection<HRM_TarifasLineas> HRM_TarifasLineas { get; set; }
    }
    /// <summary>
    /// Each line stores a start and an end pair, each made of a condition string and a postal-code
    /// string, under one zone header.
    /// </summary>
    public class HRM_ZonasLineas
    {
        public long id { get; set; }
        public long idZonaCabecera { get; set; }
        public string inicio_Condicion { get; set; }
        /// <summary>
        /// Postal codes are kept as strings, so the class itself applies no numeric range or
        /// format. Any comparison of start and end is left to the code that reads them.
        /// </summary>
        public string inicio_CodigoPostal { get; set; }
        public string fin_Condicion { get; set; }
        public string fin_CodigoPostal { get; set; }
        public Nullable<DateTime> fechaBorrado { get; set; }

        public virtual HRM_ZonasCabecera HRM_ZonasCabecera { get; set; }
    }
    /// <summary>
    /// Ties report settings to one GEN_EjerciciosActivos_Empresa through a required idEjercicio.
    /// </summary>
    public class INF_ConfiguracionGestionGastos_CTG
    {
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public long idEjercicio { get; set; }
        /// <summary>
        /// Images are raw byte arrays. The setter stores the array reference it is given, so later
        /// changes to that array are seen through this property.
        /// </summary>
        public byte[] imagen_Logo_SuperiorIzquierda { get; set; }
        public byte[] imagen_Logo_SuperiorDerecha { get; set; }
        public byte[] imagen_Logo_InferiorDerecha { get; set; }
        /// <summary>
        /// Free text, null unless set.
        /// </summary>
        public string textoInferior_OrdenComisionServicio { get; set; }

        public virtual GEN_EjerciciosActivos_Empresa GEN_EjerciciosActivos_Empresa { get; set; }
    }
    /// <summary>
    /// Holds per-ejercicio text blocks, names, signature images and logos. All are independent
    /// nullable strings or byte arrays with no cross-field rules.
    /// </summary>
    public class INF_ConfiguracionVencimientos_Socios
    {
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public long idEjercicio { get; set; }
        public byte[] imagen_Logo_Carta_SuperiorIzquierda { get; set; }
        public byte[] imagen_Logo_Carta_SuperiorDerecha { get; set; }
        public byte[] imagen_Logo_Carta_Inferior { get; set; }
        /// <summary>
        /// The spelling presindente is part of the property name, and any mapping that uses this
        /// property has to match it exactly.
        /// </summary>
        public string presindente_Nombre { get; set; }
        public string presindente_Cargo { get; set; }
        /// <summary>
        /// Signature images are byte arrays, shared by reference the same way as the logo images.
        /// </summary>
        public byte[] presindente_Firma { get; set; }
        public string responsable_Nombre { get; set; }
        public string responsable_Cargo { get; set; }
        public byte[] responsable_Firma { get; set; }
        public string empresa_Titulo { get; set; }
        public string vencimiento_Contraportada_ColumnaIzquierda_Permanencia { get; set; }
        public string vencimiento_Contraportada_ColumnaDerecha_Permanencia { get; set; }
        public string cartaInicial_Texto { get; set; }
        public string cartaInformacionCargoCuenta { get; set; }
        public string cartaNotificacionTasaAnual { get; set; }
        public string cartaBajaDomiciliados { get; set; }
        public string cartaBajaNoDomiciliados { get; set; }
        /// <summary>
        /// Sits among the text fields but is the only date here, and it is nullable.
        /// </summary>
        public Nullable<DateTime> fechaBorrado { get; set; }
        public string vencimiento_Contraportada_ColumnaIzquierda_AltaBaja { get; set; }
        public string vencimiento_Contraportada_ColumnaDerecha_AltaBaja { get; set; }
        public string providenciaApremioAEAT { get; set; }
        public string providenciaApremioAEAT_Contraportada { get; set; }
        public string texto_Carta_Inferior { get; set; }
        public string vencimiento_Contraportada_ColumnaIzquierda_Sancion { get; set; }
        public string vencimiento_Contraportada_ColumnaDerecha_Sancion { get; set; }
        public byte[] imagen_Logo_Reverso_Superior { get; set; }

        public virtual GEN_EjerciciosActivos_Empresa GEN_EjerciciosActivos_Empresa { get; set; }
    }
    /// <summary>
    /// A printer record whose link rows to report types sit in INF_Impresoras_InformesTipos.
    /// </summary>
    public class INF_Impresoras
    {
        public INF_Impresoras()
        {
            // Starts with no link rows. The same link object may also appear in the matching
            // INF_InformesTipos collection, so both sides must be updated together.
            this.INF_Impresoras_InformesTipos = new HashSet<INF_Impresoras_InformesTipos>();
        }
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public Nullable<DateTime> fechaBorrado { get; set; }

        public virtual ICollection<INF_Impresoras_InformesTipos> INF_Impresoras_InformesTipos { get; set; }
    }
    /// <summary>
    /// Link between one printer and one report type. It has no id of its own and carries both ids
    /// plus a reference to each end, with optional observaciones.
    /// </summary>
    public class INF_Impresoras_InformesTipos
    {
        public long idImpresora { get; set; }
        public long idInformeTipo { get; set; }
        public string observaciones { get; set; }

        public virtual INF_Impresoras INF_Impresoras { get; set; }
        public virtual INF_InformesTipos INF_InformesTipos { get; set; }
    }
    /// <summary>
    /// The report-type side of the printer link, shaped like INF_Impresoras.
    /// </summary>
    public class INF_InformesTipos
    {
        public INF_InformesTipos()
        {
            this.INF_Impresoras_InformesTipos = new HashSet<INF_Impresoras_InformesTipos>();
        }
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public Nullable<DateTime> fechaBorrado { get; set; }

        public virtual ICollection<INF_Impresoras_InformesTipos> INF_Impresoras_InformesTipos { get; set; }
    }
    /// <summary>
    /// Has no references to other classes. The folder and the file name are two separate strings,
    /// and the class does not combine them.
    /// </summary>
    public class INF_Rutas
    {
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public string rutaFichero { get; set; }
        public string nombreFichero { get; set; }
    }
    /// <summary>
    /// Inventory document header with a number, date, delegation, company and optional employee.
    /// Its lines hang off INV_InventarioLineas.
    /// </summary>
    public class INV_InventarioCabecera
    {
        public INV_InventarioCabecera()
        {
            this.INV_InventarioLineas = new HashSet<INV_InventarioLineas>();
        }
        public long id { get; set; }
        /// <summary>
        /// A long document number. Nothing here generates it or checks that it is unique.
        /// </summary>
        public long numeroDocumento { get; set; }
        public string descripcion { get; set; }
        public long idDelegacion { get; set; }
        public long idEmpresa { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so an unset value is DateTime.MinValue.
        /// </summary>
        public System.DateTime fecha { get; set; }
        /// <summary>
        /// Stored as a string. The type applies no GUID format check.
        /// </summary>
        public string guid { get; set; }
        public Nullable<DateTime> fechaBorrado { get; set; }
        /// <summary>
        /// Free-form state text; the class does not restrict its values.
        /// </summary>
        public string estado { get; set; }
        public Nullable<long> idEmpleado { get; set; }
        public string observaciones { get; set; }

        public virtual ICollection<INV_InventarioLineas> INV_InventarioLineas { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual GEN_Delegaciones GEN_Delegaciones { get; set; }
        public virtual MAE_Empleados MAE_Empleados { get; set; }
    }
    /// <summary>
    /// An inventory line for one article in one almacen, with an optional ubicacion. It records the
    /// packaging it was counted in and the article's main packaging.
    /// </summary>
    public class INV_InventarioLineas
    {
        /// <summary>
        /// Creates the detail and traceability sets empty, so both can be added to right after
        /// construction.
        /// </summary>
        public INV_InventarioLineas()
        {
            this.INV_InventarioLineas_Detalle = new HashSet<INV_InventarioLineas_Detalle>();
            this.INV_InventarioLineas_Trazabilidad = new HashSet<INV_InventarioLineas_Trazabilidad>();
        }
        public long id { get; set; }
        public long idInventarioCabecera { get; set; }
        public long idArticulo { get; set; }
        /// <summary>
        /// An int line number, default 0. Uniqueness within a header is not enforced here.
        /// </summary>
        public int numeroLinea { get; set; }
        public long idAlmacen { get; set; }
        public Nullable<long> idUbicacion { get; set; }
        /// <summary>
        /// Quantity, packaging id, relacion and operacion are required values for the counted
        /// packaging. Nothing here converts between packagings.
        /// </summary>
        public decimal cantidad { get; set; }
        public long idEmbalaje { get; set; }
        public decimal relacion { get; set; }
        public string operacion { get; set; }
        /// <summary>
        /// The second-unit values are all nullable, so a line can have no second unit.
        /// </summary>
        public Nullable<int> segundaUnidad_Precio_Cantidad_SegundaUnidad { get; set; }
        public Nullable<decimal> segundaUnidad_relacion { get; set; }
        public Nullable<long> segundaUnidad_idEmbalaje { get; set; }
        public Nullable<decimal> segundaUnidad_cantidad { get; set; }
        /// <summary>
        /// The embalajePrincipalDelArticulo values repeat the packaging fields for the article's
        /// main packaging. Their first three are non-nullable, while the second-unit ones are
        /// nullable.
        /// </summary>
        public long embalajePrincipalDelArticulo_idEmbalaje { get; set; }
        public decimal embalajePrincipalDelArticulo_relacion { get; set; }
        public string embalajePrincipalDelArticulo_operacion { get; set; }
        public Nullable<int> embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad { get; set; }
        public Nullable<decimal> embalajePrincipalDelArticulo_segundaUnidad_relacion { get; set; }
        public Nullable<long> embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje { get; set; }
        public Nullable<DateTime> fechaBorrado { get; set; }

        public virtual ICollection<INV_InventarioLineas_Detalle> INV_InventarioLineas_Detalle { get; set; }
        /// <summary>
        /// Four references of the same type sit next to four packaging id fields. Only the numeric
        /// suffix tells the references apart, and nothing in the class says which reference pairs
        /// with which id.
        /// </summary>
        public virtual MAE_Embalajes MAE_Embalajes { get; set; }
        public virtual MAE_Embalajes MAE_Embalajes1 { get; set; }
        public virtual MAE_Embalajes MAE_Embalajes2 { get; set; }
        public virtual MAE_Embalajes MAE_Embalajes3 { get; set; }
        public virtual ICollection<INV_InventarioLineas_Trazabilidad> INV_InventarioLineas_Trazabilidad { get; set; }
        public virtual INV_InventarioCabecera INV_InventarioCabecera { get; set; }
        public virtual MAE_Articulos MAE_Articulos { get; set; }
        public virtual MAE_Ubicaciones MAE_Ubicaciones { get; set; }
        public virtual GEN_Almacenes GEN_Almacenes { get; set; }
    }
    /// <summary>
    /// Price detail for an inventory line: one nomenclature id, a required precio and an optional
    /// importe.
    /// </summary>
    public class INV_InventarioLineas_Detalle
    {
        public long id { get; set; }
        public long idInventarioLinea { get; set; }
        public long idNomenclaturaPrecio { get; set; }
        public decimal precio { get; set; }
        /// <summary>
        /// Nullable, so a detail row may carry a price with no amount. The class does not derive
        /// importe from precio.
        /// </summary>
        public Nullable<decimal> importe { get; set; }
        public Nullable<DateTime> fechaBorrado { get; set; }

        public virtual MAE_NomenclaturasPrecios MAE_NomenclaturasPrecios { get; set; }
        public virtual INV_InventarioLineas INV_InventarioLineas { get; set; }
    }
    /// <summary>
    /// Splits an inventory line's quantity across traceability entries. The class does not check
    /// that the entries add up to the line quantity.
    /// </summary>
    public class INV_InventarioLineas_Trazabilidad
    {
        public long id { get; set; }
        public long idArticulo_Trazabilidad { get; set; }
        public long idInventarioLinea { get; set; }
        public decimal cantidad { get; set; }
        /// <summary>
        /// Only the second-unit quantity is nullable; the main quantity defaults to 0.
        /// </summary>
        public Nullable<decimal> segundaUnidad_cantidad { get; set; }
        public Nullable<DateTime> fechaBorrado { get; set; }

        public virtual INV_InventarioLineas INV_InventarioLineas { get; set; }
        public virtual MAE_Articulos_Trazabilidad MAE_Articulos_Trazabilidad { get; set; }
    }
    /// <summary>
    /// Movement header that moves goods from an origin delegation to a destination delegation
    /// within one company.
    /// </summary>
    public class INV_MovimientosAlmacenCabecera
    {
        public INV_MovimientosAlmacenCabecera()
        {
            this.INV_MovimientosAlmacenLineas = new HashSet<INV_MovimientosAlmacenLineas>();
        }
        public long id { get; set; }
        public long numeroDocumento { get; set; }
        /// <summary>
        /// Origin and destination are both required longs. The class does not stop them from being
        /// equal.
        /// </summary>
        public long idDelegacion_Origen { get; set; }
        public long idDelegacion_Destino { get; set; }
        public long idEmpresa { get; set; }
        public System.DateTime fecha { get; set; }
        public string guid { get; set; }
        public string estado { get; set; }
        public Nullable<long> idEmpleado { get; set; }
        public string observaciones { get; set; }
        public Nullable<DateTime> fechaBorrado { get; set; }

        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual ICollection<INV_MovimientosAlmacenLineas> INV_MovimientosAlmacenLineas { get; set; }
        /// <summary>
        /// Two references of the same delegation type back the two delegation ids. Only the suffix
        /// distinguishes them, and which one maps to origin or destination is not fixed by this
        /// class.
        /// </summary>
        public virtual GEN_Delegaciones GEN_Delegaciones { get; set; }
        public virtual GEN_Delegaciones GEN_Delegaciones1 { get; set; }
        public virtual MAE_Empleados MAE_Empleados { get; set; }
    }
    /// <summary>
    /// A movement line for one article between an origin almacen and a destination almacen, with
    /// optional ubicaciones on each side. It uses the same packaging fields as the inventory lines.
    /// </summary>
    public class INV_MovimientosAlmacenLineas
    {
        public INV_MovimientosAlmacenLineas()
        {
            this.INV_MovimientosAlmacenLineas_Trazabilidad = new HashSet<INV_MovimientosAlmacenLineas_Trazabilidad>();
        }
        public long id { get; set; }
        public long idMovimientoAlmacenCabecera { get; set; }
        public long idArticulo { get; set; }
        public int numeroLinea { get; set; }
        /// <summary>
        /// Both almacen ids are required; both ubicacion ids below are nullable.
        /// </summary>
        public long idAlmacen_Origen { get; set; }
        public long idAlmacen_Destino { get; set; }
        public Nullable<long> idUbicacion_Origen { get; set; }
        public Nullable<long> idUbicacion_Destino { get; set; }
        public decimal cantidad { get; set; }
        public long idEmbalaje { get; set; }
        public decimal relacion { get; set; }
        public string operacion { get; set; }
        public Nullable<int> segundaUnidad_Precio_Cantidad_SegundaUnidad { get; set; }
        public Nullable<decimal> segundaUnidad_relacion { get; set; }
        public Nullable<long> segundaUnidad_idEmbalaje { get; set; }
        public Nullable<decimal> segundaUnidad_cantidad { get; set; }
        public long embalajePrincipalDelArticulo_idEmbalaje { get; set; }
        public decimal embalajePrincipalDelArticulo_relacion { get; set; }
        public string embalajePrincipalDelArticulo_operacion { get; set; }
        public Nullable<int> embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad { get; set; }
        public Nullable<decimal> embalajePrincipalDelArticulo_segundaUnidad_relacion { get; set; }
        public Nullable<long> embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje { get; set; }
        /// <summary>
        /// A line can name its own employee, separate from the nullable employee on its header.
        /// </summary>
        public Nullable<long> idEmpleado { get; set; }
        public Nullable<DateTime> fechaBorrado { get; set; }

        /// <summary>
        /// Paired same-type references (almacen, ubicacion and four packagings) are told apart only
        /// by the numeric suffix. Code that sets them must match each one to the right id property
        /// itself.
        /// </summary>
        public virtual GEN_Almacenes GEN_Almacenes { get; set; }
        public virtual GEN_Almacenes GEN_Almacenes1 { get; set; }
        public virtual INV_MovimientosAlmacenCabecera INV_MovimientosAlmacenCabecera { get; set; }
        public virtual MAE_Articulos MAE_Articulos { get; set; }
        public virtual MAE_Embalajes MAE_Embalajes { get; set; }
        public virtual MAE_Embalajes MAE_Embalajes1 { get; set; }
        public virtual MAE_Embalajes MAE_Embalajes2 { get; set; }
        public virtual MAE_Embalajes MAE_Embalajes3 { get; set; }
        public virtual MAE_Ubicaciones MAE_Ubicaciones { get; set; }
        public virtual MAE_Ubicaciones MAE_Ubicaciones1 { get; set; }
        public virtual ICollection<INV_MovimientosAlmacenLineas_Trazabilidad> INV_MovimientosAlmacenLineas_Trazabilidad { get; set; }
        public virtual MAE_Empleados MAE_Empleados { get; set; }
    }
    /// <summary>
    /// Traceability split for a movement line, shaped like the inventory traceability class.
    /// </summary>
    public class INV_MovimientosAlmacenLineas_Trazabilidad
    {
        public long id { get; set; }
        public long idArticulo_Trazabilidad { get; set; }
        public long idMovimientoAlmacenLinea { get; set; }
        public decimal cantidad { get; set; }
        public Nullable<decimal> segundaUnidad_cantidad { get; set; }
        public Nullable<DateTime> fechaBorrado { get; set; }

        public virtual INV_MovimientosAlmacenLineas INV_MovimientosAlmacenLineas { get; set; }
        public virtual MAE_Articulos_Trazabilidad MAE_Articulos_Trazabilidad { get; set; }
    }
    /// <summary>
    /// Stock-variation header. It is like the inventory header but adds a required
    /// idTipoVariacionExistencia and a reference to MAE_TiposVariacionesExistencias.
    /// </summary>
    public class INV_VariacionExistenciaCabecera
    {
        public INV_VariacionExistenciaCabecera()
        {
            this.INV_VariacionExistenciaLineas = new HashSet<INV_VariacionExistenciaLineas>();
        }
        public long id { get; set; }
        public long numeroDocumento { get; set; }
        public string descripcion { get; set; }
        public long idDelegacion { get; set; }
        public long idEmpresa { get; set; }
        /// <summary>
        /// Required, so an unset value is 0 rather than null.
        /// </summary>
        public long idTipoVariacionExistencia { get; set; }
        public System.DateTime fecha { get; set; }
        public string guid { get; set; }
        public Nullable<DateTime> fechaBorrado { get; set; }
        public string estado { get; set; }
        public Nullable<long> idEmpleado { get; set; }
        public string observaciones { get; set; }

        public virtual MAE_TiposVariacionesExistencias MAE_TiposVariacionesExistencias { get; set; }
        public virtual ICollection<INV_VariacionExistenciaLineas> INV_VariacionExistenciaLineas { get; set; }
        public virtual GEN_Empresas GEN_Empresas { get; set; }
        public virtual GEN_Delegaciones GEN_Delegaciones { get; set; }
        public virtual MAE_Empleados MAE_Empleados { get; set; }
    }
    /// <summary>
    /// Variation line with the same field layout as INV_InventarioLineas, including the four
    /// unlabelled packaging references, plus its own detail and traceability sets.
    /// </summary>
    public class INV_VariacionExistenciaLineas
    {
        /// <summary>
        /// Both child sets start empty and use reference equality, as in the other constructors.
        /// </summary>
        public INV_VariacionExistenciaLineas()
        {
            this.INV_VariacionExistenciaLineas_Detalle = new HashSet<INV_VariacionExistenciaLineas_Detalle>();
            this.INV_VariacionExistenciaLineas_Trazabilidad = new HashSet<INV_VariacionExistenciaLineas_Trazabilidad>();
        }
        public long id { get; set; }
        public long idVariacionExistenciaCabecera { get; set; }
        public long idArticulo { get; set; }
        public int numeroLinea { get; set; }
        public long idAlmacen { get; set; }
        public Nullable<long> idUbicacion { get; set; }
        public decimal cantidad { get; set; }
        public long idEmbalaje { get; set; }
        public decimal relacion { get; set; }
        public string operacion { get; set; }
        public Nullable<int> segundaUnidad_Precio_Cantidad_SegundaUnidad { get; set; }
        public Nullable<decimal> segundaUnidad_relacion { get; set; }
        public Nullable<long> segundaUnidad_idEmbalaje { get; set; }
        public Nullable<decimal> segundaUnidad_cantidad { get; set; }
        public long embalajePrincipalDelArticulo_idEmbalaje { get; set; }
        public decimal embalajePrincipalDelArticulo_relacion { get; set; }
        public string embalajePrincipalDelArticulo_operacion { get; set; }
        public Nullable<int> embalajePrincipalDelArticulo_segundaUnidad_Precio_Cantidad_SegundaUnidad { get; set; }
        public Nullable<decimal> embalajePrincipalDelArticulo_segundaUnidad_relacion { get; set; }
        public Nullable<long> embalajePrincipalDelArticulo_segundaUnidad_idEmbalaje { get; set; }
        public Nullable<DateTime> fechaBorrado { get; set; }

        public virtual ICollection<INV_VariacionExistenciaLineas_Detalle> INV_VariacionExistenciaLineas_Detalle { get; set; }
        public virtual MAE_Embalajes MAE_Embalajes { get; set; }
        public virtual MAE_Embalajes MAE_Embalajes1 { get; set; }
        public virtual MAE_Embalajes MAE_Embalajes2 { get; set; }
        public virtual MAE_Embalajes MAE_Embalajes3 { get; set; }
        public virtual ICollection<INV_VariacionExistenciaLineas_Trazabilidad> INV_VariacionExistenciaLineas_Trazabilidad { get; set; }
        public virtual INV_VariacionExistenciaCabecera INV_VariacionExistenciaCabecera { get; set; }
        public virtual MAE_Articulos MAE_Articulos { get; set; }
        public virtual MAE_Ubicaciones MAE_Ubicaciones { get; set; }
        public virtual GEN_Almacenes GEN_Almacenes { get; set; }
    }
    /// <summary>
    /// Price detail for a variation line. It mirrors INV_InventarioLineas_Detalle field by field,
    /// except that it points to INV_VariacionExistenciaLineas.
    /// </summary>
    public class INV_VariacionExistenciaLineas_Detalle
    {
        public long id { get; set; }
        public long idVariacionExistenciaLinea { get; set; }
        public long idNomenclaturaPrecio { get; set; }
        public decimal precio { get; set; }
        public Nullable<decimal> importe { get; set; }
        public Nullable<DateTime> fechaBorrado { get; set; }

        public virtual MAE_NomenclaturasPrecios MAE_NomenclaturasPrecios { get; set; }
        public virtual INV_VariacionExistenciaLineas INV_VariacionExistenciaLineas { get; set; }
    }
}
