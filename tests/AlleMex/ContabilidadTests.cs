using System;
using System.Collections.Generic;
using System.Linq;
using AlleMex._1_Datos;
using BrireRio;
using Selsaro_Aplicacion.General;
using Tests.BrireRio;
using Xunit;

namespace Tests.AlleMex
{
    /// <summary>
    /// AlleMex's data layer and the host stand-ins it uses, on the schema database (the SQL Server stand-in).
    /// </summary>
    [Collection("BaseDatos")]
    public class ContabilidadTests
    {
        public ContabilidadTests() { BaseDatosEsquema.Conectar(); }

        private static object Propiedad(object _obj, string _str_Nombre)
        {
            return _obj.GetType().GetProperty(_str_Nombre).GetValue(_obj, null);
        }

        // A3: a concept saved through CTA_Conceptos_Datos is listed, and is gone once deleted.
        [Fact]
        public void Conceptos_Grabar_Listar_Borrar()
        {
            // The data class is internal to AlleMex: the host reaches it, as here, through ABS_Datos.
            Selsaro_Aplicacion.Herencia.Capas.ABS_Datos obj_Datos = (Selsaro_Aplicacion.Herencia.Capas.ABS_Datos)Activator.CreateInstance(typeof(CTA_PredefinidosFechas_Datos).Assembly.GetType("AlleMex._1_Datos.CTA_Conceptos_Datos", true));
            INTERNO_ValorDevuelto_Modelo mdl_Grabado = obj_Datos.Grabar(new INTERNO_MantenimientoSimple_Modelo() { id = -1, codigo = "T01", descripcion = "Concepto de prueba" });
            Assert.True(mdl_Grabado.TodoCorrecto, mdl_Grabado.Mensaje);
            long lng_id = Convert.ToInt64(mdl_Grabado.Id);

            List<object> lst_Listado = obj_Datos.Obtener_Listado(1, 1, new List<string>(), null, null);
            Assert.Contains(lst_Listado, m => (long)Propiedad(m, "id") == lng_id && (string)Propiedad(m, "descripcion") == "Concepto de prueba");

            Assert.True(obj_Datos.Borrar(lng_id).TodoCorrecto);
            List<object> lst_Despues = obj_Datos.Obtener_Listado(1, 1, new List<string>(), null, null) ?? new List<object>();
            Assert.DoesNotContain(lst_Despues, m => (long)Propiedad(m, "id") == lng_id);
        }

        // A5: a template's date rule is read back by id (the posting templates load it this way).
        [Fact]
        public void PredefinidosFechas_Obtener_Modelo_Por_Id()
        {
            long lng_id;
            using (Selsaro_Entities ctx = new Selsaro_Entities())
            {
                lng_id = ctx.Database.SqlQuery<long>("INSERT INTO CTA_PredefinidosFechas (codigo, descripcion, vector, idPredefinidoFichero) OUTPUT INSERTED.id VALUES ('F1', 'Fecha factura', '3', 1)").First();
            }
            CTA_PredefinidosFechas mdl = new CTA_PredefinidosFechas_Datos().Obtener_Modelo_Por_Id(lng_id);
            Assert.NotNull(mdl);
            Assert.Equal("Fecha factura", mdl.descripcion);
            Assert.Equal("3", mdl.vector);
            Assert.Null(new CTA_PredefinidosFechas_Datos().Obtener_Modelo_Por_Id(lng_id + 1000));
        }

        // A6: posting marks the document's accounting state through Datos_Generales.Cambiar_Estado_Registro.
        [Fact]
        public void Cambiar_Estado_Registro_MarcaElDocumento()
        {
            long lng_id;
            using (Selsaro_Entities ctx = new Selsaro_Entities())
            {
                lng_id = ctx.Database.SqlQuery<long>("INSERT INTO CTA_AmortizacionesCabecera (numeroDocumento, fecha, fechaAmortizacion, naturaleza, idEmpresa, estado) OUTPUT INSERTED.id VALUES (1, GETDATE(), GETDATE(), 0, 1, 'A')").First();
            }
            Selsaro_General.Datos_Generales.Cambiar_Estado_Registro(new List<long>() { lng_id }, Variables.G_STR_OPCION_CTA_AMORTIZACIONESCABECERA, Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO);
            using (Selsaro_Entities ctx = new Selsaro_Entities())
            {
                Assert.Equal("V", ctx.Database.SqlQuery<string>("SELECT estado FROM CTA_AmortizacionesCabecera WHERE id=" + lng_id).First());
            }
            Assert.Throws<ArgumentException>(() => Selsaro_General.Datos_Generales.Cambiar_Estado_Registro(new List<long>() { lng_id }, "NO_EXISTE", "V"));
        }

        // A6: the due dates of a purchase invoice by its payment method (30/60 days, tax in the first one).
        [Fact]
        public void Calcular_Fechas_SegunFormarPago_DosVencimientos()
        {
            MAE_FormasPago ent_FormaPago = new MAE_FormasPago() { numeroVencimientos = 2, diasDesplazamientoInicial = 30, diasEntreGiros = 30, tipoAplicacionImpuesto = 1, campoFechaParaCalculo = "fecha" };
            DateTime dtt_Factura = new DateTime(2026, 1, 10);
            List<INTERNO_FechasSegunFormasPago_Modelo> lst = Funciones.Calcular_Fechas_SegunFormarPago(ent_FormaPago, dtt_Factura, dtt_Factura, dtt_Factura, 100m, 121m, 0);
            Assert.Equal(2, lst.Count);
            Assert.Equal(new DateTime(2026, 2, 9), lst[0].Fecha);
            Assert.Equal(new DateTime(2026, 3, 11), lst[1].Fecha);
            Assert.Equal(71m, lst[0].Importe);
            Assert.Equal(50m, lst[1].Importe);
        }
            // A9: other modules reach AlleMex.Datos_Contabilidad by reflection with the procedure names of Variables.
        [Fact]
        public void Datos_Contabilidad_PorReflexion_ClaveAnalitica()
        {
            long lng_id;
            using (Selsaro_Entities ctx = new Selsaro_Entities())
            {
                lng_id = ctx.Database.SqlQuery<long>("INSERT INTO CTA_ClavesAnaliticas (codigo, descripcion, idEmpresa) OUTPUT INSERTED.id VALUES ('CA1', 'Clave de prueba', 1)").First();
            }
            Type typ = typeof(CTA_PredefinidosFechas_Datos).Assembly.GetType(Variables.G_STR_LIBRERIA_CONTABILIDAD + "." + Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD, true);
            System.Reflection.MethodInfo met = typ.GetMethod(Variables.G_STR_LIBRERIA_DATOSCONTABILIDAD_PROCEDIMIENTO_CTACLAVESANALITICAS_OBTENERMODELO_POR_ID, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            Assert.NotNull(met);
            CTA_ClavesAnaliticas mdl = (CTA_ClavesAnaliticas)met.Invoke(Activator.CreateInstance(typ), new object[] { lng_id });
            Assert.Equal("Clave de prueba", mdl.descripcion);
        }
    }
}
