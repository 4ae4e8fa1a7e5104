/*
 * Hands out one shared instance per page type from Privonex.Login.Pages, creating each page only
 * when it is first asked for. Every getter follows the same pattern: it checks its own static
 * field, builds the page with the parameterless constructor only while that field is null, stores
 * it, and returns the stored object. The fields are static and nothing here clears them, so every
 * later request for a type gets the same object for the rest of the process. Any state a page
 * instance holds therefore carries over from one request to the next. The getters share no state
 * with each other, so they can be called in any order.
 */
using System.Windows;
using Privonex.Login.Pages;
using System.Windows.Controls;

namespace LoginPages
{
    /// <summary>
    /// The class has no access modifier, so it is internal, and its public getters can in effect
    /// only be reached from within the same assembly, just like the internal ones.
    /// </summary>
    class PageInstances
    {
        /// <summary>
        /// Each field backs exactly one getter and stays null until that getter's first call;
        /// afterwards it keeps the same reference, since no code in this class assigns it again.
        /// </summary>
        private static Bind_SelectIdentity bindSelectIdentityPage;
        private static Bind_Register_Login bindRegisterLoginPage;
        private static Bind_FindPwd bindFindPwdPage;
        private static Bind_FindPwd_SetPwd bindFindPwdSetPwdPage;
        private static Bind_Register bindRegisterPage;
        private static Bind_Register_General bindRegisterGeneralPage;
        private static Bind_RegisterExisting_General bindRegisterExistingGeneralPage;
        private static Bind bindPage;
        private static Bind_Login bindLoginPage;
        private static Bind_GuidLogin bindGuidLoginPage;
        private static Bind_GuidRegister_General bindGuidRegisterGeneralPage;
        private static Bind_GuidRegisterExisting_General bindGuidRegisterExistingGeneralPage;
        /// <summary>
        /// These fields hold pages of different types from the Bind_ fields above, so asking for
        /// FindPwd and for Bind_FindPwd yields two separate objects.
        /// </summary>
        private static FindPwd findPwdPage;
        private static FindPwd_SetPwd findPwdSetPwdPage;
        private static Login loginPage;
        private static Guide guidePage;
        private static Guide_Login guideLoginPage;
        private static Register registerPage;
        private static Register_General registerGeneralPage;
        private static RegisterExisting_General registerExistingGeneralPage;
        private static Register_Server registerServerPage;
        private static Register_Login registerLoginPage;
        private static SelectIdentity selectIdentityPage;
        private static PlatManager_Login platManagerLoginPage;

        /// <summary>
        /// The null check is what makes construction happen only once: the first call builds and
        /// caches the page, and a second call returns the cached reference, so ReferenceEquals on
        /// the two results is true.
        /// </summary>
        public static Bind_SelectIdentity GetBindSelectIdentityPage()
        {
            if (bindSelectIdentityPage == null)
            {
                // If the constructor throws, the assignment never happens and the field stays
                // null, so the next call tries to construct the page again rather than returning a
                // broken instance.
                bindSelectIdentityPage = new Bind_SelectIdentity();
            }
            return bindSelectIdentityPage;
        }

        public static Bind_FindPwd GetBindFindPwdPage()
        {
            if (bindFindPwdPage == null)
            {
                bindFindPwdPage = new Bind_FindPwd();
            }
            return bindFindPwdPage;
        }

        public static Bind_FindPwd_SetPwd GetBindFindPwdSetPwdPage()
        {
            if (bindFindPwdSetPwdPage == null)
            {
                bindFindPwdSetPwdPage = new Bind_FindPwd_SetPwd();
            }
            return bindFindPwdSetPwdPage;
        }

        public static Bind_Register GetBindRegisterPage()
        {
            if (bindRegisterPage == null)
            {
                bindRegisterPage = new Bind_Register();
            }
            return bindRegisterPage;
        }

        public static Bind_Register_General GetBindRegisterGeneralPage()
        {
            if (bindRegisterGeneralPage == null)
            {
                bindRegisterGeneralPage = new Bind_Register_General();
            }
            return bindRegisterGeneralPage;
        }

        public static Bind_RegisterExisting_General GetBindRegisterExistingGeneralPage()
        {
            if (bindRegisterExistingGeneralPage == null)
            {
                bindRegisterExistingGeneralPage = new Bind_RegisterExisting_General();
            }
            return bindRegisterExistingGeneralPage;
        }

        /// <summary>
        /// Being internal rather than public makes no difference to outside callers here, because
        /// the enclosing class is already internal.
        /// </summary>
        internal static Bind GetBindPage()
        {
            if (bindPage == null)
            {
                bindPage = new Bind();
            }
            return bindPage;
        }

