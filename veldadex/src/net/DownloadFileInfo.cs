/*
 * Holds one file to download; the URL, full name and version come from the constructor, and only
 * LastVer can be changed afterwards.
 */
namespace veldadex.net
{
	/// <summary>
	/// 下载文件 封装
	/// </summary>
	public class DownloadFileInfo
	{
		#region 属性及定义
		private string downloadUrl = "";

		public string DownloadUrl
		{
			get{ return downloadUrl; }
		}

		private string fileName = "";
		public string FileFullName
		{
			get{ return fileName; }
		}

		public string FileName
		{
			// Strips the directory part, so a FileFullName of dir\app.dll gives app.dll.
			get{ return System.IO.Path.GetFileName(FileFullName); }
		}

		private string lastver = "";
		public string LastVer
		{
			get{ return lastver; }
			set{ lastver = value; }
		}
		#endregion

		public DownloadFileInfo(string url,string name, string ver)
		{
			downloadUrl = url;
			fileName = name;
			lastver = ver;
		}
	}
}
