/*
 * Empty marker attribute, allowed once per class and not inherited by subclasses.
 */
using System;

[AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
internal sealed class GeneratedIndexerAttribute : Attribute
{
}
