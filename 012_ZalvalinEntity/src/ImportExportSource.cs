/*
 * Enumerates import sources, each with an explicit numeric value.
 */
namespace Zalvalin.Entity
{
    public enum ImportExportSource
    {
        OasEMaxx            = 1,
        NavisionEnwis       = 2,
        /// <summary>
        /// No member has value 3, so casting 3 yields an unnamed value.
        /// </summary>
        CsvFile             = 4,
        Document            = 5,
        Image               = 6,
        Tachograph          = 7,
    }
}
