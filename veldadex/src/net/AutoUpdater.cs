/*
 * Checks for newer client files and downloads them by comparing a remote XML list with the local
 * list in update.config. CheckNewVer must run first: it downloads the remote list into the temp
 * folder and fills downloadFileList with each file whose remote version is above its local one. It
 * also sets the highest remote version and a summary on Global. Update then downloads those files
 * into temp while a download form shows progress, and records their new versions in update.config
 * only when all of them succeed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using veldadex.comm;
using veldadex.trans.msg;

namespace veldadex.net
{
	/// <summary>
	/// 客户端自动升级
	/// 本地版本清单：程序目录下的 update.config（Config/UpdateFileList/LocalFile Path、Ver）
	/// 远端版本清单：升级服务器上的 XML 文件（Config.ini [SYSTEMUPDATE] upxmlpath），
	///   每个文件一个 RemoteFile 节点（SavePath 本地路径、DownloadPath 服务器文件名、Ver 版本）
	/// 清单与新版本文件经 MsgUtil.DownLoadFile 从升级服务器（Global.ALM_UPDATE_SERVER）下载到
	/// 程序目录下的 temp 目录，之后由 UpdateExe 移入程序目录（temp 中的 .xml 清单被它删除）。
	/// </summary>
	public class AutoUpdater
	{
		private const string CONFIG_FILE = "update.config";
		private const string TEMP_FOLDER = "temp";

		private Config config = null;
		/// <summary>
		/// CheckNewVer 找出的待下载文件，由 Update 下载
		/// </summary>
		private List<DownloadFileInfo> downloadFileList = new List<DownloadFileInfo>();

		public AutoUpdater()
		{
			// The config is loaded once here; Update adds to this same object and saves it.
			config = Config.LoadConfig(Path.Combine(Global.LOCAL_APP_PATH, CONFIG_FILE));
		}

		/// <summary>
		/// 当前版本：本地清单中最高的文件版本，没有清单时为空
		/// </summary>
		public string GetCurrentVer()
		{
			string ver = "";
			foreach (LocalFile file in config.UpdateFileList)
			{
				// Starting from an empty string, any non-empty version wins. For example, "1.2"
				// against "": "1" and "" are not both numbers, and ordinal order puts "1" after
				// "".
				if (CompareVer(file.LastVer, ver) > 0) ver = file.LastVer;
			}
			return ver;
		}

		/// <summary>
		/// 下载远端清单，与本地清单比较
		/// 返回：1 有新版本文件，0 无需升级，-1 取清单失败
		/// 同时设置 Global.NEW_VER（远端最高版本）和 Global.SB_UPDATE_INFO（待更新文件，“|”分隔）
		/// </summary>
		public int CheckNewVer()
		{
			downloadFileList.Clear();
			try
			{
				string xmlPath = IniFile.IniReadUpServer(Constant.UPDATE_XML_PATH);
				// Backslashes become slashes first, so GetFileName finds the list's name whichever
				// separator the ini path uses.
				string localXml = TempPath(Path.GetFileName(xmlPath.Replace('\\', '/')));
				// A failed list download returns -1 before the globals are set, so they keep their
				// earlier values.
				if (!MsgUtil.DownLoadFile(xmlPath, localXml)) return -1;

				XmlDocument doc = new XmlDocument();
				doc.Load(localXml);

				string newVer = "";
				StringBuilder sbInfo = new StringBuilder();
				foreach (XmlNode node in doc.GetElementsByTagName("RemoteFile"))
				{
					RemoteFile remote = new RemoteFile(node);
					if (CompareVer(remote.LastVer, newVer) > 0) newVer = remote.LastVer;

					// A file absent from the local list has version "", so any remote version with
					// a non-empty first segment counts as newer and is queued.
					if (CompareVer(remote.LastVer, GetLocalVer(remote.Path)) > 0)
					{
						downloadFileList.Add(new DownloadFileInfo(remote.Url, remote.Path, remote.LastVer));
						if (sbInfo.Length > 0) sbInfo.Append('|');
						sbInfo.Append(remote.Path + " V" + remote.LastVer);
					}
				}
				Global.NEW_VER = newVer;
				Global.SB_UPDATE_INFO = sbInfo;

				return downloadFileList.Count > 0 ? 1 : 0;
			}
			catch (Exception ex)
			{
				CommUtil.WriteLog("检查新版本失败：" + CommUtil.GetExceptionMsg(ex));
				return -1;
			}
		}

		/// <summary>
		/// 把 CheckNewVer 找出的文件下载到 temp 目录，全部成功后把新版本写入 update.config
		/// </summary>
		public bool Update()
		{
			// The download form shows the progress that the file download reports through
			// Global.GDownloadForm while the files are fetched.
			FrmDownload frmDownload = new FrmDownload();
			Global.GDownloadForm = frmDownload;
			frmDownload.Show();
			try
			{
				foreach (DownloadFileInfo file in downloadFileList)
				{
					if (Global.GDownloadForm != null)
						Global.GDownloadForm.OnDownLoadStateChanged("状态:下载 " + file.FileName);

					// The first failed download stops the update and leaves update.config
					// unchanged; files already fetched stay in temp.
					if (!MsgUtil.DownLoadFile(file.DownloadUrl, TempPath(file.FileFullName)))
					{
						CommUtil.WriteLog("升级文件下载失败：" + file.DownloadUrl);
						return false;
					}
				}

				// Versions are written only after every file is in temp. A partial download
				// therefore leaves the local list as it was, and the next check asks for the same
				// files again.
				foreach (DownloadFileInfo file in downloadFileList)
				{
					LocalFile local = FindLocalFile(file.FileFullName);
					if (local == null)
						config.UpdateFileList.Add(new LocalFile(file.FileFullName, file.LastVer));
					else
						local.LastVer = file.LastVer;
				}
				config.SaveConfig(Path.Combine(Global.LOCAL_APP_PATH, CONFIG_FILE));
				return true;
			}
			catch (Exception ex)
			{
				CommUtil.WriteLog("升级失败：" + CommUtil.GetExceptionMsg(ex));
				return false;
			}
			finally
			{
				Global.GDownloadForm = null;
				frmDownload.Close();
			}
		}

		/// <summary>
		/// temp 目录下的保存路径；清单中的路径可用“\”分隔子目录
		/// </summary>
		private static string TempPath(string path)
		{
			return Path.Combine(Path.Combine(Global.LOCAL_APP_PATH, TEMP_FOLDER), path.Replace('\\', '/'));
		}

		private LocalFile FindLocalFile(string path)
		{
			foreach (LocalFile file in config.UpdateFileList)
			{
				// Paths match case-insensitively, so "Bin\a.dll" and "bin\A.dll" are one entry.
				if (string.Equals(file.Path, path, StringComparison.OrdinalIgnoreCase)) return file;
			}
			return null;
		}

		private string GetLocalVer(string path)
		{
			LocalFile file = FindLocalFile(path);
			return file == null ? "" : file.LastVer;
		}

		/// <summary>
		/// 比较版本号：按“.”分段逐段比较，两段都是数字时按数值，否则按字符串
		/// </summary>
		private static int CompareVer(string a, string b)
		{
			string[] pa = a.Split('.');
			string[] pb = b.Split('.');
			// A missing segment counts as "". For "1.2" against "1.2.0", the third segments are ""
			// and "0"; "" is not a number, so ordinal order ranks "1.2.0" higher.
			for (int i = 0; i < Math.Max(pa.Length, pb.Length); i++)
			{
				string sa = i < pa.Length ? pa[i] : "";
				string sb = i < pb.Length ? pb[i] : "";
				long na, nb;
				// Segments are compared as numbers only when both parse: "1.10" against "1.9"
				// compares 10 with 9, so 1.10 is newer.
				int c = long.TryParse(sa, out na) && long.TryParse(sb, out nb) ? na.CompareTo(nb) : string.CompareOrdinal(sa, sb);
				if (c != 0) return c;
			}
			return 0;
		}
	}
}
