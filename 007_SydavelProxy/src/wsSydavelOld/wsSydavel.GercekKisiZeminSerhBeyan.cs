/*
 * Exposes thirteen operations of a remote SOAP service as client methods on the wsSydavel proxy,
 * each offered in three calling styles built on SoapHttpClientProtocol. The blocking method packs
 * its arguments into an object array in parameter order, calls Invoke with the operation name, and
 * casts the first element of the returned array to the declared result type. The Begin/End pair
 * splits that same exchange around an IAsyncResult, so End must be given the object that Begin
 * returned. The Async overloads create one SendOrPostCallback per operation on first use and start
 * InvokeAsync, and that callback raises the operation's Completed event with the results, error,
 * cancellation flag and user state.
 */
namespace Sydavel.Proxy.wsSydavelOld {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    public partial class wsSydavel : System.Web.Services.Protocols.SoapHttpClientProtocol, ISydavelWebServiceOld {

        /// <summary>
        /// Marks GercekKisiBul as a document/literal, wrapped SOAP operation. The request is one
        /// wrapper element in the service namespace, with one child per parameter named after that
        /// parameter, and the SOAP action header carries the given URI. Renaming a C# parameter
        /// changes the element name on the wire, so parameter names have to match the service
        /// contract.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://landregistry.example/SydavelService/GercekKisiBul", RequestNamespace="http://landregistry.example/SydavelService", ResponseNamespace="http://landregistry.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.KisiBilgi GercekKisiBul(long tcKimlikNo, string KisiAd, string KisiSoyad, string KisiDogumYer, string KisiAnaAd, string KisiBabaAd, System.DateTime KisiDogumTarihi, int dahil) {
            // Invoke looks this method up by the name string and serializes the array against its
            // parameter list by position. The array must therefore list all eight arguments in
            // signature order; swapping two would send each value under the other's element name.
            // The call blocks until the response arrives, and a SOAP fault or transport error
            // surfaces as an exception here.
            object[] results = this.Invoke("GercekKisiBul", new object[] {
                        tcKimlikNo,
                        KisiAd,
                        KisiSoyad,
                        KisiDogumYer,
                        KisiAnaAd,
                        KisiBabaAd,
                        KisiDogumTarihi,
                        dahil});
            // Element 0 of the returned array is the deserialized return value. Any out or ref
            // parameters would follow it, but this operation declares none.
            return ((melsalia.nvi.KisiBilgi)(results[0]));
        }
        
