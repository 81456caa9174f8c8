// Stand-in for the host's ClrRoot: the root a page reaches through getRoot(), holding the project
// subject (the parent of the project's subjects), made on first use.
public unsafe class ClrRoot
{
    internal static readonly ClrRoot instance_ = new ClrRoot();
    ParentSubject* project_;
    public ParentSubject* getProject() => project_ != null ? project_ : (project_ = Engine.subject<ParentSubject>("Project"));
}
