using System;
using System.Globalization;
using GALVONIX.Moduelo.Common;
using GALVONIX.Moduelo.Common.DataSets;
using System.Collections;
using System.Data;
using System.IO;

namespace GALVONIX.Moduelo.Presentation
{
    public class Terreno
    {
        #region Campos
        
        /// <summary>
        /// Conjunto de datos con los puntos de la superficie original
        /// </summary>
        private PuntosTerrenoData puntosData;

        /// <summary>
        /// Conjunto de datos con las capas del terreno
        /// </summary>
        private CapasTerrenoData capasData;
        
        /// <summary>
        /// Conjunto de datos del objeto Terreno (Modelo de Terreno)
        /// </summary>
        private TerrenoData modeloTerrenoData;

        //   Estos dos campos relativos a la planta y a las celdas del modelo no se
        //   recuperan de la BD porque las interrelaciones de las tablas son complicadas
        //   de mantener por la generación de tablas virtuales en las consultas. Son
        //   especialmente útiles para evitar la consulta de actualización de las
        //   celdas con defecto. Recordar que solo desde el modelo se puede modificar.

        /// <summary>
        /// Matriz que contiene el plano del terreno. Vale 1 si la posición está
        /// dentro del radio de acción de un punto original y 0 si no. Se usa para
        /// ignorar el cálculo de cotas de zonas donde no existen puntos originales.
        /// </summary>
        private int[,] celdaPlantaActiva;

        /// <summary>
        /// Punto central de cada celda del terreno. La tercera coordenada es necesaria
        /// para implementar todos los modelos de interpolación.
        /// </summary>
        private Punto3D[,,] centroCelda;

        /// <summary>
        /// Flujo de entrada para recibir líneas del fichero DXF
        /// </summary>
        private StreamReader reader;

        /// <summary>
        /// Esta clase determina el formato de los valores numéricos.
        /// </summary>
        private NumberFormatInfo numberFormatInfo;

        #endregion

        #region Propiedades

        /// <summary>
        /// Tabla de puntos del terreno original
        /// </summary>
        public PuntosTerrenoData PuntosData
        {
            get
            {
                return puntosData;
            }
        }

        /// <summary>
        /// Tabla de puntos de las capas del terreno
        /// </summary>
        public CapasTerrenoData CapasData
        {
            get
            {
                return capasData;
            }
        }

        /// <summary>
        /// Tabla del modelo del terreno
        /// </summary>
        public TerrenoData ModeloTerrenoData
        {
            get
            {
                return modeloTerrenoData;
            }
        }

        /// <summary>
        /// Indica si el modelo de terreno está inicializado
        /// </summary>
        public bool IsModeloTerrenoInicializado
        {
            get
            {
                // The model counts as initialized once InicializaModeloTerreno has added its
                // single Terreno row. The constructor's empty dataset reports false.
                return modeloTerrenoData.Terreno.Rows.Count > 0;
            }
        }

        /// <summary>
        /// Valor del mínimo espesor de terreno en todo el terreno.
        /// </summary>
        private int minimoEspesorTerreno = 10;

        /// <summary>
        /// Valor del mínimo espesor de terreno (para definir el lecho replegable).
        /// </summary>
        public int MinimoEspesorTerreno
        {
            get
            {
                return minimoEspesorTerreno;
            }
            set
            {
                minimoEspesorTerreno = value;
            }
        }

        /// <summary>
        /// Dimensión en X de la celda del terreno (celdas rectangulares, ejes X e Y)
        /// </summary>
        private int tamañoCeldaX = 10;

        /// <summary>
        /// Dimensión en X de la celda del terreno
        /// </summary>
        public int TamañoCeldaX
        {
            get
            {
                return tamañoCeldaX;
            }
            set
            {
                tamañoCeldaX = value;
            }
        }

        /// <summary>
        /// Dimensión en Y de la celda del terreno (celdas rectangulares, ejes X e Y)
        /// </summary>
        private int tamañoCeldaY = 10;

        /// <summary>
        /// Dimensión en Y de la celda del terreno
        /// </summary>
        public int TamañoCeldaY
        {
            get
            {
                return tamañoCeldaY;
            }
            set
            {
                tamañoCeldaY = value;
            }
        }

        /// <summary>
        /// Coordenada X del punto de origen del modelo de terreno (el más cercano al 
        /// origen de cooordenadas)
        /// </summary>
        private Double origenTerrenoX = 0;

        /// <summary>
        /// Coordenada X del punto de origen del modelo de terreno (el más cercano al 
        /// origen de cooordenadas)
        /// </summary>
        public double OrigenTerrenoX
        {
            get
            {
                return origenTerrenoX;
            }
        }

