using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using System.Collections.Generic;
using G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES = Selsaro_Aplicacion.General.Enumerados.G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES;
using G_ENUM_TIPOSDATOS = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSDATOS;

namespace CalraVo._3_Vistas.Listados
{
    /// <summary>
    /// Purchase-order header listing for the information centre. It supplies the base listing with
    /// its column set, its supplier side-tree filters, its default sort and one auxiliary "Copy"
    /// button.
    /// </summary>
    public class ABS_Listado_COM_PedidosComprasCabecera_CentroInformacion : ABS_Listado
    {
        #region CONSTRUCTURA

        /// <summary>
        /// Constructor de ABS_Listado_COM_PedidosComprasCabecera_CentroInformacion 
        /// </summary>
        /// <param name="_mdl_INTERNO_ValoresGenerales_Modelo">Variables globales del formulario en INTERNO</param>
        public ABS_Listado_COM_PedidosComprasCabecera_CentroInformacion(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo)
        {
            #region Variables globales

            // The fields start empty here, so a constructor that stops halfway never leaves
            // collections from another instance in place.
            g_mdl_INTERNO_ValoresGenerales_Modelo = null;
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo = new Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo>();
            g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo = new List<INTERNO_ArbolSecundarioSeleccion_Modelo>();

            #endregion Variables globales

            //Asignamos las variables "globales" a las variables globales de la clase.
            g_mdl_INTERNO_ValoresGenerales_Modelo = _mdl_INTERNO_ValoresGenerales_Modelo;

            #region Rellenar las listas y diccionarios iniciales

            //Relleno la lista con el árbol secundario

            Dictionary<G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES, string> dctIdentificadores = new Dictionary<G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES, string>
            {
                {G_ENUM_ARBOLSECUNDARIO_IDENTIFICADORES.idProveedor, "idProveedor" }
            };

            // Collects general, portfolio and accounting supplier options in that order. The
            // resulting list keeps this order before filtering.
            List<INTERNO_ArbolSecundarioSeleccion_Modelo> lstArbolSecundario = new List<INTERNO_ArbolSecundarioSeleccion_Modelo>();

            lstArbolSecundario.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR);
            lstArbolSecundario.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CARTERA);
            lstArbolSecundario.AddRange(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR_CONTABILIDAD);

            // The shared helper writes its result into the field through ref, replacing the empty
            // list created above.
            Funciones_PanelSecundario.Rellenar_Listado_ArbolSecundarioSeleccion(
                dctIdentificadores, //Asignación del código del campo con el indentificador (proveedor)
                lstArbolSecundario, //Opciones predeterminadas diponibles sin filtrar
                ref g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo);//Filtramos y solo seleccionamos las que están activadas para el mantenimiento

            #endregion Rellenar las listas y diccionarios iniciales

