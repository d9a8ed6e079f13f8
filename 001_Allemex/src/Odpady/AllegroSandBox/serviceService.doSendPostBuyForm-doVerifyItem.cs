using System;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.ComponentModel;
namespace Allemex.Odpady.AllegroSandBox {
    using Allemex.Allegro.pl.allegro.webapi;
    public partial class serviceService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doSendEmailToUserAsync(string sessionHandle, long mailToUserItemId, long mailToUserReceiverId, int mailToUserSubjectId, bool mailToUserSubjectIdSpecified, int mailToUserOption, bool mailToUserOptionSpecified, string mailToUserMessage) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doSendEmailToUserAsync(string sessionHandle, long mailToUserItemId, long mailToUserReceiverId, int mailToUserSubjectId, bool mailToUserSubjectIdSpecified, int mailToUserOption, bool mailToUserOptionSpecified, string mailToUserMessage, object userState) {
        }
        
        private void OndoSendEmailToUserOperationCompleted(object arg) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doSendPostBuyForm", RequestElementName="DoSendPostBuyFormRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("postBuyForm")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public PostBuyFormStruct doSendPostBuyForm(string sessionId, [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] NewPostBuyFormSellerStruct[] newPostBuyFormSeller, NewPostBuyFormCommonStruct newPostBuyFormCommon) {
            return null;
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doSendPostBuyFormAsync(string sessionId, NewPostBuyFormSellerStruct[] newPostBuyFormSeller, NewPostBuyFormCommonStruct newPostBuyFormCommon) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doSendPostBuyFormAsync(string sessionId, NewPostBuyFormSellerStruct[] newPostBuyFormSeller, NewPostBuyFormCommonStruct newPostBuyFormCommon, object userState) {
        }
        
        private void OndoSendPostBuyFormOperationCompleted(object arg) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doSendRefundForm", RequestElementName="DoSendRefundFormRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("refundId")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public int doSendRefundForm(string sessionId, int dealId, int reasonId, int refundQuantity, [System.Xml.Serialization.XmlIgnoreAttribute()] bool refundQuantitySpecified) {
            return default;
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doSendRefundFormAsync(string sessionId, int dealId, int reasonId, int refundQuantity, bool refundQuantitySpecified) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doSendRefundFormAsync(string sessionId, int dealId, int reasonId, int refundQuantity, bool refundQuantitySpecified, object userState) {
        }
        
        private void OndoSendRefundFormOperationCompleted(object arg) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doSetFreeDeliveryAmount", RequestElementName="DoSetFreeDeliveryAmountRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("responseStatus")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public bool doSetFreeDeliveryAmount(string sessionId, int activeFlag, float freeDeliveryAmount, [System.Xml.Serialization.XmlIgnoreAttribute()] bool freeDeliveryAmountSpecified) {
            return true;
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doSetFreeDeliveryAmountAsync(string sessionId, int activeFlag, float freeDeliveryAmount, bool freeDeliveryAmountSpecified) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doSetFreeDeliveryAmountAsync(string sessionId, int activeFlag, float freeDeliveryAmount, bool freeDeliveryAmountSpecified, object userState) {
        }
        
        private void OndoSetFreeDeliveryAmountOperationCompleted(object arg) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doSetShipmentPriceType", RequestElementName="DoSetShipmentPriceTypeRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("operationResult")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public int doSetShipmentPriceType(string sessionId, int shipmentPriceTypeId) {
            return default;
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doSetShipmentPriceTypeAsync(string sessionId, int shipmentPriceTypeId) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doSetShipmentPriceTypeAsync(string sessionId, int shipmentPriceTypeId, object userState) {
        }
        
        private void OndoSetShipmentPriceTypeOperationCompleted(object arg) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doSetUserLicenceDate", RequestElementName="DoSetUserLicenceDateRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("setDateValue")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public int doSetUserLicenceDate(string adminSessionHandle, string userLicLogin, int userLicCountry, float userLicDate) {
            return default;
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doSetUserLicenceDateAsync(string adminSessionHandle, string userLicLogin, int userLicCountry, float userLicDate) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doSetUserLicenceDateAsync(string adminSessionHandle, string userLicLogin, int userLicCountry, float userLicDate, object userState) {
        }
        
        private void OndoSetUserLicenceDateOperationCompleted(object arg) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doShowItemInfoExt", RequestElementName="DoShowItemInfoExtRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("itemListInfoExt")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public ItemInfoExt doShowItemInfoExt(string sessionHandle, long itemId, int getDesc, [System.Xml.Serialization.XmlIgnoreAttribute()] bool getDescSpecified, int getImageUrl, [System.Xml.Serialization.XmlIgnoreAttribute()] bool getImageUrlSpecified, int getAttribs, [System.Xml.Serialization.XmlIgnoreAttribute()] bool getAttribsSpecified, int getPostageOptions, [System.Xml.Serialization.XmlIgnoreAttribute()] bool getPostageOptionsSpecified, int getCompanyInfo, [System.Xml.Serialization.XmlIgnoreAttribute()] bool getCompanyInfoSpecified, int getProductInfo, [System.Xml.Serialization.XmlIgnoreAttribute()] bool getProductInfoSpecified, int getAfterSalesServiceConditions, [System.Xml.Serialization.XmlIgnoreAttribute()] bool getAfterSalesServiceConditionsSpecified, int getEan, [System.Xml.Serialization.XmlIgnoreAttribute()] bool getEanSpecified, 
                    [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out ItemCatList[] itemCatPath, 
                    [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out ItemImageList[] itemImgList, 
                    [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out AttribStruct[] itemAttribList, 
                    [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out PostageStruct[] itemPostageOptions, 
                    out ItemPaymentOptions itemPaymentOptions, out CompanyInfoStruct itemCompanyInfo, out ProductStruct itemProductInfo, out string itemVariants, out AfterSalesServiceConditionsStruct itemAfterSalesServiceConditions) {
            object[] results = this.Invoke("doShowItemInfoExt", new object[] {
                        sessionHandle,
                        itemId,
                        getDesc,
                        getDescSpecified,
                        getImageUrl,
                        getImageUrlSpecified,
                        getAttribs,
                        getAttribsSpecified,
                        getPostageOptions,
                        getPostageOptionsSpecified,
                        getCompanyInfo,
                        getCompanyInfoSpecified,
                        getProductInfo,
                        getProductInfoSpecified,
                        getAfterSalesServiceConditions,
                        getAfterSalesServiceConditionsSpecified,
                        getEan,
                        getEanSpecified});
            itemCatPath = ((ItemCatList[])(results[1]));
            itemImgList = ((ItemImageList[])(results[2]));
            itemAttribList = ((AttribStruct[])(results[3]));
            itemPostageOptions = ((PostageStruct[])(results[4]));
            itemPaymentOptions = ((ItemPaymentOptions)(results[5]));
            itemCompanyInfo = ((CompanyInfoStruct)(results[6]));
            itemProductInfo = ((ProductStruct)(results[7]));
            itemVariants = ((string)(results[8]));
            itemAfterSalesServiceConditions = ((AfterSalesServiceConditionsStruct)(results[9]));
            return ((ItemInfoExt)(results[0]));
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doShowItemInfoExtAsync(string sessionHandle, long itemId, int getDesc, bool getDescSpecified, int getImageUrl, bool getImageUrlSpecified, int getAttribs, bool getAttribsSpecified, int getPostageOptions, bool getPostageOptionsSpecified, int getCompanyInfo, bool getCompanyInfoSpecified, int getProductInfo, bool getProductInfoSpecified, int getAfterSalesServiceConditions, bool getAfterSalesServiceConditionsSpecified, int getEan, bool getEanSpecified) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doShowItemInfoExtAsync(string sessionHandle, long itemId, int getDesc, bool getDescSpecified, int getImageUrl, bool getImageUrlSpecified, int getAttribs, bool getAttribsSpecified, int getPostageOptions, bool getPostageOptionsSpecified, int getCompanyInfo, bool getCompanyInfoSpecified, int getProductInfo, bool getProductInfoSpecified, int getAfterSalesServiceConditions, bool getAfterSalesServiceConditionsSpecified, int getEan, bool getEanSpecified, object userState) {
        }
        
        private void OndoShowItemInfoExtOperationCompleted(object arg) {
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doShowUser", RequestElementName="DoShowUserRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("userCountry")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public int doShowUser(string webapiKey, int countryId, 
                    ref long userId, 
                    [System.Xml.Serialization.XmlIgnoreAttribute()] ref bool userIdSpecified, 
                    ref string userLogin, 
                    out long userCreateDate, out long userLoginDate, out int userRating, out int userIsNewUser, out int userNotActivated, out int userClosed, out int userBlocked, out int userTerminated, out int userHasPage, out int userIsSseller, out int userIsEco, out ShowUserFeedbacks userPositiveFeedback, out ShowUserFeedbacks userNegativeFeedback, out ShowUserFeedbacks userNeutralFeedback, out int userJuniorStatus, out int userHasShop, out int userCompanyIcon, out int userSellRatingCount, 
                    [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)] out SellRatingAverageStruct[] userSellRatingAverage, 
                    out int userIsAllegroStandard, out int userIsB2cSeller) {
            object[] results = this.Invoke("doShowUser", new object[] {
                        webapiKey,
                        countryId,
                        userId,
                        userIdSpecified,
                        userLogin});
            userId = ((long)(results[1]));
            userIdSpecified = ((bool)(results[2]));
            userLogin = ((string)(results[3]));
            userCreateDate = ((long)(results[4]));
            userLoginDate = ((long)(results[5]));
            userRating = ((int)(results[6]));
            userIsNewUser = ((int)(results[7]));
            userNotActivated = ((int)(results[8]));
            userClosed = ((int)(results[9]));
            userBlocked = ((int)(results[10]));
            userTerminated = ((int)(results[11]));
            userHasPage = ((int)(results[12]));
            userIsSseller = ((int)(results[13]));
            userIsEco = ((int)(results[14]));
            userPositiveFeedback = ((ShowUserFeedbacks)(results[15]));
            userNegativeFeedback = ((ShowUserFeedbacks)(results[16]));
            userNeutralFeedback = ((ShowUserFeedbacks)(results[17]));
            userJuniorStatus = ((int)(results[18]));
            userHasShop = ((int)(results[19]));
            userCompanyIcon = ((int)(results[20]));
            userSellRatingCount = ((int)(results[21]));
            userSellRatingAverage = ((SellRatingAverageStruct[])(results[22]));
            userIsAllegroStandard = ((int)(results[23]));
            userIsB2cSeller = ((int)(results[24]));
            return ((int)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doShowUserAsync(string webapiKey, int countryId, long userId, bool userIdSpecified, string userLogin) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doShowUserAsync(string webapiKey, int countryId, long userId, bool userIdSpecified, string userLogin, object userState) {
        }
        
        private void OndoShowUserOperationCompleted(object arg) {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("#doVerifyItem", RequestElementName="DoVerifyItemRequest", RequestNamespace="urn:SandboxWebApi", ResponseNamespace="urn:SandboxWebApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("itemId")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public long doVerifyItem(string sessionHandle, int localId, out int itemListed, out long itemStartingTime) {
            itemListed = default;
            itemStartingTime = default;
            return default;
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doVerifyItemAsync(string sessionHandle, int localId) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void doVerifyItemAsync(string sessionHandle, int localId, object userState) {
        }
        
        private void OndoVerifyItemOperationCompleted(object arg) {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public new void CancelAsync(object userState) {
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            return true;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:SandboxWebApi")]
    public class PackageInfoStruct {
        
        private int operatorIdField;
        
        private string packageIdField;
        
        public int operatorId {
            get {
                return default;
            }
            set {
            }
        }
        
        public string packageId {
            get {
                return default;
            }
            set {
            }
        }
        
        public PackageInfoStruct() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:SandboxWebApi")]
    public class ShowUserFeedbacks {
        
        private int userFLastWeekField;
        
        private int userFLastMonthField;
        
        private int userFAllField;
        
        private int userFSoldItemsField;
        
        private int userFBuyItemsField;
        
        public int userFLastWeek {
            get {
                return default;
            }
            set {
            }
        }
        
        public int userFLastMonth {
            get {
                return default;
            }
            set {
            }
        }
        
        public int userFAll {
            get {
                return default;
            }
            set {
            }
        }
        
        public int userFSoldItems {
            get {
                return default;
            }
            set {
            }
        }
        
        public int userFBuyItems {
            get {
                return default;
            }
            set {
            }
        }
        
        public ShowUserFeedbacks() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:SandboxWebApi")]
    public class SellRatingAverageStruct {
        
        private string sellRatingGroupTitleField;
        
        private float sellRatingGroupAverageField;
        
        public string sellRatingGroupTitle {
            get {
                return default;
            }
            set {
            }
        }
        
        public float sellRatingGroupAverage {
            get {
                return default;
            }
            set {
            }
        }
        
        public SellRatingAverageStruct() {
        }
    }
}
