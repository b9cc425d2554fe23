using System;

namespace MSIndexer
{
	//Posts links to the indexing services through the HTTP component
	public class BaseHTTP
	{
		public Chilkat.Http http = new Chilkat.Http();

		//linkpipeline.com: links one a line; answers with a code (1003 wrong key, 1005 too many in advance, 1006 accepted)
		public string SubmitLP(string key, string links)
		{
			return Submit("http://www.linkpipeline.com/api.php", key, links);
		}
		//backlinxindexer.com: links one a line; answers "success"
		public string SubmitBLI(string key, string links)
		{
			return Submit("http://www.backlinxindexer.com/api.php", key, links);
		}
		//Indexification.com: links separated by |; answers "success"
		public string SubmitIND(string key, string links)
		{
			return Submit("http://www.indexification.com/api.php", key, links);
		}
		//instantlinkindexer.com: links separated by |; answers "success"
		public string SubmitINS(string key, string links)
		{
			return Submit("http://www.instantlinkindexer.com/api.php", key, links);
		}
		//Post key and links, return the answer or why there is none
		private string Submit(string url, string key, string links)
		{
			Chilkat.HttpRequest req = new Chilkat.HttpRequest();
			req.AddParam("apikey", key);
			req.AddParam("urls", links);
			Chilkat.HttpResponse resp = http.PostUrlEncoded(url, req);
			if (resp == null)
			{
				return http.LastErrorText;
			}
			return resp.BodyStr;
		}
	}
}
