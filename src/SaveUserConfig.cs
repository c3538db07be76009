/*
 * Copies settings in both directions between the static UserConfig and an instance snapshot. The
 * string constructor captures the current values, and ReadUserConfig writes a snapshot's values
 * back. The password is stored encrypted in the snapshot and decrypted when restored.
 */
using System.Security.Cryptography;
using System.Reflection.Emit;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;

namespace demo1
{
    class SaveUserConfig
    {
        public string UserName;
        public string PassWork;
        public bool SavePassWork;
        public string AdvertisingLinks;
        public int ChooseCity;
        public int EvenHanging;
        public int yongHuPeiZhi;
        public string QQConcludingRemarks;
        public bool QQUseNun;
        public bool QQUsePictre;
        public SimulationData simulationData;
        /// <summary>
        /// Leaves every field at its default, so restoring such an instance sets zero, false or
        /// null values in UserConfig, except PassWork, which is left alone.
        /// </summary>
        public SaveUserConfig() { }
        /// <summary>
        /// The argument is never read; it only selects this capturing overload over the empty one.
        /// </summary>
        public SaveUserConfig(string a)
        {
            UserName = UserConfig.UserName;
            // A null password stays null in the snapshot instead of being passed to Encryption.
            if (UserConfig.PassWork != null)
            {
                PassWork = EncryptionAndDecryptiondLgorithm.Encryption(UserConfig.PassWork);
            }
            SavePassWork = UserConfig.SavePassWork;
            AdvertisingLinks = UserConfig.AdvertisingLinks;
            ChooseCity = UserConfig.ChooseCity;
            EvenHanging = UserConfig.EvenHanging;
            yongHuPeiZhi = UserConfig.YonhuPeiZhi;
            QQConcludingRemarks = UserConfig.QQConcludingRemarks;
            QQUseNun = UserConfig.QQUseNun;
            QQUsePictre = UserConfig.QQUsePictre;
            simulationData = UserConfig.SimulationData;
        }
        public void ReadUserConfig()
        {
            UserConfig.UserName = UserName;
            // With no stored password, UserConfig.PassWork keeps its current value rather than
            // being cleared, while every other field is overwritten.
            if (PassWork != null)
            {
                UserConfig.PassWork = EncryptionAndDecryptiondLgorithm.Decrypt(PassWork);
            }
            UserConfig.SavePassWork = SavePassWork;
            UserConfig.AdvertisingLinks = AdvertisingLinks;
            UserConfig.ChooseCity = ChooseCity;
            UserConfig.EvenHanging = EvenHanging;
            UserConfig.YonhuPeiZhi = yongHuPeiZhi;
            UserConfig.QQConcludingRemarks = QQConcludingRemarks;
            UserConfig.QQUseNun = QQUseNun;
            UserConfig.QQUsePictre = QQUsePictre;
            UserConfig.SimulationData = simulationData;
        }
    }
}
