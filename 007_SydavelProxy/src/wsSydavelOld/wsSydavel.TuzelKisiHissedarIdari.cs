/*
 * Client-side proxy methods for a SOAP web service. Each remote operation can be called in three
 * ways, and all of them go through the SoapHttpClientProtocol base class. The blocking form calls
 * Invoke, which serializes the argument array into a literal, wrapped request, waits for the reply
 * and returns its out values with the return value at index 0. The Begin/End pair splits that same
 * round trip into the IAsyncResult pattern. The Async overloads use InvokeAsync; when the call
 * completes, a lazily created per-operation SendOrPostCallback field routes it into a private
 * handler, which raises the matching Completed event. An End method needs the IAsyncResult from
 * its own Begin method, and an Async result reaches only handlers attached to the Completed event
 * before the reply arrives.
 */
namespace Sydavel.Proxy.wsSydavelOld {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class wsSydavel : System.Web.Services.Protocols.SoapHttpClientProtocol, ISydavelWebServiceOld {

        /// <summary>
        /// The base class reads this attribute when Invoke runs. It sets the SOAPAction header, the
        /// namespaces of the request and response wrapper elements, and literal encoding with all
        /// parameters wrapped in one element named after the operation. Each of these must match
        /// the server's WSDL, or the server will not recognise the message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/TuzelKisiBeyanGetir", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.IslemBE[] TuzelKisiBeyanGetir(long ZeminHisseId, long ZeminId, long AnaZeminId) {
            // Invoke finds this method by the string name through reflection and serializes the
            // array using that method's parameter names, types and order. The string and the array
            // order must therefore stay in step with the signature. A SOAP fault from the server
            // surfaces here as a SoapException.
            object[] results = this.Invoke("TuzelKisiBeyanGetir", new object[] {
                        ZeminHisseId,
                        ZeminId,
                        AnaZeminId});
            // Slot 0 of the out-value array holds the return value. If the response element
            // carries no array, the slot is null and the cast passes null through, so callers must
            // allow a null result as well as an empty array.
            return ((melsalia.nvi.IslemBE[])(results[0]));
        }
        
