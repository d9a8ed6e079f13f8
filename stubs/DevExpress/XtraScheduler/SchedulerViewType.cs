// Stand-in for the DevExpress type DevExpress.XtraScheduler.SchedulerViewType: which calendar view a scheduler shows (held as set).
namespace DevExpress.XtraScheduler
{
    public enum SchedulerViewType { Day, Week, Month, Timeline, WorkWeek, FullWeek, Agenda, Year }
}
