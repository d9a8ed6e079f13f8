/*
 * Declares the completion events of the sandbox SOAP client and the operations from
 * doAddPackageInfoToPostBuyForm through doCancelRefundForm. Each operation has a synchronous
 * method, two asynchronous overloads (one with userState, one without) and a private completion
 * callback. The attributes on each synchronous method set the SOAP action, the wrapper element
 * names and the urn:SandboxWebApi namespace, so they decide the XML shape. The bodies themselves
 * send nothing and return null, 0, default or true directly. The asynchronous overloads and the
 * callbacks are empty, so nothing here raises a declared event or hands a userState back.
 */
namespace Allemex.Odpady.AllegroSandBox {
    using Allemex.Allegro.pl.allegro.webapi;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class serviceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion events for the asynchronous variants. A handler only runs if the matching
        /// callback raises the event.
        /// </summary>
        public event doGetRelatedItemsCompletedEventHandler doGetRelatedItemsCompleted;
        
        /// <summary>
        /// doGetSellFormAttribsCompleted and the events after it follow the pattern of
        /// doGetRelatedItemsCompleted. Each operation gets its own event, named by adding Completed
        /// to the operation name and typed by the handler delegate of the same stem.
        /// </summary>
        public event doGetSellFormAttribsCompletedEventHandler doGetSellFormAttribsCompleted;
        
        public event doGetSellFormFieldsForCategoryCompletedEventHandler doGetSellFormFieldsForCategoryCompleted;
        
        public event doGetShipmentDataCompletedEventHandler doGetShipmentDataCompleted;
        
        public event doGetShipmentDataForRelatedItemsCompletedEventHandler doGetShipmentDataForRelatedItemsCompleted;
        
        public event doGetShipmentPriceTypesCompletedEventHandler doGetShipmentPriceTypesCompleted;
        
        public event doGetShopsTagsCompletedEventHandler doGetShopsTagsCompleted;
        
        public event doGetSiteJournalCompletedEventHandler doGetSiteJournalCompleted;
        
        public event doGetSiteJournalDealsCompletedEventHandler doGetSiteJournalDealsCompleted;
        
        public event doGetSiteJournalDealsInfoCompletedEventHandler doGetSiteJournalDealsInfoCompleted;
        
        public event doGetSiteJournalInfoCompletedEventHandler doGetSiteJournalInfoCompleted;
        
        public event doGetStatesInfoCompletedEventHandler doGetStatesInfoCompleted;
        
        public event doGetSystemTimeCompletedEventHandler doGetSystemTimeCompleted;
        
        public event doGetTransactionsIDsCompletedEventHandler doGetTransactionsIDsCompleted;
        
        public event doGetUserIDCompletedEventHandler doGetUserIDCompleted;
        
        public event doGetUserLicenceDateCompletedEventHandler doGetUserLicenceDateCompleted;
        
        public event doGetUserLoginCompletedEventHandler doGetUserLoginCompleted;
                
        /// <summary>
        /// doLoginCompleted, doLoginEncCompleted and doLoginWithAccessTokenCompleted are separate
        /// events. A handler attached to one of them is not called when a different login variant
        /// completes.
        /// </summary>
        public event doLoginCompletedEventHandler doLoginCompleted;
        
        public event doLoginEncCompletedEventHandler doLoginEncCompleted;

        public event doLoginWithAccessTokenCompletedEventHandler doLoginWithAccessTokenCompleted;
        
        public event doMyAccount2CompletedEventHandler doMyAccount2Completed;
        
        public event doMyAccountItemsCountCompletedEventHandler doMyAccountItemsCountCompleted;
        
        public event doMyBillingCompletedEventHandler doMyBillingCompleted;
        
        public event doMyBillingItemCompletedEventHandler doMyBillingItemCompleted;
        
        public event doMyContactCompletedEventHandler doMyContactCompleted;
        
        public event doNewAuctionExtCompletedEventHandler doNewAuctionExtCompleted;
        
        public event doQueryAllSysStatusCompletedEventHandler doQueryAllSysStatusCompleted;
        
        public event doQuerySysStatusCompletedEventHandler doQuerySysStatusCompleted;
        
        public event doRemoveFromBlackListCompletedEventHandler doRemoveFromBlackListCompleted;
        
        public event doRemoveItemTemplatesCompletedEventHandler doRemoveItemTemplatesCompleted;
        
