using Jw.Common;

namespace Privonex.Platform.Domain.Models.Page
{
    /// <summary>
    /// 一个已打开的产品页：其标识、产品、进程与当前账户
    /// </summary>
    public class MPageInfo
    {
        public string Unique { get; set; }
        public EProduct Product { get; set; }
        public int Pid { get; set; }
        public long AccID { get; set; }
        public string AccName { get; set; }
        public EPlatform Platform { get; set; }
        public MAppInfo AppModel { get; set; }

        public MAppInfo GetAppModel()
        {
            return AppModel;
        }
    }
}
