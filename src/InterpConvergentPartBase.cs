/*
 * Base class for an interpolation UI part that exposes its controls through virtual accessors, all
 * returning null here, so a derived part overrides only the ones it actually has.
 * handleInternalEvents first defers to the base class and stops if that fails. It then attaches or
 * detaches onUpdateDependencies on the Click events of four check boxes and three radio buttons.
 * Controls whose accessor returns null are skipped, so a part lacking some of them still wires the
 * rest.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;
using System.Runtime.InteropServices;
using UiBaseControls_NS;
namespace USP_NS
{
	internal class InterpConvergentPartBase : GeneralInterpPart
	{
		#region events 
		[return: MarshalAs(UnmanagedType.U1)] 
		public override bool handleInternalEvents([MarshalAs(UnmanagedType.U1)] bool subscribe)
		{
			if (false==base.handleInternalEvents(subscribe))
				return false;
			CheckBox c=null;
			// Only these four check boxes trigger the dependency update. Check boxes such as the
			// percentage, fault Z-value and fill-polygon ones are not wired here.
			c=getChkAllowResidual();
			if (null!=c)
			{
				if (subscribe)
					c.Click += new EventHandler(onUpdateDependencies);
				else 
					c.Click -= new EventHandler(onUpdateDependencies);
			}
			c=getChkUseMaxValue();
			if (null!=c)
			{
				if (subscribe)
					c.Click += new EventHandler(onUpdateDependencies);
				else 
					c.Click -= new EventHandler(onUpdateDependencies);
			}
			c=getChkUseMinValue();
			if (null!=c)
			{
				if (subscribe)
					c.Click += new EventHandler(onUpdateDependencies);
				else 
					c.Click -= new EventHandler(onUpdateDependencies);
			}
			c=getChkUseInfluenceRad();
			if (null!=c)
			{
				if (subscribe)
					c.Click += new EventHandler(onUpdateDependencies);
				else 
					c.Click -= new EventHandler(onUpdateDependencies);
			}
			// The three dip/azimuth radio buttons share the same handler, so any click among them
			// reruns the same dependency update as the check boxes.
			RadioButton rb=null;
			rb=getRadioDipAzim();
			if (null!=rb)
			{
				if (subscribe)
					rb.Click += new EventHandler(onUpdateDependencies);
				else 
					rb.Click -= new EventHandler(onUpdateDependencies);
			}
			rb=getRadioAzimOnly();
			if (null!=rb)
			{
				if (subscribe)
					rb.Click += new EventHandler(onUpdateDependencies);
				else 
					rb.Click -= new EventHandler(onUpdateDependencies);
			}
			rb=getRadioDipAzimNone();
			if (null!=rb)
			{
				if (subscribe)
					rb.Click += new EventHandler(onUpdateDependencies);
				else 
					rb.Click -= new EventHandler(onUpdateDependencies);
			}
			return true;
		}
		#endregion
		#region controls
		/// <summary>
		/// Null is the default result for every accessor below, meaning the derived part has no
		/// such control, and callers must check for it.
		/// </summary>
		public virtual UiEdit getEdInfluenceRadius()
		{
			return null;
		}
		public virtual UiEdit getEdMaxResidual()
		{
			return null;
		}
		public virtual UiEdit getEdFaultInfluence()
		{
			return null;
		}
		public virtual System.Windows.Forms.CheckBox getChkAllowResidual()
		{
			return null;
		}
		public virtual System.Windows.Forms.CheckBox getChkUseMinValue()
		{
			return null;
		}
		public virtual System.Windows.Forms.CheckBox getChkUseMinValuePct()
		{
			return null;
		}
		public virtual System.Windows.Forms.CheckBox getChkUseMaxValue()
		{
			return null;
		}
		public virtual System.Windows.Forms.CheckBox getChkUseMaxValuePct()
		{
			return null;
		}
		public virtual System.Windows.Forms.CheckBox getChkUseInfluenceRad()
		{
			return null;
		}
		public virtual System.Windows.Forms.CheckBox getChkUseFaultZValues()
		{
			return null;
		}
		public virtual System.Windows.Forms.CheckBox getChkFillFaultPolygons()
		{
			return null;
		}
		public virtual System.Windows.Forms.RadioButton getRadioDipAzim()
		{
			return null;
		}
		public virtual System.Windows.Forms.RadioButton getRadioAzimOnly()
		{
			return null;
		}
		public virtual System.Windows.Forms.RadioButton getRadioDipAzimNone()
		{
			return null;
		}
		public virtual UiEdit getEdMinValue()
		{
			return null;
		}
		public virtual UiEdit getEdMaxValue()
		{
			return null;
		}
		public virtual UiComboBox getCBMethod()
		{
			return null;
		}
		/// <summary>
		/// The hint helpers follow the same null default.
		/// </summary>
		public virtual UiHelper	getHint()
		{
			return null;
		}
		public virtual UiHelper	getHintIsochoreHint()
		{
			return null;
		}
		public virtual UiHelper	getHintUseMinMaxValueHint()
		{
			return null;
		}
		public virtual UiHelper	getHintAllowResidual()
		{
			return null;
		}
		public virtual UiHelper	getHintMethod()
		{
			return null;
		}
		public virtual UiHelper	getHintFillFaultPolygons()
		{
			return null;
		}
		public virtual UiHelper	getHintUseFaultZValues()
		{
			return null;
		}
		public virtual UiHelper	getHintFaultInfluence()
		{
			return null;
		}
		public virtual UiHelper	getHintUseDipAzim()
		{
			return null;
		}
		#endregion
	}
}
