/*
 * Reads a DXF text file as pairs of lines, a group code followed by its value, and collects
 * terrain points from its ENTITIES section into a PuntosTerrenoData set. LeerPuntosFicheroDXF
 * walks the sections and hands each VERTEX or LWPOLYLINE entity to its reader method. All methods
 * share the reader and the current pair held in the fields, and each entity reader returns with
 * the next entity's code-0 pair already current.
 */
using System;
using System.IO;
using GALVONIX.Moduelo.Common.DataSets;
using System.Collections;
using System.Globalization;

namespace GALVONIX.Moduelo.Presentation
{
    public class PuntosTerrenoClass
    {
        PuntosTerrenoData puntosTerrenoData;

        StreamReader reader;

        /// <summary>
        /// The current pair, refreshed by ReadRecord; only the code is trimmed, so value
        /// comparisons need exact text.
        /// </summary>
        string recordCode = "";
        string recordValue = "";
        /// <summary>
        /// Rises by two per pair read and reports the position in end-of-file errors.
        /// </summary>
        int linea = 0; //Linea del fichero que se lee

        NumberFormatInfo numberFormatInfo;

        public PuntosTerrenoClass()
        {
            puntosTerrenoData = new PuntosTerrenoData();

            numberFormatInfo = new NumberFormatInfo();
            numberFormatInfo.CurrencyDecimalSeparator = ".";
        }

        /// <summary>
        /// Running out of lines in the middle of a pair closes the file and throws.
        /// </summary>
        private void ReadRecord()
        {
            recordCode = reader.ReadLine();
            linea++;
            if (recordCode == null)
            {
                reader.Close();
                throw new Exception("Fin inesperado del fichero en línea " + linea + ".");
            }

            recordValue = reader.ReadLine();
            linea++;
            if (recordValue == null)
            {
                reader.Close();
                throw new Exception("Fin inesperado del fichero en línea " + linea + ".");
            }
            recordCode = recordCode.Trim();
        }

        /// <summary>
        /// Reads group codes until the next code 0, which starts the following entity and stays
        /// current for the caller. A point is added only when codes 10, 20 and 30 were all seen; if
        /// a code repeats, the last value wins.
        /// </summary>
        private void AddVERTEX()
        {
            double z = 0;
            double x = 0;
            double y = 0;

            bool Zknown = false;
            bool Xknown = false;
            bool Yknown = false;

            ReadRecord();
            while(recordCode != "0")
            {
                if(recordCode == "10")
                {
                    x = Convert.ToDouble(recordValue, numberFormatInfo);
                    Xknown = true;
                }

                if(recordCode == "20")
                {
                    y = Convert.ToDouble(recordValue, numberFormatInfo);
                    Yknown = true;
                }

                if(recordCode == "30")
                {
                    z = Convert.ToDouble(recordValue, numberFormatInfo);
                    Zknown = true;
                }

                ReadRecord();
            }

            if(Xknown & Yknown & Zknown)
            {
                puntosTerrenoData.Punto.AddPuntoRow(x, y, z);
            }
        }

        /// <summary>
        /// The elevation from code 38 applies to every vertex of the polyline, even if it comes
        /// after them, because rows are added only after the loop ends. It defaults to 0.
        /// </summary>
        private void AddLWPOLYLINE()
        {
            double z = 0;

            double x, y;

            ArrayList encontrados = new ArrayList();

            ReadRecord();
            while(recordCode != "0")
            {
                if(recordCode == "38")
                    z = Convert.ToDouble(recordValue, numberFormatInfo);

                if(recordCode == "10")
                {
                    x = Convert.ToDouble(recordValue, numberFormatInfo);

                    // The y coordinate must come in the very next pair. For example, a 10 pair
                    // followed by a 30 pair throws.
                    ReadRecord();

                    if (recordCode != "20")
                        throw new Exception("No existe valor y para x = " + x);
                    
                    y = Convert.ToDouble(recordValue, numberFormatInfo);

                    // The Z of 0 is not used, since the elevation is applied when the rows are
                    // added.
                    encontrados.Add(new Common.Punto3D(x, y, 0));
                }

                ReadRecord();
            }

            foreach (Common.Punto3D punto in encontrados)
            {
                puntosTerrenoData.Punto.AddPuntoRow(punto.X, punto.Y, z);
            }
        }

        public PuntosTerrenoData LeerPuntosFicheroDXF(string fileName)
        {
            if (!File.Exists(fileName))
            {
                throw new Exception("El fichero " + fileName + " no existe.");
            }

            // The same data set is reused and returned on every call, so this call empties the
            // results of any earlier one.
            puntosTerrenoData.Clear();

            reader = File.OpenText(fileName);

            ReadRecord();

            while(recordValue != "EOF")
            {
                if(recordCode == "0" && recordValue == "SECTION")
                {
                    // Reads the section name pair, for example code 2 with value ENTITIES.
                    ReadRecord();

                    if(recordValue == "ENTITIES")
                    {
                        ReadRecord();
                        
                        while (recordValue != "ENDSEC")
                        {

                            if(recordCode == "0" && recordValue == "VERTEX")
                            {
                                AddVERTEX();
                            }
                            else if(recordCode == "0" && recordValue == "LWPOLYLINE")
                            {
                                AddLWPOLYLINE();
                            }
                            else
                            {
                                // Pairs outside a handled entity are skipped one at a time.
                                ReadRecord();
                            }
                        }
                    }
                }
                else
                {
                    ReadRecord();
                }
            }

            reader.Close();

            return puntosTerrenoData;
        }

    }
}
