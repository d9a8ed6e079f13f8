/*
 * Declares a set of SOAP client operations on a class derived from SoapHttpClientProtocol. Each
 * synchronous method carries a SoapDocumentMethod attribute that maps it to a "#do..." action in
 * the urn:SandboxWebApi namespace, with literal, wrapped messages and a named request element,
 * plus XmlSerializer attributes that shape the parameters and result. No body here builds or sends
 * a request: each synchronous method returns null or 0 and sets every out parameter to its
 * default, and the Async overloads and private completion handlers have empty bodies. Callers
 * therefore get empty results without network traffic, and no state is shared between calls.
 */
namespace Allemex.Odpady.AllegroSandBox {
    using Allemex.Allegro.pl.allegro.webapi;
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class serviceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetDeals", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestElementName="DoGetDealsRequest")]
        [return: System.Xml.Serialization.XmlArrayAttribute("dealsList")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public DealsStruct[] doGetDeals(string sessionHandle, long itemId, int buyerId) {
            // The result is null for every sessionHandle, itemId and buyerId, so a caller must
            // check for null before enumerating deals. The return attributes describe the expected
            // wire shape: a dealsList wrapper holding item elements, where IsNullable=false means
            // null entries would be left out rather than written as nil elements.
            return null;
        }
        
        /// <remarks/>
        public void doGetDealsAsync(string sessionHandle, long itemId, int buyerId) {
        }
        
        /// <remarks/>
        public void doGetDealsAsync(string sessionHandle, long itemId, int buyerId, object userState) {
        }
        
        /// <remarks/>
        private void OndoGetDealsOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetFilledPostBuyForms", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestElementName="DoGetFilledPostBuyFormsRequest")]
        [return: System.Xml.Serialization.XmlElementAttribute("filledPostBuyForms")]
        public FilledPostBuyFormsStruct doGetFilledPostBuyForms(string sessionId, int paymentType, [System.Xml.Serialization.XmlIgnoreAttribute()] bool paymentTypeSpecified, int userRole, long fillingTimeFrom, [System.Xml.Serialization.XmlIgnoreAttribute()] bool fillingTimeFromSpecified, long fillingTimeTo, [System.Xml.Serialization.XmlIgnoreAttribute()] bool fillingTimeToSpecified) {
            // The three XmlIgnore bool parameters pair with paymentType, fillingTimeFrom and
            // fillingTimeTo under XmlSerializer's "Specified" convention, where false leaves the
            // matching element out of the request. userRole has no such flag, so it would always
            // be written. None of these values is read here, and the result is null whatever is
            // passed.
            return null;
        }
        
        /// <remarks/>
        public void doGetFilledPostBuyFormsAsync(string sessionId, int paymentType, bool paymentTypeSpecified, int userRole, long fillingTimeFrom, bool fillingTimeFromSpecified, long fillingTimeTo, bool fillingTimeToSpecified) {
        }
        
        /// <remarks/>
        public void doGetFilledPostBuyFormsAsync(string sessionId, int paymentType, bool paymentTypeSpecified, int userRole, long fillingTimeFrom, bool fillingTimeFromSpecified, long fillingTimeTo, bool fillingTimeToSpecified, object userState) {
        }
        
        /// <remarks/>
        private void OndoGetFilledPostBuyFormsOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetFreeDeliveryAmount", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestElementName="DoGetFreeDeliveryAmountRequest")]
        [return: System.Xml.Serialization.XmlElementAttribute("freeDeliveryAmount")]
        public float doGetFreeDeliveryAmount(int userId, int countryId, string webapiKey, out int activeFlag) {
            // C# requires every out parameter to be assigned on each path before the method
            // returns, so activeFlag gets the default for int, which is 0.
            activeFlag = default;
            // The int literal converts implicitly to float, so the amount is 0f for every userId,
            // countryId and webapiKey. Combined with activeFlag being 0, callers always see a zero
            // amount and a zero flag.
            return 0;
        }
        
        /// <remarks/>
        public void doGetFreeDeliveryAmountAsync(int userId, int countryId, string webapiKey) {
        }
        
        /// <remarks/>
        public void doGetFreeDeliveryAmountAsync(int userId, int countryId, string webapiKey, object userState) {
        }
        
        /// <remarks/>
        private void OndoGetFreeDeliveryAmountOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetItemFields", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestElementName="DoGetItemFieldsRequest")]
        [return: System.Xml.Serialization.XmlArrayAttribute("itemFields")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public FieldsValue[] doGetItemFields(string sessionId, long itemId, out AfterSalesServiceConditionsStruct afterSalesServiceConditions) {
            // The out parameter is set to the default for its type, which is null if
            // AfterSalesServiceConditionsStruct is a reference type. This assignment is what lets
            // the method compile alongside the early return.
            afterSalesServiceConditions = default;
            // The itemFields array comes back null rather than empty. A caller that reads its
            // Length or loops over it without a null check would throw a NullReferenceException.
            return null;
        }
        
        /// <remarks/>
        public void doGetItemFieldsAsync(string sessionId, long itemId) {
        }
        
        /// <remarks/>
        public void doGetItemFieldsAsync(string sessionId, long itemId, object userState) {
        }
        
        /// <remarks/>
        private void OndoGetItemFieldsOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetItemTemplates", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestElementName="DoGetItemTemplatesRequest")]
        [return: System.Xml.Serialization.XmlElementAttribute("itemTemplates")]
        public ItemTemplatesStruct doGetItemTemplates(string sessionId, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] int[] itemTemplateIds) {
            // itemTemplateIds would be serialized as item elements under the parameter's element.
            // The result is null for any input, whether the array holds ids, is empty, or is null.
            return null;
        }
        
        /// <remarks/>
        public void doGetItemTemplatesAsync(string sessionId, int[] itemTemplateIds) {
        }
        
        /// <remarks/>
        public void doGetItemTemplatesAsync(string sessionId, int[] itemTemplateIds, object userState) {
        }
        
        /// <remarks/>
        private void OndoGetItemTemplatesOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetItemsInfo", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestElementName="DoGetItemsInfoRequest")]
        [return: System.Xml.Serialization.XmlArrayAttribute("arrayItemListInfo")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public ItemInfoStruct[] doGetItemsInfo(string sessionHandle, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] itemsIdArray, int getDesc, [System.Xml.Serialization.XmlIgnoreAttribute()] bool getDescSpecified, int getImageUrl, [System.Xml.Serialization.XmlIgnoreAttribute()] bool getImageUrlSpecified, int getAttribs, [System.Xml.Serialization.XmlIgnoreAttribute()] bool getAttribsSpecified, int getPostageOptions, [System.Xml.Serialization.XmlIgnoreAttribute()] bool getPostageOptionsSpecified, int getCompanyInfo, [System.Xml.Serialization.XmlIgnoreAttribute()] bool getCompanyInfoSpecified, int getProductInfo, [System.Xml.Serialization.XmlIgnoreAttribute()] bool getProductInfoSpecified, int getAfterSalesServiceConditions, [System.Xml.Serialization.XmlIgnoreAttribute()] bool getAfterSalesServiceConditionsSpecified, int getEan, [System.Xml.Serialization.XmlIgnoreAttribute()] bool getEanSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out long[] arrayItemsNotFound, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out long[] arrayItemsAdminKilled) {
            // Both out arrays are assigned on one line because C# needs each of them set before
            // return. For example, passing itemsIdArray { 1, 2 } yields null for
            // arrayItemsNotFound and null for arrayItemsAdminKilled, not empty arrays. A caller
            // must null-check each array separately.
            arrayItemsNotFound = default; arrayItemsAdminKilled = default;
            // The eight int options, each paired with its XmlIgnore "Specified" flag (getDesc
            // through getEan), are not read. The method returns null instead of an
            // arrayItemListInfo array, whatever the flags are.
            return null;
        }
        
        /// <remarks/>
        public void doGetItemsInfoAsync(string sessionHandle, long[] itemsIdArray, int getDesc, bool getDescSpecified, int getImageUrl, bool getImageUrlSpecified, int getAttribs, bool getAttribsSpecified, int getPostageOptions, bool getPostageOptionsSpecified, int getCompanyInfo, bool getCompanyInfoSpecified, int getProductInfo, bool getProductInfoSpecified, int getAfterSalesServiceConditions, bool getAfterSalesServiceConditionsSpecified, int getEan, bool getEanSpecified) {
        }
        
        /// <remarks/>
        public void doGetItemsInfoAsync(string sessionHandle, long[] itemsIdArray, int getDesc, bool getDescSpecified, int getImageUrl, bool getImageUrlSpecified, int getAttribs, bool getAttribsSpecified, int getPostageOptions, bool getPostageOptionsSpecified, int getCompanyInfo, bool getCompanyInfoSpecified, int getProductInfo, bool getProductInfoSpecified, int getAfterSalesServiceConditions, bool getAfterSalesServiceConditionsSpecified, int getEan, bool getEanSpecified, object userState) {
        }
        
        /// <remarks/>
        private void OndoGetItemsInfoOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetItemsList", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestElementName="DoGetItemsListRequest")]
        [return: System.Xml.Serialization.XmlElementAttribute("itemsCount")]
        public int doGetItemsList(string webapiKey, int countryId, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] FilterOptionsType[] filterOptions, SortOptionsType sortOptions, int resultSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool resultSizeSpecified, int resultOffset, [System.Xml.Serialization.XmlIgnoreAttribute()] bool resultOffsetSpecified, int resultScope, [System.Xml.Serialization.XmlIgnoreAttribute()] bool resultScopeSpecified, out int itemsFeaturedCount, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool itemsFeaturedCountSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out ItemsListType[] itemsList, out CategoriesListType categoriesList, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out FiltersListType[] filtersList, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out string[] filtersRejected) {
            // All six out parameters are set to their defaults. itemsFeaturedCountSpecified is
            // false, which under the XmlSerializer convention marks itemsFeaturedCount as absent.
            // itemsList, categoriesList, filtersList and filtersRejected are null, not empty
            // collections.
            itemsFeaturedCount = default; itemsFeaturedCountSpecified = default; itemsList = default; categoriesList = default; filtersList = default; filtersRejected = default;
            // The itemsCount result is 0, and resultSize, resultOffset and resultScope are
            // ignored. A paging loop such as "while offset < count" with resultSize 50 and offset
            // 0 stops at once, because 0 < 0 is false.
            return 0;
        }
        
