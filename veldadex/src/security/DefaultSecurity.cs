/*
 * An ISecurity implementation where both Encrypt overloads return CommUtil.MD5 of sSrc and ignore
 * bSign, while Decrypt, signData and getCN all return an empty string.
 */
namespace veldadex.security
{
	public class DefaultSecurity:ISecurity
	{
		#region ISecurity 成员
 
        public string Encrypt(string sSrc, string bSign)
        {
            return comm.CommUtil.MD5(sSrc);
        }


        public string Encrypt(string sSrc)
        {
            return comm.CommUtil.MD5(sSrc);
        }


        public string Decrypt(string sSrc, string bSign)
        {
            return string.Empty;
        }


        public string Decrypt(string sSrc)
        {
            return string.Empty;
        }


        public string signData(string sMsg)
        {
            return string.Empty;
        }
        
		public string getCN()
		{
            return string.Empty;
		}

		#endregion
	}
}
