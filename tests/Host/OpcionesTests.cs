using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrireRio;
using Selsaro_Aplicacion.General;
using Tests.BrireRio;
using Xunit;

namespace Tests.Host
{
    /// <summary>
    /// The host's calls to an option's library, on the schema database: the library named by PRV_Opciones is loaded from
    /// the program's folder and its Opciones' private methods are called by name, with the arguments the host passes.
    /// </summary>
    [Collection("BaseDatos")]
    public class OpcionesTests
    {
        // As the host at its start: connected, and signed in with a user, a company and a fiscal year (the listings read the user's bag).
        public OpcionesTests()
        {
            BaseDatosEsquema.Conectar();
            Selsaro_Host.Sesion.Iniciar("ADMIN", "1", DateTime.Today.Year.ToString(), 8);
        }

        private static object Opciones(string _str_Opcion, string _str_Metodo, params object[] _arr_Argumentos)
        {
            string str_Libreria = Selsaro_General.Datos_Generales.PRV_Opciones_Buscar_Detalles(_str_Opcion).nombreLibreria;
            Assembly asm = Assembly.LoadFrom(Path.Combine(Variables.G_STR_LIBRERIA_RUTAINICIAL, str_Libreria + ".dll"));
            object obj = Activator.CreateInstance(asm.GetType(str_Libreria + "." + Variables.G_STR_LIBRERIA_OPCIONES, true), true);
            return obj.GetType().GetMethod(_str_Metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(obj, _arr_Argumentos);
        }

        // The listing window's rows (P_Listado.Cargar): OBTENER_LISTADO with the company, the fiscal year, no relations (an empty list: the data classes read it) and the listing's filters.
        private static object[] Listado(string _str_Opcion)
        {
            return ((IEnumerable)Opciones(_str_Opcion, "OBTENER_LISTADO", _str_Opcion, 1L, 1L, new List<string>(), null, null)).Cast<object>().ToArray();
        }

        private static object Leer(object _obj, string _str_Campo) { return _obj.GetType().GetProperty(_str_Campo).GetValue(_obj, null); }

        private static long Insertar(string _str_SQL)
        {
            using (Selsaro_Entities ctx = new Selsaro_Entities()) return ctx.Database.SqlQuery<long>(_str_SQL).First();
        }

        private static long Insertar_Proveedor(string _str_Codigo)
        {
            return Insertar("INSERT INTO MAE_Proveedores (codigo, razonSocial, idEmpresa, idFormaPago, idImpuestoCabecera, idMoneda) OUTPUT INSERTED.id VALUES ('" + _str_Codigo + "', 'Proveedor " + _str_Codigo + "', 1, 1, 1, 1)");
        }

        // The listing window as the host opens it (CARGAR_LISTADO), with the row of id _lng_id selected.
        private static P_Listado Listado_Abierto(string _str_Opcion, long _lng_id)
        {
            Opciones(_str_Opcion, "CARGAR_LISTADO", _str_Opcion, false, int.MaxValue, null, Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO, DateTime.Today, null, null, false, false, null, null, null, null, null, null);
            P_Listado frm = Application.OpenForms.OfType<P_Listado>().Last();
            foreach (DataGridViewRow dgvr in frm.Controls.OfType<DataGridView>().Single().Rows) dgvr.Selected = Convert.ToInt64(dgvr.Cells["id"].Value) == _lng_id;
            return frm;
        }

        // Procesos -> Volcar of the postings listing opens the posting screen with the selected row (AlleMex's procedures read grid rows).
        [Fact]
        public void AlleMex_Volcados_Procesos_Volcar_RecibeLaFila()
        {
            long lng_id = Insertar("INSERT INTO CTA_VolcadoCabecera (idPredefinidoFichero, idDocumentoRelacionado, fecha) OUTPUT INSERTED.id VALUES (6, 1, GETDATE())");
            P_Listado frm = Listado_Abierto(Variables.G_STR_OPCION_CTA_VOLCADOCABECERA, lng_id);
            ABS_Listado obj_ABS = new global::AlleMex._3_Vistas.Listados.ABS_Listado_CTA_VolcadoCabecera((INTERNO_ValoresGenerales_Modelo)Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO);
            typeof(P_Listado).GetMethod("Boton_Auxiliar", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { obj_ABS.BOTONAUXILIAR_1().Listado_Botones_Izquierdos[0] });
            Form frm_Volcar = Application.OpenForms.OfType<global::AlleMex._3_Vistas.P_Procesos_VolcarDocumento>().Single();
            Assert.Equal("1", frm_Volcar.Controls.Find("ex_lbl_P_Procesos_VolcarDocumento_Total", true)[0].Text);
            frm_Volcar.Close();
            frm.Close();
        }

