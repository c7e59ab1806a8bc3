/*
 * Extends COM_SolicitudesOfertaCabecera with a settable list of line models and a display text for
 * the linked COM_PedidosComprasCabecera, read through navigation properties.
 */
using BrireRio;

using System.Collections.Generic;

namespace CalraVo._0_Modelos
{
    public class INTERNO_COM_SolicitudesOfertaCabecera_Modelo : COM_SolicitudesOfertaCabecera
    {
        public List<INTERNO_COM_SolicitudesOfertaLineas_Listado_Modelo> SolicitudOfertaLineas { get; set; }

        public string PedidoCompraCabecera
        {
            get
            {
                string PedidoCompraCabecera = "";
                if (COM_PedidosComprasCabecera != null)
                {
                    string Delegacion_Codigo = "";
                    if (COM_PedidosComprasCabecera.GEN_Delegaciones != null)
                    {
                        Delegacion_Codigo = COM_PedidosComprasCabecera.GEN_Delegaciones.codigo;
                    }
                    // Builds "(numeroDocumento/delegacion code) dd/MM/yyyy" with no sentinel
                    // checks on the number or the date. A missing GEN_Delegaciones leaves an empty
                    // slot, as in "(15/) " followed by the date.
                    PedidoCompraCabecera = "(" +
                        COM_PedidosComprasCabecera.numeroDocumento.ToString() + "/" +
                        Delegacion_Codigo + ") " +
                        COM_PedidosComprasCabecera.fecha.ToString("dd/MM/yyyy");
                }
                return PedidoCompraCabecera;
            }
        }
    }
}
