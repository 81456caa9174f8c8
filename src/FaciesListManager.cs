/*
 * Adapts two layouts of facies data inside an Interpolate3Style to one list interface.
 * FaciesListManager declares lookup, count, reorder, add and remove by index or code, and builds
 * moveList on top of exchangeFacies. TgsimFaciesListManager reads a vector of 80-byte entries at
 * offset 1736 of the style and swaps codes in place. SisimFaciesListManager reads an array of
 * 4-byte style pointers at offset 924 and swaps the pointers. The per-index methods take storage
 * indexes, so a list position must first be shifted by getFirstFacies, as moveList does.
 */
namespace USP_NS
{
	using System.Windows.Forms;
	using UiBaseDialogs_NS;
	using UiBaseControls_NS;
	using UiBase_NS;
	using UiSubjectBaseControls_NS;
	using UiResources_NS;
	using UiSubjectModels_NS;
	using UiSubjectCases_NS;
	using UiSubjectBaseDialogs_NS;
	using UiSubjectWells_NS;
	using UiSubjectShapes_NS;
	using Mp_NS;
	using MpFacies_NS;

	internal abstract class FaciesListManager
	{
		/// <summary>
		/// Owning page; only the Tgsim grid lookups read it here.
		/// </summary>
		protected FaciesSisimBodiesPart part_;

		public FaciesListManager(
			FaciesSisimBodiesPart part)
		{
			part_ = part;
		}

		public abstract unsafe Interpolate3Style* getStyleByFaciesCode(
			Interpolate3Style* style,
			int facies_code);

		public abstract int getFirstFacies();

		public abstract unsafe int getFaciesSize(
			Interpolate3Style* style);

		public abstract unsafe int getFaciesCode(
			Interpolate3Style* style,
			int index);

		public abstract unsafe double getFaciesFraction(
			Interpolate3Style* style,
			int code);

		public abstract unsafe void exchangeFacies(
			Interpolate3Style* style,
			int index1,
			int index2);

		public abstract unsafe void addList(
			Interpolate3Style* style,
			int code);

		public unsafe void moveList(
			Interpolate3Style* style,
			int index,
			int dir)
		{
			// The list position is shifted to a storage index, and the entry trades places with
			// the one dir slots away. For example, a Tgsim position 0 with dir 1 swaps storage
			// indexes 1 and 2.
			int index1 = getFirstFacies() + index;
			exchangeFacies(style, index1, index1 + dir);
		}

		public abstract unsafe void removeList(
			Interpolate3Style* style,
			UiBitmapList list);

		/// <summary>
		/// The default does nothing; neither manager here overrides it.
		/// </summary>
		public virtual unsafe void updateFaciesOrder(
			Interpolate3Style* style)
		{
		}
	}

	internal partial class TgsimFaciesListManager : FaciesListManager
	{
		public TgsimFaciesListManager(
			FaciesSisimBodiesPart part)
			: base(part)
		{
		}

		/// <summary>
		/// Looking the code up creates its facies entry when the style has none yet.
		/// </summary>
		public override unsafe void addList(
			Interpolate3Style* style,
			int code)
		{
			Module1.getDiscreteStyle(style, code);
		}

		public override unsafe void removeList(
			Interpolate3Style* style,
			UiBitmapList list)
		{
			// As in the Sisim manager, the selected item's enum value is the facies code.
			int code = (int) list.getList().getEnum();
			// The entry matching this code is taken out of the facies vector at offset 1736.
			Module1.removeDiscreteFaciesByCode(
				(DsTgsimFaciesVector*) ((byte*) style + 1736), code);
		}

		public override unsafe Interpolate3Style* getStyleByFaciesCode(
			Interpolate3Style* style,
			int facies_code)
		{
			Module1.getDiscreteStyle(style, facies_code);

			return style;
		}

		public override int getFirstFacies()
		{
			// Storage index 0 is kept out of the list, so list position 0 maps to index 1.
			return 1;
		}

