namespace System.Runtime.CompilerServices
{
    // Marks the method the compiler calls from the module constructor (not in .NET Framework 4.8).
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}
