/*
 * A process-wide image cache keyed by file path. GetImage returns the cached Image, loading it
 * from disk and storing it on the first request for that path.
 */
using System;
using System.Collections;
using System.Drawing;
using veldadex.comm;

namespace veldadex.image
{
	/// <summary>
	/// ImageCache 的摘要说明。
	/// </summary>
	public class ImageCache
	{
		private static Hashtable m_htImages = new Hashtable() ;

		public static Image GetImage(string v_sImgFilePath)
		{
			try
			{
				Image oImage = (Image)m_htImages[v_sImgFilePath] ;

				if (oImage==null)
				{	
					oImage = Image.FromFile(v_sImgFilePath) ;
					m_htImages.Add(v_sImgFilePath,oImage) ;					
				}
				
				return oImage ;
			}

			catch(System.Exception err)
			{
				// On failure the error is shown to the user and null is returned. Nothing is
				// cached in that case, so a later call tries the load again.
				String errMsg = "创建图片错误：FileName=["+v_sImgFilePath+"]" ;

				errMsg += CommUtil.GetExceptionMsg(err) ;
				CommUtil.ShowErrMsg(errMsg) ;
				
				return null ;
			}
		}	
	}
}
