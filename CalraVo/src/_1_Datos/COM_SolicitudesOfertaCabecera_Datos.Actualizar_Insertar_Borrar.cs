using Selsaro_Aplicacion.General;
using BrireRio;
using Selsaro_General;
using System;
using System.Collections.Generic;
using System.Linq;
using CalraVo._0_Modelos;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Data.Entity;
using Selsaro_Aplicacion.Herencia.Capas;
using System.Data.SqlClient;

namespace CalraVo._1_Datos
{
	public partial class COM_SolicitudesOfertaCabecera_Datos : ABS_Datos
	{
		/// <summary>
		/// Sets the estado column of the row with the given id. The state goes in as a SQL
		/// parameter, and a null state is sent as an empty string, so this call never stores NULL
		/// there. The id is written into the statement text. If no row has that id, nothing changes
		/// and the result still reports success.
		/// </summary>
		public INTERNO_ValorDevuelto_Modelo Actualizar_Estado(long _lng_id, string _str_Estado)
		{
			Selsaro_Entities selsaro_Entities = null;
			INTERNO_ValorDevuelto_Modelo iNTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
			iNTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
			try
			{
				selsaro_Entities = new Selsaro_Entities();
				string str_Sql = " UPDATE COM_SolicitudesOfertaCabecera " + "  set estado=@estado" + "  WHERE id=" + _lng_id.ToString();
				object[] parameters = new object[1]
				{
					new SqlParameter("@estado", _str_Estado ?? string.Empty)
				};
				selsaro_Entities.Database.ExecuteSqlCommand(str_Sql, parameters);
			}
			catch (Control_Errores)
			{
				// A Control_Errores raised inside the try is passed on unchanged, so it keeps the
				// location it was first tagged with instead of being wrapped a second time.
				throw;
			}
			catch (Exception exception)
			{
				// Any other exception is wrapped with an empty message and the class and method
				// path as its location, so callers only ever catch Control_Errores.
				throw new Control_Errores("", exception, "COM_SolicitudesOfertaCabecera_Datos/Actualizar_Estado");
			}
			finally
			{
				// If the Selsaro_Entities constructor throws, the variable is still null here and
				// this line throws NullReferenceException, hiding the first error. The same holds
				// for every method that builds its own context.
				selsaro_Entities.Database.Connection.Close();
				selsaro_Entities.Dispose();
			}
			return iNTERNO_ValorDevuelto_Modelo;
		}

		/// <summary>
		/// Writes the integer situacion straight into the statement text. For example, situacion 3
		/// and id 15 give "UPDATE COM_SolicitudesOfertaCabecera set situacion=3 WHERE id=15". The
		/// values are numbers, so no quoting is needed.
		/// </summary>
		public INTERNO_ValorDevuelto_Modelo Actualizar_Situacion(long _lng_id, int _int_Situacion)
		{
			Selsaro_Entities selsaro_Entities = null;
			INTERNO_ValorDevuelto_Modelo iNTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
			iNTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
			try
			{
				selsaro_Entities = new Selsaro_Entities();
				string str_Sql = " UPDATE COM_SolicitudesOfertaCabecera " + "  set situacion=" + _int_Situacion.ToString() + "" + "  WHERE id=" + _lng_id.ToString();
				selsaro_Entities.Database.ExecuteSqlCommand(str_Sql);
			}
			catch (Control_Errores)
			{
				throw;
			}
			catch (Exception exception)
			{
				throw new Control_Errores("", exception, "COM_SolicitudesOfertaCabecera_Datos/Actualizar_Situacion");
			}
			finally
			{
				selsaro_Entities.Database.Connection.Close();
				selsaro_Entities.Dispose();
			}
			return iNTERNO_ValorDevuelto_Modelo;
		}

