/*
 * Reads sixteen 16-bit values from the controller and writes them back one at a time. GetAllData
 * sends the read command, and FillDataStructure unpacks the reply into _dataStructure's buffer.
 * SaveAll walks that buffer and sends each value through SaveEeprom2Data. _structureLocker guards
 * the buffer in both directions, so a fill and a save never overlap.
 */
using System;
using GalviVia.Data.DataStructures;
using GalviVia.AppDiagnostics;
using System.Threading;

namespace GalviVia.Data.DataOperations
{
  internal class Eeprom2Entity : AbstractDataEntity<Eeprom2>
  {
    public override void GetAllData()
    {
      // Sixteen 16-bit values plus header and trailer make 36 reply bytes.
      _bytesToRead = 36; //liczba bajtów do odczytania
      RunCommandAndRead(Commands.GetAllEeprom2Data, Commands.GetAllEeprom2Data);
    }

    protected override void FillDataStructure()
    {
      byte[] arr = new byte[2];
      Int16[] dt = new Int16[16];
      if (BitConverter.IsLittleEndian)
      {
        // Values are big-endian in the reply and are read from the end: value 0 from bytes 32 and
        // 33, value 15 from bytes 2 and 3.
        for (int i = 33, j = 0; j < 16; j++)
        {
          arr[0] = _readBuffer[i];
          arr[1] = _readBuffer[i - 1];
          dt[j] = BitConverter.ToInt16(arr, 0);
          i = i - 2;
        }
      }
      else
      {
        // On big-endian hosts the byte pair is copied in reply order, so only the walk from the
        // end remains.
        for (int i = 33, j = 0; j < 16; j++)
        {
          arr[0] = _readBuffer[i - 1];
          arr[1] = _readBuffer[i];
          dt[j] = BitConverter.ToInt16(arr, 0);
          i = i - 2;
        }
      }
      lock (_structureLocker)
      {
        unsafe
        {
          // The buffer is filled as consecutive Int16 slots, so it must hold at least sixteen of
          // them.
          fixed (Int16* p = &_dataStructure._buffer[0])
          {
            Int16* pByte = p;
            foreach (Int16 _t in dt)
              *pByte++ = _t;
          }
        }
      }
    }

    /// <summary>
    /// Sends three commands for one value: set the cell, erase the stored cell, then store the
    /// value there, with a delay after each.
    /// </summary>
    private void SaveEeprom2Data(byte memoryCell, Int16 data)
    {
      byte[] command;
      //set
      byte[] arr = BitConverter.GetBytes(data);
      // The controller expects the high byte first, so the bytes are reversed on little-endian
      // hosts.
      if (BitConverter.IsLittleEndian)
        Array.Reverse(arr);
      command = new byte[Commands.BufferLength - 2];
      Array.Copy(Commands.SetEeprom2Data, 0, command, 0, 1);
      command.SetValue(memoryCell, 1);
      command.SetValue(arr[0], 2);
      command.SetValue(arr[1], 3);
      RunCommandWithoutRead(command);
      Thread.Sleep(portCommandDelay);
      //delete
      memoryCell = (byte)(memoryCell + 27);
      command = new byte[Commands.BufferLength - 2];
      Array.Copy(Commands.DeleteStandardMapData, 0, command, 0, 1);
      command.SetValue(memoryCell, 1);
      command.SetValue(arr[0], 2);
      command.SetValue(arr[1], 3);
      RunCommandWithoutRead(command);
      Thread.Sleep(portCommandDelay);
      //Store
      command = new byte[Commands.BufferLength - 2];
      Array.Copy(Commands.SetEepromStandardMapData, 0, command, 0, 1);
      command.SetValue(memoryCell, 1);
      command.SetValue(arr[0], 2);
      command.SetValue(arr[1], 3);
      RunCommandWithoutRead(command);
      Thread.Sleep(portCommandDelay);
    }

    public void SaveAll(Delegate UpdateStatus)
    {
      if (UpdateStatus == null)
        Logger.LogTraceMessage("Delegat nie wskazuje na zadna metode!", NotificationType.Silent, true);
      // The lock is held for the whole save, including every sleep, so a concurrent fill waits
      // until all values are sent.
      lock (_structureLocker)
      {
        unsafe
        {
          fixed (Int16* p = &_dataStructure._buffer[0])
          {
            Int16* pByte = p;
            // One command per 16-bit value, so the count is half the struct size.
            byte count = (byte)(sizeof(Eeprom2)/2);
            for (byte i = 0; i < count; i++)
            {
              SaveEeprom2Data(i, *pByte);
              if (UpdateStatus != null)
                UpdateStatus.DynamicInvoke();
              Thread.Sleep(portCommandDelay);
              pByte++;
            }
          }
        }
      }
    }
  }
}
