/*
 * Declares a designer-built dialog part with a method combo box, a label and a tab control, whose
 * text and layout come from this class's resources. The controls are built once on one of two
 * paths: by the constructor only inside the designer, or at runtime by createControls after the
 * base part creates its own. Dispose releases the component container before disposing the base
 * part.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using UiBaseDialogs_NS;
using UiBaseControls_NS;
using UiResources_NS;
using UiResources;
using Infragistics.Win.UltraWinTabControl;
using UiRoot;

namespace USP_NS
{
	internal class MsuInterpolatePart_Design : UiBaseDialogs_NS.UiPart
    {
		// UiControlBase controls.
		protected internal UiComboBox cb_method_;
		protected internal UiTabs tabs_;
		protected internal Label lbl_static_;
		
		
		// UiControlBase helper variables.
		private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private System.ComponentModel.IContainer components;


		// Constructor for metrics and layout in children.
		public MsuInterpolatePart_Design()
        {
            try
            {
                // At runtime the constructor leaves the control fields null, and createControls
                // builds them instead.
                if (!IsInDesigner)
                {
                    return;
                }
                InitializeComponent();
            }
            catch
            {
                // Disposing the half-built part before rethrowing releases whatever construction
                // had created so far.
                Dispose(true);
                throw;
            }
        }


		// Create the controls, called by derived class.
		public override void createControls()
		{
			base.createControls();
            InitializeComponent();
		}


		// Retrieve design time page type.
		public override System.Type getDesignPageType()
		{
			return typeof(MsuInterpolatePart_Design);
		}


		// Dispose of resources if needed.
		private void disposeComponents()
        {
            if (this.components != null)
                this.components.Dispose();
        }


		// Designer generated code
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MsuInterpolatePart_Design));
            this.cb_method_ = new UiBaseControls_NS.UiComboBox();
            this.lbl_static_ = new System.Windows.Forms.Label();
            this.tabs_ = new UiBaseDialogs_NS.UiTabs();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.SuspendLayout();
            // 
            // cb_method_
            // 
            this.cb_method_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_method_, "cb_method_");
            this.cb_method_.Name = "cb_method_";
            // 
            // lbl_static_
            // 
            resources.ApplyResources(this.lbl_static_, "lbl_static_");
            this.lbl_static_.Name = "lbl_static_";
            // 
            // tabs_
            // 
            this.tabs_.ActiveTab = null;
            resources.ApplyResources(this.tabs_, "tabs_");
            this.tabs_.Name = "tabs_";
            this.tabs_.SelectedIndex = 0;
            this.tabs_.TabStop = false;
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabs_);
            this.Controls.Add(this.lbl_static_);
            this.Controls.Add(this.cb_method_);
            this.Name = "MsuInterpolatePart_Design";
            this.ResumeLayout(false);

		}


		// Provide dispose on demand.
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                try
                {
					disposeComponents();
                }
                finally
                {
                    // This sits in finally, so the base part is disposed even if releasing the
                    // container throws.
                    base.Dispose( true );
                }
            }
            else
            {
				base.Dispose( false );
			}
		}
    }
}
