using System;
using System.IO;
using Privonex.Platform.Client.Common.Config;

namespace Privonex.Platform.Client.Bll.Tasks
{
    /// <summary>
    /// 清理：删除报表临时目录中超过 7 天的文件
    /// </summary>
    public class DelGarbageTask
    {
        internal static int Start()
        {
            int count = 0;
            string folder = PathConfig.ParentDomain.TempReportPath;
            if (!Directory.Exists(folder)) return 0;
            foreach (var file in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
            {
                if (File.GetLastWriteTime(file) < DateTime.Now.AddDays(-7))
                {
                    File.Delete(file);
                    count++;
                }
            }
            return count;
        }
    }

    /// <summary>
    /// 腾讯账户跟踪：把当前用户的腾讯账户记入用户目录，供报表补采时查
    /// </summary>
    public class BTrackTencentTask
    {
        internal static void Save()
        {
            var list = Privonex.Platform.Client.Manager.RuntimeManager.CurrrentAccountList.FindAll(c => c.Plat == Jw.Common.EPlatform.Tencent);
            string dir = PathConfig.ParentDomain.UserData_UserIDPath;
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "TrackTencent.json"), Pro.Common.MyJson.SerializeObject(list));
        }
    }
}
