/*
 * Fills static fields with delegates that call a method chosen by metadata token. BindStaticFields
 * resolves a holder type and a method in the executing assembly's first module. A static method
 * becomes the delegate directly; an instance method gets a dynamic method that takes the instance
 * as an extra first argument and passes the rest on. Each non-public static field of the holder is
 * tried in turn, and the module handle set by the static constructor is shared by every call.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Reflection.Emit;
namespace App
{
    internal sealed class StaticFieldDelegateBinder
    {
        private static readonly ModuleHandle moduleHandle;

        static StaticFieldDelegateBinder()
        {
            if (Type.GetTypeFromHandle(ObjectTypeHandleProvider.GetTypeHandle()) != null)
                moduleHandle = Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
        }

        public StaticFieldDelegateBinder()
        {
        }

        public static void BindStaticFields(
            int typeToken,
            int methodToken,
            int declaringTypeToken)
        {
            Type holderType;
            MethodInfo method;
            try
            {
                holderType = Type.GetTypeFromHandle(moduleHandle.ResolveTypeHandle(typeToken));
                object resolved;
                // A declaring-type token of 16777215 resolves the method with no type context; any
                // other value passes the resolved declaring type as context.
                if (declaringTypeToken == 16777215)
                {
                    resolved = MethodBase.GetMethodFromHandle(moduleHandle.ResolveMethodHandle(methodToken));
                }
                else
                {
                    RuntimeMethodHandle methodHandle = moduleHandle.ResolveMethodHandle(methodToken);
                    resolved = MethodBase.GetMethodFromHandle(methodHandle, moduleHandle.ResolveTypeHandle(declaringTypeToken));
                }
                // The cast throws if the token names a constructor; since the catch rethrows,
                // resolution errors reach the caller and no field is touched.
                method = (MethodInfo)resolved;
            }
            catch (Exception)
            {
                throw;
            }
            FieldInfo[] fields = holderType.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.GetField);
            int fieldIndex = 0;
            // A field whose type does not fit the method makes delegate creation throw; the empty
            // catch skips that field and the loop goes on to the next.
            while (fieldIndex < (int)ArrayLengthReader.GetLength(fields))
            {
                FieldInfo field = fields[fieldIndex];
                try
                {
                    Delegate target;
                    // A static method needs no wrapper, because its own signature can match the
                    // field's delegate type.
                    if (method.IsStatic)
                    {
                        target = Delegate.CreateDelegate(field.FieldType, method);
                    }
                    else
                    {
                        ParameterInfo[] parameters = method.GetParameters();
                        // One slot is added for the instance, so a method with two parameters
                        // yields three: the instance, then the two originals.
                        int count = (int)ArrayLengthReader.GetLength(parameters) + 1;
                        Type[] parameterTypes = new Type[count];
                        // A value-type instance is taken by reference so the call works on the
                        // caller's value; otherwise the slot uses the type from
                        // ObjectTypeHandleProvider.
                        if (method.DeclaringType.IsValueType)
                            parameterTypes[0] = method.DeclaringType.MakeByRefType();
                        else
                            parameterTypes[0] = Type.GetTypeFromHandle(ObjectTypeHandleProvider.GetTypeHandle());
                        for (int index = 1; index < count; index++)
                        {
                            parameterTypes[index] = parameters[index - 1].ParameterType;
                        }
                        // The wrapper returns the method's return type and is owned by holderType
                        // with visibility checks skipped, so non-public methods can be called.
                        DynamicMethod dynamicMethod = new DynamicMethod(string.Empty, method.ReturnType, parameterTypes, holderType, true);
                        ILGenerator generator = dynamicMethod.GetILGenerator();
                        // Slot 0 is always the instance; the other arguments follow in order, with
                        // Ldarg_S from the fifth slot on.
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
                        // The opcode depends on the field, not the method: callvirt when the field
                        // is family-or-assembly, a plain call otherwise.
                        generator.Emit(field.IsFamilyOrAssembly ? OpCodes.Callvirt : OpCodes.Call, method);
                        generator.Emit(OpCodes.Ret);
                        // The delegate is of the field's own type, as for a static method.
                        target = dynamicMethod.CreateDelegate(field.FieldType);
                    }
                    field.SetValue(null, target);
                }
                catch (Exception)
                {
                }
                ++fieldIndex;
            }
        }
    }
}
