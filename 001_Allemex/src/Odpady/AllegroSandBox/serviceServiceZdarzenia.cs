// The completion delegates of the sandbox auction client (serviceService): one per asynchronous
// operation, with the operation's own event arguments where this client declares them; and the
// constructor each of those argument classes needs to hold the reply's values (results).
namespace Allemex.Odpady.AllegroSandBox {
    /// <summary>
    /// Each delegate from here through doRequestPayout takes the plain AsyncCompletedEventArgs. A
    /// handler for one of these operations can read Error, Cancelled and UserState, but it has no
    /// results array, so the operation's reply values never reach it through the event.
    /// </summary>
    public delegate void doAddPackageInfoToPostBuyFormCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doAddToBlackListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doBidItemCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doCancelBidItemCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doCancelRefundFormCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doCancelRefundWarningCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doCancelTransactionCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doChangeItemFieldsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doChangePriceItemCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doChangeQuantityItemCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doCheckItemDescriptionCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doCheckNewAuctionExtCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doCreateItemTemplateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doFinishItemCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doFinishItemsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetAdminUserLicenceDateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetArchiveRefundsListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The trailing 2 is part of the operation name, as it is in doMyAccount2. It is kept exactly,
    /// because these names must match the operation they pair with.
    /// </summary>
    public delegate void doGetBidItem2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetBlackListUsersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetCategoryPathCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetCatsDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetCatsDataCountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetCatsDataLimitCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetCountriesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetDealsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetFilledPostBuyFormsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetFreeDeliveryAmountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetItemFieldsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetItemTemplatesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetItemsInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetItemsListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetMessageToBuyerCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetMyAddressesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetMyBidItemsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetMyCurrentShipmentPriceTypeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetMyDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetMyFutureItemsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetMyIncomingPaymentsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetMyIncomingPaymentsRefundsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetMyNotSoldItemsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetMyNotWonItemsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetMyPaymentsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetMyPaymentsInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetMyPaymentsRefundsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetMyPayoutsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetMySellItemsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetMySoldItemsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetMyWonItemsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetPaymentDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetPaymentMethodsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetPostBuyDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetPostBuyFormsDataForBuyersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetPostBuyFormsDataForSellersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetPostBuyFormsIdsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetPostBuyItemInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetRefundsDealsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetRefundsListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetRefundsReasonsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetRelatedItemsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetSellFormAttribsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetSellFormFieldsForCategoryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetShipmentDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetShipmentDataForRelatedItemsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetShipmentPriceTypesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetShopsTagsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetSiteJournalCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetSiteJournalDealsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetSiteJournalDealsInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetSiteJournalInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetStatesInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetSystemTimeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetTransactionsIDsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetUserIDCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetUserLicenceDateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetUserLoginCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The three login operations each get a separate handler type even though all share one
    /// signature. Any matching method can be attached to any of them, but a delegate instance of
    /// one type cannot be assigned to another's variable without wrapping it.
    /// </summary>
    public delegate void doLoginCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doLoginEncCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doLoginWithAccessTokenCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doMyAccount2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doMyAccountItemsCountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doMyBillingCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doMyBillingItemCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doMyContactCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doNewAuctionExtCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doQueryAllSysStatusCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doQuerySysStatusCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doRemoveFromBlackListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doRemoveItemTemplatesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doRequestCancelBidCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doRequestPayoutCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// From here to the end, each delegate takes its own CompletedEventArgs class, declared below
    /// with a constructor that keeps the reply array. A handler bound to one of these types accepts
    /// only that operation's arguments.
    /// </summary>
    public delegate void doRequestSurchargeCompletedEventHandler(object sender, doRequestSurchargeCompletedEventArgs e);
    public delegate void doSellSomeAgainCompletedEventHandler(object sender, doSellSomeAgainCompletedEventArgs e);
    public delegate void doSellSomeAgainInShopCompletedEventHandler(object sender, doSellSomeAgainInShopCompletedEventArgs e);
    /// <summary>
    /// doSendEmailToUser has two Async overloads. The second adds a userState object, which the
    /// matching constructor below forwards to its base class so a handler can tell concurrent sends
    /// apart.
    /// </summary>
    public delegate void doSendEmailToUserCompletedEventHandler(object sender, doSendEmailToUserCompletedEventArgs e);
    public delegate void doSendPostBuyFormCompletedEventHandler(object sender, doSendPostBuyFormCompletedEventArgs e);
    public delegate void doSendRefundFormCompletedEventHandler(object sender, doSendRefundFormCompletedEventArgs e);
    /// <summary>
    /// The synchronous doSetFreeDeliveryAmount takes freeDeliveryAmountSpecified, and XmlIgnore
    /// keeps that flag itself out of the message. It travels alongside the float, and its reply
    /// element is the bool responseStatus.
    /// </summary>
    public delegate void doSetFreeDeliveryAmountCompletedEventHandler(object sender, doSetFreeDeliveryAmountCompletedEventArgs e);
    public delegate void doSetShipmentPriceTypeCompletedEventHandler(object sender, doSetShipmentPriceTypeCompletedEventArgs e);
    public delegate void doSetUserLicenceDateCompletedEventHandler(object sender, doSetUserLicenceDateCompletedEventArgs e);
    /// <summary>
    /// The synchronous doShowItemInfoExt sends 18 values to Invoke: the session handle, the item
    /// id, and eight get flags, each paired with a Specified bool. It reads back ten reply entries.
    /// </summary>
    public delegate void doShowItemInfoExtCompletedEventHandler(object sender, doShowItemInfoExtCompletedEventArgs e);
    /// <summary>
    /// The synchronous doShowUser passes userId, userIdSpecified and userLogin by ref. It
    /// overwrites all three from the reply, so after a call they hold the service's values, not the
    /// caller's.
    /// </summary>
    public delegate void doShowUserCompletedEventHandler(object sender, doShowUserCompletedEventArgs e);
    /// <summary>
    /// The synchronous doVerifyItem has a long return named itemId and two out values, itemListed
    /// and itemStartingTime.
    /// </summary>
    public delegate void doVerifyItemCompletedEventHandler(object sender, doVerifyItemCompletedEventArgs e);

