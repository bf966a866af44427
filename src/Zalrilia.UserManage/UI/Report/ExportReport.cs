/*
 * Exports risk-hedging report rows to a CSV file and then tries to open it. ExportRpt copies each
 * DetailInfo into a fixed 38-column DataTable. It then calls ExportToSvc, which writes a header
 * line and comma-joined rows in GB2312 to a file named by the current timestamp. One shared
 * instance is created on first use through Instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Zalrilia.UserManage.Mod.RiskHedgingReportProtocol;

namespace Zalrilia.UserManage.UI.Report
{
    /// <summary>
    /// 导出风险对冲报表
    /// </summary>
   public  class ExportReport
    {
       /// <summary>
       /// Holds the data from the last call to ExportRpt. Because it is kept between calls, an
       /// argument that is not a List&lt;DetailInfo&gt; reuses the rows from the last export.
       /// </summary>
       private List<DetailInfo> list;//报表数据
       private static ExportReport instance;
       /// <summary>
       /// Created on first read; values assigned to the setter are ignored.
       /// </summary>
       public static ExportReport Instance
       {
           get
           {
               if (instance == null)
               {
                   instance = new ExportReport();
               }
               return instance;
           }
           set
           {
              
           }
       }
        /// <summary>
       /// 报表导出
        /// </summary>
        /// <param name="filepath">文件存储路径</param>
        /// <param name="errmsg">错误信息提示</param>
        /// <returns></returns>
         public bool ExportRpt(Object mods, String filepath,out string errmsg)
         {
         
             bool flg = true;
             errmsg = String.Empty;
             try
             {
                 // Any other type leaves list unchanged rather than clearing it.
                 if (mods is List<DetailInfo>)
                 {
                     list = (List<DetailInfo>)mods;
                 }
                 if (list != null && list.Count > 0)
                 {

                     // The columns are added in a fixed order, and the indexes used in the row
                     // loop below depend on it: 38 columns, numbered 0 to 37.
                     DataTable dt = new DataTable();
                     dt.Columns.Add("行情序列号", typeof(string));
                     dt.Columns.Add("指标.名称", typeof(string));
                     dt.Columns.Add("指标.代码", typeof(string));
                     dt.Columns.Add("指标.类型", typeof(string));
                     dt.Columns.Add("风险客户账号", typeof(string));
                     dt.Columns.Add("交易所", typeof(string));
                     dt.Columns.Add("商品合约", typeof(string));
                     dt.Columns.Add("委托编号", typeof(string));
                     // Price and amount columns are typed double, so the string fields assigned to
                     // them must convert to a number. Otherwise the row assignment throws, and the
                     // method returns false with that message.
                     dt.Columns.Add("委托价格", typeof(double));
                     dt.Columns.Add("委托数量", typeof(double));
                     dt.Columns.Add("委托状态", typeof(string));
                     dt.Columns.Add("成交编号", typeof(string));
                     dt.Columns.Add("成交价格", typeof(double));
                     dt.Columns.Add("成交数量", typeof(double));
                     dt.Columns.Add("成交日期", typeof(string));
                     dt.Columns.Add("成交时间", typeof(string));
                     dt.Columns.Add("开平", typeof(string));
                     dt.Columns.Add("买卖", typeof(string));
                     dt.Columns.Add("策略名称", typeof(string));
                     dt.Columns.Add("跟单倍数", typeof(double));
                     dt.Columns.Add("跟单买卖方向", typeof(string));
                     dt.Columns.Add("合约系数", typeof(double));
                     dt.Columns.Add("最小交易手数", typeof(double));
                     dt.Columns.Add("对冲操作.账号", typeof(string));
                     dt.Columns.Add("对冲操作.交易所", typeof(string));
                     dt.Columns.Add("对冲操作.商品合约", typeof(string));
                     dt.Columns.Add("对冲操作.委托编号", typeof(string));
                     dt.Columns.Add("对冲操作.委托价格", typeof(double));
                     dt.Columns.Add("对冲操作.委托数量", typeof(double));
                     dt.Columns.Add("对冲操作.开平", typeof(string));
                     dt.Columns.Add("对冲操作.买卖", typeof(string));
                     dt.Columns.Add("对冲操作.委托日期", typeof(string));
                     dt.Columns.Add("对冲操作.委托时间", typeof(string));
                     dt.Columns.Add("对冲结果.成交编号", typeof(string));
                     dt.Columns.Add("对冲结果.成交价格", typeof(double));
                     dt.Columns.Add("对冲结果.成交数量", typeof(double));
                     dt.Columns.Add("对冲结果.成交时间", typeof(string));
                     dt.Columns.Add("对冲结果.委托状态", typeof(string));
                     DataRow row;
                     foreach (DetailInfo mod in list)
                     {
                         row = dt.NewRow();
                         // Each index matches the column added at the same position above. Moving
                         // a column means renumbering every assignment after it.
                         row[0] = mod.strQuoteSeqNo;
                         row[1] = mod.strIndicatorName;
                         row[2] = mod.strIndicatorCode;
                         row[3] = mod.strIndicatorType;
                         row[4] = mod.strQuoteAccount;
                         row[5] = mod.strQuoteExchange;
                         row[6] = mod.strQuoteContract;
                         row[7] = mod.strQuoteEntrustNo;
                         row[8] = mod.strQuoteEntrustPrice;
                         row[9] = mod.strQuoteEntrustAmount;
                         row[10] = mod.strQuoteEntrustState;
                         row[11] = mod.strQuoteTradeNo;
                         row[12] = mod.strQuoteTradePrice;
                         row[13] = mod.strQuoteTradeAmount;
                         row[14] = mod.strQuoteTradeDate;
                         row[15] = mod.strQuoteTradeTime;
                         row[16] = mod.strQuoteOpenClose;
                         row[17] = mod.strQuoteBuySell;
                         row[18] = mod.strStrategyName;
                         row[19] = mod.strStrategyFollowMultiple;
                         row[20] = mod.strStrategyFollowDirection;
                         row[21] = mod.strStrategyContractRate;
                         row[22] = mod.strStrategyMinTradeNum;
                         row[23] = mod.strHedgingActionAccount;
                         row[24] = mod.strHedgingActionExchange;
                         row[25] = mod.strHedgingActionContract;
                         row[26] = mod.strHedgingActionEntrustNo;
                         row[27] = mod.strHedgingActionEntrustPrice;
                         row[28] = mod.strHedgingActionEntrustAmount;
                         row[29] = mod.strHedgingActionEntrustOpenClose;
                         row[30] = mod.strHedgingActionEntrustBuySell;
                         row[31] = mod.strHedgingActionEntrustDate;
                         row[32] = mod.strHedgingActionEntrustTime;
                         row[33] = mod.strHedgingResultTradeNo;
                         row[34] = mod.strHedgingResultTradePrice;
                         row[35] = mod.strHedgingResultTradeAmount;
                         row[36] = mod.strHedgingResultTradeTime;
                         row[37] = mod.strHedgingResultEntrustState;

                         dt.Rows.Add(row);
                     }
                     // The file name is the current local time in the yyyy_MM_dd_HH_mm_ss form, so
                     // exports made in the same second target the same file.
                     ExportToSvc(dt, filepath, DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss"));
                     return flg;
                 }
                 // Reached only when there are no rows to export.
                 flg = false;
                 errmsg = "数据为空";
                 return flg;
             }
             catch (Exception ex)
             {
                 errmsg = ex.Message.ToString();
                 flg = false;
                 return flg;
             }
         }
          public ExportReport()
         {
 
         }
        
        /// <summary>
        /// Writes dt to savaPath/strName.csv and then tries to open it. Write errors are shown in a
        /// message box and not passed back to the caller.
        /// </summary>
        public void ExportToSvc(DataTable dt,string savaPath,string strName)
        {
            string strFilePath = Path.Combine(savaPath, strName + ".csv");
            // The old file is deleted first because FileMode.CreateNew below fails when the file
            // already exists.
            if (File.Exists(strFilePath))
                File.Delete(strFilePath);

            StringBuilder strLine = new StringBuilder();
            StringBuilder strLn = new StringBuilder();

            int i = 0;
            try
            {
                 // GB2312 encoding keeps the Chinese column headers and values readable in
                 // programs that expect that code page.
                 StreamWriter SW = new StreamWriter(new FileStream(strFilePath, FileMode.CreateNew), Encoding.GetEncoding("GB2312"));
                  for (i = 0; i <= dt.Columns.Count - 1; i++)
                      {//标题
                          strLine.Append(dt.Columns[i].ColumnName);
                          strLine.Append(",");
                      }
                   // Each name is followed by a comma, so the last comma is cut off. For columns
                   // a, b and c, the line "a,b,c," becomes "a,b,c".
                   strLine.Remove(strLine.Length - 1, 1);
                   SW.WriteLine(strLine);
                   foreach (DataRow row in dt.Rows)//逐行遍历数据
                   {
                       // The shared builder is emptied before each row so rows do not run
                       // together.
                       strLn.Remove(0, strLn.Length);
                       for (i = 0; i <= dt.Columns.Count - 1; i++)
                       {
                           // Values are written with ToString and no quoting, so a value's own
                           // commas stay as plain text in the line.
                           strLn.Append(row[i].ToString());
                           strLn.Append(",");
                       }
                       strLn.Remove(strLn.Length - 1, 1);
                       SW.WriteLine(strLn);
                   }

                   SW.Close();
                 
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // Opens the CSV with the application registered for .csv files.
            // Opening the file needs a program registered for it; without one the written file stays.
            try
            {
                // This runs even when the write above failed.
                Process.Start(strFilePath);
            }
            catch (Exception ex)
            {
                Toys.Log.WriteSystemErrorLog("ExportReport", "ExportToSvc", "Process.Start", ex.ToString());
            }

        }
    }
}
