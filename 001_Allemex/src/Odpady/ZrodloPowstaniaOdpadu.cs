/*
 * Persists one entry of the Slownik_ZrodloPowstaniaOdpadu table through XPO: a name, a
 * description, a code and a group, keyed by an integer. Every setter goes through
 * SetPropertyValue, which raises the change notification XPO uses to know what to save. Optimistic
 * locking lets XPO detect a row that someone else changed between load and save.
 */
using System.Runtime.CompilerServices;
using DevExpress.Xpo;

namespace Allemex.Odpady;

[OptimisticLocking(true)]
[Persistent("Slownik_ZrodloPowstaniaOdpadu")]
public class ZrodloPowstaniaOdpadu : XPLiteObject
{
    private int fId;

    private string fNazwa;

    private string fOpis;

    private string fKod;

    private string fGrupa;

    [Key(true)]
    public int Id
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return fId;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetPropertyValue(nameof(Id), ref fId, value);
        }
    }

    [Size(255)]
    public string Nazwa
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return fNazwa;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetPropertyValue(nameof(Nazwa), ref fNazwa, value);
        }
    }

    /// <summary>
    /// Size -1 leaves the description unlimited, unlike the 255-character name, code and group.
    /// </summary>
    [Size(-1)]
    public string Opis
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return fOpis;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetPropertyValue(nameof(Opis), ref fOpis, value);
        }
    }

    [Size(255)]
    public string Kod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return fKod;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetPropertyValue(nameof(Kod), ref fKod, value);
        }
    }

    [Size(255)]
    public string Grupa
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return fGrupa;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetPropertyValue(nameof(Grupa), ref fGrupa, value);
        }
    }

    /// <summary>
    /// Without a session argument, XPO falls back to its default session.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ZrodloPowstaniaOdpadu()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public ZrodloPowstaniaOdpadu(Session session)
        : base(session)
    {
    }

    /// <summary>
    /// XPO calls this only for newly created objects, not for ones loaded from the database.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void AfterConstruction()
    {
        base.AfterConstruction();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string ToString()
    {
        // A missing name shows as an empty string rather than null.
        return Nazwa ?? "";
    }
}