		/// <summary>
		/// Sets situacion and the linked idPedidoCompraCabecera in one UPDATE, so both columns
		/// change together or not at all. The order id is always written as a number, so this
		/// method cannot clear the link. QuitarRelacion_PedidoCompraCabecera does that by writing
		/// NULL.
		/// </summary>
		public INTERNO_ValorDevuelto_Modelo Actualizar_Situacion_IdPedidoCompraCabecera(long _lng_id, int _int_Situacion, long _lng_IdPedidoCompraCabecera)
		{
			Selsaro_Entities selsaro_Entities = null;
			INTERNO_ValorDevuelto_Modelo iNTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
			iNTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
			try
			{
				selsaro_Entities = new Selsaro_Entities();
				string str_Sql = " UPDATE COM_SolicitudesOfertaCabecera " + "  SET situacion=" + _int_Situacion.ToString() + ", idPedidoCompraCabecera=" + _lng_IdPedidoCompraCabecera.ToString() + "  WHERE id=" + _lng_id.ToString();
				selsaro_Entities.Database.ExecuteSqlCommand(str_Sql);
			}
			catch (Control_Errores)
			{
				throw;
			}
			catch (Exception exception)
			{
				throw new Control_Errores("", exception, "COM_SolicitudesOfertaCabecera_Datos/Actualizar_Situacion_IdPedidoCompraCabecera");
			}
			finally
			{
				selsaro_Entities.Database.Connection.Close();
				selsaro_Entities.Dispose();
			}
			return iNTERNO_ValorDevuelto_Modelo;
		}

		/// <summary>
		/// Replaces only the fecha column of the given row.
		/// </summary>
		public INTERNO_ValorDevuelto_Modelo Actualizar_Fecha(long _lng_id, DateTime _dtt_Fecha)
		{
			Selsaro_Entities selsaro_Entities = null;
			INTERNO_ValorDevuelto_Modelo iNTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
			iNTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
			try
			{
				selsaro_Entities = new Selsaro_Entities();
				// The date is written as a quoted text literal of zero-padded day, zero-padded
				// month and four-digit year, separated by slashes. Any time of day in the value is
				// dropped.
				string str_Sql = " UPDATE COM_SolicitudesOfertaCabecera " + "  set fecha='" + _dtt_Fecha.ToString("dd/MM/yyyy") + "'" + "  WHERE id=" + _lng_id.ToString();
				selsaro_Entities.Database.ExecuteSqlCommand(str_Sql);
			}
			catch (Control_Errores)
			{
				throw;
			}
			catch (Exception exception)
			{
				throw new Control_Errores("", exception, "COM_SolicitudesOfertaCabecera_Datos/Actualizar_Fecha");
			}
			finally
			{
				selsaro_Entities.Database.Connection.Close();
				selsaro_Entities.Dispose();
			}
			return iNTERNO_ValorDevuelto_Modelo;
		}

		/// <summary>
		/// Rewrites the editable header fields of one row in a single UPDATE, leaving the totals,
		/// estado, situacion and the links untouched.
		/// </summary>
		public INTERNO_ValorDevuelto_Modelo Actualizar_VariosCampos(long _lng_id, long _lng_idProveedor, long _lng_idImpuestoCabecera, long? _lng_idMoneda, DateTime _dtt_Fecha, decimal _dcm_DescuentoProntoPago, decimal _dcm_DescuentoFinalFactura, bool _bol_Recargo)
		{
			Selsaro_Entities selsaro_Entities = null;
			INTERNO_ValorDevuelto_Modelo iNTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
			iNTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
			try
			{
				selsaro_Entities = new Selsaro_Entities();
				// Each decimal is printed with the current culture and any comma is turned into a
				// dot, so the text reads as a SQL number. With a comma culture 2,5 becomes 2.5,
				// and with a dot culture the text is unchanged. A missing idMoneda is written as
				// the NULL keyword and recargo as 1 or 0. The fecha here uses the parameterless
				// ToString, so it follows the current culture's default format and keeps the time,
				// unlike Actualizar_Fecha.
				string str_Sql = " UPDATE COM_SolicitudesOfertaCabecera " + "  set descuentoProntoPago=" + _dcm_DescuentoProntoPago.ToString().Replace(',', '.') + ", descuentoFinalFactura=" + _dcm_DescuentoFinalFactura.ToString().Replace(',', '.') + ", idProveedor=" + _lng_idProveedor.ToString() + ", idImpuestoCabecera=" + _lng_idImpuestoCabecera.ToString() + ", idMoneda=" + (_lng_idMoneda.HasValue ? _lng_idMoneda.Value.ToString() : " NULL ") + ", recargo=" + (_bol_Recargo ? "1" : "0") + ", fecha='" + _dtt_Fecha.ToString() + "' " + "  WHERE id=" + _lng_id.ToString();
				selsaro_Entities.Database.ExecuteSqlCommand(str_Sql);
			}
			catch (Control_Errores)
			{
				throw;
			}
			catch (Exception exception)
			{
				throw new Control_Errores("", exception, "COM_SolicitudesOfertaCabecera_Datos/Actualizar_VariosCampos");
			}
			finally
			{
				selsaro_Entities.Database.Connection.Close();
				selsaro_Entities.Dispose();
			}
			return iNTERNO_ValorDevuelto_Modelo;
		}

