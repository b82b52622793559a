/*
 * Records two streams of byte packets into files in a new folder, buffering each stream in a list
 * and writing the list out every 1000 packets. Only the path of a third file, for parameters, is
 * set here; nothing here writes that file.
 */
using System;
using System.IO;
using System.Collections;

namespace GalviVia
{
  class DriverRecorder
  {
    private FileStream visualizationStream;
    private FileStream mappingStream;
    private ArrayList bytesVisualizationList = new ArrayList();
    private ArrayList bytesMappingList = new ArrayList();
    public string parametersPath;
    string visualizationPath;
    string mappingPath;

    public DriverRecorder()
    {
      // The folder name is the current time on a 12-hour clock. Two recorders created within the
      // same second share the folder, and the second one's CreateNew throws IOException.
      string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\GalviVia\Demo\" + DateTime.Now.ToString("M.d.yyyy.hh.mm.ss");
      Directory.CreateDirectory(path);
      parametersPath = path + @"\Parameters.dlh";
      visualizationPath = path + @"\Visualization.dlh";
      mappingPath = path + @"\Mapping.dlh";
      visualizationStream = new FileStream(visualizationPath, FileMode.CreateNew, FileAccess.Write);
      mappingStream = new FileStream(mappingPath, FileMode.CreateNew, FileAccess.Write);
    }

    #region Visualization

    public void SaveVisualizationBytesToArray(byte[] data)
    {
      bytesVisualizationList.Add(data);
      if (bytesVisualizationList.Count == 1000)
        SaveVisualizationArrayToFile();
    }

    public void SaveVisualizationArrayToFile()
    {
      foreach (byte[] t in bytesVisualizationList)
        visualizationStream.Write(t, 0, t.Length);

      bytesVisualizationList.Clear();
    }

    #endregion

    #region Maping

    public void SaveMappingBytesToArray(byte[] data)
    {
      bytesMappingList.Add(data);
      if (bytesMappingList.Count == 1000)
        SaveMappingArrayToFile();
    }

    public void SaveMappingArrayToFile()
    {
      foreach (byte[] t in bytesMappingList)
        mappingStream.Write(t, 0, t.Length);

      bytesMappingList.Clear();
    }
    #endregion

    /// <summary>
    /// Pending packets are not flushed here, so call both Save...ArrayToFile methods first to keep
    /// the last partial batch.
    /// </summary>
    public void CloseFiles()
    {
      visualizationStream.Close();
      mappingStream.Close();
    }

  }
}
