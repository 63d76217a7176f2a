/*
 * Sends SOAP document/literal requests for the MahalleGetir operation and for paired
 * Megsis.../GetMegsis... queries, and turns each reply into melsalia.nvi types. Most operations
 * offer three calling styles, all going through SoapHttpClientProtocol: a blocking method built on
 * Invoke, a Begin/End pair built on BeginInvoke/EndInvoke, and an event-based ...Async method
 * built on InvokeAsync. In the event style, a per-operation SendOrPostCallback field is created on
 * first use and then reused. The reply reaches an On...OperationCompleted handler, which wraps the
 * raw InvokeCompletedEventArgs in a typed ...CompletedEventArgs and raises the matching
 * ...Completed event. The operation name strings passed to the base class must match the proxy's
 * method names, because the base class looks up the SOAP metadata by that name.
 */
namespace Sydavel.Proxy.wsSydavelOld {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    

    /// <remarks/>
    public partial class wsSydavel : System.Web.Services.Protocols.SoapHttpClientProtocol, ISydavelWebServiceOld {
        
        /// <remarks/>
        public void KurumGetirAsync(int ilceId, object userState) {
            // The callback delegate is built only on the first asynchronous KurumGetir call on
            // this proxy instance; every later call reuses the same delegate stored in the field.
            if ((this.KurumGetirOperationCompleted == null)) {
                // The delegate points at the private completion handler below, so every KurumGetir
                // reply, including failures and cancellations, passes through that handler before
                // any subscriber sees it.
                this.KurumGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKurumGetirOperationCompleted);
            }
            // The string "KurumGetir" is how InvokeAsync finds the operation's SOAP metadata, so
            // it must stay equal to the synchronous method's name. The single ilceId value becomes
            // the only element of the parameter array, and userState comes back unchanged on the
            // completion event.
            this.InvokeAsync("KurumGetir", new object[] {
                        ilceId}, this.KurumGetirOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync finishes. Because InvokeAsync posts through the synchronization
        /// context captured at call time, handlers of a call started on a UI thread run back on
        /// that thread.
        /// </summary>
        private void OnKurumGetirOperationCompleted(object arg) {
            // When nobody has subscribed to KurumGetirCompleted, the reply is dropped here. That
            // includes any Error or cancellation, so a caller that needs the outcome must
            // subscribe before starting the call.
            if ((this.KurumGetirCompleted != null)) {
                // The base class always hands an InvokeCompletedEventArgs to this callback, so the
                // cast only turns the plain object parameter back into that type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed event
                // arguments. When Error is set, the Results array carries no usable reply value.
                this.KurumGetirCompleted(this, new KurumGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://gis-services.example/SydavelService/MahalleGetir", RequestNamespace="http://gis-services.example/SydavelService", ResponseNamespace="http://gis-services.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MahalleBE[] MahalleGetir(int kurumId) {
            // Blocks until the service answers. Invoke uses the name "MahalleGetir" to find this
            // method's SoapDocumentMethod metadata, and with wrapped literal style it writes
            // kurumId as a child element named after the parameter. Renaming the method or the
            // parameter therefore changes what is sent over the wire.
            object[] results = this.Invoke("MahalleGetir", new object[] {
                        kurumId});
            // The reply has no out or ref values, so the deserialized return value is the first
            // and only slot of results. A null result stays null after the cast, and a reply of
            // another type makes the cast throw InvalidCastException.
            return ((melsalia.nvi.MahalleBE[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMahalleGetir(int kurumId, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking. The returned IAsyncResult must later be
            // passed to EndMahalleGetir, and asyncState is handed back unchanged through that
            // result.
            return this.BeginInvoke("MahalleGetir", new object[] {
                        kurumId}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MahalleBE[] EndMahalleGetir(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call is still running and rethrows any transport or SOAP
            // fault from the request, so errors of the Begin/End style surface here, not in
            // BeginMahalleGetir.
            object[] results = this.EndInvoke(asyncResult);
            // Passing an IAsyncResult that came from a different Begin method would leave another
            // operation's reply in results[0], and this cast would then throw.
            return ((melsalia.nvi.MahalleBE[])(results[0]));
        }
        
        /// <remarks/>
        public void MahalleGetirAsync(int kurumId) {
            // Convenience overload that starts the call with no user state, so the completion
            // event arguments carry a null UserState.
            this.MahalleGetirAsync(kurumId, null);
        }
        
        /// <remarks/>
        public void MahalleGetirAsync(int kurumId, object userState) {
            // Same lazy, one-time creation of the completion delegate as for the other operations;
            // the field holds one delegate per operation name.
            if ((this.MahalleGetirOperationCompleted == null)) {
                // This delegate routes the MahalleGetir reply to OnMahalleGetirOperationCompleted
                // and not to any other operation's handler.
                this.MahalleGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMahalleGetirOperationCompleted);
            }
            // InvokeAsync returns at once. userState is the value the base class uses to identify
            // this call, for example when it is later passed to CancelAsync.
            this.InvokeAsync("MahalleGetir", new object[] {
                        kurumId}, this.MahalleGetirOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for MahalleGetirAsync; it receives the outcome of every MahalleGetir
        /// call started through the event-based overloads.
        /// </summary>
        private void OnMahalleGetirOperationCompleted(object arg) {
            // Without a subscriber to MahalleGetirCompleted, the reply of MahalleGetirAsync is
            // discarded, including faults.
            if ((this.MahalleGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // MahalleGetirCompletedEventArgs receives the raw Results array. Subscribers
                // should check Error and Cancelled before using the reply.
                this.MahalleGetirCompleted(this, new MahalleGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://gis-services.example/SydavelService/MegsisAda", RequestNamespace="http://gis-services.example/SydavelService", ResponseNamespace="http://gis-services.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MegsisAdaArray MegsisAda(string wellKnownText, string attributeSorgu) {
            // Two strings travel in this order: wellKnownText, then attributeSorgu. They are sent
            // unchanged; an empty string is written as an empty element, and a null string leaves
            // the element out of the request.
            object[] results = this.Invoke("MegsisAda", new object[] {
                        wellKnownText,
                        attributeSorgu});
            // Unlike GetMegsisAda, which yields a plain CLR array, MegsisAda returns a single
            // MegsisAdaArray object, so callers get whatever that wrapper type holds.
            return ((melsalia.nvi.MegsisAdaArray)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMegsisAda(string wellKnownText, string attributeSorgu, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of MegsisAda. The argument order must match the synchronous
            // signature, because the base class maps array slots to parameters by position.
            return this.BeginInvoke("MegsisAda", new object[] {
                        wellKnownText,
                        attributeSorgu}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MegsisAdaArray EndMegsisAda(System.IAsyncResult asyncResult) {
            // Waits for and collects the MegsisAda reply; a fault raised by the service is thrown
            // from this line.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the single return value to the wrapper type declared by MegsisAda.
            return ((melsalia.nvi.MegsisAdaArray)(results[0]));
        }
        
        /// <remarks/>
        public void MegsisAdaAsync(string wellKnownText, string attributeSorgu) {
            // Forwards to the three-argument overload with a null state object.
            this.MegsisAdaAsync(wellKnownText, attributeSorgu, null);
        }
        
        /// <remarks/>
        public void MegsisAdaAsync(string wellKnownText, string attributeSorgu, object userState) {
            // Lazily creates the MegsisAda completion delegate once per proxy instance.
            if ((this.MegsisAdaOperationCompleted == null)) {
                this.MegsisAdaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMegsisAdaOperationCompleted);
            }
            // The name "MegsisAda" ties this asynchronous call to the synchronous method's
            // SOAPAction and namespaces, so both styles send the same request.
            this.InvokeAsync("MegsisAda", new object[] {
                        wellKnownText,
                        attributeSorgu}, this.MegsisAdaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base-class completion notification for MegsisAda into the typed
        /// MegsisAdaCompleted event.
        /// </summary>
        private void OnMegsisAdaOperationCompleted(object arg) {
            // No subscriber means the outcome is silently lost.
            if ((this.MegsisAdaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event is raised with this proxy as sender, so one handler can serve several
                // proxy instances and tell them apart.
                this.MegsisAdaCompleted(this, new MegsisAdaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://gis-services.example/SydavelService/GetMegsisAda", RequestNamespace="http://gis-services.example/SydavelService", ResponseNamespace="http://gis-services.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MegsisAda[] GetMegsisAda(string wellKnownText, string attributeSorgu) {
            // Same two inputs as MegsisAda but a different SOAP operation, GetMegsisAda, whose
            // reply is bound to an array of MegsisAda items and not to the wrapper type.
            object[] results = this.Invoke("GetMegsisAda", new object[] {
                        wellKnownText,
                        attributeSorgu});
            // The cast yields a MegsisAda[]; an empty reply list can come back as an empty array
            // or as null, depending on how the service writes it, so callers should handle both.
            return ((melsalia.nvi.MegsisAda[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMegsisAda(string wellKnownText, string attributeSorgu, System.AsyncCallback callback, object asyncState) {
            // Starts GetMegsisAda asynchronously; the callback, when given, is invoked when the
            // request completes, and the result must still go through EndGetMegsisAda.
            return this.BeginInvoke("GetMegsisAda", new object[] {
                        wellKnownText,
                        attributeSorgu}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MegsisAda[] EndGetMegsisAda(System.IAsyncResult asyncResult) {
            // Collects the GetMegsisAda reply and rethrows any failure of the call.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the element array from the single reply slot.
            return ((melsalia.nvi.MegsisAda[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMegsisAdaAsync(string wellKnownText, string attributeSorgu) {
            // Overload without state; concurrent calls started this way all carry a null UserState
            // and cannot be told apart by it.
            this.GetMegsisAdaAsync(wellKnownText, attributeSorgu, null);
        }
        
        /// <remarks/>
        public void GetMegsisAdaAsync(string wellKnownText, string attributeSorgu, object userState) {
            // One delegate per operation, created on first use and reused afterwards.
            if ((this.GetMegsisAdaOperationCompleted == null)) {
                this.GetMegsisAdaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMegsisAdaOperationCompleted);
            }
            // Sends GetMegsisAda through the event-based path; the outcome arrives at
            // OnGetMegsisAdaOperationCompleted.
            this.InvokeAsync("GetMegsisAda", new object[] {
                        wellKnownText,
                        attributeSorgu}, this.GetMegsisAdaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetMegsisAdaAsync.
        /// </summary>
        private void OnGetMegsisAdaOperationCompleted(object arg) {
            // Skips raising the event when no handler is attached.
            if ((this.GetMegsisAdaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw outcome in GetMegsisAdaCompletedEventArgs for the
                // GetMegsisAdaCompleted subscribers.
                this.GetMegsisAdaCompleted(this, new GetMegsisAdaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://gis-services.example/SydavelService/MegsisEklenti", RequestNamespace="http://gis-services.example/SydavelService", ResponseNamespace="http://gis-services.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MegsisEklentiArray MegsisEklenti(string wellKnownText, string attributeSorgu) {
            // Blocking call of the MegsisEklenti operation with the same two-string request shape
            // as the other Megsis queries.
            object[] results = this.Invoke("MegsisEklenti", new object[] {
                        wellKnownText,
                        attributeSorgu});
            // Returns the wrapper object MegsisEklentiArray, the counterpart of the plain array
            // returned by GetMegsisEklenti.
            return ((melsalia.nvi.MegsisEklentiArray)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMegsisEklenti(string wellKnownText, string attributeSorgu, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of MegsisEklenti; asyncState is returned through the IAsyncResult
            // so the callback can recover its context.
            return this.BeginInvoke("MegsisEklenti", new object[] {
                        wellKnownText,
                        attributeSorgu}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MegsisEklentiArray EndMegsisEklenti(System.IAsyncResult asyncResult) {
            // EndInvoke completes the MegsisEklenti call and rethrows its error, if any.
            object[] results = this.EndInvoke(asyncResult);
            // Single return slot cast to the declared wrapper type.
            return ((melsalia.nvi.MegsisEklentiArray)(results[0]));
        }
        
        /// <remarks/>
        public void MegsisEklentiAsync(string wellKnownText, string attributeSorgu) {
            // Starts MegsisEklentiAsync with no user state.
            this.MegsisEklentiAsync(wellKnownText, attributeSorgu, null);
        }
        
        /// <remarks/>
        public void MegsisEklentiAsync(string wellKnownText, string attributeSorgu, object userState) {
            // Creates the MegsisEklenti completion delegate only once.
            if ((this.MegsisEklentiOperationCompleted == null)) {
                this.MegsisEklentiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMegsisEklentiOperationCompleted);
            }
            // Queues the MegsisEklenti request; the method returns before the service answers.
            this.InvokeAsync("MegsisEklenti", new object[] {
                        wellKnownText,
                        attributeSorgu}, this.MegsisEklentiOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the MegsisEklenti outcome from the base class.
        /// </summary>
        private void OnMegsisEklentiOperationCompleted(object arg) {
            // The outcome is dropped when MegsisEklentiCompleted has no subscribers.
            if ((this.MegsisEklentiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results, error, cancellation flag and user state as
                // MegsisEklentiCompletedEventArgs.
                this.MegsisEklentiCompleted(this, new MegsisEklentiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://gis-services.example/SydavelService/GetMegsisEklenti", RequestNamespace="http://gis-services.example/SydavelService", ResponseNamespace="http://gis-services.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MegsisEklenti[] GetMegsisEklenti(string wellKnownText, string attributeSorgu) {
            // Blocking GetMegsisEklenti request; the wrapper element is named after the method and
            // the two strings become its child elements.
            object[] results = this.Invoke("GetMegsisEklenti", new object[] {
                        wellKnownText,
                        attributeSorgu});
            // Returns the deserialized MegsisEklenti[] from the only result slot.
            return ((melsalia.nvi.MegsisEklenti[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMegsisEklenti(string wellKnownText, string attributeSorgu, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of GetMegsisEklenti; pair every call with exactly one
            // EndGetMegsisEklenti.
            return this.BeginInvoke("GetMegsisEklenti", new object[] {
                        wellKnownText,
                        attributeSorgu}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MegsisEklenti[] EndGetMegsisEklenti(System.IAsyncResult asyncResult) {
            // Finishes GetMegsisEklenti and surfaces any exception raised while it ran.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the reply to the element array type.
            return ((melsalia.nvi.MegsisEklenti[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMegsisEklentiAsync(string wellKnownText, string attributeSorgu) {
            // Passes a null state to the full overload.
            this.GetMegsisEklentiAsync(wellKnownText, attributeSorgu, null);
        }
        
        /// <remarks/>
        public void GetMegsisEklentiAsync(string wellKnownText, string attributeSorgu, object userState) {
            // Creates the GetMegsisEklenti completion delegate on first use.
            if ((this.GetMegsisEklentiOperationCompleted == null)) {
                this.GetMegsisEklentiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMegsisEklentiOperationCompleted);
            }
            // Starts GetMegsisEklenti through InvokeAsync using the metadata of the synchronous
            // method with the same name.
            this.InvokeAsync("GetMegsisEklenti", new object[] {
                        wellKnownText,
                        attributeSorgu}, this.GetMegsisEklentiOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetMegsisEklentiAsync.
        /// </summary>
        private void OnGetMegsisEklentiOperationCompleted(object arg) {
            // Without subscribers the reply and any error are ignored.
            if ((this.GetMegsisEklentiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetMegsisEklentiCompleted with the typed arguments built from the raw
                // outcome.
                this.GetMegsisEklentiCompleted(this, new GetMegsisEklentiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://gis-services.example/SydavelService/MegsisIlce", RequestNamespace="http://gis-services.example/SydavelService", ResponseNamespace="http://gis-services.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MegsisIlceArray MegsisIlce(string wellKnownText, string attributeSorgu) {
            // Blocking MegsisIlce call; the strings are sent exactly as given, with no trimming or
            // checks in this proxy.
            object[] results = this.Invoke("MegsisIlce", new object[] {
                        wellKnownText,
                        attributeSorgu});
            // Returns the MegsisIlceArray wrapper object.
            return ((melsalia.nvi.MegsisIlceArray)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMegsisIlce(string wellKnownText, string attributeSorgu, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of MegsisIlce.
            return this.BeginInvoke("MegsisIlce", new object[] {
                        wellKnownText,
                        attributeSorgu}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MegsisIlceArray EndMegsisIlce(System.IAsyncResult asyncResult) {
            // Waits for MegsisIlce to finish and rethrows its fault.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the single reply value to MegsisIlceArray.
            return ((melsalia.nvi.MegsisIlceArray)(results[0]));
        }
        
        /// <remarks/>
        public void MegsisIlceAsync(string wellKnownText, string attributeSorgu) {
            // State-less overload of MegsisIlceAsync.
            this.MegsisIlceAsync(wellKnownText, attributeSorgu, null);
        }
        
        /// <remarks/>
        public void MegsisIlceAsync(string wellKnownText, string attributeSorgu, object userState) {
            // One-time creation of the MegsisIlce completion delegate.
            if ((this.MegsisIlceOperationCompleted == null)) {
                this.MegsisIlceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMegsisIlceOperationCompleted);
            }
            // Sends MegsisIlce through the event-based path.
            this.InvokeAsync("MegsisIlce", new object[] {
                        wellKnownText,
                        attributeSorgu}, this.MegsisIlceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of MegsisIlceAsync.
        /// </summary>
        private void OnMegsisIlceOperationCompleted(object arg) {
            // Only raises the event if a handler is attached.
            if ((this.MegsisIlceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Delivers the outcome as MegsisIlceCompletedEventArgs.
                this.MegsisIlceCompleted(this, new MegsisIlceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://gis-services.example/SydavelService/GetMegsisIlce", RequestNamespace="http://gis-services.example/SydavelService", ResponseNamespace="http://gis-services.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MegsisIlce[] GetMegsisIlce(string wellKnownText, string attributeSorgu) {
            // Blocking GetMegsisIlce call with the shared two-string request shape.
            object[] results = this.Invoke("GetMegsisIlce", new object[] {
                        wellKnownText,
                        attributeSorgu});
            // Returns a MegsisIlce[] array.
            return ((melsalia.nvi.MegsisIlce[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMegsisIlce(string wellKnownText, string attributeSorgu, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of GetMegsisIlce.
            return this.BeginInvoke("GetMegsisIlce", new object[] {
                        wellKnownText,
                        attributeSorgu}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MegsisIlce[] EndGetMegsisIlce(System.IAsyncResult asyncResult) {
            // Completes GetMegsisIlce and rethrows its error.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the reply to the element array.
            return ((melsalia.nvi.MegsisIlce[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMegsisIlceAsync(string wellKnownText, string attributeSorgu) {
            // Null-state overload.
            this.GetMegsisIlceAsync(wellKnownText, attributeSorgu, null);
        }
        
        /// <remarks/>
        public void GetMegsisIlceAsync(string wellKnownText, string attributeSorgu, object userState) {
            // Lazily creates the GetMegsisIlce completion delegate.
            if ((this.GetMegsisIlceOperationCompleted == null)) {
                this.GetMegsisIlceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMegsisIlceOperationCompleted);
            }
            // Starts GetMegsisIlce asynchronously.
            this.InvokeAsync("GetMegsisIlce", new object[] {
                        wellKnownText,
                        attributeSorgu}, this.GetMegsisIlceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetMegsisIlceAsync.
        /// </summary>
        private void OnGetMegsisIlceOperationCompleted(object arg) {
            // Drops the outcome when unsubscribed.
            if ((this.GetMegsisIlceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetMegsisIlceCompleted.
                this.GetMegsisIlceCompleted(this, new GetMegsisIlceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://gis-services.example/SydavelService/MegsisIl", RequestNamespace="http://gis-services.example/SydavelService", ResponseNamespace="http://gis-services.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MegsisIlArray MegsisIl(string wellKnownText, string attributeSorgu) {
            // Blocking MegsisIl request; like every call here, it uses the proxy's configured Url,
            // timeout and credentials inherited from SoapHttpClientProtocol.
            object[] results = this.Invoke("MegsisIl", new object[] {
                        wellKnownText,
                        attributeSorgu});
            // Returns the MegsisIlArray wrapper.
            return ((melsalia.nvi.MegsisIlArray)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMegsisIl(string wellKnownText, string attributeSorgu, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of MegsisIl.
            return this.BeginInvoke("MegsisIl", new object[] {
                        wellKnownText,
                        attributeSorgu}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MegsisIlArray EndMegsisIl(System.IAsyncResult asyncResult) {
            // Finishes MegsisIl and rethrows any failure.
            object[] results = this.EndInvoke(asyncResult);
            // Single reply value cast to MegsisIlArray.
            return ((melsalia.nvi.MegsisIlArray)(results[0]));
        }
        
        /// <remarks/>
        public void MegsisIlAsync(string wellKnownText, string attributeSorgu) {
            // Null-state overload.
            this.MegsisIlAsync(wellKnownText, attributeSorgu, null);
        }
        
        /// <remarks/>
        public void MegsisIlAsync(string wellKnownText, string attributeSorgu, object userState) {
            // Creates the MegsisIl completion delegate once.
            if ((this.MegsisIlOperationCompleted == null)) {
                this.MegsisIlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMegsisIlOperationCompleted);
            }
            // Sends MegsisIl via InvokeAsync.
            this.InvokeAsync("MegsisIl", new object[] {
                        wellKnownText,
                        attributeSorgu}, this.MegsisIlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the MegsisIlAsync outcome.
        /// </summary>
        private void OnMegsisIlOperationCompleted(object arg) {
            // No subscriber, no notification.
            if ((this.MegsisIlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises MegsisIlCompleted with typed arguments.
                this.MegsisIlCompleted(this, new MegsisIlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://gis-services.example/SydavelService/GetMegsisIl", RequestNamespace="http://gis-services.example/SydavelService", ResponseNamespace="http://gis-services.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MegsisIl[] GetMegsisIl(string wellKnownText, string attributeSorgu) {
            // Blocking GetMegsisIl request.
            object[] results = this.Invoke("GetMegsisIl", new object[] {
                        wellKnownText,
                        attributeSorgu});
            // Returns the MegsisIl[] array.
            return ((melsalia.nvi.MegsisIl[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMegsisIl(string wellKnownText, string attributeSorgu, System.AsyncCallback callback, object asyncState) {
            // Starts GetMegsisIl asynchronously.
            return this.BeginInvoke("GetMegsisIl", new object[] {
                        wellKnownText,
                        attributeSorgu}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MegsisIl[] EndGetMegsisIl(System.IAsyncResult asyncResult) {
            // Completes GetMegsisIl, rethrowing faults.
            object[] results = this.EndInvoke(asyncResult);
            // Casts to the element array.
            return ((melsalia.nvi.MegsisIl[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMegsisIlAsync(string wellKnownText, string attributeSorgu) {
            // Null-state overload.
            this.GetMegsisIlAsync(wellKnownText, attributeSorgu, null);
        }
        
        /// <remarks/>
        public void GetMegsisIlAsync(string wellKnownText, string attributeSorgu, object userState) {
            // Lazily creates the GetMegsisIl delegate.
            if ((this.GetMegsisIlOperationCompleted == null)) {
                this.GetMegsisIlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMegsisIlOperationCompleted);
            }
            // Sends GetMegsisIl through the event-based path.
            this.InvokeAsync("GetMegsisIl", new object[] {
                        wellKnownText,
                        attributeSorgu}, this.GetMegsisIlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetMegsisIlAsync.
        /// </summary>
        private void OnGetMegsisIlOperationCompleted(object arg) {
            // The outcome is discarded when nobody listens.
            if ((this.GetMegsisIlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetMegsisIlCompleted.
                this.GetMegsisIlCompleted(this, new GetMegsisIlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://gis-services.example/SydavelService/MegsisIrtifakhak", RequestNamespace="http://gis-services.example/SydavelService", ResponseNamespace="http://gis-services.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MegsisIrtifakhakArray MegsisIrtifakhak(string wellKnownText, string attributeSorgu) {
            // Blocking MegsisIrtifakhak request.
            object[] results = this.Invoke("MegsisIrtifakhak", new object[] {
                        wellKnownText,
                        attributeSorgu});
            // Returns the MegsisIrtifakhakArray wrapper.
            return ((melsalia.nvi.MegsisIrtifakhakArray)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMegsisIrtifakhak(string wellKnownText, string attributeSorgu, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of MegsisIrtifakhak.
            return this.BeginInvoke("MegsisIrtifakhak", new object[] {
                        wellKnownText,
                        attributeSorgu}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MegsisIrtifakhakArray EndMegsisIrtifakhak(System.IAsyncResult asyncResult) {
            // Finishes MegsisIrtifakhak and rethrows its fault.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the single reply slot.
            return ((melsalia.nvi.MegsisIrtifakhakArray)(results[0]));
        }
        
        /// <remarks/>
        public void MegsisIrtifakhakAsync(string wellKnownText, string attributeSorgu) {
            // Null-state overload.
            this.MegsisIrtifakhakAsync(wellKnownText, attributeSorgu, null);
        }
        
        /// <remarks/>
        public void MegsisIrtifakhakAsync(string wellKnownText, string attributeSorgu, object userState) {
            // One-time delegate creation for MegsisIrtifakhak.
            if ((this.MegsisIrtifakhakOperationCompleted == null)) {
                this.MegsisIrtifakhakOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMegsisIrtifakhakOperationCompleted);
            }
            // Sends MegsisIrtifakhak via InvokeAsync.
            this.InvokeAsync("MegsisIrtifakhak", new object[] {
                        wellKnownText,
                        attributeSorgu}, this.MegsisIrtifakhakOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the MegsisIrtifakhakAsync outcome.
        /// </summary>
        private void OnMegsisIrtifakhakOperationCompleted(object arg) {
            // Skips the event without subscribers.
            if ((this.MegsisIrtifakhakCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises MegsisIrtifakhakCompleted.
                this.MegsisIrtifakhakCompleted(this, new MegsisIrtifakhakCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://gis-services.example/SydavelService/GetMegsisIrtifakhak", RequestNamespace="http://gis-services.example/SydavelService", ResponseNamespace="http://gis-services.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MegsisIrtifakhak[] GetMegsisIrtifakhak(string wellKnownText, string attributeSorgu) {
            // Blocking GetMegsisIrtifakhak request.
            object[] results = this.Invoke("GetMegsisIrtifakhak", new object[] {
                        wellKnownText,
                        attributeSorgu});
            // Returns the MegsisIrtifakhak[] array.
            return ((melsalia.nvi.MegsisIrtifakhak[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMegsisIrtifakhak(string wellKnownText, string attributeSorgu, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of GetMegsisIrtifakhak.
            return this.BeginInvoke("GetMegsisIrtifakhak", new object[] {
                        wellKnownText,
                        attributeSorgu}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MegsisIrtifakhak[] EndGetMegsisIrtifakhak(System.IAsyncResult asyncResult) {
            // Completes GetMegsisIrtifakhak and rethrows errors.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the reply to the element array.
            return ((melsalia.nvi.MegsisIrtifakhak[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMegsisIrtifakhakAsync(string wellKnownText, string attributeSorgu) {
            // Null-state overload.
            this.GetMegsisIrtifakhakAsync(wellKnownText, attributeSorgu, null);
        }
        
        /// <remarks/>
        public void GetMegsisIrtifakhakAsync(string wellKnownText, string attributeSorgu, object userState) {
            // Creates the GetMegsisIrtifakhak delegate on first use.
            if ((this.GetMegsisIrtifakhakOperationCompleted == null)) {
                this.GetMegsisIrtifakhakOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMegsisIrtifakhakOperationCompleted);
            }
            // Starts GetMegsisIrtifakhak asynchronously.
            this.InvokeAsync("GetMegsisIrtifakhak", new object[] {
                        wellKnownText,
                        attributeSorgu}, this.GetMegsisIrtifakhakOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetMegsisIrtifakhakAsync.
        /// </summary>
        private void OnGetMegsisIrtifakhakOperationCompleted(object arg) {
            // Drops the outcome when unsubscribed.
            if ((this.GetMegsisIrtifakhakCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetMegsisIrtifakhakCompleted.
                this.GetMegsisIrtifakhakCompleted(this, new GetMegsisIrtifakhakCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://gis-services.example/SydavelService/MegsisMahalle", RequestNamespace="http://gis-services.example/SydavelService", ResponseNamespace="http://gis-services.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MegsisMahalleArray MegsisMahalle(string wellKnownText, string attributeSorgu) {
            // Blocking MegsisMahalle request.
            object[] results = this.Invoke("MegsisMahalle", new object[] {
                        wellKnownText,
                        attributeSorgu});
            // Returns the MegsisMahalleArray wrapper.
            return ((melsalia.nvi.MegsisMahalleArray)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMegsisMahalle(string wellKnownText, string attributeSorgu, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of MegsisMahalle.
            return this.BeginInvoke("MegsisMahalle", new object[] {
                        wellKnownText,
                        attributeSorgu}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MegsisMahalleArray EndMegsisMahalle(System.IAsyncResult asyncResult) {
            // Finishes MegsisMahalle and rethrows its fault.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the single reply value.
            return ((melsalia.nvi.MegsisMahalleArray)(results[0]));
        }
        
        /// <remarks/>
        public void MegsisMahalleAsync(string wellKnownText, string attributeSorgu) {
            // Null-state overload.
            this.MegsisMahalleAsync(wellKnownText, attributeSorgu, null);
        }
        
        /// <remarks/>
        public void MegsisMahalleAsync(string wellKnownText, string attributeSorgu, object userState) {
            // One-time delegate creation for MegsisMahalle.
            if ((this.MegsisMahalleOperationCompleted == null)) {
                this.MegsisMahalleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMegsisMahalleOperationCompleted);
            }
            // Sends MegsisMahalle via InvokeAsync.
            this.InvokeAsync("MegsisMahalle", new object[] {
                        wellKnownText,
                        attributeSorgu}, this.MegsisMahalleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the MegsisMahalleAsync outcome.
        /// </summary>
        private void OnMegsisMahalleOperationCompleted(object arg) {
            // No subscriber means no notification.
            if ((this.MegsisMahalleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises MegsisMahalleCompleted.
                this.MegsisMahalleCompleted(this, new MegsisMahalleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://gis-services.example/SydavelService/GetMegsisMahalle", RequestNamespace="http://gis-services.example/SydavelService", ResponseNamespace="http://gis-services.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MegsisMahalle[] GetMegsisMahalle(string wellKnownText, string attributeSorgu) {
            // Blocking GetMegsisMahalle request.
            object[] results = this.Invoke("GetMegsisMahalle", new object[] {
                        wellKnownText,
                        attributeSorgu});
            // Returns the MegsisMahalle[] array.
            return ((melsalia.nvi.MegsisMahalle[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMegsisMahalle(string wellKnownText, string attributeSorgu, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of GetMegsisMahalle.
            return this.BeginInvoke("GetMegsisMahalle", new object[] {
                        wellKnownText,
                        attributeSorgu}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MegsisMahalle[] EndGetMegsisMahalle(System.IAsyncResult asyncResult) {
            // Completes GetMegsisMahalle and rethrows errors.
            object[] results = this.EndInvoke(asyncResult);
            // Casts to the element array.
            return ((melsalia.nvi.MegsisMahalle[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMegsisMahalleAsync(string wellKnownText, string attributeSorgu) {
            // Null-state overload.
            this.GetMegsisMahalleAsync(wellKnownText, attributeSorgu, null);
        }
        
        /// <remarks/>
        public void GetMegsisMahalleAsync(string wellKnownText, string attributeSorgu, object userState) {
            // Creates the GetMegsisMahalle delegate once.
            if ((this.GetMegsisMahalleOperationCompleted == null)) {
                this.GetMegsisMahalleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMegsisMahalleOperationCompleted);
            }
            // Starts GetMegsisMahalle asynchronously.
            this.InvokeAsync("GetMegsisMahalle", new object[] {
                        wellKnownText,
                        attributeSorgu}, this.GetMegsisMahalleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetMegsisMahalleAsync.
        /// </summary>
        private void OnGetMegsisMahalleOperationCompleted(object arg) {
            // Drops the outcome when nobody is subscribed.
            if ((this.GetMegsisMahalleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetMegsisMahalleCompleted.
                this.GetMegsisMahalleCompleted(this, new GetMegsisMahalleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://gis-services.example/SydavelService/MegsisMuhdesat", RequestNamespace="http://gis-services.example/SydavelService", ResponseNamespace="http://gis-services.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MegsisMuhdesatArray MegsisMuhdesat(string wellKnownText, string attributeSorgu) {
            // Blocking MegsisMuhdesat request with the same two-string shape.
            object[] results = this.Invoke("MegsisMuhdesat", new object[] {
                        wellKnownText,
                        attributeSorgu});
            // Returns the MegsisMuhdesatArray wrapper.
            return ((melsalia.nvi.MegsisMuhdesatArray)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMegsisMuhdesat(string wellKnownText, string attributeSorgu, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of MegsisMuhdesat.
            return this.BeginInvoke("MegsisMuhdesat", new object[] {
                        wellKnownText,
                        attributeSorgu}, callback, asyncState);
        }
        
        /// <remarks/>
        public melsalia.nvi.MegsisMuhdesatArray EndMegsisMuhdesat(System.IAsyncResult asyncResult) {
            // Finishes MegsisMuhdesat and rethrows any failure.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the single reply slot to MegsisMuhdesatArray.
            return ((melsalia.nvi.MegsisMuhdesatArray)(results[0]));
        }
        
        /// <remarks/>
        public void MegsisMuhdesatAsync(string wellKnownText, string attributeSorgu) {
            // Starts MegsisMuhdesatAsync with a null user state.
            this.MegsisMuhdesatAsync(wellKnownText, attributeSorgu, null);
        }
        
        /// <remarks/>
        public void MegsisMuhdesatAsync(string wellKnownText, string attributeSorgu, object userState) {
            // Creates the MegsisMuhdesat completion delegate only on the first asynchronous call.
            if ((this.MegsisMuhdesatOperationCompleted == null)) {
                this.MegsisMuhdesatOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMegsisMuhdesatOperationCompleted);
            }
            // Queues MegsisMuhdesat through InvokeAsync; its outcome goes to
            // OnMegsisMuhdesatOperationCompleted.
            this.InvokeAsync("MegsisMuhdesat", new object[] {
                        wellKnownText,
                        attributeSorgu}, this.MegsisMuhdesatOperationCompleted, userState);
        }
    }

#pragma warning restore 1591
}
