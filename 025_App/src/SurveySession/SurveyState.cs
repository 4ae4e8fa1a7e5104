/*
 * Holds the values of one survey session (a timestamp, a token, cookies, the question list and
 * form fields) behind get/set pairs that store and return the given references as they are, so
 * each holder of the state sees changes made through any other.
 */
using System.Collections.Generic;
using System.Net;
using Privonex.Loginweb.LoginSogou.SogouServices.Model;

namespace SurveySession
{
    class SurveyState
    {
        /// <summary>
        /// Stays zero until SetTimestamp runs; nothing here fixes its unit or epoch.
        /// </summary>
        private long timestamp;
        private string token;
        /// <summary>
        /// cookie
        /// </summary>
        private CookieCollection cookies;
        /// <summary>
        /// 问题集合
        /// </summary>
        private List<QuestionItem> questions;
        /// <summary>
        /// 参数字典
        /// </summary>
        private Dictionary<string, string> formData;

        /// <summary>
        /// Only cookies get a value here, an empty collection, so GetCookies is non-null from the
        /// start, while token, questions and formData stay null until set.
        /// </summary>
        internal SurveyState()
        {
            SetCookies(new CookieCollection());
        }

        internal long GetTimestamp()
        {
            return timestamp;
        }

        internal void SetTimestamp(long value)
        {
            timestamp = value;
        }

        internal string GetToken()
        {
            return token;
        }

        internal void SetToken(string value)
        {
            token = value;
        }

        internal CookieCollection GetCookies()
        {
            return cookies;
        }

        internal void SetCookies(CookieCollection value)
        {
            cookies = value;
        }

        internal List<QuestionItem> GetQuestions()
        {
            return questions;
        }

        internal void SetQuestions(List<QuestionItem> value)
        {
            questions = value;
        }

        internal Dictionary<string, string> GetFormData()
        {
            return formData;
        }

        internal void SetFormData(Dictionary<string, string> value)
        {
            formData = value;
        }
    }
}