        /// <summary>
        /// Coordenada Y del punto de origen del modelo de terreno (el más cercano al 
        /// origen de cooordenadas)
        /// </summary>
        private Double origenTerrenoY = 0;

        /// <summary>
        /// Coordenada Y del punto de origen del modelo de terreno (el más cercano al 
        /// origen de cooordenadas)
        /// </summary>
        public double OrigenTerrenoY
        {
            get
            {
                return origenTerrenoY;
            }
        }

        /// <summary>
        /// Coordenada Z del punto de origen del modelo de terreno (el más cercano al 
        /// origen de cooordenadas)
        /// </summary>
        private Double origenTerrenoZ = 0;

        /// <summary>
        /// Coordenada Z del punto de origen del modelo de terreno (el más cercano al 
        /// origen de cooordenadas)
        /// </summary>
        public double OrigenTerrenoZ
        {
            get
            {
                return origenTerrenoZ;
            }
        }

        /// <summary>
        /// Tamaño del terreno en dirección X.
        /// </summary>
        private double tamañoTerrenoX = 0;

        /// <summary>
        /// Tamaño del terreno en dirección X.
        /// </summary>
        public double TamañoTerrenoX
        {
            get
            {
                return tamañoTerrenoX;
            }
        }

        /// <summary>
        /// Tamaño del terreno en dirección Y.
        /// </summary>
        private Double tamañoTerrenoY = 0;

        /// <summary>
        /// Tamaño del terreno en dirección Y.
        /// </summary>
        public double TamañoTerrenoY
        {
            get
            {
                return tamañoTerrenoY;
            }
        }

        /// <summary>
        /// Tamaño del terreno en dirección Z (hasta la cota inferior de la última capa).
        /// </summary>
        private Double tamañoTerrenoZ = 0;

        /// <summary>
        /// Tamaño del terreno en dirección Z hasta la cota inferior de la última capa.
        /// </summary>
        public double TamañoTerrenoZ
        {
            get
            {
                return tamañoTerrenoZ;
            }
        }

        /// <summary>
        /// Número de celdas en dirección X.
        /// </summary>
        private int numeroCeldasX = 0;

        /// <summary>
        /// Número de celdas en dirección X.
        /// </summary>
        public int NumeroCeldasX
        {
            get
            {
                return numeroCeldasX;
            }
        }

        /// <summary>
        /// Número de celdas en dirección Y.
        /// </summary>
        private int numeroCeldasY = 0;

        /// <summary>
        /// Número de celdas en dirección Y.
        /// </summary>
        public int NumeroCeldasY
        {
            get
            {
                return numeroCeldasY;
            }
        }

        /// <summary>
        /// Número de celdas en dirección Z.
        /// </summary>
        private int numeroCeldasZ = 0;

        /// <summary>
        /// Número de celdas en dirección Z.
        /// </summary>
        public int NumeroCeldasZ
        {
            get
            {
                return numeroCeldasZ;
            }
        }

        /// <summary>
        /// Espesor fijo para las capas generadas de relleno.
        /// </summary>
        private double espesorCapa = 2.5;

        /// <summary>
        /// Espesor fijo para las capas generadas de relleno.
        /// </summary>
        public double EspesorCapa
        {
            get
            {
                return espesorCapa;
            }
            set
            {
                espesorCapa = value;
            }
        }

        /// <summary>
        /// Plano por donde están los puntos del terreno original. No es más 
        /// que una matriz de valores ceros y unos (uno si en esa celda existe
        /// al menos un punto original y cero si no).
        /// </summary>
        public int[,] CeldaPlantaActiva
        {
            get
            {
                return celdaPlantaActiva;
            }
        }

        /// <summary>
        /// Punto central de cada celda del terreno. La tercera coordenada es necesaria
        /// para implementar todos los modelos de interpolación.
        /// </summary>
        public Punto3D[,,] CentroCelda
        {
            get
            {
                return centroCelda;
            }
        }

        /// <summary>
        /// Radio de los puntos consideradas para calcular cada celda.
        /// </summary>
        private int radioSeleccion = 1;

        /// <summary>
        /// Radio de los puntos consideradas para calcular cada celda.
        /// </summary>
        public int RadioSeleccion
        {
            get
            {
                return radioSeleccion;
            }
            set
            {
                radioSeleccion = value;
            }
        }

        /// <summary>
        /// Código del registro actual del archivo DXF
        /// </summary>
        private String recordCode = "";

        /// <summary>
        /// Valor (asociado a recordCode) actual del archivo DXF
        /// </summary>
        private String recordValue = "";

