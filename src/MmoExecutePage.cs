namespace USP_NS
{
	using UiBaseControls_NS;
	using UiBaseDialogs_NS;

	internal class MmoExecutePage : MmoExecutePage_Design
	{
		public MmoExecutePage()
		{
		}

		/// <summary>
		/// Base reset runs first, so the default name is not overwritten. "New model" is the
		/// default of a process that keeps no name yet; the name it keeps is shown instead.
		/// </summary>
		public unsafe override void reset()
		{
			base.reset();
			ed_name_.Text = "New model";
			string name = new string(Module1.getModelName(getProcess()));
			if (name.Length != 0)
				ed_name_.Text = name;
		}

		/// <summary>
		/// The process keeps the typed name for the model it makes.
		/// </summary>
		public unsafe override bool apply()
		{
			Module1.setModelName(getProcess(), ed_name_.Text);
			return base.apply();
		}
	}
}
