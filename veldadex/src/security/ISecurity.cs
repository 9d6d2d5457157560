/*
 * Declares password encryption, with or without a second string argument.
 */
namespace veldadex.security
{
    /// <summary>
    /// 密码加密接口
    /// </summary>
    public interface ISecurity
    {
        string Encrypt(string sSrc, string bSign);

        string Encrypt(string sSrc);
    }
}
