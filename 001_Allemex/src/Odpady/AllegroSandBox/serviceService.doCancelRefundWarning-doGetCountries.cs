/*
 * Declares part of a SOAP client class for the urn:SandboxWebApi namespace, covering operations
 * from cancelling a refund warning through fetching countries. Each operation comes in four
 * shapes: a synchronous method carrying document/literal wrapped mapping attributes, two
 * asynchronous overloads, and a private completion callback. None of the shown bodies sends a
 * request. The synchronous methods hand back a fixed value (true, zero or null) and set every out
 * parameter to its default, while the asynchronous overloads and callbacks do nothing. The shown
 * members read and write no fields, so calls may come in any order and have no effect beyond their
 * return values.
 */
namespace Allemex.Odpady.AllegroSandBox {
    using Allemex.Allegro.pl.allegro.webapi;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    public partial class serviceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The attribute binds this method to the action "#doCancelRefundWarning" with a wrapped
        /// literal body named DoCancelRefundWarningRequest, and the return attribute names the
        /// result element cancellationResult. These attributes only shape a message when a call
        /// goes through the base protocol's invoke machinery, which this body never does.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doCancelRefundWarning", RequestElementName="DoCancelRefundWarningRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("cancellationResult")]
        public bool doCancelRefundWarning(string sessionId, int refundId) {
            // Returns true for every sessionId and refundId, including a null or empty session
            // string and a negative id, so a caller testing the result always takes the true
            // branch and no exception is thrown.
            return ((bool)(true));
        }
        
        /// <summary>
        /// The body is empty: it starts no background call, raises no completion event and ignores
        /// both arguments, so code waiting for a result from this overload never receives one.
        /// </summary>
        public void doCancelRefundWarningAsync(string sessionId, int refundId) {
        }
        
        /// <summary>
        /// Behaves like the two-argument overload. userState, which the event-based async pattern
        /// echoes back to identify a call, is dropped because no call is started.
        /// </summary>
        public void doCancelRefundWarningAsync(string sessionId, int refundId, object userState) {
        }
        
        /// <summary>
        /// Private and empty. arg is never read, and no shown code passes this method as a
        /// callback.
        /// </summary>
        private void OndoCancelRefundWarningOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Uses the same document/literal wrapped mapping, with request element
        /// DoCancelTransactionRequest. The int result is read from cancellationResult, the same
        /// element name the refund-warning operation uses for a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doCancelTransaction", RequestElementName="DoCancelTransactionRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("cancellationResult")]
        public int doCancelTransaction(string sessionId, long transactionId) {
            // Returns 0 whatever transactionId holds, even long.MaxValue or a negative value, so
            // any branching on the result always sees 0.
            return ((int)(0));
        }
        
        /// <summary>
        /// Empty body: transactionId is discarded and nothing is queued.
        /// </summary>
        public void doCancelTransactionAsync(string sessionId, long transactionId) {
        }
        
        /// <summary>
        /// Same as the overload above, with userState also discarded.
        /// </summary>
        public void doCancelTransactionAsync(string sessionId, long transactionId, object userState) {
        }
        
