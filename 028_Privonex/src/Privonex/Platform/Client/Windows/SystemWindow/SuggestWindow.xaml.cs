/*
 * Collects a feedback message, contact details and up to five png or jpg images, then hands them
 * to a background job and closes. mImageList holds the chosen images followed by the shared
 * mAddImage placeholder. Image_Click and Image_Delete_Click drop and restore the placeholder so
 * that it is present only while fewer than five images are attached. On submit the text is checked
 * against a 500-byte limit and non-empty image paths are collected. SendSuggest then runs on a
 * pool thread: it copies the files into a temporary folder, zips them, reports through
 * LoginApi.SuggestReport and deletes the temporary files.
 */
using Privonex.MainSDK.V2.MyEnums;
using Privonex.MainSDK.V2.MyModels.Soft;
using Privonex.Platform.Client.CustomControls.Windows;
using Privonex.Platform.Client.Manager;
using Privonex.Platform.Domain.Common;
using Privonex.Platform.Domain.Models.Window;
using Microsoft.Win32;
using Pro.Common;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;

namespace Privonex.Platform.Client.Windows.SystemWindow
{
    public partial class SuggestWindow : ProWindow
    {
        /// <summary>
        /// Bound to ListView_Image. The add placeholder is kept last: new images are inserted at
        /// Count - 1, and the placeholder is re-added at the end.
        /// </summary>
        ObservableCollection<MSuggestIamgeItem> mImageList;
        /// <summary>
        /// Placeholder item for the add slot. The same instance is removed and re-added rather than
        /// a new one being created.
        /// </summary>
        MSuggestIamgeItem mAddImage = new MSuggestIamgeItem();

        /// <summary>
        /// 最大长度
        /// </summary>
        int mMaxLength = 500;

        public SuggestWindow()
        {
            InitializeComponent();
            InitializeWindow();
        }

        /// <summary>
        /// Window组件初始化
        /// </summary>
        private void InitializeWindow()
        {
            try
            {
                TextBlock_MaxLength.Text = mMaxLength.ToString();
                TextBlock_Length.Text = "0";
                mImageList = new ObservableCollection<MSuggestIamgeItem>();
                mImageList.Add(mAddImage);
                ListView_Image.ItemsSource = mImageList;
                TextBox_Suggest.TextChanged += TextBox_Suggest_TextChanged;
                // A logged-in user's mobile number prefills the contact box; otherwise the box
                // stays empty for the user to type.
                if (RuntimeManager.CurrrentUser != null && !string.IsNullOrEmpty(RuntimeManager.CurrrentUser.Mobile))
                {
                    TextBox_Mobile.Text = RuntimeManager.CurrrentUser.Mobile;
                }
                Button_Submit.Click += Button_Submit_Click;
                Button_Cancel.Click += Button_Cancel_Click;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("InitializeWindow", ex);
            }
        }

