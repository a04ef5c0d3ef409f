/*
 * Declares a SOAP event service as a WCF service contract whose operations each come as a
 * Begin/End pair, together with the enum and the completed-event argument types that go with them.
 * A caller starts an operation with Begin, passing its inputs, an AsyncCallback and a state
 * object. It later hands the returned IAsyncResult to the matching End, which yields the service's
 * reply as one string. Every operation returns a string, so any XML or text the service sends
 * comes back unparsed and the caller does the parsing. The completed-event argument classes share
 * one base, which keeps the call's outputs and puts the error and cancellation checks of
 * AsyncCompletedEventArgs in front of the reply.
 */
namespace i68.SR_Event {

    // What the service reference generates beside GetEventSoapClient, holding only what the client uses.
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="SR_Event.GetEventSoap")]
    public interface GetEventSoap {

        /// <summary>
        /// With AsyncPattern set, WCF treats this Begin method and EndGetAllSimpleEvent as a single
        /// operation named GetAllSimpleEvent, and the request carries the Action URI given here.
        /// The callback runs when the call completes, and asyncState comes back as the result's
        /// AsyncState.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetAllSimpleEvent", ReplyAction="*")]
        System.IAsyncResult BeginGetAllSimpleEvent(string ID, string PW, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Pass only the IAsyncResult that BeginGetAllSimpleEvent returned. A failure of the call,
        /// such as a SOAP fault or a network error, surfaces as an exception thrown here rather
        /// than in Begin.
        /// </summary>
        string EndGetAllSimpleEvent(System.IAsyncResult result);

        /// <summary>
        /// Takes the same ID and PW arguments as GetAllSimpleEvent and differs from it only in the
        /// operation it names.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetAllDescEvent", ReplyAction="*")]
        System.IAsyncResult BeginGetAllDescEvent(string ID, string PW, System.AsyncCallback callback, object asyncState);

        string EndGetAllDescEvent(System.IAsyncResult result);

        /// <summary>
        /// Parameters are sent in the order declared, so S_ID and Station follow ID and PW.
        /// Swapping two of them still compiles, because all four are strings.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetDescEvent", ReplyAction="*")]
        System.IAsyncResult BeginGetDescEvent(string ID, string PW, string S_ID, string Station, System.AsyncCallback callback, object asyncState);

        string EndGetDescEvent(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetRoadEventByFTV", ReplyAction="*")]
        System.IAsyncResult BeginGetRoadEventByFTV(string ID, string PW, System.AsyncCallback callback, object asyncState);

        string EndGetRoadEventByFTV(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetSpeciallyFreeway", ReplyAction="*")]
        System.IAsyncResult BeginGetSpeciallyFreeway(string ID, string PW, string FreewayID, System.AsyncCallback callback, object asyncState);

        string EndGetSpeciallyFreeway(System.IAsyncResult result);

        /// <summary>
        /// Here the freeway parameter is called Freeway, while GetSpeciallyFreeway calls it
        /// FreewayID. The element name sent is the parameter name, so renaming either one changes
        /// the request the service receives.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetCCTVListFreewayEvent", ReplyAction="*")]
        System.IAsyncResult BeginGetCCTVListFreewayEvent(string ID, string PW, string Freeway, System.AsyncCallback callback, object asyncState);

        string EndGetCCTVListFreewayEvent(System.IAsyncResult result);

        /// <summary>
        /// The four ByMobile operations take the same six string inputs in the same order and
        /// differ here only in their Action. Since each End returns a string, any difference
        /// between their XML and string forms lies only in the text the service sends.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetFreewayEventXMLByMobile", ReplyAction="*")]
        System.IAsyncResult BeginGetFreewayEventXMLByMobile(string ID, string PW, string FreewayID, string level, string StartLocation, string EndLocation, System.AsyncCallback callback, object asyncState);

        string EndGetFreewayEventXMLByMobile(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetFreewayEventStringByMobile", ReplyAction="*")]
        System.IAsyncResult BeginGetFreewayEventStringByMobile(string ID, string PW, string FreewayID, string level, string StartLocation, string EndLocation, System.AsyncCallback callback, object asyncState);

        string EndGetFreewayEventStringByMobile(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetSimplifyFreewayEventXMLByMobile", ReplyAction="*")]
        System.IAsyncResult BeginGetSimplifyFreewayEventXMLByMobile(string ID, string PW, string FreewayID, string level, string StartLocation, string EndLocation, System.AsyncCallback callback, object asyncState);

        string EndGetSimplifyFreewayEventXMLByMobile(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetSimplifyFreewayEventStringByMobile", ReplyAction="*")]
        System.IAsyncResult BeginGetSimplifyFreewayEventStringByMobile(string ID, string PW, string FreewayID, string level, string StartLocation, string EndLocation, System.AsyncCallback callback, object asyncState);

        string EndGetSimplifyFreewayEventStringByMobile(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetRDSRoadEvent", ReplyAction="*")]
        System.IAsyncResult BeginGetRDSRoadEvent(string ID, string PW, System.AsyncCallback callback, object asyncState);

        string EndGetRDSRoadEvent(System.IAsyncResult result);

        /// <summary>
        /// From here on, operations take a single KeyCode where the earlier ones take ID and PW.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetFreewayEventByI68", ReplyAction="*")]
        System.IAsyncResult BeginGetFreewayEventByI68(string KeyCode, string FreewayID, System.AsyncCallback callback, object asyncState);

        string EndGetFreewayEventByI68(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetFreewayEventByI68XML", ReplyAction="*")]
        System.IAsyncResult BeginGetFreewayEventByI68XML(string KeyCode, string FreewayID, System.AsyncCallback callback, object asyncState);

        string EndGetFreewayEventByI68XML(System.IAsyncResult result);

        /// <summary>
        /// outputformat is sent as the member's name: xml, txt or infotxt. Whatever format is asked
        /// for, End still returns one string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetImportantEvent", ReplyAction="*")]
        System.IAsyncResult BeginGetImportantEvent(string KeyCode, i68.SR_Event.OPformat outputformat, System.AsyncCallback callback, object asyncState);

        string EndGetImportantEvent(System.IAsyncResult result);

        /// <summary>
        /// CarLon comes before CarLat. A caller holding latitude and longitude must pass them in
        /// that order, and a swap compiles without complaint because both are doubles.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetFreewayEventNearCar", ReplyAction="*")]
        System.IAsyncResult BeginGetFreewayEventNearCar(string KeyCode, double CarLon, double CarLat, int Dist, i68.SR_Event.OPformat outputformat, System.AsyncCallback callback, object asyncState);

        string EndGetFreewayEventNearCar(System.IAsyncResult result);

        /// <summary>
        /// Same as GetFreewayEventNearCar with a Direction string inserted between CarLat and Dist,
        /// so every argument after CarLat shifts by one position.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetFreewayEventNearCar2", ReplyAction="*")]
        System.IAsyncResult BeginGetFreewayEventNearCar2(string KeyCode, double CarLon, double CarLat, string Direction, int Dist, i68.SR_Event.OPformat outputformat, System.AsyncCallback callback, object asyncState);

        string EndGetFreewayEventNearCar2(System.IAsyncResult result);
    }

    /// <summary>
    /// The member names are what go on the wire, so renaming a member changes the value the service
    /// receives.
    /// </summary>
    public enum OPformat {

        xml,

        txt,

        infotxt,
    }

    /// <summary>The completed-event arguments of the operations, each answering one string.</summary>
    public abstract class StringCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Holds the operation's output values. Index 0 is the reply string, and Result assumes it
        /// is there whenever the call neither failed nor was cancelled.
        /// </summary>
        private object[] results;

        protected StringCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                // Throws before the reply is read: a TargetInvocationException wrapping Error when
                // the call failed, or an InvalidOperationException when it was cancelled. Handlers
                // should therefore check Error and Cancelled first.
                base.RaiseExceptionIfNecessary();
                // A null entry gives null, and anything other than a string throws
                // InvalidCastException.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Each per-operation class only forwards its arguments to the base, so the classes differ in
    /// type alone. A new operation's event would get one more class of the same form, named after
    /// it.
    /// </summary>
    public class GetAllSimpleEventCompletedEventArgs : StringCompletedEventArgs {
        public GetAllSimpleEventCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetAllDescEventCompletedEventArgs : StringCompletedEventArgs {
        public GetAllDescEventCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetDescEventCompletedEventArgs : StringCompletedEventArgs {
        public GetDescEventCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetRoadEventByFTVCompletedEventArgs : StringCompletedEventArgs {
        public GetRoadEventByFTVCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetSpeciallyFreewayCompletedEventArgs : StringCompletedEventArgs {
        public GetSpeciallyFreewayCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetCCTVListFreewayEventCompletedEventArgs : StringCompletedEventArgs {
        public GetCCTVListFreewayEventCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetFreewayEventXMLByMobileCompletedEventArgs : StringCompletedEventArgs {
        public GetFreewayEventXMLByMobileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetFreewayEventStringByMobileCompletedEventArgs : StringCompletedEventArgs {
        public GetFreewayEventStringByMobileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetSimplifyFreewayEventXMLByMobileCompletedEventArgs : StringCompletedEventArgs {
        public GetSimplifyFreewayEventXMLByMobileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetSimplifyFreewayEventStringByMobileCompletedEventArgs : StringCompletedEventArgs {
        public GetSimplifyFreewayEventStringByMobileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetRDSRoadEventCompletedEventArgs : StringCompletedEventArgs {
        public GetRDSRoadEventCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetFreewayEventByI68CompletedEventArgs : StringCompletedEventArgs {
        public GetFreewayEventByI68CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetFreewayEventByI68XMLCompletedEventArgs : StringCompletedEventArgs {
        public GetFreewayEventByI68XMLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetImportantEventCompletedEventArgs : StringCompletedEventArgs {
        public GetImportantEventCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetFreewayEventNearCarCompletedEventArgs : StringCompletedEventArgs {
        public GetFreewayEventNearCarCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetFreewayEventNearCar2CompletedEventArgs : StringCompletedEventArgs {
        public GetFreewayEventNearCar2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
}
