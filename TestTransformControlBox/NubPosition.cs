namespace TestTransformControlBox
{
    /// <summary>
    /// 四角控制方块的位置
    /// </summary>
    public enum NubPosition
    {
        /// <summary>
        /// 方块外
        /// </summary>
        OutRectangle = -1,

        /// <summary>
        /// 方块内(无控制角)
        /// </summary>
        InRectangle = 0,

        /// <summary>
        /// 左上角
        /// </summary>
        TopLeft = 1,

        /// <summary>
        /// 左下角
        /// </summary>
        BottomLeft = 2,

        /// <summary>
        /// 右下角
        /// </summary>
        BottomRight = 3,

        /// <summary>
        /// 右上角
        /// </summary>
        TopRight = 4,

        /// <summary>
        /// 方块中部
        /// </summary>
        Middle = 5
    }
}
