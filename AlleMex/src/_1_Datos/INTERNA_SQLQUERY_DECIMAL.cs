namespace AlleMex._1_Datos
{
	/// <summary>
    /// Clase que se usa para rellenar algunas propiedades necesarias para hacer algunas consultas con SQLQUERY. Esta devuelve un decimal
    /// </summary>
	public class INTERNA_SQLQUERY_DECIMAL
	{
		/// <summary>
		/// Nullable so that a SqlQuery projection whose column comes back NULL still materialises.
		/// </summary>
		public decimal? Valor { get; set;	}
	}
}
