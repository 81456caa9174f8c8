namespace USP_NS
{
    using System.Runtime.InteropServices;

    internal partial class SupAnalyticPart_Design
    {
        public SupAnalyticPart_Design()
        {
            try
            {
                this.InitializeComponent();
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        private void disposeComponents()
        {
            if (((System.ComponentModel.IContainer) (this.components)) != null)
            {
                ((System.ComponentModel.IContainer) (this.components)).Dispose();
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.uiLabel2 = new UiBaseControls_NS.UiLabel();
            this.ed_exponent_ = new UiBaseControls_NS.UiEdit();
            this.hint_exponent_ = new UiBaseControls_NS.UiHelper();
            this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider(this.components);
            this.uiLabel5 = new UiBaseControls_NS.UiLabel();
            this.cb_analytic_method_ = new UiBaseControls_NS.UiComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.hint_exponent_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
            this.SuspendLayout();
            // 
            // uiLabel2
            // 
            this.uiLabel2.AutoSize = true;
            this.uiLabel2.Location = new System.Drawing.Point(9, 32);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(55, 13);
            this.uiLabel2.TabIndex = 7;
            this.uiLabel2.Text = "Exponent:";
            // 
            // ed_exponent_
            // 
            this.ed_exponent_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ed_exponent_.Location = new System.Drawing.Point(125, 29);
            this.ed_exponent_.Name = "ed_exponent_";
            this.ed_exponent_.Size = new System.Drawing.Size(181, 20);
            this.ed_exponent_.TabIndex = 2;
            // 
            // hint_exponent_
            // 
            this.hint_exponent_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.hint_exponent_.BackColor = System.Drawing.Color.Transparent;
            this.hint_exponent_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.hint_exponent_.Location = new System.Drawing.Point(312, 29);
            this.hint_exponent_.Name = "hint_exponent_";
            this.hint_exponent_.Size = new System.Drawing.Size(20, 20);
            this.hint_exponent_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.hint_exponent_.TabIndex = 56;
            this.hint_exponent_.TabStop = false;
            this.hint_exponent_.Text = "1694";
            // 
            // tooltips_
            // 
            this.tooltips_.GetTooltip(this.hint_exponent_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
            new UiBaseDialogs_NS.TooltipInfo { ItemType = UiBaseDialogs_NS.TooltipType.Heading, Text = "Exponent" },
            new UiBaseDialogs_NS.TooltipInfo { ItemType = UiBaseDialogs_NS.TooltipType.Top, Text = "The exponent to use in power-based methods; this can be positive or negative but" +
                    " not zero." },
            new UiBaseDialogs_NS.TooltipInfo { ItemType = UiBaseDialogs_NS.TooltipType.Top, Text = "Harmonic averaging is equivalent to power averaging with exponent -1." }});
            // 
            // uiLabel5
            // 
            this.uiLabel5.AutoSize = true;
            this.uiLabel5.Location = new System.Drawing.Point(9, 6);
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Size = new System.Drawing.Size(96, 13);
            this.uiLabel5.TabIndex = 58;
            this.uiLabel5.Text = "Averaging method:";
            // 
            // cb_analytic_method_
            // 
            this.cb_analytic_method_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_analytic_method_.DropDownHeight = 480;
            this.cb_analytic_method_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_analytic_method_.FormattingEnabled = true;
            this.cb_analytic_method_.IntegralHeight = false;
            this.cb_analytic_method_.Location = new System.Drawing.Point(125, 3);
            this.cb_analytic_method_.Name = "cb_analytic_method_";
            this.cb_analytic_method_.Size = new System.Drawing.Size(181, 20);
            this.cb_analytic_method_.TabIndex = 1;
            // 
            // SupAnalyticPart_Design
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cb_analytic_method_);
            this.Controls.Add(this.uiLabel5);
            this.Controls.Add(this.hint_exponent_);
            this.Controls.Add(this.ed_exponent_);
            this.Controls.Add(this.uiLabel2);
            this.Size = new System.Drawing.Size(574, 300);
            this.Name = "SupAnalyticPart_Design";
            ((System.ComponentModel.ISupportInitialize)(this.hint_exponent_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private UiBaseControls_NS.UiLabel uiLabel2;
        private UiBaseControls_NS.UiLabel uiLabel5;
        protected internal UiBaseControls_NS.UiComboBox cb_analytic_method_;
        protected internal UiBaseControls_NS.UiEdit ed_exponent_;
        protected internal UiBaseControls_NS.UiHelper hint_exponent_;
        protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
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
            {
                base.Dispose(false);
            }
        }
    }
}