        public static Bind_Login GetBindLoginPage()
        {
            if (bindLoginPage == null)
            {
                bindLoginPage = new Bind_Login();
            }
            return bindLoginPage;
        }

        internal static Bind_GuidLogin GetBindGuidLoginPage()
        {
            if (bindGuidLoginPage == null)
            {
                bindGuidLoginPage = new Bind_GuidLogin();
            }
            return bindGuidLoginPage;
        }

        internal static Bind_GuidRegister_General GetBindGuidRegisterGeneralPage()
        {
            if (bindGuidRegisterGeneralPage == null)
            {
                bindGuidRegisterGeneralPage = new Bind_GuidRegister_General();
            }
            return bindGuidRegisterGeneralPage;
        }

        internal static Bind_GuidRegisterExisting_General GetBindGuidRegisterExistingGeneralPage()
        {
            if (bindGuidRegisterExistingGeneralPage == null)
            {
                bindGuidRegisterExistingGeneralPage = new Bind_GuidRegisterExisting_General();
            }
            return bindGuidRegisterExistingGeneralPage;
        }

        internal static FindPwd GetFindPwdPage()
        {
            if (findPwdPage == null)
            {
                findPwdPage = new FindPwd();
            }
            return findPwdPage;
        }

        internal static FindPwd_SetPwd GetFindPwdSetPwdPage()
        {
            if (findPwdSetPwdPage == null)
            {
                findPwdSetPwdPage = new FindPwd_SetPwd();
            }
            return findPwdSetPwdPage;
        }

        /// <summary>
        /// Code that navigates to this page more than once gets the same Login object each time, so
        /// any values set on it earlier are still present.
        /// </summary>
        internal static Login GetLoginPage()
        {
            if (loginPage == null)
            {
                loginPage = new Login();
            }
            return loginPage;
        }

        /// <summary>
        /// Guide and Guide_Login are separate types with separate fields, so each has its own
        /// cached instance.
        /// </summary>
        internal static Guide GetGuidePage()
        {
            if (guidePage == null)
            {
                guidePage = new Guide();
            }
            return guidePage;
        }

        internal static Guide_Login GetGuideLoginPage()
        {
            if (guideLoginPage == null)
            {
                guideLoginPage = new Guide_Login();
            }
            return guideLoginPage;
        }

        internal static Register_General GetRegisterGeneralPage()
        {
            if (registerGeneralPage == null)
            {
                registerGeneralPage = new Register_General();
            }
            return registerGeneralPage;
        }

        internal static RegisterExisting_General GetRegisterExistingGeneralPage()
        {
            if (registerExistingGeneralPage == null)
            {
                registerExistingGeneralPage = new RegisterExisting_General();
            }
            return registerExistingGeneralPage;
        }

        internal static Register_Server GetRegisterServerPage()
        {
            if (registerServerPage == null)
            {
                registerServerPage = new Register_Server();
            }
            return registerServerPage;
        }

        internal static SelectIdentity GetSelectIdentityPage()
        {
            if (selectIdentityPage == null)
            {
                selectIdentityPage = new SelectIdentity();
            }
            return selectIdentityPage;
        }

        /// <summary>
        /// Same lazy pattern: the first call constructs the page, and later calls return that
        /// stored object without touching the constructor.
        /// </summary>
        internal static PlatManager_Login GetPlatManagerLoginPage()
        {
            if (platManagerLoginPage == null)
            {
                platManagerLoginPage = new PlatManager_Login();
            }
            return platManagerLoginPage;
        }

        /// <summary>
        /// This getter and GetRegisterLoginPage below sit apart from the other Register getters,
        /// but they use their own fields and do not depend on them.
        /// </summary>
        internal static Register GetRegisterPage()
        {
            if (registerPage == null)
            {
                registerPage = new Register();
            }
            return registerPage;
        }

        internal static Register_Login GetRegisterLoginPage()
        {
            if (registerLoginPage == null)
            {
                registerLoginPage = new Register_Login();
            }
            return registerLoginPage;
        }

        /// <summary>
        /// Its backing field, bindRegisterLoginPage, is declared second among the fields even
        /// though this getter comes last; its position has no effect on behaviour.
        /// </summary>
        public static Bind_Register_Login GetBindRegisterLoginPage()
        {
            if (bindRegisterLoginPage == null)
            {
                bindRegisterLoginPage = new Bind_Register_Login();
            }
            return bindRegisterLoginPage;
        }
    }
}
