namespace DALVOTEC.Super.App.Shared
{
    /// <summary>
    /// Badge classes without a colour yet, built by <see cref="badge"/>; the colour members give the
    /// full class list.
    /// </summary>
    public sealed class BadgeClasses
    {
        private readonly string _classes;

        internal BadgeClasses(string classes)
        {
            _classes = classes;
        }

        public string danger => _classes + " badge-danger";

        public string warning => _classes + " badge-warning";

        public string info => _classes + " badge-info";

        public string success => _classes + " badge-success";

        public override string ToString() => _classes;
    }
}
