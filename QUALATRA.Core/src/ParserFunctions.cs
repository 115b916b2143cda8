/*
 * String, date and number helpers that templates can call, since this class is one of the Parser's
 * libraries; for example <%LEFT[abc,2]%> gives "ab". Arguments arrive as strings that the Parser
 * converts to each parameter's type. Most functions catch their own exceptions and return the
 * input unchanged, or an empty string in the case of SUBSTRING, so a bad argument does not fail
 * the placeholder. The short names SS, PL and PR delegate to SUBSTRING, PADLEFT and PADRIGHT.
 */
using System;

namespace QUALATRA.Core
{
    public class ParserFunctions
    {
        /// <summary>
        /// returns the character associated with the specified character code
        /// </summary>
        /// <param name="CharCode">char code</param>
        public static char CHAR(byte CharCode)
        {
            char retVal = '\0';
            try
            {
                retVal = (char)CharCode;
            }
            catch { }
            return retVal;
        }

        /// <summary>
        /// Takes at most numChars leading characters: LEFT("hello",3) is "hel" and LEFT("hi",5) is
        /// "hi". A negative count makes Substring throw, and the whole string is returned.
        /// </summary>
        public static string LEFT(string tStr, int numChars)
        {
            string retVal = tStr;
            try
            {
                int length = (tStr.Length);
                if (length > numChars)
                    length = numChars;
                retVal = tStr.Substring(0, length);
            }
            catch { }
            return retVal;
        }

        /// <summary>
        /// Counterpart of LEFT taken from the end: RIGHT("hello",3) is "llo".
        /// </summary>
        public static string RIGHT(string tStr, int numChars)
        {
            string retVal = tStr;
            try
            {
                int length = (tStr.Length);
                if (length > numChars)
                    length = numChars;
                retVal = tStr.Substring((tStr.Length - length), length);
            }
            catch { }
            return retVal;
        }

        public static string SS(object value, int start, int length)
        {
            return SUBSTRING(value, start, length);
        }

        /// <summary>
        /// Any out-of-range start or length returns an empty string, not the input.
        /// </summary>
        public static string SUBSTRING(object value, int start, int length)
        {
            string retVal = "";
            try
            {
                retVal = value.ToString().Substring(start, (length));
            }
            catch { }
            return retVal;
        }

        public static string PL(string inputString, int length, char fillchar)
        {
            return (PADLEFT(inputString, length, fillchar));
        }

        /// <summary>
        /// The input is cut to length before padding, so for a non-negative length the result has
        /// exactly that many characters. PADLEFT("7",3,'0') is "007", and PADLEFT("12345",3,'0') is
        /// "123", keeping the left part.
        /// </summary>
        public static string PADLEFT(string inputString, int length, char fillchar)
        {
            string retVal = inputString;
            try
            {
                inputString = inputString.Substring(0, length);
            }
            catch {}

            try
            {
                retVal = inputString.PadLeft(length, fillchar);
            }
            catch { }
            return retVal;
        }

        public static string PR(string inputString, int length, char fillchar)
        {
            return PADRIGHT(inputString, length, fillchar);
        }

        /// <summary>
        /// Follows the same truncation rule as PADLEFT: PADRIGHT("ab",4,'.') is "ab..".
        /// </summary>
        public static string PADRIGHT(string inputString, int length, char fillchar)
        {
            string retVal = inputString;

            try
            {
                inputString = inputString.Substring(0, length);
            }
            catch { }

            try
            {
                retVal = inputString.PadRight(length, fillchar);
            }
            catch { }
            return retVal;
        }

        /// <summary>
        /// Input that Functions.MathFunctions.IsNumeric accepts is formatted as a double, so
        /// FORMAT("3.5","0.00") gives "3.50" under a dot-decimal culture. Other text is formatted
        /// as a string, which ignores numeric formats. A bad format string returns the input.
        /// </summary>
        public static string FORMAT(string inputString, string formatString)
        {
            string retVal = inputString;
            try
            {
                if (Functions.MathFunctions.IsNumeric(inputString))
                {
                    retVal = String.Format("{0:" + formatString + "}", Convert.ToDouble(inputString));
                }
                else
                {
                    retVal = String.Format("{0:" + formatString + "}", inputString);
                }
            }
            catch { }
            return retVal;
        }

        public static string SPACE(int length)
        {
            // A negative length throws here, because nothing catches it.
            return "".PadLeft(length, ' ');
        }

        #region DATE functions

        /// <summary>
        /// The date functions parse with the current culture, and text that is not a date comes
        /// back unchanged.
        /// </summary>
        public static string SHORTDATE(string dateVar)
        {
            string retVal = dateVar;
            try
            {
                retVal = Convert.ToDateTime(dateVar).ToShortDateString();
            }
            catch { }
            return retVal;
        }

        public static string LONGDATE(string dateVar)
        {
            string retVal = dateVar;
            try
            {
                // The result is the day without a leading zero, the full month name and a
                // four-digit year, in the current culture's language.
                retVal = Convert.ToDateTime(dateVar).ToString("d MMMM yyyy");
            }
            catch { }
            return retVal;
        }

        public static string FORMATDATE(string dateVar, string format)
        {
            string retVal = dateVar;
            try
            {
                retVal = Convert.ToDateTime(dateVar).ToString(format);
            }
            catch { }
            return retVal;
        }
        #endregion

        #region DOUBLE & NUM

        public static string DOUBLE(Object val)
        {
            string retVal = val.ToString();

            try
            {
                // Math.Round on a decimal rounds halves to even, so 2.345 becomes 2.34 and 2.355
                // becomes 2.36; n2 then adds group separators.
                decimal tval = Convert.ToDecimal(val);
                tval = Math.Round(tval, 2);
                retVal = tval.ToString("n2");
            }
            catch { }
            
            return retVal;
        }

        public static string USNUM(Object val)
        {
            string retVal = val.ToString();
            try
            {
                // The swaps assume '.' grouping and ',' decimal, so "1.234,50" becomes "1234.50";
                // under other cultures the separators come out differently.
                retVal = Convert.ToDecimal(val).ToString("n2");
                retVal = retVal.Replace(".", "");
                retVal = retVal.Replace(",", ".");
            }
            catch { }
            
            return retVal;
        }
        #endregion

        #region Math
        public static string MATH(string expression)
        {
            string retVal = "0.00";
            QUALATRA.Core.MATH.Function ex=new QUALATRA.Core.MATH.Function();

            try
            {
                // Separators are normalized before evaluation. With both '.' and ',' present the
                // dots are dropped as grouping, so "1.234,5+1" becomes "1234,5+1"; with only dots
                // they become commas, so "2.5*2" becomes "2,5*2". A dot at position 0 is not
                // counted, because the checks use > 0.
                if (expression.IndexOf(".") > 0 && expression.IndexOf(",") > 0)
                {
                    expression=expression.Replace(".", "");
                }
                else if (expression.IndexOf(".") > 0 && expression.IndexOf(",") < 0)
                {
                    expression = expression.Replace(".", ",");
                }


                // The three calls must run in this order; any failure leaves the result at "0.00".
                ex.Parse(expression);
                ex.Infix2Postfix();
                ex.EvaluatePostfix();
                retVal = ex.Result.ToString("f2");
            }
            catch { }
            finally
            {
                ex=null;
            }
            
            return retVal;
        }
        #endregion
        #region OReady - OLOGRAFOS

        public static string OLOGRAFOS(decimal amount)
        {
            return QUALATRA.Core.MATH.Olografos.GetVerbal(amount);
        }
        #endregion


    }
}
