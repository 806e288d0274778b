namespace DALVOTEC.Super.App.Shared
{
    /// <summary>
    /// An immutable pair of bounds, e.g. a date range.
    /// </summary>
    public class Range<T>
    {
        public Range(T from, T to)
        {
            From = from;
            To = to;
        }

        public T From { get; }

        public T To { get; }
    }
}
