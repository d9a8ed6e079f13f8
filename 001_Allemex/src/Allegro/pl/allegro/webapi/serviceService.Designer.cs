namespace Allemex.Allegro.pl.allegro.webapi {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    public partial class serviceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public event doGetRelatedItemsCompletedEventHandler doGetRelatedItemsCompleted;
        
        public event doGetSellFormFieldsForCategoryCompletedEventHandler doGetSellFormFieldsForCategoryCompleted;
        
        public event doGetSessionHandleForWidgetCompletedEventHandler doGetSessionHandleForWidgetCompleted;
        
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
        
        public event doGetUserLoginCompletedEventHandler doGetUserLoginCompleted;
        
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
        
        public event doShowItemInfoExtCompletedEventHandler doShowItemInfoExtCompleted;
        
        public event doShowUserCompletedEventHandler doShowUserCompleted;
        
        public event doVerifyItemCompletedEventHandler doVerifyItemCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doAddPackageInfoToPostBuyForm", RequestElementName="DoAddPackageInfoToPostBuyFormRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("postBuyFormPackageInfo")]
        public PostBuyFormPackageInfoStruct doAddPackageInfoToPostBuyForm(string sessionId, long transactionId, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] PackageInfoStruct[] packageInfo) {
            return null;
        }
        
        public void doAddPackageInfoToPostBuyFormAsync(string sessionId, long transactionId, PackageInfoStruct[] packageInfo) {
        }
        
        public void doAddPackageInfoToPostBuyFormAsync(string sessionId, long transactionId, PackageInfoStruct[] packageInfo, object userState) {
        }
        
        private void OndoAddPackageInfoToPostBuyFormOperationCompleted(object arg) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doAddToBlackList", RequestElementName="DoAddToBlackListRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("userBlackListResultsArr")]
        public UserBlackListAddResultStruct[] doAddToBlackList(string sessionHandle, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] UserBlackListStruct[] usersBlackListArray) {
            return null;
        }
        
        public void doAddToBlackListAsync(string sessionHandle, UserBlackListStruct[] usersBlackListArray) {
        }
        
        public void doAddToBlackListAsync(string sessionHandle, UserBlackListStruct[] usersBlackListArray, object userState) {
        }
        
        private void OndoAddToBlackListOperationCompleted(object arg) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doBidItem", RequestElementName="DoBidItemRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("bidPrice")]
        public string doBidItem(string sessionHandle, long bidItId, float bidUserPrice, long bidQuantity, long bidBuyNow, [System.Xml.Serialization.XmlIgnoreAttribute()] bool bidBuyNowSpecified, PharmacyRecipientDataStruct pharmacyRecipientData, string variantId) {
            return null;
        }
        
        public void doBidItemAsync(string sessionHandle, long bidItId, float bidUserPrice, long bidQuantity, long bidBuyNow, bool bidBuyNowSpecified, PharmacyRecipientDataStruct pharmacyRecipientData, string variantId) {
        }
        
        public void doBidItemAsync(string sessionHandle, long bidItId, float bidUserPrice, long bidQuantity, long bidBuyNow, bool bidBuyNowSpecified, PharmacyRecipientDataStruct pharmacyRecipientData, string variantId, object userState) {
        }
        
        private void OndoBidItemOperationCompleted(object arg) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doCancelBidItem", RequestElementName="DoCancelBidItemRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("cancelBidValue")]
        public int doCancelBidItem(string sessionHandle, long cancelItemId, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] int[] cancelBidsArray, string cancelBidsReason, long cancelAddToBlackList, [System.Xml.Serialization.XmlIgnoreAttribute()] bool cancelAddToBlackListSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out int[] cancelledBids, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out int[] notCancelledBids) {
            cancelledBids = null;
            notCancelledBids = null;
            return 0;
        }
        
        public void doCancelBidItemAsync(string sessionHandle, long cancelItemId, int[] cancelBidsArray, string cancelBidsReason, long cancelAddToBlackList, bool cancelAddToBlackListSpecified) {
        }
        
        public void doCancelBidItemAsync(string sessionHandle, long cancelItemId, int[] cancelBidsArray, string cancelBidsReason, long cancelAddToBlackList, bool cancelAddToBlackListSpecified, object userState) {
        }
        
        private void OndoCancelBidItemOperationCompleted(object arg) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doCancelRefundForm", RequestElementName="DoCancelRefundFormRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("cancellationResult")]
        public bool doCancelRefundForm(string sessionId, int refundId) {
            return true;
        }
        
        public void doCancelRefundFormAsync(string sessionId, int refundId) {
        }
        
        public void doCancelRefundFormAsync(string sessionId, int refundId, object userState) {
        }
        
        private void OndoCancelRefundFormOperationCompleted(object arg) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doCancelRefundWarning", RequestElementName="DoCancelRefundWarningRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("cancellationResult")]
        public bool doCancelRefundWarning(string sessionId, int refundId) {
            return true;
        }
        
        public void doCancelRefundWarningAsync(string sessionId, int refundId) {
        }
    }
}
