/*
 * Shared compile-time constants: string codes and names, a file name, buffer and header sizes, and
 * message-kind numbers. C# inlines const values into the code that uses them, so changing one here
 * means rebuilding every assembly that depends on it.
 */
namespace veldadex.talmera
{
    public class ConstantJalrador
    {
        public const string TERM_TYPE_FINANC = "19";
        public const string PRO_RATA = "1";
        public const string PRO_SUM = "2";
        public const string HIGH_LIMIT = "ChannelHighLimit";
        public const string CT_ORG_TYPE = "faren_type";
        public const string CT_CORP_PROP_ID = "corp_type";
        public const string CT_SOCKETCHANNEL_TYPE_SOCKET = "0";
        public const string CT_SOCKETCHANNEL_TYPE_API = "1";
        public const string cgateapi_FILE_NAME = "cgateapi.xml";
        public const string LOGIN_EXCH_CODE = "1903";
        public const int CGATEHEADLEN = 33;
        public const int DREBBUFSIZE = 65534;
        public const int DREBHEADLEN = 67;
        public const int CLIENTDATASIZE = 65434;
        /// <summary>
        /// The MSG_ kinds are distinct integers from 1 to 8, so a new kind needs a value not
        /// already used.
        /// </summary>
        public const int MSG_GATEPING = 1;
        public const int MSG_GATEREQ = 2;
        public const int MSG_GATELOGIN = 3;
        public const int MSG_GATESMS = 4;
        public const int MSG_PUSH = 5;
        public const int MSG_GATEPKISTEP1 = 6;
        public const int MSG_GATEPKISTEP2 = 7;
        public const int MSG_GATEPKISTEP3 = 8;

        public ConstantJalrador()
        {

        }
    }
}
