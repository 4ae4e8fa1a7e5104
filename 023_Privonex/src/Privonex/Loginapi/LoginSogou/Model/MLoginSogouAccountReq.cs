using System;

namespace Privonex.Loginapi.LoginSogou.Model
{
    public class MLoginSogouAccountReq
    {
        public MLoginSogouAccountReq(Action<string> delAccCallback)
        {
            SetAccountCallback(delAccCallback);
            CanChangeAccount = true;
        }

        /// <summary>
        /// 帐号
        /// </summary>
        public string AccountName { get; set; }
        /// <summary>
        /// 登录密码
        /// </summary>
        public string AccountPassword { get; set; }

        /// <summary>
        /// 能否更换帐号
        /// </summary>
        public bool CanChangeAccount { get; set; }

        /// <summary>
        /// 删除帐号事件
        /// </summary>
        private Action<string> _delAccCallback;

        internal Action<string> GetAccountCallback()
        {
            return _delAccCallback;
        }

        internal void SetAccountCallback(Action<string> value)
        {
            _delAccCallback = value;
        }

        /// <summary>
        /// 登录成功后回调函数
        /// </summary>
        public Func<MLoginSogouAccountRsp, Privonex.Loginapi.Model.LoginApiResult> LoginedCallback;

    }
}
