namespace USP_NS
{
  /// <summary>
  /// Fault property calculation methods, as the values of the method list of the calculation
  /// dialog. FpPermTab shows the FpMethodTabs panel whose method equals the value, so the order
  /// follows the panels' methods: constant 0, lithology juxtaposition 3.
  /// </summary>
  enum FP_CALC_METHODS { CONSTANT, UNKNOWN, GRID_PROPERTY, LITH_JUXTA };
}