        /// <summary>
        /// Empty and never referenced by the shown code.
        /// </summary>
        private void OndoCancelTransactionOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Each array is mapped to repeated item elements with IsNullable=false, so null entries
        /// would be left out rather than written as nil. previewOnlySpecified carries XmlIgnore and
        /// follows the XmlSerializer convention of a companion flag that decides whether
        /// previewOnly is emitted at all.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doChangeItemFields", RequestElementName="DoChangeItemFieldsRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("changedItem")]
        public ChangedItemStruct doChangeItemFields(string sessionId, long itemId, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] FieldsValue[] fieldsToModify, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] int[] fieldsToRemove, int previewOnly, [System.Xml.Serialization.XmlIgnoreAttribute()] bool previewOnlySpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] VariantStruct[] variants, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] TagNameStruct[] tags, AfterSalesServiceConditionsStruct afterSalesServiceConditions) {
            // Returns null for every input, whatever previewOnly and previewOnlySpecified hold, so
            // a caller that dereferences the ChangedItemStruct result gets a
            // NullReferenceException.
            return null;
        }
        
        /// <summary>
        /// Here previewOnlySpecified is an ordinary parameter without XmlIgnore. The body is empty,
        /// so every argument is discarded.
        /// </summary>
        public void doChangeItemFieldsAsync(string sessionId, long itemId, FieldsValue[] fieldsToModify, int[] fieldsToRemove, int previewOnly, bool previewOnlySpecified, VariantStruct[] variants, TagNameStruct[] tags, AfterSalesServiceConditionsStruct afterSalesServiceConditions) {
        }
        
        /// <summary>
        /// Same as the overload above, plus an ignored userState.
        /// </summary>
        public void doChangeItemFieldsAsync(string sessionId, long itemId, FieldsValue[] fieldsToModify, int[] fieldsToRemove, int previewOnly, bool previewOnlySpecified, VariantStruct[] variants, TagNameStruct[] tags, AfterSalesServiceConditionsStruct afterSalesServiceConditions, object userState) {
        }
        
        /// <summary>
        /// Empty; arg is never read.
        /// </summary>
        private void OndoChangeItemFieldsOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// itemId is a ref parameter, so in the wrapped mapping it appears in both the request and
        /// the response. Each of the three Specified flags pairs with one price and, under the
        /// XmlSerializer convention, decides whether that price element is written, so one price
        /// can be sent without the others.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doChangePriceItem", RequestElementName="DoChangePriceItemRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("itemInfo")]
        public string doChangePriceItem(string sessionHandle, ref long itemId, float newStartingPrice, [System.Xml.Serialization.XmlIgnoreAttribute()] bool newStartingPriceSpecified, float newReservePrice, [System.Xml.Serialization.XmlIgnoreAttribute()] bool newReservePriceSpecified, float newBuyNowPrice, [System.Xml.Serialization.XmlIgnoreAttribute()] bool newBuyNowPriceSpecified) {
            // The body never assigns the ref parameter, so itemId stays as the caller passed it,
            // and the itemInfo string is null. For example, passing itemId 42 returns null with
            // itemId still 42.
            return null;
        }
        
        /// <summary>
        /// Unlike the synchronous form, this overload takes itemId by value, so it has no way to
        /// hand back a changed id; its body is empty.
        /// </summary>
        public void doChangePriceItemAsync(string sessionHandle, long itemId, float newStartingPrice, bool newStartingPriceSpecified, float newReservePrice, bool newReservePriceSpecified, float newBuyNowPrice, bool newBuyNowPriceSpecified) {
        }
        
        /// <summary>
        /// Same as above with an extra userState that goes unused.
        /// </summary>
        public void doChangePriceItemAsync(string sessionHandle, long itemId, float newStartingPrice, bool newStartingPriceSpecified, float newReservePrice, bool newReservePriceSpecified, float newBuyNowPrice, bool newBuyNowPriceSpecified, object userState) {
        }
        
        /// <summary>
        /// Empty completion handler.
        /// </summary>
        private void OndoChangePriceItemOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// itemQuantityLeft and itemQuantitySold are out parameters, so in the wrapped mapping they
        /// are read from the response alongside itemInfo, while itemId travels both ways as ref.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doChangeQuantityItem", RequestElementName="DoChangeQuantityItemRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("itemInfo")]
        public string doChangeQuantityItem(string sessionHandle, ref long itemId, int newItemQuantity, out int itemQuantityLeft, out int itemQuantitySold) {
            // C# requires both out parameters to be assigned before the method returns, so each is
            // set to default, which is 0 for int. A caller asking for 5 units therefore gets 0
            // left and 0 sold.
            itemQuantityLeft = default; itemQuantitySold = default;
            // The itemInfo result is null, and itemId is left unchanged.
            return null;
        }
        
        /// <summary>
        /// This async signature drops both out parameters and takes itemId by value; the body is
        /// empty.
        /// </summary>
        public void doChangeQuantityItemAsync(string sessionHandle, long itemId, int newItemQuantity) {
        }
        
        /// <summary>
        /// Empty, like the overload above; userState is ignored.
        /// </summary>
        public void doChangeQuantityItemAsync(string sessionHandle, long itemId, int newItemQuantity, object userState) {
        }
        
        /// <summary>
        /// Empty; arg is unused.
        /// </summary>
        private void OndoChangeQuantityItemOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Maps the call to DoCheckItemDescriptionRequest and the ItemDescriptionStruct result to
        /// the itemDescription element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doCheckItemDescription", RequestElementName="DoCheckItemDescriptionRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("itemDescription")]
        public ItemDescriptionStruct doCheckItemDescription(string sessionId, string descriptionContent) {
            // descriptionContent is never inspected: empty, null or very long content all yield
            // null.
            return null;
        }
        
        /// <summary>
        /// Empty body; both arguments are discarded.
        /// </summary>
        public void doCheckItemDescriptionAsync(string sessionId, string descriptionContent) {
        }
        
        /// <summary>
        /// Empty body, with userState discarded as well.
        /// </summary>
        public void doCheckItemDescriptionAsync(string sessionId, string descriptionContent, object userState) {
        }
        
        /// <summary>
        /// Empty callback.
        /// </summary>
        private void OndoCheckItemDescriptionOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// The itemPrice string is the return value, and itemPriceDesc and itemIsAllegroStandard
        /// are extra out values. All three input arrays use item elements with IsNullable=false.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doCheckNewAuctionExt", RequestElementName="DoCheckNewAuctionExtRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("itemPrice")]
        public string doCheckNewAuctionExt(string sessionHandle, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] FieldsValue[] fields, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] VariantStruct[] variants, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] TagNameStruct[] tags, AfterSalesServiceConditionsStruct afterSalesServiceConditions, out string itemPriceDesc, out int itemIsAllegroStandard) {
            // Both out parameters are given defaults to satisfy definite assignment: itemPriceDesc
            // becomes null and itemIsAllegroStandard becomes 0.
            itemPriceDesc = default; itemIsAllegroStandard = default;
            // Returns null for itemPrice, so a string operation on it, such as reading Length,
            // throws.
            return null;
        }
        
        /// <summary>
        /// Empty, and it takes none of the out values of the synchronous form.
        /// </summary>
        public void doCheckNewAuctionExtAsync(string sessionHandle, FieldsValue[] fields, VariantStruct[] variants, TagNameStruct[] tags, AfterSalesServiceConditionsStruct afterSalesServiceConditions) {
        }
        
        /// <summary>
        /// Same as above with an ignored userState.
        /// </summary>
        public void doCheckNewAuctionExtAsync(string sessionHandle, FieldsValue[] fields, VariantStruct[] variants, TagNameStruct[] tags, AfterSalesServiceConditionsStruct afterSalesServiceConditions, object userState) {
        }
        
        /// <summary>
        /// Empty callback.
        /// </summary>
        private void OndoCheckNewAuctionExtOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Maps the result element createdItemTemplate to CreatedItemTemplateStruct, and sends the
        /// template fields as item elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doCreateItemTemplate", RequestElementName="DoCreateItemTemplateRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("createdItemTemplate")]
        public CreatedItemTemplateStruct doCreateItemTemplate(string sessionId, string itemTemplateName, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] FieldsValue[] itemTemplateFields) {
            // Returns null whatever itemTemplateName and itemTemplateFields hold, including a null
            // or empty fields array.
            return null;
        }
        
        /// <summary>
        /// Empty body.
        /// </summary>
        public void doCreateItemTemplateAsync(string sessionId, string itemTemplateName, FieldsValue[] itemTemplateFields) {
        }
        
        /// <summary>
        /// Empty body; userState is unused.
        /// </summary>
        public void doCreateItemTemplateAsync(string sessionId, string itemTemplateName, FieldsValue[] itemTemplateFields, object userState) {
        }
        
        /// <summary>
        /// Empty callback.
        /// </summary>
        private void OndoCreateItemTemplateOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// finishCancelAllBids is an int paired with finishCancelAllBidsSpecified, which carries
        /// XmlIgnore and decides whether that element is written. finishCancelReason is a plain
        /// string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doFinishItem", RequestElementName="DoFinishItemRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("finishValue")]
        public int doFinishItem(string sessionHandle, long finishItemId, int finishCancelAllBids, [System.Xml.Serialization.XmlIgnoreAttribute()] bool finishCancelAllBidsSpecified, string finishCancelReason) {
            // The finishValue is 0 regardless of finishItemId or the cancel flag.
            return ((int)(0));
        }
        
        /// <summary>
        /// Empty body; all five arguments are discarded.
        /// </summary>
        public void doFinishItemAsync(string sessionHandle, long finishItemId, int finishCancelAllBids, bool finishCancelAllBidsSpecified, string finishCancelReason) {
        }
        
        /// <summary>
        /// Same as above, plus an unused userState.
        /// </summary>
        public void doFinishItemAsync(string sessionHandle, long finishItemId, int finishCancelAllBids, bool finishCancelAllBidsSpecified, string finishCancelReason, object userState) {
        }
        
        /// <summary>
        /// Empty callback.
        /// </summary>
        private void OndoFinishItemOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// There are two return attributes: XmlArray names the wrapper finishItemsSucceed, and
        /// XmlArrayItem names each long inside it item. Failures come back through the out array,
        /// which uses the same item naming.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doFinishItems", RequestElementName="DoFinishItemsRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("finishItemsSucceed")]
        public long[] doFinishItems(string sessionHandle, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] FinishItemsStruct[] finishItemsList, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out FinishFailureStruct[] finishItemsFailed) {
            // finishItemsFailed is set to null, not to an empty array, so iterating it with
            // foreach throws a NullReferenceException.
            finishItemsFailed = default;
            // The succeeded ids are also null, so both results are null for any list, even an
            // empty one.
            return null;
        }
        
        /// <summary>
        /// Empty body.
        /// </summary>
        public void doFinishItemsAsync(string sessionHandle, FinishItemsStruct[] finishItemsList) {
        }
        
        /// <summary>
        /// Empty body; userState is unused.
        /// </summary>
        public void doFinishItemsAsync(string sessionHandle, FinishItemsStruct[] finishItemsList, object userState) {
        }
        
        /// <summary>
        /// Empty callback.
        /// </summary>
        private void OndoFinishItemsOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Unlike most operations here, this one takes an adminSessionHandle, and it reads a float
        /// from getDateValue.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetAdminUserLicenceDate", RequestElementName="DoGetAdminUserLicenceDateRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("getDateValue")]
        public float doGetAdminUserLicenceDate(string adminSessionHandle, string userLicLogin) {
            // Returns 0f for any login, including a null one.
            return ((float)(0));
        }
        
        /// <summary>
        /// Empty body.
        /// </summary>
        public void doGetAdminUserLicenceDateAsync(string adminSessionHandle, string userLicLogin) {
        }
        
        /// <summary>
        /// Empty body; userState is unused.
        /// </summary>
        public void doGetAdminUserLicenceDateAsync(string adminSessionHandle, string userLicLogin, object userState) {
        }
        
        /// <summary>
        /// Empty callback.
        /// </summary>
        private void OndoGetAdminUserLicenceDateOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// The int result is refundsCount, and the list itself comes back through the out parameter
        /// refundsList.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetArchiveRefundsList", RequestElementName="DoGetArchiveRefundsListRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("refundsCount")]
        public int doGetArchiveRefundsList(string sessionId, long itemId, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out ArchiveRefundsListTypeStruct[] refundsList) {
            // refundsList is set to null, not to an empty array, so reading refundsList.Length
            // throws even though the count is 0.
            refundsList = default;
            // The count is 0 for every itemId.
            return ((int)(0));
        }
        
        /// <summary>
        /// Empty, and it has no out list.
        /// </summary>
        public void doGetArchiveRefundsListAsync(string sessionId, long itemId) {
        }
        
        /// <summary>
        /// Empty; userState is unused.
        /// </summary>
        public void doGetArchiveRefundsListAsync(string sessionId, long itemId, object userState) {
        }
        
        /// <summary>
        /// Empty callback.
        /// </summary>
        private void OndoGetArchiveRefundsListOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Maps the result to a biditemList wrapper holding item children of type BidListStruct2.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetBidItem2", RequestElementName="DoGetBidItem2Request", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("biditemList")]
        public BidListStruct2[] doGetBidItem2(string sessionHandle, long itemId) {
            // Returns null for any itemId, so a caller must check for null before iterating.
            return null;
        }
        
        /// <summary>
        /// Empty body.
        /// </summary>
        public void doGetBidItem2Async(string sessionHandle, long itemId) {
        }
        
        /// <summary>
        /// Empty body; userState is unused.
        /// </summary>
        public void doGetBidItem2Async(string sessionHandle, long itemId, object userState) {
        }
        
        /// <summary>
        /// Empty callback.
        /// </summary>
        private void OndoGetBidItem2OperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Only the session handle is sent, and the result wrapper is blackListUsers.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetBlackListUsers", RequestElementName="DoGetBlackListUsersRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("blackListUsers")]
        public BlackListStruct[] doGetBlackListUsers(string sessionHandle) {
            // Returns null, not an empty array.
            return null;
        }
        
        /// <summary>
        /// Empty body.
        /// </summary>
        public void doGetBlackListUsersAsync(string sessionHandle) {
        }
        
        /// <summary>
        /// Empty body; userState is unused.
        /// </summary>
        public void doGetBlackListUsersAsync(string sessionHandle, object userState) {
        }
        
        /// <summary>
        /// Empty callback.
        /// </summary>
        private void OndoGetBlackListUsersOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// The result wrapper is categoryPath, with one CategoryData item per element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetCategoryPath", RequestElementName="DoGetCategoryPathRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("categoryPath")]
        public CategoryData[] doGetCategoryPath(string sessionId, int categoryId) {
            // Returns null for every categoryId, including 0 and negative ids.
            return null;
        }
        
        /// <summary>
        /// Empty body.
        /// </summary>
        public void doGetCategoryPathAsync(string sessionId, int categoryId) {
        }
        
        /// <summary>
        /// Empty body; userState is unused.
        /// </summary>
        public void doGetCategoryPathAsync(string sessionId, int categoryId, object userState) {
        }
        
        /// <summary>
        /// Empty callback.
        /// </summary>
        private void OndoGetCategoryPathOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Unlike most operations, this one takes countryId and webapiKey instead of a session.
        /// localVersion and onlyLeaf each have a Specified flag that carries XmlIgnore, and verKey
        /// and verStr are out values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetCatsData", RequestElementName="DoGetCatsDataRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("catsList")]
        public CatInfoType[] doGetCatsData(int countryId, long localVersion, [System.Xml.Serialization.XmlIgnoreAttribute()] bool localVersionSpecified, string webapiKey, bool onlyLeaf, [System.Xml.Serialization.XmlIgnoreAttribute()] bool onlyLeafSpecified, out long verKey, out string verStr) {
            // Definite assignment requires both out values, so verKey becomes 0 and verStr becomes
            // null.
            verKey = default; verStr = default;
            // catsList is null.
            return null;
        }
        
        /// <summary>
        /// The Specified flags are plain parameters here; the body is empty.
        /// </summary>
        public void doGetCatsDataAsync(int countryId, long localVersion, bool localVersionSpecified, string webapiKey, bool onlyLeaf, bool onlyLeafSpecified) {
        }
        
        /// <summary>
        /// Same as above, plus an unused userState.
        /// </summary>
        public void doGetCatsDataAsync(int countryId, long localVersion, bool localVersionSpecified, string webapiKey, bool onlyLeaf, bool onlyLeafSpecified, object userState) {
        }
        
        /// <summary>
        /// Empty callback.
        /// </summary>
        private void OndoGetCatsDataOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Takes the same parameters as doGetCatsData, but the result is the catsCount int instead
        /// of a list.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetCatsDataCount", RequestElementName="DoGetCatsDataCountRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("catsCount")]
        public int doGetCatsDataCount(int countryId, long localVersion, [System.Xml.Serialization.XmlIgnoreAttribute()] bool localVersionSpecified, string webapiKey, bool onlyLeaf, [System.Xml.Serialization.XmlIgnoreAttribute()] bool onlyLeafSpecified, out long verKey, out string verStr) {
            // verKey is set to 0 and verStr to null, as in doGetCatsData.
            verKey = default; verStr = default;
            // The count is 0 for any countryId.
            return ((int)(0));
        }
        
        /// <summary>
        /// Empty body.
        /// </summary>
        public void doGetCatsDataCountAsync(int countryId, long localVersion, bool localVersionSpecified, string webapiKey, bool onlyLeaf, bool onlyLeafSpecified) {
        }
        
        /// <summary>
        /// Empty body; userState is unused.
        /// </summary>
        public void doGetCatsDataCountAsync(int countryId, long localVersion, bool localVersionSpecified, string webapiKey, bool onlyLeaf, bool onlyLeafSpecified, object userState) {
        }
        
        /// <summary>
        /// Empty callback.
        /// </summary>
        private void OndoGetCatsDataCountOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Adds offset and packageElement to the doGetCatsData parameters, each with its own
        /// XmlIgnore Specified flag that decides whether the element is written.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetCatsDataLimit", RequestElementName="DoGetCatsDataLimitRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("catsList")]
        public CatInfoType[] doGetCatsDataLimit(int countryId, long localVersion, [System.Xml.Serialization.XmlIgnoreAttribute()] bool localVersionSpecified, string webapiKey, int offset, [System.Xml.Serialization.XmlIgnoreAttribute()] bool offsetSpecified, int packageElement, [System.Xml.Serialization.XmlIgnoreAttribute()] bool packageElementSpecified, bool onlyLeaf, [System.Xml.Serialization.XmlIgnoreAttribute()] bool onlyLeafSpecified, out long verKey, out string verStr) {
            // Both out values are defaulted: verKey to 0 and verStr to null.
            verKey = default; verStr = default;
            // Returns null for every offset and packageElement, including zero or negative values.
            return null;
        }
        
        /// <summary>
        /// Empty body; all ten arguments are discarded.
        /// </summary>
        public void doGetCatsDataLimitAsync(int countryId, long localVersion, bool localVersionSpecified, string webapiKey, int offset, bool offsetSpecified, int packageElement, bool packageElementSpecified, bool onlyLeaf, bool onlyLeafSpecified) {
        }
        
        /// <summary>
        /// Same as above, plus an unused userState.
        /// </summary>
        public void doGetCatsDataLimitAsync(int countryId, long localVersion, bool localVersionSpecified, string webapiKey, int offset, bool offsetSpecified, int packageElement, bool packageElementSpecified, bool onlyLeaf, bool onlyLeafSpecified, object userState) {
        }
        
        /// <summary>
        /// Empty callback.
        /// </summary>
        private void OndoGetCatsDataLimitOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Sends countryCode and webapiKey, and maps the result to a countryArray wrapper of
        /// CountryInfoType items.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetCountries", RequestElementName="DoGetCountriesRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("countryArray")]
        public CountryInfoType[] doGetCountries(int countryCode, string webapiKey) {
            // Returns null for any countryCode, so a caller must check for null before iterating.
            return null;
        }
        
        /// <summary>
        /// Empty body.
        /// </summary>
        public void doGetCountriesAsync(int countryCode, string webapiKey) {
        }
        
        /// <summary>
        /// Empty body; userState is unused.
        /// </summary>
        public void doGetCountriesAsync(int countryCode, string webapiKey, object userState) {
        }
        
        /// <summary>
        /// Empty callback; arg is never read.
        /// </summary>
        private void OndoGetCountriesOperationCompleted(object arg) {
        }
    }
}
