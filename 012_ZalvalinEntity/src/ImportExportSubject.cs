/*
 * Enumerates the kinds of data an import or export handles, numbered 0 through 9 without gaps.
 */
namespace Zalvalin.Entity
{
    public enum ImportExportSubject
    { 
        /// <summary>
        /// Contact is 0, so default(ImportExportSubject) is Contact.
        /// </summary>
        Contact                      = 0,
        Article                      = 1,
        Order                        = 2,
        Employee                     = 3,
        Vehicle                      = 4,
        I18NTranslation              = 5,
        DriverInfo                   = 6,
        Document                     = 7,
        Image                        = 8,
        VehicleCard     = 9
    }
}
