namespace DALVOTEC.Super.App.Shared
{
    /// <summary>
    /// Built-in header tools a Card shows.
    /// </summary>
    public class CardToolOptions
    {
        /// <summary>
        /// Shows a button that collapses and expands the card body.
        /// </summary>
        public bool Collapsable { get; set; }
    }
}
