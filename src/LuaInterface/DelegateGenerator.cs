/*
 * Builds a delegate of one fixed type around a Lua function read off the stack, by handing that
 * function to CodeGeneration.
 */
using System;

namespace LuaInterface
{
    class DelegateGenerator
    {

        ObjectTranslator translator;
        Type delegateType;

        public DelegateGenerator(ObjectTranslator translator, Type delegateType)
        {
            this.translator = translator;
            this.delegateType = delegateType;
        }

        public object extractGenerated(IntPtr luaState, int stackPos)
        {
            return CodeGeneration.Instance.GetDelegate(delegateType, translator.getFunction(luaState, stackPos));
        }
    }
}
