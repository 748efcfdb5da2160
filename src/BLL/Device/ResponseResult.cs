namespace ProgramTool.BLL.Device
{
    /// <summary>
    /// 响应结果
    /// </summary>
    public class ResponseResult
    {
        /// <summary>
        /// 状态码
        /// </summary>
        public RetCode Code { get; set; }
        /// <summary>
        /// 消息返回
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// 数据
        /// </summary>
        public byte[] Data { get; set; }
    }

    /// <summary>
    /// 响应结果
    /// </summary>
    /// <typeparam name="T">响应类型</typeparam>
    public class ResponseResult<T> : ResponseResult where T : class
    {
        /// <summary>
        /// This hides the inherited byte[] Data rather than overriding it, so a reference typed as
        /// the base class still reads the byte array.
        /// </summary>
        public T Data { get; set; }
    }
}
