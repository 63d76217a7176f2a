/*
 * Client-side SOAP proxy methods of wsSydavel, a SoapHttpClientProtocol that implements
 * ISydavelWebServiceOld. A remote operation appears as a blocking call, a Begin/End pair, and
 * event-based Async overloads backed by a private completion handler. The calling methods put
 * their arguments into an object array in parameter order and pass it to the base class's Invoke,
 * BeginInvoke or InvokeAsync under the operation's name. They then cast element 0 of the returned
 * array to the declared result type. The Async overloads create one SendOrPostCallback field per
 * operation on first use; the base class runs it when the request ends, and it raises the matching
 * Completed event.
 */
namespace Sydavel.Proxy.wsSydavelOld
{
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class wsSydavel : System.Web.Services.Protocols.SoapHttpClientProtocol, ISydavelWebServiceOld {
        
        /// <summary>
        /// Completion callback for an asynchronous MegsisMuhdesat call. The base class posts it
        /// through the AsyncOperation it created when the call started, so it runs on the
        /// SynchronizationContext that was current at that moment, such as a UI thread, rather than
        /// on the thread that received the reply.
        /// </summary>
        private void OnMegsisMuhdesatOperationCompleted(object arg) {
            // With no subscriber to MegsisMuhdesatCompleted, the outcome is dropped, including any
            // Error, and nothing is thrown to whoever started the call.
            if ((this.MegsisMuhdesatCompleted != null)) {
                // The parameter is typed object only because SendOrPostCallback requires it; the
                // base class posts an InvokeCompletedEventArgs here, so the cast holds for the
                // calls it raises.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is the raw, uncast response array. Error carries a SoapException or
                // transport failure when the call failed, Cancelled is true after CancelAsync, and
                // UserState is the token supplied at start, which lets a subscriber tell
                // overlapping calls apart.
                this.MegsisMuhdesatCompleted(this, new MegsisMuhdesatCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mapvendor.example/SydavelService/GetMegsisMuhdesat", RequestNamespace="http://mapvendor.example/SydavelService", ResponseNamespace="http://mapvendor.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MegsisMuhdesat[] GetMegsisMuhdesat(string wellKnownText, string attributeSorgu) {
            // Invoke finds the method named GetMegsisMuhdesat on this class to read its
            // SoapDocumentMethod attribute. It writes the two strings, in array order, as literal
            // child elements of a wrapper element, posts them to Url, and blocks until the reply
            // arrives. A SOAP fault is thrown here as a SoapException.
            object[] results = this.Invoke("GetMegsisMuhdesat", new object[] {
                        wellKnownText,
                        attributeSorgu});
            // Without out parameters, the returned array holds only the return value at index 0.
            // If the response element is nil, the value is null and the reference cast passes it
            // through, so callers must handle null as well as an empty array.
            return ((melsalia.nvi.MegsisMuhdesat[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMegsisMuhdesat(string wellKnownText, string attributeSorgu, System.AsyncCallback callback, object asyncState) {
            // This Begin method carries no SoapDocumentMethod attribute. BeginInvoke reuses the
            // metadata of the synchronous method by the name GetMegsisMuhdesat, so the string must
            // match that method exactly. The request starts immediately; callback, when not null,
            // runs once the call ends, and asyncState comes back through IAsyncResult.AsyncState.
            return this.BeginInvoke("GetMegsisMuhdesat", new object[] {
                        wellKnownText,
                        attributeSorgu}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MegsisMuhdesat[] EndGetMegsisMuhdesat(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the call that BeginGetMegsisMuhdesat started and rethrows any
            // fault or transport error here. It must receive the IAsyncResult that Begin returned.
            object[] results = this.EndInvoke(asyncResult);
            // The cast mirrors the synchronous method, so both paths yield the same type and the
            // same null behaviour.
            return ((melsalia.nvi.MegsisMuhdesat[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMegsisMuhdesatAsync(string wellKnownText, string attributeSorgu) {
            // Shorthand that forwards with a null userState, so the Completed event reports
            // UserState as null.
            this.GetMegsisMuhdesatAsync(wellKnownText, attributeSorgu, null);
        }
        
        /// <remarks/>
        public void GetMegsisMuhdesatAsync(string wellKnownText, string attributeSorgu, object userState) {
            // The callback delegate is built on the first asynchronous call and kept in a field,
            // so later calls reuse one SendOrPostCallback instead of allocating one per request.
            if ((this.GetMegsisMuhdesatOperationCompleted == null)) {
                this.GetMegsisMuhdesatOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMegsisMuhdesatOperationCompleted);
            }
            // InvokeAsync returns at once. The base class records userState, the same token
            // CancelAsync takes, runs the request, and later posts the InvokeCompletedEventArgs to
            // the callback stored above.
            this.InvokeAsync("GetMegsisMuhdesat", new object[] {
                        wellKnownText,
                        attributeSorgu}, this.GetMegsisMuhdesatOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the base class's generic completion to the typed GetMegsisMuhdesatCompleted
        /// event; the arguments pass along unchanged and unread.
        /// </summary>
        private void OnGetMegsisMuhdesatOperationCompleted(object arg) {
            // An unsubscribed event silently discards the result and any error of a call started
            // through GetMegsisMuhdesatAsync.
            if ((this.GetMegsisMuhdesatCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive the raw Results array; reading the typed result and any
                // Error is left to GetMegsisMuhdesatCompletedEventArgs.
                this.GetMegsisMuhdesatCompleted(this, new GetMegsisMuhdesatCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mapvendor.example/SydavelService/BolgeIndir", RequestNamespace="http://mapvendor.example/SydavelService", ResponseNamespace="http://mapvendor.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MegsisFeatureArray[] BolgeIndir(string wellKnownText, string attributeSorgu, int dahil) {
            // The int dahil is boxed into the argument array and written as an XML integer after
            // the two strings. Invoke matches array elements to parameters by position, so the
            // order must follow the method signature. For example, BolgeIndir("a", "b", 1) sends
            // three child elements inside a BolgeIndir wrapper.
            object[] results = this.Invoke("BolgeIndir", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil});
            // The result is cast to MegsisFeatureArray[]. If the deserialised object had another
            // type, the cast would throw InvalidCastException here, after a successful network
            // call.
            return ((melsalia.nvi.MegsisFeatureArray[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBolgeIndir(string wellKnownText, string attributeSorgu, int dahil, System.AsyncCallback callback, object asyncState) {
            // The argument array must be identical in content and order to the one the synchronous
            // BolgeIndir builds, because both are serialised against the same method metadata.
            return this.BeginInvoke("BolgeIndir", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MegsisFeatureArray[] EndBolgeIndir(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows a SoapException raised by the service, so failure handling
            // belongs around this call rather than around BeginBolgeIndir.
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.MegsisFeatureArray[])(results[0]));
        }
        
        /// <remarks/>
        public void BolgeIndirAsync(string wellKnownText, string attributeSorgu, int dahil) {
            // Forwards with a null userState and dahil unchanged.
            this.BolgeIndirAsync(wellKnownText, attributeSorgu, dahil, null);
        }
        
        /// <remarks/>
        public void BolgeIndirAsync(string wellKnownText, string attributeSorgu, int dahil, object userState) {
            // Creates OnBolgeIndirOperationCompleted's delegate only once per proxy instance;
            // later calls reuse the stored field.
            if ((this.BolgeIndirOperationCompleted == null)) {
                this.BolgeIndirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBolgeIndirOperationCompleted);
            }
            // The third argument is the boxed dahil, as in the synchronous path. The completion is
            // posted to BolgeIndirOperationCompleted together with userState.
            this.InvokeAsync("BolgeIndir", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil}, this.BolgeIndirOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises BolgeIndirCompleted with the outcome of a call started by BolgeIndirAsync;
        /// nothing happens if no handler is attached.
        /// </summary>
        private void OnBolgeIndirOperationCompleted(object arg) {
            if ((this.BolgeIndirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failed call still reaches this line: the error travels inside the event
                // arguments instead of being thrown.
                this.BolgeIndirCompleted(this, new BolgeIndirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mapvendor.example/SydavelService/AlanIndir", RequestNamespace="http://mapvendor.example/SydavelService", ResponseNamespace="http://mapvendor.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MegsisFeature[] AlanIndir(string wellKnownText, string attributeSorgu, int dahil) {
            // Same three-argument shape as BolgeIndir, but sent under the AlanIndir name, so the
            // service runs a different operation and answers with a different element type.
            object[] results = this.Invoke("AlanIndir", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil});
            // This operation yields MegsisFeature[], a flat array, while BolgeIndir returns
            // MegsisFeatureArray[]; the two results cannot be used in place of each other.
            return ((melsalia.nvi.MegsisFeature[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAlanIndir(string wellKnownText, string attributeSorgu, int dahil, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke sends the request without blocking; pair it with EndAlanIndir to collect
            // the result or the error.
            return this.BeginInvoke("AlanIndir", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MegsisFeature[] EndAlanIndir(System.IAsyncResult asyncResult) {
            // Blocks if the call has not yet finished; calling it from the AsyncCallback avoids
            // the wait.
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.MegsisFeature[])(results[0]));
        }
        
        /// <remarks/>
        public void AlanIndirAsync(string wellKnownText, string attributeSorgu, int dahil) {
            // Delegates to the four-argument overload with a null userState.
            this.AlanIndirAsync(wellKnownText, attributeSorgu, dahil, null);
        }
        
        /// <remarks/>
        public void AlanIndirAsync(string wellKnownText, string attributeSorgu, int dahil, object userState) {
            // The stored callback is shared by all AlanIndirAsync calls on this instance;
            // userState tells them apart.
            if ((this.AlanIndirOperationCompleted == null)) {
                this.AlanIndirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlanIndirOperationCompleted);
            }
            // The request goes out on a background path; the calling thread continues straight
            // away.
            this.InvokeAsync("AlanIndir", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil}, this.AlanIndirOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured SynchronizationContext when an AlanIndir asynchronous call ends,
        /// whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OnAlanIndirOperationCompleted(object arg) {
            if ((this.AlanIndirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four values come straight from the base class's InvokeCompletedEventArgs;
                // nothing here inspects Error or Cancelled.
                this.AlanIndirCompleted(this, new AlanIndirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mapvendor.example/SydavelService/GetMegsisParsel", RequestNamespace="http://mapvendor.example/SydavelService", ResponseNamespace="http://mapvendor.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MegsisParsel[] GetMegsisParsel(string wellKnownText, string attributeSorgu, int dahil) {
            // Sends wellKnownText, attributeSorgu and dahil under the GetMegsisParsel operation
            // name; positional order matters, as in BolgeIndir.
            object[] results = this.Invoke("GetMegsisParsel", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil});
            // Returns the response as a MegsisParsel[]; a nil element gives null.
            return ((melsalia.nvi.MegsisParsel[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMegsisParsel(string wellKnownText, string attributeSorgu, int dahil, System.AsyncCallback callback, object asyncState) {
            // Begin/End counterpart of GetMegsisParsel; the string name ties it to the attribute
            // on the synchronous method.
            return this.BeginInvoke("GetMegsisParsel", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MegsisParsel[] EndGetMegsisParsel(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the asynchronous GetMegsisParsel call, then casts index 0 as
            // the synchronous path does.
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.MegsisParsel[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMegsisParselAsync(string wellKnownText, string attributeSorgu, int dahil) {
            // Forwards with a null userState.
            this.GetMegsisParselAsync(wellKnownText, attributeSorgu, dahil, null);
        }
        
        /// <remarks/>
        public void GetMegsisParselAsync(string wellKnownText, string attributeSorgu, int dahil, object userState) {
            // Lazily wires OnGetMegsisParselOperationCompleted as the completion callback for
            // every later GetMegsisParselAsync call.
            if ((this.GetMegsisParselOperationCompleted == null)) {
                this.GetMegsisParselOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMegsisParselOperationCompleted);
            }
            // Starts the GetMegsisParsel request asynchronously and returns without waiting for a
            // result.
            this.InvokeAsync("GetMegsisParsel", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil}, this.GetMegsisParselOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base class's completion into a GetMegsisParselCompleted event for subscribers.
        /// </summary>
        private void OnGetMegsisParselOperationCompleted(object arg) {
            if ((this.GetMegsisParselCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMegsisParselCompleted(this, new GetMegsisParselCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mapvendor.example/SydavelService/GetMegsisParsel2", RequestNamespace="http://mapvendor.example/SydavelService", ResponseNamespace="http://mapvendor.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MegsisParselArray GetMegsisParsel2(string wellKnownText, string attributeSorgu, int dahil) {
            // The arguments match GetMegsisParsel, but the operation name differs. The reply is a
            // single MegsisParselArray object rather than an array, so callers of the two methods
            // handle different shapes.
            object[] results = this.Invoke("GetMegsisParsel2", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil});
            // Casts index 0 to one MegsisParselArray instance; null comes back when the response
            // element is nil.
            return ((melsalia.nvi.MegsisParselArray)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMegsisParsel2(string wellKnownText, string attributeSorgu, int dahil, System.AsyncCallback callback, object asyncState) {
            // Begin half of GetMegsisParsel2. Its results are read with EndGetMegsisParsel2, not
            // EndGetMegsisParsel, because the cast types differ.
            return this.BeginInvoke("GetMegsisParsel2", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MegsisParselArray EndGetMegsisParsel2(System.IAsyncResult asyncResult) {
            // Waits for and rethrows the outcome of BeginGetMegsisParsel2.
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.MegsisParselArray)(results[0]));
        }
        
        /// <remarks/>
        public void GetMegsisParsel2Async(string wellKnownText, string attributeSorgu, int dahil) {
            // Forwards with a null userState.
            this.GetMegsisParsel2Async(wellKnownText, attributeSorgu, dahil, null);
        }
        
        /// <remarks/>
        public void GetMegsisParsel2Async(string wellKnownText, string attributeSorgu, int dahil, object userState) {
            // First use stores the delegate for OnGetMegsisParsel2OperationCompleted; the null
            // test stops it from being rebuilt.
            if ((this.GetMegsisParsel2OperationCompleted == null)) {
                this.GetMegsisParsel2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMegsisParsel2OperationCompleted);
            }
            // Queues GetMegsisParsel2 asynchronously; the outcome is reported through
            // GetMegsisParsel2Completed.
            this.InvokeAsync("GetMegsisParsel2", new object[] {
                        wellKnownText,
                        attributeSorgu,
                        dahil}, this.GetMegsisParsel2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetMegsisParsel2Completed when at least one handler is attached; otherwise the
        /// outcome is discarded.
        /// </summary>
        private void OnGetMegsisParsel2OperationCompleted(object arg) {
            if ((this.GetMegsisParsel2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMegsisParsel2Completed(this, new GetMegsisParsel2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mapvendor.example/SydavelService/TuzelKisiZemin", RequestNamespace="http://mapvendor.example/SydavelService", ResponseNamespace="http://mapvendor.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.ResultofAnaZemin TuzelKisiZemin(string wellKnownText, string attributeSorgu) {
            // A two-argument operation with no dahil; only wellKnownText and attributeSorgu go
            // into the wrapper element.
            object[] results = this.Invoke("TuzelKisiZemin", new object[] {
                        wellKnownText,
                        attributeSorgu});
            // The result is a single ResultofAnaZemin object, cast from index 0.
            return ((melsalia.nvi.ResultofAnaZemin)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTuzelKisiZemin(string wellKnownText, string attributeSorgu, System.AsyncCallback callback, object asyncState) {
            // The argument array holds two entries, matching the synchronous TuzelKisiZemin.
            return this.BeginInvoke("TuzelKisiZemin", new object[] {
                        wellKnownText,
                        attributeSorgu}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.ResultofAnaZemin EndTuzelKisiZemin(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult from BeginTuzelKisiZemin; EndInvoke rethrows that
            // call's failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.ResultofAnaZemin)(results[0]));
        }
        
        /// <remarks/>
        public void TuzelKisiZeminAsync(string wellKnownText, string attributeSorgu) {
            // Forwards with a null userState.
            this.TuzelKisiZeminAsync(wellKnownText, attributeSorgu, null);
        }
        
        /// <remarks/>
        public void TuzelKisiZeminAsync(string wellKnownText, string attributeSorgu, object userState) {
            // Creates the TuzelKisiZemin completion delegate once and reuses it afterwards.
            if ((this.TuzelKisiZeminOperationCompleted == null)) {
                this.TuzelKisiZeminOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTuzelKisiZeminOperationCompleted);
            }
            // Starts TuzelKisiZemin without blocking and tags the request with userState.
            this.InvokeAsync("TuzelKisiZemin", new object[] {
                        wellKnownText,
                        attributeSorgu}, this.TuzelKisiZeminOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts a finished TuzelKisiZemin call into the TuzelKisiZeminCompleted event, on the
        /// context captured at start.
        /// </summary>
        private void OnTuzelKisiZeminOperationCompleted(object arg) {
            if ((this.TuzelKisiZeminCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TuzelKisiZeminCompleted(this, new TuzelKisiZeminCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mapvendor.example/SydavelService/MegsisTescilharicialan", RequestNamespace="http://mapvendor.example/SydavelService", ResponseNamespace="http://mapvendor.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MegsisTescilharicialanArray MegsisTescilharicialan(string wellKnownText, string attributeSorgu) {
            // MegsisTescilharicialan and GetMegsisTescilharicialan take the same two strings. This
            // one returns a single MegsisTescilharicialanArray object, the other an array of
            // elements.
            object[] results = this.Invoke("MegsisTescilharicialan", new object[] {
                        wellKnownText,
                        attributeSorgu});
            // Index 0 is cast to MegsisTescilharicialanArray; a nil reply yields null.
            return ((melsalia.nvi.MegsisTescilharicialanArray)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMegsisTescilharicialan(string wellKnownText, string attributeSorgu, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of MegsisTescilharicialan; complete it with
            // EndMegsisTescilharicialan.
            return this.BeginInvoke("MegsisTescilharicialan", new object[] {
                        wellKnownText,
                        attributeSorgu}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MegsisTescilharicialanArray EndMegsisTescilharicialan(System.IAsyncResult asyncResult) {
            // Blocks until the MegsisTescilharicialan call finishes and rethrows its error.
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.MegsisTescilharicialanArray)(results[0]));
        }
        
        /// <remarks/>
        public void MegsisTescilharicialanAsync(string wellKnownText, string attributeSorgu) {
            // Forwards with a null userState.
            this.MegsisTescilharicialanAsync(wellKnownText, attributeSorgu, null);
        }
        
        /// <remarks/>
        public void MegsisTescilharicialanAsync(string wellKnownText, string attributeSorgu, object userState) {
            // One delegate per proxy instance for MegsisTescilharicialan completions, built on
            // first use.
            if ((this.MegsisTescilharicialanOperationCompleted == null)) {
                this.MegsisTescilharicialanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMegsisTescilharicialanOperationCompleted);
            }
            // Returns immediately; the reply arrives later through
            // MegsisTescilharicialanCompleted.
            this.InvokeAsync("MegsisTescilharicialan", new object[] {
                        wellKnownText,
                        attributeSorgu}, this.MegsisTescilharicialanOperationCompleted, userState);
        }
        
        /// <summary>
        /// No subscriber means the MegsisTescilharicialan outcome, including any error, is ignored.
        /// </summary>
        private void OnMegsisTescilharicialanOperationCompleted(object arg) {
            if ((this.MegsisTescilharicialanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MegsisTescilharicialanCompleted(this, new MegsisTescilharicialanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mapvendor.example/SydavelService/GetMegsisTescilharicialan", RequestNamespace="http://mapvendor.example/SydavelService", ResponseNamespace="http://mapvendor.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MegsisTescilharicialan[] GetMegsisTescilharicialan(string wellKnownText, string attributeSorgu) {
            // Sends the two strings under GetMegsisTescilharicialan; a SOAP fault is thrown here
            // as a SoapException.
            object[] results = this.Invoke("GetMegsisTescilharicialan", new object[] {
                        wellKnownText,
                        attributeSorgu});
            // Cast to MegsisTescilharicialan[], the element-array form of this query.
            return ((melsalia.nvi.MegsisTescilharicialan[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMegsisTescilharicialan(string wellKnownText, string attributeSorgu, System.AsyncCallback callback, object asyncState) {
            // Begin half of GetMegsisTescilharicialan; the name must match the attributed
            // synchronous method.
            return this.BeginInvoke("GetMegsisTescilharicialan", new object[] {
                        wellKnownText,
                        attributeSorgu}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MegsisTescilharicialan[] EndGetMegsisTescilharicialan(System.IAsyncResult asyncResult) {
            // Rethrows the asynchronous failure, then casts index 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.MegsisTescilharicialan[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMegsisTescilharicialanAsync(string wellKnownText, string attributeSorgu) {
            // Forwards with a null userState.
            this.GetMegsisTescilharicialanAsync(wellKnownText, attributeSorgu, null);
        }
        
        /// <remarks/>
        public void GetMegsisTescilharicialanAsync(string wellKnownText, string attributeSorgu, object userState) {
            // Builds the GetMegsisTescilharicialan completion delegate on first use.
            if ((this.GetMegsisTescilharicialanOperationCompleted == null)) {
                this.GetMegsisTescilharicialanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMegsisTescilharicialanOperationCompleted);
            }
            // Queues the request; completion is posted to the stored callback along with
            // userState.
            this.InvokeAsync("GetMegsisTescilharicialan", new object[] {
                        wellKnownText,
                        attributeSorgu}, this.GetMegsisTescilharicialanOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetMegsisTescilharicialanCompleted with the raw results when subscribed.
        /// </summary>
        private void OnGetMegsisTescilharicialanOperationCompleted(object arg) {
            if ((this.GetMegsisTescilharicialanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMegsisTescilharicialanCompleted(this, new GetMegsisTescilharicialanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mapvendor.example/SydavelService/MegsisYapi", RequestNamespace="http://mapvendor.example/SydavelService", ResponseNamespace="http://mapvendor.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MegsisYapiArray MegsisYapi(string wellKnownText, string attributeSorgu) {
            // The pairing of MegsisYapi and GetMegsisYapi follows the Tescilharicialan pattern:
            // the same two strings, with a single MegsisYapiArray object returned here.
            object[] results = this.Invoke("MegsisYapi", new object[] {
                        wellKnownText,
                        attributeSorgu});
            // Index 0 is cast to MegsisYapiArray; null when the reply element is nil.
            return ((melsalia.nvi.MegsisYapiArray)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMegsisYapi(string wellKnownText, string attributeSorgu, System.AsyncCallback callback, object asyncState) {
            // Starts MegsisYapi without blocking; finish it with EndMegsisYapi.
            return this.BeginInvoke("MegsisYapi", new object[] {
                        wellKnownText,
                        attributeSorgu}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MegsisYapiArray EndMegsisYapi(System.IAsyncResult asyncResult) {
            // Waits for the MegsisYapi call and rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.MegsisYapiArray)(results[0]));
        }
        
        /// <remarks/>
        public void MegsisYapiAsync(string wellKnownText, string attributeSorgu) {
            // Forwards with a null userState.
            this.MegsisYapiAsync(wellKnownText, attributeSorgu, null);
        }
        
        /// <remarks/>
        public void MegsisYapiAsync(string wellKnownText, string attributeSorgu, object userState) {
            // Lazily creates the MegsisYapi completion delegate.
            if ((this.MegsisYapiOperationCompleted == null)) {
                this.MegsisYapiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMegsisYapiOperationCompleted);
            }
            // Queues MegsisYapi; the result surfaces through MegsisYapiCompleted.
            this.InvokeAsync("MegsisYapi", new object[] {
                        wellKnownText,
                        attributeSorgu}, this.MegsisYapiOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates a finished MegsisYapi call into the MegsisYapiCompleted event.
        /// </summary>
        private void OnMegsisYapiOperationCompleted(object arg) {
            if ((this.MegsisYapiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MegsisYapiCompleted(this, new MegsisYapiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mapvendor.example/SydavelService/GetMegsisYapi", RequestNamespace="http://mapvendor.example/SydavelService", ResponseNamespace="http://mapvendor.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MegsisYapi[] GetMegsisYapi(string wellKnownText, string attributeSorgu) {
            // Element-array form of the MegsisYapi query; the same two strings, in the same order.
            object[] results = this.Invoke("GetMegsisYapi", new object[] {
                        wellKnownText,
                        attributeSorgu});
            // Cast to MegsisYapi[]; callers should handle null.
            return ((melsalia.nvi.MegsisYapi[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMegsisYapi(string wellKnownText, string attributeSorgu, System.AsyncCallback callback, object asyncState) {
            // Begin half of GetMegsisYapi.
            return this.BeginInvoke("GetMegsisYapi", new object[] {
                        wellKnownText,
                        attributeSorgu}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MegsisYapi[] EndGetMegsisYapi(System.IAsyncResult asyncResult) {
            // Completes GetMegsisYapi, rethrowing its error before casting.
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.MegsisYapi[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMegsisYapiAsync(string wellKnownText, string attributeSorgu) {
            // Forwards with a null userState.
            this.GetMegsisYapiAsync(wellKnownText, attributeSorgu, null);
        }
        
        /// <remarks/>
        public void GetMegsisYapiAsync(string wellKnownText, string attributeSorgu, object userState) {
            // Stores the GetMegsisYapi completion delegate the first time an asynchronous call is
            // made.
            if ((this.GetMegsisYapiOperationCompleted == null)) {
                this.GetMegsisYapiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMegsisYapiOperationCompleted);
            }
            // Starts GetMegsisYapi asynchronously and tags it with userState.
            this.InvokeAsync("GetMegsisYapi", new object[] {
                        wellKnownText,
                        attributeSorgu}, this.GetMegsisYapiOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetMegsisYapiCompleted only when a handler is attached.
        /// </summary>
        private void OnGetMegsisYapiOperationCompleted(object arg) {
            if ((this.GetMegsisYapiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMegsisYapiCompleted(this, new GetMegsisYapiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mapvendor.example/SydavelService/MegsisYerkontrolnoktasi", RequestNamespace="http://mapvendor.example/SydavelService", ResponseNamespace="http://mapvendor.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MegsisYerkontrolnoktasiArray MegsisYerkontrolnoktasi(string wellKnownText, string attributeSorgu) {
            // Two-string operation that returns a single MegsisYerkontrolnoktasiArray; its partner
            // GetMegsisYerkontrolnoktasi returns an element array.
            object[] results = this.Invoke("MegsisYerkontrolnoktasi", new object[] {
                        wellKnownText,
                        attributeSorgu});
            // Index 0 is cast to MegsisYerkontrolnoktasiArray.
            return ((melsalia.nvi.MegsisYerkontrolnoktasiArray)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMegsisYerkontrolnoktasi(string wellKnownText, string attributeSorgu, System.AsyncCallback callback, object asyncState) {
            // Begin half of MegsisYerkontrolnoktasi; the request starts immediately.
            return this.BeginInvoke("MegsisYerkontrolnoktasi", new object[] {
                        wellKnownText,
                        attributeSorgu}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MegsisYerkontrolnoktasiArray EndMegsisYerkontrolnoktasi(System.IAsyncResult asyncResult) {
            // Waits for and rethrows the outcome of BeginMegsisYerkontrolnoktasi.
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.MegsisYerkontrolnoktasiArray)(results[0]));
        }
        
        /// <remarks/>
        public void MegsisYerkontrolnoktasiAsync(string wellKnownText, string attributeSorgu) {
            // Forwards with a null userState.
            this.MegsisYerkontrolnoktasiAsync(wellKnownText, attributeSorgu, null);
        }
        
        /// <remarks/>
        public void MegsisYerkontrolnoktasiAsync(string wellKnownText, string attributeSorgu, object userState) {
            // One completion delegate per instance, created on demand.
            if ((this.MegsisYerkontrolnoktasiOperationCompleted == null)) {
                this.MegsisYerkontrolnoktasiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMegsisYerkontrolnoktasiOperationCompleted);
            }
            // Returns at once; the result arrives through MegsisYerkontrolnoktasiCompleted.
            this.InvokeAsync("MegsisYerkontrolnoktasi", new object[] {
                        wellKnownText,
                        attributeSorgu}, this.MegsisYerkontrolnoktasiOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base class's completion into MegsisYerkontrolnoktasiCompleted.
        /// </summary>
        private void OnMegsisYerkontrolnoktasiOperationCompleted(object arg) {
            if ((this.MegsisYerkontrolnoktasiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MegsisYerkontrolnoktasiCompleted(this, new MegsisYerkontrolnoktasiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mapvendor.example/SydavelService/GetMegsisYerkontrolnoktasi", RequestNamespace="http://mapvendor.example/SydavelService", ResponseNamespace="http://mapvendor.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MegsisYerkontrolnoktasi[] GetMegsisYerkontrolnoktasi(string wellKnownText, string attributeSorgu) {
            // Sends the two strings under GetMegsisYerkontrolnoktasi and blocks for the reply.
            object[] results = this.Invoke("GetMegsisYerkontrolnoktasi", new object[] {
                        wellKnownText,
                        attributeSorgu});
            // Cast to MegsisYerkontrolnoktasi[]; null if the element was nil.
            return ((melsalia.nvi.MegsisYerkontrolnoktasi[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMegsisYerkontrolnoktasi(string wellKnownText, string attributeSorgu, System.AsyncCallback callback, object asyncState) {
            // Begin half of GetMegsisYerkontrolnoktasi.
            return this.BeginInvoke("GetMegsisYerkontrolnoktasi", new object[] {
                        wellKnownText,
                        attributeSorgu}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MegsisYerkontrolnoktasi[] EndGetMegsisYerkontrolnoktasi(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the asynchronous call, then casts.
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.MegsisYerkontrolnoktasi[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMegsisYerkontrolnoktasiAsync(string wellKnownText, string attributeSorgu) {
            // Forwards with a null userState.
            this.GetMegsisYerkontrolnoktasiAsync(wellKnownText, attributeSorgu, null);
        }
        
        /// <remarks/>
        public void GetMegsisYerkontrolnoktasiAsync(string wellKnownText, string attributeSorgu, object userState) {
            // Creates the completion delegate for GetMegsisYerkontrolnoktasi once.
            if ((this.GetMegsisYerkontrolnoktasiOperationCompleted == null)) {
                this.GetMegsisYerkontrolnoktasiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMegsisYerkontrolnoktasiOperationCompleted);
            }
            // Queues the call; completion is posted along with userState.
            this.InvokeAsync("GetMegsisYerkontrolnoktasi", new object[] {
                        wellKnownText,
                        attributeSorgu}, this.GetMegsisYerkontrolnoktasiOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetMegsisYerkontrolnoktasiCompleted when subscribed; otherwise the outcome is
        /// dropped.
        /// </summary>
        private void OnGetMegsisYerkontrolnoktasiOperationCompleted(object arg) {
            if ((this.GetMegsisYerkontrolnoktasiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMegsisYerkontrolnoktasiCompleted(this, new GetMegsisYerkontrolnoktasiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mapvendor.example/SydavelService/LogZemin", RequestNamespace="http://mapvendor.example/SydavelService", ResponseNamespace="http://mapvendor.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable LogZemin(melsalia.nvi.LogZeminSorguArg sorgu) {
            // Unlike the queries above, this operation takes one structured argument. The sorgu
            // object is serialised whole by XmlSerializer into the wrapper element, so its public
            // members define what the service receives.
            object[] results = this.Invoke("LogZemin", new object[] {
                        sorgu});
            // DataTable implements IXmlSerializable, so the reply carries the table with its
            // schema and is rebuilt here as a DataTable whose columns come from the service, not
            // from a fixed type.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLogZemin(melsalia.nvi.LogZeminSorguArg sorgu, System.AsyncCallback callback, object asyncState) {
            // The single sorgu object is the only array entry, matching the synchronous LogZemin.
            return this.BeginInvoke("LogZemin", new object[] {
                        sorgu}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataTable EndLogZemin(System.IAsyncResult asyncResult) {
            // Waits for the LogZemin call and rethrows any failure before the cast.
            object[] results = this.EndInvoke(asyncResult);
            // The same DataTable cast as the synchronous path.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void LogZeminAsync(melsalia.nvi.LogZeminSorguArg sorgu) {
            // Forwards with a null userState.
            this.LogZeminAsync(sorgu, null);
        }
        
        /// <remarks/>
        public void LogZeminAsync(melsalia.nvi.LogZeminSorguArg sorgu, object userState) {
            // Lazily creates the LogZemin completion delegate and keeps it for later calls.
            if ((this.LogZeminOperationCompleted == null)) {
                this.LogZeminOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogZeminOperationCompleted);
            }
            // Starts LogZemin asynchronously; the table arrives through LogZeminCompleted.
            this.InvokeAsync("LogZemin", new object[] {
                        sorgu}, this.LogZeminOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands a finished LogZemin call to LogZeminCompleted subscribers on the captured context.
        /// </summary>
        private void OnLogZeminOperationCompleted(object arg) {
            if ((this.LogZeminCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array, with the table at index 0, is passed through without
                // being read here.
                this.LogZeminCompleted(this, new LogZeminCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://mapvendor.example/SydavelService/LogKisi", RequestNamespace="http://mapvendor.example/SydavelService", ResponseNamespace="http://mapvendor.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable LogKisi(melsalia.nvi.LogKisiSorguArg sorgu) {
            // Follows the LogZemin shape with a LogKisiSorguArg argument: the whole object is
            // serialised as the single parameter.
            object[] results = this.Invoke("LogKisi", new object[] {
                        sorgu});
            // The reply is returned as a DataTable whose columns are set by the service's schema.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLogKisi(melsalia.nvi.LogKisiSorguArg sorgu, System.AsyncCallback callback, object asyncState) {
            // Begin half of LogKisi: it sends the single sorgu argument without blocking, and
            // asyncState is returned through the IAsyncResult.
            return this.BeginInvoke("LogKisi", new object[] {
                        sorgu}, callback, asyncState);
        }
    }
}
