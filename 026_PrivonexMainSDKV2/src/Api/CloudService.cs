/*
 * Uploads local files to Aliyun OSS for the personal cloud space, skipping the upload when the
 * server already holds the same content, and lists stored files with signed download links. An
 * upload hashes the file, asks the server whether that MD5 and size already exist, fetches
 * temporary STS credentials, appends the object only when it is absent, and then records the file
 * through the server. Listing fetches the file records and then signs two time-limited GET links
 * for each one with a single token and client. Both paths build the object key as prefix + MD5 +
 * extension, so the two must stay in step.
 */
using Aliyun.OSS;
using Privonex.MainSDK.V2.MyModels.Cloud;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;

namespace Privonex.MainSDK.V2.Api
{
    public class CloudService : ServiceBase
    {
        /// <summary>
        /// 获取文件md5
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <returns></returns>
        public MFileInfo GetFileMD5(string fileName)
        {
            // Any I/O or hashing error is rethrown as a plain Exception whose message keeps only
            // the original message, prefixed.
            try
            {
                var _fileInfo = new MFileInfo();
                var file = new FileInfo(fileName);
                // A missing file gives null rather than an exception, and UploadFile passes that
                // null straight back to its caller.
                if (!file.Exists)
                {
                    return null;
                }
                _fileInfo.Name = file.Name;
                _fileInfo.Extension = file.Extension;
                _fileInfo.Length = file.Length;
               
                // ComputeHash reads the stream in pieces, so the whole file is never held in
                // memory at once.
                System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
                byte[] bytes = new byte[0];
                using (FileStream fs = new FileStream(file.FullName, FileMode.Open, FileAccess.Read))
                {
                    bytes = md5.ComputeHash(fs);
                    fs.Close();
                }
                // Each byte becomes two uppercase hex digits, for example 0x0A gives "0A", so the
                // 16-byte hash becomes a 32-character string that also names the stored object.
                StringBuilder result = new StringBuilder();
                for (int i = 0; i < bytes.Length; i++)
                {
                    //16进制转换
                    result.Append(bytes[i].ToString("X2"));
                }
                _fileInfo.MD5 = result.ToString();
                return _fileInfo;
            }
            catch (Exception ex)
            {
                throw new Exception("GetFileMD5失败：" + ex.Message);
            }
        }

        /// <summary>
        /// Extension comes from FileInfo.Extension and keeps its leading dot, for example ".pdf"
        /// for "report.pdf", so it is appended directly to build object keys.
        /// </summary>
        public class MFileInfo
        {
            /// <summary>
            /// 文件名
            /// </summary>
            public string Name { get; set; }
            /// <summary>
            /// 扩展名
            /// </summary>
            public string Extension { get; set; }
            /// <summary>
            /// md5
            /// </summary>
            public string MD5 { get; set; }
            /// <summary>
            /// 文件大小
            /// </summary>
            public long Length { get; set; }
        }

        /// <summary>
        /// 获取临时上传token
        /// </summary>
        /// <returns></returns>
        public Result<AccessToken> GetToken()
        {
            // The body of this call is null; the reply carries the bucket, the endpoint and the
            // temporary key, secret and security token that OssClient needs.
            return Request<AccessToken>(URL.Cloud_GetToken, null, AMToken.LogonAccessToken);
        }


        /// <summary>
        /// 添加文件夹
        /// </summary>
        /// <returns></returns>
        public Result FolderAdd(FolderAdd data)
        {
            return Request(URL.Cloud_FolderAdd, data, AMToken.LogonAccessToken);
        }


