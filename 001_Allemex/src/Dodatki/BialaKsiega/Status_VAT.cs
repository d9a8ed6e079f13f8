/*
 * Three VAT statuses, 0 to 2, without labels; the default is Czynny.
 */
namespace Allemex.Dodatki.BialaKsiega
{
    public enum Status_VAT
    {
        Czynny = 0,
        Zwolniony = 1,
        Niezarejestrowany = 2
    }
}
