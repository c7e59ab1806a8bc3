/*
 * Edits one line of a payment remittance on a Windows Forms screen. It fills the form from a
 * stored line and its invoice, instalment, bank account and payment, checks the user's input, and
 * saves the line, refreshes the header total and writes one payment in a single transaction; it
 * can also delete the line. Each load, fill, save and delete runs on a BackgroundWorker whose
 * DoWork returns a result object or Boolean; the matching Completed handler closes the shared wait
 * window, re-enables the form and acts on that result. Fields hold the models that later steps
 * read, and the caller must set the active year and the header model before Datos_PorDefecto runs.
 * Bloquea_Desbloquea and Vaciar_Datos together drive the selector cascade from invoice to
 * instalment to bank account.
 */
using Selsaro_Aplicacion.General;
using static Selsaro_Aplicacion.General.Enumerados;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using Selsaro_Aplicacion.Visualizacion;
using CalraVo._0_Modelos;
using CalraVo._1_Datos;
using CalraVo.General;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Transactions;
using System.Windows.Forms;

namespace CalraVo._3_Vistas.Controladoras
{
    /// <summary>
    /// The controller is built with its form, keeps that reference for its whole life, and reads
    /// and writes that form's controls directly from every method, including the background ones.
    /// </summary>
    public class P_RemesaLinea_Controladora
    {
        //Propiedades
        private P_RemesaLinea g_frm_P_RemesaLinea = null;
        /// <summary>
        /// A single wait window field is shared by load, save, delete and both fill operations.
        /// Each start creates a new window, and each Completed handler closes it and sets the field
        /// to null, so a second operation started before the first finishes replaces the reference.
        /// </summary>
        private PE_Esperando g_frm_PE_Esperando;
        //Propiedades: Controladoras
        private COM_RemesasLinea_Datos g_obj_COM_RemesasLinea_Datos = new COM_RemesasLinea_Datos();
        /// <summary>
        /// Header data is used only to refresh the header amount after a line is saved or deleted,
        /// inside the same transaction.
        /// </summary>
        private COM_RemesasCabecera_Datos g_obj_COM_RemesasCabecera_Datos = new COM_RemesasCabecera_Datos();
        /// <summary>
        /// Invoice data supplies the auxiliary invoice model used to fill the supplier, branch,
        /// year and bank account selectors.
        /// </summary>
        private COM_FacturasCabecera_Datos g_obj_COM_FacturasCabecera_Datos = new COM_FacturasCabecera_Datos();
        /// <summary>
        /// Instalment data supplies the auxiliary instalment model whose amounts feed the pending
        /// calculation and the warning check.
        /// </summary>
        private COM_Vencimientos_Datos g_obj_COM_Vencimientos_Datos = new COM_Vencimientos_Datos();
        /// <summary>
        /// Payment data is used only in GrabarDatos_Final, to write the payment that goes with the
        /// saved line.
        /// </summary>
        private COM_Pagos_Datos g_obj_COM_Pagos_Datos = new COM_Pagos_Datos();
        //Propiedades: Tareas Asincronas
        private BackgroundWorker g_obj_TareaAsincrona_CargarDatos;
        /// <summary>
        /// A new save worker is created on every save. ComprobarCambios and
        /// ComprobarCambios_SinPreguntar read this field to wait until the latest save has
        /// finished.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_GrabarDatos;
        /// <summary>
        /// Like the save worker, the delete worker is replaced on each delete, so its handlers are
        /// attached once per worker.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_BorrarDatos;
        /// <summary>
        /// The invoice fill worker is created on first use and then reused, and its handlers are
        /// attached only at creation.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_RellenarDatos_FacturaCabecera;
        /// <summary>
        /// The instalment fill worker is created on first use and then reused, the same way as the
        /// invoice fill worker.
        /// </summary>
        private BackgroundWorker g_obj_TareaAsincrona_RellenarDatos_Vencimiento;
        //Propiedades: Generales
        public Boolean g_bol_Termino_CargaDatos_Inicial = false;
        //Propiedades: Modelos Principales
        public GEN_EjerciciosActivos_Empresa g_mdl_GEN_EjerciciosActivos_Empresa = null;
        /// <summary>
        /// The stored line, or null for a new line. GrabarDatos_Final sends its id, or -1 when it
        /// is null, as the id of the line to save, and BorrarDatos_Final does the same for the
        /// delete.
        /// </summary>
        public COM_RemesasLinea g_mdl_COM_RemesasLinea = null;
        /// <summary>
        /// First payment of the loaded line. Validar_ParaAvisos and Calcular_Pendiente take its
        /// amount out of the paid total when it belongs to the same instalment, and
        /// GrabarDatos_Final copies it to update it instead of creating a new payment.
        /// </summary>
        public COM_Pagos g_mdl_COM_Pagos = null;
        //Propiedades: Modelos Cabecera
        public Boolean g_bol_CargarDatos_Termino = true;
        /// <summary>
        /// Result of the last save. GrabarDatos sets it to false on a declined warning or an
        /// exception, and the save Completed handler sets it from the worker's result.
        /// ComprobarCambios returns it.
        /// </summary>
        public Boolean g_bol_GrabarDatos_TerminoCorrectamente = true;
        /// <summary>
        /// Remembers GrabarDatos' argument until the save Completed handler decides whether to
        /// clear the screen or only refresh the grid.
        /// </summary>
        private Boolean g_bol_GrabarDatos_VaciarDatos = true;
        //Propiedades: Modelos Internos
        public INTERNO_COM_RemesasCabecera_Modelo g_mdl_INTERNO_COM_RemesasCabecera_Modelo = null;
        /// <summary>
        /// Accumulated remittances. When this list has any item after a load, the whole form is
        /// made read-only.
        /// </summary>
        public List<INTERNO_COM_RemesasAcumulados_Listado_Modelo> g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo = null;
        /// <summary>
        /// Compared with the open accounting state after a load. If no closing was found, any other
        /// value makes the screen read-only, and that includes the initial empty string.
        /// </summary>
        public String g_str_Estado = "";
        /// <summary>
        /// Fiscal year id, -1 until set. Datos_PorDefecto sets it from the active year, and an
        /// invoice fill replaces it with the invoice's own year.
        /// </summary>
        public Int64 g_lng_idEjercicio = -1;
        /// <summary>
        /// Branch id, -1 until an invoice is filled, which sets it from the invoice's branch.
        /// </summary>
        public Int64 g_lng_idDelegacion = -1;
        /// <summary>
        /// Supplier id, set from the invoice when one is filled and put back to -1 when the screen
        /// is cleared from the start level.
        /// </summary>
        public Int64 g_lng_idProveedor = -1;
        /// <summary>
        /// Invoice model filled by RellenarDatos_FacturaCabecera_Final.
        /// RellenarDatos_Vencimiento_Final builds the concept from it, and the grid refreshes after
        /// load and save read its id.
        /// </summary>
        public INTERNO_COM_FacturasCabecera_Modelo g_mdl_INTERNO_COM_FacturasCabecera_Modelo = null;
        /// <summary>
        /// Instalment model filled by RellenarDatos_Vencimiento_Final. The pending calculation, the
        /// overpayment warning and the code of a new payment all depend on it.
        /// </summary>
        public INTERNO_COM_Vencimientos_Modelo g_mdl_INTERNO_COM_Vencimientos_Modelo = null;
        /// <summary>
        /// Taken from the invoice's default bank account each time an invoice is filled, and may be
        /// null.
        /// </summary>
        public MAE_CuentasBancariasSEPA_Pagos g_mdl_MAE_CuentasBancariasSEPA_Pagos = null;
        //Propiedades: Enumerados
        public G_ENUM_VALIDACIONFECHAS_TIPOCIERRE g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Ningun_Cierre;

        //Constructor
        public P_RemesaLinea_Controladora(P_RemesaLinea _frm_P_RemesaLinea)
        {
            // The constructor stores only the form. The active year, the header model and the
            // other public fields are assigned afterwards by the caller.
            g_frm_P_RemesaLinea = _frm_P_RemesaLinea;
        }

        /// <summary>
        /// Sets up the screen before any line is loaded, from the active fiscal year and the
        /// default branch. This expects the active year and the remittance header model to be set
        /// already.
        /// </summary>
        public void Datos_PorDefecto() //Pone los datos por Defecto y/o algunos NO se asignan desde el Constructor.Lo mincial para iniciar la pantalla en modo Visual
        {
            // Any error, such as a null active year or header model, is logged and swallowed, so
            // the screen opens with whatever was set before the failure.
            try
            {
                //Ejercicio Contable
                g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Id = g_mdl_GEN_EjerciciosActivos_Empresa.id;
                // The year selector shows anioControl as its code, which is the same field
                // CargarDatos and the invoice fill use.
                g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_GEN_EjerciciosActivos_Empresa.anioControl;
                g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_GEN_EjerciciosActivos_Empresa.descripcion;
                g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_GEN_EjerciciosActivos_Empresa.fechaBorrado;
                // The year id set here is replaced later if an invoice belonging to another year
                // is filled.
                g_lng_idEjercicio = g_mdl_GEN_EjerciciosActivos_Empresa.id;
                
                //Delegaciones
                if (g_frm_P_RemesaLinea.P_Base_ValoresGenerales.Delegacion != null)
                {
                    // The branch selector is filled only when the general values carry a branch.
                    // Otherwise it keeps whatever id it already showed, and the invoice filter
                    // uses that id.
                    g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Id = g_frm_P_RemesaLinea.P_Base_ValoresGenerales.Delegacion.id;
                    g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Codigo = g_frm_P_RemesaLinea.P_Base_ValoresGenerales.Delegacion.codigo;
                    g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Descripcion = g_frm_P_RemesaLinea.P_Base_ValoresGenerales.Delegacion.descripcion;
                    g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_FechaBorrado = g_frm_P_RemesaLinea.P_Base_ValoresGenerales.Delegacion.fechaBorrado;
                }

                //Desbloquea
                Bloquea_Desbloquea(G_ENUM_NIVELES.Factura, G_ENUM_ACCIONES_BLOQUEO.Desbloquear_SiActual);
                //Actualiza Filtro
                FacturaCabecera_Actualizar_DatosFiltro();


                //Acciones según tipoPago
                if (g_mdl_INTERNO_COM_RemesasCabecera_Modelo.tipoPago.HasValue)
                {
                    //Cargar
                    g_bol_CargarDatos_Termino = false;
                    // Type 1 allows transfers only, and type 2 allows plain cheques only. Any
                    // other value leaves every option enabled.
                    if (g_mdl_INTERNO_COM_RemesasCabecera_Modelo.tipoPago.Value == 1)
                    {
                        // Only the plain cheque button is disabled, so both transfer types and the
                        // bank cheque stay available while SEPA transfer is pre-selected.
                        g_frm_P_RemesaLinea.Selsaro_RadioButton_EmisionCheque.Enabled = false;
                        g_frm_P_RemesaLinea.Selsaro_RadioButton_TransferenciaSEPA.Checked = true;
                    }
                    else if (g_mdl_INTERNO_COM_RemesasCabecera_Modelo.tipoPago.Value == 2)
                    {
                        // Everything except the plain cheque button is disabled, including both
                        // option panels.
                        g_frm_P_RemesaLinea.Selsaro_RadioButton_TransferenciaSEPA.Enabled = false;
                        g_frm_P_RemesaLinea.Selsaro_RadioButton_TransferenciaNoSEPA.Enabled = false;
                        g_frm_P_RemesaLinea.Selsaro_RadioButton_EmisionChequeBancario.Enabled = false;
                        g_frm_P_RemesaLinea.Panel_Cheque.Enabled = false;
                        g_frm_P_RemesaLinea.Panel_Transferencias.Enabled = false;
                        g_frm_P_RemesaLinea.Selsaro_RadioButton_EmisionCheque.Checked = true;
                    }
                    // The flag is raised again once the radio buttons have been set.
                    g_bol_CargarDatos_Termino = true;
                }

                //No hay Cambios
                g_frm_P_RemesaLinea.P_Base_SeModificoDatosPantalla = false;
            }
            catch (Exception _obj_Exception)
            {
                // The error is logged but not thrown again, so the caller is not told that the
                // defaults were only partly applied.
                Control_Errores.Errores_Log("", _obj_Exception, "P_RemesaLinea_Controladora/Datos_PorDefecto");
            }
        }

        /// <summary>
        /// Clears the screen from one level downward: start, invoice, instalment. Vaciar_SiActual
        /// also clears the level's own controls, while Vaciar_NoActual clears only its internal
        /// model. With _bol_VaciarHijos, each level in turn clears the levels below it.
        /// </summary>
        public void Vaciar_Datos(G_ENUM_NIVELES _enum_Nivel, G_ENUM_ACCIONES_VACIADO _enum_Accion, Boolean _bol_VaciarHijos)
        {
            //GENERAL
            if (G_ENUM_NIVELES.Inicio.Equals(_enum_Nivel))
            {
                // The supplier id is reset here. The supplier selector below is also reset to -1,
                // and that selector's id is what the invoice filter actually reads.
                g_lng_idProveedor = -1;

                // Dropping the stored line and payment means a later save sends id -1 for the line
                // and builds a new payment with a freshly computed code.
                g_mdl_COM_RemesasLinea = null;
                g_mdl_COM_Pagos = null;

                // The screen is made editable again before clearing, in case a locked record had
                // made it read-only.
                SoloLectura.Empezar(g_frm_P_RemesaLinea, false);

                // The supplier selector gets id -1 and blank text, so the invoice filter rebuilt
                // next no longer restricts by supplier.
                g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_Id = -1;
                g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_Codigo = "";
                g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_Descripcion = "";
                g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_FechaBorrado = null;

                //Actualiza Filtro
                FacturaCabecera_Actualizar_DatosFiltro();

                //Vaciar Hijos
                if (_bol_VaciarHijos)
                {
                    // Children are always cleared with Vaciar_SiActual, whatever action the caller
                    // asked for at this level, so their controls are blanked as well.
                    Vaciar_Datos(G_ENUM_NIVELES.Factura, G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual, _bol_VaciarHijos);
                }
            }
            else if (G_ENUM_NIVELES.Factura.Equals(_enum_Nivel))
            {
                //Actualizo F3 Vencimientos por si hay cambio de Ejercicio o Delegacion
                g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_RELACIONADOS = null;

                //AUX
                g_mdl_INTERNO_COM_FacturasCabecera_Modelo = null;
                //F3
                g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_OPCION = "";
                // The bank account selector loses its supplier filter here.
                // RellenarDatos_FacturaCabecera_Final sets it again when a new invoice is filled.
                g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_ID = -1;
                
                g_mdl_INTERNO_COM_FacturasCabecera_Modelo = null;
                // With Vaciar_NoActual, only the models and selector filters above are reset, and
                // the invoice controls keep their values.
                if (G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual.Equals(_enum_Accion))
                {
                    //F3
                    g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id = -1;
                    // The invoice selector gets id -1 with empty text, which ValidarDatos then
                    // reports as a missing invoice.
                    g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Codigo = "";
                    g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = null;
                    //Visual-Grid
                    g_frm_P_RemesaLinea.CTU_Cartera_Compras_Remesalinea.Rellenar_DataGrid(G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.Factura, -1, true);
                    //F3 
                    g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_Id = -1;
                    // The bank account selector is blanked with id -1, which GrabarDatos_Final
                    // saves as no account.
                    g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_Codigo = "";
                    g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_Descripcion = "";
                    g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    //Visual-Label
                    g_frm_P_RemesaLinea.Selsaro_Label_SinColor_DatosFactura_FechaDocumento.Text = "";
                    // The labels are reset to the literal text 0,00 and not to a culture-formatted
                    // zero.
                    g_frm_P_RemesaLinea.Selsaro_Label_SinColor_DatosFactura_Importe.Text = "0,00";
                }

                //Vaciar Hijos
                if (_bol_VaciarHijos)
                {
                    // The instalment level is always cleared with its controls, whatever action
                    // was asked for at the invoice level.
                    Vaciar_Datos(G_ENUM_NIVELES.Vencimento, G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual, _bol_VaciarHijos);
                }
            }
            else if (G_ENUM_NIVELES.Vencimento.Equals(_enum_Nivel))
            {
                //AUX
                g_mdl_INTERNO_COM_Vencimientos_Modelo = null;
                // Both actions drop the instalment model. Only Vaciar_SiActual also blanks the
                // instalment controls and recalculates the amounts.
                if (G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual.Equals(_enum_Accion))
                {
                    //F3 
                    g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Id = -1;
                    // Text and id are blanked together, so ValidarDatos reports the instalment as
                    // empty and not as unmatched.
                    g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Codigo = "";
                    g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Descripcion = "";
                    g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    //Visual 
                    g_frm_P_RemesaLinea.Selsaro_TextBox_Concepto.Text = "";
                    // An empty due date makes Fecha_Validacion return its empty code, so a save is
                    // refused until a new instalment or date is chosen.
                    g_frm_P_RemesaLinea.Selsaro_FechaSeleccion_FechaVencimiento.Selsaro_FechaSeleccion_Fecha = "";
                    g_frm_P_RemesaLinea.Selsaro_Label_SinColor_DatosVencimiento_Fecha.Text = "";
                    g_frm_P_RemesaLinea.Selsaro_Label_SinColor_DatosVencimiento_Importe.Text = "0,00";
                    // Recalculates with no instalment loaded, which sets the paid and amount
                    // fields back to 0,00.
                    Calcular_Pendiente(false);
                }
            }

            //GENERAL
            if (G_ENUM_NIVELES.Inicio.Equals(_enum_Nivel))
            {
                //Titulo Pantalla
                if (g_frm_P_RemesaLinea.P_Base_TituloPantalla.Split(new String[] { " [" }, StringSplitOptions.None).Count() > 1)
                {
                    // Only the part before the first " [" is kept, which removes the suffix that
                    // CargarDatos adds. For example, a title of Line [ 7 X] -Modificar becomes
                    // Line.
                    g_frm_P_RemesaLinea.P_Base_TituloPantalla = g_frm_P_RemesaLinea.P_Base_TituloPantalla.Split(new String[] { " [" }, StringSplitOptions.None)[0];
                }

                //Actualiza Titulo en EMS
                Variables.G_EMS_CONTROL_MENUSUPERIOR.Update_Texto_NombrePantalla(g_frm_P_RemesaLinea.Tag.ToString());
            }
        }

