/*
 * Declares the live-service SOAP client's operations from doGetFilledPostBuyForms through
 * doGetMyIncomingPaymentsRefunds. Each operation has a synchronous method, two Async overloads and
 * a private completion handler. The attributes on each synchronous method fix its wire shape: a
 * document/literal wrapped call whose request element, such as DoGetItemsListRequest, lies in the
 * service namespace, with the SOAPAction taken from the attribute's first argument. Optional
 * scalar inputs carry a bool partner marked XmlIgnore, which the serializer checks instead of
 * writing it, and arrays travel as repeated item elements. Response values beyond the named return
 * element come back through out parameters.
 */
namespace Allemex.Allegro.pl.allegro.webapi {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    public partial class serviceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// In the Wrapped style each parameter becomes a child of DoGetFilledPostBuyFormsRequest
        /// under its own name, so renaming a parameter changes the XML sent. userRole has no
        /// Specified partner, so it is always written, while paymentType and both filling times are
        /// optional. For example, fillingTimeFrom set to any value with fillingTimeFromSpecified
        /// false leaves that element out entirely. The whole response is read as one
        /// filledPostBuyForms structure.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetFilledPostBuyForms", RequestElementName="DoGetFilledPostBuyFormsRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("filledPostBuyForms")]
        public FilledPostBuyFormsStruct doGetFilledPostBuyForms(string sessionId, int paymentType, [System.Xml.Serialization.XmlIgnoreAttribute()] bool paymentTypeSpecified, int userRole, long fillingTimeFrom, [System.Xml.Serialization.XmlIgnoreAttribute()] bool fillingTimeFromSpecified, long fillingTimeTo, [System.Xml.Serialization.XmlIgnoreAttribute()] bool fillingTimeToSpecified) {
            return null;
        }
        
        /// <summary>
        /// The Async overloads carry the same values as the synchronous call minus the out
        /// parameters. The Specified flags still decide which optional values go into the request.
        /// </summary>
        public void doGetFilledPostBuyFormsAsync(string sessionId, int paymentType, bool paymentTypeSpecified, int userRole, long fillingTimeFrom, bool fillingTimeFromSpecified, long fillingTimeTo, bool fillingTimeToSpecified) {
        }
        
        /// <summary>
        /// userState is an object the caller passes in, usually to tell apart several calls to the
        /// same operation that are running at once.
        /// </summary>
        public void doGetFilledPostBuyFormsAsync(string sessionId, int paymentType, bool paymentTypeSpecified, int userRole, long fillingTimeFrom, bool fillingTimeFromSpecified, long fillingTimeTo, bool fillingTimeToSpecified, object userState) {
        }
        
        /// <summary>
        /// The completion handler receives arg as an object, so the caller must cast it before use.
        /// </summary>
        private void OndoGetFilledPostBuyFormsOperationCompleted(object arg) {
        }

        /// <summary>
        /// The freeDeliveryAmount element is read as the float result, and activeFlag is a second
        /// response value handed back through an out parameter. This call takes a webapiKey instead
        /// of a session. None of userId, countryId or webapiKey has a Specified partner, so each of
        /// them is always written.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetFreeDeliveryAmount", RequestElementName="DoGetFreeDeliveryAmountRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("freeDeliveryAmount")]
        public float doGetFreeDeliveryAmount(int userId, int countryId, string webapiKey, out int activeFlag) {
            // C# requires every out parameter to be assigned before the method returns;
            // default(int) is 0, so activeFlag reads 0 here.
            activeFlag = default(int);
            return 0F;
        }
        
        /// <summary>
        /// Only userId, countryId and webapiKey reach the asynchronous form, so a caller wanting
        /// activeFlag has to read it from the completion result rather than from an argument.
        /// </summary>
        public void doGetFreeDeliveryAmountAsync(int userId, int countryId, string webapiKey) {
        }
        
        public void doGetFreeDeliveryAmountAsync(int userId, int countryId, string webapiKey, object userState) {
        }
        
