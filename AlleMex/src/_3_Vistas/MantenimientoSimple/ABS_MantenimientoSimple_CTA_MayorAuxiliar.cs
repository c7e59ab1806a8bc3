#region Importaciones

using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Herencia.Abstractas;
using Selsaro_General;
using static Selsaro_Aplicacion.General.Enumerados;

#endregion

namespace AlleMex._3_Vistas.MantenimientoSimple
{
    /// <summary>
    /// Maintenance screen for CTA_MayorAuxiliar, with codes longer than the other screens and no
    /// auxiliary controls.
    /// </summary>
    public class ABS_MantenimientoSimple_CTA_MayorAuxiliar : ABS_MantenimientoSimple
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
            // Rows are kept per company through the idEmpresa column.
            return "idEmpresa";
        }

        public override string NOMBRE_LIBRERIA()
        {
            return Variables.G_STR_LIBRERIA_CONTABILIDAD;
        }

        public override string NOMBRE_TABLA()
        {
            return "CTA_MayorAuxiliar";
        }

        public override bool TIENE_FECHABORRADO()
        {
            // Rows carry a deletion date, so they are marked rather than removed.
            return true;
        }

        public override string OPCION()
        {
            return Variables.G_STR_OPCION_CTA_MAYORAUXILIAR;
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
            // Unlike the other screens, the code is not required here (third argument false) and
            // may hold up to 21 characters.
            return new INTERNO_MantenimientoSimple_Controles_TextBox_Modelo(true, "Código", false,
                21, G_ENUM_TEXTBOX_TIPODATO.LETROSNUMEROS, 0, "", true);
        }

        public override INTERNO_MantenimientoSimple_Controles_TextBox_Modelo DESCRIPCION()
        {
            // The description is also not required, and may be up to 60 characters instead of 50.
            return new INTERNO_MantenimientoSimple_Controles_TextBox_Modelo(
                true, "Descripción", false, 60,
                G_ENUM_TEXTBOX_TIPODATO.LETROSNUMEROS, 0, "", true);
        }

        public override INTERNO_MantenimientoSimple_Controles_F3_Modelo F3()
        {
            return null;
        }

        #endregion
    }
}
