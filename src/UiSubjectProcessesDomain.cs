/*
 * Registers settings page types and page creators with SettingsPageFactory, keyed by a resource
 * label and a SettingsPageType slot, in one static integrate call. Two further registration
 * routines then run. The rest of the file declares the namespace's shared enums, several
 * interfaces and one delegate type.
 */
using System.Windows.Forms;
using System.Resources;

namespace USP_NS
{
  public class UiSubjectProcessesDomain
  {
    unsafe public static void integrate()
    {
      #region SettingsPage

      // Every call passes false as its first and fourth arguments. The calls differ only in the
      // label, the slot, and whether a page type or a creator object is supplied.
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.EKP_OPERATIONS_LABEL),       SettingsPageType.t_info,    false, typeof(EkpOperationsPage));
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.EKP_OPERATIONS_LABEL),       SettingsPageType.t_settings,false, typeof(EkpSettingsPage));
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.EKP_OPERATIONS_LABEL),       SettingsPageType.t_run,     false, typeof(EfmInfoPage));
      // Where a creator object is passed instead of a Type, ObjectFactory.makeCreator wraps it
      // first, so this entry and the two PmoExecutePageCreator entries are built through that
      // object.
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.EPS_OPERATIONS_LABEL),       SettingsPageType.t_info,    false, UiBaseDialogs_NS.ObjectFactory.makeCreator(new UiSubjectModels_NS.EditPillarGridProcessSpecialPageCreator()));
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.EPS_OPERATIONS_LABEL),       SettingsPageType.t_run,     false, typeof(EpgInfoPage));
      // The creator flag is true here, under the label whose settings page is PmoEditFaciesPage.
      // It is false under EMPTY_RESULTS_petro_LABEL, whose settings page is PmoEditPetroPage.
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.EMPTY_RESULTS_LABEL),        SettingsPageType.t_run,     false, UiBaseDialogs_NS.ObjectFactory.makeCreator(new PmoExecutePageCreator(true)));
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.EMPTY_RESULTS_LABEL),        SettingsPageType.t_settings,false, typeof(PmoEditFaciesPage));
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.FP_OPERATIONS_LABEL),        SettingsPageType.t_run,     false, typeof(FpSettingsPage));
      // GRI_OPERATIONS_LABEL receives seven pages, each in a different slot: execute, expert,
      // faults, settings, run, more and info.
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.GRI_OPERATIONS_LABEL),       SettingsPageType.t_execute, false, typeof(GriExecutePage));
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.GRI_OPERATIONS_LABEL),       SettingsPageType.t_expert,  false, typeof(GriExpertPage));
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.GRI_OPERATIONS_LABEL),       SettingsPageType.t_faults,  false, typeof(GriFaultsPage));
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.GRI_OPERATIONS_LABEL),       SettingsPageType.t_settings,false, typeof(GriMorePage));
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.GRI_OPERATIONS_LABEL),       SettingsPageType.t_run,     false, typeof(GriSettingsPage));
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.GRI_OPERATIONS_LABEL),       SettingsPageType.t_more,    false, typeof(GriSymbolsPage));
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.GRI_OPERATIONS_LABEL),       SettingsPageType.t_info,    false, typeof(GriGeometryPage));
      // Within every label, each registered page takes a slot no other page under that label uses.
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.MCO_OPERATIONS_LABEL),       SettingsPageType.t_settings,false, typeof(McoHintsPage));
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.MCO_OPERATIONS_LABEL),       SettingsPageType.t_run,     false, typeof(McoSettingsPage));
      // MHO_OPERATIONS_LABEL also fills seven distinct slots, including WellAdjustStylePage under
      // t_faults and UncertaintyPage under t_more.
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.MHO_OPERATIONS_LABEL),       SettingsPageType.t_info,    false, typeof(MhoFaultsPage));
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.MHO_OPERATIONS_LABEL),       SettingsPageType.t_run,     false, typeof(MhoHorizonsPage));
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.MHO_OPERATIONS_LABEL),       SettingsPageType.t_expert,  false, typeof(MhoSegmentsPage));
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.MHO_OPERATIONS_LABEL),       SettingsPageType.t_settings,false, typeof(MhoSettingsPage));
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.MHO_OPERATIONS_LABEL),       SettingsPageType.t_execute, false, typeof(MhoHintsPage));
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.MHO_OPERATIONS_LABEL),       SettingsPageType.t_faults,  false, typeof(WellAdjustStylePage));
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.MHO_OPERATIONS_LABEL),       SettingsPageType.t_more,    false, typeof(UncertaintyPage));
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.MMO_OPERATIONS_LABEL),       SettingsPageType.t_run,     false, typeof(MmoExecutePage));
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.MPI_OPERATIONS_LABEL),       SettingsPageType.t_run,     false, typeof(MprSettingsPage));
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.MSZ_OPERATIONS_LABEL),       SettingsPageType.t_run,     false, typeof(MszZonesPage));
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.MSU_OPERATIONS_LABEL),       SettingsPageType.t_run,     false, typeof(MsuExecutePage));
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.MZO_OPERATIONS_LABEL),       SettingsPageType.t_run,     false, typeof(MzoExecutePage));
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.EMPTY_RESULTS_petro_LABEL),  SettingsPageType.t_run,     false, UiBaseDialogs_NS.ObjectFactory.makeCreator(new PmoExecutePageCreator(false)));
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.EMPTY_RESULTS_petro_LABEL),  SettingsPageType.t_settings,false, typeof(PmoEditPetroPage));
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.SUL_OPERATIONS_LABEL),       SettingsPageType.t_run,     false, typeof(SulExecutePage));
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.SUP_OPERATIONS_LABEL),       SettingsPageType.t_run,     false, typeof(SupExecutePage));
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.SULI_OPERATIONS_LABEL),      SettingsPageType.t_run,     false, typeof(SuzExecutePage));
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.SGR_OPERATIONS_LABEL),       SettingsPageType.t_run,     false, typeof(SgrExecutePage));
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.ZMA_OPERATIONS_LABEL),       SettingsPageType.t_run,     false, typeof(ZmaExecutePage));
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.EPO_RECT_OPERATIONS_LABEL),  SettingsPageType.t_info,    false, typeof(EpoCreateNewRectPage)); 
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.EPO_RECT_OPERATIONS_LABEL),  SettingsPageType.t_settings,false, typeof(EpoProcessPage)); 
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.WC_OPERATIONS_LABEL),        SettingsPageType.t_run,     false, typeof(WcoProcessPage));       
      // The volume report label pairs a style page from another namespace with its own info page.
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.VOLCALC_REPORT_LABEL),       SettingsPageType.t_style,   false, typeof(UiSubjectBaseDialogs_NS.HistogramStylePage));  
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.VOLCALC_REPORT_LABEL),       SettingsPageType.t_info,    false, typeof(VolCalcReportPage));       
      // The facies pattern process gets a run page, while MPFaciesPatternSubjectPage is registered
      // as the info page of the pattern subject label.
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.MPFP_OPERATIONS_LABEL),      SettingsPageType.t_run,     false, typeof(MPFaciesPatternProcessDialog));
      UiBaseDialogs_NS.SettingsPageFactory.add(false, new string(Subject_NS.UiResources.MPFP_SUBJECT_LABEL),         SettingsPageType.t_info,    false, typeof(MPFaciesPatternSubjectPage));           

      // These two calls run only after all the page registrations above.
      DisplayProcessis.register_();
      MprTabs.installParts();

      #endregion SettingsPage

    }
  }

  #region Enums

  /// <summary>
  /// The two enums have identical member lists, so members with the same name have the same value:
  /// FPM_PERM_TAB is 0 and FPM_PERM_LITHPROP_TAB is 5 in both. FPM_PERM_LITHPROP_TAB is declared
  /// after FPM_NO_MAIN_TABS, which is 4.
  /// </summary>
  public enum ClrTabType      {FPM_PERM_TAB, FPM_SHALE_TAB, FPM_THICKNESS_TAB, FPM_GRIDPERM_TAB, FPM_NO_MAIN_TABS, FPM_PERM_LITHPROP_TAB};  
  public enum FpCalcDialogTabType{FPM_PERM_TAB, FPM_SHALE_TAB, FPM_THICKNESS_TAB, FPM_GRIDPERM_TAB, FPM_NO_MAIN_TABS, FPM_PERM_LITHPROP_TAB};  
  /// <summary>
  /// NONDISCRETE is assigned CONTINUOUS, so both equal 0. DISCRETE is 1 and BOTH is 2.
  /// </summary>
  enum DiscreteEnum           {CONTINUOUS, DISCRETE, BOTH, NONDISCRETE = CONTINUOUS};

  #endregion Enums

