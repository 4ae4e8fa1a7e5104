using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Privonex.toutiaoapi.HttpRequest
{
    /// <summary>
    /// multipart/form-data 表单：按加入顺序合并各字段
    /// </summary>
    public class HttpUploadItem
    {
        private readonly List<byte[]> parts = new List<byte[]>();

        public string Boundary { get; private set; }

        public HttpUploadItem()
        {
            Boundary = "----" + Guid.NewGuid().ToString("N");
        }

        public void SetFieldValue(string name, string value)
        {
            parts.Add(Encoding.UTF8.GetBytes("--" + Boundary + "\r\nContent-Disposition: form-data; name=\"" + name + "\"\r\n\r\n" + value + "\r\n"));
        }

        public void SetFieldValue(string name, string fileName, string contentType, byte[] content)
        {
            string head = "--" + Boundary + "\r\nContent-Disposition: form-data; name=\"" + name + "\"; filename=\"" + Path.GetFileName(fileName)
                + "\"\r\nContent-Type: " + contentType + "\r\n\r\n";
            MemoryStream ms = new MemoryStream();
            byte[] h = Encoding.UTF8.GetBytes(head);
            ms.Write(h, 0, h.Length);
            ms.Write(content, 0, content.Length);
            ms.Write(new byte[] { 13, 10 }, 0, 2);
            parts.Add(ms.ToArray());
        }

        public byte[] MergeContent()
        {
            MemoryStream ms = new MemoryStream();
            foreach (byte[] p in parts)
            {
                ms.Write(p, 0, p.Length);
            }
            byte[] end = Encoding.UTF8.GetBytes("--" + Boundary + "--\r\n");
            ms.Write(end, 0, end.Length);
            return ms.ToArray();
        }
    }
}