		public override unsafe int getFaciesSize(
			Interpolate3Style* style)
		{
			// The vector's begin pointer sits 4 bytes in and its end pointer 8 bytes in, and a
			// null begin means empty. Entries are 80 bytes apart, so begin 1000 and end 1240 give
			// 3.
			uint begin = *(uint*) ((byte*) style + 1736 + 4);
			return begin == 0 ? 0 : (
				(*(int*) ((byte*) style + 1736 + 8) - (int) begin) / 80);
		}

		public override unsafe int getFaciesCode(
			Interpolate3Style* style,
			int index)
		{
			uint begin = *(uint*) ((byte*) style + 1736 + 4);
			if (begin == 0 || (uint) index >= (uint) (
				(*(int*) ((byte*) style + 1736 + 8) - (int) begin) / 80))
			{
				// Empty storage or an out-of-range index is passed to the runtime's
				// invalid-parameter handler before the entry address is computed.
				Module1._invalid_parameter_noinfo();
			}
			return Module1.getDiscreteFaciesCode(
				(DsTgsimFacies*) (index * 80 +
					*(int*) ((byte*) style + 1736 + 4)));
		}

		public override unsafe double getFaciesFraction(
			Interpolate3Style* style,
			int code)
		{
			DsTgsimFacies* f = Module1.
				getDiscreteFaciesByCode(style, code);

			// A value is returned only when the fraction is fixed or its type is neither NONE nor
			// LOGARITHMIC. An unknown code or any other case yields float.MaxValue.
			return (f != (DsTgsimFacies*) 0 && (
				Module1.isFractionFixed(f) || (
				Module1.getFractionType(f) !=
					DsFraction.FractionType.FRACTION_TYPE_NONE &&
				Module1.getFractionType(f) !=
					DsFraction.FractionType.FRACTION_TYPE_LOGARITHMIC)))
				? Module1.getDouble((DsValue*) ((byte*) f + 48))
				: float.MaxValue;
		}

		public override unsafe void exchangeFacies(
			Interpolate3Style* style,
			int index1,
			int index2)
		{
			// Both codes are read before either is written, so the second write does not pick up
			// the first. The entries stay where they are and only their codes trade places.
			int code1 = getFaciesCode(style, index1);
			int code2 = getFaciesCode(style, index2);
			byte* facies = (byte*) style + 1736;

			uint begin1 = *(uint*) (facies + 4);
			if (begin1 == 0 || (uint) index1 >= (uint) (
				(*(int*) (facies + 8) - (int) begin1) / 80))
			{
				Module1._invalid_parameter_noinfo();
			}
			Module1.setDiscreteFaciesCode(
				(DsTgsimFacies*) (index1 * 80 + *(int*) (facies + 4)), code2);

			uint begin2 = *(uint*) (facies + 4);
			if (begin2 == 0 || (uint) index2 >= (uint) (
				(*(int*) (facies + 8) - (int) begin2) / 80))
			{
				Module1._invalid_parameter_noinfo();
			}
			Module1.setDiscreteFaciesCode(
				(DsTgsimFacies*) (index2 * 80 + *(int*) (facies + 4)), code1);
		}

		public unsafe PillarGridSubject* getTarget()
		{
			// The Identifyable view of the process lies 4 bytes into it; a null process passes
			// null on.
			ProcessSubject* process = (ProcessSubject*) part_.getProcess();
			ModelProcess* model_process =
				Module1.getModelProcess(
					process != (ProcessSubject*) 0 ?
						(Identifyable*) ((byte*) process + 4) : (Identifyable*) 0);
			if (model_process == (ModelProcess*) 0)
			{
				return((PillarGridSubject*) 0);
			}
			return Module1.getGridSubject(model_process);
		}

