using System;
using System.Collections.Generic;

using UiBaseControls_NS;

namespace USP_NS
{
	/// <summary>
	/// Faults page of the make-horizons process. Its tree lists the faults of the model's grid,
	/// each with its fault style; the controls show and write the settings of the selected faults,
	/// or the default fault settings of the process while none is selected.
	/// </summary>
	internal class MhoFaultsPage : MhoFaultsPage_Design
	{
		/// <summary>
		/// The fault styles the controls show and write.
		/// </summary>
		private readonly List<IntPtr> shown_ = new List<IntPtr>();

		/// <summary>
		/// The default fault settings, kept beside the faults' own, and the settings Copy kept.
		/// </summary>
		private unsafe FaultStyle* default_;
		private unsafe FaultStyle* copied_;

		public MhoFaultsPage()
		{
		}

		/// <summary>
		/// Fills the tree with the faults of the model's grid and shows the default fault settings.
		/// </summary>
		public unsafe override void resetStyle()
		{
			MakeHorizonsStyle* style = getStyleEx(true);
			tree_tree_.clear();
			shown_.Clear();
			if (style == null)
				return;
			FaultFolder* faults = Module1.getFaultFolder(Module1.getModelPillarGrid(Module1.getModelProcess((ProcessSubject*)getProcess())));
			for (uint i = 0; faults != null && i < faults->kids_.size(); i++)
			{
				NamedSubject* fault = (NamedSubject*)(uint)*faults->kids_.at(i);
				tree_tree_.insertItem(null, new string(Module1.getName(fault)), Module1.getFaultStyle(style, fault, true));
			}
			default_ = Module1.getFaultStyle(style, null, true);
			shown_.Add((IntPtr)default_);
			resetFault(default_);
		}

		/// <summary>
		/// Loads the controls from one fault style.
		/// </summary>
		protected unsafe void resetFault(FaultStyle* fault)
		{
			cb_active_.Checked = fault->is_active_ != 0;
			chk_use_default_.Checked = Module1.getUseDefault(fault);
			chk_growth_.Checked = Module1.getGrowth(fault);
			chk_use_front_back_.Checked = Module1.getUseFrontBack(fault);
			ed_front_.setValue(Module1.getFront(fault));
			ed_back_.setValue(Module1.getBack(fault));
			chk_use_smooth_tol_.Checked = Module1.getUseSmoothTol(fault);
			ed_smooth_tol_.setValue(Module1.getSmoothTol(fault));
			chk_use_hinge_.Checked = Module1.getUseHinge(fault);
			chk_use_smooth_.Checked = Module1.getUseSmooth(fault);
			ed_smooth_n_.setValue(Module1.getSmoothN(fault));
			btn_use_min_.Checked = Module1.getUseMin(fault);
			ed_min_.setValue(Module1.getMin(fault));
			btn_use_max_.Checked = Module1.getUseMax(fault);
			ed_max_.setValue(Module1.getMax(fault));
		}

		/// <summary>
		/// Writes the controls to one fault style.
		/// </summary>
		protected unsafe void applyFault(FaultStyle* fault)
		{
			fault->is_active_ = cb_active_.Checked ? 1 : 0;
			Module1.setUseDefault(fault, chk_use_default_.Checked);
			Module1.setGrowth(fault, chk_growth_.Checked);
			Module1.setUseFrontBack(fault, chk_use_front_back_.Checked);
			Module1.setFront(fault, ed_front_.getDouble());
			Module1.setBack(fault, ed_back_.getDouble());
			Module1.setUseSmoothTol(fault, chk_use_smooth_tol_.Checked);
			Module1.setSmoothTol(fault, ed_smooth_tol_.getDouble());
			Module1.setUseHinge(fault, chk_use_hinge_.Checked);
			Module1.setUseSmooth(fault, chk_use_smooth_.Checked);
			Module1.setSmoothN(fault, ed_smooth_n_.getInt());
			Module1.setUseMin(fault, btn_use_min_.Checked);
			Module1.setMin(fault, ed_min_.getDouble());
			Module1.setUseMax(fault, btn_use_max_.Checked);
			Module1.setMax(fault, ed_max_.getDouble());
		}

		public unsafe override bool apply()
		{
			foreach (IntPtr fault in shown_)
				applyFault((FaultStyle*)fault);
			tree_tree_.Invalidate();
			return base.apply();
		}

		/// <summary>
		/// The edits so far go to the faults shown until now; the controls then show the first
		/// selected fault, and write to every selected one.
		/// </summary>
		protected unsafe void onSelectFaults(object sender, EventArgs e)
		{
			using (new DisableEventScope(this))
			{
				onEvent();
				foreach (IntPtr fault in shown_)
					applyFault((FaultStyle*)fault);
				List<IntPtr> selected = new List<IntPtr>();
				for (UiTreeItem item = tree_tree_.getFirstSelectedItem(); item != null; item = tree_tree_.getNextSelectedItem(item))
					selected.Add((IntPtr)tree_tree_.getStyleAt(item));
				if (selected.Count == 0)
					return;
				shown_.Clear();
				shown_.AddRange(selected);
				resetFault((FaultStyle*)shown_[0]);
			}
		}

		/// <summary>
		/// Copy keeps the settings the controls show for the selected fault.
		/// </summary>
		protected unsafe void onCopySelected(object sender, EventArgs e)
		{
			if (copied_ == null)
				copied_ = (FaultStyle*)Module1.@new((uint)sizeof(FaultStyle));
			applyFault(copied_);
		}

		/// <summary>
		/// Paste shows the settings Copy kept, and Reset the default settings; they go to the
		/// selected faults as the other edits do.
		/// </summary>
		protected unsafe void onPasteSelected(object sender, EventArgs e)
		{
			using (new DisableEventScope(this))
			{
				onEvent();
				if (copied_ != null)
					resetFault(copied_);
			}
		}

		protected unsafe void onResetSelected(object sender, EventArgs e)
		{
			using (new DisableEventScope(this))
			{
				onEvent();
				resetFault(default_);
			}
		}

		public override bool handleInternalEvents(bool subscribe)
		{
			if (!base.handleInternalEvents(subscribe))
				return false;
			if (tree_tree_ != null)
			{
				if (subscribe)
					tree_tree_.after_select_ += new EventHandler(onSelectFaults);
				else
					tree_tree_.after_select_ -= new EventHandler(onSelectFaults);
			}
			if (btn_copy_selected_ != null)
			{
				if (subscribe)
				{
					btn_copy_selected_.Click += new EventHandler(onCopySelected);
					btn_paste_selected_.Click += new EventHandler(onPasteSelected);
					btn_reset_selected_.Click += new EventHandler(onResetSelected);
				}
				else
				{
					btn_copy_selected_.Click -= new EventHandler(onCopySelected);
					btn_paste_selected_.Click -= new EventHandler(onPasteSelected);
					btn_reset_selected_.Click -= new EventHandler(onResetSelected);
				}
			}
			return true;
		}
	}
}
