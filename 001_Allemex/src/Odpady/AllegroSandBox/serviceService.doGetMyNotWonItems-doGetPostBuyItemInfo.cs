/*
 * Declares, on the partial SOAP client class serviceService, the sandbox operations from
 * doGetMyNotWonItems through doGetPostBuyItemInfo, each with a synchronous method, two Async
 * overloads and a completion callback. Attributes on each synchronous method fix its
 * document/literal, wrapped SOAP mapping in the urn:SandboxWebApi namespace, along with the XML
 * names of its request wrapper, result and array items. The method bodies only return the default
 * of their return type and set any out arrays to null. Every Async overload and every
 * On...OperationCompleted handler has an empty body, so no method here sends a request, keeps
 * userState or raises an event. The methods share no fields and need no particular call order.
 */
namespace Allemex.Odpady.AllegroSandBox {
    using Allemex.Allegro.pl.allegro.webapi;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    

    public partial class serviceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Takes the search, paging and NotSoldFilterOptionsStruct arguments of the not-sold
        /// listing, but its body is empty. It returns at once without building a request, the
        /// userState object is not kept, and nothing reports completion afterwards.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetMyNotSoldItemsAsync(string sessionId, SortOptionsStruct sortOptions, NotSoldFilterOptionsStruct filterOptions, string searchValue, int categoryId, bool categoryIdSpecified, long[] itemIds, int pageSize, bool pageSizeSpecified, int pageNumber, bool pageNumberSpecified, object userState) {
        }
        
        /// <summary>
        /// Empty completion callback for the not-sold listing: the arg it receives is dropped, so
        /// no result or error reaches a caller through it.
        /// </summary>
        private void OndoGetMyNotSoldItemsOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// The attributes map this call to the SOAP action #doGetMyNotWonItems with a
        /// DoGetMyNotWonItemsRequest wrapper and name its int result notWonItemsCounter. Each
        /// itemIds and notWonItemsList entry is written as an item element, never as nil. Each bool
        /// marked XmlIgnore is the Specified flag of the value before it: under XmlSerializer's
        /// convention, categoryId 7 with categoryIdSpecified false leaves the categoryId element
        /// out instead of sending 7.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetMyNotWonItems", RequestElementName="DoGetMyNotWonItemsRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("notWonItemsCounter")]
        public int doGetMyNotWonItems(string sessionId, SortOptionsStruct sortOptions, string searchValue, int categoryId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool categoryIdSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] itemIds, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pageNumber, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageNumberSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out NotWonItemStruct[] notWonItemsList) {
            // C# requires an out argument to be assigned before return. It is set to null rather
            // than to an empty array, so a caller that loops over notWonItemsList without a null
            // check gets a NullReferenceException.
            notWonItemsList = null;
            // default(int) is 0, so the counter reports zero items while the list is null. A
            // caller should not treat a count as proof that the array exists.
            return default(int);
        }
        
        /// <summary>
        /// Overload without userState. Like the overload below, it has an empty body, so calling it
        /// starts no background work and returns immediately.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetMyNotWonItemsAsync(string sessionId, SortOptionsStruct sortOptions, string searchValue, int categoryId, bool categoryIdSpecified, long[] itemIds, int pageSize, bool pageSizeSpecified, int pageNumber, bool pageNumberSpecified) {
        }
        
        /// <summary>
        /// The userState argument, which a SoapHttpClientProtocol async call would pair with its
        /// completion, is neither stored nor passed on here.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetMyNotWonItemsAsync(string sessionId, SortOptionsStruct sortOptions, string searchValue, int categoryId, bool categoryIdSpecified, long[] itemIds, int pageSize, bool pageSizeSpecified, int pageNumber, bool pageNumberSpecified, object userState) {
        }
        
        /// <summary>
        /// Empty callback: the arg object passed in is ignored.
        /// </summary>
        private void OndoGetMyNotWonItemsOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Declares the #doGetMyPayments action, whose result is a payTransPayment array of item
        /// elements. Each optional filter (sellerId, itemId, the paymentTimeFrom/paymentTimeTo
        /// bounds, pageSize, pageNumber and strictedSearch) has its own XmlIgnore Specified flag. A
        /// filter reaches the request element only when its flag is true: for example,
        /// paymentTimeFrom 1000 with paymentTimeFromSpecified false drops the lower time bound.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetMyPayments", RequestElementName="DoGetMyPaymentsRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("payTransPayment")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public UserPaymentStruct[] doGetMyPayments(string sessionId, int sellerId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool sellerIdSpecified, long itemId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool itemIdSpecified, long paymentTimeFrom, [System.Xml.Serialization.XmlIgnoreAttribute()] bool paymentTimeFromSpecified, long paymentTimeTo, [System.Xml.Serialization.XmlIgnoreAttribute()] bool paymentTimeToSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pageNumber, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageNumberSpecified, int strictedSearch, [System.Xml.Serialization.XmlIgnoreAttribute()] bool strictedSearchSpecified) {
            // Gives null, not an empty array, so a caller that reads Length must check for null
            // first.
            return default(UserPaymentStruct[]);
        }
        
        /// <summary>
        /// Async form without userState. The empty body returns at once and nothing signals
        /// completion.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetMyPaymentsAsync(string sessionId, int sellerId, bool sellerIdSpecified, long itemId, bool itemIdSpecified, long paymentTimeFrom, bool paymentTimeFromSpecified, long paymentTimeTo, bool paymentTimeToSpecified, int pageSize, bool pageSizeSpecified, int pageNumber, bool pageNumberSpecified, int strictedSearch, bool strictedSearchSpecified) {
        }
        
        /// <summary>
        /// Same parameter list plus userState. The body is also empty, so the state object is
        /// discarded.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetMyPaymentsAsync(string sessionId, int sellerId, bool sellerIdSpecified, long itemId, bool itemIdSpecified, long paymentTimeFrom, bool paymentTimeFromSpecified, long paymentTimeTo, bool paymentTimeToSpecified, int pageSize, bool pageSizeSpecified, int pageNumber, bool pageNumberSpecified, int strictedSearch, bool strictedSearchSpecified, object userState) {
        }
        
        /// <summary>
        /// Discards the arg it receives.
        /// </summary>
        private void OndoGetMyPaymentsOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Maps to #doGetMyPaymentsInfo with sessionId as its only argument. The result is a single
        /// element named paymentsInfo, not an array.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetMyPaymentsInfo", RequestElementName="DoGetMyPaymentsInfoRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("paymentsInfo")]
        public PaymentsInfoStruct doGetMyPaymentsInfo(string sessionId) {
            // Hands back default(PaymentsInfoStruct) without contacting any endpoint, whatever
            // sessionId holds.
            return default(PaymentsInfoStruct);
        }
        
        /// <summary>
        /// Empty body: returns immediately for any sessionId.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetMyPaymentsInfoAsync(string sessionId) {
        }
        
        /// <summary>
        /// The userState object is not stored or forwarded.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetMyPaymentsInfoAsync(string sessionId, object userState) {
        }
        
        /// <summary>
        /// Empty completion handler.
        /// </summary>
        private void OndoGetMyPaymentsInfoOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Unlike the payment listing, this call takes a sessionHandle and pages with limit and
        /// offset instead of pageSize and pageNumber. Each of sellerId, itemId, limit and offset
        /// has its own Specified flag, and the result array element is named
        /// payTransPaymentRefunds.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetMyPaymentsRefunds", RequestElementName="DoGetMyPaymentsRefundsRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("payTransPaymentRefunds")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public UserPaymentRefundsStruct[] doGetMyPaymentsRefunds(string sessionHandle, int sellerId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool sellerIdSpecified, long itemId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool itemIdSpecified, int limit, [System.Xml.Serialization.XmlIgnoreAttribute()] bool limitSpecified, int offset, [System.Xml.Serialization.XmlIgnoreAttribute()] bool offsetSpecified) {
            // A null array comes back in place of a refund list.
            return default(UserPaymentRefundsStruct[]);
        }
        
        /// <summary>
        /// Async overload without userState. Its body is empty.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetMyPaymentsRefundsAsync(string sessionHandle, int sellerId, bool sellerIdSpecified, long itemId, bool itemIdSpecified, int limit, bool limitSpecified, int offset, bool offsetSpecified) {
        }
        
        /// <summary>
        /// Same arguments plus userState, which is dropped.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetMyPaymentsRefundsAsync(string sessionHandle, int sellerId, bool sellerIdSpecified, long itemId, bool itemIdSpecified, int limit, bool limitSpecified, int offset, bool offsetSpecified, object userState) {
        }
        
        /// <summary>
        /// Ignores its arg.
        /// </summary>
        private void OndoGetMyPaymentsRefundsOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Maps to #doGetMyPayouts. It takes a creation-time range, transCreateDateFrom and
        /// transCreateDateTo as long values, and pages with transPageLimit and transOffset; each of
        /// the four has an XmlIgnore Specified flag. The result array element is payTransPayout.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetMyPayouts", RequestElementName="DoGetMyPayoutsRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("payTransPayout")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public UserPayoutStruct[] doGetMyPayouts(string sessionHandle, long transCreateDateFrom, [System.Xml.Serialization.XmlIgnoreAttribute()] bool transCreateDateFromSpecified, long transCreateDateTo, [System.Xml.Serialization.XmlIgnoreAttribute()] bool transCreateDateToSpecified, int transPageLimit, [System.Xml.Serialization.XmlIgnoreAttribute()] bool transPageLimitSpecified, int transOffset, [System.Xml.Serialization.XmlIgnoreAttribute()] bool transOffsetSpecified) {
            // Null is returned rather than an empty payout array.
            return default(UserPayoutStruct[]);
        }
        
        /// <summary>
        /// Async form without userState. The empty body returns at once.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetMyPayoutsAsync(string sessionHandle, long transCreateDateFrom, bool transCreateDateFromSpecified, long transCreateDateTo, bool transCreateDateToSpecified, int transPageLimit, bool transPageLimitSpecified, int transOffset, bool transOffsetSpecified) {
        }
        
        /// <summary>
        /// The userState argument goes nowhere.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetMyPayoutsAsync(string sessionHandle, long transCreateDateFrom, bool transCreateDateFromSpecified, long transCreateDateTo, bool transCreateDateToSpecified, int transPageLimit, bool transPageLimitSpecified, int transOffset, bool transOffsetSpecified, object userState) {
        }
        
        /// <summary>
        /// Empty callback.
        /// </summary>
        private void OndoGetMyPayoutsOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Maps to #doGetMySellItems. It has the same parameters as the not-won listing plus a
        /// SellFilterOptionsStruct filterOptions argument. Its int result is named
        /// sellItemsCounter, and the rows are declared to come back through the out array
        /// sellItemsList.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetMySellItems", RequestElementName="DoGetMySellItemsRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("sellItemsCounter")]
        public int doGetMySellItems(string sessionId, SortOptionsStruct sortOptions, SellFilterOptionsStruct filterOptions, string searchValue, int categoryId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool categoryIdSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] itemIds, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pageNumber, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageNumberSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out SellItemStruct[] sellItemsList) {
            // The out array is assigned before the return because C# demands definite assignment
            // of every out parameter. It is left null.
            sellItemsList = null;
            // The counter is 0 while sellItemsList is null.
            return default(int);
        }
        
        /// <summary>
        /// Async overload without userState, with an empty body.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetMySellItemsAsync(string sessionId, SortOptionsStruct sortOptions, SellFilterOptionsStruct filterOptions, string searchValue, int categoryId, bool categoryIdSpecified, long[] itemIds, int pageSize, bool pageSizeSpecified, int pageNumber, bool pageNumberSpecified) {
        }
        
        /// <summary>
        /// Takes userState as well and drops it.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetMySellItemsAsync(string sessionId, SortOptionsStruct sortOptions, SellFilterOptionsStruct filterOptions, string searchValue, int categoryId, bool categoryIdSpecified, long[] itemIds, int pageSize, bool pageSizeSpecified, int pageNumber, bool pageNumberSpecified, object userState) {
        }
        
        /// <summary>
        /// Empty completion handler.
        /// </summary>
        private void OndoGetMySellItemsOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Maps to #doGetMySoldItems. It has the same shape as the sell listing but takes a
        /// SoldFilterOptionsStruct filter, names its counter soldItemsCounter and returns rows
        /// through soldItemsList.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetMySoldItems", RequestElementName="DoGetMySoldItemsRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("soldItemsCounter")]
        public int doGetMySoldItems(string sessionId, SortOptionsStruct sortOptions, SoldFilterOptionsStruct filterOptions, string searchValue, int categoryId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool categoryIdSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] itemIds, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pageNumber, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageNumberSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out SoldItemStruct[] soldItemsList) {
            // Null, not an empty array.
            soldItemsList = null;
            // The counter is 0 together with the null list.
            return default(int);
        }
        
        /// <summary>
        /// Empty-bodied Async overload without userState.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetMySoldItemsAsync(string sessionId, SortOptionsStruct sortOptions, SoldFilterOptionsStruct filterOptions, string searchValue, int categoryId, bool categoryIdSpecified, long[] itemIds, int pageSize, bool pageSizeSpecified, int pageNumber, bool pageNumberSpecified) {
        }
        
        /// <summary>
        /// The userState argument is discarded.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetMySoldItemsAsync(string sessionId, SortOptionsStruct sortOptions, SoldFilterOptionsStruct filterOptions, string searchValue, int categoryId, bool categoryIdSpecified, long[] itemIds, int pageSize, bool pageSizeSpecified, int pageNumber, bool pageNumberSpecified, object userState) {
        }
        
        /// <summary>
        /// Ignores its arg.
        /// </summary>
        private void OndoGetMySoldItemsOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Maps to #doGetMyWonItems. It takes the same parameters as the not-won listing and no
        /// filter struct. The counter is named wonItemsCounter and the rows go through
        /// wonItemsList.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetMyWonItems", RequestElementName="DoGetMyWonItemsRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("wonItemsCounter")]
        public int doGetMyWonItems(string sessionId, SortOptionsStruct sortOptions, string searchValue, int categoryId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool categoryIdSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] itemIds, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pageNumber, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageNumberSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out WonItemStruct[] wonItemsList) {
            // Assigned null to satisfy the out rule before returning.
            wonItemsList = null;
            // The count is 0 and the list is null.
            return default(int);
        }
        
        /// <summary>
        /// Async overload without userState. Nothing runs.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetMyWonItemsAsync(string sessionId, SortOptionsStruct sortOptions, string searchValue, int categoryId, bool categoryIdSpecified, long[] itemIds, int pageSize, bool pageSizeSpecified, int pageNumber, bool pageNumberSpecified) {
        }
        
        /// <summary>
        /// The userState object is not kept.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetMyWonItemsAsync(string sessionId, SortOptionsStruct sortOptions, string searchValue, int categoryId, bool categoryIdSpecified, long[] itemIds, int pageSize, bool pageSizeSpecified, int pageNumber, bool pageNumberSpecified, object userState) {
        }
        
        /// <summary>
        /// Empty callback.
        /// </summary>
        private void OndoGetMyWonItemsOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// doGetPaymentData is the only call in this block without a session argument: it is keyed
        /// by countryId and webapiKey. countryId has no Specified flag, so under the XmlSerializer
        /// convention a countryId of 0 would be written as 0 rather than left out.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetPaymentData", RequestElementName="DoGetPaymentDataRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("paymentList")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public BillingDataType[] doGetPaymentData(int countryId, string webapiKey) {
            // Returns a null BillingDataType array.
            return default(BillingDataType[]);
        }
        
        /// <summary>
        /// Empty Async overload.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetPaymentDataAsync(int countryId, string webapiKey) {
        }
        
        /// <summary>
        /// Adds userState, which is dropped.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetPaymentDataAsync(int countryId, string webapiKey, object userState) {
        }
        
        /// <summary>
        /// Empty handler.
        /// </summary>
        private void OndoGetPaymentDataOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Maps to #doGetPaymentMethods. It sends sessionId and the itemIds list as item elements
        /// and declares a paymentMethods array result.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetPaymentMethods", RequestElementName="DoGetPaymentMethodsRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("paymentMethods")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public PaymentMethodStruct[] doGetPaymentMethods(string sessionId, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] itemIds) {
            // Null comes back regardless of how many ids are passed, including none.
            return default(PaymentMethodStruct[]);
        }
        
        /// <summary>
        /// Async overload without userState. Its body is empty.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetPaymentMethodsAsync(string sessionId, long[] itemIds) {
        }
        
        /// <summary>
        /// The userState argument is ignored.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetPaymentMethodsAsync(string sessionId, long[] itemIds, object userState) {
        }
        
        /// <summary>
        /// Discards arg.
        /// </summary>
        private void OndoGetPaymentMethodsOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Maps to #doGetPostBuyData. It takes two id lists, itemsArray and buyerFilterArray, each
        /// written as item elements, and declares its result as itemsPostBuyData. Its session
        /// argument is named sessionHandle, as in the refund and payout calls.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetPostBuyData", RequestElementName="DoGetPostBuyDataRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("itemsPostBuyData")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public ItemPostBuyDataStruct[] doGetPostBuyData(string sessionHandle, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] itemsArray, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] buyerFilterArray) {
            // Null result.
            return default(ItemPostBuyDataStruct[]);
        }
        
        /// <summary>
        /// Empty Async overload.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetPostBuyDataAsync(string sessionHandle, long[] itemsArray, long[] buyerFilterArray) {
        }
        
        /// <summary>
        /// The userState argument is dropped.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetPostBuyDataAsync(string sessionHandle, long[] itemsArray, long[] buyerFilterArray, object userState) {
        }
        
        /// <summary>
        /// Empty callback.
        /// </summary>
        private void OndoGetPostBuyDataOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// This buyer call and the seller call below share a signature, a sessionId and a
        /// transactionsIdsArray. They differ only in action name, result element name
        /// (postBuyFormDataForBuyers here, postBuyFormData for sellers) and element type.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetPostBuyFormsDataForBuyers", RequestElementName="DoGetPostBuyFormsDataForBuyersRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("postBuyFormDataForBuyers")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public PostBuyFormForBuyersDataStruct[] doGetPostBuyFormsDataForBuyers(string sessionId, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] transactionsIdsArray) {
            // Returns null for the buyer form data.
            return default(PostBuyFormForBuyersDataStruct[]);
        }
        
        /// <summary>
        /// Async overload without userState, with an empty body.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetPostBuyFormsDataForBuyersAsync(string sessionId, long[] transactionsIdsArray) {
        }
        
        /// <summary>
        /// userState is not kept.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetPostBuyFormsDataForBuyersAsync(string sessionId, long[] transactionsIdsArray, object userState) {
        }
        
        /// <summary>
        /// Empty handler.
        /// </summary>
        private void OndoGetPostBuyFormsDataForBuyersOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Seller counterpart of the call above. Its action is #doGetPostBuyFormsDataForSellers and
        /// it returns a PostBuyFormDataStruct array.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetPostBuyFormsDataForSellers", RequestElementName="DoGetPostBuyFormsDataForSellersRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("postBuyFormData")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public PostBuyFormDataStruct[] doGetPostBuyFormsDataForSellers(string sessionId, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] transactionsIdsArray) {
            // Returns null for the seller form data.
            return default(PostBuyFormDataStruct[]);
        }
        
        /// <summary>
        /// Empty Async overload.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetPostBuyFormsDataForSellersAsync(string sessionId, long[] transactionsIdsArray) {
        }
        
        /// <summary>
        /// Drops userState.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetPostBuyFormsDataForSellersAsync(string sessionId, long[] transactionsIdsArray, object userState) {
        }
        
        /// <summary>
        /// Ignores arg.
        /// </summary>
        private void OndoGetPostBuyFormsDataForSellersOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Maps to #doGetPostBuyFormsIds, the only method here with two out arrays: formsIds and
        /// filtersList, alongside the int result formsCount. filterOptions is an array of
        /// FilterOptionsType written as item elements. resultSize and resultOffset each have a
        /// Specified flag.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetPostBuyFormsIds", RequestElementName="DoGetPostBuyFormsIdsRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("formsCount")]
        public int doGetPostBuyFormsIds(string sessionId, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] FilterOptionsType[] filterOptions, int resultSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool resultSizeSpecified, int resultOffset, [System.Xml.Serialization.XmlIgnoreAttribute()] bool resultOffsetSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out long[] formsIds, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out FiltersListType[] filtersList) {
            // Both out arrays must be assigned before the return, so each is set to null in turn.
            formsIds = null;
            filtersList = null;
            // The count 0 comes back with null ids and a null filter list.
            return default(int);
        }
        
        /// <summary>
        /// Async overload without userState. Nothing happens in it.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetPostBuyFormsIdsAsync(string sessionId, FilterOptionsType[] filterOptions, int resultSize, bool resultSizeSpecified, int resultOffset, bool resultOffsetSpecified) {
        }
        
        /// <summary>
        /// Same arguments plus userState, which is discarded.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetPostBuyFormsIdsAsync(string sessionId, FilterOptionsType[] filterOptions, int resultSize, bool resultSizeSpecified, int resultOffset, bool resultOffsetSpecified, object userState) {
        }
        
        /// <summary>
        /// Empty callback.
        /// </summary>
        private void OndoGetPostBuyFormsIdsOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Maps to #doGetPostBuyItemInfo. It sends sessionId and itemIds as item elements and
        /// declares an itemPostBuyFormInfo array result.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetPostBuyItemInfo", RequestElementName="DoGetPostBuyItemInfoRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("itemPostBuyFormInfo")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public PostBuyItemInfoStruct[] doGetPostBuyItemInfo(string sessionId, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] itemIds) {
            // Returns null for any input.
            return default(PostBuyItemInfoStruct[]);
        }
        
        /// <summary>
        /// Empty Async overload without userState.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetPostBuyItemInfoAsync(string sessionId, long[] itemIds) {
        }
        
        /// <summary>
        /// The userState object is not stored.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetPostBuyItemInfoAsync(string sessionId, long[] itemIds, object userState) {
        }
        
        /// <summary>
        /// Empty completion handler: whatever arg carries is discarded.
        /// </summary>
        private void OndoGetPostBuyItemInfoOperationCompleted(object arg) {
        }
    }
}
