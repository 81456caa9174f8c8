/*
 * Connects toolbar and menu commands, each identified by a numeric command id, to the pillar,
 * fault model, pillar grid and property editing code. Handler methods tagged with a command id
 * forward that id to a shared dispatcher, which finds the matching process under the current edit
 * process and changes its select mode or geometry degree. Update callbacks tagged with the same
 * ids recompute the checked and enabled state of each tool from the process's current settings, so
 * a tool shows what the last handler set. Work happens only while there is an active viewer and
 * the expected process can be found; otherwise the calls do nothing or disable the tool.
 */
namespace USP_NS
{
using UiBase_NS;
using System;

/// <summary>
/// Keeps the pillar select modes and geometry degrees in step with their tools; the handlers below
/// each pass their own id to makeProcessOperation.
/// </summary>
internal unsafe class EditPillarActions : UiActions
{
   #region private member functions

   /// <summary>
   /// The viewer picks with the process's new select mode: it shows the process and selects.
   /// </summary>
   private void onChangeSelectMode(EditPillarProcess* process, UiViewer* viewer)
   {
      viewer->setProcess((ProcessSubject*)process);
      viewer->SetActiveEditState(editState.EditState.S_SELECT);
   }

   /// <summary>
   /// Does nothing when there is no active viewer or no EditPillarProcess under the edit process.
   /// Select-mode ids return right after updating the viewer, while geometry-degree ids fall
   /// through to the follow-up refresh below the switch.
   /// </summary>
   private void makeProcessOperation(int command_id)
   {
      UiViewer* viewer = (UiViewer*)(getActiveViewer());
      if (viewer != null)
      {
         ProcessSubject* process_subject = getEditProcess();
         EditPillarProcess* process = (EditPillarProcess*)Find(process_subject, typeof(EditPillarProcess));
         if (process != null)
         {
            // An id with no case here returns without touching the process, so a handler bound to
            // a new id needs a case of its own.
            switch (command_id)
            {
               case 33353: // Pillar pillar
                  process->SetSelectMode(geoEnums.SelectMode.SM_KEY_PILLAR);
                  onChangeSelectMode(process, viewer);
                  return;
            
               case 33354: // Pillar shape point
                  process->SetSelectMode(geoEnums.SelectMode.SM_SHAPE_POINT);
                  onChangeSelectMode(process, viewer);
                  return;
            
               case 33329: // Pillar geometry1
                  process->SetGeometryDegree(geoEnums.GeometryDegree.SGD_LINEAR);
                  break;
            
               case 33330: // Pillar geometry2
                  process->SetGeometryDegree(geoEnums.GeometryDegree.SGD_PARABOLIC);
                  break;
            
               case 33331: // Pillar geometry3
                  process->SetGeometryDegree(geoEnums.GeometryDegree.SGD_CUBIC);
                  break;
            
               case 33332: // Pillar geometry5
                  process->SetGeometryDegree(geoEnums.GeometryDegree.SGD_QUINTIC);
                  break;
            
               case 33334: // Pillar horizon node
                  process->SetSelectMode(geoEnums.SelectMode.SM_LAYER_PICK);
                  onChangeSelectMode(process, viewer);
                  return;
         
               default:
                  return;
            }
            // Runs only after a geometry degree was set. It marks any pillar grid process as
            // initialized and refreshes the key pillar process's tools so they reflect the new
            // degree; either step is skipped when its process is absent.
            EditPillarGridProcess* pillar_grid_process = (EditPillarGridProcess*)find(process, typeof(EditPillarGridProcess));
            if (pillar_grid_process != null)
            {
               pillar_grid_process->SetInitialized();
            }
            EditKeyPillarsProcess* key_pillar_process = get<EditKeyPillarsProcess>(process);
            if (key_pillar_process != null)
            {
               key_pillar_process->UpdateCommandTools();
            }
         }
      }
   }

   #endregion

   #region public callback functions

