/*
 * Raised by Generate for a disconnected molecule or a NaN energy or position.
 */
using System;

namespace IM3Engine
{
    public class ConformationFindingException : Exception
    {
        public ConformationFindingException(string s) : base(s) { }
    }
}
