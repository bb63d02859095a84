namespace Pririlin.Localization {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    public class Strings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Strings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Pririlin.Localization.Strings", typeof(Strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string LB_About {
            get {
                return ResourceManager.GetString("LB_About", resourceCulture);
            }
        }
        
        public static string LB_AboutMe {
            get {
                return ResourceManager.GetString("LB_AboutMe", resourceCulture);
            }
        }
        
        public static string LB_AboutUs {
            get {
                return ResourceManager.GetString("LB_AboutUs", resourceCulture);
            }
        }
        
        public static string LB_AccountActive {
            get {
                return ResourceManager.GetString("LB_AccountActive", resourceCulture);
            }
        }
        
        public static string LB_AccountStatusClosed {
            get {
                return ResourceManager.GetString("LB_AccountStatusClosed", resourceCulture);
            }
        }
        
        public static string LB_AccountStatusError {
            get {
                return ResourceManager.GetString("LB_AccountStatusError", resourceCulture);
            }
        }
        
        public static string LB_AccountStatusNormal {
            get {
                return ResourceManager.GetString("LB_AccountStatusNormal", resourceCulture);
            }
        }
        
        public static string LB_AccountStatusUnknown {
            get {
                return ResourceManager.GetString("LB_AccountStatusUnknown", resourceCulture);
            }
        }
        
        public static string LB_AD {
            get {
                return ResourceManager.GetString("LB_AD", resourceCulture);
            }
        }
        
        public static string LB_AllowAgreement {
            get {
                return ResourceManager.GetString("LB_AllowAgreement", resourceCulture);
            }
        }
        
        public static string LB_Board {
            get {
                return ResourceManager.GetString("LB_Board", resourceCulture);
            }
        }
        
        public static string LB_ChangePassword {
            get {
                return ResourceManager.GetString("LB_ChangePassword", resourceCulture);
            }
        }
        
        public static string LB_ChangeProfile {
            get {
                return ResourceManager.GetString("LB_ChangeProfile", resourceCulture);
            }
        }
        
        public static string LB_Check {
            get {
                return ResourceManager.GetString("LB_Check", resourceCulture);
            }
        }
        
        public static string LB_ContactUs {
            get {
                return ResourceManager.GetString("LB_ContactUs", resourceCulture);
            }
        }
        
        public static string LB_CopyRight {
            get {
                return ResourceManager.GetString("LB_CopyRight", resourceCulture);
            }
        }
        
        public static string LB_Current {
            get {
                return ResourceManager.GetString("LB_Current", resourceCulture);
            }
        }
        
        public static string LB_Delete {
            get {
                return ResourceManager.GetString("LB_Delete", resourceCulture);
            }
        }
        
        public static string LB_Donate {
            get {
                return ResourceManager.GetString("LB_Donate", resourceCulture);
            }
        }
        
        public static string LB_DonateForUs {
            get {
                return ResourceManager.GetString("LB_DonateForUs", resourceCulture);
            }
        }
        
        public static string LB_Download {
            get {
                return ResourceManager.GetString("LB_Download", resourceCulture);
            }
        }
        
        public static string LB_DownloadLatestVersion {
            get {
                return ResourceManager.GetString("LB_DownloadLatestVersion", resourceCulture);
            }
        }
        
        public static string LB_E_EmptyContent {
            get {
                return ResourceManager.GetString("LB_E_EmptyContent", resourceCulture);
            }
        }
        
        public static string LB_E_EmptyTopicName {
            get {
                return ResourceManager.GetString("LB_E_EmptyTopicName", resourceCulture);
            }
        }
        
        public static string LB_E_OverMaxLength {
            get {
                return ResourceManager.GetString("LB_E_OverMaxLength", resourceCulture);
            }
        }
        
        public static string LB_E_SureForgetPassowrd {
            get {
                return ResourceManager.GetString("LB_E_SureForgetPassowrd", resourceCulture);
            }
        }
        
        public static string LB_E_SureToDelete {
            get {
                return ResourceManager.GetString("LB_E_SureToDelete", resourceCulture);
            }
        }
        
        public static string LB_E_ThankYou {
            get {
                return ResourceManager.GetString("LB_E_ThankYou", resourceCulture);
            }
        }
        
        public static string LB_E_TopicLocked {
            get {
                return ResourceManager.GetString("LB_E_TopicLocked", resourceCulture);
            }
        }
        
        public static string LB_E_WrongUserNameOrPassword {
            get {
                return ResourceManager.GetString("LB_E_WrongUserNameOrPassword", resourceCulture);
            }
        }
        
        public static string LB_Edit {
            get {
                return ResourceManager.GetString("LB_Edit", resourceCulture);
            }
        }
        
        public static string LB_EditProfile {
            get {
                return ResourceManager.GetString("LB_EditProfile", resourceCulture);
            }
        }
        
        public static string LB_EndUserProtocal {
            get {
                return ResourceManager.GetString("LB_EndUserProtocal", resourceCulture);
            }
        }
        
        public static string LB_Extend {
            get {
                return ResourceManager.GetString("LB_Extend", resourceCulture);
            }
        }
        
        public static string LB_Female {
            get {
                return ResourceManager.GetString("LB_Female", resourceCulture);
            }
        }
        
        public static string LB_Finished {
            get {
                return ResourceManager.GetString("LB_Finished", resourceCulture);
            }
        }
        
        public static string LB_FirstName {
            get {
                return ResourceManager.GetString("LB_FirstName", resourceCulture);
            }
        }
        
        public static string LB_Forum {
            get {
                return ResourceManager.GetString("LB_Forum", resourceCulture);
            }
        }
        
        public static string LB_Freeware {
            get {
                return ResourceManager.GetString("LB_Freeware", resourceCulture);
            }
        }
        
        public static string LB_General {
            get {
                return ResourceManager.GetString("LB_General", resourceCulture);
            }
        }
        
        public static string LB_GoTop {
            get {
                return ResourceManager.GetString("LB_GoTop", resourceCulture);
            }
        }
        
        public static string LB_HideEditor {
            get {
                return ResourceManager.GetString("LB_HideEditor", resourceCulture);
            }
        }
        
        public static string LB_Home {
            get {
                return ResourceManager.GetString("LB_Home", resourceCulture);
            }
        }
        
        public static string LB_LatestNews {
            get {
                return ResourceManager.GetString("LB_LatestNews", resourceCulture);
            }
        }
        
        public static string LB_LatestReply {
            get {
                return ResourceManager.GetString("LB_LatestReply", resourceCulture);
            }
        }
        
        public static string LB_LatestTopic {
            get {
                return ResourceManager.GetString("LB_LatestTopic", resourceCulture);
            }
        }
        
        public static string LB_Launch {
            get {
                return ResourceManager.GetString("LB_Launch", resourceCulture);
            }
        }
        
        public static string LB_Login {
            get {
                return ResourceManager.GetString("LB_Login", resourceCulture);
            }
        }
        
        public static string LB_Logoff {
            get {
                return ResourceManager.GetString("LB_Logoff", resourceCulture);
            }
        }
        
        public static string LB_Male {
            get {
                return ResourceManager.GetString("LB_Male", resourceCulture);
            }
        }
        
        public static string LB_Members {
            get {
                return ResourceManager.GetString("LB_Members", resourceCulture);
            }
        }
        
        public static string LB_More {
            get {
                return ResourceManager.GetString("LB_More", resourceCulture);
            }
        }
        
        public static string LB_New {
            get {
                return ResourceManager.GetString("LB_New", resourceCulture);
            }
        }
        
        public static string LB_NewTopic {
            get {
                return ResourceManager.GetString("LB_NewTopic", resourceCulture);
            }
        }
        
        public static string LB_Next {
            get {
                return ResourceManager.GetString("LB_Next", resourceCulture);
            }
        }
        
        public static string LB_Online {
            get {
                return ResourceManager.GetString("LB_Online", resourceCulture);
            }
        }
        
        public static string LB_Order {
            get {
                return ResourceManager.GetString("LB_Order", resourceCulture);
            }
        }
        
        public static string LB_OrderID {
            get {
                return ResourceManager.GetString("LB_OrderID", resourceCulture);
            }
        }
        
        public static string LB_PostTime {
            get {
                return ResourceManager.GetString("LB_PostTime", resourceCulture);
            }
        }
        
        public static string LB_PrivacyProtocol {
            get {
                return ResourceManager.GetString("LB_PrivacyProtocol", resourceCulture);
            }
        }
        
        public static string LB_Product {
            get {
                return ResourceManager.GetString("LB_Product", resourceCulture);
            }
        }
        
        public static string LB_Profile {
            get {
                return ResourceManager.GetString("LB_Profile", resourceCulture);
            }
        }
        
        public static string LB_Publisher {
            get {
                return ResourceManager.GetString("LB_Publisher", resourceCulture);
            }
        }
        
        public static string LB_QuickLink {
            get {
                return ResourceManager.GetString("LB_QuickLink", resourceCulture);
            }
        }
        
        public static string LB_Quote {
            get {
                return ResourceManager.GetString("LB_Quote", resourceCulture);
            }
        }
        
        public static string LB_Reads {
            get {
                return ResourceManager.GetString("LB_Reads", resourceCulture);
            }
        }
        
        public static string LB_RecoverPassword {
            get {
                return ResourceManager.GetString("LB_RecoverPassword", resourceCulture);
            }
        }
        
        public static string LB_RecoverPasswordNote {
            get {
                return ResourceManager.GetString("LB_RecoverPasswordNote", resourceCulture);
            }
        }
        
        public static string LB_Register {
            get {
                return ResourceManager.GetString("LB_Register", resourceCulture);
            }
        }
        
        public static string LB_RegisterDescription {
            get {
                return ResourceManager.GetString("LB_RegisterDescription", resourceCulture);
            }
        }
        
        public static string LB_RegisterDPTitle {
            get {
                return ResourceManager.GetString("LB_RegisterDPTitle", resourceCulture);
            }
        }
        
        public static string LB_RegisterTitle {
            get {
                return ResourceManager.GetString("LB_RegisterTitle", resourceCulture);
            }
        }
        
        public static string LB_RememberID {
            get {
                return ResourceManager.GetString("LB_RememberID", resourceCulture);
            }
        }
        
        public static string LB_Replies {
            get {
                return ResourceManager.GetString("LB_Replies", resourceCulture);
            }
        }
        
        public static string LB_Reply {
            get {
                return ResourceManager.GetString("LB_Reply", resourceCulture);
            }
        }
        
        public static string LB_ReSendActiveEmail {
            get {
                return ResourceManager.GetString("LB_ReSendActiveEmail", resourceCulture);
            }
        }
        
        public static string LB_Search {
            get {
                return ResourceManager.GetString("LB_Search", resourceCulture);
            }
        }
        
        public static string LB_SendPwdToEmail {
            get {
                return ResourceManager.GetString("LB_SendPwdToEmail", resourceCulture);
            }
        }
        
        public static string LB_Shareware {
            get {
                return ResourceManager.GetString("LB_Shareware", resourceCulture);
            }
        }
        
        public static string LB_ShowEditor {
            get {
                return ResourceManager.GetString("LB_ShowEditor", resourceCulture);
            }
        }
        
        public static string LB_Subject {
            get {
                return ResourceManager.GetString("LB_Subject", resourceCulture);
            }
        }
        
        public static string LB_Submit {
            get {
                return ResourceManager.GetString("LB_Submit", resourceCulture);
            }
        }
        
        public static string LB_SupportLanguage {
            get {
                return ResourceManager.GetString("LB_SupportLanguage", resourceCulture);
            }
        }
        
        public static string LB_SupportUs {
            get {
                return ResourceManager.GetString("LB_SupportUs", resourceCulture);
            }
        }
        
        public static string LB_T_Account {
            get {
                return ResourceManager.GetString("LB_T_Account", resourceCulture);
            }
        }
        
        public static string LB_T_AccountStatus {
            get {
                return ResourceManager.GetString("LB_T_AccountStatus", resourceCulture);
            }
        }
        
        public static string LB_T_ChangedPassword {
            get {
                return ResourceManager.GetString("LB_T_ChangedPassword", resourceCulture);
            }
        }
        
        public static string LB_T_ConfirmPassword {
            get {
                return ResourceManager.GetString("LB_T_ConfirmPassword", resourceCulture);
            }
        }
        
        public static string LB_T_Content {
            get {
                return ResourceManager.GetString("LB_T_Content", resourceCulture);
            }
        }
        
        public static string LB_T_Extend {
            get {
                return ResourceManager.GetString("LB_T_Extend", resourceCulture);
            }
        }
        
        public static string LB_T_FirstName {
            get {
                return ResourceManager.GetString("LB_T_FirstName", resourceCulture);
            }
        }
        
        public static string LB_T_Interesting {
            get {
                return ResourceManager.GetString("LB_T_Interesting", resourceCulture);
            }
        }
        
        public static string LB_T_Job {
            get {
                return ResourceManager.GetString("LB_T_Job", resourceCulture);
            }
        }
        
        public static string LB_T_Language {
            get {
                return ResourceManager.GetString("LB_T_Language", resourceCulture);
            }
        }
        
        public static string LB_T_LastName {
            get {
                return ResourceManager.GetString("LB_T_LastName", resourceCulture);
            }
        }
        
        public static string LB_T_LatestVersion {
            get {
                return ResourceManager.GetString("LB_T_LatestVersion", resourceCulture);
            }
        }
        
        public static string LB_T_NewPassword {
            get {
                return ResourceManager.GetString("LB_T_NewPassword", resourceCulture);
            }
        }
        
        public static string LB_T_OldPassword {
            get {
                return ResourceManager.GetString("LB_T_OldPassword", resourceCulture);
            }
        }
        
        public static string LB_T_OrderCreateTime {
            get {
                return ResourceManager.GetString("LB_T_OrderCreateTime", resourceCulture);
            }
        }
        
        public static string LB_T_OrderID {
            get {
                return ResourceManager.GetString("LB_T_OrderID", resourceCulture);
            }
        }
        
        public static string LB_T_OrderTotalPrice {
            get {
                return ResourceManager.GetString("LB_T_OrderTotalPrice", resourceCulture);
            }
        }
        
        public static string LB_T_Organization {
            get {
                return ResourceManager.GetString("LB_T_Organization", resourceCulture);
            }
        }
        
        public static string LB_T_Password {
            get {
                return ResourceManager.GetString("LB_T_Password", resourceCulture);
            }
        }
        
        public static string LB_T_PayMethod {
            get {
                return ResourceManager.GetString("LB_T_PayMethod", resourceCulture);
            }
        }
        
        public static string LB_T_PayTime {
            get {
                return ResourceManager.GetString("LB_T_PayTime", resourceCulture);
            }
        }
        
        public static string LB_T_Photo {
            get {
                return ResourceManager.GetString("LB_T_Photo", resourceCulture);
            }
        }
        
        public static string LB_T_ProductList {
            get {
                return ResourceManager.GetString("LB_T_ProductList", resourceCulture);
            }
        }
        
        public static string LB_T_ProductSerialNumber {
            get {
                return ResourceManager.GetString("LB_T_ProductSerialNumber", resourceCulture);
            }
        }
        
        public static string LB_T_Sex {
            get {
                return ResourceManager.GetString("LB_T_Sex", resourceCulture);
            }
        }
        
        public static string LB_T_UpdateTime {
            get {
                return ResourceManager.GetString("LB_T_UpdateTime", resourceCulture);
            }
        }
        
        public static string LB_T_YourOrders {
            get {
                return ResourceManager.GetString("LB_T_YourOrders", resourceCulture);
            }
        }
        
        public static string LB_Tier {
            get {
                return ResourceManager.GetString("LB_Tier", resourceCulture);
            }
        }
        
        public static string LB_Topic {
            get {
                return ResourceManager.GetString("LB_Topic", resourceCulture);
            }
        }
        
        public static string LB_TopicName {
            get {
                return ResourceManager.GetString("LB_TopicName", resourceCulture);
            }
        }
        
        public static string LB_Topics {
            get {
                return ResourceManager.GetString("LB_Topics", resourceCulture);
            }
        }
        
        public static string LB_TotalPrice {
            get {
                return ResourceManager.GetString("LB_TotalPrice", resourceCulture);
            }
        }
        
        public static string LB_VerifyOrder {
            get {
                return ResourceManager.GetString("LB_VerifyOrder", resourceCulture);
            }
        }
        
        public static string LB_ViewAllNews {
            get {
                return ResourceManager.GetString("LB_ViewAllNews", resourceCulture);
            }
        }
        
        public static string LB_WaitingPayment {
            get {
                return ResourceManager.GetString("LB_WaitingPayment", resourceCulture);
            }
        }
        
        public static string LB_Welcome {
            get {
                return ResourceManager.GetString("LB_Welcome", resourceCulture);
            }
        }
        
        public static string LB_WelcomeBack {
            get {
                return ResourceManager.GetString("LB_WelcomeBack", resourceCulture);
            }
        }
        
        public static string MSG_404 {
            get {
                return ResourceManager.GetString("MSG_404", resourceCulture);
            }
        }
        
        public static string MSG_ActivedUser {
            get {
                return ResourceManager.GetString("MSG_ActivedUser", resourceCulture);
            }
        }
        
        public static string MSG_AddTopicFailure {
            get {
                return ResourceManager.GetString("MSG_AddTopicFailure", resourceCulture);
            }
        }
        
        public static string MSG_AlreadyExistedAccount {
            get {
                return ResourceManager.GetString("MSG_AlreadyExistedAccount", resourceCulture);
            }
        }
        
        public static string MSG_BoardWelcome {
            get {
                return ResourceManager.GetString("MSG_BoardWelcome", resourceCulture);
            }
        }
        
        public static string MSG_ChangePwdFailure {
            get {
                return ResourceManager.GetString("MSG_ChangePwdFailure", resourceCulture);
            }
        }
        
        public static string MSG_ChangePwdSucceed {
            get {
                return ResourceManager.GetString("MSG_ChangePwdSucceed", resourceCulture);
            }
        }
        
        public static string MSG_ContactUsDescription {
            get {
                return ResourceManager.GetString("MSG_ContactUsDescription", resourceCulture);
            }
        }
        
        public static string MSG_DonateDescription {
            get {
                return ResourceManager.GetString("MSG_DonateDescription", resourceCulture);
            }
        }
        
        public static string MSG_EmptyKeywords {
            get {
                return ResourceManager.GetString("MSG_EmptyKeywords", resourceCulture);
            }
        }
        
        public static string MSG_EnterEmpty {
            get {
                return ResourceManager.GetString("MSG_EnterEmpty", resourceCulture);
            }
        }
        
        public static string MSG_EnterFullContent {
            get {
                return ResourceManager.GetString("MSG_EnterFullContent", resourceCulture);
            }
        }
        
        public static string MSG_ExistedUser {
            get {
                return ResourceManager.GetString("MSG_ExistedUser", resourceCulture);
            }
        }
        
        public static string MSG_FinishRecoverPassword {
            get {
                return ResourceManager.GetString("MSG_FinishRecoverPassword", resourceCulture);
            }
        }
        
        public static string MSG_IfCanNotOrder {
            get {
                return ResourceManager.GetString("MSG_IfCanNotOrder", resourceCulture);
            }
        }
        
        public static string MSG_IncorrectCaptcha {
            get {
                return ResourceManager.GetString("MSG_IncorrectCaptcha", resourceCulture);
            }
        }
        
        public static string MSG_IncorrectKey {
            get {
                return ResourceManager.GetString("MSG_IncorrectKey", resourceCulture);
            }
        }
        
        public static string MSG_InputInfoForRecoverPassword {
            get {
                return ResourceManager.GetString("MSG_InputInfoForRecoverPassword", resourceCulture);
            }
        }
        
        public static string MSG_InputKeyForRecoverPassword {
            get {
                return ResourceManager.GetString("MSG_InputKeyForRecoverPassword", resourceCulture);
            }
        }
        
        public static string MSG_NeedAcceptAgreement {
            get {
                return ResourceManager.GetString("MSG_NeedAcceptAgreement", resourceCulture);
            }
        }
        
        public static string MSG_NeedLogin {
            get {
                return ResourceManager.GetString("MSG_NeedLogin", resourceCulture);
            }
        }
        
        public static string MSG_NoOnline {
            get {
                return ResourceManager.GetString("MSG_NoOnline", resourceCulture);
            }
        }
        
        public static string MSG_NotCorrectEmail {
            get {
                return ResourceManager.GetString("MSG_NotCorrectEmail", resourceCulture);
            }
        }
        
        public static string MSG_NotCorrectUserInfo {
            get {
                return ResourceManager.GetString("MSG_NotCorrectUserInfo", resourceCulture);
            }
        }
        
        public static string MSG_NotFullInput {
            get {
                return ResourceManager.GetString("MSG_NotFullInput", resourceCulture);
            }
        }
        
        public static string MSG_PasswordNotSame {
            get {
                return ResourceManager.GetString("MSG_PasswordNotSame", resourceCulture);
            }
        }
        
        public static string MSG_RegisterDP_1 {
            get {
                return ResourceManager.GetString("MSG_RegisterDP_1", resourceCulture);
            }
        }
        
        public static string MSG_RegisterDP_2 {
            get {
                return ResourceManager.GetString("MSG_RegisterDP_2", resourceCulture);
            }
        }
        
        public static string MSG_RegisterDP_3 {
            get {
                return ResourceManager.GetString("MSG_RegisterDP_3", resourceCulture);
            }
        }
        
        public static string MSG_ReplyDeleted {
            get {
                return ResourceManager.GetString("MSG_ReplyDeleted", resourceCulture);
            }
        }
        
        public static string MSG_ReplySoFast {
            get {
                return ResourceManager.GetString("MSG_ReplySoFast", resourceCulture);
            }
        }
        
        public static string MSG_SendActiveEmailFinished {
            get {
                return ResourceManager.GetString("MSG_SendActiveEmailFinished", resourceCulture);
            }
        }
        
        public static string MSG_SendReconverPasswordEmailFinished {
            get {
                return ResourceManager.GetString("MSG_SendReconverPasswordEmailFinished", resourceCulture);
            }
        }
        
        public static string MSG_ThankRegister {
            get {
                return ResourceManager.GetString("MSG_ThankRegister", resourceCulture);
            }
        }
        
        public static string MSG_UnknownError {
            get {
                return ResourceManager.GetString("MSG_UnknownError", resourceCulture);
            }
        }
        
        public static string MSG_UpdateProfileFailure {
            get {
                return ResourceManager.GetString("MSG_UpdateProfileFailure", resourceCulture);
            }
        }
        
        public static string MSG_UpdateProfileSuccess {
            get {
                return ResourceManager.GetString("MSG_UpdateProfileSuccess", resourceCulture);
            }
        }
        
        public static string MSG_YourSearch {
            get {
                return ResourceManager.GetString("MSG_YourSearch", resourceCulture);
            }
        }
    }
}
