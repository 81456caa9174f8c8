/*
 * A list-entry control built on UiStatic that keeps its text, an optional bitmap id, selected,
 * semi-enabled and bold flags, a colour in a native holder and a colour reference. Each setter
 * stores only a value that differs and returns whether anything changed. shrink and OnPaint pick
 * the same bold or regular font and the same bitmap allowance, so a shrunk entry fits the text it
 * paints. Dispose releases the colour holder after the base control.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using UiBase_NS;
using UiBaseControls_NS;

namespace USP_NS
{
  public class UiListItem : UiStatic
  {
    /// <summary>
    /// Disposed in Dispose once the base control is done; getColor and setColor both work on the
    /// pointer it returns.
    /// </summary>
    protected readonly native.ColorHolder color_ = new native.ColorHolder();
    protected bool is_selected_;
    protected bool is_semi_enabled_;
    protected bool is_bold_;
    protected string string_;
    protected string bitmap_id_;
    protected bool use_color_;
    protected UInt32 color_ref_ = 0;

    protected virtual UInt32 getDialogCode()
    {
      return 1;
    }

    public unsafe Color* getColor()
    {
      // The raw pointer is handed out, so writing through it changes the held colour without
      // setColor's comparison.
      return color_.op_FunctionCall();
    }

    public unsafe bool setColor(Color* in_)
    {
      // When areColorsEqual is true for the held colour and in_, nothing is copied and false is returned.
      if (Module1.areColorsEqual(color_.op_FunctionCall(), in_)) return false;
      Module1.copyColor(color_.op_FunctionCall(), in_);
      return true;
    }

    /// <summary>
    /// Returns false and leaves the flag alone when it already equals in_, true after storing; the
    /// other setters follow the same rule.
    /// </summary>
    public bool isSelected(bool in_)
    {
      if (is_selected_ == in_) return false;
      is_selected_ = in_;
      return true;
    }

    public bool isSelected()
    {
      return is_selected_;
    }

    public bool isSemiEnabled(bool in_)
    {
      if (is_semi_enabled_ == in_) return false;
      is_semi_enabled_ = in_;
      return true;
    }

    public bool isSemiEnabled()
    {
      return is_semi_enabled_;
    }

    public bool isBold(bool in_)
    {
      if (is_bold_ == in_) return false;
      is_bold_ = in_;
      return true;
    }

    public bool isBold()
    {
      return is_bold_;
    }

    public string getString()
    {
      return string_;
    }

    /// <summary>
    /// Narrows the entry to its text (plus room for a bitmap) and returns the new width.
    /// </summary>
    public int shrink()
    {
      using (Font font = new Font(Font, is_bold_ ? FontStyle.Bold : FontStyle.Regular))
        Width = TextRenderer.MeasureText(string_ ?? "", font).Width + (bitmap_id_ != null ? 24 : 4);
      return Width;
    }

    /// <summary>
    /// The entry's text, after room for its bitmap: bold when asked, highlighted when selected.
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      if (is_selected_) e.Graphics.Clear(SystemColors.Highlight);
      Color text = is_selected_ ? SystemColors.HighlightText : ForeColor;
      using (Font font = new Font(Font, is_bold_ ? FontStyle.Bold : FontStyle.Regular))
        TextRenderer.DrawText(e.Graphics, string_, font, new Rectangle(bitmap_id_ != null ? 22 : 2, 0, Width, Height), text, TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
    }

    public bool hasFocus()
    {
      return ContainsFocus;
    }

    public bool setString(String in_)
    {
      // String equality compares by value, so setting equal text returns false.
      if (string_ == in_) return false;
      string_ = in_;
      return true;
    }

    public string getBitmapId()
    {
      return bitmap_id_;
    }

    public bool setBitmapId(String in_)
    {
      if (bitmap_id_ == in_) return false;
      bitmap_id_ = in_;
      return true;
    }

    public bool useColor(bool in_)
    {
      if (use_color_ == in_) return false;
      use_color_ = in_;
      return true;
    }
    public bool useColor()
    {
      return use_color_;
    }

    public UInt32 getColorRef()
    {
      return color_ref_;
    }
    public bool setColorRef(UInt32 in_)
    {
      if (color_ref_ == in_) return false;
      color_ref_ = in_;
      return true;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          base.Dispose(true);
        }
        finally
        {
          color_.Dispose();
        }
      }
      else
      {
        base.Dispose(false);
      }
    }
  }
}