        /// <summary>
        /// Starts the same exchange without blocking and returns the IAsyncResult that must later
        /// be passed to EndGercekKisiBul. The callback runs when the response is ready, and
        /// asyncState comes back on the IAsyncResult. The argument array follows the same
        /// positional rule as the blocking call.
        /// </summary>
        public System.IAsyncResult BeginGercekKisiBul(long tcKimlikNo, string KisiAd, string KisiSoyad, string KisiDogumYer, string KisiAnaAd, string KisiBabaAd, System.DateTime KisiDogumTarihi, int dahil, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GercekKisiBul", new object[] {
                        tcKimlikNo,
                        KisiAd,
                        KisiSoyad,
                        KisiDogumYer,
                        KisiAnaAd,
                        KisiBabaAd,
                        KisiDogumTarihi,
                        dahil}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a call started by BeginGercekKisiBul and waits if the response has not arrived
        /// yet. Any fault or transport error from that call is thrown here, not at Begin, so every
        /// Begin needs a matching End to see failures.
        /// </summary>
        public melsalia.nvi.KisiBilgi EndGercekKisiBul(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The return value is again taken from element 0, the same as in the blocking form.
            return ((melsalia.nvi.KisiBilgi)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state. Overlapping calls started through this overload therefore
        /// cannot be told apart in the GercekKisiBulCompleted handler.
        /// </summary>
        public void GercekKisiBulAsync(long tcKimlikNo, string KisiAd, string KisiSoyad, string KisiDogumYer, string KisiAnaAd, string KisiBabaAd, System.DateTime KisiDogumTarihi, int dahil) {
            this.GercekKisiBulAsync(tcKimlikNo, KisiAd, KisiSoyad, KisiDogumYer, KisiAnaAd, KisiBabaAd, KisiDogumTarihi, dahil, null);
        }
        
        /// <summary>
        /// Event-based form. It returns at once, and the outcome arrives later through the
        /// GercekKisiBulCompleted event. That event is raised through an AsyncOperation tied to the
        /// synchronization context that was current when the call started, so in a UI app the
        /// handler runs on the UI thread. userState is handed back unchanged in the event args to
        /// identify which call finished.
        /// </summary>
        public void GercekKisiBulAsync(long tcKimlikNo, string KisiAd, string KisiSoyad, string KisiDogumYer, string KisiAnaAd, string KisiBabaAd, System.DateTime KisiDogumTarihi, int dahil, object userState) {
            // The completion delegate is built only on the first async call of this operation and
            // then reused by every later call, instead of allocating a new one each time.
            if ((this.GercekKisiBulOperationCompleted == null)) {
                this.GercekKisiBulOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGercekKisiBulOperationCompleted);
            }
            // Passes the shared delegate so that completion is routed into
            // OnGercekKisiBulOperationCompleted. The arguments use the same order as the blocking
            // call.
            this.InvokeAsync("GercekKisiBul", new object[] {
                        tcKimlikNo,
                        KisiAd,
                        KisiSoyad,
                        KisiDogumYer,
                        KisiAnaAd,
                        KisiBabaAd,
                        KisiDogumTarihi,
                        dahil}, this.GercekKisiBulOperationCompleted, userState);
        }

        /// <summary>
        /// Runs on the captured context once the call ends, whether it succeeded, failed or was
        /// cancelled. arg is the InvokeCompletedEventArgs that the base class built.
        /// </summary>
        private void OnGercekKisiBulOperationCompleted(object arg) {
            // With no subscriber the outcome is discarded, and that includes any error.
            if ((this.GercekKisiBulCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the results array, error, cancellation flag and user state into the
                // operation-specific args type. A handler can then tell a failed or cancelled call
                // from a finished one before it reads the result.
                this.GercekKisiBulCompleted(this, new GercekKisiBulCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GercekKisiBul2 takes the query criteria as one GercekKisiSorguArg object instead of
        /// separate fields. That object is serialized as a single child element of the wrapper,
        /// next to dahil, and the result type is the same KisiBilgi as GercekKisiBul.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://landregistry.example/SydavelService/GercekKisiBul2", RequestNamespace="http://landregistry.example/SydavelService", ResponseNamespace="http://landregistry.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.KisiBilgi GercekKisiBul2(melsalia.nvi.GercekKisiSorguArg sorgu, int dahil) {
            // Two entries, sorgu then dahil, matching the signature. The operation name string
            // must equal the C# method name or Invoke cannot find the method's metadata.
            object[] results = this.Invoke("GercekKisiBul2", new object[] {
                        sorgu,
                        dahil});
            // Element 0 holds the returned KisiBilgi.
            return ((melsalia.nvi.KisiBilgi)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of GercekKisiBul2. Keep the returned IAsyncResult for
        /// EndGercekKisiBul2.
        /// </summary>
        public System.IAsyncResult BeginGercekKisiBul2(melsalia.nvi.GercekKisiSorguArg sorgu, int dahil, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GercekKisiBul2", new object[] {
                        sorgu,
                        dahil}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the GercekKisiBul2 call completes and rethrows any error the call produced.
        /// </summary>
        public melsalia.nvi.KisiBilgi EndGercekKisiBul2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.KisiBilgi)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state, so calls started this way share no distinguishing
        /// token.
        /// </summary>
        public void GercekKisiBul2Async(melsalia.nvi.GercekKisiSorguArg sorgu, int dahil) {
            this.GercekKisiBul2Async(sorgu, dahil, null);
        }
        
        /// <summary>
        /// Starts GercekKisiBul2 in the event-based style. The result is delivered through
        /// GercekKisiBul2Completed, not through a return value.
        /// </summary>
        public void GercekKisiBul2Async(melsalia.nvi.GercekKisiSorguArg sorgu, int dahil, object userState) {
            // The GercekKisiBul2 completion delegate is lazily created once and kept for reuse.
            if ((this.GercekKisiBul2OperationCompleted == null)) {
                this.GercekKisiBul2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGercekKisiBul2OperationCompleted);
            }
            this.InvokeAsync("GercekKisiBul2", new object[] {
                        sorgu,
                        dahil}, this.GercekKisiBul2OperationCompleted, userState);
        }

        /// <summary>
        /// Translates the base class's completion notice into the GercekKisiBul2Completed event.
        /// </summary>
        private void OnGercekKisiBul2OperationCompleted(object arg) {
            // Nothing is raised when no handler is attached, so a failure in that case goes
            // unseen.
            if ((this.GercekKisiBul2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GercekKisiBul2Completed(this, new GercekKisiBul2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ZeminBeyanGetir sends two ids, ZeminId and AnaZeminId, under the same literal, wrapped
        /// binding and returns an array of IslemBE records.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://landregistry.example/SydavelService/ZeminBeyanGetir", RequestNamespace="http://landregistry.example/SydavelService", ResponseNamespace="http://landregistry.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.IslemBE[] ZeminBeyanGetir(long ZeminId, long AnaZeminId) {
            // Both longs are sent in declaration order, ZeminId first.
            object[] results = this.Invoke("ZeminBeyanGetir", new object[] {
                        ZeminId,
                        AnaZeminId});
            // When element 0 is null, the cast to IslemBE[] returns null rather than throwing, so
            // callers have to allow for a null array as well as an empty one.
            return ((melsalia.nvi.IslemBE[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of ZeminBeyanGetir. The caller gets the result only by passing the
        /// returned IAsyncResult to EndZeminBeyanGetir.
        /// </summary>
        public System.IAsyncResult BeginZeminBeyanGetir(long ZeminId, long AnaZeminId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ZeminBeyanGetir", new object[] {
                        ZeminId,
                        AnaZeminId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ZeminBeyanGetir, waiting if needed, and returns the same array the blocking
        /// call would. Errors from the call are thrown from here.
        /// </summary>
        public melsalia.nvi.IslemBE[] EndZeminBeyanGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.IslemBE[])(results[0]));
        }
        
        /// <summary>
        /// Null user state overload of the event-based ZeminBeyanGetir.
        /// </summary>
        public void ZeminBeyanGetirAsync(long ZeminId, long AnaZeminId) {
            this.ZeminBeyanGetirAsync(ZeminId, AnaZeminId, null);
        }
        
        /// <summary>
        /// Event-based ZeminBeyanGetir. The IslemBE array is delivered in the
        /// ZeminBeyanGetirCompleted args, raised on the context captured when this method is
        /// called.
        /// </summary>
        public void ZeminBeyanGetirAsync(long ZeminId, long AnaZeminId, object userState) {
            // One delegate per operation is created on first use; later calls reuse it.
            if ((this.ZeminBeyanGetirOperationCompleted == null)) {
                this.ZeminBeyanGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZeminBeyanGetirOperationCompleted);
            }
            this.InvokeAsync("ZeminBeyanGetir", new object[] {
                        ZeminId,
                        AnaZeminId}, this.ZeminBeyanGetirOperationCompleted, userState);
        }

        /// <summary>
        /// Raises ZeminBeyanGetirCompleted from the base class's InvokeCompletedEventArgs.
        /// </summary>
        private void OnZeminBeyanGetirOperationCompleted(object arg) {
            if ((this.ZeminBeyanGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are carried over into the args that the
                // handler receives.
                this.ZeminBeyanGetirCompleted(this, new ZeminBeyanGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ZeminHisseRehinGetir narrows the lookup with a third id, ZeminHisseId, placed before
        /// ZeminId and AnaZeminId, and returns IslemBE records.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://landregistry.example/SydavelService/ZeminHisseRehinGetir", RequestNamespace="http://landregistry.example/SydavelService", ResponseNamespace="http://landregistry.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.IslemBE[] ZeminHisseRehinGetir(long ZeminHisseId, long ZeminId, long AnaZeminId) {
            // Three ids in signature order. Reordering the parameters would require reordering
            // this array in every form of the call.
            object[] results = this.Invoke("ZeminHisseRehinGetir", new object[] {
                        ZeminHisseId,
                        ZeminId,
                        AnaZeminId});
            // A null element 0 becomes a null array here instead of an exception.
            return ((melsalia.nvi.IslemBE[])(results[0]));
        }
        
        /// <summary>
        /// Begins ZeminHisseRehinGetir. The three ids are positional and the callback and state
        /// follow them.
        /// </summary>
        public System.IAsyncResult BeginZeminHisseRehinGetir(long ZeminHisseId, long ZeminId, long AnaZeminId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ZeminHisseRehinGetir", new object[] {
                        ZeminHisseId,
                        ZeminId,
                        AnaZeminId}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends ZeminHisseRehinGetir and surfaces any fault or network error from it.
        /// </summary>
        public melsalia.nvi.IslemBE[] EndZeminHisseRehinGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.IslemBE[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the userState overload with null.
        /// </summary>
        public void ZeminHisseRehinGetirAsync(long ZeminHisseId, long ZeminId, long AnaZeminId) {
            this.ZeminHisseRehinGetirAsync(ZeminHisseId, ZeminId, AnaZeminId, null);
        }
        
        /// <summary>
        /// Starts ZeminHisseRehinGetir in the event-based style. The user state identifies the call
        /// in ZeminHisseRehinGetirCompleted.
        /// </summary>
        public void ZeminHisseRehinGetirAsync(long ZeminHisseId, long ZeminId, long AnaZeminId, object userState) {
            // The callback for this operation is created only once, on first use.
            if ((this.ZeminHisseRehinGetirOperationCompleted == null)) {
                this.ZeminHisseRehinGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZeminHisseRehinGetirOperationCompleted);
            }
            this.InvokeAsync("ZeminHisseRehinGetir", new object[] {
                        ZeminHisseId,
                        ZeminId,
                        AnaZeminId}, this.ZeminHisseRehinGetirOperationCompleted, userState);
        }

        /// <summary>
        /// Converts the generic completion into ZeminHisseRehinGetirCompleted, and does so only
        /// when a handler is subscribed.
        /// </summary>
        private void OnZeminHisseRehinGetirOperationCompleted(object arg) {
            if ((this.ZeminHisseRehinGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZeminHisseRehinGetirCompleted(this, new ZeminHisseRehinGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// HisseRehinGetir takes the same three ids as ZeminHisseRehinGetir plus an int durum sent
        /// as a fourth element. Otherwise it returns the same IslemBE array type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://landregistry.example/SydavelService/HisseRehinGetir", RequestNamespace="http://landregistry.example/SydavelService", ResponseNamespace="http://landregistry.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.IslemBE[] HisseRehinGetir(long ZeminHisseId, long ZeminId, long AnaZeminId, int durum) {
            // Four entries, with durum last, in the same order as the method's parameters.
            object[] results = this.Invoke("HisseRehinGetir", new object[] {
                        ZeminHisseId,
                        ZeminId,
                        AnaZeminId,
                        durum});
            // Element 0 carries the IslemBE array, or null when the response holds none.
            return ((melsalia.nvi.IslemBE[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of HisseRehinGetir. The four values go before the callback and state.
        /// </summary>
        public System.IAsyncResult BeginHisseRehinGetir(long ZeminHisseId, long ZeminId, long AnaZeminId, int durum, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HisseRehinGetir", new object[] {
                        ZeminHisseId,
                        ZeminId,
                        AnaZeminId,
                        durum}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes HisseRehinGetir for the given IAsyncResult and throws if the call failed.
        /// </summary>
        public melsalia.nvi.IslemBE[] EndHisseRehinGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.IslemBE[])(results[0]));
        }
        
        /// <summary>
        /// Calls the full overload with a null user state.
        /// </summary>
        public void HisseRehinGetirAsync(long ZeminHisseId, long ZeminId, long AnaZeminId, int durum) {
            this.HisseRehinGetirAsync(ZeminHisseId, ZeminId, AnaZeminId, durum, null);
        }
        
        /// <summary>
        /// Event-based HisseRehinGetir. The outcome arrives in HisseRehinGetirCompleted rather than
        /// as a return value.
        /// </summary>
        public void HisseRehinGetirAsync(long ZeminHisseId, long ZeminId, long AnaZeminId, int durum, object userState) {
            // Lazily builds the reusable completion delegate for HisseRehinGetir.
            if ((this.HisseRehinGetirOperationCompleted == null)) {
                this.HisseRehinGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHisseRehinGetirOperationCompleted);
            }
            this.InvokeAsync("HisseRehinGetir", new object[] {
                        ZeminHisseId,
                        ZeminId,
                        AnaZeminId,
                        durum}, this.HisseRehinGetirOperationCompleted, userState);
        }

        /// <summary>
        /// Raises HisseRehinGetirCompleted with the results, error, cancellation flag and user
        /// state of the finished call.
        /// </summary>
        private void OnHisseRehinGetirOperationCompleted(object arg) {
            if ((this.HisseRehinGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HisseRehinGetirCompleted(this, new HisseRehinGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ZeminIrtifakGetir uses the same two-id shape as ZeminBeyanGetir but calls a different
        /// remote operation and SOAP action. It also returns IslemBE records.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://landregistry.example/SydavelService/ZeminIrtifakGetir", RequestNamespace="http://landregistry.example/SydavelService", ResponseNamespace="http://landregistry.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.IslemBE[] ZeminIrtifakGetir(long ZeminId, long AnaZeminId) {
            // ZeminId then AnaZeminId, matching the signature.
            object[] results = this.Invoke("ZeminIrtifakGetir", new object[] {
                        ZeminId,
                        AnaZeminId});
            // A null element 0 is returned as a null array.
            return ((melsalia.nvi.IslemBE[])(results[0]));
        }
        
        /// <summary>
        /// Begins ZeminIrtifakGetir. Hold on to the IAsyncResult for the End call.
        /// </summary>
        public System.IAsyncResult BeginZeminIrtifakGetir(long ZeminId, long AnaZeminId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ZeminIrtifakGetir", new object[] {
                        ZeminId,
                        AnaZeminId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes ZeminIrtifakGetir and rethrows any error from the call.
        /// </summary>
        public melsalia.nvi.IslemBE[] EndZeminIrtifakGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.IslemBE[])(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void ZeminIrtifakGetirAsync(long ZeminId, long AnaZeminId) {
            this.ZeminIrtifakGetirAsync(ZeminId, AnaZeminId, null);
        }
        
        /// <summary>
        /// Event-based ZeminIrtifakGetir, reported through ZeminIrtifakGetirCompleted.
        /// </summary>
        public void ZeminIrtifakGetirAsync(long ZeminId, long AnaZeminId, object userState) {
            // The delegate is created on first use and reused afterwards.
            if ((this.ZeminIrtifakGetirOperationCompleted == null)) {
                this.ZeminIrtifakGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZeminIrtifakGetirOperationCompleted);
            }
            this.InvokeAsync("ZeminIrtifakGetir", new object[] {
                        ZeminId,
                        AnaZeminId}, this.ZeminIrtifakGetirOperationCompleted, userState);
        }

        /// <summary>
        /// Maps the generic completion onto ZeminIrtifakGetirCompleted.
        /// </summary>
        private void OnZeminIrtifakGetirOperationCompleted(object arg) {
            if ((this.ZeminIrtifakGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZeminIrtifakGetirCompleted(this, new ZeminIrtifakGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ZeminSerhGetir is another two-id query returning IslemBE records, bound to its own
        /// operation name and SOAP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://landregistry.example/SydavelService/ZeminSerhGetir", RequestNamespace="http://landregistry.example/SydavelService", ResponseNamespace="http://landregistry.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.IslemBE[] ZeminSerhGetir(long ZeminId, long AnaZeminId) {
            // The two ids go in declaration order.
            object[] results = this.Invoke("ZeminSerhGetir", new object[] {
                        ZeminId,
                        AnaZeminId});
            // Element 0 is cast to the IslemBE array, and null stays null.
            return ((melsalia.nvi.IslemBE[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of ZeminSerhGetir.
        /// </summary>
        public System.IAsyncResult BeginZeminSerhGetir(long ZeminId, long AnaZeminId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ZeminSerhGetir", new object[] {
                        ZeminId,
                        AnaZeminId}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for and returns the ZeminSerhGetir result, throwing any fault it produced.
        /// </summary>
        public melsalia.nvi.IslemBE[] EndZeminSerhGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.IslemBE[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with no user state.
        /// </summary>
        public void ZeminSerhGetirAsync(long ZeminId, long AnaZeminId) {
            this.ZeminSerhGetirAsync(ZeminId, AnaZeminId, null);
        }
        
        /// <summary>
        /// Event-based ZeminSerhGetir. The handler receives the user state passed here.
        /// </summary>
        public void ZeminSerhGetirAsync(long ZeminId, long AnaZeminId, object userState) {
            // The callback is built once and then shared by later ZeminSerhGetir calls.
            if ((this.ZeminSerhGetirOperationCompleted == null)) {
                this.ZeminSerhGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZeminSerhGetirOperationCompleted);
            }
            this.InvokeAsync("ZeminSerhGetir", new object[] {
                        ZeminId,
                        AnaZeminId}, this.ZeminSerhGetirOperationCompleted, userState);
        }

        /// <summary>
        /// Raises ZeminSerhGetirCompleted only when someone has subscribed.
        /// </summary>
        private void OnZeminSerhGetirOperationCompleted(object arg) {
            if ((this.ZeminSerhGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZeminSerhGetirCompleted(this, new ZeminSerhGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// EklentiGetir takes the same two ids but returns EklentiBE records rather than IslemBE.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://landregistry.example/SydavelService/EklentiGetir", RequestNamespace="http://landregistry.example/SydavelService", ResponseNamespace="http://landregistry.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.EklentiBE[] EklentiGetir(long ZeminId, long AnaZeminId) {
            // ZeminId then AnaZeminId.
            object[] results = this.Invoke("EklentiGetir", new object[] {
                        ZeminId,
                        AnaZeminId});
            // The result element is cast to EklentiBE[]. A mismatch between this type and the
            // actual deserialized value would throw InvalidCastException here.
            return ((melsalia.nvi.EklentiBE[])(results[0]));
        }
        
        /// <summary>
        /// Begins EklentiGetir without blocking.
        /// </summary>
        public System.IAsyncResult BeginEklentiGetir(long ZeminId, long AnaZeminId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EklentiGetir", new object[] {
                        ZeminId,
                        AnaZeminId}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends EklentiGetir, returning the EklentiBE array or throwing the call's error.
        /// </summary>
        public melsalia.nvi.EklentiBE[] EndEklentiGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The same cast as the blocking form, applied to the completed call's results.
            return ((melsalia.nvi.EklentiBE[])(results[0]));
        }
        
        /// <summary>
        /// Null user state overload of the event-based EklentiGetir.
        /// </summary>
        public void EklentiGetirAsync(long ZeminId, long AnaZeminId) {
            this.EklentiGetirAsync(ZeminId, AnaZeminId, null);
        }
        
        /// <summary>
        /// Event-based EklentiGetir, delivered through EklentiGetirCompleted.
        /// </summary>
        public void EklentiGetirAsync(long ZeminId, long AnaZeminId, object userState) {
            // The shared completion delegate is created the first time it is needed.
            if ((this.EklentiGetirOperationCompleted == null)) {
                this.EklentiGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEklentiGetirOperationCompleted);
            }
            this.InvokeAsync("EklentiGetir", new object[] {
                        ZeminId,
                        AnaZeminId}, this.EklentiGetirOperationCompleted, userState);
        }

        /// <summary>
        /// Turns the base completion into EklentiGetirCompleted with all four pieces of outcome
        /// data.
        /// </summary>
        private void OnEklentiGetirOperationCompleted(object arg) {
            if ((this.EklentiGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EklentiGetirCompleted(this, new EklentiGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// MuhdesatGetir is a two-id query whose result element is an array of MuhdesatBE.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://landregistry.example/SydavelService/MuhdesatGetir", RequestNamespace="http://landregistry.example/SydavelService", ResponseNamespace="http://landregistry.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.MuhdesatBE[] MuhdesatGetir(long ZeminId, long AnaZeminId) {
            // Ids are packed in signature order.
            object[] results = this.Invoke("MuhdesatGetir", new object[] {
                        ZeminId,
                        AnaZeminId});
            // A null element 0 comes back as a null MuhdesatBE array.
            return ((melsalia.nvi.MuhdesatBE[])(results[0]));
        }
        
        /// <summary>
        /// Starts MuhdesatGetir asynchronously. The result is collected by EndMuhdesatGetir.
        /// </summary>
        public System.IAsyncResult BeginMuhdesatGetir(long ZeminId, long AnaZeminId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MuhdesatGetir", new object[] {
                        ZeminId,
                        AnaZeminId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes MuhdesatGetir and throws if the call failed.
        /// </summary>
        public melsalia.nvi.MuhdesatBE[] EndMuhdesatGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.MuhdesatBE[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the userState overload with null.
        /// </summary>
        public void MuhdesatGetirAsync(long ZeminId, long AnaZeminId) {
            this.MuhdesatGetirAsync(ZeminId, AnaZeminId, null);
        }
        
        /// <summary>
        /// Event-based MuhdesatGetir. The completion goes to MuhdesatGetirCompleted on the captured
        /// context.
        /// </summary>
        public void MuhdesatGetirAsync(long ZeminId, long AnaZeminId, object userState) {
            // One delegate is lazily created and then reused.
            if ((this.MuhdesatGetirOperationCompleted == null)) {
                this.MuhdesatGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMuhdesatGetirOperationCompleted);
            }
            this.InvokeAsync("MuhdesatGetir", new object[] {
                        ZeminId,
                        AnaZeminId}, this.MuhdesatGetirOperationCompleted, userState);
        }

        /// <summary>
        /// Raises MuhdesatGetirCompleted for subscribers and does nothing otherwise.
        /// </summary>
        private void OnMuhdesatGetirOperationCompleted(object arg) {
            if ((this.MuhdesatGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MuhdesatGetirCompleted(this, new MuhdesatGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// TeferruatGetir is a two-id query returning TeferruatBE records.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://landregistry.example/SydavelService/TeferruatGetir", RequestNamespace="http://landregistry.example/SydavelService", ResponseNamespace="http://landregistry.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.TeferruatBE[] TeferruatGetir(long ZeminId, long AnaZeminId) {
            // ZeminId and AnaZeminId, in that order.
            object[] results = this.Invoke("TeferruatGetir", new object[] {
                        ZeminId,
                        AnaZeminId});
            // Element 0 is cast to TeferruatBE[], and null passes through unchanged.
            return ((melsalia.nvi.TeferruatBE[])(results[0]));
        }
        
        /// <summary>
        /// Begins TeferruatGetir.
        /// </summary>
        public System.IAsyncResult BeginTeferruatGetir(long ZeminId, long AnaZeminId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TeferruatGetir", new object[] {
                        ZeminId,
                        AnaZeminId}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends TeferruatGetir, waiting if necessary and rethrowing any error.
        /// </summary>
        public melsalia.nvi.TeferruatBE[] EndTeferruatGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.TeferruatBE[])(results[0]));
        }
        
        /// <summary>
        /// Overload that supplies a null user state.
        /// </summary>
        public void TeferruatGetirAsync(long ZeminId, long AnaZeminId) {
            this.TeferruatGetirAsync(ZeminId, AnaZeminId, null);
        }
        
        /// <summary>
        /// Event-based TeferruatGetir, reported through TeferruatGetirCompleted.
        /// </summary>
        public void TeferruatGetirAsync(long ZeminId, long AnaZeminId, object userState) {
            // Creates the reusable callback on first use only.
            if ((this.TeferruatGetirOperationCompleted == null)) {
                this.TeferruatGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTeferruatGetirOperationCompleted);
            }
            this.InvokeAsync("TeferruatGetir", new object[] {
                        ZeminId,
                        AnaZeminId}, this.TeferruatGetirOperationCompleted, userState);
        }

        /// <summary>
        /// Bridges the generic completion to TeferruatGetirCompleted.
        /// </summary>
        private void OnTeferruatGetirOperationCompleted(object arg) {
            if ((this.TeferruatGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TeferruatGetirCompleted(this, new TeferruatGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GercekKisiIrtifakGetir takes the three-id form, ZeminHisseId, ZeminId and AnaZeminId,
        /// and returns IslemBE records.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://landregistry.example/SydavelService/GercekKisiIrtifakGetir", RequestNamespace="http://landregistry.example/SydavelService", ResponseNamespace="http://landregistry.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.IslemBE[] GercekKisiIrtifakGetir(long ZeminHisseId, long ZeminId, long AnaZeminId) {
            // Three ids in the order the signature declares them.
            object[] results = this.Invoke("GercekKisiIrtifakGetir", new object[] {
                        ZeminHisseId,
                        ZeminId,
                        AnaZeminId});
            // Element 0 is the IslemBE array, or null when the response carries no value.
            return ((melsalia.nvi.IslemBE[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of GercekKisiIrtifakGetir. The ids come before the callback and
        /// state.
        /// </summary>
        public System.IAsyncResult BeginGercekKisiIrtifakGetir(long ZeminHisseId, long ZeminId, long AnaZeminId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GercekKisiIrtifakGetir", new object[] {
                        ZeminHisseId,
                        ZeminId,
                        AnaZeminId}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes GercekKisiIrtifakGetir and surfaces any fault.
        /// </summary>
        public melsalia.nvi.IslemBE[] EndGercekKisiIrtifakGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.IslemBE[])(results[0]));
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void GercekKisiIrtifakGetirAsync(long ZeminHisseId, long ZeminId, long AnaZeminId) {
            this.GercekKisiIrtifakGetirAsync(ZeminHisseId, ZeminId, AnaZeminId, null);
        }
        
        /// <summary>
        /// Event-based GercekKisiIrtifakGetir. The user state is returned in
        /// GercekKisiIrtifakGetirCompleted.
        /// </summary>
        public void GercekKisiIrtifakGetirAsync(long ZeminHisseId, long ZeminId, long AnaZeminId, object userState) {
            // The per-operation delegate is created once.
            if ((this.GercekKisiIrtifakGetirOperationCompleted == null)) {
                this.GercekKisiIrtifakGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGercekKisiIrtifakGetirOperationCompleted);
            }
            this.InvokeAsync("GercekKisiIrtifakGetir", new object[] {
                        ZeminHisseId,
                        ZeminId,
                        AnaZeminId}, this.GercekKisiIrtifakGetirOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GercekKisiIrtifakGetirCompleted when a handler is attached.
        /// </summary>
        private void OnGercekKisiIrtifakGetirOperationCompleted(object arg) {
            if ((this.GercekKisiIrtifakGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GercekKisiIrtifakGetirCompleted(this, new GercekKisiIrtifakGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GercekKisiSerhGetir has the same three-id request shape as GercekKisiIrtifakGetir but
        /// calls its own remote operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://landregistry.example/SydavelService/GercekKisiSerhGetir", RequestNamespace="http://landregistry.example/SydavelService", ResponseNamespace="http://landregistry.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.IslemBE[] GercekKisiSerhGetir(long ZeminHisseId, long ZeminId, long AnaZeminId) {
            // Ids in declaration order, ZeminHisseId first.
            object[] results = this.Invoke("GercekKisiSerhGetir", new object[] {
                        ZeminHisseId,
                        ZeminId,
                        AnaZeminId});
            // The cast yields the IslemBE array, or null.
            return ((melsalia.nvi.IslemBE[])(results[0]));
        }
        
        /// <summary>
        /// Begins GercekKisiSerhGetir.
        /// </summary>
        public System.IAsyncResult BeginGercekKisiSerhGetir(long ZeminHisseId, long ZeminId, long AnaZeminId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GercekKisiSerhGetir", new object[] {
                        ZeminHisseId,
                        ZeminId,
                        AnaZeminId}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends GercekKisiSerhGetir and throws the call's error if there was one.
        /// </summary>
        public melsalia.nvi.IslemBE[] EndGercekKisiSerhGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.IslemBE[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GercekKisiSerhGetirAsync(long ZeminHisseId, long ZeminId, long AnaZeminId) {
            this.GercekKisiSerhGetirAsync(ZeminHisseId, ZeminId, AnaZeminId, null);
        }
        
        /// <summary>
        /// Event-based GercekKisiSerhGetir, delivered through GercekKisiSerhGetirCompleted.
        /// </summary>
        public void GercekKisiSerhGetirAsync(long ZeminHisseId, long ZeminId, long AnaZeminId, object userState) {
            // Builds the shared callback only on the first call.
            if ((this.GercekKisiSerhGetirOperationCompleted == null)) {
                this.GercekKisiSerhGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGercekKisiSerhGetirOperationCompleted);
            }
            this.InvokeAsync("GercekKisiSerhGetir", new object[] {
                        ZeminHisseId,
                        ZeminId,
                        AnaZeminId}, this.GercekKisiSerhGetirOperationCompleted, userState);
        }

        /// <summary>
        /// Maps completion data into GercekKisiSerhGetirCompletedEventArgs for subscribers.
        /// </summary>
        private void OnGercekKisiSerhGetirOperationCompleted(object arg) {
            if ((this.GercekKisiSerhGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GercekKisiSerhGetirCompleted(this, new GercekKisiSerhGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GercekKisiBeyanGetir is the third three-id query returning IslemBE records, sent under
        /// its own SOAP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://landregistry.example/SydavelService/GercekKisiBeyanGetir", RequestNamespace="http://landregistry.example/SydavelService", ResponseNamespace="http://landregistry.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.IslemBE[] GercekKisiBeyanGetir(long ZeminHisseId, long ZeminId, long AnaZeminId) {
            // The three ids are packed in the order the parameters are declared.
            object[] results = this.Invoke("GercekKisiBeyanGetir", new object[] {
                        ZeminHisseId,
                        ZeminId,
                        AnaZeminId});
            // Element 0 becomes the IslemBE array, and null remains null.
            return ((melsalia.nvi.IslemBE[])(results[0]));
        }
        
        /// <summary>
        /// Starts GercekKisiBeyanGetir without blocking.
        /// </summary>
        public System.IAsyncResult BeginGercekKisiBeyanGetir(long ZeminHisseId, long ZeminId, long AnaZeminId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GercekKisiBeyanGetir", new object[] {
                        ZeminHisseId,
                        ZeminId,
                        AnaZeminId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes GercekKisiBeyanGetir and rethrows any failure from the call.
        /// </summary>
        public melsalia.nvi.IslemBE[] EndGercekKisiBeyanGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.IslemBE[])(results[0]));
        }
        
        /// <summary>
        /// Calls the full overload with null as the user state.
        /// </summary>
        public void GercekKisiBeyanGetirAsync(long ZeminHisseId, long ZeminId, long AnaZeminId) {
            this.GercekKisiBeyanGetirAsync(ZeminHisseId, ZeminId, AnaZeminId, null);
        }
        
        /// <summary>
        /// Event-based GercekKisiBeyanGetir. The result and user state arrive in
        /// GercekKisiBeyanGetirCompleted.
        /// </summary>
        public void GercekKisiBeyanGetirAsync(long ZeminHisseId, long ZeminId, long AnaZeminId, object userState) {
            // The completion delegate is created on first use and reused afterwards.
            if ((this.GercekKisiBeyanGetirOperationCompleted == null)) {
                this.GercekKisiBeyanGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGercekKisiBeyanGetirOperationCompleted);
            }
            this.InvokeAsync("GercekKisiBeyanGetir", new object[] {
                        ZeminHisseId,
                        ZeminId,
                        AnaZeminId}, this.GercekKisiBeyanGetirOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GercekKisiBeyanGetirCompleted when subscribed. Otherwise the outcome, including
        /// errors, is dropped.
        /// </summary>
        private void OnGercekKisiBeyanGetirOperationCompleted(object arg) {
            if ((this.GercekKisiBeyanGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GercekKisiBeyanGetirCompleted(this, new GercekKisiBeyanGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
