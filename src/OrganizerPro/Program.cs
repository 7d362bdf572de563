using System;
using System.Windows.Forms;
using int_calsaza;
using GlobFileIO;
using GlobError;

namespace OrganizerPro
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			// This must run before the first window is created.
			Application.SetCompatibleTextRenderingDefault( false );
			Application.Run( new orgpro() );
		}
	}
}
