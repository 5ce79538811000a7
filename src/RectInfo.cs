namespace GoogleMapDownLoader
{
    /// <summary>
    /// 瓦片区域信息
    /// </summary>
    public class RectInfo
    {
        /// <summary>
        /// 瓦片列号
        /// </summary>
        public int x { get; set; }
        /// <summary>
        /// 瓦片行号
        /// </summary>
        public int y { get; set; }
        /// <summary>
        /// 缩放级别
        /// </summary>
        public int z { get; set; }
    }
}
