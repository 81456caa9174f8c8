using System;
using System.ComponentModel;
using System.Windows.Forms;

using UiBaseControls_NS;
using UiBaseDialogs_NS;

namespace USP_NS
{
	/// <summary>
	/// Designer half of the points part of the scale-up logs page. At runtime the controls are
	/// built by createControls, not by the constructor.
	/// </summary>
	internal class SulPointsPart_Design : UiPart
	{
		public SulPointsPart_Design()
			: base()
		{
			if (IsInDesigner)
				InitializeComponent();
		}

		public override void createControls()
		{
			base.createControls();
			InitializeComponent();
		}

		public override Type getDesignPageType()
		{
			return typeof(SulPointsPart_Design);
		}

		protected internal UiBitmapComboBox cb_attr_list_;

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SulPointsPart_Design));
			this.cb_attr_list_ = new UiBitmapComboBox();
			this.SuspendLayout();
			// 
			// cb_attr_list_
			// 
			resources.ApplyResources(this.cb_attr_list_, "cb_attr_list_");
			this.cb_attr_list_.Name = "cb_attr_list_";
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.cb_attr_list_);
			this.Name = "SulPointsPart_Design";
			this.ResumeLayout(false);
		}
	}
}
