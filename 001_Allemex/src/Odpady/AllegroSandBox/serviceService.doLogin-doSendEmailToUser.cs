/*
 * Declares client methods for the SOAP operations of the urn:SandboxWebApi namespace on a class
 * derived from SoapHttpClientProtocol. Each attribute binds a method to a document/literal,
 * wrapped SOAP action and sets its request element and the XML names of its result and array
 * parameters. In the shown code every synchronous method sends no request: it returns null or 0
 * and sets each out parameter to null or 0. The Async overloads and the On...OperationCompleted
 * handlers have empty bodies, so no event is raised and no state is shared between calls. Value
 * parameters paired with XmlIgnore ...Specified booleans follow the XmlSerializer convention in
 * which the flag marks whether the optional value is present, but none of the shown bodies read
 * them.
 */
using Allemex.Allegro.pl.allegro.webapi;
using System.Xml;

namespace Allemex.Odpady.AllegroSandBox
{
    public partial class serviceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Binds doLogin to the action "#doLogin" and wraps its arguments in a DoLoginRequest
        /// element; the returned string is named sessionHandlePart, and userId and serverTime are
        /// declared as extra out values beside it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doLogin", RequestElementName="DoLoginRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("sessionHandlePart")]
        public string doLogin(string userLogin, string userPassword, int countryCode, string webapiKey, long localVersion, out long userId, out long serverTime) {
            // C# requires every out parameter to be assigned before the method returns, so userId
            // and serverTime are set to 0; together with the null return, a caller gets no session
            // handle and both numbers as zero.
            userId = 0;
            serverTime = 0;
            return null;
        }
        
        /// <summary>
        /// Async entry point without a userState; the body is empty, so calling it starts no
        /// request and raises no completion event.
        /// </summary>
        public void doLoginAsync(string userLogin, string userPassword, int countryCode, string webapiKey, long localVersion) {
        }
        
        /// <summary>
        /// Same parameters plus userState, a caller-supplied token for telling concurrent calls
        /// apart; the body is empty and userState is not kept.
        /// </summary>
        public void doLoginAsync(string userLogin, string userPassword, int countryCode, string webapiKey, long localVersion, object userState) {
        }
        
        /// <summary>
        /// Completion callback for doLogin; the body is empty, so arg is ignored.
        /// </summary>
        private void OndoLoginOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Has the same request shape, return name and out values as doLogin; it differs in the
        /// action "#doLoginEnc", the DoLoginEncRequest element and taking userHashPassword in place
        /// of userPassword.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doLoginEnc", RequestElementName="DoLoginEncRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("sessionHandlePart")]
        public string doLoginEnc(string userLogin, string userHashPassword, int countryCode, string webapiKey, long localVersion, out long userId, out long serverTime) {
            // Out values are zeroed to satisfy definite assignment and the result is null, so code
            // choosing between the two login paths sees identical results from either one.
            userId = 0;
            serverTime = 0;
            return null;
        }
        
        /// <summary>
        /// Empty, like the doLogin async entry points; no request or completion follows.
        /// </summary>
        public void doLoginEncAsync(string userLogin, string userHashPassword, int countryCode, string webapiKey, long localVersion) {
        }
        
        public void doLoginEncAsync(string userLogin, string userHashPassword, int countryCode, string webapiKey, long localVersion, object userState) {
        }
        
        private void OndoLoginEncOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Token variant of login: it drops userLogin, the password and localVersion and sends
        /// accessToken, countryCode and webapiKey in DoLoginWithAccessTokenRequest, still naming
        /// the return sessionHandlePart.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doLoginWithAccessToken", RequestElementName="DoLoginWithAccessTokenRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("sessionHandlePart")]
        public string doLoginWithAccessToken(string accessToken, int countryCode, string webapiKey, out long userId, out long serverTime) {
            // Gives the same zero out values and null session handle as the other two login
            // methods.
            userId = 0;
            serverTime = 0;
            return null;
        }
        
        public void doLoginWithAccessTokenAsync(string accessToken, int countryCode, string webapiKey) {
        }
        
        public void doLoginWithAccessTokenAsync(string accessToken, int countryCode, string webapiKey, object userState) {
        }
        
        private void OndoLoginWithAccessTokenOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// The result maps to an XML array myaccountList of item elements, and IsNullable=false
        /// keeps null entries from being written as nil elements. offsetSpecified and
        /// limitSpecified are XmlIgnore, so they are never sent as elements themselves; they only
        /// mark whether offset and limit are present.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doMyAccount2", RequestElementName="DoMyAccount2Request", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("myaccountList")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public MyAccountStruct2[] doMyAccount2(string sessionHandle, string accountType, int offset, [System.Xml.Serialization.XmlIgnoreAttribute()] bool offsetSpecified, [System.Xml.Serialization.XmlArrayAttribute("itemsArray")] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] itemsArray, int limit, [System.Xml.Serialization.XmlIgnoreAttribute()] bool limitSpecified) {
            // Returns null, not an empty array, so a caller that loops over the result must test
            // for null first.
            return null;
        }
        
        /// <summary>
        /// Takes the same parameters as doMyAccount2 without the XML attributes; the body is empty.
        /// </summary>
        public void doMyAccount2Async(string sessionHandle, string accountType, int offset, bool offsetSpecified, long[] itemsArray, int limit, bool limitSpecified) {
        }
        
        public void doMyAccount2Async(string sessionHandle, string accountType, int offset, bool offsetSpecified, long[] itemsArray, int limit, bool limitSpecified, object userState) {
        }
        
        private void OndoMyAccount2OperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Takes the same session, account type and item id array as doMyAccount2 but has no
        /// paging, and names its int result myaccountItemsCount.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doMyAccountItemsCount", RequestElementName="DoMyAccountItemsCountRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("myaccountItemsCount")]
        public int doMyAccountItemsCount(string sessionHandle, string accountType, [System.Xml.Serialization.XmlArrayAttribute("itemsArray")] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] itemsArray) {
            // Returns 0 whatever the inputs; with doMyAccount2 returning null, the count and the
            // list agree that there is nothing to show.
            return 0;
        }
        
        public void doMyAccountItemsCountAsync(string sessionHandle, string accountType, long[] itemsArray) {
        }
        
        public void doMyAccountItemsCountAsync(string sessionHandle, string accountType, long[] itemsArray, object userState) {
        }
        
        private void OndoMyAccountItemsCountOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Sends only the session handle and names the string result myBilling.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doMyBilling", RequestElementName="DoMyBillingRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("myBilling")]
        public string doMyBilling(string sessionHandle) {
            // Null rather than an empty string, so string operations on the result need a null
            // check.
            return null;
        }
        
        public void doMyBillingAsync(string sessionHandle) {
        }
        
        public void doMyBillingAsync(string sessionHandle, object userState) {
        }
        
        private void OndoMyBillingOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Returns the entryFees array and passes a second array, endingFees, back through an out
        /// parameter; both arrays use item elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doMyBillingItem", RequestElementName="DoMyBillingItemRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("entryFees")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public ItemBilling[] doMyBillingItem(string sessionHandle, long itemId, string option, [System.Xml.Serialization.XmlArrayAttribute("endingFees")] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out ItemBilling[] endingFees) {
            // Both arrays come back null, so code reading either kind of fee must null-check each
            // one separately.
            endingFees = null;
            return null;
        }
        
        public void doMyBillingItemAsync(string sessionHandle, long itemId, string option) {
        }
        
        public void doMyBillingItemAsync(string sessionHandle, long itemId, string option, object userState) {
        }
        
        private void OndoMyBillingItemOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Sends auctionIdList as an array of item elements, and offset and desc each have an
        /// XmlIgnore Specified flag; the result array is named mycontactList.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doMyContact", RequestElementName="DoMyContactRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("mycontactList")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public MyContactList[] doMyContact(string sessionHandle, [System.Xml.Serialization.XmlArrayAttribute("auctionIdList")] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] auctionIdList, int offset, [System.Xml.Serialization.XmlIgnoreAttribute()] bool offsetSpecified, int desc, [System.Xml.Serialization.XmlIgnoreAttribute()] bool descSpecified) {
            // Returns null; none of the ids, values or flags are read.
            return null;
        }
        
        public void doMyContactAsync(string sessionHandle, long[] auctionIdList, int offset, bool offsetSpecified, int desc, bool descSpecified) {
        }
        
        public void doMyContactAsync(string sessionHandle, long[] auctionIdList, int offset, bool offsetSpecified, int desc, bool descSpecified, object userState) {
        }
        
        private void OndoMyContactOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Has the widest request here: the fields, variants and tags arrays, two optional ints
        /// (itemTemplateId, localId) with Specified flags, and two structs. The long itemId is the
        /// return value, and itemInfo and itemIsAllegroStandard are extra out values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doNewAuctionExt", RequestElementName="DoNewAuctionExtRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("itemId")]
        public long doNewAuctionExt(string sessionHandle, [System.Xml.Serialization.XmlArrayAttribute("fields")] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] FieldsValue[] fields, int itemTemplateId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool itemTemplateIdSpecified, int localId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool localIdSpecified, ItemTemplateCreateStruct itemTemplateCreate, [System.Xml.Serialization.XmlArrayAttribute("variants")] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] VariantStruct[] variants, [System.Xml.Serialization.XmlArrayAttribute("tags")] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] TagNameStruct[] tags, AfterSalesServiceConditionsStruct afterSalesServiceConditions, out string itemInfo, out int itemIsAllegroStandard) {
            // itemInfo is null and the other out value and the returned itemId are 0. A caller
            // storing the id gets 0 for every call, so two listings created in a row report the
            // same id.
            itemInfo = null;
            itemIsAllegroStandard = 0;
            return 0;
        }
        
        /// <summary>
        /// Keeps the parameter order of doNewAuctionExt without its two out values; both async
        /// bodies are empty.
        /// </summary>
        public void doNewAuctionExtAsync(string sessionHandle, FieldsValue[] fields, int itemTemplateId, bool itemTemplateIdSpecified, int localId, bool localIdSpecified, ItemTemplateCreateStruct itemTemplateCreate, VariantStruct[] variants, TagNameStruct[] tags, AfterSalesServiceConditionsStruct afterSalesServiceConditions) {
        }
        
        public void doNewAuctionExtAsync(string sessionHandle, FieldsValue[] fields, int itemTemplateId, bool itemTemplateIdSpecified, int localId, bool localIdSpecified, ItemTemplateCreateStruct itemTemplateCreate, VariantStruct[] variants, TagNameStruct[] tags, AfterSalesServiceConditionsStruct afterSalesServiceConditions, object userState) {
        }
        
        private void OndoNewAuctionExtOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Needs no session handle, only countryId and webapiKey; the result array is named
        /// sysCountryStatus.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doQueryAllSysStatus", RequestElementName="DoQueryAllSysStatusRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("sysCountryStatus")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public SysStatusType[] doQueryAllSysStatus(int countryId, string webapiKey) {
            // Returns null for any country id.
            return null;
        }
        
        public void doQueryAllSysStatusAsync(int countryId, string webapiKey) {
        }
        
        public void doQueryAllSysStatusAsync(int countryId, string webapiKey, object userState) {
        }
        
        private void OndoQueryAllSysStatusOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Adds sysvar to the country and key parameters, returns a string named info and passes
        /// verKey back as an out value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doQuerySysStatus", RequestElementName="DoQuerySysStatusRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("info")]
        public string doQuerySysStatus(int sysvar, int countryId, string webapiKey, out long verKey) {
            // verKey is 0 and info is null, so a caller comparing verKey with a stored value sees
            // 0 on every call.
            verKey = 0;
            return null;
        }
        
        public void doQuerySysStatusAsync(int sysvar, int countryId, string webapiKey) {
        }
        
        public void doQuerySysStatusAsync(int sysvar, int countryId, string webapiKey, object userState) {
        }
        
        private void OndoQuerySysStatusOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Sends the ids as usersIdArray item elements and names the result array blackListResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doRemoveFromBlackList", RequestElementName="DoRemoveFromBlackListRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("blackListResult")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public BlackListResStruct[] doRemoveFromBlackList(string sessionHandle, [System.Xml.Serialization.XmlArrayAttribute("usersIdArray")] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] usersIdArray) {
            // Returns null whatever is passed; an empty or null usersIdArray gives the same result
            // as a full one.
            return null;
        }
        
        public void doRemoveFromBlackListAsync(string sessionHandle, long[] usersIdArray) {
        }
        
        public void doRemoveFromBlackListAsync(string sessionHandle, long[] usersIdArray, object userState) {
        }
        
        private void OndoRemoveFromBlackListOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// The first parameter is named sessionId, not sessionHandle, as in doRequestPayout; in the
        /// wrapped style the element name comes from the parameter name, so this request carries a
        /// sessionId element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doRemoveItemTemplates", RequestElementName="DoRemoveItemTemplatesRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("removedItemTemplates")]
        public RemovedItemTemplatesStruct doRemoveItemTemplates(string sessionId, [System.Xml.Serialization.XmlArrayAttribute("itemTemplateIds")] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] int[] itemTemplateIds) {
            // Returns null, not a RemovedItemTemplatesStruct instance.
            return null;
        }
        
        public void doRemoveItemTemplatesAsync(string sessionId, int[] itemTemplateIds) {
        }
        
        public void doRemoveItemTemplatesAsync(string sessionId, int[] itemTemplateIds, object userState) {
        }
        
        private void OndoRemoveItemTemplatesOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Takes only scalar arguments (session, item id, reason text) and names its int result
        /// requestValue.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doRequestCancelBid", RequestElementName="DoRequestCancelBidRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("requestValue")]
        public int doRequestCancelBid(string sessionHandle, long requestItemId, string requestCancelReason) {
            // Returns 0 for any item id and reason.
            return 0;
        }
        
        public void doRequestCancelBidAsync(string sessionHandle, long requestItemId, string requestCancelReason) {
        }
        
        public void doRequestCancelBidAsync(string sessionHandle, long requestItemId, string requestCancelReason, object userState) {
        }
        
        private void OndoRequestCancelBidOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// Sends only sessionId and names the RequestPayoutStruct result requestPayout.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doRequestPayout", RequestElementName="DoRequestPayoutRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("requestPayout")]
        public RequestPayoutStruct doRequestPayout(string sessionId) {
            // Returns null.
            return null;
        }
        
        public void doRequestPayoutAsync(string sessionId) {
        }
        
        public void doRequestPayoutAsync(string sessionId, object userState) {
        }
        
        private void OndoRequestPayoutOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// surchargeValue is a float, with about seven significant digits, so a value such as
        /// 12345.67 is held as 12345.669921875 before it reaches the serializer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doRequestSurcharge", RequestElementName="DoRequestSurchargeRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("surchargeResult")]
        public int doRequestSurcharge(string sessionHandle, long transactionId, float surchargeValue, string surchargeMessageToBuyer) {
            // Returns 0 for any transaction and amount.
            return 0;
        }
        
        public void doRequestSurchargeAsync(string sessionHandle, long transactionId, float surchargeValue, string surchargeMessageToBuyer) {
        }
        
        public void doRequestSurchargeAsync(string sessionHandle, long transactionId, float surchargeValue, string surchargeMessageToBuyer, object userState) {
        }
        
        private void OndoRequestSurchargeOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// sellAuctionDuration has no Specified flag, so it is always part of the request, whereas
        /// sellStartingTime, sellOptions and sellProlongOptions can be left out. Besides the
        /// itemsSellAgain result, the arrays itemsSellFailed and itemsSellNotFound come back
        /// through out parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doSellSomeAgain", RequestElementName="DoSellSomeAgainRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("itemsSellAgain")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public StructSellAgain[] doSellSomeAgain(string sessionHandle, [System.Xml.Serialization.XmlArrayAttribute("sellItemsArray")] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] sellItemsArray, long sellStartingTime, [System.Xml.Serialization.XmlIgnoreAttribute()] bool sellStartingTimeSpecified, int sellAuctionDuration, int sellOptions, [System.Xml.Serialization.XmlIgnoreAttribute()] bool sellOptionsSpecified, [System.Xml.Serialization.XmlArrayAttribute("localIds")] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] int[] localIds, int sellProlongOptions, [System.Xml.Serialization.XmlIgnoreAttribute()] bool sellProlongOptionsSpecified, [System.Xml.Serialization.XmlArrayAttribute("itemsSellFailed")] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out StructSellFailed[] itemsSellFailed, [System.Xml.Serialization.XmlArrayAttribute("itemsSellNotFound")] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out long[] itemsSellNotFound) {
            // All three arrays are null, so per-item success, failure and not-found lists are all
            // absent together.
            itemsSellFailed = null;
            itemsSellNotFound = null;
            return null;
        }
        
        public void doSellSomeAgainAsync(string sessionHandle, long[] sellItemsArray, long sellStartingTime, bool sellStartingTimeSpecified, int sellAuctionDuration, int sellOptions, bool sellOptionsSpecified, int[] localIds, int sellProlongOptions, bool sellProlongOptionsSpecified) {
        }
        
        public void doSellSomeAgainAsync(string sessionHandle, long[] sellItemsArray, long sellStartingTime, bool sellStartingTimeSpecified, int sellAuctionDuration, int sellOptions, bool sellOptionsSpecified, int[] localIds, int sellProlongOptions, bool sellProlongOptionsSpecified, object userState) {
        }
        
        private void OndoSellSomeAgainOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// The shop variant uses sellShopDuration and sellShopOptions and adds an optional
        /// sellShopCategory. Its order differs from doSellSomeAgain: sellProlongOptions comes
        /// before localIds here, so positional calls cannot be swapped between the two methods.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doSellSomeAgainInShop", RequestElementName="DoSellSomeAgainInShopRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("itemsSellAgain")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public StructSellAgain[] doSellSomeAgainInShop(string sessionHandle, [System.Xml.Serialization.XmlArrayAttribute("sellItemsArray")] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] sellItemsArray, long sellStartingTime, [System.Xml.Serialization.XmlIgnoreAttribute()] bool sellStartingTimeSpecified, int sellShopDuration, int sellShopOptions, [System.Xml.Serialization.XmlIgnoreAttribute()] bool sellShopOptionsSpecified, int sellProlongOptions, [System.Xml.Serialization.XmlIgnoreAttribute()] bool sellProlongOptionsSpecified, long sellShopCategory, [System.Xml.Serialization.XmlIgnoreAttribute()] bool sellShopCategorySpecified, [System.Xml.Serialization.XmlArrayAttribute("localIds")] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] int[] localIds, [System.Xml.Serialization.XmlArrayAttribute("itemsSellFailed")] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out StructSellFailed[] itemsSellFailed, [System.Xml.Serialization.XmlArrayAttribute("itemsSellNotFound")] [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out long[] itemsSellNotFound) {
            // As in doSellSomeAgain, all three arrays come back null.
            itemsSellFailed = null;
            itemsSellNotFound = null;
            return null;
        }
        
        /// <summary>
        /// Keeps the parameter order of doSellSomeAgainInShop minus the out arrays; the body is
        /// empty.
        /// </summary>
        public void doSellSomeAgainInShopAsync(string sessionHandle, long[] sellItemsArray, long sellStartingTime, bool sellStartingTimeSpecified, int sellShopDuration, int sellShopOptions, bool sellShopOptionsSpecified, int sellProlongOptions, bool sellProlongOptionsSpecified, long sellShopCategory, bool sellShopCategorySpecified, int[] localIds) {
        }
        
        public void doSellSomeAgainInShopAsync(string sessionHandle, long[] sellItemsArray, long sellStartingTime, bool sellStartingTimeSpecified, int sellShopDuration, int sellShopOptions, bool sellShopOptionsSpecified, int sellProlongOptions, bool sellProlongOptionsSpecified, long sellShopCategory, bool sellShopCategorySpecified, int[] localIds, object userState) {
        }
        
        private void OndoSellSomeAgainInShopOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// mailToUserReceiverId is a ref parameter, so its value is sent in the request and a
        /// response value can replace it. mailToUserSubjectId and mailToUserOption have Specified
        /// flags, and the result is named mailToUserResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doSendEmailToUser", RequestElementName="DoSendEmailToUserRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("mailToUserResult")]
        public string doSendEmailToUser(string sessionHandle, long mailToUserItemId, ref long mailToUserReceiverId, int mailToUserSubjectId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool mailToUserSubjectIdSpecified, int mailToUserOption, [System.Xml.Serialization.XmlIgnoreAttribute()] bool mailToUserOptionSpecified, string mailToUserMessage) {
            // Returns null and leaves mailToUserReceiverId as passed, because a ref parameter need
            // not be assigned; the caller reads back its own value.
            return null;
        }
    }
}
