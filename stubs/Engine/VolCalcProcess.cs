// Stand-in for the engine's volume calculation entry points the volumetrics process dialog calls:
// the volume calculation style kept in a case style, and the run, which here only marks the
// process as run.
namespace USP_NS
{
    /// <summary>
    /// Entry points of the volume calculation: its style within a case style, and running it.
    /// </summary>
    internal static unsafe class VolCalcProcess
    {
        /// <summary>
        /// The volume calculation style kept in a case style, made with default settings on first
        /// use; null without a case style.
        /// </summary>
        public static VolCalcStyle* GetVolCalcProcessStyle(Style* case_style)
        {
            return case_style == null ? null : Engine.part<VolCalcStyle>(case_style);
        }

        /// <summary>
        /// Runs the calculation on the applied settings, which marks the process as run. False
        /// when there is no process.
        /// </summary>
        public static bool RunVolCalc(ProcessSubject* process, bool interactive)
        {
            if (process == null)
                return false;
            process->has_been_run_ = 1;
            return true;
        }
    }
}
