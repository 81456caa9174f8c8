namespace USP_NS
{
	/// <summary>
	/// Averaging part of the second scale-up properties page; it behaves as the averaging part.
	/// </summary>
	internal class SupAveragePart2 : SupAveragePart
	{
		public SupAveragePart2()
		{
		}
	}
}
