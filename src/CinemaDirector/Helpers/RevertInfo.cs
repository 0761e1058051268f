/*
 * Holds a member name, resolved by reflection on a type or on an object, together with a value to
 * write back. Revert uses only the first member found with that name. It sets a field, sets a
 * property, or calls a method with the value as its one argument. Members on a Type alone can be
 * changed only if they are static.
 */
using System.Reflection;

namespace CinemaDirector.Helpers
{
    public class RevertInfo
    {
        private UnityEngine.MonoBehaviour MonoBehaviour;
        private System.Type Type;
        private object Instance;
        private System.Reflection.MemberInfo[] MemberInfo;
        private object value;

        public RevertInfo(UnityEngine.MonoBehaviour monoBehaviour, System.Type type, string memberName, object value)
        {
            MonoBehaviour = monoBehaviour;
            Type = type;
            this.value = value;

            // GetMember with a name alone searches public members only; if nothing matches, Revert
            // does nothing.
            MemberInfo = Type.GetMember(memberName);
        }

        public RevertInfo(UnityEngine.MonoBehaviour monoBehaviour, object obj, string memberName, object value)
        {
            MonoBehaviour = monoBehaviour;
            Instance = obj;
            Type = obj.GetType();
            this.value = value;

            MemberInfo = Type.GetMember(memberName);
        }

        public void Revert()
        {
            if (MemberInfo != null && MemberInfo.Length > 0)
            {
                if (MemberInfo[0] is FieldInfo)
                {
                    FieldInfo field = MemberInfo[0] as FieldInfo;
                    // Skips instance fields when this was built from a Type alone, since Instance
                    // is then null.
                    if (field.IsStatic || (!field.IsStatic && Instance != null))
                    {
                        field.SetValue(Instance, value);
                    }
                }
                else if (MemberInfo[0] is PropertyInfo)
                {
                    PropertyInfo property = MemberInfo[0] as PropertyInfo;
                    // Unlike the field and method branches, there is no static check here.
                    // Instance is passed as it is, which is null when built from a Type.
                    property.SetValue(Instance, value, null);
                }
                else if (MemberInfo[0] is MethodInfo)
                {
                    MethodInfo method = MemberInfo[0] as MethodInfo;
                    if (method.IsStatic || (!method.IsStatic && Instance != null))
                    {
                        object[] parameters = new object[]{value};
                        method.Invoke(Instance,parameters);
                    }
                }
            }
        }

        /// <summary>
        /// The MonoBehaviour must implement IRevertable, because the cast result is used without a
        /// null check.
        /// </summary>
        public RevertMode RuntimeRevert
        {
            get { return (MonoBehaviour as IRevertable).RuntimeRevertMode; }
        }
        
        public RevertMode EditorRevert
        {

            get { return (MonoBehaviour as IRevertable).EditorRevertMode; }
        }
    }
}
