// Stand-in for the engine natives that keep the choices of the property modelling, contact set,
// fault property and pattern pages: new or existing, the existing property, template, name, dropped subject.
internal partial class Module1
{
	// Property modelling: existing or new property, the existing one, the new one's template and name,
	// whether the existing one kept the settings made before it was chosen.
	internal static unsafe bool getUseExisting(ModelingStyle* s) => stored(s, "use_existing", false);
	internal static unsafe void setUseExisting(ModelingStyle* s, bool v) => store(s, "use_existing", v);
	internal static unsafe bool getKeepSettings(ModelingStyle* s) => stored(s, "keep_settings", false);
	internal static unsafe void setKeepSettings(ModelingStyle* s, bool v) => store(s, "keep_settings", v);
	internal static unsafe PropertySubject* getExistingProperty(ModelingStyle* s) => (PropertySubject*)stored(s, "existing_property", 0L);
	internal static unsafe void setExistingProperty(ModelingStyle* s, PropertySubject* p) => store(s, "existing_property", (long)p);
	internal static unsafe NamedSubject* getNewTemplate(ModelingStyle* s) => (NamedSubject*)stored(s, "new_template", 0L);
	internal static unsafe void setNewTemplate(ModelingStyle* s, NamedSubject* t) => store(s, "new_template", (long)t);
	internal static unsafe string getNewName(ModelingStyle* s) => stored(s, "new_name", "");
	internal static unsafe void setNewName(ModelingStyle* s, string v) => store(s, "new_name", v ?? "");
	// Contact set making: new or existing set, the new set's name.
	internal static unsafe bool getUseExisting(MakeContactsStyle* s) => stored(s, "use_existing", false);
	internal static unsafe void setUseExisting(MakeContactsStyle* s, bool v) => store(s, "use_existing", v);
	internal static unsafe string getNewName(MakeContactsStyle* s) => stored(s, "new_name", "");
	internal static unsafe void setNewName(MakeContactsStyle* s, string v) => store(s, "new_name", v ?? "");
	// Fault property: create a new property or update an existing one.
	internal static unsafe bool getUseExisting(FaultsPropertyProcessStyle* s) => stored(s, "use_existing", false);
	internal static unsafe void setUseExisting(FaultsPropertyProcessStyle* s, bool v) => store(s, "use_existing", v);
	// Facies pattern process: the subject dropped on its drop site.
	internal static unsafe NamedSubject* getInput(MPFaciesPatternStyle* s) => (NamedSubject*)stored(s, "input", 0L);
	internal static unsafe void setInput(MPFaciesPatternStyle* s, NamedSubject* v) => store(s, "input", (long)v);
}
