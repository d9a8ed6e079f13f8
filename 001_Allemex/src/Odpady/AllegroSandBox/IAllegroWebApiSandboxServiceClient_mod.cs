namespace Allemex.Odpady.AllegroSandBox;
using Allemex.Allegro.pl.allegro.webapi;

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:SandboxWebApi")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class ItemInfo
{
    private long itIdField;
    private int itCountryField;
    private string itNameField;
    private float itPriceField;
    private int itBidCountField;
    private long itEndingTimeField;
    private long itSellerIdField;
    private string itSellerLoginField;
    private int itSellerRatingField;
    private long itStartingTimeField;
    private float itStartingPriceField;
    private int itQuantityField;
    private int itFotoCountField;
    private float itReservePriceField;
    private string itLocationField;
    private float itBuyNowPriceField;
    private int itBuyNowActiveField;
    private int itHighBidderField;
    private string itHighBidderLoginField;
    private string itDescriptionField;
    private string itStandardizedDescriptionField;
    private int itOptionsField;
    private int itStateField;
    private int itIsEcoField;
    private long itHitCountField;
    private string itPostcodeField;
    private int itVatInvoiceField;
    private int itVatMarginInvoiceField;
    private int itWithoutVatInvoiceField;
    private string itBankAccount1Field;
    private string itBankAccount2Field;
    private int itStartingQuantityField;
    private int itIsForGuestsField;
    private int itHasProductField;
    private int itOrderFulfillmentTimeField;
    private int itEndingInfoField;
    private int itIsAllegroStandardField;
    private int itIsNewUsedField;
    private int itIsBrandZoneField;

    private bool itIsBrandZoneFieldSpecified;

    private DurationInfoStruct itDurationInfoField;
    private int itIsFulfillmentTimeActiveField;

    private bool itIsFulfillmentTimeActiveFieldSpecified;

    private string itEanField;

    public long itId
    {
        get
        {
            return itIdField;
        }
        set
        {
            itIdField = value;
        }
    }

    public int itCountry
    {
        get
        {
            return itCountryField;
        }
        set
        {
            itCountryField = value;
        }
    }

    public string itName
    {
        get
        {
            return itNameField;
        }
        set
        {
            itNameField = value;
        }
    }

    public float itPrice
    {
        get
        {
            return itPriceField;
        }
        set
        {
            itPriceField = value;
        }
    }

    public int itBidCount
    {
        get
        {
            return itBidCountField;
        }
        set
        {
            itBidCountField = value;
        }
    }

    public long itEndingTime
    {
        get
        {
            return itEndingTimeField;
        }
        set
        {
            itEndingTimeField = value;
        }
    }

    public long itSellerId
    {
        get
        {
            return itSellerIdField;
        }
        set
        {
            itSellerIdField = value;
        }
    }

    public string itSellerLogin
    {
        get
        {
            return itSellerLoginField;
        }
        set
        {
            itSellerLoginField = value;
        }
    }

    public int itSellerRating
    {
        get
        {
            return itSellerRatingField;
        }
        set
        {
            itSellerRatingField = value;
        }
    }

    public long itStartingTime
    {
        get
        {
            return itStartingTimeField;
        }
        set
        {
            itStartingTimeField = value;
        }
    }

    public float itStartingPrice
    {
        get
        {
            return itStartingPriceField;
        }
        set
        {
            itStartingPriceField = value;
        }
    }

    public int itQuantity
    {
        get
        {
            return itQuantityField;
        }
        set
        {
            itQuantityField = value;
        }
    }

    public int itFotoCount
    {
        get
        {
            return itFotoCountField;
        }
        set
        {
            itFotoCountField = value;
        }
    }

    public float itReservePrice
    {
        get
        {
            return itReservePriceField;
        }
        set
        {
            itReservePriceField = value;
        }
    }

    public string itLocation
    {
        get
        {
            return itLocationField;
        }
        set
        {
            itLocationField = value;
        }
    }

    public float itBuyNowPrice
    {
        get
        {
            return itBuyNowPriceField;
        }
        set
        {
            itBuyNowPriceField = value;
        }
    }

    public int itBuyNowActive
    {
        get
        {
            return itBuyNowActiveField;
        }
        set
        {
            itBuyNowActiveField = value;
        }
    }

    public int itHighBidder
    {
        get
        {
            return itHighBidderField;
        }
        set
        {
            itHighBidderField = value;
        }
    }

    public string itHighBidderLogin
    {
        get
        {
            return itHighBidderLoginField;
        }
        set
        {
            itHighBidderLoginField = value;
        }
    }

    public string itDescription
    {
        get
        {
            return itDescriptionField;
        }
        set
        {
            itDescriptionField = value;
        }
    }

    public string itStandardizedDescription
    {
        get
        {
            return itStandardizedDescriptionField;
        }
        set
        {
            itStandardizedDescriptionField = value;
        }
    }

    public int itOptions
    {
        get
        {
            return itOptionsField;
        }
        set
        {
            itOptionsField = value;
        }
    }

    public int itState
    {
        get
        {
            return itStateField;
        }
        set
        {
            itStateField = value;
        }
    }

    public int itIsEco
    {
        get
        {
            return itIsEcoField;
        }
        set
        {
            itIsEcoField = value;
        }
    }

    public long itHitCount
    {
        get
        {
            return itHitCountField;
        }
        set
        {
            itHitCountField = value;
        }
    }

    public string itPostcode
    {
        get
        {
            return itPostcodeField;
        }
        set
        {
            itPostcodeField = value;
        }
    }

    public int itVatInvoice
    {
        get
        {
            return itVatInvoiceField;
        }
        set
        {
            itVatInvoiceField = value;
        }
    }

    public int itVatMarginInvoice
    {
        get
        {
            return itVatMarginInvoiceField;
        }
        set
        {
            itVatMarginInvoiceField = value;
        }
    }

    public int itWithoutVatInvoice
    {
        get
        {
            return itWithoutVatInvoiceField;
        }
        set
        {
            itWithoutVatInvoiceField = value;
        }
    }

    public string itBankAccount1
    {
        get
        {
            return itBankAccount1Field;
        }
        set
        {
            itBankAccount1Field = value;
        }
    }

    public string itBankAccount2
    {
        get
        {
            return itBankAccount2Field;
        }
        set
        {
            itBankAccount2Field = value;
        }
    }

    public int itStartingQuantity
    {
        get
        {
            return itStartingQuantityField;
        }
        set
        {
            itStartingQuantityField = value;
        }
    }

    public int itIsForGuests
    {
        get
        {
            return itIsForGuestsField;
        }
        set
        {
            itIsForGuestsField = value;
        }
    }

    public int itHasProduct
    {
        get
        {
            return itHasProductField;
        }
        set
        {
            itHasProductField = value;
        }
    }

    public int itOrderFulfillmentTime
    {
        get
        {
            return itOrderFulfillmentTimeField;
        }
        set
        {
            itOrderFulfillmentTimeField = value;
        }
    }

    public int itEndingInfo
    {
        get
        {
            return itEndingInfoField;
        }
        set
        {
            itEndingInfoField = value;
        }
    }

    public int itIsAllegroStandard
    {
        get
        {
            return itIsAllegroStandardField;
        }
        set
        {
            itIsAllegroStandardField = value;
        }
    }

    public int itIsNewUsed
    {
        get
        {
            return itIsNewUsedField;
        }
        set
        {
            itIsNewUsedField = value;
        }
    }

    public int itIsBrandZone
    {
        get
        {
            return itIsBrandZoneField;
        }
        set
        {
            itIsBrandZoneField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool itIsBrandZoneSpecified
    {
        get
        {
            return itIsBrandZoneFieldSpecified;
        }
        set
        {
            itIsBrandZoneFieldSpecified = value;
        }
    }

    public DurationInfoStruct itDurationInfo
    {
        get
        {
            return itDurationInfoField;
        }
        set
        {
            itDurationInfoField = value;
        }
    }

    public int itIsFulfillmentTimeActive
    {
        get
        {
            return itIsFulfillmentTimeActiveField;
        }
        set
        {
            itIsFulfillmentTimeActiveField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool itIsFulfillmentTimeActiveSpecified
    {
        get
        {
            return itIsFulfillmentTimeActiveFieldSpecified;
        }
        set
        {
            itIsFulfillmentTimeActiveFieldSpecified = value;
        }
    }

    public string itEan
    {
        get
        {
            return itEanField;
        }
        set
        {
            itEanField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:SandboxWebApi")]
public class ItemInfoStruct
{
    private ItemInfo itemInfoField;
    private ItemCatList[] itemCatsField;
    private ItemImageList[] itemImagesField;
    private AttribStruct[] itemAttribsField;
    private PostageStruct[] itemPostageOptionsField;
    private ItemPaymentOptions itemPaymentOptionsField;
    private CompanyInfoStruct itemCompanyInfoField;
    private ProductStruct itemProductInfoField;
    private AfterSalesServiceConditionsStruct itemAfterSalesServiceConditionsField;

    public ItemInfo itemInfo
    {
        get
        {
            return itemInfoField;
        }
        set
        {
            itemInfoField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable = false)]
    public ItemCatList[] itemCats
    {
        get
        {
            return itemCatsField;
        }
        set
        {
            itemCatsField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable = false)]
    public ItemImageList[] itemImages
    {
        get
        {
            return itemImagesField;
        }
        set
        {
            itemImagesField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable = false)]
    public AttribStruct[] itemAttribs
    {
        get
        {
            return itemAttribsField;
        }
        set
        {
            itemAttribsField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable = false)]
    public PostageStruct[] itemPostageOptions
    {
        get
        {
            return itemPostageOptionsField;
        }
        set
        {
            itemPostageOptionsField = value;
        }
    }

    public ItemPaymentOptions itemPaymentOptions
    {
        get
        {
            return itemPaymentOptionsField;
        }
        set
        {
            itemPaymentOptionsField = value;
        }
    }

    public CompanyInfoStruct itemCompanyInfo
    {
        get
        {
            return itemCompanyInfoField;
        }
        set
        {
            itemCompanyInfoField = value;
        }
    }

    public ProductStruct itemProductInfo
    {
        get
        {
            return itemProductInfoField;
        }
        set
        {
            itemProductInfoField = value;
        }
    }

    public AfterSalesServiceConditionsStruct itemAfterSalesServiceConditions
    {
        get
        {
            return itemAfterSalesServiceConditionsField;
        }
        set
        {
            itemAfterSalesServiceConditionsField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:SandboxWebApi")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class AfterSalesServiceConditionsStruct
{
    private string impliedWarrantyField;
    private string returnPolicyField;
    private string warrantyField;

    public string impliedWarranty
    {
        get
        {
            return impliedWarrantyField;
        }
        set
        {
            impliedWarrantyField = value;
        }
    }

    public string returnPolicy
    {
        get
        {
            return returnPolicyField;
        }
        set
        {
            returnPolicyField = value;
        }
    }

    public string warranty
    {
        get
        {
            return warrantyField;
        }
        set
        {
            warrantyField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:SandboxWebApi")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ItemTemplateListStruct
{
    private int itemTemplateIdField;
    private string itemTemplateNameField;
    private FieldsValue[] itemTemplateFieldsField;

    public int itemTemplateId
    {
        get
        {
            return itemTemplateIdField;
        }
        set
        {
            itemTemplateIdField = value;
        }
    }

    public string itemTemplateName
    {
        get
        {
            return itemTemplateNameField;
        }
        set
        {
            itemTemplateNameField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable = false)]
    public FieldsValue[] itemTemplateFields
    {
        get
        {
            return itemTemplateFieldsField;
        }
        set
        {
            itemTemplateFieldsField = value;
        }
    }
}

[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:SandboxWebApi")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class FieldsValue
{
    private int fidField;
    private string fvalueStringField;
    private int fvalueIntField;

    private bool fvalueIntFieldSpecified;

    private float fvalueFloatField;

    private bool fvalueFloatFieldSpecified;

    private byte[] fvalueImageField;
    private float fvalueDatetimeField;

    private bool fvalueDatetimeFieldSpecified;

    private string fvalueDateField;

    private RangeIntValueStruct fvalueRangeIntField;

    private RangeFloatValueStruct fvalueRangeFloatField;

    private RangeDateValueStruct fvalueRangeDateField;

    public int fid
    {
        get
        {
            return fidField;
        }
        set
        {
            fidField = value;
        }
    }

    public string fvalueString
    {
        get
        {
            return fvalueStringField;
        }
        set
        {
            fvalueStringField = value;
        }
    }

    public int fvalueInt
    {
        get
        {
            return fvalueIntField;
        }
        set
        {
            fvalueIntField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool fvalueIntSpecified
    {
        get
        {
            return fvalueIntFieldSpecified;
        }
        set
        {
            fvalueIntFieldSpecified = value;
        }
    }

    public float fvalueFloat
    {
        get
        {
            return fvalueFloatField;
        }
        set
        {
            fvalueFloatField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool fvalueFloatSpecified
    {
        get
        {
            return fvalueFloatFieldSpecified;
        }
        set
        {
            fvalueFloatFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
    public byte[] fvalueImage
    {
        get
        {
            return fvalueImageField;
        }
        set
        {
            fvalueImageField = value;
        }
    }

    public float fvalueDatetime
    {
        get
        {
            return fvalueDatetimeField;
        }
        set
        {
            fvalueDatetimeField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool fvalueDatetimeSpecified
    {
        get
        {
            return fvalueDatetimeFieldSpecified;
        }
        set
        {
            fvalueDatetimeFieldSpecified = value;
        }
    }

    public string fvalueDate
    {
        get
        {
            return fvalueDateField;
        }
        set
        {
            fvalueDateField = value;
        }
    }

    public RangeIntValueStruct fvalueRangeInt
    {
        get
        {
            return fvalueRangeIntField;
        }
        set
        {
            fvalueRangeIntField = value;
        }
    }

    public RangeFloatValueStruct fvalueRangeFloat
    {
        get
        {
            return fvalueRangeFloatField;
        }
        set
        {
            fvalueRangeFloatField = value;
        }
    }

    public RangeDateValueStruct fvalueRangeDate
    {
        get
        {
            return fvalueRangeDateField;
        }
        set
        {
            fvalueRangeDateField = value;
        }
    }
}
