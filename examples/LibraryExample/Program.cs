using System;
using System.Drawing;
using System.Windows.Forms;
using IAddins;
using IxvoRo;
using selvaVex;

namespace LibraryExample
{
    /// <summary>
    /// Shows the libraries together: a Slider in a UiFrame on a form, set through UiCtrl and read
    /// back through CastUtil, a FontAttrs link round trip, a Conv conversion and a StoredSignature.
    /// With --once the form closes itself as soon as it has been shown.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            bool once = Array.IndexOf(args, "--once") >= 0;
            Form form = new Form();
            form.Text = "Library example";
            UiFrame frame = new UiFrame();
            frame.Text = "Volume";
            frame.SetBounds(10, 10, 260, 80);
            Slider slider = new Slider();
            slider.SetBounds(10, 30, 240, 20);
            frame.Controls.Add(slider);
            form.Controls.Add(frame);

            UiCtrl.SetCtrlValue(slider, 42);
            object control = frame.Controls[0];
            Console.WriteLine("Slider value: " + CastUtil.SliderOfObj(control).Value);

            FontAttrs font = new FontAttrs();
            font.Style = FontStyle.Bold | FontStyle.Italic;
            IFontAttrs copy = FontAttrs.FromLink(font.GetLink());
            Console.WriteLine("Font link: " + font.GetLink() + " -> " + copy.Style);

            double number = 0.0;
            string error = "";
            Conv.ToDouble("250", ref number, 0.0, 100.0, ref error);
            Console.WriteLine("Conv of 250 within 0..100: " + error);

            addUtil.StoredSignature signature = new addUtil.StoredSignature(new byte[] { 0x84, 0x00 });
            Console.WriteLine("Signature: " + BitConverter.ToString(signature.GetSig()));

            if (once)
                form.Shown += (sender, e) => form.Close();
            Application.Run(form);
        }
    }
}
