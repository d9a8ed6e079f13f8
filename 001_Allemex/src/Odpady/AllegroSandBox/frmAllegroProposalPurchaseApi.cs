using Allemex.Allegro.pl.allegro.webapi;
namespace Allemex.Odpady.AllegroSandBox
{
	using System.Diagnostics;
	using System.Xml.Serialization;
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System.ComponentModel;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class doSetFreeDeliveryAmountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		
		private object[] results;
		
		public bool Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((bool)(this.results[0]));
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class doSetShipmentPriceTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		
		private object[] results;
		
		public int Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((int)(this.results[0]));
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class doShowItemInfoExtCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		
		private object[] results;
		
		public ItemInfoExt Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((ItemInfoExt)(this.results[0]));
			}
		}
		
		public ItemCatList[] itemCatPath {
			get {
				this.RaiseExceptionIfNecessary();
				return ((ItemCatList[])(this.results[1]));
			}
		}
		
		public ItemImageList[] itemImgList {
			get {
				this.RaiseExceptionIfNecessary();
				return ((ItemImageList[])(this.results[2]));
			}
		}
		
		public AttribStruct[] itemAttribList {
			get {
				this.RaiseExceptionIfNecessary();
				return ((AttribStruct[])(this.results[3]));
			}
		}
		
		public PostageStruct[] itemPostageOptions {
			get {
				this.RaiseExceptionIfNecessary();
				return ((PostageStruct[])(this.results[4]));
			}
		}
		
		public ItemPaymentOptions itemPaymentOptions {
			get {
				this.RaiseExceptionIfNecessary();
				return ((ItemPaymentOptions)(this.results[5]));
			}
		}
		
		public CompanyInfoStruct itemCompanyInfo {
			get {
				this.RaiseExceptionIfNecessary();
				return ((CompanyInfoStruct)(this.results[6]));
			}
		}
		
		public ProductStruct itemProductInfo {
			get {
				this.RaiseExceptionIfNecessary();
				return ((ProductStruct)(this.results[7]));
			}
		}
		
		public string itemVariants {
			get {
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[8]));
			}
		}
		
		public AfterSalesServiceConditionsStruct itemAfterSalesServiceConditions {
			get {
				this.RaiseExceptionIfNecessary();
				return ((AfterSalesServiceConditionsStruct)(this.results[9]));
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class doVerifyItemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		
		private object[] results;
		
		public long Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((long)(this.results[0]));
			}
		}
		
		public int itemListed {
			get {
				this.RaiseExceptionIfNecessary();
				return ((int)(this.results[1]));
			}
		}
		
		public long itemStartingTime {
			get {
				this.RaiseExceptionIfNecessary();
				return ((long)(this.results[2]));
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class doShowUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		
		private object[] results;
		
		public int Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((int)(this.results[0]));
			}
		}
		
		public long userId {
			get {
				this.RaiseExceptionIfNecessary();
				return ((long)(this.results[1]));
			}
		}
		
		public bool userIdSpecified {
			get {
				this.RaiseExceptionIfNecessary();
				return ((bool)(this.results[2]));
			}
		}
		
		public string userLogin {
			get {
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[3]));
			}
		}
		
		public long userCreateDate {
			get {
				this.RaiseExceptionIfNecessary();
				return ((long)(this.results[4]));
			}
		}
		
		public long userLoginDate {
			get {
				this.RaiseExceptionIfNecessary();
				return ((long)(this.results[5]));
			}
		}
		
		public int userRating {
			get {
				this.RaiseExceptionIfNecessary();
				return ((int)(this.results[6]));
			}
		}
		
		public int userIsNewUser {
			get {
				this.RaiseExceptionIfNecessary();
				return ((int)(this.results[7]));
			}
		}
		
		public int userNotActivated {
			get {
				this.RaiseExceptionIfNecessary();
				return ((int)(this.results[8]));
			}
		}
		
		public int userClosed {
			get {
				this.RaiseExceptionIfNecessary();
				return ((int)(this.results[9]));
			}
		}
		
		public int userBlocked {
			get {
				this.RaiseExceptionIfNecessary();
				return ((int)(this.results[10]));
			}
		}
		
		public int userTerminated {
			get {
				this.RaiseExceptionIfNecessary();
				return ((int)(this.results[11]));
			}
		}
		
		public int userHasPage {
			get {
				this.RaiseExceptionIfNecessary();
				return ((int)(this.results[12]));
			}
		}
		
		public int userIsSseller {
			get {
				this.RaiseExceptionIfNecessary();
				return ((int)(this.results[13]));
			}
		}
		
		public int userIsEco {
			get {
				this.RaiseExceptionIfNecessary();
				return ((int)(this.results[14]));
			}
		}
		
		public ShowUserFeedbacks userPositiveFeedback {
			get {
				this.RaiseExceptionIfNecessary();
				return ((ShowUserFeedbacks)(this.results[15]));
			}
		}
		
		public ShowUserFeedbacks userNegativeFeedback {
			get {
				this.RaiseExceptionIfNecessary();
				return ((ShowUserFeedbacks)(this.results[16]));
			}
		}
		
		public ShowUserFeedbacks userNeutralFeedback {
			get {
				this.RaiseExceptionIfNecessary();
				return ((ShowUserFeedbacks)(this.results[17]));
			}
		}
		
		public int userJuniorStatus {
			get {
				this.RaiseExceptionIfNecessary();
				return ((int)(this.results[18]));
			}
		}
		
		public int userHasShop {
			get {
				this.RaiseExceptionIfNecessary();
				return ((int)(this.results[19]));
			}
		}
		
		public int userCompanyIcon {
			get {
				this.RaiseExceptionIfNecessary();
				return ((int)(this.results[20]));
			}
		}
		
		public int userSellRatingCount {
			get {
				this.RaiseExceptionIfNecessary();
				return ((int)(this.results[21]));
			}
		}
		
		public SellRatingAverageStruct[] userSellRatingAverage {
			get {
				this.RaiseExceptionIfNecessary();
				return ((SellRatingAverageStruct[])(this.results[22]));
			}
		}
		
		public int userIsAllegroStandard {
			get {
				this.RaiseExceptionIfNecessary();
				return ((int)(this.results[23]));
			}
		}
		
		public int userIsB2cSeller {
			get {
				this.RaiseExceptionIfNecessary();
				return ((int)(this.results[24]));
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class doSetUserLicenceDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		
		private object[] results;
		
		public int Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((int)(this.results[0]));
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class doSellSomeAgainCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		
		private object[] results;
		
		public StructSellAgain[] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((StructSellAgain[])(this.results[0]));
			}
		}
		
		public StructSellFailed[] itemsSellFailed {
			get {
				this.RaiseExceptionIfNecessary();
				return ((StructSellFailed[])(this.results[1]));
			}
		}
		
		public long[] itemsSellNotFound {
			get {
				this.RaiseExceptionIfNecessary();
				return ((long[])(this.results[2]));
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class doSellSomeAgainInShopCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		
		private object[] results;
		
		public StructSellAgain[] Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((StructSellAgain[])(this.results[0]));
			}
		}
		
		public StructSellFailed[] itemsSellFailed {
			get {
				this.RaiseExceptionIfNecessary();
				return ((StructSellFailed[])(this.results[1]));
			}
		}
		
		public long[] itemsSellNotFound {
			get {
				this.RaiseExceptionIfNecessary();
				return ((long[])(this.results[2]));
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class doSendPostBuyFormCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		
		private object[] results;
		
		public PostBuyFormStruct Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((PostBuyFormStruct)(this.results[0]));
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class doSendRefundFormCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		
		private object[] results;
		
		public int Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((int)(this.results[0]));
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class doSendEmailToUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		
		private object[] results;
		
		public string Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[0]));
			}
		}
		
		public long mailToUserReceiverId {
			get {
				this.RaiseExceptionIfNecessary();
				return ((long)(this.results[1]));
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class doRequestSurchargeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
		
		private object[] results;
		
		public int Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((int)(this.results[0]));
			}
		}
	}
}
