// Stand-in for the Aliyun.OSS client (NuGet does not serve the package): only the members the
// SDK calls. Objects are files under a local folder, {root}/{bucket}/{key}; the root is the
// setting "AliyunOssLocalRoot" (app config or environment), else {temp}/AliyunOSS. Nothing is
// sent over the network; the endpoint and credentials are not used.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Security.Cryptography;

namespace Aliyun.OSS
{
    public enum SignHttpMethod
    {
        Get
    }

    public class ObjectMetadata
    {
        public string ContentType { get; set; }
    }

    public class AppendObjectRequest
    {
        public AppendObjectRequest(string bucketName, string key)
        {
            BucketName = bucketName;
            Key = key;
        }

        public string BucketName { get; set; }
        public string Key { get; set; }
        public Stream Content { get; set; }
        /// <summary>Where the appended bytes go; must equal the object's current length.</summary>
        public long Position { get; set; }
        public ObjectMetadata ObjectMetadata { get; set; }
    }

    public class AppendObjectResult
    {
        public string ETag { get; internal set; }
        public long NextAppendPosition { get; internal set; }
    }

    public class GeneratePresignedUriRequest
    {
        readonly Dictionary<string, string> queryParams = new Dictionary<string, string>();

        public GeneratePresignedUriRequest(string bucketName, string key, SignHttpMethod method)
        {
            BucketName = bucketName;
            Key = key;
        }

        public string BucketName { get; set; }
        public string Key { get; set; }
        public DateTime Expiration { get; set; }

        public IDictionary<string, string> QueryParams { get { return queryParams; } }

        public void AddQueryParam(string param, string value)
        {
            queryParams[param] = value;
        }
    }

    public class OssClient
    {
        public OssClient(string endpoint, string accessKeyId, string accessKeySecret, string securityToken)
        {
        }

        /// <summary>The local folder that holds the buckets.</summary>
        public static string LocalRoot
        {
            get
            {
                string root = ConfigurationManager.AppSettings["AliyunOssLocalRoot"];
                if (string.IsNullOrEmpty(root))
                    root = Environment.GetEnvironmentVariable("AliyunOssLocalRoot");
                if (string.IsNullOrEmpty(root))
                    root = Path.Combine(Path.GetTempPath(), "AliyunOSS");
                return root;
            }
        }

        static string ObjectPath(string bucketName, string key)
        {
            if (string.IsNullOrEmpty(bucketName) || string.IsNullOrEmpty(key))
                throw new ArgumentException("bucket and key are required");
            string path = Path.GetFullPath(Path.Combine(LocalRoot, bucketName, key.TrimStart('/')));
            if (!path.StartsWith(Path.GetFullPath(LocalRoot)))
                throw new ArgumentException("key leaves the bucket: " + key);
            return path;
        }

        /// <summary>
        /// Appends the request's content to the object at Position (creating it at 0) and returns
        /// the new length and the object's MD5 as ETag.
        /// </summary>
        public AppendObjectResult AppendObject(AppendObjectRequest request)
        {
            string path = ObjectPath(request.BucketName, request.Key);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            long length = File.Exists(path) ? new FileInfo(path).Length : 0;
            if (request.Position != length)
                throw new InvalidOperationException("PositionNotEqualToLength: object is " + length + " bytes, append at " + request.Position);
            using (var fs = new FileStream(path, FileMode.Append, FileAccess.Write))
            {
                request.Content.CopyTo(fs);
            }
            using (var md5 = MD5.Create())
            using (var fs = File.OpenRead(path))
            {
                return new AppendObjectResult
                {
                    ETag = BitConverter.ToString(md5.ComputeHash(fs)).Replace("-", ""),
                    NextAppendPosition = fs.Length,
                };
            }
        }

        /// <summary>
        /// The object's local file as a file: URI, with the expiry and extra query parameters
        /// appended as query text.
        /// </summary>
        public Uri GeneratePresignedUri(GeneratePresignedUriRequest request)
        {
            var builder = new UriBuilder(new Uri(ObjectPath(request.BucketName, request.Key)));
            var query = new List<string> { "Expires=" + new DateTimeOffset(request.Expiration).ToUnixTimeSeconds() };
            query.AddRange(request.QueryParams.Select(kv => Uri.EscapeDataString(kv.Key) + "=" + Uri.EscapeDataString(kv.Value)));
            builder.Query = string.Join("&", query);
            return builder.Uri;
        }
    }
}