        /// <summary>
        /// Línea que contiene el record Code
        /// </summary>
        private int contadorLineaDXF = 0;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor por defecto para la clase Terreno.
        /// </summary>
        public Terreno()
        {
            //Inicializa el datasets de puntos
            puntosData = new PuntosTerrenoData();

            //Inicializa el datasets de capas
            capasData = new CapasTerrenoData();

            //Inicializa el datasets de terreno
            modeloTerrenoData = new TerrenoData();

            // Inicializa el número de formato de los decimales
            numberFormatInfo = new NumberFormatInfo();
            numberFormatInfo.CurrencyDecimalSeparator = ".";
        }

        #endregion

        #region Leer fichero DXF

        /// <summary>
        /// Este método lee dos línea del fichero DXF:  La primera contiene el código del recurso 
        /// y la segunda contiene el valor del recurso.
        /// </summary>
        private void DXFReadRecord()
        {
            // A DXF record is always two lines: the group code and then its value. Both are read
            // together, so the code and value stay paired for every caller.
            this.recordCode = reader.ReadLine();
            this.contadorLineaDXF++;

            // End of file in the middle of a pair is treated as a broken file. The reader is
            // closed before throwing, and the message carries the number of the line that was
            // missing.
            if (this.recordCode == null)
            {
                reader.Close();
                throw new Exception("Fin inesperado del fichero en línea " + this.contadorLineaDXF + ".");
            }

            this.recordValue = reader.ReadLine();
            this.contadorLineaDXF++;

            if (this.recordValue == null)
            {
                reader.Close();
                throw new Exception("Fin inesperado del fichero en línea " + this.contadorLineaDXF + ".");
            }

            // Only the code is trimmed, because codes may carry padding spaces. Values are
            // compared exactly, so "SECTION" or "EOF" must match with no surrounding spaces.
            this.recordCode = this.recordCode.Trim();
        }

        /// <summary>
        /// Recupera los datos de tipo VERTEX en el DXF. Antiguo método válido 
        /// para algunos estilos de datos de entrada en fichero DXF.
        /// </summary>
        private void DXFAddVERTEX()
        {
            Double z = 0, x = 0, y = 0;
            bool gotZ = false;
            bool gotX = false;
            bool gotY = false;

            // The first read skips the "VERTEX" record itself. The loop then takes group codes
            // until the next "0", which starts the following entity.
            this.DXFReadRecord();

            while (this.recordCode != "0")
            {
                if (this.recordCode == "10")
                {
                    x = Convert.ToDouble(this.recordValue, this.numberFormatInfo);
                    gotX = true;
                }

                if (this.recordCode == "20")
                {
                    y = Convert.ToDouble(this.recordValue, this.numberFormatInfo);
                    gotY = true;
                }

                if (this.recordCode == "30")
                {
                    z = Convert.ToDouble(this.recordValue, this.numberFormatInfo);
                    gotZ = true;
                }

                this.DXFReadRecord();
            }

            //Si tenemos todos los campos agregamos un punto
            if (gotX && gotY && gotZ)
            {
                puntosData.Punto.AddPuntoRow(x,y,z);
            }
        }

        /// <summary>
        /// Este método lee los registros de polilíneas en el DXF.
        /// </summary>
        private void DXFAddLWPOLYLINE()
        {
            Double z = 0, x, y;
            ArrayList pointList = new ArrayList();

            this.DXFReadRecord();

            while (this.recordCode != "0")
            {
                // Code 38 is the elevation shared by the whole polyline. It may arrive before or
                // after the vertices, so points are stored without Z and written only after the
                // entity has been fully read.
                if (this.recordCode == "38")
                    z = Convert.ToDouble(this.recordValue, this.numberFormatInfo);

                if (this.recordCode == "10")
                {
                    x = Convert.ToDouble(this.recordValue, this.numberFormatInfo);
                    // A code 10 must be followed straight away by its code 20. Any other record in
                    // between aborts the whole file read.
                    this.DXFReadRecord();

                    if (this.recordCode != "20")
                        throw new Exception("No existe valor y para x = " + x);

                    y = Convert.ToDouble(this.recordValue, this.numberFormatInfo);
                    pointList.Add(new Punto3D(x, y, 0.0));
                }

                this.DXFReadRecord();
            }

            // Every vertex gets the same Z. A polyline with no code 38 adds its points at Z = 0.
            foreach (Punto3D p in pointList)
            {
                puntosData.Punto.AddPuntoRow(p.X, p.Y, z);
            }
        }