#region Interface definitions

  /// <summary>
  /// Pairs read and write access to one variogram: nugget, sill, three ranges and the major
  /// direction and dip angles.
  /// </summary>
  interface IDAVariogramPart
  {
    unsafe Identifyable* getTransformedProperty();
    unsafe Identifyable* getTransformedLogsInCells();

    /// <summary>
    /// These return void, so the angle can come back only through the pointer the caller supplies.
    /// </summary>
    unsafe void getMajorDir(Angle* major); 
    unsafe void getDip(Angle* dip);


    /// <summary>
    /// Return the current variogram type.
    /// </summary>
    /// <returns>Function type</returns>
    int getFunctionType();
    double getNugget();
    double getSill();
    double getMajorRange();
    double getMinorRange();
    double getVerticalRange();
    /// <summary>
    /// Unlike the other numeric getters, this one has no matching setter here.
    /// </summary>
    int getFaciesCode();


    void setNugget(double nugget);
    void setSill(double sill);
    unsafe void setMajorDir(Angle* major_dir); 
    unsafe void setDip(Angle* dip);  
    void setMajorRange(double range);
    void setMinorRange(double range);
    void setVerticalRange(double range);   

    bool isSimbox();
    /// <summary>
    /// The other members are flag queries, which return bool, and one action that takes no
    /// arguments.
    /// </summary>
    void copyMajorSettingsToMinor();
  }

  /// <summary>
  /// The 2D and 3D trend interfaces declare the same single member taking a Function2 pointer.
  /// </summary>
  interface IClrDA2DTrendPart
  {
    unsafe void resetABFromFunction(Function2* function);
  }

  interface IClrDA3DTrendPart
  {
    unsafe void resetABFromFunction(Function2* function);
  }

  /// <summary>
  /// Exposes the property, filter and active zone style together with flags for which data sources
  /// are in use.
  /// </summary>
  interface IDataAnalysisDialog
  {
    unsafe PropertySubject* getPropertySubject();
    unsafe PropertyFilter* getPropertyFilter();
    unsafe DanZoneStyle* getActiveStyle();    

    bool useProperty();
    bool useUpscaled();
    bool useLogs();
    bool useZones();
    /// <summary>
    /// The return value is a bool, while the per-code choice is written into the BoolVector the
    /// caller passes; all_layers is passed through as a flag.
    /// </summary>
    unsafe bool findUseCodes(BoolVector* use_codes, bool all_layers);  // selection of codes
  }

  interface IClrDATransformationKidPart
  {
    int getIndexInTransformsList();
  }

  /// <summary>
  /// Covers the selected well and its log, the facies vector, the azimuth line and center, well
  /// heads and names, and the radius and curvature values.
  /// </summary>
  interface IClrGeometryTgsimPart
  {
    unsafe LogInCells* getSelectedWellLog();
    string getSelectedWellName();

    unsafe DsTgsimFaciesVector* getFacies();

    /// <summary>
    /// Both take a pointer argument of the same type they return.
    /// </summary>
    unsafe Vertex2* getPointCenter(Vertex2* p0);
    unsafe Line2* getAzimuthLine(Line2* p0);

    double getAzimuthAngle();
    unsafe Vertex2* getAzimuthCenter();

    unsafe Vertex2Vector* getWellHeads();
    unsafe StringVector* getWellNames();
    unsafe LogsInCells* getLogInCells();
    unsafe IntVector* getWellLogIndices();

    double getRadius();
    double getCurvature();

    /// <summary>
    /// The well is set by index, while getSelectedWellName returns a string.
    /// </summary>
    void setWellName(int well_name_index);
    void setAzimuthAngle(double azimuth);
    unsafe void setAzimuthCenter(Vertex2* azimuth_center);

    /// <summary>
    /// The remaining members are mostly bool queries on display and geometry options, followed by
    /// two facies actions, one of which takes a rotation in degrees.
    /// </summary>
    void hasChanged();
    bool isLineSource();
    bool isProgradational();
    bool isReset();
    bool useSpline();
    bool useDefaultAngle();
    bool showWells();
    bool showWellNames();
    bool showUpscaledWells();
    bool editPoints();
    bool calculateRadiuses();

    void calculateFacies();
    void rotateFacies(double degree);
  }

  /// <summary>
  /// Each of these small interfaces declares only one member.
  /// </summary>
  interface IMsuExecutePage
  {
    unsafe NamedSubject* getInput();
  }

	interface IFpCalcDialog
	{
		unsafe FaultPropCalcSubject* getSelectedCalc();
	}
  
  /// <summary>
  /// Transforms are addressed by integer index, both for showing and for querying whether one is
  /// active.
  /// </summary>
  interface IDATransformationsPart
  {
    unsafe DataTransformations* getTransforms();
    void showTransformActive(int index, bool is_active);
    bool isTransformActive(int index);
  }

  interface IMhoHorizonsPage
  {
    void updateHorizonList();
  }

  /// <summary>
  /// Uses the common (sender, event args) shape, with InsertZoneEventArgs as the second parameter.
  /// </summary>
  delegate void InsertZoneHandler(object p0, InsertZoneEventArgs p1);
#endregion Interface definitions


}
