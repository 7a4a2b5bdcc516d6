/*
 * Declares the formatting and alignment choices an explorer item column can take.
 */
namespace GALVONIX.Core.Explorer
{
    public enum ItemColumnDataFormat
    {
        None,
        Decimal,
        ShortDate,
        Money
    }

    public enum ItemColumnDataAlignment
    {
        Default,
        Left,
        Center,
        Right
    }
}