            // Must stay after the model assignment; see the constructor note.
            Rellenar_Columnas();
        }

        /// <summary>
        /// Shared with the base listing through the overrides below. The same dictionary and list
        /// instances are handed out, not copies.
        /// </summary>
        private INTERNO_ValoresGenerales_Modelo g_mdl_INTERNO_ValoresGenerales_Modelo;
        private Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        private List<INTERNO_ArbolSecundarioSeleccion_Modelo> g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo;

        #endregion CONSTRUCTURA

        #region FUNCIONES PRIVADAS

        /// <summary>
        /// Fills the column dictionary once, from the constructor. Each key is used by
        /// Dictionary.Add, so a repeated key throws ArgumentException. The order of the Add calls
        /// is the order the columns are declared in.
        /// </summary>
        private void Rellenar_Columnas()
        {
            #region Campos principales

            // Read-only key column with width 0 and no sorting or filtering, so it carries the
            // record id without showing it.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(
                "id", //Campo en la base de datos
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                                    true, //Si es solo consulta (true) o se puede modificar (false)
                                    "id", //Nombre del campo en la base de datos
                                    "id", //Nombre del campo en la ventana del listado
                                    G_ENUM_TIPOSDATOS.l, //Tipo de dato
                                    true, //Ordenación visible o no (el dato no está visible).
                                    0, //Ancho de columna
                                    false, //Permitir ordenar
                                    false, //Permitir filtrar
                                    true, //Mostrar columna sumario
                                    false, //Sumar columna sumario
                                    "", //Función que no muestra la columna
                                    null));//Listado que le vamos a pasar para la condición del color si es necesario pasarle uno, si no se le pasa ningún listado.

            // Reused for every related-table column. Each column gets a freshly built instance, so
            // reassigning the variable later does not change a column already added.
            INTERNO_Filtro_Relacionadas_Modelo lstRelaconadas;

            // Branch lookup: foreign key idDelegacion against GEN_Delegaciones, showing codigo and
            // descripcion. Rows with fechaBorrado are named as the deletion field.
            lstRelaconadas = new INTERNO_Filtro_Relacionadas_Modelo("idDelegacion", "GEN_Delegaciones", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(
                "Delegacion", //Campo en la base de datos
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                                    false, //Si es solo consulta (true) o se puede modificar (false)
                                    "Delegacion", //Nombre del campo en la base de datos
                                    "Delegación", //Nombre del campo en la ventana del listado
                                    G_ENUM_TIPOSDATOS.r, //Tipo de dato
                                    false, //Ordenación visible o no (el dato no está visible).
                                    250, //Ancho de columna
                                    true, //Permitir ordenar
                                    false, //Permitir filtrar
                                    true, //Mostrar columna sumario
                                    true, //Sumar columna sumario
                                    "",
                                    null,
                                    false,
                                    null,
                                    lstRelaconadas));

            // Also the default sort column returned by ORDENACION_NOMBRECOLUMNA_PORDEFECTO, so
            // renaming this key requires changing that method too.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(
                "numeroDocumento", //Campo en la base de datos
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                                    false, //Si es solo consulta (true) o se puede modificar (false)
                                    "numeroDocumento", //Nombre del campo en la base de datos
                                    "Nº Documento", //Nombre del campo en la ventana del listado
                                    G_ENUM_TIPOSDATOS.l, //Tipo de dato
                                    false, //Ordenación visible o no (el dato no está visible).
                                    100, //Ancho de columna
                                    true, //Permitir ordenar
                                    true, //Permitir filtrar
                                    true, //Mostrar columna sumario
                                    false, //Sumar columna sumario
                                    "",
                                    null));//Listado que le vamos a pasar para la condición del color si es necesario pasarle uno, si no se le pasa ningún listado.

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(
                "fecha", //Campo en la base de datos
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                                    false, //Si es solo consulta (true) o se puede modificar (false)
                                    "fecha", //Nombre del campo en la base de datos
                                    "Fecha ", //Nombre del campo en la ventana del listado
                                    G_ENUM_TIPOSDATOS.d, //Tipo de dato
                                    false, //Ordenación visible o no (el dato no está visible).
                                    100, //Ancho de columna
                                    true, //Permitir ordenar
                                    true, //Permitir filtrar
                                    true, //Mostrar columna sumario
                                    false, //Sumar columna sumario
                                    "",
                                    null));//Listado que le vamos a pasar para la condición del color si es necesario pasarle uno, si no se le pasa ningún listado.

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(
                "Proveedor_Codigo", //Campo en la base de datos
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                                    false, //Si es solo consulta (true) o se puede modificar (false)
                                    "Proveedor_Codigo", //Nombre del campo en la base de datos
                                    "Proveedor código", //Nombre del campo en la ventana del listado
                                    G_ENUM_TIPOSDATOS.s, //Tipo de dato
                                    false, //Ordenación visible o no (el dato no está visible).
                                    200, //Ancho de columna
                                    true, //Permitir ordenar
                                    false, //Permitir filtrar
                                    true, //Mostrar columna sumario
                                    false, //Sumar columna sumario
                                    "",
                                    null));//Listado que le vamos a pasar para la condición del color si es necesario pasarle uno, si no se le pasa ningún listado.

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(
                "Proveedor_RazonSocial", //Campo en la base de datos
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                                    false, //Si es solo consulta (true) o se puede modificar (false)
                                    "Proveedor_RazonSocial", //Nombre del campo en la base de datos
                                    "Proveedor razón social", //Nombre del campo en la ventana del listado
                                    G_ENUM_TIPOSDATOS.s, //Tipo de dato
                                    false, //Ordenación visible o no (el dato no está visible).
                                    200, //Ancho de columna
                                    true, //Permitir ordenar
                                    false, //Permitir filtrar
                                    true, //Mostrar columna sumario
                                    false, //Sumar columna sumario
                                    "",
                                    null));//Listado que le vamos a pasar para la condición del color si es necesario pasarle uno, si no se le pasa ningún listado.

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(
                "Proveedor_NombreComercial", //Campo en la base de datos
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                                    false, //Si es solo consulta (true) o se puede modificar (false)
                                    "Proveedor_NombreComercial", //Nombre del campo en la base de datos
                                    "Proveedor nombre comercial", //Nombre del campo en la ventana del listado
                                    G_ENUM_TIPOSDATOS.s, //Tipo de dato
                                    false, //Ordenación visible o no (el dato no está visible).
                                    200, //Ancho de columna
                                    true, //Permitir ordenar
                                    false, //Permitir filtrar
                                    false, //Mostrar columna sumario
                                    false, //Sumar columna sumario
                                    "",
                                    null));//Listado que le vamos a pasar para la condición del color si es necesario pasarle uno, si no se le pasa ningún listado.

            // Fixed option list for the status column, with multiple selection allowed. Every
            // option uses the status description both as value and as text, so filtering compares
            // against the text in Situacion_Texto.
            INTERNO_Filtro_Opciones_Modelo lstOpciones;

            lstOpciones = new INTERNO_Filtro_Opciones_Modelo();
            lstOpciones.MULTISELECCION = true;
            lstOpciones.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            lstOpciones.LISTADO.Add(
                new INTERNO_Filtro_Opciones_Listado_Modelo(
                    Selsaro_Aplicacion.General.Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PENDIENTE.Descripcion,
                    Selsaro_Aplicacion.General.Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PENDIENTE.Descripcion));
            lstOpciones.LISTADO.Add(
                new INTERNO_Filtro_Opciones_Listado_Modelo(
                    Selsaro_Aplicacion.General.Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_ANULADO.Descripcion,
                    Selsaro_Aplicacion.General.Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_ANULADO.Descripcion));
            lstOpciones.LISTADO.Add(
                new INTERNO_Filtro_Opciones_Listado_Modelo(
                    Selsaro_Aplicacion.General.Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_CANCELADO.Descripcion,
                    Selsaro_Aplicacion.General.Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_CANCELADO.Descripcion));
            lstOpciones.LISTADO.Add(
                new INTERNO_Filtro_Opciones_Listado_Modelo(
                    Selsaro_Aplicacion.General.Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PARTEPENDIENTE.Descripcion,
                    Selsaro_Aplicacion.General.Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_PARTEPENDIENTE.Descripcion));
            lstOpciones.LISTADO.Add(
                new INTERNO_Filtro_Opciones_Listado_Modelo(
                    Selsaro_Aplicacion.General.Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_SERVIDO.Descripcion,
                    Selsaro_Aplicacion.General.Variables.G_MDL_TIPOSITUACION_PEDIDOCOMPRA_SERVIDO.Descripcion));
            // Same TIPO value as the accounting-state option list below.
            lstOpciones.TIPO = 1;

            // Option-typed column that receives lstOpciones as its option list.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(
                "Situacion_Texto", //Campo en la base de datos
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                                    false, //Si es solo consulta (true) o se puede modificar (false)
                                    "Situacion_Texto", //Nombre del campo en la base de datos
                                    "Situación", //Nombre del campo en la ventana del listado
                                    G_ENUM_TIPOSDATOS.o, //Tipo de dato
                                    false, //Ordenación visible o no (el dato no está visible).
                                    100, //Ancho de columna
                                    true, //Permitir ordenar
                                    false, //Permitir filtrar
                                    true, //Mostrar columna sumario
                                    false, //Sumar columna sumario
                                    "",
                                    null,
                                    false,
                                    lstOpciones));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(
                "autorizado", //Campo en la base de datos
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                                    false, //Si es solo consulta (true) o se puede modificar (false)
                                    "autorizado", //Nombre del campo en la base de datos
                                    "Autorizado", //Nombre del campo en la ventana del listado
                                    G_ENUM_TIPOSDATOS.b, //Tipo de dato
                                    false, //Ordenación visible o no (el dato no está visible).
                                    100, //Ancho de columna
                                    true, //Permitir ordenar
                                    false, //Permitir filtrar
                                    false, //Mostrar columna sumario
                                    false, //Sumar columna sumario
                                    "",
                                    null,
                                    true));

            // Second option list, for the accounting state (open or closed). As with status, value
            // and text are the same string.
            INTERNO_Filtro_Opciones_Modelo lstOpciones1;

            lstOpciones1 = new INTERNO_Filtro_Opciones_Modelo();
            lstOpciones1.MULTISELECCION = true;
            lstOpciones1.LISTADO = new List<INTERNO_Filtro_Opciones_Listado_Modelo>();
            lstOpciones1.LISTADO.Add(
                new INTERNO_Filtro_Opciones_Listado_Modelo(
                    Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO,
                    Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO_TEXTO));
            lstOpciones1.LISTADO.Add(
                new INTERNO_Filtro_Opciones_Listado_Modelo(
                    Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO,
                    Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO_TEXTO));
            lstOpciones1.TIPO = 1;

            // Option-typed column that receives lstOpciones1.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(
                "Estado_Texto", //Campo en la base de datos
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                                    false, //Si es solo consulta (true) o se puede modificar (false)
                                    "Estado_Texto", //Nombre del campo en la base de datos
                                    "Estado", //Nombre del campo en la ventana del listado
                                    G_ENUM_TIPOSDATOS.o, //Tipo de dato
                                    false, //Ordenación visible o no (el dato no está visible).
                                    100, //Ancho de columna
                                    true, //Permitir ordenar
                                    false, //Permitir filtrar
                                    true, //Mostrar columna sumario
                                    false, //Sumar columna sumario
                                    "",
                                    null,
                                    false,
                                    lstOpciones1));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(
                "descripcion", //Campo en la base de datos
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                                    false, //Si es solo consulta (true) o se puede modificar (false)
                                    "descripcion", //Nombre del campo en la base de datos
                                    "Descripción", //Nombre del campo en la ventana del listado
                                    G_ENUM_TIPOSDATOS.s, //Tipo de dato
                                    false, //Ordenación visible o no (el dato no está visible).
                                    200, //Ancho de columna
                                    true, //Permitir ordenar
                                    false, //Permitir filtrar
                                    false, //Mostrar columna sumario
                                    false, //Sumar columna sumario
                                    "",
                                    null));//Listado que le vamos a pasar para la condición del color si es necesario pasarle uno, si no se le pasa ningún listado.

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(
                "fechaPrevista", //Campo en la base de datos
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                                    false, //Si es solo consulta (true) o se puede modificar (false)
                                    "fechaPrevista", //Nombre del campo en la base de datos
                                    "Fecha prevista", //Nombre del campo en la ventana del listado
                                    G_ENUM_TIPOSDATOS.d, //Tipo de dato
                                    false, //Ordenación visible o no (el dato no está visible).
                                    100, //Ancho de columna
                                    true, //Permitir ordenar
                                    false, //Permitir filtrar
                                    false, //Mostrar columna sumario
                                    false, //Sumar columna sumario
                                    "",
                                    null,
                                    true));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(
                "referencia", //Campo en la base de datos
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                                    false, //Si es solo consulta (true) o se puede modificar (false)
                                    "referencia", //Nombre del campo en la base de datos
                                    "Referencia", //Nombre del campo en la ventana del listado
                                    G_ENUM_TIPOSDATOS.s, //Tipo de dato
                                    false, //Ordenación visible o no (el dato no está visible).
                                    200, //Ancho de columna
                                    true, //Permitir ordenar
                                    false, //Permitir filtrar
                                    false, //Mostrar columna sumario
                                    false, //Sumar columna sumario
                                    "",
                                    null));//Listado que le vamos a pasar para la condición del color si es necesario pasarle uno, si no se le pasa ningún listado.

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(
                "descuentoProntoPago", //Campo en la base de datos
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                                    false, //Si es solo consulta (true) o se puede modificar (false)
                                    "descuentoProntoPago", //Nombre del campo en la base de datos
                                    "Dto. P.P.", //Nombre del campo en la ventana del listado
                                    G_ENUM_TIPOSDATOS.v, //Tipo de dato
                                    false, //Ordenación visible o no (el dato no está visible).
                                    200, //Ancho de columna
                                    true, //Permitir ordenar
                                    false, //Permitir filtrar
                                    false, //Mostrar columna sumario
                                    false, //Sumar columna sumario
                                    "",
                                    null,
                                    true));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(
                "descuentoFinalFactura", //Campo en la base de datos
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                                    false, //Si es solo consulta (true) o se puede modificar (false)
                                    "descuentoFinalFactura", //Nombre del campo en la base de datos
                                    "Dto. F.F.", //Nombre del campo en la ventana del listado
                                    G_ENUM_TIPOSDATOS.v, //Tipo de dato
                                    false, //Ordenación visible o no (el dato no está visible).
                                    200, //Ancho de columna
                                    true, //Permitir ordenar
                                    false, //Permitir filtrar
                                    false, //Mostrar columna sumario
                                    false, //Sumar columna sumario
                                    "",
                                    null,
                                    true));

            // Currency lookup; the shown field is moneda rather than codigo.
            lstRelaconadas = new INTERNO_Filtro_Relacionadas_Modelo("idMoneda", "GEN_Monedas", "id", "moneda", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(
                "Moneda", //Campo en la base de datos
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                                    false, //Si es solo consulta (true) o se puede modificar (false)
                                    "Moneda", //Nombre del campo en la base de datos
                                    "Moneda", //Nombre del campo en la ventana del listado
                                    G_ENUM_TIPOSDATOS.r, //Tipo de dato
                                    false, //Ordenación visible o no (el dato no está visible).
                                    250, //Ancho de columna
                                    true, //Permitir ordenar
                                    false, //Permitir filtrar
                                    false, //Mostrar columna sumario
                                    true, //Sumar columna sumario
                                    "",
                                    null,
                                    false,
                                    null,
                                    lstRelaconadas));

            lstRelaconadas = new INTERNO_Filtro_Relacionadas_Modelo("idImpuestoCabecera", "GEN_ImpuestosCabecera", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(
                "ImpuestoCabecera", //Campo en la base de datos
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                                    false, //Si es solo consulta (true) o se puede modificar (false)
                                    "ImpuestoCabecera", //Nombre del campo en la base de datos
                                    "Impuesto", //Nombre del campo en la ventana del listado
                                    G_ENUM_TIPOSDATOS.r, //Tipo de dato
                                    false, //Ordenación visible o no (el dato no está visible).
                                    250, //Ancho de columna
                                    true, //Permitir ordenar
                                    false, //Permitir filtrar
                                    false, //Mostrar columna sumario
                                    true, //Sumar columna sumario
                                    "",
                                    null,
                                    false,
                                    null,
                                    lstRelaconadas));

            lstRelaconadas = new INTERNO_Filtro_Relacionadas_Modelo("idEmpresa", "GEN_Empresas", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(
                "Empresa", //Campo en la base de datos
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                                    false, //Si es solo consulta (true) o se puede modificar (false)
                                    "Empresa", //Nombre del campo en la base de datos
                                    "Empresa", //Nombre del campo en la ventana del listado
                                    G_ENUM_TIPOSDATOS.r, //Tipo de dato
                                    false, //Ordenación visible o no (el dato no está visible).
                                    250, //Ancho de columna
                                    true, //Permitir ordenar
                                    false, //Permitir filtrar
                                    false, //Mostrar columna sumario
                                    true, //Sumar columna sumario
                                    "",
                                    null,
                                    false,
                                    null,
                                    lstRelaconadas));

            // Employee lookup; the descriptive field is nombre rather than descripcion.
            lstRelaconadas = new INTERNO_Filtro_Relacionadas_Modelo("idEmpleado", "MAE_Empleados", "id", "codigo", "nombre", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(
                "Empleado", //Campo en la base de datos
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                                    false, //Si es solo consulta (true) o se puede modificar (false)
                                    "Empleado", //Nombre del campo en la base de datos
                                    "Empleado", //Nombre del campo en la ventana del listado
                                    G_ENUM_TIPOSDATOS.r, //Tipo de dato
                                    false, //Ordenación visible o no (el dato no está visible).
                                    250, //Ancho de columna
                                    true, //Permitir ordenar
                                    false, //Permitir filtrar
                                    false, //Mostrar columna sumario
                                    true, //Sumar columna sumario
                                    "",
                                    null,
                                    false,
                                    null,
                                    lstRelaconadas));

            // The three template lookups below all point at CTA_PredefinidosCabeceras through
            // different foreign keys (order, cancellation, annulment).
            lstRelaconadas = new INTERNO_Filtro_Relacionadas_Modelo("idPredefinidoCabecera_Pedido", "CTA_PredefinidosCabeceras", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(
                "PredefinidoCabeceraPedido", //Campo en la base de datos
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                                    false, //Si es solo consulta (true) o se puede modificar (false)
                                    "PredefinidoCabeceraPedido", //Nombre del campo en la base de datos
                                    "Predefinido (Pedido)", //Nombre del campo en la ventana del listado
                                    G_ENUM_TIPOSDATOS.r, //Tipo de dato
                                    false, //Ordenación visible o no (el dato no está visible).
                                    250, //Ancho de columna
                                    true, //Permitir ordenar
                                    false, //Permitir filtrar
                                    false, //Mostrar columna sumario
                                    true, //Sumar columna sumario
                                    "",
                                    null,
                                    false,
                                    null,
                                    lstRelaconadas));

            lstRelaconadas = new INTERNO_Filtro_Relacionadas_Modelo("idPredefinidoCabecera_Cancelacion", "CTA_PredefinidosCabeceras", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(
                "PredefinidoCabeceraCancelacion", //Campo en la base de datos
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                                    false, //Si es solo consulta (true) o se puede modificar (false)
                                    "PredefinidoCabeceraCancelacion", //Nombre del campo en la base de datos
                                    "Predefinido (Cancelación)", //Nombre del campo en la ventana del listado
                                    G_ENUM_TIPOSDATOS.r, //Tipo de dato
                                    false, //Ordenación visible o no (el dato no está visible).
                                    250, //Ancho de columna
                                    true, //Permitir ordenar
                                    false, //Permitir filtrar
                                    false, //Mostrar columna sumario
                                    true, //Sumar columna sumario
                                    "",
                                    null,
                                    false,
                                    null,
                                    lstRelaconadas));

            lstRelaconadas = new INTERNO_Filtro_Relacionadas_Modelo("idPredefinidoCabecera_Anulacion", "CTA_PredefinidosCabeceras", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(
                "PredefinidoCabeceraAnulacion", //Campo en la base de datos
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                                    false, //Si es solo consulta (true) o se puede modificar (false)
                                    "PredefinidoCabeceraAnulacion", //Nombre del campo en la base de datos
                                    "Predefinido (Anulación)", //Nombre del campo en la ventana del listado
                                    G_ENUM_TIPOSDATOS.r, //Tipo de dato
                                    false, //Ordenación visible o no (el dato no está visible).
                                    250, //Ancho de columna
                                    true, //Permitir ordenar
                                    false, //Permitir filtrar
                                    false, //Mostrar columna sumario
                                    true, //Sumar columna sumario
                                    "",
                                    null,
                                    false,
                                    null,
                                    lstRelaconadas));

            lstRelaconadas = new INTERNO_Filtro_Relacionadas_Modelo("idClaveAnalitica", "CTA_ClavesAnaliticas", "id", "codigo", "descripcion", "fechaBorrado");
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(
                "ClaveAnalitica", //Campo en la base de datos
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                                    false, //Si es solo consulta (true) o se puede modificar (false)
                                    "ClaveAnalitica", //Nombre del campo en la base de datos
                                    "Clave analítica", //Nombre del campo en la ventana del listado
                                    G_ENUM_TIPOSDATOS.r, //Tipo de dato
                                    false, //Ordenación visible o no (el dato no está visible).
                                    250, //Ancho de columna
                                    true, //Permitir ordenar
                                    false, //Permitir filtrar
                                    false, //Mostrar columna sumario
                                    true, //Sumar columna sumario
                                    "",
                                    null,
                                    false,
                                    null,
                                    lstRelaconadas));

            // Fiscal-year lookup against GEN_EjerciciosActivos_Empresa, restricted by idEmpresa to
            // the company in the general values model. This makes it the only column that depends
            // on the model passed to the constructor.
            INTERNO_Filtro_Relacionadas_Modelo lstRelaconadas1;
            lstRelaconadas1 = new INTERNO_Filtro_Relacionadas_Modelo(
                "idEjercicio",
                "GEN_EjerciciosActivos_Empresa",
                "id",
                "anioControl",
                "descripcion",
                "fechaBorrado",
                "", "", "",
                "", "",
                "idEmpresa",
                g_mdl_INTERNO_ValoresGenerales_Modelo.lng_idEmpresa,
                "anioControl",
                1);
            // Uses lstRelaconadas1, with extra trailing arguments compared to the other related
            // columns.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(
                "Ejercicio", //Campo en la base de datos
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                                    false, //Si es solo consulta (true) o se puede modificar (false)
                                    "Ejercicio", //Nombre del campo en la base de datos
                                    "Ejercicio", //Nombre del campo en la ventana del listado
                                    G_ENUM_TIPOSDATOS.r, //Tipo de dato
                                    false, //Ordenación visible o no (el dato no está visible).
                                    100, //Ancho de columna
                                    true, //Permitir ordenar
                                    false, //Permitir filtrar
                                    false, //Mostrar columna sumario
                                    true, //Sumar columna sumario
                                    "",
                                    null,
                                    false,
                                    null,
                                    lstRelaconadas1,
                                    "",
                                    true));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(
                "Anexo_SuOferta", //Campo en la base de datos
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                                    false, //Si es solo consulta (true) o se puede modificar (false)
                                    "Anexo_SuOferta", //Nombre del campo en la base de datos
                                    "Su Oferta", //Nombre del campo en la ventana del listado
                                    G_ENUM_TIPOSDATOS.s, //Tipo de dato
                                    false, //Ordenación visible o no (el dato no está visible).
                                    200, //Ancho de columna
                                    true, //Permitir ordenar
                                    false, //Permitir filtrar
                                    false, //Mostrar columna sumario
                                    false, //Sumar columna sumario
                                    "",
                                    null,
                                    false));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(
                "Anexo_PlazoEntrega", //Campo en la base de datos
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                                    false, //Si es solo consulta (true) o se puede modificar (false)
                                    "Anexo_PlazoEntrega", //Nombre del campo en la base de datos
                                    "Plazo entrega", //Nombre del campo en la ventana del listado
                                    G_ENUM_TIPOSDATOS.s, //Tipo de dato
                                    false, //Ordenación visible o no (el dato no está visible).
                                    200, //Ancho de columna
                                    true, //Permitir ordenar
                                    false, //Permitir filtrar
                                    false, //Mostrar columna sumario
                                    false, //Sumar columna sumario
                                    "",
                                    null,
                                    false));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(
                "Anexo_Transporte", //Campo en la base de datos
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                                    false, //Si es solo consulta (true) o se puede modificar (false)
                                    "Anexo_Transporte", //Nombre del campo en la base de datos
                                    "Transporte", //Nombre del campo en la ventana del listado
                                    G_ENUM_TIPOSDATOS.s, //Tipo de dato
                                    false, //Ordenación visible o no (el dato no está visible).
                                    200, //Ancho de columna
                                    true, //Permitir ordenar
                                    false, //Permitir filtrar
                                    false, //Mostrar columna sumario
                                    false, //Sumar columna sumario
                                    "",
                                    null,
                                    false));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(
                "Anexo_CondicionesEspeciales", //Campo en la base de datos
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                                    false, //Si es solo consulta (true) o se puede modificar (false)
                                    "Anexo_CondicionesEspeciales", //Nombre del campo en la base de datos
                                    "Condiciones especiales", //Nombre del campo en la ventana del listado
                                    G_ENUM_TIPOSDATOS.s, //Tipo de dato
                                    false, //Ordenación visible o no (el dato no está visible).
                                    200, //Ancho de columna
                                    true, //Permitir ordenar
                                    false, //Permitir filtrar
                                    false, //Mostrar columna sumario
                                    false, //Sumar columna sumario
                                    "",
                                    null,
                                    false));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(
                "Anexo_PuntoDestino", //Campo en la base de datos
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                                    false, //Si es solo consulta (true) o se puede modificar (false)
                                    "Anexo_PuntoDestino", //Nombre del campo en la base de datos
                                    "Punto destino", //Nombre del campo en la ventana del listado
                                    G_ENUM_TIPOSDATOS.s, //Tipo de dato
                                    false, //Ordenación visible o no (el dato no está visible).
                                    200, //Ancho de columna
                                    true, //Permitir ordenar
                                    false, //Permitir filtrar
                                    false, //Mostrar columna sumario
                                    false, //Sumar columna sumario
                                    "",
                                    null,
                                    false));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(
                "Anexo_Documentacion", //Campo en la base de datos
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                                    false, //Si es solo consulta (true) o se puede modificar (false)
                                    "Anexo_Documentacion", //Nombre del campo en la base de datos
                                    "Documentación", //Nombre del campo en la ventana del listado
                                    G_ENUM_TIPOSDATOS.s, //Tipo de dato
                                    false, //Ordenación visible o no (el dato no está visible).
                                    200, //Ancho de columna
                                    true, //Permitir ordenar
                                    false, //Permitir filtrar
                                    false, //Mostrar columna sumario
                                    false, //Sumar columna sumario
                                    "",
                                    null,
                                    false));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(
                "Anexo_Descuentos", //Campo en la base de datos
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                                    false, //Si es solo consulta (true) o se puede modificar (false)
                                    "Anexo_Descuentos", //Nombre del campo en la base de datos
                                    "Descuentos", //Nombre del campo en la ventana del listado
                                    G_ENUM_TIPOSDATOS.s, //Tipo de dato
                                    false, //Ordenación visible o no (el dato no está visible).
                                    200, //Ancho de columna
                                    true, //Permitir ordenar
                                    false, //Permitir filtrar
                                    false, //Mostrar columna sumario
                                    false, //Sumar columna sumario
                                    "",
                                    null,
                                    false));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(
                "Anexo_AtencionDe", //Campo en la base de datos
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                                    false, //Si es solo consulta (true) o se puede modificar (false)
                                    "Anexo_AtencionDe", //Nombre del campo en la base de datos
                                    "A la atención de", //Nombre del campo en la ventana del listado
                                    G_ENUM_TIPOSDATOS.s, //Tipo de dato
                                    false, //Ordenación visible o no (el dato no está visible).
                                    200, //Ancho de columna
                                    true, //Permitir ordenar
                                    false, //Permitir filtrar
                                    false, //Mostrar columna sumario
                                    false, //Sumar columna sumario
                                    "",
                                    null,
                                    false));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(
                "total_bruto", //Campo en la base de datos
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                                    false, //Si es solo consulta (true) o se puede modificar (false)
                                    "total_bruto", //Nombre del campo en la base de datos
                                    "Total bruto", //Nombre del campo en la ventana del listado
                                    G_ENUM_TIPOSDATOS.v, //Tipo de dato
                                    false, //Ordenación visible o no (el dato no está visible).
                                    100, //Ancho de columna
                                    true, //Permitir ordenar
                                    false, //Permitir filtrar
                                    false, //Mostrar columna sumario
                                    false, //Sumar columna sumario
                                    "",
                                    null,
                                    true));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(
                "total_descuentoProntoPago", //Campo en la base de datos
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                                    false, //Si es solo consulta (true) o se puede modificar (false)
                                    "total_descuentoProntoPago", //Nombre del campo en la base de datos
                                    "Total dto. por pronto pago", //Nombre del campo en la ventana del listado
                                    G_ENUM_TIPOSDATOS.v, //Tipo de dato
                                    false, //Ordenación visible o no (el dato no está visible).
                                    130, //Ancho de columna
                                    true, //Permitir ordenar
                                    false, //Permitir filtrar
                                    false, //Mostrar columna sumario
                                    false, //Sumar columna sumario
                                    "",
                                    null,
                                    true));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(
                "total_descuentoFinalFactura", //Campo en la base de datos
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                                    false, //Si es solo consulta (true) o se puede modificar (false)
                                    "total_descuentoFinalFactura", //Nombre del campo en la base de datos
                                    "Total dto. final de factura", //Nombre del campo en la ventana del listado
                                    G_ENUM_TIPOSDATOS.v, //Tipo de dato
                                    false, //Ordenación visible o no (el dato no está visible).
                                    130, //Ancho de columna
                                    true, //Permitir ordenar
                                    false, //Permitir filtrar
                                    false, //Mostrar columna sumario
                                    false, //Sumar columna sumario
                                    "",
                                    null,
                                    true));


            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(
                "total_baseImponible", //Campo en la base de datos
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                                    false, //Si es solo consulta (true) o se puede modificar (false)
                                    "total_baseImponible", //Nombre del campo en la base de datos
                                    "Total base imponible", //Nombre del campo en la ventana del listado
                                    G_ENUM_TIPOSDATOS.v, //Tipo de dato
                                    false, //Ordenación visible o no (el dato no está visible).
                                    100, //Ancho de columna
                                    true, //Permitir ordenar
                                    false, //Permitir filtrar
                                    false, //Mostrar columna sumario
                                    false, //Sumar columna sumario
                                    "",
                                    null,
                                    true));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(
                "total_impuesto", //Campo en la base de datos
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                                    false, //Si es solo consulta (true) o se puede modificar (false)
                                    "total_impuesto", //Nombre del campo en la base de datos
                                    "Total impuesto", //Nombre del campo en la ventana del listado
                                    G_ENUM_TIPOSDATOS.v, //Tipo de dato
                                    false, //Ordenación visible o no (el dato no está visible).
                                    100, //Ancho de columna
                                    true, //Permitir ordenar
                                    false, //Permitir filtrar
                                    false, //Mostrar columna sumario
                                    false, //Sumar columna sumario
                                    "",
                                    null,
                                    true));

            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(
                "total_recargo", //Campo en la base de datos
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                                    false, //Si es solo consulta (true) o se puede modificar (false)
                                    "total_recargo", //Nombre del campo en la base de datos
                                    "Total recargo", //Nombre del campo en la ventana del listado
                                    G_ENUM_TIPOSDATOS.v, //Tipo de dato
                                    false, //Ordenación visible o no (el dato no está visible).
                                    100, //Ancho de columna
                                    true, //Permitir ordenar
                                    false, //Permitir filtrar
                                    false, //Mostrar columna sumario
                                    false, //Sumar columna sumario
                                    "",
                                    null,
                                    true));

            // Last column. Like the amount columns above, it passes true in the trailing argument.
            g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo.Add(
                "total", //Campo en la base de datos
                new INTERNO_ABS_Listado_ColumnasDatos_Modelo(
                                    false, //Si es solo consulta (true) o se puede modificar (false)
                                    "total", //Nombre del campo en la base de datos
                                    "Total", //Nombre del campo en la ventana del listado
                                    G_ENUM_TIPOSDATOS.v, //Tipo de dato
                                    false, //Ordenación visible o no (el dato no está visible).
                                    100, //Ancho de columna
                                    true, //Permitir ordenar
                                    false, //Permitir filtrar
                                    true, //Mostrar columna sumario
                                    false, //Sumar columna sumario
                                    "",
                                    null,
                                    true));
            #endregion Campos principales
        }

        #endregion FUNCIONES PRIVADAS

        #region FUNCIONES PÚBLICAS

        /// <summary>
        /// Returns the base listing's Registros list itself. Callers that modify the result modify
        /// Registros.
        /// </summary>
        public override List<object> LISTADO()
        {
            List<object> lstDatosParaListado = new List<object>();

            lstDatosParaListado = this.Registros;

            return lstDatosParaListado;
        }

        /// <summary>
        /// Looks up the details of the purchase-order header option. It uses the same option
        /// constant as the configuration name and the Copy button.
        /// </summary>
        public override Selsaro_Aplicacion.General.INTERNO_OpcionesDetalle_Modelo DATOS_OPCION()
        {
            //Asiganmos los datos de la opción a los valores globales del formulario
            return Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA);
        }

        /// <summary>
        /// The "_CentroInformacion" suffix keeps this screen's saved layout separate from any other
        /// listing keyed by the same option constant.
        /// </summary>
        public override string NOMBRELISTADO_ALMACENARCONFIGURACION()
        {
            //Nombre del listado para guardar la configuración.
            //Si se indica nulo el listado no guardará la configuración
            return Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA + "_CentroInformacion";
        }

        /// <summary>
        /// Hands out the live dictionary built in Rellenar_Columnas.
        /// </summary>
        public override Dictionary<string, INTERNO_ABS_Listado_ColumnasDatos_Modelo> LISTADO_COLUMNAS()
        {
            return g_dct_INTERNO_ABS_Listado_ColumnasDatos_Modelo;
        }

        /// <summary>
        /// Must name a key present in the column dictionary.
        /// </summary>
        public override string ORDENACION_NOMBRECOLUMNA_PORDEFECTO()
        {
            //Ordenación por defecto del listado.
            return "numeroDocumento";
        }

        /// <summary>
        /// Returned as a string code. Its meaning is defined by the base listing.
        /// </summary>
        public override string ORDENACION_TIPO_PORDEFECTO()
        {
            //Tipo de ordenación por defecto.
            return "0";
        }

        /// <summary>
        /// "Copy" button. It requires a selected record and calls the copy procedure by library,
        /// class and procedure name strings. A typo in any of these constants only shows when the
        /// button is pressed.
        /// </summary>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_1()
        {
            INTERNO_Listado_BotonesAuxiliares_Modelo lstVariablesMantenimiento = new INTERNO_Listado_BotonesAuxiliares_Modelo();
            lstVariablesMantenimiento.Boton_Visible = true;
            lstVariablesMantenimiento.Boton_Nombre = "Copiar";
            lstVariablesMantenimiento.Boton_Imagen = Selsaro_Aplicacion.General.Imagenes.G_ENUM_IMAGENES.separarFacturas;
            lstVariablesMantenimiento.Tipo_Seleccion_Registros = Selsaro_Aplicacion.General.Enumerados.G_ENUM_TIPOSELECCION_LISTADO.SelectionRequerido;
            lstVariablesMantenimiento.Nombre_Libreria = Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_COMPRAS;
            lstVariablesMantenimiento.Nombre_Clase = Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_OPCIONES;
            lstVariablesMantenimiento.Nombre_Procedimiento = Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA_PROCESOS_COPIAR;
            lstVariablesMantenimiento.Opcion_Principal = Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA;
            // Checked against the listing permission of the purchase-order option.
            lstVariablesMantenimiento.TipoPermiso = Selsaro_Aplicacion.General.Enumerados.G_ENUM_PERMISOS.Listado;
            lstVariablesMantenimiento.MenuBotonesIzquierdo = false;
            return lstVariablesMantenimiento;
        }

        /// <summary>
        /// Null means no button in this slot. The same holds for slots 3 to 7.
        /// </summary>
        public override INTERNO_Listado_BotonesAuxiliares_Modelo BOTONAUXILIAR_2()
        {
            return null;
        }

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
        /// Supplier options left after the filtering done in the constructor.
        /// </summary>
        public override List<INTERNO_ArbolSecundarioSeleccion_Modelo> LISTADO_ARBOLSECUNDARIOSELECCION()
        {
            //Lista con las opciones predeterminadas del árbol secundario disponibles para filtrar.
            return g_lst_INTERNO_ArbolSecundarioSeleccion_Modelo;
        }

        /// <summary>
        /// Null: no extra paging filter is supplied.
        /// </summary>
        public override List<INTERNO_Listado_Paginado_Filtro_Modelo> FILTRADO_PARAPAGINADO()
        {
            return null;
        }

        /// <summary>
        /// Null: no field list is sent to the maintenance screen.
        /// </summary>
        public override List<string> LISTADOCAMPOS_ENVIAR_A_MANTENIMIENTO()
        {
            return null;
        }

        #endregion FUNCIONES PÚBLICAS
    }
}