		/// <summary>
		/// Stores the seven computed totals of one header row. Each decimal is turned into SQL text
		/// the same way as in Actualizar_VariosCampos.
		/// </summary>
		public INTERNO_ValorDevuelto_Modelo Actualizar_Totales(long _lng_id, decimal _dcm_total_bruto, decimal _dcm_total_descuentoProntoPago, decimal _dcm_total_descuentoFinalFactura, decimal _dcm_total_baseImponible, decimal _dcm_total_impuesto, decimal _dcm_total_recargo, decimal _dcm_total)
		{
			Selsaro_Entities selsaro_Entities = null;
			INTERNO_ValorDevuelto_Modelo iNTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
			iNTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
			try
			{
				selsaro_Entities = new Selsaro_Entities();
				selsaro_Entities.Configuration.LazyLoadingEnabled = false;
				string str_Sql = " UPDATE COM_SolicitudesOfertaCabecera " + "  set total_bruto=" + _dcm_total_bruto.ToString().Replace(',', '.') + ", total_descuentoProntoPago=" + _dcm_total_descuentoProntoPago.ToString().Replace(',', '.') + ", total_descuentoFinalFactura=" + _dcm_total_descuentoFinalFactura.ToString().Replace(',', '.') + ", total_baseImponible=" + _dcm_total_baseImponible.ToString().Replace(',', '.') + ", total_impuesto=" + _dcm_total_impuesto.ToString().Replace(',', '.') + ", total_recargo=" + _dcm_total_recargo.ToString().Replace(',', '.') + ", total=" + _dcm_total.ToString().Replace(',', '.') + " WHERE id=" + _lng_id.ToString();
				selsaro_Entities.Database.ExecuteSqlCommand(str_Sql);
			}
			catch (Exception exception)
			{
				// This method has only the general catch, so any exception, including a
				// Control_Errores, is wrapped again with this method's location.
				throw new Control_Errores("", exception, "COM_SolicitudesOfertaCabecera_Datos/Actualizar_Totales");
			}
			finally
			{
				selsaro_Entities.Database.Connection.Close();
				selsaro_Entities.Dispose();
			}
			return iNTERNO_ValorDevuelto_Modelo;
		}

