/*
 * Holds two helpers: one turns text into a comma-terminated list of its UTF-8 byte values, and one
 * checks for a network connection and tells the user when there is none.
 */
using System;
using System.IO.IsolatedStorage;
using System.Text;
using System.Windows;

namespace brirenex.ToolKit
{
    public class OtherKit
    {
        #region ========== 文字處理 ==========
        /// <summary>
        /// 轉成UTF8編碼
        /// </summary>
        public string UTF8Encoding(string txt)
        {
            // Example: "Aé" gives the bytes 65, 195, 169, so the result is "65,195,169," with a
            // comma after every byte, including the last.
            Byte[] asciiBytes = Encoding.UTF8.GetBytes(@txt);
            String asciiInBrackets = "";
            for (int i = 0; i < asciiBytes.Length; i++)
            {
                asciiInBrackets = asciiInBrackets + asciiBytes[i] + ",";
            }
            return asciiInBrackets;
        }
        #endregion
        #region ========== 網路處理 ==========
        /// <summary>
        /// 網路檢查
        /// </summary>
        public bool InternetIsAvailable()
        {
            bool isAvailable = System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();
            // Callers only need the result: by the time this returns false, the message box has
            // already been shown.
            if (isAvailable == false)
            {
                //若無網路則提示訊息
                MessageBox.Show("網路無法連線，請檢查網路狀況。");
                return false;
            }
            return true;
        }
        #endregion
    }
}
