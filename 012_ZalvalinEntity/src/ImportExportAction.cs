/*
 * Enumerates import/export actions; its only member, Import, has value 1.
 */
namespace Zalvalin.Entity
{
    public enum ImportExportAction
    {
        Import = 1
    }
}
