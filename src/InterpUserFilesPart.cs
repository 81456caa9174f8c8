namespace USP_NS
{
	/// <summary>
	/// Tab of the user files method; it has no controls of its own beyond those of the
	/// interpolation part base.
	/// </summary>
	internal class InterpUserFilesPart : GeneralInterpPart
	{
		public InterpUserFilesPart()
		{
		}
	}
}
