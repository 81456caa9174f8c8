// Stand-in for the host's Subject_NS namespace: the process labels, each a native copy of its own identifier.
using System.Runtime.InteropServices;
namespace Subject_NS
{
    public static unsafe class UiResources
    {
        public static readonly char* EKP_OPERATIONS_LABEL = L(nameof(EKP_OPERATIONS_LABEL));
        public static readonly char* EMPTY_RESULTS_LABEL = L(nameof(EMPTY_RESULTS_LABEL));
        public static readonly char* EMPTY_RESULTS_petro_LABEL = L(nameof(EMPTY_RESULTS_petro_LABEL));
        public static readonly char* EPO_RECT_OPERATIONS_LABEL = L(nameof(EPO_RECT_OPERATIONS_LABEL));
        public static readonly char* EPS_OPERATIONS_LABEL = L(nameof(EPS_OPERATIONS_LABEL));
        public static readonly char* FP_OPERATIONS_LABEL = L(nameof(FP_OPERATIONS_LABEL));
        public static readonly char* GRI_OPERATIONS_LABEL = L(nameof(GRI_OPERATIONS_LABEL));
        public static readonly char* MCO_OPERATIONS_LABEL = L(nameof(MCO_OPERATIONS_LABEL));
        public static readonly char* MHO_OPERATIONS_LABEL = L(nameof(MHO_OPERATIONS_LABEL));
        public static readonly char* MMO_OPERATIONS_LABEL = L(nameof(MMO_OPERATIONS_LABEL));
        public static readonly char* MPFP_OPERATIONS_LABEL = L(nameof(MPFP_OPERATIONS_LABEL));
        public static readonly char* MPFP_SUBJECT_LABEL = L(nameof(MPFP_SUBJECT_LABEL));
        public static readonly char* MPI_OPERATIONS_LABEL = L(nameof(MPI_OPERATIONS_LABEL));
        public static readonly char* MSU_OPERATIONS_LABEL = L(nameof(MSU_OPERATIONS_LABEL));
        public static readonly char* MSZ_OPERATIONS_LABEL = L(nameof(MSZ_OPERATIONS_LABEL));
        public static readonly char* MZO_OPERATIONS_LABEL = L(nameof(MZO_OPERATIONS_LABEL));
        public static readonly char* SGR_OPERATIONS_LABEL = L(nameof(SGR_OPERATIONS_LABEL));
        public static readonly char* SULI_OPERATIONS_LABEL = L(nameof(SULI_OPERATIONS_LABEL));
        public static readonly char* SUL_OPERATIONS_LABEL = L(nameof(SUL_OPERATIONS_LABEL));
        public static readonly char* SUP_OPERATIONS_LABEL = L(nameof(SUP_OPERATIONS_LABEL));
        public static readonly char* VOLCALC_REPORT_LABEL = L(nameof(VOLCALC_REPORT_LABEL));
        public static readonly char* WC_OPERATIONS_LABEL = L(nameof(WC_OPERATIONS_LABEL));
        public static readonly char* ZMA_OPERATIONS_LABEL = L(nameof(ZMA_OPERATIONS_LABEL));
        static char* L(string s) => (char*)Marshal.StringToHGlobalUni(s);
    }
}
