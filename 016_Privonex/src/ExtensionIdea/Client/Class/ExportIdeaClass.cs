/*
 * Writes a list of ad items to a tab-separated text file that the user picks in a save dialog.
 * ExportIdea builds a header row and then one row per item, and writes both with Encoding.Unicode
 * (UTF-16), overwriting any file already at that path. When CheckNumber is 0, every item is
 * written. Any other value writes only the items whose IsChecked is true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Controls;
using System.Windows.Forms;
using System.IO;
using Privonex.ExtensionIdea.Client.Model;

namespace Privonex.ExtensionIdea.Client.Class
{
    public class ExportIdeaClass
    {

        public void ExportIdea(List<MExtensionIdeaAdItem> aditemsource, int CheckNumber)
        {
            // A null list returns before the dialog is shown. An empty list, or one with no
            // checked items, still produces a file that holds only the header.
            if (aditemsource == null)
            {
                return;
            }

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.AddExtension = true;
            //设置文件保存位置是否更改
            saveFileDialog.RestoreDirectory = true;
            //设置文件保存对话框名称
            saveFileDialog.Title = "文件保存";
            //筛选文件格式名称和文件格式类型
            saveFileDialog.Filter = "excel文件(*.txt)|*.txt";
            //设置生成的名字
            saveFileDialog.FileName = "kkk导出关键词" + System.DateTime.Now.ToString("yyMMddHHmmss") + ".txt";

            // Cancelling or closing the dialog returns without writing anything.
            if (saveFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            //获得要保存的文件名
            string filename = saveFileDialog.FileName;

            //用于添加表头标题
            StringBuilder strHT = new StringBuilder(20);

            foreach (string str in new string[] { "关键词", "标题", "描述", "地址" })
            {
                // Every header cell is followed by a tab, including the last one, so the header
                // line ends with a trailing tab while data rows end at Url.
                strHT.Append(str + "\t");
            }

            StringBuilder strSb = new StringBuilder();
            foreach (MExtensionIdeaAdItem item in aditemsource)
            {
                if (CheckNumber == 0)
                {
                    strSb.Append(item.Keyword + "\t");
                    strSb.Append(item.Title + "\t");
                    strSb.Append(item.Descript + "\t");
                    // Fields are appended as they are and rows end with CRLF, so a tab or line
                    // break inside a value shifts the columns of that row.
                    strSb.Append(item.Url + "\r\n");
                }
                else
                {
                    //判断是否有选择要保存的
                    if (item.IsChecked)
                    {
                        strSb.Append(item.Keyword + "\t");
                        strSb.Append(item.Title + "\t");
                        strSb.Append(item.Descript + "\t");
                        strSb.Append(item.Url + "\r\n");
                    }
                }
            }
            //将数据存储到一个文件中
            using (StreamWriter s = new StreamWriter(filename, false, Encoding.Unicode))
            {
                s.WriteLine(strHT.ToString());
                // WriteLine adds another line break after the last row's CRLF, so the file ends
                // with an empty line.
                s.WriteLine(strSb);
            }
        }
    }
}
