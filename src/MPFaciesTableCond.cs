/*
 * Grid whose rows, numbered from 1, decide whether soft conditioning can be used. isOk demands a
 * subject in every row whose active column is checked, and isActive reports whether any row is
 * active. With no rows, isOk returns true and isActive returns false.
 */
using UiBaseControls_NS;


namespace USP_NS
{
  [System.Reflection.DefaultMember("Item")]
  partial class MPFaciesTableCond : UiBaseControls_NS.UiTable
  {
    private const int ITEM_0       = 0;
    private const int ITEM_COLOR   = 1;
    private const int ITEM_NAME    = 2;
    private const int ITEM_ACTIVE  = 3;
    private const int ITEM_DROP    = 4;
    private const int ITEM_SUBJECT = 5;

    private int ni_;
    private int nj_;
    private int nk_;

    private UiBaseDialogs_NS.UiPart parent_;


    public MPFaciesTableCond()
    {
      ni_ = 0;
      nj_ = 0;
      nk_ = 0;
      parent_ = null;

      // Row and column deletion are both turned off.
      canDeleteRows(false);
      canDeleteCols(false);
    }


    private void onDispose()
    {
      return;
    }


    /// <summary>
    /// Stops at the first active row whose subject column holds null; inactive rows may stay empty.
    /// </summary>
    public unsafe bool isOk()
    {
      int i;
      for (i = 1; i <= getNoRows(); i++)
      {
        if (getBool(i, ITEM_ACTIVE) &&
          !isOk((NamedSubject*)getSubject(i, ITEM_SUBJECT)))
          return false;
      }

      return true;
    }

    /// <summary>
    /// An active row needs the subject dropped into it.
    /// </summary>
    private unsafe bool isOk(NamedSubject* subject)
    {
      return subject != null;
    }

    public bool isActive()
    {
      int i;
      for (i = 1; i <= getNoRows(); i++)
      {
        if (getBool(i, ITEM_ACTIVE))
          return true;
      }

      return false;
    }

    protected override void Dispose(bool bDisposing)
    {
      if (bDisposing)
      {
        try
        {
          onDispose();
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
  }
}
