// Stand-in for the engine's seed of a facies or petrophysical modelling style (the seed box of the
// modelling page, apart from the seeds of its zone styles), kept with the style as the scale-up style keeps its own.
internal partial class Module1
{
	internal static unsafe DsSeed* getSeed(ModelingStyle* s) => part<DsSeed>(s, "seed");
}
