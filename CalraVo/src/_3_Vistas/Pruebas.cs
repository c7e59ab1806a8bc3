/*
 * Test screen linking two pickers, a year picker and an invoice-header picker. When the year
 * search ends with an id above -1, the invoice picker is enabled and limited by an "idEjercicio"
 * filter with that id. When the year is cleared, the invoice picker is disabled and its filter
 * removed. obj_EjercicioFiltrado remembers the id last applied, so the filter is only rebuilt when
 * the year changes.
 */
using Selsaro_Aplicacion.General;
using Selsaro_Formularios;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Threading.Tasks;
using static Selsaro_Aplicacion.General.Enumerados;
using static Selsaro_Aplicacion.General.Variables;
using System.Windows.Forms;

namespace CalraVo._3_Vistas
{
    public partial class Pruebas : P_Base
    {
        // Year the invoice picker is currently limited to; null when it has no year filter.
        private object obj_EjercicioFiltrado = null;
        // CONSTRUCTOR
        public Pruebas(INTERNO_ValoresGenerales_Modelo _mdl_INTERNO_ValoresGenerales_Modelo, DateTime _dtt_FechaTrabajo)
        {
            // Must run first: it creates both pickers that the lines below configure.
            InitializeComponent();
            // Valores especificos de la Pantalla Base
            P_Base_ValoresGenerales = _mdl_INTERNO_ValoresGenerales_Modelo;
            P_Base_FechaTrabajo = _dtt_FechaTrabajo;
            #region Especifico_Principal
                // Para acceder a los datos desde la isntruccion "Task" que realiza la tarea, para que nos deje acceder a los datos por eso lo anulamos.
                CheckForIllegalCrossThreadCalls = false;
            #endregion
            #region F3
                // Especifico
                ex_usc_F3_P_Inmovilizado_Ejercicio.Selsaro_F3_SoloSeleccion_PRINCIPAL_Opcion_BuscarDatos = Selsaro_Aplicacion.General.Variables.G_STR_OPCION_GEN_EJERCICIOACTIVO;
                // Valores generales
                ex_usc_F3_P_Inmovilizado_Ejercicio.Selsaro_F3_SoloSeleccion_PantallaContenedora = this;
                ex_usc_F3_P_Inmovilizado_Ejercicio.Selsaro_F3_SoloSeleccion_PRINCIPAL_BUSCARTITULO = false;

                // The invoice picker searches its own option; the year filter is added later by
                // the year handler.
                ex_usc_F3_P_Inmovilizado_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_PRINCIPAL_Opcion_BuscarDatos = G_STR_OPCION_COM_FACTURACABECERA_AUX;
                ex_usc_F3_P_Inmovilizado_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_PantallaContenedora = this;

            #endregion
        }

        private void ex_usc_F3_P_Inmovilizado_Ejercicio_Selsaro_F3_SoloSeleccion_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            // The designer starts each picker's id at -1, so any value above -1 means a year is
            // chosen.
            if (ex_usc_F3_P_Inmovilizado_Ejercicio.Selsaro_F3_SoloSeleccion_Id > -1)
            {
                // Both sides are boxed longs, and object.Equals compares them by value. Example:
                // choosing year 5 twice gives Equals(5L, 5L) true on the second search, so the
                // filter is left as it is.
                if (!object.Equals(obj_EjercicioFiltrado, ex_usc_F3_P_Inmovilizado_Ejercicio.Selsaro_F3_SoloSeleccion_Id))
                {
                    ex_usc_F3_P_Inmovilizado_FacturaCabecera.Enabled = true;

                    List<INTERNO_Filtro_OpcionPadre_Modelo> lst_Filtros = new List<INTERNO_Filtro_OpcionPadre_Modelo>();
                    // The filter key "idEjercicio" pairs with the chosen year id, for example
                    // ("idEjercicio", 5).
                    lst_Filtros.Add(new INTERNO_Filtro_OpcionPadre_Modelo("idEjercicio", ex_usc_F3_P_Inmovilizado_Ejercicio.Selsaro_F3_SoloSeleccion_Id));
                    ex_usc_F3_P_Inmovilizado_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = lst_Filtros;
                    obj_EjercicioFiltrado = ex_usc_F3_P_Inmovilizado_Ejercicio.Selsaro_F3_SoloSeleccion_Id;
                }
            }
            else
            {
                // Clearing obj_EjercicioFiltrado as well means picking the same year again
                // rebuilds the filter.
                ex_usc_F3_P_Inmovilizado_FacturaCabecera.Enabled = false;
                ex_usc_F3_P_Inmovilizado_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_RELACIONADOS = null;
                obj_EjercicioFiltrado = null;
            }
        }

        private void ex_usc_F3_P_Inmovilizado_FacturaCabecera_Selsaro_F3_SoloSeleccion_Simple_Evento_TerminoBusqueda(object sender, EventArgs e)
        {
            // Uses the same above -1 test as the year handler to tell a chosen invoice from none.
            if (ex_usc_F3_P_Inmovilizado_FacturaCabecera.Selsaro_F3_SoloSeleccion_Simple_Id > -1)
            {
                

            }
            else
            {

            }
        }
    }
}