		/// <summary>
		/// Detaches every solicitation linked to the given purchase order and puts each one back to
		/// the pending situation code held in Variables. The statement runs on the caller's
		/// context, and this method neither closes nor disposes it, so the caller owns that context
		/// and its lifetime. Zero matching rows is not an error.
		/// </summary>
		public INTERNO_ValorDevuelto_Modelo QuitarRelacion_PedidoCompraCabecera(long _lng_idPedidoCompraCabecera, Selsaro_Entities _obj_Selsaro_Entities)
		{
			INTERNO_ValorDevuelto_Modelo iNTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
			iNTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
			try
			{
				// The filter is on idPedidoCompraCabecera, not on id, so one call can change many
				// rows. Setting that column to NULL is the reverse of
				// Actualizar_Situacion_IdPedidoCompraCabecera.
				string str_Sql = " UPDATE COM_SolicitudesOfertaCabecera " + "  SET situacion=" + Variables.G_MDL_TIPOSITUACION_SOLICITUDOFERTA_PENDIENTE.Codigo + ", idPedidoCompraCabecera=NULL" + "  WHERE idPedidoCompraCabecera=" + _lng_idPedidoCompraCabecera.ToString();
				_obj_Selsaro_Entities.Database.ExecuteSqlCommand(str_Sql);
			}
			catch (Control_Errores)
			{
				throw;
			}
			catch (Exception exception)
			{
				throw new Control_Errores("", exception, "COM_SolicitudesOfertaCabecera_Datos/QuitarRelacion_PedidoCompraCabecera");
			}
			return iNTERNO_ValorDevuelto_Modelo;
		}

