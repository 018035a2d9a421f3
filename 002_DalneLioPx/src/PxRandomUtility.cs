/*
 * Produces repeatable pseudo-random ints: each draw adds a fixed constant to a 64-bit seed and
 * scrambles it in mix32, so equal starting seeds give equal sequences.
 */
using System;
using UnityEngine;

namespace DalneLio.Px
{
	public class PxRandomUtility
    {
        /// <summary>
        /// Advances on every draw, so getSeed returns the current state, not the constructor value.
        /// </summary>
        private long seed;

        private const UInt64 mmixF1 = 0xff51afd7ed558ccd;
        private const UInt64 mmixF2 = 0xc4ceb9fe1a85ec53;
        private const UInt64 mGOLDEN_GAMMA = 0x9e3779b97f4a7c15;

        public PxRandomUtility(long seed)
        {
            this.seed = seed;
        }

        public long getSeed()
        {
            return seed;
        }

        public int nextInt(int bound)
        {
            if(bound==1)//解决超界bound = 1 执行结果为-1  逻辑上应为0
            {
                return 0;
            }
            long currentSeed = seed;
            int ret = mix32(nextSeed());
            int boundMask = bound - 1;
            // Power-of-two bound, e.g. 8: ret & 7 keeps the low three bits, giving 0–7.
            if ((bound & boundMask) == 0)
            {
                ret = ret & boundMask;
            }
            else 
            {
                // Clearing the sign bit makes n non-negative. The loop redraws while n + bound − 1
                // − n % bound overflows, which discards values near the top of the int range.
                int n = (int)moveRightUnsignWithInt32((int)ret, 1);

                while (n + boundMask - (ret = n % bound) < 0)
                {
                    n = (int)moveRightUnsignWithInt32((int)mix32(nextSeed()), 1);
                }
            }
            Debug.Log("随机种子为" + currentSeed + "bound为" + bound + "结果为" + ret);        
            return ret;
        }

        private long nextSeed()
        {
            return seed += unchecked((long)mGOLDEN_GAMMA);
        }

        private int mix32(long z)
        {
            z = (z ^ moveRightUnsignWithLong(z, 33)) * unchecked((long)mmixF1);
            return (int)moveRightUnsignWithLong((z ^ moveRightUnsignWithLong(z, 33)) * unchecked((long)mmixF2), 32);
        }

        /// <summary>
        /// Emulates an unsigned shift: e.g. −8 shifted by 1 becomes −4, and masking the sign bit
        /// gives 0x7FFFFFFC.
        /// </summary>
        private int moveRightUnsignWithInt32(int value,int pos)
        {
            if (pos != 0)
            {
                int unsignMask = Int32.MaxValue;
                value >>= 1;
                value &= unsignMask;
                value >>= pos - 1;
            }
            return value;
        }

        private long moveRightUnsignWithLong(long value, int pos)
        {
            if (pos != 0)
            {
                long unsignMask = Int64.MaxValue;
                value >>= 1;
                value &= unsignMask;
                value >>= pos - 1;
            }
            return value;
        }
    }
}
