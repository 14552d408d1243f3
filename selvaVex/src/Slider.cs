using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Resources;
using System.Reflection;


namespace selvaVex
{
	/// <summary>
	/// A value control drawn from bitmap resources, either as a slider (Style 0) or as a dial
	/// (Style 1). Value always stays within Minimum..Maximum after SetValueInternal, and dragging
	/// with the left button changes it.
	/// </summary>
	public class Slider : System.Windows.Forms.UserControl
	{
		private static int Err_InvalidPropertyValue =	380;

		
		private static int CTLSTYLE_Slider = 0;
		private static int CTLSTYLE_Dial = 1;

		private static int RGB_Black	 = 0x000000;	// black
		private static int RGB_White	 = 0xFFFFFF;	// white
		private static int RGB_DarkGrey	 = 0x1F1F1F;	// dark grey
		private static int RGB_Grey		 = 0x7F7F7F;	// Grey, as displayed on control's UI.
		private static int RGB_LightGrey = 0xC0C0C0;	// light grey



		private static int m_def_BorderColor = RGB_Black;
		private static int m_def_Image = 0;

		private static string m_def_ToolTipText = "";

		private static int m_def_Min = 0;
		private static int m_def_Max = 100;
		private static int m_def_BorderStyle = 0;
		private static int m_def_Value = 0;

		private static int m_def_BorderWidth = 0;
		private static int m_def_Sensitivity = 50; // rotation units per mouse movement in pixels
		private static int m_def_Style = 0;

		private static int SRCPAINT = 0xee0086;   // dest = source OR dest
		private static int SRCAND = 0x8800C6;  // dest = source AND dest

		// Resource ID's of named visual components
		private static int IMG_MIN = 0;
		private static int IMG_DialMinValue = 0;
		private static int IMG_Dial1a = 0;
		private static int IMG_Dial1b = 1;
		private static int IMG_Dial1c = 2;
		private static int IMG_Dial1d = 3;
		private static int IMG_Dial1e = 4;
		private static int IMG_DialMaxValue = 4;

		private static int IMG_Dot1 = 5;

		private static int IMG_SliderMinValue = 6;
		private static int IMG_Ball1a = 6;
		private static int IMG_Ball1b = 7;
		private static int IMG_Ball1c = 8;
		private static int IMG_Ball1d = 9;
		private static int IMG_Ball1e = 10;

		private static int IMG_SlGrey0 = 11;
		private static int IMG_SlGrey1 = 12;
		private static int IMG_SlGrey2 = 13;
		private static int IMG_SlGrey3 = 14;
		private static int IMG_SlGrey4 = 15;
		private static int IMG_SlGrey5 = 16;
		private static int IMG_SlBlue0 = 17;
		private static int IMG_SlBlue1 = 18;
		private static int IMG_SlBlue2 = 19;
		private static int IMG_SlBlue3 = 20;
		private static int IMG_SlBlue4 = 21;
		private static int IMG_SlBlue5 = 22;

		private static int IMG_SliderMaxValue = 22;
		private static int IMG_MAX = 22;

		private System.Drawing.Color m_colorBorder;  // store border color

		// border pen is the pen that is used for drawing the border
		private Pen m_penBorder;




		public System.EventHandler ValueChanged;

		public int m_iSensitivity;
		public int m_BorderColor;

		public int m_iStyleProp;
		public int m_iImageProp;
		public int m_iImg;  // which set of images used
		private Image m_img;  // current image
		public int m_widthImg;  // image with in pixels
		public int m_heightImg;
		public int m_widthImgScaled;
		public int m_heightImgScaled;
		
		public float m_scaleImg;
		public bool m_fAutoScale;

		public int m_iMin;  // minimum value of the measurement
		public int m_iMax;  // maximum value of the measurement
		public int m_iValue;  // value of the measurement

		public int m_BorderStyle;
		public int m_BorderWidth;

		private System.Resources.ResourceManager m_rsmgr;


		private Image m_imgDot1;		// rotation marker
		public int m_hdcMem;  // handle to device context (hDC)
		public int m_fTracking;		// mouse dragging the control
		

		// Position of the white image and position of mouse cursor when dragging, for offset correction
		public int m_yTopImg;  // slider only
		public int m_xLeftImg;  // slider only
		public bool m_fVerticalOrientation;
		public int m_widthCtrl;
		public int m_heightCtrl;
		public int m_xMouseOffset; // mouse cursor offset from slider top left.
		public int m_yMouseOffset;

