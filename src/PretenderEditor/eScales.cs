/*
 * Six int-backed scales, numbered from Order as 0 to Magic as 5.
 */
namespace PretenderEditor
{
    enum eScales : int
    {
        Order,
        Productivity,
        Heat,
        Growth,
        Luck,
        Magic
    }
}
