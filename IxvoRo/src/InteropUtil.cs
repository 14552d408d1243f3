/*
 * Copies managed byte, short and int arrays into unmanaged memory from AllocHGlobal, and copies
 * such memory back into arrays. Shorts and ints are first packed into bytes, least significant
 * byte first, and then go through the byte-array overload. The caller owns each returned pointer
 * and must release it exactly once, either with FreeHandleOfRgb or by passing it to RgbOfHandle or
 * RgsiOfHandle, which free it after copying. IntPtr.Zero stands for "no data" in both directions.
 */
using System;
using System.Runtime.InteropServices;

namespace IxvoRo
{
    public sealed class InteropUtil
    {
        public static IntPtr HandleOfRgb(byte[] rgbSrc, int obFirst, int cEntries)
        {
            IntPtr result;
            if (cEntries == 0 || rgbSrc == null)
            {
                result = IntPtr.Zero;
            }
            else
            {
                // Marshal.SizeOf of a boxed byte is 1, so cb equals cEntries.
                int cb = Marshal.SizeOf((object) rgbSrc[0]) * cEntries;
                var pnt = Marshal.AllocHGlobal(cb);
                try
                {
                    // The copy reads cb bytes starting at obFirst. If that runs past the end of
                    // rgbSrc, the block is freed here and IntPtr.Zero is returned, so no
                    // allocation leaks.
                    Marshal.Copy(rgbSrc, obFirst, pnt, cb);
                    result = pnt;
                }
                catch (Exception)
                {
                    Marshal.FreeHGlobal(pnt);
                    result = IntPtr.Zero;
                }
            }
            return result;
        }

        public static IntPtr HandleOfRgb(byte[] rgbSrc, int cEntries)
        {
            return HandleOfRgb(rgbSrc, 0, cEntries);
        }

        public static IntPtr HandleOfRgb(byte[] rgb)
        {
            // rgb must not be null, since Length is read before the null check in the main
            // overload.
            return HandleOfRgb(rgb, 0, rgb.Length);
        }

        public static IntPtr HandleOfRgs(short[] rgi, int cEntries)
        {
            byte[] rgbSrc = new byte[cEntries * 2];
            int ib = 0;
            int iEntry = 0;
            while (iEntry < cEntries)
            {
                int iValue = rgi[iEntry];
                iEntry++;
                // Low byte first: 0x1234 is stored as 0x34, then 0x12. A cEntries of 0 yields an
                // empty array and therefore IntPtr.Zero.
                rgbSrc[ib] = (byte) iValue;
                ib++;
                rgbSrc[ib] = (byte) (iValue >> 8);
                ib++;
            }
            return HandleOfRgb(rgbSrc, 0, rgbSrc.Length);
        }

        public static IntPtr HandleOfRgsi(short[] rgi, int cEntries)
        {
            byte[] rgbSrc = new byte[cEntries * 2];
            int ib = 0;
            int iEntry = 0;
            while (iEntry < cEntries)
            {
                int iValue = rgi[iEntry];
                iEntry++;
                rgbSrc[ib] = (byte) iValue;
                ib++;
                rgbSrc[ib] = (byte) (iValue >> 8);
                ib++;
            }
            return HandleOfRgb(rgbSrc, 0, rgbSrc.Length);
        }

        public static IntPtr HandleOfRgi(int[] rgi, int cEntries)
        {
            byte[] rgb = new byte[cEntries * 4];
            int ib = 0;
            int iEntry = 0;
            while (iEntry < cEntries)
            {
                int iValue = rgi[iEntry];
                iEntry++;
                // The bytes of each int are emitted least significant first, so 0x01020304 becomes
                // 04 03 02 01, and -1 becomes FF FF FF FF.
                for (int iByte = 0; iByte < 4; iByte++)
                {
                    rgb[ib] = (byte) iValue;
                    ib++;
                    iValue >>= 8;
                }
            }
            return HandleOfRgb(rgb, 0, rgb.Length);
        }

        public static byte[] RgbOfHandle(IntPtr pnt, int cb)
        {
            if (pnt == IntPtr.Zero)
            {
                return null;
            }
            byte[] array = new byte[cb];
            // The block is freed right after copying, so pnt must not be used or freed again after
            // this call.
            Marshal.Copy(pnt, array, 0, cb);
            Marshal.FreeHGlobal(pnt);
            return array;
        }

        public static short[] RgsiOfHandle(IntPtr pnt, int cb)
        {
            if (pnt == IntPtr.Zero)
            {
                return null;
            }
            // cb is a byte count, so 6 bytes give 3 shorts. An odd final byte is ignored.
            var cEntries = cb / 2;
            short[] array = new short[cEntries];
            Marshal.Copy(pnt, array, 0, cEntries);
            Marshal.FreeHGlobal(pnt);
            return array;
        }

        /// <summary>
        /// Use this for pointers that will not be read back through RgbOfHandle or RgsiOfHandle.
        /// FreeHGlobal ignores IntPtr.Zero.
        /// </summary>
        public static void FreeHandleOfRgb(IntPtr pnt)
        {
            Marshal.FreeHGlobal(pnt);
        }
    }
}
