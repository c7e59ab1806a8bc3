/*
 * Describes to the generic ABS_Listado host how supplier payment records are shown. The
 * constructor builds, once per instance, a dictionary of column definitions keyed by field name
 * and a list of supplier tree filters, and the getter overrides hand those same instances back on
 * every call. Most column keys are nameof values of INTERNO_COM_Pagos_Listado_Modelo, and each
 * related column carries a lookup model that names a master table's id, code, description and
 * deletion-date fields. The general values must be stored before the columns are built, because
 * the fiscal year lookup reads the company id from them. The remaining overrides return the option
 * key, the default sort, one process button and a bag menu of six actions, and the unused button
 * slots and hooks return null.
 */
using Selsaro_Aplicacion.General;
using static Selsaro_Aplicacion.General.Enumerados;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using BrireRio;
using System.Collections.Generic;
using System.Data.Entity;
using System.Windows.Forms;
using Selsaro_General;
using CalraVo._0_Modelos;

namespace CalraVo._3_Vistas.Listados
{
    /// <summary>
    /// Listing of supplier payments built over INTERNO_COM_Pagos_Listado_Modelo: it declares the columns, the supplier
    /// tree filters, the default sort and the process and bag buttons for the generic listing host.
    /// </summary>
    public class ABS_Listado_COM_Pagos : ABS_Listado
    {
        /// <summary>
        /// General values passed in by the caller. Only lng_idEmpresa is read in this class, and
        /// only to restrict the fiscal year lookup in Rellenar_Columnas.
        /// </summary>
        INTERNO_ValoresGenerales_Modelo g_mdl_INTERNO_ValoresGenerales_Modelo;

        /// <summary>
        /// Column definitions keyed by column name. Dictionary.Add throws ArgumentException on a
        /// repeated key, so every key added in Rellenar_Columnas must be unique or construction
        /// fails.
        /// </summary>
        Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        /// <summary>
        /// Supplier tree filters. Funciones_PanelSecundario fills this list through a ref argument,
        /// so the method may also replace the instance. LISTADO_ARBOLSECUNDARIOSELECCION returns
        /// whatever the field holds afterwards.
        /// </summary>
        List<INTERNO_ArbolSecundarioSeleccion_Modelo> g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo;

