/*
 * Client-side proxy operations that forward each call to a remote SOAP service, built on
 * SoapHttpClientProtocol. Every operation is exposed three ways. The blocking method calls Invoke
 * and casts the first result. The Begin/End pair uses the IAsyncResult pattern through BeginInvoke
 * and EndInvoke. The ...Async overloads use the event-based pattern through InvokeAsync, a lazily
 * created SendOrPostCallback field, and a private On...Completed handler that raises the matching
 * ...Completed event. Calls are independent of each other apart from the base class's connection
 * settings. The only state added here is the per-operation cached callback delegates.
 */
namespace Sydavel.Proxy.wsSydavelOld {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class wsSydavel : System.Web.Services.Protocols.SoapHttpClientProtocol, ISydavelWebServiceOld {
        
        /// <summary>
        /// The attribute fixes how this call goes on the wire: the SOAPAction header value, and
        /// request and response wrapper elements in the given namespace (Wrapped style). It also
        /// makes parameters literal XML elements named after the C# parameter names, so renaming
        /// ZeminId changes the element the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/ClearEklenti", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ClearEklenti(long ZeminId) {
            // Invoke finds this method's metadata by the string name, so the string must match the
            // C# method name exactly. The array must list arguments in declaration order. A SOAP
            // fault or transport failure comes back as an exception, and any result array is
            // ignored because the operation returns nothing.
            this.Invoke("ClearEklenti", new object[] {
                        ZeminId});
        }
        
