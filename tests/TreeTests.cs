using System.Linq;
using Xunit;

namespace PStree.Tests
{
	public class TreeTests : TreeTestBase
	{
		[Fact]
		public void InsertKeepsEveryRuleOfTheTree()
		{
			InsertAll();
			Assert.Equal( Sorted( Points ), CheckedPoints( dia ) );

			// The root holds the lowest point but keeps the split of the first point inserted.
			var root = Nodes( dia )[0];
			Assert.Equal( new[]{ 4, 200, 400, 300 }, new[]{ root.pn, root.px, root.py, root.vVal } );
		}

		[Fact]
		public void DeletionRemovesExactlyThosePointsAndKeepsTheRules()
		{
			InsertAll();
			// The root, an inner node, a leaf, and the lower of two points at the same place.
			var gone = new[]{ Points[3], Points[2], Points[8], Points[10] };
			foreach( var p in gone ) Assert.Equal( 0, PsTreeDllOp.Ldeletion( dia, p[0], p[1], p[2] ) );

			Assert.Equal( Sorted( Points.Where( p => !gone.Contains( p ) ) ), CheckedPoints( dia ) );
		}

		[Fact]
		public void ClearLeavesNoNode()
		{
			InsertAll();
			Assert.Equal( 0, PsTreeDllOp.Lclear( dia ) );
			Assert.Empty( Nodes( dia ) );
		}

		[Fact]
		public void DeletingAPointThatIsNotStoredFailsAndKeepsTheTree()
		{
			InsertAll();
			Assert.True( Native.pstDeletion( 4, 200, 401 ) < 0 );
			Assert.True( Native.pstDeletion( 99, 600, 250 ) < 0 );
			Assert.Equal( Sorted( Points ), CheckedPoints( dia ) );
		}

		[Fact]
		public unsafe void NodeOutOfRangeFails()
		{
			InsertAll();
			int v;
			foreach( int k in new[]{ -1, Points.Length } ) {
				Assert.NotEqual( 0, Native.pstGetNodeInf( k, &v, &v, &v, &v, &v, &v, &v, &v, &v, &v, &v, &v, &v ) );
			}
		}
	}
}
