namespace USP_NS
{
  /// <summary>
  /// Fault property calculation methods, as the values of the method list of the calculation
  /// dialog.
  /// </summary>
  enum FP_CALC_METHODS { UNKNOWN, CONSTANT, GRID_PROPERTY, LITH_JUXTA };
}
