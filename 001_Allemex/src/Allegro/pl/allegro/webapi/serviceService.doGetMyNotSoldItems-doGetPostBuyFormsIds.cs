/*
 * Declares client-side SOAP operations on a SoapHttpClientProtocol subclass, one group for each
 * remote action named in the SoapDocumentMethod attributes, from #doGetMyNotSoldItems through
 * #doGetPostBuyFormsIds. Each group has a synchronous method, whose attributes fix the wrapped
 * document/literal request element, the request and response namespaces, and the names of the
 * response elements and arrays. Each group also has two Async overloads, one with a userState
 * token and one without, and most groups have a private completion handler. The bodies shown send
 * nothing: synchronous methods return 0 or null and set their out parameters to null or 0, and the
 * Async overloads and handlers return at once. No fields or shared state are read or written, so
 * the methods can be called in any order.
 */
namespace Allemex.Allegro.pl.allegro.webapi {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class serviceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Maps to the #doGetMyNotSoldItems action as a wrapped document/literal request. The
        /// parameters become children of a DoGetMyNotSoldItemsRequest element, and the int result
        /// is read from notSoldItemsCounter. Each bool marked XmlIgnore pairs with the value before
        /// it. By the XmlSerializer Specified convention, categoryId, pageSize and pageNumber are
        /// written only when their flag is true, and the flag itself never goes on the wire.
        /// itemIds and the out list name each entry item, and IsNullable=false means null entries
        /// are not written as nil elements.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetMyNotSoldItems", RequestElementName="DoGetMyNotSoldItemsRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("notSoldItemsCounter")]
        public int doGetMyNotSoldItems(string sessionId, SortOptionsStruct sortOptions, NotSoldFilterOptionsStruct filterOptions, string searchValue, int categoryId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool categoryIdSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] itemIds, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pageNumber, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageNumberSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out NotSoldItemStruct[] notSoldItemsList) {
            // No request is sent. Whatever the filters, sort options or paging, the caller gets
            // null here rather than an empty array, so code that reads notSoldItemsList must test
            // for null first.
            notSoldItemsList = null;
            // Returning 0 keeps the counter in line with the null list: zero items reported and
            // none delivered.
            return 0;
        }
        
        /// <summary>
        /// Event-based async form without a user token. It takes the synchronous parameters minus
        /// the out list, and its empty body neither starts work nor raises a completion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetMyNotSoldItemsAsync(string sessionId, SortOptionsStruct sortOptions, NotSoldFilterOptionsStruct filterOptions, string searchValue, int categoryId, bool categoryIdSpecified, long[] itemIds, int pageSize, bool pageSizeSpecified, int pageNumber, bool pageNumberSpecified) {
        }

        /// <summary>
        /// In the SoapHttpClientProtocol async pattern, userState is the object that ties a call to
        /// its completion. Here it is ignored along with every other argument, and the method
        /// returns at once.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetMyNotSoldItemsAsync(string sessionId, SortOptionsStruct sortOptions, NotSoldFilterOptionsStruct filterOptions, string searchValue, int categoryId, bool categoryIdSpecified, long[] itemIds, int pageSize, bool pageSizeSpecified, int pageNumber, bool pageNumberSpecified, object userState) {
        }
        
        /// <summary>
        /// Private completion callback for this action. It receives the completion argument as
        /// object and does not inspect it, so no result reaches callers through it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OndoGetMyNotSoldItemsOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Same wrapped shape as doGetMyNotSoldItems but with no filterOptions argument; the count
        /// comes back in notWonItemsCounter. For example, with pageSizeSpecified false, the
        /// declared mapping leaves pageSize out of the request whatever number it holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetMyNotWonItems", RequestElementName="DoGetMyNotWonItemsRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("notWonItemsCounter")]
        public int doGetMyNotWonItems(string sessionId, SortOptionsStruct sortOptions, string searchValue, int categoryId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool categoryIdSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] itemIds, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pageNumber, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageNumberSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out NotWonItemStruct[] notWonItemsList) {
            // The outputs do not depend on the inputs: the list is null here and the counter below
            // is 0, whatever the sessionId or item ids.
            notWonItemsList = null;
            return 0;
        }
        
        /// <summary>
        /// Returns immediately; nothing is queued and no completion follows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetMyNotWonItemsAsync(string sessionId, SortOptionsStruct sortOptions, string searchValue, int categoryId, bool categoryIdSpecified, long[] itemIds, int pageSize, bool pageSizeSpecified, int pageNumber, bool pageNumberSpecified) {
        }

        /// <summary>
        /// The userState token is accepted but neither stored nor passed on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetMyNotWonItemsAsync(string sessionId, SortOptionsStruct sortOptions, string searchValue, int categoryId, bool categoryIdSpecified, long[] itemIds, int pageSize, bool pageSizeSpecified, int pageNumber, bool pageNumberSpecified, object userState) {
        }
        
        /// <summary>
        /// Empty handler; the object it receives is not read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OndoGetMyNotWonItemsOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Returns an array rather than a count. XmlArray names the wrapper element
        /// payTransPayment, and XmlArrayItem names each entry item. Seven inputs are optional
        /// through Specified flags: sellerId, itemId, the two payment times, pageSize, pageNumber
        /// and strictedSearch. For example, itemIdSpecified false with paymentTimeFromSpecified
        /// true sends only the time bound of those two. This code does not fix a unit for the long
        /// time values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetMyPayments", RequestElementName="DoGetMyPaymentsRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("payTransPayment")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public UserPaymentStruct[] doGetMyPayments(string sessionId, int sellerId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool sellerIdSpecified, long itemId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool itemIdSpecified, long paymentTimeFrom, [System.Xml.Serialization.XmlIgnoreAttribute()] bool paymentTimeFromSpecified, long paymentTimeTo, [System.Xml.Serialization.XmlIgnoreAttribute()] bool paymentTimeToSpecified, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pageNumber, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageNumberSpecified, int strictedSearch, [System.Xml.Serialization.XmlIgnoreAttribute()] bool strictedSearchSpecified) {
            // The result is null, not an empty array, for any seller, item or time range, so
            // callers must check for null before iterating.
            return null;
        }
        
        /// <summary>
        /// Async entry point with the synchronous parameter list; its empty body starts nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetMyPaymentsAsync(string sessionId, int sellerId, bool sellerIdSpecified, long itemId, bool itemIdSpecified, long paymentTimeFrom, bool paymentTimeFromSpecified, long paymentTimeTo, bool paymentTimeToSpecified, int pageSize, bool pageSizeSpecified, int pageNumber, bool pageNumberSpecified, int strictedSearch, bool strictedSearchSpecified) {
        }

        /// <summary>
        /// Overload with userState; the token is discarded like the other arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetMyPaymentsAsync(string sessionId, int sellerId, bool sellerIdSpecified, long itemId, bool itemIdSpecified, long paymentTimeFrom, bool paymentTimeFromSpecified, long paymentTimeTo, bool paymentTimeToSpecified, int pageSize, bool pageSizeSpecified, int pageNumber, bool pageNumberSpecified, int strictedSearch, bool strictedSearchSpecified, object userState) {
        }
        
        /// <summary>
        /// Completion handler with an empty body.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OndoGetMyPaymentsOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Only the session string goes in, wrapped in DoGetMyPaymentsInfoRequest. A single
        /// PaymentsInfoStruct, not an array, is mapped from the paymentsInfo element.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetMyPaymentsInfo", RequestElementName="DoGetMyPaymentsInfoRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("paymentsInfo")]
        public PaymentsInfoStruct doGetMyPaymentsInfo(string sessionId) {
            // Returns null for any sessionId, including null or empty strings.
            return null;
        }
        
        /// <summary>
        /// Empty body; no request or completion results from the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetMyPaymentsInfoAsync(string sessionId) {
        }

        /// <summary>
        /// userState is accepted but not used or kept.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetMyPaymentsInfoAsync(string sessionId, object userState) {
        }
        
        /// <summary>
        /// Empty completion handler for the payments-info action.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OndoGetMyPaymentsInfoOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// The first parameter is named sessionHandle instead of sessionId. In a wrapped request a
        /// parameter's name becomes its child element, so renaming it would change the XML this
        /// mapping describes. Paging uses limit and offset, each with its own Specified flag. For
        /// example, limit 10 with limitSpecified true and offsetSpecified false would send limit
        /// only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetMyPaymentsRefunds", RequestElementName="DoGetMyPaymentsRefundsRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("payTransPaymentRefunds")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public UserPaymentRefundsStruct[] doGetMyPaymentsRefunds(string sessionHandle, int sellerId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool sellerIdSpecified, long itemId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool itemIdSpecified, int limit, [System.Xml.Serialization.XmlIgnoreAttribute()] bool limitSpecified, int offset, [System.Xml.Serialization.XmlIgnoreAttribute()] bool offsetSpecified) {
            // Null for any seller, item or paging values.
            return null;
        }
        
        /// <summary>
        /// Async form without a token; the body returns without doing anything.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetMyPaymentsRefundsAsync(string sessionHandle, int sellerId, bool sellerIdSpecified, long itemId, bool itemIdSpecified, int limit, bool limitSpecified, int offset, bool offsetSpecified) {
        }

        /// <summary>
        /// Token overload; userState goes nowhere.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetMyPaymentsRefundsAsync(string sessionHandle, int sellerId, bool sellerIdSpecified, long itemId, bool itemIdSpecified, int limit, bool limitSpecified, int offset, bool offsetSpecified, object userState) {
        }
        
        /// <summary>
        /// Empty completion handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OndoGetMyPaymentsRefundsOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Filters payouts by a creation-date range and pages them with transPageLimit and
        /// transOffset. All four values are optional through their Specified flags. The result
        /// array is named payTransPayout, with item entries.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetMyPayouts", RequestElementName="DoGetMyPayoutsRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("payTransPayout")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public UserPayoutStruct[] doGetMyPayouts(string sessionHandle, long transCreateDateFrom, [System.Xml.Serialization.XmlIgnoreAttribute()] bool transCreateDateFromSpecified, long transCreateDateTo, [System.Xml.Serialization.XmlIgnoreAttribute()] bool transCreateDateToSpecified, int transPageLimit, [System.Xml.Serialization.XmlIgnoreAttribute()] bool transPageLimitSpecified, int transOffset, [System.Xml.Serialization.XmlIgnoreAttribute()] bool transOffsetSpecified) {
            // Null is returned whatever range or paging is given.
            return null;
        }
        
        /// <summary>
        /// Empty async form; nothing is sent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetMyPayoutsAsync(string sessionHandle, long transCreateDateFrom, bool transCreateDateFromSpecified, long transCreateDateTo, bool transCreateDateToSpecified, int transPageLimit, bool transPageLimitSpecified, int transOffset, bool transOffsetSpecified) {
        }

        /// <summary>
        /// userState overload; the token is ignored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetMyPayoutsAsync(string sessionHandle, long transCreateDateFrom, bool transCreateDateFromSpecified, long transCreateDateTo, bool transCreateDateToSpecified, int transPageLimit, bool transPageLimitSpecified, int transOffset, bool transOffsetSpecified, object userState) {
        }
        
        /// <summary>
        /// Empty completion handler for the payouts action.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OndoGetMyPayoutsOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// One int return plus five out parameters. The return maps to paymentsCount. payments,
        /// refundFrom and refundTo are arrays with item entries, while refundsFromCount and
        /// refundsToCount are plain ints. payoutId has no Specified flag, so under the declared
        /// mapping it is always written, even when 0; only limit and offset are optional.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetMyPayoutsDetails", RequestElementName="DoGetMyPayoutsDetailsRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("paymentsCount")]
        public int doGetMyPayoutsDetails(string sessionId, int payoutId, int limit, [System.Xml.Serialization.XmlIgnoreAttribute()] bool limitSpecified, int offset, [System.Xml.Serialization.XmlIgnoreAttribute()] bool offsetSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out PayoutPaymentsStruct[] payments, out int refundsFromCount, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out PayoutRefundFromStruct[] refundFrom, out int refundsToCount, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out PayoutRefundToStruct[] refundTo) {
            // C# requires every out parameter to be assigned before the method returns, so each of
            // the five gets a default here: arrays to null and counts to 0.
            payments = null;
            refundsFromCount = 0;
            refundFrom = null;
            refundsToCount = 0;
            refundTo = null;
            // paymentsCount is 0, matching the null payments array.
            return 0;
        }
        
        /// <summary>
        /// The async form takes only the inputs and has nowhere to put the five outputs; its body
        /// is empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetMyPayoutsDetailsAsync(string sessionId, int payoutId, int limit, bool limitSpecified, int offset, bool offsetSpecified) {
        }

        /// <summary>
        /// Adds userState, which is not used.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetMyPayoutsDetailsAsync(string sessionId, int payoutId, int limit, bool limitSpecified, int offset, bool offsetSpecified, object userState) {
        }
        
        /// <summary>
        /// Empty completion handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OndoGetMyPayoutsDetailsOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Has the parameters of doGetMyNotSoldItems but takes SellFilterOptionsStruct. The count
        /// is read from sellItemsCounter and the list from item entries of sellItemsList.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetMySellItems", RequestElementName="DoGetMySellItemsRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("sellItemsCounter")]
        public int doGetMySellItems(string sessionId, SortOptionsStruct sortOptions, SellFilterOptionsStruct filterOptions, string searchValue, int categoryId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool categoryIdSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] itemIds, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pageNumber, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageNumberSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out SellItemStruct[] sellItemsList) {
            // The list is null and the counter below is 0 for every input.
            sellItemsList = null;
            return 0;
        }
        
        /// <summary>
        /// Empty async form without a token.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetMySellItemsAsync(string sessionId, SortOptionsStruct sortOptions, SellFilterOptionsStruct filterOptions, string searchValue, int categoryId, bool categoryIdSpecified, long[] itemIds, int pageSize, bool pageSizeSpecified, int pageNumber, bool pageNumberSpecified) {
        }

        /// <summary>
        /// Token overload; no argument is read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetMySellItemsAsync(string sessionId, SortOptionsStruct sortOptions, SellFilterOptionsStruct filterOptions, string searchValue, int categoryId, bool categoryIdSpecified, long[] itemIds, int pageSize, bool pageSizeSpecified, int pageNumber, bool pageNumberSpecified, object userState) {
        }
        
        /// <summary>
        /// Empty completion handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OndoGetMySellItemsOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Variant that takes SoldFilterOptionsStruct, with the same optional categoryId and paging
        /// flags; the count maps to soldItemsCounter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetMySoldItems", RequestElementName="DoGetMySoldItemsRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("soldItemsCounter")]
        public int doGetMySoldItems(string sessionId, SortOptionsStruct sortOptions, SoldFilterOptionsStruct filterOptions, string searchValue, int categoryId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool categoryIdSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] itemIds, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pageNumber, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageNumberSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out SoldItemStruct[] soldItemsList) {
            // Null list, then a 0 counter, for any filter or paging.
            soldItemsList = null;
            return 0;
        }
        
        /// <summary>
        /// Returns immediately without starting work.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetMySoldItemsAsync(string sessionId, SortOptionsStruct sortOptions, SoldFilterOptionsStruct filterOptions, string searchValue, int categoryId, bool categoryIdSpecified, long[] itemIds, int pageSize, bool pageSizeSpecified, int pageNumber, bool pageNumberSpecified) {
        }

        /// <summary>
        /// userState is discarded.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetMySoldItemsAsync(string sessionId, SortOptionsStruct sortOptions, SoldFilterOptionsStruct filterOptions, string searchValue, int categoryId, bool categoryIdSpecified, long[] itemIds, int pageSize, bool pageSizeSpecified, int pageNumber, bool pageNumberSpecified, object userState) {
        }
        
        /// <summary>
        /// Completion handler that does nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OndoGetMySoldItemsOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Has no filter struct, like doGetMyNotWonItems; the count maps to wonItemsCounter and
        /// each list entry is an item element.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetMyWonItems", RequestElementName="DoGetMyWonItemsRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("wonItemsCounter")]
        public int doGetMyWonItems(string sessionId, SortOptionsStruct sortOptions, string searchValue, int categoryId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool categoryIdSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] itemIds, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pageNumber, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageNumberSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out WonItemStruct[] wonItemsList) {
            // Null list and a 0 counter, whatever the inputs.
            wonItemsList = null;
            return 0;
        }
        
        /// <summary>
        /// Empty async form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetMyWonItemsAsync(string sessionId, SortOptionsStruct sortOptions, string searchValue, int categoryId, bool categoryIdSpecified, long[] itemIds, int pageSize, bool pageSizeSpecified, int pageNumber, bool pageNumberSpecified) {
        }

        /// <summary>
        /// Token overload with an empty body.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetMyWonItemsAsync(string sessionId, SortOptionsStruct sortOptions, string searchValue, int categoryId, bool categoryIdSpecified, long[] itemIds, int pageSize, bool pageSizeSpecified, int pageNumber, bool pageNumberSpecified, object userState) {
        }
        
        /// <summary>
        /// Empty completion handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OndoGetMyWonItemsOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Takes only a session and an itemIds array; the response array is named paymentMethods,
        /// with item entries.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetPaymentMethods", RequestElementName="DoGetPaymentMethodsRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("paymentMethods")]
        public PaymentMethodStruct[] doGetPaymentMethods(string sessionId, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] itemIds) {
            // Returns null for any item ids, including an empty or null array.
            return null;
        }
        
        /// <summary>
        /// Async form with an empty body.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetPaymentMethodsAsync(string sessionId, long[] itemIds) {
        }

        /// <summary>
        /// userState is accepted and ignored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetPaymentMethodsAsync(string sessionId, long[] itemIds, object userState) {
        }
        
        /// <summary>
        /// Empty completion handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OndoGetPaymentMethodsOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Two id arrays go in, itemsArray and buyerFilterArray, each written as item elements; the
        /// response wrapper is itemsPostBuyData. The parameter names become element names, so
        /// renaming them would change the wire format described here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetPostBuyData", RequestElementName="DoGetPostBuyDataRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("itemsPostBuyData")]
        public ItemPostBuyDataStruct[] doGetPostBuyData(string sessionHandle, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] itemsArray, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] buyerFilterArray) {
            // Null for any combination of item and buyer ids.
            return null;
        }
        
        /// <summary>
        /// Empty async form; no request is made.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetPostBuyDataAsync(string sessionHandle, long[] itemsArray, long[] buyerFilterArray) {
        }

        /// <summary>
        /// Token overload; nothing is done with userState.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetPostBuyDataAsync(string sessionHandle, long[] itemsArray, long[] buyerFilterArray, object userState) {
        }
        
        /// <summary>
        /// Empty completion handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OndoGetPostBuyDataOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Sends a list of transaction ids as item elements and maps the response from
        /// postBuyFormDataForBuyers into PostBuyFormForBuyersDataStruct entries.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetPostBuyFormsDataForBuyers", RequestElementName="DoGetPostBuyFormsDataForBuyersRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("postBuyFormDataForBuyers")]
        public PostBuyFormForBuyersDataStruct[] doGetPostBuyFormsDataForBuyers(string sessionId, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] transactionsIdsArray) {
            // Null regardless of the transaction ids passed.
            return null;
        }
        
        /// <summary>
        /// Async form; the body is empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetPostBuyFormsDataForBuyersAsync(string sessionId, long[] transactionsIdsArray) {
        }

        /// <summary>
        /// userState overload with no effect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetPostBuyFormsDataForBuyersAsync(string sessionId, long[] transactionsIdsArray, object userState) {
        }
        
        /// <summary>
        /// Empty completion handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OndoGetPostBuyFormsDataForBuyersOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Counterpart of the buyers call above, with the same input. The response wrapper here is
        /// postBuyFormData, and entries are PostBuyFormDataStruct.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetPostBuyFormsDataForSellers", RequestElementName="DoGetPostBuyFormsDataForSellersRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("postBuyFormData")]
        public PostBuyFormDataStruct[] doGetPostBuyFormsDataForSellers(string sessionId, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] transactionsIdsArray) {
            // Null for any input.
            return null;
        }
        
        /// <summary>
        /// Empty async form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetPostBuyFormsDataForSellersAsync(string sessionId, long[] transactionsIdsArray) {
        }

        /// <summary>
        /// Token overload; the body is empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetPostBuyFormsDataForSellersAsync(string sessionId, long[] transactionsIdsArray, object userState) {
        }
        
        /// <summary>
        /// Completion handler that ignores its argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OndoGetPostBuyFormsDataForSellersOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Returns a count in formsCount plus two out arrays: formsIds as long ids and filtersList.
        /// filterOptions is an array of FilterOptionsType with item entries. resultSize and
        /// resultOffset are optional; for example, resultOffsetSpecified false leaves the offset
        /// out even when resultOffset is 20.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetPostBuyFormsIds", RequestElementName="DoGetPostBuyFormsIdsRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("formsCount")]
        public int doGetPostBuyFormsIds(string sessionId, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] FilterOptionsType[] filterOptions, int resultSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool resultSizeSpecified, int resultOffset, [System.Xml.Serialization.XmlIgnoreAttribute()] bool resultOffsetSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out long[] formsIds, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out FiltersListType[] filtersList) {
            // Both out parameters must be assigned before return, so the id list and the filter
            // list are set to null.
            formsIds = null;
            filtersList = null;
            // formsCount is 0, matching the null id list.
            return 0;
        }
        
        /// <summary>
        /// Async form with the inputs only; its body starts nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetPostBuyFormsIdsAsync(string sessionId, FilterOptionsType[] filterOptions, int resultSize, bool resultSizeSpecified, int resultOffset, bool resultOffsetSpecified) {
        }

        /// <summary>
        /// Adds userState, which is not read or stored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetPostBuyFormsIdsAsync(string sessionId, FilterOptionsType[] filterOptions, int resultSize, bool resultSizeSpecified, int resultOffset, bool resultOffsetSpecified, object userState) {
        }
    }
}
