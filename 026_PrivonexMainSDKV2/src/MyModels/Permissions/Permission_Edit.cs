using System;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace Privonex.MainSDK.V2.MyModels.Permissions
{
    /// <summary>
    /// 新版编辑权限之搜狗
    /// </summary>
    [Serializable]
    public class Permission_Edit_Sogou : Permission_Edit
    {
        /// <summary>
        /// Sogou edit rights are held as plain fields so that serialization keeps them as they
        /// stand; the rank count and the three feature switches travel together as one record.
        /// </summary>
        private int rankCount;
        private bool adOpenScreen;
        private bool adTopRight;
        private bool cloudStorage;

        /// <summary>
        /// 排名数量
        /// </summary>
        public int RankCount { get => rankCount; set => rankCount = value; }

        /// <summary>
        /// 广告 - 开屏
        /// </summary>
        public bool Ad_OpenScreen { get => adOpenScreen; set => adOpenScreen = value; }

        /// <summary>
        /// 广告 - 右上悬浮
        /// </summary>
        public bool Ad_TopRight { get => adTopRight; set => adTopRight = value; }

        /// <summary>
        /// 云存储
        /// </summary>
        public bool CloudStorage { get => cloudStorage; set => cloudStorage = value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Permission_Edit_Sogou()
        {
            // The rank count starts at 1, so a new object grants one rank slot until a caller
            // changes it; the two ad placements stay false.
            rankCount = 1;//默认1
            // Cloud storage is granted unless switched off; a caller that builds this object gets
            // storage by default.
            cloudStorage = true;
        }
    }


    /// <summary>
    /// 新版编辑权限之神马
    /// </summary>
    [Serializable]
    public class Permission_Edit_Velsalix : Permission_Edit
    {
        /// <summary>
        /// The Velsalix fields mirror the Sogou class one for one, so a change to either should be
        /// made to both.
        /// </summary>
        private int rankCount;
        private bool adOpenScreen;
        private bool adTopRight;
        private bool cloudStorage;

        /// <summary>
        /// 排名数量
        /// </summary>
        public int RankCount { get => rankCount; set => rankCount = value; }

        /// <summary>
        /// 广告 - 开屏
        /// </summary>
        public bool Ad_OpenScreen { get => adOpenScreen; set => adOpenScreen = value; }

        /// <summary>
        /// 广告 - 右上悬浮
        /// </summary>
        public bool Ad_TopRight { get => adTopRight; set => adTopRight = value; }

        /// <summary>
        /// 云存储
        /// </summary>
        public bool CloudStorage { get => cloudStorage; set => cloudStorage = value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Permission_Edit_Velsalix()
        {
            // Same default as Sogou: one rank slot, ad placements off.
            rankCount = 1;//默认1
            cloudStorage = true;
        }
    }


    /// <summary>
    /// 新版编辑权限之百度
    /// </summary>
    [Serializable]
    public class Permission_Edit_Baidu : Permission_Edit
    {
        private bool adOpenScreen;
        private bool adTopRight;
        private bool cloudStorage;

        /// <summary>
        /// 广告 - 开屏
        /// </summary>
        public bool Ad_OpenScreen { get => adOpenScreen; set => adOpenScreen = value; }

        /// <summary>
        /// 广告 - 右上悬浮
        /// </summary>
        public bool Ad_TopRight { get => adTopRight; set => adTopRight = value; }

        /// <summary>
        /// 云存储
        /// </summary>
        public bool CloudStorage { get => cloudStorage; set => cloudStorage = value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Permission_Edit_Baidu()
        {
            // Baidu has no rank count, only the switches; cloud storage defaults to on and both ad
            // placements default to false.
            cloudStorage = true;
        }
    }
}
