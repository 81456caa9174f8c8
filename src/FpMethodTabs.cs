using System.Collections;
using System.Windows.Forms;

namespace USP_NS
{
	/// <summary>
	/// Summary description for fp_method_tabs.
	/// </summary>
	internal class FpMethodTabs
	{
		private FpCalcDialog owner_;
		private ArrayList parts_;

		public FpMethodTabs(FpCalcDialog owner)
		{
			parts_ = new ArrayList();

			owner_ = owner;
		}

		public FpBase getAt(int i)
		{
			return parts_[i] as FpBase;
		}

		/// <summary>
		/// Only parts whose method matches are validated. If none match, the result is true.
		/// </summary>
		public bool isOk(int method)
		{
			int sz = parts_.Count;
			for (int i = 0; i < sz; ++i)
				if ((int) ((parts_[i] as FpBase).getMethod()) == method && !(parts_[i] as FpBase).isValid())
					return false;

			return true;
		}

		/// <summary>
		/// Every part shows the selected calculation's values for its method.
		/// </summary>
		public void reset()
		{
			int sz = parts_.Count;
			for (int i = 0; i < sz; ++i)
				(parts_[i] as FpBase).reset();
		}

		public void add(FpBase part)
		{
			parts_.Add(part);

			// The part is initialized only after it is in the list.
			part.initialize();
		}

		public void initialize(FpPermTab fp_perm_tab)
		{
			FpCalcDialog owner = owner_;
			if (owner == null)
				return;

			// NOTE: the sequence of inserting parts is very important

			FpmConstant part1 = new FpmConstant(owner);
			parts_.Add(part1);
			part1.initialize();

			FpmStandardEqn part2 = new FpmStandardEqn(owner);
			parts_.Add(part2);
			part2.initialize();

			FpmLithoProportional part3 = new FpmLithoProportional(owner);
			parts_.Add(part3);
			part3.initialize();

			FpmLithoJuxtaposition part4 = new FpmLithoJuxtaposition(owner);
			parts_.Add(part4);
			part4.initialize();

			if (fp_perm_tab != null)
			{

				// retrieve the placeholder control marking where the parts go
				Control pos_position = fp_perm_tab.getPosPosition();

				if (pos_position != null)
				{
					// Each part is inserted in front of the placeholder, in list order.
					int sz = parts_.Count;
					for (int i = 0; i < sz; ++i)	
						(parts_[i] as FpBase).addToParent(fp_perm_tab, pos_position);	// fp_perm_tab is the anchor parts have to be inserted in front

					pos_position.Visible = false; // hide it once done
				}

			}

		}

		public void updateDependencies(int method)
		{
			// primary update
			int sz = parts_.Count;
			// Every part is updated first, visible or not. Only then is visibility set.
			for (int i = 0; i < sz; ++i)
				(parts_[i] as FpBase).updateDependencies();

			// visibility
			for (int i = 0; i < sz; ++i)
				(parts_[i] as FpBase).Visible = (int) ((parts_[i] as FpBase).getMethod()) == method;

		}

	}
}
