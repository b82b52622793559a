/*
 * Loads three fixed-name data files from one folder into memory: a single 453-byte parameters
 * block, plus lists of 192-byte visualization records and 256-byte mapping records. The
 * constructor checks that all three files exist before reading any of them. If one is missing, it
 * shows an error box, sets fileNotFound and returns with nothing loaded. Callers then set the
 * public index to pick a record, and the same index serves both the visualization and mapping
 * getters.
 */
using System;
using System.IO;
using System.Collections;
using System.Windows.Forms;

namespace GalviVia
{
    class DriverReader
    {
        private byte[] bytesParametersList;
        private ArrayList bytesVisualizationList = new ArrayList();
        private ArrayList bytesMappingList = new ArrayList();

        public int index;
        public string parametersPath;
        private string visualizationPath;
        private string mappingPath;
        public bool fileNotFound;


        //----------------------------------------------------------------------------------
        // Konstruktor: odczyt plików z disku do tablic bajtów
        //----------------------------------------------------------------------------------
        public DriverReader(string path)
        {
            parametersPath = path + "\\Parameters.dlh";
            visualizationPath = path + "\\Visualization.dlh";
            mappingPath = path + "\\Mapping.dlh";

            if (!File.Exists(parametersPath) || !File.Exists(visualizationPath) || !File.Exists(mappingPath))
            {
                MessageBox.Show("Files with parameters not found!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // With fileNotFound set, the parameters array stays null and both lists stay
                // empty, so for a non-negative index every getter returns null.
                fileNotFound = true;
                return;
            }
            ReadParametersFromFile(parametersPath);
            ReadVisualizationFromFile(visualizationPath);
            ReadMappingFromFile(mappingPath);
        }

        //----------------------------------------------------------------------------------
        // Odczyt pliku parametrów
        //----------------------------------------------------------------------------------
        public void ReadParametersFromFile(string parametersPath)
        {
            byte[] buffer = new byte[453]; // tablica wielkosci parametrow
            FileStream fs = new FileStream(parametersPath, FileMode.Open, FileAccess.Read);
           
            // sprawdzenie wielkosci pliku
            if (fs.Length % 453 != 0)
            {
                fs.Close();
                // On a size mismatch the previous array is kept, which is null on the first load.
                return;
            }

            // czytanie pamieci z pliku
            fs.Read(buffer, 0, buffer.Length);
            // The array reference itself is stored and later returned by GetParametersArrayData,
            // so changes made by a caller show up here.
            bytesParametersList = buffer;
            fs.Close();
        }

        //----------------------------------------------------------------------------------
        // Odczyt pliku wizualizacji
        //----------------------------------------------------------------------------------
        public void ReadVisualizationFromFile(string visualizationPath)
        {
            byte[] buffer = new byte[192];
            FileStream fs = new FileStream(visualizationPath, FileMode.Open, FileAccess.Read);

            // sprawdzenie wielkosci pliku
            if (fs.Length % 192 != 0)
            {
                fs.Close();
                return;
            }

            // czytanie pamieci z pliku
            while (fs.Read(buffer, 0, buffer.Length) != 0)
            {
                bytesVisualizationList.Add(buffer);
                // A fresh array per record is needed because the list stores references; reusing
                // buffer would make every entry hold the last record.
                buffer = new byte[192];
            }
            fs.Close();
        }

        //----------------------------------------------------------------------------------
        // Odczyt pliku mapowania
        //----------------------------------------------------------------------------------
        public void ReadMappingFromFile(string mappingPath)
        {
            // Same scheme as the visualization file, with 256-byte records.
            byte[] buffer = new byte[256];
            FileStream fs = new FileStream(mappingPath, FileMode.Open, FileAccess.Read);

            // sprawdzenie wielkosci pliku
            if (fs.Length % 256 != 0)
            {
                fs.Close();
                return;
            }

            // czytanie pamieci z pliku
            while (fs.Read(buffer, 0, buffer.Length) != 0)
            {
                // Calling this method again appends the file's records after those already in the
                // list.
                bytesMappingList.Add(buffer);
                buffer = new byte[256];
            }
            fs.Close();
        }

        //----------------------------------------------------------------------------------
        // Odczyt danych o wizualizacji
        //----------------------------------------------------------------------------------
        public byte[] GetVisualizationArrayData()
        {
            // index is not checked for being negative; a negative value makes the ArrayList
            // indexer throw ArgumentOutOfRangeException instead of returning null.
            if (index >= bytesVisualizationList.Count)
                return null;
            
            byte[] buffer = bytesVisualizationList[index] as byte[];

            return buffer;
        }

        //----------------------------------------------------------------------------------
        // Odczyt danych o mapowaniu
        //----------------------------------------------------------------------------------
        public byte[] GetMappingArrayData()
        {
            // Uses the same shared index as GetVisualizationArrayData, so one index value selects
            // the matching records from both files.
            if (index >= bytesMappingList.Count)
                return null;

            byte[] buffer = bytesMappingList[index] as byte[];

            return buffer;
        }

        //----------------------------------------------------------------------------------
        // Odczyt danych o parametrach
        //----------------------------------------------------------------------------------
        public byte[] GetParametersArrayData()
        {
            return bytesParametersList;
        }

        //----------------------------------------------------------------------------------
        // Odczyt liczby wizualizacji
        //----------------------------------------------------------------------------------
        public int GetVisualizationListCount()
        {
            // Counts only visualization records; the mapping list can hold a different number.
            return bytesVisualizationList.Count;
        }

    }
}
