namespace Allemex.Wydruki
{
    /// <summary>The settings of an invoice printout (its nested Config).</summary>
    public static class FakturaVAT
    {
        public class Config
        {
            /// <summary>Only build the document for an export, show and print nothing.</summary>
            public bool TylkoEksport { get; set; }
            /// <summary>The layout variant the invoice series chose (0 the plain invoice).</summary>
            public int TypDokumentu { get; set; }
        }
    }

    /// <summary>Which part of the invoice with a transfer slip goes out.</summary>
    public enum PodzialWydruku
    {
        /// <summary>The invoice and its transfer slip.</summary>
        All,
        /// <summary>The invoice alone, without the slip.</summary>
        Ryczalt
    }
}
