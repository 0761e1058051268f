/*
 * Outcome of a comparison; Greater is 0, so the default value is Greater, not Equal.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Game
{
    public enum CompareResult 
    {
        Greater = 0,
        Less,
        Equal,
        Error
    }    
}
