#region Importaciones

using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Herencia.Abstractas;
using Selsaro_General;
using static Selsaro_Aplicacion.General.Enumerados;

#endregion

namespace AlleMex._3_Vistas.MantenimientoSimple
{
    /// <summary>
    /// Maintenance screen for CTA_ClavesAnaliticas; besides code and description it shows one
    /// numeric field labelled "Presupuesto".
    /// </summary>
    public class ABS_MantenimientoSimple_CTA_ClavesAnaliticas : ABS_MantenimientoSimple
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
            // The company column is named here, so each analytic key belongs to one company,
            // unlike the tables that return an empty name.
            return "idEmpresa";
        }

        public override string NOMBRE_LIBRERIA()
        {
            return Variables.G_STR_LIBRERIA_CONTABILIDAD;
        }

        public override string NOMBRE_TABLA()
        {
            return "CTA_ClavesAnaliticas";
        }

        public override bool TIENE_FECHABORRADO()
        {
            // Rows carry a deletion date, so they are marked rather than removed.
            return true;
        }

        public override string OPCION()
        {
            return Variables.G_STR_OPCION_CTA_CLAVEANALITICA;
        }

        public override INTERNO_MantenimientoSimple_Controles_TextBox_Modelo AUXILIAR_1()
        {
            // The budget field is optional (third argument false), numeric, 14 characters wide
            // with 2 decimals.
            return new INTERNO_MantenimientoSimple_Controles_TextBox_Modelo(true, "Presupuesto", false,
                14, G_ENUM_TEXTBOX_TIPODATO.NUMEROS, 2, "", true);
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
            // The code is required, at most 5 letters or digits.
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

        public override INTERNO_MantenimientoSimple_Controles_F3_Modelo F3()
        {
            return null;
        }

        #endregion
    }
}
