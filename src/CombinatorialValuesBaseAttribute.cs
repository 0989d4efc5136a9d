/*
 * Base for attributes that supply a parameter's candidate values.
 */
using System;

namespace DravaRix.CombinatorialTests
{
    public abstract class CombinatorialValuesBaseAttribute : Attribute
    {
        public abstract object[] Values
        {
            get;
        }
    }
}
