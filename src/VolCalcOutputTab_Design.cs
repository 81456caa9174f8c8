/*
 * Builds a tab of output options on top of VolCalcTabBasePart: check boxes, two increment edit
 * fields, a report button, hint helpers and picture boxes that show bitmaps. At run time the
 * constructor does not create the controls. The caller must call createControls, which runs the
 * base setup and then InitializeComponent. Texts, positions and sizes are read through
 * ApplyResources from the resources of this type.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using UiRoot_NS;
using UiCurves_NS;
using UiApplication_NS;
using UiReserves_NS;
using UiWell_NS;
using UiBaseDialogs_NS;
using Syncfusion.Windows.Forms.Grid;
using UiShape_NS;
using UiSubject_NS;
using UiSubjectBaseDialogs_NS;
using UiSubjectBaseControls_NS;
using UiBaseControls_NS;
using UiBase_NS;
using UiResources_NS;

namespace USP_NS
{
	/// <remarks>
	/// Design-Time Klasse.<br></br>
	/// 
	/// Siehe auch:<br></br>
	/// <b cref="VolCalcOutputTab_Design">VolCalcOutputTab_Design</b>
	/// </remarks>
	internal class VolCalcOutputTab_Design
		: VolCalcTabBasePart
	{
	#region automatically created code

		/// <summary>
		/// Holds the x and y increment edits and their labels, and is itself placed inside
		/// gb_frame_maps_ next to chk_result_smooth_.
		/// </summary>
		protected internal System.Windows.Forms.GroupBox				gb_fram_grid_resolution_;
		protected internal System.Windows.Forms.GroupBox				gb_frame_maps_;
		protected internal System.Windows.Forms.CheckBox				chk_map_rec_gas_;
		protected internal System.Windows.Forms.CheckBox				chk_map_rec_oil_;
		protected internal System.Windows.Forms.CheckBox				chk_map_vporo_;
		protected internal System.Windows.Forms.CheckBox				chk_map_vn_;
		protected internal System.Windows.Forms.CheckBox				chk_map_vb_;
		protected internal System.Windows.Forms.Label					lbl_static_2_;
		protected internal System.Windows.Forms.CheckBox				chk_map_giip_;
		protected internal System.Windows.Forms.CheckBox				chk_map_stooip_;
		protected internal System.Windows.Forms.CheckBox				chk_map_hcpvg_;
		protected internal System.Windows.Forms.CheckBox				chk_map_hcpvo_;
		protected internal UiBaseControls_NS.UiHelper					hint_output_hc_maps_;
		protected internal System.Windows.Forms.Label					lbl_static_1_;
		protected internal System.Windows.Forms.CheckBox				chk_vol_overwrite_property_;
		protected internal System.Windows.Forms.CheckBox				chk_prop_rec_gas_;
		protected internal System.Windows.Forms.Label					lbl_l1_;
		protected internal System.Windows.Forms.CheckBox				chk_prop_giip_;
		protected internal System.Windows.Forms.CheckBox				chk_prop_hcpvg_;
		/// <summary>
		/// Each of these shows the bitmap named by its BitmapId on a white, sunken background, with
		/// red set as the replacement colour.
		/// </summary>
		protected internal UiBaseControls_NS.UiPictureBox			pic_white_bitmap18_;
		protected internal UiBaseControls_NS.UiPictureBox			pic_white_bitmap_6_;
		protected internal UiBaseControls_NS.UiPictureBox			pic_white_bitmap_5_;
		protected internal UiBaseControls_NS.UiPictureBox			pic_white_bitmap_4_;
		protected internal UiBaseControls_NS.UiPictureBox			pic_white_bitmap_3_;
		protected internal UiBaseControls_NS.UiPictureBox			pic_white_bitmap_2_;
		protected internal UiBaseControls_NS.UiPictureBox			pic_white_bitmap16_;
		protected internal UiBaseControls_NS.UiPictureBox			pic_white_bitmap_1_;
		protected internal UiBaseControls_NS.UiPictureBox			pic_white_bitmap_;
		protected internal System.Windows.Forms.CheckBox				chk_prop_rec_oil_;
		protected internal System.Windows.Forms.CheckBox				chk_prop_stooip_;
		protected internal System.Windows.Forms.CheckBox				chk_prop_hcpvo_;
		protected internal System.Windows.Forms.CheckBox				chk_prop_vpor_;
		protected internal System.Windows.Forms.CheckBox				chk_prop_vn_;
		protected internal System.Windows.Forms.CheckBox				chk_prop_vb_;
		protected internal System.Windows.Forms.Label					label2;
		protected internal UiBaseControls_NS.UiEdit					ed_xinc_;
		protected internal System.Windows.Forms.Label					lbl_text_xinc_;
		protected internal UiBaseControls_NS.UiEdit					ed_yinc_;
		protected internal System.Windows.Forms.Label					lbl_text_yinc_;
		/// <summary>
		/// pictureBox1 and pictureBox2 both show IDB_PROPERTY_STOOIP, and pictureBox3 and
		/// pictureBox4 both show IDB_PROPERTY_GIIP.
		/// </summary>
		protected internal UiBaseControls_NS.UiPictureBox			pictureBox1;
		protected internal UiBaseControls_NS.UiPictureBox			pictureBox2;
		protected internal UiBaseControls_NS.UiPictureBox			pictureBox3;
		protected internal UiBaseControls_NS.UiPictureBox			pictureBox4;
		protected internal System.Windows.Forms.CheckBox				chk_prop_stooip_g_;
		protected internal System.Windows.Forms.CheckBox				chk_prop_stooip_o_;
		protected internal System.Windows.Forms.CheckBox				chk_prop_giip_o_;
		protected internal System.Windows.Forms.CheckBox				chk_prop_giip_g_;

		protected internal System.Windows.Forms.CheckBox				chk_map_stooip_g_;
		protected internal System.Windows.Forms.CheckBox				chk_map_stooip_o_;
		protected internal System.Windows.Forms.CheckBox				chk_map_giip_o_;
		protected internal System.Windows.Forms.CheckBox				chk_map_giip_g_;
		/// <summary>
		/// The report check box and button are added directly to the tab, not to either group box.
		/// </summary>
		protected internal System.Windows.Forms.CheckBox				chk_vol_create_report_;
		protected internal UiBaseControls_NS.UiButton					btn_execute_report_;
		protected internal System.Windows.Forms.CheckBox				chk_result_smooth_;
		protected internal UiBaseControls_NS.UiHelper					hint_make_report_;

		protected internal UiBaseControls_NS.UiHelper					uiHelper1;
		protected internal System.Windows.Forms.Label					lbl_static_;

		/// <summary>
		/// The controls are built here only when IsInDesigner is true; otherwise every control
		/// field stays null until createControls runs.
		/// </summary>
		public VolCalcOutputTab_Design()
		{
			try
			{
				if( !IsInDesigner )
				{
					return;
				}
				InitializeComponent();
			}
			catch
			{
				// Disposing before the rethrow releases any child controls that were already
				// created, so a failed construction leaves no half-built instance holding them.
				Dispose( true );
				throw;
			}
		}

		/// <summary>
		/// Base setup runs first, so the controls from InitializeComponent are added after whatever
		/// the base part prepares.
		/// </summary>
		public override void createControls()
		{
			base.createControls();
			InitializeComponent();
		}

		/// <summary>
		/// Returns this class itself as the design page type.
		/// </summary>
		public override System.Type getDesignPageType()
		{
			return typeof( USP_NS.VolCalcOutputTab_Design );
		}

	#region Windows Form Designer generated code

		/// <summary>
		/// The order matters: all controls are created, then layout is suspended and BeginInit is
		/// called on each ISupportInitialize component before any property is applied. Children are
		/// added to their group boxes before those groups are added to the tab. EndInit and
		/// ResumeLayout come last, so layout is computed once at the end. Only the inner resolution
		/// group calls PerformLayout.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(USP_NS.VolCalcOutputTab_Design));
			this.gb_fram_grid_resolution_ = new System.Windows.Forms.GroupBox();
			this.ed_xinc_ = new UiBaseControls_NS.UiEdit();
			this.lbl_text_xinc_ = new System.Windows.Forms.Label();
			this.ed_yinc_ = new UiBaseControls_NS.UiEdit();
			this.lbl_text_yinc_ = new System.Windows.Forms.Label();
			this.gb_frame_maps_ = new System.Windows.Forms.GroupBox();
			this.chk_result_smooth_ = new System.Windows.Forms.CheckBox();
			this.chk_map_rec_gas_ = new System.Windows.Forms.CheckBox();
			this.chk_map_rec_oil_ = new System.Windows.Forms.CheckBox();
			this.chk_map_vporo_ = new System.Windows.Forms.CheckBox();
			this.chk_map_vn_ = new System.Windows.Forms.CheckBox();
			this.chk_map_vb_ = new System.Windows.Forms.CheckBox();
			this.lbl_static_2_ = new System.Windows.Forms.Label();
			this.chk_map_giip_ = new System.Windows.Forms.CheckBox();
			this.chk_map_stooip_ = new System.Windows.Forms.CheckBox();
			this.chk_map_hcpvg_ = new System.Windows.Forms.CheckBox();
			this.chk_map_hcpvo_ = new System.Windows.Forms.CheckBox();
			this.hint_output_hc_maps_ = new UiBaseControls_NS.UiHelper();
			this.lbl_static_1_ = new System.Windows.Forms.Label();
			this.chk_vol_overwrite_property_ = new System.Windows.Forms.CheckBox();
			this.chk_prop_rec_gas_ = new System.Windows.Forms.CheckBox();
			this.lbl_l1_ = new System.Windows.Forms.Label();
			this.chk_prop_giip_ = new System.Windows.Forms.CheckBox();
			this.chk_prop_hcpvg_ = new System.Windows.Forms.CheckBox();
			this.pic_white_bitmap18_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_white_bitmap_6_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_white_bitmap_5_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_white_bitmap_4_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_white_bitmap_3_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_white_bitmap_2_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_white_bitmap16_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_white_bitmap_1_ = new UiBaseControls_NS.UiPictureBox();
			this.pic_white_bitmap_ = new UiBaseControls_NS.UiPictureBox();
			this.chk_prop_rec_oil_ = new System.Windows.Forms.CheckBox();
			this.chk_prop_stooip_ = new System.Windows.Forms.CheckBox();
			this.chk_prop_hcpvo_ = new System.Windows.Forms.CheckBox();
			this.chk_prop_vpor_ = new System.Windows.Forms.CheckBox();
			this.chk_prop_vn_ = new System.Windows.Forms.CheckBox();
			this.chk_prop_vb_ = new System.Windows.Forms.CheckBox();
			this.lbl_static_ = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.pictureBox1 = new UiBaseControls_NS.UiPictureBox();
			this.pictureBox2 = new UiBaseControls_NS.UiPictureBox();
			this.pictureBox3 = new UiBaseControls_NS.UiPictureBox();
			this.pictureBox4 = new UiBaseControls_NS.UiPictureBox();
			this.chk_prop_stooip_g_ = new System.Windows.Forms.CheckBox();
			this.chk_prop_stooip_o_ = new System.Windows.Forms.CheckBox();
			this.chk_prop_giip_o_ = new System.Windows.Forms.CheckBox();
			this.chk_prop_giip_g_ = new System.Windows.Forms.CheckBox();
			this.chk_map_stooip_g_ = new System.Windows.Forms.CheckBox();
			this.chk_map_stooip_o_ = new System.Windows.Forms.CheckBox();
			this.chk_map_giip_o_ = new System.Windows.Forms.CheckBox();
			this.chk_map_giip_g_ = new System.Windows.Forms.CheckBox();
			this.chk_vol_create_report_ = new System.Windows.Forms.CheckBox();
			this.btn_execute_report_ = new UiBaseControls_NS.UiButton();
			this.hint_make_report_ = new UiBaseControls_NS.UiHelper();
			this.gb_fram_grid_resolution_.SuspendLayout();
			this.gb_frame_maps_.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.hint_output_hc_maps_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap18_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_6_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_5_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_4_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_3_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_2_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap16_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_1_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_make_report_)).BeginInit();
			this.SuspendLayout();
			// 
			// gb_fram_grid_resolution_
			// 
			this.gb_fram_grid_resolution_.Controls.Add(this.ed_xinc_);
			this.gb_fram_grid_resolution_.Controls.Add(this.lbl_text_xinc_);
			this.gb_fram_grid_resolution_.Controls.Add(this.ed_yinc_);
			this.gb_fram_grid_resolution_.Controls.Add(this.lbl_text_yinc_);
			resources.ApplyResources(this.gb_fram_grid_resolution_, "gb_fram_grid_resolution_");
			this.gb_fram_grid_resolution_.Name = "gb_fram_grid_resolution_";
			this.gb_fram_grid_resolution_.TabStop = false;
			// 
			// ed_xinc_
			// 
			resources.ApplyResources(this.ed_xinc_, "ed_xinc_");
			this.ed_xinc_.Name = "ed_xinc_";
			// 
			// lbl_text_xinc_
			// 
			resources.ApplyResources(this.lbl_text_xinc_, "lbl_text_xinc_");
			this.lbl_text_xinc_.Name = "lbl_text_xinc_";
			// 
			// ed_yinc_
			// 
			resources.ApplyResources(this.ed_yinc_, "ed_yinc_");
			this.ed_yinc_.Name = "ed_yinc_";
			// 
			// lbl_text_yinc_
			// 
			resources.ApplyResources(this.lbl_text_yinc_, "lbl_text_yinc_");
			this.lbl_text_yinc_.Name = "lbl_text_yinc_";
			// 
			// gb_frame_maps_
			// 
			this.gb_frame_maps_.Controls.Add(this.chk_result_smooth_);
			this.gb_frame_maps_.Controls.Add(this.gb_fram_grid_resolution_);
			resources.ApplyResources(this.gb_frame_maps_, "gb_frame_maps_");
			this.gb_frame_maps_.Name = "gb_frame_maps_";
			this.gb_frame_maps_.TabStop = false;
			// 
			// chk_result_smooth_
			// 
			resources.ApplyResources(this.chk_result_smooth_, "chk_result_smooth_");
			this.chk_result_smooth_.Name = "chk_result_smooth_";
			// 
			// chk_map_rec_gas_
			// 
			resources.ApplyResources(this.chk_map_rec_gas_, "chk_map_rec_gas_");
			this.chk_map_rec_gas_.Name = "chk_map_rec_gas_";
			// 
			// chk_map_rec_oil_
			// 
			resources.ApplyResources(this.chk_map_rec_oil_, "chk_map_rec_oil_");
			this.chk_map_rec_oil_.Name = "chk_map_rec_oil_";
			// 
			// chk_map_vporo_
			// 
			resources.ApplyResources(this.chk_map_vporo_, "chk_map_vporo_");
			this.chk_map_vporo_.Name = "chk_map_vporo_";
			// 
			// chk_map_vn_
			// 
			resources.ApplyResources(this.chk_map_vn_, "chk_map_vn_");
			this.chk_map_vn_.Name = "chk_map_vn_";
			// 
			// chk_map_vb_
			// 
			resources.ApplyResources(this.chk_map_vb_, "chk_map_vb_");
			this.chk_map_vb_.Name = "chk_map_vb_";
			// 
			// lbl_static_2_
			// 
			resources.ApplyResources(this.lbl_static_2_, "lbl_static_2_");
			this.lbl_static_2_.Name = "lbl_static_2_";
			// 
			// chk_map_giip_
			// 
			resources.ApplyResources(this.chk_map_giip_, "chk_map_giip_");
			this.chk_map_giip_.Name = "chk_map_giip_";
			// 
			// chk_map_stooip_
			// 
			resources.ApplyResources(this.chk_map_stooip_, "chk_map_stooip_");
			this.chk_map_stooip_.Name = "chk_map_stooip_";
			// 
			// chk_map_hcpvg_
			// 
			resources.ApplyResources(this.chk_map_hcpvg_, "chk_map_hcpvg_");
			this.chk_map_hcpvg_.Name = "chk_map_hcpvg_";
			// 
			// chk_map_hcpvo_
			// 
			resources.ApplyResources(this.chk_map_hcpvo_, "chk_map_hcpvo_");
			this.chk_map_hcpvo_.Name = "chk_map_hcpvo_";
			// 
			// hint_output_hc_maps_
			// 
			resources.ApplyResources(this.hint_output_hc_maps_, "hint_output_hc_maps_");
			this.hint_output_hc_maps_.Name = "hint_output_hc_maps_";
			this.hint_output_hc_maps_.TabStop = false;
			// 
			// lbl_static_1_
			// 
			this.lbl_static_1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.lbl_static_1_, "lbl_static_1_");
			this.lbl_static_1_.Name = "lbl_static_1_";
			// 
			// chk_vol_overwrite_property_
			// 
			resources.ApplyResources(this.chk_vol_overwrite_property_, "chk_vol_overwrite_property_");
			this.chk_vol_overwrite_property_.Name = "chk_vol_overwrite_property_";
			// 
			// chk_prop_rec_gas_
			// 
			resources.ApplyResources(this.chk_prop_rec_gas_, "chk_prop_rec_gas_");
			this.chk_prop_rec_gas_.Name = "chk_prop_rec_gas_";
			// 
			// lbl_l1_
			// 
			resources.ApplyResources(this.lbl_l1_, "lbl_l1_");
			this.lbl_l1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_l1_.Name = "lbl_l1_";
			// 
			// chk_prop_giip_
			// 
			resources.ApplyResources(this.chk_prop_giip_, "chk_prop_giip_");
			this.chk_prop_giip_.Name = "chk_prop_giip_";
			// 
			// chk_prop_hcpvg_
			// 
			resources.ApplyResources(this.chk_prop_hcpvg_, "chk_prop_hcpvg_");
			this.chk_prop_hcpvg_.Name = "chk_prop_hcpvg_";
			// 
			// pic_white_bitmap18_
			// 
			this.pic_white_bitmap18_.Appearance.BitmapId = "IDB_PROPERTY_HCPV_GAS";
			this.pic_white_bitmap18_.Appearance.ReplacementColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.pic_white_bitmap18_, "pic_white_bitmap18_");
			this.pic_white_bitmap18_.BackColor = System.Drawing.Color.White;
			this.pic_white_bitmap18_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pic_white_bitmap18_.Name = "pic_white_bitmap18_";
			this.pic_white_bitmap18_.TabStop = false;
			// 
			// pic_white_bitmap_6_
			// 
			this.pic_white_bitmap_6_.Appearance.BitmapId = "IDB_PROPERTY_RECOVERABLE_GAS";
			this.pic_white_bitmap_6_.Appearance.ReplacementColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.pic_white_bitmap_6_, "pic_white_bitmap_6_");
			this.pic_white_bitmap_6_.BackColor = System.Drawing.Color.White;
			this.pic_white_bitmap_6_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pic_white_bitmap_6_.Name = "pic_white_bitmap_6_";
			this.pic_white_bitmap_6_.TabStop = false;
			// 
			// pic_white_bitmap_5_
			// 
			this.pic_white_bitmap_5_.Appearance.BitmapId = "IDB_PROPERTY_GIIP";
			this.pic_white_bitmap_5_.Appearance.ReplacementColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.pic_white_bitmap_5_, "pic_white_bitmap_5_");
			this.pic_white_bitmap_5_.BackColor = System.Drawing.Color.White;
			this.pic_white_bitmap_5_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pic_white_bitmap_5_.Name = "pic_white_bitmap_5_";
			this.pic_white_bitmap_5_.TabStop = false;
			// 
			// pic_white_bitmap_4_
			// 
			this.pic_white_bitmap_4_.Appearance.BitmapId = "IDB_PROPERTY_RECOVERABLE_OIL";
			this.pic_white_bitmap_4_.Appearance.ReplacementColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.pic_white_bitmap_4_, "pic_white_bitmap_4_");
			this.pic_white_bitmap_4_.BackColor = System.Drawing.Color.White;
			this.pic_white_bitmap_4_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pic_white_bitmap_4_.Name = "pic_white_bitmap_4_";
			this.pic_white_bitmap_4_.TabStop = false;
			// 
			// pic_white_bitmap_3_
			// 
			this.pic_white_bitmap_3_.Appearance.BitmapId = "IDB_PROPERTY_STOOIP";
			this.pic_white_bitmap_3_.Appearance.ReplacementColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.pic_white_bitmap_3_, "pic_white_bitmap_3_");
			this.pic_white_bitmap_3_.BackColor = System.Drawing.Color.White;
			this.pic_white_bitmap_3_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pic_white_bitmap_3_.Name = "pic_white_bitmap_3_";
			this.pic_white_bitmap_3_.TabStop = false;
			// 
			// pic_white_bitmap_2_
			// 
			this.pic_white_bitmap_2_.Appearance.BitmapId = "IDB_PROPERTY_HCPV_OIL";
			this.pic_white_bitmap_2_.Appearance.ReplacementColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.pic_white_bitmap_2_, "pic_white_bitmap_2_");
			this.pic_white_bitmap_2_.BackColor = System.Drawing.Color.White;
			this.pic_white_bitmap_2_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pic_white_bitmap_2_.Name = "pic_white_bitmap_2_";
			this.pic_white_bitmap_2_.TabStop = false;
			// 
			// pic_white_bitmap16_
			// 
			this.pic_white_bitmap16_.Appearance.BitmapId = "IDB_PROPERTY_VOLUME_PORE";
			this.pic_white_bitmap16_.Appearance.ReplacementColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.pic_white_bitmap16_, "pic_white_bitmap16_");
			this.pic_white_bitmap16_.BackColor = System.Drawing.Color.White;
			this.pic_white_bitmap16_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pic_white_bitmap16_.Name = "pic_white_bitmap16_";
			this.pic_white_bitmap16_.TabStop = false;
			// 
			// pic_white_bitmap_1_
			// 
			this.pic_white_bitmap_1_.Appearance.BitmapId = "IDB_PROPERTY_VOLUME_NET";
			this.pic_white_bitmap_1_.Appearance.ReplacementColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.pic_white_bitmap_1_, "pic_white_bitmap_1_");
			this.pic_white_bitmap_1_.BackColor = System.Drawing.Color.White;
			this.pic_white_bitmap_1_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pic_white_bitmap_1_.Name = "pic_white_bitmap_1_";
			this.pic_white_bitmap_1_.TabStop = false;
			// 
			// pic_white_bitmap_
			// 
			this.pic_white_bitmap_.Appearance.BitmapId = "IDB_PROPERTY_BULK_VOLUME";
			this.pic_white_bitmap_.Appearance.ReplacementColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.pic_white_bitmap_, "pic_white_bitmap_");
			this.pic_white_bitmap_.BackColor = System.Drawing.Color.White;
			this.pic_white_bitmap_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pic_white_bitmap_.Name = "pic_white_bitmap_";
			this.pic_white_bitmap_.TabStop = false;
			// 
			// chk_prop_rec_oil_
			// 
			resources.ApplyResources(this.chk_prop_rec_oil_, "chk_prop_rec_oil_");
			this.chk_prop_rec_oil_.Name = "chk_prop_rec_oil_";
			// 
			// chk_prop_stooip_
			// 
			resources.ApplyResources(this.chk_prop_stooip_, "chk_prop_stooip_");
			this.chk_prop_stooip_.Name = "chk_prop_stooip_";
			// 
			// chk_prop_hcpvo_
			// 
			resources.ApplyResources(this.chk_prop_hcpvo_, "chk_prop_hcpvo_");
			this.chk_prop_hcpvo_.Name = "chk_prop_hcpvo_";
			// 
			// chk_prop_vpor_
			// 
			resources.ApplyResources(this.chk_prop_vpor_, "chk_prop_vpor_");
			this.chk_prop_vpor_.Name = "chk_prop_vpor_";
			// 
			// chk_prop_vn_
			// 
			resources.ApplyResources(this.chk_prop_vn_, "chk_prop_vn_");
			this.chk_prop_vn_.Name = "chk_prop_vn_";
			// 
			// chk_prop_vb_
			// 
			resources.ApplyResources(this.chk_prop_vb_, "chk_prop_vb_");
			this.chk_prop_vb_.Name = "chk_prop_vb_";
			// 
			// lbl_static_
			// 
			resources.ApplyResources(this.lbl_static_, "lbl_static_");
			this.lbl_static_.Name = "lbl_static_";
			// 
			// label2
			// 
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Appearance.BitmapId = "IDB_PROPERTY_STOOIP";
			this.pictureBox1.Appearance.ReplacementColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.BackColor = System.Drawing.Color.White;
			this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Appearance.BitmapId = "IDB_PROPERTY_STOOIP";
			this.pictureBox2.Appearance.ReplacementColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.pictureBox2, "pictureBox2");
			this.pictureBox2.BackColor = System.Drawing.Color.White;
			this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Appearance.BitmapId = "IDB_PROPERTY_GIIP";
			this.pictureBox3.Appearance.ReplacementColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.pictureBox3, "pictureBox3");
			this.pictureBox3.BackColor = System.Drawing.Color.White;
			this.pictureBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.TabStop = false;
			// 
			// pictureBox4
			// 
			this.pictureBox4.Appearance.BitmapId = "IDB_PROPERTY_GIIP";
			this.pictureBox4.Appearance.ReplacementColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.pictureBox4, "pictureBox4");
			this.pictureBox4.BackColor = System.Drawing.Color.White;
			this.pictureBox4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.TabStop = false;
			// 
			// chk_prop_stooip_g_
			// 
			resources.ApplyResources(this.chk_prop_stooip_g_, "chk_prop_stooip_g_");
			this.chk_prop_stooip_g_.Name = "chk_prop_stooip_g_";
			// 
			// chk_prop_stooip_o_
			// 
			resources.ApplyResources(this.chk_prop_stooip_o_, "chk_prop_stooip_o_");
			this.chk_prop_stooip_o_.Name = "chk_prop_stooip_o_";
			// 
			// chk_prop_giip_o_
			// 
			resources.ApplyResources(this.chk_prop_giip_o_, "chk_prop_giip_o_");
			this.chk_prop_giip_o_.Name = "chk_prop_giip_o_";
			// 
			// chk_prop_giip_g_
			// 
			resources.ApplyResources(this.chk_prop_giip_g_, "chk_prop_giip_g_");
			this.chk_prop_giip_g_.Name = "chk_prop_giip_g_";
			// 
			// chk_map_stooip_g_
			// 
			resources.ApplyResources(this.chk_map_stooip_g_, "chk_map_stooip_g_");
			this.chk_map_stooip_g_.Name = "chk_map_stooip_g_";
			// 
			// chk_map_stooip_o_
			// 
			resources.ApplyResources(this.chk_map_stooip_o_, "chk_map_stooip_o_");
			this.chk_map_stooip_o_.Name = "chk_map_stooip_o_";
			// 
			// chk_map_giip_o_
			// 
			resources.ApplyResources(this.chk_map_giip_o_, "chk_map_giip_o_");
			this.chk_map_giip_o_.Name = "chk_map_giip_o_";
			// 
			// chk_map_giip_g_
			// 
			resources.ApplyResources(this.chk_map_giip_g_, "chk_map_giip_g_");
			this.chk_map_giip_g_.Name = "chk_map_giip_g_";
			// 
			// chk_vol_create_report_
			// 
			resources.ApplyResources(this.chk_vol_create_report_, "chk_vol_create_report_");
			this.chk_vol_create_report_.Name = "chk_vol_create_report_";
			// 
			// btn_execute_report_
			// 
			resources.ApplyResources(this.btn_execute_report_, "btn_execute_report_");
			this.btn_execute_report_.Name = "btn_execute_report_";
			// 
			// hint_make_report_
			// 
			resources.ApplyResources(this.hint_make_report_, "hint_make_report_");
			this.hint_make_report_.ImageTransparentColor = System.Drawing.Color.Red;
			this.hint_make_report_.Name = "hint_make_report_";
			this.hint_make_report_.TabStop = false;
			// 
			// VolCalcOutputTab_Design
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.hint_make_report_);
			this.Controls.Add(this.lbl_l1_);
			this.Controls.Add(this.btn_execute_report_);
			this.Controls.Add(this.chk_vol_create_report_);
			this.Controls.Add(this.chk_map_giip_g_);
			this.Controls.Add(this.chk_map_giip_o_);
			this.Controls.Add(this.chk_map_stooip_o_);
			this.Controls.Add(this.chk_map_stooip_g_);
			this.Controls.Add(this.chk_prop_giip_g_);
			this.Controls.Add(this.chk_prop_giip_o_);
			this.Controls.Add(this.chk_prop_stooip_o_);
			this.Controls.Add(this.chk_prop_stooip_g_);
			this.Controls.Add(this.pictureBox4);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lbl_static_);
			this.Controls.Add(this.chk_prop_vb_);
			this.Controls.Add(this.chk_prop_vn_);
			this.Controls.Add(this.chk_prop_vpor_);
			this.Controls.Add(this.chk_prop_hcpvo_);
			this.Controls.Add(this.chk_prop_stooip_);
			this.Controls.Add(this.chk_prop_rec_oil_);
			this.Controls.Add(this.pic_white_bitmap_);
			this.Controls.Add(this.pic_white_bitmap_1_);
			this.Controls.Add(this.pic_white_bitmap16_);
			this.Controls.Add(this.pic_white_bitmap_2_);
			this.Controls.Add(this.pic_white_bitmap_3_);
			this.Controls.Add(this.pic_white_bitmap_4_);
			this.Controls.Add(this.pic_white_bitmap_5_);
			this.Controls.Add(this.pic_white_bitmap_6_);
			this.Controls.Add(this.pic_white_bitmap18_);
			this.Controls.Add(this.chk_prop_hcpvg_);
			this.Controls.Add(this.chk_prop_giip_);
			this.Controls.Add(this.chk_prop_rec_gas_);
			this.Controls.Add(this.chk_vol_overwrite_property_);
			this.Controls.Add(this.lbl_static_1_);
			this.Controls.Add(this.hint_output_hc_maps_);
			this.Controls.Add(this.chk_map_hcpvo_);
			this.Controls.Add(this.chk_map_hcpvg_);
			this.Controls.Add(this.chk_map_stooip_);
			this.Controls.Add(this.chk_map_giip_);
			this.Controls.Add(this.lbl_static_2_);
			this.Controls.Add(this.chk_map_vb_);
			this.Controls.Add(this.chk_map_vn_);
			this.Controls.Add(this.chk_map_vporo_);
			this.Controls.Add(this.chk_map_rec_oil_);
			this.Controls.Add(this.chk_map_rec_gas_);
			this.Controls.Add(this.gb_frame_maps_);
			this.Controls.Add(this.pictureBox2);
			this.Name = "VolCalcOutputTab_Design";
			this.gb_fram_grid_resolution_.ResumeLayout(false);
			this.gb_fram_grid_resolution_.PerformLayout();
			this.gb_frame_maps_.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.hint_output_hc_maps_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap18_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_6_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_5_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_4_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_3_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_2_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap16_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_1_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_white_bitmap_)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hint_make_report_)).EndInit();
			this.ResumeLayout(false);

		}
	#endregion

	#endregion
	}
}
