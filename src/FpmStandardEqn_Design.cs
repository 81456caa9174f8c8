/*
 * Builds a dialog page for a standard equation's three coefficients and two thresholds, and a tree
 * listing fault property settings. FpmStandardEqn_Design creates the controls from resources and
 * attaches tooltip entries to three helper icons. FpmStandardEqn fills those edits from the
 * selected calculation in reset, checks them in isValid and writes them back in apply, each step
 * also calling the base. UiFaultPropsTree makes one row per child of a fault folder in rebuild,
 * then formats each row's text and colour from the style that getStyleAt reads back for it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiSubjectBaseDialogs_NS;

namespace USP_NS
{
	/// <summary>
	///  Standard equation dialog
	///  [headers]
	/// </summary>
	internal class FpmStandardEqn_Design : FpBase
	{
		protected internal UiHelper hint_n2_;
		protected internal UiHelper hint_n1_;
		protected internal UiEdit ed_edit_disp_thresh_;
		protected internal UiEdit ed_edit_shale_thresh_;
		protected internal UiEdit ed_edit_a3_;
		protected internal UiEdit ed_edit_a2_;
		protected internal UiEdit ed_edit_a1_;
		protected internal Label lbl_static_4_;
		protected internal Label lbl_static_3_;
		protected internal Label lbl_static_2_;
		protected internal Label lbl_static_1_;
		protected internal UiHelper hint_;
		protected internal UiTooltipProvider tooltips_;
		protected internal Label lbl_static_;
		/// <summary>
		/// Owns the tooltip provider, so disposing it here also releases tooltips_.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#region Constructor

		public FpmStandardEqn_Design()
		{
			// If InitializeComponent throws, the flag stays false and the finally disposes
			// whatever was already built while the exception still propagates.
			bool success = false;
			try
			{
				InitializeComponent();
				success = true;
			}
			finally
			{
				if (!success) base.Dispose(true);
			}
		}

		/// <summary>
		/// Same cleanup pattern as above, with methodType and owner passed on to FpBase.
		/// </summary>
		public FpmStandardEqn_Design(int methodType, IFpCalcDialog owner)
		: base (methodType, owner)
		{
			bool success = false;
			try
			{
				InitializeComponent();
				success = true;
			}
			finally
			{
				if (!success) base.Dispose(true);
			}
		}
		#endregion Constructor
		#region Deallocate

		private void disposeComponents()
		{
			if (components != null)
				components.Dispose();
		}

		/// <summary>
		/// When disposing, the container is released first, and the try/finally makes the base
		/// disposal run even if that throws; the finalizer path only calls the base.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try { disposeComponents(); }
				finally{ base.Dispose(disposing); }
			}
			else base.Dispose(disposing);
		}
		#endregion Deallocate
		#region Design

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FpmStandardEqn_Design));
			TooltipInfo tooltipInfo1 = new TooltipInfo();
			TooltipInfo tooltipInfo2 = new TooltipInfo();
			TooltipInfo tooltipInfo3 = new TooltipInfo();
			TooltipInfo tooltipInfo4 = new TooltipInfo();
			TooltipInfo tooltipInfo5 = new TooltipInfo();
			TooltipInfo tooltipInfo6 = new TooltipInfo();
			TooltipInfo tooltipInfo7 = new TooltipInfo();
			TooltipInfo tooltipInfo8 = new TooltipInfo();
			TooltipInfo tooltipInfo9 = new TooltipInfo();
			TooltipInfo tooltipInfo10 = new TooltipInfo();
			TooltipInfo tooltipInfo11 = new TooltipInfo();
            this.hint_n2_ = new UiHelper();
            this.hint_n1_ = new UiHelper();
            this.ed_edit_disp_thresh_ = new UiEdit();
            this.ed_edit_shale_thresh_ = new UiEdit();
            this.ed_edit_a3_ = new UiEdit();
            this.ed_edit_a2_ = new UiEdit();
            this.ed_edit_a1_ = new UiEdit();
            this.lbl_static_4_ = new Label();
            this.lbl_static_3_ = new Label();
            this.lbl_static_2_ = new Label();
            this.lbl_static_1_ = new Label();
            this.hint_ = new UiHelper();
			this.tooltips_ = new UiTooltipProvider(this.components);
            this.lbl_static_ = new Label();
            ((System.ComponentModel.ISupportInitialize)this.hint_n2_).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.hint_n1_).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.hint_).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            this.SuspendLayout();
			
			// hint_n2_
			
            resources.ApplyResources(this.hint_n2_, "hint_n2_");
			this.hint_n2_.Name = "hint_n2_";
			this.hint_n2_.TabStop = false;
			
			// tooltipInfo1
			
			tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.Simple;
			resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
			
			// tooltipInfo2
			
			tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.Rich;
			resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
			
			// tooltipInfo3
			
			tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.Rich;
			resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
			this.tooltips_.GetTooltip(this.hint_n2_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo1,
            tooltipInfo2,
            tooltipInfo3});
			
			// hint_n1_
			
            resources.ApplyResources(this.hint_n1_, "hint_n1_");
			this.hint_n1_.Name = "hint_n1_";
			this.hint_n1_.TabStop = false;
			
			// tooltipInfo4
			
			tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.Simple;
			resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
			
			// tooltipInfo5
			
			tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.Rich;
			resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
			
			// tooltipInfo6
			
			tooltipInfo6.ItemType = UiBaseDialogs_NS.TooltipType.Rich;
			resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
			
			// tooltipInfo7
			
			tooltipInfo7.ItemType = UiBaseDialogs_NS.TooltipType.Rich;
			resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
			
			// tooltipInfo8
			
			tooltipInfo8.ItemType = UiBaseDialogs_NS.TooltipType.Rich;
			resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
			
			// tooltipInfo9
			
			tooltipInfo9.ItemType = UiBaseDialogs_NS.TooltipType.Rich;
			resources.ApplyResources(tooltipInfo9, "tooltipInfo9");
			this.tooltips_.GetTooltip(this.hint_n1_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo4,
            tooltipInfo5,
            tooltipInfo6,
            tooltipInfo7,
            tooltipInfo8,
            tooltipInfo9});
			
			// ed_edit_disp_thresh_
			
            resources.ApplyResources(this.ed_edit_disp_thresh_, "ed_edit_disp_thresh_");
            this.ed_edit_disp_thresh_.Name = "ed_edit_disp_thresh_";
			
			// ed_edit_shale_thresh_
			
            resources.ApplyResources(this.ed_edit_shale_thresh_, "ed_edit_shale_thresh_");
            this.ed_edit_shale_thresh_.Name = "ed_edit_shale_thresh_";
			
			// ed_edit_a3_
			
            resources.ApplyResources(this.ed_edit_a3_, "ed_edit_a3_");
            this.ed_edit_a3_.Name = "ed_edit_a3_";
			
			// ed_edit_a2_
			
            resources.ApplyResources(this.ed_edit_a2_, "ed_edit_a2_");
            this.ed_edit_a2_.Name = "ed_edit_a2_";
			
			// ed_edit_a1_
			
            resources.ApplyResources(this.ed_edit_a1_, "ed_edit_a1_");
            this.ed_edit_a1_.Name = "ed_edit_a1_";
			
			// lbl_static_4_
			
            resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
			this.lbl_static_4_.Name = "lbl_static_4_";
			
			// lbl_static_3_
			
            resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
			this.lbl_static_3_.Name = "lbl_static_3_";
			
			// lbl_static_2_
			
            resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
			this.lbl_static_2_.Name = "lbl_static_2_";
			
			// lbl_static_1_
			
            resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
			this.lbl_static_1_.Name = "lbl_static_1_";
			
			// hint_
			
            resources.ApplyResources(this.hint_, "hint_");
			this.hint_.Name = "hint_";
			this.hint_.TabStop = false;
			
			// tooltipInfo10
			
			resources.ApplyResources(tooltipInfo10, "tooltipInfo10");
			
			// tooltipInfo11
			
			resources.ApplyResources(tooltipInfo11, "tooltipInfo11");
			this.tooltips_.GetTooltip(this.hint_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            tooltipInfo10,
            tooltipInfo11});
			
			// lbl_static_
			
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
			this.lbl_static_.Name = "lbl_static_";
			
			// $this
			
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.hint_);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.lbl_static_1_);
            this.Controls.Add(this.lbl_static_2_);
            this.Controls.Add(this.lbl_static_3_);
            this.Controls.Add(this.lbl_static_4_);
            this.Controls.Add(this.ed_edit_a1_);
            this.Controls.Add(this.ed_edit_a2_);
            this.Controls.Add(this.ed_edit_a3_);
            this.Controls.Add(this.ed_edit_shale_thresh_);
            this.Controls.Add(this.ed_edit_disp_thresh_);
            this.Controls.Add(this.hint_n1_);
            this.Controls.Add(this.hint_n2_);
            this.Name = "FpmStandardEqn_Design";
            ((System.ComponentModel.ISupportInitialize)this.hint_n2_).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.hint_n1_).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.hint_).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion Design
	}

	/// <summary>
	///  Standard equation dialog
	///  [fixture]
	/// </summary>
	internal class FpmStandardEqn : FpmStandardEqn_Design
	{
		private Label hint_;

		/// <summary>
		/// Passes method type 1 to the base page.
		/// </summary>
		internal FpmStandardEqn(FpCalcDialog owner) : base (1, owner)
		{
		}

		public override bool isValid()
		{
			// Values are checked only when all five edits are active; if any is inactive, the
			// result comes from base.isValid alone.
			if (ClrDialogHelper.isActive(ed_edit_a1_) && ClrDialogHelper.isActive(ed_edit_a2_) && ClrDialogHelper.isActive(ed_edit_a3_) && ClrDialogHelper.isActive(ed_edit_shale_thresh_) && ClrDialogHelper.isActive(ed_edit_disp_thresh_))
			{
				float a1 = ed_edit_a1_.getFloat(); float a2 = ed_edit_a2_.getFloat(); float a3 = ed_edit_a3_.getFloat(); float shaleThresh = ed_edit_shale_thresh_.getFloat(); float dispThresh = ed_edit_disp_thresh_.getFloat();
				// The first undefined value returns false without consulting the base.
				if (!Module1.isDefinedValue(a1)) return false;
				if (!Module1.isDefinedValue(a2)) return false;
				if (!Module1.isDefinedValue(a3)) return false;
				if (!Module1.isDefinedValue(shaleThresh)) return false;
				if (!Module1.isDefinedValue(dispThresh)) return false;
			}
			
			return base.isValid();
		}

		/// <summary>
		/// Shows the selected calculation's coefficients a1 to a3 and thresholds; apply stores the
		/// ones entered.
		/// </summary>
		public override unsafe void reset()
		{
			base.reset();
			FaultPropCalcSubject* calc = getCalculation();
			// With no calculation, the edits keep whatever base.reset left in them.
			if (calc == null)
				return;
			ed_edit_a1_.setValue(Module1.getEquationCoefficient(calc, 1));
			ed_edit_a2_.setValue(Module1.getEquationCoefficient(calc, 2));
			ed_edit_a3_.setValue(Module1.getEquationCoefficient(calc, 3));
			ed_edit_shale_thresh_.setValue(Module1.getShaleThreshold(calc));
			ed_edit_disp_thresh_.setValue(Module1.getDisplacementThreshold(calc));
		}

		public override unsafe bool apply()
		{
			FaultPropCalcSubject* calc = getCalculation();
			// With no calculation nothing is stored, but base.apply still runs and its result is
			// returned.
			if (calc != null)
			{
				Module1.setEquationCoefficient(calc, 1, ed_edit_a1_.getDouble());
				Module1.setEquationCoefficient(calc, 2, ed_edit_a2_.getDouble());
				Module1.setEquationCoefficient(calc, 3, ed_edit_a3_.getDouble());
				Module1.setShaleThreshold(calc, ed_edit_shale_thresh_.getDouble());
				Module1.setDisplacementThreshold(calc, ed_edit_disp_thresh_.getDouble());
			}
			return base.apply();
		}

		public override void onInitialize()
		{
			base.onInitialize();
		}
	}

	/// <summary>
	///  UiFaultPropsTree
	/// 
	///  Displays properties for each fault.
	/// </summary>
	internal class UiFaultPropsTree : UiBaseTree
	{
		/// <summary>
		/// Linear scan comparing style pointers row by row; returns null when no row matches.
		/// </summary>
		protected unsafe UiTreeItem getItem(FaultPropertyProcessStyle* subject)
		{
			UiTreeItem item = getFirstItem();
			while (item != null)
			{
				if (getStyleAt(item) == subject) return item;
				item = getNextItem(item);
			}
			return null;
		}

		public UiFaultPropsTree() : base ()
		{
		}

		private void disposeMembers()
		{
		}

		/// <summary>
		/// Column 0 shows the fault name at width 200, and two 70-wide columns follow for
		/// multiplier and threshold pressure.
		/// </summary>
		public override void initialize()
		{
			showSelectionAlways(true);
			allowMultiSelection(true);
			showColumnHeaders(true);
			setDisabledForeColor(Module1.getDisabledTextColor());
			setColumnHeading(0, "Fault name");
			setColumnFormat(0, HorizontalAlignment.Left);
			setColumnWidth(0, 200);
			addColumn("Multiplier", HorizontalAlignment.Left, 70, -1);
			addColumn("Threshold pressure", HorizontalAlignment.Left, 70, -1);
		}

		public override unsafe void onPickTextColors(UiTreeItem item)
		{
			FaultPropertyProcessStyle* subject = getStyleAt(item);
			// Rows with a style are drawn in window text colour when it has its own settings and
			// in gray otherwise; rows without a style are left as they are.
			if (subject != null)
			{
				if (Module1.hasOwnSettings(subject)) setItemForeColor(item, Module1.getWindowTextColor());
				else setItemForeColor(item, Module1.getGrayTextColor());
			}
		}

		/// <summary>
		/// One row per fault of the folder, holding that fault's settings in style; the row keeps
		/// the fault's name and the fault.
		/// </summary>
		public unsafe void rebuild(FaultFolder* folder, FaultsPropertyProcessStyle* style)
		{
			clear();
			ParentSubject* faults = (ParentSubject*)folder;
			// A null folder skips the loop, so the tree is left empty after clear.
			for (int i = 0; faults != null && i < (int)faults->kids_.size(); i++)
			{
				NamedSubject* fault = (NamedSubject*)(uint)faults->kids_[i];
				UiTreeItem item = insertItem(null, new string(Module1.getName(fault)), Module1.getFaultPropertyStyle(style, fault));
				// Name keeps the bare fault name so that updateItemInfo can rebuild Text from it
				// on every call without appending to old values.
				item.Name = item.Text;
				// Tag holds the fault itself as an IntPtr.
				item.Tag = (System.IntPtr)fault;
				updateItemInfo(item);
			}
		}

		/// <summary>
		/// Shows the row's multiplier (constant or calculation) and threshold pressure beside the
		/// fault name.
		/// </summary>
		public unsafe void updateItemInfo(UiTreeItem item)
		{
			FaultPropertyProcessStyle* style = getStyleAt(item);
			if (style == null)
				return;
			// A row using a calculation shows "calculation" instead of its constant, and the
			// pressure is blank unless exportThresholdPressure is true.
			string multiplier = style->use_calc_ ? "calculation" : style->constant_.ToString();
			string pressure = style->exportThresholdPressure() ? style->pressure_.ToString() : "";
			// For example, a fault named F1 with constant 0.5 and exported pressure 2 becomes "F1
			// 0.5    2".
			item.Text = item.Name + "    " + multiplier + "    " + pressure;
			onPickTextColors(item);
		}

		#region Reflection
		public unsafe FaultPropertyProcessStyle* getStyleAt (UiTreeItem item)
		{
			// A null item yields a null style, which the callers test before dereferencing.
			if (item == null) {
				return (FaultPropertyProcessStyle*)null;
			}
			return (FaultPropertyProcessStyle*)getPointerAt (item);
		}
		#endregion Reflection

		#region Deallocate

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try { disposeMembers(); }
				finally{ base.Dispose(disposing); }
			}
			else base.Dispose(disposing);
		}
		#endregion Deallocate
	}
}
