/*
 * Edits the interpolation settings of a modeling style in a Windows Forms panel, one zone at a
 * time and, when codes are on, one facies code within that zone. The zone, facies and code lists
 * pick which Interpolate3Style is shown. resetSelectedZone and resetSelectedCode load that style
 * into the method list, the data-analysis toggles and the tab parts, and applyZone and applyCode
 * write the panel back into it. Before another zone or code is loaded, the one remembered in
 * prev_zone_ or prev_code_ is written first, so edits land on the item they were made on. Which
 * tabs appear follows the chosen method, through the IsActive predicates registered in
 * onInitialize. The modeling style and the two copy buffers are held through native handles,
 * created in the constructor and released in Dispose.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using UiBaseControls_NS;
using UiBaseDialogs_NS;

using UiSubjectBaseControls_NS;
using UiSubjectBaseDialogs_NS;
using UiSubjectModels_NS;
using UiSubjectCases_NS;
using UiSubjectShapes_NS;
using UiSubjectWells_NS;

namespace USP_NS
{
	//	***************************************************************************
	//	PROC: Interpolate3StylePart
	//	***************************************************************************
	internal partial class Interpolate3StylePart	:Interpolate3StylePart_Design
	{
		/// <summary>
		/// Copy buffers for the zone and code copy/paste buttons. Each stores the address 4 bytes
		/// past a style, or 0 when empty, and holds a reference on that value until it is replaced
		/// or releaseSharedPtrs runs.
		/// </summary>
		private unsafe shared.Handle*	copy_zone_style_;
		private unsafe shared.Handle*	copy_code_style_;

		/// <summary>
		/// Handle for the modeling style being edited, in the same form as the copy buffers.
		/// getStyle converts it back, and reset fills it from the process while it is still empty.
		/// </summary>
		private unsafe shared.Handle*	style_;
		private unsafe Identifyable*	update_ptr_;

		/// <summary>
		/// Tab parts this class must reach after creation, to pass them the method or the
		/// data-analysis flags. onInitialize creates a part only for the mode it belongs to
		/// (discrete or continuous); in the other mode the field stays null.
		/// </summary>
		private FaciesSisimBodiesPart		facies_sisim_bodies_part_;
		private GeometryTgsimPart			geometry_tgsim_part_;
		private Interp3dVariogramPart	interp_3d_variogram_part_;
		private InterpDistrPart			interp_distribution_part_;
		private InterpCokrigingPart		interp_cokriging_part_;
		private InterpExpertPart		interp_expert_part_;
		private InterpHintPart			interp_hint_part_;
		private InterpInterfingeringPart	interp_fingering_part_;
		private Interp3dSimplePart		interp_3d_simple_part_;

		/// <summary>
		/// The zone the panel currently shows. applyPrevZone writes the panel into it before
		/// another zone is loaded. It does so whenever use_prev_zone_ is set, so a null zone is
		/// still written; getZoneStyleAt maps null to the first zone.
		/// </summary>
		private unsafe ZoneSubject*	prev_zone_;
		private bool			use_prev_zone_;
		/// <summary>
		/// The code value the panel shows, or Int32.MaxValue for the zone style itself.
		/// applyPrevCode writes into it under the same flag scheme as the zone.
		/// </summary>
		private int				prev_code_;
		private bool			use_prev_code_;
		private int				max_zone_index_;

		/// <summary>
		/// Set between startDelayedZoneReset and endDelayedZoneReset, so repeated setStyle calls do
		/// not each reload the panel.
		/// </summary>
		private bool			is_delayed_reset_;
		private bool			is_update_disabled_;
		// ================================================================================
		// UPDATE: Parts
		// ================================================================================
		//++
		private bool IsGeometryTgsimPartActive()
		{
			// Each Is...Active method is the IsActive delegate of one tab registered in
			// onInitialize. It decides from the method now selected in cb_method_ whether that tab
			// applies. Several also pass the method or flags to their part as a side effect, so
			// the part is configured every time its tab is judged active.
			return (getMethod() == geoEnums.GlobalInterpType.GIT_TGSIM);
		}
		//++
		private bool IsInterpInterfingeringPartActive()
		{
			// Active only for GIT_TGSIM. The part gets the method only when the tab is active.
			geoEnums.GlobalInterpType	method = getMethod();
			bool	is_active = (method == geoEnums.GlobalInterpType.GIT_TGSIM);

			if(is_active == true)
			{
				interp_fingering_part_.setMethod(method);
			}

			return is_active;
		}
		//++
		private bool IsFaciesTgsimSettingsPartActive()
		{
			return (getMethod() == geoEnums.GlobalInterpType.GIT_TGSIM);
		}
		//++
		private bool IsFaciesSisimBodiesPartActive()
		{
			// Active for the two SISIM methods, TGSIM and indicator kriging. Only then does the
			// part learn the three data-analysis flags, which choose its inner tabs.
			geoEnums.GlobalInterpType	method = getMethod();

			switch(method)
			{
			case geoEnums.GlobalInterpType.GIT_SISIM_BOOL:
			case geoEnums.GlobalInterpType.GIT_SISIM_INDPAIRS:
			case geoEnums.GlobalInterpType.GIT_TGSIM:
			case geoEnums.GlobalInterpType.GIT_INDICATOR_KRIGING:
				{
				}
				break;
			default:
				return false;
			}

			facies_sisim_bodies_part_.updateVisibleTabs(
				method,
				chk_use_dan_variogram_.Checked,
				chk_use_dan_fractions_.Checked,
				chk_use_dan_vertical_.Checked);

			return  true;
		}
		//++
		private bool IsFaciesSisimSettingsPartActive()
		{
			// Active only for the boolean and indicator-pairs SISIM methods. No part setup is
			// needed.
			geoEnums.GlobalInterpType	method = getMethod();

			switch(method)
			{
			case geoEnums.GlobalInterpType.GIT_SISIM_BOOL:
			case geoEnums.GlobalInterpType.GIT_SISIM_INDPAIRS:
				{
				}
				break;
			default:
				return false;
			}

			return true;
		}
		//++
		private bool IsFaciesObjectBodiesPartActive()
		{
			return (getMethod() == geoEnums.GlobalInterpType.GIT_OMODELING);
		}
		//++
		private bool IsFaciesObjectBgPartActive()
		{
			return (getMethod() == geoEnums.GlobalInterpType.GIT_OMODELING);
		}
		//++
		private bool IsFaciesObjectSettingsPartActive()
		{
			return (getMethod() == geoEnums.GlobalInterpType.GIT_OMODELING);
		}
		//++
		private bool IsFaciesObjectOutputPartActive()
		{
			return (getMethod() == geoEnums.GlobalInterpType.GIT_OMODELING);
		}
		//++
		private bool IsInterp3dVariogramPartActive()
		{
			// Six methods use the variogram tab. For example, GIT_SGSIM calls setMethod(GIT_SGSIM)
			// and returns true, while GIT_CLOSEST returns false and leaves the part untouched.
			geoEnums.GlobalInterpType	method = getMethod();

			switch(method)
			{
			case geoEnums.GlobalInterpType.GIT_FIND:
			case geoEnums.GlobalInterpType.GIT_KRIGING:
			case geoEnums.GlobalInterpType.GIT_GSLIB_KRIGING:
			case geoEnums.GlobalInterpType.GIT_SGSIM:
			case geoEnums.GlobalInterpType.GIT_GRF:
			case geoEnums.GlobalInterpType.GIT_SISIM_BOOL:
				{
				}
				break;
			default:
				return false;
			}

			interp_3d_variogram_part_.setMethod(method);

			return true;
		}
		//++
		private bool IsInterp3dSimplePartActive()
		{
			// The four simple estimators share one part, which is told which of them is selected.
			geoEnums.GlobalInterpType method = getMethod();

			switch(method)
			{
			case geoEnums.GlobalInterpType.GIT_MOVING_AVERAGE:
			case geoEnums.GlobalInterpType.GIT_FUNCTIONAL:
			case geoEnums.GlobalInterpType.GIT_CLOSEST:
			case geoEnums.GlobalInterpType.GIT_INVERSE:
				{
				}
				break;
			default:
				return false;
			}

			interp_3d_simple_part_.setMethod(method);

			return true;
		}
		//++
		private bool IsInterpEstimationPartActive()
		{
			return (getMethod() == geoEnums.GlobalInterpType.GIT_NN);
		}
		//++
		private bool IsInterpAssignPartActive()
		{
			return (getMethod() == geoEnums.GlobalInterpType.GIT_CONSTANT);
		}
		//++
		private bool IsInterpZoneAbovePartActive()
		{
			return (getMethod() == geoEnums.GlobalInterpType.GIT_ZONEABOVE);
		}
		//++
		private bool IsInterpUserExePartActive()
		{
			return (getMethod() == geoEnums.GlobalInterpType.GIT_USER);
		}
		//++
		private bool IsInterpUserFilesPartActive()
		{
			return (getMethod() == geoEnums.GlobalInterpType.GIT_USER);
		}
		//++
		private bool IsInterpUserGeometryPartActive()
		{
			return (getMethod() == geoEnums.GlobalInterpType.GIT_USER);
		}
		//++
		private bool IsInterpDistrPartActive()
		{
			// For the kriging methods the distribution tab shows only while the data-analysis
			// transform is off, because the transform then replaces it. For example, GIT_KRIGING
			// with chk_use_dan_trans_ checked gives false, while GIT_SGSIM gives true either way.
			geoEnums.GlobalInterpType	method = getMethod();

			switch(method)
			{
			case geoEnums.GlobalInterpType.GIT_FIND:
			case geoEnums.GlobalInterpType.GIT_GSLIB_KRIGING:
			case geoEnums.GlobalInterpType.GIT_KRIGING:
				{
					return (chk_use_dan_trans_.getBool() == false);
				}
			case geoEnums.GlobalInterpType.GIT_SGSIM:
			case geoEnums.GlobalInterpType.GIT_GRF:
				{
					return true;
				}
			default:
				{
				}
				break;
			}

			return false;
		}
		//++
		private unsafe bool IsInterpCokrigingPartActive()
		{
			// Decided by the active style rather than by the method alone: false with no style,
			// otherwise whatever Module1.hasCokriging reports.
			geoEnums.GlobalInterpType	method = getMethod();
			Interpolate3Style*	style = getActiveStyle();
			bool	is_active = (style != null && Module1.hasCokriging(style));

			if(is_active == true)
			{
				interp_cokriging_part_.setMethod(method);
			}

			return is_active;
		}
		//++
		private bool IsInterpExpertPartActive()
		{
			// Eight kriging and simulation methods use the expert tab.
			geoEnums.GlobalInterpType	method = getMethod();

			switch(method)
			{
			case geoEnums.GlobalInterpType.GIT_KRIGING:
			case geoEnums.GlobalInterpType.GIT_GSLIB_KRIGING:
			case geoEnums.GlobalInterpType.GIT_INDICATOR_KRIGING:
			case geoEnums.GlobalInterpType.GIT_SGSIM:
			case geoEnums.GlobalInterpType.GIT_GRF:
			case geoEnums.GlobalInterpType.GIT_SISIM_BOOL:
			case geoEnums.GlobalInterpType.GIT_TGSIM:
			case geoEnums.GlobalInterpType.GIT_SISIM_INDPAIRS:
				{
				}
				break;
			default:
				return false;
			}

			interp_expert_part_.setMethod(method);

			return true;
		}
		//++
		private bool IsInterpHintPartActive()
		{
			// The hint tab covers fifteen methods, the widest list here. Any other method hides
			// it.
			geoEnums.GlobalInterpType	method = getMethod();

			switch(method)
			{
			case geoEnums.GlobalInterpType.GIT_SISIM_POINT:
			case geoEnums.GlobalInterpType.GIT_FIND:
			case geoEnums.GlobalInterpType.GIT_KRIGING:
			case geoEnums.GlobalInterpType.GIT_MOVING_AVERAGE:
			case geoEnums.GlobalInterpType.GIT_FUNCTIONAL:
			case geoEnums.GlobalInterpType.GIT_CLOSEST:
			case geoEnums.GlobalInterpType.GIT_INVERSE:
			case geoEnums.GlobalInterpType.GIT_GSLIB_KRIGING:
			case geoEnums.GlobalInterpType.GIT_INDICATOR_KRIGING:
			case geoEnums.GlobalInterpType.GIT_SGSIM:
			case geoEnums.GlobalInterpType.GIT_GRF:
			case geoEnums.GlobalInterpType.GIT_SISIM_BOOL:
			case geoEnums.GlobalInterpType.GIT_TGSIM:
			case geoEnums.GlobalInterpType.GIT_SISIM_INDPAIRS:
			case geoEnums.GlobalInterpType.GIT_COKRIGING:
				{
				}
				break;
			default:
				return false;
			}

			interp_hint_part_.setMethod(method);

			return true;
		}
		//++
		private bool IsMPFaciesPartActive()
		{
			return (getMethod() == geoEnums.GlobalInterpType.GIT_MPS_FILTERSIM);
		}
		//++
		private bool IsInterpTrendsPartActive()
		{
			// Trends apply to the methods that estimate around a mean: the kriging methods and
			// the Gaussian simulations.
			switch(getMethod())
			{
			case geoEnums.GlobalInterpType.GIT_FIND:
			case geoEnums.GlobalInterpType.GIT_KRIGING:
			case geoEnums.GlobalInterpType.GIT_GSLIB_KRIGING:
			case geoEnums.GlobalInterpType.GIT_SGSIM:
			case geoEnums.GlobalInterpType.GIT_GRF:
				return true;
			default:
				return false;
			}
		}
		// ================================================================================
		// STYLE: the modeling style, its zone and code styles, and the tab parts
		// ================================================================================
		private bool	is_discrete_;
		//++
		/// <summary>
		/// Gives the panel the modeling style it edits (held by its Shared part, style + 4). An
		/// initialized panel reloads at once unless a delayed reset is running.
		/// </summary>
		public unsafe void setStyle(ModelingStyle* style)
		{
			// The Shared part lives 4 bytes into the modeling style; a null style stores 0. The
			// new reference is added before the old one is released, so passing the style already
			// held never releases it first.
			Shared*	shared_ptr = style != null ? (Shared*)((byte*)style + 4) : null;

			Module1.addReference(shared_ptr);
			Module1.releaseReference(*(int*)style_);
			*(int*)style_ = (int)shared_ptr;

			// An uninitialized panel loads later in onInitialize. During a delayed reset,
			// endDelayedZoneReset reloads instead.
			if(is_delayed_reset_ == false && isInitialized() == true)
				reset();
		}
		//++
		public unsafe override void reset()
		{
			// Clearing the remembered zone and code first keeps the reload from writing the panel
			// into a zone or code of the previously held style.
			using(UiUserControl.DisableEventScope	scope = new UiUserControl.DisableEventScope(this))
			{
				prev_zone_		= null;
				use_prev_zone_	= false;
				prev_code_		= Int32.MaxValue;
				use_prev_code_	= false;

				// Until the page gives a style, the panel edits the process's own one.
				if(getStyle() == null)
				{
					ProcessSubject*	process = getProcess();
					Shared*			shared_ptr = process != null ? (Shared*)((byte*)Module1.getModelingStyleEx(process, true) + 4) : null;

					Module1.addReference(shared_ptr);
					*(int*)style_ = (int)shared_ptr;
				}

				// The zone and facies lists are rebuilt first, because resetSelectedZone finds the
				// zone style by list position and matches the facies tag against the facies list.
				resetZoneList();
				resetFaciesList();
				resetSelectedZone();
				updateDependencies();
			}
		}
		//++
		/// <summary>
		/// Writes the panel into the selected zone's (and code's) style and the zone choice into
		/// the modeling style.
		/// </summary>
		public unsafe override bool apply()
		{
			// The zone mode is stored in the modeling style before the shown zone is written.
			// After that the base class applies its own part.
			ModelingStyle*	mstyle = getStyle();

			if(mstyle != null)
				Module1.setUseZones(mstyle, useZones());

			applySelectedZone();

			return base.apply();
		}
		//++
		protected unsafe PillarGridSubject* getActivePillarGrid()
		{
			return getPillarGridSubject();
		}
		//++
		protected unsafe ZoneSubject* getActiveZone()
		{
			// Without zones every zone is edited through the first one.
			int	index = useZones() == true ? cb_zone_list_.getSelected() : 0;

			return (ZoneSubject*) cb_zone_list_.getZoneAt(index);
		}
		//++
		/// <summary>
		/// The style of the zone in the modeling style (by the zone's place in the zone list; a
		/// null zone is the first), or null without a modeling style.
		/// </summary>
		protected unsafe Interpolate3Style* getZoneStyleAt(ZoneSubject* zone)
		{
			// The zone's position in the list is the style index. For zones A, B, C, passing B
			// gives index 1. A null or unlisted zone gives 0, and a zone listed twice gives its
			// last position.
			int	index = 0;
			int	i;

			for(i=0; i<cb_zone_list_.getSize(); ++i)
			{
				if(zone != null && cb_zone_list_.getZoneAt(i) == zone)
					index = i;
			}

			return Module1.getZoneStyle(getStyle(), index);
		}
		//++
		/// <summary>
		/// The handle (Shared part) the tab parts get for a style.
		/// </summary>
		private static unsafe int toHandle(Interpolate3Style* style)
		{
			// Uses the same 4-byte offset as setStyle and the copy buffers. A null style gives 0,
			// which the tab parts receive as having no style.
			return style != null ? (int)style + 4 : 0;
		}
		//++
		protected unsafe void resetZoneList()
		{
			using(UiUserControl.DisableEventScope	scope = new UiUserControl.DisableEventScope(this))
			{
				// Rebuilt from the pillar grid's zone folder; no grid or no folder leaves the list
				// empty.
				cb_zone_list_.getList().reset();

				PillarGridSubject*	pg = getActivePillarGrid();
				ZoneFolder*			folder = pg != null ? pg->getZoneFolder() : null;
				int					count = folder != null ? folder->count_ : 0;
				int					i;

				for(i=0; i<count; ++i)
				{
					ZoneSubject*	zone = folder->getZone(i);
					string			name = new string(Module1.getName((NamedSubject*)zone));

					// A zone with an empty name is listed by its 1-based position, so an unnamed
					// third zone shows as "3".
					cb_zone_list_.getList().addSubject(name.Length != 0 ? name : (i+1).ToString(), null, zone, null);
				}

				// Becomes -1 when the folder is empty.
				max_zone_index_ = count - 1;

				ModelingStyle*	mstyle = getStyle();

				// Zones can be used only with more than one zone. With a single zone the checkbox
				// is cleared and disabled, whatever the style says.
				chk_use_zones_.setBool(count > 1 && mstyle != null && Module1.useZones(mstyle));
				chk_use_zones_.Enabled = count > 1;
				// The first zone is selected, or nothing (-1) when the list is empty.
				cb_zone_list_.setSelected(count > 0 ? 0 : -1);
			}
		}
		//++
		/// <summary>
		/// Lists the discrete properties of the grid, the facies the codes can come from.
		/// </summary>
		protected unsafe void resetFaciesList()
		{
			using(UiUserControl.DisableEventScope	scope = new UiUserControl.DisableEventScope(this))
			{
				cb_facies_list_.getList().reset();

				PillarGridSubject*	pg = getActivePillarGrid();
				PropertyFolder*		folder = pg != null ? pg->getPropertyFolder() : null;
				int					id;

				// Property ids run from 1 to count_ inclusive. Ids that return no property, and
				// continuous properties, are skipped.
				for(id=1; folder != null && id<=folder->count_; ++id)
				{
					PropertySubject*	property = Module1.getPropertyById(folder, id);

					if(property != null && Module1.isDiscreteProperty(property) == true)
					{
						// Each entry keeps the property's kid tag, which resetSelectedZone matches
						// against the style's facies_tag_ and applyZone stores back.
						cb_facies_list_.getList().addSubject(new string(Module1.getName((NamedSubject*)property)),
							null, property, &property->identifyable_.kid_);
					}
				}

				cb_facies_list_.setSelected(cb_facies_list_.getSize() > 0 ? 0 : -1);
			}
		}
		//++
		/// <summary>
		/// Lists the codes the zone has of the selected facies property, and selects the code the
		/// zone style keeps.
		/// </summary>
		protected unsafe void resetCodeList(Interpolate3Style* zone_style)
		{
			using(UiUserControl.DisableEventScope	scope = new UiUserControl.DisableEventScope(this))
			{
				cb_facies_code_.getList().reset();

				PropertySubject*	prop_sbj = getFaciesSubject();
				PillarGridSubject*	pg_sbj = getActivePillarGrid();

				// The list is cleared before this check, so a missing style, facies or grid leaves
				// it empty.
				if(zone_style == null || prop_sbj == null || pg_sbj == null)
					return;

				BoolVector*	sel_codes = Module1.getSelectedCodes(zone_style, Module1.getIdentity(&prop_sbj->identifyable_), Module1.getGrid((BaseGridSubject*)pg_sbj, true));
				int			i;

				// Only codes flagged in the vector are listed, each carrying its code value as the
				// enum. For example, flags [0,1,0,1] give two entries with values 1 and 3 at list
				// positions 0 and 1.
				for(i=0; i<Module1.boolVectorSize(sel_codes); ++i)
				{
					if(*(byte*)Module1.boolVectorAt(sel_codes, (uint)i) != 0)
						cb_facies_code_.getList().addEnum(new string(Module1.getColorTableName(null, i)), null, (uint)i);
				}

				int	index = Module1.getCodeIndex(zone_style);

				// The style stores a list position, not a code value. A stored 3 with only two
				// codes listed falls back to position 0.
				cb_facies_code_.setSelected(index >= 0 && index < cb_facies_code_.getSize() ? index : 0);
			}
		}
		//++
		/// <summary>
		/// Loads the active zone's style into the panel and remembers the zone, so the panel is
		/// written back to it before another zone is loaded.
		/// </summary>
		protected unsafe void resetSelectedZone()
		{
			using(UiUserControl.DisableEventScope	scope = new UiUserControl.DisableEventScope(this))
			{
				// The zone is remembered before loading, so the next switch writes the panel back
				// into this zone.
				prev_zone_		= getActiveZone();
				use_prev_zone_	= true;

				Interpolate3Style*	style = getActiveZoneStyle();

				if(style != null)
				{
					// The lock button shows the opposite of the style's doModeling flag.
					btn_leave_unchanged_.setBool(Module1.doModeling(style) == false);
					chk_together_.Checked = (Module1.isIndependent(style) == false);
					chk_use_codes_.setBool(canUseCodes() == true && Module1.useCodes(&style->zns_facies_distrib_styles_));

					int	i;
					// Each facies entry is selected in turn until its tag matches the style's.
					// When none matches, i ends at the list size and the first entry is selected.
					for(i=0; i<cb_facies_list_.getSize(); ++i)
					{
						cb_facies_list_.setSelected(i);
						if(Module1.tagsDiffer((KidTag*)cb_facies_list_.getList().getKidTag(), &style->zns_facies_distrib_styles_.facies_tag_) == false)
							break;
					}
					if(i == cb_facies_list_.getSize())
						cb_facies_list_.setSelected(cb_facies_list_.getSize() > 0 ? 0 : -1);
				}

				// The method list is rebuilt before the code list, because its content depends on
				// the zone index and on useCodes. resetSelectedCode runs last because it reads the
				// code just selected.
				resetMethod();
				resetCodeList(style);
				resetSelectedCode();
			}
		}
		//++
		/// <summary>
		/// Loads the active style (the code's, or the zone's) into the method, the data-analysis
		/// toggles and the tab parts, and remembers the code.
		/// </summary>
		protected unsafe void resetSelectedCode()
		{
			using(UiUserControl.DisableEventScope	scope = new UiUserControl.DisableEventScope(this))
			{
				// The code is remembered before loading, as the zone is above, for applyPrevCode.
				prev_code_		= getActiveCode();
				use_prev_code_	= true;

				Interpolate3Style*	style = getActiveStyle();

				if(style == null)
					return;

				// getIndex returns Int32.MaxValue when the stored method is not in the current
				// list, for example "As for the zone above" on the first zone. The first listed
				// method is then shown.
				if(cb_method_.getList().getIndex(style->method_) != Int32.MaxValue)
					cb_method_.getList().setEnum((uint) style->method_);
				else
					cb_method_.setSelected(cb_method_.getSize() > 0 ? 0 : -1);

				chk_use_dan_trans_.setBool(Module1.getStyleFlag(style, "use_dan_trans"));
				chk_use_dan_variogram_.setBool(Module1.getStyleFlag(style, "use_dan_variogram"));
				chk_use_dan_fractions_.setBool(Module1.getStyleFlag(style, "use_dan_fractions"));
				chk_use_dan_vertical_.setBool(Module1.getStyleFlag(style, "use_dan_vertical"));

				// Tabs are re-evaluated once the method is loaded, so each predicate sees the
				// style's own method. The variogram flag then goes to its parts before they read
				// the style.
				tabs_.updateIsActive();
				onUseDanVariogram(this, EventArgs.Empty);

				int	i;
				// Only initialized parts are loaded here. A part initialized later gets the active
				// style in onPartPostInit.
				for(i=0; i<tabs_.getNoRealControls(); ++i)
				{
					GeneralInterpPart	part = tabs_.getPartAt(i) as GeneralInterpPart;

					if(part != null && part.isInitialized() == true)
						part.resetStyle(toHandle(style));
				}
			}
		}
		//++
		/// <summary>
		/// Writes the panel into the style of the code in the zone style (the zone style itself
		/// when code is Int32.MaxValue): method, data-analysis toggles and the active tab parts.
		/// </summary>
		protected unsafe void applyCode(Interpolate3Style* zone_style, int code)
		{
			// Int32.MaxValue, which getActiveCode returns while codes are off, targets the zone
			// style itself. Any other value targets that code's style within the zone.
			Interpolate3Style*	style = (code == Int32.MaxValue) ? zone_style : Module1.getCodeStyle(zone_style, code, true);

			if(style == null)
				return;

			// Without a selected method the style keeps its stored one.
			if(cb_method_.getSelected() != Int32.MaxValue)
				style->method_ = (int) getMethod();

			Module1.setStyleFlag(style, "use_dan_trans", chk_use_dan_trans_.getBool());
			Module1.setStyleFlag(style, "use_dan_variogram", chk_use_dan_variogram_.getBool());
			Module1.setStyleFlag(style, "use_dan_fractions", chk_use_dan_fractions_.getBool());
			Module1.setStyleFlag(style, "use_dan_vertical", chk_use_dan_vertical_.getBool());

			int	i;
			// Only initialized parts on enabled tabs write, so the settings of inactive tabs stay
			// in the style as they were.
			for(i=0; i<tabs_.getNoRealControls(); ++i)
			{
				GeneralInterpPart	part = tabs_.getPartAt(i) as GeneralInterpPart;

				if(part != null && part.isInitialized() == true && tabs_.isEnabledRealAt(i) == true)
					part.apply(toHandle(style));
			}
		}
		//++
		/// <summary>
		/// Selects the zone at index (-1 or past the end: the last) after writing the panel into
		/// the zone shown, and loads it.
		/// </summary>
		protected void setActiveZoneIndex(int index)
		{
			// Out-of-range indices select the last zone. With 5 zones, both -1 and 5 select index
			// 4, so a next step from the last zone stays there. doZoneList then writes the old
			// zone and loads the new one.
			int	size = cb_zone_list_.getSize();

			if(size == 0)
				return;

			cb_zone_list_.setSelected((index < 0 || index >= size) ? size-1 : index);
			doZoneList();
		}
		//++
		protected void setActiveCodeIndex(int index)
		{
			int	size = cb_facies_code_.getSize();

			if(size == 0)
				return;

			cb_facies_code_.setSelected((index < 0 || index >= size) ? size-1 : index);
			// The old code is written before the new one is loaded, the same pairing doZoneList
			// uses for zones.
			applyPrevCode();
			resetSelectedCode();
		}
		//++
		/// <summary>
		/// A locked zone needs nothing; otherwise a method is chosen and the active tab parts
		/// accept their settings.
		/// </summary>
		protected bool isSelectedZoneOk()
		{
			// A locked zone is not modeled, so its settings are not checked.
			if(btn_leave_unchanged_.getBool() == true)
				return true;

			if(cb_method_.getSelected() == Int32.MaxValue)
				return false;

			int	i;
			for(i=0; i<tabs_.getNoRealControls(); ++i)
			{
				UiPart	part = tabs_.getPartAt(i);

				// The first invalid part on an enabled tab has its tab brought to the front, so
				// the user sees what to fix.
				if(part.isInitialized() == true && tabs_.isEnabledRealAt(i) == true && part.isValid() == false)
				{
					tabs_.ActiveTab = (UiTabPage) part.Parent;
					return false;
				}
			}

			return true;
		}
		//++
		/// <summary>
		/// A tab part, once initialized, reads the active style and updates its controls.
		/// </summary>
		protected new unsafe void onPartPostInit(object sender, PartPostInitEventArgs e)
		{
			// Runs the first time a tab part initializes. Parts that are not GeneralInterpPart are
			// left alone.
			GeneralInterpPart	part = e.getPart() as GeneralInterpPart;

			if(part == null)
				return;

			// The part sets itself up before it receives the active style, and only then updates
			// its controls from that style.
			part.initializePart();
			part.resetStyle(toHandle(getActiveStyle()));
			part.updateDependencies();
		}
		//++
		protected unsafe void onZoneCopy(object sender, System.EventArgs e)
		{
			using(UiUserControl.DisableEventScope	scope = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();

				// The panel is written first, so the copy holds what is shown.
				applySelectedZone();
				// The buffer keeps a handle on the zone's style, not a separate copy of its
				// settings.
				setCopyZoneStyle(getActiveZoneStyle());
				updateZoneButtonsDependencies();
			}
		}
		//++
		protected unsafe void onZoneReset(object sender, System.EventArgs e)
		{
			using(UiUserControl.DisableEventScope	scope = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();

				// The zone style is reset in place and then reloaded, so the panel shows the
				// defaults.
				Module1.resetInterpolate3Style(getActiveZoneStyle());
				resetSelectedZone();
				updateDependencies();
			}
		}
		//++
		protected unsafe void onZoneResetAll(object sender, System.EventArgs e)
		{
			using(UiUserControl.DisableEventScope	scope = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();

				ModelingStyle*	mstyle = getStyle();
				int				i;

				// Every style in ss_styles_ is reset, whether or not its zone is selected.
				for(i=0; mstyle != null && i<mstyle->ss_styles_.Size(); ++i)
					Module1.resetInterpolate3Style(Module1.getStyleAt(&(mstyle->ss_styles_), i));

				resetSelectedZone();
				updateDependencies();
			}
		}
		//++
		protected unsafe void onCodeCopy(object sender, System.EventArgs e)
		{
			using(UiUserControl.DisableEventScope	scope = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();

				// The panel is written into the code style before it goes into the buffer, as with
				// zones.
				applySelectedCode();
				setCopyCodeStyle(getActiveCodeStyle());
				updateCodeButtonsDependencies();
			}
		}
		//++
		protected unsafe void onCodeReset(object sender, System.EventArgs e)
		{
			using(UiUserControl.DisableEventScope	scope = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();

				// Resets the shown code's style, or nothing when codes are off, since
				// getActiveCodeStyle then returns null.
				Module1.resetInterpolate3Style(getActiveCodeStyle());
				resetSelectedCode();
				updateDependencies();
			}
		}
		//++
		protected unsafe void onCodeResetAll(object sender, System.EventArgs e)
		{
			using(UiUserControl.DisableEventScope	scope = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();

				Interpolate3Style*	zone_style = getActiveZoneStyle();
				int					i;

				// Only the codes listed for the current facies are reset. They are addressed by
				// code value through getEnumAt, not by list position.
				for(i=0; zone_style != null && i<cb_facies_code_.getSize(); ++i)
					Module1.resetInterpolate3Style(Module1.getCodeStyle(zone_style, (int) cb_facies_code_.getList().getEnumAt(i), false));

				resetSelectedCode();
				updateDependencies();
			}
		}
		//++
		protected unsafe Interpolate3Style* getActiveStyle()
		{
			// The style the tab parts edit: the active code's style when codes are on, otherwise
			// the zone's style.
			return useCodes() == true ? getActiveCodeStyle() : getActiveZoneStyle();
		}
		//++
		internal new unsafe Interpolate3Style* getActiveZoneStyle()
		{
			ZoneSubject*	zone = getActiveZone();

			return getZoneStyleAt(zone);
		}
		//++
		protected unsafe Interpolate3Style* getActiveCodeStyle()
		{
			Interpolate3Style*	zone_style = getActiveZoneStyle();

			if(zone_style == null)
				return null;

			// getActiveCode returns Int32.MaxValue while codes are off, so this also returns null
			// then.
			int	code = getActiveCode();

			if(code == Int32.MaxValue)
				return null;

			return Module1.getCodeStyle(zone_style, code, true);
		}
		//++
		protected geoEnums.GlobalInterpType getMethod()
		{
			// The enum carried by the selected entry. This is the value the predicates and
			// applyCode use.
			return (geoEnums.GlobalInterpType) cb_method_.getList().getEnum();
		}
		//++
		protected unsafe Interpolate3Style*	getCopyZoneStyle()
		{
			return Module1.toInterpolate3Style(*(int*)copy_zone_style_);
		}
		//++
		protected unsafe Interpolate3Style*	getCopyCodeStyle()
		{
			return Module1.toInterpolate3Style(*(int*)copy_code_style_);
		}
		//++
		protected unsafe void setCopyZoneStyle(Interpolate3Style* zone_style)
		{
			Interpolate3Style*	zone_style_ptr = null;

			if(zone_style != null)
			{
				// The handle stores the address 4 bytes past the style, not the style itself.
				// getCopyZoneStyle turns the stored value back through Module1.toInterpolate3Style,
				// so the offset here and the read there must stay paired.
				zone_style_ptr = (Interpolate3Style*)((int)zone_style + 4);
			}

			shared.Handle*	ptr = copy_zone_style_;

			// The new reference is added before the old one is released, so storing the style
			// already held keeps its reference.
			Module1.addReference((Shared*)zone_style_ptr);
			Module1.releaseReference(*(int*)ptr);
			*(int*)ptr = (int)zone_style_ptr;
		}
		//++
		protected unsafe void setCopyCodeStyle(Interpolate3Style* code_style)
		{
			Interpolate3Style*	code_style_ptr = null;

			if(code_style != null)
			{
				// Same 4-byte offset as setCopyZoneStyle, so getCopyCodeStyle can turn the value
				// back.
				code_style_ptr = (Interpolate3Style*)((int)code_style + 4);
			}

			shared.Handle*	ptr = copy_code_style_;

			Module1.addReference((Shared*)code_style_ptr);
			Module1.releaseReference(*(int*)ptr);
			*(int*)ptr = (int)code_style_ptr;
		}
		//++
		protected bool canUseCodes()
		{
			return true;
		}
		// ================================================================================
		// initialize buttons
		// ================================================================================
		//++
		protected void initializeButtons()
		{
		}
		// ================================================================================
		// UPDATE: Dependencies for method,
		//	zone and code lists
		// ================================================================================
		//++
		protected unsafe void resetMethod()
		{
			using(UiUserControl.DisableEventScope	scope = new UiUserControl.DisableEventScope(this))
			{
				// The list depends on the discrete mode, on is_upscaled_, on the zone index and on
				// useCodes, so it is rebuilt each time a zone is loaded.
				cb_method_.getList().reset();

				string	grey_bitmap = "IDB_SUBJECT_PROPERTY_GREY";
				string	pale_bitmap = "IDB_SUBJECT_PROPERTY_IRREGULAR_GREY";

				if(is_discrete_ == true)
				{
					// Discrete properties get facies methods. Indicator kriging is added only when
					// is_upscaled_ is set.
					cb_method_.getList().addEnum("Object modeling (Stochastic)", grey_bitmap, (uint) geoEnums.GlobalInterpType.GIT_OMODELING);
					cb_method_.getList().addEnum("Truncated Gaussian with trends", grey_bitmap, (uint) geoEnums.GlobalInterpType.GIT_TGSIM);
					cb_method_.getList().addEnum("Truncated Gaussian simulation", grey_bitmap, (uint) geoEnums.GlobalInterpType.GIT_SISIM_BOOL);
					cb_method_.getList().addEnum("Sequential indicator simulation", grey_bitmap, (uint) geoEnums.GlobalInterpType.GIT_SISIM_INDPAIRS);

					if(is_upscaled_ == true)
					{
						cb_method_.getList().addEnum("Indicator kriging", grey_bitmap, (uint) geoEnums.GlobalInterpType.GIT_INDICATOR_KRIGING);
					}

					cb_method_.getList().addEnum(new string(Module1.getMethodDescription(geoEnums.GlobalInterpType.GIT_MPS_FILTERSIM)), grey_bitmap, (uint) geoEnums.GlobalInterpType.GIT_MPS_FILTERSIM);
				}
				else
				{
					// Continuous properties always get both Gaussian simulations. The kriging and
					// simple estimators are added only when is_upscaled_ is set.
					cb_method_.getList().addEnum("Sequential Gaussian simulation", grey_bitmap, (uint) geoEnums.GlobalInterpType.GIT_SGSIM);
					cb_method_.getList().addEnum("Gaussian random function simulation", grey_bitmap, (uint) geoEnums.GlobalInterpType.GIT_GRF);

					if(is_upscaled_ == true)
					{
						// 'Kriging interpolation' is offered only when
						// Module1.useKrigingInterpolation allows it.
						if(Module1.useKrigingInterpolation() == true)
						{
							cb_method_.getList().addEnum("Kriging interpolation", pale_bitmap, (uint) geoEnums.GlobalInterpType.GIT_FIND);
						}

						cb_method_.getList().addEnum("Kriging", pale_bitmap, (uint) geoEnums.GlobalInterpType.GIT_KRIGING);
						cb_method_.getList().addEnum("Kriging by Gslib", grey_bitmap, (uint) geoEnums.GlobalInterpType.GIT_GSLIB_KRIGING);
						cb_method_.getList().addEnum("Moving average", pale_bitmap, (uint) geoEnums.GlobalInterpType.GIT_MOVING_AVERAGE);
						cb_method_.getList().addEnum("Functional", pale_bitmap, (uint) geoEnums.GlobalInterpType.GIT_FUNCTIONAL);
						cb_method_.getList().addEnum("Closest", pale_bitmap, (uint) geoEnums.GlobalInterpType.GIT_CLOSEST);
					}
				}

				// These three methods are offered in both modes.
				cb_method_.getList().addEnum("Assign values", pale_bitmap, (uint) geoEnums.GlobalInterpType.GIT_CONSTANT);
				cb_method_.getList().addEnum("Neural net", pale_bitmap, (uint) geoEnums.GlobalInterpType.GIT_NN);
				cb_method_.getList().addEnum("User defined algorithm", grey_bitmap, (uint) geoEnums.GlobalInterpType.GIT_USER);

				if(useZones() == false)
				{
					return;
				}

				// The first zone (index 0), or no selection, has no zone above, so the last entry
				// is left out.
				int zone_index = getActiveZoneIndex();
				if(Int32.MaxValue == zone_index || 0 == zone_index)
				{
					return;
				}

				// disable 'as for zone above' if codes are active. Since the zone
				// above does not really have codes it is doubtfull whether this
				// option makes the slightest sence.
				if(useCodes() == true)
				{
					return;
				}

				cb_method_.getList().addEnum("As for the zone above", grey_bitmap, (uint) geoEnums.GlobalInterpType.GIT_ZONEABOVE);
			}
		}
		//++
		protected void updateMethod()
		{
			using(UiUserControl.DisableEventScope	scope = new UiUserControl.DisableEventScope(this))
			{
				int method = (int) getMethod();

				if(Int32.MaxValue != method)
					cb_method_.getList().setEnum((uint) method);
				else
					cb_method_.setSelected(method);

				// Tabs are re-evaluated for the method now selected.
				tabs_.updateIsActive();
				cb_method_.Focus();
			}
		}
		//++
		protected unsafe void updateZoneButtonsDependencies()
		{
			bool	use_zones = useZones();
			bool	have_copy_style = (getCopyZoneStyle() != null);

			// The navigation buttons follow the selected index. With 3 zones, index 0 disables
			// first/prev and enables last/next, and index 2 does the opposite.
			if(use_zones == true)
			{
				int		cur_idx = cb_zone_list_.getSelected();
				int		max_idx = cb_zone_list_.getSize()-1;

				// Int32.MaxValue marks "no zone selected", which disables paste and reset for a
				// single zone.
				bool	color_scheme = cur_idx != Int32.MaxValue;

				btn_zone_first_.Enabled	= cur_idx > 0;
				btn_zone_prev_.Enabled	= cur_idx > 0;
				btn_zone_last_.Enabled	= cur_idx < max_idx;
				btn_zone_next_.Enabled	= cur_idx < max_idx;

				btn_zone_paste_.Enabled		= (have_copy_style && color_scheme);
				btn_zone_reset_.Enabled		= color_scheme;
				btn_zone_reset_all_.Enabled	= true;
			}

			// Paste-all needs only a filled zone buffer, whether or not zones are in use.
			btn_zone_paste_all_.Enabled = have_copy_style;

			// we only display 'together' if we do not use zones. It then
			// indicates whether a shared or independent model should be created.
			lbl_zone_text_.Visible			= use_zones == false;
			chk_together_.Visible			= use_zones == false;

			cb_zone_list_.Visible			= use_zones == true;
			btn_zone_first_.Visible			= use_zones == true;
			btn_zone_prev_.Visible			= use_zones == true;
			btn_zone_last_.Visible			= use_zones == true;
			btn_zone_next_.Visible			= use_zones == true;
			btn_zone_paste_.Visible			= use_zones == true;
			btn_zone_reset_.Visible			= use_zones == true;
			btn_zone_reset_all_.Visible		= use_zones == true;

			lbl_line1_.Visible				= useCodes() && canUseCodes() == true;
			lbl_line2_.Visible				= (useCodes() || useZones()) && canUseCodes() == true;
			// A locked zone hides all tabs, since it is not modeled.
			tabs_.Visible					= btn_leave_unchanged_.getBool() == false;
		}
		//++
		protected unsafe void updateCodeButtonsDependencies()
		{
			bool	use_codes = useCodes();

			// Locking a zone disables the code controls as well.
			bool	enable_controls = btn_leave_unchanged_.getBool() == false;

			chk_use_codes_.Enabled			= enable_controls;
			cb_facies_list_.Enabled			= enable_controls;
			cb_facies_code_.Enabled			= enable_controls;
			lbl_code_text_.Enabled			= enable_controls;

			if(use_codes == true)
			{
				int		cur_idx = cb_facies_code_.getSelected();
				int		max_idx = cb_facies_code_.getSize()-1;
				bool	color_scheme = cur_idx != Int32.MaxValue;
				bool	have_copy_style = (getCopyCodeStyle() != null);

				// Enabled in the same pattern as the zone buttons, and all of them are off while
				// the zone is locked.
				btn_code_first_.Enabled			= enable_controls && cur_idx > 0;
				btn_code_prev_.Enabled			= enable_controls && cur_idx > 0;
				btn_code_last_.Enabled			= enable_controls && cur_idx < max_idx;
				btn_code_next_.Enabled			= enable_controls && cur_idx < max_idx;

				btn_code_paste_.Enabled			= enable_controls && have_copy_style && color_scheme;
				btn_code_paste_all_.Enabled		= enable_controls && have_copy_style;
				btn_code_copy_.Enabled			= enable_controls && color_scheme;
				btn_code_reset_.Enabled			= enable_controls && color_scheme;
				btn_code_reset_all_.Enabled		= enable_controls;
			}

			chk_use_codes_.Visible				= canUseCodes();
			// With codes off, the code selectors and buttons are hidden and lbl_code_text_ shows
			// in their place.
			split_container_.Visible			= use_codes;
			cb_facies_list_.Visible				= use_codes;
			cb_facies_code_.Visible				= use_codes;
			lbl_code_text_.Visible				= use_codes == false && canUseCodes();

			btn_code_first_.Visible				= use_codes;
			btn_code_prev_.Visible				= use_codes;
			btn_code_last_.Visible				= use_codes;
			btn_code_next_.Visible				= use_codes;
			btn_code_paste_.Visible				= use_codes;
			btn_code_paste_all_.Visible			= use_codes;
			btn_code_copy_.Visible				= use_codes;
			btn_code_reset_.Visible				= use_codes;
			btn_code_reset_all_.Visible			= use_codes;

			lbl_line1_.Visible					= useCodes() && canUseCodes() == true;
			lbl_line2_.Visible					= (useCodes() || useZones()) && canUseCodes() == true;
		}
		//++
		protected void updateCodeDependencies()
		{
			bool	enable_controls = btn_leave_unchanged_.getBool() == false;
			// The code buttons are updated before the method list, so both follow the same locked
			// state.
			updateCodeButtonsDependencies();

			cb_method_.Enabled = enable_controls;
			lbl_method_label_.Enabled = enable_controls;

			if(enable_controls == true)
			{
				updateMethod();
			}

			geoEnums.GlobalInterpType method = getMethod();

			// The data-analysis transform is offered only for continuous properties, and only when
			// Module1.canUseDanTransform accepts the method.
			chk_use_dan_trans_.Visible		= enable_controls == true && is_discrete_ == false && Module1.canUseDanTransform(method);

			chk_use_dan_variogram_.Visible	= enable_controls == true && Module1.canUseDanVariogram(method);

			chk_use_dan_fractions_.Visible	= enable_controls == true && (
												method == geoEnums.GlobalInterpType.GIT_SISIM_BOOL ||
												method == geoEnums.GlobalInterpType.GIT_SISIM_INDPAIRS);

			// True only while the fractions checkbox is visible and checked. The vertical-curve
			// checkbox is then disabled.
			bool	default_trends	= ClrDialogHelper.isActive(chk_use_dan_fractions_) && chk_use_dan_fractions_.getBool() == true;

			chk_use_dan_vertical_.Visible	= enable_controls == true && (
												method == geoEnums.GlobalInterpType.GIT_SISIM_BOOL ||
												method == geoEnums.GlobalInterpType.GIT_SISIM_INDPAIRS);

			chk_use_dan_vertical_.Enabled	= !default_trends;

			// Tab parts update last, after the method and toggles they depend on.
			tabs_.updateDependencies();
		}
		//++
		protected unsafe void applySelectedZone()
		{
			applyZone(getActiveZone());
		}
		//++
		protected unsafe void applyPrevZone()
		{
			// The remembered zone is cleared after writing, so a second call writes nothing.
			if(use_prev_zone_ == true)
				applyZone(prev_zone_);

			prev_zone_ = null;
			use_prev_zone_ = false;
		}
		//++
		protected unsafe void applyZone(ZoneSubject* zone)
		{
			Interpolate3Style*			style = getZoneStyleAt(zone);

			if(style == null)
				return;

			// doModeling is always stored. The other settings are written only for a zone that is
			// modeled.
			bool	do_it = (btn_leave_unchanged_.getBool() == false);

			Module1.setDoModeling(style, do_it);

			if(do_it == true)
			{
				if(useZones() == false)
				{
					// The "together" choice is stored only without zones, the only case in which
					// it is shown.
					Module1.setIndependent(style, (chk_together_.Checked == false));
				}

				if(canUseCodes() == true && ClrDialogHelper.isActive(chk_use_codes_) == true)
				{
					Module1.setUseCodes(&(style->zns_facies_distrib_styles_), useCodes());
				}

				if(useCodes() == true)
				{
					Module1.setFaciesTag(&style->zns_facies_distrib_styles_, (KidTag*) cb_facies_list_.getList().getKidTag());
				}

				if(useCodes() == true)
				{
					// The list position is stored, and resetCodeList reads it back the same way.
					Module1.setCodeIndex(style, cb_facies_code_.getSelected());
				}

				// Writes into the code style when codes are on, otherwise into this zone style.
				applyCode(style, getActiveCode());
			}
		}
		//++
		protected unsafe void applySelectedCode()
		{
			applyCode(getActiveZoneStyle(), getActiveCode());
		}
		//++
		protected unsafe void applyPrevCode()
		{
			// Writes into the active zone's style, so it must run before the zone changes.
			// onCodeList and setActiveCodeIndex call it while the same zone is shown.
			if(use_prev_code_ == true)
				applyCode(getActiveZoneStyle(), prev_code_);

			prev_code_ = Int32.MaxValue;
			use_prev_code_ = false;
		}
		//++
		protected unsafe void leaveAllZonesUnchanged()
		{
			Interpolate3Style*	style0 = getActiveZoneStyle();

			if(style0 == null)
				return;

			ModelingStyle*	mstyle = getStyle();
			if(mstyle == null)
				return;

			// All zones follow the opposite of the active zone's flag. If the active zone is
			// modeled, every zone gets doModeling false and so becomes locked.
			bool	flag = Module1.doModeling(style0);
			int		i;

			for(i=0; i<mstyle->ss_styles_.Size(); ++i)
			{
				Interpolate3Style*	style = Module1.getStyleAt(&(mstyle->ss_styles_), i);
				
				if(style != null)
				{
					bool	do_it = (flag == false);
					Module1.setDoModeling(style, do_it);
				}
			}
		}
		// ================================================================================
		// UPDATE: ZoneList
		// ================================================================================
		//++
		protected void doZoneList()
		{
			// The shown zone is written first and the newly selected one loaded after, so no edit
			// is lost.
			applyPrevZone();
			resetSelectedZone();
		}
		//++
		protected void onZoneList(object sender, System.EventArgs e)
		{
			using(UiUserControl.DisableEventScope	scope = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();

				applyPrevZone();
				resetSelectedZone();
				// Controls are updated after the load, since their state depends on the zone just
				// loaded.
				updateDependencies();
			}
		}
		//++
		protected unsafe void onZonePaste(object sender, System.EventArgs e)
		{
			using(UiUserControl.DisableEventScope	scope = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();

				Interpolate3Style*	dest_style = getActiveZoneStyle();
				if(dest_style == null)
					return;

				// Both the shown zone's style and a filled buffer are needed; otherwise nothing
				// changes.
				Interpolate3Style*	src_style = getCopyZoneStyle();
				if(src_style == null)
					return;

				Module1.copyStyle(dest_style, src_style);

				resetSelectedZone();
				updateZoneButtonsDependencies();
			}
		}
		//++
		protected unsafe void onZonePasteAll(object sender, System.EventArgs e)
		{
			using(UiUserControl.DisableEventScope	scope = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();

				Interpolate3Style*	src_style = getCopyZoneStyle();
				if(src_style == null)
					return;

				ModelingStyle*	mstyle = getStyle();
				if(mstyle == null)
					return;

				int		i;
				// The buffer is copied into every zone style, null entries skipped. Zones are then
				// switched on, so the result can be seen zone by zone.
				for(i=0; i<mstyle->ss_styles_.Size(); ++i)
				{
					Interpolate3Style*	style = Module1.getStyleAt(&(mstyle->ss_styles_), i);
					
					if(style != null)
					{
						Module1.copyStyle(style, src_style);
					}
				}

				chk_use_zones_.setBool(true);

				resetSelectedZone();
				updateZoneButtonsDependencies();
			}
		}
		//++
		protected void onZoneFirst(object sender, System.EventArgs e)
		{
			using(UiUserControl.DisableEventScope	scope = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();

				setActiveZoneIndex(0);
				updateZoneButtonsDependencies();
			}
		}
		//++
		protected void onZoneLast(object sender, System.EventArgs e)
		{
			using(UiUserControl.DisableEventScope	scope = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();

				setActiveZoneIndex(-1);
				updateZoneButtonsDependencies();
			}
		}
		//++
		protected void onZonePrev(object sender, System.EventArgs e)
		{
			using(UiUserControl.DisableEventScope	scope = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();

				// getActiveZoneIndex()-1 from index 0 gives -1, which setActiveZoneIndex maps to
				// the last zone. The prev button is disabled at index 0.
				setActiveZoneIndex(getActiveZoneIndex()-1);
				updateZoneButtonsDependencies();
			}
		}
		//++
		protected void onZoneNext(object sender, System.EventArgs e)
		{
			using(UiUserControl.DisableEventScope	scope = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();

				setActiveZoneIndex(getActiveZoneIndex()+1);
				updateZoneButtonsDependencies();
			}
		}
		// ================================================================================
		// UPDATE: Code
		// ================================================================================
		//++
		protected void onCodeList(object sender, System.EventArgs e)
		{
			using(UiUserControl.DisableEventScope	scope = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();

				// Writes into the previously shown code before the new code loads. When codes were
				// just switched on, prev_code_ is Int32.MaxValue and the zone style receives the
				// panel.
				applyPrevCode();
				resetSelectedCode();
				updateDependencies();
			}
		}
		//++
		protected unsafe void onCodePaste(object sender, System.EventArgs e)
		{
			using(UiUserControl.DisableEventScope	scope = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();

				// With codes off getActiveCodeStyle returns null, so nothing is pasted.
				Interpolate3Style*	dest_style = getActiveCodeStyle();
				if(dest_style == null)
					return;

				Interpolate3Style*	src_style = getCopyCodeStyle();
				if(src_style == null)
					return;

				Module1.copyStyle(dest_style, src_style);

				resetSelectedCode();
				updateCodeButtonsDependencies();
			}
		}
		//++
		protected unsafe void onCodePasteAll(object sender, System.EventArgs e)
		{
			using(UiUserControl.DisableEventScope	scope = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();

				// copy is always a code style.
				Interpolate3Style*	zone_style = getActiveZoneStyle();
				if(zone_style == null)
					return;

				Interpolate3Style*	src_style = getCopyCodeStyle();
				if(src_style == null)
					return;

				PropertySubject*	prop_sbj = getFaciesSubject();
				if(prop_sbj == null)
					return;

				// Pasting to all codes needs a facies property with data and a pillar grid.
				// Otherwise the click does nothing.
				if(Module1.getPropertyData((NamedSubject*)prop_sbj, true) == null)
					return;

				PillarGridSubject*	pg_sbj = getActivePillarGrid();
				if(pg_sbj == null)
					return;

				Property*	prop;
				Property*	prop_cl = Module1.getProperty((BasePropertySubject*)prop_sbj, true);
				if(prop_cl != null)
				{
					prop = (Property*)((int)prop_cl + 4);
				}
				else
				{
					prop = null;
				}

				BoolVector*	sel_codes = Module1.getSelectedCodes(zone_style, Module1.getIdentity((Identifyable*)prop), Module1.getGrid((BaseGridSubject*)pg_sbj, true));

				int			i;
				// The buffer is copied into the style of each code flagged for this facies in the
				// zone.
				for(i=0; i<Module1.boolVectorSize(sel_codes); ++i)
				{
					byte	is_selected = *(byte*)Module1.boolVectorAt(sel_codes, (uint)i);

					if(is_selected != 0)
					{
						Interpolate3Style*	code_style = Module1.getCodeStyle(zone_style, i, true);
						if(code_style != null)
						{
							Module1.copyStyle(code_style, src_style);
						}
					}
				}

				resetSelectedCode();
				updateCodeButtonsDependencies();
			}
		}
		//++
		protected void onCodeFirst(object sender, System.EventArgs e)
		{
			using(UiUserControl.DisableEventScope	scope = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();

				setActiveCodeIndex(0);
				updateCodeButtonsDependencies();
			}
		}
		//++
		protected void onCodeLast(object sender, System.EventArgs e)
		{
			using(UiUserControl.DisableEventScope	scope = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();

				setActiveCodeIndex(-1);
				updateCodeButtonsDependencies();
			}
		}
		//++
		protected void onCodePrev(object sender, System.EventArgs e)
		{
			using(UiUserControl.DisableEventScope	scope = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();

				setActiveCodeIndex(getActiveCodeIndex()-1);
				updateCodeButtonsDependencies();
			}
		}
		//++
		protected void onCodeNext(object sender, System.EventArgs e)
		{
			using(UiUserControl.DisableEventScope	scope = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();

				setActiveCodeIndex(getActiveCodeIndex()+1);
				updateCodeButtonsDependencies();
			}
		}
		//++
		protected unsafe void onLeaveUnchanged(object sender, System.EventArgs e)
		{
			using(UiUserControl.DisableEventScope	scope = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();

				// Holding Shift locks or unlocks all zones together. A plain click toggles only
				// the active zone.
				if(Control.ModifierKeys == Keys.Shift)
				{
					leaveAllZonesUnchanged();
				}
				else
				{
					Interpolate3Style*	style = getActiveZoneStyle();
					if(style == null)
						return;

					bool	flag = !Module1.doModeling(style);
					Module1.setDoModeling(style, flag);
				}

				// A zone that has just become modeled is reloaded, so its tabs show its settings.
				if(btn_leave_unchanged_.Checked == false)
					resetSelectedCode();

				updateDependencies();
			}
		}
		//++
		protected void onUseZones(object sender, System.EventArgs e)
		{
			using(UiUserControl.DisableEventScope	scope = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();

				// Switching the zone mode is handled as a zone change: the old zone is written and
				// the active one, under the new mode, is loaded.
				onZoneList(sender, e);
			}
		}
		//++
		protected unsafe void onUseCodes(object sender, System.EventArgs e)
		{
			using(UiUserControl.DisableEventScope	scope = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();

				// The code list is filled only when codes are turned on. onCodeList then writes
				// the previous target and loads the new one.
				if(useCodes() == true)
					resetCodeList(getActiveZoneStyle());

				onCodeList(sender, e);
			}
		}
		//++
		protected unsafe void onFaciesList(object sender, System.EventArgs e)
		{
			using(UiUserControl.DisableEventScope	scope = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();

				// The current code is written before the list is rebuilt, because a new facies
				// gives the list different codes.
				applySelectedCode();
				resetCodeList(getActiveZoneStyle());
				resetSelectedCode();
			}
		}
		//++
		protected void onMethod(object sender, System.EventArgs e)
		{
			using(UiUserControl.DisableEventScope	scope = new UiUserControl.DisableEventScope(this))
			{
				base.onEvent();

				// Also bound to the data-analysis transform, fractions and vertical checkboxes.
				// Writing first stores the new method and flags, so the tabs are chosen and loaded
				// from the updated style.
				applySelectedCode();
				tabs_.updateIsActive();
				resetSelectedCode();
				updateDependencies();
			}
		}
		//++
		protected void onUseDanVariogram(object sender, System.EventArgs e)
		{
			// Each part may be null in the mode that does not create it. Only initialized parts
			// refresh their controls at once.
			if(interp_3d_variogram_part_ != null)
			{
				interp_3d_variogram_part_.useDanVariogram(chk_use_dan_variogram_.Checked);

				if(interp_3d_variogram_part_.isInitialized() == true)
				{
					interp_3d_variogram_part_.updateDependencies();
				}
			}

			if(interp_3d_simple_part_ != null)
			{
				interp_3d_simple_part_.useDanVariogram(chk_use_dan_variogram_.Checked);

				if(interp_3d_simple_part_.isInitialized() == true)
				{
					interp_3d_simple_part_.updateDependencies();
				}
			}

			if(facies_sisim_bodies_part_ != null)
			{
				facies_sisim_bodies_part_.useDanVariogram(chk_use_dan_variogram_.Checked);

				if(facies_sisim_bodies_part_.isInitialized() == true)
				{
					facies_sisim_bodies_part_.updateDependencies();
				}
			}
		}
		//++
		protected unsafe void onTogether(object sender, System.EventArgs e)
		{
			using(UiUserControl.DisableEventScope	scope = new UiUserControl.DisableEventScope(this))
			{
				// The "together" choice is stored before the TGSIM geometry is recomputed, and
				// only when that part is initialized and uses its default angle.
				applySelectedZone();

				GeometryTgsimPart	geometry_part = geometry_tgsim_part_;
				if(geometry_part == null || geometry_part.isInitialized() == false)
					return;

				if(geometry_tgsim_part_.useDefaultAngle() == false)
					return;

				geometry_tgsim_part_.updateGeometry();
			}
		}
		// ================================================================================
		// construction and destruction
		// ================================================================================
		//++
		public unsafe Interpolate3StylePart(bool is_discrete)	:base()
		{
			// The three handles are allocated before anything else and start empty (0).
			copy_zone_style_			= createSharedPtr();
			copy_code_style_			= createSharedPtr();
			style_						= createSharedPtr();

			bool	do_return = true;
			try
			{
				is_discrete_				= is_discrete;
				is_delayed_reset_			= false;
				is_update_disabled_			= false;

				do_return = false;
			}
			finally
			{
				// do_return stays true only if an assignment above threw. In that case the base
				// control is disposed before the exception leaves.
				if(do_return == true)
				{
					base.Dispose(true);
				}
			}
		}
		//++
		private unsafe void releaseSharedPtrs()
		{
			// Each handle releases its stored reference, frees its 4 bytes and is set to null, so
			// a second call does nothing.
			shared.Handle*	zone_style = copy_zone_style_;
			if(zone_style != null)
			{
				Module1.releaseReference(*(int*)zone_style);
				Module1.delete(zone_style);
				copy_zone_style_ = null;
			}
			shared.Handle*	code_style = copy_code_style_;
			if(code_style != null)
			{
				Module1.releaseReference(*(int*)code_style);
				Module1.delete(code_style);
				copy_code_style_ = null;
			}
			shared.Handle*	mstyle = style_;
			if(mstyle != null)
			{
				Module1.releaseReference(*(int*)mstyle);
				Module1.delete(mstyle);
				style_ = null;
			}
		}
		// ================================================================================
		// inherited from UiParProc
		// ================================================================================
		//++
		public override unsafe void onInitialize()
		{
			using(UiUserControl.DisableEventScope	scope = new UiUserControl.DisableEventScope(this))
			{
				base.onInitialize();

				// The remembered zone and code are cleared, so the first load writes into nothing.
				prev_zone_		= null;
				use_prev_zone_	= false;

				prev_code_		= Int32.MaxValue;
				use_prev_code_	= false;

				resetMethod();
				resetZoneList();
				resetFaciesList();
				// reset runs before any tab part exists. The parts get the active style later,
				// through onPartPostInit.
				reset();

				tabs_.setInvisibleWhenDisable(true);

				ClrDialogHelper.setToolTip(btn_leave_unchanged_, "Leave zone unchanged, no modeling is then performed. Use the Shift key to lock/unlock all zones");
				ClrDialogHelper.setToolTip(chk_use_dan_variogram_, "Use the variograms made in the data analysis.");
				ClrDialogHelper.setToolTip(chk_use_dan_trans_, "Use the transformations made in the data analysis.");
				ClrDialogHelper.setToolTip(chk_use_dan_fractions_, "Use the Attribute probability curves made in the data analysis.");
				ClrDialogHelper.setToolTip(chk_use_dan_vertical_, "Use the vertical proportion curves made in the data analysis.");

				UiHintsKit.initSisimTrendsHint(chk_use_dan_fractions_);
				UiHintsKit.initSisimTrendsHint(chk_use_dan_vertical_);
				
				// The discrete and continuous modes get different tab sets, which is why several
				// part fields stay null in one of the modes.
				if(is_discrete_ == true)
				{
					facies_sisim_bodies_part_ = new FaciesSisimBodiesPart();
					tabs_.addPart(facies_sisim_bodies_part_, "IDB_SUBJECT_MODELS", new UiTabPage.IsActive(IsFaciesSisimBodiesPartActive));

					geometry_tgsim_part_ = new GeometryTgsimPart();
					tabs_.addPart(geometry_tgsim_part_, "IDB_BUTTON_TGSIM_GEOMETRY", new UiTabPage.IsActive(IsGeometryTgsimPartActive));

					interp_fingering_part_ = new InterpInterfingeringPart();
					tabs_.addPart(interp_fingering_part_, "IDB_BUTTON_SHOW_VARIOGRAM_FIT", new UiTabPage.IsActive(IsInterpInterfingeringPartActive));

					tabs_.addPart(new FaciesTgsimSettingsPart(), "IDB_BUTTON_SETTINGS", new UiTabPage.IsActive(IsFaciesTgsimSettingsPartActive));

					interp_3d_variogram_part_ = new Interp3dVariogramPart();
					tabs_.addPart(interp_3d_variogram_part_, "IDB_BUTTON_SHOW_VARIOGRAM_FIT", new UiTabPage.IsActive(IsInterp3dVariogramPartActive));
						
					tabs_.addPart(new FaciesSisimSettingsPart(), "IDB_BUTTON_SETTINGS", new UiTabPage.IsActive(IsFaciesSisimSettingsPartActive));

					tabs_.addPart(new FaciesObjectBodiesPart(), "IDB_SUBJECT_MODELS", new UiTabPage.IsActive(IsFaciesObjectBodiesPartActive));
					tabs_.addPart(new FaciesObjectBgPart(), "IDB_BUTTON_FILL", new UiTabPage.IsActive(IsFaciesObjectBgPartActive));
					tabs_.addPart(new FaciesObjectSettingsPart(), "IDB_BUTTON_SETTINGS", new UiTabPage.IsActive(IsFaciesObjectSettingsPartActive));
					tabs_.addPart(new FaciesObjectOutputPart(), "IDB_BUTTON_POSTPROC", new UiTabPage.IsActive(IsFaciesObjectOutputPartActive));

					tabs_.addPart(new MPFaciesTabMain(), "IDB_SUBJECT_MPFACIES", new UiTabPage.IsActive(IsMPFaciesPartActive));
					tabs_.addPart(new MPFaciesTabCond(), "IDB_SUBJECT_MODELS", new UiTabPage.IsActive(IsMPFaciesPartActive));
					tabs_.addPart(new MPFaciesTabScale(), "IDB_BUTTON_SCALE", new UiTabPage.IsActive(IsMPFaciesPartActive));
					tabs_.addPart(new MPFaciesTabAdvanced(), "IDB_BUTTON_EXPERT", new UiTabPage.IsActive(IsMPFaciesPartActive));
					tabs_.addPart(new MPFaciesTabHint(), "IDB_SUBJECT_UNKNOWN", new UiTabPage.IsActive(IsMPFaciesPartActive));
				}
				else
				{
					interp_3d_variogram_part_ = new Interp3dVariogramPart();
					tabs_.addPart(interp_3d_variogram_part_, "IDB_BUTTON_SHOW_VARIOGRAM_FIT", new UiTabPage.IsActive(IsInterp3dVariogramPartActive));

					interp_3d_simple_part_ = new Interp3dSimplePart();
					tabs_.addPart(interp_3d_simple_part_, "IDB_BUTTON_SETTINGS", new UiTabPage.IsActive(IsInterp3dSimplePartActive));
				}

				// These tabs exist in both modes. Their predicates test methods that both method
				// lists offer.
				tabs_.addPart(new InterpEstimationPart(is_discrete_), "IDB_BUTTON_SETTINGS", new UiTabPage.IsActive(IsInterpEstimationPartActive));
				tabs_.addPart(new InterpAssignPart(), "IDB_BUTTON_SETTINGS", new UiTabPage.IsActive(IsInterpAssignPartActive));
				tabs_.addPart(new InterpZoneAbovePart(), "IDB_BUTTON_SETTINGS", new UiTabPage.IsActive(IsInterpZoneAbovePartActive));
				tabs_.addPart(new InterpUserExePart(), "IDB_BUTTON_SETTINGS", new UiTabPage.IsActive(IsInterpUserExePartActive));
				tabs_.addPart(new InterpUserFilesPart(), "IDB_BUTTON_TXTFILE", new UiTabPage.IsActive(IsInterpUserFilesPartActive));
				tabs_.addPart(new InterpUserGeometryPart(), "IDB_SUBJECT_PROPERTY_GREY", new UiTabPage.IsActive(IsInterpUserGeometryPartActive));

				if(is_discrete_ == false)
				{
					interp_distribution_part_ = new InterpDistrPart();
					tabs_.addPart(interp_distribution_part_, "IDB_BUTTON_DISTR_NORMAL", new UiTabPage.IsActive(IsInterpDistrPartActive));

					interp_cokriging_part_ = new InterpCokrigingPart();
					tabs_.addPart(interp_cokriging_part_, "IDB_SUBJECT_CROSSPLOT", new UiTabPage.IsActive(IsInterpCokrigingPartActive));

					tabs_.addPart(new InterpTrendsPart(), "IDB_SUBJECT_SURFACE_BLUE", new UiTabPage.IsActive(IsInterpTrendsPartActive));
				}

				interp_expert_part_ = new InterpExpertPart();
				tabs_.addPart(interp_expert_part_, "IDB_BUTTON_EXPERT", new UiTabPage.IsActive(IsInterpExpertPartActive));

				interp_hint_part_ = new InterpHintPart();
				tabs_.addPart(interp_hint_part_, "IDB_SUBJECT_UNKNOWN", new UiTabPage.IsActive(IsInterpHintPartActive));

				// Subscribed after every part is added, so each part's first initialization
				// reaches onPartPostInit.
				tabs_.part_post_init_ += new PartPostInitEventHandler(onPartPostInit);
			}
		}
		//++
		public unsafe override bool isValid()
		{
			// The shown zone is checked first, which brings its failing tab to the front.
			if(isSelectedZoneOk() == false)
				return false;

			// With zones and more than one of them, every other modeled zone is loaded in turn and
			// checked.
			if(useZones() == true && cb_zone_list_.getSize() > 1)
			{
				int	current_zone_index	= cb_zone_list_.getSelected();
				int	active_tab_index	= tabs_.getActiveTabIndex();

				if(current_zone_index != Int32.MaxValue)
				{
					// The shown zone is written before other zones are loaded into the panel, so
					// its edits are kept.
					applySelectedZone();
				}

				int i;
				for(i=0; i<cb_zone_list_.getSize(); ++i)
				{
					if(i != current_zone_index)
					{
						Interpolate3Style*	zone_style =
							getZoneStyleAt((ZoneSubject*) cb_zone_list_.getZoneAt(i));

						if(zone_style != null && Module1.doModeling(zone_style))
						{
							using(UiUserControl.DisableEventScope	local_scope =
								new UiUserControl.DisableEventScope(this))
							{
								cb_zone_list_.setSelected(i);
								resetSelectedZone();
								// On failure the panel stays on the failing zone, with the failing
								// tab in front.
								if(isSelectedZoneOk() == false)
									return false;
							}
						}
					}
				}

				if(current_zone_index != Int32.MaxValue)
				{
					using(UiUserControl.DisableEventScope	local_scope	= new UiUserControl.DisableEventScope(this))
					{
						// After all zones pass, the originally shown zone and tab are restored.
						cb_zone_list_.setSelected(current_zone_index);
						resetSelectedZone();
						updateDependencies();
					}
				}

				if(active_tab_index != Int32.MaxValue)
				{
					tabs_.setActiveTabIndex(active_tab_index);
				}
			}

			return base.isValid();
		}
		//++
		public override void updateDependencies()
		{
			using(UiUserControl.DisableEventScope	scope = new UiUserControl.DisableEventScope(this))
			{
				// The base updates first, then the zone controls, then the code and method
				// controls.
				base.updateDependencies();

				updateZoneButtonsDependencies();
				updateCodeDependencies();
			}
		}
		//++
		public override bool handleInternalEvents(bool subscribe)
		{
			// When the base refuses, no handlers are touched. Each control is null-checked, and
			// the same handler is added or removed, so subscribe and unsubscribe stay paired.
			if(base.handleInternalEvents(subscribe) == false)
				return false;

			if(cb_zone_list_ != null)
			{
				if(subscribe == true)
				{
					cb_zone_list_.SelectedIndexChanged += new System.EventHandler(onZoneList);
				}
				else
				{
					cb_zone_list_.SelectedIndexChanged -= new System.EventHandler(onZoneList);
				}
			}

			if(cb_facies_code_ != null)
			{
				if(subscribe == true)
				{
					cb_facies_code_.SelectedIndexChanged += new System.EventHandler(onCodeList);
				}
				else
				{
					cb_facies_code_.SelectedIndexChanged -= new System.EventHandler(onCodeList);
				}
			}

			if(cb_facies_list_ != null)
			{
				if(subscribe == true)
				{
					cb_facies_list_.SelectedIndexChanged += new System.EventHandler(onFaciesList);
				}
				else
				{
					cb_facies_list_.SelectedIndexChanged -= new System.EventHandler(onFaciesList);
				}
			}

			if(cb_method_ != null)
			{
				if(subscribe == true)
				{
					cb_method_.SelectedIndexChanged += new System.EventHandler(onMethod);
				}
				else
				{
					cb_method_.SelectedIndexChanged -= new System.EventHandler(onMethod);
				}
			}

			if(btn_zone_copy_ != null)
			{
				if(subscribe == true)
				{
					btn_zone_copy_.Click += new System.EventHandler(onZoneCopy);
				}
				else
				{
					btn_zone_copy_.Click -= new System.EventHandler(onZoneCopy);
				}
			}

			if(btn_zone_paste_ != null)
			{
				if(subscribe == true)
				{
					btn_zone_paste_.Click += new System.EventHandler(onZonePaste);
				}
				else
				{
					btn_zone_paste_.Click -= new System.EventHandler(onZonePaste);
				}
			}

			if(btn_zone_paste_all_ != null)
			{
				if(subscribe == true)
				{
					btn_zone_paste_all_.Click += new System.EventHandler(onZonePasteAll);
				}
				else
				{
					btn_zone_paste_all_.Click -= new System.EventHandler(onZonePasteAll);
				}
			}

			if(btn_zone_reset_ != null)
			{
				if(subscribe == true)
				{
					btn_zone_reset_.Click += new System.EventHandler(onZoneReset);
				}
				else
				{
					btn_zone_reset_.Click -= new System.EventHandler(onZoneReset);
				}
			}

			if(btn_zone_reset_all_ != null)
			{
				if(subscribe == true)
				{
					btn_zone_reset_all_.Click += new System.EventHandler(onZoneResetAll);
				}
				else
				{
					btn_zone_reset_all_.Click -= new System.EventHandler(onZoneResetAll);
				}
			}

			if(btn_zone_first_ != null)
			{
				if(subscribe == true)
				{
					btn_zone_first_.Click += new System.EventHandler(onZoneFirst);
				}
				else
				{
					btn_zone_first_.Click -= new System.EventHandler(onZoneFirst);
				}
			}

			if(btn_zone_last_ != null)
			{
				if(subscribe == true)
				{
					btn_zone_last_.Click += new System.EventHandler(onZoneLast);
				}
				else
				{
					btn_zone_last_.Click -= new System.EventHandler(onZoneLast);
				}
			}

			if(btn_zone_prev_ != null)
			{
				if(subscribe == true)
				{
					btn_zone_prev_.Click += new System.EventHandler(onZonePrev);
				}
				else
				{
					btn_zone_prev_.Click -= new System.EventHandler(onZonePrev);
				}
			}

			if(btn_zone_next_ != null)
			{
				if(subscribe == true)
				{
					btn_zone_next_.Click += new System.EventHandler(onZoneNext);
				}
				else
				{
					btn_zone_next_.Click -= new System.EventHandler(onZoneNext);
				}
			}

			if(chk_use_zones_ != null)
			{
				if(subscribe == true)
				{
					chk_use_zones_.Click += new System.EventHandler(onUseZones);
				}
				else
				{
					chk_use_zones_.Click -= new System.EventHandler(onUseZones);
				}
			}

			if(chk_use_codes_ != null)
			{
				if(subscribe == true)
				{
					chk_use_codes_.Click += new System.EventHandler(onUseCodes);
				}
				else
				{
					chk_use_codes_.Click -= new System.EventHandler(onUseCodes);
				}
			}

			if(btn_code_copy_ != null)
			{
				if(subscribe == true)
				{
					btn_code_copy_.Click += new System.EventHandler(onCodeCopy);
				}
				else
				{
					btn_code_copy_.Click -= new System.EventHandler(onCodeCopy);
				}
			}

			if(btn_code_paste_ != null)
			{
				if(subscribe == true)
				{
					btn_code_paste_.Click += new System.EventHandler(onCodePaste);
				}
				else
				{
					btn_code_paste_.Click -= new System.EventHandler(onCodePaste);
				}
			}

			if(btn_code_paste_all_ != null)
			{
				if(subscribe == true)
				{
					btn_code_paste_all_.Click += new System.EventHandler(onCodePasteAll);
				}
				else
				{
					btn_code_paste_all_.Click -= new System.EventHandler(onCodePasteAll);
				}
			}

			if(btn_code_reset_ != null)
			{
				if(subscribe == true)
				{
					btn_code_reset_.Click += new System.EventHandler(onCodeReset);
				}
				else
				{
					btn_code_reset_.Click -= new System.EventHandler(onCodeReset);
				}
			}

			if(btn_code_reset_all_ != null)
			{
				if(subscribe == true)
				{
					btn_code_reset_all_.Click += new System.EventHandler(onCodeResetAll);
				}
				else
				{
					btn_code_reset_all_.Click -= new System.EventHandler(onCodeResetAll);
				}
			}

			if(btn_code_first_ != null)
			{
				if(subscribe == true)
				{
					btn_code_first_.Click += new System.EventHandler(onCodeFirst);
				}
				else
				{
					btn_code_first_.Click -= new System.EventHandler(onCodeFirst);
				}
			}

			if(btn_code_last_ != null)
			{
				if(subscribe == true)
				{
					btn_code_last_.Click += new System.EventHandler(onCodeLast);
				}
				else
				{
					btn_code_last_.Click -= new System.EventHandler(onCodeLast);
				}
			}

			if(btn_code_prev_ != null)
			{
				if(subscribe == true)
				{
					btn_code_prev_.Click += new System.EventHandler(onCodePrev);
				}
				else
				{
					btn_code_prev_.Click -= new System.EventHandler(onCodePrev);
				}
			}

			if(btn_code_next_ != null)
			{
				if(subscribe == true)
				{
					btn_code_next_.Click += new System.EventHandler(onCodeNext);
				}
				else
				{
					btn_code_next_.Click -= new System.EventHandler(onCodeNext);
				}
			}

			if(btn_leave_unchanged_ != null)
			{
				if(subscribe == true)
				{
					btn_leave_unchanged_.Click += new System.EventHandler(onLeaveUnchanged);
				}
				else
				{
					btn_leave_unchanged_.Click -= new System.EventHandler(onLeaveUnchanged);
				}
			}

			if(chk_use_dan_variogram_ != null)
			{
				if(subscribe == true)
				{
					chk_use_dan_variogram_.Click += new System.EventHandler(onUseDanVariogram);
				}
				else
				{
					chk_use_dan_variogram_.Click -= new System.EventHandler(onUseDanVariogram);
				}
			}

			if(chk_use_dan_trans_ != null)
			{
				if(subscribe == true)
				{
					// The transform toggle goes through onMethod because it changes which tabs
					// apply; IsInterpDistrPartActive tests it.
					chk_use_dan_trans_.Click += new System.EventHandler(onMethod);
				}
				else
				{
					chk_use_dan_trans_.Click -= new System.EventHandler(onMethod);
				}
			}

			if(chk_use_dan_fractions_ != null)
			{
				if(subscribe == true)
				{
					chk_use_dan_fractions_.Click += new System.EventHandler(onMethod);
				}
				else
				{
					chk_use_dan_fractions_.Click -= new System.EventHandler(onMethod);
				}
			}

			if(chk_use_dan_vertical_ != null)
			{
				if(subscribe == true)
				{
					chk_use_dan_vertical_.Click += new System.EventHandler(onMethod);
				}
				else
				{
					chk_use_dan_vertical_.Click -= new System.EventHandler(onMethod);
				}
			}

			if(chk_together_ != null)
			{
				if(subscribe == true)
				{
					chk_together_.Click += new System.EventHandler(onTogether);
				}
				else
				{
					chk_together_.Click -= new System.EventHandler(onTogether);
				}
			}

			return true;
		}
		//++
		public unsafe PropertySubject* getFaciesSubject()
		{
			// No selection returns what Module1.asPropertySubject gives for null. Otherwise the
			// Identifyable part, 4 bytes into the subject, is converted.
			NamedSubject*	subject = (NamedSubject*) cb_facies_list_.getList().getSubject();
			Identifyable*	identifyable = null;

			if(subject != null)
			{
				identifyable = (Identifyable*)((int)subject + 4);
			}

			return Module1.asPropertySubject(identifyable);
		}
		//++
		public unsafe ModelingStyle* getStyle()
		{
			// Converts the handle's stored value back to a modeling style.
			return Module1.toModelingStyle(*(int*)style_);
		}
		//++
		public int getActiveCode()
		{
			// Returns the selected code's value, not its list position, or Int32.MaxValue while
			// codes are off.
			return (int) (useCodes() == true ? cb_facies_code_.getList().getEnum() : Int32.MaxValue);
		}
		//++
		public int getActiveZoneIndex()
		{
			return cb_zone_list_.getSelected();
		}
		//++
		public int getActiveCodeIndex()
		{
			return cb_facies_code_.getSelected();
		}
		//++
		public GeometryTgsimPart getGeometryTgsimPart()
		{
			return geometry_tgsim_part_;
		}
		//++
		public void startDelayedZoneReset()
		{
			// Only sets the flag; setStyle checks it before reloading.
			is_delayed_reset_ = true;
		}
		//++
		public void endDelayedZoneReset ()
		{
			// The reset held back while the delay ran is done now.
			is_delayed_reset_ = false;

			if(isInitialized() == true)
				reset();
		}
		//++
		[return:MarshalAs(UnmanagedType.U1)]
		public bool useCodes()
		{
			// Codes count only while the checkbox is checked.
			return (canUseCodes() == true && chk_use_codes_.getBool() == true);
		}
		//++
		[return:MarshalAs(UnmanagedType.U1)]
		public bool useZones()
		{
			return chk_use_zones_.getBool();
		}
		//++
		[return:MarshalAs(UnmanagedType.U1)]
		public unsafe bool doLogarithm()
		{
			// The distribution part's live state is preferred once initialized. Otherwise the flag
			// is read from the active style, false when there is none.
			if(interp_distribution_part_.isInitialized() == true)
			{
				return interp_distribution_part_.doLogarithm();
			}

			Interpolate3Style*	edit_style = getActiveStyle();

			return edit_style == null ? false : Module1.followedByLogarithm((InterpolateStyle*)edit_style);
		}
		//++
		[return:MarshalAs(UnmanagedType.U1)]
		public unsafe bool doNormalScore()
		{
			// Same preference as doLogarithm, reading the style's distribution settings as the
			// fallback.
			if(interp_distribution_part_.isInitialized() == true)
			{
				return interp_distribution_part_.doNormalScore();
			}

			Interpolate3Style*	edit_style = getActiveStyle();

			return edit_style == null ? false : Module1.followedByNormalScore(&edit_style->ids_distribution_style_);
		}
		// ================================================================================
		// local member functions
		// ================================================================================
		//++
		private unsafe shared.Handle*	createSharedPtr()
		{
			// Allocates one 4-byte handle and stores 0 as its empty value. A failed allocation
			// returns null.
			shared.Handle*	ptr = (shared.Handle*) Module1.@new(4u);

			bool	do_return = true;
			try
			{
				if(ptr != null)
				{
					*(int*)ptr = 0;

					do_return = false;
					return ptr;
				}

				do_return = false;
				return null;
			}
			finally
			{
				// Frees the block only when leaving by exception, since both normal paths clear
				// do_return.
				if(do_return == true)
				{
					Module1.delete(ptr);
				}
			}
		}
		// ================================================================================
		//	DEALLOCATIONS
		// ================================================================================
		//++
		protected override void 
		Dispose(
			[MarshalAs(UnmanagedType.U1)]
			bool disposing)
		{
			// On an explicit dispose the handles are released and the base is disposed even if
			// releasing throws. On the finalizer path only the base runs.
			if (disposing)
			{
				try
				{
					releaseSharedPtrs();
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
	}
}
