/*
 * Builds the support tensor component part on top of its designer half, linking the I, J and K
 * combo boxes to one shared handler. Any selection change in these boxes calls onEvent and, if an
 * item has been given through setItem, sets that item's Calculate flag to true. Event wiring runs
 * through handleInternalEvents. The base class is always asked first, and the boxes are touched
 * only when it succeeds. On disposal, this class's onDispose runs first, then the designer class's
 * disposal, which releases its component container.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiBase_NS;
using UiSubjectBaseControls_NS;
using UiSubjectModels_NS;
using UiSubjectBaseDialogs_NS;
using UiResources_NS;

namespace USP_NS
{
  /// <summary>
  /// This class defines the Support Tensor Component Part
  /// </summary>
  ///
  /*                   C L A S S    D E F I N I T I O N                          */
  internal partial class SupTensorCompPart: SupTensorCompPart_Design
  {
  /*                                                                            */
  /*============================================================================*/

  /*
   * PRIVATE...........................................................Variables
   */
  /*----------------------------------------------------------------------------*/
   private PropertyUpscaleItemData property_upscale_data_;
  /*----------------------------------------------------------------------------*/

  /*
   * PUBLIC..............................................Construction/Destruction
   */
  /*============================================================================*/
  /// <summary> Construction</summary>
  /// <date> August 24, 2007 </date>
  ///
  public SupTensorCompPart() {
  }//end SupTensorCompPart constructor
  /*                                                                            */
  /*============================================================================*/
  /// <summary> Destructor</summary>
  /// <date> August 24, 2007 </date>
  private void onDispose() {
  }
  /*                                                                            */
  /*============================================================================*/
  /*----------------------------------------------------------------------------*/

  /*
   * PUBLIC.............................................................Methods
   */
  /*============================================================================*/
  public override bool handleInternalEvents(bool subscribe) {
    // If the base class reports failure, no combo box handlers are added or removed and the
    // failure is passed on.
    if (!base.handleInternalEvents(subscribe)) {
      return false;
    }

    // Each box is checked for null on its own, so a missing box is skipped without stopping the
    // others. Calls with true and false should be paired, because subscribing twice registers the
    // handler twice.
    if (cb_comp_i_ != null) {
      if (subscribe) {
        cb_comp_i_.SelectedIndexChanged += onComponentChanged;
      } else {
        cb_comp_i_.SelectedIndexChanged -= onComponentChanged;
      }
    }
    if (cb_comp_j_ != null) {
      if (subscribe) {
        cb_comp_j_.SelectedIndexChanged += onComponentChanged;
      } else {
        cb_comp_j_.SelectedIndexChanged -= onComponentChanged;
      }
    }
    if (cb_comp_k_ != null) {
      if (subscribe) {
        cb_comp_k_.SelectedIndexChanged += onComponentChanged;
      } else {
        cb_comp_k_.SelectedIndexChanged -= onComponentChanged;
      }
    }
    // True means the base wiring succeeded, whatever the boxes' state.
    return true;
  }
  /*                                                                            */
  /*============================================================================*/
  /// <summary>Sets the Item</summary>
  /// <date> August 24, 2007 </date>
  ///
  /// <summary>A changed component marks the property for calculation.</summary>
  private void onComponentChanged(object sender, EventArgs e) {
    // onEvent runs on every change, even before any item has been set.
    onEvent();
    // Until setItem is called, or after setItem(null), a change only reaches onEvent and nothing
    // is flagged.
    if (property_upscale_data_ != null) {
      property_upscale_data_.Calculate = true;
    }
  }
  /*                                                                            */
  /*============================================================================*/
  public void setItem(PropertyUpscaleItemData property_upscale_data) {
    // Replaces any earlier item reference. Later selection changes flag only this item.
    property_upscale_data_ = property_upscale_data;
  }//end setItem
  /*                                                                            */
  /*============================================================================*/
  /*----------------------------------------------------------------------------*/

  /*
   * PROTECTED...........................................................Methods
   */
  /*============================================================================*/
  #region IDisposable Members

  protected override void Dispose(bool disposing) {
    // When disposing is true, local cleanup runs before the base class releases its resources. The
    // finally block makes sure the base is disposed even if onDispose throws.
    if (disposing) {
      try
      {
          onDispose();
      }
      finally { base.Dispose(true); }
    }
    else {
      // On the finalizer path only the base is told, and local cleanup is skipped.
      base.Dispose(false);
    }//end if(disposing)
  }

  #endregion
  /*                                                                            */
  /*============================================================================*/

  /*============================================================================*/
  }
}
