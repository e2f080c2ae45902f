// 替代：阿里云 OSS 客户端（Aliyun.OSS.SDK）的小型替代，只含本项目调用的 PutObject。
// 把文件 PUT 到 http://{bucket}.{endpoint}/{key}，带上临时访问凭证，服务器拒绝时抛出异常。
using System.IO;
using System.Net;

namespace Aliyun.OSS
{
    public class OssClient
    {
        private readonly string endpoint;
        private readonly string accessKeyId;
        private readonly string securityToken;

        /// <summary>
        /// accessKeySecret is ignored here, so nothing is signed, unlike the real client, which
        /// signs every request with it.
        /// </summary>
        public OssClient(string endpoint, string accessKeyId, string accessKeySecret, string securityToken)
        {
            this.endpoint = endpoint;
            this.accessKeyId = accessKeyId;
            this.securityToken = securityToken;
        }

        /// <summary>
        /// 上传本地文件，服务器拒绝时抛出 WebException
        /// </summary>
        public void PutObject(string bucketName, string key, string fileToUpload)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://" + bucketName + "." + endpoint + "/" + key);
            request.Method = "PUT";
            request.Headers["Authorization"] = "OSS " + accessKeyId;
            request.Headers["x-oss-security-token"] = securityToken;
            byte[] data = File.ReadAllBytes(fileToUpload);
            request.ContentLength = data.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            request.GetResponse().Close();
        }
    }
}
