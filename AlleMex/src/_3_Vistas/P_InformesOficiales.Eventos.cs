using System;
using System.Windows.Forms;
using Selsaro_Formularios;
using AlleMex._3_Vistas.Controladoras;
using Selsaro_Aplicacion.General;

namespace AlleMex._3_Vistas
{
    public partial class P_InformesOficiales : P_Base_Mantenimientos
    {
        #region Eventos

        #region Libro Diario
        /// <summary>
        /// Se activa/desactiva el panel de numeración automática de asientos
        /// </summary>
        private void ex_chk_P_InformesOficiales_LibroDiario_NumeracionAsientoAutomatica_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the panel also disables every child control, but their values are kept
            // while the panel is off.
            if (ex_chk_P_InformesOficiales_LibroDiario_NumeracionAsientoAutomatica.Checked == true)
            {
                pnl_P_InformesOficiales_LibroDiario_NumeracionAsientoAutomatico.Enabled = true;
            }
            else
            {
                pnl_P_InformesOficiales_LibroDiario_NumeracionAsientoAutomatico.Enabled = false;
            }
        }

        /// <summary>
        /// Se habilita/desabilita el panel para el periodo por asientos
        /// </summary>
        private void ex_rdb_P_InformesOficiales_LibroDiario_PorAsientos_CheckedChanged(object sender, EventArgs e)
        {
            // Option buttons in one group raise CheckedChanged on both the button being cleared
            // and the one being set. This handler and the one for dates therefore keep exactly one
            // of the two period panels enabled.
            if (ex_rdb_P_InformesOficiales_LibroDiario_PorAsientos.Checked == true)
            {
                pnl_P_InformesOficiales_LibroDiario_PorAsientos.Enabled = true;
            }
            else
            {
                pnl_P_InformesOficiales_LibroDiario_PorAsientos.Enabled = false;
            }
        }

        /// <summary>
        /// Se habilita/desabilita el panel para el periodo por fechas
        /// </summary>
        private void ex_rdb_P_InformesOficiales_LibroDiario_PorFechas_CheckedChanged(object sender, EventArgs e)
        {
            if (ex_rdb_P_InformesOficiales_LibroDiario_PorFechas.Checked == true)
            {
                pnl_P_InformesOficiales_LibroDiario_PorFechas.Enabled = true;
            }
            else
            {
                pnl_P_InformesOficiales_LibroDiario_PorFechas.Enabled = false;
            }
        }

        /// <summary>
        /// Muestra/Oculta el panel para selección del tipo de orientación
        /// </summary>
        private void ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Click(object sender, EventArgs e)
        {
            // Each click on the print button flips the panel's visibility, so a second click
            // closes the orientation choice without printing.
            if (pnl_P_InformesOficiales_LibroDiario_Imprimir.Visible == true)
            {
                pnl_P_InformesOficiales_LibroDiario_Imprimir.Visible = false;
            }
            else
            {
                pnl_P_InformesOficiales_LibroDiario_Imprimir.Visible = true;
            }
        }

        /// <summary>
        /// Imprime el informe del LIbro Diario en orientación Horizontal
        /// </summary>
        private void ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Horizontal_Click(object sender, EventArgs e)
        {
            pnl_P_InformesOficiales_LibroDiario_Imprimir.Visible = false;
            // Passing 1 selects landscape. The orientation panel is hidden before the call so it
            // does not stay open while the print runs.
            g_obj_Controladora.Impresion_LibroDiario(1);
        }

        /// <summary>
        /// Imprime el informe del LIbro Diario en orientación Vertical
        /// </summary>
        private void ex_btn_P_InformesOficiales_LibroDiario_Imprimir_Vertical_Click(object sender, EventArgs e)
        {
            pnl_P_InformesOficiales_LibroDiario_Imprimir.Visible = false;
            // Passing 0 selects portrait, the counterpart of the 1 used by the landscape button.
            g_obj_Controladora.Impresion_LibroDiario(0);
        }