        /// <summary>
        /// Lee un fichero DXF y omite las excepciones ya que serán atrapadas 
        /// en subsiguientes funciones, básicamente las que realizan 
        /// el llamamiento a éste método.
        /// </summary>
        /// <param name="fileName">Ruta absoluta del fichero DXF.
        /// </param>
        /// <returns>Tabla de puntos de terreno</returns>
        public PuntosTerrenoData LeerPuntosFicheroDXF(string fileName)
        {
            // The existence check comes before any state is touched, so a missing file leaves the
            // current point table and line counter as they were.
            if(!File.Exists(fileName))
            {
                throw new Exception("El fichero " + fileName + " no existe.");
            }

            // The line counter is reset so the line numbers in error messages count from the start
            // of this file. The point table is cleared, so a read replaces earlier points instead
            // of adding to them.
            this.contadorLineaDXF = 0;
            this.puntosData.Clear();
            reader = File.OpenText(fileName);

            //Lee el primer registro del fichero
            this.DXFReadRecord();

            // The outer loop stops on the value "EOF" whatever its code is. A file that ends
            // without that record ends in the exception thrown by DXFReadRecord, after the reader
            // has been closed.
            while (this.recordValue != "EOF")
            {
                //Busca cada sección del fichero DXF hasta encontrar la que corresponde
                //a las entidades (puntos que definen la superficie del terreno y
                //determina el procedimiento u otro dependiendo del tipo de entidad
                if (this.recordCode == "0" && this.recordValue == "SECTION")
                {
                    this.DXFReadRecord();

                    if (this.recordValue == "ENTITIES")
                    {
                        this.DXFReadRecord();

                        //Si se termina la sección de entidades termina el proceso
                        while (this.recordValue != "ENDSEC")
                        {
                            if (this.recordCode == "0" && this.recordValue == "VERTEX")
                            {
                                this.DXFAddVERTEX();
                            }
                            else if (this.recordCode == "0" && this.recordValue == "LWPOLYLINE")
                            {
                                this.DXFAddLWPOLYLINE();
                            }
                            else
                            {
                                this.DXFReadRecord();
                            }
                        }
                    }
                }
                else
                {
                    this.DXFReadRecord();
                }
            }

            // The reader is closed here only on the normal path. The error paths inside
            // DXFReadRecord close it themselves, but exceptions from number conversion leave it
            // open.
            reader.Close();

            return this.puntosData;
        }
        #endregion
        #region Métodos read & write

        /// <summary>
        /// Este método lee un fichero XML cuyo formato es conocido, y actualiza
        /// el conjunto de datos con los puntos del terreno original
        /// </summary>
        /// <param name="fileName">Ruta absoluta del fichero XML.
        /// </param>
        /// <returns>Devuelve el conjunto de datos con los valores de los puntos
        /// del terreno original.</returns>
        public PuntosTerrenoData LeerPuntosFicheroXML(string fileName)
        {
            // Borra la información del conjunto de datos
            puntosData.Clear();
            //Lee el documento XML y actualiza el conjunto de datos original
            puntosData.ReadXml(fileName, System.Data.XmlReadMode.IgnoreSchema);
            return puntosData;
        }

        /// <summary>
        /// Este método lee un fichero XML cuyo formato es conocido, y actualiza
        /// el conjunto de datos con los puntos de las capas del terreno.
        /// </summary>
        /// <param name="fileName">Ruta absoluta del fichero XML.
        /// </param>
        /// <returns>Devuelve el conjunto de datos con los valores de los puntos
        /// de las capas del terreno.</returns>
        public CapasTerrenoData LeerCapasFicheroXML(string fileName)
        {
            // Same replace-on-read rule as for points. The layers then wait in this dataset until
            // InicializaModeloTerreno copies them into the model.
            capasData.Clear();
            capasData.ReadXml(fileName, System.Data.XmlReadMode.IgnoreSchema);
            return capasData;
        }

        /// <summary>
        /// Este método guarda la tabla de puntos relativos al terreno original en un
        /// fichero XML.
        /// </summary>
        /// <param name="fileName">Ruta absoluta del fichero XML destino.
        /// </param>
        public void GuardarPuntosFicheroXML(string fileName)
        {
            // WriteSchema puts the schema inline, so the file can be read back by the loaders
            // above.
            puntosData.WriteXml(fileName, System.Data.XmlWriteMode.WriteSchema);
        }

        /// <summary>
        /// Este método salva el conjunto de datos con los puntos de las capas del
        /// terreno en un fichero XML.
        /// </summary>
        /// <param name="fileName">Ruta absoluta del fichero XML destino.
        /// </param>
        public void GuardarCapasFicheroXML(string fileName)
        {
            capasData.WriteXml(fileName, System.Data.XmlWriteMode.WriteSchema);
        }

        /// <summary>
        /// Este método salva el modelo de terreno en un fichero XML.
        /// </summary>
        /// <param name="fileName">Ruta absoluta del fichero XML destino</param>
        public void GuardarTerrenoFicheroXML(string fileName)
        {
            modeloTerrenoData.WriteXml(fileName, System.Data.XmlWriteMode.WriteSchema);
        }
        #endregion

