/*
 * Holds the credentials returned for a file upload: an access key pair, a session token, a storage
 * bucket name and key, and an expiry time. Each short-named public property reads and writes one
 * private field with no checks, and the constructor gives every field a starting value.
 */
using System;

namespace Privonex.MainSDK.V2.MyModels.File
{
    /// <summary>
    /// OSS文件上传Token响应信息类
    /// </summary>
    [Serializable]
    public class YunFileTokenRsp
    {
        /// <summary>
        /// Because the class is marked Serializable, runtime serialization stores these private
        /// fields by name, so renaming them changes the serialized form even when the public
        /// properties stay the same.
        /// </summary>
        private string accessKeyId;
        private string secretAccessKey;
        private string sessionToken;
        private string bucketName;
        private string bucketkey;
        private DateTime ExpirationDate;

        /// <summary>
        /// AccessKeyId
        /// </summary>
        public string akId
        {
            get { return accessKeyId; }
            set { accessKeyId = value; }
        }

        /// <summary>
        /// SecretAccessKey
        /// </summary>
        public string sak
        {
            get { return secretAccessKey; }
            set { secretAccessKey = value; }
        }

        /// <summary>
        /// SessionToken
        /// </summary>
        public string st
        {
            get { return sessionToken; }
            set { sessionToken = value; }
        }

        /// <summary>
        /// OSS存储空间名称
        /// </summary>
        public string bn
        {
            get { return bucketName; }
            set { bucketName = value; }
        }

        /// <summary>
        /// OSS存储空间Key
        /// </summary>
        public string bk
        {
            get { return bucketkey; }
            set { bucketkey = value; }
        }

        /// <summary>
        /// Token过期时间
        /// </summary>
        public DateTime epd
        {
            get { return ExpirationDate; }
            set { ExpirationDate = value; }
        }


        /// <summary>
        /// 默认构造函数
        /// </summary>
        public YunFileTokenRsp()
        {
            // Empty strings rather than null, so a default instance returns "" from every string
            // property.
            accessKeyId = string.Empty;
            secretAccessKey = string.Empty;
            sessionToken = string.Empty;
            bucketName = string.Empty;
            bucketkey = string.Empty;
            // DateTime.Now is local time, so until epd is assigned, the expiry equals the moment
            // of construction rather than a later time.
            ExpirationDate = DateTime.Now;
        }
    }
}
