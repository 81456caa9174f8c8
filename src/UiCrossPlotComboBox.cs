using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace USP_NS
{
	/// <summary>
	/// Owner-drawn combo of the entries of a crossplot. Two of them work as a pair: the entry
	/// selected in one is given to the other through setUnselected, and is then drawn grey and
	/// cannot be selected there.
	/// </summary>
	internal class UiCrossPlotComboBox : ComboBox
	{
		private unsafe CrossPlotSubject* parent_;
		private int unselected_ = -1;

		public UiCrossPlotComboBox()
		{
			DrawMode = DrawMode.OwnerDrawVariable;
			DropDownStyle = ComboBoxStyle.DropDownList;
		}

		public unsafe CrossPlotSubject* getParent()
		{
			return parent_;
		}

		public unsafe void setParent(CrossPlotSubject* parent)
		{
			parent_ = parent;
			rebuild();
		}

		public int getSelected()
		{
			return SelectedIndex;
		}

		/// <summary>
		/// Marks index as taken by the other combo; a selection of it here is dropped.
		/// </summary>
		public void setUnselected(int index)
		{
			unselected_ = index;
			if (SelectedIndex >= 0 && SelectedIndex == unselected_)
				SelectedIndex = -1;
			Invalidate();
		}

		/// <summary>
		/// Keeps the entries and the selection valid after the crossplot has changed.
		/// </summary>
		public unsafe void rebuild()
		{
			BeginUpdate();
			if (parent_ == null)
				Items.Clear();
			if (SelectedIndex >= Items.Count || (SelectedIndex >= 0 && SelectedIndex == unselected_))
				SelectedIndex = -1;
			EndUpdate();
			Invalidate();
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			if (SelectedIndex >= 0 && SelectedIndex == unselected_)
			{
				SelectedIndex = -1;
				return;
			}
			base.OnSelectedIndexChanged(e);
		}

		protected override void OnMeasureItem(MeasureItemEventArgs e)
		{
			e.ItemHeight = Font.Height + 2;
			base.OnMeasureItem(e);
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			e.DrawBackground();
			if (e.Index >= 0 && e.Index < Items.Count)
			{
				Color color = e.Index == unselected_ ? SystemColors.GrayText : e.ForeColor;
				TextRenderer.DrawText(e.Graphics, Items[e.Index].ToString(), e.Font, e.Bounds, color, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
			}
			e.DrawFocusRectangle();
		}
	}
}
