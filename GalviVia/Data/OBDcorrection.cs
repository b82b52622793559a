/*
 * Keeps a short history of smoothed fuel-trim values for each of 12 cells. SetEngineLoadValues
 * seeds every cell and must run first, AddCorrectionValue appends new values, and
 * GetCorrectionTable reads the newest value of each cell.
 */
using System;
using System.Collections.Generic;

namespace GalviVia.Data
{
  internal class OBDcorrection
  {  
    private List<Double>[] measureList;
    private int[] updatesCount;
    private int maxCount = 600;
    private int[] cellIterCount;
    private int iter_weakning = 4;
    public OBDcorrection()
    {
      measureList = new List<Double>[12];
      updatesCount = new int[12];
      cellIterCount = new int[12];
      for (int i = 0; i < 12; i++)
        measureList[i] = new List<Double>();
    }

    public void SetEngineLoadValues(List<float> engineLoadValues)
    {
      for (int i = 0; i < 12; i++)
      {
        measureList[i].Clear();
        measureList[i].Add(engineLoadValues[i]);
        updatesCount[i] = 0;
      }
    }

    public void AddCorrectionValue(int currentCell, double longCorrection, double shortCorrection)
    {
      double score;
      // A trim under 0.1 in magnitude is ignored. A cell stops changing after 601 accepted updates
      // until it is seeded again.
      if (Math.Abs(longCorrection) < 0.1 || Math.Abs(shortCorrection) < 0.1 || updatesCount[currentCell] > maxCount)
        return;
      // x is the window size. Once a cell holds 15 values, the new base is their mean and the
      // oldest is dropped; otherwise the base is the last value.
      int x = 15;
      List<Double> list = measureList[currentCell];
      //usunięcie nadmiarowych wartości
      if (list.Count == x)
      {
        score = 0;
        foreach (double y in list)
          score += y;
        score /= x;
        list.RemoveAt(0);
        cellIterCount[currentCell] += 1;
      }
      else
      {
        score = list[list.Count - 1];
        cellIterCount[currentCell] = iter_weakning - 1;
      }
      // Integer division slows the step. With long 2 and short 1, the counter is 3 before the
      // window fills, so the divisor is 5 and the step is 0.6. After 5 full-window updates the
      // counter is 8, the divisor is 7, and the step is about 0.43.
      score += (longCorrection + shortCorrection) / (5 + cellIterCount[currentCell]/iter_weakning);
      list.Add(score);
      updatesCount[currentCell] += 1;
    }

    /// <summary>
    /// If any cell's list is empty, which holds before seeding, set is false and the table is only
    /// partly filled.
    /// </summary>
    public Double[] GetCorrectionTable(out bool set)
    {
      //średnia
      Double[] outTab = new Double[12];
      for (int i = 0; i < 12; i++)
        if (measureList[i].Count == 0)
        {
          set = false;
          return outTab;
        }
        else
          outTab[i] = measureList[i][measureList[i].Count - 1];
      set = true;
      return outTab;
    }

    
  }

  
}
