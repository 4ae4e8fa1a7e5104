using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;

namespace Jw.Login.V3
{
    /// <summary>
    /// 登录状态
    /// </summary>
    public enum ELoginStatus
    {
        NONE,
        Success,
        Fail,
        Error,
        /// <summary>令牌有效</summary>
        IsEffective,
        /// <summary>令牌失效</summary>
        IsInvalid,
        /// <summary>校验超时（未能确认）</summary>
        IsTimeout,
    }

    /// <summary>
    /// 登录账户角色
    /// </summary>
    public enum ELogonAccountRole
    {
        /// <summary>普通（客户）账户</summary>
        Customer,
        /// <summary>管理（代理）账户</summary>
        Manager,
    }

    /// <summary>
    /// 登录回调的结果
    /// </summary>
    public class LoginResult
    {
        public ELoginStatus status { get; set; }

        public string des { get; set; }

        public long code { get; set; }
    }

    /// <summary>
    /// 登录窗口的结果，data 为登录成功的账户
    /// </summary>
    public class LoginResult<T> : LoginResult
    {
        public T data { get; set; }
    }

    /// <summary>
    /// 打开登录窗口的请求
    /// </summary>
    public class MLoginAccountRequest
    {
        public string LoginName { get; set; }

        public string LoginPassword { get; set; }

        public ELogonAccountRole AccRole { get; set; }

        public bool IsReLogin { get; set; }

        /// <summary>登录成功后调用，其结果即窗口的结果</summary>
        public Func<MLoginAccountResponse, LoginResult> LoginedCallback { get; set; }
    }

    /// <summary>
    /// 登录成功的账户
    /// </summary>
    public class MLoginAccountResponse
    {
        public long AccountId { get; set; }

        public string AccountName { get; set; }

        public string AccessToken { get; set; }

        public string LoginName { get; set; }

        public string LoginPassword { get; set; }

        public ELogonAccountRole AccRole { get; set; }

        public bool IsReLogin { get; set; }

        /// <summary>登录窗口（选择子账户的窗口以它为主窗口）</summary>
        public Window Owner { get; set; }

        public List<ChildrenAccountItem> ChildrenAccounts { get; set; }
    }

    /// <summary>
    /// 代理（管理）账户下的子账户
    /// </summary>
    public class ChildrenAccountItem
    {
        public long AccountId { get; set; }

        public string AccountName { get; set; }

        public string CompanyName { get; set; }

        public string AccessToken { get; set; }
    }

    /// <summary>
    /// 选中要登录的子账户及其归属
    /// </summary>
    public class MAccLoginInfo
    {
        public long AccountId { get; set; }

        public long ParId { get; set; }

        public string ParName { get; set; }
    }

    /// <summary>
    /// 选择子账户窗口的表格行
    /// </summary>
    public class MAgentSelectAcc : INotifyPropertyChanged
    {
        private bool _ProSelected;
        private string _SelectStatus;

        public event PropertyChangedEventHandler PropertyChanged;

        public long ID { get; set; }

        public string Name { get; set; }

        public string ComName { get; set; }

        public bool ProSelected
        {
            get { return _ProSelected; }
            set { _ProSelected = value; OnPropertyChanged(nameof(ProSelected)); }
        }

        public string SelectStatus
        {
            get { return _SelectStatus; }
            set { _SelectStatus = value; OnPropertyChanged(nameof(SelectStatus)); }
        }

        public void Copy(MAgentSelectAcc aSource)
        {
            ID = aSource.ID;
            Name = aSource.Name;
            ComName = aSource.ComName;
            ProSelected = aSource.ProSelected;
            SelectStatus = aSource.SelectStatus;
        }

        private void OnPropertyChanged(string aName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(aName));
        }
    }
}