        /// <remarks/>
        public void doGetItemsListAsync(string webapiKey, int countryId, FilterOptionsType[] filterOptions, SortOptionsType sortOptions, int resultSize, bool resultSizeSpecified, int resultOffset, bool resultOffsetSpecified, int resultScope, bool resultScopeSpecified) {
        }
        
        /// <remarks/>
        public void doGetItemsListAsync(string webapiKey, int countryId, FilterOptionsType[] filterOptions, SortOptionsType sortOptions, int resultSize, bool resultSizeSpecified, int resultOffset, bool resultOffsetSpecified, int resultScope, bool resultScopeSpecified, object userState) {
        }
        
        /// <remarks/>
        private void OndoGetItemsListOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetMessageToBuyer", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestElementName="DoGetMessageToBuyerRequest")]
        [return: System.Xml.Serialization.XmlElementAttribute("messageToBuyer")]
        public MessageToBuyerStruct doGetMessageToBuyer(string sessionId, long itemId) {
            // The messageToBuyer result is null for every sessionId and itemId. A caller reading
            // fields from it must check for null first.
            return null;
        }
        
        /// <remarks/>
        public void doGetMessageToBuyerAsync(string sessionId, long itemId) {
        }
        
        /// <remarks/>
        public void doGetMessageToBuyerAsync(string sessionId, long itemId, object userState) {
        }
        
