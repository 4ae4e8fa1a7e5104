using System.Windows.Media;
using Privonex.MainSDK.V2;

namespace Privonex.Compete.Client.ProSystem
{
    /// <summary>
    /// 切换身份列表中的一项：用户名、角色图标、提示，按角色排序
    /// </summary>
    public class IdentityItemView
    {
        private long uid;
        private UserRole role;
        private string tip;

        public string UserName { get; set; }
        public ImageSource RolePic { get; set; }

        public void SetUid(long aUid) { uid = aUid; }
        public long GetUid() { return uid; }
        public void SetRole(UserRole aRole) { role = aRole; }
        public void SetTip(string aTip) { tip = aTip; }
        public int GetSortKey() { return (int)role; }
    }
}
