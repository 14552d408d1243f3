using System;
using System.Runtime.InteropServices;

namespace IxvoRo
{
    public sealed class Conv
    {
        public static double Val(string strNumber)
        {
            double result;
            try
            {
                result = Convert.ToDouble(strNumber);
            }
            catch (Exception)
            {
                result = 0.0;
            }
            return result;
        }

        /// <summary>
        /// U1 marshals the bool return as a single byte for native callers. The same attribute is
        /// used on every bool-returning method here.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool ToDouble(string strNumber, ref double result, double min, double max, ref string strErr)
        {
            bool fOk;
            try
            {
                // If parsing throws, result keeps the caller's value. An out-of-range number is
                // still stored here before false is returned: "12" with min 0 and max 10 leaves
                // result = 12 and sets strErr to "must be between 0 and 10".
                result = Convert.ToDouble(strNumber);
            }
            catch (Exception)
            {
                strErr = "is not a valid number";
                return false;
            }
            if (((result >= min) && (result <= max)))
            {
                fOk = true;
            }
            else
            {
                // The bounds are formatted with the current culture, so the message shows the same
                // decimal separator the parser expects.
                strErr = ("must be between " + Convert.ToString(min) + " and ") + Convert.ToString(max);
                fOk = false;
            }
            return fOk;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool ToDouble(string strNumber, ref double result)
        {
            bool fOk;
            try
            {
                result = Convert.ToDouble(strNumber);
                fOk = true;
            }
            catch (Exception)
            {
                fOk = false;
            }
            return fOk;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool ToDoubleLcl(string strNumber, ref double result)
        {
            bool fOk;
            try
            {
                // The call to StrUtl.ConvDecimalLocal sits inside the try, so an exception from it
                // also ends as false.
                result = Convert.ToDouble(StrUtl.ConvDecimalLocal(strNumber));
                fOk = true;
            }
            catch (Exception)
            {
                fOk = false;
            }
            return fOk;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool ToFloat(string strNumber, ref float result, float min, float max, ref string strErr)
        {
            double dValue = 0.0;
            bool fOk;
            if (!ToDouble(strNumber, ref dValue, min, max, ref strErr))
            {
                fOk = false;
            }
            else
            {
                // Convert.ToSingle rounds to the nearest float. Because the range check runs
                // first, the float result stays finite as long as min and max are finite.
                result = Convert.ToSingle(dValue);
                fOk = true;
            }
            return fOk;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool ToFloat(string strNumber, ref float result)
        {
            double dValue = 0.0;
            string strErr = "";
            bool fOk;
            // Using float's own limits rejects text such as "1e39", which would otherwise narrow
            // to infinity.
            if (!ToDouble(strNumber, ref dValue, float.MinValue, float.MaxValue, ref strErr))
            {
                fOk = false;
            }
            else
            {
                result = Convert.ToSingle(dValue);
                fOk = true;
            }
            return fOk;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool ToInt8(string strNumber, ref sbyte result)
        {
            short iResult = 0;
            bool fOk;
            double dValue = 0.0;
            string strErr = "";
            // The range is checked on the double before truncation, so "255.5" and "-128.5" are
            // rejected.
            if (!ToDouble(strNumber, ref dValue, -128.0, 255.0, ref strErr))
            {
                fOk = false;
            }
            else
            {
                // The cast truncates toward zero: "3.9" gives 3 and "-0.5" gives 0.
                iResult = (short) (int) dValue;
                // Values from 128 to 255 are read as unsigned bytes and folded into the signed
                // range: 200 becomes 200 - 256 = -56, and 255 becomes -1.
                if (iResult > 127)
                {
                    iResult = Convert.ToInt16(iResult - 256);
                }
                result = Convert.ToSByte(iResult);
                fOk = true;
            }
            return fOk;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool ToInt16(object objNumber, ref Int16 iResult)
        {
            bool fOk;
            double dValue = 0.0;
            string strErr = "";
            // objNumber must not be null, because ToString is called outside any try. Text such as
            // "32767.5" fails the range check before truncation happens.
            if (!ToDouble(objNumber.ToString(), ref dValue, short.MinValue, short.MaxValue, ref strErr))
            {
                fOk = false;
            }
            else
            {
                // The cast truncates toward zero, so "-3.7" gives -3.
                iResult = (short) (int) dValue;
                fOk = true;
            }
            return fOk;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool ToInt16(string strNumber, ref Int16 iResult, int min, int max, ref string strErr)
        {
            double dValue = 0.0;
            bool result;
            if (!ToDouble(strNumber, ref dValue, min, max, ref strErr))
            {
                result = false;
            }
            else
            {
                iResult = (short) (int) dValue;
                result = true;
            }
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool ToInt16(string strNumber, ref short result)
        {
            bool fOk;
            double dValue = 0.0;
            string strErr = "";
            if (!ToDouble(strNumber, ref dValue, short.MinValue, short.MaxValue, ref strErr))
            {
                fOk = false;
            }
            else
            {
                result = (short) (int) dValue;
                fOk = true;
            }
            return fOk;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool ToInt32(object objNumber, ref int iResult)
        {
            bool fOk;
            double dValue = 0.0;
            string strErr = "";
            if (!ToDouble(objNumber.ToString(), ref dValue, int.MinValue, int.MaxValue, ref strErr))
            {
                fOk = false;
            }
            else
            {
                // Fractions truncate toward zero after the range test, so "2147483647.5" is
                // rejected while "2147483646.9" gives 2147483646.
                iResult = (int) dValue;
                fOk = true;
            }
            return fOk;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool ToInt32(string strNumber, ref int iResult, int min, int max, ref string strErr)
        {
            bool result;
            double dValue = 0.0;
            if (!ToDouble(strNumber, ref dValue, min, max, ref strErr))
            {
                result = false;
            }
            else
            {
                iResult = (int) dValue;
                result = true;
            }
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool ToInt32(string strNumber, ref int iResult)
        {
            bool fOk;
            double dValue = 0.0;
            string strErr = "";
            if (!ToDouble(strNumber, ref dValue, int.MinValue, int.MaxValue, ref strErr))
            {
                fOk = false;
            }
            else
            {
                iResult = (int) dValue;
                fOk = true;
            }
            return fOk;
        }

        /// <summary>
        /// The result is false for null, for unrecognised text and for anything Convert.ToBoolean
        /// rejects, because every exception is caught.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool ToBool(object objBool)
        {
            bool result;
            try
            {
                string str = objBool.ToString();
                if (str == "#TRUE#")
                {
                    result = true;
                }
                else if (str == "#FALSE#")
                {
                    result = false;
                }
                else
                {
                    // For strings, this accepts "True" or "False" in any letter case. For numeric
                    // objects, any nonzero value is true.
                    result = Convert.ToBoolean(objBool);
                }
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// A null obj gives "" because the resulting exception is caught.
        /// </summary>
        public static string ToStr(object obj)
        {
            string result;
            try
            {
                result = obj.ToString();
            }
            catch (Exception)
            {
                result = "";
            }
            return result;
        }

        /// <summary>
        /// These markers round-trip through ToBool, which tests for them before any other parsing.
        /// </summary>
        public static string ToStr([MarshalAs(UnmanagedType.U1)] bool f)
        {
            string result;
            if (f)
            {
                result = "#TRUE#";
            }
            else
            {
                result = "#FALSE#";
            }
            return result;
        }
    }
}
