// Stand-in for the host's UiSubjectBaseDialogs_NS: subject-level pages and dialog helpers.
using System;
using System.Linq;
using System.Windows.Forms;
using UiBaseControls_NS;
namespace UiSubjectBaseDialogs_NS
{
    // The style page that the VOLCALC_REPORT label registers; it runs the plain page lifecycle of its base.
    public class HistogramStylePage : UiBaseDialogs_NS.UiPage { }

    // One distributed value: a distribution combo and min/med/max (and drift) edits, or a surface.
    public class UiDistValue
    {
        Control label_; UiComboBox dist_; UiEdit[] edits_ = new UiEdit[0]; bool use_surface_;
        public void initialize(Control label, UiComboBox dist, UiEdit min, UiEdit med, UiEdit max, UiEdit drift = null)
        {
            label_ = label; dist_ = dist;
            edits_ = drift == null ? new[] { min, med, max } : new[] { min, med, max, drift };
            use_surface_ = false;
        }
        public void setSurface() { use_surface_ = true; updateDependencies(); }
        public void updateDependencies()
        {
            bool on = label_ == null || label_.Enabled;
            foreach (var e in edits_) if (e != null) e.Enabled = on && !use_surface_;
            if (dist_ != null) dist_.Enabled = on;
        }
        // Valid when every enabled edit holds a number (above zero when positive) and min <= med <= max.
        public bool isOk(bool positive)
        {
            if (use_surface_) return true;
            var v = new double[edits_.Length];
            for (int i = 0; i < edits_.Length; i++)
            {
                if (edits_[i] == null || !edits_[i].Enabled) { v[i] = double.NaN; continue; }
                if (!double.TryParse(edits_[i].Text, out v[i]) || (positive && i < 3 && v[i] <= 0)) return false;
            }
            for (int i = 1; i < Math.Min(3, v.Length); i++)
                if (!double.IsNaN(v[i - 1]) && !double.IsNaN(v[i]) && v[i - 1] > v[i]) return false;
            return true;
        }
    }

    // Fills the standard option combos with the values of their enum (names as text); hint texts are
    // host resources, which are not here, so the hint controls are left as they are.
    public static class UiHintsKit
    {
        static void fill<T>(UiComboBox cb) where T : Enum
        {
            if (cb == null || cb.Items.Count > 0) return;
            foreach (T v in Enum.GetValues(typeof(T)).Cast<T>().Distinct()) cb.addItem(v.ToString(), Convert.ToInt32(v));
        }
        public static void initGlobalInterp(UiComboBox cb, Control hint) => fill<geoEnums.GlobalInterpType>(cb);
        public static void initLocalInterp(UiComboBox cb, Control hint) => fill<geoEnums.LocalInterpType>(cb);
        public static void initLocalRadius(UiComboBox cb, Control hint) => fill<geoEnums.LocalInterpType>(cb);
        public static void initDipAzimRadius(UiComboBox cb, Control hint) => fill<geoEnums.LocalInterpType>(cb);
        public static void initBuildFrom(UiComboBox cb, Control hint) => fill<geoEnums.BuildFrom>(cb);
        public static void initVolumeCorr(UiComboBox cb, Control hint) => fill<geoEnums.VolumeCorrection>(cb);
        public static void initHeightAlong(UiComboBox cb, Control hint) => fill<geoEnums.HeightAlong>(cb);
        public static void initInterpFunction(UiComboBox cb, Control hint) => fill<mathEnums.VariogramFunc>(cb);
        public static void initInterpExp(UiComboBox cb, Control hint) { }
        public static void initHasSteepSlopes(Control hint, bool enabled) { if (hint != null) hint.Enabled = enabled; }
        public static void initSisimTrendsHint(Control control) { }
        public static void initToolTip(UiBaseDialogs_NS.UiTooltipProvider tool_tip, Control hint, string text)
        {
            if (hint != null && text != null) new ToolTip().SetToolTip(hint, text);
        }
    }
}