        /// <summary>
        /// Starts the same request as TuzelKisiBeyanGetir without blocking. The callback runs when
        /// the exchange ends, and asyncState comes back on the IAsyncResult. The arguments are
        /// matched by position to the synchronous method's parameters, so they must keep the same
        /// order.
        /// </summary>
        public System.IAsyncResult BeginTuzelKisiBeyanGetir(long ZeminHisseId, long ZeminId, long AnaZeminId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TuzelKisiBeyanGetir", new object[] {
                        ZeminHisseId,
                        ZeminId,
                        AnaZeminId}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by BeginTuzelKisiBeyanGetir, once per Begin call.
        /// </summary>
        public melsalia.nvi.IslemBE[] EndTuzelKisiBeyanGetir(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the exchange has finished if it has not already, and rethrows
            // any transport error or SOAP fault raised during it.
            object[] results = this.EndInvoke(asyncResult);
            // Same unpacking as the synchronous path: slot 0, possibly null.
            return ((melsalia.nvi.IslemBE[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so the Completed event will report UserState as null and this
        /// call cannot be told apart from other null-state calls.
        /// </summary>
        public void TuzelKisiBeyanGetirAsync(long ZeminHisseId, long ZeminId, long AnaZeminId) {
            this.TuzelKisiBeyanGetirAsync(ZeminHisseId, ZeminId, AnaZeminId, null);
        }
        
        /// <summary>
        /// Event-based variant. The result arrives only through TuzelKisiBeyanGetirCompleted, never
        /// as a return value.
        /// </summary>
        public void TuzelKisiBeyanGetirAsync(long ZeminHisseId, long ZeminId, long AnaZeminId, object userState) {
            // The callback delegate is built on first use and kept in the field, so later calls of
            // this operation reuse the same instance. Two threads racing here would only build
            // delegates with the same target.
            if ((this.TuzelKisiBeyanGetirOperationCompleted == null)) {
                this.TuzelKisiBeyanGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTuzelKisiBeyanGetirOperationCompleted);
            }
            // InvokeAsync returns at once. When the exchange ends, the base class posts the stored
            // callback through the synchronization context captured at this call and passes it an
            // InvokeCompletedEventArgs. userState travels with the call and can be given to
            // CancelAsync to cancel it.
            this.InvokeAsync("TuzelKisiBeyanGetir", new object[] {
                        ZeminHisseId,
                        ZeminId,
                        AnaZeminId}, this.TuzelKisiBeyanGetirOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context after the exchange finishes, whether it succeeded, failed
        /// or was cancelled.
        /// </summary>
        private void OnTuzelKisiBeyanGetirOperationCompleted(object arg) {
            // With no subscriber, the result and any error are discarded without notice.
            if ((this.TuzelKisiBeyanGetirCompleted != null)) {
                // The base class hands exactly this type to the callback, so the cast matches what
                // InvokeAsync delivered.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw out-value array, Error, Cancelled and UserState are copied into the
                // operation's own event-args type. The sender is this proxy, so one handler can
                // serve several proxy instances.
                this.TuzelKisiBeyanGetirCompleted(this, new TuzelKisiBeyanGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same message shape as TuzelKisiBeyanGetir; only the SOAPAction and operation name
        /// differ. Three long identifiers go out and an IslemBE array comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/TuzelKisiIrtifakGetir", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.IslemBE[] TuzelKisiIrtifakGetir(long ZeminHisseId, long ZeminId, long AnaZeminId) {
            // Parameter names in the array literal carry no weight. Invoke pairs slot n with the
            // method's nth parameter, so reordering these three values silently swaps identifiers
            // on the wire.
            object[] results = this.Invoke("TuzelKisiIrtifakGetir", new object[] {
                        ZeminHisseId,
                        ZeminId,
                        AnaZeminId});
            // A missing response array gives null here, not an empty array.
            return ((melsalia.nvi.IslemBE[])(results[0]));
        }
        
        /// <summary>
        /// The IAsyncResult returned here is the only handle EndTuzelKisiIrtifakGetir accepts.
        /// </summary>
        public System.IAsyncResult BeginTuzelKisiIrtifakGetir(long ZeminHisseId, long ZeminId, long AnaZeminId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TuzelKisiIrtifakGetir", new object[] {
                        ZeminHisseId,
                        ZeminId,
                        AnaZeminId}, callback, asyncState);
        }
        
        public melsalia.nvi.IslemBE[] EndTuzelKisiIrtifakGetir(System.IAsyncResult asyncResult) {
            // Rethrows whatever failed during the exchange started by the Begin call.
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.IslemBE[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so UserState in the Completed event is null.
        /// </summary>
        public void TuzelKisiIrtifakGetirAsync(long ZeminHisseId, long ZeminId, long AnaZeminId) {
            this.TuzelKisiIrtifakGetirAsync(ZeminHisseId, ZeminId, AnaZeminId, null);
        }
        
        /// <summary>
        /// This operation has its own callback field and event, so completions of different
        /// operations never cross.
        /// </summary>
        public void TuzelKisiIrtifakGetirAsync(long ZeminHisseId, long ZeminId, long AnaZeminId, object userState) {
            // Created once per proxy instance and reused by every later TuzelKisiIrtifakGetirAsync
            // call.
            if ((this.TuzelKisiIrtifakGetirOperationCompleted == null)) {
                this.TuzelKisiIrtifakGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTuzelKisiIrtifakGetirOperationCompleted);
            }
            // The operation name string must match the C# method name above, because the base
            // class looks up that method's attribute and parameters by this name.
            this.InvokeAsync("TuzelKisiIrtifakGetir", new object[] {
                        ZeminHisseId,
                        ZeminId,
                        AnaZeminId}, this.TuzelKisiIrtifakGetirOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked by the base class with the outcome of one TuzelKisiIrtifakGetirAsync call.
        /// </summary>
        private void OnTuzelKisiIrtifakGetirOperationCompleted(object arg) {
            if ((this.TuzelKisiIrtifakGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers must check Error and Cancelled on the event args before using the
                // result, because all three outcomes arrive here.
                this.TuzelKisiIrtifakGetirCompleted(this, new TuzelKisiIrtifakGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Third operation with the same three-identifier, IslemBE-array message shape. Only the
        /// SOAPAction and wrapper element name distinguish it on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/TuzelKisiSerhGetir", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.IslemBE[] TuzelKisiSerhGetir(long ZeminHisseId, long ZeminId, long AnaZeminId) {
            // Slot order follows the parameter list: ZeminHisseId first, AnaZeminId last.
            object[] results = this.Invoke("TuzelKisiSerhGetir", new object[] {
                        ZeminHisseId,
                        ZeminId,
                        AnaZeminId});
            // The array may be null when the reply holds no elements.
            return ((melsalia.nvi.IslemBE[])(results[0]));
        }
        
        /// <summary>
        /// Starts the request; completion is signalled through callback and the returned
        /// IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginTuzelKisiSerhGetir(long ZeminHisseId, long ZeminId, long AnaZeminId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TuzelKisiSerhGetir", new object[] {
                        ZeminHisseId,
                        ZeminId,
                        AnaZeminId}, callback, asyncState);
        }
        
        public melsalia.nvi.IslemBE[] EndTuzelKisiSerhGetir(System.IAsyncResult asyncResult) {
            // Blocks until the matching Begin call finishes, then surfaces any error it hit.
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.IslemBE[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload; results still arrive through TuzelKisiSerhGetirCompleted.
        /// </summary>
        public void TuzelKisiSerhGetirAsync(long ZeminHisseId, long ZeminId, long AnaZeminId) {
            this.TuzelKisiSerhGetirAsync(ZeminHisseId, ZeminId, AnaZeminId, null);
        }
        
        public void TuzelKisiSerhGetirAsync(long ZeminHisseId, long ZeminId, long AnaZeminId, object userState) {
            // Built once; later calls skip creation because the field is already set.
            if ((this.TuzelKisiSerhGetirOperationCompleted == null)) {
                this.TuzelKisiSerhGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTuzelKisiSerhGetirOperationCompleted);
            }
            // Returns before any network reply. Attach a handler to TuzelKisiSerhGetirCompleted
            // before this call, or the result is dropped.
            this.InvokeAsync("TuzelKisiSerhGetir", new object[] {
                        ZeminHisseId,
                        ZeminId,
                        AnaZeminId}, this.TuzelKisiSerhGetirOperationCompleted, userState);
        }
        
        private void OnTuzelKisiSerhGetirOperationCompleted(object arg) {
            // With no handler attached, the completed call leaves no trace.
            if ((this.TuzelKisiSerhGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TuzelKisiSerhGetirCompleted(this, new TuzelKisiSerhGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes four mixed arguments (three strings and an int) and returns a single KisiBilgi
        /// rather than an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/TuzelKisiBul", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.KisiBilgi TuzelKisiBul(string KurumAdi, string SicilNo, int TuzelKisiTipId, string VergiNo) {
            // The int argument is a value type, so it is always serialized, even when it is zero.
            // The array order must match the parameter list exactly: KurumAdi, SicilNo,
            // TuzelKisiTipId, VergiNo.
            object[] results = this.Invoke("TuzelKisiBul", new object[] {
                        KurumAdi,
                        SicilNo,
                        TuzelKisiTipId,
                        VergiNo});
            // A single object, not an array, is unpacked from slot 0. It can be null when the
            // reply carries no element.
            return ((melsalia.nvi.KisiBilgi)(results[0]));
        }
        
        /// <summary>
        /// Same four arguments in the same order as the synchronous call, followed by the callback
        /// and its state.
        /// </summary>
        public System.IAsyncResult BeginTuzelKisiBul(string KurumAdi, string SicilNo, int TuzelKisiTipId, string VergiNo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TuzelKisiBul", new object[] {
                        KurumAdi,
                        SicilNo,
                        TuzelKisiTipId,
                        VergiNo}, callback, asyncState);
        }
        
        public melsalia.nvi.KisiBilgi EndTuzelKisiBul(System.IAsyncResult asyncResult) {
            // Must be paired with the IAsyncResult from BeginTuzelKisiBul.
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.KisiBilgi)(results[0]));
        }
        
        /// <summary>
        /// Forwards all four arguments plus a null userState.
        /// </summary>
        public void TuzelKisiBulAsync(string KurumAdi, string SicilNo, int TuzelKisiTipId, string VergiNo) {
            this.TuzelKisiBulAsync(KurumAdi, SicilNo, TuzelKisiTipId, VergiNo, null);
        }
        
        public void TuzelKisiBulAsync(string KurumAdi, string SicilNo, int TuzelKisiTipId, string VergiNo, object userState) {
            // Lazily created per-instance callback, shared by all TuzelKisiBulAsync calls on this
            // proxy.
            if ((this.TuzelKisiBulOperationCompleted == null)) {
                this.TuzelKisiBulOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTuzelKisiBulOperationCompleted);
            }
            // The four values are boxed into the array in declaration order, just as in the
            // synchronous path.
            this.InvokeAsync("TuzelKisiBul", new object[] {
                        KurumAdi,
                        SicilNo,
                        TuzelKisiTipId,
                        VergiNo}, this.TuzelKisiBulOperationCompleted, userState);
        }
        
        private void OnTuzelKisiBulOperationCompleted(object arg) {
            // Result delivery depends entirely on subscribers to TuzelKisiBulCompleted.
            if ((this.TuzelKisiBulCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TuzelKisiBulCompleted(this, new TuzelKisiBulCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike TuzelKisiBul, the whole query travels as one TuzelKisiSorguArg object, serialized
        /// as a single child element of the request wrapper. Fields added to that type change the
        /// request without touching this method.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/TuzelKisiBul2", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.KisiBilgi TuzelKisiBul2(melsalia.nvi.TuzelKisiSorguArg sorgu) {
            // One-slot array; the object is serialized with XmlSerializer from its public members.
            object[] results = this.Invoke("TuzelKisiBul2", new object[] {
                        sorgu});
            // Same KisiBilgi return type as TuzelKisiBul, read from slot 0.
            return ((melsalia.nvi.KisiBilgi)(results[0]));
        }
        
        /// <summary>
        /// The sorgu object is serialized when the request is written, so changes made to it while
        /// the call is still pending may or may not be sent.
        /// </summary>
        public System.IAsyncResult BeginTuzelKisiBul2(melsalia.nvi.TuzelKisiSorguArg sorgu, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TuzelKisiBul2", new object[] {
                        sorgu}, callback, asyncState);
        }
        
        public melsalia.nvi.KisiBilgi EndTuzelKisiBul2(System.IAsyncResult asyncResult) {
            // Rethrows failures of the exchange begun by BeginTuzelKisiBul2.
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.KisiBilgi)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload of the event-based variant.
        /// </summary>
        public void TuzelKisiBul2Async(melsalia.nvi.TuzelKisiSorguArg sorgu) {
            this.TuzelKisiBul2Async(sorgu, null);
        }
        
        public void TuzelKisiBul2Async(melsalia.nvi.TuzelKisiSorguArg sorgu, object userState) {
            // Separate callback field, so this operation's completions go only to
            // TuzelKisiBul2Completed.
            if ((this.TuzelKisiBul2OperationCompleted == null)) {
                this.TuzelKisiBul2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnTuzelKisiBul2OperationCompleted);
            }
            this.InvokeAsync("TuzelKisiBul2", new object[] {
                        sorgu}, this.TuzelKisiBul2OperationCompleted, userState);
        }
        
        private void OnTuzelKisiBul2OperationCompleted(object arg) {
            // Skips building event args when no handler is attached.
            if ((this.TuzelKisiBul2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TuzelKisiBul2Completed(this, new TuzelKisiBul2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one identifier and returns a single KisiBilgi.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/AnaTasinmazHissedarGetir", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.KisiBilgi AnaTasinmazHissedarGetir(long TasinmazId) {
            // Single-slot array holding the long identifier.
            object[] results = this.Invoke("AnaTasinmazHissedarGetir", new object[] {
                        TasinmazId});
            // Slot 0 holds the reply object, or null when absent.
            return ((melsalia.nvi.KisiBilgi)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the same one-argument request.
        /// </summary>
        public System.IAsyncResult BeginAnaTasinmazHissedarGetir(long TasinmazId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AnaTasinmazHissedarGetir", new object[] {
                        TasinmazId}, callback, asyncState);
        }
        
        public melsalia.nvi.KisiBilgi EndAnaTasinmazHissedarGetir(System.IAsyncResult asyncResult) {
            // Blocks if the exchange has not finished yet.
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.KisiBilgi)(results[0]));
        }
        
        /// <summary>
        /// Delegates to the two-argument overload with null userState.
        /// </summary>
        public void AnaTasinmazHissedarGetirAsync(long TasinmazId) {
            this.AnaTasinmazHissedarGetirAsync(TasinmazId, null);
        }
        
        public void AnaTasinmazHissedarGetirAsync(long TasinmazId, object userState) {
            // Created on the first event-based call of this operation only.
            if ((this.AnaTasinmazHissedarGetirOperationCompleted == null)) {
                this.AnaTasinmazHissedarGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnaTasinmazHissedarGetirOperationCompleted);
            }
            // Completion is posted back through AnaTasinmazHissedarGetirOperationCompleted to the
            // handler below.
            this.InvokeAsync("AnaTasinmazHissedarGetir", new object[] {
                        TasinmazId}, this.AnaTasinmazHissedarGetirOperationCompleted, userState);
        }
        
        private void OnAnaTasinmazHissedarGetirOperationCompleted(object arg) {
            // Discards the outcome when nothing subscribes.
            if ((this.AnaTasinmazHissedarGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnaTasinmazHissedarGetirCompleted(this, new AnaTasinmazHissedarGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A distinct server operation with its own SOAPAction, not a C# overload. Invoke finds
        /// methods by name, so each remote operation needs a unique method name here. This one adds
        /// an int argument sent after TasinmazId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/AnaTasinmazHissedarGetir2", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.KisiBilgi AnaTasinmazHissedarGetir2(long TasinmazId, int dahil) {
            // Order matters: TasinmazId goes in slot 0 and dahil in slot 1.
            object[] results = this.Invoke("AnaTasinmazHissedarGetir2", new object[] {
                        TasinmazId,
                        dahil});
            // Same KisiBilgi unpacking as AnaTasinmazHissedarGetir.
            return ((melsalia.nvi.KisiBilgi)(results[0]));
        }
        
        /// <summary>
        /// Both arguments must be given in the synchronous order.
        /// </summary>
        public System.IAsyncResult BeginAnaTasinmazHissedarGetir2(long TasinmazId, int dahil, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AnaTasinmazHissedarGetir2", new object[] {
                        TasinmazId,
                        dahil}, callback, asyncState);
        }
        
        public melsalia.nvi.KisiBilgi EndAnaTasinmazHissedarGetir2(System.IAsyncResult asyncResult) {
            // Pairs with BeginAnaTasinmazHissedarGetir2 only.
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.KisiBilgi)(results[0]));
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void AnaTasinmazHissedarGetir2Async(long TasinmazId, int dahil) {
            this.AnaTasinmazHissedarGetir2Async(TasinmazId, dahil, null);
        }
        
        public void AnaTasinmazHissedarGetir2Async(long TasinmazId, int dahil, object userState) {
            // Per-operation callback, built once.
            if ((this.AnaTasinmazHissedarGetir2OperationCompleted == null)) {
                this.AnaTasinmazHissedarGetir2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnaTasinmazHissedarGetir2OperationCompleted);
            }
            // Arguments go in the same order as the synchronous call.
            this.InvokeAsync("AnaTasinmazHissedarGetir2", new object[] {
                        TasinmazId,
                        dahil}, this.AnaTasinmazHissedarGetir2OperationCompleted, userState);
        }
        
        private void OnAnaTasinmazHissedarGetir2OperationCompleted(object arg) {
            // Raises the event only when at least one handler is attached.
            if ((this.AnaTasinmazHissedarGetir2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnaTasinmazHissedarGetir2Completed(this, new AnaTasinmazHissedarGetir2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two long identifiers in, one KisiBilgi out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/KatMulkiyetiHissedarGetir", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.KisiBilgi KatMulkiyetiHissedarGetir(long TasinmazId, long AnaZeminId) {
            // TasinmazId first, then AnaZeminId; swapping them still type-checks but sends the
            // wrong values.
            object[] results = this.Invoke("KatMulkiyetiHissedarGetir", new object[] {
                        TasinmazId,
                        AnaZeminId});
            // Null when the reply carries no KisiBilgi element.
            return ((melsalia.nvi.KisiBilgi)(results[0]));
        }
        
        /// <summary>
        /// Same two arguments plus callback and state.
        /// </summary>
        public System.IAsyncResult BeginKatMulkiyetiHissedarGetir(long TasinmazId, long AnaZeminId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("KatMulkiyetiHissedarGetir", new object[] {
                        TasinmazId,
                        AnaZeminId}, callback, asyncState);
        }
        
        public melsalia.nvi.KisiBilgi EndKatMulkiyetiHissedarGetir(System.IAsyncResult asyncResult) {
            // Surfaces any exception from the exchange.
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.KisiBilgi)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void KatMulkiyetiHissedarGetirAsync(long TasinmazId, long AnaZeminId) {
            this.KatMulkiyetiHissedarGetirAsync(TasinmazId, AnaZeminId, null);
        }
        
        public void KatMulkiyetiHissedarGetirAsync(long TasinmazId, long AnaZeminId, object userState) {
            // Lazily created, then reused.
            if ((this.KatMulkiyetiHissedarGetirOperationCompleted == null)) {
                this.KatMulkiyetiHissedarGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKatMulkiyetiHissedarGetirOperationCompleted);
            }
            // The operation name string must match the method name above exactly.
            this.InvokeAsync("KatMulkiyetiHissedarGetir", new object[] {
                        TasinmazId,
                        AnaZeminId}, this.KatMulkiyetiHissedarGetirOperationCompleted, userState);
        }
        
        private void OnKatMulkiyetiHissedarGetirOperationCompleted(object arg) {
            if ((this.KatMulkiyetiHissedarGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base result for KatMulkiyetiHissedarGetirCompleted subscribers.
                this.KatMulkiyetiHissedarGetirCompleted(this, new KatMulkiyetiHissedarGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three arguments (two longs and the int dahil) under its own SOAPAction. The "2" suffix
        /// keeps the method name distinct for Invoke's name lookup.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/KatMulkiyetiHissedarGetir2", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.KisiBilgi KatMulkiyetiHissedarGetir2(long TasinmazId, long AnaZeminId, int dahil) {
            // Slot order: TasinmazId, AnaZeminId, dahil.
            object[] results = this.Invoke("KatMulkiyetiHissedarGetir2", new object[] {
                        TasinmazId,
                        AnaZeminId,
                        dahil});
            // Single KisiBilgi from slot 0.
            return ((melsalia.nvi.KisiBilgi)(results[0]));
        }
        
        public System.IAsyncResult BeginKatMulkiyetiHissedarGetir2(long TasinmazId, long AnaZeminId, int dahil, System.AsyncCallback callback, object asyncState) {
            // Argument order must match the synchronous call.
            return this.BeginInvoke("KatMulkiyetiHissedarGetir2", new object[] {
                        TasinmazId,
                        AnaZeminId,
                        dahil}, callback, asyncState);
        }
        
        public melsalia.nvi.KisiBilgi EndKatMulkiyetiHissedarGetir2(System.IAsyncResult asyncResult) {
            // Blocks until the matching Begin call finishes.
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.KisiBilgi)(results[0]));
        }
        
        /// <summary>
        /// Forwards the three arguments with null userState.
        /// </summary>
        public void KatMulkiyetiHissedarGetir2Async(long TasinmazId, long AnaZeminId, int dahil) {
            this.KatMulkiyetiHissedarGetir2Async(TasinmazId, AnaZeminId, dahil, null);
        }
        
        public void KatMulkiyetiHissedarGetir2Async(long TasinmazId, long AnaZeminId, int dahil, object userState) {
            // One callback instance per proxy for this operation.
            if ((this.KatMulkiyetiHissedarGetir2OperationCompleted == null)) {
                this.KatMulkiyetiHissedarGetir2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKatMulkiyetiHissedarGetir2OperationCompleted);
            }
            this.InvokeAsync("KatMulkiyetiHissedarGetir2", new object[] {
                        TasinmazId,
                        AnaZeminId,
                        dahil}, this.KatMulkiyetiHissedarGetir2OperationCompleted, userState);
        }
        
        private void OnKatMulkiyetiHissedarGetir2OperationCompleted(object arg) {
            // No subscriber means the result is dropped.
            if ((this.KatMulkiyetiHissedarGetir2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KatMulkiyetiHissedarGetir2Completed(this, new KatMulkiyetiHissedarGetir2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a long and an int and returns a ResultofAnaZemin object instead of a KisiBilgi.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/ZeminBulIDden", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.ResultofAnaZemin ZeminBulIDden(long zeminID, int dahil) {
            // zeminID in slot 0, dahil in slot 1.
            object[] results = this.Invoke("ZeminBulIDden", new object[] {
                        zeminID,
                        dahil});
            // The reply object is deserialized into a new ResultofAnaZemin, or null if the reply
            // has no element.
            return ((melsalia.nvi.ResultofAnaZemin)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start with the same two arguments.
        /// </summary>
        public System.IAsyncResult BeginZeminBulIDden(long zeminID, int dahil, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ZeminBulIDden", new object[] {
                        zeminID,
                        dahil}, callback, asyncState);
        }
        
        public melsalia.nvi.ResultofAnaZemin EndZeminBulIDden(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult from BeginZeminBulIDden.
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.ResultofAnaZemin)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void ZeminBulIDdenAsync(long zeminID, int dahil) {
            this.ZeminBulIDdenAsync(zeminID, dahil, null);
        }
        
        public void ZeminBulIDdenAsync(long zeminID, int dahil, object userState) {
            // Built on first use only.
            if ((this.ZeminBulIDdenOperationCompleted == null)) {
                this.ZeminBulIDdenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZeminBulIDdenOperationCompleted);
            }
            this.InvokeAsync("ZeminBulIDden", new object[] {
                        zeminID,
                        dahil}, this.ZeminBulIDdenOperationCompleted, userState);
        }
        
        private void OnZeminBulIDdenOperationCompleted(object arg) {
            // Fires ZeminBulIDdenCompleted only when handlers exist.
            if ((this.ZeminBulIDdenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZeminBulIDdenCompleted(this, new ZeminBulIDdenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole ResultofAnaZemin, the same type ZeminBulIDden returns, together with an
        /// int, and receives a ResultofAnaZemin back. The argument is serialized into the request,
        /// and the result is a separate object built from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/RaporMatbu", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.ResultofAnaZemin RaporMatbu(melsalia.nvi.ResultofAnaZemin result, int dahil) {
            // The object is written out in full as XML, so large instances make large requests.
            object[] results = this.Invoke("RaporMatbu", new object[] {
                        result,
                        dahil});
            // Use this returned instance. The argument object passed in is not replaced by the
            // reply.
            return ((melsalia.nvi.ResultofAnaZemin)(results[0]));
        }
        
        public System.IAsyncResult BeginRaporMatbu(melsalia.nvi.ResultofAnaZemin result, int dahil, System.AsyncCallback callback, object asyncState) {
            // The argument object is serialized when the request is written.
            return this.BeginInvoke("RaporMatbu", new object[] {
                        result,
                        dahil}, callback, asyncState);
        }
        
        public melsalia.nvi.ResultofAnaZemin EndRaporMatbu(System.IAsyncResult asyncResult) {
            // Rethrows errors from the exchange started by BeginRaporMatbu.
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.ResultofAnaZemin)(results[0]));
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void RaporMatbuAsync(melsalia.nvi.ResultofAnaZemin result, int dahil) {
            this.RaporMatbuAsync(result, dahil, null);
        }
        
        public void RaporMatbuAsync(melsalia.nvi.ResultofAnaZemin result, int dahil, object userState) {
            // Per-operation callback, created once.
            if ((this.RaporMatbuOperationCompleted == null)) {
                this.RaporMatbuOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRaporMatbuOperationCompleted);
            }
            this.InvokeAsync("RaporMatbu", new object[] {
                        result,
                        dahil}, this.RaporMatbuOperationCompleted, userState);
        }
        
        private void OnRaporMatbuOperationCompleted(object arg) {
            // Delivers the outcome only to RaporMatbuCompleted subscribers.
            if ((this.RaporMatbuCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RaporMatbuCompleted(this, new RaporMatbuCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// One int in, an IlceBE array out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/IlceGetir", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.IlceBE[] IlceGetir(int ilId) {
            // Single-slot array holding ilId.
            object[] results = this.Invoke("IlceGetir", new object[] {
                        ilId});
            // The array may be null as well as empty.
            return ((melsalia.nvi.IlceBE[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of IlceGetir.
        /// </summary>
        public System.IAsyncResult BeginIlceGetir(int ilId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IlceGetir", new object[] {
                        ilId}, callback, asyncState);
        }
        
        public melsalia.nvi.IlceBE[] EndIlceGetir(System.IAsyncResult asyncResult) {
            // Pairs with BeginIlceGetir.
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.IlceBE[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void IlceGetirAsync(int ilId) {
            this.IlceGetirAsync(ilId, null);
        }
        
        public void IlceGetirAsync(int ilId, object userState) {
            // Created once and reused.
            if ((this.IlceGetirOperationCompleted == null)) {
                this.IlceGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIlceGetirOperationCompleted);
            }
            this.InvokeAsync("IlceGetir", new object[] {
                        ilId}, this.IlceGetirOperationCompleted, userState);
        }
        
        private void OnIlceGetirOperationCompleted(object arg) {
            // Nothing happens when no handler is attached.
            if ((this.IlceGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IlceGetirCompleted(this, new IlceGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no arguments and returns an IlBE array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/IlGetir", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.IlBE[] IlGetir() {
            // An empty array, not null, is passed because Invoke expects one slot per parameter
            // and this method has none.
            object[] results = this.Invoke("IlGetir", new object[0]);
            // As with the other list operations, the result can be null.
            return ((melsalia.nvi.IlBE[])(results[0]));
        }
        
        public System.IAsyncResult BeginIlGetir(System.AsyncCallback callback, object asyncState) {
            // Zero-length argument array again, plus callback and state.
            return this.BeginInvoke("IlGetir", new object[0], callback, asyncState);
        }
        
        public melsalia.nvi.IlBE[] EndIlGetir(System.IAsyncResult asyncResult) {
            // Blocks until BeginIlGetir's exchange completes.
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.IlBE[])(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void IlGetirAsync() {
            this.IlGetirAsync(null);
        }
        
        public void IlGetirAsync(object userState) {
            // Built on the first IlGetirAsync call only.
            if ((this.IlGetirOperationCompleted == null)) {
                this.IlGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIlGetirOperationCompleted);
            }
            // No arguments are sent; the result returns through OnIlGetirOperationCompleted.
            this.InvokeAsync("IlGetir", new object[0], this.IlGetirOperationCompleted, userState);
        }
        
        private void OnIlGetirOperationCompleted(object arg) {
            // Drops the outcome when no one listens to IlGetirCompleted.
            if ((this.IlGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IlGetirCompleted(this, new IlGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// One int in, a KurumBE array out, under its own SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/KurumGetir", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.KurumBE[] KurumGetir(int ilceId) {
            // Single-slot array holding ilceId.
            object[] results = this.Invoke("KurumGetir", new object[] {
                        ilceId});
            // A missing reply array gives null.
            return ((melsalia.nvi.KurumBE[])(results[0]));
        }
        
        /// <summary>
        /// Starts KurumGetir without blocking.
        /// </summary>
        public System.IAsyncResult BeginKurumGetir(int ilceId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("KurumGetir", new object[] {
                        ilceId}, callback, asyncState);
        }
        
        public melsalia.nvi.KurumBE[] EndKurumGetir(System.IAsyncResult asyncResult) {
            // Must be given the IAsyncResult from BeginKurumGetir.
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.KurumBE[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload that takes a userState, passing null, so the completion will
        /// report a null UserState.
        /// </summary>
        public void KurumGetirAsync(int ilceId) {
            this.KurumGetirAsync(ilceId, null);
        }
    }
}
