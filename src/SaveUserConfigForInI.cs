/*
 * Declares the Windows kernel32 INI functions that SaveAndReadConfig uses for config.ini.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace demo1
{
    //保存账户密码
    public class SaveUserConfigForInI
    {
        /// <summary>
        /// Copies at most size characters into retVal, or def if the key is absent.
        /// </summary>
        [DllImport("kernel32")]
        
        //读取INI文件指定
        public static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
        [DllImport("kernel32")]
        
        //写入INI文件
        public static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

    }
}
