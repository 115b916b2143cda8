using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace QUALATRA.Core
{
    public class CoreFunctions
    {
        #region Math
        public class Math
        {
        #region IsNumeric
        /// <summary>
        /// True only if the value's text parses as a double in the current culture, so with Swedish
        /// settings "2,5" passes. Null gives false.
        /// </summary>
        public static bool IsNumeric(object value)
        {
            Boolean RetVal = false;

            try
            {
                double TmpVal = 0;
                RetVal = double.TryParse(value.ToString(), out TmpVal);
            }
            catch { /*Ignoration*/}

            return RetVal;
        }
		#endregion
		#region Roundings
		#region Round

		/// <summary>
		/// Rounds a value to a specified precision, for example, it can be usefull when value
		/// 2,508 must be rounded to two digits after a decimal sign: the result 2,508 will be the same
		/// number but with the presision of two digits after a decimal sign - i.e. 2,51.
		/// </summary>
		/// <param name="value">Value to be rounded</param>
		/// <param name="decimals">Amount of digits after a decimal sign</param>
		/// <returns>returns the value presented with a specified precision.</returns>
		public static decimal Round(object value, int decimals)
		{
			decimal TmpValue = 0;
			try
			{
				// Null converts to 0, and a value that cannot be converted also leaves 0, so bad
				// input rounds to 0 instead of failing.
				TmpValue = Convert.ToDecimal(value);
			}
			catch { /*Ignoration*/}

			// Midpoints go away from zero: 2,505 becomes 2,51 and -2,505 becomes -2,51. A decimals
			// value outside 0 to 28 throws here, outside the try.
			return System.Math.Round(TmpValue,decimals,MidpointRounding.AwayFromZero);
		}

		/// <summary>
		/// Rounds a value to two decimals, midpoints away from zero. Useful for finance related calculations - i.e. to the cent.
		/// </summary>
		/// <param name="value">Value to be rounded</param>
		/// <returns>returns the value rounded to two decimals: 2,505 to 2,51; 2,504 to 2,50</returns>
		public static decimal RoundMoney(object value)
		{
			decimal TmpValue = 0;
            try
            {
                TmpValue = Convert.ToDecimal(value);
            }
            catch { /*Ignoration*/}
			// Same conversion rule as Round: null or unconvertible input returns 0.
			return System.Math.Round(TmpValue, 2, MidpointRounding.AwayFromZero);
		}
		#endregion
		#endregion
        }
        #endregion
    }
}
