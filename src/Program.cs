/*
 * Runs the main form's message loop until that window closes.
 */
using System;
using System.Windows.Forms;

namespace mhp3me_Concept
{
	static class Program
	{
		/// <summary>
		/// File dialogs and other COM-based controls need an STA thread.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.Run(new fmMain());
		}
	}
}
