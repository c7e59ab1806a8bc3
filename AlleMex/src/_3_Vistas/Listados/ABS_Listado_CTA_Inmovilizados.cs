/*
 * Sets up the fixed-asset list by overriding the ABS_Listado hooks. The constructor calls
 * Rellenar_Columnas once. That method fills a per-instance dictionary, keyed by field name, with
 * one column model per shown field. Where a column needs an option filter or a related-table
 * filter, that filter is built just before the column. LISTADO_COLUMNAS hands out that same
 * dictionary; rows come from the base class's Registros. The option details and the
 * saved-configuration name both use G_STR_OPCION_CTA_INMOVILIZADOS, the default sort is on
 * numeroOrden, and every remaining hook returns null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using System.Transactions;
using Selsaro_Formularios;
using AlleMex.General;
using CalraVo.General;


namespace AlleMex._3_Vistas.Listados
{
    /// <summary>
    /// Each instance owns its own column dictionary, so two open lists of this type do not share
    /// column objects.
    /// </summary>
    public class ABS_Listado_CTA_Inmovilizados : Selsaro_Aplicacion.General.ABS_Listado
    {
        #region Declaraciones

        /// <summary>
        /// Created by the field initializer, which C# runs before the base constructor. The
        /// dictionary is therefore never null, but it stays empty until this class's constructor
        /// body calls Rellenar_Columnas. The keys double as the field names matched by
        /// ORDENACION_NOMBRECOLUMNA_PORDEFECTO.
        /// </summary>
        Dictionary<String, Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo>();

        #endregion

        #region Constructores

        /// <summary>
        /// Fills the columns here so LISTADO_COLUMNAS returns a complete set as soon as
        /// construction finishes. Calling Rellenar_Columnas a second time on the same instance
        /// would throw, because Dictionary.Add rejects keys that are already present.
        /// </summary>
        public ABS_Listado_CTA_Inmovilizados()
        {
            Rellenar_Columnas();
        }

        #endregion

        #region Funciones Privadas

        /// <summary>
        /// Adds the columns in a fixed order. Every key also appears as the second argument of its
        /// column model, so renaming a field means changing both strings together. Dictionary.Add
        /// throws ArgumentException on a duplicate key, so any new column needs a key not used
        /// below, or construction of the whole list fails.
        /// </summary>
        private void Rellenar_Columnas()
        {
            // This is the only entry that passes true as the first argument and 0 as the width.
            // Every later column passes false and a width of 90, 100 or 250.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("id", new Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo(true, "id", "id", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Entero, true, 0, false, false, true, false, ""));
            // numeroOrden is typed Numerico and is the default sort column. If this key is
            // renamed, ORDENACION_NOMBRECOLUMNA_PORDEFECTO must be changed to match.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("numeroOrden", new Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "numeroOrden", "Nº orden", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Numerico, false, 90, true, true, true, false, ""));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("concepto", new Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "concepto", "Concepto", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Texto, false, 250, true, true, true, false, ""));

            // The related filter takes, in order, the row's id field name and the table name. It
            // then takes the column names id, codigo, descripcion and fechaBorrado, which every
            // related filter in this method repeats unchanged.
            Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Relacionadas_Modelo objFiltroRelacionada1 = new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Relacionadas_Modelo("idDelegacion"
                                                                                                                                                                                                       , "GEN_Delegaciones"
                                                                                                                                                                                                       , "id"
                                                                                                                                                                                                       , "codigo"
                                                                                                                                                                                                       , "descripcion"
                                                                                                                                                                                                       , "fechaBorrado");

            // Related columns pass null in the fourteenth argument and the filter in the
            // fifteenth. That is one slot later than the option columns, which put their filter
            // fourteenth. The tenth argument is true only on Relacionada columns like this one.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Delegacion", new Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Delegacion", "Delegación", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Relacionada, false, 250, true, false, true, true, "", null, false, null, objFiltroRelacionada1));

            // Plain date column with width 250. Like the columns before it, it passes true as the
            // ninth argument.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fechaInicioAmortizacion", new Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fechaInicioAmortizacion", "Inicio Amort.", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Fecha, false, 250, true, true, true, false, ""));

            // Despite its name, this is an option filter rather than a related-table filter. Its
            // choices are a fixed list held in memory.
            Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Modelo objFiltroRelacionada2 = new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Modelo();
            // Set to true, like the other option filters here.
            objFiltroRelacionada2.MULTISELECCION = true;
            // LISTADO has to be given a new list before the Add calls that follow.
            objFiltroRelacionada2.LISTADO = new List<Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo>();
            // Each choice passes the same Descripcion string as both constructor arguments, so the
            // value and the label are identical. Four choices are added, one per nature constant.
            objFiltroRelacionada2.LISTADO.Add(new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(Selsaro_Aplicacion.General.Variables.G_MDL_TIPONATURALEZAINMOVILIZADO_MATERIAL.Descripcion, Selsaro_Aplicacion.General.Variables.G_MDL_TIPONATURALEZAINMOVILIZADO_MATERIAL.Descripcion));
            objFiltroRelacionada2.LISTADO.Add(new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(Selsaro_Aplicacion.General.Variables.G_MDL_TIPONATURALEZAINMOVILIZADO_ESTABLECIMIENTO.Descripcion, Selsaro_Aplicacion.General.Variables.G_MDL_TIPONATURALEZAINMOVILIZADO_ESTABLECIMIENTO.Descripcion));
            objFiltroRelacionada2.LISTADO.Add(new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(Selsaro_Aplicacion.General.Variables.G_MDL_TIPONATURALEZAINMOVILIZADO_INMATERIAL.Descripcion, Selsaro_Aplicacion.General.Variables.G_MDL_TIPONATURALEZAINMOVILIZADO_INMATERIAL.Descripcion));
            objFiltroRelacionada2.LISTADO.Add(new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(Selsaro_Aplicacion.General.Variables.G_MDL_TIPONATURALEZAINMOVILIZADO_ENCURSO.Descripcion, Selsaro_Aplicacion.General.Variables.G_MDL_TIPONATURALEZAINMOVILIZADO_ENCURSO.Descripcion));
            // TIPO is set to 1 on all three option filters in this method.
            objFiltroRelacionada2.TIPO = 1;
            // The option filter goes in the fourteenth argument. Nothing follows it, which leaves
            // the fifteenth, related-filter slot unset.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Naturaleza_Texto", new Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Naturaleza_Texto", "Naturaleza", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Opciones, false, 100, true, false, true, false, "", null, false, objFiltroRelacionada2));
            

            // A separate object from objFiltroRelacionada4 even though its three choices are the
            // same. Editing one list therefore leaves the other column untouched.
            Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Modelo objFiltroRelacionada3 = new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Modelo();
            objFiltroRelacionada3.MULTISELECCION = true;
            objFiltroRelacionada3.LISTADO = new List<Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo>();
            // The three Variables_Contabilidad text constants serve as both value and label, added
            // in the same order as for objFiltroRelacionada4.
            objFiltroRelacionada3.LISTADO.Add(new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Contabilidad.G_STR_INMOVILIZADO_TEXTO_AMORTIZADO, Variables_Contabilidad.G_STR_INMOVILIZADO_TEXTO_AMORTIZADO));
            objFiltroRelacionada3.LISTADO.Add(new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Contabilidad.G_STR_INMOVILIZADO_TEXTO_NOAMORTIZAR, Variables_Contabilidad.G_STR_INMOVILIZADO_TEXTO_NOAMORTIZAR));
            objFiltroRelacionada3.LISTADO.Add(new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Contabilidad.G_STR_INMOVILIZADO_TEXTO_AMORTIZAR, Variables_Contabilidad.G_STR_INMOVILIZADO_TEXTO_AMORTIZAR));
            objFiltroRelacionada3.TIPO = 1;
            // Activo_Texto has width 90 and passes true as the eighth argument. Naturaleza_Texto,
            // the other option column before it, passes false there.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Activo_Texto", new Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Activo_Texto", "Activo", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Opciones, false, 90, true, true, true, false, "", null, false, objFiltroRelacionada3));

            // This is the last column passing true as the ninth argument; every column after it
            // passes false. It also passes true as the thirteenth argument, a value shared only
            // with the two Importe columns that follow.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("fechaBaja", new Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "fechaBaja", "Baja", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Fecha, false, 250, true, true, true, false, "", null, true));
            // Importe column with width 100, whose eighth, ninth and tenth arguments are all
            // false.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("importeAmortizable", new Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "importeAmortizable", "Importe Amortizable", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Importe, false, 100, true, false, false, false, "", null, true));
            // Built with the same flags as importeAmortizable above it.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("importeAmortizadoEnAlta", new Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "importeAmortizadoEnAlta", "Importe Amortizado en Alta", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Importe, false, 100, true, false, false, false, "", null, true));
            // Typed EnteroCorto. Unlike the two Importe columns above it, it passes false as the
            // thirteenth argument.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("rangoAmortizar", new Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "rangoAmortizar", "Tiempo a Amortizar", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.EnteroCorto, false, 100, true, false, false, false, "", null, false));

            // Repeats the three choices of objFiltroRelacionada3, but as a distinct instance bound
            // only to TipoCalculoAmortizar_Texto.
            Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Modelo objFiltroRelacionada4 = new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Modelo();
            objFiltroRelacionada4.MULTISELECCION = true;
            objFiltroRelacionada4.LISTADO = new List<Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo>();
            objFiltroRelacionada4.LISTADO.Add(new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Contabilidad.G_STR_INMOVILIZADO_TEXTO_AMORTIZADO, Variables_Contabilidad.G_STR_INMOVILIZADO_TEXTO_AMORTIZADO));
            objFiltroRelacionada4.LISTADO.Add(new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Contabilidad.G_STR_INMOVILIZADO_TEXTO_NOAMORTIZAR, Variables_Contabilidad.G_STR_INMOVILIZADO_TEXTO_NOAMORTIZAR));
            objFiltroRelacionada4.LISTADO.Add(new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Opciones_Listado_Modelo(Variables_Contabilidad.G_STR_INMOVILIZADO_TEXTO_AMORTIZAR, Variables_Contabilidad.G_STR_INMOVILIZADO_TEXTO_AMORTIZAR));
            objFiltroRelacionada4.TIPO = 1;
            // Option column with width 90 and the filter in the fourteenth argument. Its eighth
            // and ninth arguments are false, unlike those of Activo_Texto, which shares the same
            // choices.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("TipoCalculoAmortizar_Texto", new Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "TipoCalculoAmortizar_Texto", "Tipo Calculo(Tiempo)", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Opciones, false, 90, true, false, false, false, "", null, false, objFiltroRelacionada4));

            // Although tipoAmortizacion is not an amount, it is declared with the Importe data
            // type and width 100.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("tipoAmortizacion", new Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "tipoAmortizacion", "Tipo amortización", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Importe, false, 100, true, false, false, false, "", null, false));

            // Text column typed Texto, width 100, with no filter attached.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("FacturaCompraCabecera_NumeroFactura", new Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "FacturaCompraCabecera_NumeroFactura", "Nº Factura", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Texto, false, 100, true, false, false, false, "", null, false));

            // The first of three related filters on table CTA_Mayor. They differ only in the row's
            // id field: idMayor_CuentaInmovilizado here, then idMayor_CuentaAmortizacionAcumulada
            // and idMayor_CuentaDotacion.
            Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Relacionadas_Modelo objFiltroRelacionada5 = new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Relacionadas_Modelo("idMayor_CuentaInmovilizado"
                                                                                                                                                                                                       , "CTA_Mayor"
                                                                                                                                                                                                       , "id"
                                                                                                                                                                                                       , "codigo"
                                                                                                                                                                                                       , "descripcion"
                                                                                                                                                                                                       , "fechaBorrado");

            // Related column with the filter in the fifteenth argument. Like every column from
            // importeAmortizable onward, it passes false as the ninth argument.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Mayor_CuentaInmovilizado", new Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Mayor_CuentaInmovilizado", "Cta. Inmovilizado", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Relacionada, false, 250, true, false, false, true, "", null, false, null, objFiltroRelacionada5));

            // Same table and column names as objFiltroRelacionada5; only the id field differs.
            Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Relacionadas_Modelo objFiltroRelacionada6 = new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Relacionadas_Modelo("idMayor_CuentaAmortizacionAcumulada"
                                                                                                                                                                                                       , "CTA_Mayor"
                                                                                                                                                                                                       , "id"
                                                                                                                                                                                                       , "codigo"
                                                                                                                                                                                                       , "descripcion"
                                                                                                                                                                                                       , "fechaBorrado");

            // Built the same way as Mayor_CuentaInmovilizado, bound to objFiltroRelacionada6.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Mayor_CuentaAmortizacionAcumulada", new Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Mayor_CuentaAmortizacionAcumulada", "Cta. Amortización acumulada", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Relacionada, false, 250, true, false, false, true, "", null, false, null, objFiltroRelacionada6));

            // Third filter on CTA_Mayor, tied to the idMayor_CuentaDotacion field.
            Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Relacionadas_Modelo objFiltroRelacionada7 = new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Relacionadas_Modelo("idMayor_CuentaDotacion"
                                                                                                                                                                                                       , "CTA_Mayor"
                                                                                                                                                                                                       , "id"
                                                                                                                                                                                                       , "codigo"
                                                                                                                                                                                                       , "descripcion"
                                                                                                                                                                                                       , "fechaBorrado");

            // Built the same way as the other two CTA_Mayor columns, bound to
            // objFiltroRelacionada7.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Mayor_CuentaDotacion", new Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Mayor_CuentaDotacion", "Cta. Dotación", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Relacionada, false, 250, true, false, false, true, "", null, false, null, objFiltroRelacionada7));

            // Reads table CTA_MayorAuxiliar through the row's idMayorAuxiliar field.
            Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Relacionadas_Modelo objFiltroRelacionada8 = new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Relacionadas_Modelo("idMayorAuxiliar"
                                                                                                                                                                                                       , "CTA_MayorAuxiliar"
                                                                                                                                                                                                       , "id"
                                                                                                                                                                                                       , "codigo"
                                                                                                                                                                                                       , "descripcion"
                                                                                                                                                                                                       , "fechaBorrado");

            // Related column with width 250, built like the account columns above it.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("MayorAuxiliar", new Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "MayorAuxiliar", "Cta. Auxiliar", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Relacionada, false, 250, true, false, false, true, "", null, false, null, objFiltroRelacionada8));

            // Reads table CTA_Departamentos through the row's idDepartamento field.
            Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Relacionadas_Modelo objFiltroRelacionada9 = new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Relacionadas_Modelo("idDepartamento"
                                                                                                                                                                                                       , "CTA_Departamentos"
                                                                                                                                                                                                       , "id"
                                                                                                                                                                                                       , "codigo"
                                                                                                                                                                                                       , "descripcion"
                                                                                                                                                                                                       , "fechaBorrado");

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Departamento", new Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "Departamento", "Departamento", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Relacionada, false, 250, true, false, false, true, "", null, false, null, objFiltroRelacionada9));

            // Reads table CTA_InmovilizadosMotivosBaja through idInmovilizadoMotivoBaja.
            // ABS_Listado_CTA_InmovilizadosMotivosBaja lists the rows of that table.
            Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Relacionadas_Modelo objFiltroRelacionada10 = new Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Filtro_Relacionadas_Modelo("idInmovilizadoMotivoBaja"
                                                                                                                                                                                                        , "CTA_InmovilizadosMotivosBaja"
                                                                                                                                                                                                        , "id"
                                                                                                                                                                                                        , "codigo"
                                                                                                                                                                                                        , "descripcion"
                                                                                                                                                                                                        , "fechaBorrado");

            // Last column added; new columns appended after it keep the present order of the
            // dictionary.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("InmovilizadoMotivoBaja", new Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo(false, "InmovilizadoMotivoBaja", "Motivo baja", Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS.Relacionada, false, 250, true, false, false, true, "", null, false, null, objFiltroRelacionada10));

        }

        #endregion

        #region Funciones Publicas

        /// <summary>
        /// Returns whatever rows the base class holds in Registros, without filtering or reshaping
        /// them here.
        /// </summary>
        public override List<object> LISTADO()
        {
            return base.Registros;
        }

        /// <summary>
        /// Looks up the option details using the same constant that
        /// NOMBRELISTADO_ALMACENARCONFIGURACION returns, so the two stay keyed alike.
        /// </summary>
        public override Selsaro_Aplicacion.General.INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            return Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_CTA_INMOVILIZADOS);
        }

        /// <summary>
        /// The stored configuration for this list is saved under the option constant for fixed
        /// assets.
        /// </summary>
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Selsaro_Aplicacion.General.Variables.G_STR_OPCION_CTA_INMOVILIZADOS;
        }

        /// <summary>
        /// Returns the field itself, not a copy, so any change a caller makes to the dictionary
        /// alters this instance's columns.
        /// </summary>
        public override Dictionary<String, Selsaro_Aplicacion.General.INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        /// <summary>
        /// Must match a key added in Rellenar_Columnas; here it is numeroOrden.
        /// </summary>
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            return "numeroOrden";
        }

        /// <summary>
        /// Returned as the string "0" rather than as a number.
        /// </summary>
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }

        /// <summary>
        /// All seven auxiliary-button hooks return null.
        /// </summary>
        public override Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1()
        {
            return null;
        }

        public override Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_2()
        {
            return null;
        }

        public override Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_3()
        {
            return null;
        }

        public override Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_4()
        {
            return null;
        }

        public override Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_5()
        {
            return null;
        }

        public override Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_6()
        {
            return null;
        }

        public override Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_7()
        {
            return null;
        }

        /// <summary>
        /// Like the three hooks after it, this returns null instead of an empty list.
        /// </summary>
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            return null;
        }

        /// <summary>
        /// Returns null, so no paging filter is supplied from this class.
        /// </summary>
        public override List<Selsaro_Aplicacion.Modelos_Listado_Filtros.INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            return null;
        }

        /// <summary>
        /// Returns null; no field list is supplied here.
        /// </summary>
        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            return null;
        }

        #endregion
    }
}
