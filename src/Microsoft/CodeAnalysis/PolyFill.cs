/*
 * Declares local, internal versions of the attribute classes that carry C# nullable reference
 * annotations, so code using them has definitions within this assembly. Each class only stores the
 * flag bytes it is given and has no other behavior.
 */
namespace Microsoft.CodeAnalysis
{
    /// <summary>
    /// The attribute is applied to its own class, marking it the same way as the other two.
    /// </summary>
    [global::Microsoft.CodeAnalysis.EmbeddedAttribute()]
    internal sealed class EmbeddedAttribute : global::System.Attribute
    {
        public EmbeddedAttribute()
        {
        }
    }
}

namespace System.Runtime.CompilerServices
{
    [global::Microsoft.CodeAnalysis.EmbeddedAttribute()]
    [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Method | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate, AllowMultiple = false, Inherited = false)]
    internal sealed class NullableContextAttribute : global::System.Attribute
    {
        public readonly byte Flag;

        public NullableContextAttribute(byte value)
        {
            Flag = value;
        }
    }

    [global::Microsoft.CodeAnalysis.EmbeddedAttribute()]
    [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Property | global::System.AttributeTargets.Field | global::System.AttributeTargets.Event | global::System.AttributeTargets.Parameter | global::System.AttributeTargets.ReturnValue | global::System.AttributeTargets.GenericParameter, AllowMultiple = false, Inherited = false)]
    internal sealed class NullableAttribute : global::System.Attribute
    {
        public readonly byte[] NullableFlags;

        public NullableAttribute(byte value)
        {
            // Wraps the single byte in a one-element array so both constructors expose their flags
            // in the same form.
            NullableFlags = new byte[] { value };
        }

        public NullableAttribute(byte[] value)
        {
            // Keeps the caller's array reference, so later changes to that array show through.
            NullableFlags = value;
        }
    }
}
