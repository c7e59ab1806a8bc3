using SyvaRio.Modelos;
using SyvaRio.Vistas;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;

namespace SyvaRio.General
{
    public class Funciones
    {
        private static XmlDocument Obtener_XML_Desde_URL(string _str_URL)
        {
            XmlDocument xmlDoc = new XmlDocument(); //Create an XML document object
            try
            {
                //Create a new http request object
                HttpWebRequest Http_Req_XML = (HttpWebRequest)WebRequest.Create(_str_URL);
                Http_Req_XML.Timeout = 40000;

                //Get the response from the http request
                HttpWebResponse WResp = Http_Req_XML.GetResponse() as HttpWebResponse;

                //Get the readable stream object from the http response
                using (Stream stream = WResp.GetResponseStream())
                {
                    //Create XML reader. Load the xml stream object into the xml reader
                    XmlTextReader xmlreader = new XmlTextReader(stream);
                    xmlreader.XmlResolver = null;
                    //Load the final xml file from the xml reader into the object
                    xmlDoc.Load(xmlreader);
                }
            }
            catch (Exception ex)
            {
                xmlDoc = null;
                Control_Errores.Errores_Log("", ex, "Funciones/Obtener_XML_Desde_URL");
            }

            return xmlDoc;
        }

        #region Parsear Ficheros XML
        internal static Actualizaciones_Modelo Parsear_XML_Actualizaciones(List<string> _lst_URL_XMLS)
        {
            Actualizaciones_Modelo Obj_Actualizaciones = null;
            try
            {
                //Obtenemos xml desde una URL hasta que uno nos funcione bien
                foreach (string url_Aux in _lst_URL_XMLS)
                {
                    XmlDocument xmlDoc = Obtener_XML_Desde_URL(url_Aux + Variables.G_STR_FICHEROXML_ACTUALIZACION);
                    if (xmlDoc != null)
                    {
                        //Reading the XML node by node using Element Nodes. 
                        //Creates a new XmlElement and assigns its value as the Root element.
                        System.Xml.XmlElement root = xmlDoc.DocumentElement;
                        //Selects a list of nodes matching the XPath expression. 
                        System.Xml.XmlNodeList nodeList = root.SelectNodes("/selsaro_Actualizaciones");
                        //Inside the first node, using the collection of child nodes, we identify all the nodes that we need, depending on the Node name that we give
                        foreach (XmlNode node in nodeList.Item(0).ChildNodes)
                        {
                            if (Obj_Actualizaciones == null)
                                Obj_Actualizaciones = new Actualizaciones_Modelo();
                            if (node.Name.Equals("tituloAplicacion"))
                            {
                                Obj_Actualizaciones.TituloAplicacion = node.InnerText.Trim();
                                //creación de la lista que se rellenará con cada fichero
                                Obj_Actualizaciones.Listado_Ficheros = new List<ActualizacionesFichero_Modelo>();
                            }
                            else
                            {
                                ActualizacionesFichero_Modelo Obj_ActualizacionesFichero = new ActualizacionesFichero_Modelo();

                                //Asignación de la información del fichero al Obj_ActualizacionesFicheros
                                Obj_ActualizacionesFichero.nombreFichero = node["nombre"].InnerText.Trim();
                                Obj_ActualizacionesFichero.ejecutable = int.Parse(node["ejecutable"].InnerText.Trim());
                                Obj_ActualizacionesFichero.version = Version.Parse(node["version"].InnerText.Trim());
                                Obj_ActualizacionesFichero.fecha = DateTime.ParseExact(node["fecha"].InnerText.Trim(), "dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture);
                                Obj_ActualizacionesFichero.descripcion = node["descripcion"].InnerText.Trim();
                                Obj_ActualizacionesFichero.rutaTemporalDescarga = new Uri(System.IO.Path.GetTempPath());

                                //Añadimos la informacion a la lista principal
                                Obj_Actualizaciones.Listado_Ficheros.Add(Obj_ActualizacionesFichero);
                            }
                        }
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Obj_Actualizaciones = null;
                Control_Errores.Errores_Log(ex.Message, ex, "Funciones/Parsear_XML_Actualizaciones");
            }
            return Obj_Actualizaciones;
        }

        internal static List<Historico_Modelo> Parsear_XML_Historico(List<string> _lst_URL_XMLS)
        {
            List<Historico_Modelo> lst_Historico = new List<Historico_Modelo>();
            try
            {
                //Obtenemos xml desde una URL hasta que uno nos funcione bien
                foreach (string url_Aux in _lst_URL_XMLS)
                {
                    XmlDocument xmlDoc = Obtener_XML_Desde_URL(url_Aux + Variables.G_STR_FICHEROXML_HISTORICO);
                    if (xmlDoc != null)
                    {
                        //Reading the XML node by node using Element Nodes. 
                        //Creates a new XmlElement and assigns its value as the Root element.
                        System.Xml.XmlElement root = xmlDoc.DocumentElement;
                        //Selects a list of nodes matching the XPath expression. 
                        System.Xml.XmlNodeList nodeList = root.SelectNodes("/selsaro_Historico");
                        //Inside the first node, using the collection of child nodes, we identify all the nodes that we need, depending on the Node name that we give
                        foreach (XmlNode node in nodeList.Item(0).ChildNodes)
                        {
                            Historico_Modelo objHistorico = new Historico_Modelo();
                            objHistorico.nombreFichero = node.Name;

                            objHistorico.listadoFicheros = new List<HistoricoFichero_Modelo>();
                            foreach (XmlNode nodeH in node.ChildNodes)
                            {
                                HistoricoFichero_Modelo objHistoricoFichero = new HistoricoFichero_Modelo();
                                objHistoricoFichero.version = Version.Parse(nodeH["version"].InnerText.Trim());
                                objHistoricoFichero.fecha = DateTime.ParseExact(nodeH["fecha"].InnerText.Trim(), "dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture);
                                objHistoricoFichero.descripcion = nodeH["descripcion"].InnerText.Trim();
                                objHistorico.listadoFicheros.Add(objHistoricoFichero);
                            }
                            lst_Historico.Add(objHistorico);
                        }
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                lst_Historico = null;
                Control_Errores.Errores_Log(ex.Message, ex, "Funciones/Parsear_XML_Historico");
            }
            return lst_Historico;
        }


        #endregion Parsear Ficheros XML

        #region Sustituir archivos

        internal static bool Sustituir_Fichero(string _str_RutaFichero_Nuevo, string _str_RutaFichero_Destino, DateTime _dtt_FechaFicheroModificado)
        {
            bool est_Reemplazar = true;
            try
            {
                //Reemplaza el archivo
                System.IO.File.Copy(_str_RutaFichero_Nuevo, _str_RutaFichero_Destino, true);

                //Agrega el archivo TXT que hace de control del ultimo cambio para saber la fecha de modificación de dicho archivo                
                string str_FicheroAux = Path.GetFileName(_str_RutaFichero_Destino).Replace(".exe", ".txt").Replace(".dll", ".txt");
                if (System.IO.File.Exists(Path.GetDirectoryName(_str_RutaFichero_Destino) + "\\" + str_FicheroAux))
                    System.IO.File.Delete(Path.GetDirectoryName(_str_RutaFichero_Destino) + "\\" + str_FicheroAux);
                System.IO.File.AppendAllText(Path.GetDirectoryName(_str_RutaFichero_Destino) + "\\" + str_FicheroAux, _dtt_FechaFicheroModificado.ToString("dd/MM/yyyy HH:mm"));

            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log(MensajesEstaticos.G_MENSAJE_ERROR_ALCOPIARARCHIVOS(), ex, "Funciones/Sustituir_Fichero");
                est_Reemplazar = false;
            }
            return est_Reemplazar;
        }

        #endregion Sustituir archivos

        #region Reiniciar Aplicacion
        internal static void Reiniciar_EjecutablePrincipal(string _str_RutaFichero_Destino)
        {
            ProcessStartInfo Inicio = new ProcessStartInfo();
            try
            {
                //Eliminamos la extensión del archivo para poder abrirlo
                _str_RutaFichero_Destino = _str_RutaFichero_Destino.Substring(0, _str_RutaFichero_Destino.LastIndexOf("."));
                Inicio.WindowStyle = ProcessWindowStyle.Normal;
                Inicio.FileName = _str_RutaFichero_Destino;
                Process.Start(Inicio);
                Cerrar_Aplicacion_Actualizador();
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "Funciones/Reiniciar_EjecutablePrincipal");
            }
        }

        #endregion Reiniciar Aplicacion

        #region Cerrar Aplicaciones
        internal static void Cerrar_Aplicacion(string _str_Nombre_Proceso)
        {
            try
            {
                //Quitamos la extensión del proceso para poder cerrarlo
                _str_Nombre_Proceso = _str_Nombre_Proceso.Substring(0, _str_Nombre_Proceso.LastIndexOf("."));
                foreach (Process proceso in Process.GetProcesses())
                {
                    if (proceso.ProcessName.Contains(_str_Nombre_Proceso))
                    {
                        proceso.Kill();
                    }
                }
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "Funciones/Cerrar_Aplicacion");
            }
        }
        internal static void Cerrar_Aplicacion_Actualizador()
        {
            try
            {
                Actualizador_Trabajando(1);

                string str_NombreSinExtension = System.IO.Path.GetFileName(Assembly.GetExecutingAssembly().Location);
                str_NombreSinExtension = str_NombreSinExtension.Replace(" ", ",");
                Cerrar_Aplicacion(str_NombreSinExtension);
            }
            catch (Exception ex)
            {
                Control_Errores.Errores_Log("", ex, "Funciones/Cerrar_Aplicacion_Actualizador");
            }
        }
        #endregion Cerrar Aplicaciones

        #region Control Estado Actualizador
        public static void Actualizador_Trabajando(int _int_Accion)
        {
            try
            {
                if (_int_Accion == 1)
                    Registry.SetValue(Variables.G_STR_KEYNAME, Variables.G_STR_KEYVALUE, 1);//Estado -> Trabajando o descargando
                else
                    Registry.SetValue(Variables.G_STR_KEYNAME, Variables.G_STR_KEYVALUE, 0);//Estado -> Parado

            }
            catch (Exception ex)
            {
                //Guardamos el error en un fichero Log, nos servirá de comprobación cuando el usuario notifique algún error.
                Control_Errores.Errores_Log(ex.Message, "Funciones/Actualizador_Trabajando");
            }
        }

        #endregion Control Estado Actualizador

        public static string FormatBytes(long _lng_bytes, int _int_decimalPlaces = 1, bool _bol_showByteType = true)
        {
            double newBytes = _lng_bytes;
            string formatString = "{0";
            string bytesSuffix = "B";
            if (newBytes >= 1024 && newBytes < (1024 * 1024))//KB
            {
                newBytes = newBytes / 1024;
                bytesSuffix = "KB";
            }
            else if (newBytes >= (1024 * 1024) && newBytes < (1024 * 1024 * 1024))//MB
            {
                newBytes = newBytes / (1024 * 1024);
                bytesSuffix = "MB";
            }
            else if (newBytes >= (1024 * 1024 * 1024))//GB
            {
                newBytes = newBytes / (1024 * 1024 * 1024);
                bytesSuffix = "GB";
            }

            if (_int_decimalPlaces > 0)
                formatString += ":0.";
            for (int i = 0; i < _int_decimalPlaces; i++)
                formatString += "0";
            formatString += "}";

            if (_bol_showByteType)
                formatString += bytesSuffix;

            return string.Format(formatString, newBytes);
        }

        #region Metodos para el redimensionado de las imagenes
        public static void PictureBox_RedimencionarImagen(PictureBox _pct_Aux, Image _img_Aux)
        {
            try
            {
                //Si la imagen en disco tiene la misma altura y anchura que el picturebox es mejor 
                //no cargar la imagen entera y cargarla redimensionada, para que sea más rápido
                //Aquí creamos gráficos a partir de la imagen
                if (_img_Aux != null)
                {
                    Size tamaño = GenerateImageDimensions(_img_Aux.Width, _img_Aux.Height, _pct_Aux.Width, _pct_Aux.Height);
                    Bitmap bmp = new Bitmap(_img_Aux, tamaño.Width, tamaño.Height);
                    Graphics graphLs = Graphics.FromImage(_img_Aux);
                    //Con el siguiente modo, se dota de buena calidad a la imagen, 
                    graphLs.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    //Nos aseguramos que no hay ninguna imagen en el control por inicialización

                    _pct_Aux.Image = null;
                    //Conseguimos que la imagen se adapte a nuestro control gráfico.
                    _pct_Aux.SizeMode = PictureBoxSizeMode.CenterImage;
                    //Asignamos al control gráfico la imagen redimensionada
                    _pct_Aux.Image = bmp;
                    //Disposes del objeto Graphics

                    graphLs.Dispose();
                }
            }
            catch (Exception)
            {                
            }
        }

        private static Size GenerateImageDimensions(int currW, int currH, int destW, int destH)
        {
            double sizeRatio = 0;

            string orientation;
            //portrait - más alto que ancho
            //landscape - más ancho que alto
            if (currH > currW) { orientation = "portrait"; } else { orientation = "landscape"; }

            if (orientation.ToLower().Equals("portrait"))
            {
                if (destH > destW) { sizeRatio = Convert.ToDouble(destW) / Convert.ToDouble(currW); }
                else { sizeRatio = Convert.ToDouble(destH) / Convert.ToDouble(currH); }
            }
            else if (orientation.ToLower().Equals("landscape"))
            {
                if (destH < destW) { sizeRatio = Convert.ToDouble(destW) / Convert.ToDouble(currW); }
                else { sizeRatio = Convert.ToDouble(destH) / Convert.ToDouble(currH); }
            }

            return new Size(Convert.ToInt32(currW * sizeRatio), Convert.ToInt32(currH * sizeRatio));
        }

        #endregion Metodos para el redimensionado de las imagenes
    }
}
