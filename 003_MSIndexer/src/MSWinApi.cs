using System;
using System.Windows.Forms;

namespace MSIndexer
{
	// Window helpers, on Windows Forms alone so that they also work under Mono, which has no user32.
	public static class MSWinApi
	{
		// Shows the window of this handle and brings it in front of the others.
		public static void ShowToFront(IntPtr window)
		{
			Control control = Control.FromHandle(window);
			control.Visible = true;
			control.BringToFront();
		}
	}
}
