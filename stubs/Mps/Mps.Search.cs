// Stands in for the outside MPS search library named in src/Module1.mps.cs (not available): the run
// progress record and the voxel counts of the ellipsoidal and rectangular search neighbourhoods.
namespace Slb.Petrel.Plugins.Mps.Algorithm
{
    public class ProgressInfo
    {
        public int ProgressPercentage { get; set; }
        public bool IsCanceled { get; set; }
    }
}

namespace Slb.Petrel.Plugins.Mps.Search
{
    /// <summary>Extents are the radii in i, j, k (the dialog's radius fields).</summary>
    public static class SearchEllipsoid
    {
        /// <summary>Integer offsets (i,j,k) with (i/a)^2 + (j/b)^2 + (k/c)^2 &lt;= 1; a zero radius
        /// admits only offset 0 on that axis.</summary>
        public static int NumberOfVoxels(int[] extents)
        {
            int a = System.Math.Abs(extents[0]), b = System.Math.Abs(extents[1]), c = System.Math.Abs(extents[2]);
            int count = 0;
            for (int i = -a; i <= a; i++)
                for (int j = -b; j <= b; j++)
                    for (int k = -c; k <= c; k++)
                        if (Sq(i, a) + Sq(j, b) + Sq(k, c) <= 1.0 + 1e-12)
                            count++;
            return count;
        }

        private static double Sq(int x, int r)
        {
            if (r == 0) return 0.0;
            double q = (double)x / r;
            return q * q;
        }
    }

    public static class SearchRectangle
    {
        /// <summary>Every offset within the radii: (2a+1)(2b+1)(2c+1).</summary>
        public static int NumberOfVoxels(int[] extents)
        {
            return (2 * System.Math.Abs(extents[0]) + 1) * (2 * System.Math.Abs(extents[1]) + 1) * (2 * System.Math.Abs(extents[2]) + 1);
        }
    }
}
