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
        class DraggedSlider : Slider
        {
            public void Drag(int fromX, int toX)
            {
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, fromX, 5, 0));
                OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, toX, 5, 0));
            }
        }

        [Fact]
        public void SliderClampsItsValue()
        {
            Slider slider = new Slider();
            slider.Minimum = 10;
            slider.Maximum = 20;
            UiCtrl.SetCtrlValue(slider, 50);
            Assert.Equal(20, CastUtil.SliderOfObj(slider).Value);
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
        }

        [Fact]
        public void AutoScaleSliderKeepsItsThumbInsideAfterAResize()
        {
            Slider slider = new Slider();
            slider.AutoScale = true;
            slider.SetBounds(0, 0, 200, 50);
            slider.Value = slider.Maximum;
            slider.SetBounds(0, 0, 200, 100);
            Assert.Equal(200, slider.m_xLeftImg + slider.m_widthImgScaled);
        }

        [Fact]
        public void FontLinkKeepsBoldAndItalic()
        {
            FontAttrs font = new FontAttrs();
            font.Style = FontStyle.Bold | FontStyle.Italic;
            IFontAttrs copy = FontAttrs.FromLink(font.GetLink());
            Assert.Equal(FontStyle.Bold | FontStyle.Italic, copy.Style);
            Assert.Equal(font.GetLink(), copy.GetLink());
        }

        [Fact]
        public void ConvAndSplitRules()
        {
            double number = 0.0;
            string error = "";
            Assert.False(Conv.ToDouble("250", ref number, 0.0, 100.0, ref error));
            Assert.Equal("must be between 0 and 100", error);
            Assert.False(Conv.ToDouble("abc", ref number, 0.0, 100.0, ref error));
            Assert.Equal("is not a valid number", error);

            string left = null, right = null;
            Assert.True(StrUtl.SplitString("\"ab, c\",47", ",", ref left, ref right));
            Assert.Equal("ab, c", left);
            Assert.Equal("47", right);
            Assert.False(StrUtl.SplitString("none", ",", ref left, ref right));
        }
    }
}
