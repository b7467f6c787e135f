/*
 * Holds the process-wide run mode and archive passwords. ExecMode stores the mode string, "交換" by
 * default, and Password picks one password from it. GetAllPwd lists every stored password for the
 * unpack routine, which tries them in turn.
 */
using System.Collections.Generic;

namespace ZipCntl26Kz
{
    public static class clsGlobalMod
    {
        // 実行区分
        static string
            strMode = "交換";
        /// <summary>
        /// Password reads this on every access, so it must be set before the password is fetched;
        /// Program sets it from the first argument.
        /// </summary>
        public static string ExecMode
        {
            get
            {
                return strMode;
            }
            set
            {
                strMode = value;
            }
        }

        /// <summary>
        /// Only "納品" selects the ZALDABEXPwd entry. Every other mode, including the default and
        /// "解凍", uses OrgPwd[0].
        /// </summary>
        public static string Password
        {
            get
            {
                if (strMode == "納品")
                {
                    return strZALDABEXPwd[0];
                }
                else
                {
                    return strOrgPwd[0];
                }
            }
        }

        static string[] strOrgPwd = new string[]{
            "<ORG_PASSWORD>"
        };

        /// <summary>
        /// Returns the stored array itself rather than a copy, so a change to an entry is seen by
        /// Password and GetAllPwd.
        /// </summary>
        public static string[] OrgPwd
        {
            get
            {
                return strOrgPwd;
            }
        }

        static string[] strZALDABEXPwd = new string[]{
            "<DELIVERY_PASSWORD>"
        };

        public static string[] ZALDABEXPwd
        {
            get
            {
                return strZALDABEXPwd;
            }
        }

        /// <summary>
        /// ZALDABEXPwd entries come first, so unpacking tries them first.
        /// </summary>
        public static List<string> GetAllPwd()
        {
            List<string> strRetu = new List<string>();
            for (int i = 0; i < ZALDABEXPwd.Length; i++)
            {
                strRetu.Add(ZALDABEXPwd[i]);
            }
            for (int i = 0; i < OrgPwd.Length; i++)
            {
                strRetu.Add(OrgPwd[i]);
            }
            return strRetu;
        }
    }
}
