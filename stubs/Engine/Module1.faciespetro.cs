// Stand-in for the engine's settings of the facies and petrophysical modelling methods that the
// method parts keep on the zone style (or the facies body style) they edit and that the stand-in's
// structs do not lay out: numbers, choices, chosen subjects and texts, by name, per style.
internal partial class Module1
{
	/// <summary>A number of the style (a range, a distance, a fraction, ...), by name; 0 until set.</summary>
	internal static unsafe double getStyleValue(Interpolate3Style* s, string name) => stored(s, name, 0.0);
	internal static unsafe void setStyleValue(Interpolate3Style* s, string name, double v) => store(s, name, v);
	/// <summary>A choice of the style among several (a radio group, a list entry), by name; 0 until set.</summary>
	internal static unsafe int getStyleChoice(Interpolate3Style* s, string name) => stored(s, name, 0);
	internal static unsafe void setStyleChoice(Interpolate3Style* s, string name, int v) => store(s, name, v);
	/// <summary>A subject the style uses or makes (a trend, an output property), by name; null until set.</summary>
	internal static unsafe void* getStyleSubject(Interpolate3Style* s, string name) => (void*)(uint)stored(s, name, 0);
	internal static unsafe void setStyleSubject(Interpolate3Style* s, string name, void* v) => store(s, name, (int)v);
	/// <summary>A text of the style (a program, a file name), by name; empty until set.</summary>
	internal static unsafe string getStyleText(Interpolate3Style* s, string name) => stored(s, name, "");
	internal static unsafe void setStyleText(Interpolate3Style* s, string name, string v) => store(s, name, v ?? "");

	// The same settings of a facies body style.
	internal static unsafe bool getBodyFlag(FaciesBodyStyle* b, string name) => stored(b, name, false);
	internal static unsafe void setBodyFlag(FaciesBodyStyle* b, string name, bool v) => store(b, name, v);
	internal static unsafe string getBodyText(FaciesBodyStyle* b, string name) => stored(b, name, "");
	internal static unsafe void setBodyText(FaciesBodyStyle* b, string name, string v) => store(b, name, v ?? "");
	internal static unsafe int getBodyChoice(FaciesBodyStyle* b, string name) => stored(b, name, 0);
	internal static unsafe void setBodyChoice(FaciesBodyStyle* b, string name, int v) => store(b, name, v);
	internal static unsafe void* getBodySubject(FaciesBodyStyle* b, string name) => (void*)(uint)stored(b, name, 0);
	internal static unsafe void setBodySubject(FaciesBodyStyle* b, string name, void* v) => store(b, name, (int)v);
}
