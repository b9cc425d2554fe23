using System;
using System.Collections;
using System.IO;

namespace MSIndexer
{
	//Checked proxies ("ip:port"), kept in a file beside the database
	public static class ProxyList
	{
		//Worker threads add to it at once
		public static ArrayList List = ArrayList.Synchronized(new ArrayList());
		static string path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\NordaVan\\proxylist.txt";

		public static void Load()
		{
			List.Clear();
			if (File.Exists(path))
			{
				foreach (string line in File.ReadAllLines(path))
				{
					if (line.Trim() != "")
					{
						List.Add(line.Trim());
					}
				}
			}
		}
		public static void Save()
		{
			File.WriteAllLines(path, (string[])List.ToArray(typeof(string)));
		}
		public static int Count()
		{
			return List.Count;
		}
		public static void Clear()
		{
			List.Clear();
		}
	}
}
