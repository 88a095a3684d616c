namespace Lorsalia.ZenroLia
{
    /// <summary>
    /// One image to fetch: ImageName is the server path with slashes replaced, ImageUrl is the base
    /// URL plus that path.
    /// </summary>
    public class DownImageModel
    {
        /// <summary>
        /// 图片url
        /// </summary>
        public string ImageUrl { get; set; }
        /// <summary>
        /// 图片名称
        /// </summary>
        public string ImageName { get; set; }
    }
}