        private void OndoGetFreeDeliveryAmountOperationCompleted(object arg) {
        }

        /// <summary>
        /// The result is read from an itemFields array of item elements, each a FieldsValue.
        /// afterSalesServiceConditions and additionalServicesGroup are separate response elements
        /// returned through out parameters. Neither sessionId nor itemId has a Specified partner,
        /// so both are required on every call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetItemFields", RequestElementName="DoGetItemFieldsRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("itemFields")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public FieldsValue[] doGetItemFields(string sessionId, long itemId, out AfterSalesServiceConditionsStruct afterSalesServiceConditions, out string additionalServicesGroup) {
            // Both out values are reference types, so default assigns null to each of them.
            afterSalesServiceConditions = default(AfterSalesServiceConditionsStruct);
            additionalServicesGroup = default(string);
            return null;
        }
        
        public void doGetItemFieldsAsync(string sessionId, long itemId) {
        }
        
        public void doGetItemFieldsAsync(string sessionId, long itemId, object userState) {
        }
        
        private void OndoGetItemFieldsOperationCompleted(object arg) {
        }

        /// <summary>
        /// Each id in itemTemplateIds goes out as its own item element inside the array element.
        /// The result comes back as a single itemTemplates structure, not as an array of templates.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetItemTemplates", RequestElementName="DoGetItemTemplatesRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("itemTemplates")]
        public ItemTemplatesStruct doGetItemTemplates(string sessionId, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] int[] itemTemplateIds) {
            return null;
        }
        
        public void doGetItemTemplatesAsync(string sessionId, int[] itemTemplateIds) {
        }
        
        public void doGetItemTemplatesAsync(string sessionId, int[] itemTemplateIds, object userState) {
        }
        
        private void OndoGetItemTemplatesOperationCompleted(object arg) {
        }

        /// <summary>
        /// This operation names its session parameter sessionHandle, while others use sessionId.
        /// Because wrapped parameters are written under their own names, each method must keep the
        /// name it has. Every entry of itemsArray is written as an item element, and imageType is
        /// always sent because it has no Specified partner.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetItemsImages", RequestElementName="DoGetItemsImagesRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("get_items_images_result")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public ItemImagesStruct[] doGetItemsImages(string sessionHandle, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] ItemGetImage[] itemsArray, int imageType) {
            return null;
        }
        
        public void doGetItemsImagesAsync(string sessionHandle, ItemGetImage[] itemsArray, int imageType) {
        }
        
        public void doGetItemsImagesAsync(string sessionHandle, ItemGetImage[] itemsArray, int imageType, object userState) {
        }
        
        private void OndoGetItemsImagesOperationCompleted(object arg) {
        }

        /// <summary>
        /// The request carries the item ids plus nine int switches, getDesc through
        /// getAdditionalServicesGroup, each paired with a Specified flag. Only the switches whose
        /// flag is true are written. For example, getDesc 1 with getDescSpecified true and every
        /// other flag false sends just sessionHandle, itemsIdArray and getDesc. The response splits
        /// into the returned arrayItemListInfo list and two id arrays, arrayItemsNotFound and
        /// arrayItemsAdminKilled, given back through out parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetItemsInfo", RequestElementName="DoGetItemsInfoRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("arrayItemListInfo")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public ItemInfoStruct[] doGetItemsInfo(string sessionHandle, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] itemsIdArray, int getDesc, [System.Xml.Serialization.XmlIgnoreAttribute()] bool getDescSpecified, int getImageUrl, [System.Xml.Serialization.XmlIgnoreAttribute()] bool getImageUrlSpecified, int getAttribs, [System.Xml.Serialization.XmlIgnoreAttribute()] bool getAttribsSpecified, int getPostageOptions, [System.Xml.Serialization.XmlIgnoreAttribute()] bool getPostageOptionsSpecified, int getCompanyInfo, [System.Xml.Serialization.XmlIgnoreAttribute()] bool getCompanyInfoSpecified, int getProductInfo, [System.Xml.Serialization.XmlIgnoreAttribute()] bool getProductInfoSpecified, int getAfterSalesServiceConditions, [System.Xml.Serialization.XmlIgnoreAttribute()] bool getAfterSalesServiceConditionsSpecified, int getEan, [System.Xml.Serialization.XmlIgnoreAttribute()] bool getEanSpecified, int getAdditionalServicesGroup, [System.Xml.Serialization.XmlIgnoreAttribute()] bool getAdditionalServicesGroupSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out long[] arrayItemsNotFound, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out long[] arrayItemsAdminKilled) {
            // Both out arrays default to null, since arrays are reference types.
            arrayItemsNotFound = default(long[]);
            arrayItemsAdminKilled = default(long[]);
            return null;
        }
        
        /// <summary>
        /// The asynchronous form takes the same ids and the same nine switch and flag pairs in the
        /// same order, so a caller can move between the two forms without reshuffling arguments.
        /// </summary>
        public void doGetItemsInfoAsync(string sessionHandle, long[] itemsIdArray, int getDesc, bool getDescSpecified, int getImageUrl, bool getImageUrlSpecified, int getAttribs, bool getAttribsSpecified, int getPostageOptions, bool getPostageOptionsSpecified, int getCompanyInfo, bool getCompanyInfoSpecified, int getProductInfo, bool getProductInfoSpecified, int getAfterSalesServiceConditions, bool getAfterSalesServiceConditionsSpecified, int getEan, bool getEanSpecified, int getAdditionalServicesGroup, bool getAdditionalServicesGroupSpecified) {
        }
        
        public void doGetItemsInfoAsync(string sessionHandle, long[] itemsIdArray, int getDesc, bool getDescSpecified, int getImageUrl, bool getImageUrlSpecified, int getAttribs, bool getAttribsSpecified, int getPostageOptions, bool getPostageOptionsSpecified, int getCompanyInfo, bool getCompanyInfoSpecified, int getProductInfo, bool getProductInfoSpecified, int getAfterSalesServiceConditions, bool getAfterSalesServiceConditionsSpecified, int getEan, bool getEanSpecified, int getAdditionalServicesGroup, bool getAdditionalServicesGroupSpecified, object userState) {
        }
        
        private void OndoGetItemsInfoOperationCompleted(object arg) {
        }

        /// <summary>
        /// The method's return value is only the itemsCount element; the offers themselves arrive
        /// in the itemsList out parameter, along with categoriesList, filtersList and
        /// filtersRejected. filterOptions is written as item elements and sortOptions as one
        /// element. resultSize, resultOffset and resultScope are each optional. For example,
        /// resultSize 50 with its flag true and resultOffset 0 with its flag false sends a
        /// resultSize of 50 and no resultOffset element at all.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetItemsList", RequestElementName="DoGetItemsListRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("itemsCount")]
        public int doGetItemsList(string webapiKey, int countryId, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] FilterOptionsType[] filterOptions, SortOptionsType sortOptions, int resultSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool resultSizeSpecified, int resultOffset, [System.Xml.Serialization.XmlIgnoreAttribute()] bool resultOffsetSpecified, int resultScope, [System.Xml.Serialization.XmlIgnoreAttribute()] bool resultScopeSpecified, out int itemsFeaturedCount, [System.Xml.Serialization.XmlIgnoreAttribute()] out bool itemsFeaturedCountSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out ItemsListType[] itemsList, out CategoriesListType categoriesList, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out FiltersListType[] filtersList, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out string[] filtersRejected) {
            // C# requires all six out parameters to be assigned before return; the count becomes 0
            // and every reference result becomes null.
            itemsFeaturedCount = default(int);
            // itemsFeaturedCountSpecified is the response-side partner of itemsFeaturedCount,
            // marked XmlIgnore. It tells the caller whether that element came back, so a count of
            // 0 with the flag false is not the same as a reported 0.
            itemsFeaturedCountSpecified = default(bool);
            itemsList = default(ItemsListType[]);
            categoriesList = default(CategoriesListType);
            filtersList = default(FiltersListType[]);
            filtersRejected = default(string[]);
            return 0;
        }
        
        public void doGetItemsListAsync(string webapiKey, int countryId, FilterOptionsType[] filterOptions, SortOptionsType sortOptions, int resultSize, bool resultSizeSpecified, int resultOffset, bool resultOffsetSpecified, int resultScope, bool resultScopeSpecified) {
        }
        
        public void doGetItemsListAsync(string webapiKey, int countryId, FilterOptionsType[] filterOptions, SortOptionsType sortOptions, int resultSize, bool resultSizeSpecified, int resultOffset, bool resultOffsetSpecified, int resultScope, bool resultScopeSpecified, object userState) {
        }
        
        private void OndoGetItemsListOperationCompleted(object arg) {
        }

        /// <summary>
        /// Exactly one itemId and the session go out, and the response is read as a single
        /// messageToBuyer structure.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetMessageToBuyer", RequestElementName="DoGetMessageToBuyerRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("messageToBuyer")]
        public MessageToBuyerStruct doGetMessageToBuyer(string sessionId, long itemId) {
            return null;
        }
        
        public void doGetMessageToBuyerAsync(string sessionId, long itemId) {
        }
        
        public void doGetMessageToBuyerAsync(string sessionId, long itemId, object userState) {
        }
        
        private void OndoGetMessageToBuyerOperationCompleted(object arg) {
        }

        /// <summary>
        /// The session is the only input. The response is an addressesInfo array whose entries are
        /// item elements, each read into an AddressInfoStruct.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetMyAddresses", RequestElementName="DoGetMyAddressesRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("addressesInfo")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public AddressInfoStruct[] doGetMyAddresses(string sessionId) {
            return null;
        }
        
        public void doGetMyAddressesAsync(string sessionId) {
        }
        
        public void doGetMyAddressesAsync(string sessionId, object userState) {
        }
        
        private void OndoGetMyAddressesOperationCompleted(object arg) {
        }

        /// <summary>
        /// The return value is the bidItemsCounter element, and the bids themselves come back
        /// through the bidItemsList out array. categoryId, pageSize and pageNumber are optional,
        /// each with its own flag, so paging is only requested when both pageSize and pageNumber
        /// are flagged. itemIds goes out as item elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetMyBidItems", RequestElementName="DoGetMyBidItemsRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("bidItemsCounter")]
        public int doGetMyBidItems(string sessionId, SortOptionsStruct sortOptions, string searchValue, int categoryId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool categoryIdSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] itemIds, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pageNumber, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageNumberSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out BidItemStruct[] bidItemsList) {
            // The out list defaults to null, as every array does.
            bidItemsList = default(BidItemStruct[]);
            return 0;
        }
        
        /// <summary>
        /// The paging and category flags pass through to the asynchronous form unchanged, in the
        /// same positions as in the synchronous call.
        /// </summary>
        public void doGetMyBidItemsAsync(string sessionId, SortOptionsStruct sortOptions, string searchValue, int categoryId, bool categoryIdSpecified, long[] itemIds, int pageSize, bool pageSizeSpecified, int pageNumber, bool pageNumberSpecified) {
        }
        
        public void doGetMyBidItemsAsync(string sessionId, SortOptionsStruct sortOptions, string searchValue, int categoryId, bool categoryIdSpecified, long[] itemIds, int pageSize, bool pageSizeSpecified, int pageNumber, bool pageNumberSpecified, object userState) {
        }
        
        private void OndoGetMyBidItemsOperationCompleted(object arg) {
        }

        /// <summary>
        /// The session is the only input, and the single int shipmentPriceTypeId element is read as
        /// the result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetMyCurrentShipmentPriceType", RequestElementName="DoGetMyCurrentShipmentPriceTypeRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("shipmentPriceTypeId")]
        public int doGetMyCurrentShipmentPriceType(string sessionId) {
            return 0;
        }
        
        public void doGetMyCurrentShipmentPriceTypeAsync(string sessionId) {
        }
        
        public void doGetMyCurrentShipmentPriceTypeAsync(string sessionId, object userState) {
        }
        
        private void OndoGetMyCurrentShipmentPriceTypeOperationCompleted(object arg) {
        }

        /// <summary>
        /// userData is the returned element. Six further structures of the same response come back
        /// through out parameters: invoiceData, companyExtraData, companySecondAddress,
        /// pharmacyData, alcoholData and relatedPersons.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetMyData", RequestElementName="DoGetMyDataRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("userData")]
        public UserDataStruct doGetMyData(string sessionHandle, out InvoiceDataStruct invoiceData, out CompanyExtraDataStruct companyExtraData, out CompanySecondAddressStruct companySecondAddress, out PharmacyDataStruct pharmacyData, out AlcoholDataStruct alcoholData, out RelatedPersonsStruct relatedPersons) {
            // Each of the six out structures must be assigned before return, and default gives
            // null for every one of them.
            invoiceData = default(InvoiceDataStruct);
            companyExtraData = default(CompanyExtraDataStruct);
            companySecondAddress = default(CompanySecondAddressStruct);
            pharmacyData = default(PharmacyDataStruct);
            alcoholData = default(AlcoholDataStruct);
            relatedPersons = default(RelatedPersonsStruct);
            return null;
        }
        
        /// <summary>
        /// sessionHandle is the only value the asynchronous form takes, because everything else in
        /// this operation is response data.
        /// </summary>
        public void doGetMyDataAsync(string sessionHandle) {
        }
        
        public void doGetMyDataAsync(string sessionHandle, object userState) {
        }
        
        private void OndoGetMyDataOperationCompleted(object arg) {
        }

        /// <summary>
        /// This call has the same shape as doGetMyBidItems: a counter returned, the list given back
        /// through an out array, and optional categoryId, pageSize and pageNumber. Its one
        /// difference is a FutureFilterOptionsStruct where that operation takes a searchValue
        /// string. The counter is read from futureItemsCounter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetMyFutureItems", RequestElementName="DoGetMyFutureItemsRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("futureItemsCounter")]
        public int doGetMyFutureItems(string sessionId, SortOptionsStruct sortOptions, FutureFilterOptionsStruct filterOptions, int categoryId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool categoryIdSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] itemIds, int pageSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageSizeSpecified, int pageNumber, [System.Xml.Serialization.XmlIgnoreAttribute()] bool pageNumberSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out FutureItemStruct[] futureItemsList) {
            // futureItemsList is assigned null by default, as C# requires for an out parameter.
            futureItemsList = default(FutureItemStruct[]);
            return 0;
        }
        
        public void doGetMyFutureItemsAsync(string sessionId, SortOptionsStruct sortOptions, FutureFilterOptionsStruct filterOptions, int categoryId, bool categoryIdSpecified, long[] itemIds, int pageSize, bool pageSizeSpecified, int pageNumber, bool pageNumberSpecified) {
        }
        
        public void doGetMyFutureItemsAsync(string sessionId, SortOptionsStruct sortOptions, FutureFilterOptionsStruct filterOptions, int categoryId, bool categoryIdSpecified, long[] itemIds, int pageSize, bool pageSizeSpecified, int pageNumber, bool pageNumberSpecified, object userState) {
        }
        
        private void OndoGetMyFutureItemsOperationCompleted(object arg) {
        }

        /// <summary>
        /// The two return attributes may stand in either order, because attribute order is not
        /// significant in C#. Together they read a payTransIncome array of item elements. Seven
        /// inputs are optional, each with a flag: buyerId, itemId, transRecvDateFrom,
        /// transRecvDateTo, transPageLimit, transOffset and strictedSearch. For example,
        /// buyerIdSpecified true with every other flag false sends only sessionHandle and buyerId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetMyIncomingPayments", RequestElementName="DoGetMyIncomingPaymentsRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("payTransIncome")]
        public UserIncomingPaymentStruct[] doGetMyIncomingPayments(string sessionHandle, int buyerId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool buyerIdSpecified, long itemId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool itemIdSpecified, long transRecvDateFrom, [System.Xml.Serialization.XmlIgnoreAttribute()] bool transRecvDateFromSpecified, long transRecvDateTo, [System.Xml.Serialization.XmlIgnoreAttribute()] bool transRecvDateToSpecified, int transPageLimit, [System.Xml.Serialization.XmlIgnoreAttribute()] bool transPageLimitSpecified, int transOffset, [System.Xml.Serialization.XmlIgnoreAttribute()] bool transOffsetSpecified, int strictedSearch, [System.Xml.Serialization.XmlIgnoreAttribute()] bool strictedSearchSpecified) {
            return null;
        }
        
        /// <summary>
        /// The seven value and flag pairs pass to the asynchronous form in the same order as in the
        /// synchronous call.
        /// </summary>
        public void doGetMyIncomingPaymentsAsync(string sessionHandle, int buyerId, bool buyerIdSpecified, long itemId, bool itemIdSpecified, long transRecvDateFrom, bool transRecvDateFromSpecified, long transRecvDateTo, bool transRecvDateToSpecified, int transPageLimit, bool transPageLimitSpecified, int transOffset, bool transOffsetSpecified, int strictedSearch, bool strictedSearchSpecified) {
        }
        
        public void doGetMyIncomingPaymentsAsync(string sessionHandle, int buyerId, bool buyerIdSpecified, long itemId, bool itemIdSpecified, long transRecvDateFrom, bool transRecvDateFromSpecified, long transRecvDateTo, bool transRecvDateToSpecified, int transPageLimit, bool transPageLimitSpecified, int transOffset, bool transOffsetSpecified, int strictedSearch, bool strictedSearchSpecified, object userState) {
        }
        
        private void OndoGetMyIncomingPaymentsOperationCompleted(object arg) {
        }

        /// <summary>
        /// buyerId and itemId filter as in doGetMyIncomingPayments, but paging here goes through
        /// limit and offset, each with a flag. The result is read from the payTransIncomeRefunds
        /// array of item elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetMyIncomingPaymentsRefunds", RequestElementName="DoGetMyIncomingPaymentsRefundsRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("payTransIncomeRefunds")]
        public UserIncomingPaymentRefundsStruct[] doGetMyIncomingPaymentsRefunds(string sessionHandle, int buyerId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool buyerIdSpecified, long itemId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool itemIdSpecified, int limit, [System.Xml.Serialization.XmlIgnoreAttribute()] bool limitSpecified, int offset, [System.Xml.Serialization.XmlIgnoreAttribute()] bool offsetSpecified) {
            return null;
        }
        
        /// <summary>
        /// The asynchronous form keeps all four value and flag pairs, so the same omission rule
        /// applies when it builds the request.
        /// </summary>
        public void doGetMyIncomingPaymentsRefundsAsync(string sessionHandle, int buyerId, bool buyerIdSpecified, long itemId, bool itemIdSpecified, int limit, bool limitSpecified, int offset, bool offsetSpecified) {
        }
        
        public void doGetMyIncomingPaymentsRefundsAsync(string sessionHandle, int buyerId, bool buyerIdSpecified, long itemId, bool itemIdSpecified, int limit, bool limitSpecified, int offset, bool offsetSpecified, object userState) {
        }
        
        private void OndoGetMyIncomingPaymentsRefundsOperationCompleted(object arg) {
        }
    }
}
