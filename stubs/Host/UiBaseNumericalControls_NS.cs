// Stand-in for the host UI framework's namespace UiBaseNumericalControls_NS: the editable function plot.
using System.Drawing;
using System.Windows.Forms;
using UiBaseControls_NS;

namespace UiBaseNumericalControls_NS
{
    // A plot holding one engine function (Function2); a press starts editing it when a function is shown.
    public unsafe class UiFunction : UiCanvas
    {
        private Function2* function_;
        private bool edit_enabled_ = true;
        private UiBase.UiBitmapBuffer limits_from_;
        public void setFunction(Function2* function) { function_ = function; redraw(); }
        public Function2* getFunction() { return function_; }
        public void setEditEnabled(bool enabled) { edit_enabled_ = enabled; }
        protected void resetLimits(UiBase.UiBitmapBuffer buffer) { limits_from_ = buffer; redraw(); }
        protected void paintWarning(CDC* dc, CRect* rect, string text)
        {
            using (var g = CreateGraphics()) TextRenderer.DrawText(g, text, Font, ClientRectangle, Color.Red, TextFormatFlags.WordBreak);
        }
        protected override bool onLeftButtonDown(uint flags, Point point) { return edit_enabled_ && function_ != null; }
    }
}
