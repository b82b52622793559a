using System;
using GalviVia.Data.DataStructures;
using GalviVia.AppDiagnostics;
using System.Threading;

namespace GalviVia.Data.DataOperations
{
  /// <summary>
  /// Five characteristic points of gas temperature enrichment, read from and written to the
  /// controller.
  /// </summary>
  public class GasTemperatureEnrichmentCharacteristicPointsEntity : AbstractDataEntity<GasTemperatureEnrichmentCharacteristicPoints>
  {
    /// <summary>
    ///     Pobiera mapę punktów charakterystycznych obogacania ze sterownika
    /// </summary>
    public override void GetAllData()
    {
      // The reply carries the five points between header and trailer bytes, nine bytes in all.
      _bytesToRead = 9; //liczba bajtów do odczytania
      RunCommandAndRead(Commands.GetGasTempMapCharPoints, Commands.GetGasTempMapCharPoints);
    }

    private void SetGasTemperatureEnrichmentMapCharPointsData(byte offset, byte data)
    {
      byte newOffset = 0;
      byte[] command;
      byte[] deleteCommand;
      byte[] storageCommand;
      // The same index is sent as both target and the byte paired with the checksum.
      newOffset += offset;
      command = new byte[Commands.BufferLength - 2];
      Array.Copy(Commands.SetRamGasTempMapCharPoints, 0, command, 0, 1);
      command.SetValue(newOffset, 1);//cel
      command.SetValue(newOffset, 2);//połączony z CRC
      command.SetValue(data, 3);//nowa wartość
      RunCommandWithoutRead(command);
      // Each command waits portCommandDelay so the controller can finish before the next one
      // arrives.
      Thread.Sleep(portCommandDelay);
      // The stored copy of these points sits 16 cells past the working-memory index, so point 2 is
      // erased and stored at cell 18.
      newOffset += 16; //wyrównanie względem przesunięcia
      deleteCommand = new byte[Commands.BufferLength - 2];
      Array.Copy(Commands.DeleteStandardMapData, 0, deleteCommand, 0, 1);
      deleteCommand.SetValue(newOffset, 1);
      RunCommandWithoutRead(deleteCommand);
      Thread.Sleep(portCommandDelay);
      storageCommand = new byte[Commands.BufferLength - 2];
      Array.Copy(Commands.SetEepromStandardMapData, 0, storageCommand, 0, 1);
      storageCommand.SetValue(newOffset, 1);//cel
      storageCommand.SetValue(data, 3);//nowa wartość
      RunCommandWithoutRead(storageCommand);
      Thread.Sleep(portCommandDelay);
    }

    /// <summary>
    ///     Uzupełnienie struktury danych otrzymanymi wartościami dla aktualnej tablicy
    /// </summary>
    protected override void FillDataStructure()
    {
      lock (_structureLocker)
      {
        unsafe
        {
          fixed (byte* p = &_dataStructure._buffer[0])
          {
            byte* pByte = p;
            //dla 5 bajtów mapy
            for (int i = (int)_bytesToRead - 3; i > 1; i--)
            {
              *pByte++ = _readBuffer[i];
            }
          }
        }
      }
    }

    /// <summary>
    ///     Zapisuje mapę punktów charakterystycznych obogacania do sterownika
    /// </summary>
    public void SaveAll(Delegate UpdateStatus)
    {
      // A null delegate is only logged; the invocation in the loop below is then skipped.
      if (UpdateStatus == null)
        Logger.LogTraceMessage("Delegat nie wskazuje na zadna metode!", NotificationType.Silent, true);

      lock (_structureLocker)
      {
        unsafe
        {
          fixed (byte* p = &_dataStructure._buffer[0])
          {
            byte* pByte = p;
            //dla wszystkich 5 bajtów mapy punktów charakterystycznych obogacania
            for (int i = 0; i < 5; i++)
            {
              SetGasTemperatureEnrichmentMapCharPointsData((byte)i, *pByte++);
              if (UpdateStatus != null)
                UpdateStatus.DynamicInvoke();
              Thread.Sleep(portCommandDelay);
            }
          }
        }
      }
    }

    /// <summary>
    ///     Pobiera wartość pola z tablicy
    /// </summary>
    /// <param name="index">Indeks pola w tablicy</param>
    /// <returns>Wartość pola</returns>
    public byte GetValue(int index)
    {
      // An out-of-range index is logged and then clamped to 0 or 4 rather than rejected.
      if (index < 0 || index >= 5)
      {
        string text = "Indeks jest poza zakresem!(" + index.ToString() + ")";
        Logger.LogTraceMessage(text, NotificationType.Silent, true);
      }
      if (index < 0) index = 0;
      if (index >= 5) index = 4;
      unsafe
      {
        fixed (byte* p = &_dataStructure._buffer[0])
        {
          return *(p + index);
        }
      }
    }

    /// <summary>
    ///     Ustawia pole w tablicy na zadaną wartość
    /// </summary>
    /// <param name="index">Indeks pola w tablicy</param>
    /// <param name="value">Wartość do ustawienia</param>
    public void SetValue(int index, byte value)
    {
      if (index < 0 || index >= 5)
      {
        string text = "Indeks jest poza zakresem!(" + index.ToString() + ")";
        Logger.LogTraceMessage(text, NotificationType.Silent, true);
        return;
      }
      // Unchanged values return early so no write is sent to the controller.
      if (value == GetValue(index))
        return;
      unsafe
      {
        fixed (byte* p = &_dataStructure._buffer[0])
        {
          *(p + index) = value;
        }
      }
      // The local copy is updated first, then the change is written to the controller at once.
      SetGasTemperatureEnrichmentMapCharPointsData((byte)index, value);
    }
  }
}
