/*
 * Builds an inclusive arithmetic sequence from start through max by step and exposes it as Values
 * for a test parameter, in int or ulong form. Each constructor validates its arguments, counts the
 * terms in one pass, then allocates and fills the array in a second, identical pass.
 */
using System;

namespace DravaRix.CombinatorialTests
{
    [AttributeUsage( AttributeTargets.Parameter )]
    public sealed class CombinatorialRangeValuesAttribute : CombinatorialValuesBaseAttribute
    {
        public CombinatorialRangeValuesAttribute(
            int start, 
            int max, 
            int step )
        {
            if( max <= start )
            {
                throw new ArgumentException(
                    "The end value must be greater than the start value.",
                    nameof( max ) );
            }

            if( step <= 0 )
            {
                throw new ArgumentException( "The step must be greater than zero.", nameof( step ) );
            }

            int count = 0;

            // The counter is a long so that adding step past int.MaxValue cannot wrap; for
            // example, start 1, max 10, step 3 counts 1, 4, 7, 10, giving 4.
            for( long i = start; i <= max; i += step )
            {
                count++;
            }

            Values = new object[count];

            int index = 0;

            for( long i = start; i <= max; i += step )
            {
                // The cast cannot overflow because the loop runs only while i is at most max.
                Values[index] = (int)i;
                index++;
            }
        }

        public CombinatorialRangeValuesAttribute(
            ulong start,
            ulong max,
            ulong step )
        {
            if( max <= start )
            {
                throw new ArgumentException(
                    "The end value must be greater than the start value.",
                    nameof( max ) );
            }

            if( step == 0 )
            {
                throw new ArgumentException( "The step must be greater than zero.", nameof( step ) );
            }

            ulong count = 0;

            // UInt128 keeps i += step from wrapping past ulong.MaxValue, which would otherwise
            // restart below max and never end.
            for( UInt128 i = start; i <= max; i += step )
            {
                count++;
            }

            Values = new object[count];

            int index = 0;

            for( UInt128 i = start; i <= max; i += step )
            {
                Values[index] = (ulong)i;
                index++;
            }
        }

        public override object[] Values
        {
            get;
        }
    }
}
