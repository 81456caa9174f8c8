// Stand-in for the host's UiSubjects_NS: resource texts and the volume calculation results folder.
using System.Collections.Generic;
namespace UiSubjects_NS
{
    public class Text
    {
        readonly string s_;
        public Text(string s) { s_ = s; }
        public override string ToString() => s_;
    }
    public class UiString
    {
        readonly string s_;
        public UiString(Text t) { s_ = t?.ToString() ?? ""; }
        public static implicit operator string(UiString u) => u.s_;
    }
    public class UiIndexText
    {
        public readonly int index_;
        public UiIndexText(int index) { index_ = index; }
    }
    // An indexed resource text; its entries hold the id and the index as their text.
    public class TextId
    {
        readonly string id_;
        public TextId(string id) { id_ = id; }
        public Text substitute(UiIndexText index) => new Text(id_ + "_" + index.index_);
    }
    public class VolCalcResultsFolder
    {
        readonly List<VolCalcResultsFolder> dependents_ = new List<VolCalcResultsFolder>();
        public void addDependent(VolCalcResultsFolder f) => dependents_.Add(f);
        public void removeDependent(VolCalcResultsFolder f) => dependents_.Remove(f);
    }
    public static class Global
    {
        public static readonly TextId VolCalcResId = new TextId(nameof(VolCalcResId));
        public static readonly VolCalcResultsFolder VolCalcFld = new VolCalcResultsFolder();
    }
}