		/// <summary>
		/// Inserts a header row from the model, then inserts each child collection under the new
		/// id. The id is returned in the result's Id.
		/// </summary>
		public INTERNO_ValorDevuelto_Modelo Insertar(COM_SolicitudesOfertaCabecera _mdl_COM_SolicitudesOfertaCabecera)
		{
			Selsaro_Entities selsaro_Entities = null;
			INTERNO_ValorDevuelto_Modelo iNTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
			iNTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
			try
			{
				selsaro_Entities = new Selsaro_Entities();
				string str_Sql = " INSERT INTO COM_SolicitudesOfertaCabecera ";
				str_Sql += "(numeroDocumento,descripcion,idDelegacion,idEmpresa,fecha,guid,estado,idProveedor,idMoneda,idImpuestoCabecera,descuentoProntoPago,descuentoFinalFactura,idEmpleado,idPedidoCompraCabecera,recargo,situacion,fechaBorrado,observaciones,total,total_baseImponible,total_bruto,total_descuentoFinalFactura,total_descuentoProntoPago,total_impuesto,total_recargo )";
				// OUTPUT INSERTED.id makes the INSERT return the generated id as a one-row result.
				// That is why the statement runs through SqlQuery<long> and Single rather than
				// ExecuteSqlCommand, and Single throws unless exactly one row comes back.
				str_Sql += " " + " OUTPUT INSERTED.id VALUES " + " " + " ";
				str_Sql += " ( @numeroDocumento,@descripcion,@idDelegacion,@idEmpresa,@fecha,@guid,@estado,@idProveedor,@idMoneda,@idImpuestoCabecera,@descuentoProntoPago,@descuentoFinalFactura,@idEmpleado,@idPedidoCompraCabecera,@recargo,@situacion,@fechaBorrado,@observaciones,@total,@total_baseImponible,@total_bruto,@total_descuentoFinalFactura,@total_descuentoProntoPago,@total_impuesto,@total_recargo ) ";
				// The array holds 25 parameters, one per column in the list above. Null strings and
				// empty nullables are sent as DBNull.Value so that the columns store NULL.
				object[] parameters = new object[25]
				{
					new SqlParameter("@numeroDocumento", _mdl_COM_SolicitudesOfertaCabecera.numeroDocumento),
					new SqlParameter("@descripcion", _mdl_COM_SolicitudesOfertaCabecera.descripcion),
					new SqlParameter("@idDelegacion", _mdl_COM_SolicitudesOfertaCabecera.idDelegacion),
					new SqlParameter("@idEmpresa", _mdl_COM_SolicitudesOfertaCabecera.idEmpresa),
					new SqlParameter("@fecha", _mdl_COM_SolicitudesOfertaCabecera.fecha),
					(_mdl_COM_SolicitudesOfertaCabecera.guid != null) ? new SqlParameter("@guid", _mdl_COM_SolicitudesOfertaCabecera.guid) : new SqlParameter("@guid", DBNull.Value),
					(_mdl_COM_SolicitudesOfertaCabecera.estado != null) ? new SqlParameter("@estado", _mdl_COM_SolicitudesOfertaCabecera.estado) : new SqlParameter("@estado", DBNull.Value),
					new SqlParameter("@idProveedor", _mdl_COM_SolicitudesOfertaCabecera.idProveedor),
					new SqlParameter("@idMoneda", _mdl_COM_SolicitudesOfertaCabecera.idMoneda),
					new SqlParameter("@idImpuestoCabecera", _mdl_COM_SolicitudesOfertaCabecera.idImpuestoCabecera),
					_mdl_COM_SolicitudesOfertaCabecera.descuentoProntoPago.HasValue ? new SqlParameter("@descuentoProntoPago", _mdl_COM_SolicitudesOfertaCabecera.descuentoProntoPago.Value) : new SqlParameter("@descuentoProntoPago", DBNull.Value),
					_mdl_COM_SolicitudesOfertaCabecera.descuentoFinalFactura.HasValue ? new SqlParameter("@descuentoFinalFactura", _mdl_COM_SolicitudesOfertaCabecera.descuentoFinalFactura.Value) : new SqlParameter("@descuentoFinalFactura", DBNull.Value),
					_mdl_COM_SolicitudesOfertaCabecera.idEmpleado.HasValue ? new SqlParameter("@idEmpleado", _mdl_COM_SolicitudesOfertaCabecera.idEmpleado.Value) : new SqlParameter("@idEmpleado", DBNull.Value),
					_mdl_COM_SolicitudesOfertaCabecera.idPedidoCompraCabecera.HasValue ? new SqlParameter("@idPedidoCompraCabecera", _mdl_COM_SolicitudesOfertaCabecera.idPedidoCompraCabecera.Value) : new SqlParameter("@idPedidoCompraCabecera", DBNull.Value),
					_mdl_COM_SolicitudesOfertaCabecera.recargo.HasValue ? new SqlParameter("@recargo", _mdl_COM_SolicitudesOfertaCabecera.recargo.Value) : new SqlParameter("@recargo", DBNull.Value),
					new SqlParameter("@situacion", _mdl_COM_SolicitudesOfertaCabecera.situacion),
					_mdl_COM_SolicitudesOfertaCabecera.fechaBorrado.HasValue ? new SqlParameter("@fechaBorrado", _mdl_COM_SolicitudesOfertaCabecera.fechaBorrado.Value) : new SqlParameter("@fechaBorrado", DBNull.Value),
					(_mdl_COM_SolicitudesOfertaCabecera.observaciones != null) ? new SqlParameter("@observaciones", _mdl_COM_SolicitudesOfertaCabecera.observaciones) : new SqlParameter("@observaciones", DBNull.Value),
					_mdl_COM_SolicitudesOfertaCabecera.total.HasValue ? new SqlParameter("@total", _mdl_COM_SolicitudesOfertaCabecera.total.Value) : new SqlParameter("@total", DBNull.Value),
					_mdl_COM_SolicitudesOfertaCabecera.total_baseImponible.HasValue ? new SqlParameter("@total_baseImponible", _mdl_COM_SolicitudesOfertaCabecera.total_baseImponible.Value) : new SqlParameter("@total_baseImponible", DBNull.Value),
					_mdl_COM_SolicitudesOfertaCabecera.total_bruto.HasValue ? new SqlParameter("@total_bruto", _mdl_COM_SolicitudesOfertaCabecera.total_bruto.Value) : new SqlParameter("@total_bruto", DBNull.Value),
					_mdl_COM_SolicitudesOfertaCabecera.total_descuentoFinalFactura.HasValue ? new SqlParameter("@total_descuentoFinalFactura", _mdl_COM_SolicitudesOfertaCabecera.total_descuentoFinalFactura.Value) : new SqlParameter("@total_descuentoFinalFactura", DBNull.Value),
					_mdl_COM_SolicitudesOfertaCabecera.total_descuentoProntoPago.HasValue ? new SqlParameter("@total_descuentoProntoPago", _mdl_COM_SolicitudesOfertaCabecera.total_descuentoProntoPago.Value) : new SqlParameter("@total_descuentoProntoPago", DBNull.Value),
					_mdl_COM_SolicitudesOfertaCabecera.total_impuesto.HasValue ? new SqlParameter("@total_impuesto", _mdl_COM_SolicitudesOfertaCabecera.total_impuesto.Value) : new SqlParameter("@total_impuesto", DBNull.Value),
					_mdl_COM_SolicitudesOfertaCabecera.total_recargo.HasValue ? new SqlParameter("@total_recargo", _mdl_COM_SolicitudesOfertaCabecera.total_recargo.Value) : new SqlParameter("@total_recargo", DBNull.Value)
				};
				// The id must be known before the children are stored, because each child receives
				// it as its foreign key.
				iNTERNO_ValorDevuelto_Modelo.Id = selsaro_Entities.Database.SqlQuery<long>(str_Sql, parameters).Single();
				// Each child collection is skipped when it is null or empty. Each child object
				// passed in is changed in place so that its idSolicitudOfertaCabecera points at
				// the new header. The header row is already written when a child insert runs, and
				// nothing in this method removes it if a child insert throws.
				if (_mdl_COM_SolicitudesOfertaCabecera.COM_SolicitudesOfertaCabecera_Resumen != null && _mdl_COM_SolicitudesOfertaCabecera.COM_SolicitudesOfertaCabecera_Resumen.Count > 0)
				{
					COM_SolicitudesOfertaCabecera_Resumen_Datos cOM_SolicitudesOfertaCabecera_Resumen_Datos = new COM_SolicitudesOfertaCabecera_Resumen_Datos();
					foreach (COM_SolicitudesOfertaCabecera_Resumen cOM_SolicitudesOfertaCabecera_Resumen2 in _mdl_COM_SolicitudesOfertaCabecera.COM_SolicitudesOfertaCabecera_Resumen)
					{
						cOM_SolicitudesOfertaCabecera_Resumen2.idSolicitudOfertaCabecera = iNTERNO_ValorDevuelto_Modelo.Id;
						cOM_SolicitudesOfertaCabecera_Resumen_Datos.Insertar_Final(cOM_SolicitudesOfertaCabecera_Resumen2);
					}
				}
				if (_mdl_COM_SolicitudesOfertaCabecera.COM_SolicitudesOfertaCabecera_Anexos != null && _mdl_COM_SolicitudesOfertaCabecera.COM_SolicitudesOfertaCabecera_Anexos.Count > 0)
				{
					COM_SolicitudesOfertaCabecera_Anexos_Datos cOM_SolicitudesOfertaCabecera_Anexos_Datos = new COM_SolicitudesOfertaCabecera_Anexos_Datos();
					foreach (COM_SolicitudesOfertaCabecera_Anexos cOM_SolicitudesOfertaCabecera_Anexos2 in _mdl_COM_SolicitudesOfertaCabecera.COM_SolicitudesOfertaCabecera_Anexos)
					{
						cOM_SolicitudesOfertaCabecera_Anexos2.idSolicitudOfertaCabecera = iNTERNO_ValorDevuelto_Modelo.Id;
						cOM_SolicitudesOfertaCabecera_Anexos_Datos.Insertar_Final(cOM_SolicitudesOfertaCabecera_Anexos2);
					}
				}
				// The lines go through Insertar, while the summary rows and the attachments go
				// through Insertar_Final.
				if (_mdl_COM_SolicitudesOfertaCabecera.COM_SolicitudesOfertaLineas != null && _mdl_COM_SolicitudesOfertaCabecera.COM_SolicitudesOfertaLineas.Count > 0)
				{
					COM_SolicitudesOfertaLineas_Datos cOM_SolicitudesOfertaLineas_Datos = new COM_SolicitudesOfertaLineas_Datos();
					foreach (COM_SolicitudesOfertaLineas cOM_SolicitudesOfertaLineas2 in _mdl_COM_SolicitudesOfertaCabecera.COM_SolicitudesOfertaLineas)
					{
						cOM_SolicitudesOfertaLineas2.idSolicitudOfertaCabecera = iNTERNO_ValorDevuelto_Modelo.Id;
						cOM_SolicitudesOfertaLineas_Datos.Insertar(cOM_SolicitudesOfertaLineas2);
					}
				}
			}
			catch (Exception exception)
			{
				// Insertar has only the general catch, so a Control_Errores raised by a child data
				// class is wrapped again under this method's location.
				throw new Control_Errores("", exception, "COM_SolicitudesOfertaCabecera_Datos/Insertar");
			}
			finally
			{
				selsaro_Entities.Database.Connection.Close();
				selsaro_Entities.Dispose();
			}
			return iNTERNO_ValorDevuelto_Modelo;
		}

