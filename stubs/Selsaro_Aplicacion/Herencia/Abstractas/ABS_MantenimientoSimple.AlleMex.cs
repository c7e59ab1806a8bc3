// Stand-in for the host library Selsaro_Aplicacion: ABS_MantenimientoSimple, the description a module gives
// of a simple table (option, library, table and key columns, and the controls) for the host's generic
// maintenance screen P_MantenimientoSimple.
using Selsaro_Aplicacion.General;

namespace Selsaro_Aplicacion.Herencia.Abstractas
{
    public abstract class ABS_MantenimientoSimple
    {
        public abstract string NOMBRE_CAMPO_ID();
        public abstract string NOMBRE_CAMPO_CODIGO();
        /// <summary>
        /// Columna de la empresa; vacía si la tabla no es por empresa.
        /// </summary>
        public abstract string NOMBRE_CAMPO_IDEMPRESA();
        /// <summary>
        /// Librería (módulo) cuyo Opciones lee, graba y borra los registros.
        /// </summary>
        public abstract string NOMBRE_LIBRERIA();
        public abstract string NOMBRE_TABLA();
        public abstract bool TIENE_FECHABORRADO();
        public abstract string OPCION();
        public abstract INTERNO_MantenimientoSimple_Controles_TextBox_Modelo AUXILIAR_1();
        public abstract INTERNO_MantenimientoSimple_Controles_TextBox_Modelo AUXILIAR_2();
        public abstract INTERNO_MantenimientoSimple_Controles_Fecha_Modelo AUXILIAR_3();
        public abstract INTERNO_MantenimientoSimple_Controles_Fecha_Modelo AUXILIAR_4();
        public abstract INTERNO_MantenimientoSimple_Controles_ComboBox_Modelo AUXILIAR_5();
        public abstract INTERNO_MantenimientoSimple_Controles_ComboBox_Modelo AUXILIAR_6();
        public abstract INTERNO_MantenimientoSimple_Controles_CheckBox_Modelo AUXILIAR_7();
        public abstract INTERNO_MantenimientoSimple_Controles_CheckBox_Modelo AUXILIAR_8();
        public abstract INTERNO_MantenimientoSimple_Controles_TextBox_Modelo AUXILIAR_9();
        public abstract INTERNO_MantenimientoSimple_Controles_TextBox_Modelo AUXILIAR_10();
        public abstract INTERNO_MantenimientoSimple_Controles_TextBox_Modelo AUXILIAR_11();
        public abstract INTERNO_MantenimientoSimple_Controles_TextBox_Modelo AUXILIAR_12();
        public abstract INTERNO_MantenimientoSimple_Controles_TextBox_Modelo CODIGO();
        public abstract INTERNO_MantenimientoSimple_Controles_TextBox_Modelo DESCRIPCION();
        public abstract INTERNO_MantenimientoSimple_Controles_F3_Modelo F3();
    }
}
