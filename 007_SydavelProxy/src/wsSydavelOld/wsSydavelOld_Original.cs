/*
 * Client for a remote SOAP service that uses document/literal wrapped messages, built on
 * SoapHttpClientProtocol. Each remote operation is offered in three calling styles. One call
 * blocks through Invoke. A Begin/End pair runs through BeginInvoke and EndInvoke. An XxxAsync
 * method raises an XxxCompleted event when the call finishes. Every style packs the arguments into
 * an object array in declaration order, sends it under the operation name, and casts element 0 of
 * the returned array to the declared result type. The only state the calls share per instance is
 * one lazily created SendOrPostCallback field per operation, which InvokeAsync uses to route each
 * completion back to the matching event.
 */
namespace Sydavel.Proxy.wsSydavelOld
{
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    using melsalia.nvi;

    public partial class wsSydavel : System.Web.Services.Protocols.SoapHttpClientProtocol, ISydavelWebServiceOld {
        
        /// <summary>
        /// Finishes a call started by BeginLogKisi on this same instance. EndInvoke blocks until
        /// the response arrives, and any SOAP fault or transport error is thrown here rather than
        /// in Begin.
        /// </summary>
        public System.Data.DataTable EndLogKisi(System.IAsyncResult asyncResult) {
            // The base class returns the deserialized return value in slot 0, followed by any out
            // parameters. This operation has none, so only slot 0 is read.
            object[] results = this.EndInvoke(asyncResult);
            // A nil response element yields null, and the cast passes null through. A value of
            // another type throws InvalidCastException.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that starts the event-based call with a null userState, so handlers
        /// see null in UserState and cannot tell concurrent LogKisi calls apart.
        /// </summary>
        public void LogKisiAsync(LogKisiSorguArg sorgu) {
            this.LogKisiAsync(sorgu, null);
        }
        
        /// <summary>
        /// Starts LogKisi without blocking; the result is delivered through the LogKisiCompleted
        /// event rather than returned.
        /// </summary>
        public void LogKisiAsync(LogKisiSorguArg sorgu, object userState) {
            // The callback delegate is created on the first async call and kept in the field, so
            // later calls reuse one instance instead of allocating a new one each time.
            if ((this.LogKisiOperationCompleted == null)) {
                this.LogKisiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogKisiOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context, so the completion
            // callback runs on that context, for example the UI thread, rather than on a pool
            // thread.
            this.InvokeAsync("LogKisi", new object[] {
                        sorgu}, this.LogKisiOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion posted by InvokeAsync and turns it into the typed
        /// LogKisiCompleted event.
        /// </summary>
        private void OnLogKisiOperationCompleted(object arg) {
            // With no subscriber the completion is dropped, including any Error it carries, so a
            // failed call then goes unnoticed.
            if ((this.LogKisiCompleted != null)) {
                // The argument is always the InvokeCompletedEventArgs that the base class posts
                // for this operation, so the cast cannot fail for callbacks registered in
                // LogKisiAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole results array is handed on together with the error, the cancel flag
                // and the caller's userState, so handlers can correlate the event with the call
                // that started it.
                this.LogKisiCompleted(this, new LogKisiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// SOAPAction header and namespaces for LogIslem. Wrapped style wraps the parameters in an
        /// element named after the operation, in the request namespace. Base-class lookups find
        /// this metadata by the method name, so the string passed to Invoke, BeginInvoke and
        /// InvokeAsync must stay equal to this method's name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://geoservis.example/SydavelService/LogIslem", RequestNamespace="http://geoservis.example/SydavelService", ResponseNamespace="http://geoservis.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable LogIslem(LogIslemSorguArg sorgu) {
            // Blocking call: the thread waits for the HTTP response, and a SOAP fault is raised as
            // SoapException.
            object[] results = this.Invoke("LogIslem", new object[] {
                        sorgu});
            // The DataTable is rebuilt from the schema and rows sent in the response.
            return ((System.Data.DataTable)(results[0]));
        }

        /// <summary>
        /// Begin half of the asynchronous pattern. It returns at once with a handle that must later
        /// be passed to EndLogIslem; callback, if given, runs when the response is ready.
        /// </summary>
        public System.IAsyncResult BeginLogIslem(LogIslemSorguArg sorgu, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LogIslem", new object[] {
                        sorgu}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks if the call is still in flight and rethrows any error from it; the handle must
        /// come from BeginLogIslem.
        /// </summary>
        public System.Data.DataTable EndLogIslem(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Same as the two-argument overload with a null userState.
        /// </summary>
        public void LogIslemAsync(LogIslemSorguArg sorgu) {
            this.LogIslemAsync(sorgu, null);
        }
        
        /// <summary>
        /// Event-based variant; the result arrives through LogIslemCompleted on the context that
        /// called this method.
        /// </summary>
        public void LogIslemAsync(LogIslemSorguArg sorgu, object userState) {
            if ((this.LogIslemOperationCompleted == null)) {
                this.LogIslemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogIslemOperationCompleted);
            }
            // The operation name must match the synchronous LogIslem method, whose attribute
            // supplies the serialization metadata.
            this.InvokeAsync("LogIslem", new object[] {
                        sorgu}, this.LogIslemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the posted completion to LogIslemCompleted; skipped when no handler is
        /// attached.
        /// </summary>
        private void OnLogIslemOperationCompleted(object arg) {
            if ((this.LogIslemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogIslemCompleted(this, new LogIslemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Metadata for LogMuhTefEkl. Wrapped literal encoding means the LogMuhTefEklSorguArg value
        /// is serialized as a child element named sorgu inside the operation element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://geoservis.example/SydavelService/LogMuhTefEkl", RequestNamespace="http://geoservis.example/SydavelService", ResponseNamespace="http://geoservis.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable LogMuhTefEkl(LogMuhTefEklSorguArg sorgu) {
            // The single-element array carries sorgu. Its position, not its name, ties it to the
            // parameter that the metadata describes.
            object[] results = this.Invoke("LogMuhTefEkl", new object[] {
                        sorgu});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Starts LogMuhTefEkl asynchronously; complete it with EndLogMuhTefEkl.
        /// </summary>
        public System.IAsyncResult BeginLogMuhTefEkl(LogMuhTefEklSorguArg sorgu, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LogMuhTefEkl", new object[] {
                        sorgu}, callback, asyncState);
        }
        
        /// <summary>
        /// Retrieves the table produced by a BeginLogMuhTefEkl call, throwing any fault it hit.
        /// </summary>
        public System.Data.DataTable EndLogMuhTefEkl(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Shortcut with no userState.
        /// </summary>
        public void LogMuhTefEklAsync(LogMuhTefEklSorguArg sorgu) {
            this.LogMuhTefEklAsync(sorgu, null);
        }
        
        /// <summary>
        /// Lazily wires the shared callback, then queues the call; the result surfaces through
        /// LogMuhTefEklCompleted.
        /// </summary>
        public void LogMuhTefEklAsync(LogMuhTefEklSorguArg sorgu, object userState) {
            if ((this.LogMuhTefEklOperationCompleted == null)) {
                this.LogMuhTefEklOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogMuhTefEklOperationCompleted);
            }
            this.InvokeAsync("LogMuhTefEkl", new object[] {
                        sorgu}, this.LogMuhTefEklOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises LogMuhTefEklCompleted with the posted results, error, cancellation state and
        /// userState.
        /// </summary>
        private void OnLogMuhTefEklOperationCompleted(object arg) {
            if ((this.LogMuhTefEklCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogMuhTefEklCompleted(this, new LogMuhTefEklCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Metadata for SorguSayilari. It takes the same LogSorguArg type as LogMegsis but is a
        /// separate operation with its own SOAPAction, so the two are not interchangeable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://geoservis.example/SydavelService/SorguSayilari", RequestNamespace="http://geoservis.example/SydavelService", ResponseNamespace="http://geoservis.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable SorguSayilari(LogSorguArg arg) {
            // Here the parameter is named arg, so the wrapped child element is arg rather than
            // sorgu as in most other operations.
            object[] results = this.Invoke("SorguSayilari", new object[] {
                        arg});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of SorguSayilari; pair it with EndSorguSayilari.
        /// </summary>
        public System.IAsyncResult BeginSorguSayilari(LogSorguArg arg, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SorguSayilari", new object[] {
                        arg}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes SorguSayilari and returns its table, or throws the error the call produced.
        /// </summary>
        public System.Data.DataTable EndSorguSayilari(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void SorguSayilariAsync(LogSorguArg arg) {
            this.SorguSayilariAsync(arg, null);
        }
        
        /// <summary>
        /// Starts SorguSayilari and reports through SorguSayilariCompleted, reusing one cached
        /// callback delegate per instance.
        /// </summary>
        public void SorguSayilariAsync(LogSorguArg arg, object userState) {
            if ((this.SorguSayilariOperationCompleted == null)) {
                this.SorguSayilariOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSorguSayilariOperationCompleted);
            }
            this.InvokeAsync("SorguSayilari", new object[] {
                        arg}, this.SorguSayilariOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for SorguSayilari; the parameter named arg here is the posted event
        /// data, not the query argument.
        /// </summary>
        private void OnSorguSayilariOperationCompleted(object arg) {
            if ((this.SorguSayilariCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SorguSayilariCompleted(this, new SorguSayilariCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Metadata for LogIlIlceMahalle, sent as document/literal with its argument wrapped in the
        /// operation element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://geoservis.example/SydavelService/LogIlIlceMahalle", RequestNamespace="http://geoservis.example/SydavelService", ResponseNamespace="http://geoservis.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable LogIlIlceMahalle(LogIlIlceMahalleSorguArg sorgu) {
            // Sends the LogIlIlceMahalleSorguArg and waits for the reply.
            object[] results = this.Invoke("LogIlIlceMahalle", new object[] {
                        sorgu});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of LogIlIlceMahalle; EndLogIlIlceMahalle collects the result.
        /// </summary>
        public System.IAsyncResult BeginLogIlIlceMahalle(LogIlIlceMahalleSorguArg sorgu, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LogIlIlceMahalle", new object[] {
                        sorgu}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult from BeginLogIlIlceMahalle; any failure surfaces here as
        /// an exception.
        /// </summary>
        public System.Data.DataTable EndLogIlIlceMahalle(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Starts the call without a userState.
        /// </summary>
        public void LogIlIlceMahalleAsync(LogIlIlceMahalleSorguArg sorgu) {
            this.LogIlIlceMahalleAsync(sorgu, null);
        }
        
        /// <summary>
        /// Starts LogIlIlceMahalle through the event-based pattern.
        /// </summary>
        public void LogIlIlceMahalleAsync(LogIlIlceMahalleSorguArg sorgu, object userState) {
            if ((this.LogIlIlceMahalleOperationCompleted == null)) {
                this.LogIlIlceMahalleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogIlIlceMahalleOperationCompleted);
            }
            this.InvokeAsync("LogIlIlceMahalle", new object[] {
                        sorgu}, this.LogIlIlceMahalleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base-class completion into LogIlIlceMahalleCompleted, or does nothing when
        /// nothing is subscribed.
        /// </summary>
        private void OnLogIlIlceMahalleOperationCompleted(object arg) {
            if ((this.LogIlIlceMahalleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogIlIlceMahalleCompleted(this, new LogIlIlceMahalleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Metadata for LogMegsis; its parameter type LogSorguArg is shared with SorguSayilari.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://geoservis.example/SydavelService/LogMegsis", RequestNamespace="http://geoservis.example/SydavelService", ResponseNamespace="http://geoservis.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable LogMegsis(LogSorguArg sorgu) {
            // Synchronous round trip, with the argument in slot 0 of the request array.
            object[] results = this.Invoke("LogMegsis", new object[] {
                        sorgu});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Begin half for LogMegsis; keep the returned handle for EndLogMegsis.
        /// </summary>
        public System.IAsyncResult BeginLogMegsis(LogSorguArg sorgu, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LogMegsis", new object[] {
                        sorgu}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends LogMegsis and casts the deserialized reply to DataTable.
        /// </summary>
        public System.Data.DataTable EndLogMegsis(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Starts LogMegsis with a null userState.
        /// </summary>
        public void LogMegsisAsync(LogSorguArg sorgu) {
            this.LogMegsisAsync(sorgu, null);
        }
        
        /// <summary>
        /// Event-based start of LogMegsis; the completion lands in LogMegsisCompleted.
        /// </summary>
        public void LogMegsisAsync(LogSorguArg sorgu, object userState) {
            if ((this.LogMegsisOperationCompleted == null)) {
                this.LogMegsisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogMegsisOperationCompleted);
            }
            this.InvokeAsync("LogMegsis", new object[] {
                        sorgu}, this.LogMegsisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the LogMegsis completion with its results, error, cancel flag and userState.
        /// </summary>
        private void OnLogMegsisOperationCompleted(object arg) {
            if ((this.LogMegsisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogMegsisCompleted(this, new LogMegsisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Metadata for LogResponse, the only log operation here that takes scalar values instead
        /// of a query object. Its two values become sibling elements reqtableName and reqref inside
        /// the wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://geoservis.example/SydavelService/LogResponse", RequestNamespace="http://geoservis.example/SydavelService", ResponseNamespace="http://geoservis.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable LogResponse(string reqtableName, long reqref) {
            // Arguments are packed in declaration order. For example, LogResponse("T", 42) sends
            // {"T", 42L}, with the long boxed as an object.
            object[] results = this.Invoke("LogResponse", new object[] {
                        reqtableName,
                        reqref});
            // As with the other log calls, a nil reply becomes null after the cast.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Begin half for LogResponse; the same two values are packed in the same order as in the
        /// synchronous call.
        /// </summary>
        public System.IAsyncResult BeginLogResponse(string reqtableName, long reqref, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LogResponse", new object[] {
                        reqtableName,
                        reqref}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginLogResponse call and returns its table.
        /// </summary>
        public System.Data.DataTable EndLogResponse(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Forwards both arguments with a null userState.
        /// </summary>
        public void LogResponseAsync(string reqtableName, long reqref) {
            this.LogResponseAsync(reqtableName, reqref, null);
        }
        
        /// <summary>
        /// Event-based LogResponse; completion goes to LogResponseCompleted.
        /// </summary>
        public void LogResponseAsync(string reqtableName, long reqref, object userState) {
            if ((this.LogResponseOperationCompleted == null)) {
                this.LogResponseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogResponseOperationCompleted);
            }
            // Argument order must match the synchronous method, because the array is matched to
            // the parameters by position.
            this.InvokeAsync("LogResponse", new object[] {
                        reqtableName,
                        reqref}, this.LogResponseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises LogResponseCompleted when a handler exists; otherwise the response is discarded.
        /// </summary>
        private void OnLogResponseOperationCompleted(object arg) {
            if ((this.LogResponseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogResponseCompleted(this, new LogResponseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Metadata for TestAllLayer. Unlike the log operations it returns a DataSet, so the reply
        /// can carry several tables.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://geoservis.example/SydavelService/TestAllLayer", RequestNamespace="http://geoservis.example/SydavelService", ResponseNamespace="http://geoservis.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet TestAllLayer(string wkt) {
            // The wkt string is sent as is; any parsing happens on the server side.
            object[] results = this.Invoke("TestAllLayer", new object[] {
                        wkt});
            // Cast to DataSet rather than DataTable; a DataTable here would throw
            // InvalidCastException.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of TestAllLayer.
        /// </summary>
        public System.IAsyncResult BeginTestAllLayer(string wkt, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TestAllLayer", new object[] {
                        wkt}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends TestAllLayer and returns the DataSet, or throws the error the call recorded.
        /// </summary>
        public System.Data.DataSet EndTestAllLayer(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Starts TestAllLayer with no userState.
        /// </summary>
        public void TestAllLayerAsync(string wkt) {
            this.TestAllLayerAsync(wkt, null);
        }
        
        /// <summary>
        /// Event-based TestAllLayer, reporting through TestAllLayerCompleted.
        /// </summary>
        public void TestAllLayerAsync(string wkt, object userState) {
            if ((this.TestAllLayerOperationCompleted == null)) {
                this.TestAllLayerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestAllLayerOperationCompleted);
            }
            this.InvokeAsync("TestAllLayer", new object[] {
                        wkt}, this.TestAllLayerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the TestAllLayer completion; handlers receive the raw results array, with the
        /// DataSet in slot 0.
        /// </summary>
        private void OnTestAllLayerOperationCompleted(object arg) {
            if ((this.TestAllLayerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestAllLayerCompleted(this, new TestAllLayerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Metadata for TasinmazNitelik, an operation with no parameters, so the request wrapper
        /// element is empty.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://geoservis.example/SydavelService/TasinmazNitelik", RequestNamespace="http://geoservis.example/SydavelService", ResponseNamespace="http://geoservis.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable TasinmazNitelik() {
            // An empty array, not null, stands for the lack of parameters.
            object[] results = this.Invoke("TasinmazNitelik", new object[0]);
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the parameterless TasinmazNitelik call.
        /// </summary>
        public System.IAsyncResult BeginTasinmazNitelik(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TasinmazNitelik", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Completes TasinmazNitelik and returns its table.
        /// </summary>
        public System.Data.DataTable EndTasinmazNitelik(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <summary>
        /// Starts TasinmazNitelik with a null userState.
        /// </summary>
        public void TasinmazNitelikAsync() {
            this.TasinmazNitelikAsync(null);
        }
        
        /// <summary>
        /// The only argument of this overload is userState, since the operation itself needs no
        /// input.
        /// </summary>
        public void TasinmazNitelikAsync(object userState) {
            if ((this.TasinmazNitelikOperationCompleted == null)) {
                this.TasinmazNitelikOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTasinmazNitelikOperationCompleted);
            }
            // Queues the call with an empty argument array and the cached completion callback.
            this.InvokeAsync("TasinmazNitelik", new object[0], this.TasinmazNitelikOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the TasinmazNitelik completion to its event when a handler is attached.
        /// </summary>
        private void OnTasinmazNitelikOperationCompleted(object arg) {
            if ((this.TasinmazNitelikCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TasinmazNitelikCompleted(this, new TasinmazNitelikCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Metadata for ServisAyakta, a parameterless call whose reply is a single string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://geoservis.example/SydavelService/ServisAyakta", RequestNamespace="http://geoservis.example/SydavelService", ResponseNamespace="http://geoservis.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ServisAyakta() {
            // Blocking call; a transport failure or fault throws instead of returning a value.
            object[] results = this.Invoke("ServisAyakta", new object[0]);
            // The string comes straight from the response element; a nil element gives null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of ServisAyakta.
        /// </summary>
        public System.IAsyncResult BeginServisAyakta(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ServisAyakta", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Ends ServisAyakta and returns the string, throwing any error the call recorded.
        /// </summary>
        public string EndServisAyakta(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts ServisAyakta without a userState.
        /// </summary>
        public void ServisAyaktaAsync() {
            this.ServisAyaktaAsync(null);
        }
        
        /// <summary>
        /// Event-based ServisAyakta, reported through ServisAyaktaCompleted.
        /// </summary>
        public void ServisAyaktaAsync(object userState) {
            if ((this.ServisAyaktaOperationCompleted == null)) {
                this.ServisAyaktaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnServisAyaktaOperationCompleted);
            }
            this.InvokeAsync("ServisAyakta", new object[0], this.ServisAyaktaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the ServisAyakta completion to subscribers.
        /// </summary>
        private void OnServisAyaktaOperationCompleted(object arg) {
            if ((this.ServisAyaktaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ServisAyaktaCompleted(this, new ServisAyaktaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Metadata for OzelYetki, a parameterless call that returns an OzelYetkiBE object rather
        /// than tabular data.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://geoservis.example/SydavelService/OzelYetki", RequestNamespace="http://geoservis.example/SydavelService", ResponseNamespace="http://geoservis.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OzelYetkiBE OzelYetki() {
            // The response body is deserialized into OzelYetkiBE by the XML serializer set up for
            // this method.
            object[] results = this.Invoke("OzelYetki", new object[0]);
            // Null passes through unchanged when the response element is nil.
            return ((OzelYetkiBE)(results[0]));
        }
        
        /// <summary>
        /// Begin half of OzelYetki.
        /// </summary>
        public System.IAsyncResult BeginOzelYetki(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("OzelYetki", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Ends OzelYetki and returns the deserialized object.
        /// </summary>
        public OzelYetkiBE EndOzelYetki(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((OzelYetkiBE)(results[0]));
        }
        
        /// <summary>
        /// Starts OzelYetki with a null userState.
        /// </summary>
        public void OzelYetkiAsync() {
            this.OzelYetkiAsync(null);
        }
        
        /// <summary>
        /// Event-based OzelYetki through OzelYetkiCompleted.
        /// </summary>
        public void OzelYetkiAsync(object userState) {
            if ((this.OzelYetkiOperationCompleted == null)) {
                this.OzelYetkiOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOzelYetkiOperationCompleted);
            }
            this.InvokeAsync("OzelYetki", new object[0], this.OzelYetkiOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the OzelYetki completion when a handler exists.
        /// </summary>
        private void OnOzelYetkiOperationCompleted(object arg) {
            if ((this.OzelYetkiCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OzelYetkiCompleted(this, new OzelYetkiCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Metadata for GetirHaklar, a parameterless call whose reply is an array of strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://geoservis.example/SydavelService/GetirHaklar", RequestNamespace="http://geoservis.example/SydavelService", ResponseNamespace="http://geoservis.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetirHaklar() {
            // Sends an empty request wrapper and waits for the reply.
            object[] results = this.Invoke("GetirHaklar", new object[0]);
            // The array is built from the repeated elements in the response; a nil reply gives
            // null rather than an empty array.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Begin half of GetirHaklar.
        /// </summary>
        public System.IAsyncResult BeginGetirHaklar(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetirHaklar", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Ends GetirHaklar and returns the string array.
        /// </summary>
        public string[] EndGetirHaklar(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Starts GetirHaklar with no userState.
        /// </summary>
        public void GetirHaklarAsync() {
            this.GetirHaklarAsync(null);
        }
        
        /// <summary>
        /// Event-based GetirHaklar through GetirHaklarCompleted.
        /// </summary>
        public void GetirHaklarAsync(object userState) {
            if ((this.GetirHaklarOperationCompleted == null)) {
                this.GetirHaklarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetirHaklarOperationCompleted);
            }
            this.InvokeAsync("GetirHaklar", new object[0], this.GetirHaklarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the GetirHaklar completion.
        /// </summary>
        private void OnGetirHaklarOperationCompleted(object arg) {
            if ((this.GetirHaklarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetirHaklarCompleted(this, new GetirHaklarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Metadata for KisiZemin6183, which takes three values. Here malikId is a string, while
        /// GercekKisiIletisimKisiIDDen takes it as a decimal, so callers must convert between the
        /// two forms themselves.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://geoservis.example/SydavelService/KisiZemin6183", RequestNamespace="http://geoservis.example/SydavelService", ResponseNamespace="http://geoservis.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Zemin6183Bilgi KisiZemin6183(int malikTip, string malikId, string aciklama) {
            // Packs the values by position. For example, KisiZemin6183(1, "A", "B") sends {1, "A",
            // "B"}, which become the malikTip, malikId and aciklama elements in that order.
            object[] results = this.Invoke("KisiZemin6183", new object[] {
                        malikTip,
                        malikId,
                        aciklama});
            // The reply is deserialized into Zemin6183Bilgi.
            return ((Zemin6183Bilgi)(results[0]));
        }
        
        /// <summary>
        /// Begin half of KisiZemin6183; the three values are packed in the same order as in the
        /// synchronous call.
        /// </summary>
        public System.IAsyncResult BeginKisiZemin6183(int malikTip, string malikId, string aciklama, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("KisiZemin6183", new object[] {
                        malikTip,
                        malikId,
                        aciklama}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends KisiZemin6183 and returns the Zemin6183Bilgi, throwing any fault raised during the
        /// call.
        /// </summary>
        public Zemin6183Bilgi EndKisiZemin6183(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Zemin6183Bilgi)(results[0]));
        }
        
        /// <summary>
        /// Forwards the three arguments with a null userState.
        /// </summary>
        public void KisiZemin6183Async(int malikTip, string malikId, string aciklama) {
            this.KisiZemin6183Async(malikTip, malikId, aciklama, null);
        }
        
        /// <summary>
        /// Event-based KisiZemin6183; the result arrives via KisiZemin6183Completed.
        /// </summary>
        public void KisiZemin6183Async(int malikTip, string malikId, string aciklama, object userState) {
            if ((this.KisiZemin6183OperationCompleted == null)) {
                this.KisiZemin6183OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKisiZemin6183OperationCompleted);
            }
            // Order must match the synchronous signature; swapping malikId and aciklama would
            // still compile, since both are strings, but would send the wrong values.
            this.InvokeAsync("KisiZemin6183", new object[] {
                        malikTip,
                        malikId,
                        aciklama}, this.KisiZemin6183OperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the KisiZemin6183 completion when subscribed.
        /// </summary>
        private void OnKisiZemin6183OperationCompleted(object arg) {
            if ((this.KisiZemin6183Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KisiZemin6183Completed(this, new KisiZemin6183CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Metadata for GercekKisiIletisimKisiIDDen. Its malikId is a decimal, serialized as an XML
        /// decimal.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://geoservis.example/SydavelService/GercekKisiIletisimKisiIDDen", RequestNamespace="http://geoservis.example/SydavelService", ResponseNamespace="http://geoservis.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GercekKisiIletisimBilgi GercekKisiIletisimKisiIDDen(decimal malikId) {
            // The decimal is boxed into slot 0 of the request array.
            object[] results = this.Invoke("GercekKisiIletisimKisiIDDen", new object[] {
                        malikId});
            // The reply is cast to GercekKisiIletisimBilgi; a nil response gives null.
            return ((GercekKisiIletisimBilgi)(results[0]));
        }
        
        /// <summary>
        /// Begin half of GercekKisiIletisimKisiIDDen.
        /// </summary>
        public System.IAsyncResult BeginGercekKisiIletisimKisiIDDen(decimal malikId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GercekKisiIletisimKisiIDDen", new object[] {
                        malikId}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call and returns the contact information object.
        /// </summary>
        public GercekKisiIletisimBilgi EndGercekKisiIletisimKisiIDDen(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GercekKisiIletisimBilgi)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null userState.
        /// </summary>
        public void GercekKisiIletisimKisiIDDenAsync(decimal malikId) {
            this.GercekKisiIletisimKisiIDDenAsync(malikId, null);
        }
        
        /// <summary>
        /// Event-based start, reported through GercekKisiIletisimKisiIDDenCompleted.
        /// </summary>
        public void GercekKisiIletisimKisiIDDenAsync(decimal malikId, object userState) {
            if ((this.GercekKisiIletisimKisiIDDenOperationCompleted == null)) {
                this.GercekKisiIletisimKisiIDDenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGercekKisiIletisimKisiIDDenOperationCompleted);
            }
            this.InvokeAsync("GercekKisiIletisimKisiIDDen", new object[] {
                        malikId}, this.GercekKisiIletisimKisiIDDenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the completion to GercekKisiIletisimKisiIDDenCompleted when it has handlers.
        /// </summary>
        private void OnGercekKisiIletisimKisiIDDenOperationCompleted(object arg) {
            if ((this.GercekKisiIletisimKisiIDDenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GercekKisiIletisimKisiIDDenCompleted(this, new GercekKisiIletisimKisiIDDenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Metadata for GetirAlanTasinmazIDDen, which takes a long ZeminId and an int durum.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://geoservis.example/SydavelService/GetirAlanTasinmazIDDen", RequestNamespace="http://geoservis.example/SydavelService", ResponseNamespace="http://geoservis.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AlanBilgi GetirAlanTasinmazIDDen(long ZeminId, int durum) {
            // For example, GetirAlanTasinmazIDDen(10, 1) sends {10L, 1}; the first value is boxed
            // as a long and the second as an int, matching the declared parameter types.
            object[] results = this.Invoke("GetirAlanTasinmazIDDen", new object[] {
                        ZeminId,
                        durum});
            // The reply is deserialized into AlanBilgi.
            return ((AlanBilgi)(results[0]));
        }
        
        /// <summary>
        /// Begin half of GetirAlanTasinmazIDDen, packing its values in the same order as the
        /// synchronous call.
        /// </summary>
        public System.IAsyncResult BeginGetirAlanTasinmazIDDen(long ZeminId, int durum, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetirAlanTasinmazIDDen", new object[] {
                        ZeminId,
                        durum}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends GetirAlanTasinmazIDDen and returns the AlanBilgi.
        /// </summary>
        public AlanBilgi EndGetirAlanTasinmazIDDen(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AlanBilgi)(results[0]));
        }
        
        /// <summary>
        /// Forwards both values with a null userState.
        /// </summary>
        public void GetirAlanTasinmazIDDenAsync(long ZeminId, int durum) {
            this.GetirAlanTasinmazIDDenAsync(ZeminId, durum, null);
        }
        
        /// <summary>
        /// Event-based GetirAlanTasinmazIDDen through its Completed event.
        /// </summary>
        public void GetirAlanTasinmazIDDenAsync(long ZeminId, int durum, object userState) {
            if ((this.GetirAlanTasinmazIDDenOperationCompleted == null)) {
                this.GetirAlanTasinmazIDDenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetirAlanTasinmazIDDenOperationCompleted);
            }
            // The same positional order as the synchronous call is required here.
            this.InvokeAsync("GetirAlanTasinmazIDDen", new object[] {
                        ZeminId,
                        durum}, this.GetirAlanTasinmazIDDenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the GetirAlanTasinmazIDDen completion when subscribed.
        /// </summary>
        private void OnGetirAlanTasinmazIDDenOperationCompleted(object arg) {
            if ((this.GetirAlanTasinmazIDDenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetirAlanTasinmazIDDenCompleted(this, new GetirAlanTasinmazIDDenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Metadata for GetirCinsTasinmazIDDen, which adds anaZeminId between ZeminId and durum.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://geoservis.example/SydavelService/GetirCinsTasinmazIDDen", RequestNamespace="http://geoservis.example/SydavelService", ResponseNamespace="http://geoservis.example/SydavelService", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CinsBilgi GetirCinsTasinmazIDDen(long ZeminId, long anaZeminId, int durum) {
            // Order is by position. For example, (10, 3, 1) sends ZeminId 10, anaZeminId 3 and
            // durum 1. Because both ids are long, swapping them compiles but sends the ids in the
            // wrong order.
            object[] results = this.Invoke("GetirCinsTasinmazIDDen", new object[] {
                        ZeminId,
                        anaZeminId,
                        durum});
            // The reply is deserialized into CinsBilgi.
            return ((CinsBilgi)(results[0]));
        }
        
        /// <summary>
        /// Begin half of GetirCinsTasinmazIDDen, using the same three-value order.
        /// </summary>
        public System.IAsyncResult BeginGetirCinsTasinmazIDDen(long ZeminId, long anaZeminId, int durum, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetirCinsTasinmazIDDen", new object[] {
                        ZeminId,
                        anaZeminId,
                        durum}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends GetirCinsTasinmazIDDen and returns the CinsBilgi, throwing any recorded error.
        /// </summary>
        public CinsBilgi EndGetirCinsTasinmazIDDen(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CinsBilgi)(results[0]));
        }
        
        /// <summary>
        /// Forwards the three values with a null userState.
        /// </summary>
        public void GetirCinsTasinmazIDDenAsync(long ZeminId, long anaZeminId, int durum) {
            this.GetirCinsTasinmazIDDenAsync(ZeminId, anaZeminId, durum, null);
        }
        
        /// <summary>
        /// Event-based GetirCinsTasinmazIDDen; the callback field is created on first use and
        /// reused afterwards.
        /// </summary>
        public void GetirCinsTasinmazIDDenAsync(long ZeminId, long anaZeminId, int durum, object userState) {
            if ((this.GetirCinsTasinmazIDDenOperationCompleted == null)) {
                this.GetirCinsTasinmazIDDenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetirCinsTasinmazIDDenOperationCompleted);
            }
            // Queues the call. The base class posts the outcome to the cached callback on the
            // caller's synchronization context.
            this.InvokeAsync("GetirCinsTasinmazIDDen", new object[] {
                        ZeminId,
                        anaZeminId,
                        durum}, this.GetirCinsTasinmazIDDenOperationCompleted, userState);
        }
    }
}
