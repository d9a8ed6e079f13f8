// Stand-in for the DevExpress type DevExpress.XtraReports.Design.Communication.ExceptionData: an exception as it crosses the pipe (JSON).
using System;

namespace DevExpress.XtraReports.Design.Communication
{
    public class ExceptionData
    {
        public ExceptionData() { }
        public ExceptionData(Exception e)
        {
            TypeName = e.GetType().FullName;
            Message = e.Message;
            StackTrace = e.StackTrace;
            if (e.InnerException != null)
                InnerException = new ExceptionData(e.InnerException);
        }
        public string TypeName { get; set; }
        public string Message { get; set; }
        public string StackTrace { get; set; }
        public ExceptionData InnerException { get; set; }
    }
}
