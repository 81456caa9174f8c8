/*
 * Backs a facies interpolation settings page that edits a native Interpolate3Style. resetStyle
 * reads the style behind a handle into the controls, apply writes the controls back, and
 * updateDependencies enables or disables controls from the checkbox states. Controls come only
 * from the protected virtual getters, which return null here, so a derived page supplies the ones
 * it has and most steps skip what is missing. onInitialize must run before resetStyle and apply,
 * since it caches the trend combo in property_list_ and sets up the seed kit. handleInternalEvents
 * sends clicks on the seed, test-only, trend and smoothing controls to onUpdateDependencies, and
 * the create button to onCreateTrend.
 */
using System;
using System.Windows.Forms;
using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiSubjectModels_NS;
using UiBase_NS;
using UiResources_NS;

namespace USP_NS
{
internal unsafe partial class FaciesSettingsPartBase : GeneralInterpPart
{
   /// <summary>
   /// The trend property combo, cached from getCbTrend in onInitialize; it stays null until then or
   /// when the page has no combo, and every use checks for null.
   /// </summary>
   private UiPropertyComboBox property_list_;
   /// <summary>
   /// Native style block read by updateDependencies, set by resetStyle; while it is null the seed
   /// and enable updates are skipped.
   /// </summary>
   private Interpolate3Style* style_;
   /// <summary>
   /// Receives the seed checkbox, edit and hint in onInitialize, and is fed the style's seed by
   /// resetStyle and updateDependencies.
   /// </summary>
   private InterpSeedKit interp_seed_kit_;

   /// <summary>
   /// Each getter returns null here; the methods below check each result for null before use,
   /// except the seed controls, which go to interp_seed_kit_ as they are.
   /// </summary>
   protected virtual RadioButton getRadioNormalRun()
   {
      return null;
   }

   protected virtual RadioButton getRadioInsideWells()
   {
      return null;
   }

   protected virtual RadioButton getRadioOutsideWells()
   {
      return null;
   }

   protected virtual RadioButton getRadioTestOnly()
   {
      return null;
   }

   protected virtual CheckBox getChkTrendOnly()
   {
      return null;
   }

   protected virtual CheckBox getChkUseTrend()
   {
      return null;
   }

   protected virtual CheckBox getChkCreateProba()
   {
      return null;
   }

   protected virtual CheckBox getChkUseSmooth()
   {
      return null;
   }

   protected virtual UiEdit getEdDistIj()
   {
      return null;
   }

   protected virtual UiEdit getEdDistK()
   {
      return null;
   }

   protected virtual UiEdit getEdUpscaledImportance()
   {
      return null;
   }

   protected virtual UiPropertyComboBox getCbTrend()
   {
      return null;
   }

   protected virtual Control getHintTrendOnly()
   {
      return null;
   }

   protected virtual Control getHintTrend()
   {
      return null;
   }

   protected virtual Control getHintCreateProba()
   {
      return null;
   }

   protected virtual Control getHintSmooth()
   {
      return null;
   }

   protected virtual UiButton getBtnCreateTrend()
   {
      return null;
   }

   protected virtual CheckBox getChkSeedUse()
   {
      return null;
   }

   protected virtual UiEdit getEdSeed()
   {
      return null;
   }

