using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiBase_NS;
using UiSubjectBaseControls_NS;
using UiSubjectModels_NS;
using UiSubjectCases_NS;
using UiSubjectBaseDialogs_NS;
using UiSubjectShapes_NS;
using UiSubjectWells_NS;
using UiResources_NS;

namespace USP_NS
{
	/// <summary>
	/// Panel for scaling up one well log. Its tabs are fixed by onInitialize: 0 is settings, 1 is
	/// weighted and 2 is seed. getPartAt indices throughout depend on that order.
	/// </summary>
	internal class SulWellLogsPart : SulWellLogsPart_Design
	{
		protected SulExecutePage parent_;

		protected unsafe void onWellLogList(object sender, System.EventArgs e)
		{
			// Does nothing while no log is selected in the list.
			if(cb_well_log_list_.getList().getSubject() != null)
			{
				SulWellLogsSettingsPart part1 = tabs_.getPartAt(0) as SulWellLogsSettingsPart;
				SulWellLogsWeightedPart part2 = tabs_.getPartAt(1) as SulWellLogsWeightedPart;
				// Tab parts are created with delayed initialization, so each one is used only
				// after isInitialized reports true.
				if(part1 != null && part1.isInitialized())
				{
					// 
					// ScaleUpLogStyle part is not modal, so we don't actually have to set the modal
					// variable to true, but it rather is there for providing correct dependencies.
					// 
					// Note also that this function can actually be called BECAUSE it has ensured in 
					// the call to the function that any current modal has either already been cleaned
					// or the new modal has been approved.
					// 
					if(part1.resetAverageMethod(isDiscrete(), true))
						updateDependencies();
				}

				if(part2 != null && part2.isInitialized())
				{
					// The weighted table is rebuilt against the existing style only, without
					// forcing one to be created.
					part2.rebuildTableIfNeeded(parent_.getStyleEx());
				}
			}
		}

		public SulWellLogsPart(SulExecutePage parent)
		{
			parent_ = parent;
		}

		public override void onInitialize()
		{
			// Events stay suppressed during setup, so filling controls does not run handlers
			// early.
			using(DisableEventScope sc = new DisableEventScope(this))
			{
				base.onInitialize();

				// The order of addPart calls sets the indices used by getPartAt here and in the
				// other methods.
				tabs_.addPart(new SulWellLogsSettingsPart(this), "IDB_BUTTON_SETTINGS");
				tabs_.addPart(new SulWellLogsWeightedPart(this), "IDB_SUBJECT_ZONE_FOLDER");
				tabs_.addPart(new SulWellLogsSeedPart(), "IDB_BUTTON_SEED");
				// The post-init handler is subscribed before endDelayedInitialization, so it is in
				// place when the parts finish initializing.
				tabs_.part_post_init_ += new PartPostInitEventHandler(onPartPostInit);
				tabs_.endDelayedInitialization();

				// Weighted and seed tabs start disabled. setWeightedPartEnable and
				// setSeedPartEnable turn them on.
				tabs_.setEnableRealAt(1, false);
				tabs_.setEnableRealAt(2, false);
				tabs_.getPartAt(1).setIsActiveValid(true);

				// Subscribed last, inside the scope, so setup itself never triggers onWellLogList.
				cb_well_log_list_.SelectedIndexChanged += new System.EventHandler(onWellLogList);
			}
		}

		public override void updateDependencies()
		{
			using(DisableEventScope sc = new DisableEventScope(this))
			{
				base.updateDependencies();

				cb_well_log_list_.getList().autoEnable();
				tabs_.updateDependencies();
			}
		}

		/// <summary>
		/// The log of the scale-up style is chosen; the tabs load, check and write their settings
		/// of the scale-up style.
		/// </summary>
		public override unsafe void reset()
		{
			SulExecutePage.selectSubject(cb_well_log_list_, Module1.getLogTemplate(getStyleEx()));
			tabs_.reset(0);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool isValid()
		{
			return tabs_.isValid() && base.isValid();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override unsafe bool apply()
		{
			Module1.setLogTemplate(getStyleEx(true), getLogTemplate());
			return tabs_.apply() && base.apply();
		}

		/// <summary>
		/// Whether the chosen log is discrete (it then takes the discrete average methods).
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool isDiscrete()
		{
			LogTemplateSubject * log_template = getLogTemplate();
			return log_template != null && log_template->discrete_ != 0;
		}

		public unsafe LogTemplateSubject * getLogTemplate()
		{
			return cb_well_log_list_.getLogTemplate();
		}

		public unsafe PropertySubject * getSelectedProperty()
		{
			NamedSubject * prop_template = parent_.getSelectedProperty();
			// The null check keeps a null result null instead of offsetting a null pointer.
			return Module1.castDownToProperty(prop_template != null ? (Identifyable *)((byte *)prop_template + 4) : null);
		}

		public unsafe ScaleUpLogStyle * getStyleEx( [MarshalAs(UnmanagedType.U1)] bool force_create)
		{
			return parent_.getStyleEx(force_create);
		}

		public unsafe ScaleUpLogStyle * getStyleEx()
		{
			return getStyleEx(false);
		}

		public void setWeightedPartEnable([MarshalAs(UnmanagedType.U1)] bool enable)
		{
			// The can-be-active flag and the tab's enabled state are always changed together.
			tabs_.getPartAt(1).setCanBeActive(enable);
			tabs_.setEnableRealAt(1, enable);
		}

		public void setSeedPartEnable([MarshalAs(UnmanagedType.U1)] bool enable)
		{
			tabs_.getPartAt(2).setCanBeActive(enable);
			tabs_.setEnableRealAt(2, enable);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool showResultInWellCorrViewer()
		{
			SulWellLogsSettingsPart part = tabs_.getPartAt(0) as SulWellLogsSettingsPart;

			// Returns false until the settings tab is initialized.
			return part != null && part.isInitialized()?part.showResultInWellCorrViewer():false;
		}

		public void rebuildBiasLogList()
		{
			SulWellLogsSettingsPart part = tabs_.getPartAt(0) as SulWellLogsSettingsPart;

			if(part != null && part.isInitialized())
				part.rebuildBiasLogList();
		}

		public unsafe void rebuildWeightedTable()
		{
			// Without an existing style there is nothing to rebuild, and none is created here.
			ScaleUpLogStyle * st = getStyleEx();

			if(st != null)
			{
				SulWellLogsWeightedPart part = tabs_.getPartAt(1) as SulWellLogsWeightedPart;

				if(part != null && part.isInitialized())
				{
					// The current table is written to the style only when isTableOk passes, before
					// the rebuild reads it.
					if(part.isTableOk(true))
						part.applyTable(st);
					part.rebuildTableIfNeeded(st);
				}
			}
		}
	}
}
