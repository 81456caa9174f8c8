// Stand-in for the host's USP_Management_NS: the plug-in management helpers the uncertainty
// dialog calls (the grid of a case) and the host's subject type enumeration.
namespace USP_Management_NS
{
    public static unsafe class USP_Management
    {
        /// <summary>The pillar grid a case works on (made with default settings on first use).</summary>
        public static PillarGridSubject* getPillarGridSubject(USP_NS.CaseSubject* c) => c == null ? null : Engine.part<PillarGridSubject>(c);
    }

    public static class Enums
    {
        public enum ESubjectType { Uncertainty }
    }
}