        /// <summary>
        /// 编辑文件夹
        /// </summary>
        /// <returns></returns>
        public Result FolderEdit(FolderEdit data)
        {
            return Request(URL.Cloud_FolderEdit, data, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 删除文件夹
        /// </summary>
        /// <returns></returns>
        public Result FolderDelete(FolderDelete data)
        {
            return Request(URL.Cloud_FolderDelete, data, AMToken.LogonAccessToken);
        }


        /// <summary>
        /// 查询文件夹
        /// </summary>
        /// <returns></returns>
        public Result<List<FolderItem>> FolderList(FolderList data)
        {
            return Request<List<FolderItem>>(URL.Cloud_FolderList, data, AMToken.LogonAccessToken);
        }


        /// <summary>
        /// 检查文件是否存在
        /// </summary>
        /// <returns></returns>
        public Result<FileExists> GetFileExists(GetFileExists data)
        {
            return Request<FileExists>(URL.Cloud_GetFileExists, data, AMToken.LogonAccessToken);
        }

        /// <summary>
        /// 上传文件
        /// </summary>
        /// <param name="data">上传数据</param>
        /// <returns></returns>
        public Result UploadFile(UploadFile data)
        {
            try
            {
                // If the file does not exist, the method returns null instead of a Failure result,
                // so callers must check for null.
                var myFile = GetFileMD5(data.FilePath);
                if (myFile == null)
                {
                    return null;
                }

                // Uploads always target the personal space; the same value goes into both the
                // existence check and the record.
                var cloudType = CloudType.Personal;
                //查询文件
                var fileExists = GetFileExists(new GetFileExists
                {
                    FileMD5 = myFile.MD5,
                    Size = myFile.Length,
                    CloudType=cloudType,
                });
                // A failed check or token request comes back with its own header, as in FileService.
                if (fileExists.status != MyEnums.ResutStatus.Success) return new Result { head = fileExists.head, status = fileExists.status };
                // Key is the folder prefix the server chose for this content, and Exists tells
                // whether the object is already stored.
                var fileExistsData = fileExists.body;

                //获取临时上传token
                var tokenResult = GetToken();
                if (tokenResult.status != MyEnums.ResutStatus.Success) return new Result { head = tokenResult.head, status = tokenResult.status };
                var token = tokenResult.body;

                string bucket = token.BucketName;
                // A slash is added when the prefix lacks one. For example "u/42" becomes "u/42/",
                // and objectName becomes "u/42/" + MD5 + ".jpg".
                string filePathPre = fileExistsData.Key;
                if (!fileExistsData.Key.EndsWith("/"))
                {
                    filePathPre += "/";
                }
                string objectName = filePathPre + myFile.MD5 + myFile.Extension;

                //创建client实例
                if (!fileExistsData.Exists)
                {
                    // The client is built only when the content is absent; otherwise the upload is
                    // skipped and only the record is written, with IsExists set to true.
                    var client = new OssClient(token.Endpoint, token.AccessKeyId, token.AccessKeySecret, token.SecurityToken);
                    try
                    {
                        using (var fs = File.OpenRead(data.FilePath))
                        {
                            // 通过流上传
                            var req2 = new AppendObjectRequest(bucket, objectName)
                            {
                                Content = fs,
                            };

                            // Sends the open file stream as an appendable object under objectName
                            // in the token's bucket.
                            client.AppendObject(req2);
                        }
                    }
                    catch (Exception)
                    {
                        // A failed append stores no object, so the upload ends here and no record
                        // is written.
                        throw;
                    }
                }

                //记录数据库
                return Request(URL.Cloud_UploadFile, new UploadFileInfo
                {
                    Bucket = bucket,
                    BucketKeyPrefix = filePathPre,
                    CloudType = cloudType,
                    IsExists = fileExistsData.Exists,

                    FileName = data.FileName, //原始文件名，isExists为true时 fileName优先
                    FileDescribe = data.FileDes,
                    FolderId = data.FolderId,//文件归属文件夹，可不传

                    FileLength = myFile.Length,
                    FileExt = myFile.Extension,
                    FileMD5 = myFile.MD5,
                }, AMToken.LogonAccessToken);
            }
            catch (Exception ex)
            {
                // Every exception in the steps above, including a failed OSS append, ends here as
                // a Failure with s = 2 and the exception message.
                return new Result
                {
                    head = new ResultHeader() { s = 2, des = "上传文件发生异常：" + ex.Message },
                    status = MyEnums.ResutStatus.Failure,
                };
            }
        }

        /// <summary>
        /// 个人空间-查询文件列表
        /// </summary>
        /// <returns></returns>
        public Result<List<UserFileItem>> UserFileList(UserFileList data)
        {
            // The request always asks for personal-space files with FileType.None.
            var result = Request<List<UserFileItem>>(URL.Cloud_UserFileList, new UserFileList
            {
                CloudType = CloudType.Personal,
                FileType = FileType.None,
            }, AMToken.LogonAccessToken);
            // Links are signed only when the listing succeeds; otherwise the result goes back
            // unchanged.
            if (result.status == MyEnums.ResutStatus.Success)
            {
                // One token and one client sign the links for every item in the list.
                var token = GetToken().body;
                var client = new OssClient(token.Endpoint, token.AccessKeyId, token.AccessKeySecret, token.SecurityToken);

                foreach (var item in result.body)
                {
                    // Rebuilds the key the way UploadFile wrote it. The stored prefix already ends
                    // with a slash, and Trim strips any stray whitespace from the MD5.
                    var objectName1 = item.BucketKeyPrefix + item.FileMD5.Trim() + item.FileExt;

                    //防盗链  

                    var req1 = new GeneratePresignedUriRequest(item.Bucket, objectName1, SignHttpMethod.Get)
                    {
                        Expiration = DateTime.Now.AddSeconds(1800),
                    };

                    // Signing happens locally from the credentials. The full-size link stays valid
                    // for 1800 seconds, which is 30 minutes, from now.
                    item.FilePath = client.GeneratePresignedUri(req1).AbsoluteUri;

                    var req = new GeneratePresignedUriRequest(item.Bucket, objectName1, SignHttpMethod.Get)
                    {
                        Expiration = DateTime.Now.AddSeconds(600),
                    };
                    // The processing parameter asks OSS to serve the image resized to 100 pixels
                    // wide. It is signed into the URL, and this thumbnail link lasts 600 seconds.
                    req.AddQueryParam("x-oss-process", "image/resize,w_100");
                    item.FilePathThumb = client.GeneratePresignedUri(req).AbsoluteUri;
                }
            }
            // The same result object is returned, with FilePath and FilePathThumb filled in on its
            // items.
            return result;
        }
    }
}
