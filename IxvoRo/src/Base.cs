/*
 * Static helpers for a comma-separated text format with optional quoting, for packing integers
 * into strings of 7-bit character codes or into byte arrays, for hex dumps, for decimal-separator
 * conversion and for Windows path handling, plus WinForms cast helpers and two list-item holder
 * classes. Strings built by Join2 to Join7 are taken apart by SplitString and its numbered
 * wrappers, which peel one field off the front at a time. StrOfLong/LongIn, StrOfLong1/LongIn1,
 * Str3fff/I3fffIn, RgbOfLong/LongInRgb and HexStrOfRgb/RgbOfHexStr are matching encode and decode
 * pairs. Left, Mid, Right and Skip clip counts that run past the end, and the replace, split and
 * path code is built on them. The only shared state is the cached decimal separator, which DecSep
 * fills on first use and ConvDecSep and ConvDecimalLocal then read.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows.Forms;
using selvaVex;
using System.Globalization;

namespace IxvoRo
{
    // utility for static functions on strings
   public sealed  class StrUtl {
   // string from follow ints (for readability in C# code)

    static string m_strDecSep = null;
    /// <summary>
    /// True when the cached separator is ".", which makes ConvDecSep turn commas into dots instead
    /// of turning dots into the local separator. DecSep overwrites this initial value before either
    /// converter reads it.
    /// </summary>
    static bool m_fDecimalSep = true;
        /// <summary>
        /// Builds a string from character codes in argument order, one char per argument. This
        /// overload takes the four-argument result and appends i5 and i6, so Str(65,66,67,68,69,70)
        /// gives "ABCDEF".
        /// </summary>
        public static String Str (int i1, int i2 ,int i3, int i4, int i5, int i6)
        {
            String sTmp = new String ((char) i6,1);
            sTmp = new String ((char) i5,1) + sTmp;
            return Str(i1,i2,i3,i4) + sTmp;
        }
        public static String Str (int i1, int i2 ,int i3, int i4, int i5)
        {
            String sTmp = new String ((char) i5,1);
            return Str(i1,i2,i3,i4) + sTmp;
        }
        public static String Str (int i1, int i2 ,int i3, int i4)
        {
            String sTmp = new String ((char) i4,1);
            sTmp = new String ((char) i3,1) + sTmp;
            sTmp = new String ((char) i2,1) + sTmp;
            return new String ((char) i1,1) + sTmp;
        }
        public static String Str (int i1, int i2 ,int i3)
        {
            String sTmp = new String ((char) i3,1);
            sTmp = new String ((char) i2,1) + sTmp;
            return new String ((char) i1,1) + sTmp;
        }
        public static String Str (int i1, int i2)
        {
            String sTmp = new String ((char) i2,1);
            return new String ((char) i1,1) + sTmp;
        }
        public static String Str (int i)
        {
            return new String ((char) i,1);
        }
        /// <summary>
        /// Rebuilds the string from the part before index, then c, then the part after it, so
        /// "abc", 1, 'X' gives "aXc". Left clips and Skip returns empty past the end, so an index
        /// at or beyond the length appends c instead: index 5 gives "abcX". A null string is
        /// treated as empty.
        /// </summary>
        public static void ReplaceCharInString(ref String str,
                                       int index,
                                       [MarshalAs(UnmanagedType.U2)] char c)
        {
            if (str == null) {
                str = "";
            }
            str = StrUtl.Left(str, index)
                + new String (c, 1)
                + StrUtl.Skip(str, index+1);
        }

        // Replaces every case-insensitive match of b1 by b2 when both have the same length
        public static void StrReplace(ref String str, String b1, String b2)
        {
            if (str == null) {
                str = "";
            }
            // An empty or null search or replacement string, or two strings of different lengths,
            // leave str as it is (with null str already mapped to empty).
            if (!string.IsNullOrEmpty(b1) && !string.IsNullOrEmpty(b2)) {
                int ob = b1.Length;
                if (ob == b2.Length) {
                    int oBytes = str.IndexOf(b1, 0, System.StringComparison.OrdinalIgnoreCase);
                    while (oBytes >= 0) {
                        // b2 has the same length as b1, so the rebuilt string keeps its length and
                        // the offsets after oBytes do not shift.
                        str = StrUtl.Left(str, oBytes) + b2
                                + StrUtl.Skip(str,oBytes + ob);
                        // The next search starts one char past the start of the replaced text.
                        // With str "aaa", b1 "aa" and b2 "bb", the first pass gives "bba", and the
                        // search from index 1 then finds no further match.
                        oBytes = str.IndexOf(b1, oBytes + 1, System.StringComparison.OrdinalIgnoreCase);
                    }
                }   //lint !e438
            }
        }

        /// <summary>
        /// Quotes only when a comma appears after the first character. A comma at index 0 fails the
        /// &gt; 0 test, and null comes back as null. When the value is the first field, SplitString
        /// can then keep the quoted text in one piece.
        /// </summary>
        public static String QuoteIfHasComma(String str)
        {
            if (str != null && str.IndexOf(',') > 0) {
                return StrUtl.Quote(str);
            }
            return str;
        }

        // Split a string into parts delimited by szDelimiter, and enclosed by double
        // quotes ("). (e.g. From "231", 47, "ab, c" we should get 231 47 ab, c)
        [return:MarshalAs(UnmanagedType.U1)]
        public static bool SplitString(
            String strSrc, String strDelimiter, ref String strLeft, ref String strRight)
        {
            // A null source returns false and leaves both outputs unchanged.
            if (strSrc == null) {
                return false;
            }
            // A field counts as quoted only when the source starts with a quote and the closing
            // quote is directly followed by the delimiter. The field is then the text between the
            // quotes, so "\"ab, c\",47" gives left "ab, c" and right "47".
            int o1 = strSrc.IndexOf ('"');
            int o2;
            if (o1 == 0) {
                o2 = strSrc.IndexOf ('"', 1);
                if (o2 > 0) { //lint !e774
                    int iDelimiter = strSrc.IndexOf(strDelimiter, o2 + 1);
                    if (iDelimiter == o2 + 1) {
                        strLeft = strSrc.Substring(1, o2 - 1);
                        // The right part starts one char past the delimiter, so the delimiter is
                        // treated as a single character here and in the unquoted split below.
                        strRight = strSrc.Substring(iDelimiter + 1);
                        return true;
                    }
                }
            }
            // Otherwise the source is split at the first delimiter and any quotes are kept. For
            // example, "\"ab, c\"" with no delimiter after its closing quote gives "\"ab" and "
            // c\"". For the example in the comment above, the first call yields "231" and " 47,
            // \"ab, c\"", and the leading space is kept.
            o1 = strSrc.IndexOf (strDelimiter);
            if (o1 < 0) {
                // No delimiter at all returns false and leaves the outputs unchanged.
                return false;
            }
            strLeft = strSrc.Substring(0, o1);
            strRight = strSrc.Substring(o1 + 1);
            return true;
        }

        /// <summary>
        /// Splits off the first comma-separated field; str2 receives the whole remainder, including
        /// any further commas.
        /// </summary>
        [return:MarshalAs(UnmanagedType.U1)]
        public static bool SplitString2(
            String strSrc, ref String str1, ref String str2)
        {
            return StrUtl.SplitString(strSrc, ",", ref str1, ref str2);
          }
        /// <summary>
        /// Peels fields from the front one at a time, and each step needs one more comma. "a,b"
        /// therefore fails here, while "a,b,c,d" gives "a", "b" and "c,d". On failure, outputs
        /// filled by earlier successful steps keep their new values.
        /// </summary>
        [return:MarshalAs(UnmanagedType.U1)]
        public static bool SplitString3(
            String strSrc, ref String str1, ref String str2, ref String str3)
        {
            String sz = null;
            if (StrUtl.SplitString(strSrc, ",", ref str1, ref sz)) {
                return StrUtl.SplitString(sz, ",", ref str2, ref str3);
              }
            return false;
        }
        /// <summary>
        /// Four fields need three commas. str4 gets everything after the third comma, and a quoted
        /// first field is unquoted at each step.
        /// </summary>
        [return:MarshalAs(UnmanagedType.U1)]
        public static bool SplitString4(
            String strSrc, ref String str1, ref String str2, ref String str3, ref String str4)
        {
            String sz = null;
            String sz1 = null;
            if (StrUtl.SplitString(strSrc, ",", ref str1, ref sz)) {
                if (StrUtl.SplitString(sz, ",", ref str2, ref sz1)) {
                    return StrUtl.SplitString(sz1, ",", ref str3, ref str4);
                }
            }
            return false;
        }
        [return:MarshalAs(UnmanagedType.U1)]
        public static bool SplitString5(
            String strSrc, ref String str1, ref String str2,
            ref String str3, ref String str4, ref String str5)
        {
            String sz = null;
            String sz1 = null;
            String sz2 = null;
            if (StrUtl.SplitString(strSrc, ",", ref str1, ref sz)) {
                //lint -e{971}
                if (StrUtl.SplitString(sz, ",", ref str2, ref sz1)) {
                    if (StrUtl.SplitString(sz1, ",", ref str3, ref sz2)) {
                        return StrUtl.SplitString(sz2, ",", ref str4, ref str5);
                    }
                }  //end if SplitString 2
            }   //end if SplitString 1
            return false;
        }
        /// <summary>
        /// SplitString4 supplies the first three fields, with its fourth output holding the rest.
        /// That rest is then split twice more, so six fields need five commas.
        /// </summary>
        [return:MarshalAs(UnmanagedType.U1)]
        public static bool SplitString6(
            String strSrc, ref String str1, ref String str2,
            ref String str3,ref String str4, ref String str5,
            ref String str6)
        {
            String sz = null;
            String sz1 = null;
            if (StrUtl.SplitString4(strSrc, ref str1, ref str2, ref str3, ref sz)) {
                if (StrUtl.SplitString(sz, ",", ref str4, ref sz1)) {
                    return StrUtl.SplitString(sz1, ",", ref str5, ref str6);
                }
            }
            return false;
        }
        /// <summary>
        /// Two SplitString4 calls are chained: the first gives three fields plus the remainder, and
        /// the second splits that remainder into the last four. Seven fields need six commas.
        /// </summary>
        [return:MarshalAs(UnmanagedType.U1)]
        public static bool SplitString7(
            String strSrc, ref String str1, ref String str2,
            ref String str3,ref String str4, ref String str5,
            ref String str6, ref String str7)
        {
            String sz = null;
            if (StrUtl.SplitString4(strSrc, ref str1, ref str2, ref str3, ref sz)) {
                return StrUtl.SplitString4(sz, ref str4, ref str5, ref str6, ref str7);
            }
            return false;
        }
        /// <summary>
        /// Joins with commas and no quoting or escaping, so a field containing its own comma is
        /// later cut at that comma by SplitString unless it was quoted first. A null argument
        /// concatenates as empty.
        /// </summary>
        public static String Join2(String s1, String s2)
        {
            return s1 + "," + s2;
        }
        public static String Join3(String s1, String s2, String s3)
        {
            String sTmp = ",";
            return (s1 + sTmp) + s2 + sTmp + s3;
        }
        public static String Join4(String s1, String s2, String s3, String s4)
        {
            String sTmp = ",";
            return (s1 + sTmp) + s2 + sTmp + s3 + sTmp + s4;
        }
        public static String Join5(String s1, String s2, String s3, String s4, String s5)
        {
            String sTmp = ",";
            return (s1 + sTmp) + s2 + sTmp + s3 + sTmp + s4 + sTmp + s5;
        }
        public static String Join6(String s1, String s2,
            String s3, String s4, String s5, String s6)
        {
            String sTmp = ",";
            return (s1 + sTmp) + s2 + sTmp + s3 + sTmp + s4 + sTmp + s5 + sTmp + s6;
        }
        public static String Join7(String s1, String s2,
            String s3, String s4, String s5, String s6, String s7)
        {
            String sTmp = ",";
            return (s1 + sTmp) + s2 + sTmp + s3 + sTmp +
                s4 + sTmp + s5 + sTmp + s6 + sTmp + s7;
        }
        /// <summary>
        /// Removes only the first occurrence of strExtract, so "a b c" with " " gives "ab c". A
        /// null str becomes empty, and an empty or null strExtract leaves str unchanged.
        /// </summary>
        public static void FilterOut(ref String str, String strExtract)
        {
            if (str == null) {
                str = "";
            }
            if (!string.IsNullOrEmpty(strExtract)) {
                int iBlank = str.IndexOf(strExtract);
                if (iBlank >= 0) {
                    str = str.Substring(0, iBlank) +
                             str.Substring(strExtract.Length + iBlank);
                }
            }
        }

        /// <summary>
        /// True only when both strings are non-empty and the prefix matches at index 0 ignoring
        /// case, so "ABCdef" with "abc" is true.
        /// </summary>
        [return:MarshalAs(UnmanagedType.U1)]
        public static bool HasPrefix(String strContainer, String strPrefix)
        {
            return !string.IsNullOrEmpty(strContainer) && !string.IsNullOrEmpty(strPrefix) &&
               (strContainer.IndexOf(strPrefix, StringComparison.OrdinalIgnoreCase) == 0);
        }
        /// <summary>
        /// Returns up to c chars starting at oByte, clipping the count at the end, so Mid("hello",
        /// 3, 10) gives "lo". A negative start, a start past the end, or a count that ends up zero
        /// or less gives "".
        /// </summary>
        public static String Mid( String src, int oByte, int c)
        {
            if (string.IsNullOrEmpty(src)) {
                return "";
            }
            if (oByte < 0) {
                return "";
            }
            int totalBytes = src.Length;
            if ((oByte + c) > totalBytes) {
                c = totalBytes - oByte;
            }
            if (c <= 0) {
                return "";
            }
            return src.Substring(oByte, c);
        }
        /// <summary>
        /// A count above the length returns the whole string, and a count of zero or less gives "".
        /// </summary>
        public static String Left(String src, int c)
        {
            if (string.IsNullOrEmpty(src)) {
                return "";
            }
            int nLength = src.Length;
            if (c > nLength) {
                c = nLength;
            }
            if (c <= 0) {
                return "";
            }
            return src.Substring (0, c);
        }
        /// <summary>
        /// The count is clipped to the length, so Right("abc", 5) gives "abc"; null or empty input
        /// gives "".
        /// </summary>
        public static String Right(String src, int c)
        {
            if (string.IsNullOrEmpty(src)) {
                return "";
            }
            int totalBytes = src.Length;
            if (c > totalBytes) {
                c = totalBytes;
            }
            return src.Substring(totalBytes - c, c);
        }
        /// <summary>
        /// Drops the first c chars, so Skip("hello", 2) gives "llo"; a count at or past the length
        /// gives "".
        /// </summary>
        public static String Skip(String src, int c)
        {
            if (string.IsNullOrEmpty(src)) {
                return "";
            }
            if (c >= (src.Length)) {
                return "";
            }
            return src.Substring(c);
        }

        [return:MarshalAs(UnmanagedType.U1)]
        // Returns the line that follows obCur and moves obCur to the next line break.
        public static bool GetNextLine(String text, ref int obCur, ref String line)
        {
            if (text == null) {
                return false;
            }
            int obBegin;
            int l = text.Length;
            int obCurrent = obCur;
            // Once obCur has reached or passed the end, there are no more lines.
            if (obCurrent >= l) {
                return false;
            }
            obBegin = obCurrent;
            // obCur is taken to point at the CR that ended the previous line, so the next line
            // starts two chars later, after the CR LF pair. The search for the next CR begins just
            // past obCur.
            obCur = text.IndexOf('\r', obCurrent + 1);
            if (obCur < 0) {
                if (obBegin <= l) {
                    // With no further CR, obCur is placed two past the end. The Mid below then
                    // runs to the end of the text, and the next call returns false.
                    obCur = l + 2;
                }
            }
            // A negative start reads from offset 0 with Left. Trace for "ab\r\ncd" starting at -1:
            // the first call finds the CR at 2 and returns "ab". The second finds no CR, sets
            // obCur to 8 and returns Mid(text, 4, 4), clipped to "cd". The third sees 8 >= 6 and
            // returns false.
            if (obBegin < 0) {
                line = StrUtl.Left(text, obCur);
            }
            else {
                line = StrUtl.Mid(text, obBegin + 2, obCur - obBegin - 2);
            }
            return true;
        }
        /// <summary>
        /// Writes the low 8 bits of each char as two upper-case hex digits followed by "-",
        /// including after the last one, so "A\n" gives "41-0A-". Null or empty gives "".
        /// </summary>
        public static String HexOfStr(String sz)
        {
            String sHex = "";
            if (!string.IsNullOrEmpty(sz)) {
                int ob = 0;
                do {
                    int b;
                    if (sz == null) {
                        b = 0;
                    } else if (ob >= 0 && ob < sz.Length) {
                        b = ((int)sz.ToCharArray(ob,1)[0] & 0xff);
                    }
                    else {
                        b = 0;
                    }
                    String sByte = System.Convert.ToString(b & 0xff, 16).ToUpper();
                    if (b < 0x10) {
                        sByte = "0" + sByte;  // reinsert initial zero
                    }
                    sHex = sHex + (sByte + "-");
                    ob = ob + 1;
                } while (ob < sz.Length);
            }
            return sHex;
        }
        /// <summary>
        /// Same dash-separated format for the first cb bytes, so {1, 171} with cb 2 gives "01-AB-".
        /// A null array or a cb of zero or less gives "".
        /// </summary>
        public static String HexOfRgb(byte[] rgb, int cb)
        {
            String sTmp;
            String sHex = "";

            if (rgb != null && cb >0) {
                int i = 0;
                do {
                   sTmp = System.Convert.ToString((int)rgb[i] & 0xff, 16).ToUpper();
                    if (rgb[i] < 16) {
                        sTmp = "0" + sTmp;
                    }
                    sHex = sHex + (sTmp + "-");
                    i = i +1;
                }while (i <= (cb -1));
            }
            return sHex;
        }
        /// <summary>
        /// Upper-case hex with no padding. A negative value comes out in 32-bit two's complement,
        /// so -1 gives "FFFFFFFF".
        /// </summary>
        public static String HexStr(int i)
        {
            return System.Convert.ToString(i, 16).ToUpper();
        }
        /// <summary>
        /// Two hex digits of the low byte, so 10 gives "0A" and 255 gives "FF".
        /// </summary>
        public static String HexByte(int i)
        {
            String sByte = System.Convert.ToString(i & 0xff, 16).ToUpper();
            if (i < 0x10) {
                sByte = "0" + sByte; // reinsert initial zero
            }
            return sByte;
        }
        public static String Quote(String str)
        {
            // A null string gives an empty quoted pair.
            if (str == null) {
                str = "";
            }
            String sz = "\"";
            return sz + str + sz;
        }
        /// <summary>
        /// Strips one pair of enclosing quotes only when the string has at least two chars and both
        /// ends are quotes. "\"ab\"" gives "ab" and "\"\"" gives "", while "\"ab" is returned
        /// unchanged.
        /// </summary>
        public static String Unquote(String str)
        {
            if (string.IsNullOrEmpty(str)) {
                return "";
            }
            int len = str.Length;
            if (len < 2) {
                return str;
            }
            int c = StrUtl.IffIn(str,0);
            if (((char)(c & 0xFF)) == '"') {
                int i = StrUtl.IffIn(str, len - 1);
                if (((char)(i & 0xFF)) == '"') {
                    return str.Substring(1, len - 2);
                }
            }
            return str;
        }
        [return:MarshalAs(UnmanagedType.U1)]
        public static bool StrEqualInvCulture(String str1, String str2)
        {
            // Ignores case under the invariant culture; two nulls compare equal.
            return 0 == String.Compare(str1, str2, StringComparison.InvariantCultureIgnoreCase);
        }

        //return int, Get i-th ANSI character, safely
        public static int IffIn( String str, int index)
        {
            // Never throws: null or an out-of-range index gives 0, and each char is cut to its low
            // 8 bits. Decoders that read past the end of a short string therefore see zeros.
            if (str == null ) {
                return 0;
            }
            return (index >= 0) && (index < str.Length) ?
                   (str.ToCharArray(index,1)[0] & 0xff) : 0;
        }
        /// <summary>
        /// Reads a value stored as two 7-bit chars, high first, so chars 2 and 44 give 2*128+44 =
        /// 300.
        /// </summary>
        public static int I3fffIn( String str, int oByte)
        {
            return StrUtl.IffIn( str, oByte+1) +
                StrUtl.IffIn( str, oByte) * 128;
        }
        /// <summary>
        /// Inverse of I3fffIn: 300 becomes char 300&gt;&gt;7 = 2 followed by char 300 &amp; 0x7F =
        /// 44.
        /// </summary>
        public static String Str3fff( int i3FFF)
        {
            String sTmp = new String((char)(i3FFF & 0x7F),1);
            return new String ((char)(i3FFF >> 7),1) + sTmp;
        }
        /// <summary>
        /// Decodes four chars written by StrOfLong, least significant first, each worth 7 bits: the
        /// value is c0 + c1*128 + c2*128^2 + c3*128^3. It is built in Horner steps from the last
        /// char down.
        /// </summary>
        public static int LongIn( String str, int oByte)
        {
            int i3;
            int iResult = (StrUtl.IffIn (str, oByte+3)) * 128;
            i3 = (iResult + StrUtl.IffIn (str, oByte+2)) * 128;
            iResult =  (i3 + StrUtl.IffIn (str, oByte+1)) * 128;
            return iResult + StrUtl.IffIn (str, oByte);
        }
        /// <summary>
        /// Little-endian four-byte read that matches RgbOfLong, so {0x78, 0x56, 0x34, 0x12} gives
        /// 0x12345678. oByte+3 must lie inside rgb.
        /// </summary>
        public static int LongInRgb( byte[] rgb, int oByte)
        {
        return ((((rgb[oByte + 3 ] * 256) +
          rgb[oByte + 2]) * 256) +
          rgb[oByte + 1]) * 256 +
          rgb[oByte];
        }

        /// <summary>
        /// Writes the low 28 bits of l as four 7-bit chars, least significant first, and drops
        /// higher bits. For example, 200 becomes chars 72, 1, 0, 0, which LongIn turns back into 72
        /// + 1*128 = 200.
        /// </summary>
        public static String StrOfLong(int l)
        {
        // Encode each of the 4 bytes into a group of 7 bits
            int nChars = 4;
            String sNew="";
            do {
                String sTmp = new String ((char)(l & 0x7F),1);
                sNew = sNew+ sTmp;
                l = l >> 7;
                nChars = nChars -1;
            }while (nChars > 0);
            return sNew;
        }
        /// <summary>
        /// Signed form: the first char carries a 0x20 sign flag and the low 4 bits of the
        /// magnitude, and StrOfLong stores the magnitude divided by 16. For -37, c = 0x20 | 5 =
        /// 0x25 and l becomes 2, giving chars 0x25, 2, 0, 0. LongIn1 then reads 2*16 + 5 = 37 and
        /// negates it.
        /// </summary>
        public static String StrOfLong1(int l)
        {
            int c = 0;
            // int.MinValue has no positive counterpart, so it is marked by the 0x40 flag alone
            // with a zero payload, which LongIn1 maps straight back.
            if (l == int.MinValue) {
                c = 0x40;
                l = 0;
            }else {
                if (l < 0) {
                    c = 0x20;
                    l = -l;
                }
                c = c | (l & 0xF);
                l = l/16;
            }
            return new String ((char)(c & 0xFF),1) + StrUtl.StrOfLong(l);
        }

        /// <summary>
        /// Writes l as four little-endian bytes at rgb[oByte] to rgb[oByte+3], so 0x12345678 gives
        /// 0x78, 0x56, 0x34, 0x12. The array must already have room.
        /// </summary>
        public static void RgbOfLong(int l, int oByte, byte[] rgb)
        {
            int ib = 0;
            while(ib <= 3) {
                rgb[ib+oByte] = (byte)(l & 0xff);
                l = l >> 8;
                ib = ib + 1;
            }
        }
        /// <summary>
        /// One byte per char, with the cast keeping each char's low 8 bits; null or empty input
        /// gives an empty array. StrOfRgb goes the other way.
        /// </summary>
        public static byte[] RgbOfStr(String strSrc)
        {
            if (strSrc == null || (strSrc.Length == 0) ) {
                return new byte[0];
            }

            int icch = strSrc.Length;

            byte[] rgb = new byte[icch];

            char[] buffer = strSrc.ToCharArray(0,icch);
            for (int ich = 0; ich < icch; ich++) {
                rgb [ich] = (byte) buffer[ich];
            }
            return rgb;
        }

        /// <summary>
        /// Copies both arrays in order into a new one, with a null side counting as empty; two
        /// nulls give an empty array.
        /// </summary>
        public static byte[] RgbJoin(byte[] rgb1, byte[] rgb2)
        {
            int cb2, cb1;
            if (rgb1 == null) {
                cb1 = 0;
            }
            else {
                cb1 = rgb1.Length;
            }
            if (rgb2 == null) {
                cb2 = 0;
            }else {
                cb2 = rgb2.Length;
            }
            int cb = cb2 + cb1;
            byte[] rgb = new byte[cb];
            int ib;
            ib = 0;
            while(ib < cb1) {
                rgb[ib] = rgb1[ib];
                ib = ib+ 1;
            }
            int ib2 = 0;
            while (ib2 < cb2) {
                rgb[ib2 + cb1] = rgb2[ib2];
                ib2= ib2+1;
            }
            return rgb;
        }
        /// <summary>
        /// Copies up to cb bytes starting at iFirst into a new array whose length is always cb.
        /// When the source ends early or is null, the trailing bytes stay zero, so {1,2,3} with
        /// iFirst 1 and cb 4 gives {2,3,0,0}.
        /// </summary>
        public static byte[] RgbMid(byte[] rgbSrc, int iFirst, int cb)
        {
            int icbSrc;
            int ib;
            byte[] rgb = new byte[cb];
            if (rgbSrc == null) {
                cb = 0;
            }else {
                icbSrc = rgbSrc.Length;
                if ((iFirst + cb) > icbSrc)
                    cb = icbSrc - iFirst;
            }
            ib = 0;
            while(ib < cb) {
                rgb[ib] = rgbSrc[ib+ iFirst];
                ib = ib+1;
            }
        return rgb;
        }
        /// <summary>
        /// Makes one char per byte starting at iRgb1st, clipping cb at the array end, so {72,105}
        /// gives "Hi". A null array, or a count that ends up zero or less, gives "".
        /// </summary>
        public static String StrOfRgb(byte[] rgb, int iRgb1st, int cb)
        {
            int i;
            String sTmp = "";

            if (rgb != null) {
                int cbMax = rgb.Length;
                if ((iRgb1st + cb) > cbMax)
                    cb = cbMax- iRgb1st;
                int iEnd = iRgb1st + cb;
                i = iRgb1st;
                if (iRgb1st < iEnd) {
                    do {
                        String szTmp = new String((char)rgb[i],1);
                        sTmp = sTmp + szTmp;
                        i = i + 1;
                    }while (i < iEnd);
                }
            }
            return sTmp;
        }
        public static String StrOfRgb(byte[] rgb, int cb)
        {
            return StrUtl.StrOfRgb(rgb, 0, cb);
        }
        public static String StrOfRgb(byte[] rgbSrc)
        {
            if (rgbSrc == null) {
                return "";
            }

            int cb = rgbSrc.Length;
            return StrUtl.StrOfRgb(rgbSrc,0,cb);
        }
        /// <summary>
        /// Decoder for StrOfLong1. The 0x40 flag returns int.MinValue, written here as
        /// ~int.MaxValue. Otherwise the four chars after the first are read by LongIn, scaled by 16
        /// and combined with the first char's low nibble, then negated when 0x20 is set.
        /// </summary>
        public static int LongIn1( String str, int iByte)
        {
            int iRet;
            int b = StrUtl.IffIn (str,iByte);
            if ((b & 0x40) != 0) {
                iRet = (~int.MaxValue);
            }else {
                iRet = (StrUtl.LongIn (str,iByte +1) * 16) + (b & 0xF);
                if ((b & 0x20) != 0) {
                    iRet = -iRet;
                }
            }
            return iRet;
        }
        /// <summary>
        /// Two nulls are equal and one null is not. A cb of zero or more compares only that many
        /// leading bytes. A negative cb compares whole arrays and first requires equal lengths.
        /// </summary>
        [return:MarshalAs(UnmanagedType.U1)]
        public static bool MemCmp(byte[] rg1, byte[] rg2, int cb)
        {
             if (rg1 == null) {
                return (rg2 == null);
            }else if (rg2 == null) {
                return false;
            }else {
                if (cb < 0) {
                    cb = rg1.Length;
                    if (rg2.Length != cb) { //lint !e650 !e652
                        return false;
                    }
                }
                for(int ib= 0; ib < cb; ib++) {
                    if (rg1[ib] != rg2[ib]) {
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Plain hex with no separators, two upper-case digits per byte, so {1, 171} gives "01AB".
        /// RgbOfHexStr reverses it.
        /// </summary>
        public static String HexStrOfRgb(byte[] rgbSrc)
        {
            String sTmp;
            String sHex = "";
            if (rgbSrc != null) {
                int cb = rgbSrc.Length;

                for(int ib= 0; ib < cb; ib++) {
                    sTmp = System.Convert.ToString((int)rgbSrc[ib] & 0xff, 16).ToUpper();
                    if (rgbSrc[ib] < 16) {
                        sTmp = "0" + sTmp;  // reinsert initial zero
                    }
                    sHex = sHex + (sTmp);
                }
            }
            return sHex;
        }
        /// <summary>
        /// Parses pairs of hex digits, so "01AB" gives {1, 171}. Null, empty or odd-length input,
        /// or any pair that fails to parse, gives an empty array rather than null.
        /// </summary>
        public static byte[] RgbOfHexStr(String strSrc)
        {
            byte[] rgb = null;
            int ich;
            int cch;
            if (strSrc == null) {
                cch = 0;
            }else {
                cch = strSrc.Length;
            }
            if (cch > 0  && (cch & 1) == 0) {
                // Compute how big the (temporary) return buffer needs to be.
                try {
                    rgb = new byte[cch>>1];
                    ich = 0;
                    while (ich < cch) {
                        // Convert.ToInt16 in base 16 throws on a non-hex digit, and the catch then
                        // discards the partly filled array.
                        rgb[ich >> 1] = (byte)System.Convert.ToInt16(strSrc.Substring(ich, 2), 16);
                        ich += 2;
                    }
                }catch(Exception) {
                    rgb = null;
                }
            }
            if (rgb == null) {
                rgb = new byte[0];
            }
            return rgb;
        }
        /// <summary>
        /// When the local separator is ".", commas become dots ("1,5" to "1.5"). Otherwise dots
        /// become the local separator ("1.5" to "1,5" under a comma culture). StrReplace swaps only
        /// equal lengths, so a multi-char local separator leaves dots untouched. Null or empty
        /// input is returned as is.
        /// </summary>
        public static String ConvDecSep(String str)
        {
            if (!String.IsNullOrEmpty(str)) {
                if (StrUtl.m_strDecSep == null) {
                    DecSep();
                }
                if (StrUtl.m_fDecimalSep) {
                    if (str.IndexOf(',') >= 0) {
                        StrReplace(ref str, ",", ".");
                    }
                }else {
                    if (str.IndexOf('.') >= 0) {
                        StrReplace(ref str, ".", StrUtl.m_strDecSep);
                    }
                }
            }
            return str;
        }
        /// <summary>
        /// One-way form of ConvDecSep: it changes dots to the local separator only when that
        /// separator is not ".", and never touches commas.
        /// </summary>
        public static String ConvDecimalLocal(String strDecimal)
        {
            String strLocal = strDecimal;

            if (StrUtl.m_strDecSep == null) {
                DecSep();
            }
            if (!StrUtl.m_fDecimalSep &&
                !string.IsNullOrEmpty(strDecimal) &&
                strDecimal.IndexOf('.') >= 0) {
                StrReplace(ref strLocal, ".", DecSep());
            }
            return strLocal;
        }
        //init
        public static String DecSep()
        {
            // Reads the separator from the current culture once and caches it together with its
            // flag. The two converters call this before reading either field.
            if (StrUtl.m_strDecSep == null) {
                StrUtl.m_strDecSep = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
                StrUtl.m_fDecimalSep = (StrUtl.m_strDecSep == ".");
            }
            return StrUtl.m_strDecSep;
        }
    }

      /// <summary>
      /// Converts objects to specific control types, giving null instead of an exception when the
      /// object is some other type.
      /// </summary>
      public sealed  class CastUtil {

        [return:MarshalAs(UnmanagedType.U1)]
        public static bool DerivesFrom(System.Object obj, Type typeidDesired)
        {
            // True when obj's runtime type is typeidDesired or derives from or implements it.
            return typeidDesired.IsAssignableFrom(obj.GetType());
        }
        public static System.Windows.Forms.PictureBox PictureBoxOfObj(System.Object obj)
        {
            // Uses IsAssignableFrom, so a subclass of PictureBox is returned as well; other types
            // give null.
            if (typeof (System.Windows.Forms.PictureBox).IsAssignableFrom(obj.GetType()))
            {
                return (System.Windows.Forms.PictureBox)obj;
            }
            return null;
        }
        public static Button ButtonOfObj(Object obj)
        {
            Button btn = null;
            // A failed cast throws InvalidCastException, which is swallowed so the result stays
            // null, while a null obj casts to null. The methods below repeat this pattern for each
            // control type.
            try {
                btn = (System.Windows.Forms.Button) obj;
            }catch(Exception){
        }
            return btn;
        }
        public static ComboBox ComboBoxOfObj(Object obj)
        {
            ComboBox cb = null;
            try {
                cb = (System.Windows.Forms.ComboBox) obj;
            }catch(Exception){
        }
            return cb;
        }
        public static ListBox ListBoxOfObj(Object obj)
        {
            ListBox lb = null;
            try {
                lb = (System.Windows.Forms.ListBox) obj;
            }catch(Exception){
            }
            return lb;
        }
        public static CheckedListBox CheckedListBoxOfObj(Object obj)
        {
            CheckedListBox lb = null;
            try {
                lb = (System.Windows.Forms.CheckedListBox) obj;
            }catch(Exception){
        }
            return lb;
        }
        public static Label LabelOfObj(Object obj)
        {
            Label lbl = null;
            try {
                lbl = (System.Windows.Forms.Label) obj;
            }catch(Exception){
        }
            return lbl;
        }
        public static ScrollBar ScrollBarOfObj(Object obj)
        {
            ScrollBar bar = null;
            try {
                bar = (System.Windows.Forms.ScrollBar) obj;
        }catch(Exception){
        }
            return bar;
        }
        public static Slider SliderOfObj(Object obj)
        {
            Slider s = null;
            try {
                // Same pattern for the Slider type from the selvaVex namespace.
                s = (selvaVex.Slider)obj;
            }catch(Exception){
            }
            return s;
        }
        public static Form FormOfObj(Object obj)
        {
            Form frm = null;
            try {
                frm = (System.Windows.Forms.Form) obj;
            }catch(Exception){
            }
            return frm;
        }
    }

   /// <summary>
   /// Pairs display text with an integer tag. ToString returns the text, so a WinForms list or
   /// combo box holding the item shows that text.
   /// </summary>
   public class CItemData  {
        protected string m_strText;
        protected int m_iTag;


        public CItemData(String strText, int iTag)
        {
            // Only the constructor maps null text to empty; the Text setter stores null as given.
            if (strText == null) {
                strText = "";
            }
            m_strText = strText;
            m_iTag = iTag;
        }
        public String Text {
            get {
                return m_strText;
            }
            set {
                m_strText = value;
            }
        }
        public int Tag {
            get {
                return m_iTag;
            }
            set {
                m_iTag = value;
            }
        }
        public override String ToString()
        {
            return m_strText;
        }
    }

   /// <summary>
   /// Same pairing with a string tag read through GetTag. Null item text is kept, so ToString may
   /// return null.
   /// </summary>
   public class CItemDataStr{

        protected string m_strItem;
        protected string m_strTag;
        public CItemDataStr(String strItem, String strTag)
        {
            m_strItem = strItem;
            m_strTag = strTag;
        }
        public override String ToString()
        {
            return m_strItem;
        }
        public String GetTag()
        {
            return m_strTag;
        }
    }

   /// <summary>
   /// File dialog and path helpers. Paths are split on backslashes only. The flag fields below name
   /// the bit positions FileOpen tests directly: bit 0 create prompt, bit 1 overwrite prompt, bit 2
   /// hide read-only, bit 4 no link dereferencing, bit 6 file must exist.
   /// </summary>
   public sealed class BaseFileUtil{

        // SaveFileName flags
        //hi order 16 bits are from OPENFILENAME
        public static int CreatePrompt = 0x1;
        public static int OverwritePrompt = 0x2;
        public static int HideReadOnly = 0x4; //OFN_HIDEREADONLY
        public static int NoDereferenceLinks = 0x10;
        public static int FileMustExist = 0x40;

        public static void Delete(String strPath)
        {
            // Any exception from the delete, such as a locked file or an invalid path, is
            // discarded and the method returns silently.
            try {
                File.Delete(strPath);
            }catch(Exception){
            //A lot of places where we delete the already deleted files.
            }
        }

        /// <summary>
        /// Shows a save dialog when fSave is true, otherwise a single-select open dialog, set up
        /// from the flag bits. On any result other than Cancel, strPath gets the chosen full path
        /// and strExt its extension without the dot. On Cancel both refs are left untouched, and
        /// the dialog result is returned either way.
        /// </summary>
        public static DialogResult FileOpen([MarshalAs(UnmanagedType.U1)]bool fSave, ref String strPath, ref String strExt,
                         String strFilter, String strDialogTitle, int flags)
        {
            // filter should be "|" delimited: "Playlists|txt|Daily Shows|y|Genres|g|"
            FileDialog cfd = null;
            if (fSave == true) {
                SaveFileDialog  sfd = new  SaveFileDialog();
                cfd = sfd;  //ok to upcast
                // Bit 1 turns on the overwrite prompt and bit 0 the create prompt, so flags 3
                // enables both.
                sfd.OverwritePrompt = (((flags >> 1) & 0x1) !=0);
                sfd.CreatePrompt = ((flags & 0x1) != 0);
            }else {
                // The read-only checkbox is shown unless bit 2 is set.
                cfd = new OpenFileDialog();
                ((OpenFileDialog)cfd).Multiselect = false;
                ((OpenFileDialog)cfd).ShowReadOnly = (((~(flags >> 2)) & 0x1) != 0);
            }
            cfd.Title = strDialogTitle;
            cfd.DefaultExt = strExt;
            // if strPath is empty then don't set initialDirectory or filename parms.
            if (!String.IsNullOrEmpty(strPath)) {
                String strFolder = null;
                String strFilename = null;
                String strExtTmp = null;
                // Seeds the dialog's folder and file name from strPath. The extension split off
                // here is dropped, and DefaultExt covers it.
                SplitPath (strPath, ref strFolder, ref strFilename, ref strExtTmp);
                cfd.InitialDirectory = strFolder;
                cfd.FileName = strFilename;
            }
            cfd.Filter = strFilter;
            // Bit 6 requires an existing file, and a set bit 4 stops the dialog from following
            // shortcut links.
            cfd.CheckFileExists = (((flags >> 6) & 0x1) != 0);
            cfd.DereferenceLinks = (((~(flags >> 4)) & 0x1) != 0);
            cfd.ValidateNames = true;
            DialogResult result  = cfd.ShowDialog(); //might throw!
            if (result != DialogResult.Cancel) {
                String strResult = cfd.FileName;
                strPath = strResult;
                String strFilename = null;
                String strFolder = null;
                String strExtTmp = null;
                SplitPath (strResult, ref strFolder, ref strFilename, ref strExtTmp);
                strExt = strExtTmp;
            }
            return result;
        }
        // strExt lacks a starting '.'
        public static void SplitPath(String strPath, ref String strFolder, ref String strFilename, ref String strExt)
        {
            // "C:\a\b.txt" gives folder "C:\a\" with its trailing backslash, filename "b" and ext
            // "txt". "x.tar.gz" splits at the last dot into "x.tar" and "gz". Null or empty input
            // gives three empty strings.
            strFolder = "";
            strFilename = "";
            strExt = "";
            if (!string.IsNullOrEmpty(strPath)) {
                int oFileStart = strPath.LastIndexOf('\\');
                if (oFileStart < 0) {
                    strFilename = strPath;
                }else {
                            //include last slash
                    strFolder = StrUtl.Left(strPath, oFileStart + 1);
                    strFilename = strPath.Substring(oFileStart + 1);
                }
                int oNameEnd = strFilename.LastIndexOf('.');
                strExt = "";
                if (oNameEnd >= 0) {  // ch was found
                    strExt = strFilename.Substring(oNameEnd + 1);
                    strFilename = StrUtl.Left(strFilename,oNameEnd);
                }
            }
        }
        /// <summary>
        /// Makes strPath1 relative to strFolder2 when that folder, with a trailing backslash added,
        /// is a case-insensitive leading part of the file's folder; otherwise strPath1 comes back
        /// unchanged. For example, "C:\x\y\f.txt" against "C:\x" compares "C:\x\" with the first 5
        /// chars of "C:\x\y\" and returns "y\f.txt", while the same folder returns just "f.txt".
        /// </summary>
        public static String RelativePath(String strPath1, String strFolder2)
        {
            String strFolder1, strExt1;
            strFolder1 = null;
            String strFilename1 = null;
            strExt1 = null;
            int length1;
            SplitPath(strPath1, ref strFolder1, ref strFilename1, ref strExt1);
            // SplitPath removed the dot and extension, so they are put back to rebuild the full
            // file name.
            if (!String.IsNullOrEmpty(strExt1))
                strFilename1 = strFilename1 + "." + strExt1;
            String strTmp2;
            if (StrUtl.IffIn(strFolder2, strFolder2.Length - 1) != (int)'\\')
                strTmp2 = strFolder2+"\\";
            else
                strTmp2 = strFolder2;

            // A path with no folder gives an empty strFolder1. IffIn returns 0 for it, so it
            // becomes "\".
            if (StrUtl.IffIn(strFolder1, strFolder1.Length - 1) != (int)'\\')
                strFolder1  = strFolder1 + "\\";

            length1 = strTmp2.Length;
            int length2 = strFolder1.Length;
            int nMaxCmp = length1;
            if (length2 < length1)
                nMaxCmp = length2;
            // folder2 is a leading part of the file's folder
            if (String.Compare(StrUtl.Left(strFolder1, nMaxCmp), strTmp2, true) == 0) {
                if (length1 == length2)
                    return strFilename1;
                return StrUtl.Right(strFolder1, length2 - length1) + strFilename1;
            }
            return strPath1;
        }
        /// <summary>
        /// Prefixes strFolder only when strFilename is relative and the folder is non-empty, adding
        /// a backslash unless the folder already ends in '\' or ':'. So "a.txt" with "C:\d" gives
        /// "C:\d\a.txt", and with "C:" gives "C:a.txt". Absolute names and a null folder return
        /// strFilename unchanged.
        /// </summary>
        public static String MakeFullPath(String strFilename, String strFolder)
        {
            if (string.IsNullOrEmpty(strFilename)) {
                return "";
            }
            if (strFolder == null) {
                return strFilename;
            }
            int cb = strFolder.Length;
            if (BaseFileUtil.IsRelativePath(strFilename) && cb > 0) {
                int c = StrUtl.IffIn(strFolder, cb - 1);
                switch((char)(c & 0xFF)) {
                case '\\':
                case ':':
                    return strFolder + strFilename;
                default:
                    return strFolder + "\\" + strFilename;
                }
            }
            return strFilename;
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public static bool IsRelativePath(String filename)
        {
            // Relative means no ':' anywhere and no leading backslash, so "sub\f.txt" is relative
            // while "C:\f.txt" and "\f.txt" are not.
            bool bRelative = (filename.IndexOf(":") < 0) &&
                 (StrUtl.Left(filename,1) != "\\");
            return bRelative;
        }
        /////////////////////////////////
        // Given a path name, treat the NUL char as a terminator.

        public static String StripTerminator(String str)
        {
            // Cuts at the first NUL only when it lies past index 0, so a string that starts with
            // NUL is returned whole.
            int ch = str.IndexOf ('\0');
            if (ch > 0) {
                return str.Substring (0, ch);
            }
            return str;
        }
        public static String AddTerminator(String strPath)
        {
            String strRet = strPath;
            // Ensures a trailing backslash, so "C:\d" gives "C:\d\"; null or empty input is
            // returned as is.
            if (!string.IsNullOrEmpty(strPath) && StrUtl.Right(strPath, 1) != "\\") {
                strRet = strPath + "\\";
            }
            return strRet;
        }

        [return:MarshalAs(UnmanagedType.U1)]
        public static bool FileExists(string strPath)
        {
            // True for an existing file or an existing directory.
            return File.Exists(strPath) || Directory.Exists(strPath);
        }
        // dir: "MyFolder\" filename: "archivefile" ext: "dat"
        public static String MakePath(string dir,string filename,string ext)
        {
            // Trims each part and puts a dot after the filename even when ext is null, giving
            // "MyFolder\archivefile.". No separator is added between dir and filename, so dir must
            // end in one. A null filename drops ext as well.
            String strPath = "";
            if (dir != null) {
                strPath = strPath + dir.Trim();
            }
            if (filename != null) {
                strPath = strPath + (filename.Trim() + ".");
                if (ext != null) {
                    strPath = strPath + ext.Trim();
                }
            }
            return strPath;
        }
    }
}
