/*
 * A plain data holder for one record: an int id and ten string fields, each behind a get/set
 * property that stores the value as given. Nothing here validates, trims or reformats text, so
 * lengths, character sets and empty strings pass through unchanged. Every string stays null until
 * something sets it.
 */
namespace Allemex.Dodatki.EksportDanych.Ramzes
{
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

    public class knt_Kontrahenci
    {
        /// <summary>
        /// These debugger-hidden fields sit beside the f-prefixed fields that the properties
        /// actually read and write, so values set through a property land in the f-prefixed fields.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int idField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string nazwaSkrField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string nazwaField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string nipField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string peselField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string regonField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string kodField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string miastoField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string ulicaField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string dmpField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string cpvField;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public knt_Kontrahenci()
        {
        }

        /// <summary>
        /// knt_Id defaults to 0 and is never assigned inside this class, so any code that looks
        /// records up by it must set it first.
        /// </summary>
        public int knt_Id
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fknt_Id; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fknt_Id = value; }
        }
        private int fknt_Id;

        /// <summary>
        /// knt_NazwaSkr and knt_Nazwa are independent; setting one leaves the other untouched, and
        /// neither is filled from the other.
        /// </summary>
        public string knt_NazwaSkr
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fknt_NazwaSkr; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fknt_NazwaSkr = value; }
        }
        private string fknt_NazwaSkr;
        public string knt_Nazwa
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fknt_Nazwa; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fknt_Nazwa = value; }
        }
        private string fknt_Nazwa;

        /// <summary>
        /// knt_Nip, knt_Pesel and knt_Regon are strings, not numbers, so leading zeros and
        /// separators are kept exactly as written, and no length or format is tested.
        /// </summary>
        public string knt_Nip
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fknt_Nip; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fknt_Nip = value; }
        }
        private string fknt_Nip;
        public string knt_Pesel
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fknt_Pesel; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fknt_Pesel = value; }
        }
        private string fknt_Pesel;
        public string knt_Regon
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fknt_Regon; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fknt_Regon = value; }
        }
        private string fknt_Regon;




        /// <summary>
        /// knt_Kod, knt_Miasto and knt_Ulica are three separate strings with no combined form here;
        /// joining them is left to the caller.
        /// </summary>
        public string knt_Kod
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fknt_Kod; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fknt_Kod = value; }
        }
        private string fknt_Kod;
        public string knt_Miasto
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fknt_Miasto; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fknt_Miasto = value; }
        }
        private string fknt_Miasto;
        public string knt_Ulica
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fknt_Ulica; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fknt_Ulica = value; }
        }
        private string fknt_Ulica;






        /// <summary>
        /// knt_DMP and knt_CPV match dok_DMP and dok_CPV in dok_Nagdok only by name and type;
        /// nothing copies values between the two classes.
        /// </summary>
        public string knt_DMP
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fknt_DMP; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fknt_DMP = value; }
        }
        private string fknt_DMP;

        public string knt_CPV
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return fknt_CPV; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { fknt_CPV = value; }
        }
        private string fknt_CPV;
    }
}
