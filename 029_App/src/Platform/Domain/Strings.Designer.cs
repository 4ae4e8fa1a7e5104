namespace Platform.Domain {
    internal partial class Strings {

        internal static string BackgroundServiceClosedContactAdmin {
            get {
                return ResourceManager.GetString("BackgroundServiceClosedContactAdmin", resourceCulture);
            }
        }

        internal static string CheckSiteAccountPasswordAndLoginAgain {
            get {
                return ResourceManager.GetString("CheckSiteAccountPasswordAndLoginAgain", resourceCulture);
            }
        }

        internal static string CheckSecondDiscrimiToolAccountPasswordFalse {
            get {
                return ResourceManager.GetString("CheckSecondDiscrimiToolAccountPasswordFalse", resourceCulture);
            }
        }

        internal static string Connected {
            get {
                return ResourceManager.GetString("Connected", resourceCulture);
            }
        }

        internal static string Connecting {
            get {
                return ResourceManager.GetString("Connecting", resourceCulture);
            }
        }

        internal static string EstablishNeighborFailed {
            get {
                return ResourceManager.GetString("EstablishNeighborFailed", resourceCulture);
            }
        }

        internal static string Fail {
            get {
                return ResourceManager.GetString("Fail", resourceCulture);
            }
        }

        internal static string FirstSelectDevice {
            get {
                return ResourceManager.GetString("FirstSelectDevice", resourceCulture);
            }
        }

        internal static string LoginFailAndRetry {
            get {
                return ResourceManager.GetString("LoginFailAndRetry", resourceCulture);
            }
        }

        internal static string LoginWarning {
            get {
                return ResourceManager.GetString("LoginWarning", resourceCulture);
            }
        }

        internal static string LoginSuccess {
            get {
                return ResourceManager.GetString("LoginSuccess", resourceCulture);
            }
        }

        internal static string CommandColon {
            get {
                return ResourceManager.GetString("CommandColon", resourceCulture);
            }
        }

        internal static string Ok {
            get {
                return ResourceManager.GetString("Ok", resourceCulture);
            }
        }

        internal static string PleaseCallCustomerService {
            get {
                return ResourceManager.GetString("PleaseCallCustomerService", resourceCulture);
            }
        }

        internal static string RehearingServiceAbnormalConfirmAndRetry {
            get {
                return ResourceManager.GetString("RehearingServiceAbnormalConfirmAndRetry", resourceCulture);
            }
        }

        internal static string ReadyToSend {
            get {
                return ResourceManager.GetString("ReadyToSend", resourceCulture);
            }
        }

        internal static string ServerLoadConfigFileFailedContactSupport {
            get {
                return ResourceManager.GetString("ServerLoadConfigFileFailedContactSupport", resourceCulture);
            }
        }

        internal static string ServerCommunicationNormal {
            get {
                return ResourceManager.GetString("ServerCommunicationNormal", resourceCulture);
            }
        }

        internal static string RunningSuccess {
            get {
                return ResourceManager.GetString("RunningSuccess", resourceCulture);
            }
        }

        internal static string SuccessBuildingNeighbors {
            get {
                return ResourceManager.GetString("SuccessBuildingNeighbors", resourceCulture);
            }
        }

        internal static string OnlineExaminationSystem {
            get {
                return ResourceManager.GetString("OnlineExaminationSystem", resourceCulture);
            }
        }

        internal static string OnlineExaminationSystemLogin {
            get {
                return ResourceManager.GetString("OnlineExaminationSystemLogin", resourceCulture);
            }
        }

        internal static string InputPasswordAgain {
            get {
                return ResourceManager.GetString("InputPasswordAgain", resourceCulture);
            }
        }

        internal static string JuanSystem {
            get {
                return ResourceManager.GetString("JuanSystem", resourceCulture);
            }
        }

        internal static string ExaminationSystem1 {
            get {
                return ResourceManager.GetString("ExaminationSystem1", resourceCulture);
            }
        }

        internal static string ExaminationSystem {
            get {
                return ResourceManager.GetString("ExaminationSystem", resourceCulture);
            }
        }

        internal static string PleaseInput {
            get {
                return ResourceManager.GetString("PleaseInput", resourceCulture);
            }
        }

        internal static string Login {
            get {
                return ResourceManager.GetString("Login", resourceCulture);
            }
        }

        internal static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }

        internal static string InputCorrectAccountOrPassword {
            get {
                return ResourceManager.GetString("InputCorrectAccountOrPassword", resourceCulture);
            }
        }

        internal static string Account {
            get {
                return ResourceManager.GetString("Account", resourceCulture);
            }
        }

        internal static string Password {
            get {
                return ResourceManager.GetString("Password", resourceCulture);
            }
        }

        internal static string OnlineExaminationSystemInit {
            get {
                return ResourceManager.GetString("OnlineExaminationSystemInit", resourceCulture);
            }
        }

        internal static string LuSystem {
            get {
                return ResourceManager.GetString("LuSystem", resourceCulture);
            }
        }

        internal static string SecondScoreSystemInit {
            get {
                return ResourceManager.GetString("SecondScoreSystemInit", resourceCulture);
            }
        }

        internal static string SecondScoreSystem {
            get {
                return ResourceManager.GetString("SecondScoreSystem", resourceCulture);
            }
        }

        internal static string HomeworkSystem {
            get {
                return ResourceManager.GetString("HomeworkSystem", resourceCulture);
            }
        }

        internal static string SetDefault {
            get {
                return ResourceManager.GetString("SetDefault", resourceCulture);
            }
        }

        internal static string HomeworkSystemInit {
            get {
                return ResourceManager.GetString("HomeworkSystemInit", resourceCulture);
            }
        }

        internal static string SecondReviewSystem {
            get {
                return ResourceManager.GetString("SecondReviewSystem", resourceCulture);
            }
        }

        internal static string ExaminationSystemInit1 {
            get {
                return ResourceManager.GetString("ExaminationSystemInit1", resourceCulture);
            }
        }

        internal static string ExaminationSystemInit2 {
            get {
                return ResourceManager.GetString("ExaminationSystemInit2", resourceCulture);
            }
        }

        internal static string JuanSystemSystemInit {
            get {
                return ResourceManager.GetString("JuanSystemSystemInit", resourceCulture);
            }
        }

        internal static string LuSystemLuSystemInit {
            get {
                return ResourceManager.GetString("LuSystemLuSystemInit", resourceCulture);
            }
        }

        internal static string WaitQueue {
            get {
                return ResourceManager.GetString("WaitQueue", resourceCulture);
            }
        }

        internal static string Status {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }

        internal static string LogingIn {
            get {
                return ResourceManager.GetString("LogingIn", resourceCulture);
            }
        }

        internal static string Online {
            get {
                return ResourceManager.GetString("Online", resourceCulture);
            }
        }

        internal static string OnlineExaminationSystemEmpty {
            get {
                return ResourceManager.GetString("OnlineExaminationSystemEmpty", resourceCulture);
            }
        }

        internal static string LoginAuthorityNoJuanItemPermission {
            get {
                return ResourceManager.GetString("LoginAuthorityNoJuanItemPermission", resourceCulture);
            }
        }

        internal static string LoginAuthorityNoSubjectiveModule {
            get {
                return ResourceManager.GetString("LoginAuthorityNoSubjectiveModule", resourceCulture);
            }
        }

        internal static string EntryPageStarting {
            get {
                return ResourceManager.GetString("EntryPageStarting", resourceCulture);
            }
        }

        internal static string EntryStartError {
            get {
                return ResourceManager.GetString("EntryStartError", resourceCulture);
            }
        }

        internal static string Unsent {
            get {
                return ResourceManager.GetString("Unsent", resourceCulture);
            }
        }

        internal static string PasswordEmptyInput {
            get {
                return ResourceManager.GetString("PasswordEmptyInput", resourceCulture);
            }
        }

        internal static string InputPasswordEmptyAgainInput {
            get {
                return ResourceManager.GetString("InputPasswordEmptyAgainInput", resourceCulture);
            }
        }

        internal static string PasswordInconsistentAgainInput {
            get {
                return ResourceManager.GetString("PasswordInconsistentAgainInput", resourceCulture);
            }
        }

        internal static string AlreadyExitedLoginSecondEvaluation1 {
            get {
                return ResourceManager.GetString("AlreadyExitedLoginSecondEvaluation1", resourceCulture);
            }
        }

        internal static string AlreadyExitedLoginSecondEvaluation {
            get {
                return ResourceManager.GetString("AlreadyExitedLoginSecondEvaluation", resourceCulture);
            }
        }

        internal static string warning {
            get {
                return ResourceManager.GetString("warning", resourceCulture);
            }
        }

        internal static string confirm {
            get {
                return ResourceManager.GetString("confirm", resourceCulture);
            }
        }

        internal static string AccountLoggedInOtherDevices {
            get {
                return ResourceManager.GetString("AccountLoggedInOtherDevices", resourceCulture);
            }
        }

        internal static string line {
            get {
                return ResourceManager.GetString("line", resourceCulture);
            }
        }

        internal static string RelieveInterferenceSuccess {
            get {
                return ResourceManager.GetString("RelieveInterferenceSuccess", resourceCulture);
            }
        }

        internal static string Start {
            get {
                return ResourceManager.GetString("Start", resourceCulture);
            }
        }

        internal static string ServerExceptionCheckNetwork {
            get {
                return ResourceManager.GetString("ServerExceptionCheckNetwork", resourceCulture);
            }
        }

        internal static string Return {
            get {
                return ResourceManager.GetString("Return", resourceCulture);
            }
        }

        internal static string ViewPermissions {
            get {
                return ResourceManager.GetString("ViewPermissions", resourceCulture);
            }
        }

        internal static string RunOptimization {
            get {
                return ResourceManager.GetString("RunOptimization", resourceCulture);
            }
        }

        internal static string Done {
            get {
                return ResourceManager.GetString("Done", resourceCulture);
            }
        }

        internal static string Unsaved {
            get {
                return ResourceManager.GetString("Unsaved", resourceCulture);
            }
        }

        internal static string Saved {
            get {
                return ResourceManager.GetString("Saved", resourceCulture);
            }
        }

        internal static string SavedAndSent {
            get {
                return ResourceManager.GetString("SavedAndSent", resourceCulture);
            }
        }

        internal static string offlineSaved {
            get {
                return ResourceManager.GetString("offlineSaved", resourceCulture);
            }
        }

        internal static string CommentSaved {
            get {
                return ResourceManager.GetString("CommentSaved", resourceCulture);
            }
        }
    }
}
