/*
 * Builds and saves volcado entries for one source document and then marks that document closed,
 * all inside Cerrar_Documento of the partial Funciones_Volcado class. For each predefined header
 * id it loads the template into the shared field
 * g_mdl_INTERNO_CTA_PredefinidosCabeceras_Volcado_Modelo, picks a data library by the template's
 * file id, and loads the document model from that library through reflection. Only a model whose
 * estado is the open state goes on: it passes through the vector-filling steps in a fixed order
 * and yields one CTA_VolcadoCabecera plus template-driven CTA_VolcadoLineas, saved header first so
 * each line can carry the header id. If every header saved, purchase-invoice due dates may be
 * created, the document state is set to closed, and sales due-date or collection forecasts are
 * written. Any exception becomes a failed INTERNO_ValorDevuelto_Modelo carrying the generic
 * close-error message.
 */
#region USING

using System;
using System.Collections.Generic;
using System.Linq;
using Selsaro_Aplicacion.General;
using BrireRio;
using AlleMex;
using AlleMex._0_Modelos;
using System.Transactions;
#endregion

namespace AlleMex
{
     public partial class Funciones_Volcado
    {

         public INTERNO_ValorDevuelto_Modelo Cerrar_Documento(List<long> _lst_idPredefinidoCabecera, long _lng_idDocumento, String _str_Opcion_Auxiliar, List<long> _lst_idDocumento_Auxiliar, long _lng_idPredefinidoFichero)
         {
             INTERNO_ValorDevuelto_Modelo _mdl_ValorDevulto = new INTERNO_ValorDevuelto_Modelo();
             _mdl_ValorDevulto.TodoCorrecto = true;
             try
             {
                 // Stays true only while every header and line save succeeds. The validation
                 // branches also clear it (missing treasury, closed state, already dumped), and
                 // that stops both the header loop and all closing work after it.
                 Boolean _bol_GrabacionCorrecta = true;
                 // True means the posting depends on a treasury, so a non-null _tes is required
                 // further on. The branches for anticipos CTG, purchase invoices and credit notes,
                 // sales invoices, gastos CTG, nóminas and pagos CTG set it false, which lets them
                 // post without a treasury. It is set once before the loop and is not reset per
                 // header.
                 Boolean _bolPasa = true;
                 // Collects the id returned by each successful CTA_VolcadoCabecera save. The list
                 // is handed back in Listado_Id only on the success paths.
                 List <long> _lst_Ids=new List<long>();
                 // A fresh result model replaces the one created above. Its Mensaje is what the
                 // validation branches inside the loop write to, and what the failure branch near
                 // the end tests for emptiness.
                 _mdl_ValorDevulto = new INTERNO_ValorDevuelto_Modelo();
                 // The state defaults to open. A branch that matches no file id, or gets a null
                 // model, therefore leaves the header looking open, and only the treasury rule
                 // decides whether it posts.
                 String _str_Estado = Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;
                 // This holds the file id that decides both the library used per header and the
                 // closing work after the loop. With two headers whose templates carry file ids A
                 // then B, the closing step uses B. With a null or empty header list, the caller's
                 // _lng_idPredefinidoFichero is used.
                 long _lng_IdDocumentoTrabajo = _lng_idPredefinidoFichero;
                 // With a null or empty list nothing is posted and _bol_GrabacionCorrecta stays
                 // true, so the method goes straight to the closing steps for the document.
                 if (_lst_idPredefinidoCabecera != null && _lst_idPredefinidoCabecera.Count > 0)
                 {
                     // Headers are processed in list order. Any save failure or validation failure
                     // breaks out of this loop, so later headers are not processed.
                     foreach (long _lng_predefinidoCabecera in _lst_idPredefinidoCabecera)
                     {
                         // The state is reset for each header so that one header's state does not
                         // leak into the next header's check.
                         _str_Estado = Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO;
                         MAE_Tesorerias _tes = null;
                         long? _lng_IdCta_ClaveAnalitica = null;
                         Object _mdlVolcado = null;
                         // Clears the shared vectors before each header. All the Rellenar_* calls
                         // below read or fill that instance state, so it must run before any of
                         // them for every template.
                         Inicializar_Vectores();
                         // Loads the template (header, its file id and its PredefinidosLineas)
                         // into an instance field that the later Rellenar_* methods also read. If
                         // it returns null, the header is skipped without a message. If its
                         // idPredefinidoFichero is null, .Value throws and the general catch
                         // reports the close error.
                         g_mdl_INTERNO_CTA_PredefinidosCabeceras_Volcado_Modelo = g_obj_CTA_PredefinidosCabeceras_Datos.Obtener_Volcado(_lng_predefinidoCabecera);
                         if (g_mdl_INTERNO_CTA_PredefinidosCabeceras_Volcado_Modelo != null)
                         {
                             //determinemos de que libreria saldrá el objeto segun el predefinido fichero
                             _lng_IdDocumentoTrabajo = g_mdl_INTERNO_CTA_PredefinidosCabeceras_Volcado_Modelo.idPredefinidoFichero.Value;
                             // Each branch below follows the same pattern: load the library
                             // assembly from G_STR_LIBRERIA_RUTAINICIAL, build the data class by
                             // its namespace-qualified name, find a non-public instance method by
                             // name, and invoke it with _lng_idDocumento. Only the library, the
                             // method and the model type differ from one branch to the next.
                             if (Selsaro_Aplicacion.General.Variables.G_PREDEFINIDOFICHEROS_ANTICIPOS_CTG.Id.Equals(_lng_IdDocumentoTrabajo))
                             {
                                 // Assembly.LoadFrom takes a full path, here the library folder
                                 // joined to the library name plus ".dll". A missing file throws,
                                 // and the general catch then turns that into the close-error
                                 // result.
                                 System.Reflection.Assembly _ensamblado = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_CONTRATOSPUBLICOS + ".dll");
                                 Type _modeloRecord_Datos = _ensamblado.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_CONTRATOSPUBLICOS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSCONTRATOSPUBLICOS);
                                 Object _datosClase = Activator.CreateInstance(_modeloRecord_Datos);
                                 // GetMethod with NonPublic | Instance finds only non-public
                                 // instance methods. If no method has that name, the result is
                                 // null and the Invoke below throws.
                                 System.Reflection.MethodInfo _procedimiento = _datosClase.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSCONTROLGASTOS_PROCEDIMIENTO_CTGANTICIPOS_OBTENER_VOLCADO, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                                 object[] _arrOpciones = { _lng_idDocumento };
                                 // Invoke wraps any exception thrown inside the data method in
                                 // TargetInvocationException. Such errors, including
                                 // Control_Errores raised there, therefore reach the general
                                 // Exception handler rather than the Control_Errores one. The
                                 // direct cast fails if the method returns another model type.
                                 Selsaro_Aplicacion.Modelos_Volcado.INTERNO_CTG_Anticipos_Volcado_Modelo _mdl_CTG = (Selsaro_Aplicacion.Modelos_Volcado.INTERNO_CTG_Anticipos_Volcado_Modelo)_procedimiento.Invoke(_datosClase, _arrOpciones);
                                 _mdlVolcado = _mdl_CTG;
                                 _str_Estado = _mdl_CTG.estado;
                                 // The anticipo model supplies no treasury, so the treasury
                                 // requirement is turned off for it.
                                 _bolPasa = false;
                             }
                             else if (Selsaro_Aplicacion.General.Variables.G_PREDEFINIDOFICHEROS_COBROS.Id.Equals(_lng_IdDocumentoTrabajo) || Selsaro_Aplicacion.General.Variables.G_PREDEFINIDOFICHEROS_COBRORECIBOREMESADOINDIVIDUAL.Id.Equals(_lng_IdDocumentoTrabajo) ||
                                 Selsaro_Aplicacion.General.Variables.G_PREDEFINIDOFICHEROS_COBROPOREFECTO.Id.Equals(_lng_IdDocumentoTrabajo))
                             {
                                 // Three file ids (cobros, individual remitted receipt collection,
                                 // collection per effect) share one sales data method. The null
                                 // check means a missing record leaves the state open and _tes
                                 // null, so with _bolPasa still true the header ends in the
                                 // treasury validation message.
                                 System.Reflection.Assembly _ensamblado = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_VENTAS + ".dll");
                                 Type _modeloRecord_Datos = _ensamblado.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_VENTAS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSVENTAS);
                                 Object _datosClase = Activator.CreateInstance(_modeloRecord_Datos);
                                 System.Reflection.MethodInfo _procedimiento = _datosClase.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSVENTAS_PROCEDIMIENTO_VTACOBROS_OBTENER_VOLCADO, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                                 object[] _arrOpciones = { _lng_idDocumento };
                                 Selsaro_Aplicacion.Modelos_Volcado.INTERNO_VTA_Cobros_Volcado_Modelo _mdl_COBRO = (Selsaro_Aplicacion.Modelos_Volcado.INTERNO_VTA_Cobros_Volcado_Modelo)_procedimiento.Invoke(_datosClase, _arrOpciones);
                                 _mdlVolcado = _mdl_COBRO;
                                 if (_mdl_COBRO != null)
                                 {
                                     // The treasury and analytic key are copied only when the
                                     // model exists. Rellenar_Vectores_Segun_Tesoreria later
                                     // depends on this treasury.
                                     _str_Estado = _mdl_COBRO.estado;
                                     _tes = _mdl_COBRO.MAE_Tesorerias;
                                     if (_mdl_COBRO.CTA_ClavesAnaliticas != null)
                                     {
                                         _lng_IdCta_ClaveAnalitica = _mdl_COBRO.CTA_ClavesAnaliticas.id;
                                     }
                                 }
                             }
                             else if (Selsaro_Aplicacion.General.Variables.G_PREDEFINIDOFICHEROS_COBROALBARANVENTA.Id.Equals(_lng_IdDocumentoTrabajo))
                             {
                                 // Delivery-note collections load the same sales library but call
                                 // a different data method. The null handling mirrors the cobros
                                 // branch.
                                 System.Reflection.Assembly _ensamblado = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_VENTAS + ".dll");
                                 Type _modeloRecord_Datos = _ensamblado.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_VENTAS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSVENTAS);
                                 Object _datosClase = Activator.CreateInstance(_modeloRecord_Datos);
                                 System.Reflection.MethodInfo _procedimiento = _datosClase.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSVENTAS_PROCEDIMIENTO_VTACOBROSALBARANES_OBTENER_VOLCADO, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                                 object[] _arrOpciones = { _lng_idDocumento };
                                 Selsaro_Aplicacion.Modelos_Volcado.INTERNO_VTA_CobrosAlbaranes_Volcado_Modelo _mdl_COBRO_ALBARAN = (Selsaro_Aplicacion.Modelos_Volcado.INTERNO_VTA_CobrosAlbaranes_Volcado_Modelo)_procedimiento.Invoke(_datosClase, _arrOpciones);
                                 _mdlVolcado = _mdl_COBRO_ALBARAN;
                                 if (_mdl_COBRO_ALBARAN != null)
                                 {
                                     _str_Estado = _mdl_COBRO_ALBARAN.estado;
                                     _tes = _mdl_COBRO_ALBARAN.MAE_Tesorerias;
                                     if (_mdl_COBRO_ALBARAN.CTA_ClavesAnaliticas != null)
                                     {
                                         _lng_IdCta_ClaveAnalitica = _mdl_COBRO_ALBARAN.CTA_ClavesAnaliticas.id;
                                     }
                                 }
                             }
                             else if (Selsaro_Aplicacion.General.Variables.G_PREDEFINIDOFICHEROS_DEVOLUCIONESDECOBROS.Id.Equals(_lng_IdDocumentoTrabajo))
                             {
                                 // Collection returns use the sales library, and payment returns
                                 // use the purchases library below. Both copy the state, treasury
                                 // and analytic key only when the model is non-null.
                                 System.Reflection.Assembly _ensamblado = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_VENTAS + ".dll");
                                 Type _modeloRecord_Datos = _ensamblado.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_VENTAS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSVENTAS);
                                 Object _datosClase = Activator.CreateInstance(_modeloRecord_Datos);
                                 System.Reflection.MethodInfo _procedimiento = _datosClase.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSVENTAS_PROCEDIMIENTO_VTADEVOLUCIONESCOBROS_OBTENER_VOLCADO, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                                 object[] _arrOpciones = { _lng_idDocumento };
                                 Selsaro_Aplicacion.Modelos_Volcado.INTERNO_VTA_DevolucionesCobros_Volcado_Modelo _mdl_DEVOLUCIONCOBRO = (Selsaro_Aplicacion.Modelos_Volcado.INTERNO_VTA_DevolucionesCobros_Volcado_Modelo)_procedimiento.Invoke(_datosClase, _arrOpciones);
                                _mdlVolcado = _mdl_DEVOLUCIONCOBRO;
                                 if (_mdl_DEVOLUCIONCOBRO != null)
                                 {
                                     _str_Estado = _mdl_DEVOLUCIONCOBRO.estado;
                                     _tes = _mdl_DEVOLUCIONCOBRO.MAE_Tesorerias;
                                     if (_mdl_DEVOLUCIONCOBRO.CTA_ClavesAnaliticas != null)
                                     {
                                         _lng_IdCta_ClaveAnalitica = _mdl_DEVOLUCIONCOBRO.CTA_ClavesAnaliticas.id;
                                     }
                                 }
                             }
                             else if (Selsaro_Aplicacion.General.Variables.G_PREDEFINIDOFICHEROS_DEVOLUCIONESDEPAGOS.Id.Equals(_lng_IdDocumentoTrabajo))
                             {
                                 // Payment returns come from the purchases library. Like the
                                 // cobros branches, they require a treasury when _bolPasa is still
                                 // true.
                                 System.Reflection.Assembly _ensamblado = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_COMPRAS + ".dll");
                                Type _modeloRecord_Datos = _ensamblado.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_COMPRAS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSCOMPRAS);
                                 Object _datosClase = Activator.CreateInstance(_modeloRecord_Datos);
                                 System.Reflection.MethodInfo _procedimiento = _datosClase.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSCOMPRAS_PROCEDIMIENTO_COMDEVOLUCIONESPAGOS_OBTENER_VOLCADO, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                                 object[] _arrOpciones = { _lng_idDocumento };
                                 Selsaro_Aplicacion.Modelos_Volcado.INTERNO_COM_DevolucionesPagos_Volcado_Modelo _mdl_DEVOLUCIONPAGOS = (Selsaro_Aplicacion.Modelos_Volcado.INTERNO_COM_DevolucionesPagos_Volcado_Modelo)_procedimiento.Invoke(_datosClase, _arrOpciones);
                                 _mdlVolcado = _mdl_DEVOLUCIONPAGOS;
                                 if (_mdl_DEVOLUCIONPAGOS != null)
                                 {
                                     _str_Estado = _mdl_DEVOLUCIONPAGOS.estado;
                                     _tes = _mdl_DEVOLUCIONPAGOS.MAE_Tesorerias;
                                     if (_mdl_DEVOLUCIONPAGOS.CTA_ClavesAnaliticas != null)
                                     {
                                         _lng_IdCta_ClaveAnalitica = _mdl_DEVOLUCIONPAGOS.CTA_ClavesAnaliticas.id;
                                     }
                                 }
                             }
                             else if (Selsaro_Aplicacion.General.Variables.G_PREDEFINIDOFICHEROS_FACTURASDECOMPRA.Id.Equals(_lng_IdDocumentoTrabajo) || Selsaro_Aplicacion.General.Variables.G_PREDEFINIDOFICHEROS_ABONOSENCOMPRA.Id.Equals(_lng_IdDocumentoTrabajo))
                             {
                                 // Purchase invoices and purchase credit notes share one data
                                 // method. The state is read without a null check, so a null model
                                 // ends in the general catch with the close-error message.
                                 System.Reflection.Assembly _ensamblado = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_COMPRAS + ".dll");
                                 Type _modeloRecord_Datos = _ensamblado.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_COMPRAS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSCOMPRAS);
                                 Object _datosClase = Activator.CreateInstance(_modeloRecord_Datos);
                                 System.Reflection.MethodInfo _procedimiento = _datosClase.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSCOMPRAS_PROCEDIMIENTO_COMFACTURASCABECERA_OBTENER_VOLCADO, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                                 object[] _arrOpciones = { _lng_idDocumento };
                                 Selsaro_Aplicacion.Modelos_Volcado.INTERNO_COM_FacturasCabecera_Volcado_Modelo _mdl_FACTURAS = (Selsaro_Aplicacion.Modelos_Volcado.INTERNO_COM_FacturasCabecera_Volcado_Modelo)_procedimiento.Invoke(_datosClase, _arrOpciones);
                                 _mdlVolcado = _mdl_FACTURAS;
                                 // The state is copied from the invoice so the open/closed/dumped
                                 // checks below apply to it.
                                 _str_Estado = _mdl_FACTURAS.estado;
                                 _bolPasa = false;
                             }
                             else if (Selsaro_Aplicacion.General.Variables.G_PREDEFINIDOFICHEROS_FACTURASDEVENTA.Id.Equals(_lng_IdDocumentoTrabajo))
                             {
                                 // Sales invoices come from the sales library and, like purchase
                                 // invoices, post without a treasury.
                                 System.Reflection.Assembly _ensamblado = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_VENTAS + ".dll");
                                 Type _modeloRecord_Datos = _ensamblado.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_VENTAS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSVENTAS);
                                 Object _datosClase = Activator.CreateInstance(_modeloRecord_Datos);
                                 System.Reflection.MethodInfo _procedimiento = _datosClase.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSVENTAS_PROCEDIMIENTO_VTAFACTURASCABECERA_OBTENER_VOLCADO, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                                 object[] _arrOpciones = { _lng_idDocumento };
                                 Selsaro_Aplicacion.Modelos_Volcado.INTERNO_VTA_FacturasCabecera_Volcado_Modelo _mdl_FACTURAS = (Selsaro_Aplicacion.Modelos_Volcado.INTERNO_VTA_FacturasCabecera_Volcado_Modelo)_procedimiento.Invoke(_datosClase, _arrOpciones);
                                 _mdlVolcado = _mdl_FACTURAS;
                                 _str_Estado = _mdl_FACTURAS.estado;
                                 _bolPasa = false;
                             }
                             else if (Selsaro_Aplicacion.General.Variables.G_PREDEFINIDOFICHEROS_GASTOS_CTG.Id.Equals(_lng_IdDocumentoTrabajo))
                             {
                                 // Gastos CTG use the same contratos públicos library as
                                 // anticipos, with another method name. The treasury requirement
                                 // is turned off for them.
                                 System.Reflection.Assembly _ensamblado = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_CONTRATOSPUBLICOS + ".dll");
                                 Type _modeloRecord_Datos = _ensamblado.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_CONTRATOSPUBLICOS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSCONTRATOSPUBLICOS);
                                 Object _datosClase = Activator.CreateInstance(_modeloRecord_Datos);
                                 System.Reflection.MethodInfo _procedimiento = _datosClase.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSCONTROLGASTOS_PROCEDIMIENTO_CTGGASTOSCABECERA_OBTENER_VOLCADO, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                                 object[] _arrOpciones = { _lng_idDocumento };
                                 Selsaro_Aplicacion.Modelos_Volcado.INTERNO_CTG_GastosCabecera_Volcado_Modelo _mdl_GASTOS = (Selsaro_Aplicacion.Modelos_Volcado.INTERNO_CTG_GastosCabecera_Volcado_Modelo)_procedimiento.Invoke(_datosClase, _arrOpciones);
                                 _mdlVolcado = _mdl_GASTOS;
                                 _str_Estado = _mdl_GASTOS.estado;
                                 _bolPasa = false;
                             }
                             else if (Selsaro_Aplicacion.General.Variables.G_PREDEFINIDOFICHEROS_NOMINAS.Id.Equals(_lng_IdDocumentoTrabajo))
                             {
                                 // Nóminas load from the personal library and do not need a
                                 // treasury.
                                 System.Reflection.Assembly _ensamblado = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_PERSONAL + ".dll");
                                 Type _modeloRecord_Datos = _ensamblado.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_PERSONAL + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSPERSONAL);
                                 Object _datosClase = Activator.CreateInstance(_modeloRecord_Datos);
                                 System.Reflection.MethodInfo _procedimiento = _datosClase.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSPERSONAL_PROCEDIMIENTO_PERNOMINAS_NOMINAS_OBTENER_VOLCADO, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                                 object[] _arrOpciones = { _lng_idDocumento };
                                 Selsaro_Aplicacion.Modelos_Volcado.INTERNO_PER_Nominas_Volcado_Modelo _mdl_NOMINAS = (Selsaro_Aplicacion.Modelos_Volcado.INTERNO_PER_Nominas_Volcado_Modelo)_procedimiento.Invoke(_datosClase, _arrOpciones);
                                 _mdlVolcado = _mdl_NOMINAS;
                                 _str_Estado = _mdl_NOMINAS.estado;
                                 _bolPasa = false;
                             }
                             else if (Selsaro_Aplicacion.General.Variables.G_PREDEFINIDOFICHEROS_PAGONOMINAS.Id.Equals(_lng_IdDocumentoTrabajo))
                             {
                                 // Payroll payments take their treasury from the model and leave
                                 // _bolPasa as it is, so on the first header a null treasury leads
                                 // to the treasury validation message.
                                 System.Reflection.Assembly _ensamblado = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_PERSONAL + ".dll");
                                 Type _modeloRecord_Datos = _ensamblado.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_PERSONAL + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSPERSONAL);
                                 Object _datosClase = Activator.CreateInstance(_modeloRecord_Datos);
                                 System.Reflection.MethodInfo _procedimiento = _datosClase.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSPERSONAL_PROCEDIMIENTO_PERNOMINASPAGOS_OBTENER_VOLCADO, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                                 object[] _arrOpciones = { _lng_idDocumento };
                                 Selsaro_Aplicacion.Modelos_Volcado.INTERNO_PER_NominasPagos_Volcado_Modelo _mdl_NOMINAPAGO = (Selsaro_Aplicacion.Modelos_Volcado.INTERNO_PER_NominasPagos_Volcado_Modelo)_procedimiento.Invoke(_datosClase, _arrOpciones);
                                 _mdlVolcado = _mdl_NOMINAPAGO;
                                 _str_Estado = _mdl_NOMINAPAGO.estado;
                                 _tes = _mdl_NOMINAPAGO.MAE_Tesorerias;
                             }
                             else if (Selsaro_Aplicacion.General.Variables.G_PREDEFINIDOFICHEROS_PAGOS.Id.Equals(_lng_IdDocumentoTrabajo))
                             {
                                 // Purchase payments mirror the sales collections: they are
                                 // null-checked, and they copy the state, treasury and analytic
                                 // key.
                                 System.Reflection.Assembly _ensamblado = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_COMPRAS + ".dll");
                                 Type _modeloRecord_Datos = _ensamblado.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_COMPRAS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSCOMPRAS);
                                 Object _datosClase = Activator.CreateInstance(_modeloRecord_Datos);
                                 System.Reflection.MethodInfo _procedimiento = _datosClase.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSCOMPRAS_PROCEDIMIENTO_COMPAGOS_OBTENER_VOLCADO, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                                 object[] _arrOpciones = { _lng_idDocumento };
                                 Selsaro_Aplicacion.Modelos_Volcado.INTERNO_COM_Pagos_Volcado_Modelo _mdl_PAGOS = (Selsaro_Aplicacion.Modelos_Volcado.INTERNO_COM_Pagos_Volcado_Modelo)_procedimiento.Invoke(_datosClase, _arrOpciones);
                                 _mdlVolcado = _mdl_PAGOS;
                                 if (_mdl_PAGOS != null)
                                 {
                                     _str_Estado = _mdl_PAGOS.estado;
                                     _tes = _mdl_PAGOS.MAE_Tesorerias;
                                     if (_mdl_PAGOS.CTA_ClavesAnaliticas != null)
                                     {
                                         _lng_IdCta_ClaveAnalitica = _mdl_PAGOS.CTA_ClavesAnaliticas.id;
                                     }
                                 }
                             }
                             else if (Selsaro_Aplicacion.General.Variables.G_PREDEFINIDOFICHEROS_PAGOS_CTG.Id.Equals(_lng_IdDocumentoTrabajo))
                             {
                                 // Pagos CTG come from the contratos públicos library and post
                                 // without a treasury.
                                 System.Reflection.Assembly _ensamblado = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_CONTRATOSPUBLICOS + ".dll");
                                 Type _modeloRecord_Datos = _ensamblado.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_CONTRATOSPUBLICOS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSCONTRATOSPUBLICOS);
                                 Object _datosClase = Activator.CreateInstance(_modeloRecord_Datos);
                                 System.Reflection.MethodInfo _procedimiento = _datosClase.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSCONTROLGASTOS_PROCEDIMIENTO_CTGPAGOS_OBTENER_VOLCADO, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                                 object[] _arrOpciones = { _lng_idDocumento };
                                 Selsaro_Aplicacion.Modelos_Volcado.INTERNO_CTG_Pagos_Volcado_Modelo _mdl_CTGPAGOS = (Selsaro_Aplicacion.Modelos_Volcado.INTERNO_CTG_Pagos_Volcado_Modelo)_procedimiento.Invoke(_datosClase, _arrOpciones);
                                 _mdlVolcado = _mdl_CTGPAGOS;
                                 _str_Estado = _mdl_CTGPAGOS.estado;
                                 _bolPasa = false;
                             }
                             else if (Selsaro_Aplicacion.General.Variables.G_PREDEFINIDOFICHEROS_PEDIDODECOMPRA.Id.Equals(_lng_IdDocumentoTrabajo) || Selsaro_Aplicacion.General.Variables.G_PREDEFINIDOFICHEROS_PEDIDODECOMPRAANULADO.Id.Equals(_lng_IdDocumentoTrabajo) ||
                                 Selsaro_Aplicacion.General.Variables.G_PREDEFINIDOFICHEROS_PEDIDODECOMPRACANCELADO.Id.Equals(_lng_IdDocumentoTrabajo))
                             { }
                             else if (Selsaro_Aplicacion.General.Variables.G_PREDEFINIDOFICHEROS_REMESASDEEFECTOSVENTA.Id.Equals(_lng_IdDocumentoTrabajo) || Selsaro_Aplicacion.General.Variables.G_PREDEFINIDOFICHEROS_CANCELACIONRIESGOREMESAVENTA.Id.Equals(_lng_IdDocumentoTrabajo))
                             {
                                 // Sales remittances and remittance risk cancellations share one
                                 // method. The model is kept in _mdlVolcado because the remittance
                                 // line builder below takes it directly.
                                 System.Reflection.Assembly _ensamblado = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_VENTAS + ".dll");
                                 Type _modeloRecord_Datos = _ensamblado.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_VENTAS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSVENTAS);
                                 Object _datosClase = Activator.CreateInstance(_modeloRecord_Datos);
                                 System.Reflection.MethodInfo _procedimiento = _datosClase.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSVENTAS_PROCEDIMIENTO_VTAREMESASCABECERA_OBTENER_VOLCADO, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                                 object[] _arrOpciones = { _lng_idDocumento };
                                 Selsaro_Aplicacion.Modelos_Volcado.INTERNO_VTA_RemesasCabecera_Volcado_Modelo _mdl_REMESAS = (Selsaro_Aplicacion.Modelos_Volcado.INTERNO_VTA_RemesasCabecera_Volcado_Modelo)_procedimiento.Invoke(_datosClase, _arrOpciones);
                                 _mdlVolcado = _mdl_REMESAS;
                                 if (_mdl_REMESAS != null)
                                 {
                                     _str_Estado = _mdl_REMESAS.estado;
                                     _tes = _mdl_REMESAS.MAE_Tesorerias;
                                 }
                             }
                             else if (Selsaro_Aplicacion.General.Variables.G_PREDEFINIDOFICHEROS_REMESASDEEFECTOSCOMPRA.Id.Equals(_lng_IdDocumentoTrabajo))
                             {
                                 // Purchase remittances come from the purchases library. They need
                                 // a treasury unless _bolPasa was already cleared by an earlier
                                 // header.
                                 System.Reflection.Assembly _ensamblado = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_COMPRAS + ".dll");
                                 Type _modeloRecord_Datos = _ensamblado.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_COMPRAS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSCOMPRAS);
                                 Object _datosClase = Activator.CreateInstance(_modeloRecord_Datos);
                                 System.Reflection.MethodInfo _procedimiento = _datosClase.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSCOMPRAS_PROCEDIMIENTO_COMREMESASCABECERA_OBTENER_VOLCADO, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                                 object[] _arrOpciones = { _lng_idDocumento };
                                 Selsaro_Aplicacion.Modelos_Volcado.INTERNO_COM_RemesasCabecera_Volcado_Modelo _mdl_REMESAS = (Selsaro_Aplicacion.Modelos_Volcado.INTERNO_COM_RemesasCabecera_Volcado_Modelo)_procedimiento.Invoke(_datosClase, _arrOpciones);
                                 _mdlVolcado = _mdl_REMESAS;
                                 if (_mdl_REMESAS != null)
                                 {
                                     _str_Estado = _mdl_REMESAS.estado;
                                     _tes = _mdl_REMESAS.MAE_Tesorerias;
                                     // This runs as soon as the remittance loads, before the state
                                     // and treasury checks below. It therefore also runs for
                                     // remittances that are then refused as closed or dumped.
                                     Rellenar_FacturaCabecera(_mdl_REMESAS);
                                 }
                             }
                             else if (Selsaro_Aplicacion.General.Variables.G_PREDEFINIDOFICHEROS_REMESADENOMINAS.Id.Equals(_lng_IdDocumentoTrabajo))
                             {
                                 // Payroll remittances load from the personal library. Their model
                                 // is later passed to the same generic line builder used for
                                 // purchase remittances.
                                 System.Reflection.Assembly _ensamblado = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_PERSONAL + ".dll");
                                 Type _modeloRecord_Datos = _ensamblado.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_PERSONAL + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSPERSONAL);
                                 Object _datosClase = Activator.CreateInstance(_modeloRecord_Datos);
                                 System.Reflection.MethodInfo _procedimiento = _datosClase.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSCOMPRAS_PROCEDIMIENTO_PERNOMINASREMESA_OBTENER_VOLCADO, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                                 object[] _arrOpciones = { _lng_idDocumento };
                                 Selsaro_Aplicacion.Modelos_Volcado.INTERNO_PER_NominasRemesasCabecera_Volcado_Modelo _mdl_REMESAS = (Selsaro_Aplicacion.Modelos_Volcado.INTERNO_PER_NominasRemesasCabecera_Volcado_Modelo)_procedimiento.Invoke(_datosClase, _arrOpciones);
                                 _mdlVolcado = _mdl_REMESAS;
                                 if (_mdl_REMESAS != null)
                                 {
                                     _str_Estado = _mdl_REMESAS.estado;
                                     _tes = _mdl_REMESAS.MAE_Tesorerias;
                                 }
                             }



                             // Only the open state posts. For example, a document whose estado is
                             // the closed value skips every Rellenar step and goes to the branches
                             // further down.
                             if (_str_Estado.Equals(Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO))
                             {
                                 // The condition reduces to "!_bolPasa || _tes != null". With
                                 // _bolPasa true and _tes null, for instance a purchase-order file
                                 // id that loads nothing, the header goes to the else branch and
                                 // reports the treasury message.
                                 if ((_bolPasa && _tes != null) || !_bolPasa)
                                 {
                                     if (_bolPasa)
                                     {
                                         // The treasury vectors are filled only for
                                         // treasury-driven documents, and before the object
                                         // vectors, so the later steps see both.
                                         Rellenar_Vectores_Segun_Tesoreria(_tes);
                                     }
                                     //llenamos los vectores segun objeto
                                     Rellenar_Vectores_Segun_Objeto(_mdlVolcado,_lng_IdDocumentoTrabajo);
                                     // Calculations run per file id after the object vectors are
                                     // filled, because they read what
                                     // Rellenar_Vectores_Segun_Objeto left in the instance.
                                     Rellenar_Vectores_Calculos(_lng_IdDocumentoTrabajo);
                                     // The header entity is built but not saved here. The save
                                     // happens only after all lines have been generated, so a
                                     // throw while building lines writes nothing for this header.
                                     CTA_VolcadoCabecera _ent_VolcadoCabecera = Rellenar_VolcadoCabecera(_lng_IdDocumentoTrabajo, _lng_idDocumento);


                                     // Lines from every template line accumulate here and are
                                     // saved only after the header receives its id.
                                     List<CTA_VolcadoLineas> _lst_VolcadoLinea = new List<CTA_VolcadoLineas>();
                                     CTA_VolcadoLineas _ent_VolcadoLineas = null;

                                     // Template lines are processed by ascending linea, so the
                                     // saved lines follow the template order regardless of how
                                     // PredefinidosLineas was loaded.
                                     foreach (INTERNO_CTA_PredefinidosLineas_Volcado_Modelo _mdl_Lineas in g_mdl_INTERNO_CTA_PredefinidosCabeceras_Volcado_Modelo.PredefinidosLineas.OrderBy(m => m.linea))
                                     {
                                         // For remittance file ids, every template line goes to
                                         // the remittance builder, including lines flagged
                                         // acumulado. The acumulado filter applies only to the
                                         // final else branch.
                                         if (Selsaro_Aplicacion.General.Variables.G_PREDEFINIDOFICHEROS_REMESASDEEFECTOSVENTA.Id.Equals(_lng_IdDocumentoTrabajo) || Selsaro_Aplicacion.General.Variables.G_PREDEFINIDOFICHEROS_CANCELACIONRIESGOREMESAVENTA.Id.Equals(_lng_IdDocumentoTrabajo))
                                         {
                                             _lst_VolcadoLinea.AddRange(Rellenar_VolcadoLineas_Segun_RemesasLineas(_mdl_Lineas, _mdlVolcado));
                                         }
                                         else if (Selsaro_Aplicacion.General.Variables.G_PREDEFINIDOFICHEROS_REMESASDEEFECTOSCOMPRA.Id.Equals(_lng_IdDocumentoTrabajo))
                                         {
                                             // The purchase remittance builder is generic over the
                                             // header and line model types. Here it receives the
                                             // purchases remittance header and line models.
                                             _lst_VolcadoLinea.AddRange(Rellenar_VolcadoLineas_Segun_ComprasRemesasLineas<Selsaro_Aplicacion.Modelos_Volcado.INTERNO_COM_RemesasCabecera_Volcado_Modelo, Selsaro_Aplicacion.Modelos_Volcado.INTERNO_COM_RemesasLinea_Volcado_Modelo>(_mdl_Lineas, _mdlVolcado));
                                         }
                                         else if (Selsaro_Aplicacion.General.Variables.G_PREDEFINIDOFICHEROS_REMESADENOMINAS.Id.Equals(_lng_IdDocumentoTrabajo))
                                         {
                                             // The same generic builder serves payroll remittances
                                             // by taking the personal-library header and line
                                             // types. No separate method is needed.
                                             _lst_VolcadoLinea.AddRange(Rellenar_VolcadoLineas_Segun_ComprasRemesasLineas<Selsaro_Aplicacion.Modelos_Volcado.INTERNO_PER_NominasRemesasCabecera_Volcado_Modelo, Selsaro_Aplicacion.Modelos_Volcado.INTERNO_PER_NominasRemesasLinea_Volcado_Modelo>(_mdl_Lineas, _mdlVolcado));
                                         }
                                         else if (!_mdl_Lineas.acumulado)
                                         {
                                             // A vector whose first three characters parse to 200
                                             // through 300 gets the purchase/sales breakdown. For
                                             // example, "215..." parses to 215 and takes this
                                             // path, while "199..." takes the single-line path.
                                             // Length is tested after Trim but Substring reads the
                                             // untrimmed text, and non-digits in those three
                                             // characters make int.Parse throw into the general
                                             // catch.
                                             if (_mdl_Lineas.CTA_PredefinidosCuentas.vector != null && _mdl_Lineas.CTA_PredefinidosCuentas.vector.Trim().Length > 2 && int.Parse(_mdl_Lineas.CTA_PredefinidosCuentas.vector.Substring(0, 3)) >= 200 && int.Parse(_mdl_Lineas.CTA_PredefinidosCuentas.vector.Substring(0, 3)) <= 300)
                                             {
                                                 //tratamiento especial para Ventas y Compras
                                                 List<CTA_VolcadoLineas> _lst_VolcadoLineaDesglose = Rellenar_VolcadoLineas_CompraVentas(_mdl_Lineas);
                                                 // The breakdown can return null or an empty list. In
                                                 // that case the template line adds nothing.
                                                 if (_lst_VolcadoLineaDesglose != null && _lst_VolcadoLineaDesglose.Count > 0)
                                                 {
                                                     _lst_VolcadoLinea.AddRange(_lst_VolcadoLineaDesglose);
                                                 }
                                             }
                                             else
                                             {
                                                 // The single-line builder gets no document model
                                                 // (null second argument). It can return null, and
                                                 // then the template line is dropped.
                                                 _ent_VolcadoLineas = Rellenar_VolcadoLineas(_mdl_Lineas, null);
                                                 if (_ent_VolcadoLineas != null)
                                                 {
                                                     _lst_VolcadoLinea.Add(_ent_VolcadoLineas);
                                                 }
                                             }
                                         }
                                     }
                                     // The header is saved first because each line needs the
                                     // returned Id as idVolcadoCabecera.
                                     INTERNO_ValorDevuelto_Modelo _mdlValorDevuelto = g_obj_CTA_VolcadoCabecera_Datos.Grabar(_ent_VolcadoCabecera);
                                     if (_mdlValorDevuelto.TodoCorrecto)
                                     {
                                         foreach (CTA_VolcadoLineas _ctaVolcadoLineas in _lst_VolcadoLinea)
                                         {
                                             // The header id is stamped on each line immediately
                                             // before its own save.
                                             _ctaVolcadoLineas.idVolcadoCabecera = _mdlValorDevuelto.Id;
                                             INTERNO_ValorDevuelto_Modelo _mdl_ValorDevuelto_Lineas = g_obj_CTA_VolcadoLineas_Datos.Grabar(_ctaVolcadoLineas);
                                             if (!_mdl_ValorDevuelto_Lineas.TodoCorrecto)
                                             {
                                                 // The first failed line stops the remaining lines
                                                 // for this header. The failure flag then also stops
                                                 // the header loop.
                                                 _bol_GrabacionCorrecta = false;
                                                 break;
                                             }
                                         }
                                     }
                                     else
                                     {
                                         // A failed header save leaves its lines unsaved.
                                         _bol_GrabacionCorrecta = false;
                                     }
                                     if (!_bol_GrabacionCorrecta)
                                     {
                                         // This leaves the header loop, so later templates are not
                                         // posted, and the method falls through to the failure
                                         // branch near the end.
                                         break;
                                     }
                                     // The id is recorded only after the header and all its lines
                                     // saved.
                                     _lst_Ids.Add(_mdlValorDevuelto.Id);
                                 }
                                 else
                                 {
                                     //si se intenta imputar una tesoreria de un documento que se ha cambiado de tesoreria manualmente
                                     _mdl_ValorDevulto.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO("Tesoreria");
                                     // Together with the break, this skips every later header and
                                     // all closing steps. The failure branch then keeps this
                                     // message because Mensaje is no longer empty.
                                     _bol_GrabacionCorrecta = false;
                                     break;
                                 }
                             }
                             else
                             {
                                 // A closed document and an already dumped document each stop the
                                 // loop with their own message. A state that is neither open,
                                 // closed nor dumped falls through: nothing is posted for that
                                 // header and the loop continues.
                                 if (_str_Estado.Equals(Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
                                 {
                                     _mdl_ValorDevulto.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO();
                                     _bol_GrabacionCorrecta = false;
                                     break;
                                 }
                                 else if (_str_Estado.Equals(Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_VOLCADO))
                                 {
                                     _mdl_ValorDevulto.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_DOCUMENTO_VOLCADO();
                                     _bol_GrabacionCorrecta = false;
                                     break;
                                 }
                             }
                         }
                     }
                 }

                 // Reached only when no save or validation failed, including when nothing was
                 // posted at all.
                 if (_bol_GrabacionCorrecta)
                 {
                     //creamos los vencimientos archivos
                     INTERNO_ValorDevuelto_Modelo _mdl_ValorDevulto_Factura = new INTERNO_ValorDevuelto_Modelo();
                     // Starts as a success with an empty message, so documents that create no due
                     // dates go straight to the state change below.
                     _mdl_ValorDevulto_Factura.TodoCorrecto = true;
                     _mdl_ValorDevulto_Factura.Mensaje = "";
                     // Due dates are created when the last used file id is the purchase invoice
                     // one, or when the caller passed the auxiliary purchase-invoice option. The
                     // credit-note id that shared the invoice branch above is not part of this
                     // test.
                     if (Selsaro_Aplicacion.General.Variables.G_PREDEFINIDOFICHEROS_FACTURASDECOMPRA.Id.Equals(_lng_IdDocumentoTrabajo) || Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX.Equals(_str_Opcion_Auxiliar))
                     {
                         System.Reflection.Assembly _ensamblado = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_COMPRAS + ".dll");
                         Type _modeloRecord_Datos = _ensamblado.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_COMPRAS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSCOMPRAS);
                         Object _datosClase = Activator.CreateInstance(_modeloRecord_Datos);
                         System.Reflection.MethodInfo _procedimiento = _datosClase.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSCOMPRAS_PROCEDIMIENTO_COMFACTURASCABECERA_OBTENER_VOLCADO, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                         object[] _arrOpciones = { _lng_idDocumento };
                         // The invoice is loaded again by the document id, independently of the
                         // model used for posting.
                         Selsaro_Aplicacion.Modelos_Volcado.INTERNO_COM_FacturasCabecera_Volcado_Modelo _mdl_FACTURACOMPRACABECERA = (Selsaro_Aplicacion.Modelos_Volcado.INTERNO_COM_FacturasCabecera_Volcado_Modelo)_procedimiento.Invoke(_datosClase, _arrOpciones);
                         if (_mdl_FACTURACOMPRACABECERA != null)
                         {
                             // A zero-total invoice creates no due dates but still proceeds to the
                             // state change.
                             if (_mdl_FACTURACOMPRACABECERA.total !=0)
                             {
                                 DateTime _date_FechaActual = DateTime.Now;

                                 // The exercise record is looked up by today's date and the
                                 // invoice's company. Its anioControl goes into each due date's
                                 // observaciones, so a null result throws into the general catch.
                                 GEN_EjerciciosActivos_Empresa _ent_ControlEjercicios = Selsaro_General.Datos_Generales.GEN_EjerciciosActivos_Empresa_Obtener_Por_FechaEmpresa(_date_FechaActual, _mdl_FACTURACOMPRACABECERA.idEmpresa);
                                 //Datos
                                 System.Reflection.Assembly _ensamblado2 = System.Reflection.Assembly.LoadFrom((System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location)) + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + ".dll");
                                 // Unlike the other loads, the maestros library and the purchases
                                 // Opciones class below are loaded from the folder of the
                                 // executing assembly, not from G_STR_LIBRERIA_RUTAINICIAL.
                                 Type _modeloRecord_Datos2 = _ensamblado2.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_MAESTROS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS);
                                 Object _datosClase2 = Activator.CreateInstance(_modeloRecord_Datos2);
                                 System.Reflection.MethodInfo _procedimiento2 = _datosClase2.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSMAESTROS_PROCEDIMIENTO_MAEFORMASDEPAGO_OBTENERMODELO_POR_ID, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                                 object[] _arrOpciones2 = { _mdl_FACTURACOMPRACABECERA.idFormaPago };
                                 // The payment form is fetched by the invoice's idFormaPago. It
                                 // drives how many due dates are produced and their amounts and
                                 // dates.
                                 MAE_FormasPago _ent_FormasPago = (MAE_FormasPago)_procedimiento2.Invoke(_datosClase2, _arrOpciones2);

                                 // A missing taxable base is treated as 0 when passed as the
                                 // pre-withholding total.
                                 Decimal _dec_TotalAntesRetencion = _mdl_FACTURACOMPRACABECERA.total_baseImponible.HasValue ? _mdl_FACTURACOMPRACABECERA.total_baseImponible.Value : 0;
                                 // The due-date split is computed from the payment form, the entry
                                 // date, today, the invoice date, the base and the total. An empty
                                 // or null list creates no due dates and still counts as success.
                                 List<INTERNO_FechasSegunFormasPago_Modelo> _mdl_Objeto = Selsaro_Aplicacion.General.Funciones.Calcular_Fechas_SegunFormarPago(_ent_FormasPago, _mdl_FACTURACOMPRACABECERA.fechaIntroduccion, _date_FechaActual, _mdl_FACTURACOMPRACABECERA.fecha, _dec_TotalAntesRetencion, _mdl_FACTURACOMPRACABECERA.total, 0);
                                 if (_mdl_Objeto != null && _mdl_Objeto.Count > 0)
                                 {
                                     // The counter gives the visible code and the negative id. For
                                     // three due dates, the codes are 1, 2, 3 and the ids are -2,
                                     // -3, -4, since the id is decremented before its first use.
                                     int _int_Contador = 0;
                                     long _lng_ContadorId = -1;
                                     foreach (INTERNO_FechasSegunFormasPago_Modelo _mdl_FechasFormasPago in _mdl_Objeto)
                                     {
                                         _int_Contador = _int_Contador + 1;
                                         _lng_ContadorId = _lng_ContadorId - 1;
                                         COM_Vencimientos _ent_Vencimientos = new COM_Vencimientos();
                                         _ent_Vencimientos.id = _lng_ContadorId;
                                         _ent_Vencimientos.codigo = _int_Contador;
                                         // Builds the note from the supplier code, the exercise
                                         // year and the delegation code, using empty text when
                                         // supplier or delegation is null. With supplier "P1",
                                         // year Y, delegation "D2" and the first due date, it
                                         // reads "(P1) Vencimiento/Y/D2/XXXXXXXXXX-1".
                                         _ent_Vencimientos.observaciones = "(" + (_mdl_FACTURACOMPRACABECERA.MAE_Proveedores != null ? _mdl_FACTURACOMPRACABECERA.MAE_Proveedores.codigo : "") + ") Vencimiento/" + _ent_ControlEjercicios.anioControl + "/" + (_mdl_FACTURACOMPRACABECERA.GEN_Delegaciones!=null?_mdl_FACTURACOMPRACABECERA.GEN_Delegaciones.codigo:"") + "/XXXXXXXXXX-" + _int_Contador;
                                         _ent_Vencimientos.idFacturaCabecera = _mdl_FACTURACOMPRACABECERA.id;
                                         _ent_Vencimientos.importe = _mdl_FechasFormasPago.Importe;
                                         _ent_Vencimientos.fechaVencimiento = _mdl_FechasFormasPago.Fecha;
                                         // Each due date is saved with no treasury, the closed
                                         // state and no deletion date.
                                         _ent_Vencimientos.idTesoreria = null;
                                         _ent_Vencimientos.estado = Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO;
                                         _ent_Vencimientos.fechaBorrado = null;

                                         // The purchases Opciones class is reloaded and
                                         // re-instantiated for every due date. Each record is
                                         // passed as a registro with the COM vencimiento option to
                                         // its non-public save method.
                                         System.Reflection.Assembly _ensamblado3 = System.Reflection.Assembly.LoadFrom((System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location)) + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_COMPRAS + ".dll");
                                         Type _modeloRecord_Opciones = _ensamblado3.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_COMPRAS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_OPCIONES);
                                         Object _opcionesClase = Activator.CreateInstance(_modeloRecord_Opciones);
                                         System.Reflection.MethodInfo _procedimiento3 = _opcionesClase.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_GRABAR_REGISTRO, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                                         object[] _arrOpciones3 = { Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_VENCIMIENTO, _ent_Vencimientos };
                                         // The first due date that fails to save stops the
                                         // remaining ones, and its result decides whether the
                                         // document is closed.
                                         _mdl_ValorDevulto_Factura = (INTERNO_ValorDevuelto_Modelo)_procedimiento3.Invoke(_opcionesClase, _arrOpciones3);
                                         if (!_mdl_ValorDevulto_Factura.TodoCorrecto)
                                         {
                                             // Leaves only the due-date loop. The state change
                                             // below is then skipped because this result reports
                                             // failure.
                                             break;
                                         }
                                     }
                                 }
                             }                            
                         }
                     }

                     //si hasta aqui, ha ido bien se cambia el estado
                     if (_mdl_ValorDevulto_Factura.TodoCorrecto)
                     {
                         // The document, or the auxiliary documents given by option and ids, is
                         // set to the closed state for the working file id. This call's outcome is
                         // not checked here.
                         Cambiar_Estado_Registro_Segun_Fichero(Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO, _lng_idDocumento, _lng_IdDocumentoTrabajo, _str_Opcion_Auxiliar, _lst_idDocumento_Auxiliar);

                         // The closed state string is returned so the caller can show the new
                         // state. The catch handlers discard it if a later step throws.
                         _mdl_ValorDevulto.Objeto_Auxiliar_2 = Selsaro_Aplicacion.General.Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO;
                         if (Selsaro_Aplicacion.General.Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO != null && Selsaro_Aplicacion.General.Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.Control != null)
                         {
                             if (Selsaro_Aplicacion.General.Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.Control.tipoContabilidad.Equals("6") || Selsaro_Aplicacion.General.Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.Control.tipoContabilidad.Equals("8"))
                             {
                             }
                             else if (Selsaro_Aplicacion.General.Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.Control.tipoContabilidad.Equals("7") || Selsaro_Aplicacion.General.Variables.G_MDL_INTERNO_VALORESGENERALES_MODELO.Control.tipoContabilidad.Equals("8"))
                             { }
                             else
                             {
                                 // Success resets the message and returns the ids gathered in
                                 // _lst_Ids, which is empty when no header was posted.
                                 _mdl_ValorDevulto.TodoCorrecto = true;
                                 _mdl_ValorDevulto.Mensaje = "";
                                 _mdl_ValorDevulto.Listado_Id = _lst_Ids;
                             }
                         }
                         else
                         {
                             // Without loaded general values, the result is always the plain
                             // success.
                             _mdl_ValorDevulto.TodoCorrecto = true;
                             _mdl_ValorDevulto.Mensaje = "";
                             _mdl_ValorDevulto.Listado_Id = _lst_Ids;
                         }
                         //Modificación para pooder cerrar previsiones
                         if (_mdl_ValorDevulto.TodoCorrecto)
                         {
                             // The option is compared by calling Equals on the parameter, so a
                             // null option throws here into the general catch, after the state
                             // change above was requested.
                             if (_str_Opcion_Auxiliar.Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_VTA_VENCIMIENTO))
                             {
                                 //creamos las correspondientes previsiones
                                 INTERNO_ValorDevuelto_Modelo _mdl_ValorDevulto_Previsiones = new INTERNO_ValorDevuelto_Modelo();
                                 // Starts as success, so an empty auxiliary list creates no
                                 // forecasts and leaves the result untouched.
                                 _mdl_ValorDevulto_Previsiones.TodoCorrecto = true;
                                 if (_lst_idDocumento_Auxiliar != null && _lst_idDocumento_Auxiliar.Count() > 0)
                                 {
                                     // Each auxiliary id is read as a sales due date and gets one
                                     // new forecast. A due date that is not found is skipped.
                                     foreach (long item in _lst_idDocumento_Auxiliar)
                                     {


                                         System.Reflection.Assembly _ensamblado = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_VENTAS + ".dll");
                                         Type _modeloRecord_Datos = _ensamblado.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_VENTAS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSVENTAS);
                                         Object _datosClase = Activator.CreateInstance(_modeloRecord_Datos);
                                         System.Reflection.MethodInfo _procedimiento = _datosClase.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSVENTAS_PROCEDIMIENTO_VTAVENCIMIENTOS_OBTENER, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                                         // The data method takes the due-date id followed by two
                                         // -1 arguments, passed exactly as shown.
                                         object[] _arrOpciones = { item, -1, -1 };
                                         VTA_Vencimientos _ent_Vencimiento = (VTA_Vencimientos)_procedimiento.Invoke(_datosClase, _arrOpciones);
                                         if (_ent_Vencimiento != null)
                                         {
                                             PRE_Previsiones _ent_Prevision = new PRE_Previsiones();
                                             _ent_Prevision.fecha = _ent_Vencimiento.fechaVencimiento;
                                             // The treasury is copied only when the due date has
                                             // one. Otherwise the forecast keeps whatever its
                                             // constructor sets.
                                             if (_ent_Vencimiento.idTesoreria != null)
                                             {
                                                 _ent_Prevision.idTesoreria = _ent_Vencimiento.idTesoreria;
                                             }
                                             _ent_Prevision.idVencimiento_Venta = _ent_Vencimiento.id;
                                             _ent_Prevision.concepto = AlleMex.General.Variables_Contabilidad.G_STR_CONCEPTO_VENCIMIENTO;
                                             // The forecast takes the due date's date and amount
                                             // and links back to it through idVencimiento_Venta,
                                             // with the fixed vencimiento concept.
                                             _ent_Prevision.importe = _ent_Vencimiento.importe;
                                             //Modificamos el previsión en contabilidad--graba la prevision
                                             System.Reflection.Assembly _ensamblado2 = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_PREVISIONES + ".dll");
                                             Type _modeloRecord_Opciones2 = _ensamblado2.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_PREVISIONES + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_OPCIONES);
                                             Object _opcionesClase2 = Activator.CreateInstance(_modeloRecord_Opciones2);
                                             System.Reflection.MethodInfo _procedimiento2 = _opcionesClase2.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_GRABAR_REGISTRO, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                                             object[] _arrOpciones2 = { Selsaro_Aplicacion.General.Variables.G_STR_OPCION_PRE_PREVISION, _ent_Prevision };
                                             // The forecast is saved through the previsiones
                                             // library's Opciones class with the PRE_PREVISION
                                             // option.
                                             _mdl_ValorDevulto_Previsiones = (INTERNO_ValorDevuelto_Modelo)_procedimiento2.Invoke(_opcionesClase2, _arrOpciones2);
                                             if (!_mdl_ValorDevulto_Previsiones.TodoCorrecto)
                                             {
                                                 // A failed save replaces the whole result, but the
                                                 // loop goes on. Later successes do not restore it,
                                                 // so with three ids where the second fails and the
                                                 // third succeeds, the caller gets the second
                                                 // failure.
                                                 _mdl_ValorDevulto = _mdl_ValorDevulto_Previsiones;
                                             }
                                         }

                                     }
                                 }
                             }
                             else if (_str_Opcion_Auxiliar.Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_VTA_COBRO))
                             {
                                 //creamos las correspondientes previsiones
                                 if (_lng_idDocumento > -1)
                                 {
                                     // The collection branch runs only for a document id above -1,
                                     // and updates an existing forecast instead of creating one.
                                     INTERNO_ValorDevuelto_Modelo _mdl_ValorDevulto_Previsiones = new INTERNO_ValorDevuelto_Modelo();
                                     _mdl_ValorDevulto_Previsiones.TodoCorrecto = true;
                                     System.Reflection.Assembly _ensamblado = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_VENTAS + ".dll");
                                     Type _modeloRecord_Datos = _ensamblado.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_VENTAS + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSVENTAS);
                                     Object _datosClase = Activator.CreateInstance(_modeloRecord_Datos);
                                     System.Reflection.MethodInfo _procedimiento = _datosClase.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSVENTAS_PROCEDIMIENTO_VTACOBROS_OBTENER, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                                     object[] _arrOpciones = { _lng_idDocumento, -1, -1 };
                                     // The collection is read with the document id and the same
                                     // two -1 arguments used for due dates.
                                     VTA_Cobros _ent_Cobro = (VTA_Cobros)_procedimiento.Invoke(_datosClase, _arrOpciones);
                                     if (_ent_Cobro != null)
                                     {
                                         //buscamos la prevision y la registramos
                                         System.Reflection.Assembly _ensamblado2 = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_PREVISIONES + ".dll");
                                         Type _modeloRecord_Datos2 = _ensamblado2.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_PREVISIONES + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSPREVISIONES);
                                         Object _datosClase2 = Activator.CreateInstance(_modeloRecord_Datos2);
                                         System.Reflection.MethodInfo _procedimiento2 = _datosClase2.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_DATOSPREVISIONES_PROCEDIMIENTO_PREPREVISIONES_OBTENER_POR_VENCIMIENTO, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                                         object[] _arrOpciones2 = { _ent_Cobro.idVencimiento };
                                         // The forecast is found through the collection's
                                         // idVencimiento. If there is none, nothing is written and
                                         // the result stays a success.
                                         PRE_Previsiones _ent_Prevision = (PRE_Previsiones)_procedimiento2.Invoke(_datosClase2, _arrOpciones2);
                                         if (_ent_Prevision != null)
                                         {
                                             // Linking the collection id marks the forecast as
                                             // collected before it is saved back.
                                             _ent_Prevision.idCobro_Venta = _lng_idDocumento;
                                             //Modificamos el previsión en contabilidad--graba la prevision
                                             System.Reflection.Assembly _ensamblado3 = System.Reflection.Assembly.LoadFrom(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_RUTAINICIAL + "\\" + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_PREVISIONES + ".dll");
                                             Type _modeloRecord_Opciones3 = _ensamblado3.GetType(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_PREVISIONES + "." + Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_OPCIONES);
                                             Object _opcionesClase3 = Activator.CreateInstance(_modeloRecord_Opciones3);
                                             System.Reflection.MethodInfo _procedimiento3 = _opcionesClase3.GetType().GetMethod(Selsaro_Aplicacion.General.Variables.G_STR_LIBRERIA_OPCIONES_PROCEDIMIENTO_GRABAR_REGISTRO, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                                             object[] _arrOpciones3 = { Selsaro_Aplicacion.General.Variables.G_STR_OPCION_PRE_PREVISION, _ent_Prevision };
                                             _mdl_ValorDevulto_Previsiones = (INTERNO_ValorDevuelto_Modelo)_procedimiento3.Invoke(_opcionesClase3, _arrOpciones3);
                                             if (!_mdl_ValorDevulto_Previsiones.TodoCorrecto)
                                             {
                                                 // A failed forecast save makes the whole call report
                                                 // failure, even though the document was already set
                                                 // to closed above.
                                                 _mdl_ValorDevulto = _mdl_ValorDevulto_Previsiones;
                                             }
                                         }
                                     }

                                 }

                             }
                         }

                     }
                     else
                     {
                         // The due-date step failed, so the state is not changed. Its message is
                         // used only when non-blank; otherwise Mensaje keeps whatever the loop
                         // left.
                         _mdl_ValorDevulto.TodoCorrecto = false;
                         if (_mdl_ValorDevulto_Factura.Mensaje.Trim().Length > 0)
                         {
                             _mdl_ValorDevulto.Mensaje = _mdl_ValorDevulto_Factura.Mensaje;
                         }
                     }
                 }
                 else
                 {
                     // A posting or validation failure ends here. A message already set by a
                     // validation branch (treasury, closed, dumped) is kept, and the generic close
                     // error is used only when none was set.
                     _mdl_ValorDevulto.TodoCorrecto = false;
                     if (_mdl_ValorDevulto.Mensaje.Trim().Length == 0)
                     {
                         _mdl_ValorDevulto.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
                     }
                 }

             }
             catch (System.Threading.ThreadAbortException ex)
             {
                 // The abort is logged with the method's location tag. On .NET Framework the
                 // runtime raises this exception again when the handler ends, so the return below
                 // may not be reached.
                 Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "Funciones_Volcado/Cerrar_Documento");
                 _mdl_ValorDevulto = new INTERNO_ValorDevuelto_Modelo();
                 _mdl_ValorDevulto.TodoCorrecto = false;
                 _mdl_ValorDevulto.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
             }
             catch (Selsaro_Aplicacion.General.Control_Errores)
             {

                 // Control_Errores exceptions thrown directly in this method are not logged again
                 // here. Ones raised inside reflected calls arrive wrapped and go to the general
                 // handler instead.
                 _mdl_ValorDevulto = new INTERNO_ValorDevuelto_Modelo();
                 _mdl_ValorDevulto.TodoCorrecto = false;
                 _mdl_ValorDevulto.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
             }
             catch (Exception ex)
             {
                 // Every other failure, including errors from reflected calls, null references and
                 // parse errors, is logged and answered with a fresh failure model. Earlier values
                 // such as Listado_Id are dropped.
                 Selsaro_Aplicacion.General.Control_Errores.Errores_Log("", ex, "Funciones_Volcado/Cerrar_Documento");
                 _mdl_ValorDevulto = new INTERNO_ValorDevuelto_Modelo();
                 _mdl_ValorDevulto.TodoCorrecto = false;
                 _mdl_ValorDevulto.Mensaje = Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
             }
            
             return _mdl_ValorDevulto;

         }



    }
}
