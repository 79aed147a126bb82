// A small managed replacement for the MSVC C runtime pieces that part 003's STL plumbing calls:
// operator new and operator delete, here on the process heap (Marshal.AllocHGlobal / FreeHGlobal).
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
	internal static unsafe void* @new(ulong _Size)
	{
		return (void*)Marshal.AllocHGlobal((IntPtr)(long)_Size);
	}

	internal static unsafe void delete(void* _Ptr)
	{
		Marshal.FreeHGlobal((IntPtr)_Ptr);
	}
}
