// Stand-in for the ulua runtime's CodeGeneration: C# delegates and interface instances backed by Lua functions and tables.
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace LuaInterface
{
    public class CodeGeneration
    {
        public static readonly CodeGeneration Instance = new CodeGeneration();

        /// <summary>A delegate of delegateType that calls fn with its arguments and returns fn's first result.</summary>
        public Delegate GetDelegate(Type delegateType, LuaFunction fn)
        {
            MethodInfo invoke = delegateType.GetMethod("Invoke");
            ParameterExpression[] ps = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            Expression call = Expression.Call(Expression.Constant(fn), typeof(LuaFunction).GetMethod("Call"),
                Expression.NewArrayInit(typeof(object), ps.Select(p => Expression.Convert(p, typeof(object)))));
            if (invoke.ReturnType != typeof(void))
                call = Expression.Convert(Expression.Call(typeof(CodeGeneration).GetMethod("First", BindingFlags.Static | BindingFlags.NonPublic), call,
                    Expression.Constant(invoke.ReturnType)), invoke.ReturnType);
            return Expression.Lambda(delegateType, call, ps).Compile();
        }

        /// <summary>An instance of interface klass whose methods call the table's functions of the same name (table first).</summary>
        public object GetClassInstance(Type klass, LuaTable table)
        {
            // Only interfaces are supported here. LuaInterface's CodeGeneration also builds a
            // subclass of an ordinary class, whose virtual methods then call the table.
            if (!klass.IsInterface) throw new NotSupportedException("a Lua table can stand only for an interface: " + klass);
            LuaProxy p = (LuaProxy)DispatchProxy.Create(klass, typeof(LuaProxy));
            p.table = table;
            return p;
        }

        static object First(object[] results, Type t)
        {
            object r = results.Length > 0 ? results[0] : null;
            if (r == null) return t.IsValueType ? Activator.CreateInstance(t) : null;
            return t.IsInstanceOfType(r) ? r : Convert.ChangeType(r, t);
        }

        public class LuaProxy : DispatchProxy, ILuaGeneratedType
        {
            internal LuaTable table;

            public LuaTable __luaInterface_getLuaTable() { return table; }

            protected override object Invoke(MethodInfo method, object[] args)
            {
                LuaFunction f = table[method.Name] as LuaFunction;
                object[] r = f == null ? new object[0] : f.Call(new object[] { table }.Concat(args ?? new object[0]).ToArray());
                return method.ReturnType == typeof(void) ? null : First(r, method.ReturnType);
            }
        }
    }
}
