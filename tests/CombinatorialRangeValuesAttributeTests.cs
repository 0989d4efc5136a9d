/*
 * Checks the value lists of the range attribute, both read back from Target's parameters and built
 * directly, including ranges that end at a type's maximum. It also checks that an empty range or a
 * zero step throws, naming the bad argument.
 */
using System;
using DravaRix.CombinatorialTests;
using Xunit;

public class CombinatorialRangeValuesAttributeTests
{
    public static void Target(
        [CombinatorialRangeValues( 0, 10, 4 )] int a,
        [CombinatorialRangeValues( 1UL, 3UL, 1UL )] ulong b )
    {
    }

    /// <summary>
    /// Returns the values of the attribute on Target's parameter at this position: 0 is the int
    /// range, 1 the ulong one.
    /// </summary>
    static object[] ValuesOf( int position )
    {
        var parameter = typeof( CombinatorialRangeValuesAttributeTests )
            .GetMethod( nameof( Target ) )
            .GetParameters()[position];
        return ( (CombinatorialValuesBaseAttribute)Attribute.GetCustomAttribute( parameter, typeof( CombinatorialValuesBaseAttribute ) ) ).Values;
    }

    [Fact]
    public void IntRangeStopsAtLastStepNotAboveMax()
    {
        // With start 0, max 10 and step 4, the values are 0, 4 and 8; the next step, 12, would
        // pass max.
        Assert.Equal( new object[] { 0, 4, 8 }, ValuesOf( 0 ) );
        // Exactly two values are expected, so no step past int.MaxValue is taken.
        Assert.Equal( new object[] { int.MaxValue - 1, int.MaxValue }, new CombinatorialRangeValuesAttribute( int.MaxValue - 1, int.MaxValue, 1 ).Values );
    }

    [Fact]
    public void UlongRangeIncludesMaxAndKeepsUlong()
    {
        // Here the max, 3, is reached exactly and is included.
        Assert.Equal( new object[] { 1UL, 2UL, 3UL }, ValuesOf( 1 ) );
        Assert.Equal( new object[] { ulong.MaxValue - 1, ulong.MaxValue }, new CombinatorialRangeValuesAttribute( ulong.MaxValue - 1, ulong.MaxValue, 1UL ).Values );
    }

    [Fact]
    public void MaxNotAboveStartIsRefused()
    {
        // A max equal to the start counts as an empty range.
        Assert.Equal( "max", Assert.Throws<ArgumentException>( () => new CombinatorialRangeValuesAttribute( 5, 5, 1 ) ).ParamName );
        Assert.Equal( "max", Assert.Throws<ArgumentException>( () => new CombinatorialRangeValuesAttribute( 5UL, 4UL, 1UL ) ).ParamName );
        Assert.Equal( "step", Assert.Throws<ArgumentException>( () => new CombinatorialRangeValuesAttribute( 0, 10, 0 ) ).ParamName );
        Assert.Equal( "step", Assert.Throws<ArgumentException>( () => new CombinatorialRangeValuesAttribute( 0UL, 10UL, 0UL ) ).ParamName );
    }
}