   /// <summary>
   /// Each id registered here must match a case in the switch; an unmatched id falls to default and
   /// its tool keeps its previous state. When there is no tool or no active viewer, nothing is
   /// changed at all.
   /// </summary>
   [UiCommandUpdateAttribute(33329)]
   [UiCommandUpdateAttribute(33330)]
   [UiCommandUpdateAttribute(33331)]
   [UiCommandUpdateAttribute(33332)]
   [UiCommandUpdateAttribute(33334)]
   [UiCommandUpdateAttribute(33353)]
   [UiCommandUpdateAttribute(33354)]
   public void onUpdateCommands(System.Object sender, UiCommandEventArgs e)
   {
      UiCommandTool command_tool = e.getCommandTool();
      if ((command_tool   != null) && 
            (getActiveViewer()  != null))
      {
         ProcessSubject* process_subject = getEditProcess();
         EditPillarProcess* process = (EditPillarProcess*)Find(process_subject, typeof(EditPillarProcess));
         // Without the pillar process every registered tool is greyed out, whatever its checked
         // state was.
         if (process == null)
         {
            command_tool.setEnabled(false);
         }
         else
         {
            // The three select-mode tools are checked by comparing one value, so at most one of
            // them is checked. They stay enabled whenever the process exists. The four geometry
            // tools work the same way on the geometry degree.
            switch (command_tool.getUiCommandKey())
            {
               case 33353:
                  command_tool.setChecked(process->GetSelectMode() == geoEnums.SelectMode.SM_KEY_PILLAR);
                  command_tool.setEnabled(true);
                  break;

               case 33354:
                  command_tool.setChecked(process->GetSelectMode() == geoEnums.SelectMode.SM_SHAPE_POINT);
                  command_tool.setEnabled(true);
                  break;

               case 33329: // Pillar geometry1
                  command_tool.setChecked(process->GetGeometryDegree() == geoEnums.GeometryDegree.SGD_LINEAR);
                  // Geometry degrees cannot be chosen while the select mode is SM_LAYER_PICK. For
                  // example, after the horizon node command sets that mode, all four geometry
                  // tools are disabled but keep their checks.
                  command_tool.setEnabled(process->GetSelectMode() != geoEnums.SelectMode.SM_LAYER_PICK);
                  break;
               
               case 33330: // Pillar geometry2
                  command_tool.setChecked(process->GetGeometryDegree() == geoEnums.GeometryDegree.SGD_PARABOLIC);
                  command_tool.setEnabled(process->GetSelectMode() != geoEnums.SelectMode.SM_LAYER_PICK);
                  break;
               
               case 33331: // Pillar geometry3
                  command_tool.setChecked(process->GetGeometryDegree() == geoEnums.GeometryDegree.SGD_CUBIC);
                  command_tool.setEnabled(process->GetSelectMode() != geoEnums.SelectMode.SM_LAYER_PICK);
                  break;
               
               case 33332: // Pillar geometry5
                  command_tool.setChecked(process->GetGeometryDegree() == geoEnums.GeometryDegree.SGD_QUINTIC);
                  command_tool.setEnabled(process->GetSelectMode() != geoEnums.SelectMode.SM_LAYER_PICK);
                  break;
               
               case 33334:
                  command_tool.setChecked(process->GetSelectMode() == geoEnums.SelectMode.SM_LAYER_PICK);
                  command_tool.setEnabled(true);
                  break;
            
               default:
                  break;
            }
         }
      }
   }

   [UiCommandHandlerAttribute(33353)]
   public void onPillarPillar(System.Object sender, System.EventArgs e)
   {
      makeProcessOperation(33353);
   }

   [UiCommandHandlerAttribute(33354)]
   public void onPillarShapePoint(System.Object sender, System.EventArgs e)
   {
      makeProcessOperation(33354);
   }

   [UiCommandHandlerAttribute(33329)]
   public void onPillarGeometry1(System.Object sender, System.EventArgs e)
   {
      makeProcessOperation(33329);
   }

   [UiCommandHandlerAttribute(33330)]
   public void onPillarGeometry2(System.Object sender, System.EventArgs e)
   {
      makeProcessOperation(33330);
   }

   [UiCommandHandlerAttribute(33331)]
   public void onPillarGeometry3(System.Object sender, System.EventArgs e)
   {
      makeProcessOperation(33331);
   }

   [UiCommandHandlerAttribute(33332)]
   public void onPillarGeometry5(System.Object sender, System.EventArgs e)
   {
      makeProcessOperation(33332);
   }

   [UiCommandHandlerAttribute(33334)]
   public void onPillarHorizonNode(System.Object sender, System.EventArgs e)
   {
      makeProcessOperation(33334);
   }

   #endregion
}

/// <summary>
/// Replaces the base fault conversion with one that first lets the user adjust the three conversion
/// settings stored on the edit process.
/// </summary>
internal unsafe class EditFaultModelActionsEx : EditFaultModelActions
{
   #region public callback functions

