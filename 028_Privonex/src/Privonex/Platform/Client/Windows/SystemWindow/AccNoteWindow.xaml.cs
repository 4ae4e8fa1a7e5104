/*
 * Shows a dialog where the user edits an account note of at most 100 bytes, measured on the
 * trimmed text in Encoding.Default. The constructor fills in the title and the note. The
 * TextChanged handler keeps a live byte counter, coloured green or red. Submit either shows an
 * error, or stores the trimmed note in ReturnData, sets ReturnResult to true and closes. Cancel
 * closes with ReturnResult left false, so callers should read ReturnData only when ReturnResult is
 * true.
 */
using Privonex.Loginapi.Common;
using Privonex.Platform.Client.CustomControls.Windows;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Domain.Common;
using System;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Media;

namespace Privonex.Platform.Client.Windows.SystemWindow
{
    public partial class AccNoteWindow : ProWindow
    {
        //账户备注最大长度
        int mMaxLength = 100;
        /// <summary>
        /// This stays false unless Submit passes the length check, so closing by Cancel or by the
        /// window frame reports no result.
        /// </summary>
        bool mResultFlag = false;
        string mReturnData;

        /// <summary>
        /// 返回值
        /// </summary>
        public bool ReturnResult { get => mResultFlag; set => mResultFlag = value; }

        /// <summary>
        /// 返回备注
        /// </summary>
        public string ReturnData { get => mReturnData; set => mReturnData = value; }

        public AccNoteWindow(string aTitle = "", string aNote = "")
        {
            InitializeComponent();
            InitializeWindow(aTitle, aNote);
        }

        /// <summary>
        /// Window组件初始化
        /// </summary>
        private void InitializeWindow(string a="",string b="")
        {
            try
            {
                TextBlock_MaxLength.Text = mMaxLength.ToString();
                TextBlock_Length.Text = "0";
                // The handler is attached before the note is assigned below, so setting the
                // initial text fires it and the counter shows that note's byte count rather than
                // 0.
                TextBox_AccNote.TextChanged += TextBox_AccNote_TextChanged;
                Button_Submit.Click += Button_Submit_Click;
                Button_Cancel.Click += Button_Cancel_Click;
                TextBox_AccNote.Text = b;
                Label_Title.Content = a;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("AccNoteWindow.InitializeWindow", ex);
            }
        }

        /// <summary>
        ///文字变化
        /// </summary>
        private void TextBox_AccNote_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                string data = TextBox_AccNote.Text.Trim();
                // This counts bytes, not characters, so a character that takes several bytes in
                // this encoding uses several of the 100. Leading and trailing spaces are not
                // counted.
                int ByteCount = Encoding.Default.GetByteCount(data);
                TextBlock_Length.Text = ByteCount.ToString();
                if (ByteCount > mMaxLength)
                    TextBlock_Length.Foreground = Application.Current.Resources["ProColor.Text.Red"] as SolidColorBrush;
                else
                    TextBlock_Length.Foreground = Application.Current.Resources["ProColor.Text.Green"] as SolidColorBrush;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("AccNoteWindow.TextBox_AccNote_TextChanged", ex);
            }
        }

        /// <summary>
        /// 取消，关闭窗体
        /// </summary>
        private void Button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("Button_Cancel_Click", ex);
            }
        }

        /// <summary>
        /// 提交备注
        /// </summary>
        private void Button_Submit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string data = TextBox_AccNote.Text.Trim();
                int ByteCount = Encoding.Default.GetByteCount(data);
                TextBlock_Length.Text = ByteCount.ToString();
                // This is the same rule as the live counter. For example, 101 bytes is rejected
                // with the error label and the window stays open, while exactly 100 bytes is
                // accepted.
                if (ByteCount > mMaxLength)
                {
                    string txt = string.Format("备注内容最多支持输入{0}字节", mMaxLength);
                    this.Label_Error.Content = txt;
                    return;
                }
                mReturnData = data;
                mResultFlag = true;
                this.Close();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("Button_Submit_Click", ex);
            }
        }
    }
}
