// Stand-in for ElzabSoftOmega.Diagnostyka.Wyjatki: the maker's diagnostic log; reports go to the trace output.
namespace ElzabSoftOmega.Diagnostyka.Wyjatki
{
    public class DzienniPodrozy
    {
        public DzienniPodrozy(string wiadomosc) { Wiadomosc = wiadomosc; }
        public string Wiadomosc { get; }
    }

    public static class Rejestruj
    {
        public static void Raport(DzienniPodrozy wpis, bool natychmiast)
        {
            System.Diagnostics.Trace.WriteLine("Drukarka fiskalna: " + wpis?.Wiadomosc);
        }
    }
}
