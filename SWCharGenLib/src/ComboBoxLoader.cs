/*
 * Pairs a display string with a value of any type; both can be set through the constructor or the
 * properties.
 */
namespace SWCharGen
{
    public class ComboBoxLoader<T>
    {
        public ComboBoxLoader()
        {
        }

        public ComboBoxLoader(string display, T value)
        {
            Display = display;
            Value = value;
        }

        public string Display { get; set; }
        public T Value { get; set; }
    }
}