   /// <summary>
   /// Asks for the conversion settings first, starting from those the edit process keeps; when
   /// the dialog is left with OK the process keeps the entered ones and converts the selection
   /// with them.
   /// </summary>
   protected override void onConvertToFault()
   {
      ProcessSubject* process = getEditProcess();
      // The dialog opens with the values the process currently holds, so repeated conversions
      // start from the last accepted settings; the using block disposes the dialog on every path.
      using (ConvertToPillarFaultsDialog dialog = new ConvertToPillarFaultsDialog(Module1.getConvertSkipNo(process), Module1.getConvertMaxDistance(process), Module1.getConvertExtraHeight(process), true))
      {
         // On cancel the stored settings are left as they were and no conversion runs. On OK, all
         // three values are written back before the draw command, so the conversion reads the new
         // ones.
         if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
         {
            Module1.setConvertSkipNo(process, dialog.geted_skip_no_value());
            Module1.setConvertMaxDistance(process, dialog.geted_max_distance_value());
            Module1.setConvertExtraHeight(process, dialog.gettrack_extra_height_value());
            makeProcessOperation(cmdID.ID_EDITFAULTMODEL_DRAW_FROM_SELECTED, process);
         }
      }
   }

   #endregion
}

internal unsafe partial class EditPillarGridActions : UiActions
{
   #region private member functions

   /// <summary>
   /// Reads and writes the value held by the control bound to command 33320, which is the same id
   /// the node-count handler below forwards.
   /// </summary>
   int getNoNodes()
   {
      return getIntCB(33320);
   }

   void setNoNodes(int value)
   {
      setValueCB(33320, value);
   }

   /// <summary>
   /// Only ids 33319 and 33321 change the viewer's edit state; any other id, or a missing active
   /// viewer, leaves it unchanged.
   /// </summary>
   void selectEditState(int command_id)
   {
      UiViewer* viewer = (UiViewer*)(getActiveViewer());
      if (viewer != null)
      {
         if ((command_id == 33319) || 
               (command_id == 33321))
         {
            viewer->SetActiveEditState(uiSubjectKit.getEditState(command_id));
         }
      }
   }

   #endregion

   #region protected member functions

   public override int getOrderNumber()
   {
      return 1200;
   }

   #endregion

   #region public callback functions

   /// <summary>
   /// When a subject becomes the context, copies the node count of its pillar grid process into the
   /// 33320 control so the control shows that process's value. Subjects without such a process
   /// leave the control as it was.
   /// </summary>
   [UiContextSubjectActivateAttribute()]
   public void onContextSubjectActivate(System.Object sender, UiSubjectActivateArgs e)
   {
      EditPillarGridProcess* pillar_grid_process = (EditPillarGridProcess*)find((NamedSubject*)e.getSubject(), typeof(EditPillarGridProcess));
      if (pillar_grid_process != null)
      {
         setNoNodes(pillar_grid_process->GetNoNodes());
      }
   }

   [UiCommandHandlerAttribute(33313)]
   public void onPillargridCollapse(System.Object sender, System.EventArgs e)
   {
      makeProcessOperation(33313);
   }

   [UiCommandHandlerAttribute(33314)]
   public void onPillargridExpand(System.Object sender, System.EventArgs e)
   {
      makeProcessOperation(33314);
   }

   [UiCommandHandlerAttribute(33316)]
   public void onPillargridLockNode(System.Object sender, System.EventArgs e)
   {
      makeProcessOperation(33316);
   }

   [UiCommandHandlerAttribute(33318)]
   public void onPillargridRefresh(System.Object sender, System.EventArgs e)
   {
      makeProcessOperation(33318);
   }

   [UiCommandHandlerAttribute(33317)]
   public void onPillargridUseNoNodes(System.Object sender, System.EventArgs e)
   {
      makeProcessOperation(33317);
   }

   [UiCommandHandlerAttribute(33320)]
   public void onPillargridNoNodes(System.Object sender, System.EventArgs e)
   {
      makeProcessOperation(33320);
   }

   /// <summary>
   /// The two smoothing commands switch the viewer's edit state via selectEditState instead of
   /// running a process operation like the rest.
   /// </summary>
   [UiCommandHandlerAttribute(33321)]
   public void onPillargridSmoothPeak(System.Object sender, System.EventArgs e)
   {
      selectEditState(33321);
   }

   [UiCommandHandlerAttribute(33322)]
   public void onPillargridUnlockNode(System.Object sender, System.EventArgs e)
   {
      makeProcessOperation(33322);
   }

   [UiCommandHandlerAttribute(33859)]
   public void onPillargridLockWhenMove(System.Object sender, System.EventArgs e)
   {
      makeProcessOperation(33859);
   }

