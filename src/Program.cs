/*
 * Runs Form1 as the main window of a single-threaded Windows Forms application.
 */
using System;
using System.Windows.Forms;

namespace PStree
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run( new Form1() );
		}
	}
}
