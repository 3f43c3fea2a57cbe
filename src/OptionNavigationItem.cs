using System.Collections.Generic;

namespace PublicTool.Forms
{
    /// <summary>
    /// 选项导航信息项集合
    /// </summary>
    class OptionNavigationItem
    {
        public OptionNavigationItem()
        {

        }
        /// <summary>
        /// Child items from GetLogoC take the language the categories were asked in.
        /// </summary>
        public string Currentlang { get; set; } = "zh";
        /// <summary>
        /// 标题
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 标记
        /// </summary>
        public string Tag { get; set; }

        /// <summary>
        /// 背景图片路径
        /// </summary>
        public string BackImagePath { get; set; }
        /// <summary>
        /// 接口地址
        /// </summary>
        public string InterfaceAddress { get; set; }
        /// <summary>
        /// 获取背景图片信息
        /// </summary>
        public System.Drawing.Image BackImage
        {
            get
            {
                if (string.IsNullOrEmpty(BackImagePath))
                    return null;
                if (!string.IsNullOrEmpty(BackImagePath) && !System.IO.File.Exists(BackImagePath)) return null;
                // Returns null when the path is empty or the file is missing. Each read decodes
                // the file again into a copy and releases the file, so it stays unlocked.
                using (System.Drawing.Image image = System.Drawing.Image.FromFile(BackImagePath))
                    return new System.Drawing.Bitmap(image);
            }

        }
        public List<OptionNavigationItem> ChildItem { get; set; }
    }
}
