/*
 * Caches screen geometry, reads modifier-key state into KMASK bit flags, and wraps WinForms list
 * controls whose items are CItemData objects pairing a caption with an int tag. InitUiCtrl must
 * run before the screen getters; until then they return empty rectangles. The ListControl
 * overloads ask CastUtil for a ComboBox first, then a ListBox, and forward to the typed overload.
 * When neither matches they do nothing or return 0 or -1. Lookups by tag or index return -1 when
 * there is no match, and selecting by tag falls back to the first item.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using selvaVex;
using IAddins;
using System.Text;

namespace IxvoRo
{
/// <summary>
/// Stateless helper apart from the two cached screen rectangles, which every caller shares.
/// </summary>
public sealed class UiCtrl
{
	// screens defs & funcs
	static Rectangle m_rcScreens = new Rectangle(0, 0, 0, 0);
	/// <summary>
	/// Working area of the primary screen, which leaves out taskbars and docked toolbars; it stays
	/// as before if no screen reports itself as primary.
	/// </summary>
	static Rectangle m_rcScreenPrimary = new Rectangle(0, 0, 0, 0);
	
	public static void InitUiCtrl()
	{
		// find the right dimensions
		foreach (var scrn in Screen.AllScreens) {

			// Only the first screen flagged as primary is taken; the loop stops there.
			if (scrn.Primary) {
				m_rcScreenPrimary = scrn.WorkingArea;
				break;
			}
		}

		// Reset before the union so a repeated call, such as after a display change, does not keep
		// old bounds.
		m_rcScreens = new Rectangle(0, 0, 0, 0);
		foreach (var scrn in Screen.AllScreens) {

			// The union covers every monitor in virtual-screen coordinates, which can be negative.
			// For example, bounds of (-1920,0,1920,1080) and (0,0,1920,1080) give
			// (-1920,0,3840,1080).
			m_rcScreens = Rectangle.Union(scrn.Bounds, m_rcScreens);
		}

	}
	
	public static int ScreensWidth() { return m_rcScreens.Width; }
	public static int ScreensHeight() { return m_rcScreens.Height; }
	public static Rectangle RcScreens() { return m_rcScreens; }
	public static Rectangle RcPrimaryScreenWorkingArea() { return m_rcScreenPrimary; }

	/// <summary>
	/// Returns null when no form of this application is active; otherwise it returns the form's
	/// focused child, which may itself be null.
	/// </summary>
	public static Control ActiveControl()
	{
		Form frm = Form.ActiveForm;
		if (frm == null)
			return null;
		return frm.ActiveControl;
	}
	
	public static void SetCheckBox(CheckBox ctrl, bool fChecked)
	{
		ctrl.Checked = fChecked;
	}
	
	public static bool TestCheckBox(CheckBox ctrl)
	{
		// An Indeterminate check box counts as not checked here.
		return ctrl.CheckState == CheckState.Checked;
	}

	public static void SetCtrlCaption(Control ctrl, string strCaption)
	{
		ctrl.Text = strCaption;
		// Invalidate asks for a repaint so the new caption shows at once.
		ctrl.Invalidate();
	}

	public static void SetCtrlFocus(Control ctrl)
	{
		ctrl.Focus();
	}
	
	public static int GetKeyState(int iVKey)
	{
		return Module1.GetAsyncKeyState(iVKey);
	}

	public static bool IsShiftKeyPressed()
	{
		// The top bit of the 16-bit key state means the key is down right now. The ushort cast
		// makes the shift yield 0 or 1, so 0x8001 gives true while 0x0001 gives false.
		return ((ushort)Module1.GetAsyncKeyState(VK.SHIFT) >> 15) != 0;
	}

	public static bool IsCtrlKeyPressed()
	{
		return ((ushort)Module1.GetAsyncKeyState(VK.CONTROL) >> 15) != 0;
	}

	public static bool IsAltKeyPressed()
	{
		return ((ushort)Module1.GetAsyncKeyState(VK.MENU) >> 15) != 0;
	}

	/// <summary>
	/// Samples the live keyboard rather than an event, so the result reflects the moment of the
	/// call.
	/// </summary>
	public static int GetShiftAltCtrlAsync()
	{
		int fSysKeys = 0;
		if (IsAltKeyPressed())
			fSysKeys |= KMASK.Alt;
		if (IsShiftKeyPressed())
			fSysKeys |= KMASK.Shift;
		if (IsCtrlKeyPressed())
			fSysKeys |= KMASK.Ctrl;

		return fSysKeys;
	}

	/// <summary>
	/// Builds the same flags from a key event's own snapshot and adds KMASK.KeyUp when the caller
	/// says the event is a release.
	/// </summary>
	public static int ShiftAltCtrlOf(KeyEventArgs e, bool fKeyup)
	{
		int fSysKeys = 0;
		if (e.Alt)
			fSysKeys |= KMASK.Alt;
		if (e.Shift)
			fSysKeys |= KMASK.Shift;
		if (e.Control)
			fSysKeys |= KMASK.Ctrl;
		if (fKeyup)
			fSysKeys |= KMASK.KeyUp;
		return fSysKeys;
	}
	
	public static void SetCtrlValue(Slider ctrl, int val)
	{
		// Nothing is written and no repaint is requested when the value is unchanged.
		if (ctrl.Value != val) {
			
			ctrl.Value = val;
			ctrl.Invalidate();
		}
	}
	
	public static void SetCtrlValue(ScrollBar ctrl, int val)
	{
		// ScrollBar.Value throws when val is outside Minimum..Maximum.
		if (ctrl.Value != val) {
			
			ctrl.Value = val;
			ctrl.Invalidate();
		}
	}

	public static void SetCtrlHeight(Control ctl, int iHeight)
	{
		// Negative sizes are clamped to 0, so the control collapses instead of the setter
		// receiving a negative value.
		if (iHeight < 0)
			iHeight = 0;
		ctl.Height = iHeight;
	}
	
	public static void SetCtrlWidth(Control ctl, int iWidth)
	{
		if (iWidth < 0)
			iWidth = 0;
		ctl.Width = iWidth;
	}
	
	public static int GetCtrlWidth(Control ctrlOrForm)
	{
		return ctrlOrForm.Width;
	}
	
	public static int GetCtrlHeight(Control ctrlOrForm)
	{
		return ctrlOrForm.Height;
	}
	
	public static void SetFormVisible(Control ctrlOrForm, bool fShow)
	{
		ctrlOrForm.Visible = fShow;
	}
	
	/// <summary>
	/// An empty layout size leaves the text unwrapped, and GenericTypographic omits the default
	/// padding. The fit counts are discarded, and the SizeF comes back boxed.
	/// </summary>
	public static System.ValueType SizeText(string strText, IFontAttrs fa, System.Drawing.Graphics canvas)
	{
		System.Drawing.SizeF szfPage = new SizeF();
		int charsFit, linesFilled;
		SizeF szfText = canvas.MeasureString(strText, fa.Font, szfPage, System.Drawing.StringFormat.GenericTypographic, out charsFit, out linesFilled);
		return szfText;
	}
	
	public static System.ValueType SizeText(string strText, Control ctrl)
	{
		System.ValueType objRtn;
		
		// The Graphics object is created for the measurement alone and disposed when the block
		// ends; the result is measured in the control's font.
		using (System.Drawing.Graphics canvas = ctrl.CreateGraphics()) {
		    IFontAttrs fa = new FontAttrs();
		    fa.Font = ctrl.Font;
		    System.Drawing.SizeF szfPage = new SizeF();
		    int charsFit, linesFilled;
		    SizeF szfText = canvas.MeasureString(strText, fa.Font, szfPage, System.Drawing.StringFormat.GenericTypographic, out charsFit, out linesFilled);
		    objRtn = szfText;
		}
	    return objRtn;
	}
	
	public static void ListClear(ListControl ctrl)
	{
	    // Each ListControl overload uses the same order: ComboBox first, then ListBox.
	    ComboBox cb = CastUtil.ComboBoxOfObj(ctrl);
	    if (cb != null) {
	    		
	    		cb.Items.Clear();
	    } else {
	    		
	    		ListBox lb = CastUtil.ListBoxOfObj(ctrl);
	    		if (lb != null)
	    			lb.Items.Clear();
	    }
	}
	
	public static void ListClear(ComboBox cb)
	{
	    cb.Items.Clear();
	}
	
	public static void ListClear(ListBox lb)
	{
	    lb.Items.Clear();
	}
	
	public static int ListCount(ListControl ctrl)
	{
		ComboBox cb = CastUtil.ComboBoxOfObj(ctrl);
	    if (cb != null) {
	    		
	    		return cb.Items.Count;
	    } else {
	    		ListBox lb = CastUtil.ListBoxOfObj(ctrl);
	    		if (lb != null)
	    			return lb.Items.Count;
	    }
	    // Reached when the control is neither a ComboBox nor a ListBox, so unknown controls count
	    // as empty.
	    return 0;
	}
	
	public static int ListCount(ComboBox cb)
	{
		return cb.Items.Count;
	}
	
	public static int ListCount(ListBox lb)
	{
		return lb.Items.Count;
	}
	
	public static void CtrlAddItem(CheckedListBox lb, string caption, int itemData)
	{
		// The stored CItemData keeps itemData as its tag; the tag and index lookups below read it
		// back.
		lb.Items.Add(new CItemData(caption, itemData));
		return;
	}

	public static void CtrlAddItem(ComboBox cb, string caption, int itemData)
	{
		cb.Items.Add(new CItemData(caption, itemData));
		return;
	}

	public static void CtrlAddItem(ListBox lb, string caption, int itemData)
	{
		lb.Items.Add(new CItemData(caption, itemData));
		return;
	}
	
	public static void CtrlAddItem(ListControl ctrl, string caption, int itemData)
	{
		CItemData item = new CItemData(caption, itemData);
		
	    ComboBox cb = CastUtil.ComboBoxOfObj(ctrl);
	    if (cb != null) {
	    		
	    		cb.Items.Add(item);
	    } else {
	  		ListBox lb = CastUtil.ListBoxOfObj(ctrl);
	    		if (lb != null)
	    			lb.Items.Add(item);
	    }
	}
	
	/// <summary>
	/// Items added without data get tag 0, so a later search for tag 0 can match them.
	/// </summary>
	public static void CtrlAddItem(ComboBox cb, string caption)
	{
		cb.Items.Add(new CItemData(caption, 0));
		return;
	}
	
	public static void CtrlAddItem(ListBox lb, string caption)
	{
		lb.Items.Add(new CItemData(caption, 0));
		return;
	}
	
	public static void CtrlAddItem(ListControl ctrl, string caption)
	{
	    CtrlAddItem(ctrl, caption, 0);
		return;
	}
	
	public static void CtrlSetItem(ListControl ctrl, int index, string caption, int itemData)
	{
		CItemData item = new CItemData(caption, itemData);
	    ComboBox cb = CastUtil.ComboBoxOfObj(ctrl);
	    if (cb != null) {
	        	    		
	    		// The index must already exist; the indexer replaces the item and does not append.
	    		cb.Items[index] = item;
	    } else {
	        	    		
	    		ListBox lb = CastUtil.ListBoxOfObj(ctrl);
	    		if (lb != null)
	            	    		lb.Items[index] = item;
	    }
	}
	
	public static void SetCtrlListIndex(ListControl ctrl, int val)
	{ 
	    ComboBox cb = CastUtil.ComboBoxOfObj(ctrl);
	    if (cb != null) {
	            	
	    		// -1 is accepted and clears the selection; any other out-of-range value is
	    		// silently ignored.
	    		if ( val >= -1 && val < cb.Items.Count)
	                		cb.SelectedIndex = val;
	    } else {
	        	    		
	    		ListBox lb = CastUtil.ListBoxOfObj(ctrl);
	    		if (lb != null)
		        		if (val >= -1 && val < lb.Items.Count)
		            		lb.SelectedIndex = val;
	    }
	    return;
	}
	
	public static void SetListIndexOfItemData(ListControl ctrl, int itemData)
	{
		ComboBox cb = CastUtil.ComboBoxOfObj(ctrl);
		if (cb != null) {
			SetListIndexOfItemData(cb, itemData);
		} else {
	    		ListBox lb = CastUtil.ListBoxOfObj(ctrl);
	    		if (lb != null) {
	    			SetListIndexOfItemData(lb, itemData);
			}  else {
				// default
				cb = CastUtil.ComboBoxOfObj(lb);
			    if (cb != null) {
			        if (0 < cb.Items.Count)
			            cb.SelectedIndex = 0;
			    } else {
		
			        ListBox lb1 = CastUtil.ListBoxOfObj(lb);
			        if (lb1 != null)
				        if (0 < lb1.Items.Count)
				            lb1.SelectedIndex = 0;

			    }
			}
	    }
	}

	public static void SetListIndexOfItemData(ListBox lb, int itemData)
	{
		// Every item must be a CItemData, because the foreach casts each one. The first item whose
		// tag matches wins.
		foreach( CItemData itemDataItem in lb.Items) {

		    if (itemDataItem.Tag == itemData) {
		    		lb.SelectedItem = itemDataItem;
				return;
		    }
		}

		// default
		ComboBox cb = CastUtil.ComboBoxOfObj(lb);
		if (cb != null) {
		        if (0 < cb.Items.Count)
		            cb.SelectedIndex = 0;
		} else {

	        ListBox lb1 = CastUtil.ListBoxOfObj(lb);
	        if (lb1 != null)
		        if (0 < lb1.Items.Count)
		            lb1.SelectedIndex = 0;

		}
	}

	public static void SetListIndexOfItemData(ComboBox cb, int itemData)
	{
		foreach( CItemData itemDataItem in cb.Items) {

		    if (itemDataItem.Tag == itemData) {
		    		cb.SelectedItem = itemDataItem;
				return;
		    }
		}

		// default
		ComboBox cb1 = CastUtil.ComboBoxOfObj(cb);
		if (cb1 != null) {
		        if (0 < cb1.Items.Count)
		            cb1.SelectedIndex = 0;
		} else {

		    	ListBox lb = CastUtil.ListBoxOfObj(cb);
	        if (lb != null)
		        if (0 < lb.Items.Count)
		            lb.SelectedIndex = 0;

		}
	}

	public static void SetListIndexOfText(ComboBox cb, string caption)
	{
		foreach( CItemData itemData in cb.Items ) {

		    // Matching is by exact, case-sensitive caption; the first hit is selected, and
		    // otherwise the first item is selected if there is one.
		    if (itemData.Text == caption) {
		    		cb.SelectedItem = itemData;
				return;
		    }
		}

		// default
		if (cb.Items.Count > 0)
			cb.SelectedIndex = 0;
	}

	public static int ItemDataOfSelectedIndex(ComboBox cb)
	{
		// SelectedIndex is -1 with nothing selected, and ItemDataOfIndex then returns -1.
		return ItemDataOfIndex(cb, cb.SelectedIndex);
	}
	
	public static int ItemDataOfSelectedIndex(ListBox lb)
	{
		return ItemDataOfIndex(lb, lb.SelectedIndex);
	}
	
	public static bool IsItemSelected(CheckedListBox lb, int iList)
	{
		// For a CheckedListBox, "selected" means checked, not highlighted.
		return lb.CheckedIndices.Contains(iList);
	}
	
	public static bool IsItemSelected(ListBox lb, int iList)
	{
		// A CheckedListBox passed as a plain ListBox is still judged by its check marks.
		CheckedListBox cb = CastUtil.CheckedListBoxOfObj(lb);
	    if (cb != null) {
	        return cb.CheckedIndices.Contains(iList);
	    }
	        	    	
	    return lb.SelectedItems.Contains(lb.Items[iList]);
	}
	
	public static void SetItemSelected(CheckedListBox lb, int iList, bool fSet)
	{
		var item = lb.Items[iList];
		lb.SetItemChecked(iList, fSet);
	}

	public static void SetItemSelected(ListBox lb, int iList, bool fSet)
	{
		// The highlight is toggled only when its current state differs from fSet. For a
		// CheckedListBox that state is the check mark, so the highlight may stay untouched.
		if (IsItemSelected(lb, iList) != fSet) {
		    var item = lb.Items[iList];
			if (fSet) 
				lb.SelectedItems.Add(item);
			else
				lb.SelectedItems.Remove(item);
		}
			
	    // For a CheckedListBox the check mark is then set to fSet as well.
	    CheckedListBox cb = CastUtil.CheckedListBoxOfObj(lb);
	    if (cb != null) {
	    		cb.SetItemChecked(iList, fSet);
	    }
	}

	public static int ItemDataOfIndex(ListControl ctrl, int index)
	{
	    ComboBox cb = CastUtil.ComboBoxOfObj(ctrl);
	    if (cb != null) {
	        	
	    		return ItemDataOfIndex(cb, index);
	    } else {
	    		ListBox lb = CastUtil.ListBoxOfObj(ctrl);
	    		if (lb != null)
	            	    return ItemDataOfIndex(lb, index);
	    }
	    return -1;
	}
	
	public static int ItemDataOfIndex(ListBox lb, int index)
	{
		// Out-of-range indexes give -1. With 3 items, index 3 returns -1. A stored tag of -1
		// cannot be told apart from that.
		return ((0 <= index && index < lb.Items.Count) ? ((CItemData)lb.Items[index]).Tag : -1);
	}

	public static int ItemDataOfIndex(ComboBox cb, int index)
	{
		return ((0 <= index && index < cb.Items.Count) ? ((CItemData)cb.Items[index]).Tag : -1);
	}
	
	public static int IndexOfItemData(ComboBox cb, int itemData)
	{
		// Linear scan that returns the lowest index whose tag equals itemData, or -1.
		if (0 < cb.Items.Count)

			for(int i=0; i < cb.Items.Count; i++)
		        if ( ((0 <= i && i < cb.Items.Count) ? ((CItemData)cb.Items[i]).Tag : -1) == itemData)
		            return i;

	    return -1;
	}
	
	public static int IndexOfItemData(ListBox lb, int itemData)
	{
		if (0 < lb.Items.Count )

			for(int i=0; i < lb.Items.Count; i++)
		        if ( ((0 <= i && i < lb.Items.Count) ? ((CItemData)lb.Items[i]).Tag : -1) == itemData)
		            return i;

	    return -1;
	}
}

/// <summary>
/// Pairs an Encoding with an int time value; both fields are public and are set by callers.
/// </summary>
public class CodepageEncoding
{
	public Encoding m_encoding;
	public int m_timeLastUsed;
}
}
