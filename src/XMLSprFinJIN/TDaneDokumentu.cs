/*
 * Empty data section that serializes as an empty element.
 */
namespace XMLSprFinJIN
{
    public class TDaneDokumentu
    {
    }
}
