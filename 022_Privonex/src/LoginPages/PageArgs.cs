// Page data the login controller passes to pages that take none of its members (LoginController.Show*Page).

namespace hL5AhBPe8g8AC4TbgP { internal class PageArgs01 { } }

namespace nknnhMUgcyVA9OtrwM { internal class PageArgs02 { } }

namespace Storage { internal class PageHeader { } }

namespace TextStorage { internal class TextHolder { } }

namespace lTOE8UFiV539hCTX9i { internal class PageArgs06 { } }

namespace TextModels { internal class TextHolder { } }

namespace HpfIXWoSSewCVO94ui { internal class GcbLoxfprRRo9e8dot { } }

namespace NameModels { internal class NameHolder { } }

namespace mIK4eeD1didstAZZcN { internal class PageArgs13 { } }

namespace og66ZBmP40EYkAovuO { internal class PageArgs18 { } }

namespace DataModels { internal class TextRecord { } }

namespace Reporting { internal class Message { } }

namespace Y1qQCmQL4XjPhcI0MQ { internal class PageArgs22 { } }
