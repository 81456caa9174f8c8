using System;

using String = System.String;

namespace USP_NS
{
	/// <summary>
	/// Base of every method's input panel; it keeps the method id it was created for.
	/// </summary>
	public class UiMprBasePart : UiBaseDialogs_NS.UiPart
	{
		#region Constructed and magic
		protected String method_id_;
		public UiMprBasePart(String method_id)
		{
			bool sm_constructorIsValid_ = false;
			try
			{
				method_id_ = (method_id);
				sm_constructorIsValid_ = true;
			}
			finally
			{
				// If construction throws, the base is disposed before the exception leaves.
				if (!sm_constructorIsValid_)
				{
					base.Dispose(true);
				}
			}
		}
		protected UiMprBasePart()
		{
			bool sm_constructorIsValid_ = false;
			try
			{
				// The parameterless form leaves the method id empty.
				method_id_ = String.Empty;
				sm_constructorIsValid_ = true;
			}
			finally
			{
				if (!sm_constructorIsValid_)
				{
					base.Dispose(true);
				}
			}
		}
		#endregion
		#region Methods
		/// <summary>
		/// Defaults to null, so callers must handle a part without a template list.
		/// </summary>
		virtual public UiSubjectBaseControls_NS.UiTemplateComboBox getTemplateList()
		{
			return null;
		}
		/// <summary>
		/// Fills the part's template list with the property templates of the given types, in the
		/// order given; a part without a template list is left alone.
		/// </summary>
		protected unsafe void initTemplateListWith(params propEnums.PropertyType[] types)
		{
			UiSubjectBaseControls_NS.UiTemplateComboBox list = getTemplateList();
			if (list == null)
				return;
			list.getList().reset();
			foreach (propEnums.PropertyType type in types)
				list.getList().addEnum(type.ToString(), new String(Module1.getTypeName(type)), (uint)type);
		}
		/// <summary>
		/// Shows the property template the process's style keeps for this method; a list of template
		/// subjects (the host's template combo, whose enum is always 0) shows the subject kept. A
		/// part without a template list is left alone.
		/// </summary>
		public override unsafe void reset()
		{
			UiSubjectBaseControls_NS.UiTemplateComboBox list = getTemplateList();
			MakePropertyStyle* style = getStyleEx(false);
			if (list != null && style != null)
				list.getList().setEnum(Module1.getTemplate(style, method_id_));
			if (list != null && style != null && Module1.getObject(style, method_id_, "template") != null)
				SulExecutePage.selectSubject(list, Module1.getObject(style, method_id_, "template"));
		}
		/// <summary>
		/// Keeps the chosen property template for this method in the process's style; a list of
		/// template subjects keeps the subject.
		/// </summary>
		public override unsafe bool apply()
		{
			UiSubjectBaseControls_NS.UiTemplateComboBox list = getTemplateList();
			MakePropertyStyle* style = getStyleEx(true);
			if (list != null && style != null && list.getList().getEnum() != uint.MaxValue)
				Module1.setTemplate(style, method_id_, list.getList().getEnum());
			if (list != null && style != null)
				Module1.setObject(style, method_id_, "template", (NamedSubject*)list.getList().getSubject());
			return base.apply();
		}
		/// <summary>
		/// The property style of the process; with force_create a missing style is made.
		/// </summary>
		protected unsafe MakePropertyStyle* getStyleEx(bool force_create)
		{
			return Module1.getMakePropertyStyleEx(getProcess(), force_create);
		}
		/// <summary>
		/// The place of the checked button among radios, -1 when none is checked.
		/// </summary>
		protected static int getChecked(params System.Windows.Forms.RadioButton[] radios)
		{
			return Array.FindIndex(radios, radio => radio.Checked);
		}
		/// <summary>
		/// Checks the button at index among radios; an index outside them changes nothing.
		/// </summary>
		protected static void setChecked(int index, params System.Windows.Forms.RadioButton[] radios)
		{
			if (index >= 0 && index < radios.Length)
				radios[index].Checked = true;
		}
		public String getMethod()
		{
			return method_id_;
		}
		#endregion
	};
}
