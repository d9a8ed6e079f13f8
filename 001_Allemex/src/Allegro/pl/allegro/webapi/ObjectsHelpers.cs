using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace Allemex.Allegro.pl.allegro.webapi;

[DesignerCategory("code")]
[GeneratedCode("System.Web.Services", "4.8.3752.0")]
[DebuggerStepThrough]
public partial class doGetMyPaymentsInfoCompletedEventArgs : AsyncCompletedEventArgs
{
  private object[] results;

  public PaymentsInfoStruct Result => null;
}


[GeneratedCode("System.Web.Services", "4.8.3752.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
public partial class doGetMyPaymentsRefundsCompletedEventArgs : AsyncCompletedEventArgs
{
  private object[] results;

  public UserPaymentRefundsStruct[] Result => null;
}


[GeneratedCode("System.Web.Services", "4.8.3752.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
public partial class doGetMyPayoutsCompletedEventArgs : AsyncCompletedEventArgs
{
  private object[] results;

  public UserPayoutStruct[] Result => null;
}


[DesignerCategory("code")]
[GeneratedCode("System.Web.Services", "4.8.3752.0")]
[DebuggerStepThrough]
public partial class doGetMyPayoutsDetailsCompletedEventArgs : AsyncCompletedEventArgs
{
  private object[] results;

  public int Result => 0;

  public PayoutPaymentsStruct[] payments => null;

  public int refundsFromCount => 0;

  public PayoutRefundFromStruct[] refundFrom => null;

  public int refundsToCount => 0;

  public PayoutRefundToStruct[] refundTo => null;
}


[DesignerCategory("code")]
[GeneratedCode("System.Web.Services", "4.8.3752.0")]
[DebuggerStepThrough]
public partial class doGetMySellItemsCompletedEventArgs : AsyncCompletedEventArgs
{
  private object[] results;

  public int Result => 0;

  public SellItemStruct[] sellItemsList => null;
}


[GeneratedCode("System.Web.Services", "4.8.3752.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
public partial class doGetMySoldItemsCompletedEventArgs : AsyncCompletedEventArgs
{
  private object[] results;

  public int Result => 0;

  public SoldItemStruct[] soldItemsList => null;
}


[GeneratedCode("System.Web.Services", "4.8.3752.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
public partial class doGetMyWonItemsCompletedEventArgs : AsyncCompletedEventArgs
{
  private object[] results;

  public int Result => 0;

  public WonItemStruct[] wonItemsList => null;
}


[GeneratedCode("System.Web.Services", "4.8.3752.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
public partial class doGetPaymentMethodsCompletedEventArgs : AsyncCompletedEventArgs
{
  private object[] results;

  public PaymentMethodStruct[] Result => null;
}


[DesignerCategory("code")]
[GeneratedCode("System.Web.Services", "4.8.3752.0")]
[DebuggerStepThrough]
public partial class doGetPostBuyDataCompletedEventArgs : AsyncCompletedEventArgs
{
  private object[] results;

  public ItemPostBuyDataStruct[] Result => null;
}


[DesignerCategory("code")]
[GeneratedCode("System.Web.Services", "4.8.3752.0")]
[DebuggerStepThrough]
public partial class doGetPostBuyFormsDataForBuyersCompletedEventArgs : AsyncCompletedEventArgs
{
  private object[] results;

  public PostBuyFormForBuyersDataStruct[] Result => null;
}


[DesignerCategory("code")]
[GeneratedCode("System.Web.Services", "4.8.3752.0")]
[DebuggerStepThrough]
public partial class doGetPostBuyFormsDataForSellersCompletedEventArgs : AsyncCompletedEventArgs
{
  private object[] results;

  public PostBuyFormDataStruct[] Result => null;
}


[DesignerCategory("code")]
[GeneratedCode("System.Web.Services", "4.8.3752.0")]
[DebuggerStepThrough]
public partial class doGetPostBuyFormsIdsCompletedEventArgs : AsyncCompletedEventArgs
{
  private object[] results;

  public int Result => 0;

  public long[] formsIds => null;

  public FiltersListType[] filtersList => null;
}


[GeneratedCode("System.Web.Services", "4.8.3752.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public partial class doGetPostBuyItemInfoCompletedEventArgs : AsyncCompletedEventArgs
{
  private object[] results;

  public PostBuyItemInfoStruct[] Result => null;
}


[GeneratedCode("System.Web.Services", "4.8.3752.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public partial class doGetRefundsDealsCompletedEventArgs : AsyncCompletedEventArgs
{
  private object[] results;

  public int Result => 0;

  public RefundsDealsListType[] dealsList => null;

  public FiltersListType[] filtersList => null;
}


[GeneratedCode("System.Web.Services", "4.8.3752.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
public partial class doGetRefundsListCompletedEventArgs : AsyncCompletedEventArgs
{
  private object[] results;

  public int Result => 0;

  public RefundListType[] refundsList => null;

  public FiltersListType[] filtersList => null;
}


[GeneratedCode("System.Web.Services", "4.8.3752.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public partial class doGetRefundsReasonsCompletedEventArgs : AsyncCompletedEventArgs
{
  private object[] results;

  public int Result => 0;

  public ReasonInfoType[] reasonsList => null;
}


[GeneratedCode("System.Web.Services", "4.8.3752.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
public partial class doGetRelatedItemsCompletedEventArgs : AsyncCompletedEventArgs
{
  private object[] results;

  public RelatedItemsStruct Result => null;
}


[GeneratedCode("System.Web.Services", "4.8.3752.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
public partial class doGetSellFormFieldsForCategoryCompletedEventArgs : AsyncCompletedEventArgs
{
  private object[] results;

  public SellFormFieldsForCategoryStruct Result => null;
}


[GeneratedCode("System.Web.Services", "4.8.3752.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
public partial class doGetSessionHandleForWidgetCompletedEventArgs : AsyncCompletedEventArgs
{
  private object[] results;

  public string Result => null;

  public long serverTime => 0;
}


[GeneratedCode("System.Web.Services", "4.8.3752.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
public partial class doGetShipmentDataCompletedEventArgs : AsyncCompletedEventArgs
{
  private object[] results;

  public ShipmentDataStruct[] Result => null;

  public long localVersion => 0;
}


[DesignerCategory("code")]
[GeneratedCode("System.Web.Services", "4.8.3752.0")]
[DebuggerStepThrough]
public partial class doGetShipmentDataForRelatedItemsCompletedEventArgs : AsyncCompletedEventArgs
{
  private object[] results;

  public RelatedItemsShipmentDataStruct Result => null;
}


[DebuggerStepThrough]
[GeneratedCode("System.Web.Services", "4.8.3752.0")]
[DesignerCategory("code")]
public partial class doGetShipmentPriceTypesCompletedEventArgs : AsyncCompletedEventArgs
{
  private object[] results;

  public ShipmentPriceTypeStruct[] Result => null;
}


[GeneratedCode("System.Web.Services", "4.8.3752.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public partial class doGetShopsTagsCompletedEventArgs : AsyncCompletedEventArgs
{
  private object[] results;

  public int Result => 0;

  public ShopsTagTypeStruct[] shopsTags => null;
}


[GeneratedCode("System.Web.Services", "4.8.3752.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
public partial class doGetSiteJournalCompletedEventArgs : AsyncCompletedEventArgs
{
  private object[] results;

  public SiteJournal[] Result => null;
}


[DesignerCategory("code")]
[GeneratedCode("System.Web.Services", "4.8.3752.0")]
[DebuggerStepThrough]
public partial class doGetSiteJournalDealsCompletedEventArgs : AsyncCompletedEventArgs
{
  private object[] results;

  public SiteJournalDealsStruct[] Result => null;
}


[GeneratedCode("System.Web.Services", "4.8.3752.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public partial class doGetSiteJournalDealsInfoCompletedEventArgs : AsyncCompletedEventArgs
{
  private object[] results;

  public SiteJournalDealsInfoStruct Result => null;
}


[GeneratedCode("System.Web.Services", "4.8.3752.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public partial class doGetSiteJournalInfoCompletedEventArgs : AsyncCompletedEventArgs
{
  private object[] results;

  public SiteJournalInfo Result => null;
}


[GeneratedCode("System.Web.Services", "4.8.3752.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
public partial class doGetStatesInfoCompletedEventArgs : AsyncCompletedEventArgs
{
  private object[] results;

  public StateInfoStruct[] Result => null;
}


[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("System.Web.Services", "4.8.3752.0")]
public partial class doGetSystemTimeCompletedEventArgs : AsyncCompletedEventArgs
{
  private object[] results;

  public long Result => 0;
}


[GeneratedCode("System.Web.Services", "4.8.3752.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public partial class doGetTransactionsIDsCompletedEventArgs : AsyncCompletedEventArgs
{
  private object[] results;

  public long[] Result => null;
}


[DebuggerStepThrough]
[GeneratedCode("System.Web.Services", "4.8.3752.0")]
[DesignerCategory("code")]
public partial class doGetUserIDCompletedEventArgs : AsyncCompletedEventArgs
{
  private object[] results;

  public int Result => 0;
}


[DesignerCategory("code")]
[GeneratedCode("System.Web.Services", "4.8.3752.0")]
[DebuggerStepThrough]
public partial class doGetUserLoginCompletedEventArgs : AsyncCompletedEventArgs
{
  private object[] results;

  public string Result => null;
}


[DesignerCategory("code")]
[GeneratedCode("System.Web.Services", "4.8.3752.0")]
[DebuggerStepThrough]
public partial class doLoginCompletedEventArgs : AsyncCompletedEventArgs
{
  private object[] results;

  public string Result => null;

  public long userId => 0;

  public long serverTime => 0;
}


[GeneratedCode("System.Web.Services", "4.8.3752.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
public partial class doLoginEncCompletedEventArgs : AsyncCompletedEventArgs
{
  private object[] results;

  public string Result => null;

  public long userId => 0;

  public long serverTime => 0;
}


[DebuggerStepThrough]
[GeneratedCode("System.Web.Services", "4.8.3752.0")]
[DesignerCategory("code")]
public partial class doLoginWithAccessTokenCompletedEventArgs : AsyncCompletedEventArgs
{
  private object[] results;

  public string Result => null;

  public long userId => 0;

  public long serverTime => 0;
}


[GeneratedCode("System.Web.Services", "4.8.3752.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public partial class doMyAccount2CompletedEventArgs : AsyncCompletedEventArgs
{
  private object[] results;

  public MyAccountStruct2[] Result => null;
}


[DebuggerStepThrough]
[GeneratedCode("System.Web.Services", "4.8.3752.0")]
[DesignerCategory("code")]
public partial class doMyAccountItemsCountCompletedEventArgs : AsyncCompletedEventArgs
{
  private object[] results;

  public int Result => 0;
}
