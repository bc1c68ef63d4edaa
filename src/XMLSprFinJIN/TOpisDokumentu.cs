/*
 * Empty description section that serializes as an empty element.
 */
namespace XMLSprFinJIN
{
    public class TOpisDokumentu
    {
    }
}
