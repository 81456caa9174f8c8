using System;
using System.Windows.Forms;
using Syncfusion.Windows.Forms;
using UiBaseCtrlCollections_NS;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiBaseMenus_NS;
using UiBaseModels_NS;
using UiBaseOperations_NS;
using UiResources_NS;
using UiRoot_NS;
using UiSubjectBaseControls_NS;
using UiSubjectModels_NS;
using UiSubjectWells_NS;
using UiBaseCtrlCollections_NS.cli;
using UiBaseControls_NS.cli;
using UiBaseDialogs_NS.cli;
using UiBaseMenus_NS.cli;
using UiBaseModels_NS.cli;
using UiBaseOperations_NS.cli;
using UiResources_NS.cli;
using UiRoot_NS.cli;
using UiSubjectBaseControls_NS.cli;
using UiSubjectModels_NS.cli;
using UiSubjectWells_NS.cli;
using MPFacies;
#if !FILE_MODE
using UiSubjectCases_NS;
#else
using UiBaseOperations_NS;
#endif

namespace USP_NS
{
	internal partial class DAVariogramMainPart : DAVariogramMainPart_Design
	{
		// Members
		private unsafe DanVariogram* copy_style_;
		private bool copy_style_set_;

		// Transformations
		private unsafe shared.fb* transformed_logs_in_cells_;
		private unsafe shared.fa* transformed_property_;
		private unsafe StatDesc* transformed_upsc_stats_;
		private unsafe StatDesc* transformed_logs_stats_;
		private unsafe StatDesc* transformed_prop_stats_;
		private unsafe ThreadDataTransformations* transforms_;

		// Helpers
		private bool transforms_touched_;

		// Operations
		protected DAVariogramPart getActiveVariogramPart()
		{
			// return active page or null
			if (variogram_parts_.TabCount < 1)
				return null;
			if (isDiscrete())
			{
				if (!(chk_use_median_ik_.Checked))
					return getVariogramPartForFacies((int)cb_facies_code_.getList().getEnum());
				return getVariogramPartForFacies(Int32.MaxValue);
			}
			else
				return getVariogramPartAt(0);
		}

		protected DAVariogramPart getVariogramPartAt(int index)
		{
			// return (index) part or null
			if (variogram_parts_.TabCount < 1)
				return null;
			UiTabPanelPage page = variogram_parts_.TabPages[index] as UiTabPanelPage;
			if (page == null)
				return null;
			return page.Controls[0] as DAVariogramPart;
		}

		protected DAVariogramPart getVariogramPartForFacies(int facies_code)
		{
			int count = variogram_parts_.TabCount - 1;
			if (count < 0)
				return null;
			DAVariogramPart part;
			do
			{
				part = getVariogramPartAt(count);
				if ((part != null) && (part.getFaciesCode() == facies_code))
					return part;
				count--;
			} while (count >= 0);
			return null;
		}

		protected unsafe DanVariogram* getUnconstVariogramStyle(DanZoneStyle* style, bool force_create, uint facies_code)
		{
			if (style == null)
				return null;
			if (facies_code != Int32.MaxValue)
			{
				DanZoneStyle* facies_style = Module1.getFaciesZoneStyle(style, (Int32)facies_code, force_create);
				if (facies_style == null)
					return null;
				return &facies_style->variogram_;
			}
			return &style->variogram_;
		}

		protected unsafe DanVariogram* getUnconstVariogramStyle(DanZoneStyle* style, bool force_create)
		{
			return getUnconstVariogramStyle(style, force_create, Int32.MaxValue);
		}

		protected unsafe DanVariogram* getUnconstVariogramStyle(DanZoneStyle* style)
		{
			return getUnconstVariogramStyle(style, false);
		}

		protected unsafe DanVariogram* getVariogramStyle(DanZoneStyle* style, bool force_create, uint facies_code)
		{
			if (style == null)
				return null;
			if ((UInt32)facies_code != Int32.MaxValue)
			{
				DanZoneStyle* facies_style = Module1.getDanFaciesStyle(style, (Int32)facies_code, force_create);
				if (facies_style == null)
					return null;
				return &facies_style->variogram_;
			}
			return &style->variogram_;
		}

