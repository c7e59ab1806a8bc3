/*
 * Opens embedded purchase screens by matching an option string against constants in
 * Selsaro_Aplicacion.General.Variables. Each screen is built with the shared values model and the
 * default date, linked back to the origin screen through PantallaOrigen and the origin's Tag text,
 * and then handed to Funciones_PanelPrincipal.Cargar_PantallaEmpotrada. The two listing methods
 * open processes screens and differ only in the boolean they pass last to each constructor. The
 * information-center helpers build a processes screen and then use COM_LISTADOPROCESOS_PESTANA to
 * load it and click one named button on it. MOSTRAR_BOLSA opens the matching Bolsa screen.
 * AGREGAR_BOLSA keeps its inputs in class fields, starts a reusable BackgroundWorker and shows a
 * modal waiting dialog; it wraps failures in Control_Errores and rethrows them, while the screen
 * openers mostly swallow theirs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace CalraVo
{
    /// <summary>
    /// Clase que gestiona las opciones COM del menu de la izquierda.
    /// </summary>
    public partial class Opciones
    {

        /// <summary>
        /// Redirige a la opcion de Compras seleccionada.
        /// </summary>
        /// <param name="_str_Opcion"></param>
        /// <param name="_frm_P_Base_Origen"></param>
        /// <param name="_mdl_INTERNO_ValoresGenerales_Modelo"></param>
        /// <param name="_dtt_FechaPorDefecto"></param>
        /// <param name="_lst_FilaSelecionadas"></param>
        private void COM_LISTADOPROCESOS(string _str_Opcion, Selsaro_Formularios.P_Base _frm_P_Base_Origen, Selsaro_Aplicacion.General.INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaPorDefecto, List<object> _lst_FilaSelecionadas)
        {
            // The outer handlers only see exceptions raised outside the per-branch try blocks,
            // mainly from the Equals tests. A null option string throws NullReferenceException at
            // the first test and is swallowed here. An option that matches none of the seven
            // constants falls through every branch, and no screen opens.
            try
            {


                // string.Equals is ordinal and case-sensitive, so the option must match the
                // constant exactly. The first matching branch runs and the later tests are
                // skipped, so the order of the branches only matters if two constants share a
                // value.
                if (_str_Opcion.Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO))
                {
                    // Each branch has its own try, so a failure while building, linking or loading
                    // this one screen ends inside the branch. The user stays on the origin screen
                    // and no error is shown.
                    try
                    {

                        // Cast<object>().ToList() copies the selected rows into a new list, so
                        // later changes to the caller's list do not reach the screen. A null
                        // selection is passed as null, not as an empty list. The trailing false is
                        // the only difference from the same branch in
                        // COM_LISTADOPROCESOS_DESDEBOLSA, which passes true.
                        CalraVo._3_Vistas.P_DevolucionPago_Procesos frm_P_DevolucionPago_Procesos = new CalraVo._3_Vistas.P_DevolucionPago_Procesos(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO, _mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _lst_FilaSelecionadas != null ? _lst_FilaSelecionadas.Cast<object>().ToList() : null, false);

                        // Every processes screen opened in this file gets the same "PROCESOS"
                        // title. The Bolsa screens opened by MOSTRAR_BOLSA get no title.
                        frm_P_DevolucionPago_Procesos.P_Base_TituloPantalla_CaminoHormigas = "PROCESOS";

                        // Holding the origin screen as an object lets the new screen refer back to
                        // the exact form instance it came from.
                        frm_P_DevolucionPago_Procesos.P_Base_PantallaOrigen = _frm_P_Base_Origen;
                        // Tag.ToString() throws NullReferenceException when the origin has no Tag.
                        // The branch catch swallows it, so an origin without a Tag never opens
                        // this screen.
                        frm_P_DevolucionPago_Procesos.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();

                        // Loading comes last, after the title and both origin links are set, so
                        // the screen is already fully configured when it is embedded. The option
                        // string goes along with it to the panel loader.
                        Selsaro_Aplicacion.General.Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_DevolucionPago_Procesos, _str_Opcion);
                    }
                    catch (Exception)
                    {
                        //No haremos nada.
                    }

                }
                else if (_str_Opcion.Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA))
                {
                    try
                    {
                        // Follows the same pattern as the first branch: the selection is copied,
                        // false is passed, then the title and origin links are set, and the screen
                        // is embedded last.
                        CalraVo._3_Vistas.P_EntradaMercanciaCabecera_Procesos frm_P_EntradaMercanciaCabecera_Procesos = new CalraVo._3_Vistas.P_EntradaMercanciaCabecera_Procesos(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA, _mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _lst_FilaSelecionadas != null ? _lst_FilaSelecionadas.Cast<object>().ToList() : null, false);

                        frm_P_EntradaMercanciaCabecera_Procesos.P_Base_TituloPantalla_CaminoHormigas = "PROCESOS";
                        frm_P_EntradaMercanciaCabecera_Procesos.P_Base_PantallaOrigen = _frm_P_Base_Origen;
                        frm_P_EntradaMercanciaCabecera_Procesos.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();

                        // A failure here, after the links are set, is swallowed by the catch below
                        // just like a failure in the constructor.
                        Selsaro_Aplicacion.General.Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_EntradaMercanciaCabecera_Procesos, _str_Opcion);
                    }
                    catch (Exception)
                    {
                        //No haremos nada.
                    }
                }
                else if (_str_Opcion.Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX))
                {
                    try
                    {
                        // The option constant has an _AUX suffix that the screen class name lacks.
                        // MOSTRAR_BOLSA matches the same constant to open
                        // P_FacturaCabecera_Auxiliar_Bolsa instead.
                        CalraVo._3_Vistas.P_FacturaCabecera_Procesos frm_P_FacturaCabecera_Procesos = new CalraVo._3_Vistas.P_FacturaCabecera_Procesos(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX, _mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _lst_FilaSelecionadas != null ? _lst_FilaSelecionadas.Cast<object>().ToList() : null, false);

                        frm_P_FacturaCabecera_Procesos.P_Base_TituloPantalla_CaminoHormigas = "PROCESOS";
                        frm_P_FacturaCabecera_Procesos.P_Base_PantallaOrigen = _frm_P_Base_Origen;
                        frm_P_FacturaCabecera_Procesos.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();

                        Selsaro_Aplicacion.General.Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_FacturaCabecera_Procesos, _str_Opcion);
                    }
                    catch (Exception)
                    {
                        //No haremos nada.
                    }
                }
                else if (_str_Opcion.Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_PAGO))
                {
                    try
                    {
                        // The same null-preserving copy of the selection and the same false flag
                        // are used here as in the branches above.
                        CalraVo._3_Vistas.P_Pago_Procesos frm_P_Pago_Procesos = new CalraVo._3_Vistas.P_Pago_Procesos(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_PAGO, _mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _lst_FilaSelecionadas != null ? _lst_FilaSelecionadas.Cast<object>().ToList() : null, false);

                        frm_P_Pago_Procesos.P_Base_TituloPantalla_CaminoHormigas = "PROCESOS";
                        frm_P_Pago_Procesos.P_Base_PantallaOrigen = _frm_P_Base_Origen;
                        // The same Tag requirement applies: an origin form whose Tag is null ends
                        // this branch silently.
                        frm_P_Pago_Procesos.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();

                        Selsaro_Aplicacion.General.Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_Pago_Procesos, _str_Opcion);
                    }
                    catch (Exception)
                    {
                        //No haremos nada.
                    }
                }
                else if (_str_Opcion.Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA))
                {
                    try
                    {
                        // A selection of three rows arrives as a new three-item list. An empty
                        // selection arrives as a new empty list, and null stays null.
                        CalraVo._3_Vistas.P_PedidoCompraCabecera_Procesos frm_P_PedidoCompraCabecera_Procesos = new CalraVo._3_Vistas.P_PedidoCompraCabecera_Procesos(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA, _mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _lst_FilaSelecionadas != null ? _lst_FilaSelecionadas.Cast<object>().ToList() : null, false);

                        frm_P_PedidoCompraCabecera_Procesos.P_Base_TituloPantalla_CaminoHormigas = "PROCESOS";
                        frm_P_PedidoCompraCabecera_Procesos.P_Base_PantallaOrigen = _frm_P_Base_Origen;
                        frm_P_PedidoCompraCabecera_Procesos.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();

                        Selsaro_Aplicacion.General.Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_PedidoCompraCabecera_Procesos, _str_Opcion);
                    }
                    catch (Exception)
                    {
                        //No haremos nada.
                    }
                }
                else if (_str_Opcion.Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA))
                {
                    try
                    {
                        // The screen is built with the branch's own constant rather than
                        // _str_Opcion. The two are equal here, because the branch was entered only
                        // when they matched.
                        CalraVo._3_Vistas.P_SolicitudOfertaCabecera_Procesos frm_P_SolicitudOfertaCabecera_Procesos = new CalraVo._3_Vistas.P_SolicitudOfertaCabecera_Procesos(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA, _mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _lst_FilaSelecionadas != null ? _lst_FilaSelecionadas.Cast<object>().ToList() : null, false);

                        frm_P_SolicitudOfertaCabecera_Procesos.P_Base_TituloPantalla_CaminoHormigas = "PROCESOS";
                        frm_P_SolicitudOfertaCabecera_Procesos.P_Base_PantallaOrigen = _frm_P_Base_Origen;
                        frm_P_SolicitudOfertaCabecera_Procesos.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();

                        Selsaro_Aplicacion.General.Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_SolicitudOfertaCabecera_Procesos, _str_Opcion);
                    }
                    catch (Exception)
                    {
                        //No haremos nada.
                    }
                }
                else if (_str_Opcion.Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_VENCIMIENTO))
                {
                    try
                    {
                        // This is the last recognised option. Any other value leaves the method
                        // without opening a screen.
                        CalraVo._3_Vistas.P_Vencimiento_Procesos frm_P_Vencimiento_Procesos = new CalraVo._3_Vistas.P_Vencimiento_Procesos(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_VENCIMIENTO, _mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _lst_FilaSelecionadas != null ? _lst_FilaSelecionadas.Cast<object>().ToList() : null, false);

                        frm_P_Vencimiento_Procesos.P_Base_TituloPantalla_CaminoHormigas = "PROCESOS";
                        frm_P_Vencimiento_Procesos.P_Base_PantallaOrigen = _frm_P_Base_Origen;
                        frm_P_Vencimiento_Procesos.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();

                        // Like every other branch, this one swallows any exception and shows
                        // nothing to the user.
                        Selsaro_Aplicacion.General.Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_Vencimiento_Procesos, _str_Opcion);
                    }
                    catch (Exception)
                    {
                        //No haremos nada.
                    }
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                //Error ya tratado
            }
            catch (Exception)
            {
                //Error no tratado
            }
        }

        /// <summary>
        /// Redirige a la opcion de Compras seleccionada.
        /// </summary>
        /// <param name="_str_Opcion"></param>
        /// <param name="_frm_P_Base_Origen"></param>
        /// <param name="_mdl_INTERNO_ValoresGenerales_Modelo"></param>
        /// <param name="_lst_FilaSelecionadas"></param>
        /// <param name="_dtt_FechaPorDefecto"></param>
        private void COM_LISTADOPROCESOS_DESDEBOLSA(string _str_Opcion, Selsaro_Formularios.P_Base _frm_P_Base_Origen, Selsaro_Aplicacion.General.INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaPorDefecto, List<object> _lst_FilaSelecionadas)
        {
            // The branches are the same as in COM_LISTADOPROCESOS: the same seven options, the
            // same title, origin links and error swallowing. Only the last constructor argument
            // changes.
            try
            {
                if (_str_Opcion.Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO))
                {
                    try
                    {

                        // Passing true here is the only change from the matching branch of
                        // COM_LISTADOPROCESOS. The selection is still copied and may be null.
                        CalraVo._3_Vistas.P_DevolucionPago_Procesos frm_P_DevolucionPago_Procesos = new CalraVo._3_Vistas.P_DevolucionPago_Procesos(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO, _mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _lst_FilaSelecionadas != null ? _lst_FilaSelecionadas.Cast<object>().ToList() : null, true);
                        frm_P_DevolucionPago_Procesos.P_Base_TituloPantalla_CaminoHormigas = "PROCESOS";

                        frm_P_DevolucionPago_Procesos.P_Base_PantallaOrigen = _frm_P_Base_Origen;
                        // If the origin has no Tag, this line throws and the branch catch swallows
                        // it, so no screen is loaded.
                        frm_P_DevolucionPago_Procesos.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();

                        // Embedding happens only after both origin links are set, the same order
                        // as in the listing without the true flag.
                        Selsaro_Aplicacion.General.Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_DevolucionPago_Procesos, _str_Opcion);
                    }
                    catch (Exception)
                    {
                        //No haremos nada.
                    }
                }
                else if (_str_Opcion.Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA))
                {
                    try
                    {
                        // The true flag is again the only change from the non-Bolsa listing for
                        // this option.
                        CalraVo._3_Vistas.P_EntradaMercanciaCabecera_Procesos frm_P_EntradaMercanciaCabecera_Procesos = new CalraVo._3_Vistas.P_EntradaMercanciaCabecera_Procesos(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA, _mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _lst_FilaSelecionadas != null ? _lst_FilaSelecionadas.Cast<object>().ToList() : null, true);

                        frm_P_EntradaMercanciaCabecera_Procesos.P_Base_TituloPantalla_CaminoHormigas = "PROCESOS";
                        frm_P_EntradaMercanciaCabecera_Procesos.P_Base_PantallaOrigen = _frm_P_Base_Origen;
                        frm_P_EntradaMercanciaCabecera_Procesos.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();

                        Selsaro_Aplicacion.General.Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_EntradaMercanciaCabecera_Procesos, _str_Opcion);
                    }
                    catch (Exception)
                    {
                        //No haremos nada.
                    }
                }
                else if (_str_Opcion.Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX))
                {
                    try
                    {
                        // The same _AUX constant is matched here, and the true flag is passed to
                        // P_FacturaCabecera_Procesos.
                        CalraVo._3_Vistas.P_FacturaCabecera_Procesos frm_P_FacturaCabecera_Procesos = new CalraVo._3_Vistas.P_FacturaCabecera_Procesos(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX, _mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _lst_FilaSelecionadas != null ? _lst_FilaSelecionadas.Cast<object>().ToList() : null, true);

                        frm_P_FacturaCabecera_Procesos.P_Base_TituloPantalla_CaminoHormigas = "PROCESOS";
                        frm_P_FacturaCabecera_Procesos.P_Base_PantallaOrigen = _frm_P_Base_Origen;
                        frm_P_FacturaCabecera_Procesos.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();

                        Selsaro_Aplicacion.General.Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_FacturaCabecera_Procesos, _str_Opcion);
                    }
                    catch (Exception)
                    {
                        //No haremos nada.
                    }
                }
                else if (_str_Opcion.Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_PAGO))
                {
                    try
                    {
                        // The selection is copied into a new list before it reaches the screen.
                        // Null is preserved as null.
                        CalraVo._3_Vistas.P_Pago_Procesos frm_P_Pago_Procesos = new CalraVo._3_Vistas.P_Pago_Procesos(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_PAGO, _mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _lst_FilaSelecionadas != null ? _lst_FilaSelecionadas.Cast<object>().ToList() : null, true);

                        frm_P_Pago_Procesos.P_Base_TituloPantalla_CaminoHormigas = "PROCESOS";
                        frm_P_Pago_Procesos.P_Base_PantallaOrigen = _frm_P_Base_Origen;
                        frm_P_Pago_Procesos.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();

                        Selsaro_Aplicacion.General.Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_Pago_Procesos, _str_Opcion);
                    }
                    catch (Exception)
                    {
                        //No haremos nada.
                    }
                }
                else if (_str_Opcion.Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA))
                {
                    try
                    {
                        // The constructor gets the same constant, model, date and copied selection
                        // as the non-Bolsa branch, plus true.
                        CalraVo._3_Vistas.P_PedidoCompraCabecera_Procesos frm_P_PedidoCompraCabecera_Procesos = new CalraVo._3_Vistas.P_PedidoCompraCabecera_Procesos(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA, _mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _lst_FilaSelecionadas != null ? _lst_FilaSelecionadas.Cast<object>().ToList() : null, true);

                        frm_P_PedidoCompraCabecera_Procesos.P_Base_TituloPantalla_CaminoHormigas = "PROCESOS";
                        frm_P_PedidoCompraCabecera_Procesos.P_Base_PantallaOrigen = _frm_P_Base_Origen;
                        frm_P_PedidoCompraCabecera_Procesos.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();

                        Selsaro_Aplicacion.General.Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_PedidoCompraCabecera_Procesos, _str_Opcion);
                    }
                    catch (Exception)
                    {
                        //No haremos nada.
                    }
                }
                else if (_str_Opcion.Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA))
                {
                    try
                    {
                        // Other code opens this same screen class through
                        // COM_LISTADOPROCESOS_PESTANA, which passes false and then clicks a button
                        // on it.
                        CalraVo._3_Vistas.P_SolicitudOfertaCabecera_Procesos frm_P_SolicitudOfertaCabecera_Procesos = new CalraVo._3_Vistas.P_SolicitudOfertaCabecera_Procesos(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA, _mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _lst_FilaSelecionadas != null ? _lst_FilaSelecionadas.Cast<object>().ToList() : null, true);

                        frm_P_SolicitudOfertaCabecera_Procesos.P_Base_TituloPantalla_CaminoHormigas = "PROCESOS";
                        frm_P_SolicitudOfertaCabecera_Procesos.P_Base_PantallaOrigen = _frm_P_Base_Origen;
                        frm_P_SolicitudOfertaCabecera_Procesos.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();

                        Selsaro_Aplicacion.General.Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_SolicitudOfertaCabecera_Procesos, _str_Opcion);
                    }
                    catch (Exception)
                    {
                        //No haremos nada.
                    }
                }
                else if (_str_Opcion.Equals(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_VENCIMIENTO))
                {
                    try
                    {
                        // This is the final option tested. An unmatched option ends the method
                        // silently, with no screen opened.
                        CalraVo._3_Vistas.P_Vencimiento_Procesos frm_P_Vencimiento_Procesos = new CalraVo._3_Vistas.P_Vencimiento_Procesos(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_VENCIMIENTO, _mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _lst_FilaSelecionadas != null ? _lst_FilaSelecionadas.Cast<object>().ToList() : null, true);

                        frm_P_Vencimiento_Procesos.P_Base_TituloPantalla_CaminoHormigas = "PROCESOS";
                        frm_P_Vencimiento_Procesos.P_Base_PantallaOrigen = _frm_P_Base_Origen;
                        frm_P_Vencimiento_Procesos.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();

                        Selsaro_Aplicacion.General.Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_Vencimiento_Procesos, _str_Opcion);
                    }
                    catch (Exception)
                    {
                        //No haremos nada.
                    }
                }
            }
            catch (Selsaro_Aplicacion.General.Control_Errores)
            {
                //Error ya tratado
            }
            catch (Exception)
            {
                //Error no tratado
            }
        }

        #region Procesos del centro de información
        /// <summary>
        /// Copiar los pedidos de compra seleccionados: abre sus procesos en la pestaña de copiar.
        /// </summary>
        private void COM_PEDIDOCOMPRACABECERA_PROCESOS_COPIAR(string _str_Opcion, Selsaro_Formularios.P_Base _frm_P_Base_Origen, Selsaro_Aplicacion.General.INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaPorDefecto, List<object> _lst_FilaSelecionadas)
        {
            // The screen is constructed here, outside any try, so an exception from its
            // constructor reaches the caller instead of being swallowed. The selected rows list is
            // passed without the Cast<object>().ToList() copy the listing methods make. The
            // PEDIDOCOMPRACABECERA constant and false are used regardless of _str_Opcion, and the
            // button to click is named "selsaro_Button1".
            COM_LISTADOPROCESOS_PESTANA(new CalraVo._3_Vistas.P_PedidoCompraCabecera_Procesos(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA, _mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _lst_FilaSelecionadas, false), "selsaro_Button1", _frm_P_Base_Origen, _str_Opcion);
        }

        /// <summary>
        /// Copiar las solicitudes de oferta seleccionadas: abre sus procesos en la pestaña de copiar.
        /// </summary>
        private void COM_SOLICITUDOFERTACABECERA_PROCESOS_COPIAR(string _str_Opcion, Selsaro_Formularios.P_Base _frm_P_Base_Origen, Selsaro_Aplicacion.General.INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaPorDefecto, List<object> _lst_FilaSelecionadas)
        {
            // This builds the same screen as the SOLICITUDOFERTACABECERA listing branch with
            // false, then clicks the button named
            // "ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar".
            COM_LISTADOPROCESOS_PESTANA(new CalraVo._3_Vistas.P_SolicitudOfertaCabecera_Procesos(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA, _mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _lst_FilaSelecionadas, false), "ex_btn_P_SolicitudOfertaCabecera_Procesos_Copiar", _frm_P_Base_Origen, _str_Opcion);
        }

        /// <summary>
        /// Convertir a pedido las solicitudes de oferta seleccionadas: abre sus procesos en la pestaña de crear pedidos.
        /// </summary>
        private void COM_SOLICITUDOFERTACABECERA_PROCESOS_CONVERTIRAPEDIDO(string _str_Opcion, Selsaro_Formularios.P_Base _frm_P_Base_Origen, Selsaro_Aplicacion.General.INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaPorDefecto, List<object> _lst_FilaSelecionadas)
        {
            // This is the same construction as the copy helper above; only the button name
            // differs, so the same screen is reached through a different button.
            COM_LISTADOPROCESOS_PESTANA(new CalraVo._3_Vistas.P_SolicitudOfertaCabecera_Procesos(Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA, _mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _lst_FilaSelecionadas, false), "ex_btn_P_SolicitudOfertaCabecera_Procesos_CrearPedidos", _frm_P_Base_Origen, _str_Opcion);
        }

        /// <summary>
        /// Carga la pantalla de procesos como COM_LISTADOPROCESOS y pulsa el botón de la pestaña del proceso (que comprueba su permiso).
        /// </summary>
        private void COM_LISTADOPROCESOS_PESTANA(Selsaro_Formularios.P_Base _frm_P_Procesos, string _str_BotonPestana, Selsaro_Formularios.P_Base _frm_P_Base_Origen, string _str_Opcion)
        {
            // The try covers only linking, loading and clicking. Any failure, including a missing
            // button, is swallowed without a message.
            try
            {
                _frm_P_Procesos.P_Base_TituloPantalla_CaminoHormigas = "PROCESOS";
                _frm_P_Procesos.P_Base_PantallaOrigen = _frm_P_Base_Origen;
                // The origin must have a non-null Tag. Otherwise this line throws, the catch
                // swallows the exception, and nothing is loaded or clicked.
                _frm_P_Procesos.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();

                // The screen is embedded before the button is looked up and clicked, so the click
                // runs on a screen that is already loaded. Controls.Find with true searches all
                // nested child controls. If no control has that name, [0] throws
                // IndexOutOfRangeException; if the control found is not a Button, the cast throws
                // InvalidCastException. In both cases the loaded screen stays open without the
                // click.
                Selsaro_Aplicacion.General.Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(_frm_P_Procesos, _str_Opcion);
                ((System.Windows.Forms.Button)_frm_P_Procesos.Controls.Find(_str_BotonPestana, true)[0]).PerformClick();
            }
            catch (Exception)
            {
                //No haremos nada.
            }
        }//Fin: COM_LISTADOPROCESOS_PESTANA
        #endregion

        /// <summary>
        /// Mostrar los datos de la bolsa
        /// </summary>
        private void MOSTRAR_BOLSA(string _str_Opcion, Selsaro_Formularios.P_Base _frm_P_Base_Origen, Selsaro_Aplicacion.General.INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaPorDefecto, List<object> _lst_ids)
        {
            //Cargas la pantalla correspondiente.
            if (_str_Opcion == Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX)
            {
                // The options are compared with ==, which compares string values, so a null or
                // unknown option matches nothing and the method returns with no screen. This
                // method has no try, so any exception from a Bolsa constructor, from a missing Tag
                // or from loading goes straight to the caller. The Bolsa screens receive only the
                // model and the default date, not the selection or a boolean flag.
                CalraVo._3_Vistas.P_FacturaCabecera_Auxiliar_Bolsa frm_P_FacturaCabecera_Auxiliar_Bolsa = new _3_Vistas.P_FacturaCabecera_Auxiliar_Bolsa(_mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto);

                // Tag.ToString() throws when the origin has no Tag, and here that exception leaves
                // the method.
                frm_P_FacturaCabecera_Auxiliar_Bolsa.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();
                frm_P_FacturaCabecera_Auxiliar_Bolsa.P_Base_PantallaOrigen = _frm_P_Base_Origen;

                // Loading happens after both origin links are set, the same order used for the
                // processes screens.
                Selsaro_Aplicacion.General.Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_FacturaCabecera_Auxiliar_Bolsa, _str_Opcion);
            }
            else if (_str_Opcion == Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO)
            {
                // Every Bolsa branch below follows the same steps: construct the screen with the
                // model and date, set the Tag link and the origin, then load it.
                CalraVo._3_Vistas.P_DevolucionPago_Bolsa frm_P_DevolucionPago_Bolsa = new CalraVo._3_Vistas.P_DevolucionPago_Bolsa(_mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto);

                frm_P_DevolucionPago_Bolsa.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();
                frm_P_DevolucionPago_Bolsa.P_Base_PantallaOrigen = _frm_P_Base_Origen;

                Selsaro_Aplicacion.General.Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_DevolucionPago_Bolsa, _str_Opcion);
            }
            else if (_str_Opcion == Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA)
            {
                CalraVo._3_Vistas.P_EntradaMercanciaCabecera_Bolsa frm_P_EntradaMercanciaCabecera_Bolsa = new CalraVo._3_Vistas.P_EntradaMercanciaCabecera_Bolsa(_mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto);

                frm_P_EntradaMercanciaCabecera_Bolsa.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();
                frm_P_EntradaMercanciaCabecera_Bolsa.P_Base_PantallaOrigen = _frm_P_Base_Origen;

                Selsaro_Aplicacion.General.Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_EntradaMercanciaCabecera_Bolsa, _str_Opcion);
            }
            else if (_str_Opcion == Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_PAGO)
            {
                // This uses the same G_STR_OPCION_COM_PAGO constant that the listing methods use
                // to open P_Pago_Procesos.
                CalraVo._3_Vistas.P_Pago_Bolsa frm_P_Pago_Bolsa = new CalraVo._3_Vistas.P_Pago_Bolsa(_mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto);

                frm_P_Pago_Bolsa.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();
                frm_P_Pago_Bolsa.P_Base_PantallaOrigen = _frm_P_Base_Origen;

                Selsaro_Aplicacion.General.Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_Pago_Bolsa, _str_Opcion);
            }
            else if (_str_Opcion == Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA)
            {
                CalraVo._3_Vistas.P_PedidoCompraCabecera_Bolsa frm_P_PedidoCompraCabecera_Bolsa = new CalraVo._3_Vistas.P_PedidoCompraCabecera_Bolsa(_mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto);

                frm_P_PedidoCompraCabecera_Bolsa.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();
                frm_P_PedidoCompraCabecera_Bolsa.P_Base_PantallaOrigen = _frm_P_Base_Origen;

                Selsaro_Aplicacion.General.Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_PedidoCompraCabecera_Bolsa, _str_Opcion);
            }
            else if (_str_Opcion == Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA)
            {
                // Unlike the listing branches, no "PROCESOS" title is set on this screen or on any
                // other Bolsa screen.
                CalraVo._3_Vistas.P_SolicitudOfertaCabecera_Bolsa frm_P_SolicitudOfertaCabecera_Bolsa = new CalraVo._3_Vistas.P_SolicitudOfertaCabecera_Bolsa(_mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto);

                frm_P_SolicitudOfertaCabecera_Bolsa.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();
                frm_P_SolicitudOfertaCabecera_Bolsa.P_Base_PantallaOrigen = _frm_P_Base_Origen;

                Selsaro_Aplicacion.General.Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_SolicitudOfertaCabecera_Bolsa, _str_Opcion);
            }
            else if (_str_Opcion == Selsaro_Aplicacion.General.Variables.G_STR_OPCION_COM_VENCIMIENTO)
            {
                // This is the last option checked. Any other value returns without loading a
                // screen.
                CalraVo._3_Vistas.P_Vencimiento_Bolsa frm_P_Vencimiento_Bolsa = new CalraVo._3_Vistas.P_Vencimiento_Bolsa(_mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto);

                frm_P_Vencimiento_Bolsa.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();
                frm_P_Vencimiento_Bolsa.P_Base_PantallaOrigen = _frm_P_Base_Origen;

                Selsaro_Aplicacion.General.Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_P_Vencimiento_Bolsa, _str_Opcion);
            }

        }
        /// <summary>
        /// Agregar a la bolsa el Id correspondiente.
        /// </summary>
        private void AGREGAR_BOLSA(string _str_Opcion, Selsaro_Formularios.P_Base _frm_P_Base_Origen, Selsaro_Aplicacion.General.INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaPorDefecto, List<object> _lst_ids)
        {
            // Any exception in these steps, including the cast of the ids and the wait on the
            // worker, goes to the catch below and comes out of this method as a Control_Errores.
            try
            {
                // The arguments are copied into class fields instead of being passed to
                // RunWorkerAsync, which is called with no argument. A later call overwrites these
                // fields.
                g_str_Opcion = _str_Opcion;
                g_frm_P_Base_Origen = _frm_P_Base_Origen;
                g_mdl_INTERNO_ValoresGenerales_Modelo = _mdl_INTERNO_ValoresGenerales_Modelo;
                g_dtt_FechaPorDefecto = _dtt_FechaPorDefecto;
                // Cast<long>().ToList() runs at once and throws InvalidCastException for any
                // element that is not a boxed long. For example, a list holding 5L converts, but a
                // list holding the int 5 fails. A null list leaves g_lst_ids null.
                g_lst_ids = _lst_ids != null ? _lst_ids.Cast<long>().ToList() : null;

                // The waiting dialog is created before the worker starts, so the
                // g_frm_PE_Esperando field already refers to it once the worker is running.
                g_frm_PE_Esperando = new Selsaro_Formularios.PE_Esperando(Selsaro_Aplicacion.General.Mensajes.G_STR_ESPERANDO_AGREGANDODATOS());


                // The worker is created once and then reused. Each later call waits for the
                // previous run to finish before starting again.
                if (g_obj_TareaAsincrona_AgregarBolsa != null)
                {
                    // RunWorkerAsync throws InvalidOperationException while IsBusy is true. This
                    // loop keeps pumping window messages with Application.DoEvents until the
                    // previous run ends, which keeps the interface responsive while waiting.
                    while (g_obj_TareaAsincrona_AgregarBolsa.IsBusy)
                        System.Windows.Forms.Application.DoEvents();
                }
                else
                {


                    // The handlers are attached only when the worker is first created, so repeated
                    // calls reuse one worker with a single subscription to each event.
                    g_obj_TareaAsincrona_AgregarBolsa = new BackgroundWorker();
                    g_obj_TareaAsincrona_AgregarBolsa.DoWork += new DoWorkEventHandler(TareaAsincrona_AgregarBolsa_DoWork);
                    g_obj_TareaAsincrona_AgregarBolsa.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TareaAsincrona_AgregarBolsa_Completed);
                    // With WorkerReportsProgress set to false, any call to ReportProgress on this
                    // worker would throw InvalidOperationException.
                    g_obj_TareaAsincrona_AgregarBolsa.WorkerReportsProgress = false;

                }

                // The worker is started before ShowDialog because ShowDialog blocks this thread.
                // Started afterwards, it would run only once the dialog had already closed.
                g_obj_TareaAsincrona_AgregarBolsa.RunWorkerAsync();

                // ShowDialog is modal and keeps this method from returning until the waiting
                // dialog is closed.
                g_frm_PE_Esperando.ShowDialog();
            }
            catch (Exception ex)
            {
                // If the dialog was already created, it is closed and the field is cleared, so a
                // failed call does not leave the waiting dialog on screen.
                if (g_frm_PE_Esperando != null)
                {
                    g_frm_PE_Esperando.Close();
                    g_frm_PE_Esperando = null;
                }

                // The original exception is wrapped as the inner exception of a Control_Errores,
                // together with the general save-error message and the location text
                // "Opciones/AGREGAR_BOLSA". Unlike the screen openers above, this method passes
                // the failure on to its caller.
                throw new Selsaro_Aplicacion.General.Control_Errores(Selsaro_Aplicacion.General.Mensajes.G_STR_MENSAJES_GENERAL_ERROR_GRABARDATOSPANTALLA(), ex, "Opciones/AGREGAR_BOLSA", true);

            }

        }

    }
}
