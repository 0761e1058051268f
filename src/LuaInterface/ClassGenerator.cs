/*
 * Builds an instance of one fixed type from a Lua table read off the stack, by handing that table
 * to CodeGeneration.
 */
using System;

namespace LuaInterface
{
    class ClassGenerator
    {
        ObjectTranslator translator;
        Type klass;

        public ClassGenerator(ObjectTranslator translator, Type klass)
        {
            this.translator = translator;
            this.klass = klass;
        }


        public object extractGenerated(IntPtr luaState, int stackPos)
        {
            return CodeGeneration.Instance.GetClassInstance(klass, translator.getTable(luaState, stackPos));
        }
    }
}
