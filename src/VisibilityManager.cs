/*
 * Sets a part's Visible flag for the lifetime of a using-scope and puts the earlier value back on
 * Dispose. Nesting is tracked in static fields, so only the instance created while the count is
 * zero records and applies visibility. The value is restored only when the count drops back to
 * zero.
 */
namespace USP_NS
{
	using System;
	internal class VisibilityManager : IDisposable
	{
		public VisibilityManager(Interpolate3StylePart @in, bool newVisibility)
		{
			m_ = @in;
			if(visible_counter_ == 0)
			{
				old_visibility_ = @in.Visible;
				new_visibility_ = newVisibility;
				if (old_visibility_ != new_visibility_)
				{
					m_.Visible = new_visibility_;
				}
			}
			++visible_counter_;
		}

		private void RestoreVisibility()
		{
			// Nested disposals only decrement the count.
			if (--visible_counter_ == 0)
			{
				if (new_visibility_ != old_visibility_)
				{
					if (old_visibility_ != m_.Visible)
					{
						m_.Visible = old_visibility_;
					}
				}
			}
		}

		private Interpolate3StylePart m_ = null;
		/// <summary>
		/// Static, so one count and one saved pair are shared by every instance, whatever part each
		/// one wraps.
		/// </summary>
		private static int visible_counter_ = 0;
		private static bool new_visibility_ = false;
		private static bool old_visibility_ = false;

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				RestoreVisibility();
			}
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
