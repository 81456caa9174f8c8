/*
 * Single-method contract for a zones part that can refresh its dependencies.
 */
namespace USP_NS
{
	interface IMzoZonesPart
	{
		void updateDependencies();
	}
}
