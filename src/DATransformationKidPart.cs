using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

using UiBaseDialogs_NS;

namespace USP_NS
{
	/// <summary>
	/// Base of the panels of one transformation in the transformation chain of DATransformationsPart.
	/// The panel knows its transformation class and its place in the chain; the chain itself, the
	/// active flags and the input statistics are read from the DATransformationsPart it sits in.
	/// </summary>
	internal class DATransformationKidPart : DataAnalysisBasePart, IClrDATransformationKidPart
	{
		private string transformation_class_id_;
		private int index_in_transforms_list_;
		private string preceding_transforms_;
		private bool stat_desc_touched_ = true;

		public DATransformationKidPart(string transformation_class_id, int index)
			: base(false, true)
		{
			transformation_class_id_ = transformation_class_id;
			index_in_transforms_list_ = index;
		}

		public DATransformationKidPart()
			: this(null, 0)
		{
		}

		public string getTransformationClassId()
		{
			return transformation_class_id_;
		}

		public int getIndexInTransformsList()
		{
			return index_in_transforms_list_;
		}

		public void setIndexInTransformsList(int index)
		{
			index_in_transforms_list_ = index;
		}

		/// <summary>
		/// The transformations part this panel belongs to, or null while it is not placed in one.
		/// </summary>
		protected DATransformationsPart getTransformationsPart()
		{
			for (Control c = Parent; c != null; c = c.Parent)
			{
				DATransformationsPart part = c as DATransformationsPart;
				if (part != null)
					return part;
			}
			return null;
		}

		public unsafe DataTransformations* getTransforms()
		{
			IDATransformationsPart part = getTransformationsPart();
			return part != null ? part.getTransforms() : null;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool isTransformActive()
		{
			IDATransformationsPart part = getTransformationsPart();
			return part != null ? part.isTransformActive(index_in_transforms_list_) : true;
		}

		/// <summary>
		/// Statistics of the data shown by the transformations histogram; touchStatDesc marks them
		/// stale, and the next call has the histogram recompute them.
		/// </summary>
		public unsafe StatDesc* getStatDesc()
		{
			DATransformationsPart part = getTransformationsPart();
			if (part == null || part.hist_histogram_ == null)
				return null;
			if (stat_desc_touched_)
			{
				part.hist_histogram_.getBufferHistogram().update();
				stat_desc_touched_ = false;
			}
			return part.hist_histogram_.getStatDesc();
		}

		public void touchStatDesc()
		{
			stat_desc_touched_ = true;
		}

		/// <summary>
		/// The preceding transformations are described by the class and the active flag of every
		/// panel before this one in the chain.
		/// </summary>
		private string describePrecedingTransforms()
		{
			StringBuilder text = new StringBuilder();
			DATransformationsPart part = getTransformationsPart();
			for (int index = 0; part != null && index < index_in_transforms_list_; index++)
			{
				foreach (Control c in part.Controls)
				{
					DATransformationKidPart kid = c as DATransformationKidPart;
					if (kid != null && kid.index_in_transforms_list_ == index)
						text.Append(kid.transformation_class_id_).Append(kid.isTransformActive() ? '+' : '-').Append(';');
				}
			}
			return text.ToString();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool isPrecedingTransformsModified(DataTransformations* transforms)
		{
			return preceding_transforms_ != describePrecedingTransforms();
		}

		public unsafe void copyPrecedingTransformsFrom(DataTransformations* transforms)
		{
			preceding_transforms_ = describePrecedingTransforms();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool isValidEx()
		{
			return isValid();
		}

		/// <summary>
		/// Called once when the panel is inserted into the chain; false when it could not take
		/// its start values from the data.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool initOnInsert()
		{
			touchStatDesc();
			return true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool areSettingsInputDependent()
		{
			return true;
		}

		public virtual void killWorkerThreads()
		{
		}

		/// <summary>
		/// The transformations part keeps each transform's settings as numbers after its active
		/// flag: applyParameters appends them, resetParameters shows them again (from index 1).
		/// </summary>
		public virtual unsafe void applyParameters(DoubleVector* parameters)
		{
		}

		public virtual unsafe void resetParameters(DoubleVector* parameters)
		{
		}
	}

	/// <summary>
	/// The transformation classes with a place rule in the chain: the input truncation may appear
	/// once and first, the output truncation once, and the normal score transformation only last.
	/// Candidates are compared with these pointers, so one native copy of each id exists.
	/// </summary>
	internal static unsafe class TransformationClassIds
	{
		public static readonly sbyte* uniqueFirst = toNative(Common_NS.UiResources.Strings.INPUT_DATA);
		public static readonly sbyte* uniqueSecond = toNative(Common_NS.UiResources.Strings.OUTPUT_DATA);
		public static readonly sbyte* lastOnly = toNative(typeof(DANormalScorePart).Name);
		public static readonly sbyte* trend1D = toNative(typeof(DA1DTrendPart).Name);
		public static readonly sbyte* trend2D = toNative(typeof(DA2DTrendPart).Name);
		public static readonly sbyte* trend3D = toNative(typeof(DA3DTrendPart).Name);

		/// <summary>
		/// The name of a transformation class in the lists.
		/// </summary>
		public static string getName(sbyte* id)
		{
			if (id == uniqueFirst) return "Input truncation";
			if (id == uniqueSecond) return "Output truncation";
			if (id == lastOnly) return "Normal score";
			if (id == trend1D) return "1D trend";
			if (id == trend2D) return "2D trend";
			if (id == trend3D) return "3D trend";
			return new string(id);
		}

		private static sbyte* toNative(string id)
		{
			byte[] bytes = Encoding.ASCII.GetBytes(id);
			sbyte* text = (sbyte*)Module1.@new((uint)bytes.Length + 1u);
			for (int i = 0; i < bytes.Length; i++)
				text[i] = (sbyte)bytes[i];
			text[bytes.Length] = 0;
			return text;
		}
	}
}
