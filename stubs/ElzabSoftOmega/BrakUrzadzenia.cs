// Stand-in for the maker's device answer: every call that needs the printer (or its register) fails with this, as with no printer connected.
using System;

namespace ElzabSoftOmega
{
    public class BrakUrzadzeniaException : InvalidOperationException
    {
        public BrakUrzadzeniaException() : base("Drukarka fiskalna nie jest podłączona.") { }
    }
}
