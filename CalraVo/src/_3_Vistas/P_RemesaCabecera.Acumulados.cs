using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq ;
using System.Windows.Forms;

using Selsaro_Aplicacion.General;
using Selsaro_Aplicacion.Modelos_Listado_Filtros;
using CalraVo._0_Modelos;

using Selsaro_Controles;
using BrireRio;
using Selsaro_Formularios;
using Selsaro_General;

namespace CalraVo._3_Vistas
{
    public partial class P_RemesaCabecera : P_Base_Mantenimientos
	{
		private void CrearColumnas_Listado_RemesaAcumulados ()
		{
			ex_dgv_P_RemesaCabecera_Acumulados . AutoGenerateColumns = false ;

			g_obj_Controladora . g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_RemesaAcumulados_Columnas = g_obj_Controladora . g_obj_ABS_Listado_RemesaAcumulados . LISTADO_COLUMNAS ( ) . Values . ToList ( ) ;
			foreach ( INTERNO_ABS_Listado_ColumnasDatos_Modelo m_obj_ColumnaDatos in g_obj_Controladora . g_lst_INTERNO_ABS_Listado_ColumnasDatos_Modelo_RemesaAcumulados_Columnas )
			{
				DataGridViewTextBoxColumn m_col = new DataGridViewTextBoxColumn ( ) ;
				m_col . DataPropertyName = m_obj_ColumnaDatos . Descripcion_Interna ;
				m_col . Name = m_obj_ColumnaDatos . Descripcion_Interna ;
				m_col . HeaderText = m_obj_ColumnaDatos . Descripcion_AMostrar ;

				bool m_bol_Mostrar = true ;
				if ( m_obj_ColumnaDatos . Oculto )
				{
					m_bol_Mostrar = false ;
				}
				else if ( ( g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaAcumulados != null ) && ( g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaAcumulados . LISTADO_COLUMNASAMOSTRAR != null ) && ( g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaAcumulados . LISTADO_COLUMNASAMOSTRAR . Count > 0 ) )
				{
					if ( ! g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaAcumulados . LISTADO_COLUMNASAMOSTRAR . Contains ( m_obj_ColumnaDatos . Descripcion_Interna ) )
					{
						m_bol_Mostrar = false ;
					}
				}
				else if ( ! m_obj_ColumnaDatos . Mostrado_PorDefecto )
				{
					m_bol_Mostrar = false ;
				}

				m_col . Visible = m_bol_Mostrar ;

				if ( m_bol_Mostrar )
				{
					g_obj_Controladora . g_lst_ColumnasAMostrar_COM_RemesaAcumulados . Add ( m_obj_ColumnaDatos.Descripcion_Interna ) ;
				}

				if ( m_obj_ColumnaDatos . TipoDato . Equals ( Enumerados . G_ENUM_TIPOSDATOS . DATE_TIME ) )
				{
					m_col . DefaultCellStyle . Format = "d" ;
				}

				if ( ( g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaAcumulados != null ) && ( g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaAcumulados . LISTADO_COLUMNAS_ANCHO != null ) && ( g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaAcumulados . LISTADO_COLUMNAS_ANCHO . Count > 0 ) && ( g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaAcumulados . LISTADO_COLUMNAS_ANCHO . ContainsKey ( m_obj_ColumnaDatos . Descripcion_Interna ) ) )
				{
					m_col . Width = g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaAcumulados . LISTADO_COLUMNAS_ANCHO [ m_obj_ColumnaDatos . Descripcion_Interna ] ;
				}
				else
				{
					if ( m_obj_ColumnaDatos . Ancho > 0 ) { m_col . Width = m_obj_ColumnaDatos . Ancho ; }
				}

				m_col . ReadOnly = true ;
				if ( m_obj_ColumnaDatos . TipoDato . Equals ( Enumerados . G_ENUM_TIPOSDATOS . INTEGER ) || m_obj_ColumnaDatos . TipoDato . Equals ( Enumerados . G_ENUM_TIPOSDATOS . DECIMAL ) || m_obj_ColumnaDatos . TipoDato . Equals ( Enumerados . G_ENUM_TIPOSDATOS . CURRENCY ) )
				{
					m_col . DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				}
				else
				{
					m_col . DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
				}

				ex_dgv_P_RemesaCabecera_Acumulados . Columns . Add ( m_col ) ;

				if ( ! m_obj_ColumnaDatos . Oculto ) 
				{
					ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado . Items . Add ( new INTERNO_ComboBox_Modelo ( m_obj_ColumnaDatos . Descripcion_Interna , m_obj_ColumnaDatos . Descripcion_AMostrar ) ) ;
				}
			}

			// Aplicamos el orden de columnas de la configuración guardada
			if ( ( g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaAcumulados != null ) && ( g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaAcumulados . LISTADO_COLUMNAS_ORDEN != null ) && ( g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaAcumulados . LISTADO_COLUMNAS_ORDEN . Count > 0 ) )
			{
				foreach ( KeyValuePair < string , int > m_dct_Item in g_mdl_INTERNO_ConfiguracionPantalla_Modelo_RemesaAcumulados . LISTADO_COLUMNAS_ORDEN )
				{
					if ( ex_dgv_P_RemesaCabecera_Acumulados . Columns . Contains ( m_dct_Item . Key ) )
						ex_dgv_P_RemesaCabecera_Acumulados . Columns [ m_dct_Item . Key ] . DisplayIndex = m_dct_Item . Value ;
				}
			}
		}

