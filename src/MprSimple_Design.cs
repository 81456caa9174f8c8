/*
 * Designer layouts for four method parts, each a UiMprBasePart made of labels, a template combo
 * and, for some, edit boxes whose text and placement come from the type's resources. Every
 * constructor runs InitializeComponent and, if that throws, disposes the base in a finally before
 * the exception leaves. Dispose releases the components container first and the base in a finally,
 * so the base is released even when the first step fails. The controls are protected internal
 * fields so derived parts such as MprSimple can reach them.
 */
using System;

using String = System.String;
using UiTemplateComboBox = UiSubjectBaseControls_NS.UiTemplateComboBox;

namespace USP_NS
{
	/// <summary>
	/// Only a template list and two labels; MprSimple returns cb_template_list_ from
	/// getTemplateList.
	/// </summary>
	internal class MprSimple_Design : UiMprBasePart
	{
		#region Access
		protected internal System.Windows.Forms.Label lbl_no_template_label_;
		protected internal System.Windows.Forms.Label lbl_template_label_;
		protected internal UiTemplateComboBox cb_template_list_;
		#endregion
		#region Constructed and magic
		/// <summary>
		/// disposeComponents disposes it only when it is not null.
		/// </summary>
		private System.ComponentModel.Container components;
		/// <summary>
		/// The method id reaches the base before any control exists; the flag is set only after
		/// InitializeComponent returns, so the finally disposes only when it threw.
		/// </summary>
		public MprSimple_Design(String method_id) : base(method_id)
		{
			bool sm_constructorIsValid_ = false;
			try
			{
				InitializeComponent();
				sm_constructorIsValid_ = true;
			}
			finally
			{
				if (!sm_constructorIsValid_)
				{
					base.Dispose(true);
				}
			}
		}
		/// <summary>
		/// Goes through the base's parameterless constructor, which sets the method id to an empty
		/// string.
		/// </summary>
		public MprSimple_Design()
		{
			bool sm_constructorIsValid_ = false;
			try
			{
				InitializeComponent();
				sm_constructorIsValid_ = true;
			}
			finally
			{
				if (!sm_constructorIsValid_)
				{
					base.Dispose(true);
				}
			}
		}
		private void disposeComponents()
		{
			System.IDisposable disposable = components; if (disposable != null) { disposable.Dispose(); };
		}
		/// <summary>
		/// Text, size and position come from resources keyed by each field's name, and "$this" for
		/// the part itself; layout stays suspended until every control is set. The owner-draw and
		/// drop-down settings are assigned after ApplyResources, so they hold whatever the
		/// resources say.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MprSimple_Design));
			this.lbl_template_label_ = new System.Windows.Forms.Label();
			this.cb_template_list_ = new UiTemplateComboBox();
			this.lbl_no_template_label_ = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// lbl_template_label_
			resources.ApplyResources(this.lbl_template_label_, "lbl_template_label_");
			this.lbl_template_label_.Name = "lbl_template_label_";
			// cb_template_list_
			resources.ApplyResources(this.cb_template_list_, "cb_template_list_");
			this.cb_template_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_template_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_template_list_.Name = "cb_template_list_";
			// lbl_no_template_label_
			resources.ApplyResources(this.lbl_no_template_label_, "lbl_no_template_label_");
			this.lbl_no_template_label_.Name = "lbl_no_template_label_";
			// $this
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lbl_no_template_label_);
			this.Controls.Add(this.cb_template_list_);
			this.Controls.Add(this.lbl_template_label_);
			this.Name = "MprSimple_Design";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		/// <summary>
		/// The components container is disposed before the base, with the base in a finally.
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
			{
				base.Dispose(false);
			}
		}
		#endregion
	};
	/// <summary>
	/// Template list plus one edit box, ed_value_.
	/// </summary>
	internal class MprConstant_Design : UiMprBasePart
	{
		#region Access
		protected internal System.Windows.Forms.Label lbl_static_1_;
		protected internal UiTemplateComboBox cb_template_list_;
		protected internal System.Windows.Forms.Label lbl_static_;
		protected internal UiBaseControls_NS.UiEdit ed_value_;
		#endregion
		#region Constructed and magic
		private System.ComponentModel.Container components;
		public MprConstant_Design(String method_id) : base(method_id)
		{
			bool sm_constructorIsValid_ = false;
			try
			{
				InitializeComponent();
				sm_constructorIsValid_ = true;
			}
			finally
			{
				if (!sm_constructorIsValid_)
				{
					base.Dispose(true);
				}
			}
		}
		public MprConstant_Design()
		{
			bool sm_constructorIsValid_ = false;
			try
			{
				InitializeComponent();
				sm_constructorIsValid_ = true;
			}
			finally
			{
				if (!sm_constructorIsValid_)
				{
					base.Dispose(true);
				}
			}
		}
		private void disposeComponents()
		{
			System.IDisposable disposable = components; if (disposable != null) { disposable.Dispose(); };
		}
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MprConstant_Design));
			this.lbl_static_1_ = new System.Windows.Forms.Label();
			this.cb_template_list_ = new UiTemplateComboBox();
			this.lbl_static_ = new System.Windows.Forms.Label();
			this.ed_value_ = new UiBaseControls_NS.UiEdit();
			this.SuspendLayout();
			// lbl_static_1_
			resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
			this.lbl_static_1_.Name = "lbl_static_1_";
			// cb_template_list_
			resources.ApplyResources(this.cb_template_list_, "cb_template_list_");
			this.cb_template_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_template_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_template_list_.Name = "cb_template_list_";
			// lbl_static_
			resources.ApplyResources(this.lbl_static_, "lbl_static_");
			this.lbl_static_.Name = "lbl_static_";
			// ed_value_
			resources.ApplyResources(this.ed_value_, "ed_value_");
			this.ed_value_.Name = "ed_value_";
			// $this
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ed_value_);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.cb_template_list_);
			this.Controls.Add(this.lbl_static_1_);
			this.Name = "MprConstant_Design";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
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
			{
				base.Dispose(false);
			}
		}
		#endregion
	};
	/// <summary>
	/// Template list plus two edit boxes, ed_min_ and ed_max_.
	/// </summary>
	internal class MprRandom_Design : UiMprBasePart
	{
		#region Access
		protected internal System.Windows.Forms.Label lbl_static_2_;
		protected internal UiTemplateComboBox cb_template_list_;
		protected internal System.Windows.Forms.Label lbl_static_1_;
		protected internal System.Windows.Forms.Label lbl_static_;
		protected internal UiBaseControls_NS.UiEdit ed_max_;
		protected internal UiBaseControls_NS.UiEdit ed_min_;
		#endregion
		#region Constructed and magic
		private System.ComponentModel.Container components;
		public MprRandom_Design(String method_id) : base(method_id)
		{
			bool sm_constructorIsValid_ = false;
			try
			{
				InitializeComponent();
				sm_constructorIsValid_ = true;
			}
			finally
			{
				if (!sm_constructorIsValid_)
				{
					base.Dispose(true);
				}
			}
		}
		public MprRandom_Design()
		{
			bool sm_constructorIsValid_ = false;
			try
			{
				InitializeComponent();
				sm_constructorIsValid_ = true;
			}
			finally
			{
				if (!sm_constructorIsValid_)
				{
					base.Dispose(true);
				}
			}
		}
		private void disposeComponents()
		{
			if (components != null)
				components.Dispose();
		}
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MprRandom_Design));
			this.lbl_static_2_ = new System.Windows.Forms.Label();
			this.cb_template_list_ = new UiTemplateComboBox();
			this.lbl_static_1_ = new System.Windows.Forms.Label();
			this.lbl_static_ = new System.Windows.Forms.Label();
			this.ed_max_ = new UiBaseControls_NS.UiEdit();
			this.ed_min_ = new UiBaseControls_NS.UiEdit();
			this.SuspendLayout();
			// lbl_static_2_
			resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
			this.lbl_static_2_.Name = "lbl_static_2_";
			// cb_template_list_
			resources.ApplyResources(this.cb_template_list_, "cb_template_list_");
			this.cb_template_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_template_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_template_list_.Name = "cb_template_list_";
			// lbl_static_1_
			resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
			this.lbl_static_1_.Name = "lbl_static_1_";
			// lbl_static_
			resources.ApplyResources(this.lbl_static_, "lbl_static_");
			this.lbl_static_.Name = "lbl_static_";
			// ed_max_
			resources.ApplyResources(this.ed_max_, "ed_max_");
			this.ed_max_.Name = "ed_max_";
			// ed_min_
			resources.ApplyResources(this.ed_min_, "ed_min_");
			this.ed_min_.Name = "ed_min_";
			// $this
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ed_min_);
			this.Controls.Add(this.ed_max_);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.lbl_static_1_);
			this.Controls.Add(this.cb_template_list_);
			this.Controls.Add(this.lbl_static_2_);
			this.Name = "MprRandom_Design";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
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
			{
				base.Dispose(false);
			}
		}
		#endregion
	};
	/// <summary>
	/// Template list plus two edit boxes, ed_mean_ and ed_std_.
	/// </summary>
	internal class MprNormal_Design : UiMprBasePart
	{
		#region Access
		protected internal System.Windows.Forms.Label lbl_static_2_;
		protected internal UiTemplateComboBox cb_template_list_;
		protected internal System.Windows.Forms.Label lbl_static_1_;
		protected internal System.Windows.Forms.Label lbl_static_;
		protected internal UiBaseControls_NS.UiEdit ed_std_;
		protected internal UiBaseControls_NS.UiEdit ed_mean_;
		#endregion
		#region Constructed and magic
		private System.ComponentModel.Container components;
		public MprNormal_Design(String method_id) : base(method_id)
		{
			bool sm_constructorIsValid_ = false;
			try
			{
				InitializeComponent();
				sm_constructorIsValid_ = true;
			}
			finally
			{
				if (!sm_constructorIsValid_)
				{
					base.Dispose(true);
				}
			}
		}
		public MprNormal_Design()
		{
			bool sm_constructorIsValid_ = false;
			try
			{
				InitializeComponent();
				sm_constructorIsValid_ = true;
			}
			finally
			{
				if (!sm_constructorIsValid_)
				{
					base.Dispose(true);
				}
			}
		}
		private void disposeComponents()
		{
			if (components != null)
				components.Dispose();
		}
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MprNormal_Design));
			this.lbl_static_2_ = new System.Windows.Forms.Label();
			this.cb_template_list_ = new UiTemplateComboBox();
			this.lbl_static_1_ = new System.Windows.Forms.Label();
			this.lbl_static_ = new System.Windows.Forms.Label();
			this.ed_std_ = new UiBaseControls_NS.UiEdit();
			this.ed_mean_ = new UiBaseControls_NS.UiEdit();
			this.SuspendLayout();
			// lbl_static_2_
			resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
			this.lbl_static_2_.Name = "lbl_static_2_";
			// cb_template_list_
			resources.ApplyResources(this.cb_template_list_, "cb_template_list_");
			this.cb_template_list_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cb_template_list_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_template_list_.Name = "cb_template_list_";
			// lbl_static_1_
			resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
			this.lbl_static_1_.Name = "lbl_static_1_";
			// lbl_static_
			resources.ApplyResources(this.lbl_static_, "lbl_static_");
			this.lbl_static_.Name = "lbl_static_";
			// ed_std_
			resources.ApplyResources(this.ed_std_, "ed_std_");
			this.ed_std_.Name = "ed_std_";
			// ed_mean_
			resources.ApplyResources(this.ed_mean_, "ed_mean_");
			this.ed_mean_.Name = "ed_mean_";
			// $this
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ed_mean_);
			this.Controls.Add(this.ed_std_);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.lbl_static_1_);
			this.Controls.Add(this.cb_template_list_);
			this.Controls.Add(this.lbl_static_2_);
			this.Name = "MprNormal_Design";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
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
			{
				base.Dispose(false);
			}
		}
		#endregion
	};
}
