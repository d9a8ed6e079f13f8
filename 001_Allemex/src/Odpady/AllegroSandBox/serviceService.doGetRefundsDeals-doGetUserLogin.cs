/*
 * Client-side SOAP proxy methods for a document/literal web service in the urn:SandboxWebApi
 * namespace, added to serviceService through a partial class that derives from
 * SoapHttpClientProtocol. Six synchronous methods do real calls: doGetRefundsDeals,
 * doGetRefundsList, doGetRefundsReasons, doGetSellFormAttribs, doGetShipmentData and
 * doGetShopsTags. Each packs its arguments into an object array in declaration order and passes it
 * to the inherited Invoke with the operation name. It then unpacks the returned array, where slot
 * 0 is the return value and later slots are the out parameters in declared order. The remaining
 * synchronous methods return null or 0 without calling Invoke, and the Async overloads and
 * completion handlers have empty bodies.
 */
namespace Allemex.Odpady.AllegroSandBox {
    using Allemex.Allegro.pl.allegro.webapi;
    /// <remarks/>
    public partial class serviceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The attributes bind the method to the wrapped document/literal operation
        /// "#doGetRefundsDeals". Arguments become children of a DoGetRefundsDealsRequest element,
        /// and the int result is read from the dealsCount element of the response. The two bool
        /// flags marked XmlIgnore are never sent themselves. XmlSerializer pairs each one with the
        /// like-named value and emits that value only when its flag is true. For example,
        /// resultSize 25 with resultSizeSpecified false sends no resultSize element. NoInlining
        /// stops the JIT from inlining this method into its callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetRefundsDeals", RequestElementName="DoGetRefundsDealsRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("dealsCount")]
        public int doGetRefundsDeals(string sessionId, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] FilterOptionsType[] filterOptions, string sortOrder, int resultSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool resultSizeSpecified, int resultOffset, [System.Xml.Serialization.XmlIgnoreAttribute()] bool resultOffsetSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out RefundsDealsListType[] dealsList, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out FiltersListType[] filtersList) {
            // Invoke looks up the operation by this name and serializes the array positionally
            // against the parameter list, so the order here must match the signature, Specified
            // flags included. The seven entries cover only the in parameters, because out
            // parameters are not sent. Each filterOptions entry is written as an item element, and
            // null entries are skipped rather than sent as nil. The call blocks until the reply
            // arrives, and a SOAP fault comes back as a SoapException instead of a result.
            object[] results = this.Invoke("doGetRefundsDeals", new object[] {
                        sessionId,
                        filterOptions,
                        sortOrder,
                        resultSize,
                        resultSizeSpecified,
                        resultOffset,
                        resultOffsetSpecified});
            // The results array follows the response wrapper: slot 0 holds dealsCount, and slots 1
            // and 2 hold the out values in the order they are declared. If the reply carries no
            // deals list, the slot is null, and the cast yields a null array, so callers must
            // check before iterating.
            dealsList = ((RefundsDealsListType[])(results[1]));
            // Slot 2 is the filters list, the second out parameter; if it is read from slot 1
            // instead, the cast throws InvalidCastException because the element types differ.
            filtersList = ((FiltersListType[])(results[2]));
            // This unboxes the count from slot 0. Unboxing to int needs a boxed int there, because
            // a null slot would throw NullReferenceException rather than give 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetRefundsDealsAsync(string sessionId, FilterOptionsType[] filterOptions, string sortOrder, int resultSize, bool resultSizeSpecified, int resultOffset, bool resultOffsetSpecified) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetRefundsDealsAsync(string sessionId, FilterOptionsType[] filterOptions, string sortOrder, int resultSize, bool resultSizeSpecified, int resultOffset, bool resultOffsetSpecified, object userState) {
        }
        
        /// <summary>
        /// The single object parameter matches the SendOrPostCallback delegate shape. The body is
        /// empty, so a call has no effect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OndoGetRefundsDealsOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// This method is bound to "#doGetRefundsList" with a DoGetRefundsListRequest wrapper, and
        /// its int result comes from the refundsCount element. Unlike doGetRefundsDeals it takes no
        /// sortOrder. Every argument after filterOptions therefore sits one position earlier, which
        /// matters when editing the Invoke array below. The Specified flags work the same way:
        /// resultOffset 40 with resultOffsetSpecified false leaves the offset out of the request.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetRefundsList", RequestElementName="DoGetRefundsListRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("refundsCount")]
        public int doGetRefundsList(string sessionId, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] FilterOptionsType[] filterOptions, int resultSize, [System.Xml.Serialization.XmlIgnoreAttribute()] bool resultSizeSpecified, int resultOffset, [System.Xml.Serialization.XmlIgnoreAttribute()] bool resultOffsetSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out RefundListType[] refundsList, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out FiltersListType[] filtersList) {
            // There are six entries here against seven in doGetRefundsDeals. resultSize is at
            // index 2 here, not 3, because there is no sortOrder; inserting a value out of order
            // would shift every later element name onto the wrong value.
            object[] results = this.Invoke("doGetRefundsList", new object[] {
                        sessionId,
                        filterOptions,
                        resultSize,
                        resultSizeSpecified,
                        resultOffset,
                        resultOffsetSpecified});
            // The refunds list is the first out parameter, so it is read from slot 1. A missing
            // element gives a null array, not an empty one.
            refundsList = ((RefundListType[])(results[1]));
            // The filters list is in slot 2, the same layout as in doGetRefundsDeals, so both
            // methods can share code that handles filters.
            filtersList = ((FiltersListType[])(results[2]));
            // refundsCount is unboxed from slot 0; a null there would throw NullReferenceException
            // during unboxing.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetRefundsListAsync(string sessionId, FilterOptionsType[] filterOptions, int resultSize, bool resultSizeSpecified, int resultOffset, bool resultOffsetSpecified) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetRefundsListAsync(string sessionId, FilterOptionsType[] filterOptions, int resultSize, bool resultSizeSpecified, int resultOffset, bool resultOffsetSpecified, object userState) {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OndoGetRefundsListOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// This method is bound to "#doGetRefundsReasons". dealId has no Specified companion, so it
        /// is always serialized, even when it is 0. The int result is taken from the reasonsCount
        /// element, and the list arrives through the reasonsList out parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetRefundsReasons", RequestElementName="DoGetRefundsReasonsRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("reasonsCount")]
        public int doGetRefundsReasons(string sessionId, int dealId, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out ReasonInfoType[] reasonsList) {
            // Only the two in parameters are sent, in declared order: sessionId first, then dealId
            // boxed as an int.
            object[] results = this.Invoke("doGetRefundsReasons", new object[] {
                        sessionId,
                        dealId});
            // The reasons array is the only out parameter, so it sits in slot 1. A reply without
            // it leaves reasonsList null.
            reasonsList = ((ReasonInfoType[])(results[1]));
            // The count in slot 0 is returned as is, with no check against reasonsList.Length. The
            // two values come from separate response elements, so they need not match.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetRefundsReasonsAsync(string sessionId, int dealId) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetRefundsReasonsAsync(string sessionId, int dealId, object userState) {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OndoGetRefundsReasonsOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// The declared contract maps the result to a relatedItems element and writes each itemIds
        /// value as an item child element of a DoGetRelatedItemsRequest wrapper. There are no
        /// Specified flags, so every argument is part of the request shape.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetRelatedItems", RequestElementName="DoGetRelatedItemsRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("relatedItems")]
        public RelatedItemsStruct doGetRelatedItems(string sessionId, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] itemIds) {
            return null;
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetRelatedItemsAsync(string sessionId, long[] itemIds) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetRelatedItemsAsync(string sessionId, long[] itemIds, object userState) {
        }
        
        /// <summary>
        /// This handler has the same object-argument shape as the other completion handlers, and
        /// its body is empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OndoGetRelatedItemsOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// This method is bound to "#doGetSellFormAttribs". The result is an array: XmlArray names
        /// the outer sellFormFields element and XmlArrayItem names each child item. It takes a
        /// webapiKey and countryId instead of a session, and returns two version values through out
        /// parameters. localVersion is sent only when localVersionSpecified is true; for example, a
        /// localVersion of 0 with the flag false leaves it out entirely.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetSellFormAttribs", RequestElementName="DoGetSellFormAttribsRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("sellFormFields")]
        public SellFormType[] doGetSellFormAttribs(int countryId, string webapiKey, long localVersion, [System.Xml.Serialization.XmlIgnoreAttribute()] bool localVersionSpecified, int catId, out long verKey, out string verStr) {
            // There are five entries in signature order: countryId, webapiKey, localVersion, its
            // Specified flag, then catId. catId has no flag, so it is always sent.
            object[] results = this.Invoke("doGetSellFormAttribs", new object[] {
                        countryId,
                        webapiKey,
                        localVersion,
                        localVersionSpecified,
                        catId});
            // verKey is unboxed from slot 1 as a long. The slot must hold a boxed long, because
            // unboxing a boxed int or a null would throw.
            verKey = ((long)(results[1]));
            // verStr comes from slot 2 as a string reference. A missing element yields null rather
            // than an empty string.
            verStr = ((string)(results[2]));
            // The form-field array is in slot 0 because it is the method's return value; the two
            // version outs are assigned first only because out parameters must be set before
            // returning.
            return ((SellFormType[])(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetSellFormAttribsAsync(int countryId, string webapiKey, long localVersion, bool localVersionSpecified, int catId) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetSellFormAttribsAsync(int countryId, string webapiKey, long localVersion, bool localVersionSpecified, int catId, object userState) {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OndoGetSellFormAttribsOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// The contract binds "#doGetSellFormFieldsForCategory" with webapiKey before countryId.
        /// That is the reverse of doGetSellFormAttribs and doGetShipmentData, and both parameters
        /// differ in type, so a swapped call fails to compile instead of sending wrong values. The
        /// result maps to a single sellFormFieldsForCategory element.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetSellFormFieldsForCategory", RequestElementName="DoGetSellFormFieldsForCategoryRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("sellFormFieldsForCategory")]
        public SellFormFieldsForCategoryStruct doGetSellFormFieldsForCategory(string webapiKey, int countryId, int categoryId) {
            return null;
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetSellFormFieldsForCategoryAsync(string webapiKey, int countryId, int categoryId) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetSellFormFieldsForCategoryAsync(string webapiKey, int countryId, int categoryId, object userState) {
        }
        
        /// <summary>
        /// This handler takes one object argument like the others, and its body is empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OndoGetSellFormFieldsForCategoryOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// This method is bound to "#doGetShipmentData". The array result is read from
        /// shipmentDataList, with one item element per entry; the order of the two return
        /// attributes does not affect serialization. localVersion here is an out value from the
        /// reply, whereas in doGetSellFormAttribs a value of that name is an optional input.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetShipmentData", RequestElementName="DoGetShipmentDataRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("shipmentDataList")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public ShipmentDataStruct[] doGetShipmentData(int countryId, string webapiKey, out long localVersion) {
            // Only countryId and webapiKey are sent, in that order. The out localVersion is not
            // included in the request array.
            object[] results = this.Invoke("doGetShipmentData", new object[] {
                        countryId,
                        webapiKey});
            // localVersion is unboxed from slot 1 as a long. A null or differently typed slot
            // would throw during unboxing.
            localVersion = ((long)(results[1]));
            // The shipment array is the return value in slot 0. A reply without it yields null.
            return ((ShipmentDataStruct[])(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetShipmentDataAsync(int countryId, string webapiKey) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetShipmentDataAsync(int countryId, string webapiKey, object userState) {
        }
        
        /// <summary>
        /// This handler has the same single object parameter as the other completion handlers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OndoGetShipmentDataOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// The contract binds "#doGetShipmentDataForRelatedItems" with the same sessionId and
        /// itemIds parameters as doGetRelatedItems. The only differences are the request wrapper
        /// name and a relatedItemsShipmentData result element.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetShipmentDataForRelatedItems", RequestElementName="DoGetShipmentDataForRelatedItemsRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("relatedItemsShipmentData")]
        public RelatedItemsShipmentDataStruct doGetShipmentDataForRelatedItems(string sessionId, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] itemIds) {
            return null;
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetShipmentDataForRelatedItemsAsync(string sessionId, long[] itemIds) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetShipmentDataForRelatedItemsAsync(string sessionId, long[] itemIds, object userState) {
        }
        
        /// <summary>
        /// The body of this completion handler is empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OndoGetShipmentDataForRelatedItemsOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// This method is bound to "#doGetShipmentPriceTypes". It takes a country and key with no
        /// session, and declares an array result named shipmentPriceTypes made of item elements.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetShipmentPriceTypes", RequestElementName="DoGetShipmentPriceTypesRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("shipmentPriceTypes")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public ShipmentPriceTypeStruct[] doGetShipmentPriceTypes(int countryId, string webapiKey) {
            return null;
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetShipmentPriceTypesAsync(int countryId, string webapiKey) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetShipmentPriceTypesAsync(int countryId, string webapiKey, object userState) {
        }
        
        /// <summary>
        /// This handler takes one object argument, and its body is empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OndoGetShipmentPriceTypesOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// This method is bound to "#doGetShopsTags". The only input is sessionId. The int result
        /// comes from shopsTagsCount, and the tags arrive through the shopsTags out parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetShopsTags", RequestElementName="DoGetShopsTagsRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("shopsTagsCount")]
        public int doGetShopsTags(string sessionId, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out ShopsTagTypeStruct[] shopsTags) {
            // This is a one-element argument array, because sessionId is the only in parameter.
            object[] results = this.Invoke("doGetShopsTags", new object[] {
                        sessionId});
            // The tags array is in slot 1, the first and only out parameter. A missing element
            // gives a null array.
            shopsTags = ((ShopsTagTypeStruct[])(results[1]));
            // The count in slot 0 is unboxed as an int and returned separately from the array,
            // with no check that the two agree.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetShopsTagsAsync(string sessionId) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetShopsTagsAsync(string sessionId, object userState) {
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OndoGetShopsTagsOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// This method is bound to "#doGetSiteJournal", and the session is passed as sessionHandle
        /// rather than sessionId. Both startingPoint and infoType are optional through their
        /// Specified flags. For example, startingPoint 0 with startingPointSpecified false omits
        /// it, while true sends 0 explicitly. The array result is read from siteJournalArray.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetSiteJournal", RequestElementName="DoGetSiteJournalRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("siteJournalArray")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public SiteJournal[] doGetSiteJournal(string sessionHandle, long startingPoint, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startingPointSpecified, int infoType, [System.Xml.Serialization.XmlIgnoreAttribute()] bool infoTypeSpecified) {
            return null;
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetSiteJournalAsync(string sessionHandle, long startingPoint, bool startingPointSpecified, int infoType, bool infoTypeSpecified) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetSiteJournalAsync(string sessionHandle, long startingPoint, bool startingPointSpecified, int infoType, bool infoTypeSpecified, object userState) {
        }
        
        /// <summary>
        /// This completion handler has an empty body.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OndoGetSiteJournalOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// This method is bound to "#doGetSiteJournalDeals", with journalStart optional through
        /// journalStartSpecified. The result is an array named siteJournalDeals made of item
        /// elements.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetSiteJournalDeals", RequestElementName="DoGetSiteJournalDealsRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("siteJournalDeals")]
        public SiteJournalDealsStruct[] doGetSiteJournalDeals(string sessionId, long journalStart, [System.Xml.Serialization.XmlIgnoreAttribute()] bool journalStartSpecified) {
            return null;
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetSiteJournalDealsAsync(string sessionId, long journalStart, bool journalStartSpecified) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetSiteJournalDealsAsync(string sessionId, long journalStart, bool journalStartSpecified, object userState) {
        }
        
        /// <summary>
        /// Like every other completion handler shown, this one has no body.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OndoGetSiteJournalDealsOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// This method shares doGetSiteJournalDeals's parameters and Specified rule but is bound to
        /// "#doGetSiteJournalDealsInfo". It declares one siteJournalDealsInfo element as its result
        /// instead of an array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetSiteJournalDealsInfo", RequestElementName="DoGetSiteJournalDealsInfoRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("siteJournalDealsInfo")]
        public SiteJournalDealsInfoStruct doGetSiteJournalDealsInfo(string sessionId, long journalStart, [System.Xml.Serialization.XmlIgnoreAttribute()] bool journalStartSpecified) {
            return null;
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetSiteJournalDealsInfoAsync(string sessionId, long journalStart, bool journalStartSpecified) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetSiteJournalDealsInfoAsync(string sessionId, long journalStart, bool journalStartSpecified, object userState) {
        }
        
        /// <summary>
        /// This handler takes a single object argument and has an empty body.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OndoGetSiteJournalDealsInfoOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// The parameter list matches doGetSiteJournal exactly, including both Specified flags.
        /// Only the operation name and the result differ: a single siteJournalInfo element instead
        /// of a siteJournalArray list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetSiteJournalInfo", RequestElementName="DoGetSiteJournalInfoRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("siteJournalInfo")]
        public SiteJournalInfo doGetSiteJournalInfo(string sessionHandle, long startingPoint, [System.Xml.Serialization.XmlIgnoreAttribute()] bool startingPointSpecified, int infoType, [System.Xml.Serialization.XmlIgnoreAttribute()] bool infoTypeSpecified) {
            return null;
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetSiteJournalInfoAsync(string sessionHandle, long startingPoint, bool startingPointSpecified, int infoType, bool infoTypeSpecified) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetSiteJournalInfoAsync(string sessionHandle, long startingPoint, bool startingPointSpecified, int infoType, bool infoTypeSpecified, object userState) {
        }
        
        /// <summary>
        /// This completion handler has an empty body.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OndoGetSiteJournalInfoOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// This method is bound to "#doGetStatesInfo". The first parameter is named countryCode
        /// where the neighbouring methods use countryId, and in wrapped style that name becomes the
        /// request element name. The array result is read from statesInfoArray.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetStatesInfo", RequestElementName="DoGetStatesInfoRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("statesInfoArray")]
        public StateInfoStruct[] doGetStatesInfo(int countryCode, string webapiKey) {
            return null;
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetStatesInfoAsync(int countryCode, string webapiKey) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetStatesInfoAsync(int countryCode, string webapiKey, object userState) {
        }
        
        /// <summary>
        /// This handler takes one object argument and has an empty body.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OndoGetStatesInfoOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// This method is bound to "#doGetSystemTime", and the result maps to a serverTime element
        /// declared as long. Changing it to int would narrow what the contract can carry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetSystemTime", RequestElementName="DoGetSystemTimeRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("serverTime")]
        public long doGetSystemTime(int countryId, string webapiKey) {
            return 0;
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetSystemTimeAsync(int countryId, string webapiKey) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetSystemTimeAsync(int countryId, string webapiKey, object userState) {
        }
        
        /// <summary>
        /// This completion handler has an empty body.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OndoGetSystemTimeOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// This method is bound to "#doGetTransactionsIDs". It takes two long arrays whose values
        /// are written as item elements, with null entries omitted. userRole is a plain string,
        /// which means it has no Specified flag. The result is a transactionsIdsArray list of
        /// longs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetTransactionsIDs", RequestElementName="DoGetTransactionsIDsRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("transactionsIdsArray")]
        public long[] doGetTransactionsIDs(string sessionHandle, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] itemsIdArray, string userRole, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] shipmentIdArray) {
            return null;
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetTransactionsIDsAsync(string sessionHandle, long[] itemsIdArray, string userRole, long[] shipmentIdArray) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetTransactionsIDsAsync(string sessionHandle, long[] itemsIdArray, string userRole, long[] shipmentIdArray, object userState) {
        }
        
        /// <summary>
        /// This handler takes a single object parameter and has an empty body.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OndoGetTransactionsIDsOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// This method is bound to "#doGetUserID". The contract sends countryId, userLogin,
        /// userEmail and webapiKey in that order inside a DoGetUserIDRequest wrapper, and maps the
        /// int result to the userId element.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetUserID", RequestElementName="DoGetUserIDRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("userId")]
        public int doGetUserID(int countryId, string userLogin, string userEmail, string webapiKey) {
            return 0;
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetUserIDAsync(int countryId, string userLogin, string userEmail, string webapiKey) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetUserIDAsync(int countryId, string userLogin, string userEmail, string webapiKey, object userState) {
        }
        
        /// <summary>
        /// This completion handler has an empty body.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OndoGetUserIDOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// This method is bound to "#doGetUserLicenceDate" with only a sessionHandle input. The
        /// result element getDateValue is declared as float, so any change to the result type must
        /// match what that element carries.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetUserLicenceDate", RequestElementName="DoGetUserLicenceDateRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("getDateValue")]
        public float doGetUserLicenceDate(string sessionHandle) {
            return 0;
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetUserLicenceDateAsync(string sessionHandle) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetUserLicenceDateAsync(string sessionHandle, object userState) {
        }
        
        /// <summary>
        /// This handler takes one object argument and has an empty body.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OndoGetUserLicenceDateOperationCompleted(object arg) {
        }
        
        /// <summary>
        /// This method is bound to "#doGetUserLogin", with userId as a plain int that has no
        /// Specified flag. The login is declared as a string in the userLogin response element.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetUserLogin", RequestElementName="DoGetUserLoginRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("userLogin")]
        public string doGetUserLogin(int countryId, int userId, string webapiKey) {
            return null;
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetUserLoginAsync(int countryId, int userId, string webapiKey) {
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void doGetUserLoginAsync(int countryId, int userId, string webapiKey, object userState) {
        }
        
        /// <summary>
        /// This is the last completion handler in the class part, with the same object-argument
        /// shape and an empty body.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OndoGetUserLoginOperationCompleted(object arg) {
        }
    }
}
