using System.Drawing;

namespace IAddins
{
    /// <summary>
    /// The font settings that IxvoRo.FontAttrs keeps and its callers read and write.
    /// </summary>
    public interface IFontAttrs
    {
        Font Font { get; set; }

        FontStyle Style { get; set; }

        string GetLink();
    }
}
