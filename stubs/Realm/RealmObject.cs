// Stand-in for the Realm package: base of stored objects; fills getter-only list properties as Realm's weaver does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace Realms
{
    /// <summary>
    /// Lacks Realm's members such as IsManaged, IsValid and Realm; stored objects here stay plain
    /// classes.
    /// </summary>
    public abstract class RealmObject
    {
        protected RealmObject()
        {
            InitLists(this);
        }

        internal static void InitLists(object obj)
        {
            foreach (var p in obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (p.SetMethod != null || !IsList(p.PropertyType))
                    continue;
                var field = p.DeclaringType.GetField("<" + p.Name + ">k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance);
                if (field != null && field.GetValue(obj) == null)
                    field.SetValue(obj, Activator.CreateInstance(typeof(List<>).MakeGenericType(p.PropertyType.GetGenericArguments()[0])));
            }
        }

        internal static bool IsList(Type t) => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IList<>);
    }
}
