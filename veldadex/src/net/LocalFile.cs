/*
 * Records one local file's path and version, which XmlSerializer writes and reads as the
 * attributes Path and Ver.
 */
using System.Xml.Serialization;
namespace veldadex.net
{
	/// <summary>
	/// 本地升级文件信息
	/// Path 文件本地路径
	/// LastVer 文件版本
	/// </summary>
	public class LocalFile
	{
		#region 属性
		private string path = "";
		[XmlAttribute("Path")]		//文件本地路径
		public string Path
		{
			get{ return path; }
			set{ path=value; }
		}

		private string lastver="";
		[XmlAttribute("Ver")]		//文件版本
		public string LastVer
		{
			get{ return lastver; }
			set{ lastver = value; }
		}
		#endregion

		public LocalFile( string path, string ver )
		{
			this.path = path;
			lastver = ver;
		}

		/// <summary>
		/// XmlSerializer needs this public parameterless constructor to create instances while
		/// deserializing.
		/// </summary>
		public LocalFile()
		{

		}
	}
}
