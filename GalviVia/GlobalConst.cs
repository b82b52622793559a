/*
 * Application-wide settings: title, injector count, map dimensions, limits for enrichment and
 * differential-pressure maps, names ending in PCName, and image list indices. TurboEngine is the
 * only mutable field, and it changes the value GasEnrichmentMaximum returns.
 */
using System;

namespace GalviVia
{
    public static class GlobalConst
    {
        public static readonly string ApplicationTitle = "GalviVia TEST";
        public static readonly int MaximumInjectorsCount = 8;

        /// <summary>
        /// This is a plain static field, not readonly, so any code can change it, and
        /// GasEnrichmentMaximum reads it again on every call.
        /// </summary>
        public static bool TurboEngine = false;

        public const int MapsYSize = 12;

        /// <summary>
        /// With MapsYSize, this gives maps of 7 × 12 = 84 cells.
        /// </summary>
        public const int MapsXSize = 7;

        public static readonly int ReducerEnrichmentMinimum = -25;
        public static readonly int ReducerEnrichmentMaximum = 25;

        public static readonly string PressurePCName = "Pressure";
        public static readonly string RevolutionsPCName = "Revolutions";
        public static readonly string ReducerTemperaturePCName = "Reducer temperature";
        public static readonly string GasTemperaturePCName = "Gas temperature";
        public static readonly string GasInjectorPCName = "Gas injector";
        public static readonly string PetrolInjectorPCName = "Petrol injector";
        public static readonly string UnderpressurePCName = "Underpressure";
        public static readonly string DifferentialPressurePCName = "Differential pressure";

        public static readonly int GasEnrichmentMinimum = -25;

        public const int GasTemperatureEnrichmentMapCharPointsCount = 5;

        public const int GasTemperatureEnrichmentMapValuesCount = 6;

        public static int GasEnrichmentMaximum()
        {
            // Convert.ToInt16 turns false into 0 and true into 1, so the result is 50 without
            // turbo and 50 + 40 = 90 with it.
            return 50 + 40 * Convert.ToInt16( GlobalConst.TurboEngine );
        }

        public static readonly byte DifferentialPressureMapValueMinimum = 0;
        public static readonly byte DifferentialPressureMapValueMaximum = 90;

        public static readonly float DifferentialPressureMapShiftMinimum = 0;
        public static readonly float DifferentialPressureMapShiftMaximum = 4;

        public const int DifferentialPressureMapValuesCount = 8;

        /// <summary>
        /// Map breakpoints on the injection-time axis (11 Y points); the map itself has one more
        /// cell, for the open-ended part past the last breakpoint.
        /// </summary>
        public const int MapSizeWithoutOutside = 11;

        /// <summary>
        /// This is the full Y size, so it is one more than MapSizeWithoutOutside.
        /// </summary>
        public const int MapSizeWithInside = MapsYSize;

        /// <summary>
        /// Indices into imageListClips: Tank0..Tank4 at 0..4 (level 0 to 100%), then Blank and
        /// DiodeTest1..5 (the panel diodes).
        /// </summary>
        public enum ImageList
        {
            IMAGE_GAUGE_0 = 0,
            IMAGE_GAUGE_25 = 1,
            IMAGE_GAUGE_50 = 2,
            IMAGE_GAUGE_75 = 3,
            IMAGE_GAUGE_100 = 4,
            /// <summary>
            /// No member has index 5, so these values jump from 4 to 6.
            /// </summary>
            IMAGE_BUTTON_RED_ON = 6,
            IMAGE_BUTTON_YELLOW_ON = 7
        }
    }
}
