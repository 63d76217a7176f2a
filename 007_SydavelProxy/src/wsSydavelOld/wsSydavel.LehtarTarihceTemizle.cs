/*
 * Client-side SOAP operations for a remote service, each offered in three calling styles on top of
 * SoapHttpClientProtocol: a blocking call through Invoke, a Begin/End pair over IAsyncResult, and
 * an event-based form through InvokeAsync. In every style the arguments are packed into an object
 * array in parameter order. The base class then serializes them into a document-literal, wrapped
 * request and, for operations with a result, the first element of the returned array is cast to
 * the declared return type. The event-based form creates one SendOrPostCallback per operation on
 * first use and keeps it in a field for later calls; that callback turns the base class's
 * InvokeCompletedEventArgs into a typed Completed event. Operations without a result raise their
 * events with plain AsyncCompletedEventArgs. The operation name strings given to the base class
 * must match the name of the attributed synchronous method, because that is where the base class
 * looks up the SOAP action and namespaces.
 */
namespace Sydavel.Proxy.wsSydavelOld {
    /// <remarks/>
    public partial class wsSydavel : System.Web.Services.Protocols.SoapHttpClientProtocol, ISydavelWebServiceOld {
        
        /// <remarks/>
        public void GetirMuhdesatMalikIDDenAsync(melsalia.nvi.MahalliBilesenKod sorgu, object userState) {
            // The callback is built only on the first event-based call and then kept in the field,
            // so later calls for this operation reuse the same delegate instead of creating a new
            // one.
            if ((this.GetirMuhdesatMalikIDDenOperationCompleted == null)) {
                this.GetirMuhdesatMalikIDDenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetirMuhdesatMalikIDDenOperationCompleted);
            }
            // userState travels with the call and returns unchanged as UserState in the completion
            // arguments. A caller running several calls at once uses it to tell their results
            // apart.
            this.InvokeAsync("GetirMuhdesatMalikIDDen", new object[] {
                        sorgu}, this.GetirMuhdesatMalikIDDenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when a call started by InvokeAsync finishes. The base class posts it through the
        /// synchronization context captured when the call began, so under a UI context the event is
        /// raised on that context's thread.
        /// </summary>
        private void OnGetirMuhdesatMalikIDDenOperationCompleted(object arg) {
            // With no subscribers the outcome, including any error, is dropped without notice.
            if ((this.GetirMuhdesatMalikIDDenCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, so this cast matches
                // what the base class supplies.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // In this event-based style a failed call does not throw here; the exception
                // travels in Error, alongside the Cancelled flag and the caller's token.
                this.GetirMuhdesatMalikIDDenCompleted(this, new GetirMuhdesatMalikIDDenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://gis-vendor.example/SydavelService/GetirRehinLehtarIDDen", RequestNamespace="http://gis-vendor.example/SydavelService", ResponseNamespace="http://gis-vendor.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.KisiIslemBilgi GetirRehinLehtarIDDen(melsalia.nvi.MahalliBilesenKod sorgu) {
            // Blocks until the response arrives. Invoke serializes sorgu as the only child of a
            // wrapper element named after the operation (wrapped, literal style) and throws, for
            // example a SoapException, when the server answers with a SOAP error.
            object[] results = this.Invoke("GetirRehinLehtarIDDen", new object[] {
                        sorgu});
            // In a wrapped response the deserialized return value is the first element of the
            // result array.
            return ((melsalia.nvi.KisiIslemBilgi)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetirRehinLehtarIDDen(melsalia.nvi.MahalliBilesenKod sorgu, System.AsyncCallback callback, object asyncState) {
            // Starts the request without blocking and returns at once. callback runs when the
            // response is ready, and the returned IAsyncResult must later be passed to
            // EndGetirRehinLehtarIDDen to collect the result.
            return this.BeginInvoke("GetirRehinLehtarIDDen", new object[] {
                        sorgu}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.KisiIslemBilgi EndGetirRehinLehtarIDDen(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call has not finished yet and rethrows any error the call
            // produced. Failures of Begin-style calls therefore surface here, not inside the
            // callback.
            object[] results = this.EndInvoke(asyncResult);
            // Same extraction as the blocking form: slot zero holds the return value.
            return ((melsalia.nvi.KisiIslemBilgi)(results[0]));
        }
        
        /// <remarks/>
        public void GetirRehinLehtarIDDenAsync(melsalia.nvi.MahalliBilesenKod sorgu) {
            // Passing null as the token leaves subscribers with no way to tell this call from
            // other pending calls of the same operation.
            this.GetirRehinLehtarIDDenAsync(sorgu, null);
        }
        
        /// <remarks/>
        public void GetirRehinLehtarIDDenAsync(melsalia.nvi.MahalliBilesenKod sorgu, object userState) {
            // Lazy creation as in the other event-based methods; the field is shared by every call
            // of this operation on this instance.
            if ((this.GetirRehinLehtarIDDenOperationCompleted == null)) {
                this.GetirRehinLehtarIDDenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetirRehinLehtarIDDenOperationCompleted);
            }
            // The operation name must equal the attributed method's name, or the base class cannot
            // find the SOAP action for the request.
            this.InvokeAsync("GetirRehinLehtarIDDen", new object[] {
                        sorgu}, this.GetirRehinLehtarIDDenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetirRehinLehtarIDDenAsync. It only forwards what the base class
        /// collected and does no work of its own on the result.
        /// </summary>
        private void OnGetirRehinLehtarIDDenOperationCompleted(object arg) {
            if ((this.GetirRehinLehtarIDDenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed whole; the typed arguments object is what exposes slot zero to
                // subscribers as the call's value.
                this.GetirRehinLehtarIDDenCompleted(this, new GetirRehinLehtarIDDenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://gis-vendor.example/SydavelService/GetirSerhBeyanLehtarIDDen", RequestNamespace="http://gis-vendor.example/SydavelService", ResponseNamespace="http://gis-vendor.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.KisiIslemBilgi GetirSerhBeyanLehtarIDDen(melsalia.nvi.MahalliBilesenKod sorgu) {
            // Same request shape as GetirRehinLehtarIDDen, with one MahalliBilesenKod in and a
            // KisiIslemBilgi out. Only the operation name string differs, and that string selects
            // the SOAP action from the attribute above.
            object[] results = this.Invoke("GetirSerhBeyanLehtarIDDen", new object[] {
                        sorgu});
            // The cast target must match the declared return type of this method, which is what
            // the serializer used to read the response.
            return ((melsalia.nvi.KisiIslemBilgi)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetirSerhBeyanLehtarIDDen(melsalia.nvi.MahalliBilesenKod sorgu, System.AsyncCallback callback, object asyncState) {
            // Begin form; the name string must stay identical to the one the blocking method uses,
            // since both resolve to the same attributed method.
            return this.BeginInvoke("GetirSerhBeyanLehtarIDDen", new object[] {
                        sorgu}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.KisiIslemBilgi EndGetirSerhBeyanLehtarIDDen(System.IAsyncResult asyncResult) {
            // Must be given the IAsyncResult returned by BeginGetirSerhBeyanLehtarIDDen. Any error
            // from the remote call is rethrown at this point.
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.KisiIslemBilgi)(results[0]));
        }
        
        /// <remarks/>
        public void GetirSerhBeyanLehtarIDDenAsync(melsalia.nvi.MahalliBilesenKod sorgu) {
            // Convenience overload that runs the event-based call with no caller token.
            this.GetirSerhBeyanLehtarIDDenAsync(sorgu, null);
        }
        
        /// <remarks/>
        public void GetirSerhBeyanLehtarIDDenAsync(melsalia.nvi.MahalliBilesenKod sorgu, object userState) {
            // The completion delegate is created once per instance and reused for every later
            // call.
            if ((this.GetirSerhBeyanLehtarIDDenOperationCompleted == null)) {
                this.GetirSerhBeyanLehtarIDDenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetirSerhBeyanLehtarIDDenOperationCompleted);
            }
            // Nothing here blocks; the result arrives only through
            // GetirSerhBeyanLehtarIDDenCompleted.
            this.InvokeAsync("GetirSerhBeyanLehtarIDDen", new object[] {
                        sorgu}, this.GetirSerhBeyanLehtarIDDenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the base class completion to the typed event for this operation.
        /// </summary>
        private void OnGetirSerhBeyanLehtarIDDenOperationCompleted(object arg) {
            if ((this.GetirSerhBeyanLehtarIDDenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers read the outcome from GetirSerhBeyanLehtarIDDenCompletedEventArgs;
                // the error, if any, is in its Error property rather than thrown.
                this.GetirSerhBeyanLehtarIDDenCompleted(this, new GetirSerhBeyanLehtarIDDenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://gis-vendor.example/SydavelService/EklentiGetir2", RequestNamespace="http://gis-vendor.example/SydavelService", ResponseNamespace="http://gis-vendor.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.EklentiBE[] EklentiGetir2(long ZeminId, long AnaZeminId, int durum) {
            // The three values are boxed into the array in the order ZeminId, AnaZeminId, durum.
            // The serializer matches array positions to the method's parameter list, so changing
            // the order here without changing the parameters would send values under the wrong
            // element names.
            object[] results = this.Invoke("EklentiGetir2", new object[] {
                        ZeminId,
                        AnaZeminId,
                        durum});
            // The whole EklentiBE array comes back as the single element at slot zero, not spread
            // across the result array.
            return ((melsalia.nvi.EklentiBE[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginEklentiGetir2(long ZeminId, long AnaZeminId, int durum, System.AsyncCallback callback, object asyncState) {
            // Same argument order as the blocking call; the Begin form adds only callback and
            // asyncState, which are not sent to the server.
            return this.BeginInvoke("EklentiGetir2", new object[] {
                        ZeminId,
                        AnaZeminId,
                        durum}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.EklentiBE[] EndEklentiGetir2(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any error of the remote call; the IAsyncResult must come from
            // BeginEklentiGetir2.
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.EklentiBE[])(results[0]));
        }
        
        /// <remarks/>
        public void EklentiGetir2Async(long ZeminId, long AnaZeminId, int durum) {
            // Forwards with a null token, so subscribers cannot tell concurrent EklentiGetir2
            // calls apart by UserState.
            this.EklentiGetir2Async(ZeminId, AnaZeminId, durum, null);
        }
        
        /// <remarks/>
        public void EklentiGetir2Async(long ZeminId, long AnaZeminId, int durum, object userState) {
            // First event-based call creates the delegate, and later calls reuse it from the
            // field.
            if ((this.EklentiGetir2OperationCompleted == null)) {
                this.EklentiGetir2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnEklentiGetir2OperationCompleted);
            }
            // Argument order again follows ZeminId, AnaZeminId, durum, matching the blocking
            // method's parameters.
            this.InvokeAsync("EklentiGetir2", new object[] {
                        ZeminId,
                        AnaZeminId,
                        durum}, this.EklentiGetir2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for EklentiGetir2Async, posted through the captured synchronization
        /// context.
        /// </summary>
        private void OnEklentiGetir2OperationCompleted(object arg) {
            if ((this.EklentiGetir2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments carry the raw results array; subscribers get the EklentiBE
                // array through them.
                this.EklentiGetir2Completed(this, new EklentiGetir2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://gis-vendor.example/SydavelService/MuhdesatGetir2", RequestNamespace="http://gis-vendor.example/SydavelService", ResponseNamespace="http://gis-vendor.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MuhdesatBE[] MuhdesatGetir2(long ZeminId, long AnaZeminId, int durum) {
            // Same three-argument request shape as EklentiGetir2 under a different operation name,
            // returning MuhdesatBE records instead.
            object[] results = this.Invoke("MuhdesatGetir2", new object[] {
                        ZeminId,
                        AnaZeminId,
                        durum});
            // Slot zero holds the deserialized MuhdesatBE array.
            return ((melsalia.nvi.MuhdesatBE[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMuhdesatGetir2(long ZeminId, long AnaZeminId, int durum, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start; the result is collected with EndMuhdesatGetir2.
            return this.BeginInvoke("MuhdesatGetir2", new object[] {
                        ZeminId,
                        AnaZeminId,
                        durum}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MuhdesatBE[] EndMuhdesatGetir2(System.IAsyncResult asyncResult) {
            // Rethrows any error raised while the call ran in the background.
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.MuhdesatBE[])(results[0]));
        }
        
        /// <remarks/>
        public void MuhdesatGetir2Async(long ZeminId, long AnaZeminId, int durum) {
            // Null token overload of the event-based form.
            this.MuhdesatGetir2Async(ZeminId, AnaZeminId, durum, null);
        }
        
        /// <remarks/>
        public void MuhdesatGetir2Async(long ZeminId, long AnaZeminId, int durum, object userState) {
            // Lazy, per-instance creation of the completion delegate.
            if ((this.MuhdesatGetir2OperationCompleted == null)) {
                this.MuhdesatGetir2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnMuhdesatGetir2OperationCompleted);
            }
            // Argument order must match the parameter order of MuhdesatGetir2.
            this.InvokeAsync("MuhdesatGetir2", new object[] {
                        ZeminId,
                        AnaZeminId,
                        durum}, this.MuhdesatGetir2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion to MuhdesatGetir2Completed only when someone subscribes.
        /// </summary>
        private void OnMuhdesatGetir2OperationCompleted(object arg) {
            if ((this.MuhdesatGetir2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed through, so a failed call reaches subscribers as
                // data, not as an exception.
                this.MuhdesatGetir2Completed(this, new MuhdesatGetir2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://gis-vendor.example/SydavelService/TeferruatGetir2", RequestNamespace="http://gis-vendor.example/SydavelService", ResponseNamespace="http://gis-vendor.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.TeferruatBE[] TeferruatGetir2(long ZeminId, long AnaZeminId, int durum) {
            // Third member of the same family as EklentiGetir2 and MuhdesatGetir2, with identical
            // arguments, returning TeferruatBE records.
            object[] results = this.Invoke("TeferruatGetir2", new object[] {
                        ZeminId,
                        AnaZeminId,
                        durum});
            // Slot zero holds the TeferruatBE array.
            return ((melsalia.nvi.TeferruatBE[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTeferruatGetir2(long ZeminId, long AnaZeminId, int durum, System.AsyncCallback callback, object asyncState) {
            // Start of the Begin/End pair; asyncState is returned to the caller through
            // IAsyncResult.AsyncState and never sent to the server.
            return this.BeginInvoke("TeferruatGetir2", new object[] {
                        ZeminId,
                        AnaZeminId,
                        durum}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.TeferruatBE[] EndTeferruatGetir2(System.IAsyncResult asyncResult) {
            // Ends the pair started by BeginTeferruatGetir2 and rethrows any error of the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.TeferruatBE[])(results[0]));
        }
        
        /// <remarks/>
        public void TeferruatGetir2Async(long ZeminId, long AnaZeminId, int durum) {
            // Null token overload.
            this.TeferruatGetir2Async(ZeminId, AnaZeminId, durum, null);
        }
        
        /// <remarks/>
        public void TeferruatGetir2Async(long ZeminId, long AnaZeminId, int durum, object userState) {
            // Delegate created on first use and kept for later calls.
            if ((this.TeferruatGetir2OperationCompleted == null)) {
                this.TeferruatGetir2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnTeferruatGetir2OperationCompleted);
            }
            // Same positional order as the blocking call.
            this.InvokeAsync("TeferruatGetir2", new object[] {
                        ZeminId,
                        AnaZeminId,
                        durum}, this.TeferruatGetir2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for TeferruatGetir2Async.
        /// </summary>
        private void OnTeferruatGetir2OperationCompleted(object arg) {
            if ((this.TeferruatGetir2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed arguments expose the TeferruatBE array and any error to subscribers.
                this.TeferruatGetir2Completed(this, new TeferruatGetir2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://gis-vendor.example/SydavelService/GetirSerhBeyan", RequestNamespace="http://gis-vendor.example/SydavelService", ResponseNamespace="http://gis-vendor.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.IslemBE[] GetirSerhBeyan(melsalia.nvi.TapuBolumSorgu islemTip, long referans, long ZeminId, long anaZeminId, int durum) {
            // Five values are sent in the order islemTip, referans, ZeminId, anaZeminId, durum.
            // islemTip is written according to TapuBolumSorgu's own XML mapping, while the numeric
            // values become plain elements named after their parameters.
            object[] results = this.Invoke("GetirSerhBeyan", new object[] {
                        islemTip,
                        referans,
                        ZeminId,
                        anaZeminId,
                        durum});
            // Slot zero holds the IslemBE array returned by the server.
            return ((melsalia.nvi.IslemBE[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetirSerhBeyan(melsalia.nvi.TapuBolumSorgu islemTip, long referans, long ZeminId, long anaZeminId, int durum, System.AsyncCallback callback, object asyncState) {
            // The Begin form sends the same five values in the same order; the last two arguments
            // stay on the client.
            return this.BeginInvoke("GetirSerhBeyan", new object[] {
                        islemTip,
                        referans,
                        ZeminId,
                        anaZeminId,
                        durum}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.IslemBE[] EndGetirSerhBeyan(System.IAsyncResult asyncResult) {
            // Rethrows any error of the call started by BeginGetirSerhBeyan.
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.IslemBE[])(results[0]));
        }
        
        /// <remarks/>
        public void GetirSerhBeyanAsync(melsalia.nvi.TapuBolumSorgu islemTip, long referans, long ZeminId, long anaZeminId, int durum) {
            // Null token overload of the event-based form.
            this.GetirSerhBeyanAsync(islemTip, referans, ZeminId, anaZeminId, durum, null);
        }
        
        /// <remarks/>
        public void GetirSerhBeyanAsync(melsalia.nvi.TapuBolumSorgu islemTip, long referans, long ZeminId, long anaZeminId, int durum, object userState) {
            // Per-instance delegate, created lazily.
            if ((this.GetirSerhBeyanOperationCompleted == null)) {
                this.GetirSerhBeyanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetirSerhBeyanOperationCompleted);
            }
            // Positional order must stay aligned with the GetirSerhBeyan parameter list.
            this.InvokeAsync("GetirSerhBeyan", new object[] {
                        islemTip,
                        referans,
                        ZeminId,
                        anaZeminId,
                        durum}, this.GetirSerhBeyanOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler that raises GetirSerhBeyanCompleted.
        /// </summary>
        private void OnGetirSerhBeyanOperationCompleted(object arg) {
            if ((this.GetirSerhBeyanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers read the IslemBE array or the error from the typed arguments.
                this.GetirSerhBeyanCompleted(this, new GetirSerhBeyanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://gis-vendor.example/SydavelService/GetWsdl", RequestNamespace="http://gis-vendor.example/SydavelService", ResponseNamespace="http://gis-vendor.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetWsdl(string url) {
            // url travels as a plain string element. The return attribute above makes the
            // serializer decode the response's base64 text into bytes, so callers receive raw
            // bytes and must choose an encoding themselves if they read them as text.
            object[] results = this.Invoke("GetWsdl", new object[] {
                        url});
            // Slot zero is already a decoded byte array at this point.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetWsdl(string url, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start; EndGetWsdl returns the decoded bytes.
            return this.BeginInvoke("GetWsdl", new object[] {
                        url}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetWsdl(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any error of the call.
            object[] results = this.EndInvoke(asyncResult);
            // Same base64-to-bytes mapping applies because the Begin/End pair resolves to the
            // attributed GetWsdl method.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetWsdlAsync(string url) {
            // Null token overload.
            this.GetWsdlAsync(url, null);
        }
        
        /// <remarks/>
        public void GetWsdlAsync(string url, object userState) {
            // Delegate built on the first event-based call only.
            if ((this.GetWsdlOperationCompleted == null)) {
                this.GetWsdlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWsdlOperationCompleted);
            }
            // The event-based form sends the same single url argument.
            this.InvokeAsync("GetWsdl", new object[] {
                        url}, this.GetWsdlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler raising GetWsdlCompleted.
        /// </summary>
        private void OnGetWsdlOperationCompleted(object arg) {
            if ((this.GetWsdlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The decoded bytes reach subscribers through the typed arguments.
                this.GetWsdlCompleted(this, new GetWsdlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://gis-vendor.example/SydavelService/HisseIslemTarihDen", RequestNamespace="http://gis-vendor.example/SydavelService", ResponseNamespace="http://gis-vendor.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.KisiBilgi HisseIslemTarihDen(melsalia.nvi.MahalliBilesenKod kriter, System.DateTime tarih) {
            // tarih is written by XmlSerializer as xs:dateTime, and its DateTimeKind decides
            // whether a time-zone offset appears in the request. For example, a Utc value is
            // written with a trailing Z while an Unspecified one carries no offset.
            object[] results = this.Invoke("HisseIslemTarihDen", new object[] {
                        kriter,
                        tarih});
            // Slot zero holds a KisiBilgi, a different result type from the KisiIslemBilgi
            // returned by the Lehtar lookups.
            return ((melsalia.nvi.KisiBilgi)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHisseIslemTarihDen(melsalia.nvi.MahalliBilesenKod kriter, System.DateTime tarih, System.AsyncCallback callback, object asyncState) {
            // Arguments go in the order kriter, tarih, matching the blocking method.
            return this.BeginInvoke("HisseIslemTarihDen", new object[] {
                        kriter,
                        tarih}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.KisiBilgi EndHisseIslemTarihDen(System.IAsyncResult asyncResult) {
            // Rethrows any error of the call started by BeginHisseIslemTarihDen.
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.KisiBilgi)(results[0]));
        }
        
        /// <remarks/>
        public void HisseIslemTarihDenAsync(melsalia.nvi.MahalliBilesenKod kriter, System.DateTime tarih) {
            // Null token overload.
            this.HisseIslemTarihDenAsync(kriter, tarih, null);
        }
        
        /// <remarks/>
        public void HisseIslemTarihDenAsync(melsalia.nvi.MahalliBilesenKod kriter, System.DateTime tarih, object userState) {
            // Lazy creation of the per-operation delegate.
            if ((this.HisseIslemTarihDenOperationCompleted == null)) {
                this.HisseIslemTarihDenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHisseIslemTarihDenOperationCompleted);
            }
            // Same two-argument order as the blocking form.
            this.InvokeAsync("HisseIslemTarihDen", new object[] {
                        kriter,
                        tarih}, this.HisseIslemTarihDenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler raising HisseIslemTarihDenCompleted.
        /// </summary>
        private void OnHisseIslemTarihDenOperationCompleted(object arg) {
            if ((this.HisseIslemTarihDenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed arguments carry the KisiBilgi result or the error.
                this.HisseIslemTarihDenCompleted(this, new HisseIslemTarihDenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://gis-vendor.example/SydavelService/HisseMalikIDDen", RequestNamespace="http://gis-vendor.example/SydavelService", ResponseNamespace="http://gis-vendor.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.KisiBilgi HisseMalikIDDen(melsalia.nvi.MahalliBilesenKod kriter) {
            // Single-argument variant of HisseIslemTarihDen without a date, returning the same
            // KisiBilgi type.
            object[] results = this.Invoke("HisseMalikIDDen", new object[] {
                        kriter});
            // Slot zero holds the KisiBilgi result.
            return ((melsalia.nvi.KisiBilgi)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHisseMalikIDDen(melsalia.nvi.MahalliBilesenKod kriter, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start; EndHisseMalikIDDen collects the result.
            return this.BeginInvoke("HisseMalikIDDen", new object[] {
                        kriter}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.KisiBilgi EndHisseMalikIDDen(System.IAsyncResult asyncResult) {
            // Rethrows any error of the remote call.
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.KisiBilgi)(results[0]));
        }
        
        /// <remarks/>
        public void HisseMalikIDDenAsync(melsalia.nvi.MahalliBilesenKod kriter) {
            // Null token overload.
            this.HisseMalikIDDenAsync(kriter, null);
        }
        
        /// <remarks/>
        public void HisseMalikIDDenAsync(melsalia.nvi.MahalliBilesenKod kriter, object userState) {
            // Delegate kept in its field after the first call.
            if ((this.HisseMalikIDDenOperationCompleted == null)) {
                this.HisseMalikIDDenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHisseMalikIDDenOperationCompleted);
            }
            // Operation name must match the attributed method.
            this.InvokeAsync("HisseMalikIDDen", new object[] {
                        kriter}, this.HisseMalikIDDenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler raising HisseMalikIDDenCompleted.
        /// </summary>
        private void OnHisseMalikIDDenOperationCompleted(object arg) {
            if ((this.HisseMalikIDDenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get the KisiBilgi or the error from the typed arguments.
                this.HisseMalikIDDenCompleted(this, new HisseMalikIDDenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://gis-vendor.example/SydavelService/ZeminA", RequestNamespace="http://gis-vendor.example/SydavelService", ResponseNamespace="http://gis-vendor.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ZeminA(string sessionId, string UserName, string Ip, string ServisTip) {
            // Four strings are sent as elements named sessionId, UserName, Ip and ServisTip, in
            // that order. The values are sent as given and not checked on the client.
            object[] results = this.Invoke("ZeminA", new object[] {
                        sessionId,
                        UserName,
                        Ip,
                        ServisTip});
            // DataSet implements IXmlSerializable, so the reply's embedded schema and data are
            // read back into a full DataSet with its tables.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginZeminA(string sessionId, string UserName, string Ip, string ServisTip, System.AsyncCallback callback, object asyncState) {
            // Same four arguments and order as the blocking call.
            return this.BeginInvoke("ZeminA", new object[] {
                        sessionId,
                        UserName,
                        Ip,
                        ServisTip}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndZeminA(System.IAsyncResult asyncResult) {
            // Rethrows any error of the call started by BeginZeminA.
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void ZeminAAsync(string sessionId, string UserName, string Ip, string ServisTip) {
            // Null token overload.
            this.ZeminAAsync(sessionId, UserName, Ip, ServisTip, null);
        }
        
        /// <remarks/>
        public void ZeminAAsync(string sessionId, string UserName, string Ip, string ServisTip, object userState) {
            // Per-instance delegate, created lazily.
            if ((this.ZeminAOperationCompleted == null)) {
                this.ZeminAOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZeminAOperationCompleted);
            }
            // Argument order must match the ZeminA parameters.
            this.InvokeAsync("ZeminA", new object[] {
                        sessionId,
                        UserName,
                        Ip,
                        ServisTip}, this.ZeminAOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler raising ZeminACompleted.
        /// </summary>
        private void OnZeminAOperationCompleted(object arg) {
            if ((this.ZeminACompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The DataSet reaches subscribers through the typed arguments.
                this.ZeminACompleted(this, new ZeminACompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://gis-vendor.example/SydavelService/ClearZeminSBI", RequestNamespace="http://gis-vendor.example/SydavelService", ResponseNamespace="http://gis-vendor.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ClearZeminSBI(long ZeminId) {
            // No return value, so the result array from Invoke is discarded. A normal return means
            // only that the server answered without a SOAP error, which would be thrown here
            // instead.
            this.Invoke("ClearZeminSBI", new object[] {
                        ZeminId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginClearZeminSBI(long ZeminId, System.AsyncCallback callback, object asyncState) {
            // Begin form of a call that yields no value; the handle serves only to wait for
            // completion and collect errors.
            return this.BeginInvoke("ClearZeminSBI", new object[] {
                        ZeminId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndClearZeminSBI(System.IAsyncResult asyncResult) {
            // Called only to finish the call and rethrow any error, since there is no result to
            // return.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ClearZeminSBIAsync(long ZeminId) {
            // Null token overload.
            this.ClearZeminSBIAsync(ZeminId, null);
        }
        
        /// <remarks/>
        public void ClearZeminSBIAsync(long ZeminId, object userState) {
            // Delegate created on first use.
            if ((this.ClearZeminSBIOperationCompleted == null)) {
                this.ClearZeminSBIOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClearZeminSBIOperationCompleted);
            }
            // The single ZeminId is sent under the element name taken from the parameter.
            this.InvokeAsync("ClearZeminSBI", new object[] {
                        ZeminId}, this.ClearZeminSBIOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the result-less ClearZeminSBI call.
        /// </summary>
        private void OnClearZeminSBIOperationCompleted(object arg) {
            if ((this.ClearZeminSBICompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // AsyncCompletedEventArgs has no result slot, so invokeArgs.Results is not passed
                // on; subscribers learn only of error, cancellation and their token.
                this.ClearZeminSBICompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://gis-vendor.example/SydavelService/ClearHisseIslem", RequestNamespace="http://gis-vendor.example/SydavelService", ResponseNamespace="http://gis-vendor.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ClearHisseIslem(long ZeminHisseId) {
            // Sends ZeminHisseId, not a ZeminId like the other Clear operations, and returns
            // nothing; a SOAP error is thrown here.
            this.Invoke("ClearHisseIslem", new object[] {
                        ZeminHisseId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginClearHisseIslem(long ZeminHisseId, System.AsyncCallback callback, object asyncState) {
            // Begin form; the handle is used only for waiting and error collection.
            return this.BeginInvoke("ClearHisseIslem", new object[] {
                        ZeminHisseId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndClearHisseIslem(System.IAsyncResult asyncResult) {
            // Finishes the call and rethrows any error.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ClearHisseIslemAsync(long ZeminHisseId) {
            // Null token overload.
            this.ClearHisseIslemAsync(ZeminHisseId, null);
        }
        
        /// <remarks/>
        public void ClearHisseIslemAsync(long ZeminHisseId, object userState) {
            // Delegate built on the first event-based call.
            if ((this.ClearHisseIslemOperationCompleted == null)) {
                this.ClearHisseIslemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClearHisseIslemOperationCompleted);
            }
            // Parameter name ZeminHisseId becomes the request element name.
            this.InvokeAsync("ClearHisseIslem", new object[] {
                        ZeminHisseId}, this.ClearHisseIslemOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for ClearHisseIslemAsync.
        /// </summary>
        private void OnClearHisseIslemOperationCompleted(object arg) {
            if ((this.ClearHisseIslemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Like the other result-less operations, only error, cancellation and token are
                // reported.
                this.ClearHisseIslemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://gis-vendor.example/SydavelService/ClearTeferruat", RequestNamespace="http://gis-vendor.example/SydavelService", ResponseNamespace="http://gis-vendor.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ClearTeferruat(long ZeminId) {
            // Result-less call keyed by ZeminId. A normal return confirms only that no SOAP error
            // came back.
            this.Invoke("ClearTeferruat", new object[] {
                        ZeminId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginClearTeferruat(long ZeminId, System.AsyncCallback callback, object asyncState) {
            // Begin form for ClearTeferruat.
            return this.BeginInvoke("ClearTeferruat", new object[] {
                        ZeminId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndClearTeferruat(System.IAsyncResult asyncResult) {
            // Finishes the call and rethrows any error.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ClearTeferruatAsync(long ZeminId) {
            // Null token overload.
            this.ClearTeferruatAsync(ZeminId, null);
        }
        
        /// <remarks/>
        public void ClearTeferruatAsync(long ZeminId, object userState) {
            // Per-instance delegate, created lazily.
            if ((this.ClearTeferruatOperationCompleted == null)) {
                this.ClearTeferruatOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClearTeferruatOperationCompleted);
            }
            // The operation name must equal the attributed method's name.
            this.InvokeAsync("ClearTeferruat", new object[] {
                        ZeminId}, this.ClearTeferruatOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for ClearTeferruatAsync.
        /// </summary>
        private void OnClearTeferruatOperationCompleted(object arg) {
            if ((this.ClearTeferruatCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result is forwarded; subscribers check Error to see whether the call failed.
                this.ClearTeferruatCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://gis-vendor.example/SydavelService/ClearMuhdesat", RequestNamespace="http://gis-vendor.example/SydavelService", ResponseNamespace="http://gis-vendor.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ClearMuhdesat(long ZeminId) {
            // Same shape as ClearTeferruat under its own operation name; nothing is returned.
            this.Invoke("ClearMuhdesat", new object[] {
                        ZeminId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginClearMuhdesat(long ZeminId, System.AsyncCallback callback, object asyncState) {
            // Begin form for ClearMuhdesat.
            return this.BeginInvoke("ClearMuhdesat", new object[] {
                        ZeminId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndClearMuhdesat(System.IAsyncResult asyncResult) {
            // Finishes the call and rethrows any error.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ClearMuhdesatAsync(long ZeminId) {
            // Null token overload.
            this.ClearMuhdesatAsync(ZeminId, null);
        }
        
        /// <remarks/>
        public void ClearMuhdesatAsync(long ZeminId, object userState) {
            // Delegate created on first use and reused afterwards.
            if ((this.ClearMuhdesatOperationCompleted == null)) {
                this.ClearMuhdesatOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClearMuhdesatOperationCompleted);
            }
            // Single ZeminId argument, sent under its parameter name.
            this.InvokeAsync("ClearMuhdesat", new object[] {
                        ZeminId}, this.ClearMuhdesatOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for ClearMuhdesatAsync.
        /// </summary>
        private void OnClearMuhdesatOperationCompleted(object arg) {
            if ((this.ClearMuhdesatCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Reports only error, cancellation and the caller's token, since the operation has
                // no result.
                this.ClearMuhdesatCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
