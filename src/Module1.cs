/*
 * Manages native memory laid out for 32-bit pointers: growable arrays of uints, doubles, 16-byte
 * inner vectors and shared-pointer slots, each keeping its first, last and capacity-end pointers
 * at offsets 4, 8 and 12. Counts come from pointer differences, indexed access reports
 * out-of-range positions through _invalid_parameter_noinfo, and range copies go through memmove_s.
 * The assign routines reuse existing storage when the source fits and reallocate only when it does
 * not. Holder helpers keep one object pointer and acquire or release references through a base 4
 * or 12 bytes into the object. addFaciesSample and addStatSample discard FLT_MAX and non-finite
 * inputs before touching histograms or running sums.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Advances the iterator, then stores the current subject's identifier at offset 40 of the
	/// iterator. The identifiable part sits 4 bytes into the subject, so a null subject is passed
	/// on as null rather than as address 4.
	/// </summary>
	internal static unsafe void advanceSubjectsIteratorAndKeepId(SubjectIterator* self)
	{
		advanceSubjectsIterator((BaseSubjectsItr*)self);
		NamedSubject* subject = getIteratorSubject((BaseSubjectsItr*)self);
		NamedSubject* identifyable;
		if (subject != null)
		{
			identifyable = (NamedSubject*)((nint)subject + 4);
		}
		else
		{
			identifyable = null;
		}
		*(int*)((nint)self + 40) = getIdentifyableId((Identifyable*)identifyable);
	}

	/// <summary>
	/// Stores the raw subject pointer in the holder's first word and then takes a reference on it;
	/// the holder is returned so the call can be chained.
	/// </summary>
	internal static unsafe shared.WellCorrWellSubjectPtr* initWellCorrWellHolder(shared.WellCorrWellSubjectPtr* self, WellCorrWellSubject* @in)
	{
		*(int*)self = (int)@in;
		nint sharedBase;
		if (@in != null)
		{
			// The shared base sits 4 bytes into the subject; a null subject maps to 0 so acquireReference never
			// receives address 4.
			sharedBase = (nint)@in + 4;
		}
		else
		{
			sharedBase = 0;
		}
		acquireReference((Shared*)sharedBase);
		return self;
	}

	/// <summary>
	/// Reads the object pointer from the holder's first word; the holder itself is not cleared
	/// afterwards.
	/// </summary>
	internal static unsafe void releaseWellCorrWellHolder(shared.WellCorrWellSubjectPtr* self)
	{
		uint objectPointer = (uint)(*(int*)self);
		// Releases through the shared base at +4, mirroring initWellCorrWellHolder; an empty handle passes 0.
		releaseRef((objectPointer != 0) ? (objectPointer + 4) : 0);
	}

	/// <summary>
	/// Returns the stored pointer without changing its reference count.
	/// </summary>
	internal static unsafe WellCorrWellSubject* getHeldWellCorrWell(shared.WellCorrWellSubjectPtr* self)
	{
		return (WellCorrWellSubject*)(*(int*)self);
	}

	/// <summary>
	/// Uses the same release pattern as releaseWellCorrWellHolder: the first word is the object
	/// pointer and its shared base lies 4 bytes in.
	/// </summary>
	internal static unsafe void releaseSharedHolder(shared.pq* self)
	{
		uint objectPointer = (uint)(*(int*)self);
		releaseRef((objectPointer != 0) ? (objectPointer + 4) : 0);
	}

	/// <summary>
	/// Same release as the other overload, applied to a different holder type.
	/// </summary>
	internal static unsafe void releaseSharedHolder(shared.pr* self)
	{
		uint objectPointer = (uint)(*(int*)self);
		releaseRef((objectPointer != 0) ? (objectPointer + 4) : 0);
	}

	/// <summary>
	/// Adds one attribute value to the selected facies histogram and to the attribute histogram,
	/// and returns true only when the value, the code and both index lookups pass. The code is
	/// first mapped through code_indices to a histogram index. For example, code 3 with
	/// code_indices {5,0,2,1} gives index 1, which must then be below getNoHistograms.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool addFaciesSample(HistogramDesc* facies_histograms, HistogramDesc* attr_histogram, UIntVector* code_indices, float* attr_value, int* code)
	{
		float value = *attr_value;
		int valueIsValid;
		// A value equal to FLT_MAX, or one that _finite reports as NaN or infinity, counts as
		// missing.
		if (3.4028234663852886E+38 != value && 0L != _finite(value))
		{
			valueIsValid = 1;
		}
		else
		{
			valueIsValid = 0;
		}
		if ((byte)valueIsValid == 0)
		{
			return false;
		}
		int codeValue = *code;
		int codeIsValid;
		// int.MaxValue marks an undefined code.
		if (codeValue == int.MaxValue)
		{
			codeIsValid = 0;
		}
		else
		{
			codeIsValid = 1;
		}
		if ((byte)codeIsValid == 0)
		{
			return false;
		}
		// The code is an index into code_indices; negative or past-the-end codes are dropped
		// rather than passed to uintVectorAt, which would raise an invalid-parameter report.
		if (codeValue >= 0 && codeValue < uintVectorCount((cn*)(void*)code_indices))
		{
			// The stored element is read as a signed int, so a stored value above int.MaxValue
			// turns negative and the next check rejects it.
			int faciesIndex = *(int*)uintVectorAt((std.dr*)(void*)code_indices, (uint)codeValue);
			if (faciesIndex >= 0 && faciesIndex < getNoHistograms(facies_histograms))
			{
				// The facies histogram is positioned on faciesIndex before addHistogramValue adds the value, so
				// this call must stay ahead of the first addHistogramValue.
				setCurrentHistogram(facies_histograms, faciesIndex);
				addHistogramValue(facies_histograms, *attr_value, false);
				// The attribute histogram receives each value that reached a facies histogram in
				// this method, and no other value.
				addHistogramValue(attr_histogram, *attr_value, false);
				return true;
			}
			return false;
		}
		return false;
	}

	/// <summary>
	/// Frees the element buffer at +4 if one exists and zeroes first, last and capacity-end. A
	/// second call then sees a null buffer and deletes nothing.
	/// </summary>
	internal static unsafe void freeUIntVector(UIntVector* self)
	{
		int* firstSlot = (int*)((nint)self + 4);
		uint storage = (uint)(*firstSlot);
		if (storage != 0U)
		{
			delete(storage);
		}
		*firstSlot = 0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 12) = 0;
	}

	/// <summary>
	/// Reinterprets the object for freeVectorOfVectors, which does the actual release.
	/// </summary>
	internal static unsafe void freeVertex2VectorVector(USP_NS.Vertex2VectorVector* self)
	{
		freeVectorOfVectors((dh*)(void*)self);
	}

	/// <summary>
	/// Computes the element count as (last - first) / 4, where a null first pointer means empty.
	/// For example, first 0x1000 and last 0x1010 give 16 bytes &gt;&gt; 2 = 4.
	/// </summary>
	internal static unsafe int uintVectorCount(cn* self)
	{
		uint first = (uint)(*(int*)((nint)self + 4));
		int result = (first != 0) ? ((*(int*)((nint)self + 8) - (int)first) >> 2) : 0;
		return result;
	}

	/// <summary>
	/// Returns the address first + _Pos*4 after a range check that reports through
	/// _invalid_parameter_noinfo. Callers such as addFaciesSample check the range themselves first.
	/// </summary>
	internal static unsafe uint* uintVectorAt(std.dr* self, uint _Pos)
	{
		uint first = (uint)(*(int*)((nint)self + 4));
		if (first == 0 || _Pos >= (uint)((*(int*)((nint)self + 8) - (int)first) >> 2))
		{
			_invalid_parameter_noinfo();
		}
		return (uint*)((int)(_Pos * 4u) + *(int*)((nint)self + 4));
	}

	/// <summary>
	/// Builds an iterator as a (container, position) pair, with the container at word 0 and the
	/// first element's address at +4. The check reports a first pointer lying beyond last.
	/// </summary>
	internal static unsafe std.cf* doubleVectorBegin(std.VectorOfDouble* self, std.cf* iterator)
	{
		double* current = (double*)(*(int*)((nint)self + 4));
		*(int*)iterator = 0;
		if ((nuint)current > (uint)(*(int*)((nint)self + 8)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)iterator = (int)self;
		*(int*)((nint)iterator + 4) = (int)current;
		return iterator;
	}

	/// <summary>
	/// Computes the count for 16-byte elements as (last - first) &gt;&gt; 4; for example, 48 bytes
	/// give 3 inner vectors.
	/// </summary>
	internal static unsafe int doubleVectorVectorCount(di* self)
	{
		uint first = (uint)(*(int*)((nint)self + 4));
		int result = (first != 0) ? ((*(int*)((nint)self + 8) - (int)first) >> 4) : 0;
		return result;
	}

	/// <summary>
	/// Returns the bounds-checked address of the inner vector at _Pos, which is first + _Pos*16.
	/// </summary>
	internal static unsafe DoubleVector* doubleVectorVectorElement(std.VectorOfDoubleVector* self, uint _Pos)
	{
		uint first = (uint)(*(int*)((nint)self + 4));
		if (first == 0 || _Pos >= (uint)((*(int*)((nint)self + 8) - (int)first) >> 4))
		{
			_invalid_parameter_noinfo();
		}
		return (DoubleVector*)((int)(_Pos * 16u) + *(int*)((nint)self + 4));
	}

	/// <summary>
	/// Performs the same computation and check as doubleVectorVectorElement.
	/// </summary>
	internal static unsafe DoubleVector* doubleVectorVectorAt(std.VectorOfDoubleVector* self, uint _Pos)
	{
		uint first = (uint)(*(int*)((nint)self + 4));
		if (first == 0 || _Pos >= (uint)((*(int*)((nint)self + 8) - (int)first) >> 4))
		{
			_invalid_parameter_noinfo();
		}
		return (DoubleVector*)((int)(_Pos * 16u) + *(int*)((nint)self + 4));
	}

	/// <summary>
	/// Uses the same release as freeUIntVector: frees the buffer if present, then zeroes all three
	/// pointers.
	/// </summary>
	internal static unsafe void freeColorRefVector(USP_NS.COLORREFVector* self)
	{
		int* firstSlot = (int*)((nint)self + 4);
		uint storage = (uint)(*firstSlot);
		if (storage != 0U)
		{
			delete(storage);
		}
		*firstSlot = 0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 12) = 0;
	}

	/// <summary>
	/// The cast selects the overload taking di*, so this method does not call itself.
	/// </summary>
	internal static unsafe void freeDoubleVectorVector(USP_NS.DoubleVectorVector* self)
	{
		freeDoubleVectorVector((di*)(void*)self);
	}

	/// <summary>
	/// Counts 4-byte shared-pointer slots; a null first pointer gives 0.
	/// </summary>
	internal static unsafe uint function2VectorSize(std.VectorOfSharedFunction2Ptr* self)
	{
		uint first = (uint)(*(int*)((nint)self + 4));
		int count;
		if (first != 0)
		{
			count = (*(int*)((nint)self + 8) - (int)first) >> 2;
		}
		else
		{
			count = 0;
		}
		return (uint)count;
	}

	/// <summary>
	/// Writes _Count copies of *_Val starting at _Ptr and returns the address just past the last
	/// one. For example, _Count 3 fills 12 bytes and returns _Ptr + 12, while zero writes nothing
	/// and returns _Ptr.
	/// </summary>
	internal static unsafe uint* fillUInts(std.eu* self, uint* _Ptr, uint _Count, uint* _Val)
	{
		uint remaining = _Count;
		uint* cursor = _Ptr;
		if (_Count != 0)
		{
			do
			{
				*(int*)cursor = *(int*)_Val;
				remaining--;
				cursor = (uint*)((nint)cursor + 4);
			}
			while (remaining > 0);
		}
		return (uint*)((int)(_Count * 4) + (nint)_Ptr);
	}

	/// <summary>
	/// Reinterprets the object and hands it to releaseFunction2Vector.
	/// </summary>
	internal static unsafe void freeFunction2Vector(USP_NS.Function2Vector* self)
	{
		releaseFunction2Vector((std.VectorOfSharedFunction2Ptr*)(void*)self);
	}

	/// <summary>
	/// Drops the reference held by each slot, then frees the slot buffer and zeroes the three
	/// pointers. Each slot holds an object pointer whose shared base is 12 bytes in, and an empty
	/// slot passes 0 to releaseRef.
	/// </summary>
	internal static unsafe void releaseFunction2Vector(std.VectorOfSharedFunction2Ptr* self)
	{
		uint first = (uint)(*(int*)((nint)self + 4));
		if (first != 0)
		{
			shared.SharedFunction2Ptr* last = (shared.SharedFunction2Ptr*)(*(int*)((nint)self + 8));
			shared.SharedFunction2Ptr* cursor = (shared.SharedFunction2Ptr*)first;
			if (cursor != last)
			{
				do
				{
					uint item = (uint)(*(int*)cursor);
					uint sharedBase;
					if (item != 0)
					{
						sharedBase = item + 12;
					}
					else
					{
						sharedBase = 0U;
					}
					releaseRef(sharedBase);
					cursor = (shared.SharedFunction2Ptr*)((nint)cursor + 4);
				}
				while (cursor != last);
			}
			// The buffer is freed only after the loop, because the loop reads the slots stored in
			// it.
			delete(*(int*)((nint)self + 4));
		}
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 12) = 0;
	}

	/// <summary>
	/// Releases the references for slots in [_First, _Last) but neither clears the slots nor frees
	/// their storage.
	/// </summary>
	internal static unsafe void releaseFunction2Range(std.VectorOfSharedFunction2Ptr* self, shared.SharedFunction2Ptr* _First, shared.SharedFunction2Ptr* _Last)
	{
		shared.SharedFunction2Ptr* cursor = _First;
		if (_First != _Last)
		{
			do
			{
				uint item = (uint)(*(int*)cursor);
				uint sharedBase;
				if (item != 0)
				{
					sharedBase = item + 12;
				}
				else
				{
					sharedBase = 0U;
				}
				releaseRef(sharedBase);
				cursor = (shared.SharedFunction2Ptr*)((nint)cursor + 4);
			}
			while (cursor != _Last);
		}
	}

	/// <summary>
	/// Frees the slot buffer; the count argument is not used.
	/// </summary>
	internal static unsafe void deallocateFunction2Holders(std.qh* self, shared.SharedFunction2Ptr* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// Destroys each 16-byte inner vector in [_First, _Last) in place by freeing its buffer and
	/// zeroing its pointers. The outer array holding these elements is not freed here.
	/// </summary>
	internal static unsafe void destroyVertex2VectorRange(dg* _First, dg* _Last, std.fp* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
	{
		if (_First != _Last)
		{
			do
			{
				int* firstSlot = (int*)((nint)_First + 4);
				uint storage = (uint)(*firstSlot);
				if (storage != 0)
				{
					delete(storage);
				}
				*firstSlot = 0;
				*(int*)((nint)_First + 8) = 0;
				*(int*)((nint)_First + 12) = 0;
				_First = (dg*)((nint)_First + 16);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Same per-element teardown as destroyVertex2VectorRange, applied to double vectors.
	/// </summary>
	internal static unsafe void destroyDoubleVectorRange(DoubleVector* _First, DoubleVector* _Last, std.fq* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
	{
		if (_First != _Last)
		{
			do
			{
				int* firstSlot = (int*)((nint)_First + 4);
				uint storage = (uint)(*firstSlot);
				if (storage != 0)
				{
					delete(storage);
				}
				*firstSlot = 0;
				*(int*)((nint)_First + 8) = 0;
				*(int*)((nint)_First + 12) = 0;
				_First = (DoubleVector*)((nint)_First + 16);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Updates running statistics for one sample. After validation, +0 holds the minimum, +8 the
	/// maximum, +16 the smallest positive value, +24 the sum, +32 the sum of squares, +40 the valid
	/// count and +48 the same count as a double. A set byte at +81 turns on the log transform.
	/// </summary>
	internal static unsafe void addStatSample(StatDesc* self, float @in)
	{
		(*(double*)((nint)self + 72))++;
		*(double*)((nint)self + 64) += (double)(*(int*)((nint)self + 40));
		int valueIsValid;
		// Same validity rule as addFaciesSample: FLT_MAX and non-finite inputs are skipped for everything
		// below.
		if (3.4028234663852886E+38 != @in && 0L != _finite(@in))
		{
			valueIsValid = 1;
		}
		else
		{
			valueIsValid = 0;
		}
		if ((byte)valueIsValid != 0)
		{
			double value = @in;
			// When the byte at +81 is set, the sample is replaced by its natural log. Inputs at or
			// below zero use 0.0001 instead, so 0 and -5 both become about -9.21.
			if (*(byte*)((nint)self + 81) != 0)
			{
				double logInput;
				if (value <= 0.0)
				{
					logInput = 0.0001;
				}
				else
				{
					logInput = value;
				}
				value = Math.Log(logInput);
			}
			int count = *(int*)((nint)self + 40);
			// The first valid sample seeds both minimum and maximum, so their earlier contents
			// never affect the result.
			if (count == 0)
			{
				*(double*)self = value;
				*(double*)((nint)self + 8) = value;
			}
			else
			{
				if (value < *(double*)self)
				{
					*(double*)self = value;
				}
				if (value > *(double*)((nint)self + 8))
				{
					*(double*)((nint)self + 8) = value;
				}
			}
			// +16 only takes positive values below its current content, so it must start above any
			// expected sample. Log results at or below zero never reach it.
			if (value > 0.0 && value < *(double*)((nint)self + 16))
			{
				*(double*)((nint)self + 16) = value;
			}
			*(double*)((nint)self + 24) += value;
			*(double*)((nint)self + 32) += value * value;
			*(int*)((nint)self + 40) = count + 1;
			*(double*)((nint)self + 48) += 1.0;
		}
	}

	/// <summary>
	/// Copies [_First, _Last) to _Ptr with memmove_s and returns the end of the destination. The
	/// destination size passed equals the source size, so the caller must provide that much room.
	/// </summary>
	internal static unsafe uint* uintVectorCopyRange(std.dr* self, uint* _First, uint* _Last, uint* _Ptr)
	{
		uint count = (uint)(int)(((nint)_Last - (nint)_First) >> 2);
		int byteCount = (int)count * 4;
		nint end = byteCount + (nint)_Ptr;
		if (count > 0)
		{
			memmove_s(_Ptr, (uint)byteCount, _First, (uint)byteCount);
		}
		return (uint*)end;
	}

	/// <summary>
	/// Copies the range so that it ends at _Dest and returns the new start, which lets elements
	/// shift right inside one buffer. For example, 3 elements with _Dest at base+20 land at base+8
	/// through base+19.
	/// </summary>
	internal static unsafe uint* copyUIntsBackward(uint* _First, uint* _Last, uint* _Dest)
	{
		int count = (int)(((nint)_Last - (nint)_First) >> 2);
		int byteCount = count * 4;
		uint* destination = (uint*)((nint)_Dest - byteCount);
		if (count > 0)
		{
			memmove_s(destination, (uint)byteCount, _First, (uint)byteCount);
		}
		return destination;
	}

	/// <summary>
	/// Forward copy of 8-byte doubles; returns the end of the destination.
	/// </summary>
	internal static unsafe double* copyDoubles(double* _First, double* _Last, double* _Dest)
	{
		int count = (int)(((nint)_Last - (nint)_First) >> 3);
		int byteCount = count * 8;
		nint end = byteCount + (nint)_Dest;
		if (count > 0)
		{
			memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
		}
		return (double*)end;
	}

	/// <summary>
	/// Same forward copy as copyDoubles, taking the owning vector as an unused first argument.
	/// </summary>
	internal static unsafe double* copyDoublesIntoVector(std.VectorOfDouble* self, double* _First, double* _Last, double* _Ptr)
	{
		uint count = (uint)(int)(((nint)_Last - (nint)_First) >> 3);
		int byteCount = (int)count * 8;
		nint end = byteCount + (nint)_Ptr;
		if (count > 0)
		{
			memmove_s(_Ptr, (uint)byteCount, _First, (uint)byteCount);
		}
		return (double*)end;
	}

	/// <summary>
	/// Backward placement for doubles: the copy ends at _Dest and the start is returned. For
	/// example, 2 doubles with _Dest at base+32 start at base+16.
	/// </summary>
	internal static unsafe double* copyDoublesBackward(double* _First, double* _Last, double* _Dest)
	{
		int count = (int)(((nint)_Last - (nint)_First) >> 3);
		int byteCount = count * 8;
		double* destination = (double*)((nint)_Dest - byteCount);
		if (count > 0)
		{
			memmove_s(destination, (uint)byteCount, _First, (uint)byteCount);
		}
		return destination;
	}

	/// <summary>
	/// Assigns 16-byte inner vectors from the last element down, so a destination ending at _Dest
	/// may overlap the source on its right. offset is the fixed distance from each source element
	/// to its target, and the return value is where the destination range starts.
	/// </summary>
	internal static unsafe dg* assignVertex2VectorsBackward(dg* _First, dg* _Last, dg* _Dest)
	{
		dg* result = (dg*)((nint)_Dest - (((nint)_Last - (nint)_First) >> 4) * 16);
		dg* cursor = _Last;
		if (_First != _Last)
		{
			int offset = (int)((nint)_Dest - (nint)_Last);
			do
			{
				cursor = (dg*)((nint)cursor - 16);
				assignVertex2Vector((std.eg*)(offset + (nint)cursor), (std.eg*)cursor);
			}
			while (cursor != _First);
		}
		return result;
	}

	/// <summary>
	/// Same backward, element-by-element assignment as assignVertex2VectorsBackward, using
	/// assignDoubleVector for each element.
	/// </summary>
	internal static unsafe DoubleVector* assignDoubleVectorsBackward(DoubleVector* _First, DoubleVector* _Last, DoubleVector* _Dest)
	{
		DoubleVector* result = (DoubleVector*)((nint)_Dest - (((nint)_Last - (nint)_First) >> 4) * 16);
		DoubleVector* cursor = _Last;
		if (_First != _Last)
		{
			int offset = (int)((nint)_Dest - (nint)_Last);
			do
			{
				cursor = (DoubleVector*)((nint)cursor - 16);
				assignDoubleVector((std.VectorOfDouble*)(offset + (nint)cursor), (std.VectorOfDouble*)cursor);
			}
			while (cursor != _First);
		}
		return result;
	}

	/// <summary>
	/// Forward uint copy into array storage; returns the end of the destination.
	/// </summary>
	internal static unsafe uint* uintArrayCopyRange(std.eu* self, uint* _First, uint* _Last, uint* _Ptr)
	{
		uint count = (uint)(int)(((nint)_Last - (nint)_First) >> 2);
		int byteCount = (int)count * 4;
		nint end = byteCount + (nint)_Ptr;
		if (count > 0)
		{
			memmove_s(_Ptr, (uint)byteCount, _First, (uint)byteCount);
		}
		return (uint*)end;
	}

	/// <summary>
	/// Backward uint placement ending at _Dest; returns the new start.
	/// </summary>
	internal static unsafe uint* shiftUIntsBackward(uint* _First, uint* _Last, uint* _Dest)
	{
		int count = (int)(((nint)_Last - (nint)_First) >> 2);
		int byteCount = count * 4;
		uint* destination = (uint*)((nint)_Dest - byteCount);
		if (count > 0)
		{
			memmove_s(destination, (uint)byteCount, _First, (uint)byteCount);
		}
		return destination;
	}

	/// <summary>
	/// Tears down one inner vector in place: frees its buffer and zeroes its three pointers.
	/// </summary>
	internal static unsafe void destroyVertex2Vector(std.fp* self, dg* _Ptr)
	{
		int* firstSlot = (int*)((nint)_Ptr + 4);
		uint storage = (uint)(*firstSlot);
		if (storage != 0U)
		{
			delete(storage);
		}
		*firstSlot = 0;
		*(int*)((nint)_Ptr + 8) = 0;
		*(int*)((nint)_Ptr + 12) = 0;
	}

	/// <summary>
	/// Same single-element teardown for a double vector.
	/// </summary>
	internal static unsafe void destroyDoubleVector(std.fq* self, DoubleVector* _Ptr)
	{
		int* firstSlot = (int*)((nint)_Ptr + 4);
		uint storage = (uint)(*firstSlot);
		if (storage != 0U)
		{
			delete(storage);
		}
		*firstSlot = 0;
		*(int*)((nint)_Ptr + 8) = 0;
		*(int*)((nint)_Ptr + 12) = 0;
	}

	/// <summary>
	/// Returns the bounds-checked address of the pointer slot at _Pos, which is first + _Pos*4.
	/// </summary>
	internal static unsafe double** doublePointerVectorAt(std.VectorOfDoublePtr* self, uint _Pos)
	{
		uint first = (uint)(*(int*)((nint)self + 4));
		if (first == 0 || _Pos >= (uint)((*(int*)((nint)self + 8) - (int)first) >> 2))
		{
			_invalid_parameter_noinfo();
		}
		return (double**)((int)(_Pos * 4u) + *(int*)((nint)self + 4));
	}

	/// <summary>
	/// Copies _Right's doubles into self. Self-assignment does nothing and an empty source clears
	/// self. Otherwise one of three cases applies: the source fits in the current size, it fits in
	/// the remaining capacity, or new storage is needed.
	/// </summary>
	internal static unsafe std.VectorOfDouble* assignDoubleVector(std.VectorOfDouble* self, std.VectorOfDouble* _Right)
	{
		if (self != _Right)
		{
			uint rightFirst = (uint)(*(int*)((nint)_Right + 4));
			int rightLast = 0;
			int rightCount = 0;
			if (rightFirst != 0)
			{
				rightLast = *(int*)((nint)_Right + 8);
				rightCount = (rightLast - (int)rightFirst) >> 3;
			}
			if (rightCount == 0)
			{
				clearDoubleVector(self);
			}
			else
			{
				uint first = (uint)(*(int*)((nint)self + 4));
				int size;
				if (first != 0)
				{
					size = (*(int*)((nint)self + 8) - (int)first) >> 3;
				}
				else
				{
					size = 0;
				}
				// In the fits-in-size case, self holding 5 and right holding 3 means 3 doubles
				// overwrite the front and last becomes first + 24, while capacity is unchanged.
				if ((uint)rightCount <= (uint)size)
				{
					copyDoubles((double*)rightFirst, (double*)rightLast, (double*)first);
					uint rightStart = (uint)(*(int*)((nint)_Right + 4));
					int newSize;
					if (rightStart != 0)
					{
						newSize = (*(int*)((nint)_Right + 8) - (int)rightStart) >> 3;
					}
					else
					{
						newSize = 0;
					}
					*(int*)((nint)self + 8) = newSize * 8 + *(int*)((nint)self + 4);
				}
				else
				{
					int capacity;
					if (first != 0)
					{
						capacity = (*(int*)((nint)self + 12) - (int)first) >> 3;
					}
					else
					{
						capacity = 0;
					}
					if ((uint)rightCount <= (uint)capacity)
					{
						// In the fits-in-capacity case, self size 2, capacity 8 and right size 5
						// give middle = right's first + 16. Two doubles overwrite the front and
						// the other 3 are appended after self's last.
						double* middle = (double*)(doubleVectorSize(self) * 8u + rightFirst);
						copyDoubles((double*)rightFirst, middle, (double*)first);
						*(int*)((nint)self + 8) = (int)doubleVectorCopyRange(self, middle, (double*)(*(int*)((nint)_Right + 8)), (double*)(*(int*)((nint)self + 8)));
					}
					else
					{
						if (first != 0)
						{
							// Too small: the old buffer is freed before reallocation, and if allocDoubleVectorStorage
							// fails the target stays empty.
							delete(first);
						}
						if (allocDoubleVectorStorage(self, doubleVectorSize(_Right)))
						{
							*(int*)((nint)self + 8) = (int)doubleVectorCopyRange(self, (double*)(*(int*)((nint)_Right + 4)), (double*)(*(int*)((nint)_Right + 8)), (double*)(*(int*)((nint)self + 4)));
						}
					}
				}
			}
		}
		return self;
	}

	/// <summary>
	/// Copy-constructs *_Val into the slot at _Ptr, skipping a null slot. If the copy throws, the
	/// finally block calls the two-argument delete on the slot before the exception propagates.
	/// </summary>
	internal static unsafe void constructVertex2VectorAt(std.fp* self, dg* _Ptr, dg* _Val)
	{
		void* rawPointer = (void*)_Ptr;
		dg* element = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				copyConstructVertex2Vector((std.eg*)(void*)_Ptr, (std.eg*)(void*)_Val);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)element, rawPointer);
			}
		}
	}

	/// <summary>
	/// Same guarded copy-construction for a double vector.
	/// </summary>
	internal static unsafe void constructDoubleVectorAt(std.fq* self, DoubleVector* _Ptr, DoubleVector* _Val)
	{
		void* rawPointer = (void*)_Ptr;
		DoubleVector* element = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				copyConstructDoubleVector((std.VectorOfDouble*)(void*)_Ptr, (std.VectorOfDouble*)(void*)_Val);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)element, rawPointer);
			}
		}
	}

	/// <summary>
	/// Releases the reference through the shared base 12 bytes into the object; the slot is not
	/// cleared.
	/// </summary>
	internal static unsafe void destroyFunction2Holder(std.qh* self, shared.SharedFunction2Ptr* _Ptr)
	{
		uint item = (uint)(*(int*)_Ptr);
		uint sharedBase;
		if (item != 0)
		{
			sharedBase = item + 12;
		}
		else
		{
			sharedBase = 0U;
		}
		releaseRef(sharedBase);
	}

	/// <summary>
	/// Forward double copy into vector storage; returns the end of the destination.
	/// </summary>
	internal static unsafe double* doubleVectorCopyRange(std.VectorOfDouble* self, double* _First, double* _Last, double* _Ptr)
	{
		uint count = (uint)(int)(((nint)_Last - (nint)_First) >> 3);
		int byteCount = (int)count * 8;
		nint end = byteCount + (nint)_Ptr;
		if (count > 0)
		{
			memmove_s(_Ptr, (uint)byteCount, _First, (uint)byteCount);
		}
		return (double*)end;
	}

	/// <summary>
	/// Resets the vector to empty, then, for a nonzero capacity, allocates room for that many
	/// 16-byte elements with last equal to first. A zero capacity returns false and leaves all
	/// three pointers null.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool allocDoubleVectorVectorStorage(std.VectorOfDoubleVector* self, uint _Capacity)
	{
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 12) = 0;
		if (_Capacity != 0)
		{
			// 268435455 is the largest count whose 16-byte total fits in 32 bits; larger requests
			// go to reportDoubleVectorVectorTooLong instead of allocating.
			if (_Capacity > 268435455)
			{
				reportDoubleVectorVectorTooLong();
			}
			DoubleVector* storage = allocateDoubleVectorStorage((std.fq*)(void*)self, _Capacity);
			*(int*)((nint)self + 4) = (int)storage;
			*(int*)((nint)self + 8) = (int)storage;
			*(int*)((nint)self + 12) = (int)((int)_Capacity * 16 + (nint)storage);
			return true;
		}
		return false;
	}

	/// <summary>
	/// Assigns inner vectors front to back, so the destination may overlap the source on its left.
	/// The return value is _Dest plus the range length.
	/// </summary>
	internal static unsafe DoubleVector* assignDoubleVectorsForward(DoubleVector* _First, DoubleVector* _Last, DoubleVector* _Dest)
	{
		DoubleVector* result = (DoubleVector*)((((nint)_Last - (nint)_First) >> 4) * 16 + (nint)_Dest);
		DoubleVector* cursor = _First;
		if (_First != _Last)
		{
			int offset = (int)((nint)_Dest - (nint)_First);
			do
			{
				assignDoubleVector((std.VectorOfDouble*)(offset + (nint)cursor), (std.VectorOfDouble*)cursor);
				cursor = (DoubleVector*)((nint)cursor + 16);
			}
			while (cursor != _Last);
		}
		return result;
	}

	/// <summary>
	/// Same reset-then-allocate sequence as allocDoubleVectorVectorStorage, for 4-byte elements.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool allocUIntArrayStorage(std.eu* self, uint _Capacity)
	{
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 12) = 0;
		if (_Capacity != 0)
		{
			// 1073741823 is the largest count whose 4-byte total fits in 32 bits.
			if (_Capacity > 1073741823)
			{
				reportUnsignedVectorTooLong();
			}
			uint* storage = allocateUIntStorage((std.fs*)(void*)self, _Capacity);
			*(int*)((nint)self + 4) = (int)storage;
			*(int*)((nint)self + 8) = (int)storage;
			*(int*)((nint)self + 12) = (int)((int)_Capacity * 4 + (nint)storage);
			return true;
		}
		return false;
	}

	/// <summary>
	/// Same three-case assignment as assignDoubleVector, for 4-byte elements and using the
	/// unsigned-vector helpers.
	/// </summary>
	internal static unsafe std.eu* assignUIntArray(std.eu* self, std.eu* _Right)
	{
		if (self != _Right)
		{
			uint rightFirst = (uint)(*(int*)((nint)_Right + 4));
			int rightLast = 0;
			int rightCount = 0;
			if (rightFirst != 0)
			{
				rightLast = *(int*)((nint)_Right + 8);
				rightCount = (rightLast - (int)rightFirst) >> 2;
			}
			if (rightCount == 0)
			{
				clearUnsignedVector(self);
			}
			else
			{
				uint first = (uint)(*(int*)((nint)self + 4));
				int size;
				if (first != 0)
				{
					size = (*(int*)((nint)self + 8) - (int)first) >> 2;
				}
				else
				{
					size = 0;
				}
				if ((uint)rightCount <= (uint)size)
				{
					copyUInts((uint*)rightFirst, (uint*)rightLast, (uint*)first);
					uint rightStart = (uint)(*(int*)((nint)_Right + 4));
					int newSize;
					if (rightStart != 0)
					{
						newSize = (*(int*)((nint)_Right + 8) - (int)rightStart) >> 2;
					}
					else
					{
						newSize = 0;
					}
					*(int*)((nint)self + 8) = newSize * 4 + *(int*)((nint)self + 4);
				}
				else
				{
					int capacity;
					if (first != 0)
					{
						capacity = (*(int*)((nint)self + 12) - (int)first) >> 2;
					}
					else
					{
						capacity = 0;
					}
					if ((uint)rightCount <= (uint)capacity)
					{
						// For example, self size 1, capacity 4 and right size 3 give middle =
						// right's first + 4. One element is overwritten and two are appended.
						uint* middle = (uint*)(unsignedVectorSize(self) * 4u + rightFirst);
						copyUInts((uint*)rightFirst, middle, (uint*)first);
						*(int*)((nint)self + 8) = (int)copyIntoUnsignedVectorStorage(self, middle, (uint*)(*(int*)((nint)_Right + 8)), (uint*)(*(int*)((nint)self + 8)));
					}
					else
					{
						if (first != 0)
						{
							delete(first);
						}
						if (allocUIntArrayStorage(self, unsignedVectorSize(_Right)))
						{
							*(int*)((nint)self + 8) = (int)copyIntoUnsignedVectorStorage(self, (uint*)(*(int*)((nint)_Right + 4)), (uint*)(*(int*)((nint)_Right + 8)), (uint*)(*(int*)((nint)self + 4)));
						}
					}
				}
			}
		}
		return self;
	}

	/// <summary>
	/// Forward uint copy; returns the end of the destination.
	/// </summary>
	internal static unsafe uint* copyUInts(uint* _First, uint* _Last, uint* _Dest)
	{
		int count = (int)(((nint)_Last - (nint)_First) >> 2);
		int byteCount = count * 4;
		nint end = byteCount + (nint)_Dest;
		if (count > 0)
		{
			memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
		}
		return (uint*)end;
	}

	/// <summary>
	/// Appending copy used by assignUIntArray; returns the new last pointer.
	/// </summary>
	internal static unsafe uint* copyIntoUnsignedVectorStorage(std.eu* self, uint* _First, uint* _Last, uint* _Ptr)
	{
		uint count = (uint)(int)(((nint)_Last - (nint)_First) >> 2);
		int byteCount = (int)count * 4;
		nint end = byteCount + (nint)_Ptr;
		if (count > 0)
		{
			memmove_s(_Ptr, (uint)byteCount, _First, (uint)byteCount);
		}
		return (uint*)end;
	}

	/// <summary>
	/// Same three-case assignment as assignUIntArray, for the std.dr layout.
	/// </summary>
	internal static unsafe std.dr* assignUIntVector(std.dr* self, std.dr* _Right)
	{
		if (self != _Right)
		{
			uint rightFirst = (uint)(*(int*)((nint)_Right + 4));
			int rightLast = 0;
			int rightCount = 0;
			if (rightFirst != 0)
			{
				rightLast = *(int*)((nint)_Right + 8);
				rightCount = (rightLast - (int)rightFirst) >> 2;
			}
			if (rightCount == 0)
			{
				clearUIntVector(self);
			}
			else
			{
				uint first = (uint)(*(int*)((nint)self + 4));
				int size;
				if (first != 0)
				{
					size = (*(int*)((nint)self + 8) - (int)first) >> 2;
				}
				else
				{
					size = 0;
				}
				if ((uint)rightCount <= (uint)size)
				{
					copyUIntRange((uint*)rightFirst, (uint*)rightLast, (uint*)first);
					uint rightStart = (uint)(*(int*)((nint)_Right + 4));
					int newSize;
					if (rightStart != 0)
					{
						newSize = (*(int*)((nint)_Right + 8) - (int)rightStart) >> 2;
					}
					else
					{
						newSize = 0;
					}
					*(int*)((nint)self + 8) = newSize * 4 + *(int*)((nint)self + 4);
				}
				else
				{
					int capacity;
					if (first != 0)
					{
						capacity = (*(int*)((nint)self + 12) - (int)first) >> 2;
					}
					else
					{
						capacity = 0;
					}
					if ((uint)rightCount <= (uint)capacity)
					{
						uint* middle = (uint*)(uintVectorSize(self) * 4u + rightFirst);
						copyUIntRange((uint*)rightFirst, middle, (uint*)first);
						*(int*)((nint)self + 8) = (int)copyIntoUIntVectorStorage(self, middle, (uint*)(*(int*)((nint)_Right + 8)), (uint*)(*(int*)((nint)self + 8)));
					}
					else
					{
						if (first != 0)
						{
							delete(first);
						}
						if (allocUIntVectorStorage(self, uintVectorSize(_Right)))
						{
							*(int*)((nint)self + 8) = (int)copyIntoUIntVectorStorage(self, (uint*)(*(int*)((nint)_Right + 4)), (uint*)(*(int*)((nint)_Right + 8)), (uint*)(*(int*)((nint)self + 4)));
						}
					}
				}
			}
		}
		return self;
	}

	/// <summary>
	/// Forward uint copy used by assignUIntVector; returns the end of the destination.
	/// </summary>
	internal static unsafe uint* copyUIntRange(uint* _First, uint* _Last, uint* _Dest)
	{
		int count = (int)(((nint)_Last - (nint)_First) >> 2);
		int byteCount = count * 4;
		nint end = byteCount + (nint)_Dest;
		if (count > 0)
		{
			memmove_s(_Dest, (uint)byteCount, _First, (uint)byteCount);
		}
		return (uint*)end;
	}

	/// <summary>
	/// Appending copy used by assignUIntVector; returns the new last pointer.
	/// </summary>
	internal static unsafe uint* copyIntoUIntVectorStorage(std.dr* self, uint* _First, uint* _Last, uint* _Ptr)
	{
		uint count = (uint)(int)(((nint)_Last - (nint)_First) >> 2);
		int byteCount = (int)count * 4;
		nint end = byteCount + (nint)_Ptr;
		if (count > 0)
		{
			memmove_s(_Ptr, (uint)byteCount, _First, (uint)byteCount);
		}
		return (uint*)end;
	}

	/// <summary>
	/// Frees the uint buffer; the count argument is not used.
	/// </summary>
	internal static unsafe void freeUIntStorage(std.fs* self, uint* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// Frees the outer buffer of inner vectors without destroying the elements; the count argument
	/// is not used.
	/// </summary>
	internal static unsafe void freeDoubleVectorStorage(std.fq* self, DoubleVector* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// Supplies the non-scalar iterator tag so that the four-argument overload runs and frees each
	/// inner buffer.
	/// </summary>
	internal static unsafe void destroyDoubleVectorRange(std.VectorOfDoubleVector* self, DoubleVector* _First, DoubleVector* _Last)
	{
		std._Nonscalar_ptr_iterator_tag iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
		destroyDoubleVectorRange(_First, _Last, (std.fq*)(void*)self, iteratorTag);
	}

	/// <summary>
	/// Frees the outer buffer only; the count argument is not used.
	/// </summary>
	internal static unsafe void freeInnerVectorStorage(std.fp* self, dg* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// Supplies the iterator tag and delegates the per-element teardown to
	/// destroyVertex2VectorRange.
	/// </summary>
	internal static unsafe void destroyInnerVectorRange(std.er* self, dg* _First, dg* _Last)
	{
		std._Nonscalar_ptr_iterator_tag iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
		destroyVertex2VectorRange(_First, _Last, (std.fp*)(void*)self, iteratorTag);
	}

	/// <summary>
	/// Releases the holder's reference through the base 12 bytes into the object; an empty holder
	/// passes 0.
	/// </summary>
	internal static unsafe void releaseFunction2Holder(shared.SharedFunction2Ptr* self)
	{
		uint item = (uint)(*(int*)self);
		uint sharedBase;
		if (item != 0)
		{
			sharedBase = item + 12;
		}
		else
		{
			sharedBase = 0U;
		}
		releaseRef(sharedBase);
	}

	/// <summary>
	/// Assigns inner vectors front to back into _Dest and returns the end of the destination range.
	/// </summary>
	internal static unsafe dg* copyInnerVectorRange(dg* _First, dg* _Last, dg* _Dest)
	{
		dg* result = (dg*)((((nint)_Last - (nint)_First) >> 4) * 16 + (nint)_Dest);
		dg* cursor = _First;
		if (_First != _Last)
		{
			int offset = (int)((nint)_Dest - (nint)_First);
			do
			{
				assignVertex2Vector((std.eg*)(offset + (nint)cursor), (std.eg*)cursor);
				cursor = (dg*)((nint)cursor + 16);
			}
			while (cursor != _Last);
		}
		return result;
	}

	/// <summary>
	/// Writes _Count copies of *_Val as doubles and returns _Ptr + _Count*8.
	/// </summary>
	internal static unsafe double* fillDoubleRange(std.VectorOfDouble* self, double* _Ptr, uint _Count, double* _Val)
	{
		uint remaining = _Count;
		double* cursor = _Ptr;
		if (_Count != 0)
		{
			do
			{
				*cursor = *_Val;
				remaining--;
				cursor = (double*)((nint)cursor + 8);
			}
			while (remaining > 0);
		}
		return (double*)((int)(_Count * 8) + (nint)_Ptr);
	}

	/// <summary>
	/// Counts 4-byte elements; a null first pointer gives 0.
	/// </summary>
	internal static unsafe uint unsignedVectorSize(std.eu* self)
	{
		uint first = (uint)(*(int*)((nint)self + 4));
		int count;
		if (first != 0)
		{
			count = (*(int*)((nint)self + 8) - (int)first) >> 2;
		}
		else
		{
			count = 0;
		}
		return (uint)count;
	}

	/// <summary>
	/// Counts 16-byte inner vectors; a null first pointer gives 0.
	/// </summary>
	internal static unsafe uint doubleVectorVectorSize(std.VectorOfDoubleVector* self)
	{
		uint first = (uint)(*(int*)((nint)self + 4));
		int count;
		if (first != 0)
		{
			count = (*(int*)((nint)self + 8) - (int)first) >> 4;
		}
		else
		{
			count = 0;
		}
		return (uint)count;
	}

	/// <summary>
	/// Same 16-byte count for the std.er layout.
	/// </summary>
	internal static unsafe uint innerVectorListSize(std.er* self)
	{
		uint first = (uint)(*(int*)((nint)self + 4));
		int count;
		if (first != 0)
		{
			count = (*(int*)((nint)self + 8) - (int)first) >> 4;
		}
		else
		{
			count = 0;
		}
		return (uint)count;
	}

	/// <summary>
	/// Writes _Count copies of *_Val and returns _Ptr + _Count*4; zero writes nothing.
	/// </summary>
	internal static unsafe uint* fillUIntRange(std.dr* self, uint* _Ptr, uint _Count, uint* _Val)
	{
		uint remaining = _Count;
		uint* cursor = _Ptr;
		if (_Count != 0)
		{
			do
			{
				*(int*)cursor = *(int*)_Val;
				remaining--;
				cursor = (uint*)((nint)cursor + 4);
			}
			while (remaining > 0);
		}
		return (uint*)((int)(_Count * 4) + (nint)_Ptr);
	}

	/// <summary>
	/// Frees the buffer if present and zeroes all three pointers, leaving an empty vector.
	/// </summary>
	internal static unsafe void freeVectorStorage(dl* self)
	{
		int* firstSlot = (int*)((nint)self + 4);
		uint storage = (uint)(*firstSlot);
		if (storage != 0U)
		{
			delete(storage);
		}
		*firstSlot = 0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 12) = 0;
	}
}
