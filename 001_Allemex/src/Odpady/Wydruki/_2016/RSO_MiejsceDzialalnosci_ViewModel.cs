/*
 * Holds one record of values as plain read/write properties: string address parts, a phone, an
 * email, a start date, a PKD string and a set of bool flags. Each property reads and writes its
 * own private field directly, with no validation, conversion or change notification, so a caller
 * gets back exactly what was last stored. Every backing field is hidden from debugger variable
 * windows, so an inspected instance shows only the properties. Every accessor is marked
 * NoInlining, which keeps each access a separate method call. No call order is required; a fresh
 * instance starts with null strings, false flags and a default DateTime.
 */
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using ElzabSoftOmega;
using DevExpress.XtraGrid.Columns;

namespace Allemex.Odpady.Wydruki._2016
{
	/// <summary>
	/// The class has no base type and implements no interface, so it raises no change event. Code
	/// that copied values out of an instance will not see later assignments unless it reads the
	/// properties again.
	/// </summary>
	public class RSO_MiejsceDzialalnosci_ViewModel
	{

    /// <summary>
    /// DebuggerBrowsableState.Never keeps this field out of the Locals and Watch windows, so the
    /// debugger shows the value once, through the property. Every backing field below carries the
    /// same attribute.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string adresWojewodztwo;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string adresPowiat;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string adresGmina;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string adresMiejscowosc;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string adresUlica;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string adresKodPocztowy;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string adresNrDomu;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string adresNrLokalu;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string telefon;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string adresEmail;
    /// <summary>
    /// This is a value type, so it is never null. An unset instance holds DateTime.MinValue, and
    /// that is the only way to tell "not set" apart from a real date.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime dataRozpoczecia;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string pkd;
    /// <summary>
    /// The bool fields start as false. Nothing in the class sets them, so "never set" and
    /// "explicitly false" look the same.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool wytwarzanie;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool zbieranie;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool odzysk;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool recykling;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool unieszkodliwianie;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool dzialII;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool dzialIII;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool dzialIV;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool dzialV;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool dzialVI;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool dzialVII;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool dzialVIII;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool dzialIX1;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool dzialIX2;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool dzialIX3;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool dzialX1;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool dzialX2;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool dzialX3;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool dzialX4;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool dzialXI1;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool dzialXI2;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool dzialXI31;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool dzialXI32;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool dzialXI33;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool dzialXI34;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool dzialXI35;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool dzialXI36;
    /// <summary>
    /// The string properties all follow this pattern: the getter returns the field and the setter
    /// stores the value as given. Null, empty and whitespace strings are accepted and returned
    /// unchanged.
    /// </summary>
    public string Adres_Wojewodztwo
    {
      // NoInlining stops the JIT from inlining the accessor, so every read or write runs as a real
      // call and appears as its own frame in stack traces and profilers. The same attribute is on
      // each accessor in the class.
      [MethodImpl(MethodImplOptions.NoInlining)]
		  get
		    {
			    return adresWojewodztwo;
		    }
      [MethodImpl(MethodImplOptions.NoInlining)]
		  set
		    {
			    adresWojewodztwo = value;
		    }
	}
    public string Adres_Powiat
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
		  get
		    {
			    return adresPowiat;
		    }
      [MethodImpl(MethodImplOptions.NoInlining)]
		  set
		    {
			    adresPowiat = value;
		    }
	}
    public string Adres_Gmina
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
		  get
		    {
			    return adresGmina;
		    }
      [MethodImpl(MethodImplOptions.NoInlining)]
		  set
		    {
			    adresGmina = value;
		    }
	}
    public string Adres_Miejscowosc
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
		  get
		    {
			    return adresMiejscowosc;
		    }
      [MethodImpl(MethodImplOptions.NoInlining)]
		  set
		    {
			    adresMiejscowosc = value;
		    }
	}
    public string Adres_Ulica
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
		  get
		    {
			    return adresUlica;
		    }
      [MethodImpl(MethodImplOptions.NoInlining)]
		  set
		    {
			    adresUlica = value;
		    }
	}
    /// <summary>
    /// The postal code is kept as a string with no format check. Leading zeros, dashes or spaces
    /// come back exactly as entered.
    /// </summary>
    public string Adres_KodPocztowy
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
		  get
		    {
			    return adresKodPocztowy;
		    }
      [MethodImpl(MethodImplOptions.NoInlining)]
		  set
		    {
			    adresKodPocztowy = value;
		    }
	}
    /// <summary>
    /// The house number and unit number are strings, so values containing letters or slashes can be
    /// stored. An empty unit number stays empty, and an unset one stays null.
    /// </summary>
    public string Adres_NrDomu
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
		  get
		    {
			    return adresNrDomu;
		    }
      [MethodImpl(MethodImplOptions.NoInlining)]
		  set
		    {
			    adresNrDomu = value;
		    }
	}
    public string Adres_NrLokalu
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
		  get
		    {
			    return adresNrLokalu;
		    }
      [MethodImpl(MethodImplOptions.NoInlining)]
		  set
		    {
			    adresNrLokalu = value;
		    }
	}
    /// <summary>
    /// The phone is not normalised. Spaces, prefixes and separators are preserved as supplied.
    /// </summary>
    public string Telefon
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
		  get
		    {
			    return telefon;
		    }
      [MethodImpl(MethodImplOptions.NoInlining)]
		  set
		    {
			    telefon = value;
		    }
	}
    /// <summary>
    /// No format check is made on the email, so any string, including null, is stored.
    /// </summary>
    public string AdresEmail
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
		  get
		    {
			    return adresEmail;
		    }
      [MethodImpl(MethodImplOptions.NoInlining)]
		  set
		    {
			    adresEmail = value;
		    }
	}
    /// <summary>
    /// The full DateTime is stored, including any time-of-day part and its Kind. Two values for the
    /// same calendar day can therefore compare unequal.
    /// </summary>
    public DateTime DataRozpoczecia
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
		  get
		    {
			    return dataRozpoczecia;
		    }
      [MethodImpl(MethodImplOptions.NoInlining)]
		  set
		    {
			    dataRozpoczecia = value;
		    }
	}
    /// <summary>
    /// PKD is held as free text with no length or pattern check.
    /// </summary>
    public string PKD
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
		  get
		    {
			    return pkd;
		    }
      [MethodImpl(MethodImplOptions.NoInlining)]
		  set
		    {
			    pkd = value;
		    }
	}
    /// <summary>
    /// The expression-bodied getter behaves the same as the block-bodied getters elsewhere. The
    /// NoInlining attribute applies to it just as it does to the others.
    /// </summary>
    public bool Wytwarzanie
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => wytwarzanie;
      [MethodImpl(MethodImplOptions.NoInlining)]
		  set
		    {
			    wytwarzanie = value;
		    }
	}
    public bool Zbieranie
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
		  get
		    {
			    return zbieranie;
		    }
      [MethodImpl(MethodImplOptions.NoInlining)]
		  set
		    {
			    zbieranie = value;
		    }
	}
    public bool Odzysk
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
		  get
		    {
			    return odzysk;
		    }
      [MethodImpl(MethodImplOptions.NoInlining)]
		  set
		    {
			    odzysk = value;
		    }
	}
    public bool Recykling
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
		  get
		    {
			    return recykling;
		    }
      [MethodImpl(MethodImplOptions.NoInlining)]
		  set
		    {
			    recykling = value;
		    }
	}
    /// <summary>
    /// This property uses the same expression-bodied getter form as Wytwarzanie, and it is still a
    /// plain field read.
    /// </summary>
    public bool Unieszkodliwianie
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => unieszkodliwianie;
      [MethodImpl(MethodImplOptions.NoInlining)]
		  set
		    {
			    unieszkodliwianie = value;
		    }
	}
    /// <summary>
    /// Each Dzial_ flag is independent. Setting one does not clear or change any other, and the
    /// class enforces no combination among them.
    /// </summary>
    public bool Dzial_II
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => dzialII;
      [MethodImpl(MethodImplOptions.NoInlining)]
		  set
		    {
			    dzialII = value;
		    }
	}
    public bool Dzial_III
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
		  get
		    {
			    return dzialIII;
		    }
      [MethodImpl(MethodImplOptions.NoInlining)]
		  set
		    {
			    dzialIII = value;
		    }
	}
    public bool Dzial_IV
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
		  get
		    {
			    return dzialIV;
		    }
      [MethodImpl(MethodImplOptions.NoInlining)]
		  set
		    {
			    dzialIV = value;
		    }
	}
    public bool Dzial_V
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
		  get
		    {
			    return dzialV;
		    }
      [MethodImpl(MethodImplOptions.NoInlining)]
		  set
		    {
			    dzialV = value;
		    }
	}
    public bool Dzial_VI
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
		  get
		    {
			    return dzialVI;
		    }
      [MethodImpl(MethodImplOptions.NoInlining)]
		  set
		    {
			    dzialVI = value;
		    }
	}
    public bool Dzial_VII
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
		  get
		    {
			    return dzialVII;
		    }
      [MethodImpl(MethodImplOptions.NoInlining)]
		  set
		    {
			    dzialVII = value;
		    }
	}
    public bool Dzial_VIII
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
		  get
		    {
			    return dzialVIII;
		    }
      [MethodImpl(MethodImplOptions.NoInlining)]
		  set
		    {
			    dzialVIII = value;
		    }
	}
    /// <summary>
    /// The IX group has three numbered flags, each backed by its own field with the underscores
    /// removed from the name (Dzial_IX_1 maps to dzialIX1).
    /// </summary>
    public bool Dzial_IX_1
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
		  get
		    {
			    return dzialIX1;
		    }
      [MethodImpl(MethodImplOptions.NoInlining)]
		  set
		    {
			    dzialIX1 = value;
		    }
	}
    public bool Dzial_IX_2
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
		  get
		    {
			    return dzialIX2;
		    }
      [MethodImpl(MethodImplOptions.NoInlining)]
		  set
		    {
			    dzialIX2 = value;
		    }
	}
    public bool Dzial_IX_3
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
		  get
		    {
			    return dzialIX3;
		    }
      [MethodImpl(MethodImplOptions.NoInlining)]
		  set
		    {
			    dzialIX3 = value;
		    }
	}
    /// <summary>
    /// The X group has four flags, numbered 1 to 4, each paired with a field named dzialX plus the
    /// digit.
    /// </summary>
    public bool Dzial_X_1
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
		  get
		    {
			    return dzialX1;
		    }
      [MethodImpl(MethodImplOptions.NoInlining)]
		  set
		    {
			    dzialX1 = value;
		    }
	}
    public bool Dzial_X_2
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
		  get
		    {
			    return dzialX2;
		    }
      [MethodImpl(MethodImplOptions.NoInlining)]
		  set
		    {
			    dzialX2 = value;
		    }
	}
    public bool Dzial_X_3
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
		  get
		    {
			    return dzialX3;
		    }
      [MethodImpl(MethodImplOptions.NoInlining)]
		  set
		    {
			    dzialX3 = value;
		    }
	}
    public bool Dzial_X_4
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
		  get
		    {
			    return dzialX4;
		    }
      [MethodImpl(MethodImplOptions.NoInlining)]
		  set
		    {
			    dzialX4 = value;
		    }
	}
    /// <summary>
    /// From here the XI group begins with two plain flags, followed by six nested XI_3 flags.
    /// </summary>
    public bool Dzial_XI_1
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
		  get
		    {
			    return dzialXI1;
		    }
      [MethodImpl(MethodImplOptions.NoInlining)]
		  set
		    {
			    dzialXI1 = value;
		    }
	}
    public bool Dzial_XI_2
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
		  get
		    {
			    return dzialXI2;
		    }
      [MethodImpl(MethodImplOptions.NoInlining)]
		  set
		    {
			    dzialXI2 = value;
		    }
	}
    /// <summary>
    /// Each nested property keeps two underscores, while its field keeps none. Dzial_XI_3_1 maps to
    /// dzialXI31, and so on through dzialXI36, so any rename must keep each property paired with
    /// its own field.
    /// </summary>
    public bool Dzial_XI_3_1
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
		  get
		    {
			    return dzialXI31;
		    }
      [MethodImpl(MethodImplOptions.NoInlining)]
		  set
		    {
			    dzialXI31 = value;
		    }
	}
    public bool Dzial_XI_3_2
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
		  get
		    {
			    return dzialXI32;
		    }
      [MethodImpl(MethodImplOptions.NoInlining)]
		  set
		    {
			    dzialXI32 = value;
		    }
	}
    public bool Dzial_XI_3_3
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
		  get
		    {
			    return dzialXI33;
		    }
      [MethodImpl(MethodImplOptions.NoInlining)]
		  set
		    {
			    dzialXI33 = value;
		    }
	}
    public bool Dzial_XI_3_4
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
		  get
		    {
			    return dzialXI34;
		    }
      [MethodImpl(MethodImplOptions.NoInlining)]
		  set
		    {
			    dzialXI34 = value;
		    }
	}
    public bool Dzial_XI_3_5
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
		  get
		    {
			    return dzialXI35;
		    }
      [MethodImpl(MethodImplOptions.NoInlining)]
		  set
		    {
			    dzialXI35 = value;
		    }
	}
    /// <summary>
    /// This is the last flag in the class. Adding another flag means adding both a hidden field and
    /// a matching NoInlining property in the same pattern.
    /// </summary>
    public bool Dzial_XI_3_6
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
		  get
		    {
			    return dzialXI36;
		    }
      [MethodImpl(MethodImplOptions.NoInlining)]
		  set
		    {
			    dzialXI36 = value;
		    }
	}

    /// <summary>
    /// The constructor does no work, so all state comes from property assignments after
    /// construction, such as in an object initializer. Because it is public and parameterless, the
    /// type satisfies a new() constraint and can be created through Activator.CreateInstance.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public RSO_MiejsceDzialalnosci_ViewModel()
    {
		}

  }
}