   [UiCommandHandlerAttribute(33319)]
   public void onPillargridSmoothSurround(System.Object sender, System.EventArgs e)
   {
      selectEditState(33319);
   }

   [UiCommandHandlerAttribute(33090)]
   public void onPillargridUseSmooth(System.Object sender, System.EventArgs e)
   {
      makeProcessOperation(33090);
   }

   [UiCommandHandlerAttribute(33091)]
   public void onPillargridUseLinear(System.Object sender, System.EventArgs e)
   {
      makeProcessOperation(33091);
   }

   [UiCommandHandlerAttribute(33092)]
   public void onPillargridUseConstant(System.Object sender, System.EventArgs e)
   {
      makeProcessOperation(33092);
   }

   [UiCommandHandlerAttribute(33093)]
   public void onPillargridUseFullTension(System.Object sender, System.EventArgs e)
   {
      makeProcessOperation(33093);
   }

   [UiCommandHandlerAttribute(33094)]
   public void onPillargridUseMinCurv(System.Object sender, System.EventArgs e)
   {
      makeProcessOperation(33094);
   }

   [UiCommandHandlerAttribute(33089)]
   public void onPillargridNoNodesPlus(System.Object sender, System.EventArgs e)
   {
      makeProcessOperation(33089);
   }

   [UiCommandHandlerAttribute(33088)]
   public void onPillargridNoNodesMinus(System.Object sender, System.EventArgs e)
   {
      makeProcessOperation(33088);
   }

   #endregion
}

/// <summary>
/// Enables the property tools only in a 3D viewer with a valid property tag. It owns two natively
/// allocated objects that it frees on dispose.
/// </summary>
internal unsafe class EditPropertyActions : UiActions
{
   #region private member variables

   /// <summary>
   /// Created in the constructor from default values and released in finalizeInstance; after that
   /// these pointers are null.
   /// </summary>
   Index3* selected_cell_;
   /// <summary>
   /// Compared with the value in control 33451 to decide whether command 33446 is enabled.
   /// </summary>
   float old_value_;
   UniqueTag* property_unique_tag_;

   #endregion

   #region private member functions

   float getPropertyValue()
   {
      return getFloatCB(33451, false);
   }

   #endregion

   #region public member functions

   public EditPropertyActions()
   {
      // This is float.MaxValue, so almost any value read from the control differs from it and does
      // not count as unchanged.
      old_value_ = 3.402823466E+38f;
      property_unique_tag_ = newUniqueTag(getDefUniqueTag());
      selected_cell_ = newIndex3(getDefIJK());
   }

   /// <summary>
   /// Frees both native objects and nulls the fields so they do not keep pointing at released
   /// memory.
   /// </summary>
   void finalizeInstance()
   {
      deleteObject(property_unique_tag_);
      property_unique_tag_ = null;
      deleteObject(selected_cell_);
      selected_cell_ = null;
   }

   #endregion

   #region protected member functions

   public override int getOrderNumber()
   {
      return 1000;
   }

   #endregion

   #region public callback functions

   [UiCommandUpdateAttribute(33446)]
   [UiCommandUpdateAttribute(33451)]
   public void onUpdateCommands(System.Object sender, UiCommandEventArgs e)
   {
      UiCommandTool command_tool = e.getCommandTool();
      if (command_tool   != null)
      {
         // Both tools are disabled unless the active viewer is 3D, before the tag or value are
         // looked at.
         if (!is3D(getActiveViewer()))
         {
            command_tool.setEnabled(false);
         }
         else
         {
            switch (command_tool.getUiCommandKey())
            {
               case 33446:
                  // Needs a valid tag and a control value different from old_value_. For example,
                  // with old_value_ at 2.5, entering 2.5 disables the tool and entering 3.0
                  // enables it.
                  command_tool.setEnabled(property_unique_tag_->isValid() && (getPropertyValue()  != old_value_));
                  break;

               case 33451:
                  command_tool.setEnabled(property_unique_tag_->isValid());
                  break;
            }
         }
      }
   }

   #endregion

   #region destructor disposing

   /// <summary>
   /// Native objects are freed only on explicit disposal; the finalizer path goes straight to the
   /// base class.
   /// </summary>
   protected override void Dispose(bool disposing)
   {
      if (disposing)
      {
         try
         {
            finalizeInstance();
         }
         finally
         {
            // Inside finally, so the base class is disposed even if freeing the native objects
            // throws.
            base.Dispose(true);
         }
      }
      else
      {
         base.Dispose(false);
      }
   }

   #endregion
}

}
