/*
 * Declares an empty class with no members.
 */
namespace nordelio
{
    class islemler
    {
    }
}
