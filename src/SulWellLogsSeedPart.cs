/*
 * Binds a seed hint, a "use seed" check box and a seed editor through an InterpSeedKit, and stores
 * their choice in the DsSeed of the page's scale-up style. onInitialize wires the kit to the
 * controls, reset loads the stored seed into it, isValid asks the kit, and apply writes the seed
 * back.
 */
using System;
using UiSubjectBaseDialogs_NS;
using UiUtilApi_NS;
using UiSubjectBaseControls_NS;
using UiBaseControls_NS;
using MPFacies;
using UiSubjectModels_NS;
using UiBase_NS;
using UiRoot_NS;
using System.Windows.Forms;
using UiBaseTrees_NS;
using UiSubjectCases_NS;
using mathEnums_NS;

namespace USP_NS
{
	internal class SulWellLogsSeedPart : SulWellLogsSeedPart_Design
	{
		/// <summary>
		/// Created in the constructor and used by every override below, so it is never null once
		/// construction succeeds.
		/// </summary>
		private InterpSeedKit interp_seed_kit_;

		protected override Control getBtnReset()
		{
			return btn_reset_;
		}

		public unsafe SulWellLogsSeedPart()
		{
			global::System.Boolean a = false;
			// If creating the kit throws, the flag stays false and the base is disposed before the
			// exception leaves the constructor.
			try
			{
				interp_seed_kit_ = new InterpSeedKit();
				a = true;
			}
			finally
			{
				if (!a)
				{
					base.Dispose(true);
				}
			}
		}

		public override unsafe void onInitialize()
		{
			// The scope lives through base setup and kit wiring; it is disposed inside finally
			// only when the body fails, otherwise after the block, so it is disposed once on
			// either path.
			UiUserControl.DisableEventScope a = null;
			UiUserControl.DisableEventScope b = new UiUserControl.DisableEventScope(this);
			global::System.Boolean c = false;
			try
			{
				a = b;
				base.onInitialize();
				interp_seed_kit_.initialize(hint_seed_, chk_seed_use_, ed_seed_);
				c = true;
			}
			finally
			{
				if (!c)
				{
					((IDisposable)a).Dispose();
				}
			}
			((IDisposable)a).Dispose();
		}

		/// <summary>
		/// The seed of the page's scale-up style, made with the style when create is set.
		/// </summary>
		private unsafe DsSeed* getSeed(System.Boolean create)
		{
			SulExecutePage page = getPage() as SulExecutePage;
			// Null whenever the page is not a SulExecutePage.
			return page == null ? null : Module1.getSeed(page.getStyleEx(create));
		}

		public override unsafe void reset()
		{
			// Passes false so that showing the page never creates a style; the kit may receive a
			// null seed.
			interp_seed_kit_.reset(getSeed(false), isCmd());
		}

		/// <summary>
		/// An unticked seed box leaves the seed to be drawn at random.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public override unsafe System.Boolean apply()
		{
			DsSeed* seed = getSeed(true);
			// The flag is inverted: ticked stores 0 (fixed seed), unticked stores 1 (random).
			seed->use_random_ = (byte)(chk_seed_use_.Checked ? 0 : 1);
			// The number is written only for a ticked box with a verifiable entry; for example,
			// ticked with 42 gives seed_ 42, while unticked leaves the stored seed_ as it was.
			if (chk_seed_use_.Checked && ed_seed_.canVerify())
				seed->seed_ = ed_seed_.getInt();
			return base.apply();
		}

		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public override unsafe System.Boolean isValid()
		{
			return interp_seed_kit_.isOk();
		}

		public override unsafe void updateDependencies()
		{
			UiUserControl.DisableEventScope a = null;
			UiUserControl.DisableEventScope b = new UiUserControl.DisableEventScope(this);
			global::System.Boolean c = false;
			try
			{
				a = b;
				base.updateDependencies();
				// new update dependencies from interp seed kit
				interp_seed_kit_.updateDependencies(true);
				c = true;
			}
			finally
			{
				if (!c)
				{
					((IDisposable)a).Dispose();
				}
			}
			((IDisposable)a).Dispose();
		}

		/// <summary>
		/// The part holds nothing of its own, so both branches hand straight to the base with the
		/// same flag.
		/// </summary>
		protected override unsafe void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean a)
		{
			if (a)
			{
				try
				{
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}
			base.Dispose(false);
		}
	}
}
