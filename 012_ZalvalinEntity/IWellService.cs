using System.ServiceModel;

namespace Zalvalin.Entity
{
    /// <summary>
    /// The service contract WellService implements. Its operations are declared with the service
    /// job (hosting WellService); until then the contract is empty.
    /// </summary>
    [ServiceContract]
    public interface IWellService
    {
    }
}
