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
		/// Base reset runs first, so the default name is not overwritten.
		/// </summary>
		public override void reset()
		{
			base.reset();
			ed_name_.Text = "New model";
		}
	}
}