        /// <summary>
        /// Exporta a Excel el informe del LIbro Diario
        /// </summary>
        private void ex_btn_P_InformesOficiales_LibroDiario_ExportarExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // The orientation panel is closed inside the try, so exporting also dismisses a
                // panel left open by the print button.
                pnl_P_InformesOficiales_LibroDiario_Imprimir.Visible = false;
                g_obj_Controladora.ExportarExcel_LibroDiario();
            }
            catch (Exception ex)
            {
                // A failed export is only written to the error log, and the user sees no message.
                // The empty first argument is passed as-is.
                Control_Errores.Errores_Log("", ex, "P_InformesOficiales/ex_btn_P_InformesOficiales_LibroDiario_ExportarExcel_Click");
            }
        }
        #endregion

        #region Libro Mayor
        /// <summary>
        /// Enables the panel for the opening-balance period fields only while the checkbox is
        /// ticked.
        /// </summary>
        private void ex_chk_P_InformesOficiales_LibroMayor_DatosIniciales_CheckedChanged(object sender, EventArgs e)
        {
            if (ex_chk_P_InformesOficiales_LibroMayor_DatosIniciales.Checked == true)
            {
                pnl_P_InformesOficiales_LibroMayor_DatosIniciales.Enabled = true;
            }
            else
            {
                pnl_P_InformesOficiales_LibroMayor_DatosIniciales.Enabled = false;
            }
        }

        /// <summary>
        /// Imprime el informe del Libro Mayor
        /// </summary>
        private void ex_btn_P_InformesOficiales_LibroMayor_Imprimir_Click(object sender, EventArgs e)
        {
            // Unlike the journal, the ledger prints with no orientation choice and leaves no panel
            // to close.
            g_obj_Controladora.Impresion_LibroMayor();
        }

        /// <summary>
        /// Exporta a Excel el informe del Libro Mayor
        /// </summary>
        private void ex_btn_P_InformesOficiales_LibroMayor_ExportarExcel_Click(object sender, EventArgs e)
        {
            try
            {
                g_obj_Controladora.ExportarExcel_LibroMayor();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformesOficiales/ex_btn_P_InformesOficiales_LibroMayor_ExportarExcel_Click");
            }
        }
        #endregion

        #region Balance de Sumas y Saldo
        /// <summary>
        /// Se activa/desactiva el panel para seleccionar a los campos del periodo de datos iniciales
        /// </summary>
        private void ex_chk_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales_CheckedChanged(object sender, EventArgs e)
        {
            if (ex_chk_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales.Checked == true)
            {
                pnl_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales.Enabled = true;
            }
            else
            {
                pnl_P_InformesOficiales_BalanceSumaSaldo_DatosIniciales.Enabled = false;
            }
        }

        /// <summary>
        /// Imprime el informe del Balance de Sumas y Saldo
        /// </summary>
        private void ex_btn_P_InformesOficiales_BalanceSumaSaldo_Imprimir_Click(object sender, EventArgs e)
        {
            g_obj_Controladora.Impresion_BalanceSumaSaldo();
        }

        /// <summary>
        /// Exporta a Excel el informe del Balance de Sumas y Saldo
        /// </summary>
        private void ex_btn_P_InformesOficiales_BalanceSumaSaldo_ExportarExcel_Click(object sender, EventArgs e)
        {
            try
            {
                g_obj_Controladora.ExportarExcel_BalanceSumaSaldo();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "P_InformesOficiales/ex_btn_P_InformesOficiales_BalanceSumaSaldo_ExportarExcel_Click");
            }
        }
        #endregion

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is null when the designer added no components that need disposing. The
            // null check keeps Dispose from throwing in that case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base Dispose must still run, even when only finalizing, so the form releases its
            // own handles.
            base.Dispose(disposing);
        }
    }
}
