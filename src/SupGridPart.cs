/*
 * Hosts a sampling sub-part and a zone-mapping sub-part as tabs inside the inherited tab control.
 * onInitialize creates both sub-parts and adds them to the tabs, and setItem then passes the same
 * GridItemData to each of them. setItem must therefore run after onInitialize, because until then
 * both sub-part fields are null.
 */
namespace USP_NS
{
	using System.Windows.Forms;
	using UiBaseDialogs_NS;

	class SupGridPart : SupGridPart_Design
	{
		SupSamplingPart sampling_part_;
		SupZoneMappingPart zone_mapping_part_;
		GridItemData grid_data_;

		public SupGridPart()
		{
			try
			{
				this.grid_data_ = null;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		public override void  onInitialize()
		{
			// The scope is disposed when this block ends, even if a step inside it throws.
			using (DisableEventScope scope = new DisableEventScope(this))
			{
				base.onInitialize();
				
				//sampling

				sampling_part_ = new SupSamplingPart();
				zone_mapping_part_ = new SupZoneMappingPart();

				this.tabs_.addPart(sampling_part_);
				this.tabs_.addPart(zone_mapping_part_);

				// Each sub-part is initialized only after it has been added to the tabs.
				sampling_part_.initializePart();
				zone_mapping_part_.initializePart();
			}
		}
	

        public void setItem(GridItemData grid_data)
        {
            this.grid_data_ = grid_data;
            this.sampling_part_.setItem(grid_data);
            this.zone_mapping_part_.setItem(grid_data);
        }

		protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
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
