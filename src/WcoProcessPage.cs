/*
 * Builds the well-correlation process page and handles its insert button. After the base page
 * initializes, a click finds the well-correlation process for the page's subject and, if one
 * exists, inserts a well section into it.
 */
namespace USP_NS
{
	using System;
	using System.Windows.Forms;

	using UiBaseControls_NS;
	using UiBaseDialogs_NS;
	using UiSubjectShapes_NS;

	internal class WcoProcessPage : WcoProcessPage_Design
	{
		protected unsafe void onInsertWellSection(object sender_, System.EventArgs e_)
		{
			NamedSubject* subject_ = (NamedSubject*)this.getSubject();
			// The Identifyable view starts 4 bytes past the subject pointer; a null subject passes
			// null to the lookup.
			Identifyable* identifyable_ = subject_ != null ? (Identifyable*)((byte*)subject_ + 4) : null;
			WellCorrelationProcess* process_ = Module1.findWellCorrelationProcess(identifyable_);
			// When no process matches, the click does nothing.
			if (process_ != null)
			{
				Module1.insertWellSection(process_, true);
			}
		}

		public WcoProcessPage()
		{
		}

		public override void onInitialize()
		{
			base.onInitialize();
			// Each call adds another Click subscription, so each call adds one more insert per
			// click.
			this.btn_insert_wellcorr_.Click += new System.EventHandler(this.onInsertWellSection);
		}
	}

}