		protected unsafe DanVariogram* getVariogramStyle(DanZoneStyle* style, bool force_create)
		{
			return getVariogramStyle(style, force_create, Int32.MaxValue);
		}

		protected unsafe DanVariogram* getVariogramStyle(DanZoneStyle* style)
		{
			return getVariogramStyle(style, false);
		}

		protected unsafe void addVariogramPart(DanZoneStyle* style, uint facies_code)
		{
			if (getVariogramStyle(style, true, facies_code) != null)
			{
				DAVariogramPart variogram_part = new DAVariogramPart();
				variogram_part.setFaciesCode((Int32)facies_code);
				variogram_part.setStyle(getUnconstVariogramStyle(style, true, facies_code));
				variogram_part.setDialog(getDanDialog());
				UiTabPanelPage tab_page = new UiTabPanelPage();
				tab_page.Controls.Add(variogram_part);
				variogram_parts_.Controls.Add(tab_page);
				variogram_part.initializePart();
				variogram_part.reset();
			}
		}

		protected unsafe void addVariogramPart(DanZoneStyle* style)
		{
			addVariogramPart(style, Int32.MaxValue);
		}

		protected void deleteTabs()
		{
			killThreads();
			variogram_parts_.TabPages.Clear();
		}

		protected void killThreads()
		{
			int count = variogram_parts_.TabCount - 1;
			if (count < 0)
				return;
			DAVariogramPart variogram_part;
			do
			{
				variogram_part = getVariogramPartAt(count);
				if ((variogram_part != null) && variogram_part.isInitialized())
					variogram_part.killThreads();
				count--;
			} while (count >= 0);
		}

		protected void touchTransforms()
		{
			transforms_touched_ = true;
		}

