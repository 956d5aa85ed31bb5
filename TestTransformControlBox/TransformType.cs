namespace TestTransformControlBox
{
    /// <summary>
    /// 控制点区域受到哪些限制
    /// </summary>
    public enum TransformType
    {
        /// <summary>
        /// 啥都不能做
        /// </summary>
        Nothing = 0,

        /// <summary>
        /// 能移动
        /// </summary>
        Moving = 1,

        /// <summary>
        /// 能改变大小
        /// </summary>
        Resizing = 2,

        /// <summary>
        /// 能旋转
        /// </summary>
        Rotating = 3,

        /// <summary>
        /// 能移动结束点
        /// </summary>
        MoveEndPoint = 4,

        /// <summary>
        /// 能移动旋转中心
        /// </summary>
        MoveRotateCenter = 5
    }
}
