/*
 * Declares an empty internal class with no fields or methods.
 */
namespace DLC02
{
    class Work_DialogData
    {
    }
}
