/*
 * Saves and restores user settings in config.ini in the application directory through Windows INI
 * calls, with the password stored as RSA ciphertext. Save writes seven keys under one section.
 * Read fills the UserConfig fields in a fixed order and stops silently at the first failure.
 */
using System;
using System.IO;
using System.Text;

namespace demo1
{
    internal static class SaveAndReadConfig
    {
        //静态变量只有程序关闭才会清零
        private static string path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "config.ini";

        public static void Save()
        {
            saveIni();
        }

        private static void saveIni()
        {
            SaveUserConfigForInI.WritePrivateProfileString("LiShiWang", "userName", UserConfig.UserName, path);
            // Encrypted anew on each save with the container key, so the stored value can be
            // decrypted only where that key exists.
            SaveUserConfigForInI.WritePrivateProfileString("LiShiWang", "PassWork", EncryptionAndDecryptiondLgorithm.Encryption(UserConfig.PassWork), path);
            SaveUserConfigForInI.WritePrivateProfileString("LiShiWang", "ChooseCity", UserConfig.ChooseCity.ToString(), path);
            SaveUserConfigForInI.WritePrivateProfileString("LiShiWang", "EvenHanging", UserConfig.EvenHanging.ToString(), path);
            SaveUserConfigForInI.WritePrivateProfileString("LiShiWang", "QQConcludingRemarks", UserConfig.QQConcludingRemarks, path);
            SaveUserConfigForInI.WritePrivateProfileString("LiShiWang", "QQUseNun", UserConfig.QQUseNun.ToString(), path);
            SaveUserConfigForInI.WritePrivateProfileString("LiShiWang", "QQUsePictre", UserConfig.QQUsePictre.ToString(), path);
        }

        public static void Read()
        {
            readIni();
        }

        private static void readIni()
        {
            StringBuilder strUserName = new StringBuilder(50);
            // 1024 characters hold the 172-character Base64 ciphertext of a 1024-bit key; the
            // 50-character buffers cut off longer values.
            StringBuilder strPassWork = new StringBuilder(1024);
            StringBuilder strChooseCity = new StringBuilder(50);
            StringBuilder strEvenHanging = new StringBuilder(50);
            StringBuilder strQQConcludingRemarks = new StringBuilder(50);
            StringBuilder strQQUseNun = new StringBuilder(50);
            StringBuilder strQQUsePictre = new StringBuilder(50);
            try
            {
                // When the file is missing, all buffers stay empty, so at the latest int.Parse
                // throws and the catch leaves the remaining fields unchanged.
                if (File.Exists(path))
                {
                    SaveUserConfigForInI.GetPrivateProfileString("LiShiWang", "userName", string.Empty, strUserName, 50, path);
                    SaveUserConfigForInI.GetPrivateProfileString("LiShiWang", "PassWork", string.Empty, strPassWork, 1024, path);
                    SaveUserConfigForInI.GetPrivateProfileString("LiShiWang", "ChooseCity", string.Empty, strChooseCity, 50, path);
                    SaveUserConfigForInI.GetPrivateProfileString("LiShiWang", "EvenHanging", string.Empty, strEvenHanging, 50, path);
                    SaveUserConfigForInI.GetPrivateProfileString("LiShiWang", "QQConcludingRemarks", string.Empty, strQQConcludingRemarks, 50, path);
                    SaveUserConfigForInI.GetPrivateProfileString("LiShiWang", "QQUseNun", string.Empty, strQQUseNun, 50, path);
                    SaveUserConfigForInI.GetPrivateProfileString("LiShiWang", "QQUsePictre", string.Empty, strQQUsePictre, 50, path);
                }
                //从封面程序加载静态变量
                UserConfig.UserName = strUserName.ToString();
                UserConfig.PassWork = EncryptionAndDecryptiondLgorithm.Decrypt(strPassWork.ToString());
                // Order matters: an exception keeps the fields already assigned and skips the
                // rest. For example, a non-numeric ChooseCity leaves EvenHanging and the QQ
                // settings as they were.
                UserConfig.ChooseCity = int.Parse(strChooseCity.ToString());
                UserConfig.EvenHanging = int.Parse(strEvenHanging.ToString());
                UserConfig.QQConcludingRemarks = strQQConcludingRemarks.ToString();
                // bool.Parse accepts the True or False text that bool.ToString wrote in saveIni.
                UserConfig.QQUseNun = bool.Parse(strQQUseNun.ToString());
                UserConfig.QQUsePictre = bool.Parse(strQQUsePictre.ToString());
            }
            catch (Exception) { }

        }
    }
}
