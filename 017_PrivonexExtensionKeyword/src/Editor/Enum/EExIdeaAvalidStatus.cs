using Pro.Common;

namespace Privonex.ExtensionKeyword.Editor.Enum
{
    /// <summary>
    /// 有效状态
    /// </summary>
    public enum EExIdeaAvalidStatus
    {
        /// <summary>
        /// 有效
        /// </summary>
        [AttachBinderData("有效")]
        Effect = 1,

        /// <summary>
        /// 仅文字有效
        /// </summary>
        [AttachBinderData("仅文字有效")]
        TextEffect = 2,

        /// <summary>
        /// 无效
        /// </summary>
        [AttachBinderData("无效")]
        Invalid = 3
    }
}
