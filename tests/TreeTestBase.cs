/*
 * Gives tree tests a cleared library tree, a fixed set of points to insert, and a checker that
 * reads every node back through PsTreeDllOp and asserts the tree's structure, from parent links
 * and preorder to x limits, child flags and heap order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PStree.Tests
{
	// The tree as Form1 reads it, and the rules it must keep, for the tests that go through PsTreeDllOp.
	public abstract class TreeTestBase : IDisposable
	{
		internal struct Node {
			/// <summary>
			/// on, ox and oy hold the parent's point and ok its index; edgeType is the side the
			/// node hangs on, koType its child flags, lLim and rLim its x range.
			/// </summary>
			public int pn, px, py, on, ox, oy, ok, edgeType, koType, vVal, hVal, lLim, rLim;
			public string Point { get { return pn + "," + px + "," + py; } }
		}

		// Points whose later inserts lie lower, so that inserting swaps and deleting lifts.
		internal static readonly int[][] Points = {
			new[]{ 1, 300, 100 }, new[]{ 2, 100, 150 }, new[]{ 3, 500, 120 }, new[]{ 4, 200, 400 },
			new[]{ 5, 400, 50 }, new[]{ 6, 50, 300 }, new[]{ 7, 600, 250 }, new[]{ 8, 300, 200 },
			new[]{ 9, 250, 10 }, new[]{ 10, 450, 350 }, new[]{ 11, 100, 150 },
		};

		internal readonly Form dia = new Form();

		/// <summary>
		/// The tree lives in the library, not in this object, so clearing here and in Dispose keeps
		/// one test's nodes out of the next.
		/// </summary>
		protected TreeTestBase() { PsTreeDllOp.Lclear( dia ); }

		public virtual void Dispose() { PsTreeDllOp.Lclear( dia ); dia.Dispose(); }

		internal void InsertAll() {
			foreach( var p in Points ) Assert.Equal( 0, PsTreeDllOp.Linsert( dia, p[0], p[1], p[2] ) );
		}

		// The nodes as getArNod reads them.
		internal static unsafe List<Node> Nodes( Form dia ) {
			int num = 0;
			Assert.Equal( 0, PsTreeDllOp.LgetNodeNum( dia, &num ) );
			var list = new List<Node>();
			for( int k = 0; k < num; k++ ) {
				var n = new Node();
				Assert.Equal( 0, PsTreeDllOp.LgetNodeInf( dia, k, &n.pn, &n.px, &n.py, &n.on, &n.ox, &n.oy,
					&n.ok, &n.edgeType, &n.koType, &n.vVal, &n.hVal, &n.lLim, &n.rLim ) );
				list.Add( n );
			}
			return list;
		}

		// Checks every rule of the tree and answers its points, sorted.
		internal static List<string> CheckedPoints( Form dia ) {
			var nodes = Nodes( dia );
			var preorder = new List<int>();
			Action<int> walk = null;
			walk = k => {
				preorder.Add( k );
				// A node's children are those whose ok is its index, visited left (edgeType -1)
				// before right (1).
				foreach( int c in Enumerable.Range( 0, nodes.Count ).Where( c => nodes[c].ok == k ).OrderBy( c => nodes[c].edgeType ) ) walk( c );
			};
			if( nodes.Count > 0 ) {
				var root = nodes[0];
				// The root has no parent, so ok and on are -1, and its x range is unbounded.
				Assert.Equal( new[]{ -1, 0, 0, -1, 0, int.MinValue, int.MaxValue },
					new[]{ root.on, root.ox, root.oy, root.ok, root.edgeType, root.lLim, root.rLim } );
				walk( 0 );
			}
			// Visiting indexes exactly in order proves the array is a preorder of one tree with no
			// unreachable node.
			Assert.Equal( Enumerable.Range( 0, nodes.Count ), preorder );

			for( int k = 0; k < nodes.Count; k++ ) {
				var n = nodes[k];
				Assert.Equal( n.py, n.hVal );
				Assert.InRange( n.px, n.lLim, n.rLim );
				if( n.rLim != int.MaxValue ) Assert.True( n.px < n.rLim );
				var kids = nodes.Where( c => c.ok == k ).ToList();
				// Left child adds 1, right child adds 2: a node with only a right child has koType
				// 2, with both 3.
				Assert.Equal( (kids.Any( c => c.edgeType == -1 ) ? 1 : 0) + (kids.Any( c => c.edgeType == 1 ) ? 2 : 0), n.koType );
				Assert.True( kids.Count == (n.koType == 3 ? 2 : n.koType == 0 ? 0 : 1) );
				if( k == 0 ) continue;

				var o = nodes[n.ok];
				Assert.Equal( new[]{ o.pn, o.px, o.py }, new[]{ n.on, n.ox, n.oy } );
				Assert.True( n.py <= o.py, "heap order on y at k=" + k );
				// A left child takes the parent's range up to vVal, a right child the rest from
				// vVal: a root split at 300 gives [MinValue, 300] and [300, MaxValue].
				if( n.edgeType == -1 ) Assert.Equal( new[]{ o.lLim, o.vVal }, new[]{ n.lLim, n.rLim } );
				else {
					Assert.Equal( 1, n.edgeType );
					Assert.Equal( new[]{ o.vVal, o.rLim }, new[]{ n.lLim, n.rLim } );
				}
			}
			// Sorting the strings makes the comparison ignore node order.
			return nodes.Select( n => n.Point ).OrderBy( s => s ).ToList();
		}

		internal static List<string> Sorted( IEnumerable<int[]> points ) {
			return points.Select( p => p[0] + "," + p[1] + "," + p[2] ).OrderBy( s => s ).ToList();
		}
	}
}