        public event doRequestCancelBidCompletedEventHandler doRequestCancelBidCompleted;
        
        public event doRequestPayoutCompletedEventHandler doRequestPayoutCompleted;
        
        public event doRequestSurchargeCompletedEventHandler doRequestSurchargeCompleted;
        
        public event doSellSomeAgainCompletedEventHandler doSellSomeAgainCompleted;
        
        public event doSellSomeAgainInShopCompletedEventHandler doSellSomeAgainInShopCompleted;

        public event doSendEmailToUserCompletedEventHandler doSendEmailToUserCompleted;
        
        public event doSendPostBuyFormCompletedEventHandler doSendPostBuyFormCompleted;
        
        public event doSendRefundFormCompletedEventHandler doSendRefundFormCompleted;
        
        public event doSetFreeDeliveryAmountCompletedEventHandler doSetFreeDeliveryAmountCompleted;
        
        public event doSetShipmentPriceTypeCompletedEventHandler doSetShipmentPriceTypeCompleted;
        
        public event doSetUserLicenceDateCompletedEventHandler doSetUserLicenceDateCompleted;
        
        public event doShowItemInfoExtCompletedEventHandler doShowItemInfoExtCompleted;
        
        public event doShowUserCompletedEventHandler doShowUserCompleted;

        /// <summary>
        /// doVerifyItemCompleted ends the list of event declarations, and none of the methods that
        /// follow raise any of these events.
        /// </summary>
        public event doVerifyItemCompletedEventHandler doVerifyItemCompleted;

