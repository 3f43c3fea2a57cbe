using System.IO;
using System.Net;

namespace PublicTool.HeplerClass
{
    public static class HttpDown
    {
        /// <summary>
        /// 从URL下载文件并保存到指定路径
        /// </summary>
        /// <param name="url"></param>
        /// <param name="path"></param>
        public static bool HttpDownload(string url, string path)
        {
            // FileMode.Create truncates any existing file before the request starts, so a failure
            // leaves an empty or partial file for the caller to delete.
            FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
            try
            {
                HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
                HttpWebResponse response = request.GetResponse() as HttpWebResponse;
                System.IO.Stream responseStream = response.GetResponseStream();
                byte[] b = new byte[1024];
                int r = responseStream.Read(b, 0, b.Length);
                while (r > 0)
                {
                    fs.Write(b, 0, r);
                    r = responseStream.Read(b, 0, b.Length);
                }
                responseStream?.Close();
            }
            catch
            {
                fs?.Close(); //关闭文件流
                // Any network or write error returns false.
                return false;
            }
            fs?.Close(); //关闭文件流
            return true;
        }
    }
}
