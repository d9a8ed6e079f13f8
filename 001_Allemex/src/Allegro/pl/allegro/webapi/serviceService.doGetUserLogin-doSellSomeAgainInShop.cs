/*
 * Client-side calls to a SOAP web service, one group per remote operation, built on
 * SoapHttpClientProtocol. Each blocking method packs its arguments into an object array in its own
 * parameter order and passes it to Invoke. It then unboxes the reply: slot 0 is the return value,
 * and later slots fill the out parameters in order. The Async overloads send the same request
 * without blocking, through a per-operation SendOrPostCallback created on first use. That callback
 * wraps the base class's completion data in the operation's own event arguments and raises the
 * matching completed event when it has subscribers.
 */
#pragma warning disable 1591

namespace Allemex.Allegro.pl.allegro.webapi {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class serviceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doGetUserLogin", RequestElementName="DoGetUserLoginRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("userLogin")]
        public string doGetUserLogin(int countryId, int userId, string webapiKey) {
            // Invoke looks the operation up by this name and serializes the array against this
            // method's parameters, so the array must list every input in declaration order. The
            // calling thread blocks for the whole round trip, and a SOAP fault from the service is
            // thrown as a SoapException rather than returned.
            object[] results = this.Invoke("doGetUserLogin", new object[] {
                        countryId,
                        userId,
                        webapiKey});
            // The reply carries a single userLogin element, so slot 0 is the whole answer; casting
            // to string lets a null slot through as null rather than throwing.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void doGetUserLoginAsync(int countryId, int userId, string webapiKey) {
            // Passes a null user state, so the completed event reports UserState as null and a
            // handler cannot tell this call apart from other pending ones by its state.
            this.doGetUserLoginAsync(countryId, userId, webapiKey, null);
        }
        
        /// <remarks/>
        public void doGetUserLoginAsync(int countryId, int userId, string webapiKey, object userState) {
            // The delegate is built on the first asynchronous call and kept in the field, so later
            // calls on the same proxy reuse it instead of allocating a new one.
            if ((this.doGetUserLoginOperationCompleted == null)) {
                this.doGetUserLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoGetUserLoginOperationCompleted);
            }
            // Returns as soon as the request is started; the outcome, whether a result, an
            // exception or a cancellation, reaches only the stored callback and never this caller.
            this.InvokeAsync("doGetUserLogin", new object[] {
                        countryId,
                        userId,
                        webapiKey}, this.doGetUserLoginOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the base class when the asynchronous doGetUserLogin request ends, posted to
        /// the synchronization context that was current when the call started, for example a UI
        /// thread.
        /// </summary>
        private void OndoGetUserLoginOperationCompleted(object arg) {
            // Without a subscriber the outcome is dropped silently, errors included, so a handler
            // must be attached before the Async call to observe anything.
            if ((this.doGetUserLoginCompleted != null)) {
                // The argument comes from the base class as InvokeCompletedEventArgs; its Results
                // field is the same raw object array that the blocking method would unpack.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed on unchanged, so the typed
                // arguments see exactly what the base class observed, with this proxy as the
                // sender.
                this.doGetUserLoginCompleted(this, new doGetUserLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doLogin", RequestElementName="DoLoginRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("sessionHandlePart")]
        public string doLogin(string userLogin, string userPassword, int countryCode, string webapiKey, long localVersion, out long userId, out long serverTime) {
            // Only the five inputs go into the array; userId and serverTime are out parameters, so
            // they are not sent and come back as extra slots of the reply.
            object[] results = this.Invoke("doLogin", new object[] {
                        userLogin,
                        userPassword,
                        countryCode,
                        webapiKey,
                        localVersion});
            // Reply slots follow the response order: 0 is sessionHandlePart, 1 is userId and 2 is
            // serverTime. If Invoke throws, the method leaves before any out parameter is
            // assigned.
            userId = ((long)(results[1]));
            serverTime = ((long)(results[2]));
            // The session handle string is returned last, after both out values have been filled
            // from the same reply array.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void doLoginAsync(string userLogin, string userPassword, int countryCode, string webapiKey, long localVersion) {
            // Same login as the blocking form but without waiting; the out values are not
            // available here and arrive only through doLoginCompleted.
            this.doLoginAsync(userLogin, userPassword, countryCode, webapiKey, localVersion, null);
        }
        
        /// <remarks/>
        public void doLoginAsync(string userLogin, string userPassword, int countryCode, string webapiKey, long localVersion, object userState) {
            // The null check keeps a single delegate for all later doLogin calls on this proxy.
            if ((this.doLoginOperationCompleted == null)) {
                this.doLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoLoginOperationCompleted);
            }
            // This array must match the blocking method's input order exactly, because the same
            // operation description is used to serialize both.
            this.InvokeAsync("doLogin", new object[] {
                        userLogin,
                        userPassword,
                        countryCode,
                        webapiKey,
                        localVersion}, this.doLoginOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the doLogin outcome on the captured context; the three reply values stay packed
        /// in Results for the typed event arguments to expose.
        /// </summary>
        private void OndoLoginOperationCompleted(object arg) {
            // Checking the event for null keeps an unsubscribed proxy from throwing a
            // NullReferenceException at completion.
            if ((this.doLoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doLoginCompleted(this, new doLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doLoginEnc", RequestElementName="DoLoginEncRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("sessionHandlePart")]
        public string doLoginEnc(string userLogin, string userHashPassword, int countryCode, string webapiKey, long localVersion, out long userId, out long serverTime) {
            // Same request shape as doLogin, under the doLoginEnc operation name. userHashPassword
            // takes the second slot and is sent exactly as passed, with no transformation in this
            // method.
            object[] results = this.Invoke("doLoginEnc", new object[] {
                        userLogin,
                        userHashPassword,
                        countryCode,
                        webapiKey,
                        localVersion});
            // The output layout matches doLogin: slot 0 is the session handle, slot 1 is userId
            // and slot 2 is serverTime.
            userId = ((long)(results[1]));
            serverTime = ((long)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void doLoginEncAsync(string userLogin, string userHashPassword, int countryCode, string webapiKey, long localVersion) {
            // Forwards to the full overload with a null user state.
            this.doLoginEncAsync(userLogin, userHashPassword, countryCode, webapiKey, localVersion, null);
        }
        
        /// <remarks/>
        public void doLoginEncAsync(string userLogin, string userHashPassword, int countryCode, string webapiKey, long localVersion, object userState) {
            // One delegate per proxy for doLoginEnc, created on the first asynchronous call and
            // reused afterwards.
            if ((this.doLoginEncOperationCompleted == null)) {
                this.doLoginEncOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoLoginEncOperationCompleted);
            }
            // Input order here mirrors the blocking doLoginEnc, which is the order the serializer
            // expects.
            this.InvokeAsync("doLoginEnc", new object[] {
                        userLogin,
                        userHashPassword,
                        countryCode,
                        webapiKey,
                        localVersion}, this.doLoginEncOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for doLoginEnc, run once for each finished request.
        /// </summary>
        private void OndoLoginEncOperationCompleted(object arg) {
            if ((this.doLoginEncCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doLoginEncCompleted(this, new doLoginEncCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doLoginWithAccessToken", RequestElementName="DoLoginWithAccessTokenRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("sessionHandlePart")]
        public string doLoginWithAccessToken(string accessToken, int countryCode, string webapiKey, out long userId, out long serverTime) {
            // Only three inputs are sent: the access token, the country code and the key. No login
            // name, password or localVersion is part of this request.
            object[] results = this.Invoke("doLoginWithAccessToken", new object[] {
                        accessToken,
                        countryCode,
                        webapiKey});
            // Although fewer values go in, the reply has the same three slots as the password
            // logins, and userId and serverTime are read from slots 1 and 2.
            userId = ((long)(results[1]));
            serverTime = ((long)(results[2]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void doLoginWithAccessTokenAsync(string accessToken, int countryCode, string webapiKey) {
            // Starts the token login without blocking and with no user state.
            this.doLoginWithAccessTokenAsync(accessToken, countryCode, webapiKey, null);
        }
        
        /// <remarks/>
        public void doLoginWithAccessTokenAsync(string accessToken, int countryCode, string webapiKey, object userState) {
            // Creates the doLoginWithAccessToken callback the first time it is needed.
            if ((this.doLoginWithAccessTokenOperationCompleted == null)) {
                this.doLoginWithAccessTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoLoginWithAccessTokenOperationCompleted);
            }
            // Sends the three token-login inputs in declaration order and returns immediately.
            this.InvokeAsync("doLoginWithAccessToken", new object[] {
                        accessToken,
                        countryCode,
                        webapiKey}, this.doLoginWithAccessTokenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises doLoginWithAccessTokenCompleted with the raw reply, but only when a handler is
        /// attached.
        /// </summary>
        private void OndoLoginWithAccessTokenOperationCompleted(object arg) {
            if ((this.doLoginWithAccessTokenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doLoginWithAccessTokenCompleted(this, new doLoginWithAccessTokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doMyAccount2", RequestElementName="DoMyAccount2Request", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("myaccountList")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public MyAccountStruct2[] doMyAccount2(string sessionHandle, string accountType, int offset, [System.Xml.Serialization.XmlIgnoreAttribute()] bool offsetSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] itemsArray, int limit, [System.Xml.Serialization.XmlIgnoreAttribute()] bool limitSpecified) {
            // offsetSpecified and limitSpecified travel in the array but are marked XmlIgnore, so
            // they are never sent as elements; XmlSerializer reads them to decide whether offset
            // and limit are written at all. For example, offset 0 with offsetSpecified false sends
            // no offset element, while offsetSpecified true sends an explicit 0.
            object[] results = this.Invoke("doMyAccount2", new object[] {
                        sessionHandle,
                        accountType,
                        offset,
                        offsetSpecified,
                        itemsArray,
                        limit,
                        limitSpecified});
            // Slot 0 holds the myaccountList array decoded from its item entries; this operation
            // has no out values.
            return ((MyAccountStruct2[])(results[0]));
        }
        
        /// <remarks/>
        public void doMyAccount2Async(string sessionHandle, string accountType, int offset, bool offsetSpecified, long[] itemsArray, int limit, bool limitSpecified) {
            // Forwards all seven inputs, including both Specified flags, with a null user state.
            this.doMyAccount2Async(sessionHandle, accountType, offset, offsetSpecified, itemsArray, limit, limitSpecified, null);
        }
        
        /// <remarks/>
        public void doMyAccount2Async(string sessionHandle, string accountType, int offset, bool offsetSpecified, long[] itemsArray, int limit, bool limitSpecified, object userState) {
            // Sets up the doMyAccount2 callback once for this proxy.
            if ((this.doMyAccount2OperationCompleted == null)) {
                this.doMyAccount2OperationCompleted = new System.Threading.SendOrPostCallback(this.OndoMyAccount2OperationCompleted);
            }
            // Each Specified flag must stay directly after the value it governs, so that the array
            // lines up with the parameter list used for serialization.
            this.InvokeAsync("doMyAccount2", new object[] {
                        sessionHandle,
                        accountType,
                        offset,
                        offsetSpecified,
                        itemsArray,
                        limit,
                        limitSpecified}, this.doMyAccount2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for doMyAccount2; the decoded array is still inside Results when it
        /// is handed on.
        /// </summary>
        private void OndoMyAccount2OperationCompleted(object arg) {
            // Nothing is raised, and the reply is discarded, when doMyAccount2Completed has no
            // handlers.
            if ((this.doMyAccount2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doMyAccount2Completed(this, new doMyAccount2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doMyAccountItemsCount", RequestElementName="DoMyAccountItemsCountRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("myaccountItemsCount")]
        public int doMyAccountItemsCount(string sessionHandle, string accountType, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] itemsArray) {
            // Unlike doMyAccount2, this request has no offset or limit inputs and no Specified
            // flags, so only these three values make up the request.
            object[] results = this.Invoke("doMyAccountItemsCount", new object[] {
                        sessionHandle,
                        accountType,
                        itemsArray});
            // Slot 0 must hold a boxed int, since unboxing to int accepts no other boxed type and
            // would throw InvalidCastException.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void doMyAccountItemsCountAsync(string sessionHandle, string accountType, long[] itemsArray) {
            // Asynchronous count request with no user state.
            this.doMyAccountItemsCountAsync(sessionHandle, accountType, itemsArray, null);
        }
        
        /// <remarks/>
        public void doMyAccountItemsCountAsync(string sessionHandle, string accountType, long[] itemsArray, object userState) {
            // Creates the doMyAccountItemsCount callback once and keeps it for reuse.
            if ((this.doMyAccountItemsCountOperationCompleted == null)) {
                this.doMyAccountItemsCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoMyAccountItemsCountOperationCompleted);
            }
            this.InvokeAsync("doMyAccountItemsCount", new object[] {
                        sessionHandle,
                        accountType,
                        itemsArray}, this.doMyAccountItemsCountOperationCompleted, userState);
        }
        
        /// <summary>
        /// The int result stays boxed inside Results until the typed event arguments expose it.
        /// </summary>
        private void OndoMyAccountItemsCountOperationCompleted(object arg) {
            if ((this.doMyAccountItemsCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doMyAccountItemsCountCompleted(this, new doMyAccountItemsCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doMyBilling", RequestElementName="DoMyBillingRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("myBilling")]
        public string doMyBilling(string sessionHandle) {
            // The session handle is the only input, and the reply is a single myBilling string.
            object[] results = this.Invoke("doMyBilling", new object[] {
                        sessionHandle});
            // The string is returned as it came from the service; this method does not parse its
            // content.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void doMyBillingAsync(string sessionHandle) {
            this.doMyBillingAsync(sessionHandle, null);
        }
        
        /// <remarks/>
        public void doMyBillingAsync(string sessionHandle, object userState) {
            // Creates the doMyBilling callback on the first asynchronous call.
            if ((this.doMyBillingOperationCompleted == null)) {
                this.doMyBillingOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoMyBillingOperationCompleted);
            }
            this.InvokeAsync("doMyBilling", new object[] {
                        sessionHandle}, this.doMyBillingOperationCompleted, userState);
        }
        
        private void OndoMyBillingOperationCompleted(object arg) {
            if ((this.doMyBillingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doMyBillingCompleted(this, new doMyBillingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doMyBillingItem", RequestElementName="DoMyBillingItemRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("entryFees")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public ItemBilling[] doMyBillingItem(string sessionHandle, long itemId, string option, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out ItemBilling[] endingFees) {
            // itemId and option are the only inputs besides the session; endingFees is an out
            // parameter and stays out of this array.
            object[] results = this.Invoke("doMyBillingItem", new object[] {
                        sessionHandle,
                        itemId,
                        option});
            // Slot 1 is endingFees, read before the return, so the out parameter is set whenever
            // the call succeeds.
            endingFees = ((ItemBilling[])(results[1]));
            // Slot 0 is entryFees, the method's return value; both arrays share the ItemBilling
            // element type.
            return ((ItemBilling[])(results[0]));
        }
        
        /// <remarks/>
        public void doMyBillingItemAsync(string sessionHandle, long itemId, string option) {
            this.doMyBillingItemAsync(sessionHandle, itemId, option, null);
        }
        
        /// <remarks/>
        public void doMyBillingItemAsync(string sessionHandle, long itemId, string option, object userState) {
            // Creates the doMyBillingItem callback once and reuses it for later calls.
            if ((this.doMyBillingItemOperationCompleted == null)) {
                this.doMyBillingItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoMyBillingItemOperationCompleted);
            }
            this.InvokeAsync("doMyBillingItem", new object[] {
                        sessionHandle,
                        itemId,
                        option}, this.doMyBillingItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Both fee arrays remain inside Results when this handler passes them on.
        /// </summary>
        private void OndoMyBillingItemOperationCompleted(object arg) {
            if ((this.doMyBillingItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doMyBillingItemCompleted(this, new doMyBillingItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doMyContact", RequestElementName="DoMyContactRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("mycontactList")]
        public MyContactList[] doMyContact(string sessionHandle, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] auctionIdList, int offset, [System.Xml.Serialization.XmlIgnoreAttribute()] bool offsetSpecified, int desc, [System.Xml.Serialization.XmlIgnoreAttribute()] bool descSpecified) {
            // desc and offset each carry a Specified flag, and a false flag keeps the matching
            // element out of the request. So desc 0 with descSpecified false sends nothing for
            // desc rather than a zero.
            object[] results = this.Invoke("doMyContact", new object[] {
                        sessionHandle,
                        auctionIdList,
                        offset,
                        offsetSpecified,
                        desc,
                        descSpecified});
            // The reply array is read from slot 0 as MyContactList items; there are no out values.
            return ((MyContactList[])(results[0]));
        }
        
        /// <remarks/>
        public void doMyContactAsync(string sessionHandle, long[] auctionIdList, int offset, bool offsetSpecified, int desc, bool descSpecified) {
            // Forwards all six inputs and a null user state.
            this.doMyContactAsync(sessionHandle, auctionIdList, offset, offsetSpecified, desc, descSpecified, null);
        }
        
        /// <remarks/>
        public void doMyContactAsync(string sessionHandle, long[] auctionIdList, int offset, bool offsetSpecified, int desc, bool descSpecified, object userState) {
            if ((this.doMyContactOperationCompleted == null)) {
                this.doMyContactOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoMyContactOperationCompleted);
            }
            // The four value-and-flag pairs keep the same positions as in the blocking
            // doMyContact.
            this.InvokeAsync("doMyContact", new object[] {
                        sessionHandle,
                        auctionIdList,
                        offset,
                        offsetSpecified,
                        desc,
                        descSpecified}, this.doMyContactOperationCompleted, userState);
        }
        
        private void OndoMyContactOperationCompleted(object arg) {
            if ((this.doMyContactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doMyContactCompleted(this, new doMyContactCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doNewAuctionExt", RequestElementName="DoNewAuctionExtRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("itemId")]
        public long doNewAuctionExt(string sessionHandle, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] FieldsValue[] fields, int itemTemplateId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool itemTemplateIdSpecified, int localId, [System.Xml.Serialization.XmlIgnoreAttribute()] bool localIdSpecified, ItemTemplateCreateStruct itemTemplateCreate, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] VariantStruct[] variants, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] TagNameStruct[] tags, AfterSalesServiceConditionsStruct afterSalesServiceConditions, string additionalServicesGroup, out string itemInfo, out int itemIsAllegroStandard) {
            // Eleven inputs go in, in parameter order. itemTemplateIdSpecified and
            // localIdSpecified decide whether itemTemplateId and localId are written, while the
            // struct and array inputs carry no flag of their own.
            object[] results = this.Invoke("doNewAuctionExt", new object[] {
                        sessionHandle,
                        fields,
                        itemTemplateId,
                        itemTemplateIdSpecified,
                        localId,
                        localIdSpecified,
                        itemTemplateCreate,
                        variants,
                        tags,
                        afterSalesServiceConditions,
                        additionalServicesGroup});
            // There are three outputs: slot 1 is itemInfo and slot 2 is itemIsAllegroStandard,
            // both set here before the new item id in slot 0 is returned.
            itemInfo = ((string)(results[1]));
            itemIsAllegroStandard = ((int)(results[2]));
            // The returned id is unboxed from slot 0 as a long, so a reply holding any other boxed
            // type would throw InvalidCastException.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void doNewAuctionExtAsync(string sessionHandle, FieldsValue[] fields, int itemTemplateId, bool itemTemplateIdSpecified, int localId, bool localIdSpecified, ItemTemplateCreateStruct itemTemplateCreate, VariantStruct[] variants, TagNameStruct[] tags, AfterSalesServiceConditionsStruct afterSalesServiceConditions, string additionalServicesGroup) {
            // Forwards the eleven inputs to the full overload with a null user state.
            this.doNewAuctionExtAsync(sessionHandle, fields, itemTemplateId, itemTemplateIdSpecified, localId, localIdSpecified, itemTemplateCreate, variants, tags, afterSalesServiceConditions, additionalServicesGroup, null);
        }
        
        /// <remarks/>
        public void doNewAuctionExtAsync(string sessionHandle, FieldsValue[] fields, int itemTemplateId, bool itemTemplateIdSpecified, int localId, bool localIdSpecified, ItemTemplateCreateStruct itemTemplateCreate, VariantStruct[] variants, TagNameStruct[] tags, AfterSalesServiceConditionsStruct afterSalesServiceConditions, string additionalServicesGroup, object userState) {
            if ((this.doNewAuctionExtOperationCompleted == null)) {
                this.doNewAuctionExtOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoNewAuctionExtOperationCompleted);
            }
            // The asynchronous array lists the same eleven inputs as the blocking form, in the
            // same positions; the two out values are not sent.
            this.InvokeAsync("doNewAuctionExt", new object[] {
                        sessionHandle,
                        fields,
                        itemTemplateId,
                        itemTemplateIdSpecified,
                        localId,
                        localIdSpecified,
                        itemTemplateCreate,
                        variants,
                        tags,
                        afterSalesServiceConditions,
                        additionalServicesGroup}, this.doNewAuctionExtOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for doNewAuctionExt; all three outputs remain packed in Results.
        /// </summary>
        private void OndoNewAuctionExtOperationCompleted(object arg) {
            if ((this.doNewAuctionExtCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doNewAuctionExtCompleted(this, new doNewAuctionExtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doQueryAllSysStatus", RequestElementName="DoQueryAllSysStatusRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("sysCountryStatus")]
        public SysStatusType[] doQueryAllSysStatus(int countryId, string webapiKey) {
            // Takes no session handle, only countryId and webapiKey.
            object[] results = this.Invoke("doQueryAllSysStatus", new object[] {
                        countryId,
                        webapiKey});
            // Slot 0 holds the sysCountryStatus array of SysStatusType items.
            return ((SysStatusType[])(results[0]));
        }
        
        /// <remarks/>
        public void doQueryAllSysStatusAsync(int countryId, string webapiKey) {
            this.doQueryAllSysStatusAsync(countryId, webapiKey, null);
        }
        
        /// <remarks/>
        public void doQueryAllSysStatusAsync(int countryId, string webapiKey, object userState) {
            // Creates the doQueryAllSysStatus callback on first use.
            if ((this.doQueryAllSysStatusOperationCompleted == null)) {
                this.doQueryAllSysStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoQueryAllSysStatusOperationCompleted);
            }
            this.InvokeAsync("doQueryAllSysStatus", new object[] {
                        countryId,
                        webapiKey}, this.doQueryAllSysStatusOperationCompleted, userState);
        }
        
        private void OndoQueryAllSysStatusOperationCompleted(object arg) {
            if ((this.doQueryAllSysStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doQueryAllSysStatusCompleted(this, new doQueryAllSysStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doQuerySysStatus", RequestElementName="DoQuerySysStatusRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("info")]
        public string doQuerySysStatus(int sysvar, int countryId, string webapiKey, out long verKey) {
            // sysvar, countryId and the key are the only inputs; verKey is an out parameter and is
            // not sent.
            object[] results = this.Invoke("doQuerySysStatus", new object[] {
                        sysvar,
                        countryId,
                        webapiKey});
            // Slot 1 is verKey, the only out value; slot 0 is the info string returned below.
            verKey = ((long)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void doQuerySysStatusAsync(int sysvar, int countryId, string webapiKey) {
            this.doQuerySysStatusAsync(sysvar, countryId, webapiKey, null);
        }
        
        /// <remarks/>
        public void doQuerySysStatusAsync(int sysvar, int countryId, string webapiKey, object userState) {
            // Creates the doQuerySysStatus callback once for this proxy.
            if ((this.doQuerySysStatusOperationCompleted == null)) {
                this.doQuerySysStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoQuerySysStatusOperationCompleted);
            }
            this.InvokeAsync("doQuerySysStatus", new object[] {
                        sysvar,
                        countryId,
                        webapiKey}, this.doQuerySysStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// verKey stays inside Results here; it is not unpacked by this handler.
        /// </summary>
        private void OndoQuerySysStatusOperationCompleted(object arg) {
            if ((this.doQuerySysStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doQuerySysStatusCompleted(this, new doQuerySysStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doRemoveFromBlackList", RequestElementName="DoRemoveFromBlackListRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("blackListResult")]
        public BlackListResStruct[] doRemoveFromBlackList(string sessionHandle, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] usersIdArray) {
            // Sends the user id array as item entries, together with the session handle.
            object[] results = this.Invoke("doRemoveFromBlackList", new object[] {
                        sessionHandle,
                        usersIdArray});
            // The reply is an array of BlackListResStruct entries as reported by the service; this
            // method does not match them back to the input ids.
            return ((BlackListResStruct[])(results[0]));
        }
        
        /// <remarks/>
        public void doRemoveFromBlackListAsync(string sessionHandle, long[] usersIdArray) {
            this.doRemoveFromBlackListAsync(sessionHandle, usersIdArray, null);
        }
        
        /// <remarks/>
        public void doRemoveFromBlackListAsync(string sessionHandle, long[] usersIdArray, object userState) {
            // Creates the doRemoveFromBlackList callback on the first asynchronous call.
            if ((this.doRemoveFromBlackListOperationCompleted == null)) {
                this.doRemoveFromBlackListOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoRemoveFromBlackListOperationCompleted);
            }
            this.InvokeAsync("doRemoveFromBlackList", new object[] {
                        sessionHandle,
                        usersIdArray}, this.doRemoveFromBlackListOperationCompleted, userState);
        }
        
        private void OndoRemoveFromBlackListOperationCompleted(object arg) {
            if ((this.doRemoveFromBlackListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doRemoveFromBlackListCompleted(this, new doRemoveFromBlackListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doRemoveItemTemplates", RequestElementName="DoRemoveItemTemplatesRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("removedItemTemplates")]
        public RemovedItemTemplatesStruct doRemoveItemTemplates(string sessionId, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] int[] itemTemplateIds) {
            // This operation names its session input sessionId rather than sessionHandle. In
            // wrapped literal style the element name follows the parameter name, so renaming the
            // parameter would change the request.
            object[] results = this.Invoke("doRemoveItemTemplates", new object[] {
                        sessionId,
                        itemTemplateIds});
            // Unlike most operations here, the reply is a single RemovedItemTemplatesStruct rather
            // than an array.
            return ((RemovedItemTemplatesStruct)(results[0]));
        }
        
        /// <remarks/>
        public void doRemoveItemTemplatesAsync(string sessionId, int[] itemTemplateIds) {
            this.doRemoveItemTemplatesAsync(sessionId, itemTemplateIds, null);
        }
        
        /// <remarks/>
        public void doRemoveItemTemplatesAsync(string sessionId, int[] itemTemplateIds, object userState) {
            // Creates the doRemoveItemTemplates callback once and reuses it.
            if ((this.doRemoveItemTemplatesOperationCompleted == null)) {
                this.doRemoveItemTemplatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoRemoveItemTemplatesOperationCompleted);
            }
            this.InvokeAsync("doRemoveItemTemplates", new object[] {
                        sessionId,
                        itemTemplateIds}, this.doRemoveItemTemplatesOperationCompleted, userState);
        }
        
        private void OndoRemoveItemTemplatesOperationCompleted(object arg) {
            if ((this.doRemoveItemTemplatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doRemoveItemTemplatesCompleted(this, new doRemoveItemTemplatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doRequestCancelBid", RequestElementName="DoRequestCancelBidRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("requestValue")]
        public int doRequestCancelBid(string sessionHandle, long requestItemId, string requestCancelReason) {
            // The item id and the reason text are the only inputs besides the session.
            object[] results = this.Invoke("doRequestCancelBid", new object[] {
                        sessionHandle,
                        requestItemId,
                        requestCancelReason});
            // The requestValue comes back as a plain int, unboxed from slot 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void doRequestCancelBidAsync(string sessionHandle, long requestItemId, string requestCancelReason) {
            this.doRequestCancelBidAsync(sessionHandle, requestItemId, requestCancelReason, null);
        }
        
        /// <remarks/>
        public void doRequestCancelBidAsync(string sessionHandle, long requestItemId, string requestCancelReason, object userState) {
            // Creates the doRequestCancelBid callback on first use.
            if ((this.doRequestCancelBidOperationCompleted == null)) {
                this.doRequestCancelBidOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoRequestCancelBidOperationCompleted);
            }
            this.InvokeAsync("doRequestCancelBid", new object[] {
                        sessionHandle,
                        requestItemId,
                        requestCancelReason}, this.doRequestCancelBidOperationCompleted, userState);
        }
        
        private void OndoRequestCancelBidOperationCompleted(object arg) {
            if ((this.doRequestCancelBidCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doRequestCancelBidCompleted(this, new doRequestCancelBidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doRequestPayout", RequestElementName="DoRequestPayoutRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("requestPayout")]
        public RequestPayoutStruct doRequestPayout(string sessionId) {
            // The session id is the whole request; like doRemoveItemTemplates, it uses the name
            // sessionId on the wire.
            object[] results = this.Invoke("doRequestPayout", new object[] {
                        sessionId});
            // Slot 0 holds a single RequestPayoutStruct.
            return ((RequestPayoutStruct)(results[0]));
        }
        
        /// <remarks/>
        public void doRequestPayoutAsync(string sessionId) {
            this.doRequestPayoutAsync(sessionId, null);
        }
        
        /// <remarks/>
        public void doRequestPayoutAsync(string sessionId, object userState) {
            // Creates the doRequestPayout callback once for this proxy.
            if ((this.doRequestPayoutOperationCompleted == null)) {
                this.doRequestPayoutOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoRequestPayoutOperationCompleted);
            }
            this.InvokeAsync("doRequestPayout", new object[] {
                        sessionId}, this.doRequestPayoutOperationCompleted, userState);
        }
        
        private void OndoRequestPayoutOperationCompleted(object arg) {
            if ((this.doRequestPayoutCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doRequestPayoutCompleted(this, new doRequestPayoutCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doRequestSurcharge", RequestElementName="DoRequestSurchargeRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("surchargeResult")]
        public int doRequestSurcharge(string sessionHandle, long transactionId, float surchargeValue, string surchargeMessageToBuyer) {
            // surchargeValue is a float, so it keeps only about seven significant digits:
            // 1234567.89 is held as 1234567.875 before it is serialized.
            object[] results = this.Invoke("doRequestSurcharge", new object[] {
                        sessionHandle,
                        transactionId,
                        surchargeValue,
                        surchargeMessageToBuyer});
            // The surchargeResult is unboxed from slot 0 as an int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void doRequestSurchargeAsync(string sessionHandle, long transactionId, float surchargeValue, string surchargeMessageToBuyer) {
            this.doRequestSurchargeAsync(sessionHandle, transactionId, surchargeValue, surchargeMessageToBuyer, null);
        }
        
        /// <remarks/>
        public void doRequestSurchargeAsync(string sessionHandle, long transactionId, float surchargeValue, string surchargeMessageToBuyer, object userState) {
            // Creates the doRequestSurcharge callback on the first asynchronous call.
            if ((this.doRequestSurchargeOperationCompleted == null)) {
                this.doRequestSurchargeOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoRequestSurchargeOperationCompleted);
            }
            this.InvokeAsync("doRequestSurcharge", new object[] {
                        sessionHandle,
                        transactionId,
                        surchargeValue,
                        surchargeMessageToBuyer}, this.doRequestSurchargeOperationCompleted, userState);
        }
        
        private void OndoRequestSurchargeOperationCompleted(object arg) {
            if ((this.doRequestSurchargeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doRequestSurchargeCompleted(this, new doRequestSurchargeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doSellSomeAgain", RequestElementName="DoSellSomeAgainRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("itemsSellAgain")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public StructSellAgain[] doSellSomeAgain(string sessionHandle, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] sellItemsArray, long sellStartingTime, [System.Xml.Serialization.XmlIgnoreAttribute()] bool sellStartingTimeSpecified, int sellAuctionDuration, int sellOptions, [System.Xml.Serialization.XmlIgnoreAttribute()] bool sellOptionsSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] int[] localIds, int sellProlongOptions, [System.Xml.Serialization.XmlIgnoreAttribute()] bool sellProlongOptionsSpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out StructSellFailed[] itemsSellFailed, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out long[] itemsSellNotFound) {
            // Three inputs have Specified flags: sellStartingTime, sellOptions and
            // sellProlongOptions. sellAuctionDuration has none, so as a value type it is written
            // on every call, even when it is 0.
            object[] results = this.Invoke("doSellSomeAgain", new object[] {
                        sessionHandle,
                        sellItemsArray,
                        sellStartingTime,
                        sellStartingTimeSpecified,
                        sellAuctionDuration,
                        sellOptions,
                        sellOptionsSpecified,
                        localIds,
                        sellProlongOptions,
                        sellProlongOptionsSpecified});
            // Slot 1 lists the items that failed, as StructSellFailed entries.
            itemsSellFailed = ((StructSellFailed[])(results[1]));
            // Slot 2 holds the ids that the service reported as not found, as plain longs.
            itemsSellNotFound = ((long[])(results[2]));
            // Slot 0, the items sold again, is returned after both out arrays have been set.
            return ((StructSellAgain[])(results[0]));
        }
        
        /// <remarks/>
        public void doSellSomeAgainAsync(string sessionHandle, long[] sellItemsArray, long sellStartingTime, bool sellStartingTimeSpecified, int sellAuctionDuration, int sellOptions, bool sellOptionsSpecified, int[] localIds, int sellProlongOptions, bool sellProlongOptionsSpecified) {
            // Forwards the ten inputs and a null user state.
            this.doSellSomeAgainAsync(sessionHandle, sellItemsArray, sellStartingTime, sellStartingTimeSpecified, sellAuctionDuration, sellOptions, sellOptionsSpecified, localIds, sellProlongOptions, sellProlongOptionsSpecified, null);
        }
        
        /// <remarks/>
        public void doSellSomeAgainAsync(string sessionHandle, long[] sellItemsArray, long sellStartingTime, bool sellStartingTimeSpecified, int sellAuctionDuration, int sellOptions, bool sellOptionsSpecified, int[] localIds, int sellProlongOptions, bool sellProlongOptionsSpecified, object userState) {
            // Creates the doSellSomeAgain callback once for this proxy.
            if ((this.doSellSomeAgainOperationCompleted == null)) {
                this.doSellSomeAgainOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoSellSomeAgainOperationCompleted);
            }
            // The ten inputs are in the blocking order; the two out arrays are not sent and arrive
            // inside Results.
            this.InvokeAsync("doSellSomeAgain", new object[] {
                        sessionHandle,
                        sellItemsArray,
                        sellStartingTime,
                        sellStartingTimeSpecified,
                        sellAuctionDuration,
                        sellOptions,
                        sellOptionsSpecified,
                        localIds,
                        sellProlongOptions,
                        sellProlongOptionsSpecified}, this.doSellSomeAgainOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for doSellSomeAgain; the three reply arrays stay packed in Results.
        /// </summary>
        private void OndoSellSomeAgainOperationCompleted(object arg) {
            if ((this.doSellSomeAgainCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doSellSomeAgainCompleted(this, new doSellSomeAgainCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doSellSomeAgainInShop", RequestElementName="DoSellSomeAgainInShopRequest", RequestNamespace="https://webapi.allegro.pl/service.php", ResponseNamespace="https://webapi.allegro.pl/service.php", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("itemsSellAgain")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        public StructSellAgain[] doSellSomeAgainInShop(string sessionHandle, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] long[] sellItemsArray, long sellStartingTime, [System.Xml.Serialization.XmlIgnoreAttribute()] bool sellStartingTimeSpecified, int sellShopDuration, int sellShopOptions, [System.Xml.Serialization.XmlIgnoreAttribute()] bool sellShopOptionsSpecified, int sellProlongOptions, [System.Xml.Serialization.XmlIgnoreAttribute()] bool sellProlongOptionsSpecified, long sellShopCategory, [System.Xml.Serialization.XmlIgnoreAttribute()] bool sellShopCategorySpecified, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] int[] localIds, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out StructSellFailed[] itemsSellFailed, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out long[] itemsSellNotFound) {
            // Four Specified flags appear here, guarding sellStartingTime, sellShopOptions,
            // sellProlongOptions and sellShopCategory, while sellShopDuration has none. localIds
            // comes last in this array but directly after sellOptionsSpecified in doSellSomeAgain,
            // so argument arrays cannot be shared between the two methods.
            object[] results = this.Invoke("doSellSomeAgainInShop", new object[] {
                        sessionHandle,
                        sellItemsArray,
                        sellStartingTime,
                        sellStartingTimeSpecified,
                        sellShopDuration,
                        sellShopOptions,
                        sellShopOptionsSpecified,
                        sellProlongOptions,
                        sellProlongOptionsSpecified,
                        sellShopCategory,
                        sellShopCategorySpecified,
                        localIds});
            // The out arrays come from slots 1 and 2, exactly as in doSellSomeAgain.
            itemsSellFailed = ((StructSellFailed[])(results[1]));
            itemsSellNotFound = ((long[])(results[2]));
            // A StructSellAgain array is returned from slot 0, the same element type that
            // doSellSomeAgain returns.
            return ((StructSellAgain[])(results[0]));
        }
    }
}

#pragma warning restore 1591
