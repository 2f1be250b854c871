/*
 * Fills static fields with delegates that create objects through a constructor chosen by metadata
 * token. BindConstructors resolves a holder type and a constructor in the executing assembly's
 * first module. It then builds a dynamic method whose IL passes all of its arguments to newobj on
 * that constructor, and tries to turn it into a delegate of each non-public static field's type on
 * the holder. The module handle is set once by the static constructor and shared by every call.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Reflection.Emit;
namespace App
{
    internal sealed class ConstructorDelegateBinder
    {
        /// <summary>
        /// Left at its default value when the check in the static constructor yields no type.
        /// </summary>
        private static readonly ModuleHandle moduleHandle;

        static ConstructorDelegateBinder()
        {
            if (Type.GetTypeFromHandle(ObjectTypeHandleProvider.GetTypeHandle()) != null)
                moduleHandle = Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
        }

        public ConstructorDelegateBinder()
        {
        }

        public static void BindConstructors(
            int typeToken,
            int methodToken,
            int declaringTypeToken)
        {
            Type holderType;
            ConstructorInfo constructor;
            try
            {
                holderType = Type.GetTypeFromHandle(moduleHandle.ResolveTypeHandle(typeToken));
                object resolved;
                // A declaring-type token of 16777215 resolves the method with no type context; any
                // other value passes the resolved type as context, as a constructor on a generic
                // type needs.
                if (declaringTypeToken == 16777215)
                {
                    resolved = MethodBase.GetMethodFromHandle(moduleHandle.ResolveMethodHandle(methodToken));
                }
                else
                {
                    resolved = MethodBase.GetMethodFromHandle(moduleHandle.ResolveMethodHandle(methodToken), moduleHandle.ResolveTypeHandle(declaringTypeToken));
                }
                // The cast throws if the token names a method that is not a constructor, and since
                // the catch rethrows, that error reaches the caller before any field is touched.
                constructor = (ConstructorInfo)resolved;
            }
            catch (Exception)
            {
                throw;
            }
            FieldInfo[] fields = holderType.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.GetField);
            // Each field gets its own dynamic method built the same way; a failure for one field,
            // such as a field type whose signature does not match, is swallowed so the remaining
            // fields are still tried.
            for (int fieldIndex = 0; fieldIndex < (int)ArrayLengthReader.GetLength(fields); fieldIndex++)
            {
                FieldInfo field = fields[fieldIndex];
                try
                {
                    ParameterInfo[] parameters = constructor.GetParameters();
                    int count = (int)ArrayLengthReader.GetLength(parameters);
                    Type[] parameterTypes = new Type[count];
                    for (int index = 0; index < count; index++)
                    {
                        parameterTypes[index] = parameters[index].ParameterType;
                    }
                    // The dynamic method returns the constructed type, takes the constructor's
                    // parameter types in order, and is owned by holderType with visibility checks
                    // skipped, so non-public constructors can be reached.
                    DynamicMethod dynamicMethod = new DynamicMethod(string.Empty, constructor.DeclaringType, parameterTypes, holderType, true);
                    ILGenerator generator = dynamicMethod.GetILGenerator();
                    // Arguments are pushed in order: the short forms cover the first four and
                    // Ldarg_S the rest, so five parameters give ldarg.0 to ldarg.3 and then
                    // ldarg.s 4.
                    if (count > 0)
                        generator.Emit(OpCodes.Ldarg_0);
                    if (count > 1)
                        generator.Emit(OpCodes.Ldarg_1);
                    if (count > 2)
                        generator.Emit(OpCodes.Ldarg_2);
                    if (count > 3)
                        generator.Emit(OpCodes.Ldarg_3);
                    if (count > 4)
                    {
                        for (int argIndex = 4; argIndex < count; argIndex++)
                        {
                            generator.Emit(OpCodes.Ldarg_S, (byte)argIndex);
                        }
                    }
                    // newobj consumes every pushed argument and leaves the new instance on the
                    // stack for ret to return.
                    generator.Emit(OpCodes.Newobj, constructor);
                    generator.Emit(OpCodes.Ret);
                    // The delegate is of the field's own type.
                    Delegate target = dynamicMethod.CreateDelegate(field.FieldType);
                    field.SetValue(null, target);
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
