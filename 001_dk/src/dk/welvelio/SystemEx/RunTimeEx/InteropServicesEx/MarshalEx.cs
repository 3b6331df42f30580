/*
 * Reads len adjacent unmanaged structures, starting at pointer, into an object array.
 */
namespace dk.welvelio.SystemEx.RunTimeEx.InteropServicesEx
{
   using System;
   using System.Runtime.InteropServices;

   public class MarshalEx
   {
      public static Object[] PtrToStructureArray(IntPtr pointer, Type structureType, int len) {
         Object[] objs = new Object[len];

         for (int i = 0; i < len; ++i) {
            objs[i] = Marshal.PtrToStructure(pointer, structureType);
            // Steps by each element's marshaled size: three 8-byte structures are read at offsets
            // 0, 8 and 16.
            pointer = (IntPtr)(pointer.ToInt64() + Marshal.SizeOf(objs[i]));
         }
         return objs;
      }
   }
}