        #region Métodos modelo de terreno
        /// <summary>
        /// Inicializa los datos del modelo de terreno a una sola capa.
        /// </summary>
        public void InicializaModeloTerreno()
        {
            // Prohibir la inicialización si la tabla original de puntos
            // está vacía
            if (puntosData.Punto.Rows.Count < 1)
            {
                // Every later step takes row 0 and per-point minima, so an empty point table is
                // refused here.
                throw (new Exception("No existen puntos originales para generar el modelo de terreno"));
            }

            //Calcula el punto de origen de coordenadas (no tiene por qué corresponderse con el punto 
            //teórico origen de coordenadas globales (0,0,0), ya que no todos los puntos iniciales
            //tienen que estar en el primer cuadrante. Por ello este modelo genera internamente un
            //sistema de coordenadas fictício para generar/calcular el modelo del terreno, agregando
            //a cada punto la distancia al tal punto genérico (origen de coordenadas del modelo).

            DataRow d = puntosData.Punto.Rows[0];
            // The origin starts at the first point and is lowered to the minimum X, Y and Z over
            // all points. After this, every shifted coordinate is zero or positive.
            origenTerrenoX = System.Convert.ToDouble(d["CoordenadaX"]);
            origenTerrenoY = System.Convert.ToDouble(d["CoordenadaY"]);
            origenTerrenoZ = System.Convert.ToDouble(d["CoordenadaZ"]);

            foreach (DataRow row in puntosData.Punto.Rows)
            {
                if (System.Convert.ToDouble(row["CoordenadaX"]) < origenTerrenoX)
                    origenTerrenoX = System.Convert.ToDouble(row["CoordenadaX"]);
                if (System.Convert.ToDouble(row["CoordenadaY"]) < origenTerrenoY)
                    origenTerrenoY = System.Convert.ToDouble(row["CoordenadaY"]);
                if (System.Convert.ToDouble(row["CoordenadaZ"]) < origenTerrenoZ)
                    origenTerrenoZ = System.Convert.ToDouble(row["CoordenadaZ"]);
            }

            //Añade a las dependencias de las celdas en Z un espesor mínimo de terreno 
            //determinado por el parámetro "espesorMínimo"
            if (origenTerrenoZ > minimoEspesorTerreno)
                origenTerrenoZ = origenTerrenoZ - minimoEspesorTerreno;
            else
                origenTerrenoZ = 0;

            // Inicializa el modelo de terreno
            modeloTerrenoData = new TerrenoData();

            DataRow r = modeloTerrenoData.Terreno.NewRow();
            r["TerrenoID"] = 1;
            r["TamañoCeldaX"] = tamañoCeldaX;
            r["TamañoCeldaY"] = tamañoCeldaY;
            r["OrigenX"] = origenTerrenoX;
            r["OrigenY"] = origenTerrenoY;
            r["OrigenZ"] = origenTerrenoZ;

            // Agrega el registro al terreno.
            modeloTerrenoData.Terreno.Rows.Add(r);

            // Inicializa el tamaño máximo del terreno a cero
            tamañoTerrenoX = 0;
            tamañoTerrenoY = 0;
            tamañoTerrenoZ = 0;

            // Carga los puntos del terreno original
            foreach (DataRow rowPto in puntosData.Punto.Rows)
            {
                // Model points are stored relative to the origin. Every index, centre and distance
                // below uses these shifted values, not the surveyed ones.
                Double x = System.Convert.ToDouble(rowPto["CoordenadaX"]) - origenTerrenoX;
                Double y = System.Convert.ToDouble(rowPto["CoordenadaY"]) - origenTerrenoY;
                Double z = System.Convert.ToDouble(rowPto["CoordenadaZ"]) - origenTerrenoZ;

                if (x > tamañoTerrenoX)
                    tamañoTerrenoX = x;
                if (y > tamañoTerrenoY)
                    tamañoTerrenoY = y;
                if (z > tamañoTerrenoZ)
                    tamañoTerrenoZ = z;

                // Inicializa los datos de una fila de puntos
                DataRow row2 = modeloTerrenoData.Punto.NewRow();
                row2["CoordenadaX"] = x;
                row2["CoordenadaY"] = y;
                row2["CoordenadaZ"] = z;

                // Agrega la fila a los puntos del terreno
                modeloTerrenoData.Punto.Rows.Add(row2);
            }

            //Carga las capas de terreno
            foreach (DataRow rowCapa in capasData.Capa.Rows)
            {
                // Inicializa los datos de una fila de capas
                DataRow row3 = modeloTerrenoData.Capa.NewRow();
                row3["EspesorCapa"] = System.Convert.ToDouble(rowCapa["EspesorCapa"]);
                row3["EspesorRelleno"] = System.Convert.ToDouble(rowCapa["EspesorRelleno"]); ;

                // Agrega la fila a los puntos del terreno
                modeloTerrenoData.Capa.Rows.Add(row3);
            }

            // Inicializa el número de celdas en X e Y
            numeroCeldasX = (int)Math.Ceiling(tamañoTerrenoX / tamañoCeldaX);
            numeroCeldasY = (int)Math.Ceiling(TamañoTerrenoY / tamañoCeldaY);

            modeloTerrenoData.Terreno.Rows[0]["NumeroCeldasX"] = this.numeroCeldasX;
            modeloTerrenoData.Terreno.Rows[0]["NumeroCeldasY"] = this.numeroCeldasY;

            // Se calcula el número de celdas en Z
            Double altura = 0;
            foreach (DataRow row4 in modeloTerrenoData.Capa.Rows)
            {
                altura += System.Convert.ToDouble(row4["EspesorCapa"]);
            }

            // Calcula las capas que faltan hasta cubrir el tamaño del terreno
            // en la dirección Z.
            if (altura < tamañoTerrenoZ)
            {
                // Calcula el espesor que falta
                double espesorResto = this.TamañoTerrenoZ - altura;

                // Se determina el espesor de la última capa, que será el espesor
                // de la penúltima condición previa
                double espesorUltimaCapa;

                // With no given layers the filler thickness is EspesorCapa. Otherwise the last
                // layer by CapaID sets it, so the filler repeats that thickness.
                if (modeloTerrenoData.Capa.Rows.Count < 1)
                {
                    espesorUltimaCapa = this.espesorCapa;
                }
                else
                {
                    DataRow[] ordenElementos = modeloTerrenoData.Capa.Select("", "CapaID ASC");
                    espesorUltimaCapa = System.Convert.ToDouble(ordenElementos[ordenElementos.Length - 1]["EspesorCapa"]);
                }
                int c1 = (int)Math.Ceiling(espesorResto / espesorUltimaCapa);

                for (int i = 0; i < c1; i++)
                {
                    modeloTerrenoData.Capa.AddCapaRow(espesorUltimaCapa);
                }
            }

            //Actualiza el número de capas
            this.numeroCeldasZ = modeloTerrenoData.Capa.Rows.Count;
            modeloTerrenoData.Terreno.Rows[0]["NumeroCeldasZ"] = this.numeroCeldasZ;

            // Inicializa los centros de celda y el plano de celdas activas del plano del terreno
            double x1 = 0, y1 = 0, z1 = 0;
            this.centroCelda = new Punto3D[numeroCeldasX, numeroCeldasY, numeroCeldasZ];

            // Layer k's centre Z is the sum of the thicknesses below it plus half its own. For
            // example, thicknesses of 2, 3 and 4 give centres at 1, 3.5 and 7.
            for (int k = 0; k < this.numeroCeldasZ; k++)
            {
                z1 = 0;

                // Calcula la cota Z del centro de celda, según el espesor de la capa
                for (int i = 0; i < k; i++)
                {
                    z1 = z1 + System.Convert.ToDouble(modeloTerrenoData.Capa.Rows[i]["EspesorCapa"]);
                }
                z1 = z1 + System.Convert.ToDouble(modeloTerrenoData.Capa.Rows[k]["EspesorCapa"]) / 2;

                // Después de conocer la cota Z dentro de la capa k
                // se inicializan los datos de los centros de celda para dicha cota Z.
                for (int j = 0; j < numeroCeldasY; j++)
                {
                    // Centres sit half a cell in from each cell's lower edge. The grid is the same
                    // for every layer; only Z changes with k.
                    y1 = tamañoCeldaY * j + tamañoCeldaY / 2;
                    for (int i = 0; i < numeroCeldasX; i++)
                    {
                        x1 = tamañoCeldaX * i + tamañoCeldaX / 2;
                        this.centroCelda[i, j, k] = new Punto3D(x1, y1, z1);
                    }
                }
            }

            // Agrega índices a los puntos originales e inicializa cuadrante
            int ix, iy, iz, quad;
            foreach (DataRow row5 in modeloTerrenoData.Punto.Rows)
            {
                double x, y, z;
                x = System.Convert.ToDouble(row5["CoordenadaX"]);
                y = System.Convert.ToDouble(row5["CoordenadaY"]);
                z = System.Convert.ToDouble(row5["CoordenadaZ"]);

                // Los puntos del borde superior se asignan a la última celda
                ix = Math.Min(System.Convert.ToInt32(Math.Floor(x / tamañoCeldaX)), numeroCeldasX - 1);
                iy = Math.Min(System.Convert.ToInt32(Math.Floor(y / tamañoCeldaY)), numeroCeldasY - 1);
                iz = 0;

                // Determina el índice z del punto original
                while (this.centroCelda[ix, iy, iz].Z + System.Convert.ToDouble(modeloTerrenoData.Capa.Rows[iz]["EspesorCapa"]) < z)
                    iz++;

                // Determina el cuadrante del punto original
                if (x > this.centroCelda[ix, iy, 0].X && y > this.centroCelda[ix, iy, 0].Y)
                    quad = 1;
                else if (x > this.centroCelda[ix, iy, 0].X && y < this.centroCelda[ix, iy, 0].Y)
                    quad = 2;
                else if (x < this.centroCelda[ix, iy, 0].X && y < this.centroCelda[ix, iy, 0].Y)
                    quad = 3;
                else
                    quad = 4;

                // Inicializa los índices y el cuadrante del punto del terreno
                row5["IndiceX"] = ix;
                row5["IndiceY"] = iy;
                row5["IndiceZ"] = iz;
                row5["Cuadrante"] = quad;
            }

            // Inicializa el elemento de celdaPlantaActiva. Simplemente se considera que hay terreno,
            // con celdaPlantaACtiva = 1, si en esa dirección X e Y existe algún punto original (en 
            // cualquier cota en Z) dentro del radio de acción requerido.
            int activeCell = 0;
            this.celdaPlantaActiva = new int[numeroCeldasX, numeroCeldasY];

            for (int i = 0; i < numeroCeldasX; i++)
            {
                for (int j = 0; j < numeroCeldasY; j++)
                {
                    activeCell = 0;

                    for (int ii = -1 * this.radioSeleccion; ii <= this.radioSeleccion; ii++)
                    {
                        for (int jj = -1 * this.radioSeleccion; jj <= this.radioSeleccion; jj++)
                        {
                            // Neighbours outside the grid are skipped, so edge cells search a
                            // clipped window.
                            if (i + ii < 0 || i + ii > numeroCeldasX - 1) continue;

                            if (j + jj < 0 || j + jj > numeroCeldasY - 1) continue;

                            // The table is searched once for each neighbour. The two breaks stop
                            // at the first hit, since one point is enough to mark the cell active.
                            if (modeloTerrenoData.Punto.Select("IndiceX = " + (i + ii) + " AND IndiceY = " + (j + jj)).Length != 0)
                            {
                                activeCell = 1;
                                break;
                            }
                        }

                        if (activeCell == 1)
                            break;
                    }

                    this.celdaPlantaActiva[i, j] = activeCell;
                }
            }
        }
        #endregion

