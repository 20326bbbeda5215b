using System;

namespace Remote.Model
{
    /// <summary>
    /// One browser record per process. PID identifies the process; DType is free text.
    /// </summary>
    public class DBroswer
    {
        public string Path { get; set; }
        public string ExeName { get; set; }
        public string NavigationURL { get; set; }
        public int PID { get; set; }
        public DateTime DTime { get; set; }
        public string DType { get; set; }
    }
}
