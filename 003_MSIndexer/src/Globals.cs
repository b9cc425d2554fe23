/*
 * Static state that the forms and CheckIndexed's worker thread share: service switches and API
 * keys that OptionsForm writes on OK, and tables of link id to link, which CheckIndexed splits
 * into indexed and gone ones.
 */
using System;
using System.Collections;

namespace MSIndexer
{
	// The indexer's state and its settings, which Form1 loads from and saves to the registry.
	public static class Globals
	{
		public static NordaVan.DataManager dm;
		public static bool show = true;
		public static bool allowclose = false;
		public static bool UseIndexer = false;
		public static bool CheckIndexed = false;
		public static bool HarvestProxyList = false;
		public static bool UseBLI = false;
		public static bool UseLP = false;
		public static bool UseIND = false;
		public static bool UseINS = false;
		public static string KeyBLI = "";
		public static string KeyLP = "";
		public static string KeyIND = "";
		public static string KeyINS = "";
		/// <summary>
		/// OptionsForm shows this clamped to 0..365, so pressing OK there stores a saved 400 back
		/// as 365.
		/// </summary>
		public static int IndexerDelay = 0;
		public static DateTime ProxyLastDate = DateTime.MinValue;
		//link id -> link
		public static Hashtable lht = new Hashtable();
		public static Hashtable indexedht = new Hashtable();
		public static Hashtable removeht = new Hashtable();
	}
}