		public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id)
		{
			Selsaro_Entities selsaro_Entities = null;
			INTERNO_ValorDevuelto_Modelo iNTERNO_ValorDevuelto_Modelo = new INTERNO_ValorDevuelto_Modelo();
			iNTERNO_ValorDevuelto_Modelo.TodoCorrecto = true;
			iNTERNO_ValorDevuelto_Modelo.TipoAccion = Enumerados.G_ENUM_TIPOACCION.Eliminar;
			bool flag = false;
			try
			{
				selsaro_Entities = new Selsaro_Entities();
				selsaro_Entities.Configuration.LazyLoadingEnabled = false;
				// The row is loaded before it is deleted, so the trace record can receive the
				// model as it was.
				COM_SolicitudesOfertaCabecera cOM_SolicitudesOfertaCabecera = Obtener_Modelo_Por_Id(_lng_id, false, false, false, false, false);
				if (cOM_SolicitudesOfertaCabecera != null)
				{
					// The inner try covers both the DELETE and the trace call after it, so a
					// SqlException from either one reaches this catch.
					try
					{
						string str_Sql = " DELETE FROM  COM_SolicitudesOfertaCabecera WHERE id=@id";
						object[] parameters = new object[1]
						{
							new SqlParameter("@id", _lng_id)
						};
						selsaro_Entities.Database.ExecuteSqlCommand(str_Sql, parameters);
						Datos_Generales.USR_Trazabilidad_Grabar(typeof(COM_SolicitudesOfertaCabecera), null, cOM_SolicitudesOfertaCabecera, Enumerados.G_ENUM_TIPOACCION.Eliminar, selsaro_Entities);
					}
					catch (Exception exception2)
					{
						// GetBaseException unwraps wrapper exceptions down to the innermost one,
						// so a SqlException is found even when Entity Framework wrapped it.
						SqlException baseException = exception2.GetBaseException() as SqlException;
						if (baseException == null)
						{
							throw;
						}
						// When the first SQL error number is 547, the flag is set and the soft
						// delete below runs instead. Any other number is rethrown to the outer
						// catch and wrapped there. A SqlException with an empty Errors collection
						// is neither rethrown nor flagged, so the method goes on and reports
						// success.
						if (baseException.Errors.Count > 0)
						{
							if (baseException.Errors[0].Number == 547)
							{
								flag = true;
							}
							else
							{
								throw;
							}
						}
					}
					// The soft delete keeps the row and stamps fechaBorrado with the local time.
					// It then writes the same Eliminar trace that the hard delete would have
					// written.
					if (flag)
					{
						string str_Sql2 = " UPDATE COM_SolicitudesOfertaCabecera SET fechaBorrado=@fechaBorrado " + " WHERE id=@id";
						object[] parameters2 = new object[2]
						{
							new SqlParameter("@fechaBorrado", DateTime.Now),
							new SqlParameter("@id", _lng_id)
						};
						selsaro_Entities.Database.ExecuteSqlCommand(str_Sql2, parameters2);
						Datos_Generales.USR_Trazabilidad_Grabar(typeof(COM_SolicitudesOfertaCabecera), null, cOM_SolicitudesOfertaCabecera, Enumerados.G_ENUM_TIPOACCION.Eliminar, selsaro_Entities);
					}
				}
				// This line also runs when no model was found or when the error was swallowed, so
				// Id always echoes the requested id.
				iNTERNO_ValorDevuelto_Modelo.Id = _lng_id;
			}
			catch (Control_Errores)
			{
				throw;
			}
			catch (Exception exception)
			{
				throw new Control_Errores("", exception, "COM_SolicitudesOfertaCabecera_Datos/Borrar");
			}
			finally
			{
				selsaro_Entities.Database.Connection.Close();
				selsaro_Entities.Dispose();
			}
			return iNTERNO_ValorDevuelto_Modelo;
		}

