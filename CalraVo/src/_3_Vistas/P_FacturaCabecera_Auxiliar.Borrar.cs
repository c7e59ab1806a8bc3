/*
 * Deletes the open invoice through the controller, but only after a chain of checks in which the
 * first match stops. An administrative or accounting close on the period shows its message. A
 * failed delete-permission check ends here with nothing more. A document in the closed accounting
 * state shows the closed-document message.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using BrireRio;
using Selsaro_Aplicacion.General;
using Selsaro_Controles;
using Selsaro_General;
using static Selsaro_Aplicacion.General.Enumerados;

namespace CalraVo._3_Vistas
{
    public partial class P_FacturaCabecera_Auxiliar
    {
    private void Borrar()
    {
      if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ENUM_VALIDACIONFECHAS_TIPOCIERRE_ADMINISTRATIVO))
      {
        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO());
      }
      else if (g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE.Equals(Enumerados.G_ENUM_VALIDACIONFECHAS_TIPOCIERRE.ENUM_VALIDACIONFECHAS_TIPOCIERRE_CONTABLE))
      {
        Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE());
      }
      else if (Datos_Generales.Permisos_Comprobar(g_mdl_PRV_OpcionesDetalle.opcion, g_lst_INTERNO_Permisos_Modelo, (int)Enumerados.G_ENUM_TIPOACCESOS.ENUM_TIPOACCESOS_BORRAR, true))
      {
        // Only the closed state is refused here; every other state, open or posted, goes on to the
        // controller's delete.
        if (g_obj_Controladora.g_str_Estado.Equals(Variables.G_STR_ESTADO_CONTABILIDAD_CERRADO))
        {
          Mensajes.MostrarMensaje(Mensajes.G_STR_MENSAJES_DOCUMENTO_CERRADO());
        }
        else
        {
          g_obj_Controladora.BorrarDatos();
        }
      }
    }
    }
}
