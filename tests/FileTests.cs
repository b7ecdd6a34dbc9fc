/*
 * Checks that writing the tree to a text file and reading it back gives the same points, and how
 * reading treats blank lines, malformed lines and a missing file.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace PStree.Tests
{
	public class FileTests : TreeTestBase
	{
		/// <summary>
		/// Each test instance gets its own new empty temp file, which Dispose deletes even after
		/// the missing-file test has removed it.
		/// </summary>
		readonly string file = Path.GetTempFileName();

		public override void Dispose() { File.Delete( file ); base.Dispose(); }

		[Fact]
		public void WriteClearAndReadGiveBackThePoints()
		{
			InsertAll();
			// The written file must list one pn,px,py line per node, in node order.
			var lines = Nodes( dia ).Select( n => n.Point ).ToList();

			Assert.Equal( 0, PsTreeDllOp.LfilWrite( dia, file ) );
			Assert.Equal( lines, File.ReadAllLines( file ) );
			Assert.Equal( 0, PsTreeDllOp.Lclear( dia ) );
			Assert.Equal( 0, PsTreeDllOp.LfilRead( dia, file ) );
			Assert.Equal( Sorted( Points ), CheckedPoints( dia ) );
		}

		[Fact]
		public void ReadReplacesTheTreePassesOverBlankLinesAndFailsAtALineThatIsNotThreeIntegers()
		{
			InsertAll();
			File.WriteAllText( file, "1,10,20\r\n\r\n \n2, 30 ,40\n" );
			// Blank and whitespace lines are skipped, spaces around numbers are accepted, and the
			// eleven inserted points are replaced, not kept.
			Assert.Equal( 0, Native.pstRead( file ) );
			Assert.Equal( Sorted( new[]{ new[]{ 1, 10, 20 }, new[]{ 2, 30, 40 } } ), CheckedPoints( dia ) );

			foreach( string bad in new[]{ "1,10\n", "1,10,20,30\n", "1,10,x\n" } ) {
				File.WriteAllText( file, bad );
				Assert.True( Native.pstRead( file ) < 0, bad );
			}
		}

		[Fact]
		public void ReadingAMissingFileFailsAndKeepsTheTree()
		{
			InsertAll();
			File.Delete( file );
			Assert.True( Native.pstRead( file ) < 0 );
			Assert.Equal( Sorted( Points ), CheckedPoints( dia ) );
		}
	}
}
