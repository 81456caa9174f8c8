// Stand-in for the native engine functions that the upscaling, zone and well-log pages call on
// Module1: the horizon and zone folders of a grid, zone mappings between two grids, new upscaling
// styles, zone weights of a log scale-up and the names of the average methods.
using System;

internal partial class Module1
{
	internal static unsafe HorizonFolder* getHorizons(PillarGridSubject* g) => getGridHorizonFolder(g);
	internal static unsafe ZoneFolder* getZones(PillarGridSubject* g) => getPillarGridZoneFolder(g);
	/// <summary>Whether the process was made for a command (workflow) rather than run by itself.</summary>
	internal static unsafe bool isCommand(ProcessSubject* p) => stored(p, "command", false);
	internal static unsafe char* Enum_MathEnums_AverageMethod_toString(mathEnums.AverageMethod m) => text(m.ToString());

	/// <summary>Renames a subject; false when it has that name already.</summary>
	internal static unsafe bool rename(Identifyable* i, string s)
	{
		if (i == null || new string(name(i)) == s) return false;
		i->name_ = (int)Engine.str(s);
		return true;
	}

	/// <summary>The zone mapping of an upscaling (made on first use).</summary>
	internal static unsafe ZoneMappingStyle* getZoneMapping(PropertyUpscalingStyle* s) => s == null ? null : part<ZoneMappingStyle>(s, "zone_mapping");
	internal static unsafe bool isCustomedMapping(ZoneMappingStyle* s) => stored(s, "customize", false);
	internal static unsafe void assign(IntVector* to, IntVector* from)
	{
		to->resize(from->size());
		for (uint i = 0; i < from->size(); i++) *to->at(i) = *from->at(i);
	}

	/// <summary>
	/// Maps each zone of the target grid to the first (top) and last (base) source zone it takes:
	/// by equal names; by overlap and history, proportionally by position; all to all, every source
	/// zone. A target zone whose name no source zone has gets int.MaxValue. False without zones.
	/// </summary>
	internal static unsafe bool calcZoneMapping(PillarGridSubject* target, PillarGridSubject* source, IntVector* top, IntVector* bottom, ZoneMappingStyle.ZoneMappingAlgorithm algorithm)
	{
		ZoneFolder* to = getPillarGridZoneFolder(target), from = getPillarGridZoneFolder(source);
		if (to == null || from == null || to->count_ <= 0 || from->count_ <= 0) return false;
		int n = to->count_, m = from->count_;
		top->resize((uint)n);
		bottom->resize((uint)n);
		for (int i = 0; i < n; i++)
		{
			int t = i * m / n, b = (i + 1) * m / n - 1;
			if (algorithm == ZoneMappingStyle.ZoneMappingAlgorithm.MAP_ALL_TO_ALL) { t = 0; b = m - 1; }
			else if (algorithm == ZoneMappingStyle.ZoneMappingAlgorithm.MAPPING_BY_NAMES)
			{
				string own = new string(name(&to->getZone(i)->identifyable_));
				t = b = int.MaxValue;
				for (int j = 0; j < m && t == int.MaxValue; j++) if (new string(name(&from->getZone(j)->identifyable_)) == own) t = b = j;
			}
			*top->at((uint)i) = t;
			*bottom->at((uint)i) = Math.Max(t, b);
		}
		return true;
	}
	internal static unsafe bool calcZoneMappingByHistory(PillarGridSubject* t, PillarGridSubject* s, IntVector* top, IntVector* bottom) => calcZoneMapping(t, s, top, bottom, ZoneMappingStyle.ZoneMappingAlgorithm.MAPPING_BY_HISTORY);
	internal static unsafe bool calcZoneMappingByOverlap(PillarGridSubject* t, PillarGridSubject* s, IntVector* top, IntVector* bottom) => calcZoneMapping(t, s, top, bottom, ZoneMappingStyle.ZoneMappingAlgorithm.MAPPING_BY_OVERLAP);
	internal static unsafe bool calcZoneMappingByNames(PillarGridSubject* t, PillarGridSubject* s, IntVector* top, IntVector* bottom) => calcZoneMapping(t, s, top, bottom, ZoneMappingStyle.ZoneMappingAlgorithm.MAPPING_BY_NAMES);
	internal static unsafe bool calcZoneMappingByAll2All(PillarGridSubject* t, PillarGridSubject* s, IntVector* top, IntVector* bottom) => calcZoneMapping(t, s, top, bottom, ZoneMappingStyle.ZoneMappingAlgorithm.MAP_ALL_TO_ALL);

	/// <summary>The grid a property belongs to: its parent subject, when that is a pillar grid.</summary>
	internal static unsafe PillarGridSubject* getParentGrid(PropertySubject* p) => p == null ? null : Engine.cast<PillarGridSubject>((void*)(uint)p->identifyable_.parent_);
	/// <summary>A new upscaling style from the grid, of the property when one is given.</summary>
	internal static unsafe PropertyUpscalingStyle* newUpscalingStyle(PillarGridSubject* grid, PropertySubject* property)
	{
		var s = Engine.subject<PropertyUpscalingStyle>("upscaling");
		var tag = Engine.alloc<UniqueTag>();
		tag->id_ = grid == null ? 0 : grid->identifyable_.id_;
		tag->subject_ = (int)grid;
		s->source_grid_ = (int)tag;
		if (property != null) s->source.property_ids.push_back(property->identifyable_.id_);
		return s;
	}

	internal static unsafe LayeringStyle* getLayeringStyleEx(ProcessSubject* p, bool force_create) => part<LayeringStyle>(p, null, force_create);
	internal static unsafe ScaleUpPropStyle* getScaleUpPropStyleEx(ProcessSubject* p, bool force_create) => part<ScaleUpPropStyle>(p, null, force_create);
	internal static unsafe ZoneMappingStyle* getZoneMappingStyleEx(ProcessSubject* p, bool force_create) => part<ZoneMappingStyle>(p, null, force_create);

	/// <summary>Shows a scaled-up log property in the well correlation viewer; false without one.</summary>
	internal static unsafe bool showInWellCorrViewer(PropertySubject* p)
	{
		if (p == null) return false;
		store(p, "shown_in_well_correlation", true);
		return true;
	}

	/// <summary>The weights of the zones of a log scale-up, one per zone (made on first use).</summary>
	internal static unsafe DoubleVector* getZoneWeights(ScaleUpLogStyle* s) => s == null ? null : part<DoubleVector>(s, "zone_weights");
}
