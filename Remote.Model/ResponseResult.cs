namespace Remote.Model
{
    /// <summary>
    /// Not Serializable. Data is a string, so any structured payload must be encoded and decoded by
    /// the caller.
    /// </summary>
    public class ResponseResult
    {
        public string Code { get; set; }
        public string Message { get; set; }
        public string Data { get; set; }
    }
}
