namespace Allemex.Odpady.AllegroSandBox {
    using Allemex.Allegro.pl.allegro.webapi;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="serviceBinding", Namespace="urn:SandboxWebApi")]
    public partial class serviceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback doAddPackageInfoToPostBuyFormOperationCompleted;
        
        private System.Threading.SendOrPostCallback doAddToBlackListOperationCompleted;
        
        private System.Threading.SendOrPostCallback doBidItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback doCancelBidItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback doCancelRefundFormOperationCompleted;
        
        private System.Threading.SendOrPostCallback doCancelRefundWarningOperationCompleted;
        
        private System.Threading.SendOrPostCallback doCancelTransactionOperationCompleted;
        
        private System.Threading.SendOrPostCallback doChangeItemFieldsOperationCompleted;
        
        private System.Threading.SendOrPostCallback doChangePriceItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback doChangeQuantityItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback doCheckItemDescriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback doCheckNewAuctionExtOperationCompleted;
        
        private System.Threading.SendOrPostCallback doCreateItemTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback doFinishItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback doFinishItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetAdminUserLicenceDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetArchiveRefundsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetBidItem2OperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetBlackListUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetCategoryPathOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetCatsDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetCatsDataCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetCatsDataLimitOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetCountriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetDealsOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetFilledPostBuyFormsOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetFreeDeliveryAmountOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetItemFieldsOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetItemTemplatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetItemsInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetItemsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetMessageToBuyerOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetMyAddressesOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetMyBidItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetMyCurrentShipmentPriceTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetMyDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetMyFutureItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetMyIncomingPaymentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetMyIncomingPaymentsRefundsOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetMyNotSoldItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetMyNotWonItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetMyPaymentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetMyPaymentsInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetMyPaymentsRefundsOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetMyPayoutsOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetMySellItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetMySoldItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetMyWonItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetPaymentDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetPaymentMethodsOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetPostBuyDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetPostBuyFormsDataForBuyersOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetPostBuyFormsDataForSellersOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetPostBuyFormsIdsOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetPostBuyItemInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetRefundsDealsOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetRefundsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetRefundsReasonsOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetRelatedItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetSellFormAttribsOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetSellFormFieldsForCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetShipmentDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetShipmentDataForRelatedItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetShipmentPriceTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetShopsTagsOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetSiteJournalOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetSiteJournalDealsOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetSiteJournalDealsInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetSiteJournalInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetStatesInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetSystemTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetTransactionsIDsOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetUserIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetUserLicenceDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback doGetUserLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback doLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback doLoginEncOperationCompleted;
        
        private System.Threading.SendOrPostCallback doLoginWithAccessTokenOperationCompleted;
        
        private System.Threading.SendOrPostCallback doMyAccount2OperationCompleted;
        
        private System.Threading.SendOrPostCallback doMyAccountItemsCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback doMyBillingOperationCompleted;
        
        private System.Threading.SendOrPostCallback doMyBillingItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback doMyContactOperationCompleted;
        
        private System.Threading.SendOrPostCallback doNewAuctionExtOperationCompleted;
        
        private System.Threading.SendOrPostCallback doQueryAllSysStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback doQuerySysStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback doRemoveFromBlackListOperationCompleted;
        
        private System.Threading.SendOrPostCallback doRemoveItemTemplatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback doRequestCancelBidOperationCompleted;
        
        private System.Threading.SendOrPostCallback doRequestPayoutOperationCompleted;
        
        private System.Threading.SendOrPostCallback doRequestSurchargeOperationCompleted;
        
        private System.Threading.SendOrPostCallback doSellSomeAgainOperationCompleted;
        
        private System.Threading.SendOrPostCallback doSellSomeAgainInShopOperationCompleted;
        
        private System.Threading.SendOrPostCallback doSendEmailToUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback doSendPostBuyFormOperationCompleted;
        
        private System.Threading.SendOrPostCallback doSendRefundFormOperationCompleted;
        
        private System.Threading.SendOrPostCallback doSetFreeDeliveryAmountOperationCompleted;
        
        private System.Threading.SendOrPostCallback doSetShipmentPriceTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback doSetUserLicenceDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback doShowItemInfoExtOperationCompleted;
        
        private System.Threading.SendOrPostCallback doShowUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback doVerifyItemOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doAddPackageInfoToPostBuyFormCompletedEventHandler doAddPackageInfoToPostBuyFormCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doAddToBlackListCompletedEventHandler doAddToBlackListCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doBidItemCompletedEventHandler doBidItemCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doCancelBidItemCompletedEventHandler doCancelBidItemCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doCancelRefundFormCompletedEventHandler doCancelRefundFormCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doCancelRefundWarningCompletedEventHandler doCancelRefundWarningCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doCancelTransactionCompletedEventHandler doCancelTransactionCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doChangeItemFieldsCompletedEventHandler doChangeItemFieldsCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doChangePriceItemCompletedEventHandler doChangePriceItemCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doChangeQuantityItemCompletedEventHandler doChangeQuantityItemCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doCheckItemDescriptionCompletedEventHandler doCheckItemDescriptionCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doCheckNewAuctionExtCompletedEventHandler doCheckNewAuctionExtCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doCreateItemTemplateCompletedEventHandler doCreateItemTemplateCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doFinishItemCompletedEventHandler doFinishItemCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doFinishItemsCompletedEventHandler doFinishItemsCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetAdminUserLicenceDateCompletedEventHandler doGetAdminUserLicenceDateCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetArchiveRefundsListCompletedEventHandler doGetArchiveRefundsListCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetBidItem2CompletedEventHandler doGetBidItem2CompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetBlackListUsersCompletedEventHandler doGetBlackListUsersCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetCategoryPathCompletedEventHandler doGetCategoryPathCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetCatsDataCompletedEventHandler doGetCatsDataCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetCatsDataCountCompletedEventHandler doGetCatsDataCountCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetCatsDataLimitCompletedEventHandler doGetCatsDataLimitCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetCountriesCompletedEventHandler doGetCountriesCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetDealsCompletedEventHandler doGetDealsCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetFilledPostBuyFormsCompletedEventHandler doGetFilledPostBuyFormsCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetFreeDeliveryAmountCompletedEventHandler doGetFreeDeliveryAmountCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetItemFieldsCompletedEventHandler doGetItemFieldsCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetItemTemplatesCompletedEventHandler doGetItemTemplatesCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetItemsInfoCompletedEventHandler doGetItemsInfoCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetItemsListCompletedEventHandler doGetItemsListCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetMessageToBuyerCompletedEventHandler doGetMessageToBuyerCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetMyAddressesCompletedEventHandler doGetMyAddressesCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetMyBidItemsCompletedEventHandler doGetMyBidItemsCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetMyCurrentShipmentPriceTypeCompletedEventHandler doGetMyCurrentShipmentPriceTypeCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetMyDataCompletedEventHandler doGetMyDataCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetMyFutureItemsCompletedEventHandler doGetMyFutureItemsCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetMyIncomingPaymentsCompletedEventHandler doGetMyIncomingPaymentsCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetMyIncomingPaymentsRefundsCompletedEventHandler doGetMyIncomingPaymentsRefundsCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetMyNotSoldItemsCompletedEventHandler doGetMyNotSoldItemsCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetMyNotWonItemsCompletedEventHandler doGetMyNotWonItemsCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetMyPaymentsCompletedEventHandler doGetMyPaymentsCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetMyPaymentsInfoCompletedEventHandler doGetMyPaymentsInfoCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetMyPaymentsRefundsCompletedEventHandler doGetMyPaymentsRefundsCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetMyPayoutsCompletedEventHandler doGetMyPayoutsCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetMySellItemsCompletedEventHandler doGetMySellItemsCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetMySoldItemsCompletedEventHandler doGetMySoldItemsCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetMyWonItemsCompletedEventHandler doGetMyWonItemsCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetPaymentDataCompletedEventHandler doGetPaymentDataCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetPaymentMethodsCompletedEventHandler doGetPaymentMethodsCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetPostBuyDataCompletedEventHandler doGetPostBuyDataCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetPostBuyFormsDataForBuyersCompletedEventHandler doGetPostBuyFormsDataForBuyersCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetPostBuyFormsDataForSellersCompletedEventHandler doGetPostBuyFormsDataForSellersCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetPostBuyFormsIdsCompletedEventHandler doGetPostBuyFormsIdsCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetPostBuyItemInfoCompletedEventHandler doGetPostBuyItemInfoCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetRefundsDealsCompletedEventHandler doGetRefundsDealsCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetRefundsListCompletedEventHandler doGetRefundsListCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetRefundsReasonsCompletedEventHandler doGetRefundsReasonsCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetRelatedItemsCompletedEventHandler doGetRelatedItemsCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetSellFormAttribsCompletedEventHandler doGetSellFormAttribsCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetSellFormFieldsForCategoryCompletedEventHandler doGetSellFormFieldsForCategoryCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetShipmentDataCompletedEventHandler doGetShipmentDataCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetShipmentDataForRelatedItemsCompletedEventHandler doGetShipmentDataForRelatedItemsCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetShipmentPriceTypesCompletedEventHandler doGetShipmentPriceTypesCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetShopsTagsCompletedEventHandler doGetShopsTagsCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetSiteJournalCompletedEventHandler doGetSiteJournalCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetSiteJournalDealsCompletedEventHandler doGetSiteJournalDealsCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetSiteJournalDealsInfoCompletedEventHandler doGetSiteJournalDealsInfoCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetSiteJournalInfoCompletedEventHandler doGetSiteJournalInfoCompletedHandler;

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetStatesInfoCompletedEventHandler doGetStatesInfoCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetSystemTimeCompletedEventHandler doGetSystemTimeCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetTransactionsIDsCompletedEventHandler doGetTransactionsIDsCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetUserIDCompletedEventHandler doGetUserIDCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetUserLicenceDateCompletedEventHandler doGetUserLicenceDateCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doGetUserLoginCompletedEventHandler doGetUserLoginCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doLoginCompletedEventHandler doLoginCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doLoginEncCompletedEventHandler doLoginEncCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doLoginWithAccessTokenCompletedEventHandler doLoginWithAccessTokenCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doMyAccount2CompletedEventHandler doMyAccount2CompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doMyAccountItemsCountCompletedEventHandler doMyAccountItemsCountCompletedHandler;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doMyBillingCompletedEventHandler doMyBillingCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doMyBillingItemCompletedEventHandler doMyBillingItemCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doMyContactCompletedEventHandler doMyContactCompletedHandler;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doNewAuctionExtCompletedEventHandler doNewAuctionExtCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doQueryAllSysStatusCompletedEventHandler doQueryAllSysStatusCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doQuerySysStatusCompletedEventHandler doQuerySysStatusCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doRemoveFromBlackListCompletedEventHandler doRemoveFromBlackListCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doRemoveItemTemplatesCompletedEventHandler doRemoveItemTemplatesCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doRequestCancelBidCompletedEventHandler doRequestCancelBidCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doRequestPayoutCompletedEventHandler doRequestPayoutCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doRequestSurchargeCompletedEventHandler doRequestSurchargeCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doSellSomeAgainCompletedEventHandler doSellSomeAgainCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doSellSomeAgainInShopCompletedEventHandler doSellSomeAgainInShopCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doSendEmailToUserCompletedEventHandler doSendEmailToUserCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doSendPostBuyFormCompletedEventHandler doSendPostBuyFormCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doSendRefundFormCompletedEventHandler doSendRefundFormCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doSetFreeDeliveryAmountCompletedEventHandler doSetFreeDeliveryAmountCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doSetShipmentPriceTypeCompletedEventHandler doSetShipmentPriceTypeCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doSetUserLicenceDateCompletedEventHandler doSetUserLicenceDateCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doShowItemInfoExtCompletedEventHandler doShowItemInfoExtCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doShowUserCompletedEventHandler doShowUserCompletedHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private doVerifyItemCompletedEventHandler doVerifyItemCompletedHandler;
    }
}
