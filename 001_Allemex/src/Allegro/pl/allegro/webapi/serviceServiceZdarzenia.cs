// The completion delegates of the auction client (serviceService): one per asynchronous operation,
// with the operation's own event arguments where this client declares or builds them; and the
// constructor each of those argument classes needs to hold the reply's values (results).
namespace Allemex.Allegro.pl.allegro.webapi {
    public delegate void doAddPackageInfoToPostBuyFormCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doAddToBlackListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Because the arguments are the plain AsyncCompletedEventArgs, a handler can only tell success
    /// from failure here by checking Error and Cancelled. Any value the service returns is not
    /// reachable through e.
    /// </summary>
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
    public delegate void doGetArchiveRefundsListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Each delegate is a distinct type even where the signature is identical. A
    /// doGetBidItem2CompletedEventHandler instance cannot be assigned where
    /// doBidItemCompletedEventHandler is expected; the method itself can be wrapped in a new
    /// delegate of the other type.
    /// </summary>
    public delegate void doGetBidItem2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetBlackListUsersCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetCategoryPathCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetCatsDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Typed with plain arguments, so whatever this operation computes is not delivered to the
    /// handler through e. Only Error, Cancelled and UserState arrive.
    /// </summary>
    public delegate void doGetCatsDataCountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetCatsDataLimitCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetCountriesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetDealsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetFilledPostBuyFormsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetFreeDeliveryAmountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetItemFieldsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetItemTemplatesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetItemsImagesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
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
    /// <summary>
    /// This is the last of the first run of plain-argument delegates. Its neighbour on the next
    /// line switches to an arguments type of its own, so handlers for the two cannot share one
    /// delegate instance.
    /// </summary>
    public delegate void doGetMyPaymentsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doGetMyPaymentsInfoCompletedEventHandler(object sender, doGetMyPaymentsInfoCompletedEventArgs e);
    public delegate void doGetMyPaymentsRefundsCompletedEventHandler(object sender, doGetMyPaymentsRefundsCompletedEventArgs e);
    public delegate void doGetMyPayoutsCompletedEventHandler(object sender, doGetMyPayoutsCompletedEventArgs e);
    public delegate void doGetMyPayoutsDetailsCompletedEventHandler(object sender, doGetMyPayoutsDetailsCompletedEventArgs e);
    public delegate void doGetMySellItemsCompletedEventHandler(object sender, doGetMySellItemsCompletedEventArgs e);
    public delegate void doGetMySoldItemsCompletedEventHandler(object sender, doGetMySoldItemsCompletedEventArgs e);
    public delegate void doGetMyWonItemsCompletedEventHandler(object sender, doGetMyWonItemsCompletedEventArgs e);
    public delegate void doGetPaymentMethodsCompletedEventHandler(object sender, doGetPaymentMethodsCompletedEventArgs e);
    public delegate void doGetPostBuyDataCompletedEventHandler(object sender, doGetPostBuyDataCompletedEventArgs e);
    public delegate void doGetPostBuyFormsDataForBuyersCompletedEventHandler(object sender, doGetPostBuyFormsDataForBuyersCompletedEventArgs e);
    public delegate void doGetPostBuyFormsDataForSellersCompletedEventHandler(object sender, doGetPostBuyFormsDataForSellersCompletedEventArgs e);
    public delegate void doGetPostBuyFormsIdsCompletedEventHandler(object sender, doGetPostBuyFormsIdsCompletedEventArgs e);
    public delegate void doGetPostBuyItemInfoCompletedEventHandler(object sender, doGetPostBuyItemInfoCompletedEventArgs e);
    public delegate void doGetRefundsDealsCompletedEventHandler(object sender, doGetRefundsDealsCompletedEventArgs e);
    public delegate void doGetRefundsListCompletedEventHandler(object sender, doGetRefundsListCompletedEventArgs e);
    public delegate void doGetRefundsReasonsCompletedEventHandler(object sender, doGetRefundsReasonsCompletedEventArgs e);
    public delegate void doGetRelatedItemsCompletedEventHandler(object sender, doGetRelatedItemsCompletedEventArgs e);
    public delegate void doGetSellFormFieldsForCategoryCompletedEventHandler(object sender, doGetSellFormFieldsForCategoryCompletedEventArgs e);
    public delegate void doGetSessionHandleForWidgetCompletedEventHandler(object sender, doGetSessionHandleForWidgetCompletedEventArgs e);
    public delegate void doGetShipmentDataCompletedEventHandler(object sender, doGetShipmentDataCompletedEventArgs e);
    public delegate void doGetShipmentDataForRelatedItemsCompletedEventHandler(object sender, doGetShipmentDataForRelatedItemsCompletedEventArgs e);
    public delegate void doGetShipmentPriceTypesCompletedEventHandler(object sender, doGetShipmentPriceTypesCompletedEventArgs e);
    public delegate void doGetShopsTagsCompletedEventHandler(object sender, doGetShopsTagsCompletedEventArgs e);
    public delegate void doGetSiteJournalCompletedEventHandler(object sender, doGetSiteJournalCompletedEventArgs e);
    public delegate void doGetSiteJournalDealsCompletedEventHandler(object sender, doGetSiteJournalDealsCompletedEventArgs e);
    public delegate void doGetSiteJournalDealsInfoCompletedEventHandler(object sender, doGetSiteJournalDealsInfoCompletedEventArgs e);
    public delegate void doGetSiteJournalInfoCompletedEventHandler(object sender, doGetSiteJournalInfoCompletedEventArgs e);
    public delegate void doGetStatesInfoCompletedEventHandler(object sender, doGetStatesInfoCompletedEventArgs e);
    public delegate void doGetSystemTimeCompletedEventHandler(object sender, doGetSystemTimeCompletedEventArgs e);
    public delegate void doGetTransactionsIDsCompletedEventHandler(object sender, doGetTransactionsIDsCompletedEventArgs e);
    public delegate void doGetUserIDCompletedEventHandler(object sender, doGetUserIDCompletedEventArgs e);
    public delegate void doGetUserLoginCompletedEventHandler(object sender, doGetUserLoginCompletedEventArgs e);
    /// <summary>
    /// Each of the three login operations here has its own delegate and arguments type. A method
    /// written for one is attached to another only through a new delegate of that other type.
    /// </summary>
    public delegate void doLoginCompletedEventHandler(object sender, doLoginCompletedEventArgs e);
    public delegate void doLoginEncCompletedEventHandler(object sender, doLoginEncCompletedEventArgs e);
    public delegate void doLoginWithAccessTokenCompletedEventHandler(object sender, doLoginWithAccessTokenCompletedEventArgs e);
    public delegate void doMyAccount2CompletedEventHandler(object sender, doMyAccount2CompletedEventArgs e);
    public delegate void doMyAccountItemsCountCompletedEventHandler(object sender, doMyAccountItemsCountCompletedEventArgs e);
    /// <summary>
    /// From this operation on, the arguments classes are declared here as deriving from
    /// AsyncCompletedEventArgs. A method taking (object, AsyncCompletedEventArgs) can therefore be
    /// attached through method-group conversion, because reference-type parameters convert
    /// contravariantly, though it then sees only the base members.
    /// </summary>
    public delegate void doMyBillingCompletedEventHandler(object sender, doMyBillingCompletedEventArgs e);
    public delegate void doMyBillingItemCompletedEventHandler(object sender, doMyBillingItemCompletedEventArgs e);
    public delegate void doMyContactCompletedEventHandler(object sender, doMyContactCompletedEventArgs e);
    public delegate void doNewAuctionExtCompletedEventHandler(object sender, doNewAuctionExtCompletedEventArgs e);
    public delegate void doQueryAllSysStatusCompletedEventHandler(object sender, doQueryAllSysStatusCompletedEventArgs e);
    public delegate void doQuerySysStatusCompletedEventHandler(object sender, doQuerySysStatusCompletedEventArgs e);
    public delegate void doRemoveFromBlackListCompletedEventHandler(object sender, doRemoveFromBlackListCompletedEventArgs e);
    public delegate void doRemoveItemTemplatesCompletedEventHandler(object sender, doRemoveItemTemplatesCompletedEventArgs e);
    public delegate void doRequestCancelBidCompletedEventHandler(object sender, doRequestCancelBidCompletedEventArgs e);
    public delegate void doRequestPayoutCompletedEventHandler(object sender, doRequestPayoutCompletedEventArgs e);
    public delegate void doRequestSurchargeCompletedEventHandler(object sender, doRequestSurchargeCompletedEventArgs e);
    /// <summary>
    /// This is the last delegate with its own arguments class; the one below for the in-shop
    /// variant takes the plain AsyncCompletedEventArgs. A handler for that variant therefore gets
    /// no reply values, while this one does.
    /// </summary>
    public delegate void doSellSomeAgainCompletedEventHandler(object sender, doSellSomeAgainCompletedEventArgs e);
    public delegate void doSellSomeAgainInShopCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doSendEmailToUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doSendPostBuyFormCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doSendRefundFormCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doSetFreeDeliveryAmountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doSetShipmentPriceTypeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doShowItemInfoExtCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void doShowUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// This is the final plain-argument delegate. Its handler distinguishes outcomes only by Error
    /// and Cancelled.
    /// </summary>
    public delegate void doVerifyItemCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public partial class doGetMyPaymentsInfoCompletedEventArgs {
        /// <summary>
        /// The base constructor runs first and records the exception, cancelled flag and user
        /// state; the body then keeps the results reference as given, with no copy, null check or
        /// length check. For example, passing new object[] { x } and later setting that array's
        /// element 0 changes what this instance holds. Being internal, it can be called only from
        /// within the same assembly, so handlers receive these objects but never create them.
        /// </summary>
        internal doGetMyPaymentsInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doGetMyPaymentsRefundsCompletedEventArgs {
        /// <summary>
        /// The body is identical to the other constructors: the base state is set, then the results
        /// array is stored by reference. A null array is stored as null.
        /// </summary>
        internal doGetMyPaymentsRefundsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doGetMyPayoutsCompletedEventArgs {
        /// <summary>
        /// The exception passed to the base becomes Error.
        /// AsyncCompletedEventArgs.RaiseExceptionIfNecessary throws a TargetInvocationException
        /// wrapping it when it is non-null, or an InvalidOperationException when cancelled is true.
        /// </summary>
        internal doGetMyPayoutsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doGetMyPayoutsDetailsCompletedEventArgs {
        /// <summary>
        /// The results array is kept exactly as given. Nothing here checks that it matches the
        /// exception or cancelled flag, so consistency rests on the caller.
        /// </summary>
        internal doGetMyPayoutsDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doGetMySellItemsCompletedEventArgs {
        /// <summary>
        /// The userState passed in comes back to the handler as e.UserState. It is the only way one
        /// handler can match this completion to the call that started it.
        /// </summary>
        internal doGetMySellItemsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doGetMySoldItemsCompletedEventArgs {
        /// <summary>
        /// The base constructor runs before results is assigned, as C# orders constructor
        /// initializers before the body. The base state is therefore in place first.
        /// </summary>
        internal doGetMySoldItemsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doGetMyWonItemsCompletedEventArgs {
        /// <summary>
        /// The results array is stored without copying, so the instance and whatever built the
        /// array share one array.
        /// </summary>
        internal doGetMyWonItemsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doGetPaymentMethodsCompletedEventArgs {
        internal doGetPaymentMethodsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doGetPostBuyDataCompletedEventArgs {
        /// <summary>
        /// As with each constructor in this file, there is no validation. An empty array, a null
        /// array or a null exception are all stored as given.
        /// </summary>
        internal doGetPostBuyDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doGetPostBuyFormsDataForBuyersCompletedEventArgs {
        /// <summary>
        /// cancelled is passed straight to the base, so e.Cancelled reports it unchanged. If it is
        /// true, RaiseExceptionIfNecessary throws InvalidOperationException.
        /// </summary>
        internal doGetPostBuyFormsDataForBuyersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doGetPostBuyFormsDataForSellersCompletedEventArgs {
        internal doGetPostBuyFormsDataForSellersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doGetPostBuyFormsIdsCompletedEventArgs {
        /// <summary>
        /// The results reference is stored; no element is read or converted here.
        /// </summary>
        internal doGetPostBuyFormsIdsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doGetPostBuyItemInfoCompletedEventArgs {
        internal doGetPostBuyItemInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doGetRefundsDealsCompletedEventArgs {
        /// <summary>
        /// The base receives exception, cancelled and userState in that order. Swapping arguments
        /// at the call site would still compile only where the types line up, so the order matters.
        /// </summary>
        internal doGetRefundsDealsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doGetRefundsListCompletedEventArgs {
        /// <summary>
        /// The results array is stored as given; a handler reading values must first check e.Error,
        /// since the array is taken regardless of failure.
        /// </summary>
        internal doGetRefundsListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doGetRefundsReasonsCompletedEventArgs {
        /// <summary>
        /// The construction is identical to its neighbours; results is kept by reference.
        /// </summary>
        internal doGetRefundsReasonsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doGetRelatedItemsCompletedEventArgs {
        /// <summary>
        /// The base state is recorded first, then the array, which is not copied.
        /// </summary>
        internal doGetRelatedItemsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doGetSellFormFieldsForCategoryCompletedEventArgs {
        internal doGetSellFormFieldsForCategoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doGetSessionHandleForWidgetCompletedEventArgs {
        internal doGetSessionHandleForWidgetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doGetShipmentDataCompletedEventArgs {
        /// <summary>
        /// The results array is stored unchecked, so null or empty input is kept unchanged.
        /// </summary>
        internal doGetShipmentDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doGetShipmentDataForRelatedItemsCompletedEventArgs {
        internal doGetShipmentDataForRelatedItemsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doGetShipmentPriceTypesCompletedEventArgs {
        /// <summary>
        /// The exception becomes e.Error; a non-null value means the handler should not rely on
        /// results.
        /// </summary>
        internal doGetShipmentPriceTypesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doGetShopsTagsCompletedEventArgs {
        /// <summary>
        /// There are no checks; the array reference is assigned as given.
        /// </summary>
        internal doGetShopsTagsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doGetSiteJournalCompletedEventArgs {
        /// <summary>
        /// The base state is set before the body assigns results.
        /// </summary>
        internal doGetSiteJournalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doGetSiteJournalDealsCompletedEventArgs {
        internal doGetSiteJournalDealsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doGetSiteJournalDealsInfoCompletedEventArgs {
        /// <summary>
        /// The array is stored as given, without copying or validation.
        /// </summary>
        internal doGetSiteJournalDealsInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doGetSiteJournalInfoCompletedEventArgs {
        /// <summary>
        /// The base constructor records the completion state, then results is kept as passed.
        /// </summary>
        internal doGetSiteJournalInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doGetStatesInfoCompletedEventArgs {
        /// <summary>
        /// The cancelled flag goes straight to the base unchanged.
        /// </summary>
        internal doGetStatesInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doGetSystemTimeCompletedEventArgs {
        internal doGetSystemTimeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doGetTransactionsIDsCompletedEventArgs {
        /// <summary>
        /// The results array is kept unchecked; null input stays null.
        /// </summary>
        internal doGetTransactionsIDsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doGetUserIDCompletedEventArgs {
        /// <summary>
        /// userState is preserved for the handler as e.UserState.
        /// </summary>
        internal doGetUserIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doGetUserLoginCompletedEventArgs {
        /// <summary>
        /// The base is called first, then results is assigned.
        /// </summary>
        internal doGetUserLoginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doLoginCompletedEventArgs {
        internal doLoginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doLoginEncCompletedEventArgs {
        internal doLoginEncCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doLoginWithAccessTokenCompletedEventArgs {
        internal doLoginWithAccessTokenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doMyAccount2CompletedEventArgs {
        /// <summary>
        /// The array is stored as given, after the base state.
        /// </summary>
        internal doMyAccount2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doMyAccountItemsCountCompletedEventArgs {
        /// <summary>
        /// This is the same construction: no copy and no validation of results.
        /// </summary>
        internal doMyAccountItemsCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doMyBillingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// This field is private, so code outside the class cannot read or replace the stored array
        /// directly. It is not readonly, so members of the class could reassign it.
        /// </summary>
        private object[] results;
        /// <summary>
        /// This class derives from AsyncCompletedEventArgs, whose (exception, cancelled, userState)
        /// constructor this one chains to. The results array is then kept by reference.
        /// </summary>
        internal doMyBillingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doMyBillingItemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// This field holds the array passed to the constructor below; the constructor does not
        /// copy it.
        /// </summary>
        private object[] results;
        /// <summary>
        /// The base state is recorded first, then results. A null array is accepted.
        /// </summary>
        internal doMyBillingItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doMyContactCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The field is private and is set only by the constructor shown.
        /// </summary>
        private object[] results;
        /// <summary>
        /// Deriving from AsyncCompletedEventArgs lets this be passed wherever that base type is
        /// expected, exposing Error, Cancelled and UserState.
        /// </summary>
        internal doMyContactCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doNewAuctionExtCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// This holds the reply array for doNewAuctionExt, stored as given.
        /// </summary>
        private object[] results;
        /// <summary>
        /// There are no checks on results; a failed call's arguments may still carry whatever array
        /// the caller passed.
        /// </summary>
        internal doNewAuctionExtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doQueryAllSysStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The field is private and assigned once in the constructor below.
        /// </summary>
        private object[] results;
        /// <summary>
        /// The base constructor runs first; the array reference is then stored.
        /// </summary>
        internal doQueryAllSysStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doQuerySysStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal doQuerySysStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doRemoveFromBlackListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The results reference is stored after the base records the completion state.
        /// </summary>
        internal doRemoveFromBlackListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doRemoveItemTemplatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal doRemoveItemTemplatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doRequestCancelBidCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// cancelled passes to the base unchanged, so e.Cancelled mirrors it.
        /// </summary>
        internal doRequestCancelBidCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doRequestPayoutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The exception passed becomes e.Error; the results array is kept regardless.
        /// </summary>
        internal doRequestPayoutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doRequestSurchargeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The array is stored by reference with no length or null check.
        /// </summary>
        internal doRequestSurchargeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class doSellSomeAgainCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal doSellSomeAgainCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
}
