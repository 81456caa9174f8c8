/*
 * Maps each accessor that Interp3dSimplePart_Design declares virtual or abstract to one concrete
 * control field, so code calling those accessors through the base type reaches these controls. The
 * class keeps no state and no logic of its own. Each override returns its field unchanged and
 * without checks, so a null field reaches the caller as null. The accessors cover edits, hint
 * helpers, labels, combo boxes, track bars, radio buttons, a button, an ellipse figure and a
 * picture box.
 */
using System.Windows.Forms;
using UiBaseDialogs_NS;
using UiSubjectModels_NS;
using USP_NS;

namespace USP_NS
{
	/// <summary>
	/// This declaration is not marked partial, so every field returned below must be inherited from
	/// Interp3dSimplePart_Design and accessible here; renaming a field there means renaming it here
	/// too.
	/// </summary>
	internal class Interp3dSimplePart : Interp3dSimplePart_Design
	{
		/// <summary>
		/// The body is empty, so the parameterless base constructor runs first and any creation or
		/// setup of the returned fields happens there.
		/// </summary>
		public Interp3dSimplePart( )
		{
		}

		/// <summary>
		/// Returned as the general Control type rather than a button type, so callers of this
		/// accessor see only Control members.
		/// </summary>
		protected override Control getBtnReset( )
		{
			return btn_reset_;
		}

		protected override UiBaseControls_NS.UiEdit getEdRatio( )
		{
			return ed_ratio_;
		}

		protected override UiBaseControls_NS.UiEdit getEdRange( )
		{
			return ed_range_;
		}

		/// <summary>
		/// Returns the field cb_azimuth_, typed here as UiEdit.
		/// </summary>
		protected override UiBaseControls_NS.UiEdit getEdAzimuth( )
		{
			return cb_azimuth_;
		}

		protected override UiBaseControls_NS.UiEdit getEdMin( )
		{
			return ed_min_;
		}

		protected override UiBaseControls_NS.UiEdit getEdMax( )
		{
			return ed_max_;
		}

		protected override UiBaseControls_NS.UiHelper getHintLogarithm( )
		{
			return hint_logarithm_;
		}

		protected override UiBaseControls_NS.UiHelper getHintLimits( )
		{
			return hint_limits_;
		}

		protected override UiBaseControls_NS.UiHelper getHintFunction( )
		{
			return hint_function_;
		}

		protected override UiBaseControls_NS.UiHelper getHintInterpExp( )
		{
			return hint_interp_exp_;
		}

		protected override UiBaseControls_NS.UiHelper getHintRange( )
		{
			return hint_range_;
		}

		protected override UiBaseControls_NS.UiHelper getHintLayering( )
		{
			return hint_layering_;
		}

		protected override CheckBox getChkLogarithmic( )
		{
			return chk_logarithmic_;
		}

		protected override Label getLblMinLabel( )
		{
			return lbl_min_label_;
		}

		protected override Label getlblMaxLabel( )
		{
			return lbl_max_label_;
		}

		protected override Label getLblRatioLabel( )
		{
			return lbl_ratio_label_;
		}

		protected override Label getLblRangeLabel( )
		{
			return lbl_range_label_;
		}

		/// <summary>
		/// The four ratio scroll labels here and the five azimuth scroll labels further down each
		/// return the field with the same number as the method.
		/// </summary>
		protected override Label getLblRatioScroll1( )
		{
			return lbl_ratio_scroll_1_;
		}

		protected override Label getLblRatioScroll2( )
		{
			return lbl_ratio_scroll_2_;
		}

		protected override Label getLblRatioScroll3( )
		{
			return lbl_ratio_scroll_3_;
		}

		protected override Label getLblRatioScroll4( )
		{
			return lbl_ratio_scroll_4_;
		}

		protected override Label getLblAzimuthLabel( )
		{
			return lbl_azimuth_label_;
		}

		protected override Label getLblAzimuthScroll1( )
		{
			return lbl_azimuth_scroll_1_;
		}

		protected override Label getLblAzimuthScroll2( )
		{
			return lbl_azimuth_scroll_2_;
		}

		protected override Label getLblAzimuthScroll3( )
		{
			return lbl_azimuth_scroll_3_;
		}

		protected override Label getLblAzimuthScroll4( )
		{
			return lbl_azimuth_scroll_4_;
		}

		protected override Label getLblAzimuthScroll5( )
		{
			return lbl_azimuth_scroll_5_;
		}

		protected override Label getLblAlgoHeader( )
		{
			return lbl_algo_header_;
		}

		protected override Label getLblAlgoLine( )
		{
			return lbl_algo_line_;
		}

		protected override Label getLblFunctionLabel( )
		{
			return lbl_function_label_;
		}

		protected override Label getLblInterpExpLabel( )
		{
			return lbl_interp_exp_label_;
		}

		protected override UiBaseControls_NS.UiComboBox getCbMinMode( )
		{
			return cb_min_mode_;
		}

		protected override UiBaseControls_NS.UiComboBox getCbMaxMode( )
		{
			return cb_max_mode_;
		}

		protected override UiBaseControls_NS.UiComboBox getCbFunction( )
		{
			return cb_function_;
		}

		protected override UiBaseControls_NS.UiComboBox getCbInterpExp( )
		{
			return cb_interp_exp_;
		}

		protected override UiBaseControls_NS.UiButton getBtnLimitsGet( )
		{
			return btn_limits_get_;
		}

		/// <summary>
		/// Ratio and azimuth each get one track bar, alongside their numbered scroll labels above.
		/// </summary>
		protected override UiBaseControls_NS.UiTrackBar getTrackRatioScroll( )
		{
			return track_ratio_scroll_;
		}

		protected override UiBaseControls_NS.UiTrackBar getTrackAzimuthScroll( )
		{
			return track_azimuth_scroll_;
		}

		/// <summary>
		/// The two radio buttons are returned separately; nothing here links them or records which
		/// one is checked.
		/// </summary>
		protected override RadioButton getRadioFollowLayers( )
		{
			return radio_follow_layers_;
		}

		protected override RadioButton getRadioHorizontal( )
		{
			return radio_horizontal_;
		}

		protected override UiBaseControls_NS.UiEllipse getEllipseTrendFigure( )
		{
			return ellipse_trend_figure_;
		}

		protected override UiBaseControls_NS.UiPictureBox getPicVerticalMethod( )
		{
			return pic_vertical_method_;
		}

	}
}
