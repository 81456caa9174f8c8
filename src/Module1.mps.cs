internal partial class Module1
{
	internal static void UpdateCancelState(global::Slb.Petrel.Plugins.Mps.Algorithm.ProgressInfo progress)
	{
		// Cancellation is decided only by reportProgress on the current percentage with 10000; a false result
		// marks the run cancelled, a true one clears the flag.
		byte canceled = (byte)(!reportProgress(progress.ProgressPercentage, 10000) ? 1 : 0);
		progress.IsCanceled = canceled != 0;
	}

	/// <summary>
	/// Packs the three extents in i, j, k order into one array and passes it to the ellipsoid or
	/// rectangle voxel counter chosen by the flag, returning that count unchanged.
	/// </summary>
	internal static int CountSearchVoxels(int ni, int nj, int nk, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool ellipsoid)
	{
		if (ellipsoid)
		{
			int count = 3;
			int[] extents = new int[count];
			extents[0] = ni;
			extents[1] = nj;
			extents[2] = nk;
			return global::Slb.Petrel.Plugins.Mps.Search.SearchEllipsoid.NumberOfVoxels(extents);
		}
		int count2 = 3;
		int[] extents2 = new int[count2];
		extents2[0] = ni;
		extents2[1] = nj;
		extents2[2] = nk;
		return global::Slb.Petrel.Plugins.Mps.Search.SearchRectangle.NumberOfVoxels(extents2);
	}

	/// <summary>
	/// Fills every cell of a new ni by nj by nk grid with value, with i varying fastest; each loop
	/// is guarded, so any zero extent returns an empty array, and 2, 1, 3 sets six cells.
	/// </summary>
	internal static byte[,,] CreateByteGrid(int ni, int nj, int nk, byte value)
	{
		byte[,,] array = new byte[ni, nj, nk];
		int k = 0;
		if (0 < nk)
		{
			while (true)
			{
				int j = 0;
				if (0 < nj)
				{
					do
					{
						int i = 0;
						if (0 < ni)
						{
							do
							{
								array[i, j, k] = value;
								i++;
							}
							while (i < ni);
						}
						j++;
					}
					while (j < nj);
				}
				k++;
				// The k loop tests only after incrementing, which is why nk is checked once before
				// entering it.
				if (k >= nk)
				{
					break;
				}
			}
		}
		return array;
	}

	/// <summary>
	/// Same fill as the byte grid but for doubles; a negative extent makes the allocation throw
	/// before any loop runs.
	/// </summary>
	internal static double[,,] CreateDoubleGrid(int ni, int nj, int nk, double value)
	{
		double[,,] array = new double[ni, nj, nk];
		int k = 0;
		if (0 < nk)
		{
			while (true)
			{
				int j = 0;
				if (0 < nj)
				{
					do
					{
						int i = 0;
						if (0 < ni)
						{
							do
							{
								array[i, j, k] = value;
								i++;
							}
							while (i < ni);
						}
						j++;
					}
					while (j < nj);
				}
				k++;
				if (k >= nk)
				{
					break;
				}
			}
		}
		return array;
	}
}
