using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// One named settings row (e.g. "UST_LastModifiedPZSprzet"): documents stamp Date when they
    /// save, so other parts can see that kind of document changed. Read by name with
    /// Session.GetObjectByKey&lt;xSettings&gt;(name).
    /// </summary>
    [Persistent("xSettings")]
    public class xSettings : XPLiteObject
    {
        public xSettings(Session session) : base(session) { }

        string fName;
        [Key, Size(100)]
        public string Name { get => fName; set => SetPropertyValue(nameof(Name), ref fName, value); }

        DateTime fDate;
        public DateTime Date { get => fDate; set => SetPropertyValue(nameof(Date), ref fDate, value); }
    }
}
