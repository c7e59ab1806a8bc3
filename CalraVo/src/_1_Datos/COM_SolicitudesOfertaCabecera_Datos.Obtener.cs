/*
 * Loads one request-for-quote header that has not been soft-deleted by its id, then fills in its
 * related data on separate threads. Each related lookup whose foreign key is set gets its own
 * thread, and a null key marks that lookup's slot in the shared flags array as done at once.
 * Lines, attachments and summary threads are always started. The method polls the flags every 10
 * ms until all are true, rethrows any stored error from reading the lines, and returns the shared
 * field g_dnm_Modelo_Obtener.
 */
using System;
using System.Linq;

namespace CalraVo._1_Datos
{
	public partial class COM_SolicitudesOfertaCabecera_Datos : Selsaro_Aplicacion.Herencia.Capas.ABS_Datos
	{
		public override dynamic Obtener(long _lng_id)
		{
			// Declared outside the try so the finally block can reach it.
			BrireRio.Selsaro_Entities db = null;
			
			try
			{
				db = new BrireRio.Selsaro_Entities();
				db.Configuration.LazyLoadingEnabled = false;

				// Only rows with fechaBorrado null match, so a soft-deleted or unknown id gives no
				// row and the method returns null without starting any thread. The column aliases
				// match the model's property names so SqlQuery can map them.
				String select = " SELECT id=COM_SolicitudesOfertaCabecera.id,numeroDocumento=COM_SolicitudesOfertaCabecera.numeroDocumento,descripcion=COM_SolicitudesOfertaCabecera.descripcion,fecha=COM_SolicitudesOfertaCabecera.fecha,estado=COM_SolicitudesOfertaCabecera.estado,guid=COM_SolicitudesOfertaCabecera.guid,fechaBorrado=COM_SolicitudesOfertaCabecera.fechaBorrado,situacion=COM_SolicitudesOfertaCabecera.situacion,descuentoProntoPago=COM_SolicitudesOfertaCabecera.descuentoProntoPago,descuentoFinalFactura=COM_SolicitudesOfertaCabecera.descuentoFinalFactura,recargo=COM_SolicitudesOfertaCabecera.recargo,observaciones=COM_SolicitudesOfertaCabecera.observaciones,total=COM_SolicitudesOfertaCabecera.total,total_baseImponible=COM_SolicitudesOfertaCabecera.total_baseImponible,total_bruto=COM_SolicitudesOfertaCabecera.total_bruto,total_descuentoFinalFactura=COM_SolicitudesOfertaCabecera.total_descuentoFinalFactura,total_descuentoProntoPago=COM_SolicitudesOfertaCabecera.total_descuentoProntoPago,total_impuesto=COM_SolicitudesOfertaCabecera.total_impuesto,total_recargo=COM_SolicitudesOfertaCabecera.total_recargo,idProveedor=COM_SolicitudesOfertaCabecera.idProveedor,idMoneda=COM_SolicitudesOfertaCabecera.idMoneda,idImpuestoCabecera=COM_SolicitudesOfertaCabecera.idImpuestoCabecera,idDelegacion=COM_SolicitudesOfertaCabecera.idDelegacion,idEmpresa=COM_SolicitudesOfertaCabecera.idEmpresa,idEmpleado=COM_SolicitudesOfertaCabecera.idEmpleado,idPedidoCompraCabecera=COM_SolicitudesOfertaCabecera.idPedidoCompraCabecera FROM COM_SolicitudesOfertaCabecera WHERE  COM_SolicitudesOfertaCabecera.fechaBorrado IS null AND COM_SolicitudesOfertaCabecera.id=@id ";

				// The id goes in as a SqlParameter rather than being pasted into the text. The
				// query runs when FirstOrDefault enumerates it.
				var dat = db.Database.SqlQuery<_0_Modelos.INTERNO_COM_SolicitudesOfertaCabecera_Modelo>(select, new object[] {new System.Data.SqlClient.SqlParameter("@id", _lng_id)});

				// The worker methods below are parameterless ThreadStart delegates, so they can
				// only work from instance state such as this field.
				g_dnm_Modelo_Obtener = dat.FirstOrDefault();

				if(g_dnm_Modelo_Obtener != null)
				{
					// Clears every flag first, so flags left true by an earlier call cannot end
					// the wait early.
					for(int i=0; i < g_int_TotalHilos_Obtener; i++)
					{
						g_bol_Hilos_Terminados_Obtener[i] = false;
					}

					// Each optional lookup owns a fixed slot. For example, with idDelegacion null
					// and idProveedor set, slot 0 is set to true here with no thread, while slot 1
					// stays false and a thread starts.
					if(g_dnm_Modelo_Obtener.idDelegacion != null)
					{
						System.Threading.ThreadStart trsOtro0 = new System.Threading.ThreadStart(Obtener_Delegacion_Modelo_Obtener);
						System.Threading.Thread thrOtr0 = new System.Threading.Thread(trsOtro0);

						thrOtr0.Start();
					}
					else
					{
						g_bol_Hilos_Terminados_Obtener[0] = true;
					}

					if(g_dnm_Modelo_Obtener.idProveedor != null)
					{
						System.Threading.ThreadStart trsOtro1 = new System.Threading.ThreadStart(Obtener_Proveedor_Modelo_Obtener);
						System.Threading.Thread thrOtr1 = new System.Threading.Thread(trsOtro1);

						thrOtr1.Start();
					}
					else
					{
						g_bol_Hilos_Terminados_Obtener[1] = true;
					}

					if(g_dnm_Modelo_Obtener.idMoneda != null)
					{
						System.Threading.ThreadStart trsOtro2 = new System.Threading.ThreadStart(Obtener_Moneda_Modelo_Obtener);
						System.Threading.Thread thrOtr2 = new System.Threading.Thread(trsOtro2);

						thrOtr2.Start();
					}
					else
					{
						g_bol_Hilos_Terminados_Obtener[2] = true;
					}

					if(g_dnm_Modelo_Obtener.idImpuestoCabecera != null)
					{
						System.Threading.ThreadStart trsOtro3 = new System.Threading.ThreadStart(Obtener_ImpuestoCabecera_Modelo_Obtener);
						System.Threading.Thread thrOtr3 = new System.Threading.Thread(trsOtro3);

						thrOtr3.Start();
					}
					else
					{
						g_bol_Hilos_Terminados_Obtener[3] = true;
					}

					if(g_dnm_Modelo_Obtener.idEmpleado != null)
					{
						System.Threading.ThreadStart trsOtro4 = new System.Threading.ThreadStart(Obtener_Empleado_Modelo_Obtener);
						System.Threading.Thread thrOtr4 = new System.Threading.Thread(trsOtro4);

						thrOtr4.Start();
					}
					else
					{
						g_bol_Hilos_Terminados_Obtener[4] = true;
					}

					if(g_dnm_Modelo_Obtener.idPedidoCompraCabecera != null)
					{
						System.Threading.ThreadStart trsOtro5 = new System.Threading.ThreadStart(Obtener_PedidosCompra_Modelo_Obtener);
						System.Threading.Thread thrOtr5 = new System.Threading.Thread(trsOtro5);

						thrOtr5.Start();
					}
					else
					{
						g_bol_Hilos_Terminados_Obtener[5] = true;
					}

					// Cleared before the lines thread starts, so an error from an earlier call is
					// not rethrown for this one.
					g_err_Obtener_Lineas = null;
					System.Threading.ThreadStart trs = new System.Threading.ThreadStart(Obtener_Lineas_Modelo_Obtener);
					System.Threading.Thread thr = new System.Threading.Thread(trs);
					thr.Start();

					System.Threading.ThreadStart trsAnexos = new System.Threading.ThreadStart(Obtener_Anexos_Modelo_Obtener);
					System.Threading.Thread thrAnexos = new System.Threading.Thread(trsAnexos);
					thrAnexos.Start();

					System.Threading.ThreadStart trsResumen = new System.Threading.ThreadStart(Obtener_Resumen_Modelo_Obtener);
					System.Threading.Thread thrResumen = new System.Threading.Thread(trsResumen);
					thrResumen.Start();

					Boolean bolTerminados = false;

					// The loop ends only after a pass in which every element of
					// g_bol_Hilos_Terminados_Obtener is true.
					while(!bolTerminados)
					{
						bolTerminados = true;

						foreach(Boolean bol in g_bol_Hilos_Terminados_Obtener)
						{
							if(!bol)
							{ 
								bolTerminados = false;
								break;
							}
						}

						// Sleeping between passes keeps the loop from spinning the CPU. It also
						// runs after the final successful pass, adding up to 10 ms.
						System.Threading.Thread.Sleep(10);
					}

					// A request whose lines could not be read is not returned without them.
					if (g_err_Obtener_Lineas != null)
					{
						throw g_err_Obtener_Lineas;
					}
				}
			}
			catch(Selsaro_Aplicacion.General.Control_Errores)
			{
				// Errors that are already Control_Errores pass through unchanged instead of being
				// wrapped twice.
				throw;
			}
			catch(Exception ex)
			{
				throw new Selsaro_Aplicacion.General.Control_Errores("", ex, "COM_SolicitudesOfertaCabecera_Datos/Obtener", true);
			}
			finally
			{
				// Runs on both success and failure, closing the connection and releasing the
				// context.
				db.Database.Connection.Close();
				db.Dispose();
			}
			return g_dnm_Modelo_Obtener;
		}
	}
}
