/*
 * Page factory that keeps the discrete flag given at construction and passes it to each
 * PmoExecutePage that create builds.
 */
using System.Runtime.InteropServices;
using UiRoot_NS;

namespace USP_NS
{
    internal sealed class PmoExecutePageCreator : UiBaseDialogs_NS.PageCreator
    {
        private bool is_discrete_;

        /// <summary>
        /// MarshalAs U1 makes the bool cross an interop boundary as a single byte.
        /// </summary>
        public PmoExecutePageCreator( [MarshalAs( UnmanagedType.U1 )]bool is_discrete )
        {
            is_discrete_ = is_discrete;
        }

        public override UiBaseDialogs_NS.UiPage create()
        {
            return new PmoExecutePage( is_discrete_ );
        }
    }
}