		public override INTERNO_ValorDevuelto_Modelo Borrar(long _lng_id, long _lng_idAuxiliar)
		{
			return null;
		}

		public override INTERNO_ValorDevuelto_Modelo Borrar(object _mdl_obj)
		{
			return null;
		}

        /// <summary>
        /// Holds a list of listing models. No method in this file reads or writes it.
        /// </summary>
        private List<INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo> g_lst_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo;

        private List<COM_SolicitudesOfertaCabecera_Anexos> g_lst_COM_SolicitudesOfertaCabecera_Anexos_Listado;

        /// <summary>
        /// A static count shared by all instances, used only to size the flag array below.
        /// </summary>
        private static int g_int_TotalHilos_Listado = 1;

        /// <summary>
        /// Sized from the static count when each instance is created, so it holds one flag, false
        /// at first. Changing the count later does not resize arrays that already exist.
        /// </summary>
        private bool[] g_bol_Hilos_Terminados_Listado = new bool[g_int_TotalHilos_Listado];

        private List<INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo> g_lst_INTERNO_COM_SolicitudesOfertaCabecera_Listado_Modelo_LISTADOSECUNDARIO;

        private List<COM_SolicitudesOfertaCabecera_Anexos> g_lst_COM_SolicitudesOfertaCabecera_Anexos_ListadoSecundario;