		/// <summary>
		/// evento que se produce al hacer clic sobre el boton de Cambio de Orden asc y desc sobre Detalle (Tab 8)
		/// </summary>
		private void ex_btn_P_RemesaCabecera_Acumulados_OrdenListado_Click ( object sender , EventArgs e )
		{
			if ( ex_btn_P_RemesaCabecera_Acumulados_OrdenListado . Tag . ToString ( ) . Equals ( "1" ) ) // desc
			{
				Funciones . Cambiar_Imagen_Boton_Orden ( 1 , ex_btn_P_RemesaCabecera_Acumulados_OrdenListado ) ; // 1 desc
			}
			else
			{
				Funciones . Cambiar_Imagen_Boton_Orden ( 0 , ex_btn_P_RemesaCabecera_Acumulados_OrdenListado ) ; // 0 asc
			}

			RemesaAcumulados_Ordenar_DataGridView ( ) ;
		}
		/// <summary>
		/// evento que se produce al hacer clic sobre el encabezado del datagridview Detalle (Tab 8)
		/// </summary>
		private void ex_dgv_P_RemesaCabecera_Acumulados_ColumnHeaderMouseClick ( object sender , DataGridViewCellMouseEventArgs e )
		{
			try
			{
				if ( e.Button == MouseButtons.Left )
				{
					string m_str_Identificador = "" ;
					if (  ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado . SelectedItem != null )
					{
						m_str_Identificador = ( ( INTERNO_ComboBox_Modelo ) ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado . SelectedItem ) . Identificador ;
					}

					ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado . SelectedItem = ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado . Items . Cast < INTERNO_ComboBox_Modelo > ( ) . Where ( m => m . Identificador . Equals ( ex_dgv_P_RemesaCabecera_Acumulados . Columns [ e.ColumnIndex ] . Name ) ) . FirstOrDefault ( ) ;

					if ( m_str_Identificador . Equals ( ( ( INTERNO_ComboBox_Modelo ) ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado . SelectedItem ) . Identificador ) )
					{
						if ( ex_dgv_P_RemesaCabecera_Acumulados . SortOrder == SortOrder . Ascending ) // asc
						{
							Funciones . Cambiar_Imagen_Boton_Orden ( 1 , ex_btn_P_RemesaCabecera_Acumulados_OrdenListado ) ; // 1 desc
						}
						else
						{
							Funciones . Cambiar_Imagen_Boton_Orden ( 0 , ex_btn_P_RemesaCabecera_Acumulados_OrdenListado ) ; // 0 asc
						}
					}

					RemesaAcumulados_Ordenar_DataGridView ( ) ;
				}
			}
			catch { }
		}
		/// <summary>
		/// evento que se produce cada vez que se selecciona un item del combobox que establece la columna de ordenación del datagridview de Detalle (Tab 8)
		/// </summary>
		private void ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado_SelectedIndexChanged ( object sender , EventArgs e )
		{
			ListSortDirection m_lsd_ListSortDirection = ListSortDirection.Ascending ;
			if ( ex_btn_P_RemesaCabecera_Acumulados_OrdenListado . Tag . ToString ( ) . Equals ( "1" ) ) // desc
			{
				m_lsd_ListSortDirection = ListSortDirection.Descending ;
			}

			ex_dgv_P_RemesaCabecera_Acumulados . Sort ( ex_dgv_P_RemesaCabecera_Acumulados . Columns [ ( ( INTERNO_ComboBox_Modelo ) ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado . SelectedItem ) . Identificador ] , m_lsd_ListSortDirection ) ;

			RemesaAcumulados_Ordenar_DataGridView ( ) ;
		}
		/// <summary>
		/// Método que ordena el datagridview de Detalle (Tab 8)
		/// </summary>
		public void RemesaAcumulados_Ordenar_DataGridView ( )
		{
			try
			{
				if ( ex_dgv_P_RemesaCabecera_Acumulados . Rows . Count > 0 )
				{
					ListSortDirection m_lsd_ListSortDirection = ListSortDirection.Ascending ;
					if ( ex_btn_P_RemesaCabecera_Acumulados_OrdenListado . Tag . ToString ( ) . Equals ( "1" ) ) // desc
					{
						m_lsd_ListSortDirection = ListSortDirection.Descending ;
					}

					if ( ( ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado . SelectedItem != null ) && ( ( ( INTERNO_ComboBox_Modelo ) ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado . SelectedItem ) . Identificador . Trim ( ) . Length > 0 ) )
					{
						ex_dgv_P_RemesaCabecera_Acumulados . Sort ( ex_dgv_P_RemesaCabecera_Acumulados . Columns [ ( ( INTERNO_ComboBox_Modelo ) ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado . SelectedItem ) . Identificador ] , m_lsd_ListSortDirection ) ;
					}
					else // sin combobox seleccionado
					{
						ex_dgv_P_RemesaCabecera_Acumulados . Sort ( ex_dgv_P_RemesaCabecera_Acumulados . Columns [ g_obj_Controladora . g_obj_ABS_Listado_RemesaAcumulados . ORDENACION_NOMBRECOLUMNA_PORDEFECTO ( ) ] , m_lsd_ListSortDirection ) ;
					}
				}
			}
			catch ( Exception ) { }
		}
		/// <summary>
		/// evento que se produce al hacer clic sobre el botón de filtros para los datagridview de Detalle (Tab 8)
		/// </summary>
		private void ex_btn_P_RemesaCabecera_Acumulados_Filtros_Click ( object sender , EventArgs e )
		{
			MostrarOcultar_Columnas_Y_Fitros_RemesaAcumulados ( ex_btn_P_RemesaCabecera_Acumulados_Filtros . Location . X , 0 ) ;
		}
		/// <summary>
		/// Método que lanza la ventana para seleccionar las columnas a Mostrar y los Filtros a aplicar para el datagridview de Detalle (Tab 8)
		/// </summary>
		private void MostrarOcultar_Columnas_Y_Fitros_RemesaAcumulados ( int _int_PosicionX , int _int_PosicionY )
		{
			PE_Listados_Filtros f = new PE_Listados_Filtros ( g_obj_Controladora . g_obj_ABS_Listado_RemesaAcumulados , ex_dgv_P_RemesaCabecera_Acumulados . Columns , g_obj_Controladora . g_dct_ListadoFiltros_COM_RemesaAcumulados ) ;
			f . ShowDialog ( ) ;

			if ( f . g_bol_BotonAceptar )
			{
				g_obj_Controladora . g_lst_ColumnasAMostrar_COM_RemesaAcumulados = f . g_lst_ColumnasAMostrar ;
				// establecemos las columnas a mostrar en el datagridview
				foreach ( DataGridViewColumn m_dgc in ex_dgv_P_RemesaCabecera_Acumulados . Columns )
				{
					if ( g_obj_Controladora . g_lst_ColumnasAMostrar_COM_RemesaAcumulados . Contains ( m_dgc.Name ) )
					{
						m_dgc . Visible = true ;
					}
					else
					{
						m_dgc . Visible = false ;
					}
				}

				g_obj_Controladora . g_dct_ListadoFiltros_COM_RemesaAcumulados = f . g_dct_ListadoFiltros . ToDictionary ( entry => entry . Key , entry => entry . Value ) ;

				// actualizamos los datos del listado con los filtros aplicados
				g_obj_Controladora.Rellenar_DataGrid_RemesaAcumulados();
			}
		}

