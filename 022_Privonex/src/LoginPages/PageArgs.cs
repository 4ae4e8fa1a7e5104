// Page data the login controller passes to pages that take none of its members (LoginController.Show*Page).

namespace LoginPages { internal class BindPageArgs { } }

namespace LoginPages { internal class BindGuidLoginPageArgs { } }

namespace Storage { internal class PageHeader { } }

namespace TextStorage { internal class TextHolder { } }

namespace LoginPages { internal class FindPwdPageArgs { } }

namespace TextModels { internal class TextHolder { } }

namespace LoginPages { internal class GuideLoginPageArgs { } }

namespace NameModels { internal class NameHolder { } }

namespace LoginPages { internal class RegisterServerPageArgs { } }

namespace LoginPages { internal class BindFindPwdPageArgs { } }

namespace DataModels { internal class TextRecord { } }

namespace Reporting { internal class Message { } }

namespace LoginPages { internal class BindRegisterExistingGeneralPageArgs { } }
