/*
 * Exercises the control and helper library directly. Two small subclasses reach the protected
 * mouse and paint handlers, so a test can drag a slider or dial, or paint a slider or frame onto a
 * bitmap, and then read back the value or the pixels. The other tests check value clamping, thumb
 * travel against control width, dial rounding, AutoScale thumb placement after a resize, the font
 * link round trip, and the range and split rules of the conversion and string helpers. Each test
 * builds its own controls, so the tests share no state.
 */
using System.Drawing;
using System.Windows.Forms;
using IAddins;
using IxvoRo;
using selvaVex;
using Xunit;

namespace SoundUtilities.Tests
{
    public class LibraryTests
    {
        /// <summary>
        /// Subclassed so the protected OnMouseDown, OnMouseMove and OnPaint can be called directly,
        /// with no window and no real input.
        /// </summary>
        class DraggedSlider : Slider
        {
            /// <summary>
            /// Presses at fromX and moves once to toX, both at y 5, so the slider sees one
            /// horizontal drag. No mouse-up is sent, so the drag stays open.
            /// </summary>
            public void Drag(int fromX, int toX)
            {
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, fromX, 5, 0));
                OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, toX, 5, 0));
            }

            /// <summary>
            /// A vertical drag: a press at fromY, then one move for each entry of toY in order, so
            /// a test can trace how small steps add up.
            /// </summary>
            public void DragDial(int fromY, params int[] toY)
            {
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, 5, fromY, 0));
                foreach (int y in toY)
                    OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, 5, y, 0));
            }

            /// <summary>
            /// Paints the whole client area onto the Graphics the caller passes, which in these
            /// tests comes from a bitmap.
            /// </summary>
            public void PaintOn(Graphics g)
            {
                OnPaint(new PaintEventArgs(g, ClientRectangle));
            }
        }

        /// <summary>
        /// Lets a test pass its own clip rectangle, so that only part of the frame is repainted.
        /// </summary>
        class PaintedFrame : UiFrame
        {
            public void PaintOn(Graphics g, Rectangle clip)
            {
                OnPaint(new PaintEventArgs(g, clip));
            }
        }

        [Fact]
        public void SliderClampsItsValue()
        {
            Slider slider = new Slider();
            slider.Minimum = 10;
            slider.Maximum = 20;
            // The value goes in through the generic setter and is read back through the cast
            // helper: 50 is above Maximum 20, so it must come back as 20.
            UiCtrl.SetCtrlValue(slider, 50);
            Assert.Equal(20, CastUtil.SliderOfObj(slider).Value);
            // The property setter clamps as well: -5 is below Minimum 10 and becomes 10.
            slider.Value = -5;
            Assert.Equal(10, slider.Value);
        }

        [Fact]
        public void DraggingTheThumbFollowsTheControlWidth()
        {
            DraggedSlider slider = new DraggedSlider();
            slider.SetBounds(0, 0, 200, 20);
            // The thumb image is 12 wide, so it travels 188 pixels over the range 0..100.
            slider.Drag(5, 5 + 94);
            Assert.Equal(50, slider.Value);

            // A 48x48 AutoScale slider scales the 12x12 thumb to the full width: it cannot travel.
            DraggedSlider full = new DraggedSlider();
            full.AutoScale = true;
            full.SetBounds(0, 0, 48, 48);
            // A nonzero start value shows that a drag with no travel leaves the value where it was
            // instead of moving it.
            full.Value = 30;
            full.Drag(5, 20);
            Assert.Equal(30, full.Value);
        }

        [Fact]
        public void DialFollowsSlowDragsAndRangesBelowZero()
        {
            DraggedSlider dial = new DraggedSlider();
            // This test treats Style 1 as the dial, which responds to vertical drags.
            dial.Style = 1;
            dial.Value = 50;
            // Sensitivity 50 makes one step per 3.5 pixels, rounded.
            dial.DragDial(20, 19, 18, 17);
            Assert.Equal(51, dial.Value);
            // Past the minimum, the distance is not kept: moving back up counts at once.
            dial.Value = 0;
            // The drag down to 40 is held at the minimum of 0, and the move back up of 4 pixels
            // (40 to 36) counts from there: 4 / 3.5 ≈ 1.14 rounds to 1.
            dial.DragDial(20, 40, 36);
            Assert.Equal(1, dial.Value);

            dial.Minimum = -100;
            dial.Maximum = 0;
            dial.Value = -50;
            // Below zero, a one-pixel move down rounds down too, never up.
            dial.DragDial(20, 21);
            Assert.Equal(-50, dial.Value);
            using (Bitmap bmp = new Bitmap(40, 40))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // Painting onto a bitmap runs the paint path without a window, so
                // m_iValuePrevPaint can be checked afterwards.
                dial.PaintOn(g);
            }
            // The paint records the value it drew; a skipped paint leaves twice the Maximum.
            Assert.Equal(-50, dial.m_iValuePrevPaint);
        }

        [Fact]
        public void FrameCaptionStaysAtTheTopOnAPartialRepaint()
        {
            PaintedFrame frame = new PaintedFrame();
            frame.SetBounds(0, 0, 200, 100);
            frame.Text = "Caption";
            frame.BackColor = Color.Red;
            frame.ForeColor = Color.Red;
            using (Bitmap bmp = new Bitmap(200, 100))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // The clip covers only the lower half (y 50 to 100), yet the caption row at the
                // top must still come out red, so the caption has to be placed against the control
                // and not against the clip.
                frame.PaintOn(g, new Rectangle(0, 50, 200, 50));
                // The caption covers the top border line, which lies half a text height down.
                int y = TextRenderer.MeasureText("Caption", frame.Font).Height / 2;
                Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(8, y).ToArgb());
            }
        }

        [Fact]
        public void AutoScaleSliderKeepsItsThumbInsideAfterAResize()
        {
            Slider slider = new Slider();
            slider.AutoScale = true;
            slider.SetBounds(0, 0, 200, 50);
            slider.Value = slider.Maximum;
            // Value is at Maximum, so the thumb sits at the right end. After the height doubles,
            // AutoScale rescales the thumb, and its right edge must still fall on the control's
            // width of 200.
            slider.SetBounds(0, 0, 200, 100);
            Assert.Equal(200, slider.m_xLeftImg + slider.m_widthImgScaled);
        }

        [Fact]
        public void FontLinkKeepsBoldAndItalic()
        {
            FontAttrs font = new FontAttrs();
            font.Style = FontStyle.Bold | FontStyle.Italic;
            // Round trip: the link string of one FontAttrs builds another, which must keep both
            // style flags and produce the same link.
            IFontAttrs copy = FontAttrs.FromLink(font.GetLink());
            Assert.Equal(FontStyle.Bold | FontStyle.Italic, copy.Style);
            Assert.Equal(font.GetLink(), copy.GetLink());
        }

        [Fact]
        public void ConvAndSplitRules()
        {
            double number = 0.0;
            string error = "";
            // "250" parses but lies outside 0..100, so the range message is set. "abc" fails to
            // parse and sets a different message. number is not checked after either failure.
            Assert.False(Conv.ToDouble("250", ref number, 0.0, 100.0, ref error));
            Assert.Equal("must be between 0 and 100", error);
            Assert.False(Conv.ToDouble("abc", ref number, 0.0, 100.0, ref error));
            Assert.Equal("is not a valid number", error);

            string left = null, right = null;
            // The quoted first part keeps its inner comma and loses its quotes, because the split
            // happens at the comma after the closing quote.
            Assert.True(StrUtl.SplitString("\"ab, c\",47", ",", ref left, ref right));
            Assert.Equal("ab, c", left);
            Assert.Equal("47", right);
            // The input holds no separator, so the split returns false.
            Assert.False(StrUtl.SplitString("none", ",", ref left, ref right));
        }
    }
}