        #region Métodos externos

        /// <summary>
        /// Recorre las celdas en cada cota Z y cada cuadrante del sistema de coordenadas
        /// cartesianas XY y, a partir de los puntos originales, calcula las profundidades
        /// de cada celda con el método de distancia inversa ponderada.
        /// </summary>
        /// <param name="terrenoForm">Formulario en el que se va a mostrar el progreso 
        /// según va actualizando las celdas.</param>
        public void CalcularCotas(TerrenoForm terrenoForm)
        {
            SortedList listaPuntosOriginales;
            SortedList listaPuntosOriginalesIDW;
            DataRow[] puntosFiltrados;

            Double xc = 0;
            Double yc = 0;
            Double xo = 0;
            Double yo = 0;
            Double w = 0;
            Double cotaCalculada = 0;
            Double denominador = 0;
            Double numerador = 0;
            int indiceCota = 0;

            // inicializa la tabla de las cotas de las celdas
            modeloTerrenoData.CotaCelda.Clear();

            // actualiza las cotas de las celdas
            for (int i = 0; i < numeroCeldasX; i++)
            {
                for (int j = 0; j < numeroCeldasY; j++)
                {
                    try
                    {
                        // Si no hay nada en planta (es decir si no existe ningún punto 
                        // original en esa dirección del eje XY), la cota de la celda es 
                        // cero y no se tiene en cuenta a la hora de realizar los cálculos.
                        if (celdaPlantaActiva[i, j] == 0)
                        {
                            modeloTerrenoData.CotaCelda.AddCotaCeldaRow(i, j, 0, 0, 0);
                            continue;
                        }

                        // The horizontal distance uses the centre of layer 0. Centres only differ
                        // in Z, so any layer would give the same X and Y.
                        xc = this.centroCelda[i, j, 0].X;
                        yc = this.centroCelda[i, j, 0].Y;
                        listaPuntosOriginalesIDW = new SortedList();

                        // Comienza a buscar en cada cuadrante
                        for (int quad = 1; quad <= 4; quad++)
                        {
                            listaPuntosOriginales = new SortedList();

                            // Todos los puntos en el mismo cuadrante
                            puntosFiltrados = modeloTerrenoData.Punto.Select("IndiceX = " + i + " AND IndiceY = " + j + " AND Cuadrante = " + quad);

                            foreach (DataRow row in puntosFiltrados)
                            {
                                xo = System.Convert.ToDouble(row["CoordenadaX"]);
                                yo = System.Convert.ToDouble(row["CoordenadaY"]);
                                w = Math.Sqrt(Math.Pow(xo - xc, 2) + Math.Pow(yo - yc, 2));
                                // SortedList throws on a repeated key. Points at exactly the same
                                // distance are therefore kept once, and the first one read wins.
                                if (!listaPuntosOriginales.Contains(w))
                                    listaPuntosOriginales.Add(w, System.Convert.ToDouble(row["CoordenadaZ"]));
                            }

                            if (listaPuntosOriginales.Count > 0)
                                if (!listaPuntosOriginalesIDW.Contains(System.Convert.ToDouble(listaPuntosOriginales.GetKey(0))))
                                    listaPuntosOriginalesIDW.Add(System.Convert.ToDouble(listaPuntosOriginales.GetKey(0)), System.Convert.ToDouble(listaPuntosOriginales.GetByIndex(0)));
                        }

                        numerador = 0;
                        denominador = 0;

                        // Weights are 1/d. With nearest points from at least 3 quadrants, the
                        // height is Σ(z/d) / Σ(1/d). For example, distances 1, 2 and 4 with
                        // heights 10, 20 and 40 give (10 + 10 + 10) / (1 + 0.5 + 0.25) ≈ 17.14.
                        if (listaPuntosOriginalesIDW.Count >= 3)
                        {
                            for (int k = 0; k < listaPuntosOriginalesIDW.Count; k++)
                            {
                                numerador = numerador + System.Convert.ToDouble(listaPuntosOriginalesIDW.GetByIndex(k)) * (1 / System.Convert.ToDouble(listaPuntosOriginalesIDW.GetKey(k)));
                                denominador = denominador + (1 / System.Convert.ToDouble(listaPuntosOriginalesIDW.GetKey(k)));
                            }
                        }
                        else
                        {
                            // With fewer than 3 quadrants covered, every model point is ranked by
                            // distance and the nearest three distinct distances are used. With
                            // fewer than three distinct distances, GetByIndex throws, and the
                            // catch below reports it for this cell.
                            listaPuntosOriginalesIDW = new SortedList();

                            foreach (DataRow row in modeloTerrenoData.Punto.Rows)
                            {
                                xo = System.Convert.ToDouble(row["CoordenadaX"]);
                                yo = System.Convert.ToDouble(row["CoordenadaY"]);
                                w = Math.Sqrt(Math.Pow(xo - xc, 2) + Math.Pow(yo - yc, 2));
                                if (!listaPuntosOriginalesIDW.Contains(w))
                                    listaPuntosOriginalesIDW.Add(w, System.Convert.ToDouble(row["CoordenadaZ"]));
                            }

                            // Utilizar solo los tres puntos más cercanos
                            for (int k = 0; k < 3; k++)
                            {
                                numerador = numerador + System.Convert.ToDouble(listaPuntosOriginalesIDW.GetByIndex(k)) * (1 / System.Convert.ToDouble(listaPuntosOriginalesIDW.GetKey(k)));
                                denominador = denominador + (1 / System.Convert.ToDouble(listaPuntosOriginalesIDW.GetKey(k)));
                            }
                        }

                        // A point exactly on the cell centre gives its own height.
                        if (System.Convert.ToDouble(listaPuntosOriginalesIDW.GetKey(0)) == 0)
                            cotaCalculada = System.Convert.ToDouble(listaPuntosOriginalesIDW.GetByIndex(0));
                        else
                            cotaCalculada = numerador / denominador;

                        // Busca el índice de la capa que corresponde a la cota calculada
                        indiceCota = 0;

                        // The layer index is the first layer whose centre is at or above the
                        // computed height. A height above every centre gives numeroCeldasZ, one
                        // past the last layer, and that value is stored.
                        while (this.centroCelda[i, j, indiceCota].Z < cotaCalculada)
                        {
                            indiceCota++;
                            if (indiceCota == numeroCeldasZ)
                                break;
                        }

                        this.modeloTerrenoData.CotaCelda.AddCotaCeldaRow(i, j, 1, cotaCalculada, indiceCota);
                        // The form is redrawn after the row is added, so the drawing reads the new
                        // height.
                        terrenoForm.ActualizarDibujoCelda(i, j);
                    }
                    catch (Exception ex)
                    {
                        // The cell indices are added to the message, and the inner exception is
                        // kept as the cause. The run stops at the first failing cell, and rows
                        // added up to that point remain.
                        throw new Exception(string.Format("Error computing x = {0} y = {1}", i, j) + "\r\n" + ex.Message, ex);
                    }
                }
            }
        }

        #endregion
    }
}
