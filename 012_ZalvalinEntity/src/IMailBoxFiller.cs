/*
 * Contract for filling a message from a parent entity and a named template.
 */
using Zalvalin.Frame;
namespace Zalvalin.Entity
{
    public interface IMailBoxFiller
    {
        bool FillMessage(MailBox email, WebEntity parent, string templateName);
    }
}
