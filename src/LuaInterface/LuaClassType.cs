/*
 * Pairs a CLR type with a jagged array of return types.
 */
using System;

namespace LuaInterface
{    
    struct LuaClassType
    {
        public Type klass;
        public Type[][] returnTypes;
    }
}
