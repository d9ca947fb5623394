/*
 * Extension methods on double for rounding to integers, to the nearest or next multiple of 5 or
 * 10, to decimal places or by truncation. They also compare values within a tolerance and convert
 * millimetres to feet and radians to degrees and back. Each method is a pure function of its
 * arguments.
 */
using System;

namespace GalleRel.Core.Net
{
    public static class oDoubleExtension
    {
        private const double KFactorConversionMM_PIES = 0.00328083989501312;

        /// <summary>
        /// Convert.ToInt32 rounds to nearest with ties to even, so 2.5 gives 2 and 3.5 gives 4.
        /// Values outside the int range throw OverflowException.
        /// </summary>
        public static int convert_Int(this double iDouble)
        {
            return Convert.ToInt32(iDouble);
        }

        /// <summary>
        /// Ceiling rounds toward positive infinity before the cast: 2.1 gives 3 and -2.9 gives -2.
        /// </summary>
        public static int toRedondeoUp_INT(this double i)
        {
            return (int)Math.Ceiling(i);
        }

        /// <summary>
        /// Math.Round uses banker's rounding on the quotient: 25 gives 2.5, which rounds to 2, so
        /// the result is 20; 35 gives 3.5, which rounds to 4, so the result is 40.
        /// </summary>
        public static double roundOffTen(this double i)
        {
            return Math.Round(i / 10) * 10;
        }
        public static double roundOffFive(this double i)
        {
            return Math.Round(i / 5) * 5;
        }

    

        /// <summary>
        /// Always rounds up to the next multiple: 41 gives 50, 40 stays 40, and -41 gives -40.
        /// </summary>
        public static double toRedondeoUp_10(this double i)
        {
            return Math.Ceiling(i / 10) * 10;
        }
        public static double toRedondeoUp_5(this double i)
        {
            return Math.Ceiling(i / 5) * 5;
        }

        public static double roundOffOne(this double i)
        {
            return Math.Round(i, 0);
        }

        public static double roundOff(this double i, int iDecimales)
        {
            return Math.Round(i, iDecimales);
        }

        /// <summary>
        /// Cuts digits off instead of rounding: 3.789 with 2 places becomes Truncate(378.9) = 378,
        /// then 3.78. Negative values move toward zero.
        /// </summary>
        public static double truncateToDecimalPlace(this double iNumberToTruncate, int decimalPlaces)
        {
            double power = Math.Pow(10, decimalPlaces);
            double rv = Math.Truncate(power * iNumberToTruncate) / power;
            return rv;
        }

        /// <summary>
        /// The bound is inclusive, so a difference exactly equal to the tolerance counts as equal.
        /// </summary>
        public static bool compareWithTolerance(this double i, double iOther, double iTolerancia)
        {
            var restaAbs = Math.Abs(i - iOther);

            if (restaAbs <= iTolerancia)
            {
                return true;
            }
            else
            { return false; }
        }

        public static double convert_MM_To_Pies(this double iMM)
        {
            double ret = KFactorConversionMM_PIES * iMM;
            //0.00328083989501312  1 MM→ *0.00328083989501312 Pie
            return ret;
        }

        /// <summary>
        /// Divides by the same factor the forward conversion multiplies by, so 1 foot gives about
        /// 304.8 mm.
        /// </summary>
        public static double convert_Pies_To_MM(this double iPies)
        {
            double ret = iPies / KFactorConversionMM_PIES;
            //304,800    1 MM→ *0.00328083989501312 Pie
            return ret;
        }
        #region "Angulos"

        public static double ConvertRadiansToDegrees(this double iRadians)
        {
            double ret = 57.29577951308232 * iRadians;
            //57.29577951308232
            return ret;
        }

        public static double ConvertGradosToRadians(this double iGrados)
        {
            double ret = 0.017453292519943295 * iGrados;
            //0.017453292519943295
            return ret;
        }
        #endregion
    }


}
