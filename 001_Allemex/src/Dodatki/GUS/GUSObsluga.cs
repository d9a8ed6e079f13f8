/*
 * GUS_Dane wraps one GUS_DaneFirmy, a plain holder grouping a Podmiot_ViewModel, a start DateTime
 * and a Podmiot_PKD_Lista, with no logic.
 */
using System;
using System.Net;
using System.Net.Http;
using Refit;
using Allemex.model.MyModel;

namespace Allemex.Dodatki.GUS
{
    public class GUS_Dane
    {
        public GUS_DaneFirmy Dane { get; set; }
    }

    public class GUS_DaneFirmy
    {
        public Podmiot_ViewModel Podmiot { get; set; }
        public DateTime DataRozpoczecia { get; set; }
        public Podmiot_PKD_Lista PKD { get; set; }
    }
}
