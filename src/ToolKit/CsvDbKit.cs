/*
 * Reads a comma-separated text resource bundled with the app and lets callers pull chosen columns
 * out of every row by name. The constructor treats the first line as column names, upper-cased
 * with double quotes removed, and stores each later line as an array of fields with double quotes
 * removed. Select maps the requested names to column positions and copies those fields from each
 * stored row, in the order the names were requested.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Collections.Generic;
using System.Windows;

namespace i68.ToolKit
{
    /// <summary>
    /// 將CSV模擬成Database
    /// </summary>
    public class CsvDbKit
    {
        /// <summary>
        /// 模擬Database的 Records
        /// </summary>
        private string[][] Rows;
        /// <summary>
        /// 模擬Database的 Fields
        /// </summary>
        private string[] Columns;

        /// <summary>
        /// CsvDbKit
        /// </summary>
        /// <param name="CsvResourcePath">csv資料來源</param>
        public CsvDbKit(string CsvResourcePath)
        {
            // Collects the data rows before they are turned into the Rows array.
            List<string[]> listRow = new List<string[]>();
            try
            {
                using (Stream sr = Application.GetResourceStream(new Uri(CsvResourcePath, UriKind.Relative)).Stream)
                {
                    using (StreamReader reader = new StreamReader(sr))
                    {
                        //CSV欄位名稱定義：逗點區隔，不含雙引號，不含英文單引號
                        string CsvLine = reader.ReadLine();
                        string[] arrTemp = null;
                        // Fields are split at every comma with no quote handling, so a quoted
                        // value that contains a comma becomes two fields.
                        arrTemp = CsvLine.Split(new char[] { ',' });// CSV 欄位分隔逗號
                        Columns = new string[arrTemp.Length];
                        for (int i = 0; i < arrTemp.Length; i++)
                        {
                            // Upper-cased names let Select match a requested name in any letter
                            // case.
                            Columns[i] = arrTemp[i].Replace("\"", "").ToUpper();
                        }

                        //CSV內容基本劃分：逗點區隔
                        while ((CsvLine = reader.ReadLine()) != null)
                        {
                            arrTemp = CsvLine.Split(new char[] { ',' });// CSV 欄位分隔逗號
                            // Each row keeps as many fields as its own line has; rows are not
                            // checked against the number of header columns.
                            for (int i = 0; i < arrTemp.Length; i++) arrTemp[i] = arrTemp[i].Replace("\"", "");
                            listRow.Add(arrTemp);
                        }

                        Rows = listRow.ToArray();
                        
                    } // End using
                }// End using
            }
            catch (Exception e)
            {
                // Any failure while opening or reading the resource is only written to the
                // console; Columns and Rows keep whatever had been set before the failure.
                Console.Write(e.Message);
            }
        }// End Initial

        /// <summary>
        /// 模仿Select關鍵字：select column to array
        /// </summary>
        /// <param name="SelectColumns">欲取出哪幾個 Column (欄名 Field)</param>
        /// <returns>符合查詢結果</returns>
        public string[][] Select(string[] SelectColumns)
        {
            List<string[]> listRow = new List<string[]>();
            List<int> link = new List<int>();

            //取得 SelectColumns 在 Columns 的索引
            int i = 0;
            // Builds link, the column position for each requested name; a name matches the first
            // header that contains it, e.g. IMG matches a header IMGURL. A name that matches no
            // header adds nothing, so returned rows get fewer fields and later values move
            // forward.
            while (i < SelectColumns.Length)
            {
                int j = 0;
                while (j < Columns.Length)
                {
                    if (Columns[j].IndexOf(SelectColumns[i].ToUpper()) > -1)
                    {
                        link.Add(j);
                        break;
                    }
                    j++;
                }
                i++;
            }

            //取出欄位值
            for (i = 0; i < Rows.Length; i++)
            {
                string[] arrRow = new string[link.Count];
                int j = 0;
                while (j < link.Count)
                {
                    arrRow[j] = Rows[i][link[j]];
                    j++;
                }
                listRow.Add(arrRow);
            }

            return listRow.ToArray();
        }// End Select
    }
}