        /// <summary>
        /// The request is a DoAddPackageInfoToPostBuyFormRequest element that holds sessionId,
        /// transactionId and a packageInfo wrapper. Each package is written as an item child, and a
        /// null package is skipped rather than sent as nil. The reply is read from
        /// postBuyFormPackageInfo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doAddPackageInfoToPostBuyForm", RequestElementName="DoAddPackageInfoToPostBuyFormRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("postBuyFormPackageInfo")]
        public PostBuyFormPackageInfoStruct doAddPackageInfoToPostBuyForm(string sessionId, long transactionId, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] PackageInfoStruct[] packageInfo) {
            // This body returns null, so callers of this method must tolerate a null
            // PostBuyFormPackageInfoStruct.
            return ((PostBuyFormPackageInfoStruct)(null));
        }
        
        /// <summary>
        /// This overload takes no userState. Its body is empty, so
        /// doAddPackageInfoToPostBuyFormCompleted is never raised from here.
        /// </summary>
        public void doAddPackageInfoToPostBuyFormAsync(string sessionId, long transactionId, PackageInfoStruct[] packageInfo) {
        }
        
        /// <summary>
        /// This userState overload is empty too. The object passed in never reaches a completion
        /// handler, and the call returns at once without sending a request.
        /// </summary>
        public void doAddPackageInfoToPostBuyFormAsync(string sessionId, long transactionId, PackageInfoStruct[] packageInfo, object userState) {
        }
        
        /// <summary>
        /// Callback for the asynchronous call. It is empty, so no completion event is raised
        /// through it.
        /// </summary>
        private void OndoAddPackageInfoToPostBuyFormOperationCompleted(object arg) {
        }

        /// <summary>
        /// This operation takes sessionHandle rather than sessionId. The users go out as item
        /// children of usersBlackListArray, and the results are read from item children of
        /// userBlackListResultsArr.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doAddToBlackList", RequestElementName="DoAddToBlackListRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("userBlackListResultsArr")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public UserBlackListAddResultStruct[] doAddToBlackList(string sessionHandle, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] UserBlackListStruct[] usersBlackListArray) {
            // A null array comes back here, not an empty one, so iterating the result without a
            // null check throws.
            return ((UserBlackListAddResultStruct[])(null));
        }
        
        /// <summary>
        /// This overload returns immediately and starts nothing, the same as the
        /// doAddPackageInfoToPostBuyForm overloads.
        /// </summary>
        public void doAddToBlackListAsync(string sessionHandle, UserBlackListStruct[] usersBlackListArray) {
        }
        
        public void doAddToBlackListAsync(string sessionHandle, UserBlackListStruct[] usersBlackListArray, object userState) {
        }
        
        /// <summary>
        /// This private callback is empty, so no completion for doAddToBlackList is raised through
        /// it.
        /// </summary>
        private void OndoAddToBlackListOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// The SOAP action is "#doBidItem" and the request is wrapped in a DoBidItemRequest element
        /// in the urn:SandboxWebApi namespace. Renaming the method or its parameters changes the
        /// XML element names, because Wrapped literal style serializes each parameter as a child
        /// element under its own name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doBidItem", RequestElementName="DoBidItemRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("bidPrice")]
        public string doBidItem(string sessionHandle, long bidItId, float bidUserPrice, long bidQuantity, long bidBuyNow, [System.Xml.Serialization.XmlIgnoreAttribute()] bool bidBuyNowSpecified, PharmacyRecipientDataStruct pharmacyRecipientData, string variantId) {
            // bidPrice comes back as a string, and this body returns null for it. A caller that
            // parses the price must check for null before converting.
            return ((string)(null));
        }
        
        /// <summary>
        /// Both asynchronous overloads take the same eight inputs as the synchronous call,
        /// bidBuyNowSpecified included. Their empty bodies neither send those inputs nor return a
        /// bid price.
        /// </summary>
        public void doBidItemAsync(string sessionHandle, long bidItId, float bidUserPrice, long bidQuantity, long bidBuyNow, bool bidBuyNowSpecified, PharmacyRecipientDataStruct pharmacyRecipientData, string variantId) {
        }
        
        public void doBidItemAsync(string sessionHandle, long bidItId, float bidUserPrice, long bidQuantity, long bidBuyNow, bool bidBuyNowSpecified, PharmacyRecipientDataStruct pharmacyRecipientData, string variantId, object userState) {
        }
        
        /// <summary>
        /// This callback is empty, so a handler waiting for doBidItem's completion is not invoked
        /// from here.
        /// </summary>
        private void OndoBidItemOperationCompleted(object arg) {
        }

        /// <summary>
        /// cancelAddToBlackListSpecified follows the same convention as in doBidItem. It is ignored
        /// on the wire and decides whether cancelAddToBlackList is emitted.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doCancelBidItem", RequestElementName="DoCancelBidItemRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("cancelBidValue")]
        public int doCancelBidItem(string sessionHandle, long cancelItemId, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] int[] cancelBidsArray, string cancelBidsReason, long cancelAddToBlackList, [System.Xml.Serialization.XmlIgnoreAttribute()] bool cancelAddToBlackListSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out int[] cancelledBids, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out int[] notCancelledBids) {
            // Both out arrays must be assigned before returning, as C# requires. Here they are
            // null, so callers must handle null rather than expect an empty array.
            cancelledBids = null;
            // The synchronous signature returns these two arrays through out parameters. The
            // asynchronous overloads below have no parameters for them.
            notCancelledBids = null;
            // default for int is 0, so cancelBidValue reads as 0 from this body.
            return default;
        }
        
        /// <summary>
        /// This overload takes the same inputs as the synchronous call, without the out arrays, and
        /// its body is empty.
        /// </summary>
        public void doCancelBidItemAsync(string sessionHandle, long cancelItemId, int[] cancelBidsArray, string cancelBidsReason, long cancelAddToBlackList, bool cancelAddToBlackListSpecified) {
        }
        
        public void doCancelBidItemAsync(string sessionHandle, long cancelItemId, int[] cancelBidsArray, string cancelBidsReason, long cancelAddToBlackList, bool cancelAddToBlackListSpecified, object userState) {
        }
        
        /// <summary>
        /// This callback is empty, so on the asynchronous path neither cancelledBids nor
        /// notCancelledBids reaches a caller.
        /// </summary>
        private void OndoCancelBidItemOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// refundId is an int here, while the transaction identifiers elsewhere are long. The
        /// result is read as a bool from the cancellationResult element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doCancelRefundForm", RequestElementName="DoCancelRefundFormRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("cancellationResult")]
        public bool doCancelRefundForm(string sessionId, int refundId) {
            // This body returns true for any sessionId and refundId, with no request made.
            return true;
        }
        
        /// <summary>
        /// Both asynchronous overloads are empty. Unlike the synchronous call, which always gives
        /// true, they produce no result at all.
        /// </summary>
        public void doCancelRefundFormAsync(string sessionId, int refundId) {
        }
        
        public void doCancelRefundFormAsync(string sessionId, int refundId, object userState) {
        }
        
        /// <summary>
        /// This callback is empty, so no completion event for doCancelRefundForm is raised from
        /// here.
        /// </summary>
        private void OndoCancelRefundFormOperationCompleted(object arg) {
        }
    }
}
