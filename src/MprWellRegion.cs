/*
 * Settings page for a well region method. reset shows the wells object, the visible-only flag, the
 * radius, the overlap option and the connected and merge-laterals flags stored under method_id_;
 * apply writes them back before calling the base apply. Reading uses getStyleEx(false) and writing
 * uses getStyleEx(true), and a null style skips every value. The get button fills the drop site
 * from the current selection.
 */
using System;
using System.Windows.Forms;
using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiSubjectBaseControls_NS;

namespace USP_NS
{
  class MprWellRegion : MprWellRegion_Design
  {
    protected void onGetObject(object sender, System.EventArgs e)
    {
      drop_object_.setSelectedSubject();
    }

    public MprWellRegion(string method_id)
      : base(method_id)
    {
      btn_get_object_.Click += new System.EventHandler(onGetObject);
    }

    public override void updateDependencies()
    {
    }

    /// <summary>
    /// Shows the wells, the radius and how regions that meet are handled.
    /// </summary>
    public override unsafe void reset()
    {
      base.reset();
      MakePropertyStyle* style = getStyleEx(false);
      if (style != null)
      {
        drop_object_.setSubject(Module1.getObject(style, method_id_, "wells"));
        ch_visible_only_.Checked = Module1.getUse(style, method_id_, "visible_only");
        txt_radius_.setValue(Module1.getValue(style, method_id_, "radius"));
        // The overlap option maps to one of the two radio buttons by their order in the call,
        // truncate first and merge second; apply reads it back with the same order.
        setChecked(Module1.getOption(style, method_id_, "overlap"), rbt_truncate_, rbt_merge_);
        ch_connected_.Checked = Module1.getUse(style, method_id_, "connected");
        ch_merge_laterals_.Checked = Module1.getUse(style, method_id_, "merge_laterals");
      }
    }

    public override unsafe bool apply()
    {
      MakePropertyStyle* style = getStyleEx(true);
      if (style != null)
      {
        Module1.setObject(style, method_id_, "wells", drop_object_.getSubject());
        Module1.setUse(style, method_id_, "visible_only", ch_visible_only_.Checked);
        // The radius is stored only when its text verifies, so an invalid entry keeps the
        // previously stored radius while the other settings are still saved.
        if (txt_radius_.canVerify())
          Module1.setValue(style, method_id_, "radius", txt_radius_.getDouble());
        Module1.setOption(style, method_id_, "overlap", getChecked(rbt_truncate_, rbt_merge_));
        Module1.setUse(style, method_id_, "connected", ch_connected_.Checked);
        Module1.setUse(style, method_id_, "merge_laterals", ch_merge_laterals_.Checked);
      }
      return base.apply();
    }

    public override UiTemplateComboBox getTemplateList() { return cb_template_list_; }

    public static UiMprBasePart create(string method_id)
    {
      return new MprWellRegion(method_id);
    }
  }
}