        /// <summary>
        /// Starts the same request without blocking. The returned IAsyncResult must later be handed
        /// to EndClearEklenti, and callback runs when the response or an error arrives.
        /// </summary>
        public System.IAsyncResult BeginClearEklenti(long ZeminId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ClearEklenti", new object[] {
                        ZeminId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginClearEklenti call, blocking if the response has not arrived yet. Errors
        /// from the request are rethrown here rather than at Begin.
        /// </summary>
        public void EndClearEklenti(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so this call cannot be told apart
        /// from others when the completion event fires.
        /// </summary>
        public void ClearEklentiAsync(long ZeminId) {
            this.ClearEklentiAsync(ZeminId, null);
        }
        
        /// <summary>
        /// Event-based variant: returns at once, and the outcome is reported only through the
        /// ClearEklentiCompleted event. A non-null userState must differ from that of any other
        /// call still pending on this proxy, and it lets CancelAsync target this call.
        /// </summary>
        public void ClearEklentiAsync(long ZeminId, object userState) {
            // The callback delegate is created on the first async call and then reused for every
            // later one, so repeated calls do not allocate new delegates.
            if ((this.ClearEklentiOperationCompleted == null)) {
                this.ClearEklentiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClearEklentiOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context, so
            // OnClearEklentiOperationCompleted runs on that context, for example the UI thread
            // when called from one.
            this.InvokeAsync("ClearEklenti", new object[] {
                        ZeminId}, this.ClearEklentiOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for ClearEklentiAsync. If no handler is attached to
        /// ClearEklentiCompleted, the outcome, including any error, is silently dropped.
        /// </summary>
        private void OnClearEklentiOperationCompleted(object arg) {
            if ((this.ClearEklentiCompleted != null)) {
                // The base class always passes InvokeCompletedEventArgs here, which carries the
                // error, cancel flag, user state and result array.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is used because the operation has no return value.
                // Handlers must check Error and Cancelled themselves.
                this.ClearEklentiCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The operation takes no arguments, so the request wrapper element is sent empty and
        /// nothing is returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/FillMahalleAd", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void FillMahalleAd() {
            // An empty array, not null, is passed to satisfy Invoke's argument list for a
            // parameterless method.
            this.Invoke("FillMahalleAd", new object[0]);
        }
        
        public System.IAsyncResult BeginFillMahalleAd(System.AsyncCallback callback, object asyncState) {
            // Starts FillMahalleAd in the background. The result must be collected with
            // EndFillMahalleAd, which is also where failures surface.
            return this.BeginInvoke("FillMahalleAd", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Only meaningful with the IAsyncResult from BeginFillMahalleAd. There is no value to
        /// return.
        /// </summary>
        public void EndFillMahalleAd(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void FillMahalleAdAsync() {
            this.FillMahalleAdAsync(null);
        }
        
        /// <summary>
        /// Reports completion through FillMahalleAdCompleted and shares the same userState
        /// uniqueness rule as the other Async methods.
        /// </summary>
        public void FillMahalleAdAsync(object userState) {
            // Lazily creates and caches the delegate for this operation, mirroring
            // ClearEklentiAsync.
            if ((this.FillMahalleAdOperationCompleted == null)) {
                this.FillMahalleAdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFillMahalleAdOperationCompleted);
            }
            this.InvokeAsync("FillMahalleAd", new object[0], this.FillMahalleAdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the outcome when FillMahalleAdCompleted has no subscribers, and otherwise forwards
        /// error, cancel flag and state only.
        /// </summary>
        private void OnFillMahalleAdOperationCompleted(object arg) {
            if ((this.FillMahalleAdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FillMahalleAdCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Parameterless operation whose response body is deserialized into a KisiBilgi object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/BenchMarkTuzelKisiBul", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.KisiBilgi BenchMarkTuzelKisiBul() {
            // results[0] holds the deserialized return value. A response without that element
            // leaves it null, and the cast then yields null rather than throwing.
            object[] results = this.Invoke("BenchMarkTuzelKisiBul", new object[0]);
            return ((melsalia.nvi.KisiBilgi)(results[0]));
        }
        
        public System.IAsyncResult BeginBenchMarkTuzelKisiBul(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BenchMarkTuzelKisiBul", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Same cast as the blocking form, applied to the array EndInvoke returns. The IAsyncResult
        /// must come from BeginBenchMarkTuzelKisiBul.
        /// </summary>
        public melsalia.nvi.KisiBilgi EndBenchMarkTuzelKisiBul(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.KisiBilgi)(results[0]));
        }
        
        public void BenchMarkTuzelKisiBulAsync() {
            this.BenchMarkTuzelKisiBulAsync(null);
        }
        
        /// <summary>
        /// Unlike the void operations, completion here carries a value, reported via
        /// BenchMarkTuzelKisiBulCompleted.
        /// </summary>
        public void BenchMarkTuzelKisiBulAsync(object userState) {
            if ((this.BenchMarkTuzelKisiBulOperationCompleted == null)) {
                this.BenchMarkTuzelKisiBulOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBenchMarkTuzelKisiBulOperationCompleted);
            }
            this.InvokeAsync("BenchMarkTuzelKisiBul", new object[0], this.BenchMarkTuzelKisiBulOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw Results array in BenchMarkTuzelKisiBulCompletedEventArgs, so handlers read
        /// the value from there instead of from results[0].
        /// </summary>
        private void OnBenchMarkTuzelKisiBulOperationCompleted(object arg) {
            if ((this.BenchMarkTuzelKisiBulCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is passed unchanged together with error, cancel flag and user
                // state.
                this.BenchMarkTuzelKisiBulCompleted(this, new BenchMarkTuzelKisiBulCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a long and a bool and receives a ResultofAnaZemin. The bool goes over the wire as
        /// the element geldi.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/TasinmazHaraket", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.ResultofAnaZemin TasinmazHaraket(long ZeminId, bool geldi) {
            // Order matters: ZeminId first, then geldi, matching the parameter list the metadata
            // was read from.
            object[] results = this.Invoke("TasinmazHaraket", new object[] {
                        ZeminId,
                        geldi});
            return ((melsalia.nvi.ResultofAnaZemin)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of TasinmazHaraket. Arguments are captured in the array at this
        /// point, so later changes to the caller's variables have no effect.
        /// </summary>
        public System.IAsyncResult BeginTasinmazHaraket(long ZeminId, bool geldi, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TasinmazHaraket", new object[] {
                        ZeminId,
                        geldi}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ResultofAnaZemin from the completed call, or rethrows the fault that ended
        /// it.
        /// </summary>
        public melsalia.nvi.ResultofAnaZemin EndTasinmazHaraket(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.ResultofAnaZemin)(results[0]));
        }
        
        public void TasinmazHaraketAsync(long ZeminId, bool geldi) {
            this.TasinmazHaraketAsync(ZeminId, geldi, null);
        }
        
        /// <summary>
        /// Starts the call and returns immediately. The result reaches the caller through
        /// TasinmazHaraketCompleted.
        /// </summary>
        public void TasinmazHaraketAsync(long ZeminId, bool geldi, object userState) {
            if ((this.TasinmazHaraketOperationCompleted == null)) {
                this.TasinmazHaraketOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTasinmazHaraketOperationCompleted);
            }
            this.InvokeAsync("TasinmazHaraket", new object[] {
                        ZeminId,
                        geldi}, this.TasinmazHaraketOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards to TasinmazHaraketCompleted only when a handler is attached.
        /// </summary>
        private void OnTasinmazHaraketOperationCompleted(object arg) {
            if ((this.TasinmazHaraketCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TasinmazHaraketCompleted(this, new TasinmazHaraketCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Five values identify the record: two long ids, two strings and an int dahil. The strings
        /// are forwarded as given, with no trimming or validation in this method.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/ZeminBul", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.ResultofAnaZemin ZeminBul(long IlceId, long MahalleId, string Ada, string Parsel, int dahil) {
            // Packs the five arguments in declaration order. Swapping Ada and Parsel here would
            // still compile but send each value under the wrong element name.
            object[] results = this.Invoke("ZeminBul", new object[] {
                        IlceId,
                        MahalleId,
                        Ada,
                        Parsel,
                        dahil});
            return ((melsalia.nvi.ResultofAnaZemin)(results[0]));
        }
        
        public System.IAsyncResult BeginZeminBul(long IlceId, long MahalleId, string Ada, string Parsel, int dahil, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ZeminBul", new object[] {
                        IlceId,
                        MahalleId,
                        Ada,
                        Parsel,
                        dahil}, callback, asyncState);
        }
        
        /// <summary>
        /// Recovers the ResultofAnaZemin for a BeginZeminBul call.
        /// </summary>
        public melsalia.nvi.ResultofAnaZemin EndZeminBul(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.ResultofAnaZemin)(results[0]));
        }
        
        public void ZeminBulAsync(long IlceId, long MahalleId, string Ada, string Parsel, int dahil) {
            this.ZeminBulAsync(IlceId, MahalleId, Ada, Parsel, dahil, null);
        }
        
        /// <summary>
        /// Same five arguments as ZeminBul plus userState. The lazily cached delegate below is
        /// separate from those of the other operations.
        /// </summary>
        public void ZeminBulAsync(long IlceId, long MahalleId, string Ada, string Parsel, int dahil, object userState) {
            if ((this.ZeminBulOperationCompleted == null)) {
                this.ZeminBulOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZeminBulOperationCompleted);
            }
            this.InvokeAsync("ZeminBul", new object[] {
                        IlceId,
                        MahalleId,
                        Ada,
                        Parsel,
                        dahil}, this.ZeminBulOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the raw result array to ZeminBulCompletedEventArgs for typed access by handlers.
        /// </summary>
        private void OnZeminBulOperationCompleted(object arg) {
            if ((this.ZeminBulCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZeminBulCompleted(this, new ZeminBulCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Variant of ZeminBul that takes a single MahalliBilesenKod object, which XmlSerializer
        /// turns into a nested element named sorgu, plus the int dahil.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/ZeminBul2", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.ResultofAnaZemin ZeminBul2(melsalia.nvi.MahalliBilesenKod sorgu, int dahil) {
            // The complex object is passed by reference in the array and serialized only when the
            // request is written.
            object[] results = this.Invoke("ZeminBul2", new object[] {
                        sorgu,
                        dahil});
            return ((melsalia.nvi.ResultofAnaZemin)(results[0]));
        }
        
        public System.IAsyncResult BeginZeminBul2(melsalia.nvi.MahalliBilesenKod sorgu, int dahil, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ZeminBul2", new object[] {
                        sorgu,
                        dahil}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginZeminBul2, with the same cast of results[0] as the blocking form.
        /// </summary>
        public melsalia.nvi.ResultofAnaZemin EndZeminBul2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.ResultofAnaZemin)(results[0]));
        }
        
        public void ZeminBul2Async(melsalia.nvi.MahalliBilesenKod sorgu, int dahil) {
            this.ZeminBul2Async(sorgu, dahil, null);
        }
        
        /// <summary>
        /// Completion goes through ZeminBul2Completed. The sorgu object should not be changed until
        /// then, since serialization happens after this method returns.
        /// </summary>
        public void ZeminBul2Async(melsalia.nvi.MahalliBilesenKod sorgu, int dahil, object userState) {
            if ((this.ZeminBul2OperationCompleted == null)) {
                this.ZeminBul2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnZeminBul2OperationCompleted);
            }
            this.InvokeAsync("ZeminBul2", new object[] {
                        sorgu,
                        dahil}, this.ZeminBul2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Skips event construction when ZeminBul2Completed has no handlers.
        /// </summary>
        private void OnZeminBul2OperationCompleted(object arg) {
            if ((this.ZeminBul2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZeminBul2Completed(this, new ZeminBul2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a person id, location ids and dahil. IlId is declared int while the other ids are
        /// long, and the boxed values keep those types when serialized.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/GercekKisiZeminGetir", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.ResultofAnaZemin GercekKisiZeminGetir(long kisiId, int IlId, long IlceId, long MahalleId, int dahil) {
            // Five arguments in declaration order: kisiId, IlId, IlceId, MahalleId, dahil.
            object[] results = this.Invoke("GercekKisiZeminGetir", new object[] {
                        kisiId,
                        IlId,
                        IlceId,
                        MahalleId,
                        dahil});
            return ((melsalia.nvi.ResultofAnaZemin)(results[0]));
        }
        
        public System.IAsyncResult BeginGercekKisiZeminGetir(long kisiId, int IlId, long IlceId, long MahalleId, int dahil, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GercekKisiZeminGetir", new object[] {
                        kisiId,
                        IlId,
                        IlceId,
                        MahalleId,
                        dahil}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ResultofAnaZemin from a BeginGercekKisiZeminGetir call.
        /// </summary>
        public melsalia.nvi.ResultofAnaZemin EndGercekKisiZeminGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.ResultofAnaZemin)(results[0]));
        }
        
        public void GercekKisiZeminGetirAsync(long kisiId, int IlId, long IlceId, long MahalleId, int dahil) {
            this.GercekKisiZeminGetirAsync(kisiId, IlId, IlceId, MahalleId, dahil, null);
        }
        
        /// <summary>
        /// Reports through GercekKisiZeminGetirCompleted, with its own cached callback delegate.
        /// </summary>
        public void GercekKisiZeminGetirAsync(long kisiId, int IlId, long IlceId, long MahalleId, int dahil, object userState) {
            if ((this.GercekKisiZeminGetirOperationCompleted == null)) {
                this.GercekKisiZeminGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGercekKisiZeminGetirOperationCompleted);
            }
            this.InvokeAsync("GercekKisiZeminGetir", new object[] {
                        kisiId,
                        IlId,
                        IlceId,
                        MahalleId,
                        dahil}, this.GercekKisiZeminGetirOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds GercekKisiZeminGetirCompletedEventArgs from the raw results only if someone is
        /// listening.
        /// </summary>
        private void OnGercekKisiZeminGetirOperationCompleted(object arg) {
            if ((this.GercekKisiZeminGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GercekKisiZeminGetirCompleted(this, new GercekKisiZeminGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Object-based form of GercekKisiZeminGetir. Its argument element is named sorgu, the same
        /// as in ZeminBul2.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/GercekKisiZeminGetir2", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.ResultofAnaZemin GercekKisiZeminGetir2(melsalia.nvi.MahalliBilesenKod sorgu, int dahil) {
            // Two arguments, the query object then dahil.
            object[] results = this.Invoke("GercekKisiZeminGetir2", new object[] {
                        sorgu,
                        dahil});
            return ((melsalia.nvi.ResultofAnaZemin)(results[0]));
        }
        
        public System.IAsyncResult BeginGercekKisiZeminGetir2(melsalia.nvi.MahalliBilesenKod sorgu, int dahil, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GercekKisiZeminGetir2", new object[] {
                        sorgu,
                        dahil}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the asynchronous GercekKisiZeminGetir2 started by its Begin method.
        /// </summary>
        public melsalia.nvi.ResultofAnaZemin EndGercekKisiZeminGetir2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.ResultofAnaZemin)(results[0]));
        }
        
        public void GercekKisiZeminGetir2Async(melsalia.nvi.MahalliBilesenKod sorgu, int dahil) {
            this.GercekKisiZeminGetir2Async(sorgu, dahil, null);
        }
        
        /// <summary>
        /// Starts GercekKisiZeminGetir2 without blocking, with the result delivered via
        /// GercekKisiZeminGetir2Completed.
        /// </summary>
        public void GercekKisiZeminGetir2Async(melsalia.nvi.MahalliBilesenKod sorgu, int dahil, object userState) {
            if ((this.GercekKisiZeminGetir2OperationCompleted == null)) {
                this.GercekKisiZeminGetir2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGercekKisiZeminGetir2OperationCompleted);
            }
            this.InvokeAsync("GercekKisiZeminGetir2", new object[] {
                        sorgu,
                        dahil}, this.GercekKisiZeminGetir2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GercekKisiZeminGetir2Completed with the typed event args when a handler is
        /// attached.
        /// </summary>
        private void OnGercekKisiZeminGetir2OperationCompleted(object arg) {
            if ((this.GercekKisiZeminGetir2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GercekKisiZeminGetir2Completed(this, new GercekKisiZeminGetir2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same argument list and return type as GercekKisiZeminGetir, but a different SOAP action
        /// and method name, so the server tells them apart only by those.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/TuzelKisiZeminGetir", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.ResultofAnaZemin TuzelKisiZeminGetir(long kisiId, int IlId, long IlceId, long MahalleId, int dahil) {
            // Argument order mirrors GercekKisiZeminGetir: kisiId, IlId, IlceId, MahalleId, dahil.
            object[] results = this.Invoke("TuzelKisiZeminGetir", new object[] {
                        kisiId,
                        IlId,
                        IlceId,
                        MahalleId,
                        dahil});
            return ((melsalia.nvi.ResultofAnaZemin)(results[0]));
        }
        
        public System.IAsyncResult BeginTuzelKisiZeminGetir(long kisiId, int IlId, long IlceId, long MahalleId, int dahil, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TuzelKisiZeminGetir", new object[] {
                        kisiId,
                        IlId,
                        IlceId,
                        MahalleId,
                        dahil}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ResultofAnaZemin for a BeginTuzelKisiZeminGetir call, or rethrows its error.
        /// </summary>
        public melsalia.nvi.ResultofAnaZemin EndTuzelKisiZeminGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.ResultofAnaZemin)(results[0]));
        }
        
        public void TuzelKisiZeminGetirAsync(long kisiId, int IlId, long IlceId, long MahalleId, int dahil) {
            this.TuzelKisiZeminGetirAsync(kisiId, IlId, IlceId, MahalleId, dahil, null);
        }
        
        /// <summary>
        /// Event-based start. TuzelKisiZeminGetirCompleted carries the result.
        /// </summary>
        public void TuzelKisiZeminGetirAsync(long kisiId, int IlId, long IlceId, long MahalleId, int dahil, object userState) {
            if ((this.TuzelKisiZeminGetirOperationCompleted == null)) {
                this.TuzelKisiZeminGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTuzelKisiZeminGetirOperationCompleted);
            }
            this.InvokeAsync("TuzelKisiZeminGetir", new object[] {
                        kisiId,
                        IlId,
                        IlceId,
                        MahalleId,
                        dahil}, this.TuzelKisiZeminGetirOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the outcome if TuzelKisiZeminGetirCompleted has no handlers.
        /// </summary>
        private void OnTuzelKisiZeminGetirOperationCompleted(object arg) {
            if ((this.TuzelKisiZeminGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TuzelKisiZeminGetirCompleted(this, new TuzelKisiZeminGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The query parameter is named arg here, not sorgu as in the similar object-based calls.
        /// In Wrapped style the request element is therefore named arg.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/TuzelKisiZeminGetir2", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.ResultofAnaZemin TuzelKisiZeminGetir2(melsalia.nvi.MahalliBilesenKod arg, int dahil) {
            // arg and dahil are sent in that order.
            object[] results = this.Invoke("TuzelKisiZeminGetir2", new object[] {
                        arg,
                        dahil});
            return ((melsalia.nvi.ResultofAnaZemin)(results[0]));
        }
        
        public System.IAsyncResult BeginTuzelKisiZeminGetir2(melsalia.nvi.MahalliBilesenKod arg, int dahil, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TuzelKisiZeminGetir2", new object[] {
                        arg,
                        dahil}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginTuzelKisiZeminGetir2 with the same cast as the blocking form.
        /// </summary>
        public melsalia.nvi.ResultofAnaZemin EndTuzelKisiZeminGetir2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.ResultofAnaZemin)(results[0]));
        }
        
        public void TuzelKisiZeminGetir2Async(melsalia.nvi.MahalliBilesenKod arg, int dahil) {
            this.TuzelKisiZeminGetir2Async(arg, dahil, null);
        }
        
        /// <summary>
        /// The parameter arg here is the query object and is unrelated to the arg of the
        /// On...Completed handlers, which is the base class's completion data.
        /// </summary>
        public void TuzelKisiZeminGetir2Async(melsalia.nvi.MahalliBilesenKod arg, int dahil, object userState) {
            if ((this.TuzelKisiZeminGetir2OperationCompleted == null)) {
                this.TuzelKisiZeminGetir2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnTuzelKisiZeminGetir2OperationCompleted);
            }
            this.InvokeAsync("TuzelKisiZeminGetir2", new object[] {
                        arg,
                        dahil}, this.TuzelKisiZeminGetir2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises TuzelKisiZeminGetir2Completed with typed args built from the raw results.
        /// </summary>
        private void OnTuzelKisiZeminGetir2OperationCompleted(object arg) {
            if ((this.TuzelKisiZeminGetir2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TuzelKisiZeminGetir2Completed(this, new TuzelKisiZeminGetir2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes two long ids and dahil and returns a KisiBilgi, the same return type as
        /// BenchMarkTuzelKisiBul.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/MalikGetirTum", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.KisiBilgi MalikGetirTum(long TasinmazId, long AnaZeminId, int dahil) {
            // TasinmazId, AnaZeminId and dahil, in declaration order.
            object[] results = this.Invoke("MalikGetirTum", new object[] {
                        TasinmazId,
                        AnaZeminId,
                        dahil});
            return ((melsalia.nvi.KisiBilgi)(results[0]));
        }
        
        public System.IAsyncResult BeginMalikGetirTum(long TasinmazId, long AnaZeminId, int dahil, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MalikGetirTum", new object[] {
                        TasinmazId,
                        AnaZeminId,
                        dahil}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the KisiBilgi for a BeginMalikGetirTum call.
        /// </summary>
        public melsalia.nvi.KisiBilgi EndMalikGetirTum(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.KisiBilgi)(results[0]));
        }
        
        public void MalikGetirTumAsync(long TasinmazId, long AnaZeminId, int dahil) {
            this.MalikGetirTumAsync(TasinmazId, AnaZeminId, dahil, null);
        }
        
        /// <summary>
        /// Starts MalikGetirTum asynchronously, with the outcome reported through
        /// MalikGetirTumCompleted.
        /// </summary>
        public void MalikGetirTumAsync(long TasinmazId, long AnaZeminId, int dahil, object userState) {
            if ((this.MalikGetirTumOperationCompleted == null)) {
                this.MalikGetirTumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMalikGetirTumOperationCompleted);
            }
            this.InvokeAsync("MalikGetirTum", new object[] {
                        TasinmazId,
                        AnaZeminId,
                        dahil}, this.MalikGetirTumOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the raw results to MalikGetirTumCompletedEventArgs when a handler exists.
        /// </summary>
        private void OnMalikGetirTumOperationCompleted(object arg) {
            if ((this.MalikGetirTumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MalikGetirTumCompleted(this, new MalikGetirTumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// One long id in, one AdaBilgi object out. Any list it holds is part of that single
        /// object, as results[0] is the only value read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/MahalledekiAdaListeGetir", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.AdaBilgi MahalledekiAdaListeGetir(long MahalleId) {
            // Single-element argument array holding MahalleId.
            object[] results = this.Invoke("MahalledekiAdaListeGetir", new object[] {
                        MahalleId});
            return ((melsalia.nvi.AdaBilgi)(results[0]));
        }
        
        public System.IAsyncResult BeginMahalledekiAdaListeGetir(long MahalleId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MahalledekiAdaListeGetir", new object[] {
                        MahalleId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginMahalledekiAdaListeGetir and casts the first result to AdaBilgi.
        /// </summary>
        public melsalia.nvi.AdaBilgi EndMahalledekiAdaListeGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.AdaBilgi)(results[0]));
        }
        
        public void MahalledekiAdaListeGetirAsync(long MahalleId) {
            this.MahalledekiAdaListeGetirAsync(MahalleId, null);
        }
        
        /// <summary>
        /// Event-based start. MahalledekiAdaListeGetirCompleted reports the AdaBilgi.
        /// </summary>
        public void MahalledekiAdaListeGetirAsync(long MahalleId, object userState) {
            if ((this.MahalledekiAdaListeGetirOperationCompleted == null)) {
                this.MahalledekiAdaListeGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMahalledekiAdaListeGetirOperationCompleted);
            }
            this.InvokeAsync("MahalledekiAdaListeGetir", new object[] {
                        MahalleId}, this.MahalledekiAdaListeGetirOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skips raising the event when there are no subscribers.
        /// </summary>
        private void OnMahalledekiAdaListeGetirOperationCompleted(object arg) {
            if ((this.MahalledekiAdaListeGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MahalledekiAdaListeGetirCompleted(this, new MahalledekiAdaListeGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a long id and a string and returns a ParselBilgi. adaNo is a string, so values
        /// such as leading zeros reach the server unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/AdadakiParselListeGetir", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.ParselBilgi AdadakiParselListeGetir(long MahalleId, string adaNo) {
            // MahalleId then adaNo, matching the parameter order.
            object[] results = this.Invoke("AdadakiParselListeGetir", new object[] {
                        MahalleId,
                        adaNo});
            return ((melsalia.nvi.ParselBilgi)(results[0]));
        }
        
        public System.IAsyncResult BeginAdadakiParselListeGetir(long MahalleId, string adaNo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AdadakiParselListeGetir", new object[] {
                        MahalleId,
                        adaNo}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ParselBilgi for a BeginAdadakiParselListeGetir call.
        /// </summary>
        public melsalia.nvi.ParselBilgi EndAdadakiParselListeGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.ParselBilgi)(results[0]));
        }
        
        public void AdadakiParselListeGetirAsync(long MahalleId, string adaNo) {
            this.AdadakiParselListeGetirAsync(MahalleId, adaNo, null);
        }
        
        /// <summary>
        /// Starts AdadakiParselListeGetir and reports through AdadakiParselListeGetirCompleted.
        /// </summary>
        public void AdadakiParselListeGetirAsync(long MahalleId, string adaNo, object userState) {
            if ((this.AdadakiParselListeGetirOperationCompleted == null)) {
                this.AdadakiParselListeGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdadakiParselListeGetirOperationCompleted);
            }
            this.InvokeAsync("AdadakiParselListeGetir", new object[] {
                        MahalleId,
                        adaNo}, this.AdadakiParselListeGetirOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw results in AdadakiParselListeGetirCompletedEventArgs only when a handler
        /// is attached.
        /// </summary>
        private void OnAdadakiParselListeGetirOperationCompleted(object arg) {
            if ((this.AdadakiParselListeGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AdadakiParselListeGetirCompleted(this, new AdadakiParselListeGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameters and ParselBilgi return type as AdadakiParselListeGetir. Only the method
        /// name and SOAP action differ, so the two cannot be told apart by signature.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://netcad.com/SydavelService/ParselIdGetir", RequestNamespace="http://netcad.com/SydavelService", ResponseNamespace="http://netcad.com/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public melsalia.nvi.ParselBilgi ParselIdGetir(long MahalleId, string adaNo) {
            // MahalleId then adaNo, as in AdadakiParselListeGetir.
            object[] results = this.Invoke("ParselIdGetir", new object[] {
                        MahalleId,
                        adaNo});
            return ((melsalia.nvi.ParselBilgi)(results[0]));
        }
        
        public System.IAsyncResult BeginParselIdGetir(long MahalleId, string adaNo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ParselIdGetir", new object[] {
                        MahalleId,
                        adaNo}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginParselIdGetir and returns its ParselBilgi or rethrows its error.
        /// </summary>
        public melsalia.nvi.ParselBilgi EndParselIdGetir(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((melsalia.nvi.ParselBilgi)(results[0]));
        }
        
        public void ParselIdGetirAsync(long MahalleId, string adaNo) {
            this.ParselIdGetirAsync(MahalleId, adaNo, null);
        }
        
        /// <summary>
        /// Event-based start for ParselIdGetir, with its own cached callback delegate and the usual
        /// userState rule.
        /// </summary>
        public void ParselIdGetirAsync(long MahalleId, string adaNo, object userState) {
            if ((this.ParselIdGetirOperationCompleted == null)) {
                this.ParselIdGetirOperationCompleted = new System.Threading.SendOrPostCallback(this.OnParselIdGetirOperationCompleted);
            }
            this.InvokeAsync("ParselIdGetir", new object[] {
                        MahalleId,
                        adaNo}, this.ParselIdGetirOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for ParselIdGetirAsync. Without a handler on ParselIdGetirCompleted the
        /// result is discarded.
        /// </summary>
        private void OnParselIdGetirOperationCompleted(object arg) {
            if ((this.ParselIdGetirCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands error, cancel flag, user state and the raw Results array to
                // ParselIdGetirCompletedEventArgs for handlers to read.
                this.ParselIdGetirCompleted(this, new ParselIdGetirCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
