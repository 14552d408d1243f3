/*
 * Holds a font's face name, point size, style and GDI character set, and builds a
 * System.Drawing.Font from them on first read of Font, keeping it cached. The name, size and style
 * setters drop that cache only when the value actually changes. The CharSet setter does not drop
 * it, so Changed() must run before a charset-only change shows up in Font. GetLink and FromLink
 * turn the attributes into a five-field string via StrUtl and back. ShowFontDialog lets the user
 * edit all four values at once.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using IAddins;

namespace IxvoRo
{
    public sealed class FontAttrs : IFontAttrs
    {
        private string m_name;

        private float m_size;

        private FontStyle m_style;

        private byte m_bCharSet;

        /// <summary>
        /// Cached font built lazily by the Font getter. When this is null, the next read of Font
        /// rebuilds it.
        /// </summary>
        private Font m_font;

        public string Name
        {
            get
            {
                // A null or empty name is replaced by the default face and stored, so later reads
                // return the same value.
                if (string.IsNullOrEmpty(m_name))
                {
                    m_name = "Microsoft Sans Serif";
                }
                return m_name;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    value = "Microsoft Sans Serif";
                }
                // The comparison goes through the getter, so an empty stored name is normalised
                // before it is compared.
                if (value != Name)
                {
                    m_font = null;
                    m_name = value;
                }
            }
        }

        public float Size
        {
            get { return m_size; }
            set
            {
                if (value < 1f)
                {
                    // Sizes below 1 become 3, not 1: 0.5 becomes 3, while 1 stays 1.
                    value = 3f;
                }
                if (m_size - value != 0.0)
                {
                    m_font = null;
                    m_size = value;
                }
            }
        }

        public byte CharSet
        {
            get { return m_bCharSet; }
            set { m_bCharSet = value; }
        }

        public FontStyle Style
        {
            get { return m_style; }
            set
            {
                if (m_style != value)
                {
                    m_font = null;
                    m_style = value;
                }
            }
        }

        public Font Font
        {
            get
            {
                if (m_font == null)
                {
                    try
                    {
                        // Charset 1 is the charset GDI uses when none is specified, so that case
                        // uses the constructor without a charset argument.
                        if (m_bCharSet == 1)
                        {
                            // If construction throws, the exception is swallowed and m_font stays
                            // null. Font then returns null, and the next read tries again.
                            m_font = new Font(Name, Size, Style);
                        }
                        else
                        {
                            m_font = new Font(Name, Size, Style, GraphicsUnit.Point, m_bCharSet);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                return m_font;
            }
            // An assigned font stays cached until a name, size or style change, or a call to
            // Changed, discards it.
            set { m_font = value; }
        }

        public FontAttrs()
        {
            m_name = "Microsoft Sans Serif";
            m_size = 8.25f;
            m_style = FontStyle.Regular;
            m_bCharSet = 1;
        }

        public string GetLink()
        {
            // The size is formatted in the current culture, and commas then become dots: 8,25 is
            // written as "8.25", so the stored link does not depend on locale.
            string strSize = Convert.ToString(Size);
            StrUtl.StrReplace(ref strSize, ",", ".");
            // Bold and italic are written as "True"/"False" through Convert.ToString(bool), which
            // Conv.ToBool later reads back through Convert.ToBoolean.
            return StrUtl.Join5(Name, strSize,
                Convert.ToString((Style & FontStyle.Bold) != 0), Convert.ToString((Style & FontStyle.Italic) != 0),
                Convert.ToString(CharSet));
        }

        public static IFontAttrs FromLink(string strFontLink)
        {
            string strName = "";
            string strSize = "";
            string strBold = "";
            string strItalic = "";
            string strCharSet = "";
            FontAttrs fontAttrs = new FontAttrs();
            double dSize = 0.0;
            double dCharSet = 0.0;
            string strErr = "";
            // If the link does not split into five fields, the defaults set by the constructor are
            // returned unchanged.
            if (StrUtl.SplitString5(strFontLink, ref strName, ref strSize, ref strBold, ref strItalic, ref strCharSet))
            {
                fontAttrs.Name = strName;
                if (!Conv.ToDoubleLcl(strSize, ref dSize))
                {
                    // An unreadable size falls back to 10. The Size setter then applies its own
                    // minimum.
                    dSize = 10.0;
                }
                fontAttrs.Size = (float) dSize;
                if (Conv.ToBool(strBold))
                {
                    // Assigning Bold replaces the default Regular style, and Italic is then ORed
                    // in, so both flags can be restored.
                    fontAttrs.Style = FontStyle.Bold;
                }
                if (Conv.ToBool(strItalic))
                {
                    fontAttrs.Style |= FontStyle.Italic;
                }
                short charSet;
                if (Conv.ToDouble(strCharSet, ref dCharSet, short.MinValue, short.MaxValue, ref strErr))
                {
                    charSet = (short) (int) dCharSet;
                }
                else
                {
                    charSet = 0;
                }
                // The value is checked against the short range and then truncated to a byte, so
                // 256 becomes 0 and -1 becomes 255. Unreadable text gives 0.
                fontAttrs.CharSet = (byte) charSet;
            }
            return fontAttrs;
        }

        public IFontAttrs Clone()
        {
            // Name, Size and Style go through their setters, which normalise the values. The
            // charset is copied directly. No cached font is copied, so the clone builds its own
            // Font on first use.
            return new FontAttrs
            {
                Name = m_name,
                Size = m_size,
                Style = m_style,
                m_bCharSet = m_bCharSet,
                m_font = null
            };
        }

        /// <summary>
        /// Disposes the cached font and clears it so the next Font read rebuilds it from the
        /// current attributes. This is the only way to make a charset-only change take effect.
        /// </summary>
        public void Changed()
        {
            if (m_font != null)
            {
                m_font.Dispose();
            }
            m_font = null;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool ShowFontDialog()
        {
            bool result;
            using (FontDialog fontDialog = new FontDialog())
            {
                // The dialog opens on the cached or newly built font. This font can be null if
                // construction failed.
                fontDialog.Font = Font;
                if (fontDialog.ShowDialog() == DialogResult.OK)
                {
                    // Each setter compares the new value with the old one and drops the cached
                    // font only when the value differs.
                    Name = fontDialog.Font.Name;
                    Size = fontDialog.Font.Size;
                    Style = fontDialog.Font.Style;
                    CharSet = fontDialog.Font.GdiCharSet;
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            return result;
        }
    }
}
