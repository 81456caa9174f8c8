/*
 * Builds a settings panel of WinForms controls on a UiPart. The panel holds radio groups for
 * algorithm, result format, boundary condition and skin cell mode, and property combo boxes for
 * I/J/K permeability, net gross, porosity and their upscaled versions. It also has skin zone
 * options and hint icons whose tooltips are filled in InitializeComponent. The selection controls
 * are protected internal, so other code in the assembly or in derived classes reads the user's
 * choices from them. The container in components owns tooltips_ and is released by Dispose.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiResources_NS;
using UiSubjectBaseControls_NS;
using UiSubjectBaseDialogs_NS;
using UiSubjectModels_NS;
using UiSubjectShapes_NS;
using UiSubjectWells_NS;

namespace USP_NS
{
	/// <summary>
	/// Holds only layout and construction; no event handlers or value logic are attached here.
	/// </summary>
	public class SupTensorPart2_Design: UiPart
	{
		private UiBaseControls_NS.UiLabel uiLabel1;
		private UiBaseControls_NS.UiPanel uiPanel1;
		/// <summary>
		/// finite_difference_ and psk_solver_ both sit in uiPanel1, so WinForms keeps at most one
		/// of them checked; psk_solver_, labelled "Harmonic average", starts checked.
		/// </summary>
		protected internal System.Windows.Forms.RadioButton finite_difference_;
		protected internal System.Windows.Forms.RadioButton psk_solver_;
		private UiBaseControls_NS.UiLabel uiLabel2;
		private UiBaseControls_NS.UiPanel uiPanel2;
		/// <summary>
		/// ijk_result_ and xyz_result_ share uiPanel2; ijk_result_ is the initial choice.
		/// </summary>
		protected internal System.Windows.Forms.RadioButton ijk_result_;
		protected internal System.Windows.Forms.RadioButton xyz_result_;
		private UiBaseControls_NS.UiLabel uiLabel3;
		private UiBaseControls_NS.UiPanel uiPanel3;
		/// <summary>
		/// The three boundary buttons share uiPanel3; boundary_closed_k_ starts checked.
		/// </summary>
		protected internal System.Windows.Forms.RadioButton boundary_closed_k_;
		protected internal System.Windows.Forms.RadioButton boundary_closed_;
		protected internal System.Windows.Forms.RadioButton boundary_open_;
		private UiBaseControls_NS.UiLabel uiLabel4;
		private UiBaseControls_NS.UiLabel uiLabel5;
		protected internal UiSubjectModels_NS.UiPropertyComboBox input_perm_i_;
		protected internal UiSubjectModels_NS.UiPropertyComboBox input_upscaled_net_gross_;
		protected internal UiSubjectModels_NS.UiPropertyComboBox input_porosity_;
		protected internal UiSubjectModels_NS.UiPropertyComboBox input_net_gross_;
		protected internal UiSubjectModels_NS.UiPropertyComboBox input_perm_k_;
		protected internal UiSubjectModels_NS.UiPropertyComboBox input_perm_j_;
		protected internal UiSubjectModels_NS.UiPropertyComboBox input_upscaled_porosity_;
		private UiBaseControls_NS.UiPictureBox uiPictureBox1;
		private UiBaseControls_NS.UiPictureBox uiPictureBox2;
		private UiBaseControls_NS.UiPictureBox uiPictureBox3;
		private UiBaseControls_NS.UiPictureBox uiPictureBox4;
		private UiBaseControls_NS.UiPictureBox uiPictureBox5;
		private UiBaseControls_NS.UiPictureBox uiPictureBox6;
		private UiBaseControls_NS.UiPictureBox uiPictureBox7;
		/// <summary>
		/// use_net_gross_ and use_porosity_ are unlabelled checkboxes placed beside the net gross
		/// and porosity combo boxes.
		/// </summary>
		protected internal UiBaseControls_NS.UiCheckBox use_net_gross_;
		protected internal UiBaseControls_NS.UiCheckBox use_porosity_;
		private UiBaseControls_NS.UiLabel uiLabel6;
		private UiBaseControls_NS.UiLabel uiLabel7;
		protected internal UiBaseControls_NS.UiCheckBox add_skin_zone_;
		private UiBaseControls_NS.UiPanel uiPanel4;
		/// <summary>
		/// min_cells_ and additional_cells_ share uiPanel4; additional_cells_ starts checked.
		/// </summary>
		protected internal System.Windows.Forms.RadioButton min_cells_;
		protected internal System.Windows.Forms.RadioButton additional_cells_;
		protected internal UiBaseControls_NS.UiLabel lbl_number_of_cells_;
		protected internal UiBaseControls_NS.UiLabel lbl_i_;
		protected internal UiBaseControls_NS.UiLabel lbl_j_;
		protected internal UiBaseControls_NS.UiLabel lbl_k_;
		protected internal UiBaseControls_NS.UiCheckBox velocity_average_;
		protected internal UiBaseControls_NS.UiCheckBox allow_skin_outside_;
		private UiBaseControls_NS.UiLabel uiLabel8;
		private UiBaseControls_NS.UiLabel uiLabel9;
		private UiBaseControls_NS.UiLabel uiLabel10;
		private UiBaseControls_NS.UiLabel uiLabel11;
		private UiBaseControls_NS.UiLabel uiLabel12;
		protected internal UiBaseControls_NS.UiHelper hint_kijk_;
		protected internal UiBaseControls_NS.UiHelper hint_ng_;
		protected internal UiBaseControls_NS.UiHelper hint_poro_;
		protected internal UiBaseControls_NS.UiHelper hint_upscaled_ng_;
		protected internal UiBaseControls_NS.UiHelper hint_upscaled_poro_;
		protected internal UiBaseControls_NS.UiHelper hint_psk_solver_;
		protected internal UiBaseControls_NS.UiHelper hint_result_format_;
		protected internal UiBaseControls_NS.UiHelper hint_boundary_condition_;
		protected internal UiBaseControls_NS.UiHelper hint_skin_;
		protected internal UiBaseControls_NS.UiHelper hint_min_no_cells_;
		protected internal UiBaseControls_NS.UiHelper hint_velocity_all_cells_;
		/// <summary>
		/// skin_no_i_, skin_no_j_ and skin_no_k_ are text edits placed after the "I:", "J:" and
		/// "K:" labels for per-direction cell counts.
		/// </summary>
		protected internal UiBaseControls_NS.UiEdit skin_no_i_;
		protected internal UiBaseControls_NS.UiEdit skin_no_j_;
		protected internal UiBaseControls_NS.UiEdit skin_no_k_;
		/// <summary>
		/// tooltips_ is built with the components container, so disposing that container also
		/// disposes the provider.
		/// </summary>
		protected internal UiBaseDialogs_NS.UiTooltipProvider tooltips_;
		private System.ComponentModel.IContainer components;

		//////////////////////////////////////////////////////////////////////
		//
		//	Public methods
		//
		//////////////////////////////////////////////////////////////////////

		//////////////////////////////////////////////////////////////////////
		//-	Constructor
		
		public SupTensorPart2_Design()
		{
			//- This call is required by the Win Form Designer.
			try {
			// Creates every control, so all fields stay null if this call does not complete.
			InitializeComponent();
		}
		catch {
			// Releases what was already built, through the base class, before the exception leaves
			// the constructor.
			base.Dispose(true);
			// A bare throw keeps the original exception and its stack trace.
			throw;
		}
}

		//////////////////////////////////////////////////////////////////////
		//
		//	Protected methods
		//
		//////////////////////////////////////////////////////////////////////

		//////////////////////////////////////////////////////////////////////
		//-	Destructor
		
		protected override void Dispose( bool disposing )
		{
			try {
			// Managed parts are released only on an explicit dispose, not on the finalizer path.
			if( disposing ) {
				// components is null if InitializeComponent never ran.
				if( components != null ) components.Dispose();
			}
		}
		finally {
			// Placed in finally so base cleanup still runs when disposing the container throws.
			base.Dispose( disposing );
		}
		}

		//////////////////////////////////////////////////////////////////////
		//
		//	Private methods
		//
		//////////////////////////////////////////////////////////////////////

		//////////////////////////////////////////////////////////////////////
		//-	Windows.Forms Designer generated code.

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo1 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo2 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo3 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo4 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo5 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo6 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo7 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo8 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo9 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo10 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo11 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo12 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo13 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo14 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo15 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo16 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo17 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo18 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo19 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo20 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo21 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo22 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo23 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo24 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo25 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo26 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo27 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo28 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo29 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo30 = new UiBaseDialogs_NS.TooltipInfo();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( SupTensorPart2_Design ));
			UiBaseDialogs_NS.TooltipInfo tooltipInfo31 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo32 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo33 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo34 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo35 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo36 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo37 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo38 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo39 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo40 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo41 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo42 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo43 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo44 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo45 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo46 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo47 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo48 = new UiBaseDialogs_NS.TooltipInfo();
			UiBaseDialogs_NS.TooltipInfo tooltipInfo49 = new UiBaseDialogs_NS.TooltipInfo();
			this.uiLabel1 = new UiBaseControls_NS.UiLabel();
			this.uiPanel1 = new UiBaseControls_NS.UiPanel();
			this.finite_difference_ = new System.Windows.Forms.RadioButton();
			this.psk_solver_ = new System.Windows.Forms.RadioButton();
			this.uiLabel2 = new UiBaseControls_NS.UiLabel();
			this.uiPanel2 = new UiBaseControls_NS.UiPanel();
			this.ijk_result_ = new System.Windows.Forms.RadioButton();
			this.xyz_result_ = new System.Windows.Forms.RadioButton();
			this.uiLabel3 = new UiBaseControls_NS.UiLabel();
			this.uiPanel3 = new UiBaseControls_NS.UiPanel();
			this.boundary_closed_k_ = new System.Windows.Forms.RadioButton();
			this.boundary_closed_ = new System.Windows.Forms.RadioButton();
			this.boundary_open_ = new System.Windows.Forms.RadioButton();
			this.uiLabel4 = new UiBaseControls_NS.UiLabel();
			this.uiLabel5 = new UiBaseControls_NS.UiLabel();
			this.input_perm_i_ = new UiSubjectModels_NS.UiPropertyComboBox();
			this.input_upscaled_net_gross_ = new UiSubjectModels_NS.UiPropertyComboBox();
			this.input_porosity_ = new UiSubjectModels_NS.UiPropertyComboBox();
			this.input_net_gross_ = new UiSubjectModels_NS.UiPropertyComboBox();
			this.input_perm_k_ = new UiSubjectModels_NS.UiPropertyComboBox();
			this.input_perm_j_ = new UiSubjectModels_NS.UiPropertyComboBox();
			this.input_upscaled_porosity_ = new UiSubjectModels_NS.UiPropertyComboBox();
			this.uiPictureBox1 = new UiBaseControls_NS.UiPictureBox();
			this.uiPictureBox2 = new UiBaseControls_NS.UiPictureBox();
			this.uiPictureBox3 = new UiBaseControls_NS.UiPictureBox();
			this.uiPictureBox4 = new UiBaseControls_NS.UiPictureBox();
			this.uiPictureBox5 = new UiBaseControls_NS.UiPictureBox();
			this.uiPictureBox6 = new UiBaseControls_NS.UiPictureBox();
			this.uiPictureBox7 = new UiBaseControls_NS.UiPictureBox();
			this.use_net_gross_ = new UiBaseControls_NS.UiCheckBox();
			this.use_porosity_ = new UiBaseControls_NS.UiCheckBox();
			this.uiLabel6 = new UiBaseControls_NS.UiLabel();
			this.uiLabel7 = new UiBaseControls_NS.UiLabel();
			this.add_skin_zone_ = new UiBaseControls_NS.UiCheckBox();
			this.uiPanel4 = new UiBaseControls_NS.UiPanel();
			this.min_cells_ = new System.Windows.Forms.RadioButton();
			this.additional_cells_ = new System.Windows.Forms.RadioButton();
			this.lbl_number_of_cells_ = new UiBaseControls_NS.UiLabel();
			this.lbl_i_ = new UiBaseControls_NS.UiLabel();
			this.lbl_j_ = new UiBaseControls_NS.UiLabel();
			this.lbl_k_ = new UiBaseControls_NS.UiLabel();
			this.velocity_average_ = new UiBaseControls_NS.UiCheckBox();
			this.allow_skin_outside_ = new UiBaseControls_NS.UiCheckBox();
			this.uiLabel8 = new UiBaseControls_NS.UiLabel();
			this.uiLabel9 = new UiBaseControls_NS.UiLabel();
			this.uiLabel10 = new UiBaseControls_NS.UiLabel();
			this.uiLabel11 = new UiBaseControls_NS.UiLabel();
			this.uiLabel12 = new UiBaseControls_NS.UiLabel();
			this.hint_kijk_ = new UiBaseControls_NS.UiHelper();
			this.hint_ng_ = new UiBaseControls_NS.UiHelper();
			this.hint_poro_ = new UiBaseControls_NS.UiHelper();
			this.hint_upscaled_ng_ = new UiBaseControls_NS.UiHelper();
			this.hint_upscaled_poro_ = new UiBaseControls_NS.UiHelper();
			this.hint_psk_solver_ = new UiBaseControls_NS.UiHelper();
			this.hint_result_format_ = new UiBaseControls_NS.UiHelper();
			this.hint_boundary_condition_ = new UiBaseControls_NS.UiHelper();
			this.hint_skin_ = new UiBaseControls_NS.UiHelper();
			this.hint_min_no_cells_ = new UiBaseControls_NS.UiHelper();
			this.hint_velocity_all_cells_ = new UiBaseControls_NS.UiHelper();
			this.skin_no_i_ = new UiBaseControls_NS.UiEdit();
			this.skin_no_j_ = new UiBaseControls_NS.UiEdit();
			this.skin_no_k_ = new UiBaseControls_NS.UiEdit();
			this.tooltips_ = new UiBaseDialogs_NS.UiTooltipProvider( this.components );
			this.uiPanel1.SuspendLayout();
			this.uiPanel2.SuspendLayout();
			this.uiPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiPictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uiPictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uiPictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uiPictureBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uiPictureBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uiPictureBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uiPictureBox7)).BeginInit();
			this.uiPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.hint_kijk_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_ng_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_poro_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_upscaled_ng_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_upscaled_poro_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_psk_solver_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_result_format_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_boundary_condition_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_skin_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_min_no_cells_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_velocity_all_cells_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).BeginInit();
			this.SuspendLayout();
			//
			// uiLabel1
			//
			this.uiLabel1.AutoSize = true;
			this.uiLabel1.Location = new System.Drawing.Point( 3, 0 );
			this.uiLabel1.Name = "uiLabel1";
			this.uiLabel1.Size = new System.Drawing.Size( 50, 13 );
			this.uiLabel1.TabIndex = 0;
			this.uiLabel1.Text = "Algorithm";
			//
			// uiPanel1
			//
			this.uiPanel1.Controls.Add( this.finite_difference_ );
			this.uiPanel1.Controls.Add( this.psk_solver_ );
			this.uiPanel1.Location = new System.Drawing.Point( 6, 16 );
			this.uiPanel1.Name = "uiPanel1";
			this.uiPanel1.Size = new System.Drawing.Size( 119, 46 );
			this.uiPanel1.TabIndex = 2;
			//
			// finite_difference_
			//
			this.finite_difference_.AutoSize = true;
			this.finite_difference_.Location = new System.Drawing.Point( 3, 26 );
			this.finite_difference_.Name = "finite_difference_";
			this.finite_difference_.Size = new System.Drawing.Size( 100, 17 );
			this.finite_difference_.TabIndex = 1;
			this.finite_difference_.TabStop = true;
			this.finite_difference_.Text = "Finite difference";
			this.finite_difference_.UseVisualStyleBackColor = true;
			//
			// psk_solver_
			//
			this.psk_solver_.AutoSize = true;
			this.psk_solver_.Checked = true;
			this.psk_solver_.Location = new System.Drawing.Point( 3, 3 );
			this.psk_solver_.Name = "psk_solver_";
			this.psk_solver_.Size = new System.Drawing.Size( 112, 17 );
			this.psk_solver_.TabIndex = 0;
			this.psk_solver_.TabStop = true;
			this.psk_solver_.Text = "Harmonic average";
			this.psk_solver_.UseVisualStyleBackColor = true;
			//
			// uiLabel2
			//
			this.uiLabel2.AutoSize = true;
			this.uiLabel2.Location = new System.Drawing.Point( 128, 0 );
			this.uiLabel2.Name = "uiLabel2";
			this.uiLabel2.Size = new System.Drawing.Size( 69, 13 );
			this.uiLabel2.TabIndex = 3;
			this.uiLabel2.Text = "Result format";
			//
			// uiPanel2
			//
			this.uiPanel2.Controls.Add( this.ijk_result_ );
			this.uiPanel2.Controls.Add( this.xyz_result_ );
			this.uiPanel2.Location = new System.Drawing.Point( 131, 16 );
			this.uiPanel2.Name = "uiPanel2";
			this.uiPanel2.Size = new System.Drawing.Size( 116, 46 );
			this.uiPanel2.TabIndex = 5;
			//
			// ijk_result_
			//
			this.ijk_result_.AutoSize = true;
			this.ijk_result_.Checked = true;
			this.ijk_result_.Location = new System.Drawing.Point( 3, 26 );
			this.ijk_result_.Name = "ijk_result_";
			this.ijk_result_.Size = new System.Drawing.Size( 106, 17 );
			this.ijk_result_.TabIndex = 1;
			this.ijk_result_.TabStop = true;
			this.ijk_result_.Text = "IJK permeabilities";
			this.ijk_result_.UseVisualStyleBackColor = true;
			//
			// xyz_result_
			//
			this.xyz_result_.AutoSize = true;
			this.xyz_result_.Location = new System.Drawing.Point( 3, 3 );
			this.xyz_result_.Name = "xyz_result_";
			this.xyz_result_.Size = new System.Drawing.Size( 112, 17 );
			this.xyz_result_.TabIndex = 0;
			this.xyz_result_.TabStop = true;
			this.xyz_result_.Text = "XYZ permeabilities";
			this.xyz_result_.UseVisualStyleBackColor = true;
			//
			// uiLabel3
			//
			this.uiLabel3.AutoSize = true;
			this.uiLabel3.Location = new System.Drawing.Point( 250, 0 );
			this.uiLabel3.Name = "uiLabel3";
			this.uiLabel3.Size = new System.Drawing.Size( 98, 13 );
			this.uiLabel3.TabIndex = 6;
			this.uiLabel3.Text = "Boundary condition";
			//
			// uiPanel3
			//
			this.uiPanel3.Controls.Add( this.boundary_closed_k_ );
			this.uiPanel3.Controls.Add( this.boundary_closed_ );
			this.uiPanel3.Controls.Add( this.boundary_open_ );
			this.uiPanel3.Location = new System.Drawing.Point( 253, 16 );
			this.uiPanel3.Name = "uiPanel3";
			this.uiPanel3.Size = new System.Drawing.Size( 73, 70 );
			this.uiPanel3.TabIndex = 8;
			//
			// boundary_closed_k_
			//
			this.boundary_closed_k_.AutoSize = true;
			this.boundary_closed_k_.Checked = true;
			this.boundary_closed_k_.Location = new System.Drawing.Point( 3, 49 );
			this.boundary_closed_k_.Name = "boundary_closed_k_";
			this.boundary_closed_k_.Size = new System.Drawing.Size( 67, 17 );
			this.boundary_closed_k_.TabIndex = 2;
			this.boundary_closed_k_.TabStop = true;
			this.boundary_closed_k_.Text = "Closed K";
			this.boundary_closed_k_.UseVisualStyleBackColor = true;
			//
			// boundary_closed_
			//
			this.boundary_closed_.AutoSize = true;
			this.boundary_closed_.Location = new System.Drawing.Point( 3, 26 );
			this.boundary_closed_.Name = "boundary_closed_";
			this.boundary_closed_.Size = new System.Drawing.Size( 57, 17 );
			this.boundary_closed_.TabIndex = 1;
			this.boundary_closed_.TabStop = true;
			this.boundary_closed_.Text = "Closed";
			this.boundary_closed_.UseVisualStyleBackColor = true;
			//
			// boundary_open_
			//
			this.boundary_open_.AutoSize = true;
			this.boundary_open_.Location = new System.Drawing.Point( 3, 3 );
			this.boundary_open_.Name = "boundary_open_";
			this.boundary_open_.Size = new System.Drawing.Size( 51, 17 );
			this.boundary_open_.TabIndex = 0;
			this.boundary_open_.TabStop = true;
			this.boundary_open_.Text = "Open";
			this.boundary_open_.UseVisualStyleBackColor = true;
			//
			// uiLabel4
			//
			this.uiLabel4.AutoSize = true;
			this.uiLabel4.Location = new System.Drawing.Point( 244, 89 );
			this.uiLabel4.Name = "uiLabel4";
			this.uiLabel4.Size = new System.Drawing.Size( 54, 13 );
			this.uiLabel4.TabIndex = 22;
			this.uiLabel4.Text = "Skin zone";
			//
			// uiLabel5
			//
			this.uiLabel5.AutoSize = true;
			this.uiLabel5.Location = new System.Drawing.Point( 3, 89 );
			this.uiLabel5.Name = "uiLabel5";
			this.uiLabel5.Size = new System.Drawing.Size( 80, 13 );
			this.uiLabel5.TabIndex = 9;
			this.uiLabel5.Text = "Input properties";
			//
			// input_perm_i_
			//
			this.input_perm_i_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.input_perm_i_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.input_perm_i_.FormattingEnabled = true;
			this.input_perm_i_.ItemHeight = 14;
			this.input_perm_i_.Location = new System.Drawing.Point( 87, 106 );
			this.input_perm_i_.Name = "input_perm_i_";
			this.input_perm_i_.Size = new System.Drawing.Size( 125, 20 );
			this.input_perm_i_.TabIndex = 11;
			//
			// input_upscaled_net_gross_
			//
			this.input_upscaled_net_gross_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.input_upscaled_net_gross_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.input_upscaled_net_gross_.FormattingEnabled = true;
			this.input_upscaled_net_gross_.ItemHeight = 14;
			this.input_upscaled_net_gross_.Location = new System.Drawing.Point( 87, 236 );
			this.input_upscaled_net_gross_.Name = "input_upscaled_net_gross_";
			this.input_upscaled_net_gross_.Size = new System.Drawing.Size( 125, 20 );
			this.input_upscaled_net_gross_.TabIndex = 19;
			//
			// input_porosity_
			//
			this.input_porosity_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.input_porosity_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.input_porosity_.FormattingEnabled = true;
			this.input_porosity_.ItemHeight = 14;
			this.input_porosity_.Location = new System.Drawing.Point( 87, 210 );
			this.input_porosity_.Name = "input_porosity_";
			this.input_porosity_.Size = new System.Drawing.Size( 125, 20 );
			this.input_porosity_.TabIndex = 17;
			//
			// input_net_gross_
			//
			this.input_net_gross_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.input_net_gross_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.input_net_gross_.FormattingEnabled = true;
			this.input_net_gross_.ItemHeight = 14;
			this.input_net_gross_.Location = new System.Drawing.Point( 87, 184 );
			this.input_net_gross_.Name = "input_net_gross_";
			this.input_net_gross_.Size = new System.Drawing.Size( 125, 20 );
			this.input_net_gross_.TabIndex = 15;
			//
			// input_perm_k_
			//
			this.input_perm_k_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.input_perm_k_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.input_perm_k_.FormattingEnabled = true;
			this.input_perm_k_.ItemHeight = 14;
			this.input_perm_k_.Location = new System.Drawing.Point( 87, 158 );
			this.input_perm_k_.Name = "input_perm_k_";
			this.input_perm_k_.Size = new System.Drawing.Size( 125, 20 );
			this.input_perm_k_.TabIndex = 13;
			//
			// input_perm_j_
			//
			this.input_perm_j_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.input_perm_j_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.input_perm_j_.FormattingEnabled = true;
			this.input_perm_j_.ItemHeight = 14;
			this.input_perm_j_.Location = new System.Drawing.Point( 87, 132 );
			this.input_perm_j_.Name = "input_perm_j_";
			this.input_perm_j_.Size = new System.Drawing.Size( 125, 20 );
			this.input_perm_j_.TabIndex = 12;
			//
			// input_upscaled_porosity_
			//
			this.input_upscaled_porosity_.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.input_upscaled_porosity_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.input_upscaled_porosity_.FormattingEnabled = true;
			this.input_upscaled_porosity_.ItemHeight = 14;
			this.input_upscaled_porosity_.Location = new System.Drawing.Point( 87, 262 );
			this.input_upscaled_porosity_.Name = "input_upscaled_porosity_";
			this.input_upscaled_porosity_.Size = new System.Drawing.Size( 125, 20 );
			this.input_upscaled_porosity_.TabIndex = 21;
			//
			// uiPictureBox1
			//
			this.uiPictureBox1.Appearance.BitmapId = "IDB_PROPERTY_PERM_I";
			this.uiPictureBox1.Location = new System.Drawing.Point( 61, 106 );
			this.uiPictureBox1.Name = "uiPictureBox1";
			this.uiPictureBox1.Size = new System.Drawing.Size( 20, 20 );
			this.uiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.uiPictureBox1.TabIndex = 15;
			this.uiPictureBox1.TabStop = false;
			//
			// uiPictureBox2
			//
			this.uiPictureBox2.Appearance.BitmapId = "IDB_PROPERTY_PERM_J";
			this.uiPictureBox2.Location = new System.Drawing.Point( 61, 132 );
			this.uiPictureBox2.Name = "uiPictureBox2";
			this.uiPictureBox2.Size = new System.Drawing.Size( 20, 20 );
			this.uiPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.uiPictureBox2.TabIndex = 16;
			this.uiPictureBox2.TabStop = false;
			//
			// uiPictureBox3
			//
			this.uiPictureBox3.Appearance.BitmapId = "IDB_PROPERTY_PERM_K";
			this.uiPictureBox3.Location = new System.Drawing.Point( 61, 158 );
			this.uiPictureBox3.Name = "uiPictureBox3";
			this.uiPictureBox3.Size = new System.Drawing.Size( 20, 20 );
			this.uiPictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.uiPictureBox3.TabIndex = 17;
			this.uiPictureBox3.TabStop = false;
			//
			// uiPictureBox4
			//
			this.uiPictureBox4.Appearance.BitmapId = "IDB_PROPERTY_NET_GROSS";
			this.uiPictureBox4.Location = new System.Drawing.Point( 61, 184 );
			this.uiPictureBox4.Name = "uiPictureBox4";
			this.uiPictureBox4.Size = new System.Drawing.Size( 20, 20 );
			this.uiPictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.uiPictureBox4.TabIndex = 18;
			this.uiPictureBox4.TabStop = false;
			//
			// uiPictureBox5
			//
			this.uiPictureBox5.Appearance.BitmapId = "IDB_PROPERTY_POROSITY";
			this.uiPictureBox5.Location = new System.Drawing.Point( 61, 210 );
			this.uiPictureBox5.Name = "uiPictureBox5";
			this.uiPictureBox5.Size = new System.Drawing.Size( 20, 20 );
			this.uiPictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.uiPictureBox5.TabIndex = 19;
			this.uiPictureBox5.TabStop = false;
			//
			// uiPictureBox6
			//
			this.uiPictureBox6.Appearance.BitmapId = "IDB_PROPERTY_POROSITY";
			this.uiPictureBox6.Location = new System.Drawing.Point( 61, 262 );
			this.uiPictureBox6.Name = "uiPictureBox6";
			this.uiPictureBox6.Size = new System.Drawing.Size( 20, 20 );
			this.uiPictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.uiPictureBox6.TabIndex = 21;
			this.uiPictureBox6.TabStop = false;
			//
			// uiPictureBox7
			//
			this.uiPictureBox7.Appearance.BitmapId = "IDB_PROPERTY_NET_GROSS";
			this.uiPictureBox7.Location = new System.Drawing.Point( 61, 236 );
			this.uiPictureBox7.Name = "uiPictureBox7";
			this.uiPictureBox7.Size = new System.Drawing.Size( 20, 20 );
			this.uiPictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.uiPictureBox7.TabIndex = 20;
			this.uiPictureBox7.TabStop = false;
			//
			// use_net_gross_
			//
			this.use_net_gross_.AutoSize = true;
			this.use_net_gross_.Location = new System.Drawing.Point( 40, 187 );
			this.use_net_gross_.Name = "use_net_gross_";
			this.use_net_gross_.Size = new System.Drawing.Size( 15, 14 );
			this.use_net_gross_.TabIndex = 14;
			this.use_net_gross_.UseVisualStyleBackColor = true;
			//
			// use_porosity_
			//
			this.use_porosity_.AutoSize = true;
			this.use_porosity_.Location = new System.Drawing.Point( 40, 213 );
			this.use_porosity_.Name = "use_porosity_";
			this.use_porosity_.Size = new System.Drawing.Size( 15, 14 );
			this.use_porosity_.TabIndex = 16;
			this.use_porosity_.UseVisualStyleBackColor = true;
			//
			// uiLabel6
			//
			this.uiLabel6.AutoSize = true;
			this.uiLabel6.Location = new System.Drawing.Point( 3, 265 );
			this.uiLabel6.Name = "uiLabel6";
			this.uiLabel6.Size = new System.Drawing.Size( 52, 13 );
			this.uiLabel6.TabIndex = 20;
			this.uiLabel6.Text = "Upscaled";
			//
			// uiLabel7
			//
			this.uiLabel7.AutoSize = true;
			this.uiLabel7.Location = new System.Drawing.Point( 3, 239 );
			this.uiLabel7.Name = "uiLabel7";
			this.uiLabel7.Size = new System.Drawing.Size( 52, 13 );
			this.uiLabel7.TabIndex = 18;
			this.uiLabel7.Text = "Upscaled";
			//
			// add_skin_zone_
			//
			this.add_skin_zone_.AutoSize = true;
			this.add_skin_zone_.Location = new System.Drawing.Point( 247, 108 );
			this.add_skin_zone_.Name = "add_skin_zone_";
			this.add_skin_zone_.Size = new System.Drawing.Size( 93, 17 );
			this.add_skin_zone_.TabIndex = 24;
			this.add_skin_zone_.Text = "Add skin zone";
			this.add_skin_zone_.UseVisualStyleBackColor = true;
			//
			// uiPanel4
			//
			this.uiPanel4.Controls.Add( this.min_cells_ );
			this.uiPanel4.Controls.Add( this.additional_cells_ );
			this.uiPanel4.Location = new System.Drawing.Point( 247, 131 );
			this.uiPanel4.Name = "uiPanel4";
			this.uiPanel4.Size = new System.Drawing.Size( 122, 50 );
			this.uiPanel4.TabIndex = 25;
			//
			// min_cells_
			//
			this.min_cells_.AutoSize = true;
			this.min_cells_.Location = new System.Drawing.Point( 3, 26 );
			this.min_cells_.Name = "min_cells_";
			this.min_cells_.Size = new System.Drawing.Size( 116, 17 );
			this.min_cells_.TabIndex = 1;
			this.min_cells_.TabStop = true;
			this.min_cells_.Text = "Min number of cells";
			this.min_cells_.UseVisualStyleBackColor = true;
			//
			// additional_cells_
			//
			this.additional_cells_.AutoSize = true;
			this.additional_cells_.Checked = true;
			this.additional_cells_.Location = new System.Drawing.Point( 3, 3 );
			this.additional_cells_.Name = "additional_cells_";
			this.additional_cells_.Size = new System.Drawing.Size( 95, 17 );
			this.additional_cells_.TabIndex = 0;
			this.additional_cells_.TabStop = true;
			this.additional_cells_.Text = "Additional cells";
			this.additional_cells_.UseVisualStyleBackColor = true;
			//
			// lbl_number_of_cells_
			//
			this.lbl_number_of_cells_.AutoSize = true;
			this.lbl_number_of_cells_.Location = new System.Drawing.Point( 247, 184 );
			this.lbl_number_of_cells_.Name = "lbl_number_of_cells_";
			this.lbl_number_of_cells_.Size = new System.Drawing.Size( 83, 13 );
			this.lbl_number_of_cells_.TabIndex = 26;
			this.lbl_number_of_cells_.Text = "Number of cells:";
			//
			// lbl_i_
			//
			this.lbl_i_.AutoSize = true;
			this.lbl_i_.Location = new System.Drawing.Point( 247, 203 );
			this.lbl_i_.Name = "lbl_i_";
			this.lbl_i_.Size = new System.Drawing.Size( 13, 13 );
			this.lbl_i_.TabIndex = 27;
			this.lbl_i_.Text = "I:";
			//
			// lbl_j_
			//
			this.lbl_j_.AutoSize = true;
			this.lbl_j_.Location = new System.Drawing.Point( 297, 203 );
			this.lbl_j_.Name = "lbl_j_";
			this.lbl_j_.Size = new System.Drawing.Size( 15, 13 );
			this.lbl_j_.TabIndex = 29;
			this.lbl_j_.Text = "J:";
			//
			// lbl_k_
			//
			this.lbl_k_.AutoSize = true;
			this.lbl_k_.Location = new System.Drawing.Point( 349, 203 );
			this.lbl_k_.Name = "lbl_k_";
			this.lbl_k_.Size = new System.Drawing.Size( 17, 13 );
			this.lbl_k_.TabIndex = 31;
			this.lbl_k_.Text = "K:";
			//
			// velocity_average_
			//
			this.velocity_average_.AutoSize = true;
			this.velocity_average_.Location = new System.Drawing.Point( 247, 226 );
			this.velocity_average_.Name = "velocity_average_";
			this.velocity_average_.Size = new System.Drawing.Size( 151, 17 );
			this.velocity_average_.TabIndex = 33;
			this.velocity_average_.Text = "Velocity average skin cells";
			this.velocity_average_.UseVisualStyleBackColor = true;
			//
			// allow_skin_outside_
			//
			this.allow_skin_outside_.AutoSize = true;
			this.allow_skin_outside_.Location = new System.Drawing.Point( 247, 249 );
			this.allow_skin_outside_.Name = "allow_skin_outside_";
			this.allow_skin_outside_.Size = new System.Drawing.Size( 136, 17 );
			this.allow_skin_outside_.TabIndex = 34;
			this.allow_skin_outside_.Text = "Allow skin outside zone";
			this.allow_skin_outside_.UseVisualStyleBackColor = true;
			//
			// uiLabel8
			//
			this.uiLabel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.uiLabel8.Location = new System.Drawing.Point( 59, 7 );
			this.uiLabel8.Name = "uiLabel8";
			this.uiLabel8.Size = new System.Drawing.Size(54, 2);
			this.uiLabel8.TabIndex = 1;
			//
			// uiLabel9
			//
			this.uiLabel9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.uiLabel9.Location = new System.Drawing.Point( 203, 7 );
			this.uiLabel9.Name = "uiLabel9";
			this.uiLabel9.Size = new System.Drawing.Size(44, 2);
			this.uiLabel9.TabIndex = 4;
			//
			// uiLabel10
			//
			this.uiLabel10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.uiLabel10.Location = new System.Drawing.Point( 354, 7 );
			this.uiLabel10.Name = "uiLabel10";
			this.uiLabel10.Size = new System.Drawing.Size(54, 2);
			this.uiLabel10.TabIndex = 7;
			//
			// uiLabel11
			//
			this.uiLabel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.uiLabel11.Location = new System.Drawing.Point(304, 96) ;
			this.uiLabel11.Name = "uiLabel11";
			this.uiLabel11.Size = new System.Drawing.Size( 104, 2 );
			this.uiLabel11.TabIndex = 23;
			//
			// uiLabel12
			//
			this.uiLabel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.uiLabel12.Location = new System.Drawing.Point(89, 96) ;
			this.uiLabel12.Name = "uiLabel12";
			this.uiLabel12.Size = new System.Drawing.Size( 149, 2 );
			this.uiLabel12.TabIndex = 10;
			
			//
			// hint_kijk_
			//
			this.hint_kijk_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.hint_kijk_.Location = new System.Drawing.Point( 218, 132 );
			this.hint_kijk_.Name = "hint_kijk_";
			this.hint_kijk_.Size = new System.Drawing.Size( 20, 20 );
			this.hint_kijk_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.hint_kijk_.TabIndex = 43;
			this.hint_kijk_.TabStop = false;
			this.hint_kijk_.Text = "1694";
			tooltipInfo1.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			tooltipInfo1.Text = "Permeability i/j/k-direction";
			tooltipInfo2.ItemType = UiBaseDialogs_NS.TooltipType.Body;
			tooltipInfo2.Text = "Select the property that specifies the permeability in each grid direction.";
			tooltipInfo3.ItemType = UiBaseDialogs_NS.TooltipType.Body;
			tooltipInfo3.Text = "If your permeability is the same for all directions, select the same property in the I, J and K fields.";
			this.tooltips_.GetTooltip(this.hint_kijk_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
			tooltipInfo1,
			tooltipInfo2,
			tooltipInfo3});
			//
			// hint_ng_
			//
			this.hint_ng_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.hint_ng_.Location = new System.Drawing.Point( 218, 184 );
			this.hint_ng_.Name = "hint_ng_";
			this.hint_ng_.Size = new System.Drawing.Size( 20, 20 );
			this.hint_ng_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.hint_ng_.TabIndex = 45;
			this.hint_ng_.TabStop = false;
			this.hint_ng_.Text = "1694";
			tooltipInfo4.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			tooltipInfo4.Text = "Net gross";
			tooltipInfo5.ItemType = UiBaseDialogs_NS.TooltipType.Body;
			tooltipInfo5.Text = "Use this option if your permeability is specified from the velocity in the pore volume of the cell (as opposed to an average from the entire volume).";
			tooltipInfo6.ItemType = UiBaseDialogs_NS.TooltipType.Body;
			tooltipInfo6.Text = "Should have values ranging from 0 to 1.";
			this.tooltips_.GetTooltip(this.hint_ng_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
			tooltipInfo4,
			tooltipInfo5,
			tooltipInfo6});
			//
			// hint_poro_
			//
			this.hint_poro_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.hint_poro_.Location = new System.Drawing.Point( 218, 210 );
			this.hint_poro_.Name = "hint_poro_";
			this.hint_poro_.Size = new System.Drawing.Size( 20, 20 );
			this.hint_poro_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.hint_poro_.TabIndex = 46;
			this.hint_poro_.TabStop = false;
			this.hint_poro_.Text = "1694";
			tooltipInfo7.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			tooltipInfo7.Text = "Porosity";
			tooltipInfo8.ItemType = UiBaseDialogs_NS.TooltipType.Body;
			tooltipInfo8.Text = "Use this option if your permeability is specified from the velocity in the pore volume of the cell (as opposed to an average from the entire volume).";
			tooltipInfo9.ItemType = UiBaseDialogs_NS.TooltipType.Body;
			tooltipInfo9.Text = "Should be a fraction ranging from 0 to 1.";
			this.tooltips_.GetTooltip(this.hint_poro_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
			tooltipInfo7,
			tooltipInfo8,
			tooltipInfo9});
			//
			// hint_upscaled_ng_
			//
			this.hint_upscaled_ng_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.hint_upscaled_ng_.Location = new System.Drawing.Point( 218, 236 );
			this.hint_upscaled_ng_.Name = "hint_upscaled_ng_";
			this.hint_upscaled_ng_.Size = new System.Drawing.Size( 20, 20 );
			this.hint_upscaled_ng_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.hint_upscaled_ng_.TabIndex = 47;
			this.hint_upscaled_ng_.TabStop = false;
			this.hint_upscaled_ng_.Text = "1694";
			tooltipInfo10.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			tooltipInfo10.Text = "Net gross";
			tooltipInfo11.ItemType = UiBaseDialogs_NS.TooltipType.Body;
			tooltipInfo11.Text = "Specify net gross from the upscaled grid.";
			tooltipInfo12.ItemType = UiBaseDialogs_NS.TooltipType.Body;
			tooltipInfo12.Text = "Net gross must be upscaled prior to doing tensor upscaling.";
			tooltipInfo13.ItemType = UiBaseDialogs_NS.TooltipType.Body;
			tooltipInfo13.Text = "Should have values ranging from 0 to 1.";
			this.tooltips_.GetTooltip(this.hint_upscaled_ng_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
			tooltipInfo10,
			tooltipInfo11,
			tooltipInfo12,
			tooltipInfo13});
			//
			// hint_upscaled_poro_
			//
			this.hint_upscaled_poro_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.hint_upscaled_poro_.Location = new System.Drawing.Point( 217, 262 );
			this.hint_upscaled_poro_.Name = "hint_upscaled_poro_";
			this.hint_upscaled_poro_.Size = new System.Drawing.Size( 20, 20 );
			this.hint_upscaled_poro_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.hint_upscaled_poro_.TabIndex = 48;
			this.hint_upscaled_poro_.TabStop = false;
			this.hint_upscaled_poro_.Text = "1694";
			tooltipInfo14.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			tooltipInfo14.Text = "Porosity";
			tooltipInfo15.ItemType = UiBaseDialogs_NS.TooltipType.Body;
			tooltipInfo15.Text = "Specify porosity from the upscaled grid.";
			tooltipInfo16.ItemType = UiBaseDialogs_NS.TooltipType.Body;
			tooltipInfo16.Text = "Porosity must be upscaled prior to doing tensor upscaling.";
			tooltipInfo17.ItemType = UiBaseDialogs_NS.TooltipType.Body;
			tooltipInfo17.Text = "Should be a fraction ranging from 0 to 1.";
			this.tooltips_.GetTooltip(this.hint_upscaled_poro_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
			tooltipInfo14,
			tooltipInfo15,
			tooltipInfo16,
			tooltipInfo17});
			//
			// hint_psk_solver_
			//
			this.hint_psk_solver_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.hint_psk_solver_.Location = new System.Drawing.Point( 49, 65 );
			this.hint_psk_solver_.Name = "hint_psk_solver_";
			this.hint_psk_solver_.Size = new System.Drawing.Size( 20, 20 );
			this.hint_psk_solver_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.hint_psk_solver_.TabIndex = 49;
			this.hint_psk_solver_.TabStop = false;
			this.hint_psk_solver_.Text = "1694";
			tooltipInfo18.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			tooltipInfo18.Text = "Harmonic average:";
			tooltipInfo19.ItemType = UiBaseDialogs_NS.TooltipType.Body;
			tooltipInfo19.Text = "Uses a Petrel internally developed algorithm to find the pressure solution.";
			tooltipInfo20.ItemType = UiBaseDialogs_NS.TooltipType.Body;
			tooltipInfo20.Text = "This solver is enable to capture the changes in flow velocity and direction more realistically than the standard finite difference method.";
			tooltipInfo21.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			tooltipInfo21.Text = "Finite difference:";
			tooltipInfo22.ItemType = UiBaseDialogs_NS.TooltipType.Body;
			tooltipInfo22.Text = "Uses a standard finite difference method to find the pressure solution.";
			tooltipInfo23.ItemType = UiBaseDialogs_NS.TooltipType.Body;
			tooltipInfo23.Text = "Cell to cell transmissibilities are calculated by a thickness weighted harmonic average.";
			this.tooltips_.GetTooltip(this.hint_psk_solver_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
			tooltipInfo18,
			tooltipInfo19,
			tooltipInfo20,
			tooltipInfo21,
			tooltipInfo22,
			tooltipInfo23});
			//
			// hint_result_format_
			//
			this.hint_result_format_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.hint_result_format_.Location = new System.Drawing.Point(177 ,68) ;
			this.hint_result_format_.Name = "hint_result_format_";
			this.hint_result_format_.Size = new System.Drawing.Size( 20, 20 );
			this.hint_result_format_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.hint_result_format_.TabIndex = 50;
			this.hint_result_format_.TabStop = false;
			this.hint_result_format_.Text = "1694";
			tooltipInfo24.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			tooltipInfo24.Text = "Result format:";
			tooltipInfo25.ItemType = UiBaseDialogs_NS.TooltipType.Body;
			tooltipInfo25.Text = "Choose whether you want the result as the local i, j and k permeability terms or the global x, y and z permeability terms.";
			tooltipInfo26.ItemType = UiBaseDialogs_NS.TooltipType.Body;
			tooltipInfo26.Text = "This must of course be in agreement with what your simulator is actually using.";
			this.tooltips_.GetTooltip(this.hint_result_format_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
			tooltipInfo24,
			tooltipInfo25,
			tooltipInfo26});
			//
			// hint_boundary_condition_
			//
			this.hint_boundary_condition_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.hint_boundary_condition_.Location = new System.Drawing.Point(332, 39) ;
			this.hint_boundary_condition_.Name = "hint_boundary_condition_";
			this.hint_boundary_condition_.Size = new System.Drawing.Size( 20, 20 );
			this.hint_boundary_condition_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.hint_boundary_condition_.TabIndex = 51;
			this.hint_boundary_condition_.TabStop = false;
			this.hint_boundary_condition_.Text = "1694";
			tooltipInfo27.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			tooltipInfo27.Text = "Boundary condition:";
			tooltipInfo28.BitmapId = "IDB_PROCESS_SUP_OPEN_BOUNDARY";
			tooltipInfo28.ItemType = UiBaseDialogs_NS.TooltipType.Body;
			tooltipInfo28.Text = "With an open boundary, flow is permitted to go in and out of all boundary cell faces.";
			tooltipInfo29.BitmapId = "IDB_PROCESS_SUP_CLOSED_BOUNDARY";
			tooltipInfo29.ItemType = UiBaseDialogs_NS.TooltipType.Body;
			tooltipInfo29.Text = "With a closed boundary, the flow is only permitted to pass through the boundary cell faces that are orthogonal to the pressure drop direction.";
			tooltipInfo30.ItemType = UiBaseDialogs_NS.TooltipType.Body;
			tooltipInfo30.Text = resources.GetString( "tooltipInfo30.Text" );
			tooltipInfo31.ItemType = UiBaseDialogs_NS.TooltipType.Body;
			tooltipInfo31.Text = "If your cells are very flat, you should employ the closed K boundary condition instead of the open boundary condition.";
			this.tooltips_.GetTooltip(this.hint_boundary_condition_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
			tooltipInfo27,
			tooltipInfo28,
			tooltipInfo29,
			tooltipInfo30,
			tooltipInfo31});
			//
			// hint_skin_
			//
			this.hint_skin_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.hint_skin_.Location = new System.Drawing.Point( 375, 106 );
			this.hint_skin_.Name = "hint_skin_";
			this.hint_skin_.Size = new System.Drawing.Size( 20, 20 );
			this.hint_skin_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.hint_skin_.TabIndex = 52;
			this.hint_skin_.TabStop = false;
			this.hint_skin_.Text = "1694";
			tooltipInfo32.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			tooltipInfo32.Text = "Skin zone:";
			tooltipInfo33.ItemType = UiBaseDialogs_NS.TooltipType.Body;
			tooltipInfo33.Text = "Add additional cells to improve the flow solution.";
			tooltipInfo34.ItemType = UiBaseDialogs_NS.TooltipType.Body;
			tooltipInfo34.Text = "The skin zone will not extend outside the zone mapping.";
			tooltipInfo35.ItemType = UiBaseDialogs_NS.TooltipType.Body;
			tooltipInfo35.Text = "Note that if there are fewer than 3 cells in one direction, the cells are subdivided in two or three pieces to ensure that there are at least three cells in all directions.";
			tooltipInfo36.ItemType = UiBaseDialogs_NS.TooltipType.Body;
			tooltipInfo36.Text = "Adding skin zone will reduce the effect of local flow barriers.";
			this.tooltips_.GetTooltip(this.hint_skin_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
			tooltipInfo32,
			tooltipInfo33,
			tooltipInfo34,
			tooltipInfo35,
			tooltipInfo36});
			//
			// hint_min_no_cells_
			//
			this.hint_min_no_cells_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.hint_min_no_cells_.Location = new System.Drawing.Point( 375, 144 );
			this.hint_min_no_cells_.Name = "hint_min_no_cells_";
			this.hint_min_no_cells_.Size = new System.Drawing.Size( 20, 20 );
			this.hint_min_no_cells_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.hint_min_no_cells_.TabIndex = 53;
			this.hint_min_no_cells_.TabStop = false;
			this.hint_min_no_cells_.Text = "1694";
			tooltipInfo37.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			tooltipInfo37.Text = "Additional cells:";
			tooltipInfo38.ItemType = UiBaseDialogs_NS.TooltipType.Body;
			tooltipInfo38.Text = "The specified number of cells will be added on both positive and negative side of the cell.";
			tooltipInfo39.ItemType = UiBaseDialogs_NS.TooltipType.Body;
			tooltipInfo39.Text = "If for instance 2 is specified in the I-direction, 2 cells will be added on each side in the I-direction (in addition .to the cells inside the upscaled cell.";
			tooltipInfo40.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			tooltipInfo40.Text = "Minimum number of cells:";
			tooltipInfo41.ItemType = UiBaseDialogs_NS.TooltipType.Body;
			tooltipInfo41.Text = "This option ensures that you have at least the specified number of cells in the different directions for the flow solution.";
			tooltipInfo42.ItemType = UiBaseDialogs_NS.TooltipType.Body;
			tooltipInfo42.Text = resources.GetString( "tooltipInfo42.Text" );
			this.tooltips_.GetTooltip(this.hint_min_no_cells_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
			tooltipInfo37,
			tooltipInfo38,
			tooltipInfo39,
			tooltipInfo40,
			tooltipInfo41,
			tooltipInfo42});
			//
			// hint_velocity_all_cells_
			//
			this.hint_velocity_all_cells_.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.hint_velocity_all_cells_.Location = new System.Drawing.Point( 318, 272 );
			this.hint_velocity_all_cells_.Name = "hint_velocity_all_cells_";
			this.hint_velocity_all_cells_.Size = new System.Drawing.Size( 20, 20 );
			this.hint_velocity_all_cells_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.hint_velocity_all_cells_.TabIndex = 54;
			this.hint_velocity_all_cells_.TabStop = false;
			this.hint_velocity_all_cells_.Text = "1694";
			tooltipInfo43.ItemType = UiBaseDialogs_NS.TooltipType.Title;
			tooltipInfo43.Text = "Velocity average skin cells:";
			tooltipInfo44.ItemType = UiBaseDialogs_NS.TooltipType.Body;
			tooltipInfo44.Text = resources.GetString( "tooltipInfo44.Text" );
			tooltipInfo45.ItemType = UiBaseDialogs_NS.TooltipType.Body;
			tooltipInfo45.Text = "Skin cells are not added in the same direction as you are calculating permeability. If for instance you are calculating Kk, no skin cells will be added in the K-direction.";
			tooltipInfo46.ItemType = UiBaseDialogs_NS.TooltipType.Body;
			tooltipInfo46.Text = "Using velocity average from all cells will cause smearing of the solution.";
			tooltipInfo47.BitmapId = "IDB_PROCESS_SUP_TENSOR_VELOCITY_AVERAGE_CELLS";
			tooltipInfo47.ItemType = UiBaseDialogs_NS.TooltipType.Body;
			tooltipInfo47.Text = "";
			this.tooltips_.GetTooltip(this.hint_velocity_all_cells_).AddRange(new UiBaseDialogs_NS.TooltipInfo[] {
			tooltipInfo43,
			tooltipInfo44,
			tooltipInfo45,
			tooltipInfo46,
			tooltipInfo47});
			//
			// skin_no_i_
			//
			this.skin_no_i_.Location = new System.Drawing.Point( 266, 200 );
			this.skin_no_i_.Name = "skin_no_i_";
			this.skin_no_i_.Size = new System.Drawing.Size( 25, 20 );
			this.skin_no_i_.TabIndex = 28;
			//
			// skin_no_j_
			//
			this.skin_no_j_.Location = new System.Drawing.Point( 318, 200 );
			this.skin_no_j_.Name = "skin_no_j_";
			this.skin_no_j_.Size = new System.Drawing.Size( 25, 20 );
			this.skin_no_j_.TabIndex = 30;
			//
			// skin_no_k_
			//
			this.skin_no_k_.Location = new System.Drawing.Point( 372, 200 );
			this.skin_no_k_.Name = "skin_no_k_";
			this.skin_no_k_.Size = new System.Drawing.Size( 25, 20 );
			this.skin_no_k_.TabIndex = 32;
			//
			// tooltips_
			//
			this.tooltips_.setHelper( this.getHelper() );
			//
			// SupTensorPart2_Design
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this.skin_no_k_ );
			this.Controls.Add( this.skin_no_j_ );
			this.Controls.Add( this.skin_no_i_ );
			this.Controls.Add( this.hint_velocity_all_cells_ );
			this.Controls.Add( this.hint_min_no_cells_ );
			this.Controls.Add( this.hint_skin_ );
			this.Controls.Add( this.hint_boundary_condition_ );
			this.Controls.Add( this.hint_result_format_ );
			this.Controls.Add( this.hint_psk_solver_ );
			this.Controls.Add( this.hint_upscaled_poro_ );
			this.Controls.Add( this.hint_upscaled_ng_ );
			this.Controls.Add( this.hint_poro_ );
			this.Controls.Add( this.hint_ng_ );
			this.Controls.Add( this.hint_kijk_ );
			this.Controls.Add( this.uiLabel12 );
			this.Controls.Add( this.uiLabel11 );
			this.Controls.Add( this.uiLabel10 );
			this.Controls.Add( this.uiLabel9 );
			this.Controls.Add( this.uiLabel8 );
			this.Controls.Add( this.allow_skin_outside_ );
			this.Controls.Add( this.velocity_average_ );
			this.Controls.Add( this.lbl_k_ );
			this.Controls.Add( this.lbl_j_ );
			this.Controls.Add( this.lbl_i_ );
			this.Controls.Add( this.lbl_number_of_cells_ );
			this.Controls.Add( this.uiPanel4 );
			this.Controls.Add( this.add_skin_zone_ );
			this.Controls.Add( this.uiLabel7 );
			this.Controls.Add( this.uiLabel6 );
			this.Controls.Add( this.use_porosity_ );
			this.Controls.Add( this.use_net_gross_ );
			this.Controls.Add( this.uiPictureBox6 );
			this.Controls.Add( this.uiPictureBox7 );
			this.Controls.Add( this.uiPictureBox5 );
			this.Controls.Add( this.uiPictureBox4 );
			this.Controls.Add( this.uiPictureBox3 );
			this.Controls.Add( this.uiPictureBox2 );
			this.Controls.Add( this.uiPictureBox1 );
			this.Controls.Add( this.input_upscaled_porosity_ );
			this.Controls.Add( this.input_perm_j_ );
			this.Controls.Add( this.input_perm_k_ );
			this.Controls.Add( this.input_net_gross_ );
			this.Controls.Add( this.input_porosity_ );
			this.Controls.Add( this.input_upscaled_net_gross_ );
			this.Controls.Add( this.input_perm_i_ );
			this.Controls.Add( this.uiLabel5 );
			this.Controls.Add( this.uiLabel4 );
			this.Controls.Add( this.uiPanel3 );
			this.Controls.Add( this.uiLabel3 );
			this.Controls.Add( this.uiPanel2 );
			this.Controls.Add( this.uiLabel2 );
			this.Controls.Add( this.uiPanel1 );
			this.Controls.Add( this.uiLabel1 );
			this.Name = "SupTensorPart2_Design";
			this.Size = new System.Drawing.Size( 415, 329 );
			this.Text = "SupTensorPart2_Design";
			this.uiPanel1.ResumeLayout( false );
			this.uiPanel1.PerformLayout();
			this.uiPanel2.ResumeLayout( false );
			this.uiPanel2.PerformLayout();
			this.uiPanel3.ResumeLayout( false );
			this.uiPanel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiPictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiPictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiPictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiPictureBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiPictureBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiPictureBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiPictureBox7)).EndInit();
			this.uiPanel4.ResumeLayout( false );
			this.uiPanel4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.hint_kijk_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_ng_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_poro_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_upscaled_ng_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_upscaled_poro_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_psk_solver_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_result_format_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_boundary_condition_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_skin_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_min_no_cells_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_velocity_all_cells_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tooltips_)).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		//////////////////////////////////////////////////////////////////////
		//	End
		//////////////////////////////////////////////////////////////////////

	} //- End of class

} //- End or namespace
