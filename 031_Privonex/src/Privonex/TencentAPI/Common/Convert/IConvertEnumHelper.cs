/*
 * Declares one method that maps an enum name, passed as a string, to another string.
 */
using System;
using Pro.Common;

namespace Privonex.TencentAPI.Common.Convert
{
    public interface IConvertEnumHelper
    {
         String GetEnumString(String aEnum);
    }





}
