/*
 * Serves as the base for the volume calculation tabs, locating the hosting VolCalcProcessDialog by
 * walking up the control parents. A tab builds rows with initPropertyLists; each row is one
 * property combo, one use-constant checkbox, one constant edit and one label, held at the same
 * index in four arrays. resetPropertyValues and applyPropertyValues copy row i to and from style
 * slot first_slot + i. updatePropertyPageDependencies decides which control of each row is
 * enabled. Until initPropertyLists runs, size_ is 0, so every row loop does nothing.
 */
using System.Windows.Forms;
using UiBaseControls_NS;
using UiBaseDialogs_NS;
using UiResources_NS;
using UiSubjectCases_NS;
using UiSubjectShapes_NS;
using UiSubjectModels_NS;

namespace USP_NS
{
    /// <summary>
    /// Tab content in VolCalcProcessDialog.
    /// </summary>
    internal partial class VolCalcTabBasePart : UiPart
    {
        #region Protected
        /// <summary>
        /// Static, so these flags are shared by every tab part instance rather than kept per tab.
        /// </summary>
        protected static bool has_oil_phase_ = false;
        protected static bool has_gas_phase_ = false;

        /// <summary>
        /// Row count used by every loop; it stays 0 until initPropertyLists is called.
        /// </summary>
        protected int size_;

        /// <summary>
        /// These four arrays are parallel: index i in each belongs to the same row.
        /// </summary>
        protected UiSubjectModels_NS.UiPropertyComboBox[] list_controls_;
        protected System.Windows.Forms.CheckBox[] use_const_prop_controls_;
        protected UiBaseControls_NS.UiEdit[] const_prop_controls_;
        protected Label[] const_prop_alt_text_;
        #endregion Protected

        #region Public
        /// <summary>
        /// Constructor.
        /// </summary>
        public VolCalcTabBasePart()
        {
            size_ = 0;
        }
        #endregion Public

        #region Protected
        protected VolCalcProcessDialog getVolCalcProcessDialog()
        {
            // The part can sit inside nested containers, so the whole parent chain is searched;
            // null means the part is not hosted in the dialog yet.
            Control parent = Parent;
            
            while (parent != null)
            {
                if (parent is VolCalcProcessDialog)
                    return (VolCalcProcessDialog)parent;
                
                parent = parent.Parent;
            }
            
            return null;
        }

        protected unsafe VolCalcStyle* getVolCalcStyle()
        {
            VolCalcProcessDialog dlg = getVolCalcProcessDialog();

            // A missing dialog yields a null style, which callers check before use.
            if (dlg == null)
                return null;
 
            return dlg.getVolCalcStyle();
        }

        protected unsafe PillarGridSubject* getPillarGridSubject()
        {
            VolCalcProcessDialog dlg = getVolCalcProcessDialog();

            if (dlg == null)
                return null;

            return dlg.getPillarGridSubject();
        }

        protected unsafe PropertyFolder* getPropertyFolder()
        {
            VolCalcProcessDialog dlg = getVolCalcProcessDialog();

            if (dlg == null)
                return null;

            PillarGridSubject* subject = dlg.getPillarGridSubject();
            
            // Both a missing dialog and a missing grid subject give null instead of a folder.
            if (subject == null)
                return null;

            return SubjectHelper.getPropertyFolder(subject);

        }

        protected void initPropertyLists(int size)
        {
            // Calling this again replaces all four arrays with fresh controls of the new size.
            size_ = size;

            //
            // Create list controls
            //
            list_controls_ = new UiPropertyComboBox[size];
            use_const_prop_controls_ = new CheckBox[size];
            const_prop_controls_ = new UiEdit[size];
            const_prop_alt_text_ = new Label[size];

            for (int i = 0; i < size_; i++)
            {
                list_controls_[i] = new UiPropertyComboBox();
                use_const_prop_controls_[i] = new CheckBox();
                const_prop_controls_[i] = new UiEdit();
                const_prop_alt_text_[i] = new Label();
                ClrDialogHelper.setToolTip(const_prop_controls_[i], "Specify constant property value");
                ClrDialogHelper.setToolTip(use_const_prop_controls_[i], "Use constant value only");
            }
        }

        protected void resetPropertyLists()
        {
            for (int i = 0; i < size_; i++)
            {
                // Each list is rebuilt before its tags are set as variable.
                list_controls_[i].rebuild();
                list_controls_[i].getList().setTagsAsVariable();
            }
        }

        /// <summary>
        /// Shows the style's property, constant choice and constant of each row; row i is kept in
        /// the style's slot first_slot + i.
        /// </summary>
        protected unsafe void resetPropertyValues(int first_slot)
        {
            VolCalcStyle* style = getVolCalcStyle();
            if (style == null)
                return;
            for (int i = 0; i < size_; i++)
            {
                // The combo entry whose Subject is the same pointer as the style's property is
                // selected; if none matches, the selection is left as it was. For example, with
                // first_slot 3, row 2 reads slot 5.
                void* property = Module1.getProperty(style, first_slot + i);
                for (int j = 0; j < list_controls_[i].Items.Count; j++)
                    if ((list_controls_[i].Items[j] as UiBaseControls_NS.UiListEntry)?.Subject == property)
                        list_controls_[i].setSelected(j);
                use_const_prop_controls_[i].Checked = Module1.getUseConstant(style, first_slot + i);
                const_prop_controls_[i].setValue(Module1.getConstant(style, first_slot + i));
            }
        }

        /// <summary>
        /// Inverse of resetPropertyValues: row i writes its selected subject, checkbox state and
        /// edit value as a double into slot first_slot + i.
        /// </summary>
        protected unsafe void applyPropertyValues(int first_slot)
        {
            VolCalcStyle* style = getVolCalcStyle();
            if (style == null)
                return;
            for (int i = 0; i < size_; i++)
            {
                Module1.setProperty(style, first_slot + i, list_controls_[i].getList().getSubject());
                Module1.setUseConstant(style, first_slot + i, use_const_prop_controls_[i].Checked);
                Module1.setConstant(style, first_slot + i, const_prop_controls_[i].getDouble());
            }
        }

        protected void updatePropertyPageDependencies(bool enable, int radio_index)
        {
            for (int i = 0; i < size_; i++)
            {
                // True only when enable is false and the row is one of the first three. For
                // example, with enable false, row 1 has all three controls disabled, while row 3
                // is unaffected.
                bool pp_enable = (!enable && i < 3);

                // A row with an empty property list, or the row at radio_index, is forced to use a
                // constant; a radio_index outside 0..size_-1 matches no row.
                if (list_controls_[i].getSize() != 0 && i != radio_index)
                {
                    // If at least one defined property exists
                    // then enable checkboxes for all controls except the 
                    // reference controls
                    use_const_prop_controls_[i].Enabled = (bool)(!pp_enable);
                }
                else
                {
                    // If no defined properties exists then make sure the selection
                    // of a constant value is the only possible choice.
                    use_const_prop_controls_[i].Checked = true;
                    use_const_prop_controls_[i].Enabled = false;
                }

                // If the constant value is selected (pp enabled) then
                // the properties-controls shall be disabled
                list_controls_[i].getList().setEnable(!pp_enable && !use_const_prop_controls_[i].Checked);
                // The list and the edit are mutually exclusive on the checkbox; when pp_enable is
                // true, both are disabled.
                const_prop_controls_[i].Enabled = (!pp_enable && use_const_prop_controls_[i].Checked);
            }
        }
        #endregion Protected
    }
}
