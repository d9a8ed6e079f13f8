/*
 * Declares the COM interfaces through which .NET code drives an external accounting system's
 * objects: a generic item collection, a login object that opens sessions, contractor and entity
 * records, a warehouse document with its line items, and a product record. The interop layer binds
 * each interface by its Guid and each member by its DispId, and marshals strings as BSTR, objects
 * as COM interfaces or IDispatch, and one money field as CURRENCY. A document exposes its entity
 * through Podmiot and its lines through Elementy; those lines are read or added through the
 * collection, which hands back untyped objects for the caller to cast.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CDNBase
{
    /// <summary>
    /// Generic COM collection. The Guid must match the one the COM server registers, or casts to
    /// this interface fail at run time.
    /// </summary>
    [TypeIdentifier]
    [Guid("EFE3B3FF-825C-468E-B2C2-81D174B25E3B")]
    [ComImport]
    public interface ICollection : IEnumerable
    {
        /// <summary>
        /// The index is marshalled as a VARIANT, so a boxed number or a string can be passed. Which
        /// kinds of index are accepted is decided by the COM server, not here.
        /// </summary>
        [DispId(0)]
        object this[[In][MarshalAs(UnmanagedType.Struct)] object vIndex]
        {
            // InternalCall with no body is how ComImport members are declared; the runtime routes
            // the call to the COM object.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// Creates and returns a new item as IDispatch, typed as object, so the caller casts it to
        /// the matching interface before setting fields. vClone is an optional VARIANT and can be
        /// left out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object AddNew([In][Optional][MarshalAs(UnmanagedType.Struct)] object vClone);
    }

    /// <summary>
    /// Login entry point. It inherits the members of IBaseRoot, so code holding an ILogin also
    /// reaches those members.
    /// </summary>
    [TypeIdentifier]
    [Guid("A92ABF41-5D5A-4A11-8B0B-8EFE5107B133")]
    [ComImport]
    public interface ILogin : IBaseRoot
    {
        /// <summary>
        /// Opens a session on the logged-in connection. The result is marshalled as a COM
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        AdoSession CreateSession();
    }
}

namespace CDNHeal
{
    /// <summary>
    /// Contractor record, layered on IPodmiot, so it also carries the read-only ID declared there.
    /// </summary>
    [TypeIdentifier]
    [ComImport]
    [Guid("ED7B6198-C232-4916-9F39-9F0C1947CFDD")]
    public interface IKontrahent : IPodmiot
    {
        /// <summary>
        /// Read-only: the address object is obtained through this getter and cannot be replaced as
        /// a whole.
        /// </summary>
        [DispId(185)]
        
        Adres Adres
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(185)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(182)]
        
        string Akronim
        {
            // Strings cross the COM boundary as BSTR in both directions.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(182)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(182)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(183)]
        
        string Nazwa1
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(183)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(183)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(184)]
        
        string Nazwa2
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(184)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(184)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Dispatch ids are not sequential (183, 184, then 2227), so a new member's id must be
        /// taken from the server's type library, never inferred from its neighbours.
        /// </summary>
        [DispId(2227)]
        
        string Nazwa3
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2227)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2227)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(219)]
        
        string Email
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(219)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(219)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Integer flag-like fields are passed as plain 32-bit ints with no marshalling hint.
        /// </summary>
        [DispId(227)]
        
        int Export
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(227)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(227)]
            [param: In]
            set;
        }

        [DispId(228)]
        
        int Finalny
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(228)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(228)]
            [param: In]
            set;
        }

        [DispId(229)]
        
        int Medialny
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(229)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(229)]
            [param: In]
            set;
        }

        [DispId(230)]
        
        int PodatekVAT
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(230)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(230)]
            [param: In]
            set;
        }

        /// <summary>
        /// Read-only, like Adres: the tax-number object is reached only through the getter.
        /// </summary>
        [DispId(266)]
        
        NumerNIP NumerNIP
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(266)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// Base interface for entities. It adds only a read-only numeric ID to whatever IPodmiot_2013
    /// provides.
    /// </summary>
    [TypeIdentifier]
    [ComImport]
    [Guid("B95CCF4A-B9D8-4452-A7C3-FFC32109E700")]
    public interface IPodmiot : IPodmiot_2013
    {
        [DispId(10)]
        
        int ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            get;
        }
    }
}

namespace CDNHlmn
{
    /// <summary>
    /// Warehouse document. Its line items are reached through Elementy and its counterparty through
    /// Podmiot.
    /// </summary>
    [Guid("8CB9DB22-C0EB-406B-9327-1F474416543E")]
    [ComImport]
    [TypeIdentifier]
    public interface IDokumentHaMag
    {
        [DispId(10)]
        
        int ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            get;
        }

        /// <summary>
        /// Typed as the base IPodmiot, so an IKontrahent can be assigned here because it derives
        /// from IPodmiot.
        /// </summary>
        [DispId(269)]
        
        CDNHeal.IPodmiot Podmiot
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(269)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(269)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(394)]
        
        int TypDokumentu
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(394)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(394)]
            [param: In]
            set;
        }

        [DispId(207)]
        
        CDNHeal.Kategoria Kategoria
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(207)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(207)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// DateTime uses the default COM mapping to an OLE DATE.
        /// </summary>
        [DispId(395)]
        
        DateTime DataWys
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(395)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(395)]
            [param: In]
            set;
        }

        [DispId(285)]
        
        DateTime DataDok
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(285)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(285)]
            [param: In]
            set;
        }

        /// <summary>
        /// Plain int with no enum behind it in this code; any value is passed through unchecked.
        /// </summary>
        [DispId(399)]
        
        int Bufor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(399)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(399)]
            [param: In]
            set;
        }

        [DispId(284)]
        
        string NumerObcy
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(284)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(284)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(203)]
        
        int Rodzaj
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(203)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(203)]
            [param: In]
            set;
        }

        /// <summary>
        /// Read-only: the collection itself cannot be swapped, and new lines are created through
        /// its AddNew.
        /// </summary>
        [DispId(420)]
        
        CDNBase.ICollection Elementy
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(420)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}

namespace CDNHlmn
{
    /// <summary>
    /// One line item of a warehouse document, as returned by the document's Elementy collection
    /// after a cast.
    /// </summary>
    [ComImport]
    [TypeIdentifier]
    [Guid("DE138A99-360E-48D9-B6CD-5A1841355193")]
    public interface IElementHaMag
    {
        /// <summary>
        /// Marshalled as COM CURRENCY, a 64-bit fixed-point value with four decimal places. Extra
        /// digits are lost and magnitudes beyond about 922 trillion cannot be represented. For
        /// example, 12.34567 crosses as 12.3457.
        /// </summary>
        [DispId(458)]
        
        decimal WartoscNetto
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(458)]
            [return: MarshalAs(UnmanagedType.Currency)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(458)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Currency)]
            set;
        }

        /// <summary>
        /// Quantity is a double, so fractional amounts are allowed and exact decimal equality
        /// checks can fail.
        /// </summary>
        [DispId(456)]
        
        double Ilosc
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(456)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(456)]
            [param: In]
            set;
        }

        /// <summary>
        /// Entity reference stored as a bare integer id, unlike the document's object-valued
        /// Podmiot.
        /// </summary>
        [DispId(445)]
        
        int PodmiotId
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(445)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(445)]
            [param: In]
            set;
        }

        [DispId(431)]
        
        string TowarKod
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(431)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(431)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Unlike WartoscNetto, this decimal has no MarshalAs, so it uses the default DECIMAL
        /// mapping. The two money fields therefore differ in precision on the wire.
        /// </summary>
        [DispId(1983)]
        
        decimal Cena0WD
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1983)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1983)]
            [param: In]
            set;
        }

        /// <summary>
        /// Warehouse reference as an integer id.
        /// </summary>
        [DispId(1996)]
        
        int MagID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1996)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1996)]
            [param: In]
            set;
        }
    }
}

namespace CDNTwrb1
{
    /// <summary>
    /// Product record. Only its code is declared here, so other product members are reachable only
    /// by late binding.
    /// </summary>
    [ComImport]
    [Guid("094CD660-342D-4E35-80E0-D54F4B559EF6")]
    [TypeIdentifier]
    public interface ITowar
    {
        /// <summary>
        /// Read-write product code, marshalled as BSTR.
        /// </summary>
        [DispId(322)]
        
        string Kod
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(322)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(322)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
}
