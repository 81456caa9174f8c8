// Stand-in for the host's NormalDistribution helper: density and cumulative of a normal distribution.
using System;
public static class NormalDistribution
{
    public static double getNormalDensity(double x, double mean, double std)
    {
        double z = (x - mean) / std;
        return Math.Exp(-0.5 * z * z) / (std * Math.Sqrt(2 * Math.PI));
    }
    public static double getNormalCumulative(double x, double mean, double std) => 0.5 * (1 + erf((x - mean) / (std * Math.Sqrt(2))));
    // Abramowitz-Stegun 7.1.26, absolute error below 1.5e-7.
    static double erf(double x)
    {
        double t = 1 / (1 + 0.3275911 * Math.Abs(x));
        double y = 1 - ((((1.061405429 * t - 1.453152027) * t + 1.421413741) * t - 0.284496736) * t + 0.254829592) * t * Math.Exp(-x * x);
        return x >= 0 ? y : -y;
    }
}