        /// <summary>
        /// The steps run in a fixed order: create the containers, store the general values, build
        /// the tree filters, then build the columns. Moving Rellenar_Columnas above the assignment,
        /// or passing a null argument, makes the fiscal year lookup read lng_idEmpresa through a
        /// null reference and throw.
        /// </summary>
        public ABS_Listado_COM_Pagos(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo)
        {
            g_mdl_INTERNO_ValoresGenerales_Modelo = null;

            //Inicializo los diccionarios
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
            // Both containers must exist before Rellenar_Columnas adds to the dictionary and
            // before the list is passed by ref. If either were left null, those calls would throw.
            g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo = new List<INTERNO_ArbolSecundarioSeleccion_Modelo>();

            //Obtengo los valores generales que me llegan
            g_mdl_INTERNO_ValoresGenerales_Modelo = _mdl_INTERNO_ValoresGenerales_Modelo;

            // Maps each tree identifier to the listing field it joins on. Only PROVEEDOR is
            // mapped, which matches the three lists merged below, since all of them come from the
            // supplier group in Variables.
            Dictionary<G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES, string> Dictionary_ConexionCabecera = new Dictionary<G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES, string>();
            // The supplier tree filters join on the header's supplier key, so this column name
            // must match a real field of INTERNO_COM_Pagos_Listado_Modelo; nameof keeps it checked at compile time when
            // the property is renamed.
            Dictionary_ConexionCabecera.Add(G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES.PROVEEDOR, nameof(INTERNO_COM_Pagos_Listado_Modelo.idProveedor));

            // A new list is used so that the AddRange calls below copy the entries in without
            // adding to or reordering the three shared lists in Variables.
            List<INTERNO_ArbolSecundarioSeleccion_Modelo> Listado_Aux = new List<INTERNO_ArbolSecundarioSeleccion_Modelo>();

            // The order of the three AddRange calls sets the order of the entries handed to the
            // fill method: PROVEEDOR first, then PROVEEDOR_CARTERA, then PROVEEDOR_CONTABILIDAD.
            Listado_Aux.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR);
            Listado_Aux.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CARTERA);
            Listado_Aux.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CONTABILIDAD);

            //Rellenamos los Listados secundarios (Filtro estructura)
            Funciones_PanelSecundario.Rellenar_Listado_ArbolSecundarioSeleccion(Dictionary_ConexionCabecera, Listado_Aux, ref g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo);

            //Rellenamos las columnas
            Rellenar_Columnas();
        }

        /// <summary>
        /// Every entry passes the same positional arguments, labelled in the inline comments. The
        /// first flag is true only for id. Relation columns add false, null and a lookup model
        /// after the shared arguments, and the Estado column puts an options model where relation
        /// columns pass null. This method reads g_mdl_INTERNO_ValoresGenerales_Modelo, so it must
        /// run after that field is set.
        /// </summary>
        private void Rellenar_Columnas()
        {
            // id is the only column with the first flag set. It has width 0 and Visible false, so
            // each row carries it without showing it. Quick filter is allowed on it, but sorting
            // is not.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(nameof(INTERNO_COM_Pagos_Listado_Modelo.id), new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                //Identificador, Texto a mostrar
                true, nameof(INTERNO_COM_Pagos_Listado_Modelo.id), nameof(INTERNO_COM_Pagos_Listado_Modelo.id),
                //Tipo dato, Permitir Negativos, Ancho, Visible, Permitir Ordenación, Filtro Rapido, Filter EN, 
                G_ENUM_TIPOSDATOS.NUMERICO, true, 0, false, false, true, false, "", null));

            // The caption is the key itself. The column uses the BOLSA data type at width 60 and
            // allows quick filter but not sorting.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(nameof(INTERNO_COM_Pagos_Listado_Modelo.Bolsa), new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
              //Identificador, Texto a mostrar
              false, nameof(INTERNO_COM_Pagos_Listado_Modelo.Bolsa), nameof(INTERNO_COM_Pagos_Listado_Modelo.Bolsa),
              //Tipo dato, Permitir Negativos, Ancho, Visible, Permitir Ordenación, Filtro Rapido, Filter EN, 
              G_ENUM_TIPOSDATOS.BOLSA, false, 60, true, false, true, false, "", null));

            // codigo, fecha, FacturaCabecera_NumeroFactura, FacturaCabecera_Fecha and importe are
            // the only columns registered with sorting allowed. Each of them also allows quick
            // filter.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(nameof(INTERNO_COM_Pagos_Listado_Modelo.codigo), new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
             //Identificador, Texto a mostrar
             false, nameof(INTERNO_COM_Pagos_Listado_Modelo.codigo), "Código ",
             //Tipo dato, Permitir Negativos, Ancho, Visible, Permitir Ordenación, Filtro Rapido, Filter EN, 
             G_ENUM_TIPOSDATOS.NUMERICO, false, 100, true, true, true, false, "", null));
        
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(nameof(INTERNO_COM_Pagos_Listado_Modelo.fecha), new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
             //Identificador, Texto a mostrar
             false, nameof(INTERNO_COM_Pagos_Listado_Modelo.fecha), "Fecha ",
             //Tipo dato, Permitir Negativos, Ancho, Visible, Permitir Ordenación, Filtro Rapido, Filter EN, 
             G_ENUM_TIPOSDATOS.FECHA, false, 100, true, true, true, false, "", null));

            // The related model names the local key idTesoreria, the table MAE_Tesorerias and its
            // id, codigo, descripcion and fechaBorrado fields. The company, supplier, due date,
            // analytic key and predefined entry lookups below use the same six-argument shape.
            INTERNO_Filtro_Relacionadas_Modelo Modelo_GEN_Tesoreria = new INTERNO_Filtro_Relacionadas_Modelo(
                nameof(INTERNO_COM_Pagos_Listado_Modelo.idTesoreria), "MAE_Tesorerias",
                nameof(MAE_Tesorerias.id), nameof(MAE_Tesorerias.codigo), nameof(MAE_Tesorerias.descripcion), nameof(MAE_Tesorerias.fechaBorrado));
            // The key "Tesoreria" is a plain string rather than a nameof, so renaming a property
            // of INTERNO_COM_Pagos_Listado_Modelo will not update it; the related lookup itself goes through
            // idTesoreria.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Tesoreria", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
            //Identificador, Texto a mostrar
            false, "Tesoreria", "Tesorería",
            //Tipo dato, Permitir Negativos, Ancho, Visible, Permitir Ordenación, Filtro Rapido, Filter EN, 
            G_ENUM_TIPOSDATOS.RELACIONADA, false, 250, true, false, false, true, "", null, false, null, Modelo_GEN_Tesoreria));

            // comision, correo, porcentajeComision and importeComision are all
            // LLAMADA_DESDE_PROGRAMA columns of width 50 with sorting, quick filter and the
            // related filter all off.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(nameof(INTERNO_COM_Pagos_Listado_Modelo.comision), new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
             //Identificador, Texto a mostrar
             false, nameof(INTERNO_COM_Pagos_Listado_Modelo.comision), "Comisión",
             //Tipo dato, Permitir Negativos, Ancho, Visible, Permitir Ordenación, Filtro Rapido, Filter EN, 
             G_ENUM_TIPOSDATOS.LLAMADA_DESDE_PROGRAMA, false, 50, true, false, false, false, "", null));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(nameof(INTERNO_COM_Pagos_Listado_Modelo.correo), new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                //Identificador, Texto a mostrar
                false, nameof(INTERNO_COM_Pagos_Listado_Modelo.correo), "Correo",
                //Tipo dato, Permitir Negativos, Ancho, Visible, Permitir Ordenación, Filtro Rapido, Filter EN, 
                G_ENUM_TIPOSDATOS.LLAMADA_DESDE_PROGRAMA, false, 50, true, false, false, false, "", null));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(nameof(INTERNO_COM_Pagos_Listado_Modelo.porcentajeComision), new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                //Identificador, Texto a mostrar
                false, nameof(INTERNO_COM_Pagos_Listado_Modelo.porcentajeComision), "Porcentaje Comisión",
                //Tipo dato, Permitir Negativos, Ancho, Visible, Permitir Ordenación, Filtro Rapido, Filter EN, 
                G_ENUM_TIPOSDATOS.LLAMADA_DESDE_PROGRAMA, false, 50, true, false, false, false, "", null));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(nameof(INTERNO_COM_Pagos_Listado_Modelo.importeComision), new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                //Identificador, Texto a mostrar
                false, nameof(INTERNO_COM_Pagos_Listado_Modelo.importeComision), "Importe Comisión",
                //Tipo dato, Permitir Negativos, Ancho, Visible, Permitir Ordenación, Filtro Rapido, Filter EN, 
                G_ENUM_TIPOSDATOS.LLAMADA_DESDE_PROGRAMA, false, 50, true, false, false, false, "", null));

            // observaciones is the only VARCHAR column besides the document number, and it is
            // display-only at width 150.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(nameof(INTERNO_COM_Pagos_Listado_Modelo.observaciones), new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
             //Identificador, Texto a mostrar
             false, nameof(INTERNO_COM_Pagos_Listado_Modelo.observaciones), "Observaciones",
             //Tipo dato, Permitir Negativos, Ancho, Visible, Permitir Ordenación, Filtro Rapido, Filter EN, 
             G_ENUM_TIPOSDATOS.VARCHAR, false, 150, true, false, false, false, "", null));
            
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(nameof(INTERNO_COM_Pagos_Listado_Modelo.fechaVencimientoTalon), new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
             //Identificador, Texto a mostrar
             false, nameof(INTERNO_COM_Pagos_Listado_Modelo.fechaVencimientoTalon), "Fecha Vto. Talón",
             //Tipo dato, Permitir Negativos, Ancho, Visible, Permitir Ordenación, Filtro Rapido, Filter EN, 
             G_ENUM_TIPOSDATOS.FECHA, false, 100, true, false, false, false, "", null));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(nameof(INTERNO_COM_Pagos_Listado_Modelo.confirmado), new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
             //Identificador, Texto a mostrar
             false, nameof(INTERNO_COM_Pagos_Listado_Modelo.confirmado), "Confirmado",
             //Tipo dato, Permitir Negativos, Ancho, Visible, Permitir Ordenación, Filtro Rapido, Filter EN, 
             G_ENUM_TIPOSDATOS.FECHA, false, 100, true, false, false, false, "", null));
            
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(nameof(INTERNO_COM_Pagos_Listado_Modelo.efecto), new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
             //Identificador, Texto a mostrar
             false, nameof(INTERNO_COM_Pagos_Listado_Modelo.efecto), "Efecto",
             //Tipo dato, Permitir Negativos, Ancho, Visible, Permitir Ordenación, Filtro Rapido, Filter EN, 
             G_ENUM_TIPOSDATOS.BOLSA, false, 100, true, false, false, false, "", null));

            // Options model for the Estado column. MULTISELECCION lets several states be picked at
            // once, and the list below holds exactly three entries.
            INTERNO_Filtro_Opciones_Modelo Modelo_Estado = new INTERNO_Filtro_Opciones_Modelo();
            Modelo_Estado.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            Modelo_Estado.MULTISELECCION = true;
            Modelo_Estado.TIPO = 1;

            // Each option passes the same Variables text as both arguments, so what an option
            // holds and what it shows are identical texts, in line with a column that stores
            // Estado_Texto rather than a code.
            Modelo_Estado.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO));
            Modelo_Estado.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO));
            Modelo_Estado.LISTADO.Add(new INTERNO_Filtro_Opciones_Listado_Modelo(Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO_TEXTO, Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO_TEXTO));

            // An OPCIONES column takes its options model in the position where relation columns
            // pass null, just before the slot that relation columns use for their lookup model.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(nameof(INTERNO_COM_Pagos_Listado_Modelo.Estado_Texto), new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
            //Identificador, Texto a mostrar
            false, nameof(INTERNO_COM_Pagos_Listado_Modelo.Estado_Texto), "Estado",
            //Tipo dato, Permitir Negativos, Ancho, Visible, Permitir Ordenación, Filtro Rapido, Filter EN, 
            G_ENUM_TIPOSDATOS.OPCIONES, false, 100, true, false, false, false, "", null, false, Modelo_Estado));

            //Elementos visibles
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(nameof(INTERNO_COM_Pagos_Listado_Modelo.FacturaCabecera_NumeroFactura), new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
               //Identificador, Texto a mostrar
               false, nameof(INTERNO_COM_Pagos_Listado_Modelo.FacturaCabecera_NumeroFactura), "Nº Documento",
               //Tipo dato, Permitir Negativos, Ancho, Visible, Permitir Ordenación, Filtro Rapido, Filter EN, 
               G_ENUM_TIPOSDATOS.VARCHAR, false, 120, true, true, true, false, "", null));

            // ORDENACION_NOMBRECOLUMNA_PORDEFECTO returns the same nameof, so renaming or removing
            // this column also changes the default sort key.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(nameof(INTERNO_COM_Pagos_Listado_Modelo.FacturaCabecera_Fecha), new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
            //Identificador, Texto a mostrar
            false, nameof(INTERNO_COM_Pagos_Listado_Modelo.FacturaCabecera_Fecha), "Fecha Generación",
            //Tipo dato, Permitir Negativos, Ancho, Visible, Permitir Ordenación, Filtro Rapido, Filter EN, 
            G_ENUM_TIPOSDATOS.FECHA, false, 120, true, true, true, false, "", null));

            // The column key is FacturaCabecera_Empresa, but the lookup model goes through
            // idEmpresa, so the column and its related model point at two different fields of the
            // listing model.
            INTERNO_Filtro_Relacionadas_Modelo Modelo_GEN_Empresa = new INTERNO_Filtro_Relacionadas_Modelo(
                nameof(INTERNO_COM_Pagos_Listado_Modelo.idEmpresa), "GEN_Empresas",
                nameof(GEN_Empresas.id), nameof(GEN_Empresas.codigo), nameof(GEN_Empresas.descripcion), nameof(GEN_Empresas.fechaBorrado));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(nameof(INTERNO_COM_Pagos_Listado_Modelo.FacturaCabecera_Empresa), new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
            //Identificador, Texto a mostrar
            false, nameof(INTERNO_COM_Pagos_Listado_Modelo.FacturaCabecera_Empresa), "Empresa",
            //Tipo dato, Permitir Negativos, Ancho, Visible, Permitir Ordenación, Filtro Rapido, Filter EN, 
            G_ENUM_TIPOSDATOS.RELACIONADA, false, 250, true, false, false, true, "", null, false, null, Modelo_GEN_Empresa));

            // The supplier lookup shows razonSocial where most other lookups show descripcion.
            // idProveedor is also the field the tree filters join on in the constructor.
            INTERNO_Filtro_Relacionadas_Modelo Modelo_MAE_Proveedor = new INTERNO_Filtro_Relacionadas_Modelo(
                nameof(INTERNO_COM_Pagos_Listado_Modelo.idProveedor), "MAE_Proveedores",
                nameof(MAE_Proveedores.id), nameof(MAE_Proveedores.codigo), nameof(MAE_Proveedores.razonSocial), nameof(MAE_Proveedores.fechaBorrado));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(nameof(INTERNO_COM_Pagos_Listado_Modelo.FacturaCabecera_Proveedor), new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
            //Identificador, Texto a mostrar
            false, nameof(INTERNO_COM_Pagos_Listado_Modelo.FacturaCabecera_Proveedor), "Proveedor",
            //Tipo dato, Permitir Negativos, Ancho, Visible, Permitir Ordenación, Filtro Rapido, Filter EN, 
            G_ENUM_TIPOSDATOS.RELACIONADA, false, 250, true, false, false, true, "", null, false, null, Modelo_MAE_Proveedor));

            // The due date lookup shows observaciones as its description, and like Tesoreria its
            // column key is a plain string.
            INTERNO_Filtro_Relacionadas_Modelo Modelo_COM_Vencimiento = new INTERNO_Filtro_Relacionadas_Modelo(
                nameof(INTERNO_COM_Pagos_Listado_Modelo.idVencimiento), "COM_Vencimientos",
                nameof(COM_Vencimientos.id), nameof(COM_Vencimientos.codigo), nameof(COM_Vencimientos.observaciones), nameof(COM_Vencimientos.fechaBorrado));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Vencimiento", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
            //Identificador, Texto a mostrar
            false, "Vencimiento", "Vencimiento",
            //Tipo dato, Permitir Negativos, Ancho, Visible, Permitir Ordenación, Filtro Rapido, Filter EN, 
            G_ENUM_TIPOSDATOS.RELACIONADA, false, 250, true, false, false, true, "", null, false, null, Modelo_COM_Vencimiento));

            // The key "ClaveAnalitica" is a plain string, while the lookup goes through the nameof
            // of idClaveAnalitica.
            INTERNO_Filtro_Relacionadas_Modelo Modelo_CTA_ClaveAnalitica = new INTERNO_Filtro_Relacionadas_Modelo(
                nameof(INTERNO_COM_Pagos_Listado_Modelo.idClaveAnalitica), "CTA_ClavesAnaliticas",
                nameof(CTA_ClavesAnaliticas.id), nameof(CTA_ClavesAnaliticas.codigo), nameof(CTA_ClavesAnaliticas.descripcion), nameof(CTA_ClavesAnaliticas.fechaBorrado));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("ClaveAnalitica", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
            //Identificador, Texto a mostrar
            false, "ClaveAnalitica", "Clave Analítica",
            //Tipo dato, Permitir Negativos, Ancho, Visible, Permitir Ordenación, Filtro Rapido, Filter EN, 
            G_ENUM_TIPOSDATOS.RELACIONADA, false, 250, true, false, false, true, "", null, false, null, Modelo_CTA_ClaveAnalitica));

            // The lookup goes through idPredefinidoCabecera_Pago, while the column key is
            // PredefinidoCabecera_Pago.
            INTERNO_Filtro_Relacionadas_Modelo Modelo_CTA_PredefinidoCabecera = new INTERNO_Filtro_Relacionadas_Modelo(
                nameof(INTERNO_COM_Pagos_Listado_Modelo.idPredefinidoCabecera_Pago), "CTA_PredefinidosCabeceras",
                nameof(CTA_PredefinidosCabeceras.id), nameof(CTA_PredefinidosCabeceras.codigo), nameof(CTA_PredefinidosCabeceras.descripcion), nameof(CTA_PredefinidosCabeceras.fechaBorrado));
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(nameof(INTERNO_COM_Pagos_Listado_Modelo.PredefinidoCabecera_Pago), new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
            //Identificador, Texto a mostrar
            false, nameof(INTERNO_COM_Pagos_Listado_Modelo.PredefinidoCabecera_Pago), "Asiento Predefinido (Cobro)",
            //Tipo dato, Permitir Negativos, Ancho, Visible, Permitir Ordenación, Filtro Rapido, Filter EN, 
            G_ENUM_TIPOSDATOS.RELACIONADA, false, 250, true, false, false, true, "", null, false, null, Modelo_CTA_PredefinidoCabecera));

            // importe shares the LLAMADA_DESDE_PROGRAMA type and width 50 with the commission
            // columns but, unlike them, allows sorting and quick filter.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(nameof(INTERNO_COM_Pagos_Listado_Modelo.importe), new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                //Identificador, Texto a mostrar
                false, nameof(INTERNO_COM_Pagos_Listado_Modelo.importe), "Importe",
                //Tipo dato, Permitir Negativos, Ancho, Visible, Permitir Ordenación, Filtro Rapido, Filter EN, 
                G_ENUM_TIPOSDATOS.LLAMADA_DESDE_PROGRAMA, false, 50, true, true, true, false, "", null));

            // This lookup differs from the others. Its table name comes from
            // nameof(GEN_EjerciciosActivos_Empresa), anioControl takes the code position, and the
            // extra trailing arguments pass the idEmpresa field with the current lng_idEmpresa,
            // then anioControl and the number 1. Because it reads the general values, it depends
            // on the constructor having set them first.
            INTERNO_Filtro_Relacionadas_Modelo Modelo_GEN_Ejercicio = new INTERNO_Filtro_Relacionadas_Modelo(
               nameof(INTERNO_COM_Pagos_Listado_Modelo.idEjercicio), nameof(GEN_EjerciciosActivos_Empresa),
               nameof(GEN_EjerciciosActivos_Empresa.id), nameof(GEN_EjerciciosActivos_Empresa.anioControl), nameof(GEN_EjerciciosActivos_Empresa.descripcion), nameof(GEN_EjerciciosActivos_Empresa.fechaBorrado), "", "", "",
               "", "", nameof(GEN_EjerciciosActivos_Empresa.idEmpresa), g_mdl_INTERNO_ValoresGenerales_Modelo.lng_idEmpresa, nameof(GEN_EjerciciosActivos_Empresa.anioControl), 1);
            // This uses the same relation layout as the other lookups at width 100, plus two
            // trailing arguments, an empty string and true, that no other column passes.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add("Ejercicio", new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
            //Identificador, Texto a mostrar
            false, "Ejercicio", "Ejercicio",
            //Tipo dato, Permitir Negativos, Ancho, Visible, Permitir Ordenación, Filtro Rapido, Filter EN, 
            G_ENUM_TIPOSDATOS.RELACIONADA, false, 100, true, false, false, true, "", null, false, null, Modelo_GEN_Ejercicio, "", true));
        }

        /// <summary>
        /// Returns the inherited Registros collection unchanged. Nothing in this class fills, sorts
        /// or filters it.
        /// </summary>
        public override List<object> LISTADO()
        {
            return Registros;
        }

        /// <summary>
        /// Looks up the option details under G_STR_OPCION_COM_PAGO, the same key that
        /// NOMBRELISTADO_ALMACENARCONFIGURACION returns, so the option data and the saved
        /// configuration share one name.
        /// </summary>
        public override INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            return Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_PAGO);
        }
        /// <summary>
        /// Changing this value changes the name under which the configuration for this listing is
        /// stored, separately from the option lookup above.
        /// </summary>
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            return Variables.G_STR_OPCION_COM_PAGO;
        }

        /// <summary>
        /// Returns the dictionary instance built in the constructor, not a copy, so any change a
        /// caller makes to it lasts for the life of this listing object.
        /// </summary>
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        /// <summary>
        /// Names a column that is registered with sorting allowed in Rellenar_Columnas.
        /// </summary>
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            return nameof(INTERNO_COM_Pagos_Listado_Modelo.FacturaCabecera_Fecha);
        }

        /// <summary>
        /// The default sort type is returned as the string "0" rather than as an enum value.
        /// </summary>
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            return "0";
        }

        /// <summary>
        /// A standalone process button that works on a free selection of rows. It names the
        /// library, class and procedure to call, with G_STR_OPCION_COM_PAGO as the main option.
        /// MenuBotonesIzquierdo is false, and no child list is given.
        /// </summary>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1()
        {
            return new INTERNO_Listado_BotonesAuxiliares_Modelo
            {
                Boton_Visible = true,
                Boton_Nombre = "Procesos",
                Boton_Imagen = Imagenes.G_ENUM_IMAGENES.Bolsa_Procesos,
                Tipo_Seleccion_Registros = G_ENUM_TIPOSELECCION_LISTADO.LIBRE,
                Nombre_Libreria = Variables.G_STR_LIBRERIA_COMPRAS,
                Nombre_Clase = Variables.G_STR_LIBRERIA_OPCIONES,
                Nombre_Procedimiento = Variables.G_STR_OPCION_COM_LISTADOPROCESOS,

                Opcion_Principal = Variables.G_STR_OPCION_COM_PAGO,

                MenuBotonesIzquierdo = false
            };
        }

        /// <summary>
        /// Builds the bag menu: a parent button with SIN_ACCION selection whose six children carry
        /// the actions. A new list and new button models are created on every call rather than
        /// cached.
        /// </summary>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_2()
        {
            List<INTERNO_Listado_BotonesAuxiliares_Modelo> Listado_BotonesIzquierda = new List<INTERNO_Listado_BotonesAuxiliares_Modelo>
            {
                new INTERNO_Listado_BotonesAuxiliares_Modelo
                {
                    // This child differs from BOTONAUXILIAR_1 only in calling
                    // G_STR_OPCION_COM_LISTADOPROCESOS_DESDEBOLSA. It is the only child that keeps
                    // G_STR_OPCION_COM_PAGO as its main option, while the others use
                    // G_STR_OPCION_COM_PAGO_BOLSA.
                    Boton_Visible = true,
                    Boton_Nombre = "Procesos",
                    Boton_Imagen = Imagenes.G_ENUM_IMAGENES.Bolsa_Procesos,
                    Tipo_Seleccion_Registros = G_ENUM_TIPOSELECCION_LISTADO.LIBRE, 
                    Nombre_Libreria = Variables.G_STR_LIBRERIA_COMPRAS,
                    Nombre_Clase = Variables.G_STR_LIBRERIA_OPCIONES,
                    Nombre_Procedimiento = Variables.G_STR_OPCION_COM_LISTADOPROCESOS_DESDEBOLSA,

                    Opcion_Principal = Variables.G_STR_OPCION_COM_PAGO,

                    MenuBotonesIzquierdo = false
                },
                new INTERNO_Listado_BotonesAuxiliares_Modelo
                {
                    Boton_Visible = true,
                    Boton_Nombre = "Ver la Bolsa",
                    Boton_Imagen = Imagenes.G_ENUM_IMAGENES.Bolsa_VerLaBolsa,
                    Tipo_Seleccion_Registros = G_ENUM_TIPOSELECCION_LISTADO.UNICO,

                    Nombre_Libreria = Variables.G_STR_LIBRERIA_COMPRAS,
                    Nombre_Clase = Variables.G_STR_LIBRERIA_OPCIONES,
                    Nombre_Procedimiento = Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_MOSTRAR_BOLSA,

                    Opcion_Principal = Variables.G_STR_OPCION_COM_PAGO_BOLSA,

                    TipoPermiso = G_ENUM_PERMISOS.CONSULTAR
                },
                new INTERNO_Listado_BotonesAuxiliares_Modelo
                {
                   Boton_Visible = true,
                   Boton_Nombre = "Añadir a la Bolsa (F9)",
                   Boton_Imagen = Imagenes.G_ENUM_IMAGENES.Bolsa_Añadir,
                   Tipo_Seleccion_Registros = G_ENUM_TIPOSELECCION_LISTADO.UNICO,

                   Nombre_Libreria = Variables.G_STR_LIBRERIA_COMPRAS,
                   Nombre_Clase = Variables.G_STR_LIBRERIA_OPCIONES,
                   Nombre_Procedimiento = Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_AGREGAR_BOLSA,

                   Opcion_Principal = Variables.G_STR_OPCION_COM_PAGO_BOLSA,

                   TipoPermiso = G_ENUM_PERMISOS.INSERTAR,
                   
                   Tecla_AccesoRapido = Keys.F9
                },
                new INTERNO_Listado_BotonesAuxiliares_Modelo
                {
                    Boton_Visible = true,
                    Boton_Nombre = "Borrar de la Bolsa (Ctrl+F9)",
                    Boton_Imagen = Imagenes.G_ENUM_IMAGENES.Bolsa_Borrar,
                    Tipo_Seleccion_Registros = G_ENUM_TIPOSELECCION_LISTADO.UNICO,
                    Nombre_Libreria = Variables.G_STR_LIBRERIA_COMPRAS,
                    Nombre_Clase = Variables.G_STR_LIBRERIA_OPCIONES,
                    Nombre_Procedimiento = Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_BORRAR_BOLSA,

                    Opcion_Principal = Variables.G_STR_OPCION_COM_PAGO_BOLSA,

                    TipoPermiso = G_ENUM_PERMISOS.ELIMINAR,
                    
                    Tecla_AccesoRapido = Keys.Control | Keys.F9
                },
                new INTERNO_Listado_BotonesAuxiliares_Modelo
                {
                    Boton_Visible = true,
                    Boton_Nombre = "Añadir todo la Bolsa",
                    Boton_Imagen = Imagenes.G_ENUM_IMAGENES.Bolsa_AñadirTodo,
                    Tipo_Seleccion_Registros = G_ENUM_TIPOSELECCION_LISTADO.TODOS_REGISTROS_FILTRADOS,
                    Nombre_Libreria = Variables.G_STR_LIBRERIA_COMPRAS,
                    Nombre_Clase = Variables.G_STR_LIBRERIA_OPCIONES,
                    Nombre_Procedimiento = Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_AGREGAR_BOLSA,

                    Opcion_Principal = Variables.G_STR_OPCION_COM_PAGO_BOLSA,

                    TipoPermiso = G_ENUM_PERMISOS.INSERTAR
                },
                new INTERNO_Listado_BotonesAuxiliares_Modelo
                {
                    Boton_Visible = true,
                    Boton_Nombre = "Borrar toda la Bolsa",
                    Boton_Imagen = Imagenes.G_ENUM_IMAGENES.Bolsa_BorrarTodo,
                    Tipo_Seleccion_Registros = G_ENUM_TIPOSELECCION_LISTADO.TODOS_REGISTROS_FILTRADOS,
                    Nombre_Libreria = Variables.G_STR_LIBRERIA_COMPRAS,
                    Nombre_Clase = Variables.G_STR_LIBRERIA_OPCIONES,
                    Nombre_Procedimiento = Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_BORRAR_BOLSA,

                    Opcion_Principal = Variables.G_STR_OPCION_COM_PAGO_BOLSA,

                    TipoPermiso = G_ENUM_PERMISOS.ELIMINAR
                }
            };

            return new INTERNO_Listado_BotonesAuxiliares_Modelo
            {
                Boton_Visible = true,
                Boton_Nombre = "Bolsa",
                Boton_Imagen = Imagenes.G_ENUM_IMAGENES.Bolsa,
                Tipo_Seleccion_Registros = G_ENUM_TIPOSELECCION_LISTADO.SIN_ACCION,

                TipoPermiso = G_ENUM_PERMISOS.CONSULTAR,

                MenuBotonesIzquierdo = true,
                Listado_Botones_Izquierdos = Listado_BotonesIzquierda
            };
        }

        /// <summary>
        /// Slots 3 through 7 all return null, so this listing defines only the two auxiliary
        /// buttons above.
        /// </summary>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_3()
        {
            return null;
        }
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_4()
        {
            return null;
        }
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_5()
        {
            return null;
        }
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_6()
        {
            return null;
        }
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_7()
        {
            return null;
        }

        /// <summary>
        /// Returns the list filled in the constructor through the ref call. It holds the supplier
        /// tree entries merged from the three Variables lists.
        /// </summary>
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            return g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo;
        }

        /// <summary>
        /// Returns null rather than an empty list, so no extra paging filters are supplied by this
        /// listing.
        /// </summary>
        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            return null;
        }

        /// <summary>
        /// Returns null rather than a list of field names.
        /// </summary>
        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            return null;
        }
    }
}