		private void ex_btn_P_RemesaCabecera_Acumulados_Ver_Click ( object sender , EventArgs e )
		{
			Ver_RemesaAcumulados ( ) ;
		}

		private void ex_dgv_P_RemesaCabecera_Acumulados_CellDoubleClick ( object sender, DataGridViewCellEventArgs e )
		{
			Ver_RemesaAcumulados ( ) ;
		}


		private void Ver_RemesaAcumulados ( )
		{
			if ( Selsaro_General.Datos_Generales . Permisos_Comprobar ( Variables . G_STR_OPCION_COM_REMESASACUMULADO , g_lst_INTERNO_Permisos_Modelo , 3 , true ) )
			{
				// comprobamos si hay elementos en el datagridview
				if ( ( ex_dgv_P_RemesaCabecera_Acumulados . Rows . Count > 0 ) && ( ex_dgv_P_RemesaCabecera_Acumulados . SelectedRows . Count > 0 ) )
				{
					// capturamos la información de la opción
					INTERNO_OpcionesDetalle_Modelo m_obj_Opcion = Selsaro_General . Datos_Generales . PRV_Opciones_Buscar_Detalles ( Variables . G_STR_OPCION_COM_REMESASACUMULADO ) ;

					// guardamos el id del registro a mostrar
					// CAPTURAMOS EL ID y los ALMACENAMOS EN UNA LISTA de Id que se utiliza para pasar por los diferentes registros del artículo en la pantalla de Mantenimientos
					List < INTERNO_COM_RemesasAcumulados_Listado_Modelo > m_lst_Datos = g_obj_Controladora.Filtrar_RemesaAcumulados();
					if ( ( m_lst_Datos != null ) && ( m_lst_Datos.Count > 0 ) )
					{
						string m_str_CampoOrdenar = g_obj_Controladora . g_obj_ABS_Listado_RemesaAcumulados . ORDENACION_NOMBRECOLUMNA_PORDEFECTO ( ) ;
						if ( ( ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado . SelectedItem != null ) && ( ( ( INTERNO_ComboBox_Modelo ) ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado . SelectedItem ) . Identificador . Trim ( ) . Length > 0 ) )
						{
							m_str_CampoOrdenar = ( ( INTERNO_ComboBox_Modelo ) ex_cbo_P_RemesaCabecera_RemesaAcumulado_OrdenListado . SelectedItem ) . Identificador ;
						}
						if ( ex_btn_P_RemesaCabecera_Acumulados_OrdenListado . Tag . ToString ( ) . Equals ( "1" ) ) // desc
						{
							m_lst_Datos = m_lst_Datos.OrderByDescending(m => m.GetType().GetProperty(m_str_CampoOrdenar).GetValue(m, null)).ToList();
						}
						else
						{
							m_lst_Datos = m_lst_Datos.OrderBy(m => m.GetType().GetProperty(m_str_CampoOrdenar).GetValue(m, null)).ToList();
						}

						P_Base_Objetos_Filtrados_AUX1 = m_lst_Datos . Select ( m => new INTERNO_Listado_CamposClave_Modelo ( ) { ID = m . id } ) . ToList ( ) ;
					}
					else
					{
						P_Base_Objetos_Filtrados_AUX1 = null ;
					}

					P_RemesaAcumulado m_frm = new P_RemesaAcumulado ( P_Base_ValoresGenerales , P_Base_FechaTrabajo , m_obj_Opcion , g_obj_Controladora . g_mdl_INTERNO_COM_RemesasCabecera_Modelo , g_obj_Controladora.g_str_Estado , g_obj_Controladora.g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE ) ;
					// tipo de apertura -> 0 - formulario empotrado estándar // 1 - nueva pestaña
					m_frm . P_Base_TipoAperturaPantalla = 1 ;
					// identificador un identificador específico para la pantalla proveniente de otra pantalla padre y de tipo de apertura 1 - nueva pestaña
					m_frm . P_Base_PantallaPadre_IdentificadorTAG = Tag.ToString();
					m_frm . P_Base_PantallaOrigen = this ;
					// rellenamos los datos del registro en la pantalla de Mntenimientos
					m_frm . P_Base_id = Int64 . Parse ( ex_dgv_P_RemesaCabecera_Acumulados . SelectedRows [ 0 ] . Cells [ "id" ] . Value . ToString ( ) ) ;
					// título de la pantalla
					m_frm . P_Base_TituloPantalla_CaminoHormigas = m_obj_Opcion . descripcion_TituloMantenimiento . ToUpper ( ) + " -> " + "Alta" ;

					// cargamos la pantalla y los estilos necesarios en función de si son nueva pestaña/formulario empotrado a través de la función is_TipoAperturaPantalla
					Funciones_PanelPrincipal . Cargar_PantallaEmpotrada ( m_frm , Variables . G_STR_OPCION_COM_REMESASACUMULADO ) ;
				}
				else
				{
					Mensajes . MostrarMensaje ( Mensajes . G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS ( ) ) ;
				}
			}
		}

