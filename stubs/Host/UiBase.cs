// Stand-in for the host UI framework's namespace UiBase: the bitmap buffer that renders a plot into an attached view.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UiBase
{
    // Renders on update(): localPaint runs (the derived plot draws), then the attached view repaints.
    public unsafe class UiBitmapBuffer : Component
    {
        private Control view_;
        private int pause_;
        private volatile bool painting_;
        protected void attachView(Control view, int milli_sec_pause) { view_ = view; pause_ = milli_sec_pause; update(); }
        protected Control getView() { return view_; }
        public bool isPainting() { return painting_; }
        protected virtual void localPaint() { }
        protected void paint(CDC* dc, Rectangle rect)
        {
            painting_ = true;
            try { localPaint(); } finally { painting_ = false; }
        }
        public void update()
        {
            paint(null, view_ != null ? view_.ClientRectangle : Rectangle.Empty);
            invalidateView();
        }
        protected void invalidateView() { if (view_ != null && !view_.IsDisposed) view_.Invalidate(); }
    }
}
