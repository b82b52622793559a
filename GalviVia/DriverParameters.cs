/*
 * Holds a flat byte image of eight parameter structures laid end to end in a fixed order, and
 * moves it between disk and per-structure byte arrays. The constructor derives each structure's
 * start from the sizes of those before it. Read and Save transfer the whole image, and GetByteData
 * and SetByteData copy one structure's section out of or into it, chosen by its type.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using GalviVia.Data.DataStructures;

namespace GalviVia
{
  public class DriverParameters
  {
    private byte[] buffer = null;
    private readonly int Eeprom2Offset;
    private readonly int MapsCharacteristicPointsOffset;
    private readonly int StandardMapOffset;
    private readonly int AdvancedMapOffset;
    private readonly int GasTemperatureEnrichmentCharacteristicPointsOffset;
    private readonly int GasTemperatureEnrichmentValuesOffset;
    private readonly int DifferentialPressureEnrichmentMapOffset;

    /// <summary>
    /// Each offset is the previous offset plus the size of the preceding structure. Eeprom starts
    /// at 0 and Eeprom2 at sizeof(Eeprom), and so on, and the buffer ends right after
    /// DifferentialPressureEnrichmentMap.
    /// </summary>
    public unsafe DriverParameters()
    {
      int len = 0;
      Eeprom2Offset = sizeof(Eeprom);
      MapsCharacteristicPointsOffset = sizeof(Eeprom2) + Eeprom2Offset;
      StandardMapOffset = sizeof(MapsCharacteristicPoints) + MapsCharacteristicPointsOffset;
      AdvancedMapOffset = sizeof(StandardMap) + StandardMapOffset;
      GasTemperatureEnrichmentCharacteristicPointsOffset = sizeof(AdvancedMap) + AdvancedMapOffset;
      GasTemperatureEnrichmentValuesOffset = sizeof(GasTemperatureEnrichmentCharacteristicPoints) + GasTemperatureEnrichmentCharacteristicPointsOffset;
      DifferentialPressureEnrichmentMapOffset = sizeof(GasTemperatureEnrichmentValues) + GasTemperatureEnrichmentValuesOffset;
      len = sizeof(DifferentialPressureEnrichmentMap);
      buffer = new byte[DifferentialPressureEnrichmentMapOffset + len];
    }

    /// <summary>
    /// A missing file leaves the buffer untouched. A shorter file throws EndOfStreamException after
    /// filling part of the buffer, and bytes beyond the buffer's length are never read.
    /// </summary>
    public void Read(string filePath)
    {
      if (File.Exists(filePath))
      {
        FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
        int stop = 0, x = 0;
        try
        {
          // Read may return fewer bytes than asked, so the loop keeps reading at stop until the
          // buffer is full or the stream returns 0.
          do
          {
            x = 0;
            x += fs.Read(buffer, stop, buffer.Length - stop);
            if (x == 0)
              throw new EndOfStreamException("File size is to small!");
            stop += x;
          } while (stop < buffer.Length);
        }
        finally
        {
          fs.Close();
        }
      }
    }

    /// <summary>
    /// FileMode.Create overwrites an existing file with the whole buffer.
    /// </summary>
    public void Save(string filePath)
    {
      FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write);
      fs.Write(buffer, 0, buffer.Length);
      fs.Close();
    }

    /// <summary>
    /// Returns a new array holding a copy of the type's section, sized by Marshal.SizeOf. It
    /// returns null for a type outside the eight.
    /// </summary>
    public byte[] GetByteData(Type t)
    {
      int len = Marshal.SizeOf(t);
      byte[] data = new byte[len];
      if (t == typeof(Eeprom))
        Array.Copy(buffer, 0, data, 0, len);
      else if (t == typeof(Eeprom2))
        Array.Copy(buffer, Eeprom2Offset, data, 0, len);
      else if (t == typeof(MapsCharacteristicPoints))
        Array.Copy(buffer, MapsCharacteristicPointsOffset, data, 0, len);
      else if (t == typeof(StandardMap))
        Array.Copy(buffer, StandardMapOffset, data, 0, len);
      else if (t == typeof(AdvancedMap))
        Array.Copy(buffer, AdvancedMapOffset, data, 0, len);
      else if (t == typeof(GasTemperatureEnrichmentCharacteristicPoints))
        Array.Copy(buffer, GasTemperatureEnrichmentCharacteristicPointsOffset, data, 0, len);
      else if (t == typeof(GasTemperatureEnrichmentValues))
        Array.Copy(buffer, GasTemperatureEnrichmentValuesOffset, data, 0, len);
      else if (t == typeof(DifferentialPressureEnrichmentMap))
        Array.Copy(buffer, DifferentialPressureEnrichmentMapOffset, data, 0, len);
      else
        return null;
      return data;
    }

    /// <summary>
    /// Copies all of data to the type's offset without checking it against the section's size, so
    /// longer data runs into the following sections. For any other type it copies nothing and
    /// returns false.
    /// </summary>
    public bool SetByteData(byte[] data, Type t)
    {
      int len = data.Length;
      if (t == typeof(Eeprom))
        Array.Copy(data, 0, buffer, 0, len);
      else if (t == typeof(Eeprom2))
        Array.Copy(data, 0, buffer, Eeprom2Offset, len);
      else if (t == typeof(MapsCharacteristicPoints))
        Array.Copy(data, 0, buffer, MapsCharacteristicPointsOffset, len);
      else if (t == typeof(StandardMap))
        Array.Copy(data, 0, buffer, StandardMapOffset, len);
      else if (t == typeof(AdvancedMap))
        Array.Copy(data, 0, buffer, AdvancedMapOffset, len);
      else if (t == typeof(GasTemperatureEnrichmentCharacteristicPoints))
        Array.Copy(data, 0, buffer, GasTemperatureEnrichmentCharacteristicPointsOffset, len);
      else if (t == typeof(GasTemperatureEnrichmentValues))
        Array.Copy(data, 0, buffer, GasTemperatureEnrichmentValuesOffset, len);
      else if (t == typeof(DifferentialPressureEnrichmentMap))
        Array.Copy(data, 0, buffer, DifferentialPressureEnrichmentMapOffset, len);
      else
        return false;
      return true;
    }
  }
}
