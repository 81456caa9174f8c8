// Stand-in for the engine's constructors (made in place in memory from Module1.@new) of the
// subjects, processes and style copies the plug-in makes itself, its renaming of a subject, a
// new kid tag vector and the project's subject folders.
using USP_Management_NS;
using USP_NS;

internal partial class Module1
{
	// Constructors: the object gets its type, a fresh id and the given name; other fields are at their defaults.
	internal static unsafe FaultPropCalculationsFolder* constructFaultPropCalculationsFolder(FaultPropCalculationsFolder* self, string name) => Engine.subjectAt<FaultPropCalculationsFolder>(self, name);
	internal static unsafe FaultPropCalcSubject* constructFaultPropCalcSubject(FaultPropCalcSubject* self, string name) => Engine.subjectAt<FaultPropCalcSubject>(self, name);
	internal static unsafe UncertaintySubject* constructUncertaintySubject(UncertaintySubject* self, string name) => Engine.subjectAt<UncertaintySubject>(self, name);
	internal static unsafe WellTopsProcess* constructWellTopsProcess(WellTopsProcess* self) => Engine.subjectAt<WellTopsProcess>(self, null);
	internal static unsafe MakeContactsStyle* constructMakeContactsStyle(MakeContactsStyle* self) => Engine.made<MakeContactsStyle>(self);
	internal static unsafe MakePropertyStyle* constructMakePropertyStyle(MakePropertyStyle* self) => Engine.made<MakePropertyStyle>(self);

	internal static unsafe KidTagVector* createKidTagVector() => Engine.alloc<KidTagVector>();

	/// <summary>The subject takes a copy of the name, which getName returns.</summary>
	internal static unsafe void setName(NamedSubject* s, string name) { if (s != null) s->identifyable_.name_ = (int)Engine.str(name); }

	/// <summary>The project's folder of subjects of a type, made empty on first use.</summary>
	internal static unsafe ParentSubject* getSubjectFolder(Enums.ESubjectType type) => Engine.part<ParentSubject>(null, type.ToString());
}
