/*
 * Declares part of a SOAP client proxy: the class extends SoapHttpClientProtocol, and each service
 * operation has a synchronous method, two Async overloads and a private completion callback.
 * Attributes on each synchronous method fix the SOAPAction, the wrapper element names and the
 * namespace. From these, the XmlSerializer shapes each call from the parameter list: plain
 * parameters become request elements, out parameters and the return value are read from the
 * response, and ref parameters travel both ways. In the code shown, the synchronous methods return
 * default values (0, null, and defaults for out parameters), and the Async methods and callbacks
 * have empty bodies, so the shown members share no state and need no call order.
 */
using System.Runtime.Remoting.Contexts;

namespace Allemex.Allegro.pl.allegro.webapi {
    public partial class serviceService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Takes the session id, the refund id and a caller-chosen userState token, but the body is
        /// empty, so nothing is sent. DebuggerStepThrough makes a debugger step over it rather than
        /// into it.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doCancelRefundWarningAsync(string sessionId, int refundId, object userState) {
        }

        /// <summary>
        /// Completion callback for the refund warning cancellation; it receives its argument as a
        /// plain object and, as shown, does nothing with it.
        /// </summary>
        private void OndoCancelRefundWarningOperationCompleted(object arg) {
        }

        /// <summary>
        /// With Literal use and Wrapped style, both parameters are written as child elements of
        /// DoCancelTransactionRequest, sent with action "#doCancelTransaction". The response
        /// wrapper is read in the same namespace, and the int result comes from its
        /// cancellationResult element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doCancelTransaction", RequestElementName = "DoCancelTransactionRequest", RequestNamespace = "https://webapi.allegro.pl/service.php", ResponseNamespace = "https://webapi.allegro.pl/service.php", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("cancellationResult")]
        public int doCancelTransaction(string sessionId, long transactionId) {
            // Yields 0 for every sessionId and transactionId, without any request being sent.
            return 0;
        }

        /// <summary>
        /// Takes the same arguments as doCancelTransaction but returns nothing; as shown, the body
        /// is empty.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doCancelTransactionAsync(string sessionId, long transactionId) {
        }

        /// <summary>
        /// The userState object is a caller-chosen token for telling overlapping async calls apart;
        /// here it is accepted and not stored.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doCancelTransactionAsync(string sessionId, long transactionId, object userState) {
        }

        private void OndoCancelTransactionOperationCompleted(object arg) {
        }

        /// <summary>
        /// Each array parameter is written as a wrapper element named after the parameter, holding
        /// one item element per entry; IsNullable = false means a null entry gets no xsi:nil
        /// element. previewOnlySpecified carries XmlIgnore, so it is never sent itself. Under the
        /// XmlSerializer Specified convention, it decides whether previewOnly is written at all:
        /// previewOnly = 1 with previewOnlySpecified = false sends no previewOnly element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doChangeItemFields", RequestElementName = "DoChangeItemFieldsRequest", RequestNamespace = "https://webapi.allegro.pl/service.php", ResponseNamespace = "https://webapi.allegro.pl/service.php", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("changedItem")]
        public ChangedItemStruct doChangeItemFields(string sessionId, long itemId, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable = false)] FieldsValue[] fieldsToModify, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable = false)] int[] fieldsToRemove, int previewOnly, [System.Xml.Serialization.XmlIgnoreAttribute()] bool previewOnlySpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable = false)] VariantStruct[] variants, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable = false)] TagNameStruct[] tags, AfterSalesServiceConditionsStruct afterSalesServiceConditions, string additionalServicesGroup) {
            // Yields null instead of a ChangedItemStruct, so any caller reading fields of the
            // result must handle null.
            return null;
        }

        /// <summary>
        /// Takes previewOnly and previewOnlySpecified by value, just like the synchronous
        /// signature; the body is empty.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doChangeItemFieldsAsync(string sessionId, long itemId, FieldsValue[] fieldsToModify, int[] fieldsToRemove, int previewOnly, bool previewOnlySpecified, VariantStruct[] variants, TagNameStruct[] tags, AfterSalesServiceConditionsStruct afterSalesServiceConditions, string additionalServicesGroup) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doChangeItemFieldsAsync(string sessionId, long itemId, FieldsValue[] fieldsToModify, int[] fieldsToRemove, int previewOnly, bool previewOnlySpecified, VariantStruct[] variants, TagNameStruct[] tags, AfterSalesServiceConditionsStruct afterSalesServiceConditions, string additionalServicesGroup, object userState) {
        }

        private void OndoChangeItemFieldsOperationCompleted(object arg) {
        }

        /// <summary>
        /// Each of the four prices has its own Specified flag, so a call can change any subset. For
        /// example, newBuyNowPrice = 99.5f with newBuyNowPriceSpecified = true and the other three
        /// flags false sends only the buy-now price. itemId is passed by ref, so it is sent in the
        /// request and also read back from the response. The string result comes from the itemInfo
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doChangePriceItem", RequestElementName = "DoChangePriceItemRequest", RequestNamespace = "https://webapi.allegro.pl/service.php", ResponseNamespace = "https://webapi.allegro.pl/service.php", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("itemInfo")]
        public string doChangePriceItem(string sessionHandle, ref long itemId, float newStartingPrice, [System.Xml.Serialization.XmlIgnoreAttribute()] bool newStartingPriceSpecified, float newReservePrice, [System.Xml.Serialization.XmlIgnoreAttribute()] bool newReservePriceSpecified, float newBuyNowPrice, [System.Xml.Serialization.XmlIgnoreAttribute()] bool newBuyNowPriceSpecified, float newAdvertisementPrice, [System.Xml.Serialization.XmlIgnoreAttribute()] bool newAdvertisementPriceSpecified) {
            // Returns null and leaves itemId as the caller passed it, since the ref value is never
            // assigned.
            return null;
        }

        /// <summary>
        /// Takes itemId by value, unlike the synchronous method, so this form cannot hand an
        /// updated id back through its argument.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doChangePriceItemAsync(string sessionHandle, long itemId, float newStartingPrice, bool newStartingPriceSpecified, float newReservePrice, bool newReservePriceSpecified, float newBuyNowPrice, bool newBuyNowPriceSpecified, float newAdvertisementPrice, bool newAdvertisementPriceSpecified) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doChangePriceItemAsync(string sessionHandle, long itemId, float newStartingPrice, bool newStartingPriceSpecified, float newReservePrice, bool newReservePriceSpecified, float newBuyNowPrice, bool newBuyNowPriceSpecified, float newAdvertisementPrice, bool newAdvertisementPriceSpecified, object userState) {
        }

        private void OndoChangePriceItemOperationCompleted(object arg) {
        }

        /// <summary>
        /// newItemQuantity and the ref itemId go in the request. itemQuantityLeft and
        /// itemQuantitySold are out parameters, so they appear only in the response, while itemInfo
        /// supplies the returned string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doChangeQuantityItem", RequestElementName = "DoChangeQuantityItemRequest", RequestNamespace = "https://webapi.allegro.pl/service.php", ResponseNamespace = "https://webapi.allegro.pl/service.php", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("itemInfo")]
        public string doChangeQuantityItem(string sessionHandle, ref long itemId, int newItemQuantity, out int itemQuantityLeft, out int itemQuantitySold) {
            // C# requires every out parameter to be assigned before returning; both are set to 0,
            // so callers see 0 left and 0 sold next to a null result.
            itemQuantityLeft = default(int);
            itemQuantitySold = default(int);
            return null;
        }

        /// <summary>
        /// Takes the in-arguments of doChangeQuantityItem, with no out parameters and itemId by
        /// value.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doChangeQuantityItemAsync(string sessionHandle, long itemId, int newItemQuantity) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doChangeQuantityItemAsync(string sessionHandle, long itemId, int newItemQuantity, object userState) {
        }

        private void OndoChangeQuantityItemOperationCompleted(object arg) {
        }

        /// <summary>
        /// descriptionContent is sent as a single string element, so any markup inside it is
        /// escaped as text by the serializer rather than embedded as XML. The result is read from
        /// itemDescription.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doCheckItemDescription", RequestElementName = "DoCheckItemDescriptionRequest", RequestNamespace = "https://webapi.allegro.pl/service.php", ResponseNamespace = "https://webapi.allegro.pl/service.php", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("itemDescription")]
        public ItemDescriptionStruct doCheckItemDescription(string sessionId, string descriptionContent) {
            // Returns null for every descriptionContent, including an empty one.
            return null;
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doCheckItemDescriptionAsync(string sessionId, string descriptionContent) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doCheckItemDescriptionAsync(string sessionId, string descriptionContent, object userState) {
        }

        private void OndoCheckItemDescriptionOperationCompleted(object arg) {
        }

        /// <summary>
        /// The result comes in three parts: the return value from itemPrice, plus itemPriceDesc and
        /// itemIsAllegroStandard as out values, each from its own response element. fields,
        /// variants and tags are item-wrapped arrays, and afterSalesServiceConditions is one nested
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doCheckNewAuctionExt", RequestElementName = "DoCheckNewAuctionExtRequest", RequestNamespace = "https://webapi.allegro.pl/service.php", ResponseNamespace = "https://webapi.allegro.pl/service.php", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("itemPrice")]
        public string doCheckNewAuctionExt(string sessionHandle, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable = false)] FieldsValue[] fields, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable = false)] VariantStruct[] variants, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable = false)] TagNameStruct[] tags, AfterSalesServiceConditionsStruct afterSalesServiceConditions, out string itemPriceDesc, out int itemIsAllegroStandard) {
            // The out values default to null and 0; together with the null return, a caller gets
            // no price, no description and 0 for the last value.
            itemPriceDesc = default(string);
            itemIsAllegroStandard = default(int);
            return null;
        }

        /// <summary>
        /// Takes only the in-arguments; the two out values of the synchronous form have no place in
        /// this signature.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doCheckNewAuctionExtAsync(string sessionHandle, FieldsValue[] fields, VariantStruct[] variants, TagNameStruct[] tags, AfterSalesServiceConditionsStruct afterSalesServiceConditions) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doCheckNewAuctionExtAsync(string sessionHandle, FieldsValue[] fields, VariantStruct[] variants, TagNameStruct[] tags, AfterSalesServiceConditionsStruct afterSalesServiceConditions, object userState) {
        }

        private void OndoCheckNewAuctionExtOperationCompleted(object arg) {
        }

        /// <summary>
        /// The template name and an item-wrapped FieldsValue array go into
        /// DoCreateItemTemplateRequest; the result is read from createdItemTemplate.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doCreateItemTemplate", RequestElementName = "DoCreateItemTemplateRequest", RequestNamespace = "https://webapi.allegro.pl/service.php", ResponseNamespace = "https://webapi.allegro.pl/service.php", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("createdItemTemplate")]
        public CreatedItemTemplateStruct doCreateItemTemplate(string sessionId, string itemTemplateName, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable = false)] FieldsValue[] itemTemplateFields) {
            return null;
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doCreateItemTemplateAsync(string sessionId, string itemTemplateName, FieldsValue[] itemTemplateFields) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doCreateItemTemplateAsync(string sessionId, string itemTemplateName, FieldsValue[] itemTemplateFields, object userState) {
        }

        private void OndoCreateItemTemplateOperationCompleted(object arg) {
        }

        /// <summary>
        /// finishCancelAllBids is governed by finishCancelAllBidsSpecified: when the flag is false,
        /// the element is left out whatever the int holds. finishCancelReason is a string and has
        /// no such flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doFinishItem", RequestElementName = "DoFinishItemRequest", RequestNamespace = "https://webapi.allegro.pl/service.php", ResponseNamespace = "https://webapi.allegro.pl/service.php", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("finishValue")]
        public int doFinishItem(string sessionHandle, long finishItemId, int finishCancelAllBids, [System.Xml.Serialization.XmlIgnoreAttribute()] bool finishCancelAllBidsSpecified, string finishCancelReason) {
            // Returns 0 regardless of finishItemId or the cancel options.
            return 0;
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doFinishItemAsync(string sessionHandle, long finishItemId, int finishCancelAllBids, bool finishCancelAllBidsSpecified, string finishCancelReason) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doFinishItemAsync(string sessionHandle, long finishItemId, int finishCancelAllBids, bool finishCancelAllBidsSpecified, string finishCancelReason, object userState) {
        }

        private void OndoFinishItemOperationCompleted(object arg) {
        }

        /// <summary>
        /// This is the batch form: finishItemsList carries one FinishItemsStruct per entry. The
        /// response is split in two. The ids under finishItemsSucceed are returned as long[], and
        /// the entries under finishItemsFailed come back through the out array, each list made of
        /// item elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doFinishItems", RequestElementName = "DoFinishItemsRequest", RequestNamespace = "https://webapi.allegro.pl/service.php", ResponseNamespace = "https://webapi.allegro.pl/service.php", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable = false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("finishItemsSucceed")]
        public long[] doFinishItems(string sessionHandle, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable = false)] FinishItemsStruct[] finishItemsList, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable = false)] out FinishFailureStruct[] finishItemsFailed) {
            // The failure list is set to null rather than an empty array, and the return value is
            // null too, so loops over either need a null check.
            finishItemsFailed = default(FinishFailureStruct[]);
            return null;
        }

        /// <summary>
        /// Takes only the session and the list; the failure output of the synchronous form is not
        /// part of this signature.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doFinishItemsAsync(string sessionHandle, FinishItemsStruct[] finishItemsList) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doFinishItemsAsync(string sessionHandle, FinishItemsStruct[] finishItemsList, object userState) {
        }

        private void OndoFinishItemsOperationCompleted(object arg) {
        }

        /// <summary>
        /// The count comes back as the return value from refundsCount, while the entries come back
        /// through the out parameter refundsList.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetArchiveRefundsList", RequestElementName = "DoGetArchiveRefundsListRequest", RequestNamespace = "https://webapi.allegro.pl/service.php", ResponseNamespace = "https://webapi.allegro.pl/service.php", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("refundsCount")]
        public int doGetArchiveRefundsList(string sessionId, long itemId, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable = false)] out ArchiveRefundsListTypeStruct[] refundsList) {
            // Yields 0 and a null list, so a count of 0 here does not come with an empty array.
            refundsList = default(ArchiveRefundsListTypeStruct[]);
            return 0;
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetArchiveRefundsListAsync(string sessionId, long itemId) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetArchiveRefundsListAsync(string sessionId, long itemId, object userState) {
        }

        private void OndoGetArchiveRefundsListOperationCompleted(object arg) {
        }

        /// <summary>
        /// Needs only a session handle and a long item id; the response array is biditemList, with
        /// one item element per BidListStruct2.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetBidItem2", RequestElementName = "DoGetBidItem2Request", RequestNamespace = "https://webapi.allegro.pl/service.php", ResponseNamespace = "https://webapi.allegro.pl/service.php", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable = false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("biditemList")]
        public BidListStruct2[] doGetBidItem2(string sessionHandle, long itemId) {
            return null;
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetBidItem2Async(string sessionHandle, long itemId) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetBidItem2Async(string sessionHandle, long itemId, object userState) {
        }

        private void OndoGetBidItem2OperationCompleted(object arg) {
        }

        /// <summary>
        /// Takes only the session handle; the response is the blackListUsers array of item
        /// elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetBlackListUsers", RequestElementName = "DoGetBlackListUsersRequest", RequestNamespace = "https://webapi.allegro.pl/service.php", ResponseNamespace = "https://webapi.allegro.pl/service.php", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable = false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("blackListUsers")]
        public BlackListStruct[] doGetBlackListUsers(string sessionHandle) {
            return null;
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetBlackListUsersAsync(string sessionHandle) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetBlackListUsersAsync(string sessionHandle, object userState) {
        }

        private void OndoGetBlackListUsersOperationCompleted(object arg) {
        }

        /// <summary>
        /// categoryId is an int here, while item ids elsewhere in this class are long; the path is
        /// read from the categoryPath array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetCategoryPath", RequestElementName = "DoGetCategoryPathRequest", RequestNamespace = "https://webapi.allegro.pl/service.php", ResponseNamespace = "https://webapi.allegro.pl/service.php", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable = false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("categoryPath")]
        public CategoryData[] doGetCategoryPath(string sessionId, int categoryId) {
            return null;
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetCategoryPathAsync(string sessionId, int categoryId) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetCategoryPathAsync(string sessionId, int categoryId, object userState) {
        }

        private void OndoGetCategoryPathOperationCompleted(object arg) {
        }

        /// <summary>
        /// Unlike the session-based methods, this one takes countryId and webapiKey directly.
        /// localVersion and onlyLeaf each have a Specified flag, so either can be omitted: onlyLeaf
        /// = true with onlyLeafSpecified = false sends no onlyLeaf element. Besides catsList,
        /// verKey and verStr are read from the response as out values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetCatsData", RequestElementName = "DoGetCatsDataRequest", RequestNamespace = "https://webapi.allegro.pl/service.php", ResponseNamespace = "https://webapi.allegro.pl/service.php", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable = false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("catsList")]
        public CatInfoType[] doGetCatsData(int countryId, long localVersion, [System.Xml.Serialization.XmlIgnoreAttribute()] bool localVersionSpecified, string webapiKey, bool onlyLeaf, [System.Xml.Serialization.XmlIgnoreAttribute()] bool onlyLeafSpecified, out long verKey, out string verStr) {
            // Both out values take their defaults, 0 and null, before the null list is returned.
            verKey = default(long);
            verStr = default(string);
            return null;
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetCatsDataAsync(int countryId, long localVersion, bool localVersionSpecified, string webapiKey, bool onlyLeaf, bool onlyLeafSpecified) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetCatsDataAsync(int countryId, long localVersion, bool localVersionSpecified, string webapiKey, bool onlyLeaf, bool onlyLeafSpecified, object userState) {
        }

        private void OndoGetCatsDataOperationCompleted(object arg) {
        }

        /// <summary>
        /// Uses the same request shape as doGetCatsData under its own action, but returns the int
        /// catsCount instead of the list; verKey and verStr come back the same way.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetCatsDataCount", RequestElementName = "DoGetCatsDataCountRequest", RequestNamespace = "https://webapi.allegro.pl/service.php", ResponseNamespace = "https://webapi.allegro.pl/service.php", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("catsCount")]
        public int doGetCatsDataCount(int countryId, long localVersion, [System.Xml.Serialization.XmlIgnoreAttribute()] bool localVersionSpecified, string webapiKey, bool onlyLeaf, [System.Xml.Serialization.XmlIgnoreAttribute()] bool onlyLeafSpecified, out long verKey, out string verStr) {
            verKey = default(long);
            verStr = default(string);
            return 0;
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetCatsDataCountAsync(int countryId, long localVersion, bool localVersionSpecified, string webapiKey, bool onlyLeaf, bool onlyLeafSpecified) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetCatsDataCountAsync(int countryId, long localVersion, bool localVersionSpecified, string webapiKey, bool onlyLeaf, bool onlyLeafSpecified, object userState) {
        }

        private void OndoGetCatsDataCountOperationCompleted(object arg) {
        }

        /// <summary>
        /// Extends the doGetCatsData request with offset and packageElement, each optional through
        /// its own Specified flag. For example, offset = 200 with offsetSpecified = true and
        /// packageElementSpecified = false sends offset but no packageElement. The response matches
        /// doGetCatsData: catsList plus verKey and verStr.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetCatsDataLimit", RequestElementName = "DoGetCatsDataLimitRequest", RequestNamespace = "https://webapi.allegro.pl/service.php", ResponseNamespace = "https://webapi.allegro.pl/service.php", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable = false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("catsList")]
        public CatInfoType[] doGetCatsDataLimit(int countryId, long localVersion, [System.Xml.Serialization.XmlIgnoreAttribute()] bool localVersionSpecified, string webapiKey, int offset, [System.Xml.Serialization.XmlIgnoreAttribute()] bool offsetSpecified, int packageElement, [System.Xml.Serialization.XmlIgnoreAttribute()] bool packageElementSpecified, bool onlyLeaf, [System.Xml.Serialization.XmlIgnoreAttribute()] bool onlyLeafSpecified, out long verKey, out string verStr) {
            verKey = default(long);
            verStr = default(string);
            return null;
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetCatsDataLimitAsync(int countryId, long localVersion, bool localVersionSpecified, string webapiKey, int offset, bool offsetSpecified, int packageElement, bool packageElementSpecified, bool onlyLeaf, bool onlyLeafSpecified) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetCatsDataLimitAsync(int countryId, long localVersion, bool localVersionSpecified, string webapiKey, int offset, bool offsetSpecified, int packageElement, bool packageElementSpecified, bool onlyLeaf, bool onlyLeafSpecified, object userState) {
        }

        private void OndoGetCatsDataLimitOperationCompleted(object arg) {
        }

        /// <summary>
        /// Takes an int countryCode and the webapiKey, with no session, and reads the countryArray
        /// list of item elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetCountries", RequestElementName = "DoGetCountriesRequest", RequestNamespace = "https://webapi.allegro.pl/service.php", ResponseNamespace = "https://webapi.allegro.pl/service.php", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable = false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("countryArray")]
        public CountryInfoType[] doGetCountries(int countryCode, string webapiKey) {
            return null;
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetCountriesAsync(int countryCode, string webapiKey) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetCountriesAsync(int countryCode, string webapiKey, object userState) {
        }

        private void OndoGetCountriesOperationCompleted(object arg) {
        }

        /// <summary>
        /// itemId is long while buyerId is int; the result is the dealsList array of DealsStruct
        /// items.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetDeals", RequestElementName = "DoGetDealsRequest", RequestNamespace = "https://webapi.allegro.pl/service.php", ResponseNamespace = "https://webapi.allegro.pl/service.php", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable = false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("dealsList")]
        public DealsStruct[] doGetDeals(string sessionHandle, long itemId, int buyerId) {
            return null;
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetDealsAsync(string sessionHandle, long itemId, int buyerId) {
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doGetDealsAsync(string sessionHandle, long itemId, int buyerId, object userState) {
        }

        /// <summary>
        /// Completion callback for doGetDeals; it takes its argument as an object and, as shown,
        /// does nothing with it.
        /// </summary>
        private void OndoGetDealsOperationCompleted(object arg) {
        }
    }
}
