/*
 * Lays out a settings panel: minimum and maximum edits with use checkboxes and get buttons, the
 * radio buttons radio_outside_to_edge_ and radio_undef_outside_, and hint controls, each control's
 * properties read from the class's resources under its name.
 */
namespace USP_NS
{
    internal class DADataTruncPart_Design : USP_NS.DATransformationKidPart
    {
        protected internal UiBaseControls_NS.UiHelper hint_get_max_;
        protected internal UiBaseControls_NS.UiHelper hint_get_min_;
        protected internal UiBaseControls_NS.UiButton btn_get_max_;
        protected internal UiBaseControls_NS.UiButton btn_get_min_;
        protected internal UiBaseControls_NS.UiHelper hint_outside_values_;
        protected internal System.Windows.Forms.RadioButton radio_outside_to_edge_;
        protected internal System.Windows.Forms.RadioButton radio_undef_outside_;
        protected internal UiBaseControls_NS.UiEdit ed_maximum_;
        protected internal UiBaseControls_NS.UiEdit ed_minimum_;
        protected internal System.Windows.Forms.CheckBox chk_use_maximum_;
        protected internal UiBaseControls_NS.UiHelper hint_main_info_;
        protected internal System.Windows.Forms.CheckBox chk_use_minimum_;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// If InitializeComponent throws, the base part is disposed before the exception leaves the
        /// constructor.
        /// </summary>
        public DADataTruncPart_Design()
        {
            bool ok = false;
            try
            {
                this.InitializeComponent();
                ok = true;
            }
            finally
            {
                if (!ok) base.Dispose(true);
            }
        }

        /// <summary>
        /// Same guarded build, run after the base constructor has taken the id and index.
        /// </summary>
        public DADataTruncPart_Design(string id, int index)
            : base(id, index)
        {

            bool ok = false;
            try
            {
                this.InitializeComponent();
                ok = true;
            }
            finally
            {
                if (!ok) base.Dispose(true);
            }
        }

        void releaseComponents() { if (null != this.components) components.Dispose(); }

        /// <summary>
        /// The hint controls stay in initialization mode and layout stays suspended until every
        /// property is set; EndInit and ResumeLayout then apply everything in one pass.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DADataTruncPart_Design));
            this.hint_get_max_ = new UiBaseControls_NS.UiHelper();
            this.hint_get_min_ = new UiBaseControls_NS.UiHelper();
            this.btn_get_max_ = new UiBaseControls_NS.UiButton();
            this.btn_get_min_ = new UiBaseControls_NS.UiButton();
            this.hint_outside_values_ = new UiBaseControls_NS.UiHelper();
            this.radio_outside_to_edge_ = new System.Windows.Forms.RadioButton();
            this.radio_undef_outside_ = new System.Windows.Forms.RadioButton();
            this.ed_maximum_ = new UiBaseControls_NS.UiEdit();
            this.ed_minimum_ = new UiBaseControls_NS.UiEdit();
            this.chk_use_maximum_ = new System.Windows.Forms.CheckBox();
            this.chk_use_minimum_ = new System.Windows.Forms.CheckBox();
            this.hint_main_info_ = new UiBaseControls_NS.UiHelper();
            ((System.ComponentModel.ISupportInitialize)(this.hint_get_max_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_get_min_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_outside_values_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_main_info_)).BeginInit();
            this.SuspendLayout();
            // 
            // hint_get_max_
            // 
            resources.ApplyResources(this.hint_get_max_, "hint_get_max_");
            this.hint_get_max_.Name = "hint_get_max_";
            this.hint_get_max_.TabStop = false;
            // 
            // hint_get_min_
            // 
            resources.ApplyResources(this.hint_get_min_, "hint_get_min_");
            this.hint_get_min_.Name = "hint_get_min_";
            this.hint_get_min_.TabStop = false;
            // 
            // btn_get_max_
            // 
            resources.ApplyResources(this.btn_get_max_, "btn_get_max_");
            this.btn_get_max_.Name = "btn_get_max_";
            // 
            // btn_get_min_
            // 
            resources.ApplyResources(this.btn_get_min_, "btn_get_min_");
            this.btn_get_min_.Name = "btn_get_min_";
            // 
            // hint_outside_values_
            // 
            resources.ApplyResources(this.hint_outside_values_, "hint_outside_values_");
            this.hint_outside_values_.Name = "hint_outside_values_";
            this.hint_outside_values_.TabStop = false;
            // 
            // radio_outside_to_edge_
            // 
            resources.ApplyResources(this.radio_outside_to_edge_, "radio_outside_to_edge_");
            this.radio_outside_to_edge_.Name = "radio_outside_to_edge_";
            // 
            // radio_undef_outside_
            // 
            resources.ApplyResources(this.radio_undef_outside_, "radio_undef_outside_");
            this.radio_undef_outside_.Name = "radio_undef_outside_";
            // 
            // ed_maximum_
            // 
            resources.ApplyResources(this.ed_maximum_, "ed_maximum_");
            this.ed_maximum_.Name = "ed_maximum_";
            // 
            // ed_minimum_
            // 
            resources.ApplyResources(this.ed_minimum_, "ed_minimum_");
            this.ed_minimum_.Name = "ed_minimum_";
            // 
            // chk_use_maximum_
            // 
            resources.ApplyResources(this.chk_use_maximum_, "chk_use_maximum_");
            this.chk_use_maximum_.Name = "chk_use_maximum_";
            // 
            // chk_use_minimum_
            // 
            resources.ApplyResources(this.chk_use_minimum_, "chk_use_minimum_");
            this.chk_use_minimum_.Name = "chk_use_minimum_";
            // 
            // hint_main_info_
            // 
            resources.ApplyResources(this.hint_main_info_, "hint_main_info_");
            this.hint_main_info_.Name = "hint_main_info_";
            this.hint_main_info_.TabStop = false;
            // 
            // DADataTruncPart_Design
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.hint_main_info_);
            this.Controls.Add(this.ed_minimum_);
            this.Controls.Add(this.ed_maximum_);
            this.Controls.Add(this.radio_undef_outside_);
            this.Controls.Add(this.radio_outside_to_edge_);
            this.Controls.Add(this.hint_outside_values_);
            this.Controls.Add(this.btn_get_min_);
            this.Controls.Add(this.btn_get_max_);
            this.Controls.Add(this.hint_get_min_);
            this.Controls.Add(this.hint_get_max_);
            this.Controls.Add(this.chk_use_minimum_);
            this.Controls.Add(this.chk_use_maximum_);
            this.Name = "DADataTruncPart_Design";
            ((System.ComponentModel.ISupportInitialize)(this.hint_get_max_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_get_min_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_outside_values_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hint_main_info_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// When disposing, the components container is released first, and the finally block still
        /// reaches the base if that throws; the finalizer path only forwards false.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    releaseComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
