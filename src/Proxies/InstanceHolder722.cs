using System;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows.Forms;

namespace App
{
    // Form.Dispose(bool) (the base call of an override: a non-virtual call, which a static class can only make through IL)
    internal static class InstanceHolder722
    {
        private static readonly Action<Form, bool> FormDispose = CreateFormDispose();

        public static void BaseDispose(Form target, bool disposing) => FormDispose(target, disposing);
        public static void Call(Form target, bool disposing) => FormDispose(target, disposing);
        public static void Invoke(Form target, bool disposing) => FormDispose(target, disposing);

        private static Action<Form, bool> CreateFormDispose()
        {
            MethodInfo dispose = typeof(Form).GetMethod("Dispose", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(bool) }, null);
            DynamicMethod method = new DynamicMethod("FormDispose", null, new[] { typeof(Form), typeof(bool) }, typeof(Form), true);
            ILGenerator il = method.GetILGenerator();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldarg_1);
            il.Emit(OpCodes.Call, dispose);
            il.Emit(OpCodes.Ret);
            return (Action<Form, bool>)method.CreateDelegate(typeof(Action<Form, bool>));
        }
    }
}