        private static int g_int_TotalHilos_ListadoSecundario = 1;

        private bool[] g_bol_Hilos_Terminados_ListadoSecundario = new bool[g_int_TotalHilos_ListadoSecundario];

        /// <summary>
        /// Declared dynamic, so its members are resolved at run time through the C# runtime binder
        /// rather than checked by the compiler.
        /// </summary>
        private dynamic g_dnm_Modelo_Obtener;

        /// <summary>
        /// With a count of 9, every instance gets a nine-entry flag array below, all false at
        /// construction.
        /// </summary>
        private static int g_int_TotalHilos_Obtener = 9;

        private bool[] g_bol_Hilos_Terminados_Obtener = new bool[g_int_TotalHilos_Obtener];

        private List<INTERNO_AUX_Procesos_Modelo> g_lst_INTERNO_AUX_Procesos_Modelo;

        private List<COM_SolicitudesOfertaLineas> g_lst_COM_SolicitudesOfertaLineas;

        /// <summary>
        /// With a count of 1, the flag array below has a single entry.
        /// </summary>
        private static int g_int_TotalHilos_Obtener_PROCESOS_LISTADO = 1;

        private bool[] g_bol_Hilos_Terminados_Obtener_PROCESOS_LISTADO = new bool[g_int_TotalHilos_Obtener_PROCESOS_LISTADO];

        private COM_SolicitudesOfertaCabecera g_mdl_COM_SolicitudesOfertaCabecera;

        /// <summary>
        /// With a count of 5, every instance gets a five-entry flag array below, all false at
        /// construction.
        /// </summary>
        private static int g_int_TotalHilos_Modelo = 5;

        private bool[] g_bol_Hilos_Terminados_Modelo = new bool[g_int_TotalHilos_Modelo];
    }
}
