/*
 * Two serializable data holders: getAccountInfoRequest carries a string array, and accountInfo
 * carries an AccountInfoType value.
 */
namespace Privonex.Loginapi.Lanmeniaapi.Model
{
    using System;
    using System.Runtime.CompilerServices;

    [Serializable]
    public class getAccountInfoRequest
    {
        private string[] requestDataField;

        /// <summary>
        /// The setter stores the array reference it is given, so later changes to that array are
        /// visible through this property. Null is accepted.
        /// </summary>
        public string[] requestData
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return requestDataField;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                requestDataField = value;
            }
        }
    }

    [Serializable]
    public class accountInfo
    {
        private AccountInfoType accountInfoTypeField;

        /// <summary>
        /// Plain get and set on the backing field, with no validation.
        /// </summary>
        public AccountInfoType accountInfoType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return accountInfoTypeField;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                accountInfoTypeField = value;
            }
        }
    }
}
