/*
 * Pairs a bitmap combo box list with a drop site and sends enable, visibility, activity and tag
 * calls to whichever one is in use. The drop site is in use only while both can_use_drop_ and
 * use_drop_ are true; otherwise the list is. Both controls are set only by attach, so attach must
 * run before any other call.
 */
using System.Windows.Forms;
using UiBaseControls_NS;

namespace USP_NS
{
	class UiDropComboBox
	{
	bool can_use_drop_;
	UiDropSite drop_;
	UiBitmapComboBox list_;
	bool use_drop_;
	public UiDropComboBox()
	{
		can_use_drop_ = false;
		use_drop_ = false;
	}
		public UiDropSite getDrop()
	{
		return drop_;
	}
		public UiBitmapComboBox getList()
	{
		return list_;
	}

	public void setEnable(bool enable)
	{
		if (can_use_drop_ && use_drop_)
			drop_.setEnable(enable);
		else
			list_.getList().setEnable(enable);
		}
	public void setVisible(bool visible )
	{
		// Hiding goes to both controls, while showing goes only to the control in use, so the
		// other stays hidden.
		if (can_use_drop_ && use_drop_ || visible == false)
			drop_.setVisible(visible);
		if (!(can_use_drop_ && use_drop_) || visible == false)
			list_.getList().setVisible(visible);
		}
	public bool isActive()
	{
		bool r;
		if (can_use_drop_ && use_drop_)
			r = drop_.isActive();
		else
			r = list_.getList().isActive();
		return r;
	}
	/// <summary>
	/// The tag of the subject chosen in the control in use: the dropped one, or the list's
	/// selected entry.
	/// </summary>
	public unsafe UniqueTag* getUniqueTag()
	{
		if (can_use_drop_ && use_drop_)
			return drop_.getUniqueTag();
		// The list's selected entry tag is read as a UniqueTag pointer.
		return (UniqueTag*)list_.getList().getKidTag();
	}
	public void attach(Control list_id, Control drop_site_id, Control get_button_id)
	{
		list_ = list_id as UiBitmapComboBox;

		UiDropSite ds = drop_site_id as UiDropSite;
		drop_ = ds;
		if (ds != null)
			ds.attach(get_button_id as UiButton);
	}
	public void canUseDrop(bool in_)
	{
		can_use_drop_ = in_;
	}
	public bool canUseDrop()
	{
		return can_use_drop_;
	}
	public void useDrop(bool in_)
	{
		use_drop_ = in_;
		// Only the control not in use is hidden; the chosen one is not shown here. If the drop is
		// not allowed, asking for it still hides the drop site.
		if (can_use_drop_ && in_)
			list_.getList().setVisible(false);
		else
			drop_.setVisible(false);
	}
	public bool useDrop()
	{
		return can_use_drop_ && use_drop_;
	}

	};
}
