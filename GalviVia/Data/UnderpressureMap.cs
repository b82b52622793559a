/*
 * Collects measured points for petrol and gas, fits a polynomial to each set by least squares, and
 * from the two fits builds a 14-entry correction table based on caller-supplied map times and
 * loads. AddPoint filters and stores points. CalculateApproximationFunction solves the fit through
 * UnkownCalculating and stores the coefficients, along with minV and maxV, which
 * CalculatingCorrection and CalcTimeFromPressure read later. CalculatingCorrection must run before
 * CorrectionValues returns anything, and clearing either point set discards the table.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace GalviVia.Data
{
    class UnderpressureMap
    {
        private List<PointF> petrolAllPonits;
        private List<PointF> petrolAveragePoints;
        private List<PointF> gasAllPoints;
        private List<PointF> gasAveragePoints;
        /// <summary>
        /// Reset by every fit to the floor of the smallest X of the set just fitted; maxV is
        /// likewise the floor of the largest X below 30.
        /// </summary>
        private double minV = 100;
        private double maxV;
        private bool correctionReady;
        /// <summary>
        /// The fit fills only the first six slots, highest power first, as Polynomial expects.
        /// </summary>
        private double[] petrolCoeff = new double[40];
        private double[] gasCoeff = new double[40];
        private int priv_cols = 5;
        private int priv_rows = 1;
        /// <summary>
        /// Weights of the five-wide smoothing window; the centre counts twice.
        /// </summary>
        private double[] priv_mask = new double[] {1,1,2,1,1}; 
        /// <summary>
        /// Slot 0 copies slot 1, slots 1 to 12 hold computed values and slot 13 is filled from the
        /// slot before it.
        /// </summary>
        private double[] corrValue = new double[14];

        public UnderpressureMap()
        {
            petrolAllPonits = new List<PointF>();
            petrolAveragePoints = new List<PointF>();
            gasAllPoints = new List<PointF>();
            gasAveragePoints = new List<PointF>();
        }

        /// <summary>
        /// Drops points with X outside 1.5 to 30. Petrol takes precedence when both flags are set.
        /// A point whose X rounds, to two decimals, to the same value as an existing point is
        /// checked against the first such point only. For an existing (5.001, 2.0), a new (5.004,
        /// 2.03) is dropped, because the Y difference is 0.03, while (5.004, 2.1) is stored.
        /// </summary>
        public void AddPoint(System.Drawing.PointF point, bool onPetrol, bool onGas)
        {
            if ((point.X < 1.5) || (point.X > 30)) return;
            if (onPetrol)
            {
                foreach (PointF pt in petrolAllPonits)
                {
                    if (System.Convert.ToSingle(System.Math.Round(System.Convert.ToDouble(pt.X), 2)) == 
                        System.Convert.ToSingle(System.Math.Round(System.Convert.ToDouble(point.X), 2)))
                    {
                        if (System.Math.Abs(pt.Y - point.Y) > 0.05) { petrolAllPonits.Add(point); }
                        return;
                    }
                }
                petrolAllPonits.Add(point);
            }
            else if (onGas)
            {
                foreach (PointF pt in gasAllPoints)
                {
                    if (System.Convert.ToSingle(System.Math.Round(System.Convert.ToDouble(pt.X), 2)) ==
                        System.Convert.ToSingle(System.Math.Round(System.Convert.ToDouble(point.X), 2)))
                    {
                        if (System.Math.Abs(pt.Y - point.Y) > 0.05) { gasAllPoints.Add(point); }
                        return;
                    }
                }
                gasAllPoints.Add(point);
            }
        }
        
        /// <summary>
        /// The raw lists are returned live, not copied. Asking for averages refits the set and
        /// returns the freshly sampled curve, which is empty if the set is empty or the system is
        /// singular.
        /// </summary>
        public List<PointF> GetPointsCollection(bool petrol, bool allPoints)
        {
            if (petrol)
            {
                if (allPoints) return petrolAllPonits;
                CalculateApproximationFunction(6, true);
                return petrolAveragePoints;
            }
            else
            {
                if (allPoints) return gasAllPoints;
                CalculateApproximationFunction(6, false);
                return gasAveragePoints;
            }
        }

        public void RemoveGasPoints()
        {
            gasAllPoints.Clear();
            gasAveragePoints.Clear();
            correctionReady = false;
        }

        public void RemovePetrolPoints()
        {
            petrolAllPonits.Clear();
            petrolAveragePoints.Clear();
            correctionReady = false;
        }

        /// <summary>
        /// Oblicza współczynniki wielomiana aproksymującego funkcje punktow
        /// </summary>
        private void CalculateApproximationFunction(int polynomialGrade, bool onPetrol)
        {
            double[,] array = new double[polynomialGrade, polynomialGrade + 1];
            double[,] minSquareArray = new double[polynomialGrade, polynomialGrade + 1];
            double[] MinSquareCoefficients = new double[polynomialGrade];
            List<PointF> allPoints = new List<PointF>();
            double start = 100;
            double end = 0;

            if (onPetrol)
            {
                allPoints = petrolAllPonits;
                petrolAveragePoints.Clear();
            }
            else
            {
                allPoints = gasAllPoints;
                gasAveragePoints.Clear();
            }

            if (allPoints.Count == 0) return;
            
            for (int j1 = 0; j1 < polynomialGrade; j1++)
            {
                int j2 = j1;
                bool first = true;
                double sumPR1 = 0;
                double sumPR2 = 0;
                for (int i1 = 0; i1 < polynomialGrade; i1++)
                {
                    sumPR2 = 0;
                    if ((j1 != 0) && (i1 < (polynomialGrade - 1)))
                    {
                        // The same power sum already sits one row up and one column right, so it
                        // is reused instead of recomputed.
                        sumPR2 = array[j1 - 1, i1 + 1];
                    }
                    else
                    {
                        foreach (PointF pt in allPoints)
                        {
                            sumPR2 += System.Math.Pow(System.Convert.ToDouble(pt.X), j2);
                            if (pt.X < start)
                            {
                                start = System.Convert.ToDouble(pt.X);
                                minV = System.Math.Floor(System.Convert.ToDouble(pt.X));
                            }
                            if ((pt.X > end) && (pt.X < 30))
                            {
                                end = System.Convert.ToDouble(pt.X);
                                maxV = System.Math.Floor(System.Convert.ToDouble(pt.X));
                            }
                            // The Y sums are gathered on the first full pass through the points
                            // for each row; that is i1 = 0 for row 0 and the last column for the
                            // other rows.
                            if (first)
                            {
                                sumPR1 += pt.Y * System.Math.Pow(System.Convert.ToDouble(pt.X), j1);
                            }
                        }

                        first = false;
                    }
                    array[j1, i1] = sumPR2;
                    j2 = j2 + 1;
                }
                array[j1, polynomialGrade] = sumPR1;
            }

            for (int i = 0; i < polynomialGrade; i++)
            {
                int j;
                for (j = 0; j < polynomialGrade; j++)
                {
                    if (i == 0)
                    {
                        // Row 0 is replaced by the condition that the coefficients sum to 0.1,
                        // which sets the curve's value at x = 1 to 0.1. Rows 1 to 5 are normal
                        // equations with the columns reversed, so the solution lists the highest
                        // power first.
                        minSquareArray[i, j] = 1;
                    }
                    else
                    {
                        minSquareArray[i, j] = array[i, polynomialGrade - j - 1];
                    }
                }
                if (i == 0)
                {
                    minSquareArray[i, j] = 0.1;
                }
                else
                {
                    minSquareArray[i, j] = array[i, j];
                }
            }

            // If elimination fails, the sampled list stays cleared and the stored coefficients
            // keep their earlier values.
            if (UnkownCalculating(polynomialGrade, minSquareArray))
            {
                for (int i = polynomialGrade - 1; i >= 0; i--)
                {
                    MinSquareCoefficients[i] = minSquareArray[i, polynomialGrade];
                    if (onPetrol)
                        petrolCoeff[i] = minSquareArray[i, polynomialGrade];
                    else
                        gasCoeff[i] = minSquareArray[i, polynomialGrade];

                }

                // Samples the fitted curve every 0.5 from the smallest X to the largest X below
                // 30.
                for (double c1 = start; c1 <= end; c1 += 0.5)
                {
                    double result = 0;
                    for (int j = 0; j < MinSquareCoefficients.Length; j++)
                        result += MinSquareCoefficients[MinSquareCoefficients.Length - 1 - j] * System.Math.Pow(c1, j);

                    if (onPetrol)
                        petrolAveragePoints.Add(new PointF((float)c1, (float)result));
                    else
                        gasAveragePoints.Add(new PointF((float)c1, (float)result));

                }
            }
        }

        /// <summary>
        /// Row pivoting: when the diagonal entry is zero, it swaps in the first lower row with a
        /// non-zero entry in that column. It returns false when there is none, meaning the system
        /// is singular.
        /// </summary>
        private bool UnkownEliminacion(int polynomialGrade, uint c, double[,] minSquareArray)
        {
            if (minSquareArray[c, c] != 0) return true;

            for (uint i = c + 1; i < polynomialGrade; i++)
            {
                if (minSquareArray[i, c] != 0)
                {
                    double tmp;
                    for (int j = polynomialGrade; j >= 0; j--)
                    {
                        tmp = minSquareArray[c, j];
                        minSquareArray[c, j] = minSquareArray[i, j];
                        minSquareArray[i, j] = tmp;
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Gauss-Jordan elimination: each pivot row is scaled to 1 and removed from every other
        /// row, so column polynomialGrade ends up holding the solution. With unsigned values, k - j
        /// != 0 is simply j != k.
        /// </summary>
        private bool UnkownCalculating(int polynomialGrade, double[,] minSquareArray)
        {
            uint i, j, k;
            for (k = 0; k < polynomialGrade; k++)
            {
                if (false == UnkownEliminacion(polynomialGrade, k, minSquareArray))
                    return false;

                MulColumn(polynomialGrade, k, 1 / minSquareArray[k, k], minSquareArray);
                for (j = 0; j < polynomialGrade; j++)
                {
                    if (k - j != 0)
                        SubColumns(polynomialGrade, j, k, minSquareArray[j, k], minSquareArray);
                }
            }
            return true;
        }

        /// <summary>
        /// Scales every entry of row i, including the right-hand side.
        /// </summary>
        private void MulColumn(int polynomialGrade, uint i, double k, double[,] minSquareArray)
        {
            int j;
            for (j = polynomialGrade; j >= 0; j--)
                minSquareArray[i, j] *= k;
        }

        private void SubColumns(int polynomialGrade, uint i1, uint i2, double k, double[,] minSquareArray)
        {
            int j;
            for (j = polynomialGrade; j >= 0; j--)
                minSquareArray[i1, j] -= (k * minSquareArray[i2, j]);
        }


        /// <summary>
        /// Needs at least 20 points per fuel. Both fits run here, gas last, so minV and maxV come
        /// from the gas points. MapPointsY needs at least 11 entries and MapLoad at least 12.
        /// </summary>
        public void CalculatingCorrection(List<float> MapPointsY, List<float> MapLoad)
        {
            double[] res = new double[14];
            bool[] undef_val = new bool[14];

            if ((petrolAllPonits.Count < 20) || (gasAllPoints.Count < 20)) 
                return;

            CalculateApproximationFunction(6, true);
            CalculateApproximationFunction(6, false);

            for(int idx = 1; idx < 13; idx++) 
            {
                // Midpoint of two neighbouring times: with MapPointsY starting 2 and 3, idx 1
                // gives 1 and idx 2 gives 2.5.
                double actual_p = ((Time(MapPointsY, idx-1) + Time(MapPointsY,idx))/2);
                    
                // Values below the fitted range stay 0 and are not marked undefined, unlike values
                // above it.
                if (actual_p < minV) 
                    continue;

                if (actual_p > maxV) 
                {
                    res[idx] = res[idx-1];
                    undef_val[idx] = true;
                    continue;
                }
                        
                // Evaluates the petrol curve at this time, then finds the time at which the gas
                // curve reaches the same value.
                double texp_p = Polynomial(petrolCoeff, 6, 0, actual_p);
                double time_in_metrics;
                if (!CalcTimeFromPressure(gasCoeff, texp_p, actual_p, out time_in_metrics)) 
                {
                    res[idx] = res[idx-1];
                    undef_val[idx] = true;
                    continue;
                }

                if (actual_p > 10)
                    res[idx] = (time_in_metrics  - actual_p)*100/Time(MapPointsY, 11);
                else
                    res[idx] = (time_in_metrics  - actual_p)*(-0.375*actual_p + 4.75)*100/Time(MapPointsY, 11);
            }

            // filtrowanie do wygładzenia wykresu
            SmoothTable(res, 1, 12, corrValue);

            for (int idx = 1; idx < 13; idx++) 
            {
                // Corrections smaller than 3 in size are dropped, leaving just the map load.
                if (Math.Abs(corrValue[idx]) >= 3)
                    corrValue[idx] += MapLoad[idx - 1];
                else
                    corrValue[idx] = MapLoad[idx - 1];
            }

            corrValue[0] = corrValue[1];

            int idx1 = 0;
            // The else pairs with this if, because the braced for statement is its body.
            // undef_val[0] is never set, so when slot 12 is undefined the scan always stops at the
            // last defined slot before the undefined tail.
            if (undef_val[12])
                for (idx1 = 11; idx1 >= 0; idx1--) 
                {
                    if (!undef_val[idx1] && undef_val[idx1+1]) 
                        break;
                }
            else
                idx1 = 13;

            if (idx1 == 0)
            {
                correctionReady = true;
                return;
            }

            // With slots 10 to 12 undefined, the scan stops at 9, and corrValue[8] is copied into
            // slots 9 to 13. With slot 12 defined, only slot 13 takes slot 12's value.
            double value = corrValue[idx1-1];

            for (; idx1 < 14; idx1++) 
            {
                corrValue[idx1] = value;
            }

            correctionReady = true;
        }

        /// <summary>
        /// coeff2 holds the gas curve minus the target pressure in slots 0 to 5, and its
        /// derivative, highest power first, in slots 6 to 10. The root is bracketed by scanning
        /// outward from time in steps of 0.1, looking for a sign change, and is then refined by
        /// Newton steps.
        /// </summary>
        private bool CalcTimeFromPressure(double[] coeff, double pressure, double time, out double res)
        {
            double[] coeff2 = new double[79];
            double[] x = new double[2];
            double range;
            double eps = 0.0001;
            int attempt = 100;
            bool found = false;
            res = 0;

            for (int idx = 0; idx < 6; idx++)
                coeff2[idx] = coeff[idx];
            coeff2[5] -= pressure;

            for (int idx = 0; idx < 5; idx++)
                coeff2[6+idx] = (5-idx)*coeff[idx];

            x[1] = 0;
            // The scan reaches the farther of the two range limits, and each side stops at its own
            // limit.
            range = Math.Max(time - minV, maxV - time);
            for (double d = 0; d < range; d += 0.1) 
            {
                x[1] = time + d;
                if (x[1] < maxV && Polynomial(coeff2, 6, 0, x[1])*Polynomial(coeff2, 6, 0, x[1] + 0.1) <= 0)
                {
                    found = true;
                    break;
                }
                x[1] = time - d;
                if (x[1] > minV && Polynomial(coeff2, 6, 0, x[1])*Polynomial(coeff2, 6, 0, x[1] + 0.1) <= 0)
                {
                    found = true;
                    break;
                }
            }
            
            if (!found)
                return false;

            // x[0] starts at 0, so at least one Newton step runs unless the bracket is within
            // 0.0001 of zero. It fails after 100 steps without converging, and res still holds the
            // last estimate.
            while (Math.Abs(x[0] - x[1]) > eps && attempt > 0)
            {
                x[0] = x[1];
                x[1] -= Polynomial(coeff2, 6, 0, x[1])/Polynomial(coeff2, 5, 6, x[1]);
                attempt--;
            }

            res = x[1];
            return attempt > 0;
        }

        /// <summary>
        /// Index 0 gives 0, indexes 1 to 11 read MapPointsY one place back, and 12 or more give
        /// 110% of the eleventh time.
        /// </summary>
        private double Time(List<float> MapPointsY, int idx)
        {
            if (idx == 0) return 0;
            if (idx >= 12) return 1.1f*Time(MapPointsY, 11);
            return MapPointsY[idx-1];
        }

        /// <summary>
        /// Horner evaluation of n coefficients from ptr, highest power first: {2, 3, 4} at t = 2
        /// gives (2·2 + 3)·2 + 4 = 18.
        /// </summary>
        double Polynomial(double[] coeff, int n, int ptr, double t)
        {
            double res = coeff[ptr];

                for(int i = 1; i < n; i++)
                    res = res*t + coeff[i+ptr];
            return res;
        }

        /// <summary>
        /// Weighted moving average over a window two columns either side, divided by the weights
        /// actually used. At the first column it is (2·r1 + r2 + r3) / 4, and in the middle (r[i-2]
        /// + r[i-1] + 2·r[i] + r[i+1] + r[i+2]) / 6. Both reading and writing skip slot 0.
        /// </summary>
        public void SmoothTable(double[] table, int rows, int cols, double[] res)
        {
            for (int row = 0; row < rows; row++)
                for (int col = 0; col < cols; col++)
                {
                    double n = 0;
                    double d = 0;

                    for (int lrow = 0; lrow < priv_rows; lrow++)
                        for (int lcol = 0; lcol < priv_cols; lcol++)
                            if (prot_valid_index(row + lrow - priv_rows/2, col + lcol - priv_cols / 2,
                                rows, cols)) 
                            {
                                n += mask(lrow, lcol) * prot_at(table, row + lrow - priv_rows / 2, col + lcol -
                                    priv_cols / 2, cols, true);
                                d += mask(lrow, lcol);
                            }
                    res[col+1+row*cols] = n / d;
                }
        }

        private double mask(int row, int col)
        {
            return prot_at(priv_mask, row, col, priv_cols, false);
        }

        /// <summary>
        /// The extra one shifts past slot 0 of the correction arrays.
        /// </summary>
        public double prot_at(double[] ptr, int row, int col, int cols, bool ptrPlusOne)
        {
            if (ptrPlusOne)
                return ptr[col+1+row*cols];
            else
                return ptr[col+row*cols];
        }

        public bool prot_valid_index(int row, int col, int rows, int cols)
        {
            if (row < 0 || row >= rows || col < 0 || col >= cols)
                return false;
            return true;
        }

        /// <summary>
        /// Returns the stored array itself, not a copy, or null until a correction has been
        /// computed.
        /// </summary>
        public double[] CorrectionValues
        {
            get
            {
                if (correctionReady) return corrValue;
                return null;
            }
        }
        
        public List<PointF> PetrolPoints
        {
            get
            {
                return petrolAllPonits;
            }
            // Replacing a list does not clear the sampled points or the finished correction.
            set
            {
                petrolAllPonits = value;
            }
        }

        public List<PointF> GasPoints
        {
            get
            {
                return gasAllPoints;
            }
            set
            {
                gasAllPoints = value;
            }
        }
    }
}
