// Handlers of P_FacturaCabecera_Auxiliar_2 that its code wires: paging through the records of the screen
// it was opened from and the tree of related records.
using System;
using System.Linq;
using System.Windows.Forms;
using Selsaro_Aplicacion.General;

namespace CalraVo._3_Vistas
{
    public partial class P_FacturaCabecera_Auxiliar_2
    {
        protected void ctu_Paginacion_Primera_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            {
                if (g_obj_Funciones_Paginador.Primera())
                {
                    this.Selsaro_Paginador_FacturaCabecera.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();

                    //Cargar nuevo id, donde obtiene los datos la controladora
                    this.P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.ToList().FirstOrDefault().ID;

                    //Cargar datos
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }
        protected void ctu_Paginacion_Anterior_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            {
                if (g_obj_Funciones_Paginador.Anterior())
                {
                    this.Selsaro_Paginador_FacturaCabecera.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();

                    //Cargar nuevo id, donde obtiene los datos la controladora
                    this.P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.ToList().FirstOrDefault().ID;

                    //Cargar datos
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }
        protected void ctu_Paginacion_Siguiente_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            {
                if (g_obj_Funciones_Paginador.Siguiente())
                {
                    this.Selsaro_Paginador_FacturaCabecera.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();

                    //Cargar nuevo id, donde obtiene los datos la controladora
                    this.P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.ToList().FirstOrDefault().ID;

                    //Cargar datos
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }
        protected void ctu_Paginacion_Ultima_Click(object sender, EventArgs e)
        {
            if (g_obj_Controladora.ComprobarCambios())
            {
                if (g_obj_Funciones_Paginador.Ultima())
                {
                    this.Selsaro_Paginador_FacturaCabecera.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();

                    //Cargar nuevo id, donde obtiene los datos la controladora
                    this.P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.ToList().FirstOrDefault().ID;

                    //Cargar datos
                    g_timer_Paginar.Stop();
                    g_timer_Paginar.Start();
                }
            }
        }
        protected void txt_PaginaActual_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals('\r'))
            {
                if (g_obj_Controladora.ComprobarCambios())
                {
                    // The page box shows one-based numbers, while SetPaginaActual is given the
                    // value minus one. Typing 3 passes 2.
                    g_obj_Funciones_Paginador.SetPaginaActual(this.Selsaro_Paginador_FacturaCabecera.txt_ValorPaginaActual - 1);
                    this.Selsaro_Paginador_FacturaCabecera.PaginaActual = g_obj_Funciones_Paginador.GetPaginaActual();

                    //Cargar nuevo id, donde obtiene los datos la controladora
                    this.P_Base_id = g_obj_Funciones_Paginador.Objeto_Devuelto.ToList().FirstOrDefault().ID;

                    //Cargar datos
                    g_timer_Paginar.Stop();
                    g_obj_Controladora.RecargarDatos();
                }
            }
        }    }
}
