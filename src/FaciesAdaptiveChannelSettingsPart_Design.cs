/*
 * Binds the controls of a facies body settings page to a body style, and builds the designer
 * layout of the adaptive channel page. FaciesBodyPart.resetStyle copies each stored value into the
 * page's controls, and apply copies them back. Both walk the same control list from
 * FaciesBodyPartControls.of and key every value by the page's runtime type name and the control's
 * name, so a stored value is found again only while both names stay the same. onInitialize
 * attaches tooltip text to whichever hint helpers a subclass returns.
 * FaciesAdaptiveChannelSettingsPart_Design builds its controls in the designer, or later through
 * createControls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiSubjectBaseControls_NS;
using UiSubjectModels_NS;

namespace USP_NS
{
  internal class FaciesBodyPart : GeneralInterpPart
  {
    /// <summary>
    /// Each hint getter returns null here, so onInitialize adds no tooltip for it; a page overrides
    /// the getters whose helper it shows.
    /// </summary>
    virtual protected UiHelper getHintDist() { return null; }
    virtual protected UiHelper getHintDistNoSurf() { return null; }
    virtual protected UiHelper getHintDrift() { return null; }
    virtual protected UiHelper getHintRough() { return null; }
    virtual protected UiHelper getHintFraction() { return null; }

    public FaciesBodyPart()
      : base()
    {
    }

    /// <summary>
    /// Shows the settings of the body style (the handle is its Shared part): each edit, box,
    /// choice, list and drop site of the page keeps its setting on the body under the page's and its own name
    /// (pages of one body share control names, e.g. the section's and the levee's width edits).
    /// </summary>
    string key(Control c) { return GetType().Name + "." + c.Name; }

    /// <summary>
    /// Loads the page from the body style; base.resetStyle runs first, before this page's own
    /// values are set.
    /// </summary>
    public override unsafe void resetStyle(int style)
    {
      base.resetStyle(style);
      // A zero style means there is no body and nothing of this page is loaded; any other value is
      // turned into the body pointer by the same conversion apply uses, so the two must change
      // together.
      FaciesBodyStyle* body = style != 0 ? (FaciesBodyStyle*)(style - 4) : null;
      if (body == null)
        return;

      // Events are disabled while the values are set, so checking a box or selecting an item here
      // does not run the page's change handlers as if the user had edited it.
      using (new UiUserControl.DisableEventScope(this))
      {
        foreach (Control c in FaciesBodyPartControls.of(this))
        {
          // The first matching type test wins, so a control that matches several types is read the
          // way its earliest branch says; edits and text boxes match none of the typed branches
          // and use the plain text. Example: on a page whose runtime type is
          // FaciesAdaptiveChannelSettingsPart_Design, the check box chk_use_levee_ reads the flag
          // stored under "FaciesAdaptiveChannelSettingsPart_Design.chk_use_levee_".
          if (c is CheckBox)
            ((CheckBox)c).Checked = Module1.getBodyFlag(body, key(c));
          else if (c is RadioButton)
            ((RadioButton)c).Checked = Module1.getBodyFlag(body, key(c));
          else if (c is UiPropertyComboBox)
            selectSubject((UiPropertyComboBox)c, Module1.getBodySubject(body, key(c)));
          else if (c is UiComboBox)
            ((UiComboBox)c).setSelected(Module1.getBodyChoice(body, key(c)));
          else if (c is UiDropSite)
            ((UiDropSite)c).setSubject((NamedSubject*)Module1.getBodySubject(body, key(c)));
          else
            c.Text = Module1.getBodyText(body, key(c));
        }
      }
    }

    /// <summary>
    /// Stores each listed control's value on the body and then returns base.apply. The branches are
    /// in the same order as in resetStyle, so each control is written the way it was read; with a
    /// zero style nothing of this page is stored, but the base still applies.
    /// </summary>
    public override unsafe bool apply(int style)
    {
      FaciesBodyStyle* body = style != 0 ? (FaciesBodyStyle*)(style - 4) : null;
      if (body != null)
      {
        foreach (Control c in FaciesBodyPartControls.of(this))
        {
          if (c is CheckBox)
            Module1.setBodyFlag(body, key(c), ((CheckBox)c).Checked);
          else if (c is RadioButton)
            Module1.setBodyFlag(body, key(c), ((RadioButton)c).Checked);
          else if (c is UiPropertyComboBox)
            Module1.setBodySubject(body, key(c), ((UiPropertyComboBox)c).getList().getSubject());
          else if (c is UiComboBox)
            Module1.setBodyChoice(body, key(c), ((UiComboBox)c).getSelected());
          else if (c is UiDropSite)
            Module1.setBodySubject(body, key(c), ((UiDropSite)c).getSubject());
          else
            Module1.setBodyText(body, key(c), c.Text);
        }
      }
      return base.apply(style);
    }

    /// <summary>
    /// Adds tooltip text to each hint helper a subclass supplies; when ClrDialogHelper gives no
    /// tooltip provider, nothing is added.
    /// </summary>
    public override void onInitialize()
    {
      base.onInitialize();
      UiToolTip tooltips = ClrDialogHelper.getToolTip();
      if (tooltips != null)
      {
        // Full distribution hint, with the surface option and the note on positions outside the
        // grid or surface.
        UiHelper hint_dist = getHintDist();
        if (hint_dist != null)
        { 
          tooltips.addHead(hint_dist, "Distributions");
        
          tooltips.addItem(hint_dist, "Uniform distribution: specify min and max of the interval.", "IDB_PIC_UNIFORM");
          tooltips.addItem(hint_dist, "Triangular distribution: specify min, middle and max of the interval.", "IDB_PIC_TRIANGULAR");
          tooltips.addItem(hint_dist, "Gaussian (Normal) distribution: specify mean and std (Standard deviation).", "IDB_PIC_GAUSIAN");
          tooltips.addItem(hint_dist, "Truncated Gaussian (Normal) distribution: specify Min, Mean and Std (Standard deviation).", "IDB_PIC_TRUNC_GAUSIAN");

          tooltips.addHead(hint_dist, "Other 'distributions'");
          tooltips.addItem(hint_dist, "Deterministic: specify a constant value.");
          tooltips.addItem(hint_dist, "Surface: Get the attribute from a surface. The geometrical attribute will be the same as the z-value of the surface at the position (x,y). Use make surface to generate the surface.");
          tooltips.addItem(hint_dist, "If a position is outside the grid, the closest position defined in the grid will be used. If a position is outside the surface, the closest value of the surface will be used. Channels leaving the grid are still modeled in case they re-enter the grid.", "IDB_BUTTON_MS_WARNING");
        }

        // Same distribution list without the surface option, plus notes that out-of-range
        // distributions are truncated and that surfaces are not allowed here.
        UiHelper hint_no_surf = getHintDistNoSurf();
        if (hint_no_surf != null)
        {
          tooltips.addHead(hint_no_surf, "Distributions");

          tooltips.addItem(hint_no_surf, "Uniform distribution: specify min and max of the interval.", "IDB_PIC_UNIFORM");
          tooltips.addItem(hint_no_surf, "Triangular distribution: specify min, middle and max of the interval.", "IDB_PIC_TRIANGULAR");
          tooltips.addItem(hint_no_surf, "Gaussian (Normal) distribution: specify mean and std (Standard deviation).", "IDB_PIC_GAUSIAN");
          tooltips.addItem(hint_no_surf, "Truncated Gaussian (Normal) distribution: specify Min, Mean and Std (Standard deviation).", "IDB_PIC_TRUNC_GAUSIAN");
          tooltips.addItem(hint_no_surf, "Note: Distributions that exceed valid parameter ranges are automatically truncated.");

          tooltips.addHead(hint_no_surf, "Other 'distributions'");
          tooltips.addItem(hint_no_surf, "Deterministic: specify a constant value.");
          tooltips.addItem(hint_no_surf, "Note: 'Surface' cannot be specified for adaptive channel modeling parameters.");
        }
        
        // Distribution list followed by a section on drift, given as a fraction of the attribute,
        // or of 360 degrees for orientation.
        UiHelper hint_drift = getHintDrift();
        if (hint_drift != null)
        {
          tooltips.addHead(hint_drift, "Distributions");
        
          tooltips.addItem(hint_drift, "Uniform distribution: specify min and max of the interval.", "IDB_PIC_UNIFORM");
          tooltips.addItem(hint_drift, "Triangular distribution: specify min, middle and max of the interval.", "IDB_PIC_TRIANGULAR");
          tooltips.addItem(hint_drift, "Gaussian (Normal) distribution: specify mean and std (Standard deviation).", "IDB_PIC_GAUSIAN");
          tooltips.addItem(hint_drift, "Truncated Gaussian (Normal) distribution: specify Min, Mean and Std (Standard deviation).", "IDB_PIC_TRUNC_GAUSIAN");

          tooltips.addHead(hint_drift, "Other 'distributions'");
          tooltips.addItem(hint_drift, "Deterministic: specify a constant value.");
          tooltips.addItem(hint_drift, "Surface: Get the attribute from a surface. The geometrical attribute will be the same as the z-value of the surface at the position (x,y). Use make surface to generate the surface.");
          tooltips.addItem(hint_drift, "If a position is outside the grid, the closest position defined in the grid will be used. If a position is outside the surface, the closest value of the surface will be used. Channels leaving the grid are still modeled in case they re-enter the grid.", "IDB_BUTTON_MS_WARNING");

          tooltips.addHead(hint_drift, "Drift");
          tooltips.addItem(hint_drift, "Used only for geometrical attributes along channels.");
          tooltips.addItem(hint_drift, "High drift (0.2-0.5) in orientation, amplitude and/or wavelength will create natural meandering 'channel'.");
          tooltips.addItem(hint_drift, "The value is given by a fraction, 0.1 means maximum 10% deviation from the attribute for a channel.");
          tooltips.addItem(hint_drift, "An exception is that drift for orientation will be fraction of 360 degrees.");
          tooltips.addItem(hint_drift, "This picture shows an example of a fractal curve. The blue line is a geometrical value for one channel, with no drift. The curve shows the actual value with a drift = 0.5. Since the geometrical attribute differs from channel to channel and follows the input distribution, the blue line will not be constant from channel to channel", "IDB_PIC_FRACTAL");
          tooltips.addItem(hint_drift, "The channel will have more freedom with high drift. Increase the drift for some of the attributes for poor well match. The drift should never be 0 for all attributes, but can be 0 for some of them.", "IDB_DIALOG_WARNING");
        }

        // Explains why the final facies fraction can end up below the value entered.
        UiHelper hint_fraction = getHintFraction();
        if (hint_fraction != null)
        {
          tooltips.addHead(hint_fraction, "Fraction");
          tooltips.addItem(hint_fraction, "Represents the fraction when initially inserted. Replacement (see rules) of the next objects in the list can lead to a smaller fraction than the one originally defined.");
          tooltips.addItem(hint_fraction, "By default, an object replaces stratigraphically lower objects in the list (non-channel bodies accept other replacement rules), so the facies fraction you have specified may not be preserved exactly.");
          tooltips.addItem(hint_fraction, "Non-channel bodies can be prevented from replacing preexisting facies by specifying 'Replace None' in the replacement rules.");
        }
      }
    }
  }

  /// <summary>
  /// The settings controls of a body page (not those of parts placed on it, which keep their own).
  /// </summary>
  internal static class FaciesBodyPartControls
  {
    /// <summary>
    /// Walks the children depth first in Controls order and yields edits, text boxes, check boxes,
    /// radio buttons, combo boxes and drop sites. The parent itself is never tested, so a page can
    /// pass itself even though it is a GeneralInterpPart. A matched control is not searched
    /// further, and a nested GeneralInterpPart is skipped with everything it holds, because such
    /// parts keep their own settings. Other containers are searched through, and labels are never
    /// yielded.
    /// </summary>
    public static IEnumerable<Control> of(Control parent)
    {
      foreach (Control c in parent.Controls)
      {
        if (c is UiEdit || c is TextBox || c is CheckBox || c is RadioButton || c is UiComboBox || c is UiDropSite)
          yield return c;
        else if (!(c is GeneralInterpPart))
          foreach (Control k in of(c))
            yield return k;
      }
    }
  }

  /// <summary>
  /// Designer layout of the adaptive channel page; FaciesBodyPart reads and writes its settings
  /// through the controls this class adds.
  /// </summary>
  internal class FaciesAdaptiveChannelSettingsPart_Design : FaciesBodyPart
  {
    /// <summary>
    /// Outside the designer the constructor builds no controls and leaves that to createControls;
    /// in the designer it builds them at once. If building fails, the partly built page is disposed
    /// and the exception is rethrown.
    /// </summary>
    public FaciesAdaptiveChannelSettingsPart_Design()
    {
      try
      {
        if (IsInDesigner == false)
        {
          return;
        }

        InitializeComponent();
      }
      catch
      {
        base.Dispose(true);
        throw;
      }
    }

    public override void createControls()
    {
      // base.createControls runs before this page's own controls are built.
      base.createControls();
      InitializeComponent();
    }

    public override System.Type getDesignPageType()
    {
      return typeof(FaciesAdaptiveChannelSettingsPart_Design);
    }

    /// <summary>
    /// Disposes the container that owns the tooltip provider; it stays null if InitializeComponent
    /// never ran.
    /// </summary>
    private void disposeComponents()
    {
      System.ComponentModel.IContainer container = components;
      if (container != null)
      {
        container.Dispose();
      }
    }

    /// <summary>
    /// Builds all controls and takes their text, layout and tooltip entries from this type's
    /// resources under each control's name. Renaming a control therefore needs its resource keys
    /// renamed, and it also changes the key its value is stored under. The order of Controls.Add
    /// sets the order in which FaciesBodyPartControls.of visits them. The two original-fraction
    /// edits are read-only, but as UiEdit controls they are still listed and written back by apply.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FaciesAdaptiveChannelSettingsPart_Design));
      this.btn_reset_ = new UiBaseControls_NS.UiButton();
      this.ed_fraction_ = new UiBaseControls_NS.UiEdit();
      this.lbl_static_ = new System.Windows.Forms.Label();
      this.ed_body_name_ = new UiBaseControls_NS.UiTextBox();
      this.btn_fraction_get_ = new UiBaseControls_NS.UiButton();
      this.chk_use_max_no_bodies_ = new System.Windows.Forms.CheckBox();
      this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
      this.hint_input_body_ = new UiBaseControls_NS.UiHelper();
      this.hint_fraction_ = new UiBaseControls_NS.UiHelper();
      this.lbl_static_3_ = new System.Windows.Forms.Label();
      this.ed_org_fraction_channel_ = new UiBaseControls_NS.UiEdit();
      this.cb_code_channel_ = new UiSubjectBaseControls_NS.UiDiscreteTemplateComboBox();
      this.ed_max_no_bodies_ = new UiBaseControls_NS.UiEdit();
      this.lbl_static_2_ = new System.Windows.Forms.Label();
      this.chk_use_body_name_ = new System.Windows.Forms.CheckBox();
      this.chk_use_body_ = new System.Windows.Forms.CheckBox();
      this.chk_use_body_prop_ = new System.Windows.Forms.CheckBox();
      this.cb_body_in_ = new UiSubjectModels_NS.UiPropertyComboBox();
      this.ed_layer_tolerance_ = new UiBaseControls_NS.UiEdit();
      this.label1 = new System.Windows.Forms.Label();
      this.chk_use_levee_ = new System.Windows.Forms.CheckBox();
      this.cb_code_levee_ = new UiSubjectBaseControls_NS.UiDiscreteTemplateComboBox();
      this.label2 = new System.Windows.Forms.Label();
      this.ed_org_fraction_levee_ = new UiBaseControls_NS.UiEdit();
      this.chk_use_channel_ = new System.Windows.Forms.CheckBox();
      this.lbl_line_1_ = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.pic_facies_bitmap_ = new UiBaseControls_NS.UiPictureBox();
      this.label4 = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.hint_input_body_)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.hint_fraction_)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pic_facies_bitmap_)).BeginInit();
      this.SuspendLayout();
      // 
      // btn_reset_
      // 
      resources.ApplyResources(this.btn_reset_, "btn_reset_");
      this.btn_reset_.Name = "btn_reset_";
      TooltipInfo tooltipInfo1 = new TooltipInfo();
      resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
      TooltipInfo[] uiTooltipProvider9 = new TooltipInfo[] {
        tooltipInfo1};
      this.tooltips_.GetTooltip(this.btn_reset_).AddRange(uiTooltipProvider9);
      // 
      // ed_fraction_
      // 
      resources.ApplyResources(this.ed_fraction_, "ed_fraction_");
      this.ed_fraction_.Name = "ed_fraction_";
      // 
      // lbl_static_
      // 
      resources.ApplyResources(this.lbl_static_, "lbl_static_");
      this.lbl_static_.Name = "lbl_static_";
      // 
      // ed_body_name_
      // 
      resources.ApplyResources(this.ed_body_name_, "ed_body_name_");
      this.ed_body_name_.Name = "ed_body_name_";
      // 
      // btn_fraction_get_
      // 
      resources.ApplyResources(this.btn_fraction_get_, "btn_fraction_get_");
      this.btn_fraction_get_.Name = "btn_fraction_get_";
      // 
      // chk_use_max_no_bodies_
      // 
      resources.ApplyResources(this.chk_use_max_no_bodies_, "chk_use_max_no_bodies_");
      this.chk_use_max_no_bodies_.Name = "chk_use_max_no_bodies_";
      // 
      // hint_input_body_
      // 
      resources.ApplyResources(this.hint_input_body_, "hint_input_body_");
      this.hint_input_body_.BackColor = System.Drawing.Color.Transparent;
      this.hint_input_body_.Name = "hint_input_body_";
      this.hint_input_body_.TabStop = false;
      TooltipInfo tooltipInfo2 = new TooltipInfo();
      tooltipInfo2.ItemType = TooltipType.Header;
      resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
      TooltipInfo tooltipInfo3 = new TooltipInfo();
      tooltipInfo3.ItemType = TooltipType.Text;
      resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
      TooltipInfo tooltipInfo4 = new TooltipInfo();
      tooltipInfo4.ItemType = TooltipType.Text;
      resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
      TooltipInfo tooltipInfo5 = new TooltipInfo();
      tooltipInfo5.ItemType = TooltipType.Text;
      resources.ApplyResources(tooltipInfo5, "tooltipInfo5");
      TooltipInfo tooltipInfo6 = new TooltipInfo();
      tooltipInfo6.ItemType = TooltipType.Text;
      resources.ApplyResources(tooltipInfo6, "tooltipInfo6");
      TooltipInfo tooltipInfo7 = new TooltipInfo();
      tooltipInfo7.ItemType = TooltipType.Text;
      resources.ApplyResources(tooltipInfo7, "tooltipInfo7");
      TooltipInfo tooltipInfo8 = new TooltipInfo();
      tooltipInfo8.ItemType = TooltipType.Header;
      resources.ApplyResources(tooltipInfo8, "tooltipInfo8");
      TooltipInfo tooltipInfo9 = new TooltipInfo();
      tooltipInfo9.ItemType = TooltipType.Text;
      resources.ApplyResources(tooltipInfo9, "tooltipInfo9");
      TooltipInfo tooltipInfo10 = new TooltipInfo();
      tooltipInfo10.ItemType = TooltipType.Text;
      resources.ApplyResources(tooltipInfo10, "tooltipInfo10");
      TooltipInfo[] uiTooltipProvider8 = new TooltipInfo[] {
        tooltipInfo2,
        tooltipInfo3,
        tooltipInfo4,
        tooltipInfo5,
        tooltipInfo6,
        tooltipInfo7,
        tooltipInfo8,
        tooltipInfo9,
        tooltipInfo10};
      this.tooltips_.GetTooltip(this.hint_input_body_).AddRange(uiTooltipProvider8);
      // 
      // hint_fraction_
      // 
      resources.ApplyResources(this.hint_fraction_, "hint_fraction_");
      this.hint_fraction_.BackColor = System.Drawing.Color.Transparent;
      this.hint_fraction_.Name = "hint_fraction_";
      this.hint_fraction_.TabStop = false;
      // 
      // lbl_static_3_
      // 
      resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
      this.lbl_static_3_.Name = "lbl_static_3_";
      // 
      // ed_org_fraction_channel_
      // 
      resources.ApplyResources(this.ed_org_fraction_channel_, "ed_org_fraction_channel_");
      this.ed_org_fraction_channel_.Name = "ed_org_fraction_channel_";
      this.ed_org_fraction_channel_.ReadOnly = true;
      // 
      // cb_code_channel_
      // 
      this.cb_code_channel_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cb_code_channel_.DropDownHeight = 480;
      this.cb_code_channel_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      resources.ApplyResources(this.cb_code_channel_, "cb_code_channel_");
      this.cb_code_channel_.Name = "cb_code_channel_";
      // 
      // ed_max_no_bodies_
      // 
      resources.ApplyResources(this.ed_max_no_bodies_, "ed_max_no_bodies_");
      this.ed_max_no_bodies_.Name = "ed_max_no_bodies_";
      // 
      // lbl_static_2_
      // 
      resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
      this.lbl_static_2_.Name = "lbl_static_2_";
      // 
      // chk_use_body_name_
      // 
      resources.ApplyResources(this.chk_use_body_name_, "chk_use_body_name_");
      this.chk_use_body_name_.Name = "chk_use_body_name_";
      // 
      // chk_use_body_
      // 
      resources.ApplyResources(this.chk_use_body_, "chk_use_body_");
      this.chk_use_body_.Name = "chk_use_body_";
      // 
      // chk_use_body_prop_
      // 
      resources.ApplyResources(this.chk_use_body_prop_, "chk_use_body_prop_");
      this.chk_use_body_prop_.Name = "chk_use_body_prop_";
      // 
      // cb_body_in_
      // 
      this.cb_body_in_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cb_body_in_.DropDownHeight = 480;
      this.cb_body_in_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      resources.ApplyResources(this.cb_body_in_, "cb_body_in_");
      this.cb_body_in_.Name = "cb_body_in_";
      // 
      // ed_layer_tolerance_
      // 
      resources.ApplyResources(this.ed_layer_tolerance_, "ed_layer_tolerance_");
      this.ed_layer_tolerance_.Name = "ed_layer_tolerance_";
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // chk_use_levee_
      // 
      resources.ApplyResources(this.chk_use_levee_, "chk_use_levee_");
      this.chk_use_levee_.Name = "chk_use_levee_";
      // 
      // cb_code_levee_
      // 
      this.cb_code_levee_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
      this.cb_code_levee_.DropDownHeight = 480;
      this.cb_code_levee_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      resources.ApplyResources(this.cb_code_levee_, "cb_code_levee_");
      this.cb_code_levee_.Name = "cb_code_levee_";
      // 
      // label2
      // 
      resources.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";
      // 
      // ed_org_fraction_levee_
      // 
      resources.ApplyResources(this.ed_org_fraction_levee_, "ed_org_fraction_levee_");
      this.ed_org_fraction_levee_.Name = "ed_org_fraction_levee_";
      this.ed_org_fraction_levee_.ReadOnly = true;
      // 
      // chk_use_channel_
      // 
      resources.ApplyResources(this.chk_use_channel_, "chk_use_channel_");
      this.chk_use_channel_.Name = "chk_use_channel_";
      // 
      // lbl_line_1_
      // 
      resources.ApplyResources(this.lbl_line_1_, "lbl_line_1_");
      this.lbl_line_1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.lbl_line_1_.Name = "lbl_line_1_";
      // 
      // label3
      // 
      resources.ApplyResources(this.label3, "label3");
      this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.label3.Name = "label3";
      // 
      // pic_facies_bitmap_
      // 
      this.pic_facies_bitmap_.Appearance.BitmapId = "IDB_PIC_FACIES_MAP";
      this.pic_facies_bitmap_.BackColor = System.Drawing.Color.White;
      this.pic_facies_bitmap_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      resources.ApplyResources(this.pic_facies_bitmap_, "pic_facies_bitmap_");
      this.pic_facies_bitmap_.Name = "pic_facies_bitmap_";
      this.pic_facies_bitmap_.TabStop = false;
      // 
      // label4
      // 
      resources.ApplyResources(this.label4, "label4");
      this.label4.Name = "label4";
      // 
      // FaciesAdaptiveChannelSettingsPart_Design
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.label4);
      this.Controls.Add(this.pic_facies_bitmap_);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.lbl_line_1_);
      this.Controls.Add(this.chk_use_channel_);
      this.Controls.Add(this.ed_org_fraction_levee_);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.chk_use_levee_);
      this.Controls.Add(this.cb_code_levee_);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.ed_layer_tolerance_);
      this.Controls.Add(this.cb_body_in_);
      this.Controls.Add(this.hint_input_body_);
      this.Controls.Add(this.chk_use_body_prop_);
      this.Controls.Add(this.btn_reset_);
      this.Controls.Add(this.ed_fraction_);
      this.Controls.Add(this.lbl_static_);
      this.Controls.Add(this.ed_body_name_);
      this.Controls.Add(this.btn_fraction_get_);
      this.Controls.Add(this.chk_use_max_no_bodies_);
      this.Controls.Add(this.lbl_static_3_);
      this.Controls.Add(this.ed_org_fraction_channel_);
      this.Controls.Add(this.cb_code_channel_);
      this.Controls.Add(this.ed_max_no_bodies_);
      this.Controls.Add(this.hint_fraction_);
      this.Controls.Add(this.lbl_static_2_);
      this.Controls.Add(this.chk_use_body_name_);
      this.Controls.Add(this.chk_use_body_);
      this.Name = "FaciesAdaptiveChannelSettingsPart_Design";
      ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.hint_input_body_)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.hint_fraction_)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pic_facies_bitmap_)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    /// <summary>
    /// When disposing is true, the component container is disposed first, and base.Dispose(true)
    /// runs in finally, so the base is released even if that throws. Otherwise only
    /// base.Dispose(false) runs, and the managed components are left alone.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          disposeComponents();
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
        base.Dispose(false);
    }

    /// <summary>
    /// Created in the component container, so disposing the container releases it.
    /// </summary>
    protected internal UiTooltipProvider tooltips_;
    protected internal UiButton btn_reset_;
    protected internal UiEdit ed_fraction_;
    protected internal System.Windows.Forms.Label lbl_static_;
    protected internal UiTextBox ed_body_name_;
    protected internal UiButton btn_fraction_get_;
    protected internal System.Windows.Forms.CheckBox chk_use_max_no_bodies_;
    protected internal UiHelper hint_fraction_;
    protected internal System.Windows.Forms.Label lbl_static_3_;
    protected internal UiEdit ed_org_fraction_channel_;
    protected internal UiDiscreteTemplateComboBox cb_code_channel_;
    protected internal UiEdit ed_max_no_bodies_;
    protected internal System.Windows.Forms.Label lbl_static_2_;
    protected internal UiEdit ed_org_fraction_levee_;
    protected internal System.Windows.Forms.CheckBox chk_use_channel_;
    protected internal System.Windows.Forms.CheckBox chk_use_body_name_;
    protected internal System.Windows.Forms.CheckBox chk_use_body_;
    protected internal System.Windows.Forms.CheckBox chk_use_body_prop_;
    protected internal UiHelper hint_input_body_;
    protected internal UiPropertyComboBox cb_body_in_;
    protected internal System.Windows.Forms.Label label1;
    protected internal UiEdit ed_layer_tolerance_;
    protected internal UiEdit uiEdit1;
    protected internal UiHelper uiHelper1;
    protected internal System.Windows.Forms.CheckBox chk_use_levee_;
    protected internal UiDiscreteTemplateComboBox cb_code_levee_;
    protected internal System.Windows.Forms.Label label2;
    protected internal System.Windows.Forms.Label lbl_line_1_;
    protected internal System.Windows.Forms.Label label3;
    protected internal UiPictureBox pic_facies_bitmap_;
    protected internal System.Windows.Forms.Label label4;
    private System.ComponentModel.IContainer components;
  }
}