		public unsafe RegRotGrid3* getGrid()
		{
			ProcessSubject* process = (ProcessSubject*) part_.getProcess();
			ModelProcess* model_process;
			PillarGridSubject* grid;
			// Any step of the chain (process, model process, grid subject, pillar grid) can be
			// missing, and any missing step gives null.
			if ((model_process = Module1.getModelProcess(
					process != (ProcessSubject*) 0 ?
						(Identifyable*) ((byte*) process + 4) : (Identifyable*) 0)
					) == (ModelProcess*) 0 ||
				(grid = Module1.getGridSubject(model_process)) ==
					(PillarGridSubject*) 0)
			{
				return (RegRotGrid3*) 0;
			}
			PillarGrid2* grid2;
			if ((grid2 = Module1.getPillarGrid((BaseGridSubject*) grid, true)) ==
				(PillarGrid2*) 0)
			{
				return (RegRotGrid3*) 0;
			}
			return Module1.getRegRotGrid(grid2);
		}
	}

	internal partial class SisimFaciesListManager : FaciesListManager
	{
		public SisimFaciesListManager(
			FaciesSisimBodiesPart part)
			: base(part)
		{
		}

		/// <summary>
		/// Asking for the facies style with force_create makes it when the code has none yet.
		/// </summary>
		public override unsafe void addList(
			Interpolate3Style* style,
			int code)
		{
			Module1.getFaciesStyle(style, code, true);
		}

		/// <summary>
		/// Swaps the two 4-byte style pointers in storage; both indexes must be in range.
		/// </summary>
		public override unsafe void exchangeFacies(
			Interpolate3Style* style,
			int index1,
			int index2)
		{
			int* begin = (int*) *(int*) ((byte*) style + 924 + 4);
			int tmp = begin[index1];
			begin[index1] = begin[index2];
			begin[index2] = tmp;
		}

		public override unsafe Interpolate3Style* getStyleByFaciesCode(
			Interpolate3Style* style,
			int facies_code)
		{
			return Module1.getFaciesStyle(style, facies_code, false);
		}

		public override int getFirstFacies()
		{
			return 0;
		}

		public override unsafe int getFaciesSize(
			Interpolate3Style* style)
		{
			uint begin = *(uint*) ((byte*) style + 924 + 4);
			// This uses the same begin/end layout at offset 924 but with 4-byte elements, so
			// shifting by 2 divides by 4: begin 1000 and end 1012 give 3.
			return begin == 0 ? 0 : (
				(*(int*) ((byte*) style + 924 + 8) - (int) begin) >> 2);
		}

		public override unsafe int getFaciesCode(
			Interpolate3Style* style,
			int index)
		{
			Interpolate3Style* style_facies_id_facies = Module1.getStyleAt(
				(Interpolate3Styles*) ((byte*) style + 924), index);
			// A slot with no style reports 0x7fffffff instead of a code.
			return style_facies_id_facies == (Interpolate3Style*) 0 ?
				0x7fffffff : Module1.getFaciesCode(style_facies_id_facies);
		}

		public override unsafe double getFaciesFraction(
			Interpolate3Style* style,
			int code)
		{
			Interpolate3Style* style_facies =
				Module1.getFaciesStyleByCode(style, code, false);
			if (style_facies != (Interpolate3Style*) 0)
			{
				DsFraction* fraction = (DsFraction*) ((byte*) style_facies + 1616);
				// Unlike Tgsim, a LOGARITHMIC fraction type still returns the stored value. The
				// fraction is read at offset 1616 of the facies style and the value at 1632.
				if (Module1.isFixed(fraction) ||
					Module1.getType(fraction) !=
						DsFraction.FractionType.FRACTION_TYPE_NONE)
				{
					return Module1.getDouble(
						(DsValue*) ((byte*) style_facies + 1632));
				}
			}
			return float.MaxValue;
		}

		public override unsafe void removeList(
			Interpolate3Style* style,
			UiBitmapList list)
		{
			// The selected item's enum value is the facies code, as FaciesListMaker.fillFaciesList
			// stores it.
			int code = (int) list.getList().getEnum();
			Module1.removeStyleByCode(
				(Interpolate3Styles*) ((byte*) style + 924), code);
		}
	}
}
