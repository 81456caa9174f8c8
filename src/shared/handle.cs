/*
 * Copies or releases a four-byte handle whose stored int is a pointer, adjusting the count at that
 * pointer plus 4.
 */
using System.Runtime.InteropServices;

namespace shared
{
 // Reference-counted handle: copying adds a reference, destruction releases it.
 [StructLayout(LayoutKind.Sequential, Size = 4)]
 public struct Handle
 {
  public static unsafe void copyConstruct(Handle* target, Handle* source)
  {
   int ptr = *(int*)source;
   *(int*)target = ptr;
   // Example: handle value 1000 acquires at 1004, while a zero handle passes 0 instead of 4.
   Module1.acquireReference(ptr != 0 ? ptr + 4 : 0);
  }

  public static unsafe void destruct(Handle* handle)
  {
   uint ptr = (uint)(*(int*)handle);
   Module1.releaseRef(ptr != 0u ? ptr + 4u : 0u);
  }
 }
}
