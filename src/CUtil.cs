using System;
using System.Collections.Generic;
using System.Reflection;

/// <summary>Field-by-field shallow copy between objects.</summary>
public static class CUtil
{
    const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

    /// <summary>Copies every field of the target's type that the source has under the same name.</summary>
    public static void Copy(object target, object source)
    {
        Copy(target, source, target.GetType(), new string[0]);
    }

    /// <summary>Copies the fields of type (and its bases), skipping the excluded names; readonly fields are set too.</summary>
    public static void Copy(object target, object source, Type type, string[] excludedFieldNames)
    {
        List<string> excluded = new List<string>(excludedFieldNames);
        for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
        {
            foreach (FieldInfo f in t.GetFields(Fields))
            {
                if (excluded.Contains(f.Name))
                    continue;
                FieldInfo from = FindField(source.GetType(), f.Name);
                if (from == null || !f.FieldType.IsAssignableFrom(from.FieldType))
                    continue;
                f.SetValue(target, from.GetValue(source));
            }
        }
    }

    static FieldInfo FindField(Type type, string name)
    {
        for (Type t = type; t != null; t = t.BaseType)
        {
            FieldInfo f = t.GetField(name, Fields);
            if (f != null)
                return f;
        }
        return null;
    }
}
