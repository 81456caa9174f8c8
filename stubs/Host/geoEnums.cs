// Stand-in for the host's geoEnums namespace: geological enums, members as the callers name them.
namespace geoEnums
{
    public enum GlobalInterpType
    {
        NONE, GLB_INTERP_LOCAL, MIN_CURV, MIN_CURV_SIMPLE, MIN_CURV_SIMPLE_RESAMPLE, MIN_CURVATURE, CONVERGENT, CONVERGENT_GRIDDING,
        GT_CONVERGENT, CONVISO, INVERSE_DISTANCE, KRIG_2D, KRIG_3D, KRIG_3D_STRAT, SG_SIM_2D, SG_SIM_2D_LOG, MOVING_AVERAGE,
        WEIGHTED_MOVING_AVERAGE, DIRECTIONAL_MOVING_AVERAGE, ARTIFICIAL, PROP_ESTIMATION, ITT_CONDITIONAL,
        GUYINTERP_KRIGING, GUYINTERP_ID2_KRIGING, GUYINTERP_ID2_SIMPLEKRIGING, GUYINTERP_SSIMULATION, GUYINTERP_ID2_SSIMULATION,
        GUYINTERP_ISIMULATION, GUYINTERP_ID2_ISIMULATION, GUYINTERP_GRFSIMULATION,
        GIT_CLOSEST, GIT_COKRIGING, GIT_CONSTANT, GIT_FIND, GIT_FUNCTIONAL, GIT_GRF, GIT_GSLIB_KRIGING, GIT_INDICATOR_KRIGING,
        GIT_INVERSE, GIT_KRIGING, GIT_MOVING_AVERAGE, GIT_MPS_FILTERSIM, GIT_NN, GIT_OMODELING, GIT_SGSIM, GIT_SISIM_BOOL,
        GIT_SISIM_INDPAIRS, GIT_SISIM_POINT, GIT_TGSIM, GIT_USER, GIT_ZONEABOVE,
        GlobalIso, GlobalPoint, GlobalAniso3D, GlobalAniso3DWeight, GlobalTps, Global3Point, GlobalPolyReg, GlobalPoly3, GlobalPoly4,
        GlobalPoly5, GlobalFlat, GlobalOrder1, GlobalOrder2, GlobalOrder3, GlobalOrder4, GlobalOrder5, GlobalOrder6, GlobalOrder7,
        GlobalOrder8, GlobalOrder9, GlobalOrder10, GlobalOrder11,
        // The names the facies bodies part gives the four facies methods it serves.
        GlobalInterpType_Sisim = GIT_SISIM_INDPAIRS, GlobalInterpType_SisimIk3d = GIT_INDICATOR_KRIGING,
        GlobalInterpType_Tgsim = GIT_TGSIM, GlobalInterpType_TgsimFreq = GIT_SISIM_BOOL
    }
    public enum LocalInterpType { GAUSSIAN_FIXED, GAUSSIAN_INCR }
    public enum EulerMethod { }
    public enum SelectMode { SM_KEY_PILLAR, SM_SHAPE_POINT, SM_LAYER_PICK, SelectHorizonNode }
    public enum HorizonType { GAP, FORCE, PIN, ABANDONED }
    public enum BuildFrom { BASE_HORIZON, TOP_HORIZON, BASE_AND_TOP }
    public enum BodyShape { FluvialChannel, AdaptiveChannel, SYMMETRICAL_RADIAL, RADIAL_FAN, RADIAL_LEVEE }
    public enum BoundaryType { BOUNDARY_NONE, BOUNDARY_GRID, BOUNDARY_SEGMENT }
    public enum GeometryDegree { SGD_LINEAR, SGD_PARABOLIC, SGD_CUBIC, SGD_QUINTIC }
    // The volume correction and thickness direction a zone combo offers (UiHintsKit); MzoZonesPart
    // tests VOL_NONE and height along 0 (vertical, where steep slopes do not matter).
    public enum VolumeCorrection { VOL_NONE, VOL_PROPORTIONAL }
    public enum HeightAlong { VERTICAL, ALONG_PILLARS }
    // The contact types McoSettingsPage lists (0 to 16), by name.
    public enum ContactType
    {
        GAS_OIL, OIL_WATER, GAS_WATER, FREE_WATER_LEVEL, GAS_DOWN_TO, OIL_DOWN_TO, OIL_UP_TO, WATER_UP_TO, GAS_CONDENSATE,
        CONDENSATE_OIL, CONDENSATE_WATER, TAR_MAT, RESIDUAL_OIL, TRANSITION_TOP, TRANSITION_BASE, SPILL_POINT, OTHER
    }
    // MzoTable casts a check box state to this type: unchecked 0 is the constant, checked 1 the surface.
    public enum FactorType { FT_CONSTANT = 0, FT_GRID_SURFACE = 1, CONSTANT = FT_CONSTANT, SURFACE = FT_GRID_SURFACE }
    public enum Thickness { REST }
    public enum ZoneDivision { zd_Properties, zd_FromBase, zd_FromTop, zd_Fraction }
}
