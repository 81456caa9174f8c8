namespace USP_NS
{
  /// <summary>
  /// Positions of the parts in the tabs of the make zones page, in the order MzoExecutePage adds
  /// them (zones, settings, well adjustment, uncertainty).
  /// </summary>
  enum MzoExecutePartsId { peWELL = 2, peUNCERTAINTY = 3 };
}
