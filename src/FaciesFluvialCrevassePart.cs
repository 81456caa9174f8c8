/*
 * Binds the attachment, width and thickness distributions to their label, distribution box and
 * minimum, median and maximum edits, with no drift edit, unlike the channel and layout sections.
 * It gives the base class the reset button and the distribution hint.
 */
using System;

using System.Windows.Forms;
using UiSubjectBaseDialogs_NS;
using UiBaseControls_NS;

namespace USP_NS
{
  /// <summary>
  /// Geometry of the crevasse splays: attachment, width and thickness distributions.
  /// </summary>
  internal class FaciesFluvialCrevassePart : FaciesFluvialCrevassePart_Design
  {
    public FaciesFluvialCrevassePart()
    {
      // A failure creating any of the three distributions disposes this control and rethrows the
      // exception.
      try
      {
        attach_ = new UiDistValue();
        width_ = new UiDistValue();
        thickness_ = new UiDistValue();
      }
      catch
      {
        this.Dispose();
        throw;
      }
    }
    protected override Control getBtnReset()
    {
      return btn_reset_;
    }
    protected override UiHelper getHintDist()
    {
      return hint_dist_;
    }
    public override void onInitialize()
    {
      base.onInitialize();
      attach_.initialize(lbl_attach_label_, cb_attach_dist_, ed_attach_min_, ed_attach_med_, ed_attach_max_);
      width_.initialize(lbl_width_label_, cb_width_dist_, ed_width_min_, ed_width_med_, ed_width_max_);
      thickness_.initialize(lbl_thickness_label_, cb_thickness_dist_, ed_thickness_min_, ed_thickness_med_, ed_thickness_max_);

      cb_attach_dist_.SelectedIndexChanged += new EventHandler(this.onUpdateDependencies);
      cb_width_dist_.SelectedIndexChanged += new EventHandler(this.onUpdateDependencies);
      cb_thickness_dist_.SelectedIndexChanged += new EventHandler(this.onUpdateDependencies);
    }
    public override Boolean isValid()
    {
      // The checks run in order and stop at the first distribution that rejects its values, so
      // base.isValid is reached only when all three pass.
      return attach_.isOk(true) && width_.isOk(true) && thickness_.isOk(true) && base.isValid();
    }
    public override void updateDependencies()
    {
      // The base dependencies are updated first, then each distribution's own controls in turn.
      base.updateDependencies();

      attach_.updateDependencies();
      width_.updateDependencies();
      thickness_.updateDependencies();
    }

    private UiDistValue attach_;
    private UiDistValue width_;
    private UiDistValue thickness_;
  }; // end of class FaciesFluvialCrevassePart
} // namespace USP_NS
