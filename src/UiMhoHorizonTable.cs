using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using UiBaseControls_NS;

using ui;
using geoEnums;
using USP_NS;

namespace USP_NS
{
  [System.Reflection.DefaultMember("Item")]
  partial class UiMhoHorizonTable : UiBaseControls_NS.UiTable
  {
    private IMhoHorizonsPage page_;
    unsafe private ModelProcess* process_;

    public UiMhoHorizonTable()
    {
    }

    public override void onModifyCell(int row, int col)
    {
      base.onModifyCell(row, col);

      // Column 6 holds the conform type, so changing it recomputes which rows may edit column 7.
      if (col == 6)
        updateDependencies();
    }

    /// <summary>
    /// A get button (well tops at 11, std. dev. surface at 13, each input's at the column before
    /// it) takes the host's selection into the container beside it, as its tooltip tells.
    /// </summary>
    public override void onClickedButtonRowCol(int nRow, int nCol)
    {
      base.onClickedButtonRowCol(nRow, nCol);
      if (nRow > 0 && (nCol == 11 || nCol == 13 || (nCol >= 16 && nCol % 2 == 0)))
        setDropIconFromSelected(nRow, nCol + 1);
    }

    public override void onAfterRemoveRows(int nFromRow, int nToRow)
    {
       page_.updateHorizonList();
    }

    public uint getConformType(int nRow)
    {
      return getConformType(nRow, false);
    }

    public geoEnums.HorizonType getHorizonType(int nRow)
    {
      return getHorizonType(nRow, false);
    }

    /// <summary>
    /// The conform type whose name column 6 shows; 0 when the text names none. store_values stores
    /// pending edits first.
    /// </summary>
    unsafe public uint getConformType(int nRow, bool store_values)
    {
      if (store_values)
        storeValues();
      string text = getString(nRow, 6);
      foreach (HorizonStyle.ConformType type in System.Enum.GetValues(typeof(HorizonStyle.ConformType)))
        if (new string(Module1.getConformTypeName(type)) == text)
          return (uint)type;
      return 0;
    }

    /// <summary>
    /// The horizon type whose name column 5 shows; the first type when the text names none.
    /// </summary>
    unsafe public geoEnums.HorizonType getHorizonType(int nRow, bool store_values)
    {
      if (store_values)
        storeValues();
      string text = getString(nRow, 5);
      foreach (geoEnums.HorizonType type in System.Enum.GetValues(typeof(geoEnums.HorizonType)))
        if (new string(Module1.getGeoEnumName(type)) == text)
          return type;
      return default(geoEnums.HorizonType);
    }

    /// <summary>
    /// Column 5 holds the name of the horizon type, set by setHorizonType.
    /// </summary>
    public void makeHorizonType(int nRow, string tip)
    {
      makeString(nRow, 5, tip);
    }

    /// <summary>
    /// Column 6 holds the name of the conform type, set by setConformType.
    /// </summary>
    public void makeConformType(int nRow, string tip)
    {
      makeString(nRow, 6, tip);
    }

    /// <summary>
    /// Column 13 becomes a get button for the std. dev. surface, column 14 its container, and
    /// column 15 is cleared.
    /// </summary>
    public void makeUncertaintySurface(int nRow)
    {
      makeButtonGet(nRow, 13, "Get std. dev. surface from selected item");
      makeUniqueTag(nRow, 14, "Container for the std. dev. surface");
      makeEmpty(nRow, 15, 15);
    }

    public int getInputCol(int input_index)
    {
      // Inputs start at column 17 and take two columns each, so input 0 is at column 17 and input
      // 2 is at column 21.
      return 17 + input_index * 2;
    }

    public int getNoInputs()
    {
      // A table with 18 columns gives (18 - 17) / 2 + 1 = 1 input, and 19 columns gives 2.
      if (getNoCols() < 17) return 0;
      else return (getNoCols() - 17) / 2 + 1;
    }

    unsafe public void setConformType(int nRow, uint value)
    {
      setString(nRow, 6, new string(Module1.getConformTypeName((HorizonStyle.ConformType)value)));
    }

    unsafe public void setHorizonType(int nRow, geoEnums.HorizonType value)
    {
        setString(nRow, 5, new string(Module1.getGeoEnumName(value)));
    }

    public void setUncertaintyConstant(int nRow, double value)
    {
      setDouble(nRow, 15, value);
    }

    public void  setPage(IMhoHorizonsPage input)
    {
      page_ = input;
    }

    unsafe public void setProcess(ModelProcess *input)
    {
      process_ = input;
    }

    public void updateDependencies()
    {
      // Values are stored first so the conform type read for each row includes the edit just made.
      storeValues();

      // Rows are numbered from 1, so the loop covers rows 1 to getNoRows inclusive.
      for (int row = 1; row <= getNoRows() ; ++row)
      {
        // Column 7 is enabled only where the conform type is nonzero.
        byte enable =  getConformType(row) != 0 ? (byte)1 : (byte)0;

        setEnable(row, 7, enable != 0, true);
      }
    }

    /// <summary>
    /// Any factor type other than grid surface or constant leaves column 13 empty.
    /// </summary>
    public void makeUncertaintyFactor(int nRow, geoEnums.FactorType type)
    {
      if (type == geoEnums.FactorType.FT_GRID_SURFACE)
        makeUncertaintySurface(nRow);
      else if (type == geoEnums.FactorType.FT_CONSTANT)
        makeUncertaintyConstant(nRow);
      else
        makeEmpty(nRow, 13, 13);
    }

    public void makeUncertaintyConstant(int nRow)
    {
      string header = "";

      // Column 13 becomes an unchecked box with an empty header, column 14 is cleared, and column
      // 15 takes the value with two decimals.
      makeBool(nRow, 13, header, header);
      setBool(nRow, 13, false);
      makeEmpty(nRow, 14, 14);

      makeDouble(nRow, 15, "Give a value for Std. Dev.", 2);
    }

    public void  hideUncertainty(bool hide)
    {
      // Tables with fewer than 13 columns have no uncertainty columns to hide.
      if (getNoCols() < 13) return;
      
      hideCols(13, 15, hide);
    }
  }
}
