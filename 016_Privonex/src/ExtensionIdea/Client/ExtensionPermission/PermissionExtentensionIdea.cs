/*
 * Serializable holder for a seed-keyword count, a download count and a free flag. Its properties
 * only store values, and seedkcount carries an AttachBinderData attribute with a label string.
 */
using System;

using Pro.Common;

namespace Privonex.ExtensionIdea.Client.ExtensionPermission
{
    [Serializable()]
    public class PermissionExtentensionIdea
    {
        //获得种子词的权限
        private int _seedkcount;
        [AttachBinderData("小鹿拓词")]
        public int seedkcount
        {
            get { return _seedkcount; }
            set { _seedkcount = value; }
        }

        // 获得下载的权限
        private int _diskcount;
        public int diskcount
        {
            get { return _diskcount; }
            set { _diskcount = value; }
        }

        // 1天内 1线程,1次,下载10000个词,
        private bool _isFree;
        public bool IsFree
        {
            get { return _isFree; }
            set { _isFree = value; }
        }
    }
}
