using System;
using System.Runtime.InteropServices;

namespace MI610ThirdEdition.Util
{
    /// <summary>
    /// 结构体数组与非托管内存之间的转换。
    /// </summary>
    public class StructUtils<T> where T : struct
    {
        /// <summary>
        /// 分配可容纳 count 个 T 的非托管内存。
        /// </summary>
        public static IntPtr GetStructToIntPtr(int count)
        {
            // Zero-filled so that entries the library leaves untouched read as default structs.
            // The caller owns the memory and must free it once with CloseIntPtr.
            int size = Marshal.SizeOf(typeof(T)) * count;
            IntPtr ptr = Marshal.AllocHGlobal(size);
            byte[] zero = new byte[size];
            Marshal.Copy(zero, 0, ptr, size);
            return ptr;
        }

        public static T[] IntPtrtToStructArray(IntPtr ptr, int count)
        {
            int size = Marshal.SizeOf(typeof(T));
            T[] array = new T[count];
            for (int i = 0; i < count; i++)
            {
                // Entry i is at ptr + i * SizeOf(T), so count must not exceed what was allocated.
                array[i] = (T)Marshal.PtrToStructure(new IntPtr(ptr.ToInt64() + i * size), typeof(T));
            }
            return array;
        }

        public static void CloseIntPtr(IntPtr ptr)
        {
            Marshal.FreeHGlobal(ptr);
        }
    }
}
