// Aspose.Words 的替代品：商业库 Aspose.Words 需付费许可，本项目不使用它。
// 本文件：保存选项。
namespace Aspose.Words.Saving
{
    /// <summary>
    /// 保存选项基类
    /// </summary>
    public abstract class SaveOptions
    {
        /// <summary>保存格式</summary>
        public SaveFormat SaveFormat { get; set; }
    }

    /// <summary>
    /// 图片保存选项：每次保存 PageIndex 指定的一页
    /// </summary>
    public class ImageSaveOptions : SaveOptions
    {
        public ImageSaveOptions(SaveFormat saveFormat)
        {
            SaveFormat = saveFormat;
        }

        /// <summary>分辨率（dpi，横纵相同）</summary>
        public float Resolution { get; set; } = 96f;

        /// <summary>要保存的页（0 起）</summary>
        public int PageIndex { get; set; }

        /// <summary>页数（图片格式每次只保存一页）</summary>
        public int PageCount { get; set; } = int.MaxValue;
    }
}
