/*
 * Prints each parameter of Target with the values listed by its combinatorial attribute, read back
 * through reflection.
 */
using System;
using DravaRix.CombinatorialTests;

static class Program
{
    public static void Target(
        [CombinatorialRangeValues( 0, 10, 4 )] int a,
        [CombinatorialRangeValues( 1UL, 3UL, 1UL )] ulong b )
    {
    }

    static void Main()
    {
        foreach( var parameter in typeof( Program ).GetMethod( nameof( Target ) ).GetParameters() )
        {
            // GetCustomAttribute returns null when the parameter has no such attribute, so each
            // parameter needs one.
            var values = (CombinatorialValuesBaseAttribute)Attribute.GetCustomAttribute( parameter, typeof( CombinatorialValuesBaseAttribute ) );
            Console.WriteLine( parameter.Name + ": " + string.Join( ", ", values.Values ) );
        }
    }
}
