/*
 * Builds a comma-separated text file from keyword result rows and saves it where the user picks in
 * a save dialog. It writes either every row or only the rows marked as checked. A header line is
 * built first, then one line per row, and both are written together in UTF-16.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Win32;
using System.Windows;
using System.IO;

using Privonex.ExtensionKeyword.Client.Model;

namespace Privonex.ExtensionKeyword.Client.Class
{
	public class ExportKeywordClass
	{
		/// <summary>
		/// 导出关键词
		/// </summary>
		/// <param name="resultview">表格数据</param>
		/// <param name="IsCheckd">是否选中</param>
		public void ExportKeyword(List<Model.KRResultView> resultview, bool IsCheckd)
		{
			// An empty list returns before any dialog is shown, so no file is created.
			if (resultview.Count == 0)
			{
				return;
			}

			System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog()
			{
				AddExtension = true,
				RestoreDirectory = true,
				Title = "请选择文件",
				Filter = "(Excel 文件)|*.xls;*.xlsx",
				FileName = "关键词数据" + DateTime.Now.ToString("yyyyMMddhhmmss") + ".txt",
			};

			// If the user cancels the dialog, nothing is written.
			if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
			{
				return;
			}
			//导出文件
			
			String sSaveFile = dialog.FileName;

			StringBuilder sb = new StringBuilder(20);
			// There are eight column titles, each followed by a comma, so the header line ends
			// with a trailing comma; the row lines follow the same pattern.
			String[] headers = { "关键词", "匹配类型", "匹配原因", "出价", "日均展现", "PC端比例", "移动端比例", "竞争激烈程度（满分10分）" };

			foreach (String str in headers)
			{
				sb.Append(str + ",");
			}

			StringBuilder sToSaveStr = new StringBuilder();
			// When IsCheckd is true, only rows whose IsCheck is true are written; if none are
			// checked, the file holds just the header.
			if (IsCheckd)
			{
				foreach (Model.KRResultView item in resultview)
				{
					if (item.IsCheck == true)
					{
						sToSaveStr.Append(item.Keyword + ',');
						sToSaveStr.Append(item.word + ',');
						sToSaveStr.Append(item.Reasons + ',');
						sToSaveStr.Append(item.recBid + ",");
						sToSaveStr.Append(item.PV + ",");
						sToSaveStr.Append(item.pcPV + ",");
						sToSaveStr.Append(item.mobilePV + ",");
						// The competition value is written with a percent sign, so "10" becomes
						// "10%,".
						sToSaveStr.Append(item.competition + "%,");
						sToSaveStr.AppendLine();
					}

				}
			}
			else 
			{
				foreach (Model.KRResultView item in resultview)
				{
					sToSaveStr.Append(item.Keyword + ',');
					sToSaveStr.Append(item.word + ',');
					sToSaveStr.Append(item.Reasons + ',');
					sToSaveStr.Append(item.recBid + ",");
					sToSaveStr.Append(item.PV + ",");
					sToSaveStr.Append(item.pcPV + ",");
					sToSaveStr.Append(item.mobilePV + ",");
					sToSaveStr.Append(item.competition + "%,");
					sToSaveStr.AppendLine();
				}
			}

			// The false argument overwrites any existing file, and Encoding.Unicode writes UTF-16.
			// Each row already ends with a line break, so the final WriteLine adds one more empty
			// line.
			using (StreamWriter sw = new StreamWriter(sSaveFile, false, Encoding.Unicode))
			{
				sw.WriteLine(sb.ToString());

				sw.WriteLine(sToSaveStr);
			}


		}
	}
}
