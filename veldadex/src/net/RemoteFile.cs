/*
 * Holds a remote file's save path, download URL and version, read once from an XML node's
 * attributes.
 */
using System.IO;
using System.Xml;

namespace veldadex.net
{
	public class RemoteFile
	{
		private string path="";
		public string Path
		{
			get{return path;}
		}

		private string url="";
		public string Url
		{
			get{return url;}
		}

		private string lastver="";
		public string LastVer
		{
			get{return lastver;}
		}

		public RemoteFile(XmlNode node)
		{
			// A missing attribute yields null from the indexer, so reading Value throws.
			path = node.Attributes["SavePath"].Value;
			url = node.Attributes["DownloadPath"].Value;
			lastver = node.Attributes["Ver"].Value;
		}
	}
}
