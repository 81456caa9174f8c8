namespace USP_NS
{
    /// <summary>
    /// Run page of the edit pillar grid process; it adds nothing to the base page.
    /// </summary>
    internal class EpgInfoPage : UiBaseDialogs_NS.UiPage
    {
    }
}
