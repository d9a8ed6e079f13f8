#pragma warning disable 1591

namespace Allemex.Allegro.pl.allegro.webapi {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class serviceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs when a serviceService is created, after the base SoapHttpClientProtocol
        /// constructor. The attribute, like the one on every accessor here, stops the JIT from
        /// inlining the member, so each call keeps its own call frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public serviceService() {
            // Because the Url declared below hides the base property and this is typed
            // serviceService, the assignment goes to the hiding setter, which has an empty body.
            // The address is dropped, base Url is left as the base constructor set it, and a later
            // read of this.Url gives null.
            this.Url = "https://webapi.allegro.pl/service.php";
        }
        
        /// <summary>
        /// Declared with new, so it hides the base Url rather than overriding it, and the member
        /// used depends on the static type. For example, ((SoapHttpClientProtocol)client).Url reads
        /// the base value, while client.Url on a serviceService variable reads this one.
        /// </summary>
        public new string Url {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Returns null whatever was assigned, so callers reading the address through this
                // type see null even right after the constructor's assignment.
                return null;
            }
            // The setter ignores value, so assigning here changes neither this property's result
            // nor the base Url. To change the base Url from outside, the assignment has to go
            // through a SoapHttpClientProtocol-typed reference.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// Also hides the base UseDefaultCredentials with new, so, as with Url, the value a caller
        /// sees depends on the static type of the reference.
        /// </summary>
        public new bool UseDefaultCredentials {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Always true on a serviceService reference, independent of any assignment or of
                // the base property's actual value.
                return true;
            }
            // Discards the assigned value, so setting false here leaves both this getter's true
            // result and the base property unchanged.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
            }
        }
        
        /// <summary>
        /// With explicit add and remove accessors, C# generates no backing delegate field, and both
        /// bodies here are empty. A handler passed with += is dropped at once and -= has nothing to
        /// remove, and the same holds for each event below.
        /// </summary>
        public event doAddPackageInfoToPostBuyFormCompletedEventHandler doAddPackageInfoToPostBuyFormCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// A doAddToBlackListCompletedEventHandler given to += is not kept, so no
        /// doAddToBlackListCompleted callback follows from subscribing.
        /// </summary>
        public event doAddToBlackListCompletedEventHandler doAddToBlackListCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// Subscribing to doBidItemCompleted stores nothing, so the handler can never be invoked
        /// through this event.
        /// </summary>
        public event doBidItemCompletedEventHandler doBidItemCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// The empty add drops the doCancelBidItemCompleted handler, and remove has no list to take
        /// it out of.
        /// </summary>
        public event doCancelBidItemCompletedEventHandler doCancelBidItemCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// Handlers for doCancelRefundFormCompleted are accepted without error and kept nowhere.
        /// </summary>
        public event doCancelRefundFormCompletedEventHandler doCancelRefundFormCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// doCancelRefundWarningCompleted ignores both subscription and unsubscription, so repeated
        /// += calls pile up nothing.
        /// </summary>
        public event doCancelRefundWarningCompletedEventHandler doCancelRefundWarningCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// No delegate for doCancelTransactionCompleted survives the add call, so the event has no
        /// subscribers to notify.
        /// </summary>
        public event doCancelTransactionCompletedEventHandler doCancelTransactionCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// Adding a doChangeItemFieldsCompletedEventHandler has no effect, and neither does
        /// removing one never added.
        /// </summary>
        public event doChangeItemFieldsCompletedEventHandler doChangeItemFieldsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// doChangePriceItemCompleted keeps no handlers; a null handler passed to += is dropped the
        /// same way.
        /// </summary>
        public event doChangePriceItemCompletedEventHandler doChangePriceItemCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// Subscribers to doChangeQuantityItemCompleted are discarded by the empty add body.
        /// </summary>
        public event doChangeQuantityItemCompletedEventHandler doChangeQuantityItemCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// The doCheckItemDescriptionCompleted accessors do nothing, so subscription count stays
        /// zero however many handlers are added.
        /// </summary>
        public event doCheckItemDescriptionCompletedEventHandler doCheckItemDescriptionCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// A handler added to doCheckNewAuctionExtCompleted is not referenced afterwards, so this
        /// event does not keep it alive.
        /// </summary>
        public event doCheckNewAuctionExtCompletedEventHandler doCheckNewAuctionExtCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// doCreateItemTemplateCompleted drops every handler passed to add.
        /// </summary>
        public event doCreateItemTemplateCompletedEventHandler doCreateItemTemplateCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// Neither accessor of doFinishItemCompleted touches any state, so += and -= in any order
        /// leave the object unchanged.
        /// </summary>
        public event doFinishItemCompletedEventHandler doFinishItemCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// doFinishItemsCompleted accepts handlers and keeps none of them.
        /// </summary>
        public event doFinishItemsCompletedEventHandler doFinishItemsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// Subscribing to doGetArchiveRefundsListCompleted stores no delegate, so it yields no
        /// callback.
        /// </summary>
        public event doGetArchiveRefundsListCompletedEventHandler doGetArchiveRefundsListCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// The doGetBidItem2Completed handler is discarded in add, and remove has nothing to do.
        /// </summary>
        public event doGetBidItem2CompletedEventHandler doGetBidItem2Completed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// doGetBlackListUsersCompleted keeps no subscriber list, so duplicates and removals are
        /// all no-ops.
        /// </summary>
        public event doGetBlackListUsersCompletedEventHandler doGetBlackListUsersCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// A doGetCategoryPathCompletedEventHandler passed to += is dropped immediately.
        /// </summary>
        public event doGetCategoryPathCompletedEventHandler doGetCategoryPathCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// doGetCatsDataCompleted retains no handlers, so nothing can be raised through it.
        /// </summary>
        public event doGetCatsDataCompletedEventHandler doGetCatsDataCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// Adding to doGetCatsDataCountCompleted leaves no trace on the instance.
        /// </summary>
        public event doGetCatsDataCountCompletedEventHandler doGetCatsDataCountCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// doGetCatsDataLimitCompleted's empty accessors ignore every handler given.
        /// </summary>
        public event doGetCatsDataLimitCompletedEventHandler doGetCatsDataLimitCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// Handlers for doGetCountriesCompleted are neither stored nor removed.
        /// </summary>
        public event doGetCountriesCompletedEventHandler doGetCountriesCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// doGetDealsCompleted discards subscriptions, so the handler is never called from here.
        /// </summary>
        public event doGetDealsCompletedEventHandler doGetDealsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// Subscribing to doGetFilledPostBuyFormsCompleted changes no state on the client.
        /// </summary>
        public event doGetFilledPostBuyFormsCompletedEventHandler doGetFilledPostBuyFormsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// doGetFreeDeliveryAmountCompleted drops handlers in add, and -= is likewise empty.
        /// </summary>
        public event doGetFreeDeliveryAmountCompletedEventHandler doGetFreeDeliveryAmountCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// A doGetItemFieldsCompleted handler is not retained by this object.
        /// </summary>
        public event doGetItemFieldsCompletedEventHandler doGetItemFieldsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// doGetItemTemplatesCompleted ignores += and -=, so the subscription list stays empty.
        /// </summary>
        public event doGetItemTemplatesCompletedEventHandler doGetItemTemplatesCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// Handlers given to doGetItemsImagesCompleted are thrown away by the empty add.
        /// </summary>
        public event doGetItemsImagesCompletedEventHandler doGetItemsImagesCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// doGetItemsInfoCompleted keeps no delegate, so no notification can reach subscribers.
        /// </summary>
        public event doGetItemsInfoCompletedEventHandler doGetItemsInfoCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// Subscribing to doGetItemsListCompleted stores nothing.
        /// </summary>
        public event doGetItemsListCompletedEventHandler doGetItemsListCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// doGetMessageToBuyerCompleted accepts any handler and keeps none.
        /// </summary>
        public event doGetMessageToBuyerCompletedEventHandler doGetMessageToBuyerCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// The empty accessors of doGetMyAddressesCompleted make += and -= no-ops.
        /// </summary>
        public event doGetMyAddressesCompletedEventHandler doGetMyAddressesCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// doGetMyBidItemsCompleted holds no handler after add returns.
        /// </summary>
        public event doGetMyBidItemsCompletedEventHandler doGetMyBidItemsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// A handler for doGetMyCurrentShipmentPriceTypeCompleted is dropped without being
        /// recorded.
        /// </summary>
        public event doGetMyCurrentShipmentPriceTypeCompletedEventHandler doGetMyCurrentShipmentPriceTypeCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// doGetMyDataCompleted keeps no subscribers, so removing one is also a no-op.
        /// </summary>
        public event doGetMyDataCompletedEventHandler doGetMyDataCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// Handlers for doGetMyFutureItemsCompleted are discarded on add.
        /// </summary>
        public event doGetMyFutureItemsCompletedEventHandler doGetMyFutureItemsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// doGetMyIncomingPaymentsCompleted retains nothing from subscription calls.
        /// </summary>
        public event doGetMyIncomingPaymentsCompletedEventHandler doGetMyIncomingPaymentsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// Adding to doGetMyIncomingPaymentsRefundsCompleted leaves the instance unchanged.
        /// </summary>
        public event doGetMyIncomingPaymentsRefundsCompletedEventHandler doGetMyIncomingPaymentsRefundsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// doGetMyNotSoldItemsCompleted drops each handler passed to it.
        /// </summary>
        public event doGetMyNotSoldItemsCompletedEventHandler doGetMyNotSoldItemsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// A doGetMyNotWonItemsCompleted handler is never stored, so it is never invoked from here.
        /// </summary>
        public event doGetMyNotWonItemsCompletedEventHandler doGetMyNotWonItemsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// doGetMyPaymentsCompleted ignores subscription and unsubscription alike.
        /// </summary>
        public event doGetMyPaymentsCompletedEventHandler doGetMyPaymentsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// Handlers for doGetMyPaymentsInfoCompleted are accepted and discarded.
        /// </summary>
        public event doGetMyPaymentsInfoCompletedEventHandler doGetMyPaymentsInfoCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// doGetMyPaymentsRefundsCompleted keeps no delegate after += returns.
        /// </summary>
        public event doGetMyPaymentsRefundsCompletedEventHandler doGetMyPaymentsRefundsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// Subscribing to doGetMyPayoutsCompleted has no lasting effect.
        /// </summary>
        public event doGetMyPayoutsCompletedEventHandler doGetMyPayoutsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// doGetMyPayoutsDetailsCompleted's add and remove leave all state untouched.
        /// </summary>
        public event doGetMyPayoutsDetailsCompletedEventHandler doGetMyPayoutsDetailsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// A doGetMySellItemsCompleted handler is dropped by the empty add body.
        /// </summary>
        public event doGetMySellItemsCompletedEventHandler doGetMySellItemsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// doGetMySoldItemsCompleted holds no subscribers, so nothing is notified through it.
        /// </summary>
        public event doGetMySoldItemsCompletedEventHandler doGetMySoldItemsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// Handlers for doGetMyWonItemsCompleted are not kept.
        /// </summary>
        public event doGetMyWonItemsCompletedEventHandler doGetMyWonItemsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// doGetPaymentMethodsCompleted discards every handler supplied to +=.
        /// </summary>
        public event doGetPaymentMethodsCompletedEventHandler doGetPaymentMethodsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// Subscribing to doGetPostBuyDataCompleted records nothing on the object.
        /// </summary>
        public event doGetPostBuyDataCompletedEventHandler doGetPostBuyDataCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// doGetPostBuyFormsDataForBuyersCompleted ignores handlers in both accessors.
        /// </summary>
        public event doGetPostBuyFormsDataForBuyersCompletedEventHandler doGetPostBuyFormsDataForBuyersCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// A doGetPostBuyFormsDataForSellersCompleted handler is dropped on add.
        /// </summary>
        public event doGetPostBuyFormsDataForSellersCompletedEventHandler doGetPostBuyFormsDataForSellersCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// doGetPostBuyFormsIdsCompleted keeps no delegate, so -= has nothing to remove.
        /// </summary>
        public event doGetPostBuyFormsIdsCompletedEventHandler doGetPostBuyFormsIdsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// Handlers for doGetPostBuyItemInfoCompleted leave no reference behind.
        /// </summary>
        public event doGetPostBuyItemInfoCompletedEventHandler doGetPostBuyItemInfoCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// doGetRefundsDealsCompleted accepts subscriptions without storing them.
        /// </summary>
        public event doGetRefundsDealsCompletedEventHandler doGetRefundsDealsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// Adding to doGetRefundsListCompleted changes no state, so no callback follows.
        /// </summary>
        public event doGetRefundsListCompletedEventHandler doGetRefundsListCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
        
        /// <summary>
        /// doGetRefundsReasonsCompleted, like every event above it, discards handlers in add and
        /// does nothing in remove.
        /// </summary>
        public event doGetRefundsReasonsCompletedEventHandler doGetRefundsReasonsCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add {
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove {
            }
        }
    }
}

#pragma warning restore 1591
