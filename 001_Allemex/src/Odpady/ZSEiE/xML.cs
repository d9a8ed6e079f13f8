using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

namespace Allemex.Odpady.ZSEiE
{
    /// <summary>
    /// Keeps one document (a PPS-2 protocol) as XML: given the document, PrzygotujXML writes its
    /// stored values (references by their keys) to XML, and the document's XmlToXpo makes a new
    /// protocol in the same session from that XML: a copy, without the key.
    /// </summary>
    public class xML
    {
        public xMLDokument Dokument { get; set; }

        public void PrzygotujXML() => Dokument?.Przygotuj();
    }

    /// <summary>A protocol held by xML with its XML.</summary>
    public class xMLDokument
    {
        readonly Allemex.Dokumenty.ZSEiE.PPS_2_Protokol Zrodlo;
        XElement Xml;

        xMLDokument(Allemex.Dokumenty.ZSEiE.PPS_2_Protokol Zrodlo) { this.Zrodlo = Zrodlo; }

        public static implicit operator xMLDokument(Allemex.Dokumenty.ZSEiE.PPS_2_Protokol Dokument) => Dokument == null ? null : new xMLDokument(Dokument);

        internal void Przygotuj()
        {
            Xml = new XElement(Zrodlo.ClassInfo.ClassType.Name);
            foreach (XPMemberInfo Pole in Pola(Zrodlo.ClassInfo))
            {
                object Wartosc = Pole.GetValue(Zrodlo);
                if (Pole.ReferenceType != null) Wartosc = Wartosc == null ? null : Zrodlo.Session.GetKeyValue(Wartosc);
                if (Wartosc != null) Xml.Add(new XElement(Pole.Name, Convert.ToString(Wartosc, CultureInfo.InvariantCulture)));
            }
        }

        /// <summary>A new protocol of the XML's values.</summary>
        public Allemex.Dokumenty.ZSEiE.PPS_2_Protokol XmlToXpo()
        {
            if (Xml == null) Przygotuj();
            var Kopia = new Allemex.Dokumenty.ZSEiE.PPS_2_Protokol(Zrodlo.Session);
            foreach (XPMemberInfo Pole in Pola(Kopia.ClassInfo))
            {
                XElement Element = Xml.Element(Pole.Name);
                if (Element == null) continue;
                if (Pole.ReferenceType != null)
                {
                    Type Klucz = Pole.ReferenceType.KeyProperty.MemberType;
                    Pole.SetValue(Kopia, Zrodlo.Session.GetObjectByKey(Pole.MemberType, Convert.ChangeType(Element.Value, Klucz, CultureInfo.InvariantCulture)));
                }
                else
                {
                    Type Typ = Nullable.GetUnderlyingType(Pole.MemberType) ?? Pole.MemberType;
                    Pole.SetValue(Kopia, Typ.IsEnum ? Enum.Parse(Typ, Element.Value) : Convert.ChangeType(Element.Value, Typ, CultureInfo.InvariantCulture));
                }
            }
            return Kopia;
        }

        /// <summary>The stored, writable values of the class but its key and lock field.</summary>
        static System.Collections.Generic.IEnumerable<XPMemberInfo> Pola(XPClassInfo Klasa) =>
            Klasa.PersistentProperties.Where(p => !p.IsKey && !p.IsReadOnly && p.Name != "OptimisticLockField");
    }
}
