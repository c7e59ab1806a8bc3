#region Importaciones

using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Herencia.Abstractas;
using Selsaro_General;
using static Selsaro_Aplicacion.General.Enumerados;

#endregion

namespace AlleMex._3_Vistas.MantenimientoSimple
{
    /// <summary>
    /// Maintenance screen for the CTA_InmovilizadosMotivosBaja table, described entirely by the
    /// overrides below; each null return leaves that auxiliary control off the form.
    /// </summary>
    public class ABS_MantenimientoSimple_CTA_InmovilizadosMotivosBaja : ABS_MantenimientoSimple
    {
        #region M.1. Métodos ABSTRAC (OBLIGATORIO)

        /// <summary>
        /// Opciones Diferentes despende de la Clase que lo implementa
        /// </summary>
        public override string NOMBRE_CAMPO_ID()
        {
            return "id";
        }

        public override string NOMBRE_CAMPO_CODIGO()
        {
            return "codigo";
        }

        public override string NOMBRE_CAMPO_IDEMPRESA()
        {
            // An empty name means this table carries no company column, so its rows are not split
            // by company.
            return "";
        }

        public override string NOMBRE_LIBRERIA()
        {
            return Variables.G_STR_LIBRERIA_CONTABILIDAD;
        }

        public override string NOMBRE_TABLA()
        {
            return "CTA_InmovilizadosMotivosBaja";
        }

        public override bool TIENE_FECHABORRADO()
        {
            // True means the table has a deletion-date column, so the base treats rows with that
            // column set as deleted rather than removing them.
            return true;
        }

        public override string OPCION()
        {
            return Variables.G_STR_OPCION_CTA_INMOVILIZADOSMOTIVOSBAJA;
        }

        public override INTERNO_MantenimientoSimple_Controles_TextBox_Modelo AUXILIAR_1()
        {
            return null;
        }

        public override INTERNO_MantenimientoSimple_Controles_TextBox_Modelo AUXILIAR_2()
        {
            return null;
        }

        public override INTERNO_MantenimientoSimple_Controles_Fecha_Modelo AUXILIAR_3()
        {
            return null;
        }

        public override INTERNO_MantenimientoSimple_Controles_Fecha_Modelo AUXILIAR_4()
        {
            return null;
        }

        public override INTERNO_MantenimientoSimple_Controles_ComboBox_Modelo AUXILIAR_5()
        {
            return null;
        }

        public override INTERNO_MantenimientoSimple_Controles_ComboBox_Modelo AUXILIAR_6()
        {
            return null;
        }

        public override INTERNO_MantenimientoSimple_Controles_CheckBox_Modelo AUXILIAR_7()
        {
            return null;
        }

        public override INTERNO_MantenimientoSimple_Controles_CheckBox_Modelo AUXILIAR_8()
        {
            return null;
        }

        public override INTERNO_MantenimientoSimple_Controles_TextBox_Modelo AUXILIAR_9()
        {
            return null;
        }

        public override INTERNO_MantenimientoSimple_Controles_TextBox_Modelo AUXILIAR_10()
        {
            return null;
        }

        public override INTERNO_MantenimientoSimple_Controles_TextBox_Modelo AUXILIAR_11()
        {
            return null;
        }

        public override INTERNO_MantenimientoSimple_Controles_TextBox_Modelo AUXILIAR_12()
        {
            return null;
        }

        public override INTERNO_MantenimientoSimple_Controles_TextBox_Modelo CODIGO()
        {
            // The code is required, at most 5 letters or digits, with no decimals.
            return new INTERNO_MantenimientoSimple_Controles_TextBox_Modelo(true, "Código", true,
                5, G_ENUM_TEXTBOX_TIPODATO.LETROSNUMEROS, 0, "", true);
        }

        public override INTERNO_MantenimientoSimple_Controles_TextBox_Modelo DESCRIPCION()
        {
            // The description is required, at most 50 letters or digits.
            return new INTERNO_MantenimientoSimple_Controles_TextBox_Modelo(
                true, "Descripción", true, 50,
                G_ENUM_TEXTBOX_TIPODATO.LETROSNUMEROS, 0, "", true);
        }

        /// <summary>
        /// Null means no F3 lookup is offered on this screen.
        /// </summary>
        public override INTERNO_MantenimientoSimple_Controles_F3_Modelo F3()
        {
            return null;
        }

        #endregion
    }
}
