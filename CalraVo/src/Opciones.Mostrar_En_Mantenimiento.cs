/*
 * Opens a maintenance screen chosen by an option string and embeds it in the main panel through
 * Funciones_PanelPrincipal.Cargar_PantallaEmpotrada. Each header-type option builds its own screen
 * class, copies two field values onto it, links it to either an origin screen or an F3 control,
 * and sets its title and opening type from the selected record id. Line-type options instead turn
 * the line id into the id of the owning header through a data class, and swap in the header's
 * entry from Variables.G_LST_OPCIONESDETALLE. They then call the method again with the header
 * option. The option tests are split into four separate if chains rather than one, so each chain
 * is evaluated in turn on every call.
 */
#region Referencias de librerias
using System;
using System.Collections.Generic;
using System.Linq;
using Selsaro_Controles;
using Selsaro_Formularios;
using Selsaro_Aplicacion.General;
using BrireRio;

using CalraVo._1_Datos;
using CalraVo._3_Vistas;
#endregion

namespace CalraVo
{

    public partial class Opciones
    { 
        #region Funciones Publicas

        #region Funciones Privadas

        /// <summary>
        /// Precondition: _str_Opcion must not be null, because every branch calls Equals on it.
        /// _mdl_INTERNO_OpcionesDetalle_Modelo and its descripcion_TituloMantenimiento must be
        /// non-null for any branch that builds a screen, since both title paths call ToUpper on it.
        /// A recursive call from a line branch passes the same origin form, F3 control, general
        /// values, date, field values and trailing arguments, so the header screen is linked to the
        /// same caller the line came from. If no option matches, the method does nothing and
        /// returns without signalling it.
        /// </summary>
        private void MOSTRAR_EN_MANTENIMIENTO(String _str_Opcion, P_Base _frm_P_Base_Origen, Selsaro_F3 _usc_Selsaro_F3_Origen, INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaPorDefecto, INTERNO_OpcionesDetalle_Modelo _mdl_INTERNO_OpcionesDetalle_Modelo, Int64 _lng_RegistroSeleccionado, String _str_Campo1_Valor, String _str_Campo2_Valor, Object _obj_Auxiliar, List<INTERNO_CampoValor_Modelo> _lst_ListadoArgumentos_ParaMantemiento)
        {
            // First if chain: P_DevolucionPago, goods-entry headers, their lines and their
            // traceability lines. Once one of these matches, the rest of this chain is skipped,
            // but the later chains below are still tested.
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_DEVOLUCIONPAGO))
            {
                // Unlike the other screens built here, P_DevolucionPago takes a fourth constructor
                // argument, passed as null.
                P_DevolucionPago frm_Pantalla = new P_DevolucionPago(_mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _mdl_INTERNO_OpcionesDetalle_Modelo, null);
                // Both field values are copied to the new screen as given, including null or empty
                // strings.
                frm_Pantalla.P_Base_Campo_1 = _str_Campo1_Valor;
                frm_Pantalla.P_Base_Campo_2 = _str_Campo2_Valor;
                #region Gestiones Necesarias Para Cambiar De Pantalla
                // Exactly one of the two origin links is set: a non-null origin form takes
                // precedence, and the F3 control is stored only when no form is given.
                if (_frm_P_Base_Origen != null)
                {
                    // The origin form's Tag must be non-null here, since ToString is called on it;
                    // its text becomes the new screen's parent identifier.
                    frm_Pantalla.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();
                    frm_Pantalla.P_Base_PantallaOrigen = _frm_P_Base_Origen;
                }
                else
                {
                    // Without an origin form the parent identifier is the empty string and
                    // P_Base_PantallaOrigen is not assigned.
                    frm_Pantalla.P_Base_PantallaPadre_IdentificadorTAG = "";
                    // The F3 control is stored as given, even if it is null as well.
                    frm_Pantalla.P_Base_F3Origen = _usc_Selsaro_F3_Origen;
                }
                // Only a positive id counts as a selected record; 0 and any negative value take
                // the else branch.
                if (_lng_RegistroSeleccionado > 0)
                {
                    // The title is the options-detail title upper-cased with the current culture,
                    // so a title of "Pagos" is shown as "PAGOS".
                    frm_Pantalla.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper();
                    frm_Pantalla.P_Base_id = _lng_RegistroSeleccionado;
                    // The id is assigned only in this branch, always together with opening type 1,
                    // so the two stay paired.
                    frm_Pantalla.P_Base_TipoAperturaPantalla = 1;
                }
                else
                {
                    // Opening type 0 comes with no id assignment, so P_Base_id keeps whatever
                    // value the screen already had.
                    frm_Pantalla.P_Base_TipoAperturaPantalla = 0;
                    // The literal suffix is appended after ToUpper and so keeps its own casing: a
                    // title of "pagos" becomes "PAGOS -> Alta".
                    frm_Pantalla.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";
                }
                #endregion
                #region Mostrar Contenido De Pantalla
                // The hand-off comes last, after every property above is set, so any new setting
                // for this screen must be placed before this call; the option string is passed
                // along with the screen.
                Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_Pantalla, _str_Opcion);
                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA))
            {
                // Goods-entry header screen, also reached from the two line branches below through
                // recursion; its setup matches the refund branch except for the three-argument
                // constructor.
                P_EntradaMercanciaCabecera frm_Pantalla = new P_EntradaMercanciaCabecera(_mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _mdl_INTERNO_OpcionesDetalle_Modelo);
                frm_Pantalla.P_Base_Campo_1 = _str_Campo1_Valor;
                frm_Pantalla.P_Base_Campo_2 = _str_Campo2_Valor;
                #region Gestiones Necesarias Para Cambiar De Pantalla
                if (_frm_P_Base_Origen != null)
                {
                    frm_Pantalla.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();
                    frm_Pantalla.P_Base_PantallaOrigen = _frm_P_Base_Origen;
                }
                else
                {
                    frm_Pantalla.P_Base_PantallaPadre_IdentificadorTAG = "";
                    frm_Pantalla.P_Base_F3Origen = _usc_Selsaro_F3_Origen;
                }
                if (_lng_RegistroSeleccionado > 0)
                {
                    frm_Pantalla.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper();
                    frm_Pantalla.P_Base_id = _lng_RegistroSeleccionado;
                    frm_Pantalla.P_Base_TipoAperturaPantalla = 1;
                }
                else
                {
                    frm_Pantalla.P_Base_TipoAperturaPantalla = 0;
                    frm_Pantalla.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";
                }
                #endregion
                #region Mostrar Contenido De Pantalla
                // When reached from a line branch, _str_Opcion here already holds the header
                // option, so the screen is embedded under the header option, not the line option.
                Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_Pantalla, _str_Opcion);
                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA))
            {
                // A new data object is created on each call; nothing is kept between calls.
                COM_EntradasMercanciaLineas_Datos datos_CP = new COM_EntradasMercanciaLineas_Datos();
                // The incoming id belongs to a goods-entry line and is replaced by the id of its
                // header. If the lookup returns 0 or less, the recursive call opens the header
                // screen through its opening-type-0 path without an id.
                Int64 _lng_IdRegistroSeleccionado = datos_CP.Obtener_IdEntradasMercanciasCabecera_PorIdLinea(_lng_RegistroSeleccionado);
                // If the global options list is null, the model supplied by the caller is
                // forwarded unchanged to the header branch.
                if (Variables.G_LST_OPCIONESDETALLE != null)
                {
                    // Picks the first entry whose opcion equals the header option, skipping
                    // entries with a null opcion. If none matches, FirstOrDefault yields null and
                    // that null is forwarded, so the list needs a matching entry for the header
                    // branch to build its title.
                    _mdl_INTERNO_OpcionesDetalle_Modelo = Variables.G_LST_OPCIONESDETALLE.Where(m => m.opcion != null && m.opcion.Equals(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA)).FirstOrDefault();
                }
                //Creamos La Pantalla De Mantenimiento Padre
                MOSTRAR_EN_MANTENIMIENTO(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA, _frm_P_Base_Origen, _usc_Selsaro_F3_Origen, _mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _mdl_INTERNO_OpcionesDetalle_Modelo, _lng_IdRegistroSeleccionado, _str_Campo1_Valor, _str_Campo2_Valor, _obj_Auxiliar, _lst_ListadoArgumentos_ParaMantemiento);
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIALINEA_TRAZABILIDAD))
            {
                // Traceability lines use the same data class and lookup as ordinary goods-entry
                // lines, so both open the same header screen for the same line id.
                COM_EntradasMercanciaLineas_Datos datos_CP = new COM_EntradasMercanciaLineas_Datos();
                Int64 _lng_IdRegistroSeleccionado = datos_CP.Obtener_IdEntradasMercanciasCabecera_PorIdLinea(_lng_RegistroSeleccionado);
                if (Variables.G_LST_OPCIONESDETALLE != null)
                {
                    _mdl_INTERNO_OpcionesDetalle_Modelo = Variables.G_LST_OPCIONESDETALLE.Where(m => m.opcion != null && m.opcion.Equals(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA)).FirstOrDefault();
                }
                //Creamos La Pantalla De Mantenimiento Padre
                MOSTRAR_EN_MANTENIMIENTO(Variables.G_STR_OPCION_COM_ENTRADAMERCANCIACABECERA, _frm_P_Base_Origen, _usc_Selsaro_F3_Origen, _mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _mdl_INTERNO_OpcionesDetalle_Modelo, _lng_IdRegistroSeleccionado, _str_Campo1_Valor, _str_Campo2_Valor, _obj_Auxiliar, _lst_ListadoArgumentos_ParaMantemiento);
            }

            // The second chain starts with a plain if, so it is tested even after the first chain
            // has run. This includes the moment a recursive call returns, when _str_Opcion still
            // holds the original line option.
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX))
            {
                // P_FacturaCabecera_Auxiliar follows the shared setup: two field values, origin
                // link, title and opening type from the id, then the embed call.
                P_FacturaCabecera_Auxiliar frm_Pantalla = new P_FacturaCabecera_Auxiliar(_mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _mdl_INTERNO_OpcionesDetalle_Modelo);
                frm_Pantalla.P_Base_Campo_1 = _str_Campo1_Valor;
                frm_Pantalla.P_Base_Campo_2 = _str_Campo2_Valor;
                #region Gestiones Necesarias Para Cambiar De Pantalla
                if (_frm_P_Base_Origen != null)
                {
                    frm_Pantalla.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();
                    frm_Pantalla.P_Base_PantallaOrigen = _frm_P_Base_Origen;
                }
                else
                {
                    frm_Pantalla.P_Base_PantallaPadre_IdentificadorTAG = "";
                    frm_Pantalla.P_Base_F3Origen = _usc_Selsaro_F3_Origen;
                }
                if (_lng_RegistroSeleccionado > 0)
                {
                    frm_Pantalla.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper();
                    frm_Pantalla.P_Base_id = _lng_RegistroSeleccionado;
                    frm_Pantalla.P_Base_TipoAperturaPantalla = 1;
                }
                else
                {
                    frm_Pantalla.P_Base_TipoAperturaPantalla = 0;
                    frm_Pantalla.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";
                }
                #endregion
                #region Mostrar Contenido De Pantalla
                Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_Pantalla, _str_Opcion);
                #endregion
            }
            // The third chain also starts with a plain if and groups the options from
            // FACTURACABECERA_AUX_2 through SOLICITUDOFERTALINEA; only the first match within it
            // runs.
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_FACTURACABECERA_AUX_2))
            {
                P_FacturaCabecera_Auxiliar_2 frm_Pantalla = new P_FacturaCabecera_Auxiliar_2(_mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _mdl_INTERNO_OpcionesDetalle_Modelo);
                frm_Pantalla.P_Base_Campo_1 = _str_Campo1_Valor;
                frm_Pantalla.P_Base_Campo_2 = _str_Campo2_Valor;
                #region Gestiones Necesarias Para Cambiar De Pantalla
                if (_frm_P_Base_Origen != null)
                {
                    frm_Pantalla.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();
                    frm_Pantalla.P_Base_PantallaOrigen = _frm_P_Base_Origen;
                }
                else
                {
                    frm_Pantalla.P_Base_PantallaPadre_IdentificadorTAG = "";
                    frm_Pantalla.P_Base_F3Origen = _usc_Selsaro_F3_Origen;
                }
                if (_lng_RegistroSeleccionado > 0)
                {
                    frm_Pantalla.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper();
                    frm_Pantalla.P_Base_id = _lng_RegistroSeleccionado;
                    frm_Pantalla.P_Base_TipoAperturaPantalla = 1;
                }
                else
                {
                    frm_Pantalla.P_Base_TipoAperturaPantalla = 0;
                    frm_Pantalla.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";
                }
                #endregion
                #region Mostrar Contenido De Pantalla
                Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_Pantalla, _str_Opcion);
                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_PAGO))
            {
                // For this option the model is cast to PRV_OpcionesDetalle before being passed, so
                // callers must supply a model convertible to that type; the title code below still
                // reads it through the original variable.
                P_Pago frm_Pantalla = new P_Pago(_mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, (PRV_OpcionesDetalle)_mdl_INTERNO_OpcionesDetalle_Modelo);
                frm_Pantalla.P_Base_Campo_1 = _str_Campo1_Valor;
                frm_Pantalla.P_Base_Campo_2 = _str_Campo2_Valor;
                #region Gestiones Necesarias Para Cambiar De Pantalla
                if (_frm_P_Base_Origen != null)
                {
                    frm_Pantalla.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();
                    frm_Pantalla.P_Base_PantallaOrigen = _frm_P_Base_Origen;
                }
                else
                {
                    frm_Pantalla.P_Base_PantallaPadre_IdentificadorTAG = "";
                    frm_Pantalla.P_Base_F3Origen = _usc_Selsaro_F3_Origen;
                }
                if (_lng_RegistroSeleccionado > 0)
                {
                    frm_Pantalla.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper();
                    frm_Pantalla.P_Base_id = _lng_RegistroSeleccionado;
                    frm_Pantalla.P_Base_TipoAperturaPantalla = 1;
                }
                else
                {
                    frm_Pantalla.P_Base_TipoAperturaPantalla = 0;
                    frm_Pantalla.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";
                }
                #endregion
                #region Mostrar Contenido De Pantalla
                Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_Pantalla, _str_Opcion);
                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA))
            {
                // P_PedidoCompraCabecera is also the target of the PEDIDOCOMPRALINEA branch below,
                // which reaches it through recursion with a header id.
                P_PedidoCompraCabecera frm_Pantalla = new P_PedidoCompraCabecera(_mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _mdl_INTERNO_OpcionesDetalle_Modelo);
                frm_Pantalla.P_Base_Campo_1 = _str_Campo1_Valor;
                frm_Pantalla.P_Base_Campo_2 = _str_Campo2_Valor;
                #region Gestiones Necesarias Para Cambiar De Pantalla
                if (_frm_P_Base_Origen != null)
                {
                    frm_Pantalla.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();
                    frm_Pantalla.P_Base_PantallaOrigen = _frm_P_Base_Origen;
                }
                else
                {
                    frm_Pantalla.P_Base_PantallaPadre_IdentificadorTAG = "";
                    frm_Pantalla.P_Base_F3Origen = _usc_Selsaro_F3_Origen;
                }
                if (_lng_RegistroSeleccionado > 0)
                {
                    frm_Pantalla.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper();
                    frm_Pantalla.P_Base_id = _lng_RegistroSeleccionado;
                    frm_Pantalla.P_Base_TipoAperturaPantalla = 1;
                }
                else
                {
                    frm_Pantalla.P_Base_TipoAperturaPantalla = 0;
                    frm_Pantalla.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";
                }
                #endregion
                #region Mostrar Contenido De Pantalla
                Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_Pantalla, _str_Opcion);
                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_PEDIDOCOMPRALINEA))
            {
                // Same line-to-header redirection as for goods-entry lines, but
                // COM_PedidosComprasLineas_Datos maps the line id to its header id.
                COM_PedidosComprasLineas_Datos datos_CP = new COM_PedidosComprasLineas_Datos();
                Int64 _lng_IdRegistroSeleccionado = datos_CP.Obtener_IdPedidosCompraCabecera_PorIdLinea(_lng_RegistroSeleccionado);
                if (Variables.G_LST_OPCIONESDETALLE != null)
                {
                    // The replacement entry is the one registered for PEDIDOCOMPRACABECERA, so the
                    // header screen takes its title and settings from the header option rather
                    // than from the line's model.
                    _mdl_INTERNO_OpcionesDetalle_Modelo = Variables.G_LST_OPCIONESDETALLE.Where(m => m.opcion != null && m.opcion.Equals(Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA)).FirstOrDefault();
                }
                //Creamos La Pantalla De Mantenimiento Padre
                MOSTRAR_EN_MANTENIMIENTO(Variables.G_STR_OPCION_COM_PEDIDOCOMPRACABECERA, _frm_P_Base_Origen, _usc_Selsaro_F3_Origen, _mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _mdl_INTERNO_OpcionesDetalle_Modelo, _lng_IdRegistroSeleccionado, _str_Campo1_Valor, _str_Campo2_Valor, _obj_Auxiliar, _lst_ListadoArgumentos_ParaMantemiento);
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_REMESASCABECERA))
            {
                // P_RemesaCabecera uses the shared setup unchanged; no line branch in this method
                // redirects to it.
                P_RemesaCabecera frm_Pantalla = new P_RemesaCabecera(_mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _mdl_INTERNO_OpcionesDetalle_Modelo);
                frm_Pantalla.P_Base_Campo_1 = _str_Campo1_Valor;
                frm_Pantalla.P_Base_Campo_2 = _str_Campo2_Valor;
                #region Gestiones Necesarias Para Cambiar De Pantalla
                if (_frm_P_Base_Origen != null)
                {
                    frm_Pantalla.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();
                    frm_Pantalla.P_Base_PantallaOrigen = _frm_P_Base_Origen;
                }
                else
                {
                    frm_Pantalla.P_Base_PantallaPadre_IdentificadorTAG = "";
                    frm_Pantalla.P_Base_F3Origen = _usc_Selsaro_F3_Origen;
                }
                if (_lng_RegistroSeleccionado > 0)
                {
                    frm_Pantalla.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper();
                    frm_Pantalla.P_Base_id = _lng_RegistroSeleccionado;
                    frm_Pantalla.P_Base_TipoAperturaPantalla = 1;
                }
                else
                {
                    frm_Pantalla.P_Base_TipoAperturaPantalla = 0;
                    frm_Pantalla.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";
                }
                #endregion
                #region Mostrar Contenido De Pantalla
                Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_Pantalla, _str_Opcion);
                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA))
            {
                // P_SolicitudOfertaCabecera is the header screen targeted by the
                // SOLICITUDOFERTALINEA branch that follows.
                P_SolicitudOfertaCabecera frm_Pantalla = new P_SolicitudOfertaCabecera(_mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _mdl_INTERNO_OpcionesDetalle_Modelo);
                frm_Pantalla.P_Base_Campo_1 = _str_Campo1_Valor;
                frm_Pantalla.P_Base_Campo_2 = _str_Campo2_Valor;
                #region Gestiones Necesarias Para Cambiar De Pantalla
                if (_frm_P_Base_Origen != null)
                {
                    frm_Pantalla.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();
                    frm_Pantalla.P_Base_PantallaOrigen = _frm_P_Base_Origen;
                }
                else
                {
                    frm_Pantalla.P_Base_PantallaPadre_IdentificadorTAG = "";
                    frm_Pantalla.P_Base_F3Origen = _usc_Selsaro_F3_Origen;
                }
                if (_lng_RegistroSeleccionado > 0)
                {
                    frm_Pantalla.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper();
                    frm_Pantalla.P_Base_id = _lng_RegistroSeleccionado;
                    frm_Pantalla.P_Base_TipoAperturaPantalla = 1;
                }
                else
                {
                    frm_Pantalla.P_Base_TipoAperturaPantalla = 0;
                    frm_Pantalla.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";
                }
                #endregion
                #region Mostrar Contenido De Pantalla
                Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_Pantalla, _str_Opcion);
                #endregion
            }
            else if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_SOLICITUDOFERTALINEA))
            {
                // Offer-request lines resolve their header through
                // COM_SolicitudesOfertaLineas_Datos in the same way as the other line branches.
                COM_SolicitudesOfertaLineas_Datos datos_CP = new COM_SolicitudesOfertaLineas_Datos();
                Int64 _lng_IdRegistroSeleccionado = datos_CP.Obtener_IdSolicitudesOfertaCabecera_PorIdLinea(_lng_RegistroSeleccionado);
                if (Variables.G_LST_OPCIONESDETALLE != null)
                {
                    // The entry for SOLICITUDOFERTACABECERA replaces the caller's model; with no
                    // matching entry the header branch receives null, and a null global list
                    // leaves the caller's model in place.
                    _mdl_INTERNO_OpcionesDetalle_Modelo = Variables.G_LST_OPCIONESDETALLE.Where(m => m.opcion != null && m.opcion.Equals(Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA)).FirstOrDefault();
                }
                //Creamos La Pantalla De Mantenimiento Padre
                MOSTRAR_EN_MANTENIMIENTO(Variables.G_STR_OPCION_COM_SOLICITUDOFERTACABECERA, _frm_P_Base_Origen, _usc_Selsaro_F3_Origen, _mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _mdl_INTERNO_OpcionesDetalle_Modelo, _lng_IdRegistroSeleccionado, _str_Campo1_Valor, _str_Campo2_Valor, _obj_Auxiliar, _lst_ListadoArgumentos_ParaMantemiento);
            }

            // The fourth check is a separate if, reached on every call whatever matched above,
            // including after a recursive call returns.
            if (_str_Opcion.Equals(Variables.G_STR_OPCION_COM_VENCIMIENTO))
            {
                // P_Vencimiento is built with the shared setup; its branch is the last one in the
                // method.
                P_Vencimiento frm_Pantalla = new P_Vencimiento(_mdl_INTERNO_ValoresGenerales_Modelo, _dtt_FechaPorDefecto, _mdl_INTERNO_OpcionesDetalle_Modelo);
                frm_Pantalla.P_Base_Campo_1 = _str_Campo1_Valor;
                frm_Pantalla.P_Base_Campo_2 = _str_Campo2_Valor;
                #region Gestiones Necesarias Para Cambiar De Pantalla
                if (_frm_P_Base_Origen != null)
                {
                    frm_Pantalla.P_Base_PantallaPadre_IdentificadorTAG = _frm_P_Base_Origen.Tag.ToString();
                    frm_Pantalla.P_Base_PantallaOrigen = _frm_P_Base_Origen;
                }
                else
                {
                    frm_Pantalla.P_Base_PantallaPadre_IdentificadorTAG = "";
                    frm_Pantalla.P_Base_F3Origen = _usc_Selsaro_F3_Origen;
                }
                if (_lng_RegistroSeleccionado > 0)
                {
                    frm_Pantalla.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper();
                    frm_Pantalla.P_Base_id = _lng_RegistroSeleccionado;
                    frm_Pantalla.P_Base_TipoAperturaPantalla = 1;
                }
                else
                {
                    frm_Pantalla.P_Base_TipoAperturaPantalla = 0;
                    frm_Pantalla.P_Base_TituloPantalla_CaminoHormigas = _mdl_INTERNO_OpcionesDetalle_Modelo.descripcion_TituloMantenimiento.ToUpper() + " -> Alta";
                }
                #endregion
                #region Mostrar Contenido De Pantalla
                // This is the method's final statement; it returns nothing, so the caller gets no
                // signal about which option, if any, was handled.
                Funciones_PanelPrincipal.Cargar_PantallaEmpotrada(frm_Pantalla, _str_Opcion);
                #endregion
            }
        }

        #endregion

        #endregion
    }
}