		protected void onChangedFaciesCode(Object sender, EventArgs e)
		{
			using (UiBaseControls_NS.UiUserControl.DisableEventScope scope = new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
			{
				onEvent();
				updateDependencies();
			}
		}

		protected unsafe void onUseMedianIK(Object sender, EventArgs e)
		{
			using (UiBaseControls_NS.UiUserControl.DisableEventScope scope = new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
			{
				onEvent();
				DanZoneStyle* style = getActiveStyle();
				if (style == null)
					return;    // fatal
				if (!chk_use_median_ik_.Checked)
				{
					for (int i = 0; i < cb_facies_code_.getSize(); i++)
					{
						uint facies_code = cb_facies_code_.getList().getEnumAt(i);
						if (getVariogramPartForFacies((Int32)facies_code) == null)
							addVariogramPart(style, facies_code);
					}
				}
				else
				{
					if (getVariogramPartForFacies(Int32.MaxValue) == null)
						addVariogramPart(style);
				}
				updateDependencies();
			}
		}

		/// <summary>
		/// The variogram tabs are made again for the settings shown.
		/// </summary>
		public override unsafe void reset()
		{
			deleteTabs();
			DanZoneStyle* style = getActiveStyle();
			if (style == null)
				return;
			if (isDiscrete() && !chk_use_median_ik_.Checked)
				for (int i = 0; i < cb_facies_code_.getSize(); i++)
					addVariogramPart(style, cb_facies_code_.getList().getEnumAt(i));
			else
				addVariogramPart(style);
		}

		// Accessors
		public override bool isValid()
		{
			int i = variogram_parts_.TabCount - 1;
			if (i >= 0)
			{
				do
				{
					DAVariogramPart variogram_part = getVariogramPartAt(i);
					if ((variogram_part != null) && variogram_part.isInitialized() && !variogram_part.isValidEx())
					{
						if(cb_facies_code_.Visible && cb_facies_code_.Enabled)
							cb_facies_code_.setSelected(i);
						return false;
					}
					i--;
				} while (i >= 0);
			}
			return base.isValid();
		}

		public override void onInitialize()
		{
			using (UiBaseControls_NS.UiUserControl.DisableEventScope scope = new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
			{
				base.onInitialize();
				cb_facies_code_.getList().canSelectDisabledItems(false);
			}
		}

		override public bool handleInternalEvents(bool subscribe)
		{
			if (!base.handleInternalEvents(subscribe))
				return false;
			if (btn_code_copy_ != null)
			{
				if (subscribe)
					btn_code_copy_.Click += onCodeCopy;
				else
					btn_code_copy_.Click -= onCodeCopy;
			}
			if (btn_code_paste_ != null)
			{
				if (subscribe)
					btn_code_paste_.Click += onCodePaste;
				else
					btn_code_paste_.Click -= onCodePaste;
			}
			if (btn_code_paste_all_ != null)
			{
				if (subscribe)
					btn_code_paste_all_.Click += onCodePasteAll;
				else
					btn_code_paste_all_.Click -= onCodePasteAll;
			}
			if (chk_use_median_ik_ != null)
			{
				if (subscribe)
					chk_use_median_ik_.Click += onUseMedianIK;
				else
					chk_use_median_ik_.Click -= onUseMedianIK;
			}
			if (cb_facies_code_ != null)
			{
				if (subscribe)
					cb_facies_code_.SelectedIndexChanged += onChangedFaciesCode;
				else
					cb_facies_code_.SelectedIndexChanged -= onChangedFaciesCode;
			}
			return true;
		}

		public override void onChangedDataSelection()
		{
			touchTransforms();
			killThreads();
			resetTransformedProperty();
			resetTransformedLogsInCells();
			int i = variogram_parts_.TabCount - 1;
			if (i >= 0)
			{
				do
				{
					DAVariogramPart variogram_part = getVariogramPartAt(i);
					if ((variogram_part != null) && variogram_part.isInitialized())
						variogram_part.onChangedDataSelection();
					i--;
				} while (i >= 0);
			}
		}

		public override unsafe bool onRemoveFaciesCode(uint code)
		{
			// notify
			UiSubjectBaseControls_NS.UiDiscreteTemplateComboBox ctrl = (UiSubjectBaseControls_NS.UiDiscreteTemplateComboBox)cb_facies_code_;
			if (ctrl == null)
				return true;
			// handle change
			DAVariogramPart part;
			int sel = ctrl.getSelected();
			int index = ctrl.getList().getIndex(code);
			if (index == Int32.MaxValue)
				return false;
			// delete object
			part = getVariogramPartForFacies((Int32)code);
			if (part != null)
			{
				UiTabPanelPage page = part.Parent as UiTabPanelPage;
				if (part.isInitialized())
				{
					part.killThreads();
					part.Dispose();
				}
				if (page != null)
					variogram_parts_.Controls.Remove(page);
			}
			ctrl.removeAt(index);
			if ((sel >= 0) && (sel < ctrl.getSize()))
				ctrl.setSelected(sel);
			else
				ctrl.setSelected(ctrl.getSize() - 1);
			// correct view options
			if (ctrl.getSize() <= 2)
			{
				chk_use_median_ik_.Checked = true;
				if (getVariogramPartForFacies(Int32.MaxValue) == null)
				{
					DanZoneStyle* style = getActiveStyle();
					if (style != null)
						addVariogramPart(style);
				}
				updateDependencies();
			}
			return true;
		}

		public override void prepareToClose()
		{
			int i = variogram_parts_.TabCount - 1;
			if (i >= 0)
			{
				do
				{
					DAVariogramPart variogram_part = getVariogramPartAt(i);
					if ((variogram_part != null) && variogram_part.isInitialized())
						variogram_part.prepareToClose();
					i--;
				} while (i >= 0);
			}
		}

		// Transformed Accessors
		public unsafe StatDesc* getTransformedStatDesc()
		{
			// Transformations
			if (useUpscaled())
			{
				return transformed_upsc_stats_;
			}
			if (useLogs())
			{
				return transformed_logs_stats_;
			}
			if (useProperty())
			{
				return transformed_prop_stats_;
			}
			return null;
		}

		public unsafe double getTransformedStd()
		{
			if (isDiscrete())
				return 1.0;
			StatDesc* stats = getTransformedStatDesc();
			if (stats == null)
				return (double)float.MaxValue;
			if (Module1.getNoStatValues(stats) == 0)
				return (double)float.MaxValue;
			return Module1.getStatStdDev(stats, true);
		}

		protected bool isDiscrete()
		{
			DataAnalysisDialog dialog = getDanDialog() as DataAnalysisDialog;
			return dialog != null && dialog.isDiscrete();
		}

		/// <summary>
		/// The variogram of the code shown (the common one with median IK) is copied for pasting.
		/// </summary>
		protected unsafe void onCodeCopy(Object sender, EventArgs e)
		{
			using (UiBaseControls_NS.UiUserControl.DisableEventScope scope = new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
			{
				onEvent();
				DanVariogram* variogram = getVariogramStyle(getActiveStyle(), false, getActiveCode());
				if (variogram == null)
					return;
				if (copy_style_ == null)
					copy_style_ = (DanVariogram*)Module1.@new((uint)sizeof(DanVariogram));
				*copy_style_ = *variogram;
				copy_style_set_ = true;
				updateDependencies();
			}
		}

		private uint getActiveCode()
		{
			return isDiscrete() && !chk_use_median_ik_.Checked ? cb_facies_code_.getList().getEnum() : (uint)Int32.MaxValue;
		}

		private unsafe void pasteTo(uint facies_code)
		{
			DanVariogram* variogram = getUnconstVariogramStyle(getActiveStyle(), true, facies_code);
			if (variogram == null || !copy_style_set_)
				return;
			*variogram = *copy_style_;
			DAVariogramPart part = getVariogramPartForFacies((Int32)facies_code);
			if ((part != null) && part.isInitialized())
			{
				part.reset();
				part.updateDependencies();
			}
		}

		protected void onCodePaste(Object sender, EventArgs e)
		{
			using (UiBaseControls_NS.UiUserControl.DisableEventScope scope = new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
			{
				onEvent();
				pasteTo(getActiveCode());
			}
		}

		protected void onCodePasteAll(Object sender, EventArgs e)
		{
			using (UiBaseControls_NS.UiUserControl.DisableEventScope scope = new UiBaseControls_NS.UiUserControl.DisableEventScope(this))
			{
				onEvent();
				for (int i = 0; i < cb_facies_code_.getSize(); i++)
					pasteTo(cb_facies_code_.getList().getEnumAt(i));
				pasteTo((uint)Int32.MaxValue);
			}
		}

		/// <summary>
		/// The data the variograms are computed from: the property (or its logs) selected in the
		/// dialog, 4 bytes in being its Identifyable part. Null without such data.
		/// </summary>
		public unsafe Identifyable* getTransformedProperty()
		{
			PropertySubject* property = getPropertySubject();
			return property != null && !useLogs() ? &property->identifyable_ : null;
		}

		public unsafe Identifyable* getTransformedLogsInCells()
		{
			PropertySubject* property = getPropertySubject();
			return property != null && useLogs() ? &property->identifyable_ : null;
		}

		/// <summary>
		/// The cached transformed data is dropped; the next request takes the data selection again.
		/// </summary>
		protected unsafe void resetTransformedProperty()
		{
			if (transformed_property_ != null)
				*(int*)transformed_property_ = 0;
		}

		protected unsafe void resetTransformedLogsInCells()
		{
			if (transformed_logs_in_cells_ != null)
				*(int*)transformed_logs_in_cells_ = 0;
		}

		private unsafe void FinalizationHelper()
		{
			// The tabs exist only once the part's controls were created.
			if (variogram_parts_ != null)
				killThreads();
			if (copy_style_ != null)
			{
				Module1.delete((void*)copy_style_);
				copy_style_ = null;
			}
		}

		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing)
				{
					FinalizationHelper();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}
