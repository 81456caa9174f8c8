/*
 * Shows a scrollable list of rows, where each row is an Item panel holding cell controls such as
 * edit boxes, check boxes, labels, list items and bitmap buttons. Rows are kept in a Hashtable
 * keyed by line index and placed 21 pixels apart, adjusted for the current scroll position.
 * Selection, semi-enabled state and focus for a row live in the row's first cell, which is a
 * UiListItem. Mouse and keyboard events from the cells come back to onIconClicked, OnKeyDown,
 * onKeyEvent and onKeyDelete, and subclasses react through the virtual notify and on methods. Each
 * row also holds one Shared pointer, which it keeps with addRef and release.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Runtime.InteropServices;

namespace USP_NS
{
	public partial class UiFlexListPart : UiBaseDialogs_NS.UiPart
	{
		/// <summary>
		/// Passes the same disposing flag on to UiPart.Dispose.
		/// </summary>
		protected override void Dispose(bool bDisposing)
		{
			if (bDisposing)
				base.Dispose(true);
			else
				base.Dispose(false);
		}

		bool is_disposed_;

		/// <summary>
		/// One row of the list. Its child controls are the row's cells in the order they were
		/// added. Cell 0 should be the UiListItem that carries selection and focus. The row also
		/// owns a single unmanaged cell that holds its current Shared pointer.
		/// </summary>
		public class Item : System.Windows.Forms.Panel
		{
			public bool is_disposed_;

			/// <summary>
			/// Address of an unmanaged block the size of one Shared pointer. It is allocated in the
			/// constructor and freed by releasePointer, and it holds either null or the pointer
			/// last passed to setPointer.
			/// </summary>
			unsafe internal Shared** pointer_;

			unsafe public Item()
			{
				bool bFullConstruction = false;
				// bFullConstruction becomes true only on the last step of the try block. If
				// anything throws before that, the finally block disposes the base panel.
				try
				{
					is_disposed_ = false;

					// The slot is set to null before it is stored, so releasePointer and
					// setPointer never read uninitialised memory.
					Shared** pointer__ = (Shared**)Marshal.AllocHGlobal(sizeof(Shared*)).ToPointer();
					*pointer__ = null;

					pointer_ = pointer__;

					this.AutoScroll = false;
					this.TabIndex = 0;

					this.Name = "";
					this.Text = "";

					bFullConstruction = true;
				}
				finally
				{
					if (!bFullConstruction)
						base.Dispose(true);
				}
			}

			[System.Diagnostics.DebuggerHidden, System.Diagnostics.DebuggerStepThrough]
			private void destroy()
			{
				// Disposing a row only needs its unmanaged slot released. The base Dispose removes
				// the child controls.
				releasePointer();
			}

			/// <summary>
			/// Calls release on the held pointer, frees the slot and clears pointer_. A second call
			/// therefore finds null and does nothing.
			/// </summary>
			unsafe private void releasePointer()
			{
				Shared** local_member_pointer = pointer_;
				if (local_member_pointer != null)
				{
					if (local_member_pointer[0] != null)
						local_member_pointer[0]->release();
					Marshal.FreeHGlobal(new IntPtr(local_member_pointer));
				}
				pointer_ = null;
			}

			//
			// Get number of controls at line
			//
			public int getSize() { return Controls.Count; }
			/// <summary>
			/// Only the upper bound is checked. An index at or past the cell count gives null.
			/// </summary>
			public Control getAt(int i)
			{
				{
					if (i < getSize())
						return Controls[i];
					else
						return null;
				}
			}

			/// <summary>
			/// Returns null when the row is empty or when cell 0 is not a UiListItem. The selection
			/// and focus methods below then act as if nothing is selected.
			/// </summary>
			public UiListItem getUiListItem()
			{
				if (getSize() == 0)
					return null;

				return getAt(0) as UiListItem;
			}

			/// <summary>
			/// pointer_ is not checked, so this may only be called before the row is disposed.
			/// </summary>
			unsafe public Shared* getPointer()
			{
				return pointer_[0];
			}

			//
			// Select or deselect
			//
			public void setSelected(bool selected)
			{
				UiListItem ui_list_item = getUiListItem();
				if (ui_list_item != null)
				{
					// Only marks the list item. Invalidate(true) then repaints it together with
					// its children.
					ui_list_item.isSelected(selected);

					ui_list_item.Invalidate(true);
				}
			}

			// 
			// Enable disable
			// 
			public void setEnable(bool is_enable)
			{
				setEnable(is_enable, false);
			}
			/// <summary>
			/// With real_enable true, cell 0 is really enabled or disabled. Otherwise only its
			/// semi-enabled look changes and it is redrawn, so it still takes clicks. Cells from
			/// index 1 on always get Enabled set directly.
			/// </summary>
			public void setEnable(bool is_enable, bool real_enable)
			{
				UiListItem ui_list_item = getUiListItem();
				{
					if (ui_list_item != null)
					{
						if (real_enable)
							ui_list_item.Enabled = is_enable;
						else
						{
							ui_list_item.isSemiEnabled(is_enable);
							ui_list_item.redraw();
						}
					}

					{
						for (int i = 1; i < getSize();i++)
							getAt(i).Enabled = is_enable;
					}
				}
			}

			// 
			// Set focus on first and only child
			// 
			public void setFocus()
			{
				{
				if (getSize() > 0)
					getAt(0).Focus();
				}
			}

			public bool isSelected()
			{
				UiListItem ui_list_item = getUiListItem();

				if (ui_list_item == null)
					return false;

				return ui_list_item.isSelected();
			}
			public bool isEnabled() { return isEnabled(false); }
			/// <summary>
			/// An empty row counts as disabled. With real_enable, the Enabled property of cell 0 is
			/// read whatever its type. Otherwise the semi-enabled flag of its UiListItem is read,
			/// and false is returned when cell 0 is not a UiListItem.
			/// </summary>
			public bool isEnabled(bool real_enable)
			{
				// 
				// Any child?
				// 
				if (getSize() <= 0)
					return false;

				// 
				// Get status
				// 
				if (real_enable)
					return getAt(0).Enabled;

				UiListItem ui_list_item = getUiListItem();
				if (ui_list_item != null)
					return ui_list_item.isSemiEnabled();

				return false;
			}
			public bool hasFocus()
			{
				UiListItem ui_list_item = getUiListItem();

				if (ui_list_item == null)
					return false;

				return ui_list_item.hasFocus();
			}

			public void invalidate()
			{
				for (int i = getSize() - 1; i >= 0; i--)
					getAt(i).Invalidate(true);
			}

			//
			// Add controls
			//
			public void removeControls()
			{
				// Invalidate controls
				invalidate();

				// Also makes controls go away
				Controls.Clear();  // Removes my references to controls
			}
			/// <summary>
			/// The row grows to fit the right edge of its widest cell and the height of its tallest
			/// cell, and never shrinks. For example, a row of width 0 that gets a cell with Left 30
			/// and Width 200 becomes 230 wide.
			/// </summary>
			public void addControl(Control control)
			{
				// 
				// Store biggest
				// 
				Width  = Math.Max(Width, control.Left + control.Width);
				Height = Math.Max(Height, control.Height);

				// 
				// Each line has my back color
				// 
				Color back_color = SystemColors.Control;
				// This overwrites any back color set before the call. That is why addEditAt and
				// addLabelAt set their own colors after addControlAt.
				control.BackColor = back_color;

				// 
				// Add to children space
				// 
				Controls.Add(control);
			}

			//
			// Tabulate
			//
			public void tab(int indent, int scroll_dx)
			{
				// 
				// Update
				// 
				int xnew = Math.Max(indent, NO_CLASS_INDENT) * INDENT_PIXELS;
				// The new left edge is max(indent, 0) * 20 plus scroll_dx. Example: indent 2,
				// scroll_dx -30, Left 15 gives getXmin 45 and dx -5, so Left becomes 10, which is
				// 40 - 30.
				move(xnew - getXmin(scroll_dx), NO_SWAP_POSITION);
			}
			public int getXmin(int scroll_dx) { return Left - scroll_dx; }

			//
			// Move according to.
			//
			public void move(int dx, int dy)
			{
				// Update item position
				if (dx != 0 || dy != 0)
				{
					// Does nothing when both offsets are zero.
					Left = Left + dx;
					Top  = Top  + dy;
				}
			}

			/// <summary>
			/// The new pointer gets addRef before the old one is released. Passing the pointer
			/// already held therefore never drops it to release-only in between. Passing null
			/// clears the slot.
			/// </summary>
			public unsafe void setPointer(Shared* @in)
			{
				Shared** local_member_pointer = pointer_;
				{
					if (@in != null)
						@in->addRef();
					if (local_member_pointer[0] != null)
						local_member_pointer[0]->release();
					local_member_pointer[0] = @in;
				}
			}

			/// <summary>
			/// Both branches free the unmanaged slot. The finally blocks make sure the base panel
			/// is disposed even if release throws.
			/// </summary>
			protected override void Dispose(bool bDisposing)
			{
				if (bDisposing)
				{
					try
					{
						destroy();
					}
					finally
					{
						base.Dispose(true);
					}
				}
				else
				{
					try
					{
						releasePointer();
					}
					finally
					{
						base.Dispose(false);
					}
				}
			}
		}

		/// <summary>
		/// On message 7 (WM_SETFOCUS) the default window procedure handles the message and GotFocus
		/// is raised directly. TextBox's own WM_SETFOCUS handling is skipped.
		/// </summary>
		protected class FlexTextBox : TextBox
		{
			// 
			// Attempt to update selected color
			// 
			protected override void WndProc(ref Message m)
			{
				const int WM_SETFOCUS = 7;
				if (m.Msg == WM_SETFOCUS)
				{
					DefWndProc(ref m);
					OnGotFocus(EventArgs.Empty);
				}
				else
					base.WndProc(ref m);  // Don't attempt to change color like we do in other places
			}
		}

		//
		// Attributes
		//
		const int NO_LINE                  = int.MaxValue;
		/// <summary>
		/// Smallest indent used by Item.tab. Negative indents are raised to this.
		/// </summary>
		const int NO_CLASS_INDENT          = 0;
		/// <summary>
		/// Pixels per indent level in tab, and per x unit in getX.
		/// </summary>
		const int INDENT_PIXELS            = 20;
		/// <summary>
		/// Zero offsets, used as the y position of new cells and as the unchanged axis in move
		/// calls.
		/// </summary>
		const int NO_SWAP_POSITION         = 0;
		const int NO_SHIFT_POSITION        = 0;

		//
		// Attributes
		//
		int prev_selected_;
		/// <summary>
		/// Maps each boxed int line to its Item. addItemAt and removeItemAt keep the keys dense
		/// from 0 to Count - 1, so getSize() is also the number of lines.
		/// </summary>
		System.Collections.Hashtable items_;

		//
		// Enhance message handling
		//
		private UiListItem makeClrUiListItem()
		{
			// Create
			UiListItem ret = new UiListItem();

			// Attach handlers
			ret.MouseDown += new MouseEventHandler(onListItemButtonDown);
			// These handlers are attached only to UiListItem cells built here. They send clicks,
			// double clicks and Delete back with the line found by getLineAt.
			ret.DoubleClick += new EventHandler(onListItemDoubleClick);
			ret.KeyDown += new KeyEventHandler(onListItemKeyDown);

			return ret;
		}

		//
		// Get requested item
		//
		private Item getItemAt(int line)
		{
			// A missing key gives null, so a line out of range gives no Item.
			object value = items_[line];
			if(value != null)
			{
				Item item = value as Item;
				return item;
			}
			else
				return null;
		}

		//
		// Set requested item
		//
		private void setItemAt(int line, Item item)
		{
			items_[line] = item;
		}

		//
		// Add item
		//
		private void addItemAt(int line, Item item)
		{
			// Places the row at the scrolled position of the given line. If that line is taken,
			// keys from the last one down to line are moved up by one, starting from the top so
			// nothing is overwritten. Example: size 3, insert at 1 moves 2 to 3, then 1 to 2, then
			// stores the new row at 1. Rows that were moved keep their on-screen positions, so
			// insertLinesAt moves them first.
			if (item != null)
			{
				System.Drawing.Point location = new Point(this.getX(0), this.getY(line));
				item.Location = location;

				this.Controls.Add(item);
				if (this.getItemAt(line) != null)
				{
					for (int i = this.getSize() - 1; i >= line; i--)
						this.setItemAt(i + 1, this.getItemAt(i));
				}
				this.setItemAt(line, item);
			}
		}

		//
		// Remove item
		//
		private void removeItemAt(int line)
		{
			// Remove it
			Item item = getItemAt(line);
			// Nothing happens unless the row is one of this panel's controls.
			int index = Controls.IndexOf(item);
			if(index >= 0)
			{
				Controls.RemoveAt(index);

				// Moves each following row down one key and then drops the last key. Example: size
				// 4, remove 1 gives 1 ← 2, 2 ← 3, and key 3 is removed. Screen positions are not
				// changed here. deleteLineAt moves the rows afterwards.
				for (int i = line;i < getSize() - 1;i++)
				{
					int next = i + 1;

					// Raise one line up, no items
					setItemAt(i, getItemAt(next));
				}
				items_.Remove(getSize() - 1);

				// Disposing the row also releases its Shared pointer.
				if(item != null)
					item.Dispose();
			}
		}

		/// <summary>
		/// Swaps only the map entries. swap() moves the rows on screen.
		/// </summary>
		private void swapItems(int line1, int line2)
		{
			Item first = getItemAt(line1);

			setItemAt(line1, getItemAt(line2));
			setItemAt(line2, first);
		}

		//
		// Create another item
		//
		private Item makeItem()
		{
			// A zero size lets Item.addControl grow the row to fit its cells.
			System.Drawing.Size size = new Size(0, 0);
			Item item = new Item();
			item.Size = size;
			System.Drawing.Point location = new Point(0, 0);
			item.Location = location;
			System.Drawing.Color back_color = this.BackColor;
			item.BackColor = back_color;
			return item;
		}

		private void onListItemButtonDown(Object sender, MouseEventArgs e)
		{
			Control control = sender as Control;
			if (control != null)
			{
				if (e.Button == System.Windows.Forms.MouseButtons.Left)
				{
					// The modifier states come from Module1.GetKeyState, where a negative result
					// counts as pressed.
					bool is_shift   = ((Module1.GetKeyState(16) < 0) ? true : false);
					bool is_control = ((Module1.GetKeyState(17) < 0) ? true : false);

					// 
					// Notify my control, let him decide again
					// 
					onIconClicked(getLineAt(control), is_shift, is_control);
				}
				else if (e.Button == System.Windows.Forms.MouseButtons.Right)
				{
					// 
					// Select and show me
					// 
					onIconClicked(getLineAt(control), false, false);

					// Give focus to let OK and cancel work as well
					control.Focus();
				}
			}
		}

		/// <summary>
		/// Double clicks reach onIconDoubleClick with NO_LINE if the control is not in any row.
		/// </summary>
		private void onListItemDoubleClick(Object sender, EventArgs e)
		{
			Control control = sender as Control;
			if (control != null)
				onIconDoubleClick(getLineAt(control));
		}

		/// <summary>
		/// The line of the focused list item is passed on, but the base onKeyDelete works on the
		/// selection instead.
		/// </summary>
		private void onListItemKeyDown(Object sender, KeyEventArgs e)
		{
			Control control = sender as Control;
			if (control != null)
			{
				Keys key_code = e.KeyCode;
				if (key_code == System.Windows.Forms.Keys.Delete)
					onKeyDelete(getLineAt(control));
			}
		}

		/// <summary>
		/// The focused window comes from Module1.GetFocus and is turned into a managed control.
		/// Return is always marked handled to stop beeps, unless the focused TextBox accepts
		/// returns, in which case it is left untouched. Other keys, and any key when no managed
		/// control has focus, go to onKeyEvent.
		/// </summary>
		unsafe protected override void OnKeyDown(KeyEventArgs e)
		{
			Keys key_code  = e.KeyCode;
            bool is_shift = e.Shift;
            bool is_control = e.Control;
			{
				int the_focus = Module1.GetFocus();
				{
					Control focus_control = Control.FromHandle(new IntPtr(the_focus));
					if (focus_control != null)
					{
						System.Windows.Forms.TextBox text_box = focus_control as System.Windows.Forms.TextBox;
						if (key_code == System.Windows.Forms.Keys.Return)
						{
							if ((text_box == null) || (text_box.AcceptsReturn == false))
							{
								e.Handled = true;  // Prevent audible warnings

								if (onKeyEvent(key_code, is_shift, is_control))
									e.Handled = true;
							}
						}
                        else
                        {
                            if (onKeyEvent(key_code, is_shift, is_control))
                                e.Handled = true;
                        }
					}
					else
					{
						// Keyboard shortcut
                        if (onKeyEvent(key_code, is_shift, is_control))
                            e.Handled = true;
					}
				}
			}
			// Only keys that onKeyEvent did not take reach the base class.
			if (!(e.Handled))  // Still
				base.OnKeyDown(e);
		}

		/// <summary>
		/// Sends keys from non-TextBox cells to this part, so Up and Down still move the selection
		/// when a cell has focus.
		/// </summary>
		private void onItemControlKeyDown(System.Object sender, KeyEventArgs e)
		{
			OnKeyDown(e);  // Up to me
		}
		/// <summary>
		/// Only right clicks on a cell reach the part's own MouseDown handling. Left clicks stay
		/// with the cell.
		/// </summary>
		private void onItemControlMouseDown(System.Object sender, MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Right)
				base.OnMouseDown(e);
		}
		/// <summary>
		/// Bitmap buttons made by addButtonAt land here. Any control sender goes on to the
		/// one-argument overload.
		/// </summary>
		private void onButtonClicked(object sender, EventArgs e)
		{
			Control button_ex = sender as Control;
			if (button_ex != null)
				onButtonClicked(button_ex);
		}

		/// <summary>
		/// Starts with no anchor line, an empty row map, a 100 x 20 size, and AutoScroll on so rows
		/// past the client area can be scrolled to. The back color comes from
		/// Module1.getWindowColor.
		/// </summary>
		public UiFlexListPart()
		{
			bool bFullConstruction = false;
			try
			{
				is_disposed_ = false;

				{
					prev_selected_ = NO_LINE;
					items_ = new System.Collections.Hashtable();
				}

				// 
				// Set size
				// 
				{
					Size size = new Size(100, 20);
					Size = size;

					AutoScroll = true;
				}

				Color rgb_hollow_structure_window = UiBase_NS.ClrUiTools.fromRGB(Module1.getWindowColor());
				BackColor = rgb_hollow_structure_window;

				bFullConstruction = true;
			}
			finally
			{
				if (!bFullConstruction)
					base.Dispose(true);
			}
		}

		private void updateDrag()
		{
		}

		/// <summary>
		/// Clears the shift-selection anchor before base initialisation.
		/// </summary>
		public override void onInitialize()
		{
			prev_selected_ = NO_LINE;
			base.onInitialize();
		}

		public override void updateDependencies()
		{
			base.updateDependencies();
		}

		//
		// Check member variables
		//
		public override bool isValid()
		{
			return base.isValid();
		}

		//
		// Event extended
		//
		public virtual void notifySelectAt(int line) {}
		public virtual void notifyDelete() {}
		/// <summary>
		/// By default the drop site in that cell selects its subject. Nothing happens if the cell
		/// is missing or is not a UiDropSite.
		/// </summary>
		public virtual void notifyWantDrop(int line, int control_index)
		{
			// 
			// Notify underlying guy that select the subject.
			// 
			UiBaseControls_NS.UiDropSite drop_target = getDropSiteAt(line, control_index);
			if (drop_target != null)
				drop_target.setSelectedSubject();
		}
		public virtual void notifyDropDelete(int line, int control_index) {}
		public virtual void onIconDoubleClick(int line) {}
		public virtual void onIconClicked(int line, bool is_shift, bool is_control)
		{
			if (!is_control)
				setAllSelected(false);

			bool is_selected = false;
			if (line != NO_LINE)
				is_selected = true;
				
			if (is_selected)
			{
				if (is_shift && (prev_selected_ >= 0) && (prev_selected_ < getSize()))
				{
					// 
					// Mark as selected
					// 
					int prev = prev_selected_;
					{
						// Widen interval
						int lo = Math.Min(line, prev);  // Highest first
						int hi = Math.Max(line, prev_selected_);

						for(int i = lo;i <= hi;i++)
							setSelectedAt(i, true);

						notifySelectAt(line);
					}
				}
				else
				{
					if (is_control && isSelectedAt(line))
						setSelectedAt(line, false);
					else
					{
						// Always allow me to change
						prev_selected_ = line;
						setSelectedAt(line, true);

						notifySelectAt(line);
					}
				}
			}
		}
		//
		// Keyboard hits, then let me handle selecting etc.
		//
		public virtual bool onKeyEvent(System.Windows.Forms.Keys key, bool is_shift, bool is_control)
		{
			// Only Up and Down are handled here. Returning false lets OnKeyDown pass other keys to
			// the base class. Subclasses can override this to add keys.
			switch (key)
			{
			case System.Windows.Forms.Keys.Up:
				onKeyUpOrDown(true, is_shift);
				return true;

			case System.Windows.Forms.Keys.Down:
				onKeyUpOrDown(false, is_shift);
				return true;

			}
			return false;
		}

		/// <summary>
		/// The line argument is not used. After deleteSelectedLines, if the first selected index
		/// still exists, the line now at that index alone is selected, gets focus and becomes the
		/// anchor.
		/// </summary>
		public virtual void onKeyDelete(int line)
		{
			// 
			// Get info
			// 
			int focus_sel = getFirstSelected();
			if (focus_sel != NO_LINE)
			{
				// 
				// Remove controls 1-by-1
				// 
				deleteSelectedLines();

				if (focus_sel < getSize())
				{
					setAllSelected(false);
					setSelectedAt(focus_sel, true);
					setFocusAt(focus_sel);

					prev_selected_ = focus_sel;
				}
			}
		}

		/// <summary>
		/// The starting line is the selected line that has focus. If there is none, it is the first
		/// selected line when going up or the last when going down, and nothing happens if no line
		/// is selected. A step past either end changes nothing. Example: anchor 3, Shift+Down twice
		/// selects 3–4 and then 3–5, because focus follows each new line. Without Shift, the anchor
		/// moves to the new line.
		/// </summary>
		public virtual void onKeyUpOrDown(bool up, bool is_shift)
		{
			// 
			// Change selected
			// 
			int line = getFocusSelected();
			if (line == NO_LINE)
			{
				int find = (up) ? getFirstSelected() : getLastSelected();
				line = find;
				if (find == NO_LINE)
					return;
			}

			if (up)
				line--;
			else
				line++;

			if ((line >= 0) && (line < getSize()))
			{
				// 
				// Deselect all
				// 
				setAllSelected(false);

				// 
				// Fetch selection interval
				// 
				if (is_shift && (prev_selected_ >= 0) && (prev_selected_ < getSize()))
				{
					int prev = prev_selected_;
					{
						// Widen interval
						int lo = Math.Min(line, prev);  // Highest first
						int hi = Math.Max(line, prev_selected_);
						if (lo <= hi)
							for(int i = lo;i <= hi;i++)
							   setSelectedAt(i, true);
					}
				}
				else
				{
					setSelectedAt(line, true);
				}

				// 
				// Send message anyhow
				// 
				notifySelectAt(line);

				// 
				// Give focus to old focus line
				// 
				setFocusAt(line);

				forceSelectedVisible(true);

				if (!is_shift)
					prev_selected_ = line;
			}
		}

		/// <summary>
		/// AutoScrollPosition is zero or negative once scrolled, so the result is in client
		/// coordinates. Each x unit is 20 pixels.
		/// </summary>
		public int getX(int xpos)
		{
			{
				Point point = AutoScrollPosition;
				int dx = (point.X + xpos*INDENT_PIXELS);
				return dx;
			}
		}
		public int getY(int ypos)
		{
			{
				Point point = AutoScrollPosition;
				int dy = (point.Y + ypos*21);
				return dy;
			}
		}
		public int getSize() { return items_.Count; }
		/// <summary>
		/// Returns null when the row is missing or has fewer than i + 1 cells.
		/// </summary>
		public Control getAt(int line, int i)
		{
			Item flex_line = getAt(line);
			if (flex_line == null)
				return null;

			return flex_line.getAt(i);
		}
		public Item getAt(int line) 
		{
			return getItemAt(line);
		}
		/// <summary>
		/// Expects the line to exist, since getAt's result is not checked.
		/// </summary>
		unsafe public Shared* getPointerAt(int line)
		{
			return getAt(line).getPointer();
		}
		public int getNoControlsAt(int line)
		{
			Item flex_line = getAt(line);
			if (flex_line == null)
				return 0;

			return flex_line.getSize();
		}
		/// <summary>
		/// The typed getters return a default, such as false, "" or ntag(), when the cell is
		/// missing or of another type.
		/// </summary>
		public bool getBoolAt(int line, int i)
		{
			CheckBox check_box = getButtonAt(line, i);
			if (check_box == null)
				return false;

			return check_box.Checked;
		}
		public string getStringAt(int line, int i)
		{
			TextBox text_box = getEditAt(line, i);
			if (text_box == null)
				return "";

			return text_box.Text;
		}
		unsafe public UniqueTag* getUniqueTagAt(int line, int i)
		{
			UiBaseControls_NS.UiDropSite drop_site = getDropSiteAt(line, i);
			if (drop_site == null)
				return UniqueTag.ntag();

			return drop_site.getUniqueTag();
		}
		/// <summary>
		/// Also returns ntag() when the list item does not use a kid tag.
		/// </summary>
		unsafe public KidTag* getKidTagAt(int line, int i)
		{
			UiListItem ex_list_item = getUiListItem(line, i);
			if (ex_list_item == null)
				return KidTag.ntag();
			if (!ex_list_item.useKidTag())
				return KidTag.ntag();
			return ex_list_item.getKidTag();
		}
		public string getStringLabelAt(int line, int i)
		{
			Label label = getLabelAt(line, i);
			if (label == null)
				return "";

			return label.Text;
		}

		/// <summary>
		/// These typed accessors use "as", so a cell of another type gives null. The getters and
		/// setters depend on that to skip it.
		/// </summary>
		public TextBox getEditAt(int line, int i)
		{
			return getAt(line, i) as TextBox;
		}
		public Label getLabelAt(int line, int i)
		{
			return getAt(line, i) as Label;
		}
		public UiBaseControls_NS.UiDropSite getDropSiteAt(int line, int i)
		{
			return getAt(line, i) as UiBaseControls_NS.UiDropSite;
		}
		public CheckBox getButtonAt(int line, int i)
		{
			return getAt(line, i) as CheckBox;
		}
		public UiBaseControls_NS.UiButton getBitmapButtonAt(int line, int i)
		{
			return getAt(line, i) as UiBaseControls_NS.UiButton;
		}
		public UiListItem getUiListItem(int line, int i)
		{
			return getAt(line, i) as UiListItem;
		}

		unsafe public int getLineAt(Control control_id)
		{
			return getLineAt(control_id, null);
		}
		/// <summary>
		/// Searches every cell of every row in order and compares with Control.Equals. It returns
		/// the row, writes the cell index when control_index is given, and returns NO_LINE for null
		/// or unknown controls. It relies on the row map being dense, since rows are not checked
		/// for null.
		/// </summary>
		unsafe public int getLineAt(Control control_id, int* control_index)
		{
			{
				if (control_id == null)
					return NO_LINE;
			}

			for (int line = 0; line < getSize();line++)
			{
				Item flex_line = getAt(line);

				for (int el = 0; el < flex_line.getSize(); el++)
				{
					if (Control.Equals(flex_line.getAt(el), control_id))
					{
						if (control_index != null)
							control_index[0] = el;
						return line;
					}
				}
			}

			return NO_LINE;
		}

		/// <summary>
		/// Does nothing when the line has no row.
		/// </summary>
		unsafe public void setPointerAt(int line, Shared* value)
		{
			Item item = getAt(line);

			unsafe
			{
				if (item != null)
					item.setPointer(value);
			}
		}
		/// <summary>
		/// The setters silently skip cells that are missing or of the wrong type.
		/// </summary>
		public void setBoolAt(int line, int i, bool @in)
		{
			CheckBox check_box = getButtonAt(line, i);
			if (check_box != null)
				check_box.Checked = @in;
		}
		public void setStringAt(int line, int i, string @in)
		{
			TextBox text_box = getEditAt(line, i);
			if (text_box != null)
				text_box.Text = @in;
		}
		/// <summary>
		/// The list item is redrawn so the new tag shows at once.
		/// </summary>
		unsafe public void setStaticTagAt(int line, int i, UniqueTag* @in)
		{
			UiListItem ex_list_item = getUiListItem(line, i);
			if (ex_list_item != null)
			{
				ex_list_item.setUniqueTag(@in);
				ex_list_item.redraw();  // Update display
			}
		}
		/// <summary>
		/// The tag is stored only when the list item uses kid tags.
		/// </summary>
		unsafe public void setKidTagAt(int line, int i, KidTag* @in)
		{
			UiListItem ex_list_item = getUiListItem(line, i);
			if (ex_list_item != null)
			{
				if (ex_list_item.useKidTag())
				{
					ex_list_item.setKidTag(@in);
					ex_list_item.redraw();  // Update display
				}
			}
		}
		public void setStringLabelAt(int line, int i, string @in)
		{
			Label label = getLabelAt(line, i);
			if (label != null)
				label.Text = @in;
		}
		public void setHintAt(int line, int i, string @in)
		{
			if(!@in.Equals(""))
			{
				Control control = getAt(line, i);
				if(control != null)
				{
					UiBaseControls_NS.UiToolTip tool_tip = getHelper().getToolTip();
					if(tool_tip != null)
						tool_tip.addText(control, @in);
				}
			}
		}

		public bool hasSelected() { 
				return (getFirstSelected() != NO_LINE) ? true : false;
		}
		public bool hasContent()
		{
			return (getSize() > 0) ? true : false;
		}
		/// <summary>
		/// Scans from the top and returns NO_LINE when nothing is selected.
		/// </summary>
		public int getFirstSelected()
		{
			for (int i_line = 0; i_line < getSize();i_line++)
			{
				if (isSelectedAt(i_line))
					return i_line;
			}
			return NO_LINE;
		}
		/// <summary>
		/// Scans from the bottom and returns NO_LINE when nothing is selected.
		/// </summary>
		public int getLastSelected()
		{
			for (int i_line = getSize() - 1; i_line >= 0;i_line--)
			{
				if (isSelectedAt(i_line))
					return i_line;
			}
			return NO_LINE;
		}
		/// <summary>
		/// Returns the first line that is both selected and has focus in its UiListItem.
		/// </summary>
		public int getFocusSelected()
		{
			for (int i_line = 0; i_line < getSize();i_line++)
			{
				if (isSelectedAt(i_line) && hasFocusAt(i_line))
					return i_line;
			}
			return NO_LINE;
		}
		/// <summary>
		/// Only marks the line. It does not notify or move the anchor, and the line must exist.
		/// </summary>
		public void setSelectedAt(int i, bool selected)
		{
			//
			// Selects or unselects list item (only marks)
			//
			getAt(i).setSelected(selected);
		}
		/// <summary>
		/// Clamps the index into range. For example, with 5 lines, 9 becomes 4 and -2 becomes 0. It
		/// then acts like a plain click but leaves the anchor unchanged. An empty list does
		/// nothing.
		/// </summary>
		public void setSelectedExAt(int i)
		{
			//
			// New list item only!
			//
			if (getSize() != 0)
			{
				i = Math.Max(i, 0);
				i = Math.Min(i, getSize() - 1);

				setAllSelected(false);
				setSelectedAt(i, true);
				setFocusAt(i);

				// 
				// Emulate selected click
				// 
				notifySelectAt(i);

				forceSelectedVisible();
			}
		}
		public void setAllSelected(bool selected)
		{
			for (int i_line = 0; i_line < getSize();i_line++)
				getAt(i_line).setSelected(selected);
		}
		public bool isSelectedAt(int i)
		{
			//
			// Return selected or not.
			//
			return getAt(i).isSelected();
		}
		/// <summary>
		/// An empty list counts as all selected.
		/// </summary>
		public bool isAllSelected()
		{
			for (int i_line = 0; i_line < getSize(); i_line++)
			{
				if (!isSelectedAt(i_line))
					return false;
			}
			return true;
		}
		/// <summary>
		/// These per-line calls pass straight to the row and need an existing line.
		/// </summary>
		public bool hasFocusAt(int i)
		{
			return getAt(i).hasFocus();
		}
		public void setFocusAt(int i)
		{
			getAt(i).setFocus();
		}
		public bool isEnabledAt(int i) { return isEnabledAt(i, false); }
		public bool isEnabledAt(int i, bool real_enable)
		{
			return getAt(i).isEnabled(real_enable);
		}
		public void setEnableAt(int i, bool is_enable)
		{
			setEnableAt(i, is_enable, false);
		}
		public void setEnableAt(int i, bool is_enable, bool real_enable)
		{
			getAt(i).setEnable(is_enable, real_enable);
		}

		//
		// Create controls, etc.
		//
		public void addControlAt(int line, Control control)
		{
			// 
			// Create line on demand
			// 
			if(line >= getSize())
			{
				for (int i = getSize(); i <= line;i++)
					addItemAt(i, makeItem());
			}

			Type control_type = control.GetType();
			Type text_box_type = typeof(TextBox);

			// TextBox cells, including FlexTextBox, do not get the routing handlers. Keys typed in
			// them do not reach OnKeyDown, and right clicks on them do not reach the part.
			if(control_type != text_box_type && !control_type.IsSubclassOf(text_box_type))
			{
				// 
				// Attach keyboard for edit boxes, etc.
				// 
				control.KeyDown += new KeyEventHandler(onItemControlKeyDown);
				control.MouseDown += new MouseEventHandler(onItemControlMouseDown);
			}
			// 
			// Mark as control index
			// 
			Item p_item = getAt(line);
			if (p_item != null)
				p_item.addControl(control);
		}
		unsafe public void addEditAt(int line, int x, int width)
		{
			addEditAt(line, x, width, null);
		}
		/// <summary>
		/// The back color is set after addControlAt because Item.addControl overwrites it. The next
		/// cell starts 3 pixels after the box. For example, x 10 and width 100 give 113.
		/// </summary>
		unsafe public void addEditAt(int line, int x, int width, int* new_x)
		{
			TextBox text_box = new FlexTextBox();
			text_box.Location = new Point(x, NO_SWAP_POSITION);
			text_box.Size = new Size(width, 20);
			text_box.Font = Font;

			addControlAt(line, text_box);

			Color rgb_wnd_color = UiBase_NS.ClrUiTools.fromRGB(Module1.getWindowColor());
			text_box.BackColor = rgb_wnd_color;

			// 
			// Provide index next guy
			// 
			if (new_x != null)
				new_x[0] = width + x + 3;
		}
		unsafe public void addBoolAt(int line, int x)
		{
			addBoolAt(line, x, null);
		}
		/// <summary>
		/// The check box is 13 x 13, 3 pixels down, and the next cell starts 16 pixels after x.
		/// </summary>
		unsafe public void addBoolAt(int line, int x, int* new_x)
		{
			CheckBox check_box = new CheckBox();
			check_box.Location = new Point(x, 3);
			check_box.Size = new Size(13, 13);
			check_box.Font = Font;

			addControlAt(line, check_box);

			// 
			// Provide index next guy
			// 
			if (new_x != null)
				new_x[0] =  x + 16;
		}
		unsafe public void addDropAt(int line, int x, int width)
		{
			addDropAt(line, x, width, null);
		}
		/// <summary>
		/// Passes true as the fifth argument of the five-argument overload.
		/// </summary>
		unsafe public void addDropAt(int line, int x, int width, int* new_x)
		{
			// 
			// Add UiDropSite
			// 
			addDropAt(line, x, width, new_x, true);
		}
		unsafe public void addLabelAt(int line, int x, string label)
		{
			addLabelAt(line, x, label, null);
		}
		unsafe public void addLabelAt(int line, int x, string label, int* new_x)
		{
			addLabelAt(line, x, label, new_x, null);
		}
		/// <summary>
		/// Without new_x, the label keeps a 200 x 20 size. With it, the label is sized to fit. It
		/// uses the height of a measured "A" and the given width, or the measured text width plus
		/// 4. The result is scaled when DpiX is above 96: at 144, a width of 60 becomes 90. The
		/// next cell starts 5 pixels after the label.
		/// </summary>
		unsafe public void addLabelAt(int line, int x, string label, int* new_x, int* width)
		{
			Label static_label = new Label();
			static_label.Location = new Point(x, 3);
			static_label.Size = new Size(200, 20);
			static_label.Text = label;
			static_label.Font = Font;
			static_label.TextAlign = ContentAlignment.MiddleLeft;

			if (new_x != null)
			{
				// 
				// Try to figure out size ..
				// 
				Graphics screenGraphics = this.CreateGraphics();
				{
					Size screen_size;
					if (width != null)
					{
						// Fixed size
						screen_size = screenGraphics.MeasureString('A'.ToString(), static_label.Font).ToSize();
						screen_size.Width = width[0];
					}
					else
					{
						// Requires calculation
						screen_size = screenGraphics.MeasureString(static_label.Text, static_label.Font).ToSize();
						screen_size.Width = screen_size.Width + 4;  // Avoid cutting text: .....
					}

					// Scale for higher DPI
					const int actualDPI = 96;
					if (screenGraphics.DpiX > actualDPI)
					{
						double prop = ((double)screenGraphics.DpiX)/actualDPI;
						screen_size.Width = (int)(((float)screen_size.Width)*prop);
					}

					new_x[0] = x + screen_size.Width + 5;

					static_label.Size = screen_size;
				}
				screenGraphics.Dispose();
			}

			// Add to line
			addControlAt(line, static_label);

			// 
			// Make me transparent
			// 
			Color transparent = Color.Transparent;
			// Transparent is set after addControlAt, replacing the color that addControl gave the
			// label.
			static_label.BackColor = transparent;
		}
		unsafe public void addSubjectAt(int line, int x, NamedSubject* subject)
		{
			addSubjectAt(line, x, subject, null);
		}
		/// <summary>
		/// shrink() is called only when new_x is given, and its result is used as the item's width
		/// when working out the next x.
		/// </summary>
		unsafe public void addSubjectAt(int line, int x, NamedSubject* subject, int* new_x)
		{
			UiListItem flex_list_item = makeClrUiListItem();
			flex_list_item.Location = new Point(x, NO_SWAP_POSITION);
			flex_list_item.Size = new Size(200, 20);

			flex_list_item.setSubject(subject);
			if (new_x != null)
				new_x[0] = (x + flex_list_item.shrink() + 3);  // Handle tab aligned list items

			addControlAt(line, flex_list_item);
		}
	
		unsafe public void addKidTagAt(int line, int x, sbyte* kid_parent_id)
		{
			addKidTagAt(line, x, kid_parent_id, null);
		}
		/// <summary>
		/// The item shows a fixed placeholder text and bitmap id. The next cell always starts at x
		/// + 203.
		/// </summary>
		unsafe public void addKidTagAt(int line, int x, sbyte* kid_parent_id, int* new_x)
		{
			UiListItem flex_list_item = makeClrUiListItem();
			flex_list_item.Location = new Point(x, NO_SWAP_POSITION);
			flex_list_item.Size = new Size(200, 20);

			flex_list_item.setString("Object is NOT selected");
			flex_list_item.setBitmapId("IDB_TREE_ERROR");

			flex_list_item.setKidParentId(kid_parent_id);
			if (new_x != null)
				new_x[0] =  (x + 200 + 3);

			addControlAt(line, flex_list_item);
		}

		unsafe public void addListItemAt(int line, int x, string name, string bitmap_id)
		{
			addListItemAt(line, x, name, bitmap_id, null);
		}
		/// <summary>
		/// The item starts at 20 x 20 and is shown in bold. The next x comes from shrink() plus 3.
		/// </summary>
		unsafe public void addListItemAt(int line, int x, string name, string bitmap_id, int* new_x)
		{
			UiListItem flex_list_item = makeClrUiListItem();
			flex_list_item.Location = new Point(x, NO_SWAP_POSITION);
			flex_list_item.Size = new Size(20, 20);

			flex_list_item.setString(name);
			flex_list_item.setBitmapId(bitmap_id);
			flex_list_item.isBold(true);
			if (new_x != null)
				new_x[0] =  (x + flex_list_item.shrink() + 3);

			addControlAt(line, flex_list_item);
		}
		unsafe public void addButtonAt(int line, int x, string bitmap_id)
		{
			addButtonAt(line, x, bitmap_id, null);
		}
		/// <summary>
		/// Clicks go to onButtonClicked. The next cell starts 29 pixels after x, while the button
		/// is 26 wide.
		/// </summary>
		unsafe public void addButtonAt(int line, int x, string bitmap_id, int* new_x)
		{
			UiBaseControls_NS.UiButton bitmap_button = new UiBaseControls_NS.UiButton();
			bitmap_button.Location = new Point(x, NO_SWAP_POSITION);
			bitmap_button.Size = new Size(26, 20);

			bitmap_button.Text = "";
			bitmap_button.attach(bitmap_id);

			// 
			// Equip with button click
			// 
			bitmap_button.Click += new EventHandler(onButtonClicked);

			addControlAt(line, bitmap_button);

			// 
			// Note!!  No symmetry 20+3.
			// 
			if (new_x != null)
				new_x[0] =  (x + 16 + 13);
		}

		/// <summary>
		/// Passes the current horizontal scroll, getX(0), so the indent is measured in client
		/// coordinates.
		/// </summary>
		public void tab(int line, int indent)
		{
			Item flex = getAt(line);
			if (flex != null)
				flex.tab(indent, getX(0));
		}

		//
		// Swap two list objects
		//
		public void swap(int i, int j)
		{
			// The lower index moves down one row height (21 px) and the higher index moves up one
			// row height. This puts adjacent rows into each other's places, which is how
			// moveSelectedUp and moveSelectedDown use it. The map entries are then swapped to
			// match.
			if (i != j)
			{
				{
					int sign = 1;
					if (i >= j)
						sign = -sign;

					// 
					// Move down
					// 
					int d_y1 = (sign)*21;
					getAt(i).move(NO_SHIFT_POSITION, d_y1);
				}

				{
					int sign = -1;
					if (i >= j)
						sign = -sign;

					// 
					// Move up
					// 
					int d_y2 = (sign)*21;
					getAt(j).move(NO_SHIFT_POSITION, d_y2);
				}

				// 
				// Next swap to prepare for more insert operations
				// 
				swapItems(i, j);
			}
		}

		//
		// Insert lines at required position
		//
		public void insertLinesAt(int line)
		{
			insertLinesAt(line, 1);
		}
		/// <summary>
		/// At or past the end, rows are only appended. Otherwise rows from line down are first
		/// moved down by no_lines * 21 pixels, from the bottom up, and then each new row is
		/// inserted, which shifts the keys. Example: size 4, insert 2 at 1 moves rows 1 to 3 down
		/// 42 px, then new rows take keys 1 and 2.
		/// </summary>
		public void insertLinesAt(int line, int no_lines)
		{
			if (line >= getSize())
			{
				// 
				// Easy, append at the end
				// 
				for (int i = 0; i < no_lines;i++)
					addItemAt(i + line, makeItem());
			}
			else
			{
				// 
				// Move down
				// 
				int delta = no_lines*21;
				// 
				// Possibly everything
				// 
				for (int i = getSize() - 1; i >= line; i--)
					getAt(i).move(NO_SWAP_POSITION, delta);

				// 
				// Add new items
				// 
				for (int i = 0;i < no_lines;i++)
					addItemAt(i + line, makeItem());  // Doesn't matter, later invalidate() them
			}
		}

		//
		// Delete line at required position
		//
		public void deleteLineAt(int line)
		{
			// After removal, keys from line on hold the following rows. Those rows move up one row
			// height to close the gap.
			removeLineAt(line);

			// 
			// Possibly everything
			// 
			for (int i = getSize() - 1; i >= line; i--)
				getAt(i).move(0, -21);
		}
		/// <summary>
		/// Subclasses can override this. Lines past the end are ignored.
		/// </summary>
		virtual protected void removeLineAt(int line)
		{
			if (getSize() > line)
				// Remove one line
				removeItemAt(line);
		}

		/// <summary>
		/// Works as a toggle. If any selected line is not semi-enabled, all selected lines are
		/// enabled. Otherwise all selected lines are disabled.
		/// </summary>
		public void enableSelected()
		{
			// Any disabled.
			bool make_enable = false;
			for (int i_line = getSize() - 1; i_line >= 0; i_line--)
			{
				if ((isSelectedAt(i_line)) && (!(isEnabledAt(i_line))))
					make_enable = true;
			}

			// Enable all
			for(int i_line = getSize() - 1;i_line >= 0;i_line--)
			{
				if (isSelectedAt(i_line))
					setEnableAt(i_line, make_enable);
			}
		}
		public void moveSelectedUp()
		{
			int size = getSize();

			bool has_moved = false;
			for(int i = 0;i < (size - 1);i++)
			{
				// 
				// With Item object, this is easy!!!!!
				// 
				if (isSelectedAt(i + 1) && (!(isSelectedAt(i))))
				{
					swap(i, i + 1);
					has_moved = true;
				}
			}
			if (has_moved)
				forceSelectedVisible();
		}
		/// <summary>
		/// A bottom-up pass that mirrors moveSelectedUp. Example, with 3 lines: {1} becomes {2},
		/// and a selected last line stays where it is.
		/// </summary>
		public void moveSelectedDown()
		{
			// 
			// With Item object, this is easy!!!!!
			// 
			{
				int size  = getSize();
				bool has_moved = false;
				for(int i = size - 2, down = size - 1;i >= 0;i--, down--)
				{
					if (isSelectedAt(i) && (!(isSelectedAt(down))))
					{
						swap(i, down);
						has_moved = true;
					}
				}
				if (has_moved)
					forceSelectedVisible();
			}
		}

		public void forceSelectedVisible()
		{
			forceSelectedVisible(false);
		}
		/// <summary>
		/// With focus true, the selected line that has focus is preferred, falling back to the
		/// first selected line.
		/// </summary>
		public void forceSelectedVisible(bool focus)
		{
			// 
			// Get first selected
			// 
			int sel = NO_LINE;
			if (focus)
			{
				sel = getFocusSelected();
				if (sel == NO_LINE)
					sel = getFirstSelected();
			}
			else
				sel = getFirstSelected();

			// 
			// Alert, focus first element
			// 
			if (sel != NO_LINE)
			{
				Item flex_line = getAt(sel);
				if (flex_line != null)
				{
					if (flex_line.getSize() > 0)
					{
						// 
						// Do not attempt to set focus, this is the
						// 1st element so it is no trouble when down etc.
						// 
						Control control = flex_line.getAt(0);
					}
				}
			}
		}
		/// <summary>
		/// Repaints rows from the bottom up and stops at the first missing row.
		/// </summary>
		public void invalidateAll()
		{
			for (int i = getSize() - 1; i >= 0;i--)
			{
				// 
				// Control might be destroyed if explicitly refreshing
				// 
				Item flex_line = getAt(i);
				if (flex_line == null)
					break;

				flex_line.invalidate();
			}
		}
	}
}
