/*
 * Deserialises hand-written record fragments with the generated exchange-file classes and checks
 * that amounts with a fractional part, as the file writes them, come through with that part
 * intact.
 */
using System.IO;
using System.Xml.Serialization;
using Allemex.Dodatki.EksportDanych.Comarch;
using Xunit;

namespace Allemex.Tests
{
    /// <summary>The Comarch Optima exchange file's records read amounts with their grosze, as the file writes them.</summary>
    public class ComarchSchemaTests
    {
        const string Przestrzen = "http://www.comarch.pl/cdn/optima/offline";

        /// <summary>
        /// The fragment is wrapped in the given element and put in the file's namespace. The
        /// serializer gets a matching root attribute, because these nested record types would
        /// otherwise be expected under their own type name as root.
        /// </summary>
        static T Czytaj<T>(string element, string tresc)
        {
            var xml = "<" + element + " xmlns=\"" + Przestrzen + "\">" + tresc + "</" + element + ">";
            using (var czytnik = new StringReader(xml))
                return (T)new XmlSerializer(typeof(T), new XmlRootAttribute(element) { Namespace = Przestrzen }).Deserialize(czytnik);
        }

        [Fact]
        public void PaymentReadsASplitPaymentVatAmountWithGrosze()
        {
            // The payment is read as a stand-alone PLATNOSC element, so only this one amount is
            // set and compared against 1150.23.
            var platnosc = Czytaj<ROOTREJESTRY_SPRZEDAZY_VATREJESTR_SPRZEDAZY_VATPLATNOSCIPLATNOSC>("PLATNOSC", "<PLAT_SPLIT_KWOTA_VAT>1150.23</PLAT_SPLIT_KWOTA_VAT>");
            Assert.Equal(1150.23m, (decimal)platnosc.PLAT_SPLIT_KWOTA_VAT);
        }

        [Fact]
        public void ContractorReadsACreditLimitWithGroszeAndAFractionalDiscount()
        {
            var kontrahent = Czytaj<ROOTKONTRAHENCIKONTRAHENT>("KONTRAHENT", "<JEST_LIMIT_KREDYTU>Tak</JEST_LIMIT_KREDYTU><LIMIT_KREDYTU>5000.50</LIMIT_KREDYTU><UPUST>2.5</UPUST>");
            Assert.Equal(5000.50m, (decimal)kontrahent.LIMIT_KREDYTU);
            Assert.Equal(2.5m, kontrahent.UPUST);
        }
    }
}