        /// <remarks/>
        private void OndoGetMessageToBuyerOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetMyAddresses", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestElementName="DoGetMyAddressesRequest")]
        [return: System.Xml.Serialization.XmlArrayAttribute("addressesInfo")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public AddressInfoStruct[] doGetMyAddresses(string sessionId) {
            // The only input is sessionId, and the addressesInfo array comes back null, so an
            // address list built from it has no entries unless the caller substitutes an empty
            // array.
            return null;
        }
        
        /// <remarks/>
        public void doGetMyAddressesAsync(string sessionId) {
        }
        
        /// <remarks/>
        public void doGetMyAddressesAsync(string sessionId, object userState) {
        }
        
        /// <remarks/>
        private void OndoGetMyAddressesOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetMyBidItems", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestElementName="DoGetMyBidItemsRequest")]
        [return: System.Xml.Serialization.XmlElementAttribute("bidItemsCounter")]
        public int doGetMyBidItems(string sessionId, SortOptionsStruct sortOptions, string searchValue, int categoryId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool categoryIdSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] itemIds, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pageNumber, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageNumberSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out BidItemStruct[] bidItemsList) {
            // bidItemsList must be assigned before return, and its default is null. The
            // sortOptions, searchValue, categoryId and itemIds filters have no effect on it.
            bidItemsList = default;
            // The bidItemsCounter result is 0 regardless of pageSize and pageNumber or their
            // "Specified" flags. A caller that computes a page count as counter divided by
            // pageSize gets 0 pages.
            return 0;
        }
        
        /// <remarks/>
        public void doGetMyBidItemsAsync(string sessionId, SortOptionsStruct sortOptions, string searchValue, int categoryId, bool categoryIdSpecified, long[] itemIds, int pageSize, bool pageSizeSpecified, int pageNumber, bool pageNumberSpecified) {
        }
        
