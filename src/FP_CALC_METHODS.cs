namespace USP_NS
{
  /// <summary>
  /// Fault property calculation methods, as the values of the method list of the calculation
  /// dialog. FpPermTab shows the FpMethodTabs panel whose method equals the value, so each name
  /// has the value of its own panel: CONSTANT the constant panel (0), GRID_PROPERTY the standard
  /// equation panel (1), UNKNOWN the lithology proportional panel (2), LITH_JUXTA the lithology
  /// juxtaposition panel (3).
  /// </summary>
  enum FP_CALC_METHODS { CONSTANT, GRID_PROPERTY, UNKNOWN, LITH_JUXTA };
}
