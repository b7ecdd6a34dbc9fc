/*
 * Wraps each export of PsTreeDll.dll in a static method that takes the calling form. Each wrapper
 * logs the export name to debug output, shows the wait cursor on the form for the native call,
 * restores it, and reports errors in a message box. Insert, delete, clear, read and write treat
 * only negative codes as errors; init, fin and the node queries treat any nonzero code as an
 * error. The static oldc holds the form's cursor across one call and is shared by every wrapper.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace PStree
{
	//**		PsTreeDll.dll API.
	internal static class PsTreeDllOp
	{
		private const int DBG = 1;
		[DllImport("PsTreeDll.dll")] private static extern int pstInit();
		[DllImport("PsTreeDll.dll")] private static extern int pstFin();
		[DllImport("PsTreeDll.dll")] private static extern int pstClear();
		[DllImport("PsTreeDll.dll")] private static extern int pstInsert(int pn, int px, int py );
		[DllImport("PsTreeDll.dll")] private static extern int pstDeletion( int pn, int px, int py );
		[DllImport("PsTreeDll.dll")] private static extern unsafe int pstGetNodeNum( int* Inum);
		[DllImport("PsTreeDll.dll")] private static extern unsafe int pstGetNodeInf( 
						int k, int* Ipn , int* Ipx , int* Ipy , int* Ion , int* Iox , int* Ioy , 
						int* Iok , int* IedgeType , int* IkoType , 
						int* IvVal , int* IhVal , int* IlLim , int* IrLim );
		[DllImport("PsTreeDll.dll")] private static extern int pstRead( char[] fname );
		[DllImport("PsTreeDll.dll")] private static extern int pstWrite( char[] fname );

		/// <summary>
		/// Writes to the debug listeners with a trailing CRLF.
		/// </summary>
		public static void System_print( string msg ) {
			System.Diagnostics.Debug.Write( msg+"\r\n" );
		}

		private static Cursor oldc;
		public static string[] StrDlm = new string[]{"\t"};

////////////////////////////////////////
		private static void showMessage2( Form dia, int rc, string s1, string s2 ) {
			System_print(s1);
			System.Windows.Forms.MessageBox.Show( s1, s2+"エラー" );
		}
////////////////////////////////////////
		//初期化処理
		public static int Linit( Form dia )
		{
			int rc = 0;
			string mfunc  = "pstInit";
			bool fdummy_old = false;

			System_print(mfunc);
			fdummy_old = true;
			
			oldc = dia.Cursor;
			dia.Cursor = Cursors.WaitCursor;
			rc = pstInit();
			dia.Cursor = oldc;

			// Any nonzero code shows a message; positive codes become -999 so the constructor's rc
			// < 0 test catches them. Example: pstInit returns 3, Linit returns -999, the form
			// exits.
			fdummy_old = rc != 0;
			if (fdummy_old) {
				showMessage2( dia, rc, "使用有効期限を過ぎています", "" );
				fdummy_old = rc > 0;
				if (fdummy_old) rc = -999;
			}

			return rc;
		}
////////////////////////////////////////
		public static int Lfin( Form dia )
		{
			int rc = 0;
			string mfunc  = "pstFin";

			System_print(mfunc);
			
			oldc = dia.Cursor;
			dia.Cursor = Cursors.WaitCursor;
			rc = pstFin();
			dia.Cursor = oldc;

			// Same mapping as Linit: positive codes are turned into -999.
			if( rc != 0 ) {
				showMessage2( dia, rc, mfunc, "" );
				if( rc > 0 ) rc = -999;
			}

			return rc;
		}
////////////////////////////////////////
		public static int Lclear( Form dia ) {
			int rc = 0;
			string mfunc = "pstClear";

			System_print(mfunc);

			oldc = dia.Cursor;
			dia.Cursor = Cursors.WaitCursor;
			rc = pstClear();
			dia.Cursor = oldc;

			// Positive codes are returned unchanged and shown no message.
			if( rc < 0 ) {
				showMessage2( dia, rc, mfunc, "" );
			}

			return rc;
		}
////////////////////////////////////////
		public static int Linsert( Form dia, int pn, int px, int py ) {
			int rc = 0;
			string mfunc = "pstInsert";

			System_print(mfunc);

			oldc = dia.Cursor;
			dia.Cursor = Cursors.WaitCursor;
			rc = pstInsert( pn, px, py );
			dia.Cursor = oldc;

			if( rc < 0 ) {
				showMessage2( dia, rc, mfunc, "" );
			}

			return rc;
		}
////////////////////////////////////////
		public static int Ldeletion( Form dia, int pn, int px, int py ) {
			int rc = 0;
			string mfunc = "pstDeletion";

			System_print(mfunc);

			oldc = dia.Cursor;
			dia.Cursor = Cursors.WaitCursor;
			rc = pstDeletion( pn, px, py );
			dia.Cursor = oldc;
			
			if( rc < 0 ) {
				showMessage2( dia, rc, mfunc, "" );
			}
			
			return rc;
		}
////////////////////////////////////////
		public static unsafe int LgetNodeNum( Form dia, int* Inum ) {
			int rc = 0;
			string mfunc = "pstGetNodeNum";

			System_print(mfunc);

			oldc = dia.Cursor;
			dia.Cursor = Cursors.WaitCursor;
			rc = pstGetNodeNum( Inum );
			dia.Cursor = oldc;
			
			// Any nonzero code counts as an error here, matching getArNod's rc == 0 checks.
			if( rc != 0 ) {
				showMessage2( dia, rc, mfunc, "" );
			}
			return rc;
		}
////////////////////////////////////////
		public static unsafe int LgetNodeInf( Form dia
						, int k, int* Ipn, int* Ipx, int* Ipy
						, int* Ion, int* Iox, int* Ioy
						, int* Iok, int* IedgeType, int* IkoType
						, int* IvVal, int* IhVal, int* IlLim, int* IrLim ) {
			int rc = 0;
			string mfunc = "pstGetNodeInf";

			System_print(mfunc);

			oldc = dia.Cursor;
			dia.Cursor = Cursors.WaitCursor;
			rc = pstGetNodeInf( k, Ipn, Ipx, Ipy, Ion, Iox, Ioy
						, Iok, IedgeType, IkoType
						, IvVal, IhVal, IlLim, IrLim );
			dia.Cursor = oldc;

			if( rc != 0 ) {
				showMessage2( dia, rc, mfunc, "" );
			}
			return rc;
		}
////////////////////////////////////////
		public static int LfilRead( Form dia, string fname ) {
			int rc = 0;
			string mfunc = "read";
			// Room for 1024 characters, so names up to that length keep at least one zero after
			// them.
			char[]  fname_c	= new char[1025];

			System_print(mfunc);

			oldc = dia.Cursor;
			dia.Cursor = Cursors.WaitCursor;

			// The name is passed as a char array. It is copied into the zeroed buffer fname_c, which
			// the interop hands over whole, so the library gets it NUL-terminated.
			fname.CopyTo( 0, fname_c, 0, fname.Length );
			// An empty name skips the native call, leaving rc at 0, so no message is shown.
			if( fname != "" ) rc = pstRead( fname_c );

			dia.Cursor = oldc;
			
			if( rc < 0 ) {
				// The caption is mfunc plus the suffix added by showMessage2.
				showMessage2( dia, rc, "ファイル入力に失敗しました。", mfunc );
			}
			return rc;
		}
////////////////////////////////////////
		public static int LfilWrite( Form dia, string fname ) {
			int rc = 0;
			string mfunc = "write";
			char[]  fname_c	= new char[1025];

			System_print(mfunc);

			oldc = dia.Cursor;
			dia.Cursor = Cursors.WaitCursor;

			fname.CopyTo( 0, fname_c, 0, fname.Length );
			// As in LfilRead, an empty name skips the call and returns 0.
			if( fname != "" ) rc = pstWrite( fname_c );

			dia.Cursor = oldc;
			
			if( rc < 0 ) {
				showMessage2( dia, rc, "ファイル出力に失敗しました。", mfunc );
			}

			return rc;
		}
	}//end of class PsTreeDllOp
}//end of namespace PStree
