using System;
using System.Collections.Generic;
using System.Configuration;
using System.Security.Cryptography;
using System.Text;

namespace PublicTool.HeplerClass
{
    /// <summary>
    /// The cloud's addresses, the app's signing values and the shapes of the cloud's replies.
    /// </summary>
    public class Post
    {
        /// <summary>
        /// The cloud's address, from the host's appSettings key CloudHost.
        /// </summary>
        static string CloudHost
        {
            get { return ConfigurationManager.AppSettings["CloudHost"]; }
        }

        public static string urlCloudTemplateFolderList
        {
            get { return CloudHost + "template/folder/list"; }
        }

        public static string CommonIcons
        {
            get { return CloudHost + "icon/category/list"; }
        }

        public static string CommonIconItem
        {
            get { return CloudHost + "icon/item/list"; }
        }

        public static string appID
        {
            get { return ConfigurationManager.AppSettings["CloudAppID"]; }
        }

        public static string appKey
        {
            get { return ConfigurationManager.AppSettings["CloudAppKey"]; }
        }

        /// <summary>
        /// The signed-in user's cloud id, set by the host; empty when signed out.
        /// </summary>
        public static string CloudUserid = "";

        /// <summary>
        /// Unix time in seconds (UTC), as text.
        /// </summary>
        public static string GettimeStamp(DateTime time)
        {
            return ((long)(time.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds).ToString();
        }

        public static string GetStringMd5(string appid, string time_stamp, string appKey)
        {
            return Hex(MD5.Create(), appid + time_stamp + appKey);
        }

        public static string SHA(string text)
        {
            return Hex(SHA1.Create(), text);
        }

        static string Hex(HashAlgorithm algorithm, string text)
        {
            using (algorithm)
            {
                return BitConverter.ToString(algorithm.ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("-", "").ToLowerInvariant();
            }
        }

        public struct PostStruct
        {
            public string appid;
            public string time_stamp;
            public string signature;
        }

        public class Type
        {
            public string language;
            public string user_id;
        }

        public class Root
        {
            public int code { get; set; }
            public string message { get; set; }
            public List<DataItem1> data { get; set; }
        }

        public class DataItem1
        {
            public int id { get; set; }
            public string name { get; set; }
        }

        public class FolderClass
        {
            public int FGuid { get; set; }
            public string FName { get; set; }
            public int FSort { get; set; }
        }

        public class NewRootIcon
        {
            public class Root
            {
                public int code { get; set; }
                public string message { get; set; }
                public List<DataItem> data { get; set; }
            }

            public class DataItem
            {
                public int id { get; set; }
                public string name { get; set; }
                public List<DataItem1> son { get; set; }
            }
        }
    }
}
