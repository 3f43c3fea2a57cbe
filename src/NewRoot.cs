/*
 * Shape of the JSON icon-list reply: Root carries a status code, a message and DataItem entries,
 * each giving an icon's id, name and image url used for thumbnail caching.
 */
using System.Collections.Generic;

namespace PublicTool.Forms
{
    class NewRoot
    {
        public class Root
        {
            /// <summary>
            /// 判断正确
            /// </summary>
            public int code { get; set; }
            /// <summary>
            /// 消息成功提示
            /// </summary>
            public string message { get; set; }
            public List<DataItem> data { get; set; }

        }

        public class DataItem
        {
            public int id { get; set; }
            public string name { get; set; }
            public string url { get; set; }
        }
    }
}
