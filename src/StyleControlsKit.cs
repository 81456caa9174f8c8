using System.Windows.Forms;

namespace USP_NS
{
    /// <summary>
    /// Keeps the plain controls of a part (check boxes, radio buttons, edits, combo boxes and drop
    /// sites) on a style, each under its part's and its control's name: reset shows what the style
    /// keeps and leaves a control alone while the style keeps nothing for it, apply writes the
    /// controls back (an edit only when it holds a number).
    /// </summary>
    internal static class StyleControlsKit
    {
        public static unsafe void reset(void* style, Control part, params Control[] controls)
        {
            if (style == null)
                return;
            foreach (Control control in controls)
            {
                string name = part.GetType().Name + "." + control.Name;
                if (control is UiBaseControls_NS.UiDropSite drop)
                    drop.setSubject(Module1.getStyleObject(style, name));
                else if (control is UiBaseControls_NS.UiEdit edit)
                {
                    double value = Module1.getStyleValue(style, name);
                    if (value != float.MaxValue)
                        edit.setValue(value);
                }
                else
                {
                    int option = Module1.getStyleOption(style, name);
                    if (option == -1)
                        continue;
                    if (control is CheckBox check)
                        check.Checked = option != 0;
                    else if (control is RadioButton radio)
                        radio.Checked = option != 0;
                    else if (control is UiBaseControls_NS.UiComboBox combo)
                        combo.setValue(option);
                }
            }
        }

        public static unsafe void apply(void* style, Control part, params Control[] controls)
        {
            if (style == null)
                return;
            foreach (Control control in controls)
            {
                string name = part.GetType().Name + "." + control.Name;
                if (control is UiBaseControls_NS.UiDropSite drop)
                    Module1.setStyleObject(style, name, drop.getSubject());
                else if (control is UiBaseControls_NS.UiEdit edit)
                {
                    if (edit.canVerify())
                        Module1.setStyleValue(style, name, edit.getDouble());
                }
                else if (control is CheckBox check)
                    Module1.setStyleOption(style, name, check.Checked ? 1 : 0);
                else if (control is RadioButton radio)
                    Module1.setStyleOption(style, name, radio.Checked ? 1 : 0);
                else if (control is UiBaseControls_NS.UiComboBox combo && combo.getSelected() != int.MaxValue)
                    Module1.setStyleOption(style, name, combo.getInt());
            }
        }
    }
}
