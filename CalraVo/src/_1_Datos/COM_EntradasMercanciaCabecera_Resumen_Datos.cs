/*
 * Reads and rewrites the tax summary rows of a goods-entry header in the
 * COM_EntradasMercanciaCabecera_Resumen table. Every read starts from the base SELECT in
 * Obtener_Consulta_Modelo, adds a WHERE clause and hands it to one of two executors. The executors
 * store their result in instance fields, which the public methods then return. When asked, the
 * list executor also attaches the matching GEN_ImpuestosTipos to each row, fetching them on a
 * worker thread while it polls a shared flag array. Insertar replaces all summary rows of one
 * header inside a single transaction, and errors reach callers as Control_Errores.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Generales;
using BrireRio;
using Selsaro_General;

namespace CalraVo._1_Datos
{
	/// <summary>
	/// Clase: COM_EntradasMercanciaCabecera_Resumen_Datos
	/// Descripción: Descripción de la clase: COM_EntradasMercanciaCabecera_Resumen_Datos
	/// </summary>

	public class COM_EntradasMercanciaCabecera_Resumen_Datos
	{
		#region "Obtener_Modelo_Por_Id"

		/// <summary>
		/// Obtener el modelo COM_EntradasMercanciaCabecera_Resumen a partir de un Id
		/// </summary>
		/// <param name="_lng_id">id de la tabla COM_EntradasMercanciaCabecera_Resumen de la que queremos obtener el modelo</param>
		/// <returns>COM_EntradasMercanciaCabecera_Resumen</returns>
		public COM_EntradasMercanciaCabecera_Resumen Obtener_Modelo_Por_Id(long _lng_id)
		{
			try
			{
				// The id is bound as a parameter, and Ejecutar_Consulta_Modelo leaves the matching
				// row, or null when none matches, in g_mdl_COM_EntradasMercanciaCabecera_Resumen,
				// which is returned below.
				string cons = Obtener_Consulta_Modelo() + @" WHERE COM_EntradasMercanciaCabecera_Resumen.id=@id";
				object[] parametros = { new SqlParameter("@id", _lng_id) };

				Ejecutar_Consulta_Modelo(cons, parametros);
			}
			catch (Control_Errores ex)
			{
				// Errors already wrapped by the executor pass through unchanged, so they keep the
				// location tag of the method that raised them.
				throw;
			}
			catch (Exception ex)
			{
				throw new Control_Errores("", ex, "COM_EntradasMercanciaCabecera_Resumen_Datos/Obtener_Modelo_Por_Id", true);
			}

			return g_mdl_COM_EntradasMercanciaCabecera_Resumen;
		}

		/// <summary>
		/// Holds the result of the last single-row query; only Ejecutar_Consulta_Modelo writes it
		/// and Obtener_Modelo_Por_Id reads it back.
		/// </summary>
		private COM_EntradasMercanciaCabecera_Resumen g_mdl_COM_EntradasMercanciaCabecera_Resumen = null;

		/// <summary>
		/// Runs a query that is expected to return at most one summary row and keeps the first row,
		/// or null when the query returns none.
		/// </summary>
		private void Ejecutar_Consulta_Modelo(string _str_SQL, object[] _arr_Parametros)
		{
			Selsaro_Entities db = null;

			try
			{
				db = new Selsaro_Entities();
				db.Configuration.LazyLoadingEnabled = false;

				g_mdl_COM_EntradasMercanciaCabecera_Resumen = db.Database.SqlQuery<COM_EntradasMercanciaCabecera_Resumen>(_str_SQL, _arr_Parametros).FirstOrDefault();
			}
			catch (Control_Errores ex)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new Control_Errores("", ex, "COM_EntradasMercanciaCabecera_Resumen_Datos/Ejecutar_Consulta_Modelo", true);
			}
			finally
			{
				// The connection is closed and the context disposed on success and on failure
				// alike.
				db.Database.Connection.Close();
				db.Dispose();
			}
		}

		#endregion

		#region "Obtener_ModeloListado_Por_Ids ClaveForanea"
		
		/// <summary>
		/// Obtener el listado de COM_EntradasMercanciaCabecera_Resumen a partir de una lista de ids de cabecera
		/// </summary>
		/// <param name="_lst_idEntradaMercanciaCabecera">Lista de los ids de cabecera de los que queremos obtener el listado</param>
		/// <returns>Listado de COM_EntradasMercanciaCabecera_Resumen</returns>
		public List<COM_EntradasMercanciaCabecera_Resumen> Obtener_ModeloListado_Por_IdsEntradaMercanciaCabecera(List<long> _lst_idEntradaMercanciaCabecera, bool _bol_Cargar_ImpuestosTipo)
		{
			try
			{
				// With a null or empty id list no query runs, and the list field is returned as it
				// stands.
				if (_lst_idEntradaMercanciaCabecera != null && _lst_idEntradaMercanciaCabecera.Count > 0)
				{
					// The shared helper turns the id list into a condition on
					// idEntradaMercanciaCabecera of this table, with the SOLOENTEROS option passed
					// through.
					string contenidoINcons = Funciones.Formar_ContenidoIN_ParaConsultaWhere("COM_EntradasMercanciaCabecera_Resumen", "idEntradaMercanciaCabecera", Enumerados.G_ENUM_FORMARCONTENIDOIN_CONDICIONANTES.SOLOENTEROS, _lst_idEntradaMercanciaCabecera);

					//Obtenemos la consulta con el where
					string cons = Obtener_Consulta_Modelo() + " WHERE  " + contenidoINcons;
					// The ids are already part of the SQL text, so an empty parameter array is
					// passed.
					Ejecutar_Consulta_Modelo_Listado(cons, new object[0], _bol_Cargar_ImpuestosTipo);
				}
			}
			catch(Control_Errores ex)
			{
				throw;
			}
			catch(Exception ex)
			{
				throw new Control_Errores("", ex, "COM_EntradasMercanciaCabecera_Resumen_Datos/Obtener_ModeloListado_Por_IdsEntradaMercanciaCabecera", true);
			}
			return g_lst_COM_EntradasMercanciaCabecera_Resumen;
		}

		/// <summary>
		/// Obtener el listado de COM_EntradasMercanciaCabecera_Resumen a partir de un id de cabecera
		/// </summary>
		/// <param name="_lng_idEntradaMercanciaCabecera">id de cabecera del que queremos obtener el listado</param>
		/// <returns>Listado de COM_EntradasMercanciaCabecera_Resumen</returns>
		public List<COM_EntradasMercanciaCabecera_Resumen> Obtener_ModeloListado_Por_IdEntradaMercanciaCabecera (long _lng_idEntradaMercanciaCabecera, bool _bol_Cargar_ImpuestosTipo)
		{
			try
			{
				// Single-header variant: the header id is bound as @idEntradaMercanciaCabecera
				// instead of being written into the query text.
				string cons = Obtener_Consulta_Modelo() + @" WHERE  COM_EntradasMercanciaCabecera_Resumen.idEntradaMercanciaCabecera=@idEntradaMercanciaCabecera ";
				object[] parametros = { new SqlParameter("@idEntradaMercanciaCabecera", _lng_idEntradaMercanciaCabecera) };

				Ejecutar_Consulta_Modelo_Listado(cons, parametros, _bol_Cargar_ImpuestosTipo);
			}
			catch (Control_Errores ex)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new Control_Errores("", ex, "COM_EntradasMercanciaCabecera_Resumen_Datos/Obtener_ModeloListado_Por_IdEntradaMercanciaCabecera", true);
			}
			return g_lst_COM_EntradasMercanciaCabecera_Resumen;
		}
		#endregion

		#region "Ejecutar_Consulta_Modelo_Listado"
	
		/// <summary>
		/// Result of the last list query, filled by Ejecutar_Consulta_Modelo_Listado and returned
		/// by both list methods.
		/// </summary>
		private List<COM_EntradasMercanciaCabecera_Resumen> g_lst_COM_EntradasMercanciaCabecera_Resumen = null;
		/// <summary>
		/// Tax types fetched by the worker thread for the current list; read only after the polling
		/// loop has ended.
		/// </summary>
		private List<GEN_ImpuestosTipos> g_lst_GEN_ImpuestosTipos = null;

		/// <summary>
		/// Number of worker threads the list executor waits for; it is one, the tax-type lookup,
		/// and it sets the length of the flag array below.
		/// </summary>
		private static int g_int_TotalHilos_Modelo_Listado = 1;
		/// <summary>
		/// One completion flag per worker; index 0 belongs to Obtener_ImpuestosTipo_Modelo_Listado,
		/// which sets it to true when it finishes.
		/// </summary>
		private bool[] g_bol_Hilos_Terminados_Modelo_Listado = new bool[g_int_TotalHilos_Modelo_Listado];

		/// <summary>
		/// Loads the summary rows for a query and, when asked, links each row to its tax type. The
		/// rows must be stored in the field before the worker starts, because the worker reads
		/// their idImpuestoTipo values from that field.
		/// </summary>
		private void Ejecutar_Consulta_Modelo_Listado(string _str_SQL, object[] _arr_Parametros, bool _bol_Cargar_ImpuestosTipo)
		{
			Selsaro_Entities db = null;

			try
			{
				db = new Selsaro_Entities();
                db.Configuration.LazyLoadingEnabled = false;

                g_lst_COM_EntradasMercanciaCabecera_Resumen = db.Database.SqlQuery<COM_EntradasMercanciaCabecera_Resumen>(_str_SQL, _arr_Parametros).ToList();

				// Tax types are fetched only when the query returned at least one row.
				if (g_lst_COM_EntradasMercanciaCabecera_Resumen != null && g_lst_COM_EntradasMercanciaCabecera_Resumen.Count > 0)
				{
					if (_bol_Cargar_ImpuestosTipo)
					{
						//Inicializamos a false
						for (int i = 0; i < g_int_TotalHilos_Modelo_Listado; i++)
						{
							// Flags are reset so that a true left over from an earlier call does
							// not end the wait at once.
							g_bol_Hilos_Terminados_Modelo_Listado[i] = false;
						}

						if(_bol_Cargar_ImpuestosTipo)
						{
							ThreadStart threadObtener_ImpuestosTipo = new ThreadStart(Obtener_ImpuestosTipo_Modelo_Listado);
							Thread xThreadObtener_ImpuestosTipo = new Thread(threadObtener_ImpuestosTipo);
							// The lookup runs on a separate thread while this thread polls the
							// flags below.
							xThreadObtener_ImpuestosTipo.Start();
						}
						else
						{
							g_bol_Hilos_Terminados_Modelo_Listado[0] = true;
						}
						

						bool bol_Terminar = false;

						//Bucle hasta que todos los hilos estén terminados
						while (!bol_Terminar)
						{
							// Assume every worker is done, then clear the flag and stop checking
							// as soon as one is still pending.
							bol_Terminar = true;

							foreach (bool bol_Terminado in g_bol_Hilos_Terminados_Modelo_Listado)
							{
								if (!bol_Terminado)
								{
									bol_Terminar = false;
									break;
								}
							}

							// Each pass, including the last one, sleeps 10 ms; the loop exits
							// after the first pass that finds every flag true.
							Thread.Sleep(10);
						}

						foreach (COM_EntradasMercanciaCabecera_Resumen mdl_COM_EntradasMercanciaCabecera_Resumen in g_lst_COM_EntradasMercanciaCabecera_Resumen)
						{
							if (_bol_Cargar_ImpuestosTipo && g_lst_GEN_ImpuestosTipos != null && g_lst_GEN_ImpuestosTipos.Count > 0)
							{
								// Each row gets the tax type whose id equals its idImpuestoTipo,
								// or null when none matches; a row with idImpuestoTipo 3 receives
								// the entry with id 3. When the lookup produced no types, the rows
								// keep their GEN_ImpuestosTipos unchanged.
								mdl_COM_EntradasMercanciaCabecera_Resumen.GEN_ImpuestosTipos = g_lst_GEN_ImpuestosTipos.Where(m => m.id == mdl_COM_EntradasMercanciaCabecera_Resumen.idImpuestoTipo).FirstOrDefault();
							}
						}
					}
				}
			}
			catch (Control_Errores ex)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new Control_Errores("", ex, "COM_EntradasMercanciaCabecera_Resumen_Datos/Ejecutar_Consulta_Modelo_Listado", true);
			}
			finally
			{
				db.Database.Connection.Close();
				db.Dispose();
			}
		}

		#region "Obtener_ImpuestosTipo_Modelo_Listado"
		
		/// <summary>
		/// Worker body: asks Datos_Generales for the tax types of the idImpuestoTipo values in the
		/// loaded rows, one id per row, duplicates included.
		/// </summary>
		private void Obtener_ImpuestosTipo_Modelo_Listado()
		{
			try
			{
				g_lst_GEN_ImpuestosTipos = Datos_Generales.GEN_ImpuestosTipos_Obtener_Modelo_Listado_Por_Ids(g_lst_COM_EntradasMercanciaCabecera_Resumen.Select(x => x.idImpuestoTipo).ToList());
			}
			catch(Control_Errores ex)
			{
			}
			finally
			{
				// Set in finally so the waiting loop ends even when the lookup throws a
				// Control_Errores, which is caught and dropped here and leaves
				// g_lst_GEN_ImpuestosTipos unchanged.
				g_bol_Hilos_Terminados_Modelo_Listado[0] = true;
			}
		}

		#endregion


		#endregion

		#region "Consulta"

		/// <summary>
		/// Método para obtener la cadena base de la consulta,
		/// esta será la que se lance con los filtros correspondientes de Where y Having
		/// </summary>
		/// <returns>Cadena con la consulta base</returns>
		private String Obtener_Consulta_Modelo()
		{
			// Base SELECT of the thirteen columns that SqlQuery maps by name onto
			// COM_EntradasMercanciaCabecera_Resumen; callers append a WHERE clause directly after
			// the table name.
			string str_Consulta = " SELECT id,idEntradaMercanciaCabecera,idImpuestoTipo,idImpuestoLinea,bruto,descuentoProntoPago_Valor,descuentoFinalFactura_Valor,baseImponible,impuesto_Porcentaje,impuesto_Valor,recargo_Porcentaje,recargo_Valor,total FROM COM_EntradasMercanciaCabecera_Resumen";

			return str_Consulta;
		}
		#endregion

		#region "Insertar"

		/// <summary>
		/// Borrar los COM_EntradasMercanciaCabecera_Resumen de una cabecera e insertar los nuevos en la BDD
		/// </summary>
		/// <param name="_lst_INTERNO_ImportesImpuestos_Modelo">Importes de impuestos que contienen los datos a insertar</param>
		/// <param name="_lng_idEntradaMercanciaCabecera">id de la cabecera a la que pertenecen los datos</param>
		public INTERNO_ValorDevuelto_Modelo Insertar(List<INTERNO_ImportesImpuestos_Modelo> _lst_INTERNO_ImportesImpuestos_Modelo, long _lng_idEntradaMercanciaCabecera)
		{
            Selsaro_Entities db = null;

			INTERNO_ValorDevuelto_Modelo mdl_INTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
			mdl_INTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;

			try
			{
				db = new Selsaro_Entities();
				var transaccion = db.Database.BeginTransaction();

				//Borramos los datos relacionados previamente
				string query_DELETE = " DELETE FROM COM_EntradasMercanciaCabecera_Resumen WHERE idEntradaMercanciaCabecera = " + _lng_idEntradaMercanciaCabecera.ToString();
				// Delete and inserts run in one transaction, committed only after the last insert;
				// a failure leaves it uncommitted and the connection close rolls it back.
				db.Database.ExecuteSqlCommand(query_DELETE);

				// With an empty list the header has no summary rows once the commit runs; a null
				// list throws inside the try and is wrapped as Control_Errores.
				if (_lst_INTERNO_ImportesImpuestos_Modelo.Count > 0)
				{
					foreach (INTERNO_ImportesImpuestos_Modelo m in _lst_INTERNO_ImportesImpuestos_Modelo)
					{
						COM_EntradasMercanciaCabecera_Resumen mdl_COM_EntradasMercanciaCabecera_Resumen = new COM_EntradasMercanciaCabecera_Resumen();
						// The -1 id exists only on the model; the INSERT leaves out the id column,
						// so the database assigns it.
						mdl_COM_EntradasMercanciaCabecera_Resumen.id = -1;
						mdl_COM_EntradasMercanciaCabecera_Resumen.idEntradaMercanciaCabecera = _lng_idEntradaMercanciaCabecera;
						// IdImpuestoTipo and IdImpuestoLinea must have values, because a null
						// throws InvalidOperationException, which is wrapped and aborts the whole
						// replacement.
						mdl_COM_EntradasMercanciaCabecera_Resumen.idImpuestoTipo = m.IdImpuestoTipo.Value;
						mdl_COM_EntradasMercanciaCabecera_Resumen.idImpuestoLinea = m.IdImpuestoLinea.Value;
						mdl_COM_EntradasMercanciaCabecera_Resumen.bruto = m.Bruto;
						mdl_COM_EntradasMercanciaCabecera_Resumen.descuentoProntoPago_Valor = m.DescuentoProntoPago_Calculado;
						mdl_COM_EntradasMercanciaCabecera_Resumen.descuentoFinalFactura_Valor = m.DescuentoFacturaFinal_Calculado;
						mdl_COM_EntradasMercanciaCabecera_Resumen.baseImponible = m.BaseImponible;
						// A missing percentage is stored as 0, while the calculated amounts are
						// copied as given.
						mdl_COM_EntradasMercanciaCabecera_Resumen.impuesto_Porcentaje = (m.Impuesto_Porcentaje.HasValue) ? m.Impuesto_Porcentaje.Value : 0;
						mdl_COM_EntradasMercanciaCabecera_Resumen.impuesto_Valor = m.Impuesto_Calculado;
						mdl_COM_EntradasMercanciaCabecera_Resumen.recargo_Porcentaje = (m.Recargo_Porcentaje.HasValue) ? m.Recargo_Porcentaje.Value : 0;
						mdl_COM_EntradasMercanciaCabecera_Resumen.recargo_Valor = m.Recargo_Calculado;
						mdl_COM_EntradasMercanciaCabecera_Resumen.total = m.Total;

						//Insertar
						string query = " INSERT INTO COM_EntradasMercanciaCabecera_Resumen (idEntradaMercanciaCabecera,idImpuestoTipo,idImpuestoLinea,bruto,descuentoProntoPago_Valor,descuentoFinalFactura_Valor,baseImponible,impuesto_Porcentaje,impuesto_Valor,recargo_Porcentaje,recargo_Valor,total ) " +
						" OUTPUT INSERTED.id VALUES  ( @idEntradaMercanciaCabecera,@idImpuestoTipo,@idImpuestoLinea,@bruto,@descuentoProntoPago_Valor,@descuentoFinalFactura_Valor,@baseImponible,@impuesto_Porcentaje,@impuesto_Valor,@recargo_Porcentaje,@recargo_Valor,@total ) ";

						object[] parametros = {new SqlParameter("@idEntradaMercanciaCabecera", mdl_COM_EntradasMercanciaCabecera_Resumen.idEntradaMercanciaCabecera),	
						new SqlParameter("@idImpuestoTipo", mdl_COM_EntradasMercanciaCabecera_Resumen.idImpuestoTipo),	
						new SqlParameter("@idImpuestoLinea", mdl_COM_EntradasMercanciaCabecera_Resumen.idImpuestoLinea),	
						new SqlParameter("@bruto", mdl_COM_EntradasMercanciaCabecera_Resumen.bruto),	
						new SqlParameter("@descuentoProntoPago_Valor", mdl_COM_EntradasMercanciaCabecera_Resumen.descuentoProntoPago_Valor),	
						new SqlParameter("@descuentoFinalFactura_Valor", mdl_COM_EntradasMercanciaCabecera_Resumen.descuentoFinalFactura_Valor),	
						new SqlParameter("@baseImponible", mdl_COM_EntradasMercanciaCabecera_Resumen.baseImponible),	
						new SqlParameter("@impuesto_Porcentaje", mdl_COM_EntradasMercanciaCabecera_Resumen.impuesto_Porcentaje),	
						new SqlParameter("@impuesto_Valor", mdl_COM_EntradasMercanciaCabecera_Resumen.impuesto_Valor),	
						new SqlParameter("@recargo_Porcentaje", mdl_COM_EntradasMercanciaCabecera_Resumen.recargo_Porcentaje),	
						new SqlParameter("@recargo_Valor", mdl_COM_EntradasMercanciaCabecera_Resumen.recargo_Valor),	
						new SqlParameter("@total", mdl_COM_EntradasMercanciaCabecera_Resumen.total) };

						db.Database.ExecuteSqlCommand(query, parametros);
					}
				}

				// The commit runs only after the delete and every insert have succeeded; for
				// header 42 with two tax lines, the old rows of 42 disappear and the two new rows
				// appear together.
				transaccion.Commit();
			}
			catch (Control_Errores ex)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new Control_Errores("", ex, "COM_EntradasMercanciaCabecera_Resumen_Datos/Insertar", true);
			}
			finally
			{
				db.Database.Connection.Close();
				db.Dispose();
			}

			// Reached only when the commit has succeeded.
			return mdl_INTERNO_ValorDevuelto_Modelo;
		}

		#endregion
	}
}
