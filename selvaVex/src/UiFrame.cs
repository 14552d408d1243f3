using System;
using System.Windows.Forms;
using System.Drawing;

namespace selvaVex
{
	/// <summary>
	/// UiFrame 
	///	a control that can act as a group of controls (container control)
	///	and a have some look in the UI.
	/// </summary>
	/// This class is a substitute for the GroupBox control.  GroupBox controls draw a
	/// displayed border around the bounds of this control.  Sometimes
	/// this border shows white and black colors depending on the window's
	/// colors around the group box.
	///
	/// This class derives from GroupBox and overrides painting
	/// to draw a two-colored border around it.
	public class UiFrame : System.Windows.Forms.GroupBox
	{
		/// The colors used in UiFrame to draw the border (.TopLeft) and the
		/// second border offset by one pixel down and to the right (.BottomRight).
		private static Color m_borderColorTopLeftDefault = Color.White;
		private static Color m_borderColorBottomRightDefault = Color.Black;

		private System.Drawing.Color m_borderColorTopLeft;
		private System.Drawing.Color m_borderColorBottomRight;

		protected override void OnPaint(PaintEventArgs e)
		{
			// call the overridden parent implementation
			base.OnPaint(e);

			//create the text for the groupbox
			string itemText = base.Text;
			// The text height sets where the top border line falls, so an empty caption is
			// measured as "X" to keep the same offset.
			string measureText = itemText;

			// Empty text is measured as a single character
			if (String.IsNullOrEmpty(itemText))
			{
				measureText = "X";
			}

			Size textSize = System.Windows.Forms.TextRenderer.MeasureText(measureText, this.Font);

			Rectangle rectBorder = this.ClientRectangle;
			// The border starts halfway down the caption so the caption straddles the line. One
			// pixel is trimmed from the width and height to leave room for the second border drawn
			// offset by one.
			rectBorder.Y = rectBorder.Y + textSize.Height / 2;
			rectBorder.Height = rectBorder.Height - 1 - textSize.Height / 2;
			rectBorder.Width = rectBorder.Width - 1;

			System.Windows.Forms.ControlPaint.DrawBorder(
				e.Graphics,
				rectBorder,
				m_borderColorTopLeft,
				ButtonBorderStyle.Solid
			);

			// The second colour is drawn one pixel down and to the right, which gives the two-tone
			// edge.
			rectBorder.Offset(1, 1);
			System.Windows.Forms.ControlPaint.DrawBorder(
				e.Graphics,
				rectBorder,
				m_borderColorBottomRight,
				ButtonBorderStyle.Solid
			);

			if (!String.IsNullOrEmpty(itemText))
			{
				//Rectangle with text
				Rectangle rwt = this.ClientRectangle;
				// The caption background is inset 6 pixels and padded by 12, with its origin taken
				// from the control's top left.
				rwt.X = rwt.X + 6;
				rwt.Width = textSize.Width + 12;
				rwt.Height = textSize.Height;
				Control ctl = this;
			
				Color c = this.BackColor;
				// A transparent back colour would not hide the border behind the caption, so the
				// parents are searched for the first opaque colour. If none is found, a fixed grey
				// is used.
				if (c.A == 0)
				{
					do
					{
						ctl = ctl.Parent;
						if (ctl == null) 
						{
							c = Color.FromArgb(-4144960);
							break;
						}
						c = ctl.BackColor;
					}
					while (c.A == 0);
				}
				using (SolidBrush brush = new SolidBrush(c))
					e.Graphics.FillRectangle(brush, rwt);

				System.Drawing.RectangleF rect = rwt;
				using (SolidBrush brush = new SolidBrush(this.ForeColor))
					e.Graphics.DrawString(itemText, this.Font, brush, rect);
			}
		}

		public UiFrame()
		{
			//Apply the stock white and black colors to the instance upon calling this contructor
			m_borderColorTopLeft = m_borderColorTopLeftDefault;
			m_borderColorBottomRight = m_borderColorBottomRightDefault;
		}

		public System.Drawing.Color BorderColorTopLeft
		{
			set
			{
				m_borderColorTopLeft = value;
			}

			get
			{
				return m_borderColorTopLeft;
			}
		}

		public System.Drawing.Color BorderColorBottomRight
		{
			set
			{
				m_borderColorBottomRight = value;
			}

			get
			{
				return m_borderColorBottomRight;
			}
		}

		/// <summary>
		/// SetDefaultColors
		///  colors for UiFrame(s) without the need to specify BorderColorTopLeft and BorderColorBottomRight
		///  on a per-instance basis.
		/// </summary>
		/// <param name="colorTopLeft"></param>
		/// <param name="colorBottomRight"></param>
		public static void SetDefaultColors(Color colorTopLeft, Color colorBottomRight)
		{
			m_borderColorTopLeftDefault = colorTopLeft;
			m_borderColorBottomRightDefault = colorBottomRight;
		}
	}
}
