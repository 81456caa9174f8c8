/*
 * A settings page for the values of a rectangle: name, X and Y origin, X and Y width, Z value and
 * rotation angle. The values are kept in the polygon-editing style of the page's process, which
 * acts as the shared store. onInitialize fills defaults, reset copies stored values into the
 * fields, and apply writes the fields back. The execute button, wired in handleInternalEvents,
 * runs the dialog and then has the process build the rectangle polygon.
 */
#region Using directives

using System;

using UiBaseControls_NS;

#endregion

namespace USP_NS
{
    /// <summary>
    /// Holds the page's controls and builds them through InitializeComponent, either in the
    /// constructor inside the designer or later when the base page calls createControls.
    /// </summary>
    internal class EpoCreateNewRectPage_Design : UiBaseDialogs_NS.UiPage
    {
        protected internal System.Windows.Forms.Label lbl_static_8_;
        protected internal UiBaseControls_NS.UiTextBox ed_new_rect_name_;
        protected internal UiBaseControls_NS.UiPictureBox pic_white_bitmap1_;
        protected internal System.Windows.Forms.Label lbl_static_5_;
        protected internal System.Windows.Forms.Label lbl_static_4_;
        protected internal System.Windows.Forms.Label lbl_static_3_;
        protected internal System.Windows.Forms.Label lbl_static_2_;
        protected internal System.Windows.Forms.Label lbl_static_1_;
        protected internal System.Windows.Forms.Label lbl_static_;
        protected internal UiBaseControls_NS.UiEdit ed_z_value_;
        protected internal UiBaseControls_NS.UiEdit ed_rotation_angle_;
        protected internal UiBaseControls_NS.UiEdit ed_y_width_;
        protected internal UiBaseControls_NS.UiEdit ed_x_width_;
        protected internal UiBaseControls_NS.UiEdit ed_y_origin_;
        protected internal UiBaseControls_NS.UiHelper hint_n1_;
        protected internal UiBaseControls_NS.UiHelper hint_n2_;
        protected internal UiBaseControls_NS.UiHelper hint_n3_;
        protected internal UiBaseControls_NS.UiButton btn_execute_;
        protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
        protected internal System.Windows.Forms.Label lbl_static_7_;
        protected internal System.Windows.Forms.Label lbl_static_6_;
        protected internal UiBaseControls_NS.UiEdit ed_x_origin_;
        /// <summary>
        /// Owns the tooltip provider and stays null until InitializeComponent runs.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public EpoCreateNewRectPage_Design()
        {
            // Both normal paths set the flag, so the finally block disposes the page only when
            // InitializeComponent throws.
            bool dispose_all = false;
            try
            {
                // Outside the designer no controls are built here; createControls builds them
                // later, so the control fields are still null after construction.
                if (!IsInDesigner)
                {
                    dispose_all = true;
                    return;
                }

                InitializeComponent();
                dispose_all = true;
            }
            finally
            {
                if (dispose_all == false)
                {
                    Dispose(true); // something failed, dispose
                }
            }
        } // constructor

        public override void createControls()
        {
            base.createControls();

            // The base part is created first, then this page's controls are added to it.
            InitializeComponent();
        } // createControls

