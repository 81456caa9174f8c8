/*
 * Settings page for a well index method. reset shows the wells object and the visible-only flag
 * stored on the style under method_id_, and apply writes them back before calling the base apply.
 * Reading uses getStyleEx(false) and writing uses getStyleEx(true); when either returns null, no
 * value is read or written. The get button fills the drop site from the current selection, and
 * create is the page's factory.
 */
using System;
using System.Windows.Forms;

using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiSubjectBaseControls_NS;
using UiSubjectModels_NS;

namespace USP_NS
{
  class MprWellIndex : MprWellIndex_Design
  {
    protected void onGetObject(object sender, System.EventArgs e)
    {
      drop_object_.setSelectedSubject();
    }

    public MprWellIndex(string method_id)
      : base(method_id)
    {
      btn_get_object_.Click += new System.EventHandler(onGetObject);
    }

    public override void updateDependencies()
    {
    }

    /// <summary>
    /// Shows the wells and whether only the visible ones are used.
    /// </summary>
    public override unsafe void reset()
    {
      base.reset();
      MakePropertyStyle* style = getStyleEx(false);
      if (style != null)
      {
        drop_object_.setSubject(Module1.getObject(style, method_id_, "wells"));
        ch_visible_only_.Checked = Module1.getUse(style, method_id_, "visible_only");
      }
    }

    public override unsafe bool apply()
    {
      MakePropertyStyle* style = getStyleEx(true);
      if (style != null)
      {
        Module1.setObject(style, method_id_, "wells", drop_object_.getSubject());
        Module1.setUse(style, method_id_, "visible_only", ch_visible_only_.Checked);
      }
      return base.apply();
    }

    public override UiTemplateComboBox getTemplateList()
    {
      return cb_template_list_;
    }

    public static UiMprBasePart create(string method_id)
    {
      return new MprWellIndex(method_id);
    }
  }
}
