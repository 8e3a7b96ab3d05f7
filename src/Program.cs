/*
 * Starts the main logger window on a single-threaded apartment thread.
 */
using System;
using System.Windows.Forms;

namespace WWFF_Logger
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new WWFF_Logger());
		}
	}
}