        /// <summary>
        /// Called before leaving the current record. A true result lets the caller carry on, and
        /// false means the requested save failed or was stopped.
        /// </summary>
        public Boolean ComprobarCambios()
        {
            // The question is asked only when the form has marked its data as modified.
            if (g_frm_P_RemesaLinea.P_Base_SeModificoDatosPantalla)
            {
                // If the user answers no, nothing is saved and execution falls through to return
                // true.
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_GUARDARCAMBIOS()))
                {
                    // Passing false keeps the screen filled after a good save, so only the
                    // portfolio grid is refreshed.
                    GrabarDatos(false);

                    //Espero que le dé tiempo a Grabar
                    if (g_obj_TareaAsincrona_GrabarDatos != null)
                    {
                        // Waits for the background save to finish while keeping the message loop
                        // running, because the result flag is only set by the completed handler.
                        // Without this wait, a stale result would be returned.
                        while (g_obj_TareaAsincrona_GrabarDatos.IsBusy)
                            Application.DoEvents();
                    }

                    // When the user chooses to save, the return value is the save result. If the
                    // user declines, true is returned and the changes are dropped.
                    return g_bol_GrabarDatos_TerminoCorrectamente;
                }
            }
            // With no changes, or when the user answers no, true is returned so the caller can
            // carry on.
            return true;
        }
        /// <summary>
        /// The save runs even when nothing was changed, and the screen is kept after it.
        /// </summary>
        public Boolean ComprobarCambios_SinPreguntar()
        {
            // Saves without asking. Warnings from Validar_ParaAvisos can still ask the user a
            // question.
            GrabarDatos(false);
            //Espero que le dé tiempo a Grabar
            if (g_obj_TareaAsincrona_GrabarDatos != null)
            {
                while (g_obj_TareaAsincrona_GrabarDatos.IsBusy)
                    Application.DoEvents();
            }

            // The flag reflects this save only if GrabarDatos reached the worker or stopped on a
            // warning. Both paths set it.
            return g_bol_GrabarDatos_TerminoCorrectamente;
        }

        /// <summary>
        /// Locks or unlocks the cascade of selectors: invoice, then instalment, then bank account.
        /// Locking or unlocking a level also clears it, and locks the levels below it so they must
        /// be chosen again.
        /// </summary>
        public void Bloquea_Desbloquea(G_ENUM_NIVELES _enum_Nivel, G_ENUM_ACCIONES_BLOQUEO _enum_Accion)
        {
            //PARTICULAR
            if (G_ENUM_NIVELES.Factura.Equals(_enum_Nivel))
            {
                // Trace for Datos_PorDefecto: Desbloquear_SiActual on the invoice level enables
                // the invoice selector; it then locks the instalment level, which disables the
                // instalment selector, the bank account selector and the due date, clears the
                // instalment, and finally clears the invoice.
                if (G_ENUM_ACCIONES_BLOQUEO.Bloquear_NoActual.Equals(_enum_Accion))
                {
                    // Bloquear_NoActual locks and clears everything below the invoice but leaves
                    // the invoice selector and its data as they are.
                    Bloquea_Desbloquea(G_ENUM_NIVELES.Vencimento, G_ENUM_ACCIONES_BLOQUEO.Bloquear_SiActual);
                }
                else if (G_ENUM_ACCIONES_BLOQUEO.Bloquear_SiActual.Equals(_enum_Accion))
                {
                    //F3
                    g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Enabled = false;
                    //Hijos
                    Bloquea_Desbloquea(G_ENUM_NIVELES.Vencimento, G_ENUM_ACCIONES_BLOQUEO.Bloquear_SiActual);
                    //Vaciar Actual
                    Vaciar_Datos(G_ENUM_NIVELES.Factura, G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual, false);
                }
                else if (G_ENUM_ACCIONES_BLOQUEO.Desbloquear_SiActual.Equals(_enum_Accion))
                {
                    //F3
                    g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Enabled = true;
                    //Hijos
                    Bloquea_Desbloquea(G_ENUM_NIVELES.Vencimento, G_ENUM_ACCIONES_BLOQUEO.Bloquear_SiActual);
                    //Vaciar Actual
                    Vaciar_Datos(G_ENUM_NIVELES.Factura, G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual, false);
                }
            }
            else if (G_ENUM_NIVELES.Vencimento.Equals(_enum_Nivel))
            {
                // Bloquear_NoActual on the instalment level disables only the bank account
                // selector. Nothing is cleared, and the due date field keeps its state.
                if (G_ENUM_ACCIONES_BLOQUEO.Bloquear_NoActual.Equals(_enum_Accion))
                {
                    //Hijos
                    g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_CuentaBancaria.Enabled = false;                    
                }
                else if (G_ENUM_ACCIONES_BLOQUEO.Bloquear_SiActual.Equals(_enum_Accion))
                {
                    //F3
                    g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Vencimiento.Enabled = false;
                    //Hijos
                    Bloquea_Desbloquea(G_ENUM_NIVELES.CuentaBancaria, G_ENUM_ACCIONES_BLOQUEO.Bloquear_SiActual);
                    //Vaciar Actual                    
                    Vaciar_Datos(G_ENUM_NIVELES.Vencimento, G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual, false);
                }
                else if (G_ENUM_ACCIONES_BLOQUEO.Desbloquear_SiActual.Equals(_enum_Accion))
                {
                    //F3
                    g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Vencimiento.Enabled = true;
                    //Hijos
                    Bloquea_Desbloquea(G_ENUM_NIVELES.CuentaBancaria, G_ENUM_ACCIONES_BLOQUEO.Desbloquear_SiActual);
                    //Vaciar Actual
                    Vaciar_Datos(G_ENUM_NIVELES.Vencimento, G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual, false);
                }
            }
            else if (G_ENUM_NIVELES.CuentaBancaria.Equals(_enum_Nivel))
            {
                // Bloquear_NoActual has no effect at this last level, since no level depends on
                // it.
                if (G_ENUM_ACCIONES_BLOQUEO.Bloquear_NoActual.Equals(_enum_Accion))
                {
                }
                else if (G_ENUM_ACCIONES_BLOQUEO.Bloquear_SiActual.Equals(_enum_Accion))
                {
                    //Visual
                    g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_CuentaBancaria.Enabled = false;     
                    // The due date field is locked and unlocked together with the bank account
                    // selector.
                    g_frm_P_RemesaLinea.Selsaro_FechaSeleccion_FechaVencimiento.Enabled = false;               
                }
                else if (G_ENUM_ACCIONES_BLOQUEO.Desbloquear_SiActual.Equals(_enum_Accion))
                {
                    //Visual
                    g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_CuentaBancaria.Enabled = true;
                    // Reached from the instalment unlock, the Vaciar_NoActual below only drops the
                    // instalment model. The instalment branch then blanks its controls as well.
                    g_frm_P_RemesaLinea.Selsaro_FechaSeleccion_FechaVencimiento.Enabled = true;
                    //Vaciar Actual
                    Vaciar_Datos(G_ENUM_NIVELES.Vencimento, G_ENUM_ACCIONES_VACIADO.Vaciar_NoActual, true);
                }
            }
        }

        /// <summary>
        /// Reloads the line whose id is the form's P_Base_id. The call blocks on a modal wait
        /// window until the background load has finished.
        /// </summary>
        public void RecargarDatos()
        {
            // Errors raised before or while starting the worker are thrown again as
            // Control_Errores for the caller to handle.
            try
            {
                //BLOQUEO EL FORMULARIO
                g_frm_P_RemesaLinea.Enabled = false;
                // The wait window is created before the worker starts, so the Completed handler
                // always has a window to close.
                g_frm_PE_Esperando = new PE_Esperando();

                // On later reloads the same worker and its handlers are reused, so they are not
                // attached a second time.
                if (g_obj_TareaAsincrona_CargarDatos != null)
                {
                    // Reuses the worker, but first waits until any load still running has
                    // finished, because RunWorkerAsync throws on a busy worker.
                    while (g_obj_TareaAsincrona_CargarDatos.IsBusy)
                        Application.DoEvents();
                }
                else
                {
                    // The worker and both of its handlers are created only on the first reload.
                    g_obj_TareaAsincrona_CargarDatos = new BackgroundWorker();
                    g_obj_TareaAsincrona_CargarDatos.DoWork += new DoWorkEventHandler
                       (TareaAsincrona_CargarDatos_DoWork);
                    g_obj_TareaAsincrona_CargarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler
                        (TareaAsincrona_CargarDatos_Completed);
                    // No progress is reported. The wait window only shows that work is going on.
                    g_obj_TareaAsincrona_CargarDatos.WorkerReportsProgress = false;
                }

                // The flag stays false until the finally block of the Completed handler.
                g_bol_CargarDatos_Termino = false;
                // The screen is cleared before the background load, so nothing from the previous
                // record is left behind if the load fails part way.
                Vaciar_Datos(G_ENUM_NIVELES.Inicio, G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual, true);
                // The worker takes no argument. It reads P_Base_id from the form when it runs.
                g_obj_TareaAsincrona_CargarDatos.RunWorkerAsync();
                // The modal wait window blocks here until the completed handler closes it.
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception _obj_Exception)
            {
                //DESBLOQUEO EL FORMULARIO
                g_frm_P_RemesaLinea.Enabled = true;

                // The flag is reset before throwing, so it does not stay false after a failed
                // start.
                g_bol_CargarDatos_Termino = true;
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                // The true flag passed to Control_Errores is part of that class's own handling.
                throw new Control_Errores(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA(), _obj_Exception, "P_RemesaLinea_Controladora/RecargarDatos", true);
            }
        }
        /// <summary>
        /// Runs off the UI thread. Errors are never thrown from here; they are turned into a result
        /// with a message that the completed handler shows.
        /// </summary>
        private void TareaAsincrona_CargarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            // The result starts as success. Only a false return from CargarDatos or an exception
            // turns it into a failure.
            INTERNO_ValorDevuelto_Modelo obj_Resultado = new INTERNO_ValorDevuelto_Modelo();
            obj_Resultado.TodoCorrecto = true;

            try
            {
                // CargarDatos runs here on the worker thread and fills the form controls from
                // there.
                if (!this.CargarDatos(g_frm_P_RemesaLinea.P_Base_id))
                {
                    obj_Resultado.TodoCorrecto = false;
                    obj_Resultado.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
                }
            }
            catch (System.Threading.ThreadAbortException _obj_ThreadAbortException)
            {
                // A thread abort is logged and reported the same way as any other error.
                Control_Errores.Errores_Log("", _obj_ThreadAbortException, "P_RemesaLinea_Controladora/TareaAsincrona_CargarDatos_DoWork");
                obj_Resultado.TodoCorrecto = false;
                obj_Resultado.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                // Control_Errores is not logged again here, and only the generic load message is
                // kept.
                obj_Resultado.TodoCorrecto = false;
                obj_Resultado.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            catch (Exception _obj_Exception)
            {
                Control_Errores.Errores_Log("", _obj_Exception, "P_RemesaLinea_Controladora/TareaAsincrona_CargarDatos_DoWork");
                obj_Resultado.TodoCorrecto = false;
                obj_Resultado.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA();
            }
            finally
            {
                // The result is set in finally, so the completed handler always receives a model
                // to cast, even after an error.
                e.Result = obj_Resultado;
            }
        }
        /// <summary>
        /// Runs on the UI thread after the load. It closes the wait window and enables the form
        /// before anything else, so these happen even when the load failed and the screen is
        /// closing.
        /// </summary>
        private void TareaAsincrona_CargarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            //CIERRO LA VENTANA DE ESPERA
            if (g_frm_PE_Esperando != null)
            {
                // The wait window is closed first, so it is gone even if the rest of the handler
                // throws.
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            //DESBLOQUEO EL FORMULARIO
            g_frm_P_RemesaLinea.Enabled = true;

            try
            {
                // DoWork always sets Result in its finally block, so this cast always has a model
                // to work on.
                INTERNO_ValorDevuelto_Modelo
                    obj_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (!obj_ValorDevuelto.TodoCorrecto)
                {
                    // A failed load shows the message and closes the screen, so the user is never
                    // left on a half-filled form.
                    Mensajes.MostrarMensaje(obj_ValorDevuelto.Mensaje);
                    g_frm_P_RemesaLinea.Salir_P_Base();
                }
                else
                {
                    //MOSTRAR u OCULTAR Panel-Cheque y/o Panel-Transferencias
                    if (g_frm_P_RemesaLinea.Selsaro_RadioButton_TransferenciaSEPA.Checked || g_frm_P_RemesaLinea.Selsaro_RadioButton_TransferenciaNoSEPA.Checked)
                    {
                        // In transfer mode the plain cheque option is disabled, and only the
                        // transfer panel can be edited.
                        g_frm_P_RemesaLinea.Selsaro_RadioButton_EmisionCheque.Enabled = false;

                        g_frm_P_RemesaLinea.Panel_Transferencias.Enabled = true;
                        g_frm_P_RemesaLinea.Panel_Cheque.Enabled = false;
                    }
                    else if (g_frm_P_RemesaLinea.Selsaro_RadioButton_EmisionChequeBancario.Checked)
                    {
                        // In bank cheque mode the plain cheque option is disabled, and only the
                        // cheque panel can be edited.
                        g_frm_P_RemesaLinea.Selsaro_RadioButton_EmisionCheque.Enabled = false;

                        g_frm_P_RemesaLinea.Panel_Cheque.Enabled = true;
                        g_frm_P_RemesaLinea.Panel_Transferencias.Enabled = false;
                    }
                    else
                    {
                        // Any other state, meaning a plain cheque, disables every other payment
                        // type and both option panels.
                        g_frm_P_RemesaLinea.Selsaro_RadioButton_TransferenciaSEPA.Enabled = false;
                        g_frm_P_RemesaLinea.Selsaro_RadioButton_TransferenciaNoSEPA.Enabled = false;
                        g_frm_P_RemesaLinea.Selsaro_RadioButton_EmisionChequeBancario.Enabled = false;

                        g_frm_P_RemesaLinea.Panel_Cheque.Enabled = false;
                        g_frm_P_RemesaLinea.Panel_Transferencias.Enabled = false;
                    }

                    //Rellena GRID - Cartera
                    g_frm_P_RemesaLinea.CTU_Cartera_Compras_Remesalinea.Rellenar_DataGrid(G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.Factura, g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id, true);

                    //BLOQUEA POR CIERRE
                    g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE = Datos_Generales.ComprobarBloquear_EjercicioCierre(g_frm_P_RemesaLinea, g_frm_P_RemesaLinea.P_Base_ValoresGenerales.EjercicioActivo, g_frm_P_RemesaLinea.P_Base_ValoresGenerales.Ejercicios_Listado.ToList(), g_frm_P_RemesaLinea.Selsaro_Label_SinColor_Advertencia_Ejercicio, g_mdl_INTERNO_COM_RemesasCabecera_Modelo.fecha, 0);
                }
            }
            catch (Exception _obj_Exception)
            {
                // Any exception here, for example while refreshing the grid with no invoice
                // loaded, is logged, shown as a load error and closes the screen.
                Control_Errores.Errores_Log("", _obj_Exception, "P_RemesaLinea_Controladora/TareaAsincrona_CargarDatos_Completed");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                g_frm_P_RemesaLinea.Salir_P_Base();
            }
            finally
            {
                // Made read-only when the fiscal year check found no closing and the state is
                // anything other than open.
                g_bol_CargarDatos_Termino = true;

                //BLOQUEA POR CIERRE
                if (g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Ningun_Cierre))
                {
                    //Bloquea
                    if (!g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO))
                    {
                        // The screen is made read-only here when the fiscal year check found no
                        // closing but the state is not open.
                        SoloLectura.Empezar(g_frm_P_RemesaLinea, true);
                    }
                }

                //BLOQUEA SI ES ULTIMO REGISTRO
                if (g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo != null)
                {
                    // When the line belongs to an accumulated remittance, the read-only lock is
                    // applied whatever the year and state checks found.
                    if (g_lst_INTERNO_COM_RemesasAcumulados_Listado_Modelo.Count > 0)
                    {
                        SoloLectura.Empezar(g_frm_P_RemesaLinea, true);
                    }
                }
            }
        }
        /// <summary>
        /// Loads the line by id and fills the screen from it. Returns false on any error; the
        /// caller then shows a message and closes the screen.
        /// </summary>
        public Boolean CargarDatos(Int64 _lng_id)
        {
            // Success is the default, so an id that loads no line still returns true and leaves
            // the screen empty.
            Boolean bol_Exito = true;

            // Any exception while filling leaves the screen partly filled and returns false.
            try
            {
                //DATOS GENERALES
                g_mdl_COM_RemesasLinea = g_obj_COM_RemesasLinea_Datos.Obtener(_lng_id);

                // A null line skips every fill step below, so the form keeps what RecargarDatos
                // cleared.
                if (g_mdl_COM_RemesasLinea != null)
                {
                    //Cargo Primer Pago
                    if(g_mdl_COM_RemesasLinea.COM_Pagos != null)
                    {
                        // Only the first payment of the line is used. Later saves update that
                        // payment and leave any others alone.
                        g_mdl_COM_Pagos = g_mdl_COM_RemesasLinea.COM_Pagos.FirstOrDefault();
                    }

                    //Nueva Paginacion
                    if (g_frm_P_RemesaLinea.P_Base_PantallaOrigen != null)
                    {
                        // The pager is updated only when the screen was opened from a list that
                        // still has filtered rows.
                        if (g_frm_P_RemesaLinea.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados != null)
                        {
                            if (g_frm_P_RemesaLinea.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Count > 0)
                            {
                                // The id is copied to a local so the lambda below compares against
                                // a fixed value.
                                Int64 lng_id_ParaPaginacion = g_mdl_COM_RemesasLinea.id;
                                // Finds the line's position among the rows filtered in the calling
                                // list, so the pager points at the same record. If it is not in
                                // the list, IndexOf returns -1.
                                Int32 int_Posicion = g_frm_P_RemesaLinea.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.IndexOf(g_frm_P_RemesaLinea.P_Base_PantallaOrigen.P_Base_Objetos_Filtrados.Where(n => n.ID.Equals(lng_id_ParaPaginacion)).FirstOrDefault());
                                // If the line is not among the filtered rows, SetPaginaActual
                                // receives -1.
                                g_frm_P_RemesaLinea.g_obj_Funciones_Paginador.SetPaginaActual(int_Posicion);

                                // The pager control shows the page that the helper reports after
                                // the position was set.
                                g_frm_P_RemesaLinea.Selsaro_Paginador_RemesaLinea.PaginaActual = g_frm_P_RemesaLinea.g_obj_Funciones_Paginador.GetPaginaActual();
                            }
                        }
                    }



                    //Factura
                    RellenarDatos_FacturaCabecera_Final(g_mdl_COM_RemesasLinea.COM_Vencimientos.idFacturaCabecera, true);
                    // The invoice fill above runs with the first-load flag, so it does not pick an
                    // instalment by itself. Its Boolean result is not checked, and a null model
                    // here simply skips the invoice selector.
                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null)
                    {
                        if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Ejercicio != null)
                        {
                            // The year selector is set again from the invoice's year, so it
                            // matches the invoice even when that differs from the active year.
                            g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Ejercicio.id;
                            g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Ejercicio.anioControl;
                            g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Ejercicio.descripcion;
                            g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Ejercicio.fechaBorrado;
                        }

                        // The invoice selector takes the invoice id and shows numeroFactura as its
                        // code, which ValidarDatos then sees as filled and matched.
                        g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id;
                        // The invoice number is turned into text because the selector code is a
                        // string.
                        g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.numeroFactura.ToString();
                        g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.fechaBorrado;
                    }
                    //Vencimiento
                    RellenarDatos_Vencimiento_Final(g_mdl_COM_RemesasLinea.idVencimiento, true);
                    // The instalment fill runs with the first-load flag, so Calcular_Pendiente
                    // shows the stored payment's amount. The concept and amount it writes are
                    // replaced a few lines below by the line's own values.
                    if (g_mdl_INTERNO_COM_Vencimientos_Modelo != null)
                    {
                        // The instalment selector shows the instalment's codigo as its code and
                        // its observaciones as its description.
                        g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_Vencimientos_Modelo.id;
                        g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_Vencimientos_Modelo.codigo.ToString();
                        g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_Vencimientos_Modelo.observaciones;
                        g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_Vencimientos_Modelo.fechaBorrado;
                    }
                    //Banco
                    if (g_mdl_COM_RemesasLinea.MAE_CuentasBancariasSEPA_Pagos != null)
                    {
                        // The bank account comes from the line's own link and not from the invoice
                        // default that the invoice fill may have shown.
                        g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_Id = g_mdl_COM_RemesasLinea.MAE_CuentasBancariasSEPA_Pagos.id;
                        g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_COM_RemesasLinea.MAE_CuentasBancariasSEPA_Pagos.iban;
                        g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_COM_RemesasLinea.MAE_CuentasBancariasSEPA_Pagos.descripcion;
                        g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_COM_RemesasLinea.MAE_CuentasBancariasSEPA_Pagos.fechaBorrado;
                    }
                    else
                    {
                        // With no account on the line, the selector is blanked with id -1, which a
                        // later save stores as no account.
                        g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_Id = -1;
                        g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_Codigo = string.Empty;
                        g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_Descripcion = string.Empty;
                        g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_FechaBorrado = null;
                    }

                    //Datos
                    g_frm_P_RemesaLinea.Selsaro_TextBox_Concepto.Text = g_mdl_COM_RemesasLinea.concepto;
                    // The amount box is overwritten with the line's stored importe, replacing what
                    // Calcular_Pendiente wrote during the instalment fill.
                    g_frm_P_RemesaLinea.Selsaro_TextBox_TotalAPagar.Text = String.Format("{0:0.00}", g_mdl_COM_RemesasLinea.importe);
                    // The lock checkbox mirrors the line's bloqueado flag, and GrabarDatos_Final
                    // reads it back unchanged.
                    g_frm_P_RemesaLinea.Selsaro_CheckBox_Bloqueo.Checked = g_mdl_COM_RemesasLinea.bloqueado;
                    // Each code is parsed from the Codigo text of the matching Variables_Compras
                    // entry. GrabarDatos_Final maps the buttons back to the same codes, so a known
                    // code survives a load and save unchanged, while an unknown one is saved as
                    // the code of the fallback button.
                    if (g_mdl_COM_RemesasLinea.tipoPago == Int32.Parse(Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUEBANCARIO.Codigo))
                    {
                        g_frm_P_RemesaLinea.Selsaro_RadioButton_EmisionChequeBancario.Checked = true;
                    }
                    else if (g_mdl_COM_RemesasLinea.tipoPago == Int32.Parse(Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUE.Codigo))
                    {
                        g_frm_P_RemesaLinea.Selsaro_RadioButton_EmisionCheque.Checked = true;
                    }
                    else if (g_mdl_COM_RemesasLinea.tipoPago == Int32.Parse(Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_NOSEPA.Codigo))
                    {
                        g_frm_P_RemesaLinea.Selsaro_RadioButton_TransferenciaNoSEPA.Checked = true;
                    }
                    else
                    {
                        // Any payment type that is not one of the three checked above shows as a
                        // SEPA transfer.
                        g_frm_P_RemesaLinea.Selsaro_RadioButton_TransferenciaSEPA.Checked = true;
                    }

                    // When an option field is null, a fixed default button is selected, so a radio
                    // group is never left empty.
                    if (g_mdl_COM_RemesasLinea.prioridad != null)
                    {
                        // Only the high code selects high priority. Any other value, or null,
                        // selects normal priority.
                        if (g_mdl_COM_RemesasLinea.prioridad == Int32.Parse(Variables_Compras.G_MDL_PRIORIDAD_ALTA.Codigo))
                        {
                            g_frm_P_RemesaLinea.Selsaro_RadioButton_Prioridad_Alta.Checked = true;
                        }
                        else
                        {
                            g_frm_P_RemesaLinea.Selsaro_RadioButton_Prioridad_Normal.Checked = true;
                        }
                    }
                    else
                    {
                        g_frm_P_RemesaLinea.Selsaro_RadioButton_Prioridad_Normal.Checked = true;
                    }

                    if (g_mdl_COM_RemesasLinea.gastos != null)
                    {
                        // For charges, null or any unknown code selects the agreed-service-level
                        // button.
                        if (g_mdl_COM_RemesasLinea.gastos == Int32.Parse(Variables_Compras.G_MDL_GASTOS_CUENTABENEFICIARIO.Codigo))
                        {
                            g_frm_P_RemesaLinea.Selsaro_RadioButton_Gastos_PorCuentaBeneficiario.Checked = true;
                        }
                        else if (g_mdl_COM_RemesasLinea.gastos == Int32.Parse(Variables_Compras.G_MDL_GASTOS_CUENTAORDENANTE.Codigo))
                        {
                            g_frm_P_RemesaLinea.Selsaro_RadioButton_Gastos_PorCuentaOrdenante.Checked = true;
                        }
                        else if (g_mdl_COM_RemesasLinea.gastos == Int32.Parse(Variables_Compras.G_MDL_GASTOS_GASTOSCOMPARTIDOS.Codigo))
                        {
                            g_frm_P_RemesaLinea.Selsaro_RadioButton_Gastos_GastosCompartidos.Checked = true;
                        }
                        else
                        {
                            // Unknown charge codes land here and are saved back with the
                            // agreed-service-level code.
                            g_frm_P_RemesaLinea.Selsaro_RadioButton_Gastos_NivelServicioAcordado.Checked = true;
                        }
                    }
                    else
                    {
                        g_frm_P_RemesaLinea.Selsaro_RadioButton_Gastos_NivelServicioAcordado.Checked = true;
                    }
                    // The same-day transfer checkbox is copied straight from the stored boolean.
                    g_frm_P_RemesaLinea.Selsaro_CheckBox_TransferenciaMismoDia.Checked = g_mdl_COM_RemesasLinea.transferencia_MismoDia;
                    if (g_mdl_COM_RemesasLinea.tipoCheque != null)
                    {
                        // For cheque type, null selects bank cheque and any code other than the
                        // bank code selects the payroll cheque.
                        if (g_mdl_COM_RemesasLinea.tipoCheque == Int32.Parse(Variables_Compras.G_MDL_TIPOCHEQUE_BANCARIO.Codigo))
                        {
                            g_frm_P_RemesaLinea.Selsaro_RadioButton_TipoCheque_ChequeBancario.Checked = true;
                        }
                        else
                        {
                            g_frm_P_RemesaLinea.Selsaro_RadioButton_TipoCheque_ChequeNomina.Checked = true;
                        }
                    }
                    else
                    {
                        g_frm_P_RemesaLinea.Selsaro_RadioButton_TipoCheque_ChequeBancario.Checked = true;
                    }
                    if (g_mdl_COM_RemesasLinea.cruzado != null)
                    {
                        // For crossing, null selects the agreed-service-level button, and an
                        // unknown code selects the not-crossed button.
                        if (g_mdl_COM_RemesasLinea.cruzado == Int32.Parse(Variables_Compras.G_MDL_CRUZADO_NIVELDESERVICIOACORDADO.Codigo))
                        {
                            g_frm_P_RemesaLinea.Selsaro_RadioButton_Cruzado_NivelServicioAcordado.Checked = true;
                        }
                        else if (g_mdl_COM_RemesasLinea.cruzado == Int32.Parse(Variables_Compras.G_MDL_CRUZADO_CRUZADO.Codigo))
                        {
                            g_frm_P_RemesaLinea.Selsaro_RadioButton_Cruzado_ParaAbonarEnCuenta.Checked = true;
                        }
                        else
                        {
                            // Unknown crossing codes land here and are saved back with the
                            // not-crossed code.
                            g_frm_P_RemesaLinea.Selsaro_RadioButton_Cruzado_NoCruzado.Checked = true;
                        }
                    }
                    else
                    {
                        g_frm_P_RemesaLinea.Selsaro_RadioButton_Cruzado_NivelServicioAcordado.Checked = true;
                    }
                    if (g_mdl_COM_RemesasLinea.carta != null)
                    {
                        // For the letter option, null selects the agreed-service-level button, and
                        // an unknown code selects the without-letter button.
                        if (g_mdl_COM_RemesasLinea.carta == Int32.Parse(Variables_Compras.G_MDL_CARTA_NIVELDESERVICIOACORDADO.Codigo))
                        {
                            g_frm_P_RemesaLinea.Selsaro_RadioButton_Carta_NivelServicioAcordado.Checked = true;
                        }
                        else if (g_mdl_COM_RemesasLinea.carta == Int32.Parse(Variables_Compras.G_MDL_CARTA_CONCARTA.Codigo))
                        {
                            g_frm_P_RemesaLinea.Selsaro_RadioButton_Carta_ConCarta.Checked = true;
                        }
                        else
                        {
                            g_frm_P_RemesaLinea.Selsaro_RadioButton_Carta_SinCarta.Checked = true;
                        }
                    }
                    else
                    {
                        g_frm_P_RemesaLinea.Selsaro_RadioButton_Carta_NivelServicioAcordado.Checked = true;
                    }
                    if (g_mdl_COM_RemesasLinea.tipoEntrega != null)
                    {
                        // Delivery type is checked against six codes in turn. A null value selects
                        // pick-up at the office, and an unknown code selects certified mail to the
                        // ordering party.
                        if (g_mdl_COM_RemesasLinea.tipoEntrega == Int32.Parse(Variables_Compras.G_MDL_TIPOENTREGA_COURIERBENEFICIARIO.Codigo))
                        {
                            g_frm_P_RemesaLinea.Selsaro_RadioButton_TipoEntrega_CourierBeneficiario.Checked = true;
                        }
                        else if (g_mdl_COM_RemesasLinea.tipoEntrega == Int32.Parse(Variables_Compras.G_MDL_TIPOENTREGA_COURIERORDENANTE.Codigo))
                        {
                            g_frm_P_RemesaLinea.Selsaro_RadioButton_TipoEntrega_CourierOrdenante.Checked = true;
                        }
                        else if (g_mdl_COM_RemesasLinea.tipoEntrega == Int32.Parse(Variables_Compras.G_MDL_TIPOENTREGA_CORREOPOSTALBENEFICIARIO.Codigo))
                        {
                            g_frm_P_RemesaLinea.Selsaro_RadioButton_TipoEntrega_CorreoPostalBeneficiario.Checked = true;
                        }
                        else if (g_mdl_COM_RemesasLinea.tipoEntrega == Int32.Parse(Variables_Compras.G_MDL_TIPOENTREGA_CORREOPOSTALORDENANTE.Codigo))
                        {
                            g_frm_P_RemesaLinea.Selsaro_RadioButton_TipoEntrega_CorreoPostalOrdenante.Checked = true;
                        }
                        else if (g_mdl_COM_RemesasLinea.tipoEntrega == Int32.Parse(Variables_Compras.G_MDL_TIPOENTREGA_RECOGERENOFICINA.Codigo))
                        {
                            g_frm_P_RemesaLinea.Selsaro_RadioButton_TipoEntrega_RecogerEnOficina.Checked = true;
                        }
                        else if (g_mdl_COM_RemesasLinea.tipoEntrega == Int32.Parse(Variables_Compras.G_MDL_TIPOENTREGA_CORREOCERTIFICADOBENEFICIARIO.Codigo))
                        {
                            g_frm_P_RemesaLinea.Selsaro_RadioButton_TipoEntrega_CorreoCertificadoBeneficiario.Checked = true;
                        }
                        else
                        {
                            // Unknown delivery codes land here and are saved back as certified
                            // mail to the ordering party.
                            g_frm_P_RemesaLinea.Selsaro_RadioButton_TipoEntrega_CorreoCertificadoOrdenante.Checked = true;
                        }
                    }
                    else
                    {
                        // A null delivery type shows pick-up at the office. The null case and the
                        // unknown case therefore pick different buttons.
                        g_frm_P_RemesaLinea.Selsaro_RadioButton_TipoEntrega_RecogerEnOficina.Checked = true;
                    }

                    //Titulo Pantalla
                    String m_str_Descr1 = "";
                    // The title suffix is built only when the screen options list fields to show
                    // in the title.
                    if (g_frm_P_RemesaLinea.g_mdl_PRV_OpcionesDetalle != null)
                    {
                        if (g_frm_P_RemesaLinea.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento != null && g_frm_P_RemesaLinea.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Trim().Length > 0)
                        {
                            // Names are split on commas but not trimmed, so a list such as codigo,
                            // concepto looks up a property named with a leading space.
                            String[] v_campos_mostrar = g_frm_P_RemesaLinea.g_mdl_PRV_OpcionesDetalle.camposMostrar_TituloMantenimiento.Split(new Char[] { ',' });
                            String m_StrTituloPantalla_Aux = "";
                            // Anything after " [" is removed first, so loading again does not
                            // stack a second suffix on the title.
                            if (g_frm_P_RemesaLinea.P_Base_TituloPantalla.Split(new String[] { " [" }, StringSplitOptions.None).Count() > 1)
                            {
                                g_frm_P_RemesaLinea.P_Base_TituloPantalla = g_frm_P_RemesaLinea.P_Base_TituloPantalla.Split(new String[] { " [" }, StringSplitOptions.None)[0];
                            }

                            // Each name in the list must be a property of the line, or GetProperty
                            // returns null and the exception ends the whole load as failed.
                            foreach (var _StringName in v_campos_mostrar)
                            {
                                Object obj_Valor = g_mdl_COM_RemesasLinea.GetType().GetProperty(_StringName).GetValue(g_mdl_COM_RemesasLinea, null);
                                // Null property values are skipped. For fields codigo 7 and
                                // concepto X the text becomes " 7 X", and the title ends up as
                                // Title [ 7 X] -Modificar.
                                if (obj_Valor != null)
                                    m_StrTituloPantalla_Aux += " " + obj_Valor;
                            }
                            // If every listed value is null, no suffix is added and the title
                            // stays without brackets.
                            if (m_StrTituloPantalla_Aux != "")
                            {
                                // The suffix always ends with -Modificar, because this path runs
                                // only for an existing line.
                                g_frm_P_RemesaLinea.P_Base_TituloPantalla += " [" + m_StrTituloPantalla_Aux + "] -Modificar";
                            }
                        }
                    }
                    //-Actualiza Titulo Pantalla
                    Variables.G_EMS_CONTROL_MENUSUPERIOR.Add_Texto_NombrePantalla_Descripciones(g_frm_P_RemesaLinea.Tag.ToString(), m_str_Descr1);

                    //No hay Cambios
                    g_frm_P_RemesaLinea.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Control_Errores)
            {
                // Control_Errores is not logged again here. The load only reports failure.
                bol_Exito = false;
            }
            catch (Exception _obj_Exception)
            {
                // Other exceptions are logged and turned into a false result, which the Completed
                // handler shows before closing the screen.
                Control_Errores.Errores_Log("", _obj_Exception, "P_RemesaCabecera_Controladora/CargarDatos");
                bol_Exito = false;
            }
            return bol_Exito;
        }

        /// <summary>
        /// Saves the screen. Warnings are asked first on the UI thread, then validation and the
        /// write run on a new worker while a modal wait window blocks this call.
        /// </summary>
        public void GrabarDatos(Boolean _bol_GrabarDatos_VaciarDatos)
        {
            try
            {
                // The warnings are checked first, on the UI thread, because they may ask the user
                // a question. Answering no stops the save here, marks it unsuccessful and moves
                // focus to the flagged control. Answering yes goes on to the normal save.
                INTERNO_ValorDevuelto_Modelo obj_TodoCorrecto = Validar_ParaAvisos();
                // A failed warning check carries either the overpayment warning or the generic
                // validation error text, and both end with or are shown in the yes/no prompt
                // below.
                if (!obj_TodoCorrecto.TodoCorrecto)
                {
                    // A warning with an empty message does not stop the save.
                    if (obj_TodoCorrecto.Mensaje.Trim().Length > 0)
                    {
                        // Answering yes drops the warning, and the save carries on below.
                        if (!Mensajes.MostrarMensaje_Pregunta(obj_TodoCorrecto.Mensaje))
                        {
                            g_bol_GrabarDatos_TerminoCorrectamente = false;
                            if (obj_TodoCorrecto.Objeto != null)
                            {
                                Funciones.Poner_Foco_Objeto(g_frm_P_RemesaLinea, obj_TodoCorrecto.Objeto);
                            }
                            // This return happens before the worker is created, so the form is
                            // never disabled and no wait window is opened.
                            return;
                        }
                    }
                }

                // Whether to clear the screen after a good save is remembered here, because the
                // completed handler runs later and needs it.
                g_bol_GrabarDatos_VaciarDatos = _bol_GrabarDatos_VaciarDatos;
                // The flag is optimistic here, and the Completed handler replaces it with the
                // worker's real result.
                g_bol_GrabarDatos_TerminoCorrectamente = true;
                // The form stays disabled until the Completed handler or the catch below enables
                // it again.
                g_frm_P_RemesaLinea.Enabled = false;
                // The wait window shows the saving message instead of the default one.
                g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_GRABANDODATOS());

                // A new worker is created on every save, so earlier saves' handlers are never
                // attached twice.
                g_obj_TareaAsincrona_GrabarDatos = new BackgroundWorker();
                g_obj_TareaAsincrona_GrabarDatos.DoWork += new DoWorkEventHandler(TareaAsincrona_GrabarDatos_DoWork);
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_GrabarDatos_Completed);
                // The worker starts before the modal window is shown, so the Completed handler may
                // close a window that is only just opening.
                g_obj_TareaAsincrona_GrabarDatos.RunWorkerAsync();
                //Se queda bloqueado
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception _obj_Exception)
            {
                // Reached only when preparing or starting the save fails. The window is closed,
                // the form enabled, and a save error shown.
                g_bol_GrabarDatos_TerminoCorrectamente = false;
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                g_frm_P_RemesaLinea.Enabled = true;
                Control_Errores.Errores_Log("", _obj_Exception, "P_RemesaLinea_Controladora/GrabarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA());
            }
        }
        private void TareaAsincrona_GrabarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            // Validation failures and save errors both come back through this one result object.
            INTERNO_ValorDevuelto_Modelo m_mdl_Resultado = new INTERNO_ValorDevuelto_Modelo();
            m_mdl_Resultado.TodoCorrecto = true;

            try
            {
                // The required-field checks run on the background thread. They only read control
                // values, and a failure is returned as the result without saving.
                INTERNO_ValorDevuelto_Modelo obj_TodoCorrecto = ValidarDatos();
                // Only a full pass of ValidarDatos reaches the transactional save.
                if (obj_TodoCorrecto.TodoCorrecto)
                {
                    // GrabarDatos_Final's result carries the saved line id and the action type
                    // that the Completed handler passes on to the calling list.
                    m_mdl_Resultado = GrabarDatos_Final();
                }
                else
                {
                    // The validation result is returned as is, including the control that should
                    // take focus.
                    m_mdl_Resultado = obj_TodoCorrecto;
                }
            }
            catch (System.Threading.ThreadAbortException _obj_ThreadAbortException)
            {
                Control_Errores.Errores_Log("", _obj_ThreadAbortException, "P_RemesaLinea_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                m_mdl_Resultado.TodoCorrecto = false;
                m_mdl_Resultado.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                // Control_Errores is not logged here, and only the generic save message is kept.
                m_mdl_Resultado.TodoCorrecto = false;
                m_mdl_Resultado.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            catch (Exception _obj_Exception)
            {
                Control_Errores.Errores_Log("", _obj_Exception, "P_RemesaLinea_Controladora/TareaAsincrona_GrabarDatos_DoWork");
                m_mdl_Resultado.TodoCorrecto = false;
                m_mdl_Resultado.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
            }
            finally
            {
                // Result is set in finally, so the Completed handler always gets a model to cast.
                e.Result = m_mdl_Resultado;
            }
        }
        private void TareaAsincrona_GrabarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            //CIERRO LA VENTANA DE ESPERA
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            // The form is enabled before the result is read, so a failure below still leaves it
            // usable.
            g_frm_P_RemesaLinea.Enabled = true;
            try
            {
                // The cast relies on DoWork always setting Result in its finally block.
                INTERNO_ValorDevuelto_Modelo obj_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;
                // This is where the flag read by ComprobarCambios gets its final value for the
                // save.
                g_bol_GrabarDatos_TerminoCorrectamente = obj_ValorDevuelto.TodoCorrecto;

                if (!obj_ValorDevuelto.TodoCorrecto)
                {
                    // A failure with an empty message shows nothing, and the flag still records
                    // the failure.
                    if (obj_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(obj_ValorDevuelto.Mensaje);
                        if (obj_ValorDevuelto.Objeto != null)
                        {
                            Funciones.Poner_Foco_Objeto(g_frm_P_RemesaLinea, obj_ValorDevuelto.Objeto);
                        }
                    }
                }
                else
                {
                    //ACTUALIZO EL GRID
                    List<Object> v_Valores = new List<Object>();
                    // The option goes first and the id second, which is the order the calling list
                    // receives for a save.
                    v_Valores.Add(g_frm_P_RemesaLinea.g_mdl_PRV_OpcionesDetalle.opcion);
                    // Id is the line id returned by the line save in GrabarDatos_Final.
                    v_Valores.Add(obj_ValorDevuelto.Id);
                    // The calling list is given the screen option and the saved id so it can
                    // refresh that one row.
                    g_frm_P_RemesaLinea.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(v_Valores, obj_ValorDevuelto.TipoAccion);

                    //VACIO LOS DATOS
                    if (g_bol_GrabarDatos_VaciarDatos)
                    {
                        // After clearing the screen, the instalment level is locked again, so a
                        // new line has to start from choosing an invoice.
                        Vaciar_Datos(G_ENUM_NIVELES.Inicio, G_ENUM_ACCIONES_VACIADO.Vaciar_SiActual, true);
                        Bloquea_Desbloquea(G_ENUM_NIVELES.Vencimento, G_ENUM_ACCIONES_BLOQUEO.Bloquear_SiActual);
                    }
                    else
                    {
                        // When the screen is kept, only the portfolio grid for the current invoice
                        // is refreshed. This assumes an invoice model is still loaded.
                        g_frm_P_RemesaLinea.CTU_Cartera_Compras_Remesalinea.Rellenar_DataGrid(G_ENUM_CTU_CARTERA_COMPRAS_TIPODOCUMENTOFILTRO.Factura, g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id, true);
                    }
                    //PONGO FOCO
                    Funciones.Poner_Foco_Objeto(g_frm_P_RemesaLinea, (Object)g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo);

                    //NO HAY CAMBOIS
                    g_frm_P_RemesaLinea.P_Base_SeModificoDatosPantalla = false;
                }
            }
            catch (Exception _obj_Exception)
            {
                // Errors here are only logged. No message is shown, and the save flag keeps the
                // value set above.
                Control_Errores.Errores_Log("", _obj_Exception, "P_RemesaLinea_Controladora/TareaAsincrona_GrabarDatos_Completed");
            }
        }
        /// <summary>
        /// Required-field checks, run one after another. Only the first failure is kept, together
        /// with the control to focus. Selectors fail when empty, or when text is present but the id
        /// is still -1, meaning the text matched no record.
        /// </summary>
        public INTERNO_ValorDevuelto_Modelo ValidarDatos()
        {
            // The checks run in a fixed order: invoice, instalment, bank account, due date, amount
            // present, then amount not zero.
            INTERNO_ValorDevuelto_Modelo obj_TodoCorrecto = new INTERNO_ValorDevuelto_Modelo();
            obj_TodoCorrecto.TodoCorrecto = true;
            try
            {
                //CAMPOS OBLIGATORIOS
                //Simple Factura
                if (obj_TodoCorrecto.TodoCorrecto)
                    if (g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Codigo.Trim().Length == 0)
                    {
                        obj_TodoCorrecto.TodoCorrecto = false;
                        obj_TodoCorrecto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Titulo);
                        // The focus target is the code text box inside the invoice selector.
                        obj_TodoCorrecto.Objeto = g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TextBox_Codigo;
                    }
                // Example: typing 145 into the invoice selector without a match leaves the text
                // filled and the id at -1, which gives the incorrect-selection message instead of
                // the empty one.
                if (obj_TodoCorrecto.TodoCorrecto)
                    if (g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Codigo.Trim().Length != 0 && g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id == -1)
                    {
                        obj_TodoCorrecto.TodoCorrecto = false;
                        obj_TodoCorrecto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Titulo);
                        obj_TodoCorrecto.Objeto = g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_TextBox_Codigo;
                    }

                // The instalment counts as empty only when both its code and its description are
                // blank.
                if (obj_TodoCorrecto.TodoCorrecto)
                    if (g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length == 0 && g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length == 0)
                    {
                        obj_TodoCorrecto.TodoCorrecto = false;
                        obj_TodoCorrecto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Titulo);
                        obj_TodoCorrecto.Objeto = g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                    }
                // Text in either the code or the description with id -1 means the instalment text
                // matched nothing.
                if (obj_TodoCorrecto.TodoCorrecto)
                    if ((g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) && g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Id == -1)
                    {
                        obj_TodoCorrecto.TodoCorrecto = false;
                        obj_TodoCorrecto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Titulo);
                        obj_TodoCorrecto.Objeto = g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                    }

                // The bank account is optional; it is rejected only when text was typed that
                // matched no account.
                if (obj_TodoCorrecto.TodoCorrecto)
                    if ((g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_Codigo.Trim().Length != 0 || g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_Descripcion.Trim().Length != 0) && g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_Id == -1)
                    {
                        // The focus target is the bank account selector's code text box.
                        obj_TodoCorrecto.TodoCorrecto = false;
                        obj_TodoCorrecto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_F3_INCORRECTO(g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_Titulo);
                        obj_TodoCorrecto.Objeto = g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_PRINCIPAL_TextBox_Codigo;
                    }

                //FECHAS
                if (obj_TodoCorrecto.TodoCorrecto)
                {
                    // Spaces and slashes are trimmed from both ends, so a text made only of those
                    // characters is validated as empty.
                    Int32 int_FechaValidacion = Funciones.Fecha_Validacion(g_frm_P_RemesaLinea.Selsaro_FechaSeleccion_FechaVencimiento.Selsaro_FechaSeleccion_Fecha.Trim(new char[] { ' ', '/' }));
                    // Fecha_Validacion returns 1 when the date is empty and 2 when it is invalid.
                    // Any other value is accepted.
                    if (int_FechaValidacion == 1)
                    {
                        obj_TodoCorrecto.TodoCorrecto = false;
                        obj_TodoCorrecto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_RemesaLinea.Selsaro_FechaSeleccion_FechaVencimiento.Selsaro_FechaSeleccion_Descripcion);
                        // Focus goes to the date control itself, since it has no separate code
                        // box.
                        obj_TodoCorrecto.Objeto = g_frm_P_RemesaLinea.Selsaro_FechaSeleccion_FechaVencimiento;
                    }
                    else if (int_FechaValidacion == 2)
                    {
                        obj_TodoCorrecto.TodoCorrecto = false;
                        obj_TodoCorrecto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_FECHA_INCORRECTA(g_frm_P_RemesaLinea.Selsaro_FechaSeleccion_FechaVencimiento.Selsaro_FechaSeleccion_Descripcion);
                        obj_TodoCorrecto.Objeto = g_frm_P_RemesaLinea.Selsaro_FechaSeleccion_FechaVencimiento;
                    }
                }
                //IMPORTES
                if (obj_TodoCorrecto.TodoCorrecto)
                {
                    // An empty amount is reported with the label's text as the field name.
                    if (g_frm_P_RemesaLinea.Selsaro_TextBox_TotalAPagar.Text.Trim().Length == 0)
                    {
                        obj_TodoCorrecto.TodoCorrecto = false;
                        // The message uses the label text, so renaming the label changes the
                        // message.
                        obj_TodoCorrecto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_VACIO(g_frm_P_RemesaLinea.Selsaro_Label_TotalAPagar.Text);
                        obj_TodoCorrecto.Objeto = g_frm_P_RemesaLinea.Selsaro_TextBox_TotalAPagar;
                    }
                }
                if (obj_TodoCorrecto.TodoCorrecto)
                {
                    // A non-numeric amount throws here and is reported as a general validation
                    // error.
                    if (Convert.ToDecimal(g_frm_P_RemesaLinea.Selsaro_TextBox_TotalAPagar.Text.Trim()) == 0)
                    {
                        // Only exactly zero is refused here. A negative amount passes this check.
                        obj_TodoCorrecto.TodoCorrecto = false;
                        obj_TodoCorrecto.Mensaje = Mensajes.G_STR_GENERAL_VALIDACIONES_CERO(g_frm_P_RemesaLinea.Selsaro_Label_TotalAPagar.Text);
                        obj_TodoCorrecto.Objeto = g_frm_P_RemesaLinea.Selsaro_TextBox_TotalAPagar;
                    }
                }
            }
            catch (Control_Errores)
            {
                // Control_Errores becomes the generic validation error, and no focus target is
                // set.
                obj_TodoCorrecto.TodoCorrecto = false;
                obj_TodoCorrecto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception _obj_Exception)
            {
                // Other exceptions, such as a non-numeric amount, are logged and reported as a
                // generic validation error.
                Control_Errores.Errores_Log("", _obj_Exception, "P_RemesaLinea_Controladora/ValidarDatos");
                obj_TodoCorrecto.TodoCorrecto = false;
                obj_TodoCorrecto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            return obj_TodoCorrecto;
        }
        /// <summary>
        /// Builds a new line entity from the controls instead of the loaded model, saves it,
        /// refreshes the header amount, then writes the matching payment. All of this happens in
        /// one TransactionScope, and only a fully successful run calls Complete.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo GrabarDatos_Final()
        {
            INTERNO_ValorDevuelto_Modelo m_mdl_TodoCorrecto = new INTERNO_ValorDevuelto_Modelo();
            m_mdl_TodoCorrecto.TodoCorrecto = true;

            //TRANSACCION
            using (TransactionScope obj_TransactionScope = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    // Holds the saved line id once the line save succeeds. The payment uses it as
                    // idRemesaLinea.
                    Int64 int_Id_COM_RemesasLinea = -1;

                    //DATOS GENERALES
                    COM_RemesasLinea mdl_Guardar = new COM_RemesasLinea();
                    // An id of -1 is sent when no line was loaded. Otherwise the stored id is sent
                    // so the same row is written.
                    mdl_Guardar.id = g_mdl_COM_RemesasLinea != null ? g_mdl_COM_RemesasLinea.id : -1;

                    // The header id comes from the header model, so that model must be set before
                    // any save.
                    mdl_Guardar.idRemesaCabecera = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.id;
                    // A line saved from this screen is never tied to an accumulated remittance.
                    mdl_Guardar.idRemesaAcumulado = null;
                    // The instalment id comes from the selector, not from the loaded model.
                    // ValidarDatos has already rejected the value -1.
                    mdl_Guardar.idVencimiento = g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Id;
                    // Id -1 from the bank account selector is saved as null. ValidarDatos has
                    // already refused text that matched no account.
                    if (g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_Id != -1)
                    {
                        mdl_Guardar.idCuentaBancariaSEPA_Pago = g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_Id;
                    }
                    else
                    {
                        // A blank account selector is stored as no account.
                        mdl_Guardar.idCuentaBancariaSEPA_Pago = null;
                    }

                    // An empty box becomes 0 here, although ValidarDatos refuses both empty and
                    // zero before this runs.
                    if (g_frm_P_RemesaLinea.Selsaro_TextBox_TotalAPagar.Text.Trim().Length > 0)
                    {
                        // The text is converted with the current culture, so the decimal separator
                        // must follow that culture. Format errors are caught and reported as a
                        // save error.
                        mdl_Guardar.importe = Convert.ToDecimal(g_frm_P_RemesaLinea.Selsaro_TextBox_TotalAPagar.Text.Trim());
                    }
                    else
                    {
                        // This branch is reached only if this method is called without
                        // ValidarDatos.
                        mdl_Guardar.importe = 0;
                    }
                    // The lock flag is taken from the checkbox, which CargarDatos fills from the
                    // stored line.
                    mdl_Guardar.bloqueado = g_frm_P_RemesaLinea.Selsaro_CheckBox_Bloqueo.Checked;
                    // The date is parsed in the exact dd/MM/yyyy format. ValidarDatos must have
                    // accepted the date first, or this throws and the save is reported as failed.
                    mdl_Guardar.fechaVencimiento = DateTime.ParseExact(g_frm_P_RemesaLinea.Selsaro_FechaSeleccion_FechaVencimiento.Selsaro_FechaSeleccion_Fecha, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    // The concept is taken as typed, with no trimming or length check here.
                    mdl_Guardar.concepto = g_frm_P_RemesaLinea.Selsaro_TextBox_Concepto.Text;
                    // Buttons are tested in order and the first checked one wins. If none of the
                    // three is checked, SEPA transfer is stored.
                    if (g_frm_P_RemesaLinea.Selsaro_RadioButton_EmisionChequeBancario.Checked)
                    {
                        mdl_Guardar.tipoPago = Int32.Parse(Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUEBANCARIO.Codigo);
                    }
                    else if (g_frm_P_RemesaLinea.Selsaro_RadioButton_EmisionCheque.Checked)
                    {
                        mdl_Guardar.tipoPago = Int32.Parse(Variables_Compras.G_MDL_TIPOPAGO_EMISIONCHEQUE.Codigo);
                    }
                    else if (g_frm_P_RemesaLinea.Selsaro_RadioButton_TransferenciaNoSEPA.Checked)
                    {
                        mdl_Guardar.tipoPago = Int32.Parse(Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_NOSEPA.Codigo);
                    }
                    else
                    {
                        mdl_Guardar.tipoPago = Int32.Parse(Variables_Compras.G_MDL_TIPOPAGO_TRANSFERENCIA_SEPA.Codigo);
                    }
                    // Priority is stored as high only when that button is checked, and as normal
                    // otherwise.
                    if (g_frm_P_RemesaLinea.Selsaro_RadioButton_Prioridad_Alta.Checked)
                    {
                        mdl_Guardar.prioridad = Int32.Parse(Variables_Compras.G_MDL_PRIORIDAD_ALTA.Codigo);
                    }
                    else
                    {
                        mdl_Guardar.prioridad = Int32.Parse(Variables_Compras.G_MDL_PRIORIDAD_NORMAL.Codigo);
                    }
                    // Charges fall back to the agreed-service-level code when none of the first
                    // three buttons is checked.
                    if (g_frm_P_RemesaLinea.Selsaro_RadioButton_Gastos_PorCuentaBeneficiario.Checked)
                    {
                        mdl_Guardar.gastos = Int32.Parse(Variables_Compras.G_MDL_GASTOS_CUENTABENEFICIARIO.Codigo);
                    }
                    else if (g_frm_P_RemesaLinea.Selsaro_RadioButton_Gastos_PorCuentaOrdenante.Checked)
                    {
                        mdl_Guardar.gastos = Int32.Parse(Variables_Compras.G_MDL_GASTOS_CUENTAORDENANTE.Codigo);
                    }
                    else if (g_frm_P_RemesaLinea.Selsaro_RadioButton_Gastos_GastosCompartidos.Checked)
                    {
                        mdl_Guardar.gastos = Int32.Parse(Variables_Compras.G_MDL_GASTOS_GASTOSCOMPARTIDOS.Codigo);
                    }
                    else
                    {
                        mdl_Guardar.gastos = Int32.Parse(Variables_Compras.G_MDL_GASTOS_NIVELDESERVICIOACORDADO.Codigo);
                    }
                    // The same-day flag is stored straight from the checkbox.
                    mdl_Guardar.transferencia_MismoDia = g_frm_P_RemesaLinea.Selsaro_CheckBox_TransferenciaMismoDia.Checked;
                    // Cheque type falls back to payroll when the bank cheque button is not
                    // checked.
                    if (g_frm_P_RemesaLinea.Selsaro_RadioButton_TipoCheque_ChequeBancario.Checked)
                    {
                        mdl_Guardar.tipoCheque = Int32.Parse(Variables_Compras.G_MDL_TIPOCHEQUE_BANCARIO.Codigo);
                    }
                    else
                    {
                        mdl_Guardar.tipoCheque = Int32.Parse(Variables_Compras.G_MDL_TIPOCHEQUE_NOMINA.Codigo);
                    }
                    // Crossing falls back to the not-crossed code when neither of the first two
                    // buttons is checked.
                    if (g_frm_P_RemesaLinea.Selsaro_RadioButton_Cruzado_NivelServicioAcordado.Checked)
                    {
                        mdl_Guardar.cruzado = Int32.Parse(Variables_Compras.G_MDL_CRUZADO_NIVELDESERVICIOACORDADO.Codigo);
                    }
                    else if (g_frm_P_RemesaLinea.Selsaro_RadioButton_Cruzado_ParaAbonarEnCuenta.Checked)
                    {
                        mdl_Guardar.cruzado = Int32.Parse(Variables_Compras.G_MDL_CRUZADO_CRUZADO.Codigo);
                    }
                    else
                    {
                        mdl_Guardar.cruzado = Int32.Parse(Variables_Compras.G_MDL_CRUZADO_NOCRUZADO.Codigo);
                    }
                    // The letter option falls back to the without-letter code.
                    if (g_frm_P_RemesaLinea.Selsaro_RadioButton_Carta_NivelServicioAcordado.Checked)
                    {
                        mdl_Guardar.carta = Int32.Parse(Variables_Compras.G_MDL_CARTA_NIVELDESERVICIOACORDADO.Codigo);
                    }
                    else if (g_frm_P_RemesaLinea.Selsaro_RadioButton_Carta_ConCarta.Checked)
                    {
                        mdl_Guardar.carta = Int32.Parse(Variables_Compras.G_MDL_CARTA_CONCARTA.Codigo);
                    }
                    else
                    {
                        mdl_Guardar.carta = Int32.Parse(Variables_Compras.G_MDL_CARTA_SINCARTA.Codigo);
                    }
                    // Delivery type tests six buttons in order and falls back to certified mail to
                    // the ordering party.
                    if (g_frm_P_RemesaLinea.Selsaro_RadioButton_TipoEntrega_CourierBeneficiario.Checked)
                    {
                        mdl_Guardar.tipoEntrega = Int32.Parse(Variables_Compras.G_MDL_TIPOENTREGA_COURIERBENEFICIARIO.Codigo);
                    }
                    else if (g_frm_P_RemesaLinea.Selsaro_RadioButton_TipoEntrega_CourierOrdenante.Checked)
                    {
                        mdl_Guardar.tipoEntrega = Int32.Parse(Variables_Compras.G_MDL_TIPOENTREGA_COURIERORDENANTE.Codigo);
                    }
                    else if (g_frm_P_RemesaLinea.Selsaro_RadioButton_TipoEntrega_CorreoPostalBeneficiario.Checked)
                    {
                        mdl_Guardar.tipoEntrega = Int32.Parse(Variables_Compras.G_MDL_TIPOENTREGA_CORREOPOSTALBENEFICIARIO.Codigo);
                    }
                    else if (g_frm_P_RemesaLinea.Selsaro_RadioButton_TipoEntrega_CorreoPostalOrdenante.Checked)
                    {
                        mdl_Guardar.tipoEntrega = Int32.Parse(Variables_Compras.G_MDL_TIPOENTREGA_CORREOPOSTALORDENANTE.Codigo);
                    }
                    else if (g_frm_P_RemesaLinea.Selsaro_RadioButton_TipoEntrega_RecogerEnOficina.Checked)
                    {
                        mdl_Guardar.tipoEntrega = Int32.Parse(Variables_Compras.G_MDL_TIPOENTREGA_RECOGERENOFICINA.Codigo);
                    }
                    else if (g_frm_P_RemesaLinea.Selsaro_RadioButton_TipoEntrega_CorreoCertificadoBeneficiario.Checked)
                    {
                        mdl_Guardar.tipoEntrega = Int32.Parse(Variables_Compras.G_MDL_TIPOENTREGA_CORREOCERTIFICADOBENEFICIARIO.Codigo);
                    }
                    else
                    {
                        mdl_Guardar.tipoEntrega = Int32.Parse(Variables_Compras.G_MDL_TIPOENTREGA_CORREOCERTIFICADOORDENANTE.Codigo);
                    }

                    // If saving the line returns an error, that result is passed back as is, and
                    // the header and payment steps are skipped.
                    m_mdl_TodoCorrecto = g_obj_COM_RemesasLinea_Datos.Grabar(mdl_Guardar);

                    // The header amount and the payment are handled only after the line itself was
                    // written.
                    if (m_mdl_TodoCorrecto.TodoCorrecto)
                    {
                        // The id returned by the line save replaces -1 and links the payment to
                        // the line.
                        int_Id_COM_RemesasLinea = m_mdl_TodoCorrecto.Id;

                        //ACTUALIZO CABECERA-REMESA
                        g_obj_COM_RemesasCabecera_Datos.Actualizar_Importe(g_mdl_INTERNO_COM_RemesasCabecera_Modelo.id);


                        //AHORA GENERO LOS PAGOS
                        COM_Pagos mdl_PagoGuardar = new COM_Pagos();
                        // When the line already had a payment, its values are copied so that
                        // fields not set below keep their stored values.
                        if (g_mdl_COM_Pagos != null)
                        {
                            // An existing payment is copied into a new object before its fields
                            // are overwritten, which keeps its id and codigo. A new payment starts
                            // with id -1.
                            Funciones.CopiarPropiedadesObjetos(g_mdl_COM_Pagos, mdl_PagoGuardar, false, false);
                        }
                        else
                        {
                            // A new payment starts with id -1, and its codigo is computed below.
                            mdl_PagoGuardar.id = -1;
                        }

                        if (g_mdl_COM_Pagos == null)
                        {
                            // A new payment's codigo is one higher than the highest codigo among
                            // the instalment's existing payments. It is 1 when there are none, or
                            // when the highest is null. Example: existing codes 1, 2 and 4 give 5.
                            Int64 int_CodigoPago = 1;
                            // Without an instalment model the new payment's codigo stays 1.
                            if (g_mdl_INTERNO_COM_Vencimientos_Modelo != null)
                            {
                                if (g_mdl_INTERNO_COM_Vencimientos_Modelo.COM_Pagos != null && g_mdl_INTERNO_COM_Vencimientos_Modelo.COM_Pagos.Count > 0)
                                {
                                    // Nulls rank lowest in this ordering, so a null is picked only
                                    // when every existing codigo is null.
                                    Int64? int_CodigoPago_Nuevo = g_mdl_INTERNO_COM_Vencimientos_Modelo.COM_Pagos.Select(m => m.codigo).OrderByDescending(m => m).FirstOrDefault();
                                    if (int_CodigoPago_Nuevo != null)
                                    {
                                        int_CodigoPago = ((Int64)int_CodigoPago_Nuevo) + 1;
                                    }
                                }
                            }
                            // An existing payment keeps its copied codigo, because this block runs
                            // only for a new payment.
                            mdl_PagoGuardar.codigo = int_CodigoPago;
                        }
                        // The payment's instalment is the one saved on the line, so the two always
                        // point to the same instalment.
                        mdl_PagoGuardar.idVencimiento = mdl_Guardar.idVencimiento;
                        // This is a direct cast, so it throws if the header has no fechaPago; the
                        // general catch then turns that into a save error.
                        mdl_PagoGuardar.fecha = (DateTime)g_mdl_INTERNO_COM_RemesasCabecera_Modelo.fechaPago;
                        // The treasury comes from the header, so every payment of the remittance
                        // uses the same treasury.
                        mdl_PagoGuardar.idTesoreria = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.idTesoreria;
                        //No dice nada en doc
                        mdl_PagoGuardar.comision = 0;
                        // Commission, mail and both commission amounts are always written as zero,
                        // overwriting any value copied from a stored payment.
                        mdl_PagoGuardar.correo = 0;
                        mdl_PagoGuardar.porcentajeComision = 0;
                        mdl_PagoGuardar.importeComision = 0;
                        // The note is built from the header codigo. For example, header codigo 12
                        // gives Remesa Nº 12.
                        mdl_PagoGuardar.observaciones = "Remesa Nº " + g_mdl_INTERNO_COM_RemesasCabecera_Modelo.codigo.ToString();
                        // When the header has an issue date, the payment is marked as an effect
                        // and that date becomes its cheque due date. Otherwise both are cleared.
                        if (g_mdl_INTERNO_COM_RemesasCabecera_Modelo.fechaEmision != null)
                        {
                            mdl_PagoGuardar.fechaVencimientoTalon = g_mdl_INTERNO_COM_RemesasCabecera_Modelo.fechaEmision;
                            mdl_PagoGuardar.efecto = true;
                        }
                        else
                        {
                            mdl_PagoGuardar.fechaVencimientoTalon = null;
                            mdl_PagoGuardar.efecto = false;
                        }
                        // The analytic key and the predefined payment entry are always cleared.
                        mdl_PagoGuardar.idClaveAnalitica = null;
                        mdl_PagoGuardar.idPredefinidoCabecera_Pago = null;
                        // The payment always takes the same amount as the line just saved, so the
                        // two stay equal after every save.
                        mdl_PagoGuardar.importe = mdl_Guardar.importe;
                        // Every payment generated here is saved in the closed accounting state.
                        mdl_PagoGuardar.estado = Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO;
                        mdl_PagoGuardar.confirmado = null;
                        // The payment is linked to the line id returned by the line save, which
                        // for a new line is its new id.
                        mdl_PagoGuardar.idRemesaLinea = int_Id_COM_RemesasLinea;
                        // The payment is written inside the same transaction as the line and the
                        // header refresh.
                        INTERNO_ValorDevuelto_Modelo mdl_TodoCorrecto = g_obj_COM_Pagos_Datos.Grabar(mdl_PagoGuardar);
                        // If the payment save fails, Complete is not called, so disposing the
                        // scope undoes the line and the header refresh too.
                        if (!mdl_TodoCorrecto.TodoCorrecto)
                        {
                            // The payment's error result replaces the line's result, so its
                            // message is what the user sees.
                            m_mdl_TodoCorrecto = mdl_TodoCorrecto;
                        }
                        else
                        {
                            // Complete is called only after both the line and the payment were
                            // saved without error.
                            obj_TransactionScope.Complete();
                            obj_TransactionScope.Dispose();
                        }
                    }
                    // Dispose is also called on success paths. Disposing a scope that has not been
                    // completed rolls it back.
                    obj_TransactionScope.Dispose();
                }
                catch (Control_Errores)
                {
                    // Whatever was already in the result, such as the line id, stays, while the
                    // flag and message are set to the generic save error.
                    m_mdl_TodoCorrecto.TodoCorrecto = false;
                    m_mdl_TodoCorrecto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                    obj_TransactionScope.Dispose();
                }
                catch (Exception _obj_Exception)
                {
                    // Other exceptions, including a missing fechaPago or a bad date or amount, are
                    // logged and reported as a generic save error.
                    Control_Errores.Errores_Log("", _obj_Exception, "P_RemesaLinea_Controladora/GrabarDatos_Final");
                    m_mdl_TodoCorrecto.TodoCorrecto = false;
                    m_mdl_TodoCorrecto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA();
                    obj_TransactionScope.Dispose();
                }
            }
            // The result is returned after the scope is disposed, so any rollback has already
            // happened.
            return m_mdl_TodoCorrecto;
        }

        //AVISOS
        public INTERNO_ValorDevuelto_Modelo Validar_ParaAvisos()
        {
            // Success is the default. Only the overpayment check or an exception turns it into a
            // warning.
            INTERNO_ValorDevuelto_Modelo obj_TodoCorrecto = new INTERNO_ValorDevuelto_Modelo();
            obj_TodoCorrecto.TodoCorrecto = true;

            try
            {
                Decimal dec_ImportePendiente = 0.0M;
                Decimal dec_ImporteAPagar = 0.0M;
                // Without an instalment model both amounts stay at zero, and no warning is raised.
                if (g_mdl_INTERNO_COM_Vencimientos_Modelo != null)
                {
                    // A non-numeric amount throws in this conversion and lands in the general
                    // catch below.
                    if (g_frm_P_RemesaLinea.Selsaro_TextBox_TotalAPagar.Text.Trim().Length > 0 && Convert.ToDecimal(g_frm_P_RemesaLinea.Selsaro_TextBox_TotalAPagar.Text.Trim()) > 0)
                    {
                        Decimal m_dec_Importe = g_mdl_INTERNO_COM_Vencimientos_Modelo.importe;
                        // Null payment and refund totals are read as zero.
                        Decimal m_dec_Importe_Pagos = g_mdl_INTERNO_COM_Vencimientos_Modelo.Importe_Pagos != null ? (Decimal)g_mdl_INTERNO_COM_Vencimientos_Modelo.Importe_Pagos : 0;
                        Decimal m_dec_Importe_Devoluciones = g_mdl_INTERNO_COM_Vencimientos_Modelo.Importe_Devoluciones != null ? (Decimal)g_mdl_INTERNO_COM_Vencimientos_Modelo.Importe_Devoluciones : 0;
                        // The line's own payment is taken out of the total only when it belongs to
                        // the instalment now selected. After switching to another instalment,
                        // nothing is taken out.
                        if (g_mdl_COM_Pagos != null && g_mdl_INTERNO_COM_Vencimientos_Modelo.id.Equals(g_mdl_COM_Pagos.idVencimiento))
                        {
                            m_dec_Importe_Pagos = m_dec_Importe_Pagos - g_mdl_COM_Pagos.importe;
                        }
                        // Pending amount of the instalment: importe minus net paid, where net paid
                        // is payments minus refunds. When this line already has a payment on the
                        // same instalment, that payment is taken out of the paid total first, so
                        // editing a line does not count its own amount against itself. Example:
                        // importe 1000, payments 600 of which 200 are this line's payment, refunds
                        // 50, gives paid 400, net 350, pending 650.
                        dec_ImportePendiente = m_dec_Importe - (m_dec_Importe_Pagos - m_dec_Importe_Devoluciones);
                        // The amount to pay is read again from the box, after the check above made
                        // sure it is above zero.
                        dec_ImporteAPagar = Convert.ToDecimal(g_frm_P_RemesaLinea.Selsaro_TextBox_TotalAPagar.Text.Trim());
                    }
                }

                // The check fails only when the amount to pay is higher than the pending amount.
                // If no instalment is loaded, or the amount is empty or not above zero, both
                // values stay 0 and the check passes.
                if (dec_ImportePendiente < dec_ImporteAPagar)
                {
                    obj_TodoCorrecto.TodoCorrecto = false;
                    // The warning names the instalment using the singular description from that
                    // option's settings.
                    INTERNO_OpcionesDetalle_Modelo mdl_OpcionesDetalle = Datos_Generales.PRV_Opciones_Buscar_Detalles(Variables.G_STR_OPCION_COM_VENCIMIENTO);
                    obj_TodoCorrecto.Mensaje = Mensajes.G_STR_PPAGO_VALIDACION_PENDIENTE_INFERIOR_INPORTE(mdl_OpcionesDetalle.descripcion_Singular);
                }

                if (!obj_TodoCorrecto.TodoCorrecto)
                {
                    // The continue question is appended only when the check failed, so GrabarDatos
                    // can ask with a single yes/no prompt. If the user says yes, saving goes on
                    // despite the warning.
                    obj_TodoCorrecto.Mensaje += Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_DESEASCONTINUAR();
                }
            }
            catch (Control_Errores)
            {
                obj_TodoCorrecto.TodoCorrecto = false;
                obj_TodoCorrecto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            catch (Exception _obj_Exception)
            {
                // Other exceptions are logged and handled the same way. In GrabarDatos, answering
                // yes to that prompt still goes on with the save.
                Control_Errores.Errores_Log("", _obj_Exception, "P_RemesaLinea_Controladora/Validar_ParaAvisos");
                obj_TodoCorrecto.TodoCorrecto = false;
                obj_TodoCorrecto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_VALIDARDATOSPANTALLA();
            }
            // On success the message is left unset, and GrabarDatos reads the message only when
            // the check failed.
            return obj_TodoCorrecto;
        }

        #region Borrar Datos
        /// <summary>
        /// Asks for confirmation, then deletes in the background behind a modal wait window. On
        /// success the screen closes.
        /// </summary>
        public void BorrarDatos()//Pongo Public por q he creado el Menu contextual de borrar
        {
            // Errors while preparing or starting the delete close the wait window, enable the form
            // and show a delete error.
            try
            {
                // Nothing happens unless the user confirms, and the method then returns without
                // any message.
                if (Mensajes.MostrarMensaje_Pregunta(Mensajes.G_STR_MENSAJES_GENERAL_PREGUNTA_BORRAR()))
                {
                    //Bloqueo el formulario--> Haste q he hecho lo necesario --> No Se queda bloqueado el formulario--> Se me plantea el formulario como un objeto global y lo expongo en el resolver
                    g_frm_P_RemesaLinea.Enabled = false;
                    // The wait window shows the deleting message while the modal dialog blocks
                    // this call.
                    g_frm_PE_Esperando = new PE_Esperando(Mensajes.G_STR_ESPERANDO_BORRANDODATOS());

                    // A new worker is created for each delete, so its handlers are attached
                    // exactly once.
                    g_obj_TareaAsincrona_BorrarDatos = new BackgroundWorker();
                    g_obj_TareaAsincrona_BorrarDatos.DoWork += new DoWorkEventHandler(TareaAsincrona_BorrarDatos_DoWork);
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_BorrarDatos_Completed);
                    g_obj_TareaAsincrona_BorrarDatos.RunWorkerAsync();
                    //Se queda bloqueado
                    g_frm_PE_Esperando.ShowDialog();
                }
            }
            catch (Exception _obj_Exception)
            {
                // The wait window may not exist yet if the failure came before it was created.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                g_frm_P_RemesaLinea.Enabled = true;
                Control_Errores.Errores_Log("", _obj_Exception, "P_RemesaLinea_Controladora/BorrarDatos");
                Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA());
            }
        }
        private void TareaAsincrona_BorrarDatos_DoWork(object sender, DoWorkEventArgs e)
        {
            // Borrar's result replaces this default when BorrarDatos_Final returns normally.
            INTERNO_ValorDevuelto_Modelo obj_TodoCorrecto = new INTERNO_ValorDevuelto_Modelo();
            obj_TodoCorrecto.TodoCorrecto = true;

            try
            {
                // The delete and the header refresh run on the worker thread inside one
                // transaction.
                obj_TodoCorrecto = BorrarDatos_Final();
            }
            catch (System.Threading.ThreadAbortException _obj_ThreadAbortException)
            {
                Control_Errores.Errores_Log("", _obj_ThreadAbortException, "P_RemesaLinea_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                obj_TodoCorrecto.TodoCorrecto = false;
                obj_TodoCorrecto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Control_Errores)
            {
                // Control_Errores is not logged again here, and only the generic delete message is
                // kept.
                obj_TodoCorrecto.TodoCorrecto = false;
                obj_TodoCorrecto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            catch (Exception _obj_Exception)
            {
                Control_Errores.Errores_Log("", _obj_Exception, "P_RemesaLinea_Controladora/TareaAsincrona_BorrarDatos_DoWork");
                obj_TodoCorrecto.TodoCorrecto = false;
                obj_TodoCorrecto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
            }
            finally
            {
                e.Result = obj_TodoCorrecto;
            }
        }
        private void TareaAsincrona_BorrarDatos_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            //CIERRO LA VENTANA DE ESPERA
            if (g_frm_PE_Esperando != null)
            {
                // The wait window is closed before the result is read, so it is gone even when the
                // handler throws.
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }
            g_frm_P_RemesaLinea.Enabled = true;

            try
            {
                // The cast relies on DoWork always setting Result in its finally block.
                INTERNO_ValorDevuelto_Modelo obj_ValorDevuelto = (INTERNO_ValorDevuelto_Modelo)e.Result;
                if (!obj_ValorDevuelto.TodoCorrecto)
                {
                    // A failure with an empty message is silent, and the screen stays open.
                    if (obj_ValorDevuelto.Mensaje.Trim().Length > 0)
                    {
                        Mensajes.MostrarMensaje(obj_ValorDevuelto.Mensaje);
                    }
                }
                else
                {
                    //ACTUALIZO EL GRID + TOTALES GRID + PASO TOTALES A INTERFAZ
                    List<Object> v_Valores = new List<Object>();
                    // For a delete, the id is sent wrapped in a list, unlike the save path, which
                    // sends the id directly.
                    v_Valores.Add(g_frm_P_RemesaLinea.g_mdl_PRV_OpcionesDetalle.opcion);
                    // The deleted id comes from Borrar's result and is sent to the calling list
                    // inside a one-item list.
                    List<Int64> lst_Id = new List<Int64>();
                    lst_Id.Add(obj_ValorDevuelto.Id);
                    v_Valores.Add(lst_Id);
                    g_frm_P_RemesaLinea.P_Base_PantallaOrigen.P_Base_ActualizarRegistro_ConObjeto(v_Valores, obj_ValorDevuelto.TipoAccion);

                    //LIMPIO FORMULARIO
                    g_frm_P_RemesaLinea.P_Base_SeModificoDatosPantalla = false;
                    // After a successful delete the screen is marked unchanged before it closes,
                    // so closing does not ask to save.
                    g_frm_P_RemesaLinea.Salir_P_Base();
                }
            }
            catch (Exception _obj_Exception)
            {
                // Errors here are only logged, and the screen stays open.
                Control_Errores.Errores_Log("", _obj_Exception, "P_RemesaLinea_Controladora/TareaAsincrona_BorrarDatos_Completed");
            }
        }
        /// <summary>
        /// Deletes the loaded line and recalculates the header total in one transaction. The
        /// result's Id and TipoAccion come from Borrar.
        /// </summary>
        private INTERNO_ValorDevuelto_Modelo BorrarDatos_Final()
        {
            // Borrar's result replaces this model. If Borrar throws, this fresh model is the one
            // marked as failed below.
            INTERNO_ValorDevuelto_Modelo m_mdl_TodoCorrecto = new INTERNO_ValorDevuelto_Modelo();

            //TRANSACCION                        
            using (TransactionScope obj_TransactionScope = new TransactionScope(TransactionScopeOption.Required))
            {
                try
                {
                    // If no line is loaded, id -1 is passed to Borrar.
                    m_mdl_TodoCorrecto = g_obj_COM_RemesasLinea_Datos.Borrar(g_mdl_COM_RemesasLinea != null ? g_mdl_COM_RemesasLinea.id : -1);

                    // The header is refreshed only after Borrar reports success.
                    if (m_mdl_TodoCorrecto.TodoCorrecto)
                    {
                        // The header total is recalculated inside the same transaction as the
                        // delete, so a failed recalculation also undoes the delete.
                        g_obj_COM_RemesasCabecera_Datos.Actualizar_Importe(g_mdl_INTERNO_COM_RemesasCabecera_Modelo.id);

                        // Complete is called only when both the delete and the header refresh
                        // succeeded.
                        obj_TransactionScope.Complete();
                    }
                    // Disposing without Complete, when Borrar reported failure, rolls the
                    // transaction back.
                    obj_TransactionScope.Dispose();
                }
                catch (Control_Errores)
                {
                    // After an exception the generic delete message replaces any message Borrar
                    // may have set.
                    m_mdl_TodoCorrecto.TodoCorrecto = false;
                    m_mdl_TodoCorrecto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                    obj_TransactionScope.Dispose();
                }
                catch (Exception _obj_Exception)
                {
                    Control_Errores.Errores_Log("", _obj_Exception, "P_RemesaLinea_Controladora/BorrarDatos_Final");
                    m_mdl_TodoCorrecto.TodoCorrecto = false;
                    m_mdl_TodoCorrecto.Mensaje = Mensajes.G_STR_MENSAJES_GENERAL_ERROR_BORRARDATOSPANTALLA();
                    obj_TransactionScope.Dispose();
                }
            }
            // The result is returned after the scope is disposed, so any rollback has already
            // happened.
            return m_mdl_TodoCorrecto;
        }
        #endregion

        /// <summary>
        /// Loads the chosen invoice in the background. A non-modal wait window is used, so the
        /// method returns right away and the form stays disabled until the completed handler runs.
        /// </summary>
        public void Rellenar_Datos_FacturaCabecera(Int64 _lng_id_FacturaCabecera)
        {
            // Errors while starting the invoice fill are only logged. No message is shown, and the
            // form is enabled again.
            try
            {
                //BLOQUEO EL FORMULARIO
                g_frm_P_RemesaLinea.Enabled = false;
                // The default wait window is used, without a specific message.
                g_frm_PE_Esperando = new PE_Esperando();

                // On later fills the same worker is reused once any earlier fill has finished.
                if (g_obj_TareaAsincrona_RellenarDatos_FacturaCabecera != null)
                {
                    // Waits for any earlier fill still running, because a busy worker cannot be
                    // started again.
                    while (g_obj_TareaAsincrona_RellenarDatos_FacturaCabecera.IsBusy)
                        Application.DoEvents();
                }
                else
                {
                    g_obj_TareaAsincrona_RellenarDatos_FacturaCabecera = new BackgroundWorker();
                    g_obj_TareaAsincrona_RellenarDatos_FacturaCabecera.DoWork += new DoWorkEventHandler
                       (TareaAsincrona_RellenarDatos_FacturaCabecera_DoWork);
                    g_obj_TareaAsincrona_RellenarDatos_FacturaCabecera.RunWorkerCompleted += new RunWorkerCompletedEventHandler
                        (TareaAsincrona_RellenarDatos_FacturaCabecera_Completed);
                    g_obj_TareaAsincrona_RellenarDatos_FacturaCabecera.WorkerReportsProgress = false;
                }

                // The invoice id is passed as the worker argument, and DoWork unboxes it back to
                // Int64.
                g_obj_TareaAsincrona_RellenarDatos_FacturaCabecera.RunWorkerAsync(_lng_id_FacturaCabecera);
                // Show instead of ShowDialog returns at once, so the caller continues while the
                // fill runs.
                g_frm_PE_Esperando.Show();
            }
            catch (Exception _obj_Exception)
            {
                //DESBLOQUEO EL FORMULARIO
                g_frm_P_RemesaLinea.Enabled = true;
                // The window may be null if the failure happened before it was created.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                // The log tag names this method so the failure can be told apart from the worker's
                // own errors.
                Control_Errores.Errores_Log("", _obj_Exception, "P_RemesaLinea_Controladora/Rellenar_Datos_FacturaCabecera");
            }
        }
        private void TareaAsincrona_RellenarDatos_FacturaCabecera_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The argument is always the Int64 that Rellenar_Datos_FacturaCabecera passed in.
                Int64 _lng_id = (Int64)e.Argument;
                e.Result = RellenarDatos_FacturaCabecera_Final(_lng_id, false);
            }
            catch (System.Threading.ThreadAbortException _obj_ThreadAbortException)
            {
                Control_Errores.Errores_Log("", _obj_ThreadAbortException, "P_RemesaLinea_Controladora/TareaAsincrona_RellenarDatos_FacturaCabecera_DoWork");
                // Every failure path returns false, which the Completed handler shows as a load
                // error.
                e.Result = false;
            }
            catch (Control_Errores)
            {
                e.Result = false;
            }
            catch (Exception _obj_Exception)
            {
                Control_Errores.Errores_Log("", _obj_Exception, "P_RemesaLinea_Controladora/TareaAsincrona_RellenarDatos_FacturaCabecera_DoWork");
                e.Result = false;
            }
        }
        private void TareaAsincrona_RellenarDatos_FacturaCabecera_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // False is the default, so a failed cast below is treated as a failed fill when focus
            // is placed.
            Boolean bol_Resultado = false;
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            try
            {
                // Result is always a Boolean, because every DoWork path sets one.
                bol_Resultado = (Boolean)e.Result;
                if (!bol_Resultado)
                {
                    // A failed fill shows the generic load error, and focus then goes back to the
                    // invoice selector.
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                }
            }
            catch (Exception _obj_Exception)
            {
                Control_Errores.Errores_Log("", _obj_Exception, "P_RemesaLinea_Controladora/TareaAsincrona_RellenarDatos_FacturaCabecera_Completed");
            }
            finally
            {
                // The form is enabled in finally, so it is usable even when the result could not
                // be read.
                g_frm_P_RemesaLinea.Enabled = true;

                if (bol_Resultado)
                {
                    // On success, focus moves on to choosing the instalment; on failure it goes
                    // back to the invoice selector.
                    g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Foco();
                }
                else
                {
                    g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Foco();
                }
            }
        }
        /// <summary>
        /// Fills the screen from the invoice. This runs on the background thread and writes to the
        /// form controls directly. It returns false if the invoice is missing or an error occurs. A
        /// Control_Errores is swallowed without logging, since it was logged where it was thrown.
        /// </summary>
        private Boolean RellenarDatos_FacturaCabecera_Final(Int64 _lng_id, Boolean _bol_PrimeraCarga)
        {
            // The result is false by default. It becomes true only after every step for a found
            // invoice has run.
            Boolean bol_Exito = false;
            try
            {
                // Runs with the first-load flag set to true from CargarDatos, or to false from a
                // user's invoice choice.
                g_mdl_INTERNO_COM_FacturasCabecera_Modelo = g_obj_COM_FacturasCabecera_Datos.Obtener_Auxiliar(_lng_id);
                // A missing invoice returns false and leaves the screen as it was.
                if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo != null)
                {
                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Ejercicio != null)
                    {
                        // The year id and selector follow the invoice's year only when the invoice
                        // has one.
                        g_lng_idEjercicio = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Ejercicio.id;
                        g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Ejercicio.id;
                        g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Ejercicio.anioControl;
                        g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Ejercicio.descripcion;
                        g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Ejercicio.fechaBorrado;
                    }
                    // The supplier and branch are read without null checks. A missing one throws,
                    // is logged below, and the fill returns false.
                    g_lng_idProveedor = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores.id;
                    g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores.id;
                    g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores.codigo;
                    g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores.razonSocial;
                    g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.MAE_Proveedores.fechaBorrado;

                    // The branch id and branch selector are filled from the invoice's branch.
                    g_lng_idDelegacion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_Delegaciones.id;
                    g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_Delegaciones.id;
                    g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_Delegaciones.codigo;
                    g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_Delegaciones.descripcion;
                    g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_Delegaciones.fechaBorrado;

                    //Prioridad de Utilización
                    g_mdl_MAE_CuentasBancariasSEPA_Pagos = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CuentaBancaria_PorDefecto;
                    // If the invoice has no default bank account, the bank account selector keeps
                    // whatever it showed before.
                    if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CuentaBancaria_PorDefecto != null)
                    {
                        g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CuentaBancaria_PorDefecto.id;
                        g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CuentaBancaria_PorDefecto.iban;
                        g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CuentaBancaria_PorDefecto.descripcion;
                        g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.CuentaBancaria_PorDefecto.fechaBorrado;
                    }

                    //Informacion adicional
                    g_frm_P_RemesaLinea.Selsaro_Label_SinColor_DatosFactura_FechaDocumento.Text = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.fecha.ToString("dd/MM/yyyy");
                    // The total is formatted with two decimals in the current culture. For
                    // example, 1234.5 shows as 1234,50 under a comma-decimal culture.
                    g_frm_P_RemesaLinea.Selsaro_Label_SinColor_DatosFactura_Importe.Text = String.Format("{0:0.00}", g_mdl_INTERNO_COM_FacturasCabecera_Modelo.total);

                    //Filtrar Vencimientos en F3
                    g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX;
                    // The instalment selector is limited to this invoice's instalments through the
                    // parent option and id.
                    g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_ID = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.id;
                    List<INTERNO_Filtro_OpcionPadre_Modelo> lst_FiltroPadre = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                    // Only instalments in the open state are offered, and the line below adds a
                    // pending-amount filter.
                    lst_FiltroPadre.Add(new INTERNO_Filtro_OpcionPadre_Modelo("estado", -1, Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO));
                    // The list object itself is assigned, so the Importe_Pendiente entry added on
                    // the next line is also seen by the instalment selector.
                    g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_RELACIONADOS = lst_FiltroPadre;
                    lst_FiltroPadre.Add(new INTERNO_Filtro_OpcionPadre_Modelo("Importe_Pendiente", -1, true));

                    //Filtrar CuentasBancariasSEPA en F3
                    g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_OPCION = Variables.G_STR_OPCION_MAE_PROVEEDOR;
                    // Bank accounts are limited to the invoice's supplier, using idProveedor and
                    // not the supplier model.
                    g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_CuentaBancaria.Selsaro_F3_SoloSeleccion_RELACIONADOS_Padre_ID = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.idProveedor;


                    //Cargo Datos del Vencimiento Segun INTERNO_COM_FacturasCabecera_Modelo.Vencimientos
                    if (!_bol_PrimeraCarga)
                    {
                        // Only a user's invoice choice loads an instalment automatically. The
                        // first load leaves that to CargarDatos.
                        if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Vencimientos != null)
                        {
                            // The first instalment with a pending amount above zero is picked. For
                            // example, with pending amounts 0, 300 and 200, the second one is
                            // loaded.
                            if (g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Vencimientos.Count > 0)
                            {
                                //Cargar Vencimiento Pendiente
                                AUX_Vencimientos_Importes_Modelo obj_Vto = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.Vencimientos.Where(m => m.Importe_Pendiente > 0).FirstOrDefault();
                                // If no instalment has a pending amount, nothing is selected and
                                // the user must choose one.
                                if (obj_Vto != null)
                                {
                                    // The invoice model is set above, so the concept built inside
                                    // that call can use it.
                                    RellenarDatos_Vencimiento_Final(obj_Vto.IdVencimento, _bol_PrimeraCarga);
                                    if (g_mdl_INTERNO_COM_Vencimientos_Modelo != null)
                                    {
                                        g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Id = g_mdl_INTERNO_COM_Vencimientos_Modelo.id;
                                        g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Codigo = g_mdl_INTERNO_COM_Vencimientos_Modelo.codigo.ToString();
                                        g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Descripcion = g_mdl_INTERNO_COM_Vencimientos_Modelo.observaciones;
                                        g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_FechaBorrado = g_mdl_INTERNO_COM_Vencimientos_Modelo.fechaBorrado;
                                    }
                                }
                            }
                        }
                    }

                    //Filtrar Cartera por Compras
                    FacturaCabecera_Actualizar_DatosFiltro();

                    // Success is reported even when no instalment was picked automatically.
                    bol_Exito = true;
                }
            }
            catch (Control_Errores)
            {
            }
            catch (Exception _obj_Exception)
            {
                Control_Errores.Errores_Log("", _obj_Exception, "P_RemesaLinea_Controladora/RellenarDatos_FacturaCabecera_Final");
            }
            return bol_Exito;
        }
        /// <summary>
        /// Limits the invoice selector to open invoices that still have a pending amount and match
        /// the current fiscal year, branch and supplier. Each filter uses the id currently shown in
        /// its selector, so -1 means nothing is selected.
        /// </summary>
        public void FacturaCabecera_Actualizar_DatosFiltro()
        {
            // A new list is built on every call, so earlier filters are not carried over.
            List<INTERNO_Filtro_OpcionPadre_Modelo> lst_FiltroPadre = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
            // The year filter uses the year selector's current id, which an invoice fill may have
            // changed.
            lst_FiltroPadre.Add(new INTERNO_Filtro_OpcionPadre_Modelo("idEjercicio", g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Ejercicio.Selsaro_F3_SoloSeleccion_Id));
            lst_FiltroPadre.Add(new INTERNO_Filtro_OpcionPadre_Modelo("estado", -1, Variables.G_STR_ESTADO_CONTABILIDAD_ABIERTO));
            lst_FiltroPadre.Add(new INTERNO_Filtro_OpcionPadre_Modelo("idDelegacion", g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Delegacion.Selsaro_F3_SoloSeleccion_Id));
            // When the supplier selector shows -1, that value is passed as the supplier filter,
            // and Vaciar_Datos sets it that way.
            lst_FiltroPadre.Add(new INTERNO_Filtro_OpcionPadre_Modelo("idProveedor", g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Proveedor.Selsaro_F3_SoloSeleccion_Id));
            lst_FiltroPadre.Add(new INTERNO_Filtro_OpcionPadre_Modelo("Importe_Pendiente", -1, true));
            // The new list replaces the invoice selector's previous filter in full.
            g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Simple_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = lst_FiltroPadre;
        }

        /// <summary>
        /// Same background pattern as for the invoice, but for the chosen instalment. On success
        /// focus moves to the concept field.
        /// </summary>
        public void Rellenar_Datos_Vencimiento(Int64 _lng_id_Vencimiento)
        {
            // Errors while starting the instalment fill are only logged, and the form is enabled
            // again.
            try
            {
                //BLOQUEO EL FORMULARIO
                g_frm_P_RemesaLinea.Enabled = false;
                // The default wait window is used, as in the invoice fill.
                g_frm_PE_Esperando = new PE_Esperando();

                if (g_obj_TareaAsincrona_RellenarDatos_Vencimiento != null)
                {
                    // Any fill still running must finish first, because a busy worker cannot be
                    // started again.
                    while (g_obj_TareaAsincrona_RellenarDatos_Vencimiento.IsBusy)
                        Application.DoEvents();
                }
                else
                {
                    g_obj_TareaAsincrona_RellenarDatos_Vencimiento = new BackgroundWorker();
                    g_obj_TareaAsincrona_RellenarDatos_Vencimiento.DoWork += new DoWorkEventHandler
                       (TareaAsincrona_RellenarDatos_Vencimiento_DoWork);
                    g_obj_TareaAsincrona_RellenarDatos_Vencimiento.RunWorkerCompleted += new RunWorkerCompletedEventHandler
                        (TareaAsincrona_RellenarDatos_Vencimiento_Completed);
                    g_obj_TareaAsincrona_RellenarDatos_Vencimiento.WorkerReportsProgress = false;
                }

                // The instalment id is passed as the worker argument, and DoWork unboxes it back
                // to Int64.
                g_obj_TareaAsincrona_RellenarDatos_Vencimiento.RunWorkerAsync(_lng_id_Vencimiento);
                // The wait window is non-modal, so the call returns while the fill runs.
                g_frm_PE_Esperando.Show();
            }
            catch (Exception _obj_Exception)
            {
                //DESBLOQUEO EL FORMULARIO
                g_frm_P_RemesaLinea.Enabled = true;
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }
                Control_Errores.Errores_Log("", _obj_Exception, "P_RemesaLinea_Controladora/Rellenar_Datos_Vencimiento");
            }
        }
        private void TareaAsincrona_RellenarDatos_Vencimiento_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The instalment fill runs with the first-load flag false, so the pending amount
                // replaces the amount box.
                Int64 _lng_id = (Int64)e.Argument;
                e.Result = RellenarDatos_Vencimiento_Final(_lng_id, false);
            }
            catch (System.Threading.ThreadAbortException _obj_ThreadAbortException)
            {
                Control_Errores.Errores_Log("", _obj_ThreadAbortException, "P_RemesaLinea_Controladora/TareaAsincrona_RellenarDatos_Vencimiento_DoWork");
                e.Result = false;
            }
            catch (Control_Errores)
            {
                e.Result = false;
            }
            catch (Exception _obj_Exception)
            {
                Control_Errores.Errores_Log("", _obj_Exception, "P_RemesaLinea_Controladora/TareaAsincrona_RellenarDatos_Vencimiento_DoWork");
                e.Result = false;
            }
        }
        private void TareaAsincrona_RellenarDatos_Vencimiento_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // False is the default, so a result that cannot be read sends focus back to the
            // instalment selector.
            Boolean bol_Resultado = false;
            if (g_frm_PE_Esperando != null)
            {
                g_frm_PE_Esperando.Close();
                g_frm_PE_Esperando = null;
            }

            try
            {
                // Every DoWork path sets a Boolean, so this cast has a value to read.
                bol_Resultado = (Boolean)e.Result;
                if (!bol_Resultado)
                {
                    Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_GENERAL_ERROR_CARGARDATOSPANTALLA());
                }
            }
            catch (Exception _obj_Exception)
            {
                Control_Errores.Errores_Log("", _obj_Exception, "P_RemesaLinea_Controladora/TareaAsincrona_RellenarDatos_Vencimiento_Completed");
            }
            finally
            {
                // The form is enabled in finally, whatever the result was.
                g_frm_P_RemesaLinea.Enabled = true;

                if (bol_Resultado)
                {
                    // After a good fill focus goes to the concept, which the fill has just set.
                    g_frm_P_RemesaLinea.Selsaro_TextBox_Concepto.Selsaro_TextBox_Foco();
                }
                else
                {
                    g_frm_P_RemesaLinea.Selsaro_F3_SoloSeleccion_Vencimiento.Selsaro_F3_SoloSeleccion_Foco();
                }
            }
        }
        /// <summary>
        /// Loads the instalment, sets its due date and amount, then recalculates the pending
        /// amount. The concept is built as invoice year-branch code/invoice number/instalment code,
        /// for example 2023-01/145/2. This needs the invoice model to be loaded already.
        /// </summary>
        private Boolean RellenarDatos_Vencimiento_Final(Int64 _lng_id, Boolean _bol_PrimeraCarga)
        {
            // The result is false by default. It becomes true only once the concept has been
            // written.
            Boolean bol_Exito = false;
            try
            {
                // A missing instalment returns false and leaves the instalment fields as they
                // were.
                g_mdl_INTERNO_COM_Vencimientos_Modelo = g_obj_COM_Vencimientos_Datos.Obtener_Auxiliar(_lng_id);
                // When the model loads, the date and amounts are written before the concept. If
                // building the concept throws, those stay on screen while false is returned.
                if (g_mdl_INTERNO_COM_Vencimientos_Modelo != null)
                {
                    // The due date is written as dd/MM/yyyy, the same format GrabarDatos_Final
                    // parses exactly.
                    g_frm_P_RemesaLinea.Selsaro_FechaSeleccion_FechaVencimiento.Selsaro_FechaSeleccion_Fecha = g_mdl_INTERNO_COM_Vencimientos_Modelo.fechaVencimiento.ToString("dd/MM/yyyy");
                    g_frm_P_RemesaLinea.Selsaro_Label_SinColor_DatosVencimiento_Fecha.Text = g_mdl_INTERNO_COM_Vencimientos_Modelo.fechaVencimiento.ToString("dd/MM/yyyy");
                    // The instalment amount is shown with two decimals in the current culture.
                    g_frm_P_RemesaLinea.Selsaro_Label_SinColor_DatosVencimiento_Importe.Text = String.Format("{0:0.00}", g_mdl_INTERNO_COM_Vencimientos_Modelo.importe);
                    Calcular_Pendiente(_bol_PrimeraCarga);
                    // Concept is overwritten every time an instalment is loaded, including the
                    // first load. CargarDatos then sets it back from the stored line.
                    g_frm_P_RemesaLinea.Selsaro_TextBox_Concepto.Text = g_mdl_INTERNO_COM_FacturasCabecera_Modelo.fecha.Year.ToString() + "-" + g_mdl_INTERNO_COM_FacturasCabecera_Modelo.GEN_Delegaciones.codigo + "/" +
                                                                        g_mdl_INTERNO_COM_FacturasCabecera_Modelo.numeroFactura.ToString() + "/" + g_mdl_INTERNO_COM_Vencimientos_Modelo.codigo.ToString();

                    // Reached only when the invoice model and its branch were available to build
                    // the concept.
                    bol_Exito = true;
                }
            }
            catch (Control_Errores)
            {
            }
            catch (Exception _obj_Exception)
            {
                Control_Errores.Errores_Log("", _obj_Exception, "P_RemesaLinea_Controladora/RellenarDatos_Vencimiento_Final");
            }
            // Errors of both kinds leave the result false, and only exceptions other than
            // Control_Errores are logged.
            return bol_Exito;
        }

        /// <summary>
        /// Works out what has been paid so far and what is still pending for the loaded instalment,
        /// and writes both to the screen. Pagos, devoluciones and the line's own payment follow the
        /// same rule as in Validar_ParaAvisos.
        /// </summary>
        public void Calcular_Pendiente(Boolean _bol_PrimeraCarga)
        {
            // Errors are only logged, and the labels keep their previous values.
            try
            {
                // Every figure starts at zero, so with no instalment both outputs show 0,00.
                Decimal dec_Total_Vencimiento = 0.0M;
                Decimal dec_Importe_Pagos = 0.0M;
                Decimal dec_Importe_Devoluciones = 0.0M;
                Decimal dec_PendienteAPagar = 0.0M;
                // Without an instalment model none of the figures are computed.
                if (g_mdl_INTERNO_COM_Vencimientos_Modelo != null)
                {
                    // The instalment's full amount is the starting point for the pending amount.
                    dec_Total_Vencimiento = g_mdl_INTERNO_COM_Vencimientos_Modelo.importe;
                    if (g_mdl_INTERNO_COM_Vencimientos_Modelo.Importe_Pagos != null)
                    {
                        dec_Importe_Pagos = (Decimal)g_mdl_INTERNO_COM_Vencimientos_Modelo.Importe_Pagos;
                    }
                    if (g_mdl_INTERNO_COM_Vencimientos_Modelo.Importe_Devoluciones != null)
                    {
                        dec_Importe_Devoluciones = (Decimal)g_mdl_INTERNO_COM_Vencimientos_Modelo.Importe_Devoluciones;
                    }
                    // The line's own payment counts only when it belongs to this instalment.
                    if (g_mdl_COM_Pagos != null && g_mdl_INTERNO_COM_Vencimientos_Modelo.id.Equals(g_mdl_COM_Pagos.idVencimiento))
                    {
                        dec_Importe_Pagos = dec_Importe_Pagos - g_mdl_COM_Pagos.importe;
                    }

                    if (_bol_PrimeraCarga)
                    {
                        // On the first load of an existing line, the amount shown is the stored
                        // payment's own importe and not the recomputed pending amount, so
                        // reopening a line keeps what was saved. In later recalculations the
                        // pending amount replaces whatever the user typed.
                        dec_PendienteAPagar = g_mdl_COM_Pagos != null ? g_mdl_COM_Pagos.importe : dec_Total_Vencimiento - (dec_Importe_Pagos - dec_Importe_Devoluciones);
                    }
                    else
                    {
                        // Example with no payment of this line: importe 1000, payments 600 and
                        // refunds 50 give a pending amount of 450. With a stored payment of 200 on
                        // a first load, the box shows 200 instead.
                        dec_PendienteAPagar = dec_Total_Vencimiento - (dec_Importe_Pagos - dec_Importe_Devoluciones);
                    }
                }
                // The paid figure shown is net of refunds and, when editing, excludes this line's
                // own payment. Example: payments 600 including 200 of this line, refunds 50, shows
                // 350.
                g_frm_P_RemesaLinea.Selsaro_Label_SinColor_PagosRealizados.Text = String.Format("{0:0.00}", dec_Importe_Pagos - dec_Importe_Devoluciones);
                // With no instalment loaded, both the paid label and the amount box are set to
                // 0,00.
                g_frm_P_RemesaLinea.Selsaro_TextBox_TotalAPagar.Text = String.Format("{0:0.00}", dec_PendienteAPagar);
            }
            catch (Exception _obj_Exception)
            {
                // The log tag identifies this method if the amount controls cannot be written.
                Control_Errores.Errores_Log("", _obj_Exception, "P_RemesaLinea_Controladora/Calcular_Pendiente");
            }
        }

        //enums
        public enum G_ENUM_NIVELES
        {
            /// <summary>
            /// Levels in the order of the cascade: each level depends on the one before it.
            /// </summary>
            Inicio = 0,
            /// <summary>
            /// The invoice level is the first selectable level, under the general start level.
            /// </summary>
            Factura = 1,
            /// <summary>
            /// The instalment level depends on the chosen invoice.
            /// </summary>
            Vencimento = 2,
            /// <summary>
            /// The bank account level is handled only by Bloquea_Desbloquea. Vaciar_Datos has no
            /// branch for it, so passing it there changes nothing.
            /// </summary>
            CuentaBancaria = 3,
        }
        /// <summary>
        /// These are the lock actions that Bloquea_Desbloquea applies to a level and its children.
        /// </summary>
        public enum G_ENUM_ACCIONES_BLOQUEO
        {
            /// <summary>
            /// Locks the levels below and leaves the current level's selector and data untouched.
            /// </summary>
            Bloquear_NoActual = 0,
            /// <summary>
            /// Disables the current level's selector, locks the levels below it, and clears the
            /// current level.
            /// </summary>
            Bloquear_SiActual = 1,
            /// <summary>
            /// Enables the current level's selector, but still clears it and resets the levels
            /// below it.
            /// </summary>
            Desbloquear_SiActual = 2
        }
        /// <summary>
        /// These are the clear actions that Vaciar_Datos applies at each level.
        /// </summary>
        public enum G_ENUM_ACCIONES_VACIADO
        {
            /// <summary>
            /// Clears only the level's model and filters, and leaves its controls as they are.
            /// </summary>
            Vaciar_NoActual = 0,
            /// <summary>
            /// Also blanks the level's controls. Vaciar_Datos always uses this action when it
            /// clears child levels.
            /// </summary>
            Vaciar_SiActual = 1
        }
    }
}
