/*
 * Puts a client message inspector, built from one stored string, on every client that uses the
 * endpoint. The other three IEndpointBehavior members are left empty, so binding, dispatch and
 * validation stay unchanged.
 */
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace Sydavel.Proxy
{
    /// <summary>
    /// Endpoint behavior that puts TCKimlikNoHeaderClientMessageInspector on a client, so every
    /// request carries the Token header.
    /// </summary>
    public class TCKimlikNoHeaderEndpointBehavior : IEndpointBehavior
    {
        /// <summary>
        /// Set once in the constructor and passed unchanged to each inspector created.
        /// </summary>
        private readonly string tcKimlikNo;

        public TCKimlikNoHeaderEndpointBehavior(string tcKimlikNo)
        {
            this.tcKimlikNo = tcKimlikNo;
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            // Each client runtime gets a new inspector, which then sees every request and reply of
            // that client.
            clientRuntime.MessageInspectors.Add(new TCKimlikNoHeaderClientMessageInspector(tcKimlikNo));
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }
}