        /// <remarks/>
        public void doGetMyBidItemsAsync(string sessionId, SortOptionsStruct sortOptions, string searchValue, int categoryId, bool categoryIdSpecified, long[] itemIds, int pageSize, bool pageSizeSpecified, int pageNumber, bool pageNumberSpecified, object userState) {
        }
        
        /// <remarks/>
        private void OndoGetMyBidItemsOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetMyCurrentShipmentPriceType", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestElementName="DoGetMyCurrentShipmentPriceTypeRequest")]
        [return: System.Xml.Serialization.XmlElementAttribute("shipmentPriceTypeId")]
        public int doGetMyCurrentShipmentPriceType(string sessionId) {
            // The shipmentPriceTypeId result is the int default 0 for any sessionId. Because the
            // method returns a bare int, that 0 gives the caller no way to see that no request was
            // made.
            return 0;
        }
        
        /// <remarks/>
        public void doGetMyCurrentShipmentPriceTypeAsync(string sessionId) {
        }
        
        /// <remarks/>
        public void doGetMyCurrentShipmentPriceTypeAsync(string sessionId, object userState) {
        }
        
        /// <remarks/>
        private void OndoGetMyCurrentShipmentPriceTypeOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetMyData", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestElementName="DoGetMyDataRequest")]
        [return: System.Xml.Serialization.XmlElementAttribute("userData")]
        public UserDataStruct doGetMyData(string sessionHandle, out InvoiceDataStruct invoiceData, out CompanyExtraDataStruct companyExtraData, out CompanySecondAddressStruct companySecondAddress, out PharmacyDataStruct pharmacyData, out AlcoholDataStruct alcoholData, out RelatedPersonsStruct relatedPersons) {
            // Six out structures are produced besides the return value, and each one is set to its
            // type's default before return, as C# requires. A caller reading, for example,
            // invoiceData or relatedPersons must allow for null if those types are classes.
            invoiceData = default; companyExtraData = default; companySecondAddress = default; pharmacyData = default; alcoholData = default; relatedPersons = default;
            // The userData result is null, so every data item this method can hand back, the
            // return value and the six out values, is at its default.
            return null;
        }
        
        /// <remarks/>
        public void doGetMyDataAsync(string sessionHandle) {
        }
        
        /// <remarks/>
        public void doGetMyDataAsync(string sessionHandle, object userState) {
        }
        
