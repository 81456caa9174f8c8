/*
 * Holds the component container that disposeComponents releases for this part.
 */
namespace USP_NS
{
    using UiBaseControls_NS;

    internal partial class SupAnalyticPart_Design: UiBaseDialogs_NS.UiPart
    {
        private System.ComponentModel.IContainer components;
    }
}
