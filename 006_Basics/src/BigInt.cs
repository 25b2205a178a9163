/*
 * Holds an unsigned integer of any size as a list of 32-bit words and supports the operations
 * below. The words are kept least significant first. Increment and left shift change the list in
 * place. Because of that, both of them clear the cached string and hash code, which ToString,
 * GetHashCode and Equals reuse.
 */
using System;
using System.Collections.Generic;

namespace Basics
{
    /// <summary>
    /// A schmancy trick for big uint[] to permit some basic comparison, string creation, and
    /// increments.
    /// </summary>
    public class BigInt
    {
        // Unlike ints and other numbers, uints are all 1:1 between decimal representation and
        // hex zero padded to 8 digits. So converting a uint to a BigInt is just concatenating
        // all hex(x).

        private const uint HALF_MAX = (uint.MaxValue / 2);

        /// <summary>
        /// Least significant word at index 0. Every constructor leaves at least one word here,
        /// unless the array given is empty.
        /// </summary>
        private List<uint> underlyingList;

        private int cachedHashCode = 0;
        private bool hashCached = false;

        private string cachedString = "";
        private bool stringCached = false;

        public BigInt ()
        {
            underlyingList = new List<uint>();
            underlyingList.Add(0);
        }

        /// <summary>
        /// The array is read most significant word first and stored reversed. For example, {1,
        /// 0xFF} is stored as [0xFF, 1].
        /// </summary>
        public BigInt(uint[] startValue)
        {
            underlyingList = new List<uint>();
            for (int i = startValue.Length - 1; i >= 0; i--)
            {
                underlyingList.Add(startValue[i]);
            }
        }

        public override string ToString()
        {
            if (!stringCached)
            {
                cachedString = "BigInt: ";
                // Walks from the most significant word down, printing each word as eight hex
                // digits. For example, [0xFF, 1] gives "BigInt: 00000001000000FF".
                for (int i = underlyingList.Count - 1; i >= 0; i--)
                {
                    cachedString += underlyingList[i].ToString("X8");
                }
                stringCached = true;
            }
            return cachedString;
        }

        public override bool Equals(object obj)
        {
            // The cached hash is a cheap first test. Words are then compared one by one, so both
            // lists must also have the same count.
            if (!(obj is BigInt) || GetHashCode() != obj.GetHashCode())
                return false;

            List<uint> thatList = ((BigInt)obj).underlyingList;


            if (thatList.Count != underlyingList.Count)
                return false;

            for (int i = 0; i < underlyingList.Count; i++)
            {
                if (underlyingList[i] != thatList[i])
                    return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            if (!hashCached)
            {
                cachedHashCode = 1;
                // Multiplies the nonzero words as ints, letting overflow wrap. For example, [2, 0,
                // 3] gives 6, and an all-zero value gives 1.
                foreach (uint i in underlyingList)
                    if (i != 0)
                        cachedHashCode *= (int)i;
                hashCached = true;
            }
            return cachedHashCode;
        }

        public static BigInt operator ++ (BigInt b)
        {
            b.stringCached = false;
            b.hashCached = false;
            // Adds one to the lowest word. Only a word that wraps to 0 carries into the next one.
            // If every word wraps, a new top word of 1 is added, so [0xFFFFFFFF] becomes [0, 1].
            // The same instance is changed and returned.
            for (int i = 0; i < b.underlyingList.Count; i++)
            {
                b.underlyingList[i]++;
                if (b.underlyingList[i] != 0)
                {
                    return b;
                }
            }
            b.underlyingList.Add(1);
            return b;
        }

        public void LeftBitShift()
        {
            stringCached = false;
            hashCached = false;
            bool trailingBit = false;
            for (int i = 0; i < underlyingList.Count; i++)
            {
                // A word above HALF_MAX has its top bit set. That bit moves into the low bit of
                // the next word, or into a new word of 1 at the end. For example, [0x80000001]
                // becomes [2, 1].
                bool highBitIsSet = underlyingList[i] > HALF_MAX;
                underlyingList[i] = underlyingList[i] << 1;
                if (trailingBit)
                {
                    underlyingList[i]++;
                }
                trailingBit = highBitIsSet;
            }
            if (trailingBit)
            {
                underlyingList.Add(1);
            }
        }
    }
}