		// Dial tracking
		public int m_yMouseMovePrev;
		public int m_iValuePrevPaint;


		/// <summary>
		/// If any step throws, the finally block disposes the base control, so a half-built
		/// instance is never handed back.
		/// </summary>
		public Slider()
		{
			bool fInitialized = false;
			try
			{
				// This call is required by the Windows.Forms Designer.
				InitializeComponent();

				Assembly asm = null;
				try
				{
					asm = System.Reflection.Assembly.GetExecutingAssembly();
					// A failure to load the resource manager is swallowed here. The ImageResource
					// call below then throws on the null manager, and that triggers the dispose
					// path.
					m_rsmgr = new ResourceManager("selvaVex.rsrc.rsrc", asm);
				}
				catch (Exception)
				{
				}

				m_img = null;


				// Index 5 is the rotation marker, which the dial draws on top of its face image.
				m_imgDot1 = ImageResource(StrNameOfImage(IMG_Dot1));

				this.m_iSensitivity = m_def_Sensitivity;
				this.m_iStyleProp = m_def_Style;
				this.m_iMin = m_def_Min;
				this.m_iMax = m_def_Max;
				this.m_iValue = m_def_Value;

				this.Enabled = true;

				BorderColor = System.Drawing.Color.DarkGray;
				// Setting Image runs StyleOrImageChanged, which loads the image and its size. The
				// -1 written next marks the property as not yet chosen, while m_img keeps the
				// image loaded here.
				Image = m_def_Image;
				this.m_iImageProp = -1;

				fInitialized = true;
			}
			finally
			{
				if (!fInitialized)
				{
					base.Dispose(true);
				}
			}

		}


		private System.ComponentModel.Container components = null;

		private void InitializeComponent()
		{
			this.SuspendLayout();

			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Enabled = false;
			this.Name = "Slider";
			this.ResumeLayout(false);

		}


		#region "Fixed for VB migration" 

		//Default Event
		// triggred when the value changes
		protected virtual void OnValueChanged(System.EventArgs e)
		{
			// Make sure someone is listening to event
			if (ValueChanged != null) ValueChanged(this, e);
		}

		#endregion

		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			if (m_iStyleProp == CTLSTYLE_Slider)
			{
				SliderPaint(e);
			}
			else
			{
				DialPaint(e);
			}
			base.OnPaint(e);
		}

		protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				m_fTracking = 1;
			}

			if (m_iStyleProp == CTLSTYLE_Slider)
			{
				SliderMouseDown(e);
			}
			else
			{
				DialMouseDown(e);
			}
			base.OnMouseDown(e);
		}

		protected override void OnMouseLeave(System.EventArgs e)
		{
			m_fTracking = 0;
			base.OnMouseLeave(e);
		}

		protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
		{
			if (m_iStyleProp == CTLSTYLE_Slider)
			{
				SliderMouseMove(e);
			}
			else
			{
				DialMouseMove(e);
			}
			base.OnMouseMove(e);
		}

		protected override void OnResize(System.EventArgs e)
		{
			m_widthCtrl = this.Width;
			m_heightCtrl = this.Height;
			SetTopLeftImg();
			base.OnResize(e);
		}

		protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
		{
			m_fTracking = 0;
			base.OnMouseUp(e);
		}

		/// <summary>
		/// This is never zero, so it is safe as a divisor. For example, Min 5 and Max 5 give 1
		/// instead of 0.
		/// </summary>
		private int Range()
		{
			int iRange = m_iMax - m_iMin;
			if (iRange == 0) iRange = 1;
			return iRange;
		}

		/// <summary>
		/// Clamps the image index to the range valid for the current style and maps it to a
		/// resource index. For example, a slider with image 2 gives 2 + 6 = 8, which is "ball1c". A
		/// dial with image 9 is clamped to 4.
		/// </summary>
		private void StyleOrImageChanged()
		{
			if (m_iImageProp < 0) m_iImageProp = 0;
			if (m_iStyleProp == CTLSTYLE_Slider)
			{
				// The slider range covers every index from 6 through 22, so the grey and blue
				// track images can be selected as slider images too.
				if (m_iImageProp > (IMG_SliderMaxValue - IMG_SliderMinValue)) m_iImageProp = (IMG_SliderMaxValue - IMG_SliderMinValue);
				// images for slider are immediately after dial images.
				m_iImg = m_iImageProp + IMG_SliderMinValue;
			}
			else
			{				
				if (m_iImageProp > (IMG_Dial1e - IMG_MIN)) m_iImageProp = (IMG_Dial1e - IMG_MIN); // only 5 dials 0 - 4
				// images for dial positions from minimum to maximum value
				m_iImg = m_iImageProp + IMG_MIN;
			}

			Image img;
			string strImg = StrNameOfImage(m_iImg);

			img = ImageResource(strImg);
			m_img = img;
			// A missing resource makes img null, and this line then throws.
			m_widthImg = img.Width;
			m_heightImg = m_img.Height;

			SetTopLeftImg();
		}

		private string StrNameOfImage(int iImg)
		{
			switch (iImg)
			{
				case 0: return "dial1a";
				case 1: return "dial1b";
				case 2: return "dial1c";
				case 3: return "dial1d";
				case 4: return "dial1e";
				case 5: return "dot1";

				case 6: return "ball1a";
				case 7: return "ball1b";
				case 8: return "ball1c";
				case 9: return "ball1d";
				case 10: return "ball1e";

				case 11: return "slgrey0";
				case 12: return "slgrey1";
				case 13: return "slgrey2";
				case 14: return "slgrey3";
				case 15: return "slgrey4";
				case 16: return "slgrey5";
				case 17: return "slblue0";
				case 18: return "slblue1";
				case 19: return "slblue2";
				case 20: return "slblue3";
				case 21: return "slblue4";
				case 22: return "slblue5";

				default: return null;

			}
		}

		// A change to any key-property may require calling this.  Such key-property changes may include:
		// style,  image, autoscale, new image width, new image height, control width, control height
		private void SetTopLeftImg()
		{
			float scaleHeight;
			float scaleWidth;

			// adjust white thermometer scale factor to "fill" the container
			// smallest scale factor is used, so height or width will fit in information area
			m_scaleImg = 1f;

			// no autoscale, scale=default scale of image
			if (m_fAutoScale)
			{
				// With AutoScale, the smaller of the width and height ratios is used, so the whole
				// image fits. For example, a 200x50 control with a 100x100 image gives min(2, 0.5)
				// = 0.5.
				scaleWidth = (float)m_widthCtrl / (float)m_widthImg;
				m_scaleImg = scaleWidth;
				scaleHeight = (float)m_heightCtrl / (float)m_heightImg;
				if (scaleHeight < scaleWidth)
				{
					m_scaleImg = scaleHeight;
				}
			}

			this.m_widthImgScaled = (int)((float)m_widthImg * m_scaleImg);
			this.m_heightImgScaled = (int)((float)m_heightImg * m_scaleImg);

			if (m_iStyleProp == CTLSTYLE_Slider)
			{
				int iY;

				this.m_fVerticalOrientation = m_widthCtrl < m_heightCtrl;

				iY = this.m_iValue;
				// Vertical position of top of white mark
				this.m_yTopImg = (m_heightCtrl - m_heightImgScaled) * (m_iMax - iY) / Range();

				// Horizontal position of left edge of slider as value goes from iMin to iMax
				// Make white slider fit completely in the box when value is minimum or maximum value.
				m_xLeftImg = (iY - m_iMin) * (m_widthCtrl - m_widthImgScaled) / Range();
			}

			this.Invalidate();

		}


		private void SliderPaint(System.Windows.Forms.PaintEventArgs e)
		{
			System.Drawing.Graphics g = e.Graphics;
			int xLeft;
			int yTop;
			System.Drawing.Image img;

			System.Drawing.SolidBrush backBrush = new System.Drawing.SolidBrush(this.BackColor);

			if (this.BorderStyle == System.Windows.Forms.BorderStyle.Fixed3D)
			{
				g.DrawRectangle(m_penBorder, 0, 0, m_widthCtrl, m_heightCtrl);
			}
			else if (this.BorderStyle == System.Windows.Forms.BorderStyle.FixedSingle)
			{
				g.DrawRectangle(m_penBorder, 0, 0, m_widthCtrl - 1, m_heightCtrl - 1);
			}

			if (m_fVerticalOrientation)
			{
				int iHeight = m_heightCtrl;
				xLeft = m_widthImgScaled / 2;

				// paint background - erase entire are in control's background color
				g.FillRectangle(backBrush, 0, 0, xLeft - 1, iHeight); //left
				// The two fills leave a strip of about two pixels at xLeft uncovered, and the
				// black and white track lines are drawn in that strip.
				g.FillRectangle(backBrush, xLeft + 2, 0, m_widthCtrl - xLeft, iHeight); //right

				// This is a vertical slider:
				// Draw black line on the top border of the image.
				g.DrawLine(System.Drawing.Pens.Black, xLeft, 0, xLeft, m_heightCtrl);
				// Beside the black line draw a white line
				int xLeftP1 = xLeft + 1;
				g.DrawLine(System.Drawing.Pens.White, xLeftP1, 0, xLeftP1, m_heightCtrl);
				img = m_img;
				if (img != null) g.DrawImage(img, 0, m_yTopImg, m_widthImgScaled, m_heightImgScaled);
			}
			else
			{
				// white thermometer image crosses control from left to right.
				int iWidth = m_widthCtrl;
				yTop = m_heightImgScaled / 2;
				g.FillRectangle(backBrush, 0, 0, iWidth, yTop - 1);
				g.FillRectangle(backBrush, 0, yTop + 2, iWidth, m_heightCtrl);

				g.DrawLine(System.Drawing.Pens.Black, 0, yTop, m_widthCtrl, yTop);
				// Below the black line draw a white line
				int yTopP1 = yTop + 1;
				g.DrawLine(System.Drawing.Pens.White, 0, yTopP1, m_widthCtrl, yTopP1);
				img = m_img;
				if (img != null) g.DrawImage(img, m_xLeftImg, 0, m_widthImgScaled, m_heightImgScaled);
			}
			backBrush.Dispose();
		}

		// Check hit test: mouse cursor must be over the image.
		private void SliderMouseDown(System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				// Primary Button

				if (m_fVerticalOrientation)
				{
					// The hit test includes both edges of the image. A press outside the image
					// cancels the tracking flag that OnMouseDown has just set.
					if (e.Y >= m_yTopImg && e.Y <= m_heightImgScaled + m_yTopImg)
					{
						m_fTracking = 1;
					}
					else
					{
						m_fTracking = 0;
					}
				
					// Offset between slider and mouse cursor during tracking,
					// If no offset then when dragging the slider leaves the mouse cursor. So, set offset with MouseDown.
					// Offset from top of white image
					if (m_fTracking != 0) m_yMouseOffset = e.Y - m_yTopImg;
				}
				else
				{
					if (e.X >= m_xLeftImg && e.X <= m_widthImgScaled + m_xLeftImg)
					{
						m_fTracking = 1;
					}
					else
					{
						m_fTracking = 0;
					}

					// Offset between slider and mouse cursor during tracking,
					// If no offset then when dragging the slider leaves the mouse cursor. So, set offset with MouseDown.
					// Offset from left of white image
					if (m_fTracking != 0) m_xMouseOffset = e.X - m_xLeftImg;
				}

			}
		}


		private void SliderMouseMove(System.Windows.Forms.MouseEventArgs e)
		{
			int iY, iX;
			int iYMax;
			int iXMax;

			// Save old value for scroll event.
			int iValueOld = this.m_iValue;
			if (e.Button == System.Windows.Forms.MouseButtons.Left && m_fTracking != 0)
			{
				int iValue;
				if (m_fVerticalOrientation)
				{
					// Keep white slider inside the control
					iY = e.Y - m_yMouseOffset;
					if (iY < 0) iY = 0;
					// This is the travel distance in pixels. If the image is as tall as the
					// control, it is zero and the value stays as it is.
					iYMax = m_heightCtrl - m_heightImgScaled;
					if (iY > iYMax) iY = iYMax;

					// Calculate measurement value
					iValue = iYMax == 0 ? m_iValue : this.m_iMax - Range() * iY / iYMax;
					m_yTopImg = iY;
				}
				else
				{
					// Keep white slider inside the control
					iX = e.X - m_xMouseOffset;
					if (iX < 0) iX = 0;
					iXMax = m_widthCtrl - m_widthImgScaled;
					if (iX > iXMax) iX = iXMax;
					
					// Calculate measurement value
					iValue = iXMax == 0 ? m_iValue : Range() * iX / iXMax + m_iMin;
					m_xLeftImg = iX;
				}

				// Change measurement and notify change
				SetValueInternal(iValue, true);

				// Fire a scroll event
				if (m_iValue != iValueOld)
				{
					System.Windows.Forms.ScrollEventArgs se;
					// The scroll event reports direction only, as a small increment or decrement,
					// with the old and new values.
					System.Windows.Forms.ScrollEventType ev = m_iValue > iValueOld
						? System.Windows.Forms.ScrollEventType.SmallIncrement
						: System.Windows.Forms.ScrollEventType.SmallDecrement;

					se = new System.Windows.Forms.ScrollEventArgs(ev, iValueOld, m_iValue);
					this.OnScroll(se);
				}
			}

		}

		void DialPaint(System.Windows.Forms.PaintEventArgs e)
		{
			int yTop;
			int xLeft;
			const double pi = 3.14159;
			double dblValueMeter;
			int iWidthImg;

			// Dial hand
			int xDot;
			int yDot;
			double yCenter;

			int iValueMeterMax;

			System.Drawing.Image img;

			System.Drawing.Graphics g = e.Graphics;

			// Avoid divide by zero errors by testing max against min.
			iValueMeterMax = m_iMax;

			int iValueMeterMin;
			bool fSkipPaint = false;

			int iValueMeterMax2 = iValueMeterMax * 2;
			m_iValuePrevPaint = iValueMeterMax2;

			// avoid divide by zero error path.
			iValueMeterMin = m_iMin;
			if (iValueMeterMax > iValueMeterMin)
			{
				int iValueCur = m_iValue;
				// With Max 100, Min 0, and Value 50, this gives 150/100 = 1.5. It falls below 0.03
				// only when 2*Max - Value is under 3% of the range.
				dblValueMeter = (double)(iValueMeterMax2 - iValueCur) / (iValueMeterMax - iValueMeterMin);
				if (dblValueMeter < 0.03)
				{
					fSkipPaint = true;
				}

				if (!fSkipPaint)
				{
					m_iValuePrevPaint = iValueCur;

					xLeft = 0;
					yTop = 0;
					if (m_fAutoScale)
					{
						// calc left offset so that image is centered horizontally.
						int xLeft1 = (m_widthCtrl - m_widthImgScaled) / 2;
						// calc top offset so that image is centered vertically.
						yTop = (m_heightCtrl - m_heightImgScaled) / 2;
						// choose the smallest between top and left image placement within the
						// control to keep image within the displayable area.
						if (xLeft1 < yTop)
						{
							yTop = xLeft1;
							xLeft = yTop;
						}
						else
						{
							xLeft = yTop;
						}
					}
					else
					{
						// normal image use
						xLeft = 0;
						yTop = 0;
					}

					img = m_img;
					if (img != null) g.DrawImage(img, xLeft, yTop, m_widthImgScaled, m_heightImgScaled);

					// set center of the dial back to the center of the dial image for display of the hand
					iWidthImg = m_widthImgScaled;
					// start with radius 40% the size of image width
					int iRadius = (int)(iWidthImg * 0.4);

					// The angle is zero at the middle of the range, and the full range spans
					// 2*pi/0.6, or about 600 degrees. This midpoint uses integer division.
					double position = (m_iMax + m_iMin) / 2 - m_iValue;
					if (Range() >= 1)
					{
						position = position * pi / (Range() * 0.6);
					}

					dblValueMeter = iRadius;

					// polar coordinates converted to Cartesian coordinates for placement of the dot
					xDot = (int)(iWidthImg / 2 - System.Math.Sin(position) * dblValueMeter - 1);
					yCenter = m_heightImgScaled / 2;
					yDot = (int)(yCenter - System.Math.Cos(position) * dblValueMeter - 1);

					// draw the hand or measurement indicator.
					img = m_imgDot1;
					if (img != null) g.DrawImage(img, xDot, yDot);
				}
			}

		}

		private void DialMouseDown(System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				m_yMouseMovePrev = e.Y;
			}
		}
		private void DialMouseMove(System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Left && m_fTracking != 0 && m_yMouseMovePrev != e.Y)
			{
				// Move the mouse to the top of the control to increase the value
				double fltSensitivity = m_iSensitivity * 0.05 + 1;

				int iValueOld = m_iValue;
				int iValueMeter = (int)System.Math.Floor(((m_yMouseMovePrev - e.Y) + fltSensitivity * 0.5) / fltSensitivity + m_iValue);

				SetValueInternal(iValueMeter, true);

				if (iValueMeter != iValueOld)
				{
					// The reference point moves only when the drag makes a step, so slow moves add
					// up until they do. A step past Minimum or Maximum is clamped, and its distance
					// is not kept.
					m_yMouseMovePrev = e.Y;
				}
			}
		}

		#region "Control Property Procedures"
		//****************"Control Property Procedures"****************
		public bool AutoScale
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				return m_fAutoScale;
			}
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			set
			{
				m_fAutoScale = value;
				SetTopLeftImg();
			}
		}

		public System.Drawing.Color BorderColor
		{
			get
			{
				return m_colorBorder;
			}
			set
			{
				m_colorBorder = value;
				// A new Pen is created for each assignment, and the previous pen is not disposed
				// here.
				m_penBorder = new System.Drawing.Pen(value);
			}
		}

		// write current value
		// computes the left and top offset when the measurement is set externally
		public int Value
		{
			// An external set recomputes the image position through SetTopLeftImg, and it raises
			// ValueChanged only if the clamped value differs.
			set
			{
				// since this is an external set value, the mouse did not determine it and we "set" the value.
				SetValueInternal(value, false);
			}
			get
			{
				return m_iValue;
			}
		}

		protected void SetValueInternal(int valNew, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fByMouseMove)
		{

			int iValOld = this.m_iValue;

			// Min is checked before Max, so if Min > Max, the value ends up at Max.
			if (valNew < this.m_iMin) valNew = this.m_iMin;
			if (valNew > this.m_iMax) valNew = this.m_iMax;
			this.m_iValue = valNew;

			if (fByMouseMove)
			{
				// if value by dragging mouse then the position was already set by dragging the mouse
				this.Invalidate();
			}
			else
			{
				SetTopLeftImg();
			}

			if (iValOld != this.m_iValue)
			{
				OnValueChanged(new System.EventArgs());
			}

		}

		public int Minimum
		{
			get
			{
				return m_iMin;
			}
			set
			{
				m_iMin = value;
				// Value is re-clamped only when Min < Max. An inverted or empty range leaves Value
				// unchanged.
				if (value < this.m_iMax)
				{
					if (m_iValue < value) Value = value;
					int iTemp = m_iMax;
					if (m_iValue > iTemp) Value = iTemp;
				}
				SetTopLeftImg();
			}
		}

		public int Maximum
		{
			get
			{
				return m_iMax;
			}
			set
			{
				m_iMax = value;
				int iTemp = m_iMin;
				if (iTemp < value)
				{
					if (m_iValue < iTemp) Value = iTemp;
					iTemp = m_iMax;
					if (m_iValue > iTemp) Value = iTemp;
				}
				SetTopLeftImg();

			}
		}

		// write current value
		public int Sensitivity
		{
			get
			{
				return m_iSensitivity;
			}
			set
			{
				// Clamped to 0..100, which keeps the dial divisor between 1 and 6.
				if (value < 0)
				{
					value = 0;
				}
				else if (value > 100)
				{
					value = 100;
				}
				m_iSensitivity = value;
			}
		}

		// write current value
		public int Image
		{
			get
			{
				return m_iImageProp;
			}
			set
			{
				m_iImageProp = value;
				StyleOrImageChanged();
			}
		}

		// write current value
		public int Style
		{
			get
			{
				return m_iStyleProp;
			}
			set
			{
				// Any out-of-range value is forced to the nearest valid style, 0 or 1.
				if (value > CTLSTYLE_Dial)
				{
					value = CTLSTYLE_Dial;
				}
				else if (value < CTLSTYLE_Slider)
				{
					value = CTLSTYLE_Slider;
				}
				m_iStyleProp = value;
				StyleOrImageChanged();
			}
		}
		#endregion

		Image ImageResource(string strName)
		{
			// This throws if the resource manager failed to load. It returns null for an unknown
			// name, for example a null name from StrNameOfImage.
			Image img = (Image) m_rsmgr.GetObject(strName);
			return img;
		}


		#region "Dispose"
		/// <summary>
		/// Only the designer container is disposed explicitly. The base dispose runs even if that
		/// throws.
		/// </summary>
		protected override void Dispose( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					DisposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		private void DisposeComponents()
		{
			if (components != null)
			{
				components.Dispose();
			}
		}
		#endregion

	}


}
