#region USING
using System;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;
using CalraVo._0_Modelos;
using BrireRio;
using CalraVo._3_Vistas.Listados;
using Selsaro_General;
using System.Transactions;
using Selsaro_Formularios;
#endregion

namespace CalraVo._3_Vistas.Controladoras
{
    public partial class P_PedidoCompraCabecera_Procesos_Controladora
    {
        //PROCESOS - COPIA
        public INTERNO_ValorDevuelto_Modelo Procesos_Copiar_ValidarDatos()
        {
            INTERNO_ValorDevuelto_Modelo objValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            objValorDevuelto.TodoCorrecto = true;
            try
            {
                if (objValorDevuelto.TodoCorrecto == true)
                {
                    // Trimming '/' and ' ' from both ends turns an untouched masked date into an
                    // empty string. Fecha_Validacion returning 1 is reported as empty and 2 as an
                    // invalid date; any other value passes.
                    int intValor = Funciones.Fecha_Validacion(g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_FechaSeleccion_Copiar_Fecha.Selsaro_FechaSeleccion_Fecha.Trim('/', ' '));
                    if (intValor == 1)
                    {
                        objValorDevuelto.TodoCorrecto = false;
                        objValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_FechaSeleccion_Copiar_Fecha.Selsaro_FechaSeleccion_Descripcion);
                        // Objeto carries the failing control back to the caller together with the
                        // message.
                        objValorDevuelto.Objeto = g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_FechaSeleccion_Copiar_Fecha;
                    }
                    else if (intValor == 2)
                    {
                        objValorDevuelto.TodoCorrecto = false;
                        objValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_FechaSeleccion_Copiar_Fecha.Selsaro_FechaSeleccion_Descripcion);
                        objValorDevuelto.Objeto = g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_FechaSeleccion_Copiar_Fecha;
                    }
                }
                if (objValorDevuelto.TodoCorrecto == true)
                {
                    // A null or empty selection of suppliers fails; unlike the other checks, no
                    // control is put in Objeto here.
                    if (g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_DataGridView_Copiar_ProveedoresSeleccionados_Listado.SelectedRows == null || g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_DataGridView_Copiar_ProveedoresSeleccionados_Listado.SelectedRows.Count == 0)
                    {
                        objValorDevuelto.TodoCorrecto = false;
                        objValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS();
                    }
                }
                // The employee is optional. It fails only when text was typed in the code or
                // description but Id is still -1. For example, code "12" with Id -1 fails, while
                // both fields blank passes whatever the Id.
                if ((objValorDevuelto.TodoCorrecto == true) && (g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_F3_SoloSeleccion_Copiar_Empleado.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length > 0 || g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_F3_SoloSeleccion_Copiar_Empleado.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length > 0) && (g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_F3_SoloSeleccion_Copiar_Empleado.Selsaro_F3_SoloSeleccion_Id == -1))
                {
                    objValorDevuelto.TodoCorrecto = false;
                    objValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_F3_SoloSeleccion_Copiar_Empleado.Selsaro_F3_SoloSeleccion_Titulo);
                    // Points at the code TextBox inside the lookup rather than the lookup control
                    // itself.
                    objValorDevuelto.Objeto = g_frm_P_PedidoCompraCabecera_Procesos.Selsaro_F3_SoloSeleccion_Copiar_Empleado.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                }
            }
            catch (Control_Errores)
            {
                // Control_Errores is not logged here, unlike the general catch below; both give
                // the same screen-validation error message.
                objValorDevuelto.TodoCorrecto = false;
                objValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception err)
            {
                Control_Errores.Errores_Log("", err, "P_PedidoCompraCabecera_Procesos_Controladora/Procesos_Copiar_ValidarDatos");
                objValorDevuelto.TodoCorrecto = false;
                objValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            return objValorDevuelto;
        }
        private INTERNO_ValorDevuelto_Modelo Procesos_Copiar_GrabarDatos(COM_PedidosComprasCabecera _mdl_COM_PedidosComprasCabecera)
        {
            INTERNO_ValorDevuelto_Modelo objValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            objValorDevuelto.TodoCorrecto = true;
            objValorDevuelto.Objeto = null;
            // Required joins an ambient transaction if one exists; TimeSpan.MaxValue lets the
            // insert run without a timeout.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, TimeSpan.MaxValue))
            {
                try
                {
                    objValorDevuelto = g_obj_COM_PedidosComprasCabecera_Datos.Insertar(_mdl_COM_PedidosComprasCabecera);
                    if (objValorDevuelto.TodoCorrecto == true)
                    {
                        // On success the inserted record's Id is copied into Objeto for the
                        // caller.
                        objValorDevuelto.Objeto = objValorDevuelto.Id;
                        // Without Complete, disposing the scope rolls the insert back; that is
                        // what happens when Insert reports failure.
                        ts.Complete();
                        ts.Dispose();
                    }
                }
                catch (Control_Errores)
                {
                    objValorDevuelto.TodoCorrecto = false;
                    ts.Dispose();
                }
                catch (Exception err)
                {
                    ts.Dispose();
                    objValorDevuelto.TodoCorrecto = false;
                    Control_Errores.Errores_Log("", err, "P_PedidoCompraCabecera_Procesos_Controladora/Procesos_Copiar_GrabarDatos");
                }
            }
            return objValorDevuelto;
        }
        public INTERNO_ValorDevuelto_Modelo Procesos_Copiar_Buscar_CodigoSiguiente(long _lng_idDelegacion, GEN_EjerciciosActivos_Empresa _mdl_GEN_EjerciciosActivos_Empresa)
        {
            INTERNO_ValorDevuelto_Modelo objValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            objValorDevuelto.TodoCorrecto = true;
            try
            {
                // Asks for the next numeric numeroDocumento in COM_PedidosComprasCabecera,
                // filtered by the form's company, the given delegation and fecha between the
                // exercise's temporadaFechaInicio and temporadaFechaFin, so numbering is per
                // company, delegation and season.
                string strCodigo = Datos_Generales.Buscar_CodigoSiguiente_Numerico("COM_PedidosComprasCabecera", "numeroDocumento"
                    , "idEmpresa", g_frm_P_PedidoCompraCabecera_Procesos.P_Base_ValoresGenerales.lng_idEmpresa
                    , "idDelegacion", _lng_idDelegacion, true, 16
                    , "fecha", _mdl_GEN_EjerciciosActivos_Empresa.temporadaFechaInicio, _mdl_GEN_EjerciciosActivos_Empresa.temporadaFechaFin);
                // "-1" is the value this code treats as no number left; any other string is
                // returned as the code.
                if (strCodigo.Equals("-1") == false)
                {
                    objValorDevuelto.Objeto = strCodigo;
                }
                else
                {
                    objValorDevuelto.TodoCorrecto = false;
                    // The limit message names the field as "Nº Documento".
                    objValorDevuelto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_CODIGOSIGUIENTE_LIMITEALCANZADO("Nº Documento");
                }
            }
            catch (Control_Errores)
            {
                objValorDevuelto.TodoCorrecto = false;
                // Both catch blocks give the same lookup error message; only the general one logs.
                objValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BUSCARCODIGOSIGUIENTE();
            }
            catch (Exception err)
            {
                Control_Errores.Errores_Log("", err, "P_PedidoCompraCabecera_Procesos_Controladora/Procesos_Copiar_Buscar_CodigoSiguiente");
                objValorDevuelto.TodoCorrecto = false;
                objValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BUSCARCODIGOSIGUIENTE();
            }
            return objValorDevuelto;
        }
        private INTERNO_ValorDevuelto_Modelo Procesos_Copiar_Cerrar_Documento_COPIAR(long _lng_idPedidoCompraCabecera
            , COM_PedidosComprasCabecera _mdl_COM_PedidosComprasCabecera)
        {
            INTERNO_ValorDevuelto_Modelo objValorDevuelto = new INTERNO_ValorDevuelto_Modelo();
            objValorDevuelto.TodoCorrecto = true;
            objValorDevuelto.Mensaje = "";
            // Uses the default transaction timeout, unlike the insert above.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    // Sets the header identified by _lng_idPedidoCompraCabecera to the closed
                    // state G_STR_ESTADO_CONTABILIDAD_CERRADO and takes the data layer's result
                    // object as the return value.
                    objValorDevuelto = g_obj_COM_PedidosComprasCabecera_Datos.Actualizar_Estado(_lng_idPedidoCompraCabecera, Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO);
                    if (objValorDevuelto.TodoCorrecto == true)
                    {
                        ts.Complete();
                    }
                    // Disposing after Complete commits the state change; without Complete it is
                    // rolled back.
                    ts.Dispose();
                }
                catch (System.Threading.ThreadAbortException err)
                {
                    // A thread abort is logged and reported with the same closing error message as
                    // any other exception.
                    ts.Dispose();
                    Control_Errores.Errores_Log("", err, "P_PedidoCompraCabecera_Procesos_Controladora/Procesos_Copiar_Cerrar_Documento_COPIAR");
                    objValorDevuelto.TodoCorrecto = false;
                    objValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
                }
                catch (Control_Errores)
                {
                    ts.Dispose();
                    // As in the insert method, a Control_Errores is not logged; the caller gets
                    // the closing error message.
                    objValorDevuelto.TodoCorrecto = false;
                    objValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
                }
                catch (Exception err)
                {
                    ts.Dispose();
                    Control_Errores.Errores_Log("", err, "P_PedidoCompraCabecera_Procesos_Controladora/Procesos_Copiar_Cerrar_Documento_COPIAR");
                    objValorDevuelto.TodoCorrecto = false;
                    objValorDevuelto.Mensaje = Mensajes.G_STR_MENSAJES_ERROR_CERRAR_DOCUMENTO();
                }
            }
            // Mensaje is empty on success, since it was reset at the start, unless the data
            // layer's result set one.
            return objValorDevuelto;
        }
    }
}
