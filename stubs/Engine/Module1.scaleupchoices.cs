// Stand-in for the engine natives that keep the existing property the scale-up of well logs writes to.
internal partial class Module1
{
	internal static unsafe NamedSubject* getExistingProperty(ScaleUpLogStyle* s) => (NamedSubject*)stored(s, "existing_property", 0L);
	internal static unsafe void setExistingProperty(ScaleUpLogStyle* s, NamedSubject* p) => store(s, "existing_property", (long)p);
}
