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
	}
}
