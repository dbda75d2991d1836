namespace GalbeRel.Shared.Models
{
    /// <summary>
    /// An unhandled exception as the app writes it to the crash file and uploads it on the next start.
    /// </summary>
    public class UnhandledExceptionPayload
    {
        public DateTime Date { get; set; }
        public string DataLogical { get; set; }
        public string CustId { get; set; }
        public string Message { get; set; }
        public string StackTrace { get; set; }
    }
}
