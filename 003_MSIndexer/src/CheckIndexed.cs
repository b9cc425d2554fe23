using System;
using System.Collections;
using System.Net;
using System.Threading;

namespace MSIndexer
{
	//Checks the links of Globals.lht through the proxies: indexed ones go to Globals.indexedht,
	//gone ones to Globals.removeht, and both leave Globals.lht so they are not submitted
	public class CheckIndexed
	{
		//links left to check
		public static int linksleft = 0;
		public volatile bool finished = false;

		public void CheckIndex()
		{
			if (!Globals.CheckIndexed)
			{
				linksleft = 0;
				finished = true;
				return;
			}
			linksleft = Globals.lht.Count;
			Thread th = new Thread(DoCheck);
			th.IsBackground = true;
			th.Start();
		}
		private void DoCheck()
		{
			ArrayList ids;
			lock (Globals.lht)
			{
				ids = new ArrayList(Globals.lht.Keys);
			}
			int p = 0;
			foreach (object id in ids)
			{
				string link = Globals.lht[id].ToString();
				//next proxy when one does not answer
				for (int i = 0; i < ProxyList.Count(); i++, p++)
				{
					string[] ar = ProxyList.List[p % ProxyList.Count()].ToString().Split(':');
					BaseHTTP http = new BaseHTTP();
					http.http.ReadTimeout = 10;
					http.http.ProxyDomain = ar[0];
					http.http.ProxyPort = int.Parse(ar[1]);
					string found = http.http.QuickGetStr("http://www.google.com/search?q=info:" + Uri.EscapeDataString(link));
					if (found == null)
					{
						continue;
					}
					if (found.Contains("href=\"" + WebUtility.HtmlEncode(link) + "\""))
					{
						Globals.indexedht.Add(id, link);
					}
					else if (http.http.QuickGetStr(link) == null)
					{
						Globals.removeht.Add(id, link);
					}
					break;
				}
				linksleft--;
			}
			lock (Globals.lht)
			{
				foreach (DictionaryEntry dic in Globals.indexedht)
				{
					Globals.lht.Remove(dic.Key);
				}
				foreach (DictionaryEntry dic in Globals.removeht)
				{
					Globals.lht.Remove(dic.Key);
				}
			}
			finished = true;
		}
	}
}
