using System.Runtime.InteropServices;
using Xunit;

// The library holds one tree per process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PStree.Tests
{
	// Direct calls into the library, for the answers that PsTreeDllOp would show in a MessageBox.
	internal static class Native
	{
		[DllImport("PsTreeDll.dll")] public static extern int pstInit();
		[DllImport("PsTreeDll.dll")] public static extern int pstDeletion( int pn, int px, int py );
		[DllImport("PsTreeDll.dll")] public static extern unsafe int pstGetNodeInf(
						int k, int* Ipn , int* Ipx , int* Ipy , int* Ion , int* Iox , int* Ioy ,
						int* Iok , int* IedgeType , int* IkoType ,
						int* IvVal , int* IhVal , int* IlLim , int* IrLim );
		[DllImport("PsTreeDll.dll")] public static extern int pstRead( string fname );
	}
}
