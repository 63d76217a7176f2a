/*
 * Adds a SOAP header named Token, with an empty namespace and the value given at construction, to
 * each outgoing client request; replies pass through unchanged.
 */
using System;
using System.ServiceModel.Configuration;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;

namespace Sydavel.Proxy
{
    public class TCKimlikNoHeaderClientMessageInspector : IClientMessageInspector
    {
        private readonly string tcKimlikNo;
        public TCKimlikNoHeaderClientMessageInspector(string tcKimlikNo)
        {
            // An empty string is rejected as well as null, in both cases with
            // ArgumentNullException.
            if (String.IsNullOrEmpty(tcKimlikNo))
            {
                throw new ArgumentNullException("tcKimlikNo");
            }
            this.tcKimlikNo = tcKimlikNo;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
        }

        public object BeforeSendRequest(ref Message request, System.ServiceModel.IClientChannel channel)
        {
            request.Headers.Add(MessageHeader.CreateHeader("Token", "", tcKimlikNo));
            // No correlation state is returned because AfterReceiveReply does nothing with it.
            return null;
        }
    }

}
