namespace BrireRio
{
    using System;
    
    public partial class MAE_Articulos_Temporadas
    {
        public long id { get; set; }
        public long idArticulo { get; set; }
        /// <summary>
        /// Season bounds are day and month without a year, so a season can wrap the year end, for
        /// example from 1 November to 28 February.
        /// </summary>
        public int desde_Dia { get; set; }
        public int desde_Mes { get; set; }
        public int hasta_Dia { get; set; }
        public int hasta_Mes { get; set; }
        /// <summary>
        /// Minimum and maximum are optional, but the reorder point is always required.
        /// </summary>
        public Nullable<decimal> cantidad_Minima { get; set; }
        public Nullable<decimal> cantidad_Maxima { get; set; }
        public decimal puntoPedido { get; set; }
    
        public virtual MAE_Articulos MAE_Articulos { get; set; }
    }
}
