/*
 * Links a TypDokumentu value to a System.Type; W and M are distinct bits that can be combined as
 * flags.
 */
using System;

namespace Allemex.Dodatki.ViewModel
{
    public class SzablonWydruku
    {
        public TypDokumentu Typ { get; set; }
        public Type Wydruk { get; set; }
    }
    [Flags()]

    public enum TypDokumentu
    {
        W = 1,
        M = 2
    }
}