        /// <remarks/>
        private void OndoGetMyDataOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetMyFutureItems", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestElementName="DoGetMyFutureItemsRequest")]
        [return: System.Xml.Serialization.XmlElementAttribute("futureItemsCounter")]
        public int doGetMyFutureItems(string sessionId, SortOptionsStruct sortOptions, FutureFilterOptionsStruct filterOptions, int categoryId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool categoryIdSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] itemIds, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pageNumber, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageNumberSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out FutureItemStruct[] futureItemsList) {
            // futureItemsList is set to null, the array default. sortOptions, filterOptions,
            // categoryId, itemIds and the paging values are not consulted.
            futureItemsList = default;
            // The futureItemsCounter result is 0, matching the null list. A caller that trusts the
            // counter to size a buffer allocates zero elements and never indexes into the null
            // array.
            return 0;
        }
        
        /// <remarks/>
        public void doGetMyFutureItemsAsync(string sessionId, SortOptionsStruct sortOptions, FutureFilterOptionsStruct filterOptions, int categoryId, bool categoryIdSpecified, long[] itemIds, int pageSize, bool pageSizeSpecified, int pageNumber, bool pageNumberSpecified) {
        }
        
        /// <remarks/>
        public void doGetMyFutureItemsAsync(string sessionId, SortOptionsStruct sortOptions, FutureFilterOptionsStruct filterOptions, int categoryId, bool categoryIdSpecified, long[] itemIds, int pageSize, bool pageSizeSpecified, int pageNumber, bool pageNumberSpecified, object userState) {
        }
        
        /// <remarks/>
        private void OndoGetMyFutureItemsOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetMyIncomingPayments", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestElementName="DoGetMyIncomingPaymentsRequest")]
        [return: System.Xml.Serialization.XmlArrayAttribute("payTransIncome")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public UserIncomingPaymentStruct[] doGetMyIncomingPayments(string sessionHandle, int buyerId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool buyerIdSpecified, long itemId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool itemIdSpecified, long transRecvDateFrom, [System.Xml.Serialization.XmlIgnoreAttribute()] bool transRecvDateFromSpecified, long transRecvDateTo, [System.Xml.Serialization.XmlIgnoreAttribute()] bool transRecvDateToSpecified, int transPageLimit, [System.Xml.Serialization.XmlIgnoreAttribute()] bool transPageLimitSpecified, int transOffset, [System.Xml.Serialization.XmlIgnoreAttribute()] bool transOffsetSpecified, int strictedSearch, [System.Xml.Serialization.XmlIgnoreAttribute()] bool strictedSearchSpecified) {
            // There are seven value parameters, each with its XmlIgnore "Specified" flag, covering
            // buyer, item, date range, page limit, offset and strictedSearch. None is read, and
            // the payTransIncome array is null for any combination of them.
            return null;
        }
        
        /// <remarks/>
        public void doGetMyIncomingPaymentsAsync(string sessionHandle, int buyerId, bool buyerIdSpecified, long itemId, bool itemIdSpecified, long transRecvDateFrom, bool transRecvDateFromSpecified, long transRecvDateTo, bool transRecvDateToSpecified, int transPageLimit, bool transPageLimitSpecified, int transOffset, bool transOffsetSpecified, int strictedSearch, bool strictedSearchSpecified) {
        }
        
        /// <remarks/>
        public void doGetMyIncomingPaymentsAsync(string sessionHandle, int buyerId, bool buyerIdSpecified, long itemId, bool itemIdSpecified, long transRecvDateFrom, bool transRecvDateFromSpecified, long transRecvDateTo, bool transRecvDateToSpecified, int transPageLimit, bool transPageLimitSpecified, int transOffset, bool transOffsetSpecified, int strictedSearch, bool strictedSearchSpecified, object userState) {
        }
        
        /// <remarks/>
        private void OndoGetMyIncomingPaymentsOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetMyIncomingPaymentsRefunds", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestElementName="DoGetMyIncomingPaymentsRefundsRequest")]
        [return: System.Xml.Serialization.XmlArrayAttribute("payTransIncomeRefunds")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public UserIncomingPaymentRefundsStruct[] doGetMyIncomingPaymentsRefunds(string sessionHandle, int buyerId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool buyerIdSpecified, long itemId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool itemIdSpecified, int limit, [System.Xml.Serialization.XmlIgnoreAttribute()] bool limitSpecified, int offset, [System.Xml.Serialization.XmlIgnoreAttribute()] bool offsetSpecified) {
            // The limit and offset paging pair and the buyerId and itemId filters, each with its
            // "Specified" flag, are ignored. The payTransIncomeRefunds result is null rather than
            // an empty array.
            return null;
        }
        
        /// <remarks/>
        public void doGetMyIncomingPaymentsRefundsAsync(string sessionHandle, int buyerId, bool buyerIdSpecified, long itemId, bool itemIdSpecified, int limit, bool limitSpecified, int offset, bool offsetSpecified) {
        }
        
        /// <remarks/>
        public void doGetMyIncomingPaymentsRefundsAsync(string sessionHandle, int buyerId, bool buyerIdSpecified, long itemId, bool itemIdSpecified, int limit, bool limitSpecified, int offset, bool offsetSpecified, object userState) {
        }
        
        /// <remarks/>
        private void OndoGetMyIncomingPaymentsRefundsOperationCompleted(object arg) {
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetMyNotSoldItems", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, RequestElementName="DoGetMyNotSoldItemsRequest")]
        [return: System.Xml.Serialization.XmlElementAttribute("notSoldItemsCounter")]
        public int doGetMyNotSoldItems(string sessionId, SortOptionsStruct sortOptions, NotSoldFilterOptionsStruct filterOptions, string searchValue, int categoryId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool categoryIdSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] itemIds, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pageNumber, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageNumberSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out NotSoldItemStruct[] notSoldItemsList) {
            // notSoldItemsList is assigned its default, null, before return, as C# requires for
            // out parameters. The filterOptions, searchValue, categoryId and itemIds inputs do not
            // change it.
            notSoldItemsList = default;
            // The notSoldItemsCounter result is 0 for every pageSize and pageNumber. With the list
            // also null, a caller should test the array for null instead of relying on the counter
            // alone.
            return 0;
        }
        
        /// <remarks/>
        public void doGetMyNotSoldItemsAsync(string sessionId, SortOptionsStruct sortOptions, NotSoldFilterOptionsStruct filterOptions, string searchValue, int categoryId, bool categoryIdSpecified, long[] itemIds, int pageSize, bool pageSizeSpecified, int pageNumber, bool pageNumberSpecified) {
        }
    }
}
