/*
 * Turns a list of keyword expansion results into a CSV text, asks the user where to save it, and
 * writes a header row followed by the data rows. After writing, it records a tracking click and
 * offers to open the file. Any exception along the way is logged and not rethrown.
 */
using Privonex.ExtensionKeyword.Client.ExControls.Alert;
using Privonex.ExtensionKeyword.Client.Model;
using log4net;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;

namespace Privonex.ExtensionKeyword.Client.Common
{
    public class ExportKeywordClass
    {
        public static void ExportKeyword(List<KRResultView> resultview)
        {
            try
            {
                // An empty list returns before any dialog appears. A null list throws inside the
                // try and is only logged.
                if (resultview.Count == 0)
                {
                    return;
                }
                StringBuilder stringBuilder = new StringBuilder();
                foreach (var word in resultview)
                {
                    // Columns are emitted in the same order as the header row built below, so both
                    // must change together.
                    stringBuilder.Append(word.word + "," + word.Keyword + "," + word.Reasons + "," + word.recBid + ",");
                    if (string.IsNullOrEmpty(word.PV))
                    {
                        stringBuilder.Append(word.PVText + ",");
                    }
                    else
                    {
                        stringBuilder.Append(word.PV + ",");
                    }
                    stringBuilder.Append(word.pcPV + "," + word.mobilePV + ",");
                    if (string.IsNullOrEmpty(word.competition))
                    {
                        stringBuilder.Append(word.competitionText + "\n");
                    }
                    else
                    {
                        stringBuilder.Append(word.competition + "\n");
                    }
                }

                System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
                saveFileDialog.AddExtension = true;
                saveFileDialog.RestoreDirectory = true;
                saveFileDialog.Title = "选择导出的文件名";
                saveFileDialog.Filter = "Excel 文件(*.csv)|*.csv";
                saveFileDialog.FileName = "关键词拓展结果导出_" + DateTime.Now.ToString("yyyyMMdd") + ".csv";
                // Cancelling the dialog ends the method without writing a file or sending the
                // tracking click.
                if (saveFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                string strFullFileName = saveFileDialog.FileName;

                // Every header cell, the last one included, gets a trailing comma, matching the
                // data rows.
                StringBuilder stringBuilders = new StringBuilder(37);
                foreach (var item in new string[] { "关键词", "拓展词", "筛选理由", "排名", "预估搜索量", "PC端搜索量", "移动端搜索量", "竞争度" })
                {
                    stringBuilders.Append(item + ",");
                }
                // Passing false overwrites any existing file. Encoding.Unicode writes UTF-16
                // little-endian with a byte-order mark.
                using (StreamWriter sw = new StreamWriter(strFullFileName, false, Encoding.Unicode))
                {
                    sw.WriteLine(stringBuilders.ToString());
                    // The body already ends in "\n", so WriteLine adds one more line break after
                    // the last row.
                    sw.WriteLine(stringBuilder);
                }

                TrackExtensionKeywordManager.ClickV2Async(EExtensionKeywordModuleCodeV2.拓展结果, 3001001L, "导出关键词拓展结果", "");

                if (MessageDialog.Show("已导出关键词拓展结果，是否需要打开查看？", "确认", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    // Process.Start with a file path opens it in the application associated with
                    // .csv.
                    Process.Start(strFullFileName);
                }
            }
            catch (Exception ex)
            {
                ExLog.Common.Print.Error("导出结果异常 ==" + ex);
            }
        }
    }
}