        // In the side tree, the supplier node's orders list that supplier's orders only (CalraVo's MOSTRAR_LISTADO_SECUNDARIO with the supplier as parent filter).
        [Fact]
        public void CalraVo_ArbolSecundario_Proveedor_Pedidos()
        {
            long lng_idProveedor = Insertar_Proveedor("AS1"), lng_idOtro = Insertar_Proveedor("AS2");
            string str_SQL = "INSERT INTO COM_PedidosComprasCabecera (numeroDocumento, idDelegacion, idEmpresa, fecha, idProveedor, idMoneda, idImpuestoCabecera, situacion) OUTPUT INSERTED.id VALUES (902, 1, 1, GETDATE(), {0}, 1, 1, 0)";
            long lng_id = Insertar(string.Format(str_SQL, lng_idProveedor)), lng_idDelOtro = Insertar(string.Format(str_SQL, lng_idOtro));
            Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion usc = new Selsaro_Controles.Selsaro_ArbolSecundarioSeleccion { Selsaro_ArbolSecundarioSeleccion_IDPROVEEDOR = lng_idProveedor };
            usc.Cargar(Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR, (INTERNO_ValoresGenerales_Modelo)Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO, DateTime.Today, null);
            INTERNO_ArbolSecundarioSeleccion_Modelo mdl_Pedidos = Variables.G_LST_ARBOLSECUNDARIOSELECCION_PROVEEDOR[0].Entradas.Single(m => m.Opcion == Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA);
            usc.GetType().GetMethod("Abrir", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(usc, new object[] { mdl_Pedidos });
            P_Listado frm = Application.OpenForms.OfType<P_Listado>().Last();
            List<long> lst_Ids = frm.Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().Select(r => (long)Leer(r.Tag, "id")).ToList();
            frm.Close();
            Assert.Contains(lng_id, lst_Ids);
            Assert.DoesNotContain(lng_idDelOtro, lst_Ids);
        }

        // The concepts listing of AlleMex shows the concepts in the table.
        [Fact]
        public void AlleMex_Listado_Conceptos()
        {
            long lng_id1 = Insertar("INSERT INTO CTA_Conceptos (codigo, descripcion) OUTPUT INSERTED.id VALUES ('L1', 'Concepto listado 1')");
            long lng_id2 = Insertar("INSERT INTO CTA_Conceptos (codigo, descripcion) OUTPUT INSERTED.id VALUES ('L2', 'Concepto listado 2')");
            object[] arr = Listado(Variables.G_STR_OPCION_CTA_CONCEPTO);
            Assert.Contains(arr, f => (long)Leer(f, "id") == lng_id1 && (string)Leer(f, "descripcion") == "Concepto listado 1");
            Assert.Contains(arr, f => (long)Leer(f, "id") == lng_id2 && (string)Leer(f, "codigo") == "L2");
        }

        // The purchase orders listing of CalraVo shows an order of a supplier.
        [Fact]
        public void CalraVo_Listado_PedidosCompras()
        {
            long lng_idProveedor = Insertar_Proveedor("PP1");
            long lng_id = Insertar("INSERT INTO COM_PedidosComprasCabecera (numeroDocumento, idDelegacion, idEmpresa, fecha, idProveedor, idMoneda, idImpuestoCabecera, situacion) OUTPUT INSERTED.id " +
                "VALUES (901, 1, 1, GETDATE(), " + lng_idProveedor + ", 1, 1, 0)");
            Assert.Contains(Listado(Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA), f => (long)Leer(f, "id") == lng_id);
        }

        // The supplier look-up of a purchase order finds the supplier by its code (Selsaro_F3_Base.Buscar_PorCodigo's calls).
        [Fact]
        public void Maestros_F3_Proveedor_PorCodigo()
        {
            long lng_id = Insertar_Proveedor("F3P1");
            string str_Opcion = Variables.G_STR_OPCION_MAE_PROVEEDOR;
            ABS_F3 obj_ABS_F3 = (ABS_F3)Opciones(str_Opcion, "OBTENCION_ABS_F3", str_Opcion);
            object obj = Opciones(str_Opcion, "OBTENER_REGISTRO_F3", str_Opcion, "F3P1", obj_ABS_F3.NOMBRE_CAMPO_CODIGO(), 1L, 1L, null, null, null);
            Assert.Equal(lng_id, (long)Leer(obj, obj_ABS_F3.NOMBRE_CAMPO_ID()));
            Assert.Equal("Proveedor F3P1", Leer(obj, obj_ABS_F3.NOMBRE_CAMPO_DESCRIPCION()));
            Assert.Null(Opciones(str_Opcion, "OBTENER_REGISTRO_F3", str_Opcion, "NOEXISTE", obj_ABS_F3.NOMBRE_CAMPO_CODIGO(), 1L, 1L, null, null, null));
        }

        // The host's search box of the journal finds the company's entry of the fiscal year by its number (P_Principal.Buscar's calls).
        [Fact]
        public void AlleMex_TextBoxBusqueda_Asiento_PorNumero()
        {
            INTERNO_ValoresGenerales_Modelo mdl_Valores = (INTERNO_ValoresGenerales_Modelo)Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO;
            long lng_id = Insertar("INSERT INTO CTA_DiarioCabecera (numeroAsiento, fecha, idEmpresa) OUTPUT INSERTED.id VALUES (7021, GETDATE(), " + mdl_Valores.lng_idEmpresa + ")");
            string str_Opcion = Variables.G_STR_OPCION_CTA_DIARIOCABECERA;
            ABS_TextBox_Busqueda obj_ABS = (ABS_TextBox_Busqueda)Opciones(str_Opcion, "OBTENCION_ABS_TEXTBOXBUSQUEDA", str_Opcion);
            object obj = Opciones(str_Opcion, "OBTENER_REGISTRO_TEXTBOXBUSQUEDA", str_Opcion, "7021", obj_ABS.NOMBRE_CAMPO(), mdl_Valores.lng_idEmpresa, mdl_Valores.EjercicioActivo.id);
            Assert.Equal(lng_id, (long)Leer(obj, "id"));
            Assert.Null(Opciones(str_Opcion, "OBTENER_REGISTRO_TEXTBOXBUSQUEDA", str_Opcion, "7022", obj_ABS.NOMBRE_CAMPO(), mdl_Valores.lng_idEmpresa, mdl_Valores.EjercicioActivo.id));
        }
    }
}
