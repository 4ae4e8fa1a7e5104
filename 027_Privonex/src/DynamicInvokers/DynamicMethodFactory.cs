/*
 * Compiles a reflected method into a MethodInvoker delegate by emitting IL into a DynamicMethod,
 * so later calls run through generated code rather than through reflection. GetMethodInvoker is
 * the entry point. It unpacks the object[] argument array into typed locals and calls the method.
 * It then writes ref and out values back into that same array. EmitCastFromObject, EmitBoxIfNeeded
 * and EmitFastInt are small IL-emitting helpers it calls while building the body. The finished
 * delegate holds no state of its own, and one invoker can be called any number of times.
 */
using System;
using System.Reflection;
using System.Reflection.Emit;
namespace DynamicInvokers
{
    internal class DynamicMethodFactory
    {
        /// <summary>
        /// Signature of the generated code: the target instance (ignored for static methods) and
        /// the arguments in declaration order; after the call, ref and out slots of the array hold
        /// the updated values.
        /// </summary>
        internal delegate object MethodInvoker(
            object target,
            object[] paramters
        );

        /// <summary>
        /// Calls a prebuilt invoker with its arguments passed as params.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining
        )]
        private static object InvokeMethod(
            DynamicMethodFactory.MethodInvoker invoker,
            object target,
            params object[] paramters
        )
        {
            return invoker.Invoke(target, paramters);
        }

        /// <summary>
        /// Builds the IL body in three phases: unpack the array into locals, make the call, then
        /// copy by-ref locals back into the array before returning the boxed result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining
        )]
        internal static DynamicMethodFactory.MethodInvoker GetMethodInvoker(
            System.Reflection.MethodInfo methodInfo
        )
        {
            // The dynamic method is placed in the module of the declaring type, and both its
            // return type and first parameter type come from the type token helper.
            System.Reflection.Emit.DynamicMethod dynamicMethod = new System.Reflection.Emit.DynamicMethod(
                string.Empty,
                System.Type.GetTypeFromHandle(
                    TypeTokens.zGH9Q51ZavmNX(
                        16777240
                    )
                ),
                new System.Type[]
                {
                    System.Type.GetTypeFromHandle(
                        TypeTokens.zGH9Q51ZavmNX(
                            16777240
                        )
                    ),
                    typeof(object[]),
                },
                methodInfo.DeclaringType.Module
            );
            System.Reflection.Emit.ILGenerator il = dynamicMethod.GetILGenerator();
            // By-ref parameters such as ref int are stored in locals of their element type (int);
            // the locals' addresses are passed at call time.
            System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
            System.Type[] paramTypes = new System.Type[parameters.Length];
            System.Reflection.Emit.LocalBuilder[] locals;
            for (int i = 0; i < paramTypes.Length; i++)
            {
                if (parameters[i].ParameterType.IsByRef)
                {
                    paramTypes[i] = parameters[i].ParameterType.GetElementType();
                }
                else
                {
                    paramTypes[i] = parameters[i].ParameterType;
                }
            }
            // One local per parameter, so the values can be converted first, then pushed, then
            // read back after the call.
            locals = new System.Reflection.Emit.LocalBuilder[paramTypes.Length];
            for (int i = 0; i < paramTypes.Length; i++)
            {
                locals[i] = il.DeclareLocal(paramTypes[i], true);
            }
            // For parameter i the IL loads args[i], converts it to paramTypes[i] and stores it. A
            // value-type slot that holds null or a different boxed type throws when the delegate
            // runs, and this applies to out parameters too.
            for (int i = 0; i < paramTypes.Length; i++)
            {
                il.Emit(System.Reflection.Emit.OpCodes.Ldarg_1);
                EmitFastInt(il, i);
                il.Emit(System.Reflection.Emit.OpCodes.Ldelem_Ref);
                EmitCastFromObject(il, paramTypes[i]);
                il.Emit(System.Reflection.Emit.OpCodes.Stloc, locals[i]);
            }
            // For an instance method the target goes on the stack before the arguments, because it
            // is the call's first operand.
            if (!methodInfo.IsStatic)
            {
                il.Emit(System.Reflection.Emit.OpCodes.Ldarg_0);
            }
            for (int i = 0; i < paramTypes.Length; i++)
            {
                // Passing the local's address lets the callee write through ref and out, and the
                // write-back loop below then reads the new value.
                if (parameters[i].ParameterType.IsByRef)
                {
                    il.Emit(System.Reflection.Emit.OpCodes.Ldloca_S, locals[i]);
                }
                else
                {
                    il.Emit(System.Reflection.Emit.OpCodes.Ldloc, locals[i]);
                }
            }
            // Static methods use call, and instance methods use callvirt, which throws on a null
            // target.
            if (methodInfo.IsStatic)
            {
                il.EmitCall(System.Reflection.Emit.OpCodes.Call, methodInfo, null);
            }
            else
            {
                il.EmitCall(System.Reflection.Emit.OpCodes.Callvirt, methodInfo, null);
            }
            // When the return type equals the token-resolved type, null is pushed as the result;
            // otherwise a value-type result is boxed so it fits the object return.
            if (
                methodInfo.ReturnType
                == System.Type.GetTypeFromHandle(
                    TypeTokens.zGH9Q51ZavmNX(16777218)
                )
            )
            {
                il.Emit(System.Reflection.Emit.OpCodes.Ldnull);
            }
            else
            {
                EmitBoxIfNeeded(il, methodInfo.ReturnType);
            }
            // The result stays on the stack while each by-ref local is stored into args[i]:
            // ldarg.1, the index and the value are consumed by stelem.ref, leaving the result for
            // ret.
            for (int i = 0; i < paramTypes.Length; i++)
            {
                if (parameters[i].ParameterType.IsByRef)
                {
                    il.Emit(System.Reflection.Emit.OpCodes.Ldarg_1);
                    EmitFastInt(il, i);
                    il.Emit(System.Reflection.Emit.OpCodes.Ldloc, locals[i]);
                    // Value-type locals must be boxed before being stored into the object[] array.
                    if (locals[i].LocalType.IsValueType)
                    {
                        il.Emit(System.Reflection.Emit.OpCodes.Box, locals[i].LocalType);
                    }
                    il.Emit(System.Reflection.Emit.OpCodes.Stelem_Ref);
                }
            }
            il.Emit(System.Reflection.Emit.OpCodes.Ret);
            // The delegate type also comes from the token helper, and the cast to MethodInvoker
            // throws if that type does not match.
            return (DynamicMethodFactory.MethodInvoker)dynamicMethod.CreateDelegate(
                System.Type.GetTypeFromHandle(
                    TypeTokens.zGH9Q51ZavmNX(33554533)
                )
            );
        }

        /// <summary>
        /// Converts the object on top of the stack into the parameter's type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining
        )]
        private static void EmitCastFromObject(System.Reflection.Emit.ILGenerator il, System.Type type)
        {
            // unbox.any turns a boxed value into the raw value type, and a null reference here
            // throws.
            if (type.IsValueType)
            {
                il.Emit(System.Reflection.Emit.OpCodes.Unbox_Any, type);
            }
            else
            {
                // castclass lets null pass through but throws InvalidCastException when the object
                // is not of this type.
                il.Emit(System.Reflection.Emit.OpCodes.Castclass, type);
            }
        }

        /// <summary>
        /// Reference-type results are left unchanged, since they already fit the object return
        /// slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining
        )]
        private static void EmitBoxIfNeeded(System.Reflection.Emit.ILGenerator il, System.Type type)
        {
            if (type.IsValueType)
            {
                il.Emit(System.Reflection.Emit.OpCodes.Box, type);
            }
        }

        /// <summary>
        /// Emits the shortest instruction that loads an int constant. For example, 5 becomes
        /// Ldc_I4_5, 20 becomes Ldc_I4_S 20, and 200 becomes Ldc_I4 200.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining
        )]
        private static void EmitFastInt(System.Reflection.Emit.ILGenerator il, int value)
        {
            switch (value)
            {
                case -1:
                    il.Emit(System.Reflection.Emit.OpCodes.Ldc_I4_M1);
                    break;
                case 0:
                    il.Emit(System.Reflection.Emit.OpCodes.Ldc_I4_0);
                    break;
                case 1:
                    il.Emit(System.Reflection.Emit.OpCodes.Ldc_I4_1);
                    break;
                case 2:
                    il.Emit(System.Reflection.Emit.OpCodes.Ldc_I4_2);
                    break;
                case 3:
                    il.Emit(System.Reflection.Emit.OpCodes.Ldc_I4_3);
                    break;
                case 4:
                    il.Emit(System.Reflection.Emit.OpCodes.Ldc_I4_4);
                    break;
                case 5:
                    il.Emit(System.Reflection.Emit.OpCodes.Ldc_I4_5);
                    break;
                case 6:
                    il.Emit(System.Reflection.Emit.OpCodes.Ldc_I4_6);
                    break;
                case 7:
                    il.Emit(System.Reflection.Emit.OpCodes.Ldc_I4_7);
                    break;
                case 8:
                    il.Emit(System.Reflection.Emit.OpCodes.Ldc_I4_8);
                    break;
                default:
                    // From -128 to 127 the value fits a one-byte sbyte operand; any other value
                    // needs the four-byte form.
                    if (value > -129 && value < 128)
                    {
                        il.Emit(System.Reflection.Emit.OpCodes.Ldc_I4_S, (sbyte)value);
                    }
                    else
                    {
                        il.Emit(System.Reflection.Emit.OpCodes.Ldc_I4, value);
                    }
                    break;
            }
        }
    }
}
