using System;
using System.Windows.Forms;

namespace MSIndexer
{
	static class Program
	{
		// "minimized" (the start-up entry) starts in the tray; anything else, as "show" from a restart, shows the window.
		[STAThread]
		static void Main(string[] args)
		{
			Globals.show = !(args.Length > 0 && args[0] == "minimized");
			Globals.dm = new NordaVan.DataManager();
			Globals.dm.LoadDB_small();
			Application.Run(new Form1());
		}
	}
}
