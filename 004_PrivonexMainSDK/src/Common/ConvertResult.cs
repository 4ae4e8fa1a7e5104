/*
 * Converts results between the V2 shape (body, status, head) and the Common shape (Body, Status,
 * Header with a Falures array), in both directions, and maps between the two status enums. Each
 * converter turns a null input or a caught exception into a Failure result with code 4 and a
 * message from the shared string table, and logs the exception first. V2 to Common wraps the
 * single head in a one-element Falures array, while Common to V2 keeps only the first entry. A
 * round trip therefore keeps at most one failure. Status values go through the two switch methods,
 * which send any value they don't list to Failure.
 */
namespace Privonex.MainSDK.Common
{
    using Privonex.MainSDK.V2;
    using Privonex.MainSDK.V2.MyEnums;
    using System;
    using System.Runtime.CompilerServices;
    using Strings = Q0XiiNP6kwomD4ocga.OWu08MAtPlMIxn8UTC;

    /// <summary>
    /// T must be a reference type with a public parameterless constructor. The code here only
    /// passes body values through and never calls new T().
    /// </summary>
    public class ConvertResult<T> where T: class, new()
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Privonex.MainSDK.Common.Result<T> ConvertToV1(Privonex.MainSDK.V2.Result<T> aResult)
        {
            try
            {
                // A null input gives the same Failure result as the catch block, so every path
                // returns a new, non-null result object.
                if (aResult == null)
                {
                    return new Privonex.MainSDK.Common.Result<T> { Status = EResutStatus.Failure, Header = new ResutHeader { Falures = new ResutHeader.ResutFalure[] { new ResutHeader.ResutFalure { Mess = Strings.aadmH4DFsC(0x2bdc), Code = 4L } } } };
                }
                else
                {
                    Privonex.MainSDK.Common.Result<T> result = new Privonex.MainSDK.Common.Result<T>();
                    // T is a class, so this copies a reference and the Common and V2 results share
                    // one body instance.
                    result.Body = aResult.body;
                    result.Status = ConvertResutStatusToV1(aResult.status);
                    // With no head, Header keeps the new result's default. When head is present,
                    // des and s are copied even if des is null, unlike ConvertToV2, which skips an
                    // empty message.
                    if (aResult.head != null)
                    {
                        result.Header = new ResutHeader { Falures = new ResutHeader.ResutFalure[] { new ResutHeader.ResutFalure { Mess = aResult.head.des, Code = aResult.head.s } } };
                    }
                    return result;
                }
            }
            catch (Exception exception)
            {
                // The exception is logged and then replaced by the same Failure result used for
                // null input, so callers never see the exception.
                Logging.AppLog.Logger.Error(Strings.aadmH4DFsC(0x2bec), exception);
                return new Privonex.MainSDK.Common.Result<T> { Status = EResutStatus.Failure, Header = new ResutHeader { Falures = new ResutHeader.ResutFalure[] { new ResutHeader.ResutFalure { Mess = Strings.aadmH4DFsC(0x2bdc), Code = 4L } } } };
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Privonex.MainSDK.Common.Result<T> ConvertToV1(Privonex.MainSDK.V2.Result aResult)
        {
            try
            {
                if (aResult == null)
                {
                    return new Privonex.MainSDK.Common.Result<T> { Status = EResutStatus.Failure, Header = new ResutHeader { Falures = new ResutHeader.ResutFalure[] { new ResutHeader.ResutFalure { Mess = Strings.aadmH4DFsC(0x2bdc), Code = 4L } } } };
                }
                else
                {
                    Privonex.MainSDK.Common.Result<T> result = new Privonex.MainSDK.Common.Result<T>();
                    result.Body = default(T);
                    result.Status = ConvertResutStatusToV1(aResult.status);
                    if (aResult.head != null)
                    {
                        result.Header = new ResutHeader { Falures = new ResutHeader.ResutFalure[] { new ResutHeader.ResutFalure { Mess = aResult.head.des, Code = aResult.head.s } } };
                    }
                    return result;
                }
            }
            catch (Exception exception)
            {
                Logging.AppLog.Logger.Error(Strings.aadmH4DFsC(0x2bec), exception);
                return new Privonex.MainSDK.Common.Result<T> { Status = EResutStatus.Failure, Header = new ResutHeader { Falures = new ResutHeader.ResutFalure[] { new ResutHeader.ResutFalure { Mess = Strings.aadmH4DFsC(0x2bdc), Code = 4L } } } };
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Privonex.MainSDK.V2.Result<T> ConvertToV2(Privonex.MainSDK.Common.Result<T> aResult)
        {
            try
            {
                if (aResult == null)
                {
                    // For null input, head gets s = 4 and the same lookup message that the Common
                    // converters use for their failure code 4.
                    return new Privonex.MainSDK.V2.Result<T> { status = ConvertResutStatusToV2(EResutStatus.Failure), body = default(T), head = new Privonex.MainSDK.V2.ResultHeader { des = Strings.aadmH4DFsC(0x2bdc), s = 4L } };
                }
                Privonex.MainSDK.V2.Result<T> result = new Privonex.MainSDK.V2.Result<T>();
                result.body = aResult.Body;
                result.status = ConvertResutStatusToV2(aResult.Status);
                // Each check guards the next one (Header, then its array, then a non-empty array),
                // so Falures[0] can't throw. A null or empty array leaves head at the new result's
                // default.
                if (((aResult.Header != null) && (aResult.Header.Falures != null)) && (aResult.Header.Falures.Length > 0))
                {
                    result.head = new Privonex.MainSDK.V2.ResultHeader();
                    // Only the first failure is carried over. For example, Falures [{Code 7, Mess
                    // "x"}, {Code 9}] gives s = 7 and des = "x", and the Code 9 entry is lost.
                    result.head.s = aResult.Header.Falures[0].Code;
                    // A null or empty Mess is not copied, so des keeps whatever the new
                    // ResultHeader starts with.
                    if (!string.IsNullOrEmpty(aResult.Header.Falures[0].Mess))
                    {
                        result.head.des = aResult.Header.Falures[0].Mess;
                    }
                }
                return result;
            }
            catch (Exception exception)
            {
                // This catch logs with a different lookup message from the Common converters. Body
                // is not set, so it stays at its default.
                Logging.AppLog.Logger.Error(Strings.aadmH4DFsC(0x2c06), exception);
                return new Privonex.MainSDK.V2.Result<T> { status = ConvertResutStatusToV2(EResutStatus.Failure), head = new Privonex.MainSDK.V2.ResultHeader { s = 4L, des = Strings.aadmH4DFsC(0x2bdc) } };
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static EResutStatus ConvertResutStatusToV1(Privonex.MainSDK.V2.MyEnums.ResutStatus aStatus)
        {
            // Members are matched by name, not by number, so the two enums need not share numeric
            // values. Any value not listed, such as an undefined cast like (ResutStatus)99, falls
            // through to Failure.
            switch (aStatus)
            {
                case Privonex.MainSDK.V2.MyEnums.ResutStatus.Success:
                    return EResutStatus.Success;

                case Privonex.MainSDK.V2.MyEnums.ResutStatus.SuccessWithFailure:
                    return EResutStatus.SuccessWithFailure;

                case Privonex.MainSDK.V2.MyEnums.ResutStatus.Failure:
                    return EResutStatus.Failure;

                case Privonex.MainSDK.V2.MyEnums.ResutStatus.SystemFailure:
                    return EResutStatus.SystemFailure;

                case Privonex.MainSDK.V2.MyEnums.ResutStatus.SoftFailure:
                    return EResutStatus.SoftFailure;

                case Privonex.MainSDK.V2.MyEnums.ResutStatus.WebFailure:
                    return EResutStatus.WebFailure;
            }
            return EResutStatus.Failure;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Privonex.MainSDK.V2.MyEnums.ResutStatus ConvertResutStatusToV2(EResutStatus aStatus)
        {
            // This mirrors ConvertResutStatusToV1 case for case, so the six listed statuses
            // round-trip unchanged and any other value comes back as Failure.
            switch (aStatus)
            {
                case EResutStatus.Success:
                    return Privonex.MainSDK.V2.MyEnums.ResutStatus.Success;

                case EResutStatus.SuccessWithFailure:
                    return Privonex.MainSDK.V2.MyEnums.ResutStatus.SuccessWithFailure;

                case EResutStatus.Failure:
                    return Privonex.MainSDK.V2.MyEnums.ResutStatus.Failure;

                case EResutStatus.SystemFailure:
                    return Privonex.MainSDK.V2.MyEnums.ResutStatus.SystemFailure;

                case EResutStatus.SoftFailure:
                    return Privonex.MainSDK.V2.MyEnums.ResutStatus.SoftFailure;

                case EResutStatus.WebFailure:
                    return Privonex.MainSDK.V2.MyEnums.ResutStatus.WebFailure;
            }
            return Privonex.MainSDK.V2.MyEnums.ResutStatus.Failure;
        }
    }
}
