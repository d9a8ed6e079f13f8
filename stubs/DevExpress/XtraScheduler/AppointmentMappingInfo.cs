// Stand-in for the DevExpress type DevExpress.XtraScheduler.AppointmentMappingInfo: which data source members give an appointment's fields.
namespace DevExpress.XtraScheduler
{
    public class AppointmentMappingInfo
    {
        public string Start { get; set; } = "Start";
        public string End { get; set; } = "End";
        public string Subject { get; set; } = "Subject";
    }
}
