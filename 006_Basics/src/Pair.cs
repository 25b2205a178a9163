namespace Basics
{
    /// <summary>
    /// A simple pairing of two values. This is a truly cheesy way of getting
    /// a syntax for working with Dictionaries.
    /// </summary>
    /// <typeparam name="T">The type of the first value in the pair.</typeparam>
    /// <typeparam name="U">The type of the second value in the pair.</typeparam>
    public class Pair<T, U>
    {
        /// <summary>
        /// These are public fields with no constructor, so both start at the default values of
        /// their types.
        /// </summary>
        public T First;
        public U Second;
    }
}
