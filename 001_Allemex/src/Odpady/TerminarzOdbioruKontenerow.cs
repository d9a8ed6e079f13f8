using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// An appointment of the container pick-up schedule: where the container stands (PC* address
    /// and capacity), its pick-up state, times and the waste definitions it carries.
    /// </summary>
    public class TerminarzOdbioruKontenerow : XPObject
    {
        /// <summary>
        /// Without a session, XPO places the object in its default session. Code that works in a
        /// particular session or unit of work should use the other constructor.
        /// </summary>
        public TerminarzOdbioruKontenerow() { }

        public TerminarzOdbioruKontenerow(Session session) : base(session) { }

        private int fStatusOdbioru;
        /// <summary>0 a placed container, 2 a located one.</summary>
        public int StatusOdbioru { get => fStatusOdbioru; set => SetPropertyValue(nameof(StatusOdbioru), ref fStatusOdbioru, value); }

        private string fPCKod;
        /// <summary>
        /// Size caps the column length: 20 characters for the code, and 255 for the place and
        /// address fields below.
        /// </summary>
        [Size(20)]
        public string PCKod { get => fPCKod; set => SetPropertyValue(nameof(PCKod), ref fPCKod, value); }

        private string fPCMiejscowosc;
        [Size(255)]
        public string PCMiejscowosc { get => fPCMiejscowosc; set => SetPropertyValue(nameof(PCMiejscowosc), ref fPCMiejscowosc, value); }

        private string fPCAdres;
        [Size(255)]
        public string PCAdres { get => fPCAdres; set => SetPropertyValue(nameof(PCAdres), ref fPCAdres, value); }

        private int fPCPojemnosc;
        public int PCPojemnosc { get => fPCPojemnosc; set => SetPropertyValue(nameof(PCPojemnosc), ref fPCPojemnosc, value); }

        private string fUwagi;
        /// <summary>
        /// Unlimited size maps the notes to a large-text column with no length cap.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Uwagi { get => fUwagi; set => SetPropertyValue(nameof(Uwagi), ref fUwagi, value); }

        /// <summary>
        /// StartTime and EndTime are plain stored values; nothing here checks that the end comes
        /// after the start.
        /// </summary>
        private DateTime fStartTime;
        public DateTime StartTime { get => fStartTime; set => SetPropertyValue(nameof(StartTime), ref fStartTime, value); }

        private DateTime fEndTime;
        public DateTime EndTime { get => fEndTime; set => SetPropertyValue(nameof(EndTime), ref fEndTime, value); }

        private DateTime fTerminPlanowanegoOdbioru;
        public DateTime TerminPlanowanegoOdbioru { get => fTerminPlanowanegoOdbioru; set => SetPropertyValue(nameof(TerminPlanowanegoOdbioru), ref fTerminPlanowanegoOdbioru, value); }

        private DateTime fTerminDostawy;
        public DateTime TerminDostawy { get => fTerminDostawy; set => SetPropertyValue(nameof(TerminDostawy), ref fTerminDostawy, value); }

        private string fSubject;
        [Size(255)]
        public string Subject { get => fSubject; set => SetPropertyValue(nameof(Subject), ref fSubject, value); }

        private string fTrescAlarmu;
        [Size(255)]
        public string TrescAlarmu { get => fTrescAlarmu; set => SetPropertyValue(nameof(TrescAlarmu), ref fTrescAlarmu, value); }

        private int fInternalId;
        public int InternalId { get => fInternalId; set => SetPropertyValue(nameof(InternalId), ref fInternalId, value); }

        /// <summary>The waste definitions the container carries.</summary>
        [Association("TerminarzOdbioruKontenerow-Odpady")]
        public XPCollection<Sprzet_Odpady> Odpady => GetCollection<Sprzet_Odpady>(nameof(Odpady));
    }
}
