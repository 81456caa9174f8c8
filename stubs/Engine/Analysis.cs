// Stand-in for the native engine's style of an uncertainty study (UncertaintySubject.style_):
// the rows of its uncertainty and variable lists and its run settings.
public struct UncertaintyStudyStyle
{
	public int vtable_;
	public Identifyable identifyable_;
	public CmdArray uncertainty_, variables_;
	public int no_iterations_, method_, strength_;
	public byte use_lh_;
}
