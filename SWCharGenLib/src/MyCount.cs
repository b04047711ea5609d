/*
 * Pairs an item of any type with an integer count, both public fields.
 */
namespace SWCharGen
{
    public class MyCount<T>
    {
        public int Count;
        public T Item;

        public MyCount()
        {
        }
    }
}
