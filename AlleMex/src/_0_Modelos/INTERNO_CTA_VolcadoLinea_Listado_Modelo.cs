using System;

namespace AlleMex._0_Modelos
{
    /// <summary>
    /// Line of an exported entry as shown in the list, with its account and a split into debit and
    /// credit columns.
    /// </summary>
    public class INTERNO_CTA_VolcadoLinea_Listado_Modelo
    {
        public INTERNO_CTA_VolcadoLinea_Listado_Modelo()
        {
        }
        public long id { get; set; }                       //PK
        public long idVolcadoCabecera { get; set; }        //FK - ID del Volcado cabecera al que pertenece la línea    
        public Int64? idMayor { get; set; }                  //FK - Mayor de la línea del asiento.  

        public String Mayor_Codigo { get; set; }
        public String Mayor_Descripcion { get; set; }
        public System.DateTime? Mayor_FechaBorrado { get; set; }
        /// <summary>
        /// Unlike the other display texts, a space follows the bracket: "(4300) Customers".
        /// </summary>
        public String Mayor
        {
            get
            {
                string valor = "";
                if (this.Mayor_Codigo != null && this.Mayor_Codigo.Trim().Length > 0)
                {
                    valor = "(" + this.Mayor_Codigo + ") ";
                }
                if (this.Mayor_Descripcion != null && this.Mayor_Descripcion.Trim().Length > 0)
                {
                    valor += this.Mayor_Descripcion;
                }
                return valor;
            }
        }
        
        public decimal importe { get; set; }                //Importe de la línea 
        public String concepto { get; set; }                //Descripción del movimiento  
        public Int64? idConcepto { get; set; }               //Posible concepto 
        public Int64? idClaveAnalitica { get; set; }      //Para imputación analítica 
        public String debeHaber { get; set; }              //Línea Debe o Haber 
        public String observaciones { get; set; }           //Comentarios del movimiento  
        public DateTime? fechaBorrado { get; set; }          //Guarda la fecha de borrado lógico   

        /// <summary>
        /// Debe and Haber split one amount into two columns. "D" fills Debe, "H" fills Haber, and
        /// any other value leaves both at 0. The match is exact and case-sensitive, and a null
        /// debeHaber throws.
        /// </summary>
        public decimal Debe 
        {
            get
            {
                decimal valor = 0;
                if (debeHaber.Equals("D")) {
                    valor = importe;
                }
                return valor;
            } 
        }       
        public decimal Haber
        {
            get
            {
                decimal valor = 0;
                if (debeHaber.Equals("H"))
                {
                    valor = importe;
                }
                return valor;
            }
        }
    }
}
