using System;
using System.Windows.Forms;

using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiSubjectBaseControls_NS;
using UiSubjectModels_NS;

namespace USP_NS
{
  /// <summary>
  /// Page for picking well-index data for one modelling method; controls come from the design base
  /// class.
  /// </summary>
  class MprWellIndex : MprWellIndex_Design
  {
    protected void onGetObject(object sender, System.EventArgs e)
    {
      drop_object_.setSelectedSubject();
    }

    public MprWellIndex(string method_id)
      : base(method_id)
    {
    }

    public override void updateDependencies()
    {
    }

    public override UiTemplateComboBox getTemplateList()
    {
      return cb_template_list_;
    }

    /// <summary>
    /// Factory taking the method id so callers can build the part without naming this class.
    /// </summary>
    public static UiMprBasePart create(string method_id)
    {
      return new MprWellIndex(method_id);
    }
  }
}
