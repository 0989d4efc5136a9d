using System;
using DravaRix.CombinatorialTests;

static class Program
{
    static void Target(
        [CombinatorialRangeValues( 0, 10, 4 )] int a,
        [CombinatorialRangeValues( 1UL, 3UL, 1UL )] ulong b )
    {
    }

    static void Main()
    {
        foreach( var parameter in typeof( Program ).GetMethod( nameof( Target ), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static ).GetParameters() )
        {
            var values = (CombinatorialValuesBaseAttribute)Attribute.GetCustomAttribute( parameter, typeof( CombinatorialValuesBaseAttribute ) );
            Console.WriteLine( parameter.Name + ": " + string.Join( ", ", values.Values ) );
        }
    }
}
