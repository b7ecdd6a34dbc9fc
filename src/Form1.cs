/*
 * Lets the user place and remove points on a picture box and draws the tree that the native
 * library builds over them. Each change (a click in Insert mode, a click in Delete mode, the Set
 * button, or Read) goes through PsTreeDllOp to the library. getArNod then rebuilds arNod from the
 * library's full node list, and Refresh raises Paint, which draws from arNod alone. The library
 * must be initialised in the constructor before any other call, and closing the form calls Lfin.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

namespace PStree
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Diameter of each point's dot in pixels; with the -3 offset in drawArNod the 6-pixel
		/// circle is centred on the point.
		/// </summary>
		protected const int TEN = 6;
		protected const int LENGTH = 6;
		protected const double ANGLE = 0.5235833333333334;
		/// <summary>
		/// Used both by the designer and by Clear to reset the picture box background.
		/// </summary>
		protected static Color BACKCOLOR = Color.FromArgb( 255, 255, 192);
		protected static SolidBrush RBRUSH = new SolidBrush( Color.Red );

		protected Image image1;
		/// <summary>
		/// Holds one nod_inf per node reported by the library, in the library's index order.
		/// </summary>
		protected ArrayList arNod = new ArrayList();
		/// <summary>
		/// Pre-incremented before each insert, so the first point is number 1; Clear does not reset
		/// it.
		/// </summary>
		protected int pcounter = 0;

		/// <summary>
		/// One node as reported by pstGetNodeInf: (px,py) is the node's point, (ox,oy) the other
		/// end of its tree edge when on &gt;= 0, and vVal, hVal, lLim, rLim place its boundary
		/// lines.
		/// </summary>
		protected class nod_inf {
			public int    pn = -1;
			public int    px = 0;
			public int    py = 0;
			public int    on = -1;
			public int    ok = -1;
			public int    ox = 0;
			public int    oy = 0;
			public int edgeType = -1;
			public int koType = 0;
			public int vVal = 0;
			public int hVal = 0;
			// boudary for horizontal range
			public int lLim = 0;
			public int rLim = 0;

			public nod_inf(){ }
			
			/// <summary>
			/// The arguments come in the order LgetNodeInf fills them (on, ox, oy, ok), which
			/// differs from the field order.
			/// </summary>
			public nod_inf( int k, int Ipn, int Ipx, int Ipy,
										int Ion, int Iox, int Ioy, int Iok, int IedgeType, int IkoType
										, int IvVal, int IhVal, int IlLim, int IrLim) {
								pn = Ipn;
								px = Ipx; py = Ipy;
								on = Ion; ok = Iok; ox = Iox; oy = Ioy; edgeType = IedgeType; koType = IkoType;
								vVal = IvVal; hVal = IhVal; lLim = IlLim; rLim = IrLim;
			}
		}

		public Form1()
		{
			InitializeComponent();

			// Linit maps positive library codes to -999, so any failure makes this negative and
			// ends the process before the form is shown.
			int rc = PStree.PsTreeDllOp.Linit( this );
			if( rc < 0 ) {
				System.Environment.Exit(0);
				return;
			}
			rc = PStree.PsTreeDllOp.Lclear( this );
			if( rc < 0 ) return;
		}

		private void Form1_Load(object sender, System.EventArgs e)
		{
			// The bitmap matches the primary screen's working area; its size also bounds Set
			// coordinates and clips boundary lines.
			image1 = new Bitmap( Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);		
			pictureBox1.Image = image1;
			arNod.Clear();
		}

		private void pictureBox1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			int rc = 0;
			nod_inf mnod;

			if( radInsert.Checked ) {
				//	Insertion
				mnod = new nod_inf();
				mnod.pn = ++pcounter ;
				mnod.px = e.X;	mnod.py = e.Y;
				rc = PStree.PsTreeDllOp.Linsert( this, mnod.pn, mnod.px, mnod.py );
				if( rc < 0 ) return;
				// The list is reloaded from the library instead of adding mnod locally, so arNod
				// matches the library's tree after the change.
				rc = getArNod();
				if( rc < 0 ) return;
				pictureBox1.Refresh();
			}
			else if( radDelete.Checked ) {
				//	Deletion
				int    target;
				double mdist, dw;

				target = -1;
				mdist	 = 0.0;
				// Among points whose 25x25 box (±12) contains the click, the one with the smallest
				// squared distance wins, and the first one wins a tie. Example: a click at
				// (100,100) with points (105,100), dw=25, and (90,95), dw=125, picks the first;
				// (113,100) lies outside.
				for( int k = 0; k < arNod.Count; k++ ) {
					mnod = (nod_inf)arNod[k];
					if( (mnod.px - 12 <= e.X && e.X <= mnod.px + 12 && mnod.py - 12 <= e.Y ) &&
							e.Y <= mnod.py + 12 ) {
						dw = (e.X - mnod.px ) * (e.X - mnod.px ) + 
								 (e.Y - mnod.py ) * (e.Y - mnod.py )	;
						if( target < 0 || mdist > dw ) {
							target = k;
							mdist = dw;
						}
					}
				}			
				// A click that hits no point returns without calling the library or repainting.
				if( target >= 0 ) {
					mnod = (nod_inf)arNod[target];
					rc = PStree.PsTreeDllOp.Ldeletion( this, mnod.pn, mnod.px, mnod.py );
					if( rc < 0 ) return;
				}
				else return;

				rc = getArNod();
				if( rc < 0 ) return;
				pictureBox1.Refresh();
			}
		}
		
		/// <summary>
		/// Clears arNod, asks for the node count, then fetches indexes 0 to count-1 into locals
		/// through pointers. A nonzero code stops the loop, keeps the nodes read so far and is
		/// returned; callers act only on negative codes.
		/// </summary>
		protected unsafe int getArNod() {
			int rc = 0;
			int nodenum	= 0;
			
			arNod.Clear();

      rc = PStree.PsTreeDllOp.LgetNodeNum( this, &nodenum );
      if(rc==0) {
        for( int k = 0; k < nodenum; k++ ) {
          int pn, px, py, on, ox, oy, ok, edgeType, koType, vVal, hVal, lLim, rLim;
          rc = PStree.PsTreeDllOp.LgetNodeInf( this, k, &pn, &px, &py, &on, &ox, &oy,
            &ok, &edgeType, &koType, &vVal, &hVal, &lLim, &rLim );
          if(rc!=0) break;
          nod_inf mnod = new nod_inf( k, pn, px, py, on, ox, oy, ok, edgeType, koType, vVal, hVal, lLim, rLim );
          arNod.Add( mnod );
        }
      }
			return rc;
		}

		protected void drawArNod( Graphics g ) {
			int k;
			nod_inf mnod;
			//
			if( chkBound.Checked )  {
				for( k = 0; k < arNod.Count; k++ ) {
					mnod = (nod_inf)arNod[k];
					int l = mnod.lLim, r = mnod.rLim;
					if( l < 0 ) l = 0;
					if( r > image1.Width ) r = image1.Width;
					g.DrawLine( Pens.LightGray, l, mnod.hVal, 
											        r, mnod.hVal );
					g.DrawLine( Pens.LightGray, mnod.vVal, mnod.hVal,
															mnod.vVal, 0 );
				}
			}
			// Only nodes with on >= 0 get an edge, red when edgeType >= 0 and blue otherwise.
			if(chkTree.Checked)  {
				for( k = 0; k < arNod.Count; k++ ) {
					mnod = (nod_inf)arNod[k];
					if( mnod.on >= 0 ) {
						if( mnod.edgeType >= 0 ) g.DrawLine( Pens.Red, mnod.px, mnod.py, mnod.ox, mnod.oy );
						else g.DrawLine( Pens.Blue, mnod.px, mnod.py, mnod.ox, mnod.oy );
					}
				}
			}

			// Points are drawn last so they sit on top of the lines.
			for( k = 0; k < arNod.Count; k++ ) {			
				mnod = (nod_inf)arNod[k];
				g.FillEllipse( RBRUSH, mnod.px-3, mnod.py-3, TEN, TEN);
			}
		}//end of drawArNod()

		/// <summary>
		/// Moving the mouse overwrites whatever the user typed in txtX and txtY.
		/// </summary>
		private void pictureBox1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			txtX.Text = e.X.ToString();
			txtY.Text = e.Y.ToString();
		}

		private void pictureBox1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			drawArNod( e.Graphics );
		}

		private void Clearbutton_Click(object sender, System.EventArgs e)
		{
			// Only when the library's clear succeeds is the local list emptied; the mode then
			// returns to Insert.
			int rc = PStree.PsTreeDllOp.Lclear( this );
			if( rc < 0 ) return;
			arNod.Clear();
			pictureBox1.BackColor = Form1.BACKCOLOR;
			pictureBox1.Refresh();
			radInsert.Checked = true;
		}

		private void Form1_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			int rc = PStree.PsTreeDllOp.Lfin( this );

			if( arNod != null ) {
				arNod.Clear();
				arNod = null;
			}

			Application.Exit();
		}//end of Form1_FormClosing()

		private void btnSet_Click(object sender, System.EventArgs e)
		{
			// Set only inserts, so in Delete mode it does nothing.
			if( !radInsert.Checked ) return;

			string sX = txtX.Text;
			string sY = txtY.Text;

			try {
				//	Insertion
				int nX = int.Parse(sX);
				int nY = int.Parse(sY);

				if( nX >= 0 && nX < (image1.Width) && nY >= 0 && nY < (image1.Height) ) {
					int pn = ++pcounter ;
					int rc = PStree.PsTreeDllOp.Linsert( this, pn, nX, nY );
					if( rc < 0 ) return;
					rc = getArNod();
					if( rc < 0 ) return;
					pictureBox1.Refresh();


					// Focus goes back to X with its text selected, so the next coordinate can be
					// typed straight over it.
					txtX.Focus();
					txtX.SelectAll();

				}
			}
			catch( Exception ){

			}
		}//end of btnSet_Click()

		private void chkBound_CheckedChanged(object sender, System.EventArgs e)
		{
			pictureBox1.Refresh();
		}

		private void chkTree_CheckedChanged(object sender, System.EventArgs e)
		{
			pictureBox1.Refresh();
		}

		private void txtY_Enter(object sender, System.EventArgs e)
		{
			txtY.SelectAll();
		}

		private void txtX_Enter(object sender, System.EventArgs e)
		{
			txtX.SelectAll();
		}

		private void txtY_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			txtY.SelectAll();
		}

		private void txtX_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			txtX.SelectAll();
		}

		private void txtX_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Return in either coordinate box acts like pressing Set.
			if(e.KeyChar == Convert.ToChar( Keys.Return)) { 
				btnSet_Click(null, null );
			}
		}

		private void txtY_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == Convert.ToChar( Keys.Return)) { 
				btnSet_Click(null, null );
			}
		}


		private void btnRead_Click(object sender, System.EventArgs e)
		{
			// A name already in the box is read without a dialog; otherwise the dialog is shown,
			// and Cancel aborts.
			if( textBox_file.Text.Length > 0 ) {
				openFileDialog1.FileName = textBox_file.Text;
			}			
			else if(openFileDialog1.ShowDialog()==DialogResult.Cancel) return;

			if( openFileDialog1.FileName.Length > 0 ) {
				textBox_file.Text = openFileDialog1.FileName;
			}

			int rc = PStree.PsTreeDllOp.LfilRead( this, textBox_file.Text );
			// The node list is reloaded and repainted after the read.
			rc = getArNod();
			pictureBox1.Refresh();
		}

		private void btnWrt_Click(object sender, System.EventArgs e)
		{
			if( textBox_file.Text.Length > 0 ) {
				saveFileDialog1.FileName = textBox_file.Text;
			}						
			// Write always shows the dialog, prefilled with the name from the box.
			if(saveFileDialog1.ShowDialog()==DialogResult.Cancel) return;

			if( saveFileDialog1.FileName.Length > 0 ) {
				textBox_file.Text = saveFileDialog1.FileName;
			}

			int rc = PStree.PsTreeDllOp.LfilWrite( this, textBox_file.Text );
		}
	}
}
