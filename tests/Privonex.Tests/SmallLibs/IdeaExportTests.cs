using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Privonex.ExtensionIdea.Client.Class;
using Privonex.ExtensionIdea.Client.Model;
using Xunit;

namespace Privonex.Tests.SmallLibs
{
    /// <summary>
    /// 016's idea export: ExportIdea asks for a file in a WinForms save dialog (accepted here from a
    /// timer on the dialog's own message loop, under Xvfb) and writes a tab-separated Unicode file
    /// with a header line: every row for CheckNumber 0, only the ticked rows otherwise.
    /// </summary>
    public class IdeaExportTests
    {
        static readonly List<MExtensionIdeaAdItem> Items = new List<MExtensionIdeaAdItem>
        {
            new MExtensionIdeaAdItem { Keyword = "k1", Title = "t1", Descript = "d1", Url = "u1", IsChecked = false },
            new MExtensionIdeaAdItem { Keyword = "k2", Title = "t2", Descript = "d2", Url = "u2", IsChecked = true },
        };

        static string[] Export(int checkNumber)
        {
            string path = Path.Combine(Path.GetTempPath(), "ideaexport_" + Guid.NewGuid().ToString("N") + ".txt");
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    var timer = new System.Windows.Forms.Timer { Interval = 200 };
                    timer.Tick += (s, e) =>
                    {
                        foreach (Form form in Application.OpenForms)
                        {
                            var owner = form.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form);
                            if (!(owner is SaveFileDialog)) continue;
                            timer.Stop();
                            Field<ComboBox>(owner, "fileNameComboBox").Text = path;
                            Field<Button>(owner, "openSaveButton").PerformClick();
                            return;
                        }
                    };
                    timer.Start();
                    new ExportIdeaClass().ExportIdea(Items, checkNumber);
                    timer.Dispose();
                }
                catch (Exception ex) { error = ex; }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(30000));
            Assert.Null(error);
            try { return File.ReadAllText(path, Encoding.Unicode).Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries); }
            finally { File.Delete(path); }
        }

        static T Field<T>(object o, string name) =>
            (T)typeof(FileDialog).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        [Fact]
        public void ExportIdea_AllRows_WhenCheckNumberIsZero()
        {
            Assert.Equal(new[] { "关键词\t标题\t描述\t地址\t", "k1\tt1\td1\tu1", "k2\tt2\td2\tu2" }, Export(0));
        }

        [Fact]
        public void ExportIdea_TickedRowsOnly_Otherwise()
        {
            Assert.Equal(new[] { "关键词\t标题\t描述\t地址\t", "k2\tt2\td2\tu2" }, Export(1));
        }
    }
}
