/*
 * A settings tab that pairs thirteen checkboxes with thirteen expression edits, where list index i
 * in each list stands for report quantity i, and syncs them with the native report style from
 * Module1. onInitialize must run first: it fills both lists, labels the boxes and wires the select
 * buttons, which the other methods and handlers index into. reset copies each quantity flag and
 * expression from the style into the controls, and apply writes them back before calling the base
 * apply. The tab calls addDependent on Global.VolCalcFld at initialization and removeDependent on
 * dispose.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using UiBase_NS;
using UiBaseControls_NS;
using static UiBaseControls_NS.UiSubjectTree;
using UiSubjects_NS;

namespace USP_NS
{
	internal class VolCalcReportTab : VolCalcReportTab_Design
	{
		private bool is_initalized_;

		private ArrayList prop_controls_;

		private ArrayList exp_controls_;

		/// <summary>
		/// Hard-coded to 13, the number of boxes onInitialize adds; before onInitialize the list is
		/// empty and indexing throws.
		/// </summary>
		protected void onTypesAll(object sender, EventArgs e)
		{
			int num = 0;
			do
			{
				(prop_controls_[num] as CheckBox).Checked = true;
				num++;
			}
			while (num < 13);
		}

		protected void onTypesNone(object sender, EventArgs e)
		{
			int num = 0;
			do
			{
				(prop_controls_[num] as CheckBox).Checked = false;
				num++;
			}
			while (num < 13);
		}

		protected void onCasesAll(object sender, EventArgs e)
		{
			case_tree_.setAllSelected(is_selected: true);
		}

		protected void onCasesNone(object sender, EventArgs e)
		{
			case_tree_.setAllSelected(is_selected: false);
		}

		/// <summary>
		/// If any step throws before flag is set, the finally disposes the partly built base
		/// control.
		/// </summary>
		public VolCalcReportTab()
		{
			bool flag = default(bool);
			try
			{
				prop_controls_ = new ArrayList();
				exp_controls_ = new ArrayList();
				is_initalized_ = false;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(disposing: true);
				}
			}
		}

		public override void onInitialize()
		{
			base.onInitialize();
			case_tree_.hasCheckBoxes(is_set: true);
			case_tree_.hasRootIcon(is_show: false);
			case_tree_.setFilter(new UiCaseTreeFilter());
			btn_type_select_none_.Click += onTypesNone;
			btn_type_select_all_.Click += onTypesAll;
			btn_case_select_none_.Click += onCasesNone;
			btn_case_select_all_.Click += onCasesAll;
			// Order matters: position in this list is the quantity index used for labels, reset
			// and apply.
			prop_controls_.Add(chk_prop_vb_);
			prop_controls_.Add(chk_prop_vn_);
			prop_controls_.Add(chk_prop_vporo_);
			prop_controls_.Add(chk_prop_hcpvo_);
			prop_controls_.Add(chk_prop_hcpvg_);
			prop_controls_.Add(chk_prop_stooip_o_);
			prop_controls_.Add(chk_prop_stooip_g_);
			prop_controls_.Add(chk_prop_stooip_);
			prop_controls_.Add(chk_prop_giip_g_);
			prop_controls_.Add(chk_prop_giip_o_);
			prop_controls_.Add(chk_prop_giip_);
			prop_controls_.Add(chk_prop_rec_oil_);
			prop_controls_.Add(chk_prop_rec_gas_);
			int num = 0;
			do
			{
				// Each label comes from substituting the box's index into VolCalcResId, so box 0
				// gets the text for index 0.
				Text text = Global.VolCalcResId.substitute(new UiIndexText(num));
				(prop_controls_[num] as CheckBox).Text = new UiString(text);
				num++;
			}
			while (num < 13);
			// Added in the same order as the boxes so edit i holds the expression for quantity i.
			exp_controls_.Add(uiEdit0);
			exp_controls_.Add(uiEdit1);
			exp_controls_.Add(uiEdit2);
			exp_controls_.Add(uiEdit3);
			exp_controls_.Add(uiEdit4);
			exp_controls_.Add(uiEdit5);
			exp_controls_.Add(uiEdit6);
			exp_controls_.Add(uiEdit7);
			exp_controls_.Add(uiEdit8);
			exp_controls_.Add(uiEdit9);
			exp_controls_.Add(uiEdit10);
			exp_controls_.Add(uiEdit11);
			exp_controls_.Add(uiEdit12);
			VolCalcResultsFolder vc_fld = Global.VolCalcFld;
			Global.VolCalcFld.addDependent(vc_fld);
		}

		/// <summary>
		/// Shows the quantities the report style reports (box i is result i) and their expressions.
		/// </summary>
		public override unsafe void reset()
		{
			base.reset();
			VolCalcReportStyle* style = Module1.getVolCalcReportStyle();
			if (style == null)
			{
				return;
			}
			// Uses the box count for both lists, relying on both holding thirteen entries; with no
			// style the controls keep what base.reset left.
			for (int i = 0; i < prop_controls_.Count; i++)
			{
				(prop_controls_[i] as CheckBox).Checked = Module1.getReportQuantity(style, i);
				(exp_controls_[i] as UiEdit).setValue(Module1.getReportExpression(style, i));
			}
		}

		public override unsafe bool apply()
		{
			VolCalcReportStyle* style = Module1.getVolCalcReportStyle();
			// With no style nothing is written, but base.apply still runs and its result is
			// returned.
			if (style != null)
			{
				for (int i = 0; i < prop_controls_.Count; i++)
				{
					Module1.setReportQuantity(style, i, (prop_controls_[i] as CheckBox).Checked);
					Module1.setReportExpression(style, i, (exp_controls_[i] as UiEdit).Text);
				}
			}
			return base.apply();
		}

		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// The finally runs even though the try returns, so base.Dispose(true) follows the
				// release, and still runs if the release throws.
				try
				{
					disposeManaged();
					return;
				}
				finally
				{
					base.Dispose(disposing: true);
				}
			}
			try
			{
				releaseFolderDependency();
			}
			finally
			{
				base.Dispose(disposing: false);
			}
		}

		private void disposeManaged()
		{
			releaseFolderDependency();
		}

		private void releaseFolderDependency()
		{
			VolCalcResultsFolder volCalcFld = Global.VolCalcFld;
			Global.VolCalcFld.removeDependent(volCalcFld);
		}
	}
}
