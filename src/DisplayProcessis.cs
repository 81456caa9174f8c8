namespace USP_NS
{
  /// <summary>
  /// Registers the plug-in's command handler classes with the host, which then routes the
  /// commands named by their [UiCommandHandler] methods to them. Registering a class again
  /// replaces its earlier instance, so integrate may run more than once.
  /// </summary>
  internal static class DisplayProcessis
  {
    public static void register_()
    {
      UiBase_NS.UiActions.register(new GeneralProcessActions());
      UiBase_NS.UiActions.register(new GriddingProcessActions());
      UiBase_NS.UiActions.register(new VolCalcActions());
      UiBase_NS.UiActions.register(new EditFaciesActions());
      UiBase_NS.UiActions.register(new EditPillarActions());
      UiBase_NS.UiActions.register(new EditFaultModelActionsEx());
      UiBase_NS.UiActions.register(new EditPillarGridActions());
      UiBase_NS.UiActions.register(new EditPropertyActions());
      UiBase_NS.UiActions.register(new EditSurfaceActions());
      UiBase_NS.UiActions.register(new EditWellTopsActions());
    }
  }
}
