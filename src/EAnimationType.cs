/*
 * Maps animation names to fixed integer ids from 0 to 56; every value is explicit and the run is
 * contiguous, but numbers do not follow name suffixes, e.g. attF05 is 13 while attF02 is 15, so an
 * id cannot be worked out from its name.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

public enum EAnimationType
{
    specialidle = 0,
    PG01 = 1,
    PG02 = 2,
    PG03 = 3,
    PG04 = 4,
    attF01 = 5,
    attUP01 = 6,
    attAIR01 = 7,
    attCloop01 = 8,
    attCend01 = 9,
    attC01 = 10,
    attC02loop = 11,
    attC02 = 12,
    attF05 = 13,
    attUP02 = 14,
    attF02 = 15,
    attAIR02 = 16,
    attC02end = 17,
    attF03 = 18,
    attC03 = 19,
    attUP03 = 20,
    attAIR03 = 21,
    attCloop03 = 22,
    attC04 = 23,
    attF04 = 24,
    attUP04 = 25,
    attAIR04 = 26,
    attCloop04 = 27,
    attCend04 = 28,
    attC05 = 29,
    attUP05 = 30,
    attAIR05 = 31,
    attCloop05 = 32,
    attCend05 = 33,
    attC06 = 34,
    attF06 = 35,
    attUP06 = 36,
    attAIR06 = 37,
    attCloop = 38,
    attCend06 = 39,
    PG05 = 40,
    PG06 = 41,
    PG07 = 42,
    PG08 = 43,
    PG09 = 44,
    PG10 = 45,
    PGup = 46,
    PGdown = 47,
    /// <summary>
    /// The jineng names take 48 to 56, with the ground entries first and the _air entries after
    /// them.
    /// </summary>
    jineng01 = 48,
    jineng02 = 49,
    jineng03 = 50,
    jineng06 = 51,
    jineng01_air = 52,
    jineng03_air = 53,
    jineng04_air = 54,
    jineng05_air = 55,
    jineng06_air = 56,
}
