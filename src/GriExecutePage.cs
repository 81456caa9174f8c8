/*
 * Drives an unmanaged gridding signal device from a settings page. onInitialize creates the
 * device, two checkboxes show or hide the grid and the fault model in the view, and Dispose
 * deletes the device. updateDependencies reads device and process state back into the checkboxes
 * and, while the process has not run, ties the dialog's OK button to can_do_pass2_. Handlers and
 * refreshes run inside a DisableEventScope.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using UiBaseDialogs_NS;
using static Module1;

namespace USP_NS
{
   internal partial class GriExecutePage : GriExecutePage_Design
   {
      /// <summary>
      /// Sets whether OK is enabled for a process that has not run; onInitialize and reset both set
      /// it to false.
      /// </summary>
      private bool can_do_pass2_;
      /// <summary>
      /// Null before onInitialize and after dispose_, so every use checks it first.
      /// </summary>
      private unsafe UiGriddingSignalDevice* signal_device_;

      unsafe protected void onShowGrid(object sender, EventArgs e)
      {
         using (var scope = new DisableEventScope(this))
         {
            // base.onEvent runs before the view is changed, and runs even when no device exists.
            base.onEvent();

            if (signal_device_ != null)
            {
               bool b = chk_show_grid_.Checked;
               sigPan_showGridInView(signal_device_, b);
            }
         }
      }
      unsafe protected void onShowFaultModel(object sender, EventArgs e)
      {
         using (var scope = new DisableEventScope(this))
         {
            base.onEvent();

            if (signal_device_ != null)
            {
               bool b = chk_show_fault_model_.Checked;
               sigPan_showFaultModelInView(signal_device_, b);
            }
         }
      }
      /// <summary>
      /// Setting the pointer to null after the delete makes a second call do nothing.
      /// </summary>
      unsafe private void dispose_()
      {
         // The signal device is owned by the page and released with it.
         if (signal_device_ != null)
         {
            Module1.delete((void*)signal_device_);
            signal_device_ = null;
         }
      }
      [return: MarshalAs(UnmanagedType.U1)]
      unsafe public override bool canBeActive()
      {
         GriddingProcess* process = (GriddingProcess*)getSubject();
         // The other process is looked up through the address of this process's identifyable_
         // member, or through null when there is no subject.
         GriddingProcess* runningProcess = (GriddingProcess*)pjs_getOtherProcessOfSameKind(process != null ? (Identifyable*)&process->identifyable_ : null);

         if (runningProcess == null)
            return true;

         // An existing same-kind process blocks this page only once it has run. For example, a
         // has_been_run_ of 0 returns true.
         return (0 == ((ProcessSubject*)runningProcess)->has_been_run_) ? true : false;
      }
      public override void onInitialize()
      {
         using (var scope = new DisableEventScope(this))
         {

            base.onInitialize();

            can_do_pass2_ = false;

            // The page owns its signal device; dispose_ releases it.
            unsafe { signal_device_ = signalDev_create((GriddingProcess*)getProcess()); }

         }
      }
      public override void reset()
      {
         using (var scope = new DisableEventScope(this))
         {
            base.reset();

            can_do_pass2_ = false;

         }
      }
      unsafe public override void updateDependencies()
      {
         GriddingProcess* process = (GriddingProcess*)getProcess();

         if (process != null)
         {
            using (var scope = new DisableEventScope(this))
            {
               base.updateDependencies();


               // The checkbox needs a non-zero minimum spacing and a grid at depth. With a spacing
               // of 0, it is disabled even when a grid exists.
               chk_show_grid_.Enabled = (signal_device_ != null && 0 != signalDev_getGridMinSpacing(signal_device_)) &&
                                              signalDev_isGridExistsForDepth(signal_device_);


               bool show_fault_model = false;

               KeyPillarsSubject* fault_model_subject = key_getFaultModel(process);

               // The checkbox stays unchecked when there is no fault-model subject.
               if (fault_model_subject != null)
                  show_fault_model = (fault_model_subject->identifyable_.isModelExists_) ? true : false;

               chk_show_fault_model_.Checked = show_fault_model;


               bool show_grid = signal_device_ != null && signalDev_isGridShown(signal_device_);

               chk_show_grid_.Checked = show_grid;


               // Once the process has run, this code leaves the OK state alone.
               if (0 == process->has_been_run_)
                  getDialog().setEnableOnOk(can_do_pass2_);
            }
         }
      }
      unsafe public override void updateDialog()
      {
         GriddingProcess* process = (GriddingProcess*)getProcess();

         if (process != null && 0 == process->has_been_run_)
         {
            UiSettingsDialog dialog = getDialog();

            // Unlike updateDependencies, this path allows for a missing dialog.
            if (dialog != null)
               dialog.setEnableOnOk(can_do_pass2_);
         }
      }

      [return: MarshalAs(UnmanagedType.U1)]
      public override bool handleInternalEvents([MarshalAs(UnmanagedType.U1)] bool subscribe)
      {
         // If the base fails, the method returns before wiring any handler.
         if (!base.handleInternalEvents(subscribe))
            return false;


         if (chk_show_grid_ != null)
         {
            if (subscribe)
               chk_show_grid_.Click += new System.EventHandler(this.onShowGrid);
            else
               chk_show_grid_.Click -= new System.EventHandler(this.onShowGrid);
         }

         if (chk_show_fault_model_ != null)
         {
            if (subscribe)
               chk_show_fault_model_.Click += new System.EventHandler(this.onShowFaultModel);
            else
               chk_show_fault_model_.Click -= new System.EventHandler(this.onShowFaultModel);
         }

         return true;
      }
      protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool is_disposing)
      {
         if (is_disposing)
         {
            // The finally block makes base.Dispose run even if deleting the device throws; on the
            // finalizer path the device is not released.
            try
            {
               dispose_();
            }
            finally
            {
               base.Dispose(true);
            }
         }
         else
            base.Dispose(false);
      }
   }
}
