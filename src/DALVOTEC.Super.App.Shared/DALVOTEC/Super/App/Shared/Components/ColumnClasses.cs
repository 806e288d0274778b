namespace DALVOTEC.Super.App.Shared
{
    /// <summary>
    /// An immutable class list built by <see cref="col"/>. Size and breakpoint members extend the
    /// last class ("col-md" + _4 is "col-md-4"); <see cref="col"/> starts another one.
    /// </summary>
    public sealed class ColumnClasses
    {
        private readonly string _classes;

        internal ColumnClasses(string classes)
        {
            _classes = classes;
        }

        /// <summary>Starts another column class, e.g. col._6.col.md._4.</summary>
        public ColumnClasses col => new ColumnClasses(_classes + " col");

        public ColumnClasses md => Extend("-md");

        public ColumnClasses lg => Extend("-lg");

        public ColumnClasses _2 => Extend("-2");

        public ColumnClasses _4 => Extend("-4");

        public ColumnClasses _8 => Extend("-8");

        public ColumnClasses auto => Extend("-auto");

        public override string ToString() => _classes;

        private ColumnClasses Extend(string suffix) => new ColumnClasses(_classes + suffix);
    }
}