        /// <summary>
        ///文字变化
        /// </summary>
        private void TextBox_Suggest_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                string data = TextBox_Suggest.Text.Trim();
                // The trimmed text is measured in Encoding.Default bytes, so a multi-byte
                // character uses more than one of the 500.
                int ByteCount = Encoding.Default.GetByteCount(data);
                TextBlock_Length.Text = ByteCount.ToString();
                if (ByteCount > mMaxLength)
                    TextBlock_Length.Foreground = Application.Current.Resources["ProColor.Text.Red"] as SolidColorBrush;
                else
                    TextBlock_Length.Foreground = Application.Current.Resources["ProColor.Text.Green"] as SolidColorBrush;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("TextBox_Suggest_TextChanged", ex);
            }
        }

        /// <summary>
        /// 图片上传
        /// </summary>
        private void Image_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "(图片文件)|*.png;*.jpg";
                openFileDialog.Title = "请选择图片文件";
                if (openFileDialog.ShowDialog() == true)
                {
                    string filePath = openFileDialog.FileName;
                    if (File.Exists(filePath))
                    {
                        FileInfo FI = new FileInfo(filePath);
                        // The limit is 1024 * 1024 = 1,048,576 bytes. A file of exactly that size
                        // passes; one byte more is rejected with a message.
                        if (FI.Length > (1024 * 1024))
                        {
                            MessageBoxHelper.Show("图片大小必须小于1M", "图片上传", false);
                            return;
                        }
                        // Takes the three characters after the last dot, lowercased; for shot.PNG
                        // this yields png.
                        string ext = filePath.Substring(filePath.LastIndexOf('.') + 1, 3).ToLowerInvariant();
                        if (ext == "png" || ext == "jpg")
                        {
                            MSuggestIamgeItem Img = GetImage(filePath);
                            if (Img != null)
                                mImageList.Insert(mImageList.Count - 1, Img);
                        }
                    }
                }
                // This check runs even when the file dialog was cancelled. Five images plus the
                // placeholder make six items, so at that point the placeholder is removed, which
                // hides the add slot.
                if (mImageList.Count >= 6)
                {
                    mImageList.Remove(mAddImage);
                }
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("Image_Click", ex);
            }
        }

        /// <summary>
        /// 删除图片
        /// </summary>
        private void Image_Delete_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var ButtonTag = sender as Button;
                if (ButtonTag == null) return;
                MSuggestIamgeItem Img = ButtonTag.Tag as MSuggestIamgeItem;
                if (Img == null)
                    return;
                mImageList.Remove(Img);
                // The placeholder is gone only after the list reaches five images. Deleting one
                // leaves four, so the placeholder is appended again at the end to reopen the add
                // slot.
                if (mImageList.Count == 4 && !mImageList.Contains(mAddImage))
                    mImageList.Add(mAddImage);
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("Image_Delete_Click", ex);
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
        /// 提交
        /// </summary>
        private void Button_Submit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                #region 验证
                // This length rule matches the live counter: text over 500 bytes stops the submit
                // with an error.
                string data = TextBox_Suggest.Text.Trim();
                int ByteCount = Encoding.Default.GetByteCount(data);
                if (ByteCount > mMaxLength)
                {
                    Label_Error.Content = "描述内容不能超过限定长度";
                    return;
                }
                string qq = TextBox_QQ.Text.Trim();
                string tel = TextBox_Mobile.Text.Trim();
                string suggest = TextBox_Suggest.Text.Trim();
                if (string.IsNullOrEmpty(suggest))
                {
                    // An empty description is allowed only with at least one image. With images
                    // the list has two or more items, while the placeholder alone counts as one.
                    if (mImageList == null || mImageList.Count < 2)
                    {
                        string err = "请输入描述或上传图片";
                        Label_Error.Content = err;
                        return;
                    }
                }
                #endregion

                SuggestReq suggestData = new SuggestReq();
                suggestData.desc = suggest;
                suggestData.mb = tel;
                suggestData.pid = Privonex.Platform.Client.Global.GetPID();
                suggestData.qq = qq;
                var imagelist = new List<string>();
                // Only items with a path are sent. This leaves out the placeholder, which is
                // created without an ImagePath.
                foreach (MSuggestIamgeItem Item in mImageList)
                {
                    if (!string.IsNullOrEmpty(Item.ImagePath))
                    {
                        imagelist.Add(Item.ImagePath);
                    }
                }
                // The upload runs on a pool thread and the window closes at once without waiting.
                // The boolean result of SendSuggest is discarded.
                Privonex.Platform.Domain.Common.ThreadWorkHelper.Pool(() => { SendSuggest(suggestData, imagelist); }, "Button_Submit_Click");
                this.Close();
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("Button_Submit_Click", ex);
            }
        }

        /// <summary>
        /// Loads a file into a list item. The whole file is read into a buffer, the bitmap is
        /// decoded from a MemoryStream over that buffer, and the file stream is closed when the
        /// using block ends. Returns null for an empty or missing path or on any exception, and
        /// Image_Click then adds nothing.
        /// </summary>
        private MSuggestIamgeItem GetImage(string url)
        {
            try
            {
                if (string.IsNullOrEmpty(url) || !File.Exists(url))
                {
                    return null;
                }
                MSuggestIamgeItem ret = new MSuggestIamgeItem();
                BitmapImage bitmapImage = new BitmapImage();
                using (FileStream fs = System.IO.File.Open(url, FileMode.Open, FileAccess.Read))
                {
                    byte[] buffer = new byte[fs.Length];
                    fs.Read(buffer, 0, buffer.Length);
                    bitmapImage.BeginInit();
                    bitmapImage.StreamSource = new MemoryStream(buffer);
                    bitmapImage.EndInit();
                    ret.ImageView = bitmapImage;
                    ret.ImageBytes = buffer;
                    ret.IsExist = true;
                    ret.ImagePath = url;
                }
                return ret;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("WinSuggest.GetImage 异常", ex);
                return null;
            }
        }

        /// <summary>
        /// 提交建议
        /// </summary>
        private bool SendSuggest(SuggestReq aSuggestData, List<string> aImgList)
        {
            try
            {
                // Each call gets its own GUID-named folder under SuggestPath, so repeated or
                // overlapping submits do not mix attachments.
                string guid = @"建议内容附件_" + Pro.Common.MyTools.NewGuid();
                string ZipPath = System.IO.Path.Combine(Privonex.Platform.Client.Common.Config.PathConfig.CurrentDomain.SuggestPath, guid);
                if (!System.IO.Directory.Exists(ZipPath))
                {
                    System.IO.Directory.CreateDirectory(ZipPath);
                }
                //保存图片
                bool IsMakeZip = false;
                foreach (var d in aImgList)
                {
                    if (!string.IsNullOrEmpty(d) && System.IO.File.Exists(d))
                    {
                        System.IO.FileInfo fi = new System.IO.FileInfo(d);
                        var desFile = System.IO.Path.Combine(ZipPath, fi.Name);
                        // Two chosen files with the same name from different folders would collide
                        // here. The second copy is renamed to a new GUID with the original
                        // extension.
                        if (System.IO.File.Exists(desFile))
                        {
                            desFile = System.IO.Path.Combine(ZipPath, Pro.Common.MyTools.NewGuid() + fi.Extension);
                        }
                        System.IO.File.Copy(d, desFile);
                        IsMakeZip = true;
                    }
                }
                //压缩
                string ZipFile = string.Empty;
                FileInfo finfo = null;
                // The zip is built only when at least one file was copied; otherwise finfo stays
                // null and null is passed to SuggestReport.
                if (IsMakeZip)
                {
                    ZipFile = Pro.Common.MyCompression.MakeZipDirectory(ZipPath, Privonex.Platform.Client.Common.Config.PathConfig.CurrentDomain.ProgramPath, "", "");
                    if (File.Exists(ZipFile))
                        finfo = new System.IO.FileInfo(ZipFile);
                }
                //传输
                string mesg;
                // A failed report is only logged with its message. Cleanup and tracking below
                // still run, and the method still returns true.
                if (!RuntimeManager.LoginApi.SuggestReport(aSuggestData, finfo, out mesg))
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("提交建议失败" + mesg);
                }
                //删除临时文件
                try
                {
                    // Deletes the temporary folder recursively, and the zip if one was made.
                    // Failures here are caught and logged separately, so they do not make the
                    // whole call return false.
                    DirectoryInfo dir = new DirectoryInfo(ZipPath);
                    dir.Delete(true);
                    if (!string.IsNullOrEmpty(ZipFile))
                        File.Delete(ZipFile);
                }
                catch (Exception ex)
                {
                    Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("删除建议临时文件异常", ex);
                }
                //行为
                Privonex.MainSDK.V2.TrackManager.ClickV2(EModuleCodeV2.管家_软件, 2004001L, "提交建议", "", true);
                // false is returned only when an exception escapes the steps above.
                return true;
            }
            catch (Exception ex)
            {
                Privonex.Platform.Client.Logging.ClientLog.Logger.Print.Error("WinSuggest.SendSuggest 异常", ex);
                return false;
            }
        }
    }
}
