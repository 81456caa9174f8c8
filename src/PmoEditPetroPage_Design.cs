/*
 * Builds a fixed page of static labels and picture boxes whose text, placement and images come
 * from a resource set and bitmap identifiers. Outside the designer the constructor builds nothing,
 * and the controls appear only when createControls runs after the base page's own controls.
 * Dispose releases the component container before the base page.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace USP_NS
{
internal class PmoEditPetroPage_Design : UiBaseDialogs_NS.UiPage
{
    #region - Auto Generated Controls -
    
    protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap8_;
    protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_5_;
    protected internal UiBaseControls_NS.UiPictureBox pic_white_bitmap_1_;
    protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_4_;
    protected internal UiBaseControls_NS.UiPictureBox pic_white_bitmap_;
    protected internal System.Windows.Forms.Label lbl_static_15_;
    protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_3_;
    protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_2_;
    protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_1_;
    protected internal UiBaseControls_NS.UiPictureBox pic_bg_bitmap_;
    protected internal System.Windows.Forms.Label lbl_static_14_;
    protected internal System.Windows.Forms.Label lbl_static_13_;
    protected internal System.Windows.Forms.Label lbl_static_12_;
    protected internal System.Windows.Forms.Label lbl_static_11_;
    protected internal System.Windows.Forms.Label lbl_static_10_;
    protected internal System.Windows.Forms.Label lbl_static_9_;
    protected internal System.Windows.Forms.Label lbl_static_8_;
    protected internal System.Windows.Forms.Label lbl_static_7_;
    protected internal System.Windows.Forms.Label lbl_static_6_;
    protected internal System.Windows.Forms.Label lbl_static_5_;
    protected internal System.Windows.Forms.Label lbl_static_4_;
    protected internal System.Windows.Forms.Label lbl_static_3_;
    protected internal System.Windows.Forms.Label lbl_static_2_;
    protected internal System.Windows.Forms.Label lbl_static_1_;
    protected internal System.Windows.Forms.Label lbl_static_;
    #endregion

    private System.ComponentModel.Container components = null;
    [System.Diagnostics.DebuggerNonUserCode()]
    public PmoEditPetroPage_Design() : base()
    {
        try
        {
            // Only in the designer does construction build the controls; otherwise they are built
            // later by createControls.
            if ( ! this.IsInDesigner)
                return;
            this.InitializeComponent();
        }
        catch
        {
            // A failed build disposes the partly created page before the exception is rethrown.
            this.Dispose(true);
            throw;
        }
    }

    public override void createControls()
    {
        base.createControls();
        // Base controls are created first, then this page's controls join the same collection.
        InitializeComponent();
    }

    public override Type getDesignPageType()
    {
        return typeof(PmoEditPetroPage_Design);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            try
            {
                if (components != null)
                    components.Dispose();
            }
            finally
            {
                // The finally block still disposes the base page even if releasing components
                // throws.
                base.Dispose(true);
            }
        }
        else
        {
            base.Dispose(false);
        }
    }

    /// <summary>
    /// Layout stays suspended and picture boxes stay in BeginInit until every control is set.
    /// ApplyResources looks up each control's settings under its own name as the key. Controls
    /// added earlier sit higher in the z-order, so the labels draw above the picture boxes.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PmoEditPetroPage_Design));
        this.pic_bg_bitmap8_ = new UiBaseControls_NS.UiPictureBox();
        this.pic_bg_bitmap_5_ = new UiBaseControls_NS.UiPictureBox();
        this.pic_white_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
        this.pic_bg_bitmap_4_ = new UiBaseControls_NS.UiPictureBox();
        this.pic_white_bitmap_ = new UiBaseControls_NS.UiPictureBox();
        this.lbl_static_15_ = new System.Windows.Forms.Label();
        this.pic_bg_bitmap_3_ = new UiBaseControls_NS.UiPictureBox();
        this.pic_bg_bitmap_2_ = new UiBaseControls_NS.UiPictureBox();
        this.pic_bg_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
        this.pic_bg_bitmap_ = new UiBaseControls_NS.UiPictureBox();
        this.lbl_static_14_ = new System.Windows.Forms.Label();
        this.lbl_static_13_ = new System.Windows.Forms.Label();
        this.lbl_static_12_ = new System.Windows.Forms.Label();
        this.lbl_static_11_ = new System.Windows.Forms.Label();
        this.lbl_static_10_ = new System.Windows.Forms.Label();
        this.lbl_static_9_ = new System.Windows.Forms.Label();
        this.lbl_static_8_ = new System.Windows.Forms.Label();
        this.lbl_static_7_ = new System.Windows.Forms.Label();
        this.lbl_static_6_ = new System.Windows.Forms.Label();
        this.lbl_static_5_ = new System.Windows.Forms.Label();
        this.lbl_static_4_ = new System.Windows.Forms.Label();
        this.lbl_static_3_ = new System.Windows.Forms.Label();
        this.lbl_static_2_ = new System.Windows.Forms.Label();
        this.lbl_static_1_ = new System.Windows.Forms.Label();
        this.lbl_static_ = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap8_)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_5_)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_1_)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_4_)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).BeginInit();
        this.SuspendLayout();
        this.pic_bg_bitmap8_.Appearance.BitmapId = "IDB_PIC_FACIES_EDIT";
        resources.ApplyResources(this.pic_bg_bitmap8_, "pic_bg_bitmap8_");
        this.pic_bg_bitmap8_.Name = "pic_bg_bitmap8_";
        this.pic_bg_bitmap8_.TabStop = false;
        this.pic_bg_bitmap_5_.Appearance.BitmapId = "IDB_DIALOG_DOT_CYAN";
        resources.ApplyResources(this.pic_bg_bitmap_5_, "pic_bg_bitmap_5_");
        this.pic_bg_bitmap_5_.Name = "pic_bg_bitmap_5_";
        this.pic_bg_bitmap_5_.TabStop = false;
        this.pic_white_bitmap_1_.Appearance.BitmapId = "IDB_PROCESS_PMO";
        this.pic_white_bitmap_1_.BackColor = System.Drawing.Color.White;
        this.pic_white_bitmap_1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        resources.ApplyResources(this.pic_white_bitmap_1_, "pic_white_bitmap_1_");
        this.pic_white_bitmap_1_.Name = "pic_white_bitmap_1_";
        this.pic_white_bitmap_1_.TabStop = false;
        this.pic_bg_bitmap_4_.Appearance.BitmapId = "IDB_DIALOG_DOT_CYAN";
        resources.ApplyResources(this.pic_bg_bitmap_4_, "pic_bg_bitmap_4_");
        this.pic_bg_bitmap_4_.Name = "pic_bg_bitmap_4_";
        this.pic_bg_bitmap_4_.TabStop = false;
        this.pic_white_bitmap_.Appearance.BitmapId = "IDB_PROCESS_FMO";
        this.pic_white_bitmap_.BackColor = System.Drawing.Color.White;
        this.pic_white_bitmap_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        resources.ApplyResources(this.pic_white_bitmap_, "pic_white_bitmap_");
        this.pic_white_bitmap_.Name = "pic_white_bitmap_";
        this.pic_white_bitmap_.TabStop = false;
        resources.ApplyResources(this.lbl_static_15_, "lbl_static_15_");
        this.lbl_static_15_.Name = "lbl_static_15_";
        this.pic_bg_bitmap_3_.Appearance.BitmapId = "IDB_DIALOG_DOT_CYAN";
        resources.ApplyResources(this.pic_bg_bitmap_3_, "pic_bg_bitmap_3_");
        this.pic_bg_bitmap_3_.Name = "pic_bg_bitmap_3_";
        this.pic_bg_bitmap_3_.TabStop = false;
        this.pic_bg_bitmap_2_.Appearance.BitmapId = "IDB_DIALOG_DOT_YELLOW_S";
        resources.ApplyResources(this.pic_bg_bitmap_2_, "pic_bg_bitmap_2_");
        this.pic_bg_bitmap_2_.Name = "pic_bg_bitmap_2_";
        this.pic_bg_bitmap_2_.TabStop = false;
        this.pic_bg_bitmap_1_.Appearance.BitmapId = "IDB_DIALOG_NB";
        resources.ApplyResources(this.pic_bg_bitmap_1_, "pic_bg_bitmap_1_");
        this.pic_bg_bitmap_1_.Name = "pic_bg_bitmap_1_";
        this.pic_bg_bitmap_1_.TabStop = false;
        this.pic_bg_bitmap_.Appearance.BitmapId = "IDB_DIALOG_NB";
        resources.ApplyResources(this.pic_bg_bitmap_, "pic_bg_bitmap_");
        this.pic_bg_bitmap_.Name = "pic_bg_bitmap_";
        this.pic_bg_bitmap_.TabStop = false;
        resources.ApplyResources(this.lbl_static_14_, "lbl_static_14_");
        this.lbl_static_14_.Name = "lbl_static_14_";
        resources.ApplyResources(this.lbl_static_13_, "lbl_static_13_");
        this.lbl_static_13_.Name = "lbl_static_13_";
        resources.ApplyResources(this.lbl_static_12_, "lbl_static_12_");
        this.lbl_static_12_.Name = "lbl_static_12_";
        resources.ApplyResources(this.lbl_static_11_, "lbl_static_11_");
        this.lbl_static_11_.Name = "lbl_static_11_";
        resources.ApplyResources(this.lbl_static_10_, "lbl_static_10_");
        this.lbl_static_10_.Name = "lbl_static_10_";
        resources.ApplyResources(this.lbl_static_9_, "lbl_static_9_");
        this.lbl_static_9_.Name = "lbl_static_9_";
        resources.ApplyResources(this.lbl_static_8_, "lbl_static_8_");
        this.lbl_static_8_.Name = "lbl_static_8_";
        resources.ApplyResources(this.lbl_static_7_, "lbl_static_7_");
        this.lbl_static_7_.Name = "lbl_static_7_";
        resources.ApplyResources(this.lbl_static_6_, "lbl_static_6_");
        this.lbl_static_6_.Name = "lbl_static_6_";
        resources.ApplyResources(this.lbl_static_5_, "lbl_static_5_");
        this.lbl_static_5_.Name = "lbl_static_5_";
        resources.ApplyResources(this.lbl_static_4_, "lbl_static_4_");
        this.lbl_static_4_.Name = "lbl_static_4_";
        resources.ApplyResources(this.lbl_static_3_, "lbl_static_3_");
        this.lbl_static_3_.Name = "lbl_static_3_";
        resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
        this.lbl_static_2_.Name = "lbl_static_2_";
        resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
        this.lbl_static_1_.Name = "lbl_static_1_";
        resources.ApplyResources(this.lbl_static_, "lbl_static_");
        this.lbl_static_.Name = "lbl_static_";
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.lbl_static_);
        this.Controls.Add(this.lbl_static_1_);
        this.Controls.Add(this.lbl_static_2_);
        this.Controls.Add(this.lbl_static_3_);
        this.Controls.Add(this.lbl_static_4_);
        this.Controls.Add(this.lbl_static_5_);
        this.Controls.Add(this.lbl_static_6_);
        this.Controls.Add(this.lbl_static_7_);
        this.Controls.Add(this.lbl_static_8_);
        this.Controls.Add(this.lbl_static_9_);
        this.Controls.Add(this.lbl_static_10_);
        this.Controls.Add(this.lbl_static_11_);
        this.Controls.Add(this.lbl_static_12_);
        this.Controls.Add(this.lbl_static_13_);
        this.Controls.Add(this.lbl_static_14_);
        this.Controls.Add(this.pic_bg_bitmap_);
        this.Controls.Add(this.pic_bg_bitmap_1_);
        this.Controls.Add(this.pic_bg_bitmap_2_);
        this.Controls.Add(this.pic_bg_bitmap_3_);
        this.Controls.Add(this.lbl_static_15_);
        this.Controls.Add(this.pic_white_bitmap_);
        this.Controls.Add(this.pic_bg_bitmap_4_);
        this.Controls.Add(this.pic_white_bitmap_1_);
        this.Controls.Add(this.pic_bg_bitmap_5_);
        this.Controls.Add(this.pic_bg_bitmap8_);
        this.Name = "PmoEditPetroPage_Design";
        ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap8_)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_5_)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_1_)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_4_)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_3_)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_2_)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_1_)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pic_bg_bitmap_)).EndInit();
        this.ResumeLayout(false);
    }
}

}