		private void ex_btn_P_RemesaCabecera_Acumulados_Delete_Click ( object sender , EventArgs e )
		{
			Delete_RemesaAcumulados ( ) ;
		}
		private void Delete_RemesaAcumulados ( )
		{
			if ( g_obj_Controladora . g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE . Equals ( Selsaro_Aplicacion . General . Enumerados . G_ENUM_VALIDACIONFECHAS_TIPOCIERRE . CIERRE_ADMINISTRATIVO ) )
			{
				Mensajes . MostrarMensaje ( Mensajes . G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERREADMINISTRATIVO ( ) ) ;
				return ;
			}
			else if ( g_obj_Controladora . g_obj_ENUM_VALIDACIONFECHAS_TIPOCIERRE . Equals ( Selsaro_Aplicacion . General . Enumerados . G_ENUM_VALIDACIONFECHAS_TIPOCIERRE . CIERRE_CONTABLE ) )
			{
				Mensajes . MostrarMensaje ( Mensajes . G_STR_MENSAJES_FECHASEJERCICIOS_ETIQUETA_TIENECIERRECONTABLE ( ) ) ;
				return ;
			}

			if ( Selsaro_General.Datos_Generales . Permisos_Comprobar ( Variables . G_STR_OPCION_COM_REMESASACUMULADO , g_lst_INTERNO_Permisos_Modelo , 4 , true ) )
			{
				if ( g_obj_Controladora . g_str_Estado . Equals ( Variables . G_STR_ESTADO_CONTABILIDAD_VOLCADO ) )
				{ Mensajes . MostrarMensaje ( Mensajes . G_STR_MENSAJES_DOCUMENTO_VOLCADO ( ) ) ; return ; }
				else if ( g_obj_Controladora . g_str_Estado . Equals ( Variables . G_STR_ESTADO_CONTABILIDAD_CERRADO ) )
				{ Mensajes . MostrarMensaje ( Mensajes . G_STR_MENSAJES_DOCUMENTO_CERRADO ( ) ) ; return ; }

				if ( ( ex_dgv_P_RemesaCabecera_Acumulados . Rows . Count > 0 ) && ( ex_dgv_P_RemesaCabecera_Acumulados . SelectedRows . Count > 0 ) )
				{
					List < Int64 > m_lst_id = new List < long > ( ) ;
					foreach ( DataGridViewRow dgv_Row in ex_dgv_P_RemesaCabecera_Acumulados . SelectedRows )
					{
						m_lst_id . Add ( Int64 . Parse ( dgv_Row . Cells [ "id" ] . Value . ToString ( ) ) ) ;
					}
					g_obj_Controladora . BorrarDatos_RemesaAcumulados ( m_lst_id ) ;
				}
				else
				{
					Mensajes . MostrarMensaje ( Mensajes . G_STR_MENSAJES_LISTADOS_NOHAYREGISTROSSELECCIONADOS ( ) ) ;
				}
			}
		}

	}
}
