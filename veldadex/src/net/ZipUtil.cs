/*
 * Compresses and decompresses whole byte arrays in memory with GZip. Any exception is logged
 * through CommUtil and the input array is returned unchanged, so a failed call hands back its
 * input rather than throwing.
 */
using System;
using System.IO;
using System.IO.Compression;
 

namespace veldadex.net
{
    public class ZipUtil
    {
        /// <summary>   
        /// 压缩字节数组   
        /// </summary>   
        /// <param name="bytes">需要压缩的字节数组</param>   
        /// <returns>压缩后的字节数组</returns>   
        public static Byte[] zip(Byte[] bytes)
        {
            MemoryStream ms = null;
            GZipStream gz = null;
            try
            {

                ms = new MemoryStream();
                // leaveOpen true keeps the memory stream usable after the gzip stream is closed.
                gz = new GZipStream(ms, CompressionMode.Compress, true);
                gz.Write(bytes, 0, bytes.Length);
                // Closing flushes the remaining compressed data and the gzip trailer, so ToArray
                // must come after it.
                gz.Close();
                ms.Position = 0;
                // ToArray copies the whole buffer regardless of Position.
                return ms.ToArray();
            }
            catch (Exception ex)
            {
                veldadex.comm.CommUtil.WriteLog(veldadex.comm.CommUtil.GetExceptionMsg(ex));
            }
            finally
            {
                // Closing again in finally is harmless and also covers the exception path.
                if (gz != null)
                    gz.Close();
                if (ms != null)
                    ms.Close();
            }
            return bytes;
        }
        /// <summary>   
        /// 解压缩字节数组   
        /// </summary>   
        /// <param name="bytes">需要解压的字节数组</param>   
        /// <returns>解压后的字节数据</returns>   
        public static Byte[] unzip(Byte[] bytes)
        {
            MemoryStream ms = null;
            MemoryStream msTemp = null;
            GZipStream gz = null;

            try
            {
                ms = new MemoryStream(bytes);
                msTemp = new MemoryStream();
                gz = new GZipStream(ms, CompressionMode.Decompress, true);
                // Decompresses in 4096-byte chunks until Read returns 0 at the end of the data.
                byte[] bt = new byte[4096];
                do
                {
                    int n = gz.Read(bt, 0, bt.Length);
                    if (n == 0)
                        break;
                    msTemp.Write(bt, 0, n);

                } while (true);

                msTemp.Position = 0;
                return msTemp.ToArray();
            }
            catch (Exception ex)
            {

                veldadex.comm.CommUtil.WriteLog(veldadex.comm.CommUtil.GetExceptionMsg(ex));
            }
            finally 
            {
                if (gz != null)
                    gz.Close();
                if (ms != null)
                    ms.Close();
                if (msTemp != null)
                    msTemp.Close();
            }

            // Reached only after an exception; the compressed input is returned as it is.
            return bytes;
        }

    }
}
