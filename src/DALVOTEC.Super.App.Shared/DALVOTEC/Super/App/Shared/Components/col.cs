#pragma warning disable CS8981 // Lower-case name on purpose, so that markup reads like the css: col.sm._4.
namespace DALVOTEC.Super.App.Shared
{
    /// <summary>
    /// Fluent Bootstrap grid classes; ToString() gives the class list, e.g. col._6.col.md._4 is
    /// "col-6 col-md-4".
    /// </summary>
    public static class col
    {
        /// <summary>"col"</summary>
        public static ColumnClasses _ => new ColumnClasses("col");

        public static ColumnClasses _4 => new ColumnClasses("col-4");

        public static ColumnClasses _5 => new ColumnClasses("col-5");

        public static ColumnClasses _6 => new ColumnClasses("col-6");

        public static ColumnClasses _8 => new ColumnClasses("col-8");

        public static ColumnClasses _12 => new ColumnClasses("col-12");

        /// <summary>"col-sm"; add a size with e.g. col.sm._4.</summary>
        public static ColumnClasses sm => new ColumnClasses("col-sm");

        /// <summary>"col-md"; add a size with e.g. col.md.auto.</summary>
        public static ColumnClasses md => new ColumnClasses("col-md");

        /// <summary>"w-100", an empty full-width column that breaks the row.</summary>
        public static ColumnClasses w100 => new ColumnClasses("w-100");
    }
}
