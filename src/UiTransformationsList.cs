using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace USP_NS
{
	/// <summary>
	/// Owner-drawn list of transformations. Every entry has an enabled flag (a disabled entry is
	/// drawn grey: an inactive transformation, or a candidate that may not be inserted again) and a
	/// mark (drawn red with a star: a transformation whose settings should be re-examined).
	/// 0x7fffffff stands for "no selection".
	/// </summary>
	internal class UiTransformationsList : ListBox
	{
		private readonly List<bool> enabled_ = new List<bool>();
		private readonly List<bool> marked_ = new List<bool>();

		public UiTransformationsList()
		{
			DrawMode = DrawMode.OwnerDrawFixed;
			IntegralHeight = false;
		}

		public UiTransformationsList getList()
		{
			return this;
		}

		public int getSize()
		{
			return Items.Count;
		}

		public int getSelected()
		{
			return SelectedIndex < 0 ? 0x7fffffff : SelectedIndex;
		}

		public void setSelectedAt(int index, bool selected)
		{
			if (index >= 0 && index < Items.Count)
				SelectedIndex = selected ? index : -1;
		}

		public void insertAt(int index, string text)
		{
			Items.Insert(index, text);
			enabled_.Insert(index, true);
			marked_.Insert(index, false);
		}

		public void addItem(string text)
		{
			insertAt(Items.Count, text);
		}

		public void removeAt(int index)
		{
			Items.RemoveAt(index);
			enabled_.RemoveAt(index);
			marked_.RemoveAt(index);
		}

		public void removeAll()
		{
			Items.Clear();
			enabled_.Clear();
			marked_.Clear();
		}

		public bool isEnabled(int index)
		{
			return index >= 0 && index < enabled_.Count && enabled_[index];
		}

		public void setEnableAt(int index, bool enable)
		{
			enabled_[index] = enable;
			Invalidate();
		}

		public bool hasMarkAt(int index)
		{
			return index >= 0 && index < marked_.Count && marked_[index];
		}

		public void setMarkAt(int index, bool mark)
		{
			marked_[index] = mark;
			Invalidate();
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			e.DrawBackground();
			if (e.Index >= 0 && e.Index < Items.Count)
			{
				string text = Items[e.Index].ToString();
				Color color = e.ForeColor;
				if (hasMarkAt(e.Index))
				{
					text += " *";
					color = Color.Red;
				}
				else if (!isEnabled(e.Index))
				{
					color = SystemColors.GrayText;
				}
				TextRenderer.DrawText(e.Graphics, text, e.Font, e.Bounds, color, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
			}
			e.DrawFocusRectangle();
		}
	}
}
