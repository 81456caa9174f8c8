/*
 * Lays out a scrollable list of rows. Each row is a panel whose child controls sit left to right,
 * and the class handles selection, keyboard and mouse behaviour across those rows. Rows are kept
 * in a Hashtable keyed by line index 0..count-1 and placed 21 pixels apart; adding, deleting and
 * swapping rows renumber the keys and move the panels so key order matches vertical order. A row's
 * selection, focus and enabled state are read from and written to the first UiListItem in that
 * row. The add…At methods build controls, attach them through addControlAt, and can report the
 * next free x through an optional pointer. Events from attached controls are mapped back to a
 * (line, control index) pair and passed to overridable handlers, unless a DisableEventScope is
 * active.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using Microsoft.VisualC;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

using UiBaseDialogs_NS;

using UiBaseControls_NS;
using UiBase_NS;

using UiSubjectModels_NS;

namespace USP_NS
{
	public partial class UiFlexList : UiPart
	{
		#region data flecis
		/// <summary>
		/// The innermost active DisableEventScope, or null when control events are passed on;
		/// EventsDisabled is true while this is set.
		/// </summary>
		private DisableEventScope event_disabler_=null;
		private bool is_disposed_;

		/// <summary>
		/// Anchor row for Shift range selection. int.MaxValue means no anchor: the set-up code sets
		/// it, and every range check then fails because the value is never below getSize().
		/// </summary>
		private int prev_selected_;

		/// <summary>
		/// Maps a boxed int line index to its Item. getSize() counts entries, so the code keeps the
		/// keys contiguous from 0.
		/// </summary>
		private System.Collections.Hashtable items_;
		#endregion

		#region help
		/// <summary>
		/// Converts a column number to a pixel x at 20 px per column, offset by the scroll
		/// position. AutoScrollPosition is zero or negative once scrolled, so column 0 with a 30 px
		/// horizontal scroll gives -30.
		/// </summary>
		private unsafe int getX(int xpos)
		{
			Point scroll_pos=this.AutoScrollPosition;
			
			return scroll_pos.X+xpos*20;
		}

		private unsafe int getY(int ypos)
		{
			Point scroll_pos=this.AutoScrollPosition;

			return scroll_pos.Y+ypos*21;
		}

		/// <summary>
		/// Returns null for an out-of-range line, so callers can use the null check in place of a
		/// range check.
		/// </summary>
		private Item getItemAt(int line)
		{
			if(line>=0 && line<getSize())
				return items_[line] as Item;

			return null;
		}

		private void setItemAt(int line, Item item)
		{
			items_[line]=item;
		}

		/// <summary>
		/// Returns the first row that is both selected and focused, or int.MaxValue. Both flags
		/// come from the row's UiListItem.
		/// </summary>
		private int getFocusSelected()
		{
			for(int n=0; n<getSize(); n++)
			{
				if(isSelectedAt(n) && hasFocusAt(n))
					return n;
			}

			return int.MaxValue;
		}

		[return: MarshalAs(UnmanagedType.I1)]
		public unsafe bool hasSelected()
		{
			return getFirstSelected()!=int.MaxValue;
		}

		[return: MarshalAs(UnmanagedType.I1)]
		private unsafe bool hasFocusAt(int i)
		{
			if(i>=0 && i<getSize())
				return getAt(i).hasFocus();

			return false;
		}

		private void setFocusAt(int i)
		{
			if(i>=0 && i<getSize())
				getAt(i).setFocus();
		}
		
		/// <summary>
		/// Reports the semi-enabled flag of the row's UiListItem, not Control.Enabled, because
		/// real_enable is passed as false.
		/// </summary>
		[return: MarshalAs(UnmanagedType.I1)]
		protected unsafe bool isEnabledAt(int i)
		{
			if(i>=0 && i<getSize())
				return isEnabledAt(i, false);

			return false;
		}

		[return: MarshalAs(UnmanagedType.I1)]
		private unsafe bool isEnabledAt(int i, [MarshalAs(UnmanagedType.I1)] bool real_enable)
		{
			if(i>=0 && i<getSize())
				return getAt(i).isEnabled(real_enable);

			return false;
		}
		#endregion

		#region Operations setGet-type
		public int getSize()
		{
			return (int)items_.Count;
		}

		public void setSelectedAt(int i, [MarshalAs(UnmanagedType.I1)] bool selected)
		{
			if(i>=0 && i<getSize())
			{
				getAt(i).setSelected(selected);
			}
		}

		/// <summary>
		/// Makes line the only selected row. It deselects all rows, then selects and focuses this
		/// one, then raises onSelectedItemsChanged once. An out-of-range line changes nothing and
		/// raises nothing.
		/// </summary>
		public void setSelectedExAt(int i)
		{
			if(i>=0 && i<getSize())
			{
				i=(int)System.Math.Max(i, 0);
				i=(int)System.Math.Min(i, getSize()-1);

				setAllSelected(false);

				setSelectedAt(i, true);
				setFocusAt(i);

				onSelectedItemsChanged();

				forceSelectedVisible();
			}
		}

		public void setAllSelected([MarshalAs(UnmanagedType.I1)] bool selected)
		{
			for(int n=0; n<getSize(); n++)
			{
				getAt(n).setSelected(selected);
			}
		}

		/// <summary>
		/// Exchanges two rows on screen and in the table. The lower-index row moves down 21 px and
		/// the other moves up 21 px. For swap(2,3), row 2 goes down and row 3 goes up, and then the
		/// keys are exchanged so index order still matches position.
		/// </summary>
		private unsafe void swap(int i, int j)
		{
			if(	i>=0 && i<getSize() && 
				j>=0 && j<getSize() && 
				i!=j)
			{
				int dy=21;
				if(i>=j)
					dy=-dy;

				getAt(i).move(0, dy);

				dy=-21;
				if(i>=j)
					dy=-dy;

				getAt(j).move(0, dy);
				
				swapItems(i, j);
			}
		}

		/// <summary>
		/// Only exchanges table entries; the panels must already have been moved by swap. The
		/// onItemMoved argument order depends on whether the row first at line1 was selected. From
		/// moveSelectedUp and moveSelectedDown, the first argument is the selected row's new line
		/// and the second its old line.
		/// </summary>
		private void swapItems(int line1, int line2)
		{
			if(line1>=0 && line1<getSize() && 
				line2>=0 && line2<getSize())
			{
				Item item=getItemAt(line1);
				bool selected=item.isSelected();
				
				setItemAt(line1, getItemAt(line2));
				setItemAt(line2, item);

				if(selected)
					onItemMoved(line2, line1);
				else
					onItemMoved(line1, line2);
			}
		}

		[return: MarshalAs(UnmanagedType.I1)]
		public unsafe bool isSelectedAt(int i)
		{
			if(i>=0 && i<getSize())
				return getAt(i).isSelected();

			return false;
		}

		[return: MarshalAs(UnmanagedType.I1)]
		public unsafe bool isAllSelected()
		{
			for(int n=0; n<getSize(); n++)
			{
				if(!isSelectedAt(n))
					return false;
			}

			return true;
		}

		/// <summary>
		/// Removes the row through the overridable removeLineAt. The rows now at line and below,
		/// which were below the deleted one, then move up 21 px to close the gap.
		/// </summary>
		public void deleteLineAt(int line)
		{
			if(line>=0 && line<getSize())
			{
				removeLineAt(line);

				for(int n=getSize()-1; n>=line; n--)
					getAt(n).move(0, -21);
			}
		}

		public unsafe void forceSelectedVisible()
		{
			forceSelectedVisible(false);
		}

		/// <summary>
		/// With focus true it prefers the focused selected row, and falls back to the first
		/// selected row. With nothing selected it does nothing. It then reads the row's first
		/// control.
		/// </summary>
		private unsafe void forceSelectedVisible([MarshalAs(UnmanagedType.I1)] bool focus)
		{
			int line=int.MaxValue;

			if(focus)
				line=getFocusSelected();
			if(line==int.MaxValue)
				line=getFirstSelected();

			if(line!=int.MaxValue)
			{
				Item item=getAt(line);

				if(item!=null && item.getSize()>0)
					item.getAt(0);
			}
		}
	
		/// <summary>
		/// int.MaxValue, not -1, signals no selection, and callers compare against that value.
		/// </summary>
		public int getFirstSelected()
		{
			for(int n=0; n<getSize(); n++)
			{
				if(isSelectedAt(n))
					return n;
			}

			return int.MaxValue;
		}

		public int getLastSelected()
		{
			for(int n=getSize()-1; n>=0; n--)
			{
				if(isSelectedAt(n))
					return n;
			}

			return int.MaxValue;
		}

		/// <summary>
		/// Places the panel at the pixel position for line and adds it to this control's Controls.
		/// If a row already occupies line, entries from the last one down to line shift up by one
		/// key first. The last one is copied first so no entry is overwritten before it is moved.
		/// </summary>
		private unsafe void addItemAt(int line, Item item)
		{
			if(item!=null)
			{
				Point p=new Point(getX(0), getY(line));
				item.Location=p;

				Controls.Add(item);

				if(getItemAt(line)!=null)
				{				
					for(int n=getSize()-1; n>=line; n--)
						setItemAt(n+1, getItemAt(n));
				}

				setItemAt(line, item);

				onItemAdded(line);
			}
		}

		/// <summary>
		/// Only acts when the row's panel is found among this control's Controls. Later entries
		/// shift down one key, then the now-duplicated last key is removed so the keys stay
		/// 0..count-2.
		/// </summary>
		private void removeItemAt(int line)
		{
			if(line>=0 && line<getSize())
			{
				Item item=getItemAt(line);
				int i=Controls.IndexOf(item);
				if(i>=0)
				{
					Controls.RemoveAt(i);

					for(int n=line; n<getSize()-1; n++)
						setItemAt(n, getItemAt(n+1));

					items_.Remove(getSize()-1);

					onItemDeleted(line);
				}
			}
		}
		
		/// <summary>
		/// Starts the row panel at zero size; Item.addControl grows it as controls are added.
		/// </summary>
		private Item makeItem()
		{
			Item item=new Item();

			Size s=new Size(0, 0);
			item.Size=s;

			Point p=new Point(0, 0);
			item.Location=p;

			Color bg=BackColor;
			item.BackColor=bg;

			return item;
		}

		/// <summary>
		/// Toggles enablement of the selected rows. If any selected row is not semi-enabled, all
		/// selected rows are enabled; if all are already enabled, all selected rows are disabled.
		/// Selected rows 1 (enabled) and 3 (disabled) both end enabled.
		/// </summary>
		public void enableSelected()
		{
			int i;
			
			bool is_enable=false;

			for(i=getSize()-1 ; i>=0 ; i--) 
			if (isSelectedAt(i)) 
			if (!(isEnabledAt(i))) 
				is_enable=true;

			for (i=getSize()-1 ; i>=0 ; i--)
			if (isSelectedAt(i)) 
				setEnableAt(i, is_enable);
		}

		public void moveSelectedUp()
		{
			bool moved=false;

			for(int n=0; n<getSize()-1; n++)
			{
				if(isSelectedAt(n+1) && !isSelectedAt(n))
				{
					swap(n, n+1);
					moved=true;
				}
			}

			if(moved)
				forceSelectedVisible();
		}

		/// <summary>
		/// Mirror of moveSelectedUp. It scans bottom-up so a block moves down one line; a block
		/// already at the last line stays put.
		/// </summary>
		public void moveSelectedDown()
		{
			bool moved=false;

			for(int n=getSize()-2; n>=0; n--)
			{
				if(isSelectedAt(n) && !isSelectedAt(n+1))
				{
					swap(n, n+1);
					moved=true;
				}
			}

			if(moved)
				forceSelectedVisible();
		}
		#endregion

		#region Events
		/// <summary>
		/// Handles a click on a UiButton. If the next control in the same row is a UiDropSite, it
		/// asks onBeforeDrop; a false result cancels. Otherwise it calls setSelectedSubject and
		/// onAfterDrop in that order, and calls onDropItem only when setSelectedSubject returned
		/// true. This matches the button that addDropAt places before a drop site.
		/// </summary>
		private void clickAction(int line, int control_index)
		{
			if(line>=0 && line<getSize())
			{
				if(getBitmapButtonAt(line, control_index)!=null)
				{					
					control_index=control_index+1;

					if(control_index<getAt(line).getSize())
					{
						UiDropSite site=getDropSiteAt(line, control_index);
						if(site!=null)
						{
							if(onBeforeDrop(line, control_index))
							{
								bool selected=site.setSelectedSubject();

								onAfterDrop(line, control_index);

								if(selected)
									onDropItem(line, control_index);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// The result becomes KeyEventArgs.Handled. Delete on a drop site is swallowed, Delete in a
		/// text box is left to the text box, and Delete anywhere else deletes the selected rows. Up
		/// and Down move the selection from any control.
		/// </summary>
		[return: MarshalAs(UnmanagedType.I1)]
		private bool keyAction(int line, int control_index, Keys key_code, [MarshalAs(UnmanagedType.I1)] bool shift_key)
		{
			if(line>=0 && line<getSize())
			{
				UiDropSite site=getDropSiteAt(line, control_index);

				if(site!=null)
				{
					if(key_code==Keys.Delete)
						return true;
				}
				else
				{
					TextBox edit=getEditAt(line, control_index);

					if(edit!=null)
					{
						if(key_code==Keys.Delete)
							return false;
					}
					else
					{
						if(key_code==Keys.Delete)
							return keyDeleteAction(line);
					}
				}

				if(key_code==Keys.Up)
					return keyUpDownAction(true, shift_key);
				if(key_code==Keys.Down)
					return keyUpDownAction(false, shift_key);

				return false;
			}

			return false;
		}

		/// <summary>
		/// The line argument is only range-checked; the selection is what gets deleted. After
		/// deletion, the row now at the first deleted index is selected, focused and anchored.
		/// Deleting rows 1 and 2 of 5 selects the old row 3, now at index 1. If that index is past
		/// the end, nothing is selected.
		/// </summary>
		[return: MarshalAs(UnmanagedType.I1)]
		private unsafe bool keyDeleteAction(int line)
		{
			if(line>=0 && line<getSize())
			{				
				int fsl=getFirstSelected();

				if(fsl==int.MaxValue)
					return false;

				deleteSelectedLines();

				if(fsl>=getSize())
					return true;

				setAllSelected(false);					
				
				setSelectedAt(fsl, true);
				setFocusAt(fsl);

				prev_selected_=fsl;

				return true;
			}

			return false;
		}

		/// <summary>
		/// Steps one row from the focused selected row, or from the first (Up) or last (Down)
		/// selected row. It returns false and leaves the selection unchanged when the step leaves
		/// the list or nothing is selected.
		/// </summary>
		[return: MarshalAs(UnmanagedType.I1)]
		private unsafe bool keyUpDownAction([MarshalAs(UnmanagedType.I1)] bool up, [MarshalAs(UnmanagedType.I1)] bool is_shift)
		{
			int line=getFocusSelected();
			
			if(line==int.MaxValue)
			{
				line=(up) ? (getFirstSelected()) : (getLastSelected());

				if(line==int.MaxValue)
					return false;
			}

			if(up)
				line--;
			else
				line++;

			if(line>=0 && line<getSize())
			{
				setAllSelected(false);

				// Shift selects every row between the new line and the anchor and keeps the
				// anchor. With anchor 2 and focus on 4, Shift+Up selects 2..3. With no valid
				// anchor, the rows cleared above stay unselected.
				if(is_shift && prev_selected_>=0)
				{
					int prev=prev_selected_;

					if(prev<getSize())
					{
						int b=Math.Min(line, prev);
						int e=Math.Max(line, prev_selected_);

						for(int n=b; n<=e; n++)
							setSelectedAt(n, true);
					}
				}
				else
					setSelectedAt(line, true);
				
				onSelectedItemsChanged();
				setFocusAt(line);
				forceSelectedVisible(true);

				if(!(is_shift))
					prev_selected_=line;

				return true;
			}

			return false;
		}

		/// <summary>
		/// Only the left button honours Shift and Ctrl; other buttons act like a plain click.
		/// </summary>
		private unsafe void mouseDownAction(int line, MouseButtons button, [MarshalAs(UnmanagedType.I1)] bool shift_key, [MarshalAs(UnmanagedType.I1)] bool ctrl_key)
		{
			if(line>=0 && line<getSize())
			{
				bool shift=(button==MouseButtons.Left && shift_key);
				bool ctrl=(button==MouseButtons.Left && ctrl_key);
				// Ctrl keeps the existing selection, so Ctrl+Shift adds the anchor range to it.
				if(!ctrl)
					setAllSelected(false);

				if(line!=int.MaxValue)
				{
					if(shift && prev_selected_>=0)
					{
						int prev=prev_selected_;

						if(prev<getSize())
						{
							int b=Math.Min(line, prev);
							int e=Math.Max(line, prev_selected_);

							for(int n=b; n<=e; n++)
								setSelectedAt(n, true);
						}
					}
					else
					{
						// A Ctrl-click on a selected row deselects it and leaves the anchor where
						// it was; any other click selects the row and makes it the anchor.
						if(ctrl && isSelectedAt(line))
							setSelectedAt(line, false);
						else
						{
							prev_selected_=line;
							setSelectedAt(line, true);
						}
					}

					onSelectedItemsChanged();
				}
			}
		}
		#endregion

		#region Virtual functions
		protected virtual void onControlEnter(int a, int b)
		{
		}

		protected virtual void onControlLeave(int a, int b)
		{
		}

		/// <summary>
		/// The default click, key and mouse handlers carry the built-in drop, keyboard and
		/// selection behaviour. An override that does not call base loses that behaviour.
		/// </summary>
		protected virtual void onControlClick(int line, int control_index)
		{
			clickAction(line, control_index);
		}

		protected virtual void onControlDoubleClick(int a, int b)
		{

		}

		[return: MarshalAs(UnmanagedType.I1)]
		protected virtual bool onControlKeyDown(int line, int control_index,
			Keys key_code, [MarshalAs(UnmanagedType.I1)] bool shift_key,
			[MarshalAs(UnmanagedType.I1)] bool ctrl_key)
		{
			return keyAction(line, control_index, key_code, shift_key);
		}

		protected virtual void onControlMouseDown(int line, int control_index, MouseButtons button, [MarshalAs(UnmanagedType.I1)] bool shift_key, [MarshalAs(UnmanagedType.I1)] bool ctrl_key)
		{
			mouseDownAction(line, button, shift_key, ctrl_key);
		}

		protected virtual void onCheckedChanged(int a, int b)
		{
		}

		protected virtual void onTextChanged(int a, int b)
		{

		}

		protected virtual void onSelectedIndexChanged(int a, int b)
		{
		}

		protected virtual void onDropDeleted(int a, int b)
		{

		}

		/// <summary>
		/// deleteLineAt calls this before moving the remaining rows, so an override must still
		/// remove exactly one row at line.
		/// </summary>
		protected virtual void removeLineAt(int line)
		{
			if(getSize()>line)
				removeItemAt(line);
		}

		protected unsafe void setEnableAt(int i, [MarshalAs(UnmanagedType.I1)] bool is_enable)
		{
			if (i>=0 && i<getSize())
				setEnableAt(i, is_enable, false);
		}
		
		/// <summary>
		/// Compares the flag before and after the change and raises onItemEnabledChanged only when
		/// it really changed. With real_enable false the UiListItems get the semi-enabled flag
		/// while other controls get Control.Enabled. With true every control gets Control.Enabled.
		/// </summary>
		protected virtual void setEnableAt(int i, [MarshalAs(UnmanagedType.I1)] bool is_enable, [MarshalAs(UnmanagedType.I1)] bool real_enable)
		{
			if(i>=0 && i<getSize())
			{
				bool is_enabled=isEnabledAt(i, real_enable);

				getAt(i).setEnable(is_enable, real_enable);

				if(isEnabledAt(i, real_enable)!=is_enabled)
					onItemEnabledChanged(i);
			}		
		}

		[return: MarshalAs(UnmanagedType.I1)]
		protected virtual bool onBeforeDrop(int a, int b)
		{
			return true;
		}

		protected virtual void onAfterDrop(int a, int b)
		{

		}

		protected virtual void onDropItem(int a, int b)
		{
			
		}

		protected virtual void onSelectedItemsChanged()
		{

		}

		protected virtual void onItemEnabledChanged(int a)
		{

		}

		protected virtual void onItemAdded(int a)
		{
		}

		protected virtual void onItemDeleted(int a)
		{
		}

		protected virtual void onItemMoved(int a, int b)
		{
		}
		#endregion

		#region Protected accessors
		/// <summary>
		/// True while any DisableEventScope on this list has not been disposed.
		/// </summary>
		protected bool EventsDisabled
		{
			[return: MarshalAs(UnmanagedType.I1)]
			get
			{
				if(event_disabler_!=null)
					return true;

				return false;
			}
		}

		protected Control getAt(int line, int i)
		{
			if(line>=0 && line<getSize())
			{
				Item item=getAt(line);
				if(item==null)
					return null;

				return item.getAt(i);
			}

			return null;
		}

		protected Item getAt(int line)
		{
			return getItemAt(line);
		}

		protected unsafe int getLineAt(Control control_id)
		{
			return getLineAt(control_id, null);
		}

		/// <summary>
		/// Linear search of every control in every row. It returns the row and writes the control's
		/// index within the row when control_index is not null. A null or unknown control gives
		/// int.MaxValue and leaves *control_index unwritten.
		/// </summary>
		protected unsafe int getLineAt(Control control_id, int* control_index)
		{
			if(control_id==null)
				return int.MaxValue;

			for(int n=0; n<getSize(); n++)
			{
				Item item=getAt(n);

				for(int i=0; i<item.getSize(); i++)
				{
					if(item.getAt(i).Equals(control_id))
					{
						if(control_index!=null)
							(*control_index)=i;

						return n;
					}
				}
			}

			return int.MaxValue;
		}

		protected object getPointerAt(int line)
		{
			if(line>=0 && line<getSize())
				return getAt(line).getPointer();

			return null;
		}

		/// <summary>
		/// Distinguishes a missing row panel (0) from an out-of-range line (int.MaxValue).
		/// </summary>
		protected unsafe int getNoControlsAt(int line)
		{
			if(line>=0 && line<getSize())
			{
				Item item=getAt(line);
				if(item==null)
					return 0;

				return item.getSize();
			}

			return int.MaxValue;
		}

		/// <summary>
		/// Measures the control's text width and adds 4 px, then scales up above 96 DPI. A 100 px
		/// text at 144 DPI gives 104×1.5=156. The Graphics is disposed even if measuring throws.
		/// </summary>
		protected unsafe int getPreferredSize(Control control)
		{
			Graphics g=CreateGraphics();
			Size pref_size=new Size(int.MaxValue, int.MaxValue);

			try
			{
				pref_size=g.MeasureString(control.Text, control.Font).ToSize();
				pref_size.Width=pref_size.Width+4;

				if(g.DpiX>96)
				{
					double factor=(double)g.DpiX/(double)96;
					pref_size.Width=(int)((float)pref_size.Width*factor);
				}
			}
			finally
			{
				if(g!=null)
					g.Dispose();
			}			

			return pref_size.Width;
		}

		/// <summary>
		/// Walks up the Parent chain, so the list itself also counts as its own child.
		/// </summary>
		[return: MarshalAs(UnmanagedType.I1)]
		protected unsafe bool isChildControl(Control control)
		{
			while(control!=null)
			{
				if(control==this)
					return true;

				control=control.Parent;
			}

			return false;
		}

		protected TextBox getEditAt(int line, int i)
		{
			return getAt(line, i) as TextBox;
		}

		protected Label getLabelAt(int line, int i)
		{
			return getAt(line, i) as Label;
		}

		protected UiDropSite getDropSiteAt(int line, int i)
		{
			return getAt(line, i) as UiDropSite;
		}

		protected CheckBox getButtonAt(int line, int i)
		{
			return getAt(line, i) as CheckBox;
		}

		protected UiButton getBitmapButtonAt(int line, int i)
		{
			return getAt(line, i) as UiButton;
		}

		protected UiListItem getUiListItem(int line, int i)
		{
			return getAt(line, i) as UiListItem;
		}
		#endregion

		#region Protected mutators
		protected void setPointerAt(int line, object in_)
		{
			if(line>=0 && line<getSize())
			{
				Item item=getAt(line);
				if(item!=null)
					item.setPointer(in_);
			}
		}

		/// <summary>
		/// An empty hint is ignored. Otherwise the text is added for the control to the tooltip
		/// returned by ClrDialogHelper.getToolTip.
		/// </summary>
		protected void setHintAt(int line, int i, string in_)
		{
			if(line>=0 && line<getSize() && !(in_.Equals("")))
			{
				Control control=getAt(line, i);

				if(control!=null)
				{
					UiToolTip tip=ClrDialogHelper.getToolTip();

					if(tip!=null)
						tip.addText(control, in_);
				}
			}
		}

		protected void insertLinesAt(int line)
		{
			insertLinesAt(line, 1);
		}

		protected unsafe void insertLinesAt(int line, int no_lines)
		{
			if(line>=getSize())
			{
				for(int n=0; n<no_lines; n++)
					addItemAt(n+line, makeItem());

				return;
			}

			int dy=no_lines*21;

			for(int n=getSize()-1; n>=line; n--)
				getAt(n).move(0, dy);

			for(int n=0; n<no_lines; n++)
				addItemAt(n+line, makeItem());
		}

		protected unsafe void resizeControl(Control control)
		{
			resizeControl(control, getPreferredSize(control));
		}
		#endregion

		#region Adders
		/// <summary>
		/// A control's index in its row is the order in which it was added, because Controls.Add
		/// appends. The handlers below receive that index.
		/// </summary>
		protected unsafe void addControlAt(int line, Control control)
		{		
			// Missing lines up to line are created first.
			if(line>=getSize())
			{
				int start=getSize();

				for(int n=start; n<=line; n++)
					addItemAt(n, makeItem());
			}

			// Every control gets these six handlers. The add…At methods may attach more, such as
			// TextChanged or CheckedChanged.
			control.Click+=new EventHandler(onControlClick);
			control.DoubleClick+=new EventHandler(onControlDoubleClick);
			control.Enter+=new EventHandler(onControlEnter);
			control.Leave+=new EventHandler(onControlLeave);
			control.KeyDown+=new KeyEventHandler(onControlKeyDown);
			control.MouseDown+=new MouseEventHandler(onControlMouseDown);
			
			Item item=getAt(line);
			
			if(item!=null)
				item.addControl(control);
		}

		protected unsafe class FlexTextBox : TextBox
		{
			/// <summary>
			/// For message 0x07 it runs the default window procedure directly and then raises
			/// GotFocus itself instead of passing the message to base.WndProc.
			/// </summary>
			protected override void WndProc(ref Message m)
			{
				if(m.Msg==0x07) 
				{
					base.DefWndProc(ref m);	

					OnGotFocus(EventArgs.Empty);			
				}
				else
					base.WndProc (ref m);
			}

			protected override void OnKeyDown(KeyEventArgs e)
			{
				base.OnKeyDown (e);

				// If Control-A is pressed...
				if (!e.Handled && e.KeyCode==Keys.A && e.Control) 
				{	// Mark as being processed
					e.Handled=true;

					// Highlight all of the text
					base.SelectAll();
				}
			}
		}

		protected unsafe void addEditAt(int line, int x, int width)
		{
			addEditAt(line, x, width, (int*)0);
		}

		/// <summary>
		/// The text box is 20 px high at row top. A non-null new_x receives the next x after a 3 px
		/// gap: x=10 and width=100 give 113.
		/// </summary>
		protected unsafe void addEditAt(int line, int x, int width, int* new_x)
		{
			TextBox edit=new FlexTextBox();
			
			{
				Point p=new Point(x, 0);
				edit.Location=p;
			}
			
			{
				Size s=new Size(width, 20);	
				edit.Size=s;
			}

			edit.Font=Font;
			edit.TextChanged+=new EventHandler(onTextChanged);

			addControlAt(line, edit);

			// The colour is set after addControlAt because Item.addControl overwrites BackColor
			// with SystemColors.Control; the later colour wins.
			Color bg=ClrUiTools.fromRGB(Module1.getControlColor());
			edit.BackColor=bg;

			if(new_x!=null)			
				(*new_x)=width+x+3;
		}

		protected unsafe void addBoolAt(int line, int x)
		{
			addBoolAt(line, x, (int*)0);
		}

		/// <summary>
		/// A 13×13 check box 3 px below the row top; new_x becomes x+16.
		/// </summary>
		protected unsafe void addBoolAt(int line, int x, int* new_x)
		{
			CheckBox button=new CheckBox();
			
			{
				Point p=new Point(x, 3);
				button.Location=p;
			}
			
			{
				Size s=new Size(13, 13);
				button.Size=s;
			}

			button.Font=Font;
			button.CheckedChanged+=new EventHandler(onCheckedChanged);

			addControlAt(line, button);

			if(new_x!=null)			
				(*new_x)=x+16;
		}

		protected unsafe void addDropAt(int line, int x, int width)
		{
			addDropAt(line, x, width, (int*)0);
		}

		protected unsafe void addDropAt(int line, int x, int width, int* new_x)
		{
			addDropAt(line, x, width, new_x, false);
		}

		protected unsafe void addLabelAt(int line, int x, String label)
		{
			addLabelAt(line, x, label, (int*)0);
		}

		protected unsafe void addLabelAt(int line, int x, String label, int* new_x)
		{
			addLabelAt(line, x, label, new_x, (int*)0);
		}

		/// <summary>
		/// Without new_x the label keeps a fixed 200×20 size. With new_x it is sized to fit, and
		/// new_x becomes x plus that width plus 5.
		/// </summary>
		protected unsafe void addLabelAt(int line, int x, String label, int* new_x, int* width)
		{
			Label control=new Label();
			
			{
				Point p=new Point(x, 3);
				control.Location=p;
			}
			
			{
				Size s=new Size(200, 20);
				control.Size=s;
			}

			control.Text=label;
			control.Font=Font;
			control.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
				
			if(new_x!=null)
			{
				Graphics g=CreateGraphics();
				Size s=new Size();

				try
				{
					// A given width replaces the measured one, and "A" is measured only to get a
					// text height. Without it, the text width plus 4 px is used; either width is
					// then scaled above 96 DPI.
					if(width!=null)
					{
						s=g.MeasureString("A", control.Font).ToSize();
						s.Width=(*width);
					}
					else
					{
						s=g.MeasureString(control.Text, control.Font).ToSize();
						s.Width=s.Width+4;
					}

					if(g.DpiX>96)
					{
						double factor=(double)g.DpiX/(double)96;
						s.Width=(int)((float)s.Width*factor);
					}

					(*new_x)=x+s.Width+5;
					control.Size=s;
				}
				finally
				{
					if(g!=null)
						g.Dispose();
				}
			
			}

			addControlAt(line, control);

			Color clr=Color.Transparent;
			control.BackColor=clr;
		}

		protected unsafe void addSubjectAt(int line, int x, NamedSubject* subject)
		{
			addSubjectAt(line, x, subject, (int*)0);
		}

		protected unsafe void addKidTagAt(int line, int x, sbyte* kid_parent_id)
		{
			addKidTagAt(line, x, kid_parent_id, (int*)0);
		}

		/// <summary>
		/// Always creates a 200 px UiListItem with a fixed text and bitmap; new_x becomes x+203.
		/// </summary>
		protected unsafe void addKidTagAt(int line, int x, sbyte* kid_parent_id, int* new_x)
		{
			UiListItem item=new UiListItem();

			{
				Point p=new Point(x, 0);
				item.Location=p;
			}
			
			{
				Size s=new Size(200, 20);
				item.Size=s;
			}

			item.setString("Object is NOT selected");
			item.setBitmapId("IDB_TREE_ERROR");

			if(new_x!=null)
				(*new_x)=x+200+3;

			addControlAt(line, item);
		}

		protected unsafe void addListItemAt(int line, int x, String name, String bitmap_id)
		{
			addListItemAt(line, x, name, bitmap_id, (int*)0);
		}

		/// <summary>
		/// A bold list entry. new_x is x plus the value returned by shrink() plus 3.
		/// </summary>
		protected unsafe void addListItemAt(int line, int x, String name, String bitmap_id, int* new_x)
		{
			UiListItem item=new UiListItem();

			{
				Point p=new Point(x, 0);
				item.Location=p;
			}
			
			{
				Size s=new Size(20, 20);
				item.Size=s;
			}

			item.setString(name);
			item.setBitmapId(bitmap_id);
			item.isBold(true);

			if(new_x!=null)
				(*new_x)=x+item.shrink()+3;

			addControlAt(line, item);
		}

		protected unsafe void addButtonAt(int line, int x, String bitmap_id)
		{
			addButtonAt(line, x, bitmap_id, (int*)0);
		}

		/// <summary>
		/// A 26×20 bitmap button with no text; new_x becomes x+29.
		/// </summary>
		protected unsafe void addButtonAt(int line, int x, String bitmap_id, int* new_x)
		{
			UiButton button=new UiButton();

			{
				Point p=new Point(x, 0);
				button.Location=p;
			}
			
			{
				Size s=new Size(26, 20);
				button.Size=s;
			}

			button.Text="";
			button.attach(bitmap_id);

			addControlAt(line, button);

			if(new_x!=null)
				(*new_x)=x+26+3;
		}

		protected unsafe void addComboAt(int line, int x, int width, String items)
		{
			addComboAt(line, x, width, items, (int*)0);
		}

		protected unsafe void addComboAt(int line, int x, int width, String items, int* new_x)
		{
			// Entries are separated by '\n' and empty ones are skipped, so "a\n\nb\n" gives two
			// entries, a and b. Each entry is passed as both arguments to addItem.
			String[] array=items.Split("\n".ToCharArray());
			UiComboBox combo=new UiComboBox();

			{
				Point p=new Point(x, 0);
				combo.Location=p;
			}
			
			{
				Size s=new Size(width, 20);
				combo.Size=s;
			}
			
			combo.Font=Font;
			combo.DropDownStyle=ComboBoxStyle.DropDownList;
			
			for(int n=0; n<array.Length; n++)
			{
				String item=array[n];

				if(!item.Equals(String.Empty))
					combo.addItem(item, item);
			}

			combo.SelectedIndexChanged+=new EventHandler(onSelectedIndexChanged);
		
			addControlAt(line, combo);

			Color bg=ClrUiTools.fromRGB(Module1.getControlColor());
			combo.BackColor=bg;

			if(new_x!=null)
				(*new_x)=width+x+3;
		}

		protected unsafe void addIndentationAt(int line, int x, int width)
		{
			addIndentationAt(line, x, width, (int*)0);
		}

		/// <summary>
		/// An invisible spacer. It still takes a control index and widens the row panel. new_x is
		/// x+width with no gap.
		/// </summary>
		protected unsafe void addIndentationAt(int line, int x, int width, int* new_x)
		{
			Label label=new Label();

			{
				Point p=new Point(x, 0);
				label.Location=p;
			}
			
			{
				Size s=new Size(width, 20);
				label.Size=s;
			}

			label.Visible=false;
			addControlAt(line, label);

			Color bg=Color.Red;
			label.BackColor=bg;

			if(new_x!=null)			
				(*new_x)=x+width;
		}
		#endregion

		#region Ctor-Dtor
		/// <summary>
		/// One row. Its panel holds the row's controls, and pointer_ holds an object tied to the
		/// row by the owner. Selection, focus and enabled state come from the first UiListItem
		/// among its controls. A row without one reports not selected, not enabled and not focused.
		/// </summary>
		protected unsafe class Item : Panel
		{
			#region data flecis
			public bool is_disposed_;
			internal object pointer_;
			#endregion

			#region Ctor-Dtor
			public Item()
			{
				try
				{
					{					
						is_disposed_=false;
						pointer_=null;
					}
				}
				catch(Exception e)
				{
					Dispose();
					throw e;
				}
			}

			~Item() 
			{
				Dispose(false);
			}

			protected override void Dispose([MarshalAs(UnmanagedType.I1)] bool disposing)
			{
				if (disposing)
				{
					try
					{
					}  
					finally
					{
						base.Dispose(disposing);
					}
				}
				else
				{
					try
					{
					} 
					finally
					{
						base.Dispose(disposing);					
					}
				}
			}
			#endregion

			#region Operations set/get
			public int getSize()
			{
				return Controls.Count;			
			}

			/// <summary>
			/// Returns null at or past the control count.
			/// </summary>
			public Control getAt(int i)
			{
				Control rval;

				if(i<getSize())
					rval=Controls[i];
				else rval=null;

				return rval;
			}

			public UiListItem getUiListItem()
			{
				for(int n=0; n<getSize(); n++)
				{
					UiListItem item=getAt(n) as UiListItem;

					if(item!=null)
						return item;
				}

				return null;
			}

			public object getPointer()
			{
				return pointer_;
			}

			public int getXmin(int scroll_dx)
			{
				return Left-scroll_dx;
			}

			public void setPointer(object in_)
			{
				pointer_=in_;
			}

			public void setSelected([MarshalAs(UnmanagedType.I1)] bool in_)
			{
				UiListItem item=getUiListItem();
				if(item!=null)
				{
					item.isSelected(in_);
					item.Invalidate(true);
				}
			}

			public void setEnable([MarshalAs(UnmanagedType.I1)] bool is_enable)
			{
				setEnable(is_enable, false);
			}

			/// <summary>
			/// Only UiListItems get the semi-enabled flag, and only when real_enable is false.
			/// Every other case sets Control.Enabled.
			/// </summary>
			public unsafe void setEnable([MarshalAs(UnmanagedType.I1)] bool is_enable, [MarshalAs(UnmanagedType.I1)] bool real_enable)
			{
				for(int n=0; n<getSize(); n++)
				{
					UiListItem item=getAt(n) as UiListItem;

					if(item!=null && !real_enable)
					{
						item.isSemiEnabled(is_enable);
						item.redraw();
					}
					else
						getAt(n).Enabled=is_enable;
				}
			}

			public void setFocus()
			{
				UiListItem item=getUiListItem();
				
				if(item!=null)
					item.Focus();
			}
			

			[return: MarshalAs(UnmanagedType.I1)]
			public unsafe bool isSelected()
			{
				UiListItem item=getUiListItem();
				if(item==null)
					return false;

				return item.isSelected();
			}

			[return: MarshalAs(UnmanagedType.I1)]
			public unsafe bool isEnabled()
			{
				return isEnabled(false);
			}

			[return: MarshalAs(UnmanagedType.I1)]
			public unsafe bool isEnabled([MarshalAs(UnmanagedType.I1)] bool real_enable)
			{
				UiListItem item=getUiListItem();
				if(item==null)
					return false;

				if(real_enable)
					return item.Enabled;
				else
					return item.isSemiEnabled();
			}

			[return: MarshalAs(UnmanagedType.I1)]
			public unsafe bool hasFocus()
			{
				UiListItem item=getUiListItem();
				if(item==null)
					return false;
				else
					return (item.hasFocus());
			}
			#endregion

			#region Operations
			public void invalidate()
			{
				for(int n=getSize()-1; n>=0; n--)
					getAt(n).Invalidate(true);
			}
			
			public void removeControls()
			{
				invalidate();
				Controls.Clear();
			}

			/// <summary>
			/// Grows the panel to fit the control's right edge and height; it never shrinks.
			/// </summary>
			public void addControl(Control control)
			{
				Width=Math.Max(Width, control.Left+control.Width);
				Height=Math.Max(Height, control.Height);

				// The BackColor set here is overwritten by callers that set their own colour after
				// addControlAt.
				Color bg=SystemColors.Control;
				control.BackColor=bg;
				
				
				
				Controls.Add(control);
			}

			/// <summary>
			/// Shifts controls from index onward by dx. It then grows the panel to fit the last
			/// control, so a negative dx leaves the panel width unchanged.
			/// </summary>
			public void moveControls(int index, int dx)
			{
				if(dx==0 || getSize()==0)
					return;

				for(int n=index; n<getSize(); n++)
					Controls[n].Left=Controls[n].Left+dx;

				Control control=Controls[getSize()-1];

				Width=Math.Max(Width, control.Left+control.Width);
				Height=Math.Max(Height, control.Height);
			}

			public void move(int dx, int dy)
			{
				if(dx==0 && dy==0)
					return;

				Left=Left+dx;
				Top=Top+dy;
			}
			#endregion
		}

		/// <summary>
		/// Suppresses control events while alive. Creating one installs it on the parent and
		/// remembers the previous scope. Dispose restores that previous scope, so nested scopes
		/// must be disposed in reverse order, as `using` blocks do.
		/// </summary>
		protected unsafe class DisableEventScope : System.IDisposable
		{
			private UiFlexList parent_;
			private DisableEventScope old_value_;

			public DisableEventScope(UiFlexList parent)
			{					
				parent_=parent;

				if(parent!=null)
				{
					old_value_=parent.event_disabler_;
					parent.event_disabler_=this;
				}
				else
					old_value_=null;
			}

			/// <summary>
			/// Restores the saved scope only on explicit Dispose; finalization does not touch the
			/// parent.
			/// </summary>
			protected virtual void Dispose([MarshalAs(UnmanagedType.I1)] bool disposing)
			{
				if (disposing)
				{
					UiFlexList parent=parent_;

					if(parent!=null)
						parent.event_disabler_=old_value_;
				}
			}

			#region System.IDisposable Members
			public void Dispose()
			{
				Dispose(true);
				GC.SuppressFinalize(this);
			}
			#endregion
		}
		#endregion
	
		/// <summary>
		/// Walks from the last row up and stops at the first missing row panel.
		/// </summary>
		public virtual void invalidateAll()
		{
			for(int n=getSize()-1; n>=0; n--)
			{
				Item item=getAt(n);

				if(item==null)
					break;

				item.invalidate();
			}
		}

		/// <summary>
		/// Starts empty with no anchor row and auto-scrolling turned on.
		/// </summary>
		public UiFlexList()
		{
			event_disabler_=null;
			is_disposed_=false;
			prev_selected_=int.MaxValue;
			items_=new System.Collections.Hashtable();

			this.Size=new Size(100, 20);
			AutoScroll=true;

			Color bg=ClrUiTools.fromRGB(Module1.getControlColor());
			BackColor=bg;
		}

		/// <summary>
		/// Clears the Shift anchor so a previous range is not reused after initialization.
		/// </summary>
		public override unsafe void onInitialize()
		{
			prev_selected_=int.MaxValue;
			base.onInitialize();
		}

		public override unsafe void updateDependencies()
		{
			base.updateDependencies();
		}

		[return: MarshalAs(UnmanagedType.I1)]
		public override unsafe bool isValid()
		{
			return base.isValid();
		}

		[return: MarshalAs(UnmanagedType.I1)]
		public bool hasContent()
		{
			return (getSize()>0);
		}

		#region Completions
		/// <summary>
		/// Removes every selected line, from the last up, so the indexes of the lines still to
		/// remove do not shift.
		/// </summary>
		public void deleteSelectedLines()
		{
			for(int n=getSize()-1; n>=0; n--)
			{
				if(isSelectedAt(n))
					deleteLineAt(n);
			}
			// Raised once, even when no row was selected.
			onSelectedItemsChanged();
		}

		protected void resizeControl(Control control, int width)
		{
			control.Width=width;
		}

		/// <summary>
		/// A drop site of the given width; with_button puts a small button before it that drops
		/// the selected subject (see clickAction).
		/// </summary>
		protected unsafe void addDropAt(int line, int x, int width, int* new_x, [MarshalAs(UnmanagedType.I1)] bool with_button)
		{
			// addButtonAt writes its next x back into x, so the drop site starts after the button.
			// With x=10, the button is at 10 and the site at 39, and new_x is 39+width+3.
			if(with_button)
				addButtonAt(line, x, "IDB_BUTTON_ARROW_RIGHT", &x);

			UiDropSite site=new UiDropSite();
			site.Location=new Point(x, 0);
			site.Size=new Size(width, 20);
			site.Font=Font;
			addControlAt(line, site);

			if(new_x!=null)
				(*new_x)=width+x+3;
		}

		/// <summary>
		/// A list entry with the subject's name, as wide as the name.
		/// </summary>
		protected unsafe void addSubjectAt(int line, int x, NamedSubject* subject, int* new_x)
		{
			UiListItem item=new UiListItem();
			item.Location=new Point(x, 0);
			item.Size=new Size(200, 20);
			// A null subject gives an empty entry.
			item.setString(subject!=null ? new String(Module1.getName(subject)) : "");

			if(new_x!=null)
				(*new_x)=x+item.shrink()+3;

			addControlAt(line, item);
		}

		// The controls' events reach the (line, control index) handlers above; nothing is passed
		// on while a DisableEventScope is alive.
		private unsafe int lineOf(object sender, out int control_index)
		{
			// Unknown senders give line int.MaxValue and index -1. The handlers' range checks then
			// ignore them. The lookup runs even while events are disabled.
			int index=-1;
			int line=getLineAt(sender as Control, &index);
			control_index=index;
			return line;
		}

		protected void onControlClick(object sender, EventArgs e)
		{
			int index;
			int line=lineOf(sender, out index);
			if(!EventsDisabled)
				onControlClick(line, index);
		}

		protected void onControlDoubleClick(object sender, EventArgs e)
		{
			int index;
			int line=lineOf(sender, out index);
			if(!EventsDisabled)
				onControlDoubleClick(line, index);
		}

		protected void onControlEnter(object sender, EventArgs e)
		{
			int index;
			int line=lineOf(sender, out index);
			if(!EventsDisabled)
				onControlEnter(line, index);
		}

		protected void onControlLeave(object sender, EventArgs e)
		{
			int index;
			int line=lineOf(sender, out index);
			if(!EventsDisabled)
				onControlLeave(line, index);
		}

		protected void onControlKeyDown(object sender, KeyEventArgs e)
		{
			int index;
			int line=lineOf(sender, out index);
			// A true result marks the key as handled.
			if(!EventsDisabled && onControlKeyDown(line, index, e.KeyCode, e.Shift, e.Control))
				e.Handled=true;
		}

		protected void onControlMouseDown(object sender, MouseEventArgs e)
		{
			int index;
			int line=lineOf(sender, out index);
			if(!EventsDisabled)
				onControlMouseDown(line, index, e.Button, (Control.ModifierKeys & Keys.Shift)!=0, (Control.ModifierKeys & Keys.Control)!=0);
		}

		protected void onTextChanged(object sender, EventArgs e)
		{
			int index;
			int line=lineOf(sender, out index);
			if(!EventsDisabled)
				onTextChanged(line, index);
		}

		protected void onCheckedChanged(object sender, EventArgs e)
		{
			int index;
			int line=lineOf(sender, out index);
			if(!EventsDisabled)
				onCheckedChanged(line, index);
		}

		protected void onSelectedIndexChanged(object sender, EventArgs e)
		{
			int index;
			int line=lineOf(sender, out index);
			if(!EventsDisabled)
				onSelectedIndexChanged(line, index);
		}
		#endregion
	}
}
