/*
 * Names three template choices, numbered 0 to 2 in order.
 */
namespace DLC02
{
    public enum Template_Type
    {
        temp1 = 0,
        temp2 = 1,
        temp3 = 2,
    };
}