        public override Type getDesignPageType()
        {
            return typeof(EpoCreateNewRectPage_Design);
        } // getDesignPageType


        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EpoCreateNewRectPage_Design));
            UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
            UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
            this.lbl_static_8_ = new System.Windows.Forms.Label();
            this.ed_new_rect_name_ = new UiBaseControls_NS.UiTextBox();
            this.pic_white_bitmap1_ = new UiBaseControls_NS.UiPictureBox();
            this.lbl_static_5_ = new System.Windows.Forms.Label();
            this.lbl_static_4_ = new System.Windows.Forms.Label();
            this.lbl_static_3_ = new System.Windows.Forms.Label();
            this.lbl_static_2_ = new System.Windows.Forms.Label();
            this.lbl_static_1_ = new System.Windows.Forms.Label();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.ed_z_value_ = new UiBaseControls_NS.UiEdit();
            this.ed_rotation_angle_ = new UiBaseControls_NS.UiEdit();
            this.ed_y_width_ = new UiBaseControls_NS.UiEdit();
            this.ed_x_width_ = new UiBaseControls_NS.UiEdit();
            this.ed_y_origin_ = new UiBaseControls_NS.UiEdit();
            this.ed_x_origin_ = new UiBaseControls_NS.UiEdit();
            this.hint_n1_ = new UiBaseControls_NS.UiHelper();
            this.hint_n2_ = new UiBaseControls_NS.UiHelper();
            this.hint_n3_ = new UiBaseControls_NS.UiHelper();
            this.btn_execute_ = new UiBaseControls_NS.UiButton();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            this.lbl_static_7_ = new System.Windows.Forms.Label();
            this.lbl_static_6_ = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap1_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_n1_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_n2_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_n3_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_static_8_
            // 
            resources.ApplyResources(this.lbl_static_8_, "lbl_static_8_");
            this.lbl_static_8_.Name = "lbl_static_8_";
            // 
            // ed_new_rect_name_
            // 
            resources.ApplyResources(this.ed_new_rect_name_, "ed_new_rect_name_");
            this.ed_new_rect_name_.Name = "ed_new_rect_name_";
            // 
            // pic_white_bitmap1_
            // 
            this.pic_white_bitmap1_.Appearance.BitmapId = "IDB_BUTTON_POLYGON_NEW_RECTANGLE";
            System.Drawing.Color color1 = System.Drawing.Color.White;
            this.pic_white_bitmap1_.BackColor = color1;
            this.pic_white_bitmap1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.pic_white_bitmap1_, "pic_white_bitmap1_");
            this.pic_white_bitmap1_.Name = "pic_white_bitmap1_";
            this.pic_white_bitmap1_.TabStop = false;
            // 
            // lbl_static_5_
            // 
            resources.ApplyResources(this.lbl_static_5_, "lbl_static_5_");
            this.lbl_static_5_.Name = "lbl_static_5_";
            // 
            // lbl_static_4_
            // 
            resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
            this.lbl_static_4_.Name = "lbl_static_4_";
            // 
            // lbl_static_3_
            // 
            resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
            this.lbl_static_3_.Name = "lbl_static_3_";
            // 
            // lbl_static_2_
            // 
            resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
            this.lbl_static_2_.Name = "lbl_static_2_";
            // 
            // lbl_static_1_
            // 
            resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
            this.lbl_static_1_.Name = "lbl_static_1_";
            // 
            // lbl_static_
            // 
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            // 
            // ed_z_value_
            // 
            resources.ApplyResources(this.ed_z_value_, "ed_z_value_");
            this.ed_z_value_.Name = "ed_z_value_";
            // 
            // ed_rotation_angle_
            // 
            resources.ApplyResources(this.ed_rotation_angle_, "ed_rotation_angle_");
            this.ed_rotation_angle_.Name = "ed_rotation_angle_";
            // 
            // ed_y_width_
            // 
            resources.ApplyResources(this.ed_y_width_, "ed_y_width_");
            this.ed_y_width_.Name = "ed_y_width_";
            // 
            // ed_x_width_
            // 
            resources.ApplyResources(this.ed_x_width_, "ed_x_width_");
            this.ed_x_width_.Name = "ed_x_width_";
            // 
            // ed_y_origin_
            // 
            resources.ApplyResources(this.ed_y_origin_, "ed_y_origin_");
            this.ed_y_origin_.Name = "ed_y_origin_";
            // 
            // ed_x_origin_
            // 
            resources.ApplyResources(this.ed_x_origin_, "ed_x_origin_");
            this.ed_x_origin_.Name = "ed_x_origin_";
            // 
            // hint_n1_
            // 
            resources.ApplyResources(this.hint_n1_, "hint_n1_");
            this.hint_n1_.Name = "hint_n1_";
            this.hint_n1_.TabStop = false;
            resources.ApplyResources(tooltipInfo1, "tooltipInfo1");
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfos1 = {
	tooltipInfo1};
            this.tooltips_.GetTooltip(this.hint_n1_).AddRange(tooltipInfos1);
            // 
            // hint_n2_
            // 
            resources.ApplyResources(this.hint_n2_, "hint_n2_");
            this.hint_n2_.Name = "hint_n2_";
            this.hint_n2_.TabStop = false;
            tooltipInfo2.BitmapId = "IDB_PROCESS_EPP_NR_RECT";
            resources.ApplyResources(tooltipInfo2, "tooltipInfo2");
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfos2 = {
	tooltipInfo2};
            this.tooltips_.GetTooltip(this.hint_n2_).AddRange(tooltipInfos2);
            // 
            // hint_n3_
            // 
            resources.ApplyResources(this.hint_n3_, "hint_n3_");
            this.hint_n3_.Name = "hint_n3_";
            this.hint_n3_.TabStop = false;
            tooltipInfo3.BitmapId = "IDB_PROCESS_EPP_NR_RECT";
            resources.ApplyResources(tooltipInfo3, "tooltipInfo3");
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfos3 = {
	tooltipInfo3};
            this.tooltips_.GetTooltip(this.hint_n3_).AddRange(tooltipInfos3);
            // 
            // btn_execute_
            // 
            resources.ApplyResources(this.btn_execute_, "btn_execute_");
            this.btn_execute_.Name = "btn_execute_";
            tooltipInfo4.BitmapId = "IDB_BUTTON_OK";
            resources.ApplyResources(tooltipInfo4, "tooltipInfo4");
            UiBaseDialogs_NS.TooltipInfo[] tooltipInfos4 = {
	tooltipInfo4};
            this.tooltips_.GetTooltip(this.btn_execute_).AddRange(tooltipInfos4);
            // 
            // lbl_static_7_
            // 
            resources.ApplyResources(this.lbl_static_7_, "lbl_static_7_");
            this.lbl_static_7_.Name = "lbl_static_7_";
            // 
            // lbl_static_6_
            // 
            resources.ApplyResources(this.lbl_static_6_, "lbl_static_6_");
            this.lbl_static_6_.Name = "lbl_static_6_";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_execute_);
            this.Controls.Add(this.hint_n3_);
            this.Controls.Add(this.hint_n2_);
            this.Controls.Add(this.hint_n1_);
            this.Controls.Add(this.ed_x_origin_);
            this.Controls.Add(this.ed_y_origin_);
            this.Controls.Add(this.ed_x_width_);
            this.Controls.Add(this.ed_y_width_);
            this.Controls.Add(this.ed_rotation_angle_);
            this.Controls.Add(this.ed_z_value_);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.lbl_static_1_);
            this.Controls.Add(this.lbl_static_2_);
            this.Controls.Add(this.lbl_static_3_);
            this.Controls.Add(this.lbl_static_4_);
            this.Controls.Add(this.lbl_static_5_);
            this.Controls.Add(this.lbl_static_6_);
            this.Controls.Add(this.pic_white_bitmap1_);
            this.Controls.Add(this.lbl_static_7_);
            this.Controls.Add(this.ed_new_rect_name_);
            this.Controls.Add(this.lbl_static_8_);
            this.Name = "EpoCreateNewRectPage_Design";
            ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap1_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_n1_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_n2_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_n3_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// components is null when InitializeComponent never ran, which the check covers.
        /// </summary>
        private void disposeComponents()
        { if (components != null) components.Dispose(); }
        #endregion
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The finally block still runs base.Dispose if disposing the container throws.
            if( disposing )
            {
                try
                {
                    disposeComponents();
                }
                finally
                {
                    base.Dispose( disposing );
                }
            }
            else
            {
                base.Dispose( disposing );
            }
        }
    } // class EpoCreateNewRectPage_Design

    internal partial class EpoCreateNewRectPage : EpoCreateNewRectPage_Design
    {
        #region Construction / destruction / creation
        public override void onInitialize()
        {
            // The scope object is disposed when the block ends, even if one of the setValue calls
            // throws.
            using ( new DisableEventScope( this ) )
            {
                base.onInitialize();

                // Start with default values:
                ed_x_origin_.setValue( 0.0 );
                ed_y_origin_.setValue( 0.0 );
                // The default rectangle is 100 by 100 with its origin at 0,0, no Z offset and no
                // rotation.
                ed_x_width_.setValue( 100.0 );
                ed_y_width_.setValue( 100.0 );
                ed_z_value_.setValue( 0.0 );
                ed_rotation_angle_.setValue( 0.0 );

                ed_new_rect_name_.Text = String.Empty;
            }
        }
        #endregion // Construction / destruction / creation

        #region Dialog operations
        /// <summary>
        /// The polygon-editing style of the process, which keeps the rectangle's values; null
        /// without a polygon process.
        /// </summary>
        unsafe protected EditPolygonsStyle* getStyle()
        {
            // A null subject gives a null process and so a null style, which every caller checks
            // before use.
            NamedSubject* subject = (NamedSubject*)getSubject();
            // The process is looked up from an Identifyable pointer taken 4 bytes into the
            // subject; execute repeats the same lookup.
            EditPolygonsProcess* process = Module1.getEditPolygonsProcess(subject == null ? null : (Identifyable*)((byte*)subject + 4));
            return process == null ? null : Module1.getEditPolygonsStyle(process);
        }

        unsafe public override bool apply()
        {
            EditPolygonsStyle* style = getStyle();
            // Without a style no value is stored, but base.apply still runs and its result is
            // returned.
            if ( style != null )
            {
                // The name is taken as raw text, and each number is read through getDouble.
                Module1.setRectName( style, ed_new_rect_name_.Text );
                Module1.setRectXOrigin( style, ed_x_origin_.getDouble() );
                Module1.setRectYOrigin( style, ed_y_origin_.getDouble() );
                Module1.setRectXWidth( style, ed_x_width_.getDouble() );
                Module1.setRectYWidth( style, ed_y_width_.getDouble() );
                Module1.setRectZ( style, ed_z_value_.getDouble() );
                Module1.setRectRotation( style, ed_rotation_angle_.getDouble() );
            }
            return base.apply();
        }

        /// <summary>
        /// No checks of its own; a zero or negative width is not rejected here.
        /// </summary>
        public override bool isValid()
        {
            return base.isValid();
        }

        /// <summary>
        /// Shows the rectangle the process keeps; one that has none keeps the defaults set in
        /// onInitialize.
        /// </summary>
        unsafe public override void reset()
        {
            using ( new DisableEventScope( this ) )
            {
                // base.reset runs first, so the stored values loaded below overwrite whatever it
                // sets.
                base.reset();
                EditPolygonsStyle* style = getStyle();
                if ( style != null && Module1.hasRect( style ) )
                {
                    // The name from the style is copied into a managed string before it is shown.
                    ed_new_rect_name_.Text = new string( Module1.getRectName( style ) );
                    ed_x_origin_.setValue( Module1.getRectXOrigin( style ) );
                    ed_y_origin_.setValue( Module1.getRectYOrigin( style ) );
                    ed_x_width_.setValue( Module1.getRectXWidth( style ) );
                    ed_y_width_.setValue( Module1.getRectYWidth( style ) );
                    ed_z_value_.setValue( Module1.getRectZ( style ) );
                    ed_rotation_angle_.setValue( Module1.getRectRotation( style ) );
                }
            }
        }

        /// <summary>
        /// Creates the rectangle: the dialog applies the page's values and runs its process, then
        /// the rectangle polygon is made from the values the page applied.
        /// </summary>
        unsafe protected void execute( object sender, System.EventArgs e )
        {
            UiBaseDialogs_NS.UiSettingsDialog dialog = getDialog();
            // When there is no dialog, or run returns false, no polygon is created.
            if ( dialog != null && dialog.run() )
            {
                NamedSubject* subject = (NamedSubject*)getSubject();
                // The process is passed without a null check here, unlike in getStyle.
                Module1.createRectPolygon( Module1.getEditPolygonsProcess( subject == null ? null : (Identifyable*)((byte*)subject + 4) ) );
            }
        }

        public override bool handleInternalEvents( bool subscribe )
        {
            // If the base page fails, the button's handler is not changed and false is returned.
            if ( base.handleInternalEvents( subscribe ) == false )
            {
                return false;
            }
            if ( btn_execute_ != null )
            {
                // Calls with true and false must pair, or execute runs more than once per click.
                if ( subscribe == true )
                {
                    btn_execute_.Click += new System.EventHandler( execute );
                }
                else
                {
                    // Removal works with a new delegate instance because delegates compare equal
                    // when they have the same target and method.
                    btn_execute_.Click -= new System.EventHandler( execute );
                }
            }
            return true;
        }
        #endregion // Dialog operations
    } // class EpoCreateNewRectPage
}    // namespace USP_NS