    public partial class doRequestSurchargeCompletedEventArgs {
        /// <summary>
        /// The constructor is internal, so only code in this assembly can build these arguments.
        /// Exception, cancelled and userState go to the base constructor, which runs before this
        /// body, so results is the last thing set.
        /// </summary>
        internal doRequestSurchargeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            // The array reference is stored as passed, not copied. Later writes to that array by
            // whoever created it show through these arguments, and a null array stays null.
            this.results = results;
        }
    }
    public partial class doSellSomeAgainCompletedEventArgs {
        /// <summary>
        /// The same pattern applies for doSellSomeAgain: the base state is set first, then the
        /// reply array is kept as given, with no check of its length.
        /// </summary>
        internal doSellSomeAgainCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doSellSomeAgainInShopCompletedEventArgs {
        /// <summary>
        /// This is the same shape as the doSellSomeAgain constructor. Because the two replies live
        /// in separate argument types, a handler for one operation cannot be handed the other's.
        /// </summary>
        internal doSellSomeAgainInShopCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doSendEmailToUserCompletedEventArgs {
        /// <summary>
        /// Nothing here checks the length or element types of results. Any code that later casts an
        /// element must already know how the doSendEmailToUser reply is laid out.
        /// </summary>
        internal doSendEmailToUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doSendPostBuyFormCompletedEventArgs {
        /// <summary>
        /// The synchronous doSendPostBuyForm declares one return value, postBuyForm of type
        /// PostBuyFormStruct, and no out parameters. A reply array laid out like Invoke's in
        /// doShowUser would therefore hold that value alone, at index 0.
        /// </summary>
        internal doSendPostBuyFormCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doSendRefundFormCompletedEventArgs {
        /// <summary>
        /// The synchronous doSendRefundForm returns an int named refundId from dealId, reasonId and
        /// refundQuantity. XmlIgnore keeps refundQuantitySpecified itself out of the message, and
        /// there are no out values, so refundId is the only reply entry.
        /// </summary>
        internal doSendRefundFormCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doSetFreeDeliveryAmountCompletedEventArgs {
        /// <summary>
        /// The reply of doSetFreeDeliveryAmount is the bool responseStatus, with no out values. Any
        /// array kept here would have that bool as its sole entry.
        /// </summary>
        internal doSetFreeDeliveryAmountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doSetShipmentPriceTypeCompletedEventArgs {
        /// <summary>
        /// doSetShipmentPriceType sends only sessionId and shipmentPriceTypeId. Its declared reply
        /// is the single int operationResult.
        /// </summary>
        internal doSetShipmentPriceTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doSetUserLicenceDateCompletedEventArgs {
        /// <summary>
        /// doSetUserLicenceDate is the one operation in this group that takes adminSessionHandle
        /// rather than a user session. It sends userLicDate as a float and replies with the int
        /// setDateValue.
        /// </summary>
        internal doSetUserLicenceDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doShowItemInfoExtCompletedEventArgs {
        /// <summary>
        /// In the synchronous doShowItemInfoExt, Invoke's array has ItemInfoExt at index 0. Indexes
        /// 1 to 9 hold, in parameter order, the category path, image list, attribute list, postage
        /// options, payment options, company info, product info, the variants string, and the
        /// after-sales conditions. An array passed here must follow that order for those casts to
        /// succeed.
        /// </summary>
        internal doShowItemInfoExtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doShowUserCompletedEventArgs {
        /// <summary>
        /// In the synchronous doShowUser, index 0 is userCountry and indexes 1 to 3 echo userId,
        /// userIdSpecified and userLogin. Indexes 4 to 24 are the out values in declaration order,
        /// ending with userIsB2cSeller. That makes 25 entries, with the three feedback objects at
        /// 15, 16 and 17.
        /// </summary>
        internal doShowUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doVerifyItemCompletedEventArgs {
        /// <summary>
        /// doVerifyItem's reply has three entries by the same rule: index 0 is the long itemId, 1
        /// is the int itemListed, and 2 is the long itemStartingTime.
        /// </summary>
        internal doVerifyItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            // This is the last of these constructors. As in the others, results is assigned only
            // after the base constructor has stored the error, cancel flag and user state.
            this.results = results;
        }
    }
}