   protected virtual Control getHintSeed()
   {
      return null;
   }


public FaciesSettingsPartBase()
{
   style_ = null;
   // Created here rather than in onInitialize, so the field is never null when onInitialize calls
   // initialize on it.
   interp_seed_kit_ = new InterpSeedKit();
}


public override void onInitialize()
{
   base.onInitialize();

   property_list_ = getCbTrend();
   if (property_list_ != null)
   {
      // Only continuous properties are offered as the trend output target; discrete ones are left
      // out.
      property_list_.getList().useContinuous(true);
      property_list_.getList().useDiscrete(false);
   }

   // Passes the seed hint, checkbox and edit as they are, nulls included, for the kit to manage.
   interp_seed_kit_.initialize(getHintSeed(), getChkSeedUse(), getEdSeed());

   // Tooltips are registered only when the dialog helper returns a tip provider, and each hint
   // control that is null is skipped.
   UiToolTip tip = ClrDialogHelper.getToolTip();
   if (tip != null)
   {
      Control current = getHintTrendOnly();
      if (current != null)
      {
         tip.addHead(current, "Make trend only");
         tip.addItem(current, "If checked, the 'Truncated Gaussian simulation with trend' will only generate a property showing the trend values.");
      }
      
      current = getHintTrend();
      if (current != null)
      {
         tip.addHead(current, "Output continuous trend");
         tip.addItem(current, "If checked, the 'Truncated Gaussian simulation with trend' will generate an additional property showing the continuous trend values. The property used is the one selected in the dropdown list. If you do not want to overwrite an existing property, push the 'Create' button to create a new continuous property");
      }
      
      current = getHintCreateProba();
      if (current != null)
      {
         tip.addHead(current, "Output probability trends");
         tip.addItem(current, "If checked, the 'Truncated Gaussian simulation with trend' will generate additional properties showing the probability distribution of the geometric trend for each facies.");
      }

      current = getHintSmooth();
      if (current != null)
      {
         tip.addHead(current, "Smooth result");
         tip.addItem(current, "If checked, the facies grid will be smoothed using a distance weighted algorithm. Longer distances will return a smoother result.");
         tip.addItem(current, "An importance factor (1.0-5.0) may be given to the neighbors around the upscaled cells so that they will match better the upscaled data.");
      }
   }
}


public override void updateDependencies()
{
   base.updateDependencies();

   // Before the first resetStyle, or after one with a handle that gives no style, style_ is null
   // and nothing here changes.
   if (style_ != null)
   {
      // The seed kit is refreshed only when Module1.isNoInterp is false for the style; the pointer
      // is cast to InterpolateStyle* for that call.
      if (!Module1.isNoInterp((InterpolateStyle*)style_))	interp_seed_kit_.updateDependencies(Module1.toManagedSeed(&style_->seed));
      
      CheckBox use_trend = getChkUseTrend();
      UiButton trend = getBtnCreateTrend();
      // The trend combo and create button follow the use-trend box, but only when all three exist.
      if (use_trend != null && property_list_ != null && trend != null)
      {
         ((Control)property_list_).Enabled = use_trend.Checked;
         ((Control)trend).Enabled = use_trend.Checked;
      }
      
      CheckBox chk_use_smooth = getChkUseSmooth();
      UiEdit ij = getEdDistIj();
      UiEdit k = getEdDistK();
      UiEdit importance = getEdUpscaledImportance();
      // The smoothing distance and importance edits follow the smoothing box; if any of the four
      // controls is missing, none is touched.
      if (chk_use_smooth != null && ij != null && k != null && importance != null)
      {
         Boolean use = chk_use_smooth.Checked;
         ((Control)ij).Enabled = use;
         ((Control)k).Enabled = use;
         ((Control)importance).Enabled = use;
      }
   }
}

/// <summary>
/// Keeps the zone style the part shows (the handle is the style's Shared part) and fills the
/// controls the part has from it: the run mode, the trend outputs, the smoothing and the seed.
/// </summary>
public override void resetStyle(int style)
{
   base.resetStyle(style);
   // style_ is replaced even when the result is null, so a bad handle also turns off the
   // style-driven updates in updateDependencies until the next good reset.
   style_ = Module1.getInterpolate3StyleFromHandle(style);
   if (style_ == null)
      return;

   // The four run radios are one choice: normal, inside wells, outside wells, test only.
   int run = Module1.getStyleChoice(style_, "run_mode");
   // Index order matches the run_mode choice: a run of 2 checks only the outside wells radio and
   // unchecks the other three, and a value outside 0 to 3 leaves all four unchecked.
   RadioButton[] radios = { getRadioNormalRun(), getRadioInsideWells(), getRadioOutsideWells(), getRadioTestOnly() };
   for (int i = 0; i < radios.Length; i++)
      if (radios[i] != null)
         radios[i].Checked = i == run;

   CheckBox chk = getChkTrendOnly();
   if (chk != null) chk.Checked = Module1.getStyleFlag(style_, "trend_only");
   chk = getChkUseTrend();
   if (chk != null) chk.Checked = Module1.getStyleFlag(style_, "trend_output");
   // selectSubject picks the combo entry for the stored trend output property.
   if (property_list_ != null) selectSubject(property_list_, Module1.getStyleSubject(style_, "trend_output_property"));
   chk = getChkCreateProba();
   if (chk != null) chk.Checked = Module1.getStyleFlag(style_, "probability_output");

   chk = getChkUseSmooth();
   if (chk != null) chk.Checked = Module1.getStyleFlag(style_, "smooth");
   UiEdit ed = getEdDistIj();
   if (ed != null) ed.setValue(Module1.getStyleValue(style_, "smooth_dist_ij"));
   ed = getEdDistK();
   if (ed != null) ed.setValue(Module1.getStyleValue(style_, "smooth_dist_k"));
   ed = getEdUpscaledImportance();
   if (ed != null) ed.setValue(Module1.getStyleValue(style_, "upscaled_importance"));

   // The seed kit is reset last, from the style's own seed block; the false argument is passed as
   // it stands.
   interp_seed_kit_.reset(&style_->seed, false);
}

/// <summary>
/// Writes the controls the part has into the zone style of the handle; an edit that does not
/// read as a number leaves its value as it was.
/// </summary>
public override bool apply(int style)
{
   // Works on the handle passed in, not on style_. A null result writes nothing, but base.apply
   // still runs.
   Interpolate3Style* i3s_style = Module1.getInterpolate3StyleFromHandle(style);
   if (i3s_style != null)
   {
      // Only a checked radio writes run_mode, with its index. If none is checked the stored choice
      // stays, and if several were checked the last one would win.
      RadioButton[] radios = { getRadioNormalRun(), getRadioInsideWells(), getRadioOutsideWells(), getRadioTestOnly() };
      for (int i = 0; i < radios.Length; i++)
         if (radios[i] != null && radios[i].Checked)
            Module1.setStyleChoice(i3s_style, "run_mode", i);

      CheckBox chk = getChkTrendOnly();
      if (chk != null) Module1.setStyleFlag(i3s_style, "trend_only", chk.Checked);
      chk = getChkUseTrend();
      if (chk != null) Module1.setStyleFlag(i3s_style, "trend_output", chk.Checked);
      if (property_list_ != null) Module1.setStyleSubject(i3s_style, "trend_output_property", property_list_.getList().getSubject());
      chk = getChkCreateProba();
      if (chk != null) Module1.setStyleFlag(i3s_style, "probability_output", chk.Checked);

      chk = getChkUseSmooth();
      if (chk != null) Module1.setStyleFlag(i3s_style, "smooth", chk.Checked);
      UiEdit ed = getEdDistIj();
      // canVerify gates each numeric write; for example, the text abc in the ij distance leaves
      // smooth_dist_ij unchanged while the other fields are still written.
      if (ed != null && ed.canVerify()) Module1.setStyleValue(i3s_style, "smooth_dist_ij", ed.getDouble());
      ed = getEdDistK();
      if (ed != null && ed.canVerify()) Module1.setStyleValue(i3s_style, "smooth_dist_k", ed.getDouble());
      ed = getEdUpscaledImportance();
      if (ed != null && ed.canVerify()) Module1.setStyleValue(i3s_style, "upscaled_importance", ed.getDouble());

      // An unticked seed box leaves the seed to be drawn at random.
      CheckBox chk_seed = getChkSeedUse();
      UiEdit ed_seed = getEdSeed();
      if (chk_seed != null && ed_seed != null)
      {
         // use_random_ is 0 when the box is ticked and 1 when not. The seed value is written only
         // when the box is ticked and the edit verifies, so an unticked box keeps the old seed_.
         i3s_style->seed.use_random_ = (byte)(chk_seed.Checked ? 0 : 1);
         if (chk_seed.Checked && ed_seed.canVerify())
            i3s_style->seed.seed_ = ed_seed.getInt();
      }
   }
   // The base apply runs after the style fields are written, and its result is returned.
   return base.apply(style);
}

/// <summary>
/// The create button: a new continuous property is made in the model's grid, listed and chosen
/// for the trend output.
/// </summary>
protected void onCreateTrend(object sender, EventArgs e)
{
   // The using block ends the DisableEventScope on exit, even if a step throws.
   using (new UiUserControl.DisableEventScope(this))
   {
      onEvent();
      // The property is made from getPillarGridSubject; on a null result nothing is listed, but
      // updateDependencies still runs.
      PropertySubject* property = Module1.createProperty(getPillarGridSubject(), false);
      if (property != null && property_list_ != null)
      {
         property_list_.getList().addSubject(new string(Module1.getName((NamedSubject*)property)), null, property, property);
         // Selects the last entry, for example index 3 when the list then holds four.
         property_list_.setSelected(property_list_.getSize() - 1);
      }
      updateDependencies();
   }
}

public override Boolean handleInternalEvents(Boolean subscribe)
{
   // If the base declines, no handler here is attached or removed, and false is returned.
   if (!base.handleInternalEvents(subscribe))
      return false;
   
   CheckBox chk_use_seed = getChkSeedUse();
   if (chk_use_seed != null)
   {
      // Removing with a fresh delegate works because delegates compare equal by target and method,
      // so subscribe and unsubscribe calls must pair up to avoid double handlers.
      if (subscribe) chk_use_seed.Click += new EventHandler(onUpdateDependencies);
      else           chk_use_seed.Click -= new EventHandler(onUpdateDependencies);
   }

   RadioButton test_only = getRadioTestOnly();
   if (test_only != null)
   {
      if (subscribe) test_only.Click += new EventHandler(onUpdateDependencies);
      else           test_only.Click -= new EventHandler(onUpdateDependencies);
   }   

   CheckBox use_trend = getChkUseTrend();
   if (use_trend != null)
   {
      if (subscribe) use_trend.Click += new EventHandler(onUpdateDependencies);
      else           use_trend.Click -= new EventHandler(onUpdateDependencies);
   }   

   CheckBox use_smooth = getChkUseSmooth();
   if (use_smooth != null)
   {
      if (subscribe) use_smooth.Click += new EventHandler(onUpdateDependencies);
      else           use_smooth.Click -= new EventHandler(onUpdateDependencies);
   }   

   UiButton trend = getBtnCreateTrend();
   if (trend != null)
   {
      // The create button goes to onCreateTrend, not onUpdateDependencies; onCreateTrend calls
      // updateDependencies itself.
      if (subscribe) ((Control)trend).Click += new EventHandler(onCreateTrend);
      else           ((Control)trend).Click -= new EventHandler(onCreateTrend);
   }

   return true;
}

}

} // namespace
